using System;
using System.ComponentModel;
using App.Documents;
using Xunit;

namespace App.Tests
{
    [Collection("StringTable")]
    public class DataRuleTests
    {
        /// <summary>Settings, BOM quantities and the document save read values with the caller's default.</summary>
        [Fact]
        public void AnEmptyOrInvalidValueGivesTheCallersDefault()
        {
            Assert.Equal(42, DataExtensions.ConvertOrDefault("42", 0));
            Assert.Equal(5, DataExtensions.ConvertOrDefault("", 5));
            Assert.Equal(5, DataExtensions.ConvertOrDefault("x", 5));
            Assert.True(DataExtensions.ConvertOrDefault(DBNull.Value, true));
        }

        /// <summary>The document list's position texts get a tooltip from two line breaks on.</summary>
        [Fact]
        public void LinesAreCountedByLineBreaks()
        {
            Assert.Equal(3, DataExtensions.CountNewlines("a\nb\nc"));
            Assert.Equal(2, DataExtensions.CountNewlines("a\nb\n"));
            Assert.Equal(1, DataExtensions.CountNewlines(@"{\rtf1\pard a\par}"));
        }

        /// <summary>Making a code entry the default clears the entry that was the default.</summary>
        [Fact]
        public void ANewDefaultEntryClearsTheOldOne()
        {
            HiddenStrings.Fill();
            var old = new CodeEntry { Code = "A" };
            var chosen = new CodeEntry { Code = "B" };
            CodeEntry.Liste = new BindingList<CodeEntry> { old, chosen };
            old.isDefault = true;

            chosen.isDefault = true;
            CodeEntry.Liste = null;
            Assert.False(old.isDefault);
            Assert.True(chosen.isDefault);
            Assert.True(old.HasChanges);
        }

        /// <summary>Shipping methods, payment terms and price groups read their default from a list with no default row.</summary>
        [Fact]
        public void AListWithoutADefaultRowGivesNoDefaultValue()
        {
            var table = new System.Data.DataTable();
            table.Columns.Add("Code", typeof(int));
            table.Columns.Add("IsDefault", typeof(bool));
            table.Rows.Add(3, false);

            Assert.Null(App.Core.DataRowHelper.GetFirstValue(table, "Code"));
            Assert.Equal(DBNull.Value, App.Core.DataRowHelper.FirstOrNewRow(table)["Code"]);
        }
    }
}
