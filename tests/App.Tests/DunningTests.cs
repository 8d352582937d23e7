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
    }
}
