/*
 * Edits a BindingList of Classification items in a grid, with a bottom panel of text boxes bound
 * to the grid's current item. The constructor puts the list behind one BindingSource that feeds
 * both the grid and the text boxes. Mouse clicks on the grid pick the selection, set the default
 * flag or mark a row for deletion. Closing with OK validates the list, requires a selected row,
 * refuses to close while any item has errors, and then commits deletions. Closing with Cancel
 * after changes asks whether to save, discard or stay open.
 */
using System;
using App;
using App.Archiving;
using App.Text;
using App.Ui;
using Core;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Entities;


namespace AddressEditor
{
    ///<summary>
    /// Formular mit den Typen
    ///</summary>
    public class EntryEditor : BaseForm
    {
        #region class variables
        /// <summary>
        /// The list passed to the constructor, used as the BindingSource's data source; it may be
        /// null.
        /// </summary>
        BindingList<Classification> Typen;

        /// <summary>
        /// Backing field for SelectionModel.
        /// </summary>
        Classification selection;
        private BindingSource BS;
        #endregion

        #region constructor

        public EntryEditor(BindingList<Classification> f = null)
        {
            InitializeComponent();
            // Typen has no initializer and nothing earlier assigns it, so the argument is always
            // taken here.
            if (Typen == null) Typen = f;
            if (BS == null) BS = new BindingSource();
            // With a null argument the data source is null, and Datenprüfung then returns true
            // without checking anything.
            BS.DataSource = Typen;
            dgv.SetDataSource(BS);
            Dock = DockStyle.Fill;
            // The bindings follow the BindingSource's current item, so the text boxes show and
            // edit whichever row is current in the grid.
            global_BindingSource();
        }

