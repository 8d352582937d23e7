/*
 * Shows a short colored status text in a label and hides the label again after a number of
 * seconds, using a WinForms timer.
 */
namespace App
{
    using System.Windows.Forms;
    using System.Drawing;

    public class StatusMessage
    {
        public enum MessageColor
        {
            Gray,
            Black,
            Red,
            Green,
            Blue,
            None
        }

        public static void ShowMessage(string text, Label label, MessageColor messColor = MessageColor.None, int sekunden = 3)
        {
            label.Text = text;

            // MessageColor.None matches no case and keeps the label's current color.
            switch (messColor)
            {
                case MessageColor.Gray:
                    label.ForeColor = Color.Gray;
                    break;
                case MessageColor.Black:
                    label.ForeColor = Color.Black;
                    break;
                case MessageColor.Red:
                    label.ForeColor = Color.FromArgb(255, 120, 120);
                    break;
                case MessageColor.Green:
                    label.ForeColor = Color.SpringGreen;
                    break;
                case MessageColor.Blue:
                    label.ForeColor = Color.SkyBlue;
                    break;
            }
            
            label.Show();

            var t = new Timer();
            // Seconds become milliseconds, for example 3 gives 3000; a value of 0 or less fails,
            // because Timer.Interval must be positive.
            t.Interval = sekunden * 1000;
            // Each call starts its own timer, so an earlier call's timer can hide a newer message
            // early.
            t.Tick += (s, ea) =>
            {
                label.Hide();
                t.Stop();
            };
            t.Start();
        }
    }
}
