/*
 * Edits a list of tax-code records (aliased here as VatRate) in a grid with a detail panel beside
 * it, and hands the chosen record back through SelectionModel. The constructor puts the list into
 * one BindingSource, and both the grid and the panel's controls bind to it, so both always show
 * the current item. Mouse clicks on the grid pick a row, enable the panel, set the default flag or
 * delete a row. Closing the form is where the work is settled: OK checks for duplicate ids, for
 * exactly one default and for a selected row, then commits the changed records through VatRate's
 * static list. Cancel with pending changes asks the user whether to save, discard or stay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Entities;
using Core;
using App.Archiving;
using App;
using App.Core;
using App.Text;
using App.Ui;
using System.Data;
using static App.Text.StringTable;
using TaxRate = App.Entities.TaxRate;
using VatRate = App.Entities.TaxCode;

namespace AddressEditor
{
    public class VatRateForm : BaseForm
    {
        #region ------- properties --------------
        /// <summary>
        /// List passed to the constructor. It is the BindingSource's data source, and
        /// BlockierendeFehler validates it.
        /// </summary>
        private BindingList<VatRate> Typen;
        /// <summary>
        /// The debugger hides this backing field, so inspect BS instead when debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingSource cfd;
        /// <summary>
        /// The single BindingSource shared by the grid and every detail control. Moving its current
        /// item moves what the panel shows.
        /// </summary>
        private BindingSource BS { get => this.cfd; set => this.cfd = value; }
        /// <summary>
        /// Backing field for SelectionModel, also hidden from the debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private VatRate cfe;
        #endregion ------- properties --------------


        #region ------- private  members --------------

        private IContainer components = null;
        private UnderlineButton btnNeu;
        private GridView dgv;
        private Panel pnlRechts;
        private Label label5;
        private FilterTextBox txtBezeichnung;
        private Label label2;
        private Panel pRechtsTop;
        private Label label1;
        private ToggleSwitch chkSteuerpflichtig;
        private ToggleSwitch chkDefault;
        private DateEdit txtGueltig;
        private HelpButton btnHilfe;
        private BorderedComboBox cbMwstId;
        private ButtonField lblMwst;
        /// <summary>
        /// Grid columns. Each DataPropertyName matches the member that the matching panel control
        /// binds to, so grid and panel show the same field.
        /// </summary>
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn bez;
        private DataGridViewTextBoxColumn gueltig_ab;
        private DataGridViewCheckBoxColumn steuerpflichtig;
        private DataGridViewComboBoxColumn MwstId;
        private ActionColumn isDefault;
        private ActionColumn DeleteCell;
        #endregion ------- private  members --------------

        #region constructor

        /// <summary>
        /// The list argument is optional. Passing null leaves the BindingSource with a null data
        /// source.
        /// </summary>
        public VatRateForm(BindingList<VatRate> f = null)
        {
            // The controls must exist before anything below binds to them, so the designer setup
            // runs first.
            InitializeComponent_TMPL();
            if (Typen == null) Typen = f;
            // BS is always null at this point on first construction, so a new BindingSource is
            // created here.
            if (BS == null) BS = new BindingSource();
            BS.DataSource = Typen;
            // Hands the shared BindingSource to the grid so the grid's rows and the panel follow
            // the same current item.
            dgv.Set_BindingSource(GetText82(), BS, false);
            Dock = DockStyle.Fill;
            // Binding the detail controls comes last because it needs both the controls and BS to
            // be set up.
            doTheRest();
        }
        #endregion constructor

        #region ------- private  methods --------------
        /// <summary>
        /// Reloads the lookup table behind the grid's combo column. The table's value member is the
        /// same member that cbMwstId binds to, so the stored id is shown as its display text.
        /// </summary>
        private void MwstIdRefresh()
        {
            // Fetches the lookup rows through the application's shared SQL access. The two
            // arguments come from the string table.
            DataTable db = AppState.Sql.GetDataTable(GetString6049(),
                GetText118());
            this.MwstId.DataSource = db;
            this.MwstId.ValueMember = CachedString2085();
            this.MwstId.DisplayMember = StringAt511();
            // Resets cbMwstId's data source through TaxRate's helper after the grid column has
            // been given the new table.
            TaxRate.DataSource_Clear(this.cbMwstId);
        }
        /// <summary>
        /// Binds the detail panel to BS. Each binding has formatting enabled and uses
        /// OnPropertyChanged, so an edit is written to the current VatRate as soon as the control's
        /// property changes, not when the control loses focus.
        /// </summary>
        private void doTheRest()
        {
            // The lookup is loaded before the combo binding is added, so cbMwstId has a source
            // when it receives its first value.
            MwstIdRefresh();

            // The name box and the date box bind the same control property (GetText7) to different
            // record members. The name member matches the bez column's member, and the date member
            // matches the gueltig_ab column's member.
            txtBezeichnung.DataBindings.Add(GetText7(), BS, GetString2553(), true, DataSourceUpdateMode.OnPropertyChanged);
            txtGueltig.DataBindings.Add(GetText7(), BS, GetString2510(), true, DataSourceUpdateMode.OnPropertyChanged);
            chkSteuerpflichtig.DataBindings.Add(GetString1424(), BS, GetString6050(), true, DataSourceUpdateMode.OnPropertyChanged);

            // The default toggle binds to the same member as the isDefault grid column, so a click
            // in that column also flips this switch.
            chkDefault.DataBindings.Add(GetString1424(), BS, CachedString995(), true, DataSourceUpdateMode.OnPropertyChanged);
            cbMwstId.DataBindings.Add(GetString1368(), BS, CachedString2085(), true, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// Decides whether the form may close, based on DialogResult. It works from the static
        /// VatRate.Liste, not from the bound list, to find records whose HasChanges is true. Cancel
        /// with changes shows a three-way prompt. OK validates, checks for a selection and commits.
        /// Any other result closes without checks.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only records whose HasChanges is exactly true are counted. The count decides whether
            // the prompt appears and whether a commit runs.
            List<VatRate> newRecords = VatRate.Liste.Where(r => r.HasChanges == true).ToList();
            switch (DialogResult)
            {
                case DialogResult.Cancel:
                    if (newRecords.Count > 0)
                    {
                        // Save prompt. A Cancel answer keeps the form open, Yes goes on to the
                        // save path, and any other answer goes to the discard branch.
                        DialogResult dr = DialogHelper.ShowSaveDialog(CachedString990(), UnsavedChangesMessage(), 1, StringAt862(), CachedString992(), CachedString993());
                        if (dr == DialogResult.Cancel)
                        {
                            // Setting e.Cancel keeps the form open, and returning skips
                            // base.OnFormClosing.
                            e.Cancel = true;
                            return;
                        }
                        else if (dr == DialogResult.Yes)
                        {
                            // Clears the selection before jumping to the OK case. DialogResult is
                            // still Cancel there, so the selected-row check is skipped,
                            // SelectionModel stays null and only validation and commit run. The
                            // caller still receives Cancel even though changes are saved.
                            SelectionModel = null;
                            goto case DialogResult.OK;
                        }
                        else
                        {
                            // Discard branch. The selection is cleared and VatRate.Load() is
                            // called instead of CommitChanges.
                            SelectionModel = null;
                            VatRate.Load();
                        }
                    }
                    break;

                case DialogResult.OK:

                    // BlockierendeFehler returns true when the checks pass. False means a toast
                    // has already been shown, so the close is cancelled here.
                    if (!BlockierendeFehler())
                    {
                        e.Cancel = true;
                        return;
                    }

                    // This test is false when control arrived from the Cancel case through goto,
                    // so the selection rules apply only to a real OK.
                    if (DialogResult == DialogResult.OK)
                    {
                        // MultiSelect is off and rows are fully selected, so SelectedRows holds at
                        // most one row. Zero means the user picked nothing, and a toast is shown
                        // for five seconds.
                        if (dgv.SelectedRows.Count == 0)
                        {
                            ToastService.Show(NoSelectionTitle(), NoSelectionMessage(), null, 5000);
                            e.Cancel = true;
                            return;
                        }
                        // The returned selection is the grid's current row, read again here even
                        // if btnOK_Click already set it.
                        SelectionModel = dgv.CurrentRow.DataBoundItem as VatRate;
                    }
                    if (newRecords.Count > 0)
                    {
                        // Counts records that report errors across the whole static list, not only
                        // the changed ones. Any error blocks the commit and keeps the form open.
                        IEnumerable<VatRate> hasErrors = VatRate.Liste.Where(r => r.HasErrors == true);
                        if (hasErrors.Count() > 0)
                        {
                            MessageBox.Show(InvalidEntriesMessage());
                            e.Cancel = true;
                            return;
                        }
                        else VatRate.CommitChanges();
                    }
                    break;

                // Other results (for example None) close without any checks.
                default:

                    break;
            }
            base.OnFormClosing(e);
        }
        /// <summary>
        /// Escape is turned into a Cancel close, which runs the Cancel branch of OnFormClosing with
        /// its save prompt. The key is still passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message message, Keys keys)
        {
            if (keys == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            return base.ProcessCmdKey(ref message, keys);
        }

        /// <summary>
        /// Adds a new record through the BindingSource and makes it current, so the panel shows the
        /// empty record. The panel is enabled because it may still be disabled from startup or from
        /// a click outside any row.
        /// </summary>
        void btnNeu_Click(object sender, EventArgs e)
        {
            BS.AddNew();
            BS.MoveLast();
            pnlRechts.Enabled = true;
        }

        /// <summary>
        /// Validates the bound list and returns true when both checks pass. Both checks run, so up
        /// to two toasts can appear together.
        /// </summary>
        bool BlockierendeFehler()
        {
            // The cast assumes the data source is the BindingList given to the constructor.
            var d = (BindingList<VatRate>)BS.DataSource;
            bool erg = true;
            // Looks for another record with the same id. Ids of zero or below are ignored, so
            // several unsaved records with id 0 are allowed. Example: ids 1, 2, 2 give a match at
            // the first 2, and that record's bez is named. The loop breaks, so only the first
            // duplicate is reported.
            foreach (var item in d)
            {
                if (d.Any(i => i != item && i.Id == item.Id && i.Id > 0))
                {
                    // Orange toast shown for ten seconds that names the duplicate record's bez.
                    ToastService.Show(DuplicateIdTitle(), GetString5999() + item.bez + DuplicateIdSuffix(), Color.Orange, 10000);
                    erg = false;
                    break;
                }
            }
            // es darf nur 1 IsDefault geben
            if (d.Count(i => i.isDefault == true) != 1)
            {
                ToastService.Show(GetString6051(), GetString6052(), Color.Orange, 10000);
                erg = false;
            }
            return erg;
        }

        /// <summary>
        /// The record handed back to the caller. It is set by row clicks and by the OK button, and
        /// cleared on the Cancel paths of OnFormClosing.
        /// </summary>
        public VatRate SelectionModel { get => this.cfe; set => this.cfe = value; }

        /// <summary>
        /// Handles all grid clicks. A row index below zero (the header or the empty area) disables
        /// the panel and OK. A click on a row selects it, a double click confirms it, and a click
        /// on the default or delete column acts on that row.
        /// </summary>
        void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            var hti = dgv.HitTest(e.X, e.Y);
            // Records the clicked row index on the grid itself, including -1 for clicks outside
            // any row.
            dgv.iDGV = hti.RowIndex;
            if (hti.RowIndex < 0)
            {
                pnlRechts.Enabled = bOK.Enabled = false;
            }
            else
            {
                pnlRechts.Enabled = bOK.Enabled = true;
                SelectionModel = dgv.Rows[hti.RowIndex].DataBoundItem as VatRate;
                // A double click triggers OK before the column check below, so clicking the
                // default or delete column twice also confirms the selection.
                if (e.Clicks == 2) bOK.PerformClick();
                string columnName = dgv.Columns[hti.ColumnIndex].Name;
                // Column names are compared with the strings that the designer gave the isDefault
                // and DeleteCell columns.
                if (columnName == CachedString995())
                {
                    // Only sets this row's flag. Other rows keep theirs, and the exactly-one rule
                    // is enforced at close by BlockierendeFehler.
                    if (SelectionModel.isDefault != true)
                        SelectionModel.isDefault = true;
                }
                else if (columnName == StringAt507())
                {
                    DeleteRow(SelectionModel);
                }
            }
        }
        /// <summary>
        /// Asks for a yes/no confirmation. Only Yes deletes the record through its own DeleteRow
        /// and then repaints the grid to show the change.
        /// </summary>
        void DeleteRow(VatRate item)
        {
            if (DialogResult.Yes == MessageBox.Show(GetString6023(), GetString6024(), MessageBoxButtons.YesNo))
            {
                item.DeleteRow();
                dgv.Refresh();
            }
        }

        /// <summary>
        /// Takes the current row as the selection. With no current row, the null-conditional gives
        /// null.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            SelectionModel = dgv.CurrentRow?.DataBoundItem as VatRate;
        }

        /// <summary>
        /// Opens the tax-rate editor as a modal dialog. On OK it reloads the lookup first and only
        /// then selects the editor's CurrentItem id, so the selection is applied after the sources
        /// are rebuilt.
        /// </summary>
        private void click_lblDistrikt(object sender, EventArgs e)
        {
            App.Entities.TaxRateForm f = new App.Entities.TaxRateForm();
            if (DialogResult.OK == f.ShowDialog())
            {
                MwstIdRefresh();
                cbMwstId.SelectedValue = f.CurrentItem.id;
            }
        }

        #endregion ------- private  methods --------------

        #region ------- Form Designer code -------------

        /// <summary>
        /// Disposes the designer's components container, if one was created, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent_TMPL()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VatRateForm));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnNeu = new UnderlineButton();
            this.dgv = new GridView();
            this.Id = new DataGridViewTextBoxColumn();
            this.bez = new DataGridViewTextBoxColumn();
            this.gueltig_ab = new DataGridViewTextBoxColumn();
            this.steuerpflichtig = new DataGridViewCheckBoxColumn();
            this.MwstId = new DataGridViewComboBoxColumn();
            this.isDefault = new ActionColumn();
            this.DeleteCell = new ActionColumn();
            this.pnlRechts = new Panel();
            this.lblMwst = new ButtonField();
            this.cbMwstId = new BorderedComboBox();
            this.txtGueltig = new DateEdit();
            this.chkDefault = new ToggleSwitch();
            this.chkSteuerpflichtig = new ToggleSwitch();
            this.pRechtsTop = new Panel();
            this.label1 = new Label();
            this.label5 = new Label();
            this.txtBezeichnung = new FilterTextBox();
            this.label2 = new Label();
            this.btnHilfe = new HelpButton();
            // Layout is suspended on every container while it is built, and resumed in reverse
            // order at the end.
            this.pKopf.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlRechts.SuspendLayout();
            this.pRechtsTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.AbstandX = 5;
            this.pKopf.Controls.Add(this.btnHilfe);
            this.pKopf.Controls.Add(this.btnNeu);
            // The header text is reused as the help dialog's heading on btnHilfe.
            this.pKopf.HeaderText = GetString6053();
            this.pKopf.LinieFuss_Visible = false;
            this.pKopf.Logo = ((Image)(resources.GetObject(GetText192())));
            this.pKopf.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.pKopf.Margin = new Padding(4, 3, 4, 3);
            this.pKopf.Size = new System.Drawing.Size(737, 30);
            // SetChildIndex 0 moves each control to the front in turn, so the order of these calls
            // sets the final stacking order in the header.
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.btnNeu, 0);
            this.pKopf.Controls.SetChildIndex(this.btnHilfe, 0);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(531, 0);
            this.bOK.Padding = new Padding(0);
            this.bOK.Size = new System.Drawing.Size(110, 28);
            // OK's click only records the selection. The validation and commit happen in
            // OnFormClosing.
            this.bOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(641, 0);
            this.bESC.Padding = new Padding(0);
            this.bESC.Size = new System.Drawing.Size(96, 28);
            // 
            // btnNeu
            // 
            this.btnNeu.Cursor = Cursors.Hand;
            this.btnNeu.Dock = DockStyle.Right;
            this.btnNeu.FlatAppearance.BorderSize = 0;
            this.btnNeu.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnNeu.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnNeu.FlatStyle = FlatStyle.Flat;
            this.btnNeu.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.ForeColor = Color.Gold;
            this.btnNeu.Location = new System.Drawing.Point(440, 0);
            this.btnNeu.Name = GetString6044();
            this.btnNeu.Size = new System.Drawing.Size(91, 28);
            this.btnNeu.TabIndex = 198;
            this.btnNeu.TabStop = false;
            this.btnNeu.Text = CachedText2674();
            this.btnNeu.UlAnimationDuration = 200;
            this.btnNeu.UnderlineColor = Color.Gold;
            this.btnNeu.UnderlineHeight = 1;
            this.btnNeu.UseVisualStyleBackColor = true;
            // Wired to btnNeu_Click, the only way to add rows, because the grid does not allow
            // user-added rows.
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.BackgroundColor = Color.DarkGray;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.ColumnHeadersHeight = 29;
            // Column order as shown: the hidden id, name, valid-from date, taxable flag, rate
            // lookup, default action and delete action.
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.Id,
            this.bez,
            this.gueltig_ab,
            this.steuerpflichtig,
            this.MwstId,
            this.isDefault,
            this.DeleteCell});
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(1, 31);
            this.dgv.Margin = new Padding(4, 3, 4, 3);
            // With a single selection and full-row mode, the SelectedRows check in OnFormClosing
            // sees either zero rows or one.
            this.dgv.MultiSelect = false;
            this.dgv.Name = StringAt581();
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(507, 299);
            this.dgv.TabIndex = 19;
            this.dgv.TabStop = false;
            this.dgv.Version = StringAt603();
            // Every grid interaction is handled in dgv_MouseDown rather than in cell events.
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // Id
            // 
            this.Id.DataPropertyName = GetText378();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Id.DefaultCellStyle = dataGridViewCellStyle2;
            this.Id.FillWeight = 50F;
            this.Id.HeaderText = GetText378();
            this.Id.Name = GetText378();
            // The id column is read-only and hidden. The duplicate-id check still reads Id from
            // the records.
            this.Id.ReadOnly = true;
            this.Id.Resizable = DataGridViewTriState.True;
            this.Id.Visible = false;
            this.Id.Width = 50;
            // 
            // bez
            // 
            this.bez.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.bez.DataPropertyName = GetString2553();
            this.bez.HeaderText = StringAt511();
            this.bez.MaxInputLength = 50;
            this.bez.Name = GetString2553();
            // Grid columns are read-only, so editing happens in the detail panel. Default and
            // delete act through mouse handling.
            this.bez.ReadOnly = true;
            // 
            // gueltig_ab
            // 
            this.gueltig_ab.DataPropertyName = GetString2510();
            this.gueltig_ab.FillWeight = 80F;
            this.gueltig_ab.HeaderText = Text4484();
            this.gueltig_ab.Name = GetString2510();
            this.gueltig_ab.ReadOnly = true;
            this.gueltig_ab.Width = 80;
            // 
            // steuerpflichtig
            // 
            this.steuerpflichtig.DataPropertyName = GetString6050();
            this.steuerpflichtig.FillWeight = 50F;
            this.steuerpflichtig.HeaderText = GetString2190();
            this.steuerpflichtig.Name = GetString6050();
            this.steuerpflichtig.ReadOnly = true;
            this.steuerpflichtig.Resizable = DataGridViewTriState.True;
            this.steuerpflichtig.SortMode = DataGridViewColumnSortMode.Automatic;
            this.steuerpflichtig.Width = 50;
            // 
            // MwstId
            // 
            this.MwstId.DataPropertyName = CachedString2085();
            // With no drop-down button, the read-only combo column only maps the stored id to its
            // display text from MwstIdRefresh.
            this.MwstId.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.MwstId.HeaderText = GetString6054();
            this.MwstId.Name = CachedString2085();
            this.MwstId.ReadOnly = true;
            this.MwstId.Resizable = DataGridViewTriState.True;
            this.MwstId.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // isDefault
            // 
            this.isDefault.CType = IconKind.Standard;
            this.isDefault.DataPropertyName = CachedString995();
            this.isDefault.FillWeight = 35F;
            this.isDefault.HeaderText = CachedString1141();
            this.isDefault.Name = CachedString995();
            this.isDefault.Resizable = DataGridViewTriState.False;
            this.isDefault.Width = 35;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = IconKind.Delete;
            this.DeleteCell.FillWeight = 35F;
            this.DeleteCell.HeaderText = CachedText2806();
            // This name is what dgv_MouseDown compares against to start a delete.
            this.DeleteCell.Name = StringAt507();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = DataGridViewTriState.True;
            this.DeleteCell.SortMode = DataGridViewColumnSortMode.Automatic;
            this.DeleteCell.Width = 35;

            // 
            // pnlRechts
            // 
            this.pnlRechts.BackColor = Color.White;
            this.pnlRechts.Controls.Add(this.lblMwst);
            this.pnlRechts.Controls.Add(this.cbMwstId);
            this.pnlRechts.Controls.Add(this.txtGueltig);
            this.pnlRechts.Controls.Add(this.chkDefault);
            this.pnlRechts.Controls.Add(this.chkSteuerpflichtig);
            this.pnlRechts.Controls.Add(this.pRechtsTop);
            this.pnlRechts.Controls.Add(this.label5);
            this.pnlRechts.Controls.Add(this.txtBezeichnung);
            this.pnlRechts.Controls.Add(this.label2);
            this.pnlRechts.Dock = DockStyle.Right;
            // The panel starts disabled until a row is clicked or a new record is added.
            this.pnlRechts.Enabled = false;
            this.pnlRechts.Location = new System.Drawing.Point(508, 31);
            this.pnlRechts.Margin = new Padding(4, 3, 4, 3);
            this.pnlRechts.Name = CachedText2647();
            this.pnlRechts.Size = new System.Drawing.Size(230, 299);
            this.pnlRechts.TabIndex = 0;
            // 
            // lblMwst
            // 
            this.lblMwst.AutoSize = true;
            this.lblMwst.BackColor = Color.Transparent;
            this.lblMwst.Cursor = Cursors.Hand;
            this.lblMwst.FlatStyle = FlatStyle.Flat;
            this.lblMwst.Font = new System.Drawing.Font(GetText180(), 8F, FontStyle.Bold);
            this.lblMwst.ForeColor = Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(104)))), ((int)(((byte)(0)))));
            this.lblMwst.Location = new System.Drawing.Point(19, 255);
            this.lblMwst.Name = GetString6055();
            this.lblMwst.Size = new System.Drawing.Size(88, 20);
            this.lblMwst.TabIndex = 221;
            this.lblMwst.Text = GetString6056();
            this.lblMwst.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMwst.UnderlineColor = Color.DarkGoldenrod;
            // Clicking this label opens the tax-rate editor through click_lblDistrikt.
            this.lblMwst.Click += new System.EventHandler(this.click_lblDistrikt);
            // 
            // cbMwstId
            // 
            this.cbMwstId.BorderLineSelectionColor = SystemColors.HotTrack;
            this.cbMwstId.DropDownButtonImage = ((Image)(resources.GetObject(GetString6057())));
            // DropDownList lets the user pick only values from the list, never free text.
            this.cbMwstId.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMwstId.FixedHeight = 20;
            this.cbMwstId.FormattingEnabled = true;
            this.cbMwstId.IntegralHeight = false;
            this.cbMwstId.Location = new System.Drawing.Point(22, 229);
            this.cbMwstId.Name = GetString6058();
            this.cbMwstId.Size = new System.Drawing.Size(184, 24);
            this.cbMwstId.TabIndex = 220;
            // 
            // txtGueltig
            // 
            this.txtGueltig.AllowNull = false;
            this.txtGueltig.BackColor = SystemColors.Window;
            this.txtGueltig.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtGueltig.BorderFocusColor = Color.RoyalBlue;
            this.txtGueltig.BorderRadius = 0;
            this.txtGueltig.BorderSize = 1;
            this.txtGueltig.Cursor = Cursors.IBeam;
            this.txtGueltig.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.txtGueltig.ForeColor = Color.Black;
            this.txtGueltig.Location = new System.Drawing.Point(22, 92);
            this.txtGueltig.Margin = new Padding(4);
            this.txtGueltig.Multiline = false;
            this.txtGueltig.Name = GetString6059();
            this.txtGueltig.Padding = new Padding(3, 1, 1, 1);
            this.txtGueltig.PasswordChar = false;
            this.txtGueltig.PlaceholderColor = Color.DarkGray;
            this.txtGueltig.PlaceholderText = "";
            this.txtGueltig.ReadOnly = false;
            this.txtGueltig.Size = new System.Drawing.Size(127, 19);
            this.txtGueltig.TabIndex = 218;
            this.txtGueltig.Text = GetString6060();
            this.txtGueltig.UnderlinedStyle = true;
            // Zero ticks is DateTime.MinValue. It stays there until binding supplies the current
            // record's date.
            this.txtGueltig.Value = new System.DateTime(((long)(0)));
            // 
            // chkDefault
            // 
            this.chkDefault.Checked = false;
            this.chkDefault.Cursor = Cursors.Hand;
            this.chkDefault.Location = new System.Drawing.Point(18, 182);
            this.chkDefault.Margin = new Padding(4, 3, 4, 3);
            this.chkDefault.Name = GetString6061();
            this.chkDefault.OffActionColor = Color.White;
            this.chkDefault.OffBackgroundColor = Color.Silver;
            this.chkDefault.OnActionColor = Color.White;
            this.chkDefault.OnBackgroundColor = Color.SteelBlue;
            this.chkDefault.Size = new System.Drawing.Size(107, 20);
            this.chkDefault.TabIndex = 217;
            this.chkDefault.TabStop = false;
            this.chkDefault.TextColor = Color.Black;
            this.chkDefault.ToggleButtonSize = new System.Drawing.Size(30, 16);
            this.chkDefault.ToggleKreisDurchmesser = 12;
            this.chkDefault.ToggleText = StringAt759();
            this.chkDefault.ToggleTextAbstand = 5;
            // 
            // chkSteuerpflichtig
            // 
            this.chkSteuerpflichtig.Checked = false;
            this.chkSteuerpflichtig.Cursor = Cursors.Hand;
            this.chkSteuerpflichtig.Location = new System.Drawing.Point(18, 152);
            this.chkSteuerpflichtig.Margin = new Padding(4, 3, 4, 3);
            this.chkSteuerpflichtig.Name = GetString6062();
            this.chkSteuerpflichtig.OffActionColor = Color.White;
            this.chkSteuerpflichtig.OffBackgroundColor = Color.Silver;
            this.chkSteuerpflichtig.OnActionColor = Color.White;
            this.chkSteuerpflichtig.OnBackgroundColor = Color.SteelBlue;
            this.chkSteuerpflichtig.Size = new System.Drawing.Size(131, 19);
            this.chkSteuerpflichtig.TabIndex = 216;
            this.chkSteuerpflichtig.TabStop = false;
            this.chkSteuerpflichtig.TextColor = Color.Black;
            this.chkSteuerpflichtig.ToggleButtonSize = new System.Drawing.Size(30, 16);
            this.chkSteuerpflichtig.ToggleKreisDurchmesser = 12;
            this.chkSteuerpflichtig.ToggleText = GetString6050();
            this.chkSteuerpflichtig.ToggleTextAbstand = 5;
            this.chkSteuerpflichtig.ToggleTextOff = GetString6050();
            // 
            // pRechtsTop
            // 
            this.pRechtsTop.BackColor = Color.DarkGray;
            this.pRechtsTop.Controls.Add(this.label1);
            this.pRechtsTop.Dock = DockStyle.Top;
            this.pRechtsTop.Location = new System.Drawing.Point(0, 0);
            this.pRechtsTop.Name = GetString6063();
            this.pRechtsTop.Size = new System.Drawing.Size(230, 28);
            this.pRechtsTop.TabIndex = 215;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = GetText73();
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 216;
            this.label1.Text = CachedString3715();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(22, 114);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = GetText69();
            this.label5.Size = new System.Drawing.Size(48, 12);
            this.label5.TabIndex = 214;
            this.label5.Text = GetString6064();
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.BackColor = SystemColors.Window;
            this.txtBezeichnung.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtBezeichnung.BorderFocusColor = Color.RoyalBlue;
            this.txtBezeichnung.BorderRadius = 0;
            this.txtBezeichnung.BorderSize = 1;
            this.txtBezeichnung.Cursor = Cursors.IBeam;
            this.txtBezeichnung.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.txtBezeichnung.ForeColor = Color.Black;
            this.txtBezeichnung.Location = new System.Drawing.Point(22, 50);
            this.txtBezeichnung.Margin = new Padding(4, 3, 4, 3);
            this.txtBezeichnung.Multiline = false;
            this.txtBezeichnung.Name = GetString6012();
            this.txtBezeichnung.Padding = new Padding(3, 1, 1, 1);
            this.txtBezeichnung.PasswordChar = false;
            this.txtBezeichnung.PlaceholderColor = Color.DarkGray;
            this.txtBezeichnung.PlaceholderText = "";
            this.txtBezeichnung.ReadOnly = false;
            this.txtBezeichnung.Size = new System.Drawing.Size(184, 19);
            this.txtBezeichnung.TabIndex = 1;
            this.txtBezeichnung.UnderlinedStyle = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 72);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = GetText260();
            this.label2.Size = new System.Drawing.Size(68, 12);
            this.label2.TabIndex = 204;
            this.label2.Text = StringAt511();
            // 
            // btnHilfe
            // 
            this.btnHilfe.BackColor = Color.Transparent;
            this.btnHilfe.BackgroundImageLayout = ImageLayout.Center;
            this.btnHilfe.Cursor = Cursors.Hand;
            this.btnHilfe.Dock = DockStyle.Right;
            this.btnHilfe.FlatAppearance.BorderSize = 0;
            this.btnHilfe.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnHilfe.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnHilfe.FlatStyle = FlatStyle.Flat;
            this.btnHilfe.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnHilfe.ForeColor = SystemColors.Control;
            this.btnHilfe.HilfeDBName = GetString6065();
            this.btnHilfe.HilfeFormularGroesse = new System.Drawing.Size(800, 600);
            this.btnHilfe.HilfeGlobal_ReadOnly = false;
            this.btnHilfe.HilfeKopfzeile = GetString6053();
            this.btnHilfe.Image = ImageResources.iHelp;
            this.btnHilfe.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnHilfe.Location = new System.Drawing.Point(404, 0);
            this.btnHilfe.Name = GetString4178();
            this.btnHilfe.Size = new System.Drawing.Size(36, 28);
            this.btnHilfe.TabIndex = 199;
            this.btnHilfe.TextAlign = ContentAlignment.MiddleRight;
            this.btnHilfe.ToolTipText = null;
            this.btnHilfe.UseVisualStyleBackColor = false;
            // 
            // VatRateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 331);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlRechts);
            this.ForeColor = SystemColors.ControlText;
            this.Margin = new Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = GetString6066();
            // The dgv call comes last, so the grid ends up in front. Docking lays out controls
            // from the back, so the filled grid gets the space left over by the header and the
            // right-docked panel.
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.pnlRechts, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.pKopf.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.pnlRechts.ResumeLayout(false);
            this.pnlRechts.PerformLayout();
            this.pRechtsTop.ResumeLayout(false);
            this.pRechtsTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion ------- Form Designer code -------------

    }
}
