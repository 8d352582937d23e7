namespace App.Documents
{
    /// <summary>
    /// The documents of one kind with their positions and details, for DocumentForm: the
    /// WorkItemSet of the module with the same number as the document kind.
    /// </summary>
    public class DocumentModel : WorkItemSet
    {
        public DocumentModel(global::App.SerialNumbers.DocumentKind typ) : base((global::App.Business.ModuleId)(int)typ)
        {
        }

        public global::App.SerialNumbers.DocumentKind Typ => (global::App.SerialNumbers.DocumentKind)(int)ItemKind;
    }
}