        void global_BindingSource()
        {
            // Each binding uses the same StringTable property name as the matching grid column's
            // DataPropertyName. For example, CachedString1136 serves both txtCode and the Code
            // column. OnPropertyChanged writes every keystroke back to the item.
            txtCode.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString1136(), true, DataSourceUpdateMode.OnPropertyChanged);
            txtBezeichnung.DataBindings.Add(StringTable.GetText7(), BS, StringTable.StringAt511(), true, DataSourceUpdateMode.OnPropertyChanged);
            txtDetails.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString3715(), true, DataSourceUpdateMode.OnPropertyChanged);
            txtdescriptionEN.DataBindings.Add(StringTable.GetText7(), BS, StringTable.GetString6067(), true, DataSourceUpdateMode.OnPropertyChanged);
            txtdetailsEN.DataBindings.Add(StringTable.GetText7(), BS, StringTable.GetString6068(), true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region Events

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Taken before the switch, this list of changed items decides whether either branch
            // has anything to save or discard.
            var c = Classification.Liste.Where(x => x.HasChanges).ToList();

            switch (DialogResult)
            {
                //Zeilen zurückrollen, wenn DialogFormular mit [ESC] abgebrochen wird und geändert wurde
                case DialogResult.Cancel:
                    if (c.Count > 0)
                    {
                        // There are three outcomes: Cancel keeps the form open, Yes saves through
                        // the OK branch, and any other answer clears the selection and calls
                        // Classification.LoadAll.
                        var result = DialogHelper.ShowSaveDialog(StringTable.CachedString990(), StringTable.SaveChangesPrompt(), 1, StringTable.StringAt862(), StringTable.CachedString992(), StringTable.CachedString993());
                        if (result == DialogResult.Cancel) { e.Cancel = true; return; }

                        if (result == DialogResult.Yes)
                        {
                            SelectionModel = null;
                            // DialogResult is still Cancel here, so the OK branch skips its
                            // selected-row check and SelectionModel stays null. Validation and the
                            // error check still run, and either one can keep the form open.
                            goto case DialogResult.OK;
                        }
                        else
                        {
                            SelectionModel = null;
                            Classification.LoadAll();
                        }
                    }
                    break;

                case DialogResult.OK:
                    // Validation runs before the selection check, so invalid data blocks closing
                    // even when a row is selected.
                    if (!Datenprüfung()) { e.Cancel = true; return; }
                    {
                        if (DialogResult == DialogResult.OK)
                        {
                            if (dgv.SelectedRows.Count == 0)
                            {
                                ToastService.Show(StringTable.NoSelectionTitle(), StringTable.NoSelectionText(), null, 5000);
                                e.Cancel = true;
                                return;
                            }
                            SelectionModel = dgv.CurrentRow.DataBoundItem as Classification;
                        }
                    }
                    // Only after changes are the items checked for errors. Marked deletions are
                    // committed only when no item in Classification.Liste has errors.
                    if (c.Count > 0)
                    {
                        var i = Classification.Liste.Where(x => x.HasErrors);
                        if (i.Count() > 0)
                        {
                            MessageBox.Show(StringTable.ErrorsPendingText());
                            e.Cancel = true;
                            return;
                        }
                        else Classification.CommitDeletions();
                    }
                    break;
            }
            // Each path that cancels the close returns before this call.
            base.OnFormClosing(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape routes through OnFormClosing's Cancel branch, which may still cancel the
            // close when the user picks Cancel in the save prompt.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            BS.AddNew();
            // MoveLast makes the new item current, so the bound text boxes edit it. Enabling the
            // panel lets the user type into them.
            BS.MoveLast();
            pnlBottom.Enabled = true;
        }

        /// <summary>
        /// Every check runs so that several toasts can appear, and the method returns false if any
        /// check fails. Codes are compared trimmed and lower-cased, so " AB" and "ab" count as
        /// duplicates, and only the first duplicate is reported. Exactly one item must have
        /// isDefault true, so an empty list or two defaults fail.
        /// </summary>
        private bool Datenprüfung()
        {
            var b = BS.DataSource as BindingList<Classification>;
            if (b == null) return true;
            var r = true;

            //Eintrag doppelt
            foreach (var item in b)
            {
                if (b.Any(x => x != item && x.Code?.Trim().ToLower() == item.Code?.Trim().ToLower()))
                {
                    ToastService.Show(StringTable.DuplicateEntryTitle(), StringTable.GetString6069() + item.Code + StringTable.DuplicateEntrySuffix(), Color.Orange, 10000);
                    r = false;
                    break;
                }
            }

            //Default Paket fehlt
            if (b.Count(x => x.isDefault == true) != 1) 
            { 
                ToastService.Show(StringTable.GetString6051(), StringTable.GetString6052(), Color.Orange, 10000); 
                r = false; 
            }

            if (b.Count(x => ValueConverter.IsBlank(x.Code, true)) > 0) 
            {
                ToastService.Show(StringTable.GetString6051(), StringTable.GetString6070(), Color.Orange, 10000); 
                r = false;
            }
            

            return r;
        }

        private bool isNew { get; set; }

        /// <summary>
        /// The row chosen in the grid. It is set on row clicks and on an OK close, and set to null
        /// by the Cancel branch when there are changes.
        /// </summary>
        public Classification SelectionModel
        {
            get { return selection; }
            set { selection = value; }
        }

        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgv.HitTest(e.X, e.Y);
            dgv.iDGV = hit.RowIndex;

            // A RowIndex below zero means the click missed every data row, so editing and OK are
            // disabled.
            if (hit.RowIndex < 0)
            { pnlBottom.Enabled = bOK.Enabled = false; }
            else
            {
                pnlBottom.Enabled = bOK.Enabled = true;
                SelectionModel = dgv.Rows[hit.RowIndex].DataBoundItem as Classification;
                // A double-click on a row acts as a click on the OK button.
                if (e.Clicks == 2) { bOK.PerformClick(); }


                switch (dgv.Columns[hit.ColumnIndex].Name)
                {
                    case var d when d == StringTable.CachedString995():
                        // Clicking the default column only ever sets the flag.
                        if (SelectionModel.isDefault == false) SelectionModel.isDefault = true;
                        break;

                    case var d when d == StringTable.StringAt507():
                        löschen(SelectionModel);
                        break;
                }
            }
        }

