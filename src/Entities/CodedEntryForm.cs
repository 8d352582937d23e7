using AddressEditor;

namespace Entities
{
    /// <summary>
    /// Coded entries: lists, adds, edits and saves CodedEntry.Liste.
    /// </summary>
    public class CodedEntryForm : ListEditForm<CodedEntry>
    {
        public CodedEntryForm() : base(CodedEntry.Liste, () => CodedEntry.Create(), CodedEntry.SaveAll, CodedEntry.Reload) { }
    }
}
