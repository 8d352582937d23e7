/*
 * Moves forms and controls by mouse drag, keeps them on a visible screen, and stores form bounds
 * per form name under HKEY_CURRENT_USER. Each handler family works the same way: MouseDown stores
 * the grab point and sets mouseIsDown, MouseMove shifts the target by the offset from that point,
 * and MouseUp clears the flag and recenters a target lying off all screens. Because this state is
 * static, only one drag is tracked at a time across every attached control. Bounds are written as
 * Rectangle.ToString() text and parsed back from that format.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using App.Archiving;
using App.Core;
using App.Text;

namespace App.Ui
{
    public class WindowHelper
    {
        #region move_form

        /// <summary>
        /// Prefix of the registry path; a fixed separator string and the form name are appended
        /// when bounds are read or written.
        /// </summary>
        public static string MoveRegistryPath = StringTable.GetText5();

        public static bool mouseIsDown = false; //Boolean für MouseDown 

        /// <summary>
        /// Cursor position at mouse down, relative to the control that raised the event; it stays
        /// fixed for the whole drag.
        /// </summary>
        private static Point firstPoint; //Punkt der den Cursor speichert
        private static Rectangle perentRect = new Rectangle(); //das übergeordnete Rechteck auf dem wir uns bewegen können
        #endregion move_form

        #region move_form Methoden
        public static Rectangle EnableDragWithBounds(Control _frm)
        {
            _frm.MouseDown += HandleControlMouseDown;
            _frm.MouseMove += HandleControlMouseMove;
            _frm.MouseUp += HandleControlMouseUp;
            // The parent is cast straight to Form, so it must be a Form or null; in design mode
            // the control's own bounds are returned instead.
            if (!EnvironmentInfo.isDesignMode) return AppSettings.XML.GetWindowBounds((Form)_frm.Parent, false, 0);
            else return _frm.Bounds;
        }

        /// <summary>
        /// Attaches the control drag handlers and returns start bounds. With perentForm given, the
        /// stored bounds are used as they are; otherwise the containing form's current bounds are
        /// the start, replaced by stored bounds outside design mode unless the stored Y is 0.
        /// </summary>
        public static Rectangle EnableDragAndLoadBounds(Control _frm, bool MinSize = true, Form perentForm = null)
        {
            _frm.MouseDown += HandleControlMouseDown;
            _frm.MouseMove += HandleControlMouseMove;
            _frm.MouseUp += HandleControlMouseUp;
            var ss = new Rectangle();
            if (perentForm != null)
            {
                ss = getfrmStartSize(perentForm);
            }
            else
            {
                perentForm = DistanceService.FindParentForm(_frm);
                ss = perentForm.Bounds;
                if (!EnvironmentInfo.isDesignMode)
                {
                    ss = getfrmStartSize(perentForm);
                    if (ss.Y == 0) ss = perentForm.Bounds;
                }
            }
            // A height below 100 or a width below 150 resets the size to 200 by 150 and keeps X
            // and Y, so a stored 300 by 80 becomes 200 by 150.
            if (ss.Height < 100 || ss.Width < 150)
            {
                ss.Height = 150;
                ss.Width = 200;
            }
            return ss;
        }

        /// <summary>
        /// Reads the stored bounds, with the form's current bounds string as the default when
        /// nothing is stored.
        /// </summary>
        private static Rectangle getfrmStartSize(Form frm)
        {
            var tmpY = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Microsoft.Win32.Registry.CurrentUser, MoveRegistryPath + StringTable.GetText179() + frm.Name, StringTable.GetText424(), frm.Bounds.ToString());
            //Jetzt dieses String auseinanderlegen und an die speicher geben.
            var tmpArray = tmpY.Split(',').Select(p => p.Substring(p.IndexOf('=') + 1).Trim('{', '}', ' ')).ToArray();
            // Text like {X=10,Y=20,Width=300,Height=200} split on commas, keeping what follows '='
            // without braces, yields 10, 20, 300 and 200 in X, Y, Width, Height order. Text with
            // fewer than four comma-separated parts makes this indexing throw.
            var st = new Rectangle(CoreExtensions.ConvertOrDefault<int>(tmpArray[0], 0), CoreExtensions.ConvertOrDefault<int>(tmpArray[1], 0), CoreExtensions.ConvertOrDefault<int>(tmpArray[2], 0), CoreExtensions.ConvertOrDefault<int>(tmpArray[3], 0));
            return st;
        }

        /// <summary>
        /// Writes Bounds.ToString(), the format getfrmStartSize parses, under the same path built
        /// from MoveRegistryPath and the form name.
        /// </summary>
        public static void SaveFormBounds(Form _frm)
        {
            RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, MoveRegistryPath + StringTable.GetText179() + _frm.Name, StringTable.GetText424(), _frm.Bounds.ToString());
        }

        /// <summary>
        /// Stores the bounds of the containing form, not of the user control, and stores nothing in
        /// design mode.
        /// </summary>
        public static void SaveUserControlBounds(UserControl _frm)
        {
            Form _form = DistanceService.FindParentForm(_frm);
            if (!EnvironmentInfo.isDesignMode) SaveFormBounds(_form);
        }

        /// <summary>
        /// Does nothing while any part of the control overlaps some screen; only a control entirely
        /// off all screens is centered in the primary working area.
        /// </summary>
        private static void CenterCtlOnScreen(Control ctl)
        {
            if (ctl is null) return;
            var allscreens = Screen.AllScreens;

            Rectangle Bounds = ctl.Bounds;
            var screenfound = false;
            foreach (var scr in allscreens)
            {
                if (scr.Bounds.IntersectsWith(Bounds))
                {
                    screenfound = true;
                    break;
                }
            }

            if (!screenfound)
            {
                var primaryScreenBounds = Screen.PrimaryScreen.WorkingArea;
                var x = primaryScreenBounds.Left + (primaryScreenBounds.Width - ctl.Width) / 2;
                var y = primaryScreenBounds.Top + (primaryScreenBounds.Height - ctl.Height) / 2;
                if (ctl is Form form)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(x, y);
                }
                else
                {
                    ctl.Location = new Point(x, y);
                }
            }
        }

        /// <summary>
        /// Leaves position unchanged when the proposed rectangle overlaps any screen; otherwise
        /// clamps it into the primary working area with a 50 pixel margin.
        /// </summary>
        private static void PositionInBounds(ref Point position, Control control)
        {
            if (control is null) return;
            var allscreens = Screen.AllScreens;
            var rectangle = new Rectangle(position, control.Size);
            var screenfound = false;
            foreach (var scr in allscreens)
            {
                if (scr.Bounds.IntersectsWith(rectangle))
                {
                    screenfound = true;
                    break;
                }
            }

            if (!screenfound)
            {
                var primaryScreenBounds = Screen.PrimaryScreen.WorkingArea;
                // Example: a 1920 by 1040 working area at 0,0 and a 400 by 300 control at (-900,
                // 50) give maxX 1520, so X = Max(50, Min(1470, -900)) = 50 and Y stays 50. A
                // control too wide for the area ends at Left + 50, since Max wins.
                var maxX = primaryScreenBounds.Right - control.Width;
                var maxY = primaryScreenBounds.Bottom - control.Height;

                // Mindestabstand von 50 Pixel zur sichtbaren Bildschirmgrenze
                position.X = Math.Max(primaryScreenBounds.Left + 50, Math.Min(maxX - 50, position.X));
                position.Y = Math.Max(primaryScreenBounds.Top + 50, Math.Min(maxY - 50, position.Y));
            }
        }

        public static void HandleMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //wenn die Maustaste runter ist speichern wir die Position
            firstPoint = e.Location;
            // A sender without a parent must itself be a Form; otherwise the containing form's
            // bounds are taken.
            perentRect = (sender as Control).Parent == null ? (sender as Form).Bounds : DistanceService.FindParentForm(sender).Bounds;
            mouseIsDown = true;
        }

        /// <summary>
        /// Ends the drag for both handler families, since they share mouseIsDown, then recenters
        /// the containing form if it lies off all screens.
        /// </summary>
        public static void HandleMouseUp(object sender, System.Windows.Forms.MouseEventArgs e = null)
        {
            mouseIsDown = false;

            // CenterCtlOnScreen mit Bounds-Berechnung
            Form form = DistanceService.FindParentForm(sender);
            if (perentRect != form.Bounds)
            {
                perentRect = form.Bounds;
            }
            CenterCtlOnScreen(form);
        }

        /// <summary>
        /// Moves the containing form, not the sender. Since the sender travels with the form, the
        /// cursor's position relative to it returns to firstPoint after each move, so firstPoint
        /// never needs updating. Example: firstPoint (10,10) and e.Location (25,14) give deltas -15
        /// and -4, so the form moves 15 right and 4 down.
        /// </summary>
        public static void HandleMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //wir holen uns die Form
            Form CurForm = DistanceService.FindParentForm(sender);
            if (mouseIsDown)
            {
                int deltaX = firstPoint.X - e.Location.X;
                int deltaY = firstPoint.Y - e.Location.Y;

                int newLocationX = CurForm.Location.X - deltaX;
                int newLocationY = CurForm.Location.Y - deltaY;

                Point newPoint = new Point(newLocationX, newLocationY);
                PositionInBounds(ref newPoint, CurForm);
                CurForm.Location = newPoint;
            }
        }

        /// <summary>
        /// Wires FormDragHelper's handlers rather than the ones in this class.
        /// </summary>
        public static void AttachDragHandlers(Control _ctrl)
        {
            _ctrl.MouseDown += FormDragHelper.StartControlDrag;
            _ctrl.MouseMove += FormDragHelper.DragControl;
            _ctrl.MouseUp += FormDragHelper.EndControlDrag;
        }

        public static void HandleControlMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //wenn die Maustaste runter ist speichern wir die Position
            firstPoint = e.Location;
            mouseIsDown = true;
        }

        /// <summary>
        /// Moves the sender itself by the same offset rule as HandleMouseMove; a sender that is not
        /// a Control is ignored.
        /// </summary>
        public static void HandleControlMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (mouseIsDown)
            {
                var target = sender as Control;
                if (target is null) return;
                int deltaX = firstPoint.X - e.Location.X;
                int deltaY = firstPoint.Y - e.Location.Y;

                int newLocationX = target.Location.X - deltaX;
                int newLocationY = target.Location.Y - deltaY;

                Point newPoint = new Point(newLocationX, newLocationY);
                PositionInBounds(ref newPoint, target);
                target.Location = newPoint;
            }
        }

        /// <summary>
        /// e defaults to null so the method can be called directly to end a drag. Forms go through
        /// CenterCtlOnScreen; other controls get the same off-screen test and centering inline.
        /// </summary>
        public static void HandleControlMouseUp(object sender, System.Windows.Forms.MouseEventArgs e = null)
        {
            mouseIsDown = false;
            var target = sender as Control;
            if (target != null)
            {
                // Check if target is a Form first
                if (target is Form form)
                {
                    CenterCtlOnScreen(form);
                }
                else
                {
                    var allscreens = Screen.AllScreens;
                    var Bounds = target.Bounds;
                    var screenfound = false;

                    foreach (var scr in allscreens)
                    {
                        if (scr.Bounds.IntersectsWith(Bounds))
                        {
                            screenfound = true;
                            break;
                        }
                    }

                    if (!screenfound)
                    {
                        var primaryScreenBounds = Screen.PrimaryScreen.WorkingArea;
                        var x = primaryScreenBounds.Left + (primaryScreenBounds.Width - target.Width) / 2;
                        var y = primaryScreenBounds.Top + (primaryScreenBounds.Height - target.Height) / 2;
                        target.Location = new Point(x, y);
                    }
                }
            }
        }
    }
    #endregion
}
