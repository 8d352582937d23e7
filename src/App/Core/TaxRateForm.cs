using System.Linq;
using AddressEditor;

namespace App.Entities
{
    /// <summary>
    /// Tax rates: lists, adds, edits and saves TaxRate.Liste; a delete goes through DeleteRow; CurrentItem is the rate picked with OK.
    /// </summary>
    public class TaxRateForm : ListEditForm<TaxRate>
    {
        public TaxRateForm() : base(TaxRate.Liste, () => { TaxRate.AddNew(); return TaxRate.Liste.Last(); }, TaxRate.CommitChanges, TaxRate.Load, t => { t.DeleteRow(); return false; }) { }

        public TaxRate CurrentItem => Current;
    }
}
