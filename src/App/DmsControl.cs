using System.Linq;
using System.Windows.Forms;
using App.SerialNumbers;

namespace App
{
    /// <summary>
    /// The document list (DocumentListControl) under the name the forms write, built for a record
    /// of a data set or document. SaveColumns and ShowColumns steer its grid's column layout.
    /// </summary>
    public class DmsControl : DocumentListControl
    {
        public DmsControl() { }

        /// <summary>owner is the data set or document the record belongs to; the list reads its rows by type and id.</summary>
        public DmsControl(EntityKind dmsType, int typeCode, object owner, TabPage tab, bool showTyp = false, bool showFooter = true, bool showDeleteButton = true)
            : base(dmsType, typeCode, tab, showTyp, showFooter, showDeleteButton) { }

        public DmsControl(EntityKind dmsType, string typCol, object owner, TabPage tab, bool showTyp = false, bool showFooter = true, bool showDeleteButton = true)
            : base(dmsType, typCol, tab, showTyp, showFooter, showDeleteButton) { }

        private Grids.CustomDataGridView Grid => Controls.Find("DMSGrid", true).OfType<Grids.CustomDataGridView>().FirstOrDefault();

        /// <summary>False keeps the grid from storing its column layout.</summary>
        public bool SaveColumns
        {
            get => Grid?.useGridSaveNew ?? false;
            set { if (Grid != null) Grid.useGridSaveNew = value; }
        }

        private string[] showColumns;
        /// <summary>Names of the only grid columns to show; null shows the grid's own choice.</summary>
        public string[] ShowColumns
        {
            get => showColumns;
            set
            {
                showColumns = value;
                if (value == null || Grid == null) return;
                foreach (DataGridViewColumn c in Grid.Columns) c.Visible = value.Contains(c.Name);
            }
        }
    }
}
