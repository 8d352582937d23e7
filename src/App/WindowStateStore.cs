using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using App.Archiving;
using App.Core;
using App.Text;
using DialogFrameForm = App.BorderlessForm;

namespace App {
	/// <summary>
	/// Static helpers that store window bounds in HKCU and let any control drag its top-level form.
	/// Drag state is held in static fields, so only one drag can be tracked at a time across all
	/// windows.
	/// </summary>
	public class WindowStateStore {
		public static string MoveRegistryPath = StringTable.GetText5();
		// Global variables

		static bool mouseIsDown = false;
		static Rectangle perentRect = new Rectangle();
		static Point firstPoint;

		// event handles
		// add controles those are supose to move the entire form
		// this function must apiled after the InitializeComponent()
		// becouse thats where the Controles are initialized
		[DebuggerStepThrough]
		public static Rectangle LoadWindowBounds(Control target, bool reSize = true, BorderlessForm TargetForm = null) {
			// Handlers are added on every call, so calling this twice for the same control makes
			// each mouse event run twice.
			target.MouseDown += new MouseEventHandler(BeginDrag);
			target.MouseMove += new MouseEventHandler(DragMove);
			target.MouseUp += new MouseEventHandler(EndDrag);
			Rectangle tmp = new Rectangle();


			if (TargetForm == null) {
				// the top level form
				TargetForm = FindParentForm(target);
				tmp = TargetForm.Bounds;
			}
			// This overwrites the bounds taken above, so the value read from the form is never
			// what gets returned.
			tmp = subInit(TargetForm);

			// Fallback for a tiny or unreadable saved size: anything under 150 wide or 100 high
			// becomes 200x150, while X and Y are kept.
			if ((tmp.Height < 100) || (tmp.Width < 150)) {
				tmp.Height = 150;
				tmp.Width = 200;
			}
			return tmp;
		}

		[DebuggerStepThrough]
		public static Rectangle LoadWindowBoundsByKey(Control target, Control View, bool reSize, string Path) {
			target.MouseDown += new MouseEventHandler(BeginDrag);
			target.MouseMove += new MouseEventHandler(DragMove);
			target.MouseUp += new MouseEventHandler(EndDrag);
			Rectangle tmp = new Rectangle();

			if (View == null) {
				View = FindParentForm(target);
				tmp = View.Bounds;
			}
			// Same as the path above, but the registry key comes from the caller instead of the
			// form, and reSize decides whether the registry is read at all.
			tmp = subInit(reSize, View, Path);
			if ((tmp.Height < 100) || (tmp.Width < 150)) {
				tmp.Height = 150;
				tmp.Width = 200;
			}
			return tmp;
		}

		[DebuggerStepThrough]
		public static BorderlessForm FindParentForm(object Control) {
			Control ctl = Control as Control;
			// Walks up the Parent chain to the first Form. It returns null when the chain ends
			// without one. The cast throws if that Form is not a BorderlessForm.
			while (!(ctl is Form)) {
				if (ctl == null) {
					return null;
				}
				ctl = ctl.Parent;
			}
			return (BorderlessForm)ctl;
		}

		[DebuggerStepThrough]
		static Rectangle subInit(BorderlessForm TargetForm) {
			if (TargetForm.StartPosition == FormStartPosition.Manual) {
				// Default is the window centred on the primary working area, e.g. 1920x1040 with
				// an 800x600 form gives (560,220). It is used only when no value is stored yet.
				Rectangle bounds = new Rectangle(new Point((Screen.PrimaryScreen.WorkingArea.Width - TargetForm.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - TargetForm.Height) / 2), TargetForm.Size);
				// get last from Registry
				string rtn = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Registry.CurrentUser, TargetForm.RegistryPfad, "TargetForm", bounds.ToString());
				// The stored text is Rectangle.ToString(), e.g.
				// "{X=560,Y=220,Width=800,Height=600}". The first four numbers, with their sign (a
				// left-hand monitor has a negative X), are X, Y, Width and Height.
				MatchCollection mc = Regex.Matches(rtn, @"(-?\d+)");
				bounds = new Rectangle(int.Parse(mc[0].Value), int.Parse(mc[1].Value), int.Parse(mc[2].Value), int.Parse(mc[3].Value));
				return bounds; //window size + Screen width and height
			} else
				return TargetForm.Bounds;  //only window size
		}

