/*
 * Shows access groups in a grid bound to one table of a CustomDataSet and lets the user edit a
 * group's name, description and rights code. On load the table is filled, bound to the grid and to
 * two text boxes, and the first row's rights are pushed into cRechtePanel. Clicking a row records
 * its ID in CurrentGruppenID and loads its rights into the panel. Edits made in the panel are
 * written back to the current binding-source row. Changes are saved by the OK button, or on a
 * Cancel close after the user confirms.
 */
namespace AddressEditor {
    public class GroupsForm : App.Controls.LicensedForm {
        /// <summary>
        /// Stays -1 until a grid row is clicked; GruppenListe_CellMouseDown then sets it from that
        /// row's group id, falling back to 0 when the value can't be read.
        /// </summary>
        public int CurrentGruppenID = -1;
        bool haschanges {
            get => bzo;
            set => bzo = value;
        }
        bool bzo = false;
        /// <summary>
        /// Every table operation in the form uses the table key from GetLiteral4587, so this set
        /// holds a single working table.
        /// </summary>
        App.Core.CustomDataSet DS = new App.Core.CustomDataSet(App.Resources.StringTable.GetLiteral4586());

        private Grids.CustomDataGridView GruppenListe;
        private System.Windows.Forms.Panel panel8;
        private Components.StyledTabControl TAB;
        private System.Windows.Forms.ContextMenuStrip cmDGV;
        private System.Windows.Forms.ToolStripMenuItem MI_Add;
        private System.Windows.Forms.ToolStripMenuItem MI_PrintRow;
        private System.Windows.Forms.ToolStripMenuItem MI_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MI_SaveSet;
        private Components.HelpButton hAllgemeine;
        private System.Windows.Forms.ToolStripMenuItem MI_Del;
        private System.Windows.Forms.TabPage tabRechte;
        private App.MainMenu cRechtePanel;
        private System.Windows.Forms.Label label2;
        private Components.ValueTextBox tBeschreibung;
        private System.Windows.Forms.Label label1;
        private Components.ValueTextBox tName;
        private App.Controls.UnderlineButton btnAddNew;
        private System.Windows.Forms.Panel BOTTOM;
        private System.Windows.Forms.Panel L1;
        private App.Controls.UnderlineButton btnGruppenBearbeiten;
        private System.Windows.Forms.Label lblHinweis;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GruppenID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GruppenName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Beschreibung;
        private System.Windows.Forms.DataGridViewTextBoxColumn RechteCode;
        private Grids.ImageActionColumn DeleteCell;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public GroupsForm() {
            InitializeComponent();
            // Load and FormClosing are wired in InitializeComponent, but Shown is wired here.
            Shown += GroupsForm_Shown;
        }

        private void OkButton_Click(object f, System.EventArgs g) {
            // The designer sets OkButton.DialogResult to None, so this saves the whole table
            // without closing the form.
            DS.SaveTable(App.Resources.StringTable.GetLiteral4587(), false);
        }

        private void GroupsForm_Load(object f, System.EventArgs g) {
            // The table has to be loaded first, because both the grid binding and BindControls
            // take its binding source.
            DS.GetTable(App.Resources.StringTable.GetLiteral4587(), App.Resources.StringTable.GetLiteral4588(), true, null);
            GruppenListe.BindDataSource(App.Resources.StringTable.GroupsGridKey(), DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()), false);
            BindControls();
            // With no rows, the rights panel is left unloaded; otherwise a group id that can't be
            // read becomes 0.
            if (GruppenListe.Rows.Count > 0) SetSelectGruppe(GruppenListe.Rows[0].Cells[App.Resources.StringTable.RightsCodeColumn()].Value.ToString(), App.ValueConverter.Get(GruppenListe.Rows[0].Cells[App.Resources.StringTable.GroupIdColumn()].Value, 0));
            haschanges = false;
        }

        private void GroupsForm_Shown(object f, System.EventArgs g) {
            // The designer size is 900x800; after showing, the form shrinks to the compact list
            // view until btnGruppenBearbeiten_Click enlarges it again.
            this.Size = new System.Drawing.Size(400, 300);
            this.Invalidate();
        }