        private void löschen(Classification s)
        {
            var result = MessageBox.Show(StringTable.GetString6023(), StringTable.GetString6024(), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var sel = dgv.SelectedRows[0].DataBoundItem as Classification;
                // The item is only marked here; CommitDeletions runs when the form closes with OK
                // and no item has errors.
                s.MarkForDeletion();
                dgv.Refresh();
            }
        }

        #endregion event

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            SelectionModel = dgv.CurrentRow.DataBoundItem as Classification;

        }

        #region Designer

        private IContainer components = null;
        private GridView dgv;
        private Label label1;
        private Label label4;
        private FilterTextBox txtdescriptionEN;
        private Label label2;
        private FilterTextBox txtBezeichnung;
        private FilterTextBox txtCode;
        private Label label3;
        private FilterTextBox txtdetailsEN;
        private Panel pnlBottom;
        private UnderlineButton btnNeu;
        private FilterTextBox txtDetails;
        private Label label5;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Bezeichnung;
        private DataGridViewTextBoxColumn Beschreibung;
        private DataGridViewTextBoxColumn descriptionEN;
        private DataGridViewTextBoxColumn detailsEN;
        private ActionColumn isDefault;
        private ActionColumn DeleteCell;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All grid columns are read-only. Editing happens in pnlBottom, which starts disabled
        /// until a row is clicked or a new entry is added.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EntryEditor));
            var codeCellStyle = new DataGridViewCellStyle();
            var descriptionENCellStyle = new DataGridViewCellStyle();
            var detailsENCellStyle = new DataGridViewCellStyle();
            this.dgv = new GridView();
            this.label1 = new Label();
            this.label4 = new Label();
            this.txtdescriptionEN = new FilterTextBox();
            this.label2 = new Label();
            this.txtBezeichnung = new FilterTextBox();
            this.txtCode = new FilterTextBox();
            this.label3 = new Label();
            this.txtdetailsEN = new FilterTextBox();
            this.pnlBottom = new Panel();
            this.txtDetails = new FilterTextBox();
            this.label5 = new Label();
            this.btnNeu = new UnderlineButton();
            this.Code = new DataGridViewTextBoxColumn();
            this.Bezeichnung = new DataGridViewTextBoxColumn();
            this.Beschreibung = new DataGridViewTextBoxColumn();
            this.descriptionEN = new DataGridViewTextBoxColumn();
            this.detailsEN = new DataGridViewTextBoxColumn();
            this.isDefault = new ActionColumn();
            this.DeleteCell = new ActionColumn();
            this.pKopf.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.AbstandX = 5;
            this.pKopf.AbstandY = 3;
            this.pKopf.Controls.Add(this.btnNeu);
            this.pKopf.HeaderText = StringTable.GetString6071();
            this.pKopf.LinieFuss_Visible = false;
            this.pKopf.Logo = ((Image)(resources.GetObject(StringTable.GetText192())));
            this.pKopf.LogoGroesseInPt = new Size(25, 25);
            this.pKopf.Margin = new Padding(4, 3, 4, 3);
            this.pKopf.Size = new Size(1070, 35);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.btnNeu, 0);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bOK.Location = new Point(853, 0);
            this.bOK.Padding = new Padding(0);
            this.bOK.Size = new Size(121, 33);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bESC.Location = new Point(974, 0);
            this.bESC.Padding = new Padding(0);
            this.bESC.Size = new Size(96, 33);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.BackgroundColor = Color.DarkGray;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.ColumnHeadersHeight = 29;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.Code,
            this.Bezeichnung,
            this.Beschreibung,
            this.descriptionEN,
            this.detailsEN,
            this.isDefault,
            this.DeleteCell});
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(1, 36);
            this.dgv.Margin = new Padding(4, 3, 4, 3);
            this.dgv.MultiSelect = false;
            this.dgv.Name = StringTable.StringAt581();
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(1070, 408);
            this.dgv.TabIndex = 19;
            this.dgv.TabStop = false;
            this.dgv.Version = StringTable.StringAt603();
            this.dgv.MouseDown += new MouseEventHandler(this.dgv_MouseDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(20, 51);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new Size(31, 12);
            this.label1.TabIndex = 203;
            this.label1.Text = StringTable.CachedString1136();
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(20, 198);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = StringTable.StringAt781();
            this.label4.Size = new Size(95, 12);
            this.label4.TabIndex = 207;
            this.label4.Text = StringTable.GetString6072();
            // 
            // txtdescriptionEN
            // 
            this.txtdescriptionEN.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtdescriptionEN.BackColor = SystemColors.Window;
            this.txtdescriptionEN.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtdescriptionEN.BorderFocusColor = Color.RoyalBlue;
            this.txtdescriptionEN.BorderRadius = 0;
            this.txtdescriptionEN.BorderSize = 1;
            this.txtdescriptionEN.Cursor = Cursors.IBeam;
            this.txtdescriptionEN.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtdescriptionEN.ForeColor = Color.Black;
            this.txtdescriptionEN.Location = new Point(20, 178);
            this.txtdescriptionEN.Margin = new Padding(4, 3, 4, 3);
            this.txtdescriptionEN.Multiline = false;
            this.txtdescriptionEN.Name = StringTable.GetString6073();
            this.txtdescriptionEN.Padding = new Padding(3, 1, 1, 1);
            this.txtdescriptionEN.PasswordChar = false;
            this.txtdescriptionEN.PlaceholderColor = Color.DarkGray;
            this.txtdescriptionEN.PlaceholderText = StringTable.GetText5();
            this.txtdescriptionEN.ReadOnly = false;
            this.txtdescriptionEN.Size = new Size(1029, 18);
            this.txtdescriptionEN.TabIndex = 206;
            this.txtdescriptionEN.UnderlinedStyle = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(20, 103);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new Size(68, 12);
            this.label2.TabIndex = 204;
            this.label2.Text = StringTable.StringAt511();
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBezeichnung.BackColor = SystemColors.Window;
            this.txtBezeichnung.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtBezeichnung.BorderFocusColor = Color.RoyalBlue;
            this.txtBezeichnung.BorderRadius = 0;
            this.txtBezeichnung.BorderSize = 1;
            this.txtBezeichnung.Cursor = Cursors.IBeam;
            this.txtBezeichnung.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBezeichnung.ForeColor = Color.Black;
            this.txtBezeichnung.Location = new Point(20, 83);
            this.txtBezeichnung.Margin = new Padding(4, 3, 4, 3);
            this.txtBezeichnung.Multiline = false;
            this.txtBezeichnung.Name = StringTable.GetString6012();
            this.txtBezeichnung.Padding = new Padding(3, 1, 1, 1);
            this.txtBezeichnung.PasswordChar = false;
            this.txtBezeichnung.PlaceholderColor = Color.DarkGray;
            this.txtBezeichnung.PlaceholderText = StringTable.GetText5();
            this.txtBezeichnung.ReadOnly = false;
            this.txtBezeichnung.Size = new Size(1029, 18);
            this.txtBezeichnung.TabIndex = 202;
            this.txtBezeichnung.UnderlinedStyle = true;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.txtCode.BackColor = SystemColors.Window;
            this.txtCode.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtCode.BorderFocusColor = Color.RoyalBlue;
            this.txtCode.BorderRadius = 0;
            this.txtCode.BorderSize = 1;
            this.txtCode.Cursor = Cursors.IBeam;
            this.txtCode.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCode.ForeColor = Color.Black;
            this.txtCode.Location = new Point(20, 31);
            this.txtCode.Margin = new Padding(4, 3, 4, 3);
            this.txtCode.Multiline = false;
            this.txtCode.Name = StringTable.GetString6074();
            this.txtCode.Padding = new Padding(3, 1, 1, 1);
            this.txtCode.PasswordChar = false;
            this.txtCode.PlaceholderColor = Color.DarkGray;
            this.txtCode.PlaceholderText = StringTable.GetText5();
            this.txtCode.ReadOnly = false;
            this.txtCode.Size = new Size(58, 18);
            this.txtCode.TabIndex = 200;
            this.txtCode.UnderlinedStyle = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(20, 245);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = StringTable.GetText71();
            this.label3.Size = new Size(68, 12);
            this.label3.TabIndex = 205;
            this.label3.Text = StringTable.GetString6075();
            // 
            // txtdetailsEN
            // 
            this.txtdetailsEN.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtdetailsEN.BackColor = SystemColors.Window;
            this.txtdetailsEN.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtdetailsEN.BorderFocusColor = Color.RoyalBlue;
            this.txtdetailsEN.BorderRadius = 0;
            this.txtdetailsEN.BorderSize = 1;
            this.txtdetailsEN.Cursor = Cursors.IBeam;
            this.txtdetailsEN.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtdetailsEN.ForeColor = Color.Black;
            this.txtdetailsEN.Location = new Point(21, 220);
            this.txtdetailsEN.Margin = new Padding(4, 3, 4, 3);
            this.txtdetailsEN.Multiline = true;
            this.txtdetailsEN.Name = StringTable.GetString6076();
            this.txtdetailsEN.Padding = new Padding(3, 1, 1, 1);
            this.txtdetailsEN.PasswordChar = false;
            this.txtdetailsEN.PlaceholderColor = Color.DarkGray;
            this.txtdetailsEN.PlaceholderText = StringTable.GetText5();
            this.txtdetailsEN.ReadOnly = false;
            this.txtdetailsEN.Size = new Size(1028, 23);
            this.txtdetailsEN.TabIndex = 208;
            this.txtdetailsEN.UnderlinedStyle = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.White;
            this.pnlBottom.Controls.Add(this.txtDetails);
            this.pnlBottom.Controls.Add(this.label5);
            this.pnlBottom.Controls.Add(this.txtBezeichnung);
            this.pnlBottom.Controls.Add(this.txtdetailsEN);
            this.pnlBottom.Controls.Add(this.label1);
            this.pnlBottom.Controls.Add(this.label3);
            this.pnlBottom.Controls.Add(this.label4);
            this.pnlBottom.Controls.Add(this.txtCode);
            this.pnlBottom.Controls.Add(this.txtdescriptionEN);
            this.pnlBottom.Controls.Add(this.label2);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Enabled = false;
            this.pnlBottom.Location = new Point(1, 444);
            this.pnlBottom.Margin = new Padding(4, 3, 4, 3);
            this.pnlBottom.Name = StringTable.GetText214();
            this.pnlBottom.Size = new Size(1070, 280);
            this.pnlBottom.TabIndex = 0;
            // 
            // txtDetails
            // 
            this.txtDetails.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDetails.BackColor = SystemColors.Window;
            this.txtDetails.BorderColor = Color.FromArgb(64, 64, 64);
            this.txtDetails.BorderFocusColor = Color.RoyalBlue;
            this.txtDetails.BorderRadius = 0;
            this.txtDetails.BorderSize = 1;
            this.txtDetails.Cursor = Cursors.IBeam;
            this.txtDetails.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDetails.ForeColor = Color.Black;
            this.txtDetails.Location = new Point(20, 133);
            this.txtDetails.Margin = new Padding(4, 3, 4, 3);
            this.txtDetails.Multiline = false;
            this.txtDetails.Name = StringTable.GetString6077();
            this.txtDetails.Padding = new Padding(3, 1, 1, 1);
            this.txtDetails.PasswordChar = false;
            this.txtDetails.PlaceholderColor = Color.DarkGray;
            this.txtDetails.PlaceholderText = StringTable.GetText5();
            this.txtDetails.ReadOnly = false;
            this.txtDetails.Size = new Size(1029, 18);
            this.txtDetails.TabIndex = 203;
            this.txtDetails.UnderlinedStyle = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(20, 153);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = StringTable.GetText69();
            this.label5.Size = new Size(41, 12);
            this.label5.TabIndex = 214;
            this.label5.Text = StringTable.CachedString3715();
            // 
            // btnNeu
            // 
            this.btnNeu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnNeu.Cursor = Cursors.Hand;
            this.btnNeu.FlatAppearance.BorderSize = 0;
            this.btnNeu.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnNeu.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnNeu.FlatStyle = FlatStyle.Flat;
            this.btnNeu.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.ForeColor = Color.Gold;
            this.btnNeu.Location = new Point(730, 5);
            this.btnNeu.Name = StringTable.GetString6044();
            this.btnNeu.Size = new Size(91, 24);
            this.btnNeu.TabIndex = 198;
            this.btnNeu.TabStop = false;
            this.btnNeu.Text = StringTable.CachedText2674();
            this.btnNeu.UlAnimationDuration = 200;
            this.btnNeu.UnderlineColor = Color.Gold;
            this.btnNeu.UnderlineHeight = 1;
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new EventHandler(this.btnNeu_Click);
            // 
            // Code
            // 
            this.Code.DataPropertyName = StringTable.CachedString1136();
            codeCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Code.DefaultCellStyle = codeCellStyle;
            this.Code.FillWeight = 50F;
            this.Code.HeaderText = StringTable.CachedString1136();
            this.Code.Name = StringTable.CachedString1136();
            this.Code.ReadOnly = true;
            this.Code.Width = 50;
            // 
            // Bezeichnung
            // 
            this.Bezeichnung.DataPropertyName = StringTable.StringAt511();
            this.Bezeichnung.HeaderText = StringTable.StringAt511();
            this.Bezeichnung.Name = StringTable.StringAt511();
            this.Bezeichnung.ReadOnly = true;
            // 
            // Beschreibung
            // 
            this.Beschreibung.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Beschreibung.DataPropertyName = StringTable.CachedString3715();
            this.Beschreibung.HeaderText = StringTable.CachedString3715();
            this.Beschreibung.Name = StringTable.StringAt733();
            this.Beschreibung.ReadOnly = true;
            // 
            // descriptionEN
            // 
            this.descriptionEN.DataPropertyName = StringTable.GetString6067();
            descriptionENCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.descriptionEN.DefaultCellStyle = descriptionENCellStyle;
            this.descriptionEN.FillWeight = 130F;
            this.descriptionEN.HeaderText = StringTable.GetString6072();
            this.descriptionEN.Name = StringTable.GetString6067();
            this.descriptionEN.ReadOnly = true;
            this.descriptionEN.Visible = false;
            this.descriptionEN.Width = 130;
            // 
            // detailsEN
            // 
            this.detailsEN.DataPropertyName = StringTable.GetString6068();
            detailsENCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.detailsEN.DefaultCellStyle = detailsENCellStyle;
            this.detailsEN.FillWeight = 130F;
            this.detailsEN.HeaderText = StringTable.GetString6075();
            this.detailsEN.Name = StringTable.GetString6068();
            this.detailsEN.ReadOnly = true;
            this.detailsEN.Visible = false;
            this.detailsEN.Width = 130;
            // 
            // isDefault
            // 
            this.isDefault.CType = IconKind.Standard;
            this.isDefault.DataPropertyName = StringTable.CachedString995();
            this.isDefault.FillWeight = 30F;
            this.isDefault.HeaderText = StringTable.CachedString1141();
            this.isDefault.Name = StringTable.CachedString995();
            this.isDefault.Resizable = DataGridViewTriState.False;
            this.isDefault.Width = 30;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = IconKind.Delete;
            this.DeleteCell.FillWeight = 30F;
            this.DeleteCell.HeaderText = StringTable.CachedText2806();
            this.DeleteCell.Name = StringTable.StringAt507();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = DataGridViewTriState.True;
            this.DeleteCell.SortMode = DataGridViewColumnSortMode.Automatic;
            this.DeleteCell.Width = 30;
            // 
            // EntryEditor
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1072, 725);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlBottom);
            this.ForeColor = SystemColors.ControlText;
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = StringTable.GetString6078();
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.pKopf.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
