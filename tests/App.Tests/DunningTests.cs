using System;
using System.Data;
using Xunit;

namespace App.Tests
{
    /// <summary>The numbering rules the dunning-level editor and the position editors rest on.</summary>
    public class DunningTests
    {
        [Fact]
        public void NextKeyStageAndPositionNumberComeFromTheHighestValue()
        {
            var stages = new DataTable();
            stages.Columns.Add("Level", typeof(int));
            stages.Columns.Add("Stage", typeof(object));
            // An empty table or an empty selection gives the caller's default.
            Assert.Equal(0, stages.MaxColumnValueOrDefault("Level", 0));
            Assert.Equal(0, stages.Select().MaxRowValueOrDefault("Stage", 0));
            Assert.Equal(0, stages.GetMaxIntValue("Level"));

            stages.Rows.Add(1, 1);
            stages.Rows.Add(5, 3);
            stages.Rows.Add(2, DBNull.Value);
            stages.Rows.Add(2, "x");
            // Next level key: the highest key.
            Assert.Equal(5, stages.MaxColumnValueOrDefault("Level", 0));
            // Stage numbers of one level: nulls and values that don't convert are skipped.
            Assert.Equal(3, stages.Select("Level = 5").MaxRowValueOrDefault("Stage", 0));
            Assert.Equal(-1, stages.Select("Level = 2").MaxRowValueOrDefault("Stage", -1));
            // Next position number: the highest value of an int column.
            Assert.Equal(5, stages.GetMaxIntValue("Level"));
        }

        /// <summary>A second open item of a customer goes onto the reminder made in this run, not onto a stored one.</summary>
        [Fact]
        public void AReminderRunReusesOnlyTheReminderItMade()
        {
            var run = (App.Core.ReminderRun)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(App.Core.ReminderRun));
            run.Data = new global::Core.AppDataSet("dsMahnungCustomer");
            var reminders = run.Data.Tables.Add("tbMahnung");
            reminders.Columns.Add("MahnungID", typeof(int));
            reminders.Columns.Add("KundenNr", typeof(int));
            // Stored reminders are read with the table.
            reminders.Rows.Add(1, 5);
            reminders.AcceptChanges();
            DataRow made = reminders.Rows.Add(2, 5);

            var getOrCreate = typeof(App.Core.ReminderRun).GetMethod("GetOrCreateReminder", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.Same(made, getOrCreate.Invoke(run, new object[] { 5, null }));
        }
    }
}
