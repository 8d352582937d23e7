using System.ComponentModel;
using App.Documents;

namespace AddressEditor
{
    /// <summary>
    /// Code entries of documents: lists, adds, edits and saves CodeEntry.Liste; a delete goes
    /// through CodeEntry.Delete (in-use check, delete queue). A new entry is saved once it has
    /// a code.
    /// </summary>
    public class CodeEntryForm : ListEditForm<CodeEntry>
    {
        public CodeEntryForm(BindingList<CodeEntry> liste) : base(liste, () => new CodeEntry(), CodeEntry.SaveAll, CodeEntry.Reload, c => { c.Delete(); return false; }) { }
    }
}
