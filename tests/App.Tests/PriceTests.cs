using System.Data;
using Xunit;

namespace App.Tests
{
    /// <summary>A position's net price is stored as the customer's own price only when it differs from the list price.</summary>
    public class PriceTests
    {
        [Fact]
        public void PricesLessThanAThousandthOfACentApartCountAsEqual()
        {
            var table = new DataTable();
            table.Columns.Add("Netto", typeof(double));
            table.Columns.Add("Liste", typeof(double));
            Assert.True(table.Rows.Add(1.0000099, 1.0).AreColumnsNearlyEqual<double>("Netto", "Liste"));
            Assert.False(table.Rows.Add(1.00001, 1.0).AreColumnsNearlyEqual<double>("Netto", "Liste"));
            Assert.False(table.Rows.Add(1.0, null).AreColumnsNearlyEqual<double>("Netto", "Liste"));
        }
    }
}
