/*
 * Lets a control drag its form around and keeps form bounds in the current user's registry. The
 * two TrackAndRestore methods hook BeginDrag, Drag and EndDrag onto a control's mouse events and
 * return bounds read back from the registry, raised to a minimum size. The SaveBounds methods
 * write Bounds.ToString() under a registry path. The drag handlers share the static fields
 * firstPoint, mouseIsDown and perentRect, so one drag at a time is tracked across all hooked
 * controls.
 */
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using App.Controls;
using App.Core;
using App.Resources;
using SplashForm = App.Ui.SplashForm;

namespace App
{
    public class WindowBoundsStore
    {
        /// <summary>
        /// Mouse position in the sender's client coordinates at MouseDown; Drag measures every
        /// later move against it.
        /// </summary>
        static Point firstPoint;
        public static string MoveRegistryPath = StringTable.c();

        [DebuggerStepThrough]
        public static Rectangle TrackAndRestoreBounds(Control c, bool loadFormState = true, AppFormBase f = null)
        {
            // Each call adds another set of handlers and none are removed here, so a control
            // hooked twice moves its form twice per mouse move.
            c.MouseDown += BeginDrag;
            c.MouseMove += Drag;
            c.MouseUp += EndDrag;

            Rectangle rectangle = default;

            if (f == null)
            {
                // Without a form, the nearest ancestor Form is used; GetParentForm casts it to
                // AppFormBase, which throws InvalidCastException for any other Form type.
                f = GetParentForm(c);
                rectangle = f.Bounds;
            }

            // Only a form with a Manual start position gets saved bounds; any other form gets its
            // current Bounds.
            rectangle = GetFormState(f);

            // Floor: a height under 100 or a width under 150 becomes 200×150 with X and Y kept, so
            // saved 300×80 comes back 200 wide and 150 high.
            if (rectangle.Height < 100 || rectangle.Width < 150)
            {
                rectangle.Height = 150;
                rectangle.Width = 200;
            }

            return rectangle;
        }



        /// <summary>
        /// Same flow, but the caller supplies the registry path, any Control may stand for the
        /// form, and loadFormState alone decides whether the registry is read.
        /// </summary>
        [DebuggerStepThrough]
        public static Rectangle TrackAndRestoreBoundsWithKey(Control c, Control form, bool loadFormState, string registryPath)
        {
            c.MouseDown += BeginDrag;
            c.MouseMove += Drag;
            c.MouseUp += EndDrag;

            Rectangle rectangle = default;

            if (form == null)
            {
                form = GetParentForm(c);
                rectangle = form.Bounds;
            }

            rectangle = GetFormState(loadFormState, form, registryPath);

            if (rectangle.Height < 100 || rectangle.Width < 150)
            {
                rectangle.Height = 150;
                rectangle.Width = 200;
            }

            return rectangle;
        }


        [DebuggerStepThrough]
        public static AppFormBase GetParentForm(object o)
        {
            Control ctrl = o as Control;
            // Walks up Parent until a Form is reached; null when o is not a Control or the chain
            // ends first.
            while (!(ctrl is Form))
            {
                if (ctrl == null)
                    return null;

                ctrl = ctrl.Parent;
            }

            return (AppFormBase)ctrl;
        }





        [DebuggerStepThrough]
        private static Rectangle GetFormState(AppFormBase form)
        {
            if (form.StartPosition == FormStartPosition.Manual)
            {
                // Fallback when nothing is stored: the form's size centred in the primary working
                // area, ignoring its X/Y; 1920×1040 with an 800×600 form gives (560, 220).
                Rectangle rectangle = new Rectangle(new Point((Screen.PrimaryScreen.WorkingArea.Width - form.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - form.Height) / 2), form.Size);
                string bounds = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Microsoft.Win32.Registry.CurrentUser, form.RegistryPfad, StringTable.ef(), rectangle.ToString());
                // Groups 1–4 of the StringTable.eG() match feed X, Y, Width and Height in that
                // order; a group that did not match has an empty Value, and int.Parse then throws
                // FormatException.
                var d = System.Text.RegularExpressions.Regex.Match(bounds, StringTable.eG());
                rectangle = new Rectangle(int.Parse(d.Groups[1].Value), int.Parse(d.Groups[2].Value), int.Parse(d.Groups[3].Value), int.Parse(d.Groups[4].Value));
                return rectangle;
            }

            return form.Bounds;
        }

