namespace App
{
    /// <summary>
    /// Prints a document by its id under the name the older files write; the work is
    /// AddressEditor.InvoicePrinter's, and the print action names the same choices as its mode.
    /// </summary>
    internal class PrintForm : AddressEditor.InvoicePrinter
    {
        public PrintForm(int vorgangsId, object customData, Data.PrintDialog.PrintAction action)
            : base(vorgangsId, customData, (App.Invoicing.PaymentModes.PaymentMode)action)
        {
        }
    }
}
