/*
 * Shows short help for controls through tooltips, popups at a given point, and a label text that
 * reverts after a delay. ShowTemporaryText passes the label to a background thread, which sleeps
 * for the seconds held in a shared static field. That thread then sets the label to a fixed
 * string-table text, marshalling to the UI thread when required.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Business
{
    public class NotificationHelper
    {
        private const int posHeight = 0;
        private const int posWidth = 0;

        public static Control AttachToolTip(System.Windows.Forms.Control control, string title, string text, ToolTipIcon icon = ToolTipIcon.None, bool isBalloon = false)
        {
            // A new ToolTip is created on every call, so calling this twice for one control
            // attaches two tooltips.
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipIcon = icon;
            toolTip.ToolTipTitle = title;
            toolTip.UseFading = false;
            toolTip.UseAnimation = false;
            toolTip.IsBalloon = isBalloon;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 0;
            toolTip.ReshowDelay = 500;

            toolTip.SetToolTip(control, text);

            return control;
        }

        public static void ShowHelpPopup(object sender, Point location)
        {
            Help.ShowPopup(sender as Control, App.Text.StringTable.qs(), location);
        }

        public static void ShowPopupText(object sender, Point location, string text)
        {
            Help.ShowPopup(sender as Control, text, location);
        }

        #region temporäre Schriftänderung eines Labels

        private static int showSec;

        public static void ShowTemporaryText(Label label, string text, int seconds = 5)
        {
            label.Text = text;
            // The delay goes through this shared field because the thread argument carries only
            // the label.
            showSec = seconds;
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(RestoreLabelText));
            t.Start(label);
        }
        
        private static void RestoreLabelText(object label)
        {
            System.Threading.Thread.Sleep((showSec * 1000));
            if (!(label as Control).InvokeRequired)
                (label as Label).Text = App.Text.StringTable.GetText5();
            else
            {
                MethodInvoker updateDelegate = new MethodInvoker(delegate { (label as Label).Text = App.Text.StringTable.GetText5(); (label as Label).Refresh(); });
                // If Invoke throws, for instance because the label's window is gone, the error is
                // swallowed and the text stays as it was.
                try { (label as Label).Invoke(updateDelegate); }
                catch { }
            }
        }
        #endregion
    }
}
