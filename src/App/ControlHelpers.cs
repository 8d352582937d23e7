/*
 * Static helpers for WinForms control trees: naming a control, stacking controls top-docked,
 * running a value-producing delegate with a fallback, switching cursors, and finding controls by
 * screen position or by type. Hit-testing and descendant search both walk the Controls collections
 * recursively. FindControlUnderCursor turns the screen cursor position into form client
 * coordinates and passes it to the private recursive GetChildAtPoint. The helpers keep no shared
 * state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace App
{

    public class ControlHelpers
    {
        /// <summary>Gives a control its name and returns it; the plain layout parts create their controls with it.</summary>
        internal static T Named<T>(T c, string name) where T : Control { c.Name = name; return c; }

        /// <summary>Adds the controls docked to the top, shown in the given order.</summary>
        internal static void Stack(Control parent, params Control[] controls)
        {
            // Controls are added in reverse because, among top-docked siblings, the one added last
            // is laid out highest; Stack(p, a, b, c) adds c, b, a, so a ends on top, then b, then
            // c.
            for (int i = controls.Length - 1; i >= 0; i--) { controls[i].Dock = DockStyle.Top; parent.Controls.Add(controls[i]); }
        }

        /// <summary>
        /// Try to Convert to SourceType, if it fails return default parameter
        /// Bsp. int x = ControlHelpers.TryInvoke(()=> row.Item["val].ToInt(), 0)
        /// In case of double or float a NaN check is done
        /// </summary>
        
        public static SourceType TryInvoke<SourceType>(Func<SourceType> f, SourceType def = default(SourceType)) where SourceType : struct
        {
            try
            {
                // A null delegate is never invoked; the default comes back at once.
                if (f == null)
                    return def;
                var res = f();
                // && binds tighter than ||, so this reads as (double and NaN) or (float and NaN),
                // and the Convert call runs only for the matching type; TryInvoke(() => 0.0 / 0.0,
                // -1.0) gives -1.0.
                if ((typeof(SourceType) == typeof(double)) && Double.IsNaN(Convert.ToDouble(res)) || 
                    (typeof(SourceType) == typeof(Single)) && Single.IsNaN(Convert.ToSingle(res)))
                {
                    return def;
                }
                return res;
            }
            catch
            {
                // The untyped catch turns any exception thrown by f into the default value.
                return def;
            }
        }

        /// <summary>
        /// With wait true the wait cursor is used and the cursor argument is ignored; with wait
        /// false the given cursor wins, else the arrow. For a cell, or for a selected-cell
        /// collection through its first cell, the owning grid gets the cursor; a null object
        /// changes nothing.
        /// </summary>
        public static void SetWaitCursor(Object o, bool wait = true, Cursor cursor = null)
        {
            Cursor c = wait ? Cursors.WaitCursor : Cursors.Arrow;
            if (cursor != null && !wait)
                c = cursor;

            if (o != null)
            {
                if (o is DataGridViewCell)
                    (o as DataGridViewCell).DataGridView.Cursor = c;
                else if (o is DataGridViewSelectedCellCollection)
                    (o as DataGridViewSelectedCellCollection)[0].DataGridView.Cursor = c;
                else
                    (o as Control).Cursor = c;
            }
        }

         
        /// <summary>
        /// pt is in the parent's client coordinates; the first visible child in Controls order
        /// whose bounds contain it is searched further, so the deepest hit comes back, or null when
        /// no visible child contains the point.
        /// </summary>
        private static Control GetChildAtPoint(Control parent, System.Drawing.Point pt)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.Visible && child.Bounds.Contains(pt))
                {
                    // The point is shifted into the child's coordinates: a child at Left 10, Top
                    // 20 turns (15, 25) into (5, 5).
                    Control grandChild = GetChildAtPoint(child, new Point(pt.X - child.Left, pt.Y - child.Top));
                    if (grandChild == null)
                        return child;

                    else
                        return grandChild;
                }

            }

            return null;
            
        }

        public static Control FindControlUnderCursor(Form frm)
        {
            var pos = System.Windows.Forms.Cursor.Position;
            // A top-level form's Bounds are in screen coordinates, so the raw cursor position is
            // tested first; null comes back outside the form or when no child lies under the
            // cursor.
            if (frm.Bounds.Contains(pos))            
                return GetChildAtPoint(frm, frm.PointToClient(pos));

            return null;
        }


        /// <summary>
        /// Depth-first and lazy: a matching child is yielded before its own descendants, and
        /// children that do not match are still searched.
        /// </summary>
        public static IEnumerable<T> GetDescendants<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;

                foreach (T grandChild in GetDescendants<T>(child))
                    yield return grandChild;
            }
        }
    }
}
