using AddressEditor;
using Entities;

namespace App.Core
{
    /// <summary>
    /// Payment terms: lists, adds, edits and saves PaymentTerm.Liste. OK returns the picked term's
    /// code in SelectCode; the combo table of PaymentTerms is reloaded after a save.
    /// </summary>
    public class PaymentTermsDialog : ListEditForm<PaymentTerm>
    {
        public int SelectCode;

        public PaymentTermsDialog(bool TopMost = false) : base(PaymentTerm.Liste, PaymentTerm.Create, Save, null)
        {
            this.TopMost = TopMost;
        }

        private static void Save()
        {
            PaymentTerm.SaveChanges();
            PaymentTerms.RenewNeeded = true;
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == System.Windows.Forms.DialogResult.OK && Current != null) SelectCode = Current.ZahlungszielCode;
        }
    }
}
