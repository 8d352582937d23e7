/*
 * Lets users move a window by dragging a control, and reads or stores the window's bounds through
 * AppSettings.XML.GetWindowBounds, called with true on the storing paths and false on the reading
 * paths. The press point, a mouse-down flag and the form's bounds at press live in static fields
 * shared by every attached control. A Start handler must therefore run before a move handler
 * changes anything, and EndDrag stores the layout only when the form's bounds changed since the
 * press.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using App.Archiving;
using App.Core;

namespace App.Ui
{
    public class FormDragHelper
    {
        /// <summary>
        /// Press position in the pressed control's client coordinates.
        /// </summary>
        static Point firstPoint;
        static bool mouseIsDown = false;
        static Rectangle perentRect = new Rectangle(0,0,0,0);

        /// <summary>
        /// Existing handlers are removed before adding, so repeated calls don't attach duplicates.
        /// Outside design mode it returns the stored bounds for the parent form and does not move
        /// the form.
        /// </summary>
        public static Rectangle AttachDragging(System.Windows.Forms.Control Window)
        {
            Window.MouseDown -= StartDrag;
            Window.MouseMove -= DragForm;
            Window.MouseUp -= EndDrag;
            Window.MouseDown += new System.Windows.Forms.MouseEventHandler(StartDrag);
            Window.MouseMove += new System.Windows.Forms.MouseEventHandler(DragForm);
            Window.MouseUp += new System.Windows.Forms.MouseEventHandler(EndDrag);

            Form iForm = DistanceService.FindParentForm(Window);

            if (EnvironmentInfo.isDesignMode == false)
                return AppSettings.XML.GetWindowBounds(iForm, false, 0);

            return Window.Bounds;
        }

        //Loads Window.bounds from XML and moves form
		public static Rectangle GetDragBounds(System.Windows.Forms.Control control, bool useCurrentBounds, System.Windows.Forms.Form form = null)
		{
            //Moveable per MouseDown und ermöglicht das souveräne Ändern der Fenstergröße, Position ermitteln
            control.MouseDown += new System.Windows.Forms.MouseEventHandler(StartDrag);
            // These handlers are added without removing earlier ones, so each call adds another
            // set.
            control.MouseMove += new System.Windows.Forms.MouseEventHandler(DragForm);
            control.MouseUp += new System.Windows.Forms.MouseEventHandler(EndDrag);

            Rectangle iRect = new Rectangle();

			// With an explicit form, stored bounds are read even in design mode unless
			// useCurrentBounds is true. Without one, design mode keeps the parent form's current
			// bounds.
			if (form != null)
			{
				iRect = useCurrentBounds ? form.Bounds : AppSettings.XML.GetWindowBounds(form, false, 0);
			}
			else
            {
                form = DistanceService.FindParentForm(control);
                iRect = form.Bounds;

                if (EnvironmentInfo.isDesignMode == false)
                {
                    iRect = useCurrentBounds ? form.Bounds : AppSettings.XML.GetWindowBounds(form, false, 0);

                    // Stored bounds with a Y of 0 give way to the form's current bounds.
                    if (iRect.Y == 0)
                        iRect = form.Bounds;
                }
			}

			// A stored rectangle smaller than 150×100 becomes 200×150 and keeps its X and Y.
			if (iRect.Height < 100 || iRect.Width < 150)
			{
				iRect.Height = 150;
				iRect.Width = 200;
			}

			return iRect;
		}

        //Store Form-Size and pppsition to XML at Closing.
        public static void SaveFormLayout(System.Windows.Forms.Form form) =>
            AppSettings.XML.GetWindowBounds(form, true, 0);

        /// <summary>
        /// Stores the parent form's bounds unless in design mode.
        /// </summary>
        public static void SaveControlLayout(System.Windows.Forms.UserControl control)
        {
            Form iForm = DistanceService.FindParentForm(control);

			if (EnvironmentInfo.isDesignMode == false) AppSettings.XML.GetWindowBounds(iForm, true, 0);
		}

		/// <summary>
		/// A sender with no Parent is taken to be the Form itself; otherwise the enclosing form's
		/// bounds are recorded.
		/// </summary>
		public static void StartDrag(object sender, MouseEventArgs e)
        {
			firstPoint = e.Location;
			perentRect = (sender as Control).Parent == null ? (sender as Form).Bounds : DistanceService.FindParentForm(sender).Bounds;
			mouseIsDown = true;
		}

		//store new form-size and pppsition to XML
		public static void EndDrag(object sender, MouseEventArgs e = null)
        {
            mouseIsDown = false;

			Form iForm = DistanceService.FindParentForm(sender);

			// perentRect is updated after saving, so a later click without movement stores
			// nothing.
			if (perentRect != iForm.Bounds)
            {
				AppSettings.XML.GetWindowBounds(iForm, true, 0);
                perentRect = iForm.Bounds;
            }            
		}

		/// <summary>
		/// The control moves with the form, so the cursor's client position stays near firstPoint
		/// during the drag. Pressing at (10,10) and moving to (15,12) shifts the form 5 right and 2
		/// down.
		/// </summary>
		public static void DragForm(object sender, MouseEventArgs e)
        {
			Form iForm = DistanceService.FindParentForm(sender);

			if (mouseIsDown)
            {
				int iDeltaX = firstPoint.X - e.Location.X;
				int iDeltaY = firstPoint.Y - e.Location.Y;

				int iWindowPostionX = iForm.Location.X - iDeltaX;
				int iWindowPostionY = iForm.Location.Y - iDeltaY;

				iForm.Location = new Point(iWindowPostionX, iWindowPostionY);
			}
        }

        //Control-Objekt z.B. picturebox oder label im Listenlabel-Control über dieses Control bewegbar machen
		public static void AttachControlDrag(Control control)
        {
            // Control dragging shares firstPoint and mouseIsDown with form dragging, but it never
            // saves a layout.
            control.MouseDown += new System.Windows.Forms.MouseEventHandler(StartControlDrag);
            control.MouseMove += new System.Windows.Forms.MouseEventHandler(DragControl);
            control.MouseUp += new System.Windows.Forms.MouseEventHandler(EndControlDrag);
        }

		public static void DragControl(object sender, MouseEventArgs e)
        {
			if (mouseIsDown)
            {
				int iDeltaX = firstPoint.X - e.Location.X;
				int iDeltaY = firstPoint.Y - e.Location.Y;

				int iLabelPostionX = (sender as Control).Location.X - iDeltaX;
				int iLabelPostionY = (sender as Control).Location.Y - iDeltaY;

				(sender as Control).Location = new Point(iLabelPostionX, iLabelPostionY);
			}
        }

        public static void EndControlDrag(object sender, MouseEventArgs e = null)
        {
            mouseIsDown = false;
        }        

        public static void StartControlDrag(object sender, MouseEventArgs e)
        {
            firstPoint = e.Location;
            mouseIsDown = true;
        }

		public static void SelectRowAt(ref ExtendedGridView DGV, MouseEventArgs e)
        {
            // Clicks on a header or empty area (RowIndex -1) change nothing; otherwise only the
            // hit row is selected, and its index is kept in iDGV.
            DataGridView.HitTestInfo iHit = DGV.HitTest(e.X, e.Y);

			if (iHit.RowIndex > -1)
			{
				DGV.iDGV = iHit.RowIndex;

				DGV.ClearSelection(); //set none

				if (DGV.iDGV > -1)
					DGV.Rows[DGV.iDGV].Selected = true;
			}
        }
    }
}
