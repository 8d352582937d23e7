using System.ComponentModel;
using App.Documents;

namespace AddressEditor
{
    /// <summary>
    /// Code entries of documents: lists, edits and saves CodeEntry.Liste.
    /// </summary>
    public class dx : ListEditForm<CodeEntry>
    {
        public dx(BindingList<CodeEntry> liste) : base(liste, null, CodeEntry.MarkChanged, CodeEntry.MarkUnchanged) { }
    }
}
