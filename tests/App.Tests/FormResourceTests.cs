using System.ComponentModel;
using System.Drawing;
using Xunit;

namespace App.Tests
{
    /// <summary>The forms read their art from the resources embedded under their type's name.</summary>
    public class FormResourceTests
    {
        [Theory]
        [InlineData(typeof(App.Controls.LicensedForm), "$this.Icon", typeof(Icon))]
        [InlineData(typeof(AddressEditor.ReceivablesForm), "pKopf.Logo", typeof(Bitmap))]
        public void AFormFindsItsLiteralKeyEntries(System.Type form, string key, System.Type kind)
        {
            object entry = new ComponentResourceManager(form).GetObject(key);
            Assert.IsType(kind, entry);
        }
    }
}
