using AddressEditor;

namespace Entities
{
    /// <summary>
    /// The document editor's settings dialog: SurchargeForm, which edits the voucher's
    /// document-level surcharges and discounts and writes them back on OK.
    /// </summary>
    public class VoucherSettingsDialog : SurchargeForm
    {
        public VoucherSettingsDialog(VoucherDocument DSatz) : base(DSatz)
        {
        }
    }
}