        [DebuggerStepThrough]
        private static Rectangle GetFormState(bool loadFormState, Control form, string registryPath)
        {
            if (loadFormState)
            {
                // Same fallback rectangle and parsing as the AppFormBase overload, under the
                // caller's registry path.
                Rectangle rectangle = new Rectangle(new Point((Screen.PrimaryScreen.WorkingArea.Width - form.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - form.Height) / 2), form.Size);
                string bounds = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Microsoft.Win32.Registry.CurrentUser, registryPath, StringTable.ef(), rectangle.ToString());
                var d = System.Text.RegularExpressions.Regex.Match(bounds, StringTable.eG());
                rectangle = new Rectangle(int.Parse(d.Groups[1].Value), int.Parse(d.Groups[2].Value), int.Parse(d.Groups[3].Value), int.Parse(d.Groups[4].Value));
                return rectangle;
            }
            else
                return form.Bounds;
        }



        [DebuggerStepThrough]
        public static void SaveBounds(AppFormBase form)
        {
            // Rectangle.ToString() is the text the GetFormState methods parse back when bounds are
            // restored.
            RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, form.RegistryPfad, StringTable.ef(), form.Bounds.ToString());
        }

        [DebuggerStepThrough]
        public static void SaveBoundsToKey(System.Windows.Forms.Form f, string registryPfad)
        {
            RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, registryPfad, StringTable.ef(), f.Bounds.ToString());
        }

        [DebuggerStepThrough]
        public static void SaveBounds(LicensedForm form)
        {
            // Same write as the AppFormBase overload, for forms that expose RegistryPfad through
            // this type.
            RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, form.RegistryPfad, StringTable.ef(), form.Bounds.ToString());
        }

        [DebuggerStepThrough]
        public static void SaveBounds(SplashForm form)
        {
            RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, form.RegistryPfad, StringTable.ef(), form.Bounds.ToString());
        }

        public static void SaveParentFormBounds(System.Windows.Forms.UserControl f) {
            var parent = App.Archiving.DistanceService.FindParentForm(f);
            // Bounds are written only when no debugger is attached.
            if (!System.Diagnostics.Debugger.IsAttached)
                SaveBounds(parent as AppFormBase);
        }


        public static void BeginDrag(object sender, MouseEventArgs e)
        {
            // Stored in the sender's client coordinates, as Drag compares e.Location in the same
            // space.
            firstPoint = e.Location;
            // A sender with no parent is taken to be the form itself; otherwise the bounds of the
            // form found for it are kept.
            perentRect = (sender as Control).Parent == null ? (sender as Form).Bounds : App.Archiving.DistanceService.FindParentForm(sender).Bounds;
            mouseIsDown = true;
        }

        public static void EndDrag(object sender, MouseEventArgs e = null)
        {
            mouseIsDown = false;
            var form = App.Archiving.DistanceService.FindParentForm(sender);
            // perentRect is refreshed to the form's final bounds once the drag ends.
            if (perentRect != form.Bounds)
            {
                perentRect = form.Bounds;
            }
                
        }

        public static void Drag(object sender, MouseEventArgs e)
        {
            var form = App.Archiving.DistanceService.FindParentForm(sender);
            if (mouseIsDown)
            {
                // A move from firstPoint (50, 10) to (60, 15) gives offsets −10 and −5, so the
                // form shifts 10 right and 5 down. The sender moves with the form, so the cursor
                // is back at (50, 10) in its coordinates and firstPoint needs no update.
                int _X = firstPoint.X - e.Location.X;
                int _Y = firstPoint.Y - e.Location.Y;
                int newX = form.Location.X - _X;
                int newY = form.Location.Y - _Y;
                form.Location = new Point(newX, newY);
            }
        }

        static bool mouseIsDown = false;
        static Rectangle perentRect = new Rectangle();

        #region multiscreen
        /*
         * returns whether at least a fifth of the rectangle's area lies within the working areas of the screens.
         */
        public static bool IsVisibleOnScreen(Rectangle r)
        {
            // A rectangle without positive size becomes 800×600 at (100, 100), which keeps
            // formArea above zero for the division below.
            if(r.Width <= 0 || !(r.Height > 0))
            {
                r = new Rectangle(100,100, 800,600);
            }
            int totalArea = 0;
            foreach (Screen s in Screen.AllScreens)
            {
                var intersection = Rectangle.Intersect(r, s.WorkingArea);
                if (!intersection.IsEmpty)
                {
                    // Overlaps are summed over all screens: an 800×600 rectangle with 200 px of
                    // its width on one screen scores 120000 / 480000 = 0.25, passing the 0.2
                    // threshold.
                    totalArea += intersection.Width * intersection.Height;
                }
            }
            var formArea = r.Width * r.Height;
            double percentage =  (double)totalArea / (double)formArea;
            if (percentage < 0.2)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
