using System.Linq;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Tests that run code reading the hidden texts fill both tables' Cache with empty strings, all
    /// slots alike; they share one collection so that no two of them touch the tables at once.
    /// </summary>
    [CollectionDefinition("StringTable", DisableParallelization = true)]
    public class HiddenStrings
    {
        public static void Fill()
        {
            App.Text.StringTable.Cache = Enumerable.Repeat(string.Empty, 10000).ToArray();
            App.Resources.StringTable.Cache = Enumerable.Repeat(string.Empty, 10000).ToArray();
        }
    }
}
