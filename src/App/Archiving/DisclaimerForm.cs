using System.Windows.Forms;
using App.Business;
using App.Text;

namespace App.Archiving
{
    /// <summary>
    /// The disclaimer asked for before login (SessionManager.CheckDisclaimer): the terms-of-use
    /// document that the settings show, cached next to the executable and downloaded when absent,
    /// with the accept checkbox. ShowDialog returns OK only when the checkbox is ticked.
    /// </summary>
    public class DisclaimerForm : AgreementForm
    {
        public DisclaimerForm()
            : base(StringTable.GetText223(), SettingsCategory.none, StringTable.TermsOfUseFileName(), StringTable.GetText5(), StringTable.GetText5(), false, StringTable.GetText217(), StringTable.GetText5())
        {
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The close button also carries DialogResult.OK; without the tick it is no acceptance.
            if (!chAkzept.Checked) DialogResult = DialogResult.Cancel;
            base.OnFormClosing(e);
        }
    }
}
