/*
 * Defines a fixed-width, centred image column whose cells are StateImageCell and which carries an
 * IconKind. The kind picks the header text from StringTable and is pushed into the cell template,
 * so cells built from that template share it.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Core;
using App.Text;

namespace App.Ui
{
    public class ActionColumn : DataGridViewImageColumn
    {
        private IconKind _cType;

        /// <summary>
        /// Any column built here gets a StateImageCell template, a 30-pixel width the user cannot
        /// resize, and centred cells.
        /// </summary>
        public ActionColumn() : base()
        {
            CellTemplate = new StateImageCell();
            Width = 30;
            Resizable = DataGridViewTriState.False;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// CType is set before the switch so the template cell gets the kind. Status and Adress
        /// keep the base header text.
        /// </summary>
        public ActionColumn(IconKind cType)
            : this()
        {
            CType = cType;
            switch (CType)
            {
                case IconKind.Edit: HeaderText = StringTable.StringAt714(); break;
                case IconKind.Delete: HeaderText = StringTable.StringAt716(); break;
                case IconKind.Printer: HeaderText = StringTable.StringAt712(); break;
                case IconKind.Status: break;
                case IconKind.Standard: HeaderText = StringTable.StandardHeader(); break;
                case IconKind.Adress: break;
                case IconKind.ArrowUp: HeaderText = StringTable.ArrowUpHeader(); break;
                case IconKind.ArrowDown: HeaderText = StringTable.ArrowDownHeader(); break;
                case IconKind.Open: HeaderText = StringTable.OpenHeader(); break;
            }

        }

        /// <summary>
        /// The setter also copies the kind into the template, so new cells created from it show the
        /// same kind.
        /// </summary>
        [Category("Appearance"), Description("Legt den Typ der CustomCell fest (z.B. Standard, Edit, Delete)."), Browsable(true)]
        public IconKind CType
        {
            get { return _cType; }
            set
            {
                _cType = value;
                // If a different template type has been assigned, only the field changes.
                if (CellTemplate is StateImageCell cst)
                {
                    cst.CellType = value;
                }
            }
        }

        public override object Clone()
        {
            // base.Clone does not know about CType, so it is set on the copy, which also updates
            // the copy's template cell.
            ActionColumn column = (ActionColumn)base.Clone();
            column.CType = CType;
            return column;
        }
    }
}
