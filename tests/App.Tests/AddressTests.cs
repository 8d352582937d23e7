using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using AddressEditor;
using App.Core;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The address editor's save works on row 0 of its address table: it saves only when that row
    /// differs from the baseline taken on the first read, and the close prompt asks the same. The
    /// rest of the save (duplicate check, insert, key) needs the database; the form is therefore
    /// made without its constructor, which loads from it.
    /// </summary>
    public class AddressTests
    {
        [Fact]
        public void AnEditToTheLoadedRowCountsAsUnsavedDbNullAndEmptyDoNot()
        {
            var form = (CustomerForm)FormatterServices.GetUninitializedObject(typeof(CustomerForm));
            GC.SuppressFinalize(form);
            var data = new CustomDataSet("Adresse");
            DataTable table = data.Tables.Add("Adressen");
            table.Columns.Add("Name1");
            table.Columns.Add("Bemerkung");
            table.Rows.Add("Alt", DBNull.Value);
            Set(form, "dataSet", data);
            Set(form, "adressTableName", "Adressen");
            Func<bool> unsaved = () => (bool)typeof(CustomerForm).GetMethod("HasUnsavedChanges", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            Assert.False(unsaved());
            table.Rows[0]["Bemerkung"] = "";
            Assert.False(unsaved());
            table.Rows[0]["Name1"] = "Neu";
            Assert.True(unsaved());
        }

        private static void Set(object target, string field, object value) =>
            typeof(CustomerForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
