/*
 * Base window that lets the user resize the form from a 16-pixel border band, move it by
 * Ctrl+left-drag, and draws a drop shadow. WndProc answers hit-test queries, CreateParams adds the
 * shadow style before the handle is created, and two static helpers show a form or a control
 * modally and return its DialogResult.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Ui
{
    public class DraggableForm : System.Windows.Forms.Form
    {
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HT_CAPTION = 2;
        /// <summary>
        /// Class style that makes Windows draw a shadow under the window.
        /// </summary>
        private const int CS_DROPSHADOW = 131072;

        protected override void WndProc(ref System.Windows.Forms.Message f)
        {
            // 132 is WM_NCHITTEST: returning a hit-test code tells Windows which edge or corner
            // the cursor is on, so Windows runs its own resizing.
            if (f.Msg == 132)
            {
                // LParam holds screen X in the low word and Y in the high word; the short cast
                // keeps negative values, e.g. high word 0xFFF6 becomes -10.
                int h = (short)(f.LParam.ToInt64() & 65535);
                int i = (short)((f.LParam.ToInt64() & 4294901760) >> 16);
                System.Drawing.Point j = this.PointToClient(new System.Drawing.Point(h, i));
                System.Drawing.Size k = this.ClientSize;

                // Corners are tested before edges so a point near two edges gets the diagonal
                // code; mirrored windows swap left and right, e.g. 17 (bottom-right) becomes 16.
                if (j.X >= k.Width - 16 && j.Y >= k.Height - 16 && k.Height >= 16)
                {
                    f.Result = new System.IntPtr(this.IsMirrored ? 16 : 17);
                    return;
                }
                else if (j.X <= 16 && j.Y >= k.Height - 16 && k.Height >= 16)
                {
                    f.Result = new System.IntPtr(this.IsMirrored ? 17 : 16);
                    return;
                }
                else if (j.X <= 16 && j.Y <= 16 && k.Height >= 16)
                {
                    f.Result = new System.IntPtr(this.IsMirrored ? 14 : 13);
                    return;
                }
                else if (j.X >= k.Width - 16 && j.Y <= 16 && k.Height >= 16)
                {
                    f.Result = new System.IntPtr(this.IsMirrored ? 13 : 14);
                    return;
                }
                else if (j.Y <= 16 && k.Height >= 16)
                {
                    // 12 is top; the plain edges that follow return 15 bottom, 10 left and 11
                    // right, with no mirroring swap.
                    f.Result = new System.IntPtr(12);
                    return;
                }
                else if (j.Y >= k.Height - 16 && k.Height >= 16)
                {
                    f.Result = new System.IntPtr(15);
                    return;
                }
                else if (j.X <= 16 && k.Height >= 16)
                {
                    f.Result = new System.IntPtr(10);
                    return;
                }
                else if (j.X >= k.Width - 16 && k.Height >= 16)
                {
                    f.Result = new System.IntPtr(11);
                    return;
                }
            }

            // Other points and all other messages get default handling.
            base.WndProc(ref f);
        }

        private void DragOnCtrlMouseDown(object f, System.Windows.Forms.MouseEventArgs g)
        {
            // Only a left press with Ctrl as the sole modifier starts a move.
            if (g.Button == System.Windows.Forms.MouseButtons.Left && System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
            {
                // Releasing capture lets Windows take the mouse; WM_NCLBUTTONDOWN with HT_CAPTION
                // (2) then runs the normal title-bar drag.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr p0, int p1, int p2, int p3);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams f = base.CreateParams;
                f.ClassStyle |= CS_DROPSHADOW;
                return f;
            }
        }

        public static DialogResult ShowFormDialog(Form f)
        {
            f.ShowDialog();
            return f.DialogResult;
        }

        public static DialogResult ShowControlDialog(UserControl f)
        {
            // The control is handed to the host dialog through its ucontrol field.
            ControlHostDialog g = new ControlHostDialog();
            g.ucontrol = f;
            g.ShowDialog();
            return g.DialogResult;
        }
    }
}
