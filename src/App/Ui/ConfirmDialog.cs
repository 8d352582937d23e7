namespace App.Ui
{
    /// <summary>
    /// The two-button MessageDialog of DialogHelper.ShowConfirmDialog: the first text answers Yes,
    /// the second No.
    /// </summary>
    internal class ConfirmDialog : MessageDialog
    {
        public ConfirmDialog(int type, string aYes, string aNo, bool closeapp) : base(type, aYes, aNo, null)
        {
        }
    }
}