		[DebuggerStepThrough]
		static Rectangle subInit(bool reSize, Control TargetForm, string Path) {
			if (reSize == true) {

				// Default is the window centred on the primary screen, used only when the registry
				// has no entry under Path.
				Rectangle bounds = new Rectangle(new Point((Screen.PrimaryScreen.WorkingArea.Width - TargetForm.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - TargetForm.Height) / 2), TargetForm.Size);
				// get last from Registry
				string rtn = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Registry.CurrentUser, Path, "TargetForm", bounds.ToString());

				// The value must hold at least four numbers, or mc[3] throws.
				MatchCollection mc = Regex.Matches(rtn, @"(-?\d+)");
				bounds = new Rectangle(int.Parse(mc[0].Value), int.Parse(mc[1].Value), int.Parse(mc[2].Value), int.Parse(mc[3].Value));

				return bounds; //window size + Screen width and height  *default*
			} else
				return TargetForm.Bounds;  //only window size
		}

		// save form's pozition
		[DebuggerStepThrough]
		public static void SaveBounds(BorderlessForm form) {
			RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Registry.CurrentUser, form.RegistryPfad, "TargetForm", form.Bounds.ToString());
		}
		[DebuggerStepThrough]
		public static void SaveBoundsByKey(Form form, string path) {
			RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Registry.CurrentUser, path, "TargetForm", form.Bounds.ToString());
		}
		[DebuggerStepThrough]
		public static void SaveControlBounds(BaseForm form) {
			RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Registry.CurrentUser, form.RegistryPfad, "TargetForm", form.Bounds.ToString());
		}
		[DebuggerStepThrough]
		public static void SaveFormBounds(DialogFrameForm form) {
			RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Registry.CurrentUser, form.RegistryPfad, "TargetForm", form.Bounds.ToString());
		}
		
		// save View's pozition
		public static void SaveHostBounds(UserControl UserControl) {
			Form form = DistanceService.FindParentForm(UserControl);
			#region Change
			// Bounds are not saved while a debugger is attached, so debug sessions leave the
			// stored position alone.
			if (!System.Diagnostics.Debugger.IsAttached) SaveBounds(form as BorderlessForm);
			#endregion
		}

		#region Event handling functions
		// (used for floating Form without  header and met on it)
		#region mouse events
		public static void BeginDrag(object Sender, MouseEventArgs e) {
			firstPoint = e.Location;
			// Records the form's bounds at drag start. A control without a parent is taken to be
			// the Form itself.
			perentRect = (Sender as Control).Parent == null ? (Sender as Form).Bounds : DistanceService.FindParentForm(Sender).Bounds;
			mouseIsDown = true;
		}

		public static void EndDrag(object Sender, MouseEventArgs e = null) {
			mouseIsDown = false;
			Form TopForm = DistanceService.FindParentForm(Sender);
			// Keeps perentRect in step with where the form ended up after the drag.
			if (perentRect != TopForm.Bounds) {
				perentRect = TopForm.Bounds;
			}
		}

		public static void DragMove(object Sender, MouseEventArgs e) {
			Form TopForm = DistanceService.FindParentForm(Sender);
			if (mouseIsDown) {
				// Offset between the press point and the current point, in the sender's client
				// coordinates. Moving the form by it keeps the grab point under the cursor.
				int mouseDifX = firstPoint.X - e.Location.X;//the different beatwin the start pozition, and the 
				int mouseDifY = firstPoint.Y - e.Location.Y;
				int WindowX = TopForm.Location.X - mouseDifX;
				int WindowY = TopForm.Location.Y - mouseDifY;
				TopForm.Location = new Point(WindowX, WindowY);
			}
		}
		#endregion Event handling functions
		#endregion mouse events

		public static bool IsVisibleOnScreen(Rectangle bounds) {
			// Empty or negative bounds are replaced with an 800x600 box at (100,100) before
			// testing.
			if ((bounds.Width <= 0) || (bounds.Height <= 0)) {
				bounds = new Rectangle(100, 100, 800, 600);
			}
			int result = 0;
			// See how much of the Form overlaps with any of the monitors
			foreach (Screen S in Screen.AllScreens) {
				var intersection = Rectangle.Intersect(bounds, S.WorkingArea);
				if (!intersection.IsEmpty)
					result += intersection.Width * intersection.Height;
			}

			// If the working areas of several monitors overlap the form, each is added, so result
			// can exceed the form's area.
			int formTotalArea = bounds.Width * bounds.Height;
			double percentWithinDesktop = (double)result / formTotalArea;

			// Example: an 800x600 form with 100,000 px² on screen is about 21% visible, so it
			// counts as visible.
			if (percentWithinDesktop < 0.2) // Consider positions where less than 20% of the form is within the desktop as off-screen
				return false;
			else
				return true;
		}
	}
}
