/*
 * Shows short-lived status text on Windows Forms controls and attaches tooltips and help popups to
 * them. ShowOverlay creates or reuses a named label on the host control, sets its text, and starts
 * a background thread running ThreadProc. ShowTimedLabel does the same for a label the caller
 * already owns. ThreadProc sleeps, then clears and hides the label on the UI thread. Both starters
 * write the delay into one static field, and ThreadProc reads it only after it wakes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Text;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;


namespace App.Ui
{
    public class OverlayMessage
    {
        private const int posHeight = 0, posWidth = 0;

        /// <summary>
        /// Delay in seconds for the next ThreadProc run; each ShowOverlay or ShowTimedLabel call
        /// overwrites it.
        /// </summary>
        private static int showSec;
        #region E009
        /// <summary>
        /// Private, so it only runs from inside the class; it forwards to ShowOverlayDefault with
        /// the default blue and white colors.
        /// </summary>
        private OverlayMessage(Control co, int the_button, string name, ContentAlignment align = ContentAlignment.MiddleCenter, int height = 30, int Distance_from_bottom_or_top = 50)
        {
            ShowOverlayDefault(co, the_button, name, align, height, Distance_from_bottom_or_top);
        }

        public static void ShowOverlay(Control co, int the_button, string name, Color colorB, Color colorF, ContentAlignment align = ContentAlignment.MiddleCenter, int height = 30, int Distance_from_bottom_or_top = 0, int transparency_back = 120)
        {
            // Searches direct children only; p1 is null when no label with this name exists yet.
            var p1 = co.Controls.Find("diaålfa", false).FirstOrDefault() as Label;

            if (!co.Controls.ContainsKey("diaålfa"))
            {
                // Position depends on the alignment name, checked for "Left" before "Top"; any
                // other name, such as MiddleCenter, is bottom-anchored. With a host height of 400,
                // a label height of 30 and a distance of 50, the label's top is at 250 for "Left",
                // 50 for "Top", and 400 - 80 = 320 otherwise.
                p1 = new Label
                {
                    Name = "diaålfa",
                    BackColor = Color.FromArgb(transparency_back, colorB),
                    ForeColor = colorF,
                    Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
                    AutoSize = false,
                    Size = new Size(co.Width, height),
                    Location = align.ToString().Contains("Left") ? new Point(0, (co.Height / 2) + Distance_from_bottom_or_top) : align.ToString().Contains("Top") ? new Point(0, Distance_from_bottom_or_top)
                            : new Point(0, (co.Height - (height + Distance_from_bottom_or_top))),
                    TextAlign = ContentAlignment.MiddleCenter,
                };
                co.Controls.Add(p1);
            }
            else
            {
                // A reused label is only resized to the current width; its colors and position
                // stay as set on the first call.
                p1.Size = new Size(co.Width, height);
            }
            p1.Text = name;
            p1.BringToFront();
            p1.Show();
            p1.Refresh();

            // the_button is a duration in seconds, not a button id.
            showSec = the_button;
            Thread k = new Thread(ThreadProc);
            k.Start(p1);
        }
        #region S46

        /// <summary>
        /// Uses RoyalBlue on White, with the default background alpha of 120.
        /// </summary>
        public static void ShowOverlayDefault(Control co, int the_button, string name, ContentAlignment align = ContentAlignment.MiddleCenter, int height = 30, int Distance_from_bottom_or_top = 50)
        {
            ShowOverlay(co, the_button, name, Color.RoyalBlue, Color.White, align, height, Distance_from_bottom_or_top);
        }
        #endregion
        #region E565
        /// <summary>
        /// Each call creates a new ToolTip with no delay before showing and a 5000 ms display time.
        /// </summary>
        public static Control AttachToolTip(Control c, //Control on which Tip should appear
                 string title,    //Title text of the tip
                 string text    //Text of the tip
                 , ToolTipIcon icon = ToolTipIcon.None, bool isBalloon = false)
        {

            ToolTip tip = new ToolTip();
            tip.ToolTipIcon = icon;
            tip.ToolTipTitle = title;
            tip.UseFading = false;
            tip.UseAnimation = false;
            tip.IsBalloon = isBalloon;
            tip.ShowAlways = true;
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 500;
            tip.SetToolTip(c, text);
            return c;
        }

        /// <summary>
        /// Methode zum einstellen für einen Tooltip
        /// </summary>
        public static Control AttachToolTipWithIcon(Control c, //Control on which Balloon should appear
            string title,    //Title text of the balloon
            string text    //Text of the balloon

            , ToolTipIcon icon = ToolTipIcon.None, bool isBalloon = false)
        {

            ToolTip tip = new ToolTip();
            tip.ToolTipIcon = icon;
            tip.ToolTipTitle = title;
            tip.UseFading = false;
            tip.UseAnimation = false;
            tip.IsBalloon = isBalloon;
            tip.ShowAlways = true;
            tip.AutoPopDelay = 5000;
            tip.InitialDelay = 0;
            tip.ReshowDelay = 500;
            tip.SetToolTip(c, text);

            return c;
        }
        #endregion
        #region E372
        /// <summary>
        /// The target is cast with "as", so an argument that is not a Control is passed on as null.
        /// </summary>
        public static void ShowPopupDefault(object txt, Point pos)
        {
            Help.ShowPopup(txt as Control, StringTable.CachedString1753(), pos);
        }
        public static void ShowPopup(object txt, Point pos, string text)
        {
            Help.ShowPopup(txt as Control, text, pos);
        }
        #endregion
        #region G843
        /// <summary>
        /// Sets the text immediately; the label is hidden after sec seconds.
        /// </summary>
        public static void ShowTimedLabel(Label label1, string text, int sec = 5)
        {
            label1.Text = text;
            showSec = sec;
            Thread k = new Thread(ThreadProc);
            k.Start(label1);
        }
        static void ThreadProc(object oLabel)
        {
            object mLabel = oLabel;
            // Sleeps on the worker thread, so the UI stays responsive; for example, 5 seconds
            // becomes 5000 ms.
            Thread.Sleep(showSec * 1000);
            // Label members must be changed on the thread that created the control, so a
            // cross-thread call is marshalled through Invoke.
            if ((mLabel as Control).InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate ()
                {
                    (mLabel as Label).Text = StringTable.GetText5();
                    (mLabel as Label).Hide();
                    (mLabel as Label).Refresh();
                });
                // Any exception from Invoke is swallowed, for example when the label's handle is
                // already gone.
                try
                {
                    (mLabel as Label).Invoke(mi);

                }
                catch
                {
                }
            }
            else
            {
                (mLabel as Label).Text = StringTable.GetText5();
                (mLabel as Label).Hide();
            }
        }
        #endregion
        #endregion
    }
}
