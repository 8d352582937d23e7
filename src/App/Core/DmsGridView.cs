/*
 * A Windows Forms user control that shows one dataset table in a read-only, full-row-select grid.
 * The constructor picks the query text, and the table is loaded and bound when the control's Load
 * event fires. A mouse press moves the single selected row to the row under the pointer. The
 * geaendert flag can be refreshed from the dataset's pending changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core;
using App.Text;
using App.Ui;


namespace App.Core
{
    public class DmsGridView : UserControl
    {
        /// <summary>
        /// Query text passed to LoadTable. Each constructor sets it before Load can fire.
        /// </summary>
        private string SELECT { get { return _select; } set { _select = value; } }
        private string _select;
        public bool geaendert { get => _mustsave; set => _mustsave = value; }
        private AppDataSet DS = new AppDataSet(StringTable.CachedString1874());
        private bool _mustsave = false;
        private string TTableName = StringTable.StringAt498();
    
        public int DmsId;

        public int FormTypeCode = 0;

        public enum DataFormType
        {
            Alle, Adressen, Artikel
        }
        public DataFormType formType = DataFormType.Alle;

        private IContainer components = null;
        private ToolStripMenuItem Printer;
        private ContextMenuStrip cmDGV;
        private ToolStripMenuItem MI_Add;
        private ToolStripMenuItem MI_Del;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MI_Search;
        private ToolStripMenuItem MI_SaveSet;
        private GridView dgvDMS;

        public DmsGridView()
        {
            InitializeComponent();
            SELECT = StringTable.CachedString1875();
        }

        public DmsGridView(DataFormType f)
        {
            formType = f;

            InitializeComponent();
            // The enum name sits between two fixed texts. For example, DataFormType.Adressen
            // inserts "Adressen".
            SELECT = StringTable.CachedString1876() + f.ToString() + StringTable.GetText393();
        }

        private void StartLoadingData(object sender, EventArgs e)
        {
            // The table loads only when the dataset lacks it, so a repeated Load reuses the rows
            // already fetched.
            if (!DS.Tables.Contains(TTableName))
                DS.LoadTable(TTableName, SELECT, true, null, true);

            // Binding happens only while DataSource is null, so headers and source are set once.
            if (dgvDMS.DataSource == null)
            {
                dgvDMS.ThisHeaders = AppState.ThisHeaders;
                dgvDMS.DataSource = DS.GetTable(TTableName);
            }
        }

        private void SetLine_MouseDown(object sender, MouseEventArgs e)
        {
            var hti = dgvDMS.HitTest(e.X, e.Y);
            // A point outside any data row, such as a header or empty space, gives -1. The
            // selection is then cleared and nothing is reselected.
            dgvDMS.iDGV = hti.RowIndex;

            dgvDMS.ClearSelection();

            if (dgvDMS.iDGV > -1)
                dgvDMS.Rows[dgvDMS.iDGV].Selected = true;
        }

        private void UpdateChangedFlag()
        {
            // True whenever the dataset reports any pending change.
            geaendert = DS.GetChanges() != null;
        }

        private void dgvTagesliste_EditColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dgvDMS_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            cmDGV = new ContextMenuStrip(components);
            MI_Add = new ToolStripMenuItem();
            MI_Del = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            MI_Search = new ToolStripMenuItem();
            MI_SaveSet = new ToolStripMenuItem();
            Printer = new ToolStripMenuItem();
            dgvDMS = new GridView();
            cmDGV.SuspendLayout();
            ((ISupportInitialize)dgvDMS).BeginInit();
            SuspendLayout();
            // 
            // cmDGV
            // 
            cmDGV.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmDGV.Items.AddRange(new ToolStripItem[] { MI_Add, MI_Del, toolStripSeparator1, MI_Search, MI_SaveSet });
            cmDGV.Name = StringTable.StringAt868();
            cmDGV.Size = new Size(209, 98);
            // 
            // MI_Add
            // 
            MI_Add.Image = ImageResources.Add;
            MI_Add.Name = StringTable.StringAt869();
            MI_Add.ShortcutKeys = Keys.F2;
            MI_Add.Size = new Size(208, 22);
            MI_Add.Text = StringTable.StringAt870();
            // 
            // MI_Del
            // 
            MI_Del.Image = ImageResources.Erase;
            MI_Del.Name = StringTable.StringAt871();
            MI_Del.Size = new Size(208, 22);
            MI_Del.Text = StringTable.StringAt872();
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = StringTable.StringAt877();
            toolStripSeparator1.Size = new Size(205, 6);
            // 
            // MI_Search
            // 
            MI_Search.Image = ImageResources.zoom2;
            MI_Search.Name = StringTable.CachedString1788();
            MI_Search.ShortcutKeys = Keys.Control | Keys.F;
            MI_Search.Size = new Size(208, 22);
            MI_Search.Text = StringTable.CachedString1877();
            // 
            // MI_SaveSet
            // 
            MI_SaveSet.Image = ImageResources.save16;
            MI_SaveSet.Name = StringTable.StringAt878();
            MI_SaveSet.Size = new Size(208, 22);
            MI_SaveSet.Text = StringTable.StringAt879();
            // 
            // Printer
            // 
            Printer.Image = ImageResources.printer;
            Printer.Name = StringTable.CachedString1878();
            Printer.Size = new Size(161, 22);
            Printer.Text = StringTable.GetString1365();
            // 
            // dgvDMS
            // 
            dgvDMS.AllowUserToAddRows = false;
            dgvDMS.AllowUserToOrderColumns = true;
            dgvDMS.BackgroundColor = Color.DimGray;
            dgvDMS.BorderStyle = BorderStyle.None;
            dgvDMS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDMS.Dock = DockStyle.Fill;
            dgvDMS.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvDMS.Location = new Point(0, 0);
            dgvDMS.MultiSelect = false;
            dgvDMS.Name = StringTable.CachedString1879();
            dgvDMS.ReadOnly = true;
            dgvDMS.RowHeadersVisible = false;
            dgvDMS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDMS.Size = new Size(818, 415);
            dgvDMS.TabIndex = 1;
            dgvDMS.TabStop = false;
            dgvDMS.EditColumnClick += new DataGridViewCellMouseEventHandler(dgvTagesliste_EditColumnClick);
            dgvDMS.DeleteColumnClick += new DataGridViewCellMouseEventHandler(dgvDMS_DeleteColumnClick);
            dgvDMS.MouseDown += new MouseEventHandler(SetLine_MouseDown);
            // 
            // DmsGridView
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            Controls.Add(dgvDMS);
            Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = SystemColors.Control;
            Name = StringTable.StringAt498();
            Size = new Size(818, 415);
            Load += new EventHandler(StartLoadingData);
            cmDGV.ResumeLayout(false);
            ((ISupportInitialize)dgvDMS).EndInit();
            ResumeLayout(false);
        }
    }
}
