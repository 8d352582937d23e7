/*
 * Finds and selects DataGridView rows: two methods search rows by comparing a key column's cell
 * text, and two hit-test mouse coordinates and make the clicked row the only selection.
 */
using System.Linq;
using System.Windows.Forms;

namespace App.Business // DataGridView
{
    class GridHelper
    {
        public static int FindRowIndex(DataGridView dgV, string PKSpalte, string Wert)
        {
            // First throws when no row has PKSpalte text equal to Wert.
            int iSelectedIndex = dgV.Rows.OfType<DataGridViewRow>().Where(row => row.Cells[PKSpalte].Value.ToString() == Wert).Select(row => row.Index).First();
            return iSelectedIndex;
        }
        public static string FindValueByKey(DataGridView dgV, string PKColumn, string Wert, string ValueFromColumn)
        {
            // This value is returned when the search throws, such as when no row matches.
            string retValue = App.Text.StringTable.GetText5();
            try { retValue = dgV.Rows.OfType<DataGridViewRow>().Where(row => row.Cells[PKColumn].Value.ToString() == Wert).Select(row => row.Cells[ValueFromColumn].Value.ToString()).First(); } catch { } 
            return retValue;
        }

        public static int SelectRowAtMouse(DataGridView tempDGV, MouseEventArgs e)
        {
            int iSelectedIndex;

            DataGridView.HitTestInfo info = tempDGV.HitTest(e.X, e.Y);
            // RowIndex is -1 over headers or empty space, and the selection then stays unchanged.
            if (info.RowIndex > -1)
                iSelectedIndex = info.RowIndex;
            else
                return -1;

            tempDGV.ClearSelection();
            tempDGV.Rows[iSelectedIndex].Selected = true;

            return iSelectedIndex;
        }
        public static void HandleGridMouseDown(object tempDGV, MouseEventArgs e)
        {
            // The hit row index is also stored in the GridView's iDGV field.
            App.Ui.GridView DGV = tempDGV as App.Ui.GridView;

            DataGridView.HitTestInfo info = DGV.HitTest(e.X, e.Y);
            if (info.RowIndex > -1)
            {
                DGV.iDGV = info.RowIndex;
                DGV.ClearSelection();
                if (DGV.iDGV > -1)
                    DGV.Rows[DGV.iDGV].Selected = true;
            }
        }
    }
}
