using App.Entities;
using Xunit;

namespace App.Tests
{
    /// <summary>Converting positions ("Wandeln"): the quantity taken over from a source document.</summary>
    [Collection("StringTable")]
    public class DocumentAllocationTests
    {
        [Fact]
        public void QuantityMayNotExceedTheOpenAmountNorBeNegative()
        {
            HiddenStrings.Fill();
            var allocation = DocumentAllocation.Create(1, 2, 3, 50, 80, 80);
            Assert.False(allocation.HasErrors);
            Assert.True(allocation.HasChanges);

            allocation.Menge = 100;
            Assert.True(allocation.HasErrors);
            allocation.Offen = 100;
            Assert.False(allocation.HasErrors);
            allocation.Menge = -1;
            Assert.True(allocation.HasErrors);
        }
    }
}
