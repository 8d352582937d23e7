using System.Linq;
using AddressEditor;

namespace App.Entities
{
    /// <summary>
    /// Tax rates: lists, adds, edits and saves TaxRate.Liste; a delete goes through ClearErrors; CurrentItem is the rate picked with OK.
    /// </summary>
    public class TaxRateForm : ListEditForm<TaxRate>
    {
        public TaxRateForm() : base(TaxRate.Liste, () => { TaxRate.AddNew(); return TaxRate.Liste.Last(); }, TaxRate.MarkChanged, TaxRate.MarkUnchanged, t => { t.ClearErrors(); return false; }) { }

        public TaxRate CurrentItem => Current;
    }
}
