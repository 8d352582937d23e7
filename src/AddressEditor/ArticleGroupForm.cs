/*
 * Edits the static ArticleGroup.Liste through one BindingSource, which feeds both the grid and the
 * side panel's name, description and default controls. Text typed in a grid cell is written
 * straight into the current item. Duplicate names and descriptions are shown in red, both in the
 * open editor and when cells are formatted. Closing with OK runs a stricter check before saving,
 * and Cancel reloads the list. While the form is visible it listens to the list's ListChanged
 * event to repaint edited rows, and it drops that subscription when hidden or disposed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Grids;
using Data;
using App.Controls;
using App;
using App.Entities;
using App.Resources;
using StyledTextBox = App.Archiving.FilterTextBox;

namespace AddressEditor
{
    public class ArticleGroupForm : LicensedForm
    {
        #region Variablen
        /// <summary>
        /// Hides the backing field from debugger windows, so only the BS property appears there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingSource bindingSource;
        private BindingSource BS
        {
            get { return bindingSource; }
            set { bindingSource = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ArticleGroup current;
        /// <summary>
        /// Only Grid_MouseDown sets this, to the clicked row's item. Moving the selection with the
        /// keyboard does not update it, so it can differ from BS.Current.
        /// </summary>
        public ArticleGroup Current
        {
            get { return current; }
            set { current = value; }
        }
        /// <summary>
        /// The BindingSource, the validation, the delete rules and the duplicate colouring all read
        /// the list through ArticleGroup.Liste.
        /// </summary>
        private BindingList<ArticleGroup> Liste { get { return ArticleGroup.Liste; } }

        CustomDataGridView dgv;



        private ContextMenuStrip cmDGV;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MI_SaveSet;
        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private Label label2;
        private Label label1;
        public StyledTextBox txtBeschreibung;
        private CheckBox chkIsDefault;
        public StyledTextBox txtGruppenName;
        private UnderlineButton btn_Add;
        private DataGridViewTextBoxColumn ArtikelgruppenCode;
        private DataGridViewTextBoxColumn GruppenName;
        private DataGridViewTextBoxColumn Beschreibung;
        private DataGridViewCheckBoxColumn isDefault;
        private ImageActionColumn DeleteCell;
        #endregion
        #region Init
        public ArticleGroupForm()
        {
            // BS has to exist before Initialize, because both the grid binding and BindControls
            // attach to it.
            BS = new BindingSource { DataSource = Liste };
            Initialize();
        }

        private void Initialize()
        {
            InitializeComponent();
            dgv.BindDataSource(GridLayoutNames.Optionsgruppen, BS, false);
            BindControls();


            // OnVisibleChanged removes this handler and adds it again, so it stays registered only
            // once while the form is shown.
            Liste.ListChanged += List_ListChanged;
            dgv.EditingControlShowing += Grid_EditingControlShowing;
            dgv.CellFormatting += Grid_CellFormatting;
            dgv.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
        }
        void BindControls()
        {
            // OnPropertyChanged writes each keystroke into the current item at once, so grid cells
            // and duplicate checks see the new text before focus leaves the box.
            txtBeschreibung.DataBindings.Add(new Binding("Text", BS, "Beschreibung", true, DataSourceUpdateMode.OnPropertyChanged));
            txtGruppenName.DataBindings.Add(new Binding("Text", BS, "GruppenName", true, DataSourceUpdateMode.OnPropertyChanged));
            chkIsDefault.DataBindings.Add(new Binding("Checked", BS, nameof(ArticleGroup.isDefault), true, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion
        #region UI
        /// <summary>
        /// DialogResult decides the outcome. Abort leaves the list as it is, Cancel calls
        /// Reload, and OK validates first and calls SaveChanges only if validation passes.
        /// </summary>
        private void ArticleGroupForm_FormClosing(object D, FormClosingEventArgs e)
        {
            switch (DialogResult)
            {
                case DialogResult.Abort:

                    break;
                case DialogResult.Cancel:

                    ArticleGroup.Reload();
                    break;
                case DialogResult.OK:

                    if (!ValidateEntries())
                    {
                        // Cancelling the close keeps the dialog open so the entries can be
                        // corrected. SaveChanges is not reached in that case.
                        e.Cancel = true;
                        return;
                    }

                    ArticleGroup.SaveChanges();

                    break;
            }
        }
        private void OkButton_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Walks the list in order and stops at the first problem with a toast. An empty list
        /// passes.
        /// </summary>
        private bool ValidateEntries()
        {
            var l = BS.DataSource as BindingList<ArticleGroup>;

            foreach (var item in l)
            {
                // Blank names are rejected before the duplicate test runs, so that test never
                // compares a null name for item.
                if (string.IsNullOrWhiteSpace(item.GruppenName) || string.IsNullOrWhiteSpace(item.GruppenName))
                {
                    Toast.Show(StringTable.LoadString5912(), StringTable.LoadString5913(), Color.Orange);
                    return false;
                }
                // Names are trimmed and lowercased before comparing. For example, "Abc " and "abc"
                // clash, and ReferenceEquals keeps an item from matching itself.
                if (l.Any(x => !ReferenceEquals(x, item) && (item.GruppenName?.Trim().ToLower() == x.GruppenName?.Trim().ToLower())))
                {
                    Toast.Show(StringTable.GetCachedString5212(), StringTable.LoadString5914() + item.GruppenName + StringTable.LoadString5915(), Color.Orange);
                    return false;
                }
            }
            return true;
        }
        private void AddButton_Click(object sender, EventArgs e)
        {
            ArticleGroup.Add2(new ArticleGroup());
            // Moves the BindingSource to the last row, so the side text boxes show that row.
            BS.MoveLast();
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Suppresses the context menu whenever the grid reports idgvHeader.
            if (dgv.idgvHeader)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// F2 adds a group and Escape presses Cancel. Returning true marks these keys as handled,
        /// and every other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    btn_Add.PerformClick();
                    break;
                case Keys.Escape:
                    CancelButton.PerformClick();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest returns a RowIndex of -1 for the header or empty grid area. That index is
            // stored as the current row before it is checked.
            DataGridView.HitTestInfo dgvHitTestInfo = (sender as CustomDataGridView).HitTest(e.X, e.Y);
            (sender as CustomDataGridView).CurrentRowIndex = dgvHitTestInfo.RowIndex;

            if ((sender as CustomDataGridView).CurrentRowIndex < 0)
            {
                // A click outside any row disables OK until a row is clicked again.
                OkButton.Enabled = false;
                return;
            }
            else
            {
                OkButton.Enabled = true;

                Current = dgv.Rows[dgv.CurrentRowIndex].DataBoundItem as ArticleGroup;
                // A double click presses OK before the delete column check below runs.
                if (e.Clicks == 2) OkButton.PerformClick();

                // A click in the delete image column deletes the row's group instead of only
                // selecting it.
                if (dgvHitTestInfo.ColumnIndex == DeleteCell.Index) DeleteGroup(Current);
            }
        }

        /// <summary>
        /// Refuses to delete the default group or the last remaining group. Removal also requires
        /// Delete to return true.
        /// </summary>
        private void DeleteGroup(ArticleGroup eo)
        {
            if (eo.isDefault)
            {
                Toast.Show(StringTable.LoadString5916(), StringTable.LoadString5917(), Color.Orange);
                return;
            }
            // A count below 2 means the list holds at most one group, so the last group can never
            // be removed here.
            if (ArticleGroup.Liste.Count < 2)
            {
                Toast.Show(StringTable.LoadString5918(), StringTable.LoadString5919(), Color.Orange);
                return;
            }
            if (eo.Delete()) ArticleGroup.Liste.Remove(eo);
        }
        #region Editing Color to see existing Name
        /// <summary>
        /// Textfarbe ändern, wenn Einfügen von SetOpt einen Konflikt verursachen würde
        /// </summary>
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox txtBox)
            {
                // The grid can reuse one editing TextBox for many cells. Removing the handler
                // first stops it from being attached again each time an editor opens.
                txtBox.TextChanged -= EditingTextBox_TextChanged;
                txtBox.TextChanged += EditingTextBox_TextChanged;
            }
        }

        /// <summary>
        /// Copies the editor text into the matching property of BS.Current on every change, then
        /// restores the caret position saved before the write.
        /// </summary>
        private void EditingTextBox_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox txtBox)
            {
                int selectionStart = txtBox.SelectionStart;
                if (BS.Current is ArticleGroup eo)
                {
                    // Only the GruppenName and Beschreibung columns write back. Other columns
                    // still trigger the colour update.
                    if (dgv.CurrentCell.OwningColumn.DataPropertyName == nameof(ArticleGroup.GruppenName))
                        eo.GruppenName = txtBox.Text;
                    else if (dgv.CurrentCell.OwningColumn.DataPropertyName == nameof(ArticleGroup.Beschreibung))
                        eo.Beschreibung = txtBox.Text;
                    UpdateNameColor(true); //EditingControl
                }
                txtBox.SelectionStart = selectionStart;
            }
        }
        /// <summary>
        /// Textfarbe ändern wenn Name angegeben und bereits als SetOpt vorhanden
        /// </summary>
        /// <param name="EditingControl">true, wenn von Cell_EditingControl aufgerufen, d.h. Farbe muss sofort geändert werden</param>
        private void UpdateNameColor(bool EditingControl = false)
        {
            // Compares raw names exactly, with no trimming and case-sensitive. So "Abc" against
            // "abc" is not shown red here, although ValidateEntries rejects it. Two items with
            // null names count as a match.
            ArticleGroup currentItem = BS.Current as ArticleGroup;
            if (currentItem != null)
            {
                bool currentNameExists = ArticleGroup.Liste.Any(x => x.GruppenName == currentItem.GruppenName && !ReferenceEquals(x, currentItem));
                var col1_5 = Color.Red;
                var col5 = Color.FromArgb(50, 50, 50);
                // The side text box falls back to dark grey, while the grid editor below falls
                // back to black.
                txtGruppenName.ForeColor = currentNameExists ? col1_5 : col5;

                if (EditingControl == false)
                {
                    // When called outside a cell edit, this makes the bound controls read the
                    // current item again.
                    BS.ResetCurrentItem();
                }
                else
                {
                    // While a cell edit is open, the colour is applied directly to the editing
                    // TextBox, so it changes at once.
                    if (dgv.EditingControl is TextBox editingControl)
                    {
                        editingControl.ForeColor = currentNameExists ? col1_5 : Color.Black;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Checks each name and description cell against the same column in every other row. Both
        /// sides are trimmed but case is kept, so rows "Abc" and "Abc " both turn red.
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //roter Fehlertext für mehrfach in Liste vorhandene Einträge
            string currentCalName = dgv.Columns[e.ColumnIndex].DataPropertyName;
            if (currentCalName == nameof(ArticleGroup.Beschreibung) ||
                currentCalName == nameof(ArticleGroup.GruppenName))
            {

                ArticleGroup rowObj = dgv.Rows[e.RowIndex].DataBoundItem as ArticleGroup;
                if (rowObj == null) return;

                // A null cell value becomes "". That matches another row whose trimmed value is
                // "", but not one whose value is null, because null?.Trim() stays null.
                string currentVal = e.Value?.ToString()?.Trim() ?? "";

                bool nameExists = false;
                if (currentCalName == nameof(ArticleGroup.Beschreibung))
                {
                    nameExists = ArticleGroup.Liste.Any(x => !ReferenceEquals(x, rowObj) && x.Beschreibung?.Trim() == currentVal);
                }
                else if (currentCalName == nameof(ArticleGroup.GruppenName))
                {
                    nameExists = ArticleGroup.Liste.Any(x => !ReferenceEquals(x, rowObj) && x.GruppenName?.Trim() == currentVal);
                }
                e.CellStyle.ForeColor = nameExists ? Color.Red : Color.Black;
                // Red stays visible on a selected row; without a duplicate, selected text uses
                // white on the SteelBlue selection.
                e.CellStyle.SelectionForeColor = nameExists ? Color.Red : Color.White;
            }
        }
        #endregion
        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The list is static and outlives the form. Without this, the list would still
                // reference the disposed form and call its handler.
                Liste.ListChanged -= List_ListChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Removes the handler first, then adds it only while the form is visible and not
            // disposed. A hidden form therefore stops repainting rows, and the handler is never
            // added twice.
            Liste.ListChanged -= List_ListChanged;
            if (Visible && !IsDisposed) Liste.ListChanged += List_ListChanged;
            base.OnVisibleChanged(e);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dgv = new CustomDataGridView();
            this.cmDGV = new ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.MI_SaveSet = new ToolStripMenuItem();
            this.panel3 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtBeschreibung = new StyledTextBox();
            this.chkIsDefault = new CheckBox();
            this.txtGruppenName = new StyledTextBox();
            this.btn_Add = new UnderlineButton();
            this.ArtikelgruppenCode = new DataGridViewTextBoxColumn();
            this.GruppenName = new DataGridViewTextBoxColumn();
            this.Beschreibung = new DataGridViewTextBoxColumn();
            this.isDefault = new DataGridViewCheckBoxColumn();
            this.DeleteCell = new ImageActionColumn();
            this.Header.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.cmDGV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.BackColor = Color.Transparent;
            this.Header.Controls.Add(this.btn_Add);
            this.Header.ForeColor = Color.White;
            this.Header.HeaderText = "Optionsgruppenverwaltung";
            this.Header.Location = new Point(2, 2);
            this.Header.Logo = null;
            this.Header.Size = new Size(701, 34);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.btn_Add, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.OkButton.Location = new Point(493, 0);
            this.OkButton.Size = new Size(111, 32);
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.CancelButton.Size = new Size(97, 32);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.BackgroundColor = Color.Silver;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.ArtikelgruppenCode,
            this.GruppenName,
            this.Beschreibung,
            this.isDefault,
            this.DeleteCell});
            this.dgv.ContextMenuStrip = this.cmDGV;
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new Point(2, 36);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgv.ScrollBars = ScrollBars.Vertical;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(479, 266);
            this.dgv.TabIndex = 70;
            this.dgv.TabStop = false;
            this.dgv.Tag = "";
            this.dgv.MouseDown += new MouseEventHandler(this.Grid_MouseDown);
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.ImageScalingSize = new Size(20, 20);
            this.cmDGV.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator1,
            this.MI_SaveSet});
            this.cmDGV.Name = "cmDGV";
            this.cmDGV.Size = new Size(213, 36);
            this.cmDGV.Opening += new CancelEventHandler(this.ContextMenu_Opening);
            this.cmDGV.Click += new EventHandler(this.AddButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(209, 6);
            // 
            // MI_SaveSet
            // 
            this.MI_SaveSet.Image = Icons.save16;
            this.MI_SaveSet.Name = "MI_SaveSet";
            this.MI_SaveSet.Size = new Size(212, 26);
            this.MI_SaveSet.Text = "neues Feature";
            // 
            // panel3
            // 
            this.panel3.BackColor = SystemColors.ButtonHighlight;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtBeschreibung);
            this.panel3.Controls.Add(this.chkIsDefault);
            this.panel3.Controls.Add(this.txtGruppenName);
            this.panel3.Dock = DockStyle.Right;
            this.panel3.ForeColor = Color.FromArgb(50, 50, 50);
            this.panel3.Location = new Point(481, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(222, 266);
            this.panel3.TabIndex = 71;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(64, 64, 64);
            this.label2.Location = new Point(133, 85);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 12);
            this.label2.TabIndex = 138;
            this.label2.Text = "Beschreibung";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(130, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 12);
            this.label1.TabIndex = 138;
            this.label1.Text = "GruppenName";
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtBeschreibung.BackColor = SystemColors.ControlLightLight;
            this.txtBeschreibung.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtBeschreibung.BorderFocusColor = Color.RoyalBlue;
            this.txtBeschreibung.BorderRadius = 0;
            this.txtBeschreibung.BorderSize = 1;
            this.txtBeschreibung.Cursor = Cursors.IBeam;
            this.txtBeschreibung.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBeschreibung.ForeColor = Color.FromArgb(50, 50, 50);
            this.txtBeschreibung.Location = new Point(19, 64);
            this.txtBeschreibung.Margin = new Padding(4);
            this.txtBeschreibung.Multiline = false;
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.Padding = new Padding(3, 1, 1, 1);
            this.txtBeschreibung.PasswordChar = false;
            this.txtBeschreibung.PlaceholderColor = Color.DarkGray;
            this.txtBeschreibung.PlaceholderText = "";
            this.txtBeschreibung.ReadOnly = false;
            this.txtBeschreibung.Size = new Size(189, 19);
            this.txtBeschreibung.TabIndex = 12;
            this.txtBeschreibung.UnderlinedStyle = true;
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkIsDefault.BackColor = Color.Transparent;
            this.chkIsDefault.CheckAlign = ContentAlignment.MiddleRight;
            this.chkIsDefault.FlatStyle = FlatStyle.Popup;
            this.chkIsDefault.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkIsDefault.ForeColor = Color.FromArgb(50, 50, 50);
            this.chkIsDefault.Location = new Point(88, 126);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Size = new Size(117, 20);
            this.chkIsDefault.TabIndex = 18;
            this.chkIsDefault.Text = "Standard";
            this.chkIsDefault.TextAlign = ContentAlignment.TopRight;
            this.chkIsDefault.UseVisualStyleBackColor = false;
            // 
            // txtGruppenName
            // 
            this.txtGruppenName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtGruppenName.BackColor = SystemColors.ControlLightLight;
            this.txtGruppenName.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtGruppenName.BorderFocusColor = Color.RoyalBlue;
            this.txtGruppenName.BorderRadius = 0;
            this.txtGruppenName.BorderSize = 1;
            this.txtGruppenName.Cursor = Cursors.IBeam;
            this.txtGruppenName.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtGruppenName.ForeColor = Color.FromArgb(50, 50, 50);
            this.txtGruppenName.Location = new Point(19, 24);
            this.txtGruppenName.Margin = new Padding(4);
            this.txtGruppenName.Multiline = false;
            this.txtGruppenName.Name = "txtGruppenName";
            this.txtGruppenName.Padding = new Padding(3, 1, 1, 1);
            this.txtGruppenName.PasswordChar = false;
            this.txtGruppenName.PlaceholderColor = Color.DarkGray;
            this.txtGruppenName.PlaceholderText = "";
            this.txtGruppenName.ReadOnly = false;
            this.txtGruppenName.Size = new Size(189, 19);
            this.txtGruppenName.TabIndex = 10;
            this.txtGruppenName.UnderlinedStyle = true;
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = Color.DimGray;
            this.btn_Add.Dock = DockStyle.Right;
            this.btn_Add.FlatAppearance.BorderSize = 0;
            this.btn_Add.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btn_Add.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btn_Add.FlatStyle = FlatStyle.Flat;
            this.btn_Add.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Add.ForeColor = Color.Aquamarine;
            this.btn_Add.Location = new Point(399, 0);
            this.btn_Add.Name = "btnNeuerSatz";
            this.btn_Add.Size = new Size(94, 32);
            this.btn_Add.TabIndex = 200;
            this.btn_Add.TabStop = false;
            this.btn_Add.Text = "&Neu";
            this.btn_Add.UlAnimationDuration = 200;
            this.btn_Add.UnderlineColor = Color.Aquamarine;
            this.btn_Add.UnderlineHeight = 1;
            this.btn_Add.UseVisualStyleBackColor = false;
            this.btn_Add.Click += new EventHandler(this.AddButton_Click);
            // 
            // ArtikelgruppenCode
            // 
            this.ArtikelgruppenCode.DataPropertyName = "ArtikelgruppenCode";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ArtikelgruppenCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.ArtikelgruppenCode.FillWeight = 50F;
            this.ArtikelgruppenCode.HeaderText = "Nr";
            this.ArtikelgruppenCode.MaxInputLength = 10;
            this.ArtikelgruppenCode.MinimumWidth = 6;
            this.ArtikelgruppenCode.Name = "ArtikelgruppenCode";
            this.ArtikelgruppenCode.ReadOnly = true;
            this.ArtikelgruppenCode.Resizable = DataGridViewTriState.False;
            this.ArtikelgruppenCode.Visible = false;
            this.ArtikelgruppenCode.Width = 50;
            // 
            // GruppenName
            // 
            this.GruppenName.DataPropertyName = "GruppenName";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.GruppenName.DefaultCellStyle = dataGridViewCellStyle2;
            this.GruppenName.HeaderText = "Gruppenname";
            this.GruppenName.MaxInputLength = 20;
            this.GruppenName.MinimumWidth = 6;
            this.GruppenName.Name = "GruppenName";
            this.GruppenName.ToolTipText = "Gruppenname";
            this.GruppenName.Width = 60;
            // 
            // Beschreibung
            // 
            this.Beschreibung.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Beschreibung.DataPropertyName = "Beschreibung";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Beschreibung.DefaultCellStyle = dataGridViewCellStyle3;
            this.Beschreibung.HeaderText = "Beschreibung";
            this.Beschreibung.MaxInputLength = 50;
            this.Beschreibung.MinimumWidth = 6;
            this.Beschreibung.Name = "Beschreibung";
            // 
            // isDefault
            // 
            this.isDefault.DataPropertyName = "isDefault";
            this.isDefault.HeaderText = "isDefault";
            this.isDefault.MinimumWidth = 6;
            this.isDefault.Name = "isDefault";
            this.isDefault.Width = 40;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = RowAction.Delete;
            this.DeleteCell.FillWeight = 25F;
            this.DeleteCell.HeaderText = "Del";
            this.DeleteCell.Name = "DeleteCell";
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = DataGridViewTriState.False;
            this.DeleteCell.Width = 25;
            // 
            // dOptionsgruppen
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.DimGray;
            this.ClientSize = new Size(705, 304);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel3);
            this.ForeColor = Color.WhiteSmoke;
            this.MinimumSize = new Size(705, 304);
            this.Name = "dOptionsgruppen";
            this.Padding = new Padding(2);
            this.FormClosing += new FormClosingEventHandler(this.ArticleGroupForm_FormClosing);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Header.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.cmDGV.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // Invalidating the row makes CellFormatting run again, so duplicate colouring
                // updates after any item changes.
                dgv.InvalidateRow(e.NewIndex);
            }
        }
        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commit the checkbox value so the OnPropertyChange event for isDefault occurs and allows disable/enable of dgv.Cell properties 
            if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.EndEdit();
        }
        #endregion
    }
}

namespace AddressEditor
{
    /// <summary>
    /// Names under which grid layouts are stored.
    /// </summary>
    internal static class GridLayoutNames
    {
        /// <summary>
        /// nameof returns the property's own name, so renaming this property changes the key under
        /// which the grid layout is stored.
        /// </summary>
        public static string Optionsgruppen => nameof(Optionsgruppen);
    }
}
