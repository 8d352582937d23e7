/*
 * Holds one document-level allowance or charge for an electronic invoice: its reason, base amount,
 * actual amount, percentage and VAT data. It is a plain data holder with no logic of its own. The
 * tax type defaults to VAT and the category to S until they are set. All setters except
 * isallowance are internal, so code outside this assembly can read these values but cannot change
 * them.
 */
using System.Diagnostics;
using s2industries.ZUGFeRD;

namespace App.Invoicing;

public class AllowanceCharge
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isAllowance;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string reason;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal basisAmount;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CurrencyCodes currency;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal actualAmount;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal? chargePercentage;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal? taxPercent;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private TaxTypes taxTypeCode = TaxTypes.VAT;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private TaxCategoryCodes taxCategoryCode = TaxCategoryCodes.S;

    /// <summary>
    /// True marks an allowance, which lowers the total, and false marks a charge, which raises it.
    /// </summary>
    public bool isallowance
    {
        get
        {
            return isAllowance;
        }
        set
        {
            isAllowance = value;
        }
    }

    public string Reason
    {
        get
        {
            return reason;
        }
        internal set
        {
            reason = value;
        }
    }

    /// <summary>
    /// The amount the percentage is applied to, not the amount added or deducted.
    /// </summary>
    public decimal BasisAmount
    {
        get
        {
            return basisAmount;
        }
        internal set
        {
            basisAmount = value;
        }
    }

    public CurrencyCodes Currency
    {
        get
        {
            return currency;
        }
        internal set
        {
            currency = value;
        }
    }

    public decimal ActualAmount
    {
        get
        {
            return actualAmount;
        }
        internal set
        {
            actualAmount = value;
        }
    }

    /// <summary>
    /// Nullable, so a missing percentage can be told apart from zero.
    /// </summary>
    public decimal? ChargePercentage
    {
        get
        {
            return chargePercentage;
        }
        internal set
        {
            chargePercentage = value;
        }
    }

    public decimal? TaxPercent
    {
        get
        {
            return taxPercent;
        }
        internal set
        {
            taxPercent = value;
        }
    }

    public TaxTypes TaxTypeCode
    {
        get
        {
            return taxTypeCode;
        }
        internal set
        {
            taxTypeCode = value;
        }
    }

    public TaxCategoryCodes TaxCategoryCode
    {
        get
        {
            return taxCategoryCode;
        }
        internal set
        {
            taxCategoryCode = value;
        }
    }
}
