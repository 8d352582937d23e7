namespace AddressEditor
{
    /// <summary>
    /// Picks the open positions of a document to take over into a new one: the position dialog of
    /// DocumentConvertDialog (ImportPositionen, BelegKomplettArchivieren, ZielbelegTyp).
    /// </summary>
    public class PositionImportDialog : DocumentConvertDialog
    {
        public PositionImportDialog() : base() { }

        public PositionImportDialog(int NeuAusVorgangsID, bool pAusVkZuEk = false) : base(NeuAusVorgangsID, pAusVkZuEk) { }
    }
}
