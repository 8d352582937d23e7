using System.ComponentModel;
using AddressEditor;

namespace App.Entities
{
    /// <summary>
    /// Tax keys: lists, edits and saves TaxCode.Liste; SelectionModel is the key picked with OK.
    /// </summary>
    public class EntityForm : ListEditForm<TaxCode>
    {
        public EntityForm(BindingList<TaxCode> liste) : base(liste, null, TaxCode.MarkChanged, TaxCode.MarkUnchanged) { }

        public TaxCode SelectionModel => Current;
    }
}
