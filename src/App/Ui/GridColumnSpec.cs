/*
 * Constructing a GridColumnSpec adds one column to the given grid by forwarding every argument to
 * its AddColumn method; the instance keeps no state of its own.
 */
using System.Windows.Forms;

namespace App.Ui
{
    public class GridColumnSpec
    {
        public GridColumnSpec(ExtendedGridView dataGridView, string colName, int Width = 80, DataGridViewContentAlignment hAlign = DataGridViewContentAlignment.MiddleCenter, string ToolTip = "", string HeaderText = "", bool ReadOnly = false, bool Visible = true, ExtendedGridView.CellType CellType = ExtendedGridView.CellType.TextCell, string Format = "", string DataPropertyName = "", BindingSource dataSource = null, int displayIndex = 0, FlatStyle flatStyle = FlatStyle.Standard) 
        {
            // The arguments go out in a different order than the constructor declares them:
            // ToolTip comes before Width, and ReadOnly before hAlign.
            dataGridView.AddColumn(colName, ToolTip, Width, ReadOnly, hAlign, HeaderText, Visible, CellType, Format, DataPropertyName, dataSource, displayIndex, flatStyle);
        }
    }
}
