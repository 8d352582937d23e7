using AddressEditor;
using Entities;

namespace App.Core
{
    /// <summary>
    /// Payment terms: lists, adds, edits and saves PaymentTerm.Liste; a delete goes through
    /// PaymentTerm.Delete. OK returns the picked term's code in SelectCode; the combo table of
    /// PaymentTerms is reloaded after a save. Esc drops the edits and the queued deletions.
    /// </summary>
    public class PaymentTermsDialog : ListEditForm<PaymentTerm>
    {
        public int SelectCode;

        public PaymentTermsDialog(bool TopMost = false) : base(PaymentTerm.Liste, PaymentTerm.Create, Save, Reload, t => { PaymentTerm.Delete(t); return false; })
        {
            this.TopMost = TopMost;
        }

        /// <summary>The next read of PaymentTerm.Liste loads the stored terms again.</summary>
        private static void Reload()
        {
            PaymentTerm.DeletetdListe.Clear();
            PaymentTerm.Liste = null;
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
