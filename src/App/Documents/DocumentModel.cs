namespace App.Documents
{
    /// <summary>
    /// The WorkItemSet of one document kind, for the forms that name the kind as DocumentKind
    /// (its values equal those of ModuleId).
    /// </summary>
    public class DocumentModel : WorkItemSet
    {
        public DocumentModel(global::App.SerialNumbers.DocumentKind typ)
            : base((global::App.Business.ModuleId)(int)typ)
        {
        }

        public global::App.SerialNumbers.DocumentKind Typ => (global::App.SerialNumbers.DocumentKind)(int)ItemKind;
    }
}
