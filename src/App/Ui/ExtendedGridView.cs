using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Ui
{
    /// <summary>
    /// GridView whose columns are added in code (AddColumn, GridColumnSpec). Each added column is
    /// remembered in loadedColumns, which GridLayoutStore2 keeps visible when it saves a layout.
    /// </summary>
    public class ExtendedGridView : GridView
    {
        public enum CellType { TextCell, CheckBoxCell, ComboBoxCell, ButtonCell, ImageCell }

        public void AddColumn(string colName, string toolTip, int width, bool readOnly, DataGridViewContentAlignment hAlign, string headerText, bool visible, CellType cellType, string format, string dataPropertyName, BindingSource dataSource, int displayIndex, FlatStyle flatStyle)
        {
            DataGridViewColumn c;
            switch (cellType)
            {
                case CellType.CheckBoxCell: c = new DataGridViewCheckBoxColumn { FlatStyle = flatStyle }; break;
                case CellType.ComboBoxCell: c = new DataGridViewComboBoxColumn { FlatStyle = flatStyle, DataSource = dataSource }; break;
                case CellType.ButtonCell: c = new DataGridViewButtonColumn { FlatStyle = flatStyle }; break;
                case CellType.ImageCell: c = new DataGridViewImageColumn(); break;
                default: c = new DataGridViewTextBoxColumn(); break;
            }
            c.Name = colName;
            c.ToolTipText = toolTip;
            c.Width = width;
            c.ReadOnly = readOnly;
            c.DefaultCellStyle.Alignment = hAlign;
            c.HeaderText = string.IsNullOrEmpty(headerText) ? colName : headerText;
            c.Visible = visible;
            c.DefaultCellStyle.Format = format;
            c.DataPropertyName = string.IsNullOrEmpty(dataPropertyName) ? colName : dataPropertyName;
            Columns.Add(c);
            if (displayIndex > 0 && displayIndex < Columns.Count) c.DisplayIndex = displayIndex;
            if (loadedColumns == null) loadedColumns = new List<DataGridViewColumn>();
            loadedColumns.Add(c);
        }
    }
}
