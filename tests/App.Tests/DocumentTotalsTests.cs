using System.ComponentModel;
using System.Linq;
using App.Invoicing;
using Entities;
using Xunit;
using CodeEntry = global::Core.CodeEntry;

namespace App.Tests
{
    /// <summary>Document totals (print and e-invoice): lines, then document adjustments, then VAT per rate.</summary>
    [Collection("StringTable")]
    public class DocumentTotalsTests
    {
        static Order Order(params PriceAdjustment[] documentAdjustments)
        {
            HiddenStrings.Fill();
            App.Entities.TaxRate.Liste = new BindingList<App.Entities.TaxRate>();
            MeasureUnit.EinheitenListe = new BindingList<MeasureUnit> { new MeasureUnit { Einheit = "Stk", UnitQuantityCode = "H87" } };
            return new Order
            {
                WaehrungsCode = "EUR",
                VorgangsPositionen = new BindingList<OrderPosition2>
                {
                    // 3 × 1.235 = 3.705 rounds (banker's) to 3.70; the 10 % line allowance is 0.37.
                    new OrderPosition2 { Position = 1, Einheit = "Stk", Menge = 3, faktorMenge = 1, Preis = 1.235m, MwstSatz = 19m, ZuAbschlagCode = 1 },
                    new OrderPosition2 { Position = 2, Einheit = "Stk", Menge = 2, faktorMenge = 50, Preis = 1m, MwstSatz = 7m },
                },
                ZuAbschlagPosition = new BindingList<PriceAdjustment> { new PriceAdjustment { Code = 1, isPercent = true, value = 10m, Type = new CodeEntry { isAllowance = true } } },
                ZuAbschlagBeleg = new BindingList<PriceAdjustment>(documentAdjustments.ToList()),
            };
        }

        [Fact]
        public void LinesAdjustmentsAndVatPerRateMakeTheTotals()
        {
            var totals = new InvoiceTotals(Order(
                new PriceAdjustment { isPercent = true, value = 10m, vatRate = 7m, Type = new CodeEntry { isAllowance = true } },
                new PriceAdjustment { isPercent = false, value = 5m, vatRate = 19m, Type = new CodeEntry() }));

            Assert.Equal(103.33m, totals.TotalLineAmount);
            Assert.Equal(3.33m, totals.SumMwStSaetze[19m]);
            Assert.Equal(10.33m, totals.TotalAllowanceAmountBelegebene);
            Assert.Equal(5m, totals.TotalChargeAmountBelegebene);
            Assert.Equal(98.00m, totals.TotalTaxBasisAmount);
            // 19 %: 3.33 + 5.00 = 8.33 → 1.58; 7 %: 100.00 − 10.33 = 89.67 → 6.28
            Assert.Equal(new[] { "19 8.33 1.58", "7 89.67 6.28" },
                totals.ERechnungParameter.Steuersaetze.Select(t => $"{t.Percent:0.##} {t.BasisAmount} {t.TaxAmount}"));
            Assert.Equal(7.86m, totals.TotalTaxAmount);
            Assert.Equal(2, totals.ERechnungParameter.TradeLineItems.Count);
        }

        [Fact]
        public void AFixedDocumentChargeOnALineTotalOf0EntersTheTotals()
        {
            var order = Order(new PriceAdjustment { isPercent = false, value = 5m, vatRate = 19m, Type = new CodeEntry() });
            foreach (var p in order.VorgangsPositionen) p.Preis = 0m;
            var totals = new InvoiceTotals(order);

            Assert.Equal(new[] { 0m, 5m, 5m }, new[] { totals.TotalLineAmount, totals.TotalChargeAmountBelegebene, totals.TotalTaxBasisAmount });
        }

        [Fact]
        public void EachDocumentAdjustmentReachesTheEInvoiceParameters()
        {
            var totals = new InvoiceTotals(Order(
                new PriceAdjustment { isPercent = true, value = 10m, vatRate = 7m, Type = new CodeEntry { isAllowance = true } },
                new PriceAdjustment { isPercent = false, value = 5m, vatRate = 19m, Type = new CodeEntry() }));

            Assert.Equal(new[] { "True 10.33 7", "False 5.00 19" },
                totals.ERechnungParameter.TrageAllowanceCharges.Select(a => $"{a.isallowance} {a.ActualAmount:0.00} {a.TaxPercent:0.##}"));
        }

        [Fact]
        public void AnEInvoiceLineNamesItsPrecedingDocumentOnlyWhenThatIsADeliveryNote()
        {
            var order = Order();
            var p = order.VorgangsPositionen;
            p[0].VorbelegNr = "L-7"; p[0].VorbelegArtCode = 3; p[0].VorbelegPosition = 2;
            p[1].VorbelegNr = "A-7"; p[1].VorbelegArtCode = 2;
            var items = new InvoiceTotals(order).ERechnungParameter.TradeLineItems;

            Assert.Equal("L-7 2", items[0].DeliveryNoteReferencedDocument.ID + " " + items[0].DeliveryNoteReferencedDocument.LineID);
            Assert.Null(items[1].DeliveryNoteReferencedDocument);
        }

        [Fact]
        public void AnAdjustmentAtARateNoLineUsesEntersTheBasisButGetsNoTax()
        {
            var totals = new InvoiceTotals(Order(new PriceAdjustment { isPercent = false, value = 10m, vatRate = 0m, Type = new CodeEntry() }), true);

            Assert.Equal(113.33m, totals.TotalTaxBasisAmount);
            Assert.Equal(0.63m + 7m, totals.TotalTaxAmount);
            Assert.Null(totals.ERechnungParameter);
        }
    }
}
