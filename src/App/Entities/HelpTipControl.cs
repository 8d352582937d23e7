using System.Windows.Forms;
using static App.Resources.StringTable;

namespace App.Entities
{
    /// <summary>
    /// Text box that shows ToolTiptext as a hover tip. The tip appears after 1 s, hides after 5 s,
    /// and reappears after 0.5 s.
    /// </summary>
    public class HelpTipControl : Components.ValueTextBox
    {
        private ToolTip _quickinfo = new ToolTip
        {
            AutoPopDelay = 5000,
            InitialDelay = 1000,
            ReshowDelay = 500,
        };

        public ToolTip Quickinfo
        {
            get => _quickinfo;
            set =>  _quickinfo = value;
        }

        private string _tooltiptext = CommonText();
        public string ToolTiptext
        {
            get => _tooltiptext;
            set
            {
                _tooltiptext = value;
                Quickinfo.SetToolTip(this, value);
            }
        }

        public HelpTipControl()
        {
            // The tip text is registered here, using the value the field holds during
            // construction, and again whenever ToolTiptext is set.
            Quickinfo.SetToolTip(this, ToolTiptext);
        }
    }
}
