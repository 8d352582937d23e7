/*
 * An image cell that shows one of its kind's three cached bitmaps instead of a stored image. The
 * kind comes from the owning ActionColumn's CType, or is Standard for any other column.
 * GetFormattedValue returns Hover while the mouse is over this cell, and otherwise Active or
 * Default depending on the cell value. The mouse enter and leave handlers force a repaint so that
 * this choice is made again.
 */
using App.Ui;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Core
{
    public class StateImageCell : DataGridViewImageCell
    {
        private IconKind _cellType;
        public IconKind CellType
        {
            get => _cellType; set => _cellType = value;
        }

        internal virtual ImageCache.CellImageSet Group
        {
            get
            {
                if (OwningColumn is ActionColumn cColumn)
                {
                    return ImageCache.Get(cColumn.CType);
                }
                return ImageCache.Get(IconKind.Standard);
            }
        }

        private bool _isHovered = false;

        protected override void OnMouseEnter(int rowIndex)
        {
            _isHovered = true;
            base.OnMouseEnter(rowIndex);
            // Row index -1 is the column header row, so only data cells are repainted.
            if (rowIndex >= 0 && DataGridView != null)
            {
                DataGridView.InvalidateCell(ColumnIndex, rowIndex);
            }
        }

        protected override void OnMouseLeave(int rowIndex)
        {
            _isHovered = false;
            base.OnMouseLeave(rowIndex);
            if (rowIndex >= 0 && DataGridView != null)
            {
                DataGridView.InvalidateCell(ColumnIndex, rowIndex);
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            var group = Group;

            bool ml = false;
            if (DataGridView != null)
            {
                // Aktuelle Mauskoordinaten im Tabellen-Client-Bereich holen
                System.Drawing.Point p = DataGridView.PointToClient(Control.MousePosition);
                // HitTest durchführen, um die Zelle unter der Maus zu ermitteln
                var hit = DataGridView.HitTest(p.X, p.Y);
                // Hover is decided by hit-testing the current mouse position rather than by
                // reading _isHovered.
                ml = (hit.RowIndex == rowIndex && hit.ColumnIndex == this.ColumnIndex);
            }

            bool anzeige = false;
            // A bool is used as it is. Any other value counts as active when Convert.ToInt32 gives
            // 1 or more, so 2 shows Active and 0 shows Default, while null and DBNull show
            // Default.
            if (value is bool valbool) anzeige = valbool; else if (value != null && value != DBNull.Value) anzeige = Convert.ToInt32(value) >= 1;

            if (ml) return group.Hover; else return anzeige ? group.Active : group.Default;
        }
    }
}