        public void BindControls() {
            // OnPropertyChanged writes each keystroke into the current row, so typing marks the
            // row as changed before any save.
            DS.BindControl(App.Resources.StringTable.GetLiteral4587(), tName, App.Resources.StringTable.GetLiteral4589(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, null);
            DS.BindControl(App.Resources.StringTable.GetLiteral4587(), tBeschreibung, App.Resources.StringTable.GetLiteral4590(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, null);
        }

        private void P_FormClosing(object f, System.Windows.Forms.FormClosingEventArgs g) {
            // Window bounds are handled first, whatever the dialog result.
            App.Core.AppSettings.XML.GetWindowBounds(this, true, 0);
            // Only a Cancel close checks for changes. The first changed row opens the prompt and
            // every branch returns, so the user sees at most one prompt: Cancel keeps the form
            // open, Yes saves the table, and any other answer closes without saving.
            if (DialogResult == System.Windows.Forms.DialogResult.Cancel) {
                foreach (System.Data.DataRow item in DS.Tables[App.Resources.StringTable.GetLiteral4587()].Rows) {
                    switch (item.RowState) {
                        case System.Data.DataRowState.Detached:
                        case System.Data.DataRowState.Added:
                        case System.Data.DataRowState.Deleted:
                        case System.Data.DataRowState.Modified:
                            switch (Grids.DialogHelper.AskSaveChanges(App.Resources.StringTable.GetLiteral4591(), App.Resources.StringTable.GetLiteral4592(), 1, App.Resources.StringTable.GetCachedString1007(), App.Resources.StringTable.GetLiteral4593(), App.Resources.StringTable.GetLiteral4594())) {
                                case System.Windows.Forms.DialogResult.Cancel:
                                    g.Cancel = true;
                                    return;
                                case System.Windows.Forms.DialogResult.Yes:
                                    DS.SaveTable(App.Resources.StringTable.GetLiteral4587(), false);
                                    return;
                                default:
                                    return;
                            }
                    }
                }
            }
        }

        private void cmDGV_Opening(object f, System.ComponentModel.CancelEventArgs g) {
            // A right-click on the column header shows no menu; otherwise the row-specific items
            // appear only when a current row exists.
            if (GruppenListe.idgvHeader) g.Cancel = true;
            else MI_PrintRow.Visible = MI_Del.Visible = GruppenListe.CurrentRowIndex >= 0;
        }

        private void MI_Add_Click(object f, System.EventArgs g) {
            // AddNew adds a row through the binding source, and the new group id comes from a
            // scalar SQL query. EndEdit commits the row to the table, and MoveLast makes it
            // current so the bound text boxes edit it.
            System.Data.DataRowView newRow = (System.Data.DataRowView)DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).AddNew();
            newRow[App.Resources.StringTable.GroupIdColumn()] = App.Core.AppSettings.Sql.ExecuteScalar<string>(App.Resources.StringTable.GetLiteral4595(), null);
            DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).EndEdit();
            DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).MoveLast();
        }

        public static App.Entities.AccessGroup CreateEmptyGroup(int GruppenID) {
            // Fills the three text fields with StringTable.Empty() and leaves everything else at
            // its default.
            App.Entities.AccessGroup dRow = new App.Entities.AccessGroup() {
                GruppenName = App.Resources.StringTable.Empty(),
                Beschreibung = App.Resources.StringTable.Empty(),
                RechteCode = App.Resources.StringTable.Empty(),
            };
            return dRow;
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message f, System.Windows.Forms.Keys g) {
            System.Windows.Forms.Keys keys = g;
            switch (keys) {
                case System.Windows.Forms.Keys.Escape:
                    // Escape acts like a click on the header's cancel button; returning true stops
                    // any further handling of the key.
                    CancelButton.PerformClick(); return true;
            }
            return base.ProcessCmdKey(ref f, g);
        }

        private void GruppenListe_CellMouseDown(object f, System.Windows.Forms.DataGridViewCellMouseEventArgs g) {
            // Clicks on the header row carry index -1 and are ignored.
            if (g.RowIndex < 0) return;
            System.Data.DataRow dr = ((System.Data.DataRowView)GruppenListe.Rows[g.RowIndex].DataBoundItem).Row;
            GruppenListe.CurrentRowIndex = g.RowIndex;
            // The ID is stored before any branch runs, so the delete and the rights load below
            // both act on the clicked row.
            CurrentGruppenID = App.Controls.DataRowReader.Get(dr, App.Resources.StringTable.GroupIdColumn(), 0);
            // A double-click first saves through OkButton, then sets DialogResult to OK, which
            // closes a modal form.
            if (g.Clicks == 2) {
                OkButton.PerformClick();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            // The delete column runs its SQL with the group id formatted into the statement at
            // once, then removes the row from the binding source. It returns early, so the rights
            // panel keeps whatever it showed before.
            if (g.ColumnIndex == DeleteCell.Index) { App.Core.AppSettings.Sql.Execute(string.Format(App.Resources.StringTable.GetLiteral4596(), CurrentGruppenID), false); DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).Remove(GruppenListe.Rows[g.RowIndex].DataBoundItem); GruppenListe.Refresh(); return; }
            // A row with no rights code loads the panel with StringTable.Empty().
            SetSelectGruppe(App.Controls.DataRowReader.Get(dr, App.Resources.StringTable.RightsCodeColumn(), App.Resources.StringTable.Empty()), CurrentGruppenID);
        }

        private void SetSelectGruppe(string flags, int gruppenID) {
            cRechtePanel.LoadRights(gruppenID, flags);
            cRechtePanel.Refresh();
        }

        /// <summary>
        /// Raised by cRechtePanel when rights change. Writes RechteValue into the current
        /// binding-source row, and EndEdit commits it so a later save sees the row as modified.
        /// </summary>
        private void cRechtePanel_RechteValueUpdate(object s, System.EventArgs e) {
            System.Data.DataRowView drv = (System.Data.DataRowView)DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).Current;
            drv[App.Resources.StringTable.RightsCodeColumn()] = cRechtePanel.RechteValue;
            DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).EndEdit();
            GruppenListe.Refresh();
        }

        private void btnAddNew_Click(object f, System.EventArgs g) {
            System.Data.DataRowView newRow = (System.Data.DataRowView)DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).AddNew();
            // Same steps as MI_Add_Click, except the new id comes from the query under
            // GetLiteral4597.
            newRow[App.Resources.StringTable.GroupIdColumn()] = App.Core.AppSettings.Sql.ExecuteScalar<string>(App.Resources.StringTable.GetLiteral4597(), null);
            DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).EndEdit();
            DS.GetBindingSource(App.Resources.StringTable.GetLiteral4587()).MoveLast();
        }

        private void btnGruppenBearbeiten_Click(object sender, System.EventArgs e) {
            // Switches the form to edit mode: it grows to full size, shows BOTTOM with the rights
            // tab and the add button, and hides this button, so the change runs only one way.
            Size = new System.Drawing.Size(900, 800);
            btnAddNew.Visible = true;
            btnGruppenBearbeiten.Visible = false;
            BOTTOM.Visible = true;
            Invalidate();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="f">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool f) {
            // Disposes designer-owned components such as cmDGV only when called from Dispose, not
            // from a finalizer.
            if (f && (components != null)) {
                components.Dispose();
            }
            base.Dispose(f);
        }

        /// <summary>
        /// Builds the layout: the grid fills the form above the hint label and BOTTOM. BOTTOM and
        /// btnAddNew start hidden, and the group id and rights code columns are bound but not
        /// visible.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GruppenListe = new Grids.CustomDataGridView();
            this.GruppenID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GruppenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Beschreibung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RechteCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteCell = new Grids.ImageActionColumn();
            this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MI_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_PrintRow = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            this.hAllgemeine = new Components.HelpButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.TAB = new Components.StyledTabControl();
            this.tabRechte = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tBeschreibung = new Components.ValueTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tName = new Components.ValueTextBox();
            this.cRechtePanel = new App.MainMenu();
            this.btnAddNew = new App.Controls.UnderlineButton();
            this.BOTTOM = new System.Windows.Forms.Panel();
            this.L1 = new System.Windows.Forms.Panel();
            this.btnGruppenBearbeiten = new App.Controls.UnderlineButton();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GruppenListe)).BeginInit();
            this.cmDGV.SuspendLayout();
            this.TAB.SuspendLayout();
            this.tabRechte.SuspendLayout();
            this.panel2.SuspendLayout();
            this.BOTTOM.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = -2;
            this.Header.Controls.Add(this.btnGruppenBearbeiten);
            this.Header.Controls.Add(this.btnAddNew);
            this.Header.Font = new System.Drawing.Font(global::App.Resources.StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Header.HeaderText = global::App.Resources.StringTable.GetLiteral4598();
            this.Header.LinieFuss_Visible = false;
            this.Header.Location = new System.Drawing.Point(5, 5);
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject(global::App.Resources.StringTable.LogoResourceKey())));
            this.Header.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.Header.Padding = new System.Windows.Forms.Padding(0);
            this.Header.Size = new System.Drawing.Size(890, 30);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.btnAddNew, 0);
            this.Header.Controls.SetChildIndex(this.btnGruppenBearbeiten, 0);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(710, 0);
            this.OkButton.Padding = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.OkButton.Size = new System.Drawing.Size(96, 30);
            this.OkButton.Text = global::App.Resources.StringTable.OkButtonText();
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(806, 0);
            this.CancelButton.Padding = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.CancelButton.Size = new System.Drawing.Size(84, 30);
            // 
            // GruppenListe
            // 
            this.GruppenListe.AllowUserToAddRows = false;
            this.GruppenListe.AllowUserToDeleteRows = false;
            this.GruppenListe.AllowUserToOrderColumns = true;
            this.GruppenListe.AlternatingRowsDefaultCellStyle = null;
            this.GruppenListe.BackgroundColor = System.Drawing.Color.Gray;
            this.GruppenListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GruppenListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GruppenListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GruppenID,
            this.GruppenName,
            this.Beschreibung,
            this.RechteCode,
            this.DeleteCell});
            this.GruppenListe.ContextMenuStrip = this.cmDGV;
            this.GruppenListe.DefaultCellStyle = null;
            this.GruppenListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GruppenListe.Location = new System.Drawing.Point(5, 53);
            this.GruppenListe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GruppenListe.MultiSelect = false;
            this.GruppenListe.Name = global::App.Resources.StringTable.GetLiteral4586();
            this.GruppenListe.objDataBountItem = null;
            this.GruppenListe.PaintedRedColumn = null;
            this.GruppenListe.PaintedRedRow = null;
            this.GruppenListe.ReadOnly = true;
            this.GruppenListe.RowHeadersVisible = false;
            this.GruppenListe.RowsDefaultCellStyle = null;
            this.GruppenListe.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.GruppenListe.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.GruppenListe.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.GruppenListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GruppenListe.Size = new System.Drawing.Size(890, 282);
            this.GruppenListe.TabIndex = 0;
            this.GruppenListe.TabStop = false;
            this.GruppenListe.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GruppenListe_CellMouseDown);
            // 
            // GruppenID
            // 
            this.GruppenID.DataPropertyName = global::App.Resources.StringTable.GroupIdColumn();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GruppenID.DefaultCellStyle = dataGridViewCellStyle2;
            this.GruppenID.FillWeight = 40F;
            this.GruppenID.HeaderText = global::App.Resources.StringTable.GroupIdHeader();
            this.GruppenID.Name = global::App.Resources.StringTable.GroupIdColumn();
            this.GruppenID.ReadOnly = true;
            this.GruppenID.Visible = false;
            this.GruppenID.Width = 40;
            // 
            // GruppenName
            // 
            this.GruppenName.DataPropertyName = global::App.Resources.StringTable.GetLiteral4589();
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GruppenName.DefaultCellStyle = dataGridViewCellStyle6;
            this.GruppenName.FillWeight = 150F;
            this.GruppenName.HeaderText = global::App.Resources.StringTable.GetLiteral4589();
            this.GruppenName.MaxInputLength = 20;
            this.GruppenName.Name = global::App.Resources.StringTable.GetLiteral4589();
            this.GruppenName.ReadOnly = true;
            this.GruppenName.Width = 150;
            // 
            // Beschreibung
            // 
            this.Beschreibung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Beschreibung.DataPropertyName = global::App.Resources.StringTable.GetLiteral4590();
            this.Beschreibung.HeaderText = global::App.Resources.StringTable.GetLiteral4590();
            this.Beschreibung.MaxInputLength = 250;
            this.Beschreibung.Name = global::App.Resources.StringTable.GetLiteral4590();
            this.Beschreibung.ReadOnly = true;
            // 
            // RechteCode
            // 
            this.RechteCode.DataPropertyName = global::App.Resources.StringTable.RightsCodeColumn();
            this.RechteCode.HeaderText = global::App.Resources.StringTable.RightsCodeColumn();
            this.RechteCode.Name = global::App.Resources.StringTable.RightsCodeColumn();
            this.RechteCode.ReadOnly = true;
            this.RechteCode.Visible = false;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = Grids.RowAction.Edit;
            this.DeleteCell.HeaderText = global::App.Resources.StringTable.DeleteColumnHeader();
            this.DeleteCell.Name = global::App.Resources.StringTable.DeleteColumnName();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteCell.Width = 30;
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new System.Drawing.Font(global::App.Resources.StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Add,
            this.MI_Del,
            this.MI_PrintRow,
            this.MI_Print,
            this.toolStripSeparator1,
            this.MI_SaveSet});
            this.cmDGV.Name = global::App.Resources.StringTable.GetCachedString1019();
            this.cmDGV.Size = new System.Drawing.Size(209, 120);
            this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.cmDGV_Opening);
            // 
            // MI_Add
            // 
            this.MI_Add.Image = global::Data.Icons.Add;
            this.MI_Add.Name = global::App.Resources.StringTable.GetCachedString1264();
            this.MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MI_Add.Size = new System.Drawing.Size(208, 22);
            this.MI_Add.Text = global::App.Resources.StringTable.GetCachedString1265();
            this.MI_Add.Click += new System.EventHandler(this.MI_Add_Click);
            // 
            // MI_Del
            // 
            this.MI_Del.Image = global::Data.Icons.Erase;
            this.MI_Del.Name = global::App.Resources.StringTable.GetCachedString1266();
            this.MI_Del.Size = new System.Drawing.Size(208, 22);
            this.MI_Del.Text = global::App.Resources.StringTable.GetCachedString1267();
            this.MI_Del.Visible = false;
            // 
            // MI_PrintRow
            // 
            this.MI_PrintRow.Image = global::Data.Icons.printer;
            this.MI_PrintRow.Name = global::App.Resources.StringTable.GetString1344();
            this.MI_PrintRow.Size = new System.Drawing.Size(208, 22);
            this.MI_PrintRow.Text = global::App.Resources.StringTable.GetString1345();
            this.MI_PrintRow.Visible = false;
            // 
            // MI_Print
            // 
            this.MI_Print.Image = global::Data.Icons.printer;
            this.MI_Print.Name = global::App.Resources.StringTable.GetCachedString1268();
            this.MI_Print.Size = new System.Drawing.Size(208, 22);
            this.MI_Print.Text = global::App.Resources.StringTable.GetString1346();
            this.MI_Print.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = global::App.Resources.StringTable.GetCachedString1020();
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // MI_SaveSet
            // 
            this.MI_SaveSet.Image = global::Data.Icons.save16;
            this.MI_SaveSet.Name = global::App.Resources.StringTable.GetCachedString1021();
            this.MI_SaveSet.Size = new System.Drawing.Size(208, 22);
            this.MI_SaveSet.Text = global::App.Resources.StringTable.GetCachedString1022();
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = global::App.Resources.StringTable.GetLiteral4599();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = global::App.Resources.StringTable.GetLiteral4600();
            this.hAllgemeine.Image = null;
            this.hAllgemeine.Location = new System.Drawing.Point(807, 5);
            this.hAllgemeine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hAllgemeine.Name = global::App.Resources.StringTable.HelpButtonName();
            this.hAllgemeine.Size = new System.Drawing.Size(26, 23);
            this.hAllgemeine.TabIndex = 121;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 30);
            this.panel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel8.Name = global::App.Resources.StringTable.GetCachedString1026();
            this.panel8.Size = new System.Drawing.Size(915, 1);
            this.panel8.TabIndex = 51;
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.tabRechte);
            this.TAB.DisplayStyle = Components.ThemeStyle.VS20102;
            this.TAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.TAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.FocusTrack = false;
            this.TAB.DisplayStyleProvider.HotTrack = true;
            this.TAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TAB.DisplayStyleProvider.Opacity = 1F;
            this.TAB.DisplayStyleProvider.Overlap = 0;
            this.TAB.DisplayStyleProvider.Padding = new System.Drawing.Point(0, 0);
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
            this.TAB.InfoChecked = false;
            this.TAB.InfoFont = new System.Drawing.Font(global::App.Resources.StringTable.DefaultFontName(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TAB.InfoImage = null;
            this.TAB.InfoText = global::App.Resources.StringTable.Empty();
            this.TAB.Location = new System.Drawing.Point(0, 0);
            this.TAB.Name = global::App.Resources.StringTable.TabControlName();
            this.TAB.SelectedIndex = 0;
            this.TAB.Size = new System.Drawing.Size(890, 460);
            this.TAB.TabIndex = 95;
            this.TAB.TabStop = false;
            // 
            // tabRechte
            // 
            this.tabRechte.BackColor = System.Drawing.Color.Gray;
            this.tabRechte.Controls.Add(this.panel2);
            this.tabRechte.Controls.Add(this.cRechtePanel);
            this.tabRechte.Font = new System.Drawing.Font(global::App.Resources.StringTable.SansSerifFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabRechte.Location = new System.Drawing.Point(4, 25);
            this.tabRechte.Name = global::App.Resources.StringTable.RightsTabName();
            this.tabRechte.Size = new System.Drawing.Size(882, 431);
            this.tabRechte.TabIndex = 1;
            this.tabRechte.Tag = global::App.Resources.StringTable.RightsTabTag();
            this.tabRechte.Text = global::App.Resources.StringTable.GetLiteral4601();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tBeschreibung);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(630, 0);
            this.panel2.Name = global::App.Resources.StringTable.Panel2Name();
            this.panel2.Size = new System.Drawing.Size(252, 431);
            this.panel2.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 67);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = global::App.Resources.StringTable.Label2Name();
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = global::App.Resources.StringTable.GetLiteral4602();
            // 
            // tBeschreibung
            // 
            this.tBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBeschreibung.BorderColor = System.Drawing.Color.DarkGray;
            this.tBeschreibung.Font = new System.Drawing.Font(global::App.Resources.StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBeschreibung.ForeColor = System.Drawing.Color.Black;
            this.tBeschreibung.Location = new System.Drawing.Point(8, 83);
            this.tBeschreibung.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tBeschreibung.Multiline = true;
            this.tBeschreibung.Name = global::App.Resources.StringTable.GetLiteral4603();
            this.tBeschreibung.Size = new System.Drawing.Size(238, 117);
            this.tBeschreibung.TabIndex = 4;
            this.tBeschreibung.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tBeschreibung.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = global::App.Resources.StringTable.Label1Name();
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = global::App.Resources.StringTable.GetLiteral4589();
            // 
            // tName
            // 
            this.tName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tName.BorderColor = System.Drawing.Color.DarkGray;
            this.tName.Font = new System.Drawing.Font(global::App.Resources.StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName.ForeColor = System.Drawing.Color.Black;
            this.tName.Location = new System.Drawing.Point(8, 25);
            this.tName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tName.Name = global::App.Resources.StringTable.GetLiteral4604();
            this.tName.Size = new System.Drawing.Size(238, 22);
            this.tName.TabIndex = 2;
            this.tName.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // cRechtePanel
            // 
            this.cRechtePanel.AutoScroll = true;
            this.cRechtePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cRechtePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cRechtePanel.Font = new System.Drawing.Font(global::App.Resources.StringTable.SansSerifFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cRechtePanel.Location = new System.Drawing.Point(0, 0);
            this.cRechtePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cRechtePanel.Name = global::App.Resources.StringTable.GetLiteral4605();
            this.cRechtePanel.Size = new System.Drawing.Size(630, 431);
            this.cRechtePanel.TabIndex = 1;
            this.cRechtePanel.RechteValueUpdate += new System.EventHandler(this.cRechtePanel_RechteValueUpdate);
            // 
            // btnAddNew
            // 
            this.btnAddNew.BackColor = System.Drawing.Color.Gray;
            this.btnAddNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddNew.FlatAppearance.BorderSize = 0;
            this.btnAddNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNew.ForeColor = System.Drawing.Color.Gold;
            this.btnAddNew.Location = new System.Drawing.Point(545, 0);
            this.btnAddNew.Name = global::App.Resources.StringTable.GetLiteral4606();
            this.btnAddNew.Padding = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.btnAddNew.Size = new System.Drawing.Size(165, 30);
            this.btnAddNew.TabIndex = 198;
            this.btnAddNew.Text = global::App.Resources.StringTable.GetLiteral4607();
            this.btnAddNew.UlAnimationDuration = 200;
            this.btnAddNew.UnderlineColor = System.Drawing.Color.Gold;
            this.btnAddNew.UnderlineHeight = 1;
            this.btnAddNew.UseVisualStyleBackColor = false;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // BOTTOM
            // 
            this.BOTTOM.BackColor = System.Drawing.Color.Gray;
            this.BOTTOM.Controls.Add(this.L1);
            this.BOTTOM.Controls.Add(this.TAB);
            this.BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BOTTOM.Location = new System.Drawing.Point(5, 335);
            this.BOTTOM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BOTTOM.Name = global::App.Resources.StringTable.LookupString3291();
            this.BOTTOM.Size = new System.Drawing.Size(890, 460);
            this.BOTTOM.TabIndex = 96;
            this.BOTTOM.Visible = false;
            // 
            // L1
            // 
            this.L1.BackColor = System.Drawing.Color.White;
            this.L1.Dock = System.Windows.Forms.DockStyle.Top;
            this.L1.Location = new System.Drawing.Point(0, 0);
            this.L1.Name = global::App.Resources.StringTable.GetLiteral4608();
            this.L1.Size = new System.Drawing.Size(890, 1);
            this.L1.TabIndex = 96;
            // 
            // btnGruppenBearbeiten
            // 
            this.btnGruppenBearbeiten.BackColor = System.Drawing.Color.Gray;
            this.btnGruppenBearbeiten.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGruppenBearbeiten.FlatAppearance.BorderSize = 0;
            this.btnGruppenBearbeiten.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnGruppenBearbeiten.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnGruppenBearbeiten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGruppenBearbeiten.ForeColor = System.Drawing.Color.Gold;
            this.btnGruppenBearbeiten.Location = new System.Drawing.Point(397, 0);
            this.btnGruppenBearbeiten.Name = global::App.Resources.StringTable.GetLiteral4609();
            this.btnGruppenBearbeiten.Padding = new System.Windows.Forms.Padding(0, 1, 0, 3);
            this.btnGruppenBearbeiten.Size = new System.Drawing.Size(148, 30);
            this.btnGruppenBearbeiten.TabIndex = 199;
            this.btnGruppenBearbeiten.Text = global::App.Resources.StringTable.GetLiteral4610();
            this.btnGruppenBearbeiten.UlAnimationDuration = 200;
            this.btnGruppenBearbeiten.UnderlineColor = System.Drawing.Color.Gold;
            this.btnGruppenBearbeiten.UnderlineHeight = 1;
            this.btnGruppenBearbeiten.UseVisualStyleBackColor = false;
            this.btnGruppenBearbeiten.Click += new System.EventHandler(this.btnGruppenBearbeiten_Click);
            // 
            // lblHinweis
            // 
            this.lblHinweis.BackColor = System.Drawing.Color.Gainsboro;
            this.lblHinweis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHinweis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblHinweis.Location = new System.Drawing.Point(5, 35);
            this.lblHinweis.Name = global::App.Resources.StringTable.GetLiteral4611();
            this.lblHinweis.Size = new System.Drawing.Size(890, 18);
            this.lblHinweis.TabIndex = 98;
            this.lblHinweis.Text = global::App.Resources.StringTable.GetLiteral4612();
            this.lblHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GroupsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 800);
            this.Controls.Add(this.GruppenListe);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.BOTTOM);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = global::App.Resources.StringTable.GetLiteral4613();
            this.Padding = new System.Windows.Forms.Padding(5);
            this.PaddingWithBorder = true;
            this.ShowInTaskbar = false;
            this.SkipMouseMoveEvent = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P_FormClosing);
            this.Load += new System.EventHandler(this.GroupsForm_Load);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.BOTTOM, 0);
            this.Controls.SetChildIndex(this.lblHinweis, 0);
            this.Controls.SetChildIndex(this.GruppenListe, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GruppenListe)).EndInit();
            this.cmDGV.ResumeLayout(false);
            this.TAB.ResumeLayout(false);
            this.tabRechte.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.BOTTOM.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
