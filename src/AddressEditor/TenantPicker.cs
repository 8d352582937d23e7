/*
 * A picker form for the rows of one table in a shared AppDataSet. The grid and the bound edit
 * fields on the first tab share one binding source, so whichever row is current in the grid is the
 * row being edited. New rows get defaults, and the name is checked against a row filter when the
 * name box loses focus. A row is marked deleted only if a database query finds nothing attached to
 * it. OK saves the table and returns the current row's id in CurrentId. The second tab loads
 * linked rows for the current row, and only while that tab is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;

namespace AddressEditor
{
    public class TenantPicker : BorderlessForm
    {
        /// <summary>
        /// Shared with the caller when one is passed in. The constructor creates its own data set
        /// when given null.
        /// </summary>
        AppDataSet DS;
        /// <summary>
        /// Name of the table this form edits. Every binding-source and table lookup goes through
        /// it.
        /// </summary>
        string TabellenName;
        private RichTextField rtfText;
        private Label label42;
        private GridView DGV;
        private Label label36;
        private Label label28;
        private Label label34;
        private Label label33;
        private Label label32;
        private ValidatedTextBox tApName;
        private ValidatedTextBox tApStdSatz;
        private ValidatedTextBox tApStdSatzPers;
        private Panel pUnten;
        private PictureBox pPrint;
        private ToolStripMenuItem MI_Add;
        private ToolStripMenuItem MI_Print;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MI_Search;
        private ToolStripMenuItem MI_SaveSet;
        private ContextMenuStrip cmDGV;
        private Panel panel1;
        private App.Ui.HelpButton hAllgemeine;
        private ValidatedTextBox tApBez;
        /// <summary>
        /// Stays 0 until OnOkClick runs. The caller reads it after the form closes.
        /// </summary>
        public int CurrentId = 0;
        private Button bAdd;
        private ValidatedTextBox tAdressName;
        private Label lAdressResults;
        private Label lAdress;
        private DocumentTabControl TAB;
        private TabPage tabLink;
        private TabPage tabAllgemein;
        private Button bNew;
        private ActionMenu menuSTRIP1;
        private ToolStripMenuItem neuerArbeitsplatzToolStripMenuItem;
        private ToolStripMenuItem löscheSelektiertenArbeitsplatzToolStripMenuItem;
        private GridView dgvLinkedArbeitsgang;
        private Label lLinkedArbeitsgang;
        /// <summary>
        /// Null when the binding source has no current row, for example on an empty table.
        /// </summary>
        DataRowView CurrentRow =>
            (DataRowView)DS.GetBindingSource(TabellenName).Current;

        /// <summary>
        /// Reading this property has side effects: it runs the linked-row query for the current row
        /// on every read. The first read also creates the table and formats the second grid. Later
        /// reads refresh the existing table with the new SQL. It returns null, without querying,
        /// when no row is current.
        /// </summary>
        BindingSource CurrentLinkedArbeitsgaenge
        {
            get
            {
                if (CurrentRow == null) return null;
                string SQL = string.Format(StringTable.Text4446(), CurrentRow[StringTable.GetText378()]);
                if (DS.Tables.Contains(StringTable.Text4447())) DS.GetTable(StringTable.Text4447(), SQL, false);
                else
                {
                    DS.FillTable(StringTable.Text4447(), SQL, false, null, true);
                    dgvLinkedArbeitsgang.ThisHeaders = AppState.ThisHeaders;
                    dgvLinkedArbeitsgang.DataSource = DS.GetBindingSource(StringTable.Text4447());
                    // Column setup is skipped when the grid already carries this version marker,
                    // so a layout that was set up earlier is not done again.
                    if (dgvLinkedArbeitsgang.SaveVersion != StringTable.StringAt516())
                    {
                        dgvLinkedArbeitsgang.SetVisibleColumns(false, StringTable.GetString2497(), StringTable.GetString2390(), StringTable.GetString2394(), StringTable.StringAt512(), StringTable.Text4448());
                        dgvLinkedArbeitsgang.FormatColumn(StringTable.GetString2497(), 35, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
                        dgvLinkedArbeitsgang.FormatColumn(StringTable.GetString2390(), 90, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
                        dgvLinkedArbeitsgang.FormatColumn(StringTable.GetString2394(), 90, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
                        dgvLinkedArbeitsgang.FormatColumn(StringTable.StringAt512(), 90, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
                        dgvLinkedArbeitsgang.FormatColumn(StringTable.Text4448(), 90, DataGridViewContentAlignment.MiddleLeft, StringTable.Text4448(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.Fill);
                    }
                    dgvLinkedArbeitsgang.SaveVersion = StringTable.StringAt516();
                }
                // Ends any pending edit on the linked binding source before it is handed out.
                DS.GetBindingSource(StringTable.Text4447()).EndEdit();
                return DS.GetBindingSource(StringTable.Text4447());
            }
        }
        /// <summary>
        /// The order matters. SetupGrid and BindControls both need DS and TabellenName, so those
        /// are assigned first.
        /// </summary>
        public TenantPicker(AppDataSet mDS, string TABLE_Prototype)
        {
            InitializeComponent();
            DS = mDS;
            if (DS == null) DS = new AppDataSet(StringTable.GetText380());
            TabellenName = TABLE_Prototype;
            rtfText.FontDefaultStyle = rtfText.Font = AppSettings.DefaultRtfFont;

            this.SetupGrid(DGV);
            this.BindControls();

            // The edit panel is enabled when the table has rows; on an empty table the first new
            // row enables it (OnNewClick).
            pUnten.Enabled = DS.Tables[TABLE_Prototype].Rows.Count > 0;
            DS.Tables[TABLE_Prototype].ColumnChanging += new DataColumnChangeEventHandler(this.OnColumnChanging);

        }

        private void OnColumnChanging(object sender, DataColumnChangeEventArgs e)
        {

        }

        /// <summary>
        /// Only reacts when the current cell is in the name column. A cell still holding the
        /// placeholder that OnNewClick writes turns crimson. Otherwise the method counts the grid
        /// rows whose compared column equals the cell value: 2 matches give crimson, 1 gives black.
        /// </summary>
        private void OnGridCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV.CurrentCell != DGV.CurrentCell.OwningRow.Cells[StringTable.GetText379()])
                return;
            if (DGV.CurrentCell.Value.ToString() == StringTable.Text4449())
            {
                DGV.CurrentCell.Style.ForeColor = DGV.CurrentCell.Style.SelectionForeColor = Color.Crimson;
                return;
            }
            int MatchingRows = (from DataGridViewRow AllRows in DGV.Rows
                                where AllRows.Cells[StringTable.StringAt828()].Value.Equals(DGV.CurrentCell.Value)
                                select AllRows).Count();
            DGV.CurrentCell.Style.SelectionForeColor = DGV.CurrentCell.Style.ForeColor = MatchingRows > 1 ? Color.Crimson : Color.Black;
        }
        /// <summary>
        /// Headers and the data source are set on every call. Column visibility and formatting run
        /// once per version marker.
        /// </summary>
        private void SetupGrid(GridView pDGV)
        {
            pDGV.ThisHeaders = AppState.ThisHeaders;
            pDGV.DataSource = DS.GetBindingSource(TabellenName);
            if (pDGV.SaveVersion == StringTable.StringAt516()) return;

            pDGV.SetVisibleColumns(false, StringTable.GetText379(), StringTable.Text4450(), StringTable.Text4451(), StringTable.GetString2553());
            pDGV.FormatColumn(StringTable.GetText379(), 80, DataGridViewContentAlignment.MiddleLeft, StringTable.GetText169(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            pDGV.FormatColumn(StringTable.Text4450(), 60, DataGridViewContentAlignment.MiddleCenter, StringTable.Text4452(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            pDGV.FormatColumn(StringTable.Text4451(), 60, DataGridViewContentAlignment.MiddleCenter, StringTable.Text4453(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            pDGV.FormatColumn(StringTable.GetString2553(), 100, DataGridViewContentAlignment.MiddleLeft, StringTable.StringAt511(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.Fill);
            pDGV.FormatColumn(StringTable.GetString2491(), 100, DataGridViewContentAlignment.MiddleLeft, StringTable.GetText7(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            pDGV.SaveVersion = StringTable.StringAt516();
        }

        /// <summary>
        /// OnPropertyChanged writes each keystroke straight into the current row. The rich text
        /// field is bound through its Rtf property, so formatting is stored as well as the plain
        /// text.
        /// </summary>
        private void BindControls()
        {
            DS.Bind(TabellenName, new AppDataSet.ControlBinding[]
            {
                new AppDataSet.ControlBinding(tApName, StringTable.GetText379(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                new AppDataSet.ControlBinding(tApStdSatz, StringTable.Text4450(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                new AppDataSet.ControlBinding(tApStdSatzPers, StringTable.Text4451(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                new AppDataSet.ControlBinding(tApBez, StringTable.GetString2553(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                new AppDataSet.ControlBinding(rtfText, StringTable.GetString2491(), BindableProperty.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
            });
        }

        /// <summary>
        /// HitTest gives a row index of -1 on the column header or empty grid area. That case
        /// disables OK, so it cannot return a row the user did not click. A double click on a real
        /// row confirms at once through OK.
        /// </summary>
        private void OnGridMouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hti = (sender as GridView).HitTest(e.X, e.Y);
            (sender as GridView).iDGV = hti.RowIndex;
            if ((sender as GridView).iDGV < 0)
            {
                OkButton.Enabled = false;
                return;
            }
            OkButton.Enabled = true;
            if (e.Clicks == 2)
                OkButton.PerformClick();
        }

        /// <summary>
        /// Returning true marks F2 and Escape as handled, so the focused control never sees them.
        /// Every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    bNew.PerformClick();
                    break;
                case Keys.Escape:
                    EscButton.PerformClick();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        /// <summary>
        /// A new row starts with the placeholder name and 0 in both numeric columns. Adding it also
        /// enables the edit panel, which the constructor left disabled when the table was empty.
        /// </summary>
        private void OnNewClick(object sender, EventArgs e)
        {
            DataRow rn = DS.Tables[TabellenName].NewRow();
            rn[StringTable.GetText379()] = StringTable.Text4449();
            rn[StringTable.Text4450()] = rn[StringTable.Text4451()] = 0;
            DS.Tables[TabellenName].Rows.Add(rn);
            pUnten.Enabled = true;
            tApName.Select();
        }


        /// <summary>
        /// Commits the pending edit before the id is read. CurrentId falls back to 0 when there is
        /// no current row or the id cannot be converted.
        /// </summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            DS.SaveTable(TabellenName, false);
            CurrentId = ValueConverter.ToIntOrDefault((DS.GetBindingSource(TabellenName).Current as DataRowView)?.Row[StringTable.GetText378()], 0);
        }

        /// <summary>
        /// The filter is built from the current row's id and name. Single quotes in the name are
        /// doubled to fit DataTable filter syntax. If any row matches, the name box turns crimson,
        /// keeps focus and nothing is saved. Otherwise the whole table is saved.
        /// </summary>
        private void OnNameLeave(object sender, EventArgs e)
        {
            DataRowView CurrentRow = (DataRowView)DS.GetBindingSource(TabellenName).Current;
            if (CurrentRow != null && DS.Tables[TabellenName].Select(StringTable.Text4454() + CurrentRow[StringTable.GetText378()] + StringTable.Text4455() + CurrentRow[StringTable.GetText379()]?.ToString().Replace("'", "''") + StringTable.GetText393()).Count() > 0)
            {
                tApName.ForeColor = Color.Crimson;
                tApName.Select();
            }
            else
            {
                tApName.ForeColor = Color.Black;
                DS.SaveTable(TabellenName, false);
            }
        }
        private void OnDeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }


        /// <summary>
        /// The grid is single-select, so at most the first selected row is passed on.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            if (DGV.SelectedRows.Count > 0)
                DeleteWorkstation(DGV.SelectedRows[0]);
        }

        /// <summary>
        /// The row's id is put into a query that is run against the database. Deletion goes ahead
        /// only when that query returns no rows and the user confirms with OK. Cancelling the
        /// confirmation also shows the refusal message from the else branch.
        /// </summary>
        private void DeleteWorkstation(DataGridViewRow SelectedRow)
        {
            string SQL = string.Format(StringTable.Text4456(), SelectedRow.Cells[StringTable.GetText378()].Value);
            DataRow[] tAufträge = AppState.Sql.QueryRowOrTable(SQL, StringTable.GetText118()).Select();
            if (tAufträge.Length == 0 && MessageDialogs.Show(StringTable.Text4457(), StringTable.Text4458(), MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun) == DialogResult.OK)
            {
                // The row is found again in the DataTable by id, because the grid row alone cannot
                // be deleted from the data.
                DataRow DeleteRow = DS.Tables[TabellenName].Select(StringTable.GetString2509() + SelectedRow.Cells[StringTable.GetText378()].Value).FirstOrDefault();
                // Marked as deleted, so the next save removes it from the database.
                DeleteRow.Delete();
            }
            else
            {
                MessageDialogs.Show(StringTable.Text4459(), StringTable.Text4460(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
            }
        }

        /// <summary>
        /// The handler is attached only while the linked tab is shown, so moving between rows does
        /// not query the database otherwise. The immediate call loads the rows for the row that is
        /// already current.
        /// </summary>
        private void OnTabSelected(object sender, TabControlEventArgs e)
        {
            if (TAB.SelectedTab == tabLink)
            {
                DS.GetBindingSource(TabellenName).CurrentChanged += OnCurrentRowChanged;
                OnCurrentRowChanged(sender, e);
            }
            else
                DS.GetBindingSource(TabellenName).CurrentChanged -= OnCurrentRowChanged;
        }

        /// <summary>
        /// Reading the property triggers the load. The chained assignment shows the label when
        /// there is no current row and the grid otherwise.
        /// </summary>
        private void OnCurrentRowChanged(object sender, EventArgs e)
        {
            BindingSource CurrentLinkArbeitsgang = CurrentLinkedArbeitsgaenge;
            dgvLinkedArbeitsgang.Visible = !(lLinkedArbeitsgang.Visible = (CurrentLinkArbeitsgang == null));
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the event paths: OK to OnOkClick, bNew to OnNewClick, the
        /// delete menu item to OnDeleteClick, the name box's Leave event to OnNameLeave and tab
        /// selection to OnTabSelected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenantPicker));
            this.label42 = new System.Windows.Forms.Label();
            this.DGV = new GridView();
            this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MI_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            this.label36 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pUnten = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TAB = new DocumentTabControl();
            this.tabAllgemein = new System.Windows.Forms.TabPage();
            this.lAdressResults = new System.Windows.Forms.Label();
            this.tApName = new ValidatedTextBox();
            this.lAdress = new System.Windows.Forms.Label();
            this.tApStdSatzPers = new ValidatedTextBox();
            this.tAdressName = new ValidatedTextBox();
            this.tApStdSatz = new ValidatedTextBox();
            this.tApBez = new ValidatedTextBox();
            this.rtfText = new RichTextField();
            this.tabLink = new System.Windows.Forms.TabPage();
            this.dgvLinkedArbeitsgang = new GridView();
            this.lLinkedArbeitsgang = new System.Windows.Forms.Label();
            this.hAllgemeine = new App.Ui.HelpButton();
            this.bAdd = new System.Windows.Forms.Button();
            this.pPrint = new System.Windows.Forms.PictureBox();
            this.bNew = new System.Windows.Forms.Button();
            this.menuSTRIP1 = new ActionMenu();
            this.neuerArbeitsplatzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.cmDGV.SuspendLayout();
            this.pUnten.SuspendLayout();
            this.TAB.SuspendLayout();
            this.tabAllgemein.SuspendLayout();
            this.tabLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLinkedArbeitsgang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPrint)).BeginInit();
            this.menuSTRIP1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = 0;
            this.Header.Controls.Add(this.bNew);
            this.Header.HeaderText = StringTable.Text4461();
            this.Header.Size = new System.Drawing.Size(726, 27);
            this.Header.Controls.SetChildIndex(this.EscButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.bNew, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(523, 0);
            this.OkButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // EscButton
            // 
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(633, 0);
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.BackColor = System.Drawing.Color.Gray;
            this.label42.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.label42.ForeColor = System.Drawing.SystemColors.Control;
            this.label42.Location = new System.Drawing.Point(358, 17);
            this.label42.Name = StringTable.GetString1579();
            this.label42.Size = new System.Drawing.Size(343, 20);
            this.label42.TabIndex = 140;
            this.label42.Text = StringTable.GetText49();
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToOrderColumns = true;
            this.DGV.AlternatingRowsDefaultCellStyle = null;
            this.DGV.BackgroundColor = System.Drawing.Color.Silver;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.ContextMenuStrip = this.cmDGV;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(1, 52);
            this.DGV.MultiSelect = false;
            this.DGV.Name = StringTable.CachedString1786();
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowsDefaultCellStyle = null;
            this.DGV.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.DGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.DGV.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.DGV.SaveVersion = null;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.Size = new System.Drawing.Size(726, 189);
            this.DGV.TabIndex = 130;
            this.DGV.TabStop = false;
            this.DGV.Tag = StringTable.GetText5();
            this.DGV.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDeleteColumnClick);
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Add,
            this.MI_Print,
            this.toolStripSeparator1,
            this.MI_Search,
            this.MI_SaveSet});
            this.cmDGV.Name = StringTable.StringAt868();
            this.cmDGV.Size = new System.Drawing.Size(209, 98);
            // 
            // MI_Add
            // 
            this.MI_Add.Image = ImageResources.Add;
            this.MI_Add.Name = StringTable.StringAt869();
            this.MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MI_Add.Size = new System.Drawing.Size(208, 22);
            this.MI_Add.Text = StringTable.StringAt870();
            // 
            // MI_Print
            // 
            this.MI_Print.Image = ImageResources.printer;
            this.MI_Print.Name = StringTable.StringAt875();
            this.MI_Print.Size = new System.Drawing.Size(208, 22);
            this.MI_Print.Text = StringTable.CachedString1787();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringAt877();
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // MI_Search
            // 
            this.MI_Search.Name = StringTable.CachedString1788();
            this.MI_Search.Size = new System.Drawing.Size(208, 22);
            // 
            // MI_SaveSet
            // 
            this.MI_SaveSet.Image = ImageResources.save16;
            this.MI_SaveSet.Name = StringTable.StringAt878();
            this.MI_SaveSet.Size = new System.Drawing.Size(208, 22);
            this.MI_SaveSet.Text = StringTable.StringAt879();
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label36.BackColor = System.Drawing.Color.Gray;
            this.label36.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.label36.ForeColor = System.Drawing.SystemColors.Control;
            this.label36.Location = new System.Drawing.Point(10, 78);
            this.label36.Name = StringTable.GetString1696();
            this.label36.Size = new System.Drawing.Size(121, 19);
            this.label36.TabIndex = 135;
            this.label36.Text = StringTable.Text4451();
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label28.BackColor = System.Drawing.Color.Gray;
            this.label28.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.label28.ForeColor = System.Drawing.Color.Gold;
            this.label28.Location = new System.Drawing.Point(10, 98);
            this.label28.Name = StringTable.GetString1676();
            this.label28.Size = new System.Drawing.Size(121, 20);
            this.label28.TabIndex = 134;
            this.label28.Text = StringTable.Text4462();
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label34.BackColor = System.Drawing.Color.Gray;
            this.label34.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.label34.ForeColor = System.Drawing.SystemColors.Control;
            this.label34.Location = new System.Drawing.Point(10, 17);
            this.label34.Name = StringTable.GetString1628();
            this.label34.Size = new System.Drawing.Size(121, 20);
            this.label34.TabIndex = 129;
            this.label34.Text = StringTable.GetText169();
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.BackColor = System.Drawing.Color.Gray;
            this.label33.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.label33.ForeColor = System.Drawing.SystemColors.Control;
            this.label33.Location = new System.Drawing.Point(10, 38);
            this.label33.Name = StringTable.GetString1670();
            this.label33.Size = new System.Drawing.Size(121, 19);
            this.label33.TabIndex = 128;
            this.label33.Text = StringTable.StringAt511();
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.label32.ForeColor = System.Drawing.SystemColors.Control;
            this.label32.Location = new System.Drawing.Point(10, 58);
            this.label32.Name = StringTable.GetString1714();
            this.label32.Size = new System.Drawing.Size(121, 19);
            this.label32.TabIndex = 127;
            this.label32.Text = StringTable.Text4450();
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pUnten
            // 
            this.pUnten.BackColor = System.Drawing.Color.Silver;
            this.pUnten.Controls.Add(this.panel1);
            this.pUnten.Controls.Add(this.TAB);
            this.pUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pUnten.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pUnten.Location = new System.Drawing.Point(1, 241);
            this.pUnten.Margin = new System.Windows.Forms.Padding(0);
            this.pUnten.Name = StringTable.CachedString1795();
            this.pUnten.Size = new System.Drawing.Size(726, 254);
            this.pUnten.TabIndex = 143;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Size = new System.Drawing.Size(726, 1);
            this.panel1.TabIndex = 145;
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.tabAllgemein);
            this.TAB.Controls.Add(this.tabLink);
            this.TAB.DisplayStyle = ThemeStyle.VS;
            this.TAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.TAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.FocusTrack = false;
            this.TAB.DisplayStyleProvider.HotTrack = true;
            this.TAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TAB.DisplayStyleProvider.Opacity = 1F;
            this.TAB.DisplayStyleProvider.Overlap = 0;
            this.TAB.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
            this.TAB.DisplayStyleProvider.Radius = 3;
            this.TAB.DisplayStyleProvider.ShowTabCloser = false;
            this.TAB.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TAB.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.TAB.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.TAB.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.HotTrack = true;
            this.TAB.Location = new System.Drawing.Point(0, 0);
            this.TAB.Margin = new System.Windows.Forms.Padding(0);
            this.TAB.Name = StringTable.StringAt790();
            this.TAB.SelectedIndex = 0;
            this.TAB.Size = new System.Drawing.Size(726, 254);
            this.TAB.TabIndex = 150;
            this.TAB.Selected += new System.Windows.Forms.TabControlEventHandler(this.OnTabSelected);
            // 
            // tabAllgemein
            // 
            this.tabAllgemein.BackColor = System.Drawing.Color.Silver;
            this.tabAllgemein.Controls.Add(this.lAdressResults);
            this.tabAllgemein.Controls.Add(this.tApName);
            this.tabAllgemein.Controls.Add(this.lAdress);
            this.tabAllgemein.Controls.Add(this.tApStdSatzPers);
            this.tabAllgemein.Controls.Add(this.tAdressName);
            this.tabAllgemein.Controls.Add(this.tApStdSatz);
            this.tabAllgemein.Controls.Add(this.label32);
            this.tabAllgemein.Controls.Add(this.tApBez);
            this.tabAllgemein.Controls.Add(this.label33);
            this.tabAllgemein.Controls.Add(this.rtfText);
            this.tabAllgemein.Controls.Add(this.label34);
            this.tabAllgemein.Controls.Add(this.label42);
            this.tabAllgemein.Controls.Add(this.label28);
            this.tabAllgemein.Controls.Add(this.label36);
            this.tabAllgemein.Location = new System.Drawing.Point(4, 23);
            this.tabAllgemein.Name = StringTable.StringAt791();
            this.tabAllgemein.Padding = new System.Windows.Forms.Padding(3);
            this.tabAllgemein.Size = new System.Drawing.Size(718, 227);
            this.tabAllgemein.TabIndex = 0;
            this.tabAllgemein.Text = StringTable.GetText380();
            // 
            // lAdressResults
            // 
            this.lAdressResults.AutoSize = true;
            this.lAdressResults.Location = new System.Drawing.Point(133, 129);
            this.lAdressResults.MaximumSize = new System.Drawing.Size(132, 80);
            this.lAdressResults.Name = StringTable.Text4463();
            this.lAdressResults.Size = new System.Drawing.Size(45, 13);
            this.lAdressResults.TabIndex = 149;
            this.lAdressResults.Text = StringTable.CachedString1784();
            this.lAdressResults.Visible = false;
            // 
            // tApName
            // 
            this.tApName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tApName.BackColor = System.Drawing.Color.White;
            this.tApName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tApName.ForeColor = System.Drawing.Color.Black;
            this.tApName.isRegDescription = StringTable.GetText5();
            this.tApName.Location = new System.Drawing.Point(130, 17);
            this.tApName.MaxLength = 30;
            this.tApName.Name = StringTable.GetString2567();
            this.tApName.SelectionOnEnter = false;
            this.tApName.Size = new System.Drawing.Size(211, 20);
            this.tApName.TabIndex = 10;
            this.tApName.Value = null;
            this.tApName.ValueAllowNullValue = false;
            this.tApName.ValueAllowSpace = true;
            this.tApName.ValueAutoJahreswechsel = false;
            this.tApName.ValueCurrencyChar = '€';
            this.tApName.ValueDescription = null;
            this.tApName.ValuePlusMinus = false;
            this.tApName.ValueRegExKey = StringTable.GetText5();
            this.tApName.ValueStellenNachKomma = 0;
            this.tApName.ValueStellenVorKomma = 0;
            this.tApName.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tApName.WochenTag = System.DayOfWeek.Monday;
            this.tApName.Leave += new System.EventHandler(this.OnNameLeave);
            // 
            // lAdress
            // 
            this.lAdress.BackColor = System.Drawing.Color.DarkGray;
            this.lAdress.Location = new System.Drawing.Point(10, 129);
            this.lAdress.Name = StringTable.Text4464();
            this.lAdress.Size = new System.Drawing.Size(121, 80);
            this.lAdress.TabIndex = 148;
            this.lAdress.Text = StringTable.Text4465();
            this.lAdress.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lAdress.Visible = false;
            // 
            // tApStdSatzPers
            // 
            this.tApStdSatzPers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tApStdSatzPers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tApStdSatzPers.ForeColor = System.Drawing.Color.Black;
            this.tApStdSatzPers.isRegDescription = StringTable.GetText5();
            this.tApStdSatzPers.Location = new System.Drawing.Point(130, 77);
            this.tApStdSatzPers.MaxLength = 50;
            this.tApStdSatzPers.Name = StringTable.Text4466();
            this.tApStdSatzPers.SelectionOnEnter = false;
            this.tApStdSatzPers.Size = new System.Drawing.Size(211, 20);
            this.tApStdSatzPers.TabIndex = 25;
            this.tApStdSatzPers.Value = null;
            this.tApStdSatzPers.ValueAllowNullValue = false;
            this.tApStdSatzPers.ValueAllowSpace = true;
            this.tApStdSatzPers.ValueAutoJahreswechsel = false;
            this.tApStdSatzPers.ValueCurrencyChar = '€';
            this.tApStdSatzPers.ValueDescription = null;
            this.tApStdSatzPers.ValuePlusMinus = false;
            this.tApStdSatzPers.ValueRegExKey = StringTable.GetText5();
            this.tApStdSatzPers.ValueStellenNachKomma = 0;
            this.tApStdSatzPers.ValueStellenVorKomma = 0;
            this.tApStdSatzPers.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tApStdSatzPers.WochenTag = System.DayOfWeek.Monday;
            // 
            // tAdressName
            // 
            this.tAdressName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAdressName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdressName.ForeColor = System.Drawing.Color.Black;
            this.tAdressName.isRegDescription = StringTable.GetText5();
            this.tAdressName.Location = new System.Drawing.Point(130, 97);
            this.tAdressName.MaxLength = 50;
            this.tAdressName.Name = StringTable.Text4467();
            this.tAdressName.SelectionOnEnter = false;
            this.tAdressName.Size = new System.Drawing.Size(211, 20);
            this.tAdressName.TabIndex = 30;
            this.tAdressName.Value = null;
            this.tAdressName.ValueAllowNullValue = false;
            this.tAdressName.ValueAllowSpace = true;
            this.tAdressName.ValueAutoJahreswechsel = false;
            this.tAdressName.ValueCurrencyChar = '€';
            this.tAdressName.ValueDescription = null;
            this.tAdressName.ValuePlusMinus = false;
            this.tAdressName.ValueRegExKey = StringTable.GetText5();
            this.tAdressName.ValueStellenNachKomma = 0;
            this.tAdressName.ValueStellenVorKomma = 0;
            this.tAdressName.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tAdressName.WochenTag = System.DayOfWeek.Monday;
            // 
            // tApStdSatz
            // 
            this.tApStdSatz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tApStdSatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tApStdSatz.ForeColor = System.Drawing.Color.Black;
            this.tApStdSatz.isRegDescription = StringTable.GetText5();
            this.tApStdSatz.Location = new System.Drawing.Point(130, 57);
            this.tApStdSatz.MaxLength = 25;
            this.tApStdSatz.Name = StringTable.Text4468();
            this.tApStdSatz.SelectionOnEnter = false;
            this.tApStdSatz.Size = new System.Drawing.Size(211, 20);
            this.tApStdSatz.TabIndex = 20;
            this.tApStdSatz.Value = null;
            this.tApStdSatz.ValueAllowNullValue = false;
            this.tApStdSatz.ValueAllowSpace = true;
            this.tApStdSatz.ValueAutoJahreswechsel = false;
            this.tApStdSatz.ValueCurrencyChar = '€';
            this.tApStdSatz.ValueDescription = null;
            this.tApStdSatz.ValuePlusMinus = false;
            this.tApStdSatz.ValueRegExKey = StringTable.GetText5();
            this.tApStdSatz.ValueStellenNachKomma = 0;
            this.tApStdSatz.ValueStellenVorKomma = 0;
            this.tApStdSatz.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tApStdSatz.WochenTag = System.DayOfWeek.Monday;
            // 
            // tApBez
            // 
            this.tApBez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tApBez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tApBez.ForeColor = System.Drawing.Color.Black;
            this.tApBez.isRegDescription = StringTable.GetText5();
            this.tApBez.Location = new System.Drawing.Point(130, 37);
            this.tApBez.MaxLength = 50;
            this.tApBez.Name = StringTable.Text4469();
            this.tApBez.SelectionOnEnter = false;
            this.tApBez.Size = new System.Drawing.Size(211, 20);
            this.tApBez.TabIndex = 15;
            this.tApBez.Value = null;
            this.tApBez.ValueAllowNullValue = false;
            this.tApBez.ValueAllowSpace = true;
            this.tApBez.ValueAutoJahreswechsel = false;
            this.tApBez.ValueCurrencyChar = '€';
            this.tApBez.ValueDescription = null;
            this.tApBez.ValuePlusMinus = false;
            this.tApBez.ValueRegExKey = StringTable.GetText5();
            this.tApBez.ValueStellenNachKomma = 0;
            this.tApBez.ValueStellenVorKomma = 0;
            this.tApBez.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tApBez.WochenTag = System.DayOfWeek.Monday;
            // 
            // rtfText
            // 
            this.rtfText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfText.BackColor = System.Drawing.Color.White;
            this.rtfText.BackgroundColorOnEnter = true;
            this.rtfText.BorderColor = System.Drawing.Color.DimGray;
            this.rtfText.BorderSize = 1;
            this.rtfText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfText.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfText.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.rtfText.Location = new System.Drawing.Point(358, 36);
            this.rtfText.Name = StringTable.StringAt836();
            this.rtfText.Size = new System.Drawing.Size(343, 173);
            this.rtfText.TabIndex = 50;
            this.rtfText.Text = StringTable.GetText5();
            this.rtfText.UseRTF = true;
            // 
            // tabLink
            // 
            this.tabLink.BackColor = System.Drawing.Color.Silver;
            this.tabLink.Controls.Add(this.lLinkedArbeitsgang);
            this.tabLink.Controls.Add(this.dgvLinkedArbeitsgang);
            this.tabLink.Location = new System.Drawing.Point(4, 23);
            this.tabLink.Name = StringTable.Text4470();
            this.tabLink.Padding = new System.Windows.Forms.Padding(3);
            this.tabLink.Size = new System.Drawing.Size(718, 227);
            this.tabLink.TabIndex = 1;
            this.tabLink.Text = StringTable.Text4471();
            // 
            // dgvLinkedArbeitsgang
            // 
            this.dgvLinkedArbeitsgang.AllowUserToAddRows = false;
            this.dgvLinkedArbeitsgang.AllowUserToDeleteRows = false;
            this.dgvLinkedArbeitsgang.AllowUserToOrderColumns = true;
            this.dgvLinkedArbeitsgang.AlternatingRowsDefaultCellStyle = null;
            this.dgvLinkedArbeitsgang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLinkedArbeitsgang.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvLinkedArbeitsgang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLinkedArbeitsgang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLinkedArbeitsgang.ContextMenuStrip = this.cmDGV;
            this.dgvLinkedArbeitsgang.DefaultCellStyle = null;
            this.dgvLinkedArbeitsgang.Location = new System.Drawing.Point(-1, 0);
            this.dgvLinkedArbeitsgang.MultiSelect = false;
            this.dgvLinkedArbeitsgang.Name = StringTable.Text4472();
            this.dgvLinkedArbeitsgang.ReadOnly = true;
            this.dgvLinkedArbeitsgang.RowHeadersVisible = false;
            this.dgvLinkedArbeitsgang.RowsDefaultCellStyle = null;
            this.dgvLinkedArbeitsgang.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvLinkedArbeitsgang.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvLinkedArbeitsgang.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvLinkedArbeitsgang.SaveVersion = null;
            this.dgvLinkedArbeitsgang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLinkedArbeitsgang.Size = new System.Drawing.Size(719, 228);
            this.dgvLinkedArbeitsgang.TabIndex = 131;
            this.dgvLinkedArbeitsgang.TabStop = false;
            this.dgvLinkedArbeitsgang.Tag = StringTable.GetText5();
            // 
            // lLinkedArbeitsgang
            // 
            this.lLinkedArbeitsgang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lLinkedArbeitsgang.Location = new System.Drawing.Point(96, 88);
            this.lLinkedArbeitsgang.Name = StringTable.Text4473();
            this.lLinkedArbeitsgang.Size = new System.Drawing.Size(515, 56);
            this.lLinkedArbeitsgang.TabIndex = 0;
            this.lLinkedArbeitsgang.Text = StringTable.Text4474();
            this.lLinkedArbeitsgang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedString1809())));
            this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = StringTable.CachedString1810();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.CachedString1811();
            this.hAllgemeine.Location = new System.Drawing.Point(558, 4);
            this.hAllgemeine.Name = StringTable.StringAt777();
            this.hAllgemeine.Size = new System.Drawing.Size(19, 18);
            this.hAllgemeine.TabIndex = 143;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAdd.BackgroundImage = ImageResources.Add;
            this.bAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdd.Location = new System.Drawing.Point(417, 4);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = StringTable.CachedString1002();
            this.bAdd.Size = new System.Drawing.Size(18, 18);
            this.bAdd.TabIndex = 144;
            this.bAdd.TabStop = false;
            this.bAdd.UseVisualStyleBackColor = true;
            // 
            // pPrint
            // 
            this.pPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pPrint.Image = ImageResources.printer;
            this.pPrint.Location = new System.Drawing.Point(438, 0);
            this.pPrint.Name = StringTable.StringAt774();
            this.pPrint.Size = new System.Drawing.Size(25, 25);
            this.pPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pPrint.TabIndex = 61;
            this.pPrint.TabStop = false;
            // 
            // bNew
            // 
            this.bNew.BackColor = System.Drawing.Color.Transparent;
            this.bNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bNew.FlatAppearance.BorderSize = 0;
            this.bNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNew.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.bNew.ForeColor = System.Drawing.SystemColors.Control;
            this.bNew.Image = ImageResources.add18;
            this.bNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bNew.Location = new System.Drawing.Point(321, 2);
            this.bNew.Margin = new System.Windows.Forms.Padding(0);
            this.bNew.Name = StringTable.Text4475();
            this.bNew.Size = new System.Drawing.Size(182, 22);
            this.bNew.TabIndex = 150;
            this.bNew.TabStop = false;
            this.bNew.Text = StringTable.Text4476();
            this.bNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bNew.UseVisualStyleBackColor = false;
            this.bNew.Click += new System.EventHandler(this.OnNewClick);
            // 
            // menuSTRIP1
            // 
            this.menuSTRIP1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuerArbeitsplatzToolStripMenuItem,
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem});
            this.menuSTRIP1.Linie_Color = System.Drawing.Color.White;
            this.menuSTRIP1.LinieFuss_PosY = -2;
            this.menuSTRIP1.LinieKopf_PosY = 0;
            this.menuSTRIP1.Location = new System.Drawing.Point(1, 28);
            this.menuSTRIP1.Name = StringTable.StringAt848();
            this.menuSTRIP1.Size = new System.Drawing.Size(726, 24);
            this.menuSTRIP1.TabIndex = 198;
            this.menuSTRIP1.Text = StringTable.StringAt848();
            // 
            // neuerArbeitsplatzToolStripMenuItem
            // 
            this.neuerArbeitsplatzToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.neuerArbeitsplatzToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.neuerArbeitsplatzToolStripMenuItem.Image = ImageResources.add16b;
            this.neuerArbeitsplatzToolStripMenuItem.Name = StringTable.Text4477();
            this.neuerArbeitsplatzToolStripMenuItem.Size = new System.Drawing.Size(152, 20);
            this.neuerArbeitsplatzToolStripMenuItem.Text = StringTable.Text4478();
            // 
            // löscheSelektiertenArbeitsplatzToolStripMenuItem
            // 
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem.Image = ImageResources.Erase;
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem.Name = StringTable.Text4479();
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem.Size = new System.Drawing.Size(234, 20);
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem.Text = StringTable.Text4480();
            this.löscheSelektiertenArbeitsplatzToolStripMenuItem.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // TenantPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(728, 496);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.menuSTRIP1);
            this.Controls.Add(this.pUnten);
            this.Name = StringTable.Text4481();
            this.Controls.SetChildIndex(this.pUnten, 0);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.menuSTRIP1, 0);
            this.Controls.SetChildIndex(this.DGV, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.cmDGV.ResumeLayout(false);
            this.pUnten.ResumeLayout(false);
            this.TAB.ResumeLayout(false);
            this.tabAllgemein.ResumeLayout(false);
            this.tabAllgemein.PerformLayout();
            this.tabLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLinkedArbeitsgang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPrint)).EndInit();
            this.menuSTRIP1.ResumeLayout(false);
            this.menuSTRIP1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		} 
		#endregion
	}
}
