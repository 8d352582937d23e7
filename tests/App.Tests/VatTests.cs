using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using App.Core;
using App.Entities;
using Xunit;

namespace App.Tests
{
    /// <summary>The VAT calculator window and the VAT rate settings.</summary>
    [Collection("StringTable")]
    public class VatTests
    {
        static readonly VatCalculatorForm Calculator = (VatCalculatorForm)FormatterServices.GetUninitializedObject(typeof(VatCalculatorForm));
        static void Invoke(string name, params object[] args) =>
            typeof(VatCalculatorForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Calculator, args);

        [Fact]
        public void TheAmountIsTakenBothAsGrossAndAsNet()
        {
            var ret = new List<double>();
            Invoke("Calc", 119d, 19d, ret);
            Assert.Equal(new[] { 100d, 19d, 141.61d, 22.61d }, ret.ConvertAll(v => System.Math.Round(v, 2)));
        }

        [Fact]
        public void TheAmountFieldTakesDigitsAndOneDecimalSeparator()
        {
            char sep = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            bool Refused(string text, char key)
            {
                var e = new KeyPressEventArgs(key);
                Invoke("txtBetrag_KeyPress", new TextBox { Text = text }, e);
                return e.Handled;
            }
            Assert.False(Refused("12", '5'));
            Assert.False(Refused("12", sep));
            Assert.True(Refused("1" + sep + "2", sep));
            Assert.True(Refused("12", 'x'));
        }

        [Fact]
        public void OnlyOneRateIsTheDefault()
        {
            HiddenStrings.Fill();
            TaxRate.IsLoading = true;
            var full = new TaxRate { Id2 = 1, VatRate = 19, aktiv = true, isDefault = true, TaxCategoryCode = "S" };
            var reduced = new TaxRate { Id2 = 2, VatRate = 7, aktiv = true, TaxCategoryCode = "S" };
            TaxRate.Liste = new BindingList<TaxRate> { full, reduced };
            TaxRate.IsLoading = false;
            ((Data.EntityBase)full).MarkUnchanged();

            reduced.isDefault = true;
            Assert.False(full.isDefault);
            Assert.True(full.HasChanges);
            Assert.Same(reduced, TaxRate.Default);

            reduced.aktiv = false;
            Assert.Null(TaxRate.Default);
        }
    }
}
