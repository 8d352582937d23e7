using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Entities
{
    /// <summary>
    /// Tool button that shows InfoText as a tip when the pointer rests on it: the tip appears
    /// after InfoStartMilliSec and stays InfoDelay milliseconds.
    /// </summary>
    public class InfoButton : Button
    {
        private readonly ToolTip tip = new ToolTip { ShowAlways = true };

        [Category("Behavior")] public string InfoText { get; set; } = "";
        [Category("Behavior")] public int InfoStartMilliSec { get; set; } = 500;
        [Category("Behavior")] public int InfoDelay { get; set; } = 5000;

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (string.IsNullOrEmpty(InfoText)) return;
            tip.InitialDelay = InfoStartMilliSec;
            tip.AutoPopDelay = InfoDelay;
            tip.SetToolTip(this, InfoText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
