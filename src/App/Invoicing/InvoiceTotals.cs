/*
 * Computes net line totals, document-level allowances and charges, and VAT per rate for an order,
 * and optionally builds the line items and tax entries for an electronic invoice. The constructor
 * runs three steps in a fixed order. Positions come first and fill TotalLineAmount and the line
 * sums per rate. Document adjustments then use that total as their percentage base and fill the
 * allowance and charge maps per rate. The tax step combines all three maps. When
 * GenerateTotalValuesOnly is true the sums are still computed, but no trade line items,
 * allowance-charge objects or ERechnungParameter are built. Amounts are rounded to two places at
 * each step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using App.Business;
using App.Text;
using Entities;
using s2industries.ZUGFeRD;
using TaxRate = App.Entities.TaxRate;

namespace App.Invoicing;

public class InvoiceTotals
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal totalAllowanceAmountBelegebene;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal totalChargeAmountBelegebene;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal totalTaxBasisAmount;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal totalTaxAmount;

    /// <summary>
    /// Starts from StringTable.GetText5() and is not changed by any of the calculations.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string summenText = StringTable.GetText5();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal totalLineAmount;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InvoiceParameters eRechnungParameter;

    /// <summary>
    /// Net line amounts keyed by each position's own MwstSatz. CalculatePositions fills it and
    /// CalculateTaxes reads it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<decimal, decimal> sumMwStSaetze = new Dictionary<decimal, decimal>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<Tax> steuersaetze = new List<Tax>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<TradeLineItem> tradeLineItems = new List<TradeLineItem>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<AllowanceCharge> trageAllowanceCharges = new List<AllowanceCharge>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CurrencyCodes currencyCode;

    /// <summary>
    /// Document-level charge totals keyed by the adjustment's vatRate, which may be a rate that no
    /// line carries.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<decimal, decimal> chargeAmountsPerTaxRate = new Dictionary<decimal, decimal>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<decimal, decimal> allowanceAmountsPerTaxRate = new Dictionary<decimal, decimal>();

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool generateTotalValuesOnly;

    private Order order;

    public string SummenText
    {
        get
        {
            return summenText;
        }
        set
        {
            summenText = value;
        }
    }

    public decimal TotalLineAmount
    {
        get
        {
            // The getter rounds while the setter stores the raw value, so "TotalLineAmount += x"
            // reads a rounded total before adding.
            return Math.Round(totalLineAmount, 2);
        }
        set
        {
            totalLineAmount = value;
        }
    }

    public decimal TotalAllowanceAmountBelegebene
    {
        get
        {
            return totalAllowanceAmountBelegebene;
        }
        set
        {
            totalAllowanceAmountBelegebene = value;
        }
    }

    public decimal TotalChargeAmountBelegebene
    {
        get
        {
            return totalChargeAmountBelegebene;
        }
        set
        {
            totalChargeAmountBelegebene = value;
        }
    }

    public decimal TotalTaxBasisAmount
    {
        get
        {
            return totalTaxBasisAmount;
        }
        set
        {
            totalTaxBasisAmount = value;
        }
    }

    public decimal TotalTaxAmount
    {
        get
        {
            return totalTaxAmount;
        }
        set
        {
            totalTaxAmount = value;
        }
    }

    public Dictionary<decimal, decimal> SumMwStSaetze
    {
        get
        {
            return sumMwStSaetze;
        }
        set
        {
            sumMwStSaetze = value;
        }
    }

    public InvoiceParameters ERechnungParameter
    {
        get
        {
            return eRechnungParameter;
        }
        set
        {
            eRechnungParameter = value;
        }
    }

    private List<Tax> Steuersaetze
    {
        get
        {
            return steuersaetze;
        }
        set
        {
            steuersaetze = value;
        }
    }

    private List<TradeLineItem> TradeLineItems
    {
        get
        {
            return tradeLineItems;
        }
        set
        {
            tradeLineItems = value;
        }
    }

    private List<AllowanceCharge> TrageAllowanceCharges
    {
        get
        {
            return trageAllowanceCharges;
        }
        set
        {
            trageAllowanceCharges = value;
        }
    }

    private CurrencyCodes currency
    {
        get
        {
            return currencyCode;
        }
        set
        {
            currencyCode = value;
        }
    }

    private Dictionary<decimal, decimal> ChargeAmountsPerTaxRate
    {
        get
        {
            return chargeAmountsPerTaxRate;
        }
        set
        {
            chargeAmountsPerTaxRate = value;
        }
    }

    private Dictionary<decimal, decimal> AllowanceAmountsPerTaxRate
    {
        get
        {
            return allowanceAmountsPerTaxRate;
        }
        set
        {
            allowanceAmountsPerTaxRate = value;
        }
    }

    private bool sumOnly
    {
        get
        {
            return generateTotalValuesOnly;
        }
        set
        {
            generateTotalValuesOnly = value;
        }
    }

    public InvoiceTotals(Order rg, bool GenerateTotalValuesOnly = false)
    {
        // The order matters: CreateAllowanceCharge needs the finished TotalLineAmount, and
        // CalculateTaxes needs all three per-rate maps.
        sumOnly = GenerateTotalValuesOnly;
        order = rg;
        currency = order.WaehrungsCode.ParseEnumOrDefault(default(CurrencyCodes));
        CalculatePositions();
        CalculateDocumentAdjustments();
        CalculateTaxes();
        // In sum-only mode ERechnungParameter stays null.
        if (!sumOnly)
        {
            // TrageAllowanceCharges holds one entry per document-level allowance or charge.
            ERechnungParameter = new InvoiceParameters
            {
                Steuersaetze = Steuersaetze,
                TradeLineItems = TradeLineItems,
                TrageAllowanceCharges = TrageAllowanceCharges
            };
        }
    }

    private void CalculatePositions()
    {
        List<OrderPosition2> vorgangsPositionen = order.VorgangsPositionen.ToList();
        foreach (OrderPosition2 item in vorgangsPositionen)
        {
            PositionFilter filter = new PositionFilter();
            filter.pos = item;
            decimal mwstSatz = filter.pos.MwstSatz;
            App.Entities.TaxRate articleIdDefaults = App.Entities.TaxRate.FindById(filter.pos.MwstId);
            // For example, quantity 2.5 × price 10.00 × factor 1 gives 25.00. Math.Round on
            // decimal rounds a midpoint to the even digit.
            decimal lineAmount = Math.Round(filter.pos.Menge * filter.pos.Preis * filter.pos.faktorMenge, 2);
            // Every position-level adjustment whose Code equals this position's ZuAbschlagCode
            // applies. Each percentage is taken from the unadjusted lineAmount, so percentages do
            // not compound. For example, 100.00 with a 10% allowance and a 5% charge gives -10.00
            // + 5.00 = 95.00.
            List<PriceAdjustment> adjustments = order.ZuAbschlagPosition.ToList().FindAll(filter.MatchesAbschlagCode);
            decimal adjustmentSum = 0.0m;
            if (adjustments.Count > 0)
            {
                foreach (PriceAdjustment adjustment in adjustments)
                {
                    decimal adjustmentAmount = (adjustment.isPercent ? Math.Round(lineAmount * (adjustment.value / 100.0m), 2) : Math.Round(adjustment.value, 2));
                    if (adjustment.isAllowance)
                    {
                        adjustmentSum -= adjustmentAmount;
                    }
                    else
                    {
                        adjustmentSum += adjustmentAmount;
                    }
                }
            }
            decimal netAmount = Math.Round(lineAmount + adjustmentSum, 2);
            TotalLineAmount += netAmount;
            // Groups the net amount by the line's VAT rate so tax can be computed once per rate.
            if (!SumMwStSaetze.ContainsKey(mwstSatz))
            {
                SumMwStSaetze.Add(mwstSatz, netAmount);
            }
            else
            {
                SumMwStSaetze[mwstSatz] += netAmount;
            }
            // Totals are already updated at this point, so sum-only mode skips only the building
            // of the line item.
            if (sumOnly)
            {
                continue;
            }
            // The unit price is rounded to two places here, while lineAmount above used the
            // unrounded price. Each item comes from a fresh InvoiceDescriptor, and only the
            // returned item is kept.
            TradeLineItem tradeLineItem = new InvoiceDescriptor().AddTradeLineItem(filter.pos.Position.ToString(), filter.pos.ArtikelNr, Math.Round(filter.pos.Preis, 2), filter.pos.EinheitCode, filter.pos.Artikeltext, filter.pos.faktorMenge, null, filter.pos.Menge, null, filter.pos.TaxType, filter.pos.TaxCategory, mwstSatz, null, null, filter.pos.ArtikelNr, filter.pos.gp_artikelnr, StringTable.GetText5(), filter.pos.dispodatum, StringTable.GetText5(), StringTable.GetText5(), filter.pos.gp_belegdatum, order.billingPeriodeStartDate, order.billingPeriodeEndDate);
            // A delivery note reference is attached only when there is a previous document number
            // and its type code is 3.
            if (!string.IsNullOrEmpty(filter.pos.VorbelegNr) && filter.pos.VorbelegArtCode == 3)
            {
                tradeLineItem.DeliveryNoteReferencedDocument = new DeliveryNoteReferencedDocument
                {
                    ID = filter.pos.VorbelegNr,
                    IssueDateTime = filter.pos.VorbelegDatum,
                    LineID = filter.pos.VorbelegPosition.ToString()
                };
            }
            TradeLineItems.Add(tradeLineItem);
        }
    }

    private void CalculateDocumentAdjustments()
    {
        System.ComponentModel.BindingList<PriceAdjustment> zuAbschlagBeleg = order.ZuAbschlagBeleg;
        if (zuAbschlagBeleg.Count > 0)
        {
            foreach (PriceAdjustment item in zuAbschlagBeleg)
            {
                // In sum-only mode CreateAllowanceCharge returns null, and that null is still
                // added here. The list is not passed on in that mode.
                TrageAllowanceCharges.Add(CreateAllowanceCharge(item));
            }
        }
        // Each summand is already rounded, so this only keeps the totals at two places.
        TotalAllowanceAmountBelegebene = Math.Round(TotalAllowanceAmountBelegebene, 2);
        TotalChargeAmountBelegebene = Math.Round(TotalChargeAmountBelegebene, 2);
    }

    private AllowanceCharge CreateAllowanceCharge(PriceAdjustment adjustment)
    {
        // A percentage is applied to TotalLineAmount after position adjustments, so
        // CalculatePositions must run first. For example, 10% on 200.00 gives 20.00.
        decimal amount = (adjustment.isPercent ? Math.Round(TotalLineAmount * (adjustment.value / 100.0m), 2) : Math.Round(adjustment.value, 2));
        // For a fixed amount, the percentage is derived as value / TotalLineAmount × 100; a 0 line
        // total gives 0. For example, 5.00 on 200.00 gives 2.50.
        decimal percentage = (adjustment.isPercent ? adjustment.value : (TotalLineAmount == 0 ? 0 : Math.Round(adjustment.value / TotalLineAmount * 100.0m, 2)));
        decimal vatRate = adjustment.vatRate;
        if (adjustment.isAllowance)
        {
            TotalAllowanceAmountBelegebene += amount;
        }
        else
        {
            TotalChargeAmountBelegebene += amount;
        }
        // Allowances and charges are kept in separate maps per rate, so CalculateTaxes can
        // subtract one and add the other.
        Dictionary<decimal, decimal> amountsPerTaxRate = adjustment.isAllowance ? AllowanceAmountsPerTaxRate : ChargeAmountsPerTaxRate;
        if (!amountsPerTaxRate.ContainsKey(vatRate))
        {
            amountsPerTaxRate[vatRate] = amount;
        }
        else
        {
            amountsPerTaxRate[vatRate] += amount;
        }
        // Returns null only after the totals and maps have been updated, so the sums stay complete
        // in sum-only mode.
        if (sumOnly)
        {
            return null;
        }
        // BasisAmount is the whole line total for every document adjustment. The category is
        // parsed from vatCode, while the type is fixed to VAT.
        return new AllowanceCharge
        {
            isallowance = adjustment.isAllowance,
            Reason = adjustment.reason,
            BasisAmount = Math.Round(TotalLineAmount, 2),
            ChargePercentage = percentage,
            ActualAmount = amount,
            TaxTypeCode = TaxTypes.VAT,
            TaxCategoryCode = adjustment.vatCode.ParseEnumOrDefault(default(TaxCategoryCodes)),
            TaxPercent = vatRate
        };
    }

    /// <summary>
    /// Builds one Tax entry for each VAT rate that appears on the lines or on a document
    /// adjustment.
    /// </summary>
    private void CalculateTaxes()
    {
        // Derived from the grand totals, not from summing the per-rate basis amounts computed
        // below.
        TotalTaxBasisAmount = Math.Round(TotalLineAmount + TotalChargeAmountBelegebene - TotalAllowanceAmountBelegebene, 2);
        TotalTaxAmount = decimal.Zero;
        // The union gives an entry to each rate that appears on a line or on a document
        // adjustment. A rate found only on an adjustment has a line total of zero.
        foreach (decimal taxRate in SumMwStSaetze.Keys.Union(ChargeAmountsPerTaxRate.Keys).Union(AllowanceAmountsPerTaxRate.Keys).ToList())
        {
            decimal lineTotal = SumMwStSaetze.ContainsKey(taxRate) ? SumMwStSaetze[taxRate] : decimal.Zero;
            decimal lineTotalRounded = Math.Round(lineTotal, 2);
            decimal chargeAmount = (ChargeAmountsPerTaxRate.ContainsKey(taxRate) ? Math.Round(ChargeAmountsPerTaxRate[taxRate], 2) : decimal.Zero);
            decimal allowanceAmount = (AllowanceAmountsPerTaxRate.ContainsKey(taxRate) ? Math.Round(AllowanceAmountsPerTaxRate[taxRate], 2) : decimal.Zero);
            decimal basisAmount = Math.Round(lineTotalRounded + chargeAmount - allowanceAmount, 2);
            decimal taxAmount = Math.Round(basisAmount * (taxRate / 100.0m), 2);
            Steuersaetze.Add(new Tax
            {
                BasisAmount = basisAmount,
                Percent = taxRate,
                TaxAmount = taxAmount,
                TypeCode = TaxTypes.VAT,
                CategoryCode = taxRate == 0 ? TaxCategoryCodes.Z : TaxCategoryCodes.S,
                AllowanceChargeBasisAmount = Math.Round(chargeAmount - allowanceAmount, 2),
                LineTotalBasisAmount = lineTotalRounded
            });
            // Tax is rounded per rate before summing, so the total can differ slightly from
            // rounding the whole basis × rate once.
            TotalTaxAmount += taxAmount;
        }
        TotalTaxAmount = Math.Round(TotalTaxAmount, 2);
    }

    /// <summary>
    /// Enthält die e-Rechnungs Parameter
    /// </summary>
    public class InvoiceParameters
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Tax> steuersaetze;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<TradeLineItem> tradeLineItems;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<AllowanceCharge> trageAllowanceCharges;

        /// <summary>
        /// Holds references to the same lists the owning InvoiceTotals filled, not copies of them.
        /// </summary>
        public List<Tax> Steuersaetze
        {
            get
            {
                return steuersaetze;
            }
            set
            {
                steuersaetze = value;
            }
        }

        public List<TradeLineItem> TradeLineItems
        {
            get
            {
                return tradeLineItems;
            }
            set
            {
                tradeLineItems = value;
            }
        }

        public List<AllowanceCharge> TrageAllowanceCharges
        {
            get
            {
                return trageAllowanceCharges;
            }
            set
            {
                trageAllowanceCharges = value;
            }
        }
    }

    /// <summary>
    /// Carries the current position so that its match method can be passed to FindAll as a
    /// predicate.
    /// </summary>
    private sealed class PositionFilter
    {
        public OrderPosition2 pos;

        internal bool MatchesAbschlagCode(PriceAdjustment adjustment)
        {
            // Plain equality on the code, so two positions with the same ZuAbschlagCode get the
            // same adjustments.
            return adjustment.Code == pos.ZuAbschlagCode;
        }
    }
}
