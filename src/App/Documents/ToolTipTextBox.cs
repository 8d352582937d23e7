using System.Windows.Forms;
using App.Invoicing;
using App.Text;

namespace App.Documents
{
    public class ToolTipTextBox : ValidatedTextBox
    {
        /// <summary>
        /// Delays are in milliseconds: shown after 1 s, kept for 5 s.
        /// </summary>
        private ToolTip _quickinfo = new ToolTip
        {
            AutoPopDelay = 5000,
            InitialDelay = 1000,
            ReshowDelay = 500
        };

        public ToolTip Quickinfo
        {
            get
            {
                return _quickinfo;

            }
            set { _quickinfo = value; }
        }
        private string _tooltiptext = StringTable.GetText5();
        public string ToolTiptext
        {
            get
            { return _tooltiptext; }
            set
            {
                _tooltiptext = value;
                Quickinfo.SetToolTip(this, _tooltiptext);
            }
        }
        public ToolTipTextBox()
        {

            // The tooltip is bound in the constructor and again when ToolTiptext changes;
            // later changes to Quickinfo do not reach the control.
            Quickinfo.SetToolTip(this, ToolTiptext);
        }
    }
}
