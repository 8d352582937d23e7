using System;
using System.Windows.Forms;
using System.ComponentModel;
using App.Resources;

namespace Grids {

    /// <summary>
    /// DataGridView column of style CustomCell.
    /// </summary>
    public class ImageActionColumn : DataGridViewImageColumn {
        /// <summary>
        /// Backing field for type.
        /// </summary>
        private RowAction _cType;

        /// <summary>
        /// Default constructor, creates the column with an action cell template.
        /// </summary>
        public ImageActionColumn() {
            // Fixed 30 px, non-resizable, centred column for a single action icon.
            this.CellTemplate = new ImageActionCell();
            this.Width = 30;
            this.Resizable = DataGridViewTriState.False;
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Constructor for a column of the given type.
        /// </summary>
        /// <param name="t">Type of the column.</param>
        public ImageActionColumn(RowAction t)
            : this() {
            this.CType = t;

            // Status, Adress and any unlisted value leave HeaderText at its default.
            switch(CType) {
                case RowAction.Edit: this.HeaderText = StringTable.EditHeaderText(); break;
                case RowAction.Delete: this.HeaderText = StringTable.DeleteHeaderText(); break;
                case RowAction.Printer: this.HeaderText = StringTable.PrintHeaderText(); break;
                case RowAction.Status:
                    break; 
                case RowAction.Standard: this.HeaderText = StringTable.CachedString2594(); break;
                case RowAction.Adress:
                    break;
                case RowAction.ArrowUp: this.HeaderText = StringTable.CachedString2595(); break;
                case RowAction.ArrowDown: this.HeaderText = StringTable.CachedString2596(); break;
                case RowAction.Open: this.HeaderText = StringTable.CachedString2597(); break;
            }
        }

        /// <summary>
        /// Defines the type of this CustomCell.
        /// </summary>
        [Category("Appearance"),
        Description("Legt den Typ der CustomCell fest (z.B. Standard, Edit, Delete)."),
        Browsable(true)]
        public RowAction CType {
            get { return _cType; }
            set {
                _cType = value;
                // Only the template is updated, so just cells created after this call get the
                // type; a template of another class leaves only the field set.
                ImageActionCell template = this.CellTemplate as ImageActionCell;
                if(template != null) {
                    template.CellType = value;
                }
            }
        }

        /// <summary>
        /// Returns a copy of this column.
        /// </summary>
        public override object Clone() {
            // The type lives in a field of this subclass, so it is set again; the setter also
            // passes it to the clone's template.
            ImageActionColumn c = (ImageActionColumn)base.Clone();
            c.CType = this.CType;
            return c;
        }
    }
}
