using System;
using System.Data;
using System.Data.SqlClient;
using App.Archiving;
using App.Ui;
using Xunit;

namespace App.Tests
{
    public class ConversionAndParameterTests
    {
        [Fact]
        public void ConversionsFallBackToTheDefault()
        {
            Assert.Equal(42, SafeConvert.ToIntOrDefault("42", 7));
            Assert.Equal(7, SafeConvert.ToIntOrDefault("1.5", 7));
            Assert.Equal(7, SafeConvert.ToIntOrDefault(null, 7));
            Assert.Equal(-1d, SafeConvert.ToDoubleOrDefault("abc", -1));
        }

        [Fact]
        public void ParametersTakeValueThenDefaultThenDbNull()
        {
            var cmd = new SqlCommand();
            Assert.Equal(5, cmd.Parameters.AddIntParameter("@a", 5, 9).Value);
            Assert.Equal(9, cmd.Parameters.AddIntParameter("@b", null, 9).Value);
            Assert.Equal(DBNull.Value, cmd.Parameters.AddBoolParameter("@c", null).Value);
            Assert.Equal(SqlDbType.Bit, cmd.Parameters["@c"].SqlDbType);
        }

        [Fact]
        public void RowParametersUseTheColumnOrTheDefault()
        {
            var table = new DataTable();
            table.Columns.Add("@Name", typeof(string));
            table.Columns.Add("Nr", typeof(int));
            var row = table.Rows.Add(DBNull.Value, 3);
            var cmd = new SqlCommand();

            Assert.Equal("x", cmd.Parameters.AddParameterFromRow("@Name", SqlDbType.NVarChar, row, "x").Value);
            // an int that AddWithValue would type as Int goes out as the TinyInt the caller names
            var nr = cmd.Parameters.AddParameterFromRow("@Nr", SqlDbType.TinyInt, row, null, "Nr");
            Assert.Equal(3, nr.Value);
            Assert.Equal(SqlDbType.TinyInt, nr.SqlDbType);
            Assert.Throws<ArgumentException>(() => cmd.Parameters.AddParameterFromRow("@Missing", SqlDbType.Int, row));
        }

        [Fact]
        public void AnEmptyRowColumnGoesOutAsTheNamedType()
        {
            var table = new DataTable();
            table.Columns.Add("@Datum", typeof(DateTime));
            var row = table.Rows.Add(DBNull.Value);
            var datum = App.Controls.SqlParameterExtensions.AddParameterFromRow(new SqlCommand().Parameters, "@Datum", SqlDbType.Date, row);
            Assert.Equal(DBNull.Value, datum.Value);
            Assert.Equal(SqlDbType.Date, datum.SqlDbType);
        }

        [Fact]
        public void AValueThatConvertsIsReturnedConverted()
        {
            Assert.Equal(42, App.DataExtensions.ConvertOrFallback("42", 7));
            Assert.Equal(42, CoreExtensions.ConvertOrFallback("42", 7));
            Assert.Equal(5m, CoreExtensions.ConvertOrFallback(5, 0m));
        }
    }
}
