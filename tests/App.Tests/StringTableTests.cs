using System;
using System.Linq;
using Xunit;

namespace App.Tests
{
    [Collection("StringTable")]
    public class StringTableTests
    {
        [Fact]
        public void AccessorsReturnTheCachedEntryAndNeedTheTableData()
        {
            var text = App.Text.StringTable.Cache;
            var resources = App.Resources.StringTable.Cache;
            try
            {
                App.Text.StringTable.Cache = null;
                Assert.Throws<NullReferenceException>(() => App.Text.StringTable.GetText0());

                HiddenStrings.Fill();
                Assert.Equal(string.Empty, App.Text.StringTable.GetText0());
                Assert.Equal(string.Empty, App.Resources.StringTable.CachedString4132());
                // a name that only App.Text declares is handed on to it
                Assert.Equal(string.Empty, App.Resources.StringTable.GetString5510());

                // a slot that is not filled is read from the table data, which is absent here
                App.Text.StringTable.Cache[1] = null;
                Assert.Throws<ArgumentNullException>(() => App.Text.StringTable.GetText1());
            }
            finally
            {
                App.Text.StringTable.Cache = text;
                App.Resources.StringTable.Cache = resources;
            }
        }
    }
}
