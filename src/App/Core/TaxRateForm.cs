using System.Linq;
using AddressEditor;

namespace App.Entities
{
    /// <summary>
    /// Tax rates: lists, adds, edits and saves TaxRate.Liste; CurrentItem is the rate picked with OK.
    /// </summary>
    public class TaxRateForm : ListEditForm<TaxRate>
    {
        public TaxRateForm() : base(TaxRate.Liste, () => { TaxRate.AddNew(); return TaxRate.Liste.Last(); }, TaxRate.MarkChanged, TaxRate.MarkUnchanged) { }

        public TaxRate CurrentItem => Current;
    }
}
