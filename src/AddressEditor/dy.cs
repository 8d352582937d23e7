using System.ComponentModel;
using Entities;

namespace AddressEditor
{
    /// <summary>
    /// Classifications: lists, edits and saves Classification.Liste.
    /// </summary>
    public class dy : ListEditForm<Classification>
    {
        public dy(BindingList<Classification> liste) : base(liste, null, Classification.CommitDeletions, Classification.LoadAll) { }
    }
}
