/*
 * Brings an open form forward by its caption and lets a form be dragged with the mouse. BeginDrag
 * records the press point and sets a static flag, DragWindow moves the form only while that flag
 * is set, and EndDrag clears it. The state is static, so only one drag is tracked at a time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App.Business
{
    public class WindowHelper
    {
        public static bool FocusWindowByTitle(string title)
        {
            try
            {
                if (Application.OpenForms.OfType<Form>().Count() > 0)
                {

                    foreach (Form openForm in Application.OpenForms)
                    {
                        if (openForm.Text == title)
                        {
                            if (openForm.WindowState == FormWindowState.Minimized)
                                openForm.WindowState = FormWindowState.Normal;
                            openForm.BringToFront();
                            // A match returns false after restoring and raising the first form
                            // with that exact caption, while no match or an exception returns
                            // true.
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(App.Text.StringTable.qr() + ex.Message.ToString(), App.Text.StringTable.qS(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return true;
        }

        /// Utilities to Move Form Control Without Titlebar

        #region For Borderless Move
        private static bool mouseIsDown;
        private static Point firstPoint;

        public static void BeginDrag(object sender, MouseEventArgs e)
        {
            firstPoint = e.Location;
            mouseIsDown = true;
        }

        public static bool EndDrag(object sender, MouseEventArgs e)
        {
            mouseIsDown = false;
            return mouseIsDown;
        }

        public static Form DragWindow(object sender, MouseEventArgs e, Form form)
        {
            if (mouseIsDown)
            {
                // Pressing at (10,10) and moving to (15,12) gives x=-5 and y=-2, so the form
                // shifts 5 right and 2 down and the grip point stays under the cursor.
                int x = firstPoint.X - e.Location.X;
                int y = firstPoint.Y - e.Location.Y;

                int dx = form.Location.X - x;
                int dy = form.Location.Y - y;

                form.Location = new Point(dx, dy);
            }
            return form;
        }
        #endregion

    }
}
