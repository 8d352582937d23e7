// InvoiceBuilder's e-invoice aggregation without database: two lines at 19 % and 7 %, a 10 % line
// allowance and a fixed document charge at 7 %, run through its line, allowance/charge and per-rate
// tax steps into an InvoiceDescriptor, then read back from the XML that Save wrote.
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using App.Invoicing;
using Entities;
using s2industries.ZUGFeRD;
using App.Tests;
using Xunit;

[Collection("StringTable")]
public class InvoiceBuilderTests
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Static;
    static object Call(string name, params object[] args) => typeof(InvoiceBuilder).GetMethod(name, Private).Invoke(null, args);
    static void Set(string name, object value) => typeof(InvoiceBuilder).GetProperty(name, Private).SetValue(null, value);

    [Fact]
    public void LinesAdjustmentsAndTaxesPerRateReachTheXml()
    {
        HiddenStrings.Fill();
        MeasureUnit.EinheitenListe = new BindingList<MeasureUnit> { new MeasureUnit { Einheit = "Stk", UnitQuantityCode = "H87" } };
        Set("Vorgang", new Order
        {
            VorgangsPositionen = new BindingList<OrderPosition2>
            {
                new OrderPosition2 { Position = 1, ArtikelNr = "A1", Artikeltext = "Eins", Einheit = "Stk", Menge = 2, faktorMenge = 1, Preis = 50m, MwstSatz = 19m, ZuAbschlagCode = 1 },
                new OrderPosition2 { Position = 2, ArtikelNr = "B2", Artikeltext = "Zwei", Einheit = "Stk", Menge = 4, faktorMenge = 1, Preis = 25m, MwstSatz = 7m },
            },
            ZuAbschlagPosition = new BindingList<PriceAdjustment> { new PriceAdjustment { Code = 1, isPercent = true, value = 10m, Type = new Core.CodeEntry { isAllowance = true } } },
            ZuAbschlagBeleg = new BindingList<PriceAdjustment> { new PriceAdjustment { isPercent = false, value = 5m, vatRate = 7m, vatCode = "S", Type = new Core.CodeEntry() } },
        });
        InvoiceBuilder.TotalLineAmount = InvoiceBuilder.TotalChargeAmountBelegebene = InvoiceBuilder.TotalAllowanceAmountBelegebene = 0;
        foreach (string dict in new[] { "ChargeAmountsPerTaxRate", "AllowanceAmountsPerTaxRate" })
            ((IDictionary)typeof(InvoiceBuilder).GetProperty(dict, Private).GetValue(null)).Clear();

        var d = InvoiceDescriptor.CreateInvoice("R-1", new DateTime(2024, 3, 1), CurrencyCodes.EUR);
        Set("AggregatedTaxes", Call("AddLineItems", d));
        Call("AddDocumentAllowancesAndCharges", CurrencyCodes.EUR, d);
        Call("AddTaxSummaries", d);
        d.SetTotals(InvoiceBuilder.TotalLineAmount, InvoiceBuilder.TotalChargeAmountBelegebene, InvoiceBuilder.TotalAllowanceAmountBelegebene,
            InvoiceBuilder.TotalTaxBasisAmount, InvoiceBuilder.TotalTaxAmount, InvoiceBuilder.TotalGrandAmount, 0, InvoiceBuilder.TotalGrandAmount, 0);
        string path = Path.GetTempFileName();
        d.Save(path, ZUGFeRDVersion.Version23, Profile.Basic, ZUGFeRDFormats.CII);

        XNamespace ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        XDocument x = XDocument.Load(path);
        File.Delete(path);
        var lines = x.Descendants(ram + "IncludedSupplyChainTradeLineItem").ToList();
        Assert.Equal(new[] { "90.00", "100.00" }, lines.Select(l => l.Descendants(ram + "LineTotalAmount").Single().Value));
        Assert.Equal(new[] { "19.00", "7.00" }, lines.Select(l => l.Descendants(ram + "RateApplicablePercent").Single().Value));
        Assert.Equal("10.00", lines[0].Descendants(ram + "ActualAmount").Single().Value);
        var settlement = x.Descendants(ram + "ApplicableHeaderTradeSettlement").Single();
        Assert.Equal(new[] { "19.00 90.00 17.10", "7.00 105.00 7.35" }, settlement.Elements(ram + "ApplicableTradeTax")
            .Select(t => t.Element(ram + "RateApplicablePercent").Value + " " + t.Element(ram + "BasisAmount").Value + " " + t.Element(ram + "CalculatedAmount").Value));
        var sum = settlement.Element(ram + "SpecifiedTradeSettlementHeaderMonetarySummation");
        Assert.Equal(new[] { "190.00", "5.00", "0.00", "195.00", "24.45", "219.45", "219.45" },
            new[] { "LineTotalAmount", "ChargeTotalAmount", "AllowanceTotalAmount", "TaxBasisTotalAmount", "TaxTotalAmount", "GrandTotalAmount", "DuePayableAmount" }
            .Select(n => sum.Element(ram + n).Value));
    }

    [Fact]
    public void ADocumentChargeAtARateNoLineUsesGetsItsOwnTaxEntry()
    {
        HiddenStrings.Fill();
        MeasureUnit.EinheitenListe = new BindingList<MeasureUnit> { new MeasureUnit { Einheit = "Stk", UnitQuantityCode = "H87" } };
        Set("Vorgang", new Order
        {
            VorgangsPositionen = new BindingList<OrderPosition2> { new OrderPosition2 { Position = 1, Einheit = "Stk", Menge = 1, faktorMenge = 1, Preis = 100m, MwstSatz = 19m } },
            ZuAbschlagPosition = new BindingList<PriceAdjustment>(),
            ZuAbschlagBeleg = new BindingList<PriceAdjustment> { new PriceAdjustment { isPercent = false, value = 10m, vatRate = 7m, vatCode = "S", Type = new Core.CodeEntry() } },
        });
        InvoiceBuilder.TotalLineAmount = InvoiceBuilder.TotalChargeAmountBelegebene = InvoiceBuilder.TotalAllowanceAmountBelegebene = 0;
        foreach (string dict in new[] { "ChargeAmountsPerTaxRate", "AllowanceAmountsPerTaxRate" })
            ((IDictionary)typeof(InvoiceBuilder).GetProperty(dict, Private).GetValue(null)).Clear();

        var d = InvoiceDescriptor.CreateInvoice("R-1", new DateTime(2024, 3, 1), CurrencyCodes.EUR);
        Set("AggregatedTaxes", Call("AddLineItems", d));
        Call("AddDocumentAllowancesAndCharges", CurrencyCodes.EUR, d);
        Call("AddTaxSummaries", d);

        Assert.Equal(new[] { "19 100.00 19.00", "7 10.00 0.70" }, d.Taxes.Select(t => $"{t.Percent:0.##} {t.BasisAmount:0.00} {t.TaxAmount:0.00}"));
        Assert.Equal(19.70m, InvoiceBuilder.TotalTaxAmount);
    }

    [Fact]
    public void PaymentTermsComeFromTheOrdersOwnTermBeforeTheDefault()
    {
        HiddenStrings.Fill();
        PaymentTerm.Liste = new BindingList<PaymentTerm>
        {
            new PaymentTerm { ZahlungszielCode = 1, isDefault = true, Zielnetto = 10 },
            new PaymentTerm { ZahlungszielCode = 2, Zielnetto = 30, Zielskonto1 = 10, SkontoWert1 = 2m },
        };
        PaymentMethod.Liste = new BindingList<PaymentMethod> { new PaymentMethod { ZahlungsArtCode = 1, isDefault = true, TypeCode = 58 } };
        Set("Vorgang", new Order { VorgangsDatum = new DateTime(2024, 3, 1), ZahlungszielCode = 2, ZahlungsArtCode = 1 });
        var d = InvoiceDescriptor.CreateInvoice("R-1", new DateTime(2024, 3, 1), CurrencyCodes.EUR);
        Call("ApplyPaymentTerms", d, null);

        // Net due after 30 days; the first discount tier only, the second has no days.
        Assert.Equal(new[] { "03-31", "03-11 CASH 10 2" }, d.PaymentTerms.Select(t => $"{t.DueDate:MM-dd} {t.PaymentTermsType} {t.DueDays} {t.Percentage:0.##}".Trim()));
        Assert.Equal(1, PaymentTerm.FindByCode(9).ZahlungszielCode);
    }

    [Fact]
    public void AnUnknownPaymentMethodWithNoDefaultIsNone()
    {
        PaymentMethod.Liste = new BindingList<PaymentMethod> { new PaymentMethod { ZahlungsArtCode = 1 } };
        Assert.Null(PaymentMethod.FindByCode(9));
    }

    [Fact]
    public void AUnitTakesItsOwnCodeBeforeTheDefaultAndUnknownWithout()
    {
        HiddenStrings.Fill();
        MeasureUnit.EinheitenListe = new BindingList<MeasureUnit>();
        var hour = new MeasureUnit { Einheit = "Std", UnitQuantityCode = "HUR", isDefault = true };
        var piece = new MeasureUnit { Einheit = "Stk", UnitQuantityCode = "H87" };
        MeasureUnit.EinheitenListe = new BindingList<MeasureUnit> { hour, piece };
        Assert.Equal(new[] { "H87", "HUR" }, new[] { "Stk", "kg" }.Select(u => MeasureUnit.GetQuantityCode(u).ToString()));
        MeasureUnit.EinheitenListe = new BindingList<MeasureUnit> { piece };
        Assert.Equal(QuantityCodes.Unknown, new OrderPosition2 { Einheit = "kg" }.EinheitCode);
    }
}
