using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Documents;
using App.Invoicing;
using App.Ui;
using Entities;
using Xunit;
using ValueKind = App.Invoicing.ValidatedTextBox.ValueKind;

namespace App.Tests
{
    /// <summary>Rules of the document editor's positions and boxes that need no database.</summary>
    [Collection("StringTable")]
    public class DocumentRuleTests
    {
        [Theory]
        [InlineData("2024-03-15", "11/2024")]
        [InlineData("2021-01-01", "53/2020")]
        [InlineData("2007-12-31", "1/2008")]
        public void TheDispatchWeekIsTheIsoWeekWithItsYear(string date, string label)
            => Assert.Equal(label, WeekHelper.GetWeekLabel(DateTime.Parse(date)));

        [Fact]
        public void TheDiscountTotalTakesTheDiscountOffEveryUnit()
        {
            HiddenStrings.Fill();
            var p = new OrderPosition2 { Menge = 3, Preis = 10m, Rabatt = 5m };
            var d = new DocumentPosition { Menge = 3, Preis = 10m, Rabatt = 5m };
            Assert.Equal(new[] { 28.5m, 28.5m, 28.5m }, new[] { p.RabattGesamtPreis, p.Endpreis, d.RabattGesamtPreis });
        }

        [Fact]
        public void AQuantityOrFactorAtOrBelowZeroIsFlaggedUntilItIsPositive()
        {
            HiddenStrings.Fill();
            var p = new OrderPosition2 { Menge = 2, faktorMenge = 1 };
            p.Menge = 0;
            Assert.NotNull(p.GetErrors(nameof(p.Menge)));
            p.Menge = 2;
            p.faktorMenge = -1;
            Assert.Null(p.GetErrors(nameof(p.Menge)));
            Assert.NotNull(p.GetErrors(nameof(p.faktorMenge)));
            p.faktorMenge = 1;
            Assert.False(p.HasErrors);
        }

        [Fact]
        public void ALineWithUnsetTextsSendsEveryMergeValue()
        {
            HiddenStrings.Fill();
            var cmd = (System.Data.SqlClient.SqlCommand)typeof(OrderPosition2).GetMethod("CreateMergeCommand", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new OrderPosition2 { Artikeltext = "Schraube" }, new object[] { "" });
            Assert.All(cmd.Parameters.Cast<System.Data.SqlClient.SqlParameter>(), p => Assert.NotNull(p.Value));
            Assert.Equal(new object[] { DBNull.Value, "Schraube" }, new[] { cmd.Parameters[10].Value, cmd.Parameters[11].Value });
        }

        [Fact]
        public void APickedDeliveryAddressTakesBothStreetLines()
        {
            HiddenStrings.Fill();
            var target = new App.Entities.DocumentAddress();
            App.Entities.DocumentAddress.CopyFrom(new App.Entities.AddressBookEntry { Id = 1, Strasse1 = "Hauptstr. 1", Strasse2 = "Hinterhaus" }, target);
            Assert.Equal(new[] { "Hauptstr. 1", "Hinterhaus" }, new[] { target.Strasse1, target.Strasse2 });
        }

        [Theory]
        [InlineData(ValueKind.None, false, "12", 2, 0, 'a', false)]
        [InlineData(ValueKind.Zahl, false, "12", 2, 0, 'a', true)]
        [InlineData(ValueKind.Zahl, false, "12,3", 4, 0, '4', false)]
        [InlineData(ValueKind.Zahl, false, "12,34", 5, 0, '5', true)]
        [InlineData(ValueKind.Zahl, false, "", 0, 0, '-', true)]
        [InlineData(ValueKind.Zahl, true, "", 0, 0, '-', false)]
        [InlineData(ValueKind.Zahl, false, "1234567890", 0, 10, '5', false)]
        [InlineData(ValueKind.Zahl, false, "12,34", 1, 4, '7', false)]
        [InlineData(ValueKind.Zahl, false, "1,2", 1, 0, '\b', false)]
        [InlineData(ValueKind.Money, false, "", 0, 0, '-', true)]
        [InlineData(ValueKind.Money, true, "-12,5", 5, 0, '0', false)]
        [InlineData(ValueKind.Money, true, "-12,50", 6, 0, '€', false)]
        [InlineData(ValueKind.Money, true, "12,50", 5, 0, 'x', true)]
        public void NumberAndMoneyBoxesSwallowAKeyThatBreaksTheirPattern(ValueKind kind, bool sign, string text, int start, int length, char key, bool swallowed)
        {
            HiddenStrings.Fill();
            App.Core.AppSettings.CustomColor = new App.Core.ColorTheme(App.Core.ColorTheme.ThemeKind.Custom);
            var box = new ValidatedTextBox { ValueTyp = kind, ValueStellenNachKomma = 2, ValuePlusMinus = sign, Text = text };
            box.Select(start, length);
            var e = new KeyPressEventArgs(key);
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            Assert.Equal(swallowed, e.Handled);
        }
    }
}
