/*
 * Shows the bank accounts held in BankAccount.Liste in an editable grid and lets the user pick
 * one, add accounts, mark accounts for deletion and commit the changes. The constructor binds the
 * shared list through a BindingSource. Mouse clicks set Current to the clicked row's account. OK
 * commits only when at least one account is flagged as default; otherwise it sets DialogResult to
 * Abort, and the FormClosing handler then keeps the form open. Cancel calls
 * BankAccount.RefreshList. Bezeichnung cells are coloured or given error text when another row
 * holds the same value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Grids;
using System.Linq;
using System.Data;
using System.Drawing;
using App;
using App.Controls;
using App.Entities;
using App.Resources;
using Entities;

namespace AddressEditor
{
    public partial class BankAccountForm : LicensedForm
    {
        #region Variables
        /// <summary>
        /// Address code passed to the constructor and stamped onto each new account; 0 (the
        /// default) also enables the last-account delete guard.
        /// </summary>
        private int _adresscode;
        private int AdressCode
        {
            get { return _adresscode; }
        }
        private BindingSource BS
        {
            get { return bindingSource; }
            set { bindingSource = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BankAccount current;
        /// <summary>
        /// Account under the last mouse-down on a data row; it keeps its old value when the click
        /// lands outside the rows.
        /// </summary>
        public BankAccount Current
        {
            get { return current; }
            set { current = value; }
        }

        #endregion
        #region classbody

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BindingSource bindingSource = new BindingSource();

        public BankAccountForm(int AdressCode = 0) : base()
        {
            _adresscode = AdressCode;
            InitializeComponent();
            // BS wraps the static list itself, so added or deleted accounts appear in the grid
            // through BS. The duplicate checks below cast BS.DataSource to
            // BindingList<BankAccount>, so Liste must be of that type.
            this.BS.DataSource = BankAccount.Liste;
            this.dgv.BindDataSource(StringTable.GetCachedString1004(), this.BS, false);
            // Re-runs the duplicate colouring after every committed cell value change, not only on
            // clicks.
            dgv.CellValueChanged += dgv_CellContentClick;
        }
        #region Dialogsteuerung
        private void Handle_Buttons_Closing(object sender, FormClosingEventArgs e)
        {
            // DialogResult was set before closing began. Abort comes from a failed bOK_Click and
            // cancels the close; Cancel reloads the list through RefreshList.
            switch (this.DialogResult)
            {
                case DialogResult.Abort:
                    e.Cancel = true;
                    break;
                case DialogResult.Cancel:
                    BankAccount.RefreshList();
                    break;
                case DialogResult.OK:
                    OkButton.PerformClick();
                    break;

                default:
                    break;
            }
        }
        #endregion
        #region General Events
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives RowIndex -1 for the header or empty grid space, which disables OK so
            // nothing unselected can be confirmed.
            DataGridView.HitTestInfo hit = (sender as CustomDataGridView).HitTest(e.X, e.Y);
            (sender as CustomDataGridView).CurrentRowIndex = hit.RowIndex;
            if ((sender as CustomDataGridView).CurrentRowIndex < 0)
                OkButton.Enabled = false;
            else
            {
                OkButton.Enabled = true;
                this.Current = dgv.Rows[dgv.CurrentRowIndex].DataBoundItem as BankAccount;
                // A double click on a data row confirms the selection like pressing OK.
                if (e.Clicks == 2) OkButton.PerformClick();
            }

        }
        private void bAdd_Click(object sender, EventArgs e)
        {
            BankAccount.AddAccount(new BankAccount() { AdressCode = this.AdressCode });
            // Moves the grid position to the new account, assuming AddAccount appends it to the
            // end of Liste.
            BS.MoveLast();
        }
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the column named by StringTable.fe(); edits in other columns leave
            // colours alone.
            if (dgv.CurrentCell != dgv.CurrentCell.OwningRow.Cells[StringTable.fe()]) return;

            if (dgv.CurrentCell.Value?.ToString() == StringTable.GetCachedString1010())
            {
                dgv.CurrentCell.Style.ForeColor = dgv.CurrentCell.Style.SelectionForeColor = System.Drawing.Color.Crimson;
            }
            else
            {
                // The count includes the current row, so a value shared by two rows gives 2 and is
                // coloured Crimson, while a unique value gives 1 and turns Black.
                int count = dgv.Rows.Cast<DataGridViewRow>()
                    .Where(row => object.Equals(row.Cells[StringTable.fe()].Value, dgv.CurrentCell.Value)).Count();
                dgv.CurrentCell.Style.SelectionForeColor =
                dgv.CurrentCell.Style.ForeColor = count > 1 ? System.Drawing.Color.Crimson : System.Drawing.Color.Black;
            }
        }
        private void dgv_Opening(object sender, CancelEventArgs e)
        {
            // Keeps the context menu from opening when the grid reports a header hit.
            if (dgv.idgvHeader)
                e.Cancel = true;
        }
        private void dgv_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            BankAccount gv = dgv.CurrentRow.DataBoundItem as BankAccount;
            // With no address code, the last remaining account cannot be removed: a list of one
            // shows a message instead of being marked.
            if (AdressCode == 0 && BankAccount.Liste.Count < 2)
            {
                MessageBox.Show(StringTable.LoadString6045());
            }
            else
                BankAccount.MarkForDeletion(gv);
        }
        private void bOK_Click(object sender, EventArgs e)
        {
            // At least one account must be default. With zero, the toast shows for 5000 ms, and
            // Abort stops the closing handler from letting the form close. MI_SaveSet runs the
            // same check.
            int defaultCount = BankAccount.Liste.Count(x => x.isDefault == true);
            if (defaultCount == 0)
            {
                Toast.Show(StringTable.LoadString6046(), StringTable.LoadString6047(), Color.Crimson, 5000);
                DialogResult = DialogResult.Abort;
            }
            else
                BankAccount.CommitChanges();
        }
        #endregion

        #region Form Events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    bAdd.PerformClick();
                    break;
                case Keys.Escape:
                    this.CancelButton.PerformClick();
                    break;
                default:
                    // Other keys go to the base class. Returning true for F2 and Escape marks them
                    // handled, so no control receives them.
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        #endregion
        #region Schrift einfärben bei doppeltem Eintrag
        private void Handle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgv.Columns[e.ColumnIndex].DataPropertyName == StringTable.fe())
            {
                var currentRowObj = dgv.Rows[e.RowIndex].DataBoundItem as BankAccount;
                // A null value becomes StringTable.c() so that Trim and IsNullOrEmpty never see
                // null.
                var currentVal = e.Value?.ToString()?.Trim() ?? StringTable.c();

                // Rows with no BankAccount behind them are skipped before any styling.
                if (currentRowObj == null) return;

                if (string.IsNullOrEmpty(currentVal))
                {
                    // An empty name is highlighted by its background and skips the duplicate
                    // search.
                    e.CellStyle.BackColor = Color.MistyRose;
                    return;
                }

                var source = (BindingList<BankAccount>)BS.DataSource;
                // Rows are compared by reference, so the row never matches itself. Names match
                // after trimming and case-insensitive ordinal comparison: " Giro" and "giro" count
                // as duplicates.
                var duplicate = source.Any(x => x != currentRowObj &&
                                     (x.Bezeichnung?.Trim().Equals(currentVal, StringComparison.OrdinalIgnoreCase) ?? false));

                if (duplicate)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = StringTable.LoadString6048();
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = StringTable.c();
                }

            }
        }
        private void Handle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgv.Columns[e.ColumnIndex].DataPropertyName == StringTable.fe())
            {
                var currentRowObj = dgv.Rows[e.RowIndex].DataBoundItem as BankAccount;
                var input = e.FormattedValue?.ToString()?.Trim() ?? StringTable.c();

                var source = (BindingList<BankAccount>)BS.DataSource;
                // Lower-casing both sides gives the same case-insensitive match as formatting.
                // Only ErrorText is set; e.Cancel stays false, so the value is still accepted.
                var duplicate = source.Any(x => x != currentRowObj &&
                                     x.Bezeichnung?.Trim().ToLower() == input.ToLower());
                if (duplicate)
                {
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = StringTable.LoadString6049();
                }
                else
                {
                    // Clearing ErrorText removes the error icon once the name is unique again.
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = null;
                }
            }

        }
        #endregion
        #endregion classbody
        #region Designercode
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new CustomDataGridView();
            this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            this.bAdd = new UnderlineButton();
            this.Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kunde = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KontoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IBAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDefault = new ImageActionColumn();
            this.DeleteCell = new ImageActionColumn();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.cmDGV.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.BackColor = System.Drawing.Color.Transparent;
            this.Header.Controls.Add(this.bAdd);
            this.Header.ForeColor = System.Drawing.Color.White;
            this.Header.HeaderText = StringTable.LoadString6050();
            this.Header.Location = new System.Drawing.Point(2, 2);
            this.Header.Logo = null;
            this.Header.Size = new System.Drawing.Size(1016, 34);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.bAdd, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(808, 0);
            this.OkButton.Size = new System.Drawing.Size(111, 32);
            this.OkButton.Click += new System.EventHandler(this.bOK_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(919, 0);
            this.CancelButton.Size = new System.Drawing.Size(97, 32);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.BackgroundColor = System.Drawing.Color.Silver;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bezeichnung,
            this.Kunde,
            this.BankName,
            this.KontoName,
            this.IBAN,
            this.BIC,
            this.BLZ,
            this.Bemerkung,
            this.isDefault,
            this.DeleteCell});
            this.dgv.ContextMenuStrip = this.cmDGV;
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(2, 36);
            this.dgv.MultiSelect = false;
            this.dgv.Name = StringTable.Gf();
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1016, 340);
            this.dgv.TabIndex = 70;
            this.dgv.TabStop = false;
            this.dgv.Tag = StringTable.c();
            this.dgv.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DeleteColumnClick);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.MI_SaveSet});
            this.cmDGV.Name = StringTable.GetCachedString1019();
            this.cmDGV.Size = new System.Drawing.Size(213, 36);
            this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.dgv_Opening);
            this.MI_SaveSet.Click += new System.EventHandler(this.bOK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.GetCachedString1020();
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // MI_SaveSet
            // 
            this.MI_SaveSet.Image = global::Data.Icons.save16;
            this.MI_SaveSet.Name = StringTable.GetCachedString1021();
            this.MI_SaveSet.Size = new System.Drawing.Size(212, 26);
            this.MI_SaveSet.Text = StringTable.GetCachedString1022();
            // 
            // bAdd
            // 
            this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdd.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdd.ForeColor = System.Drawing.Color.Aquamarine;
            this.bAdd.Location = new System.Drawing.Point(713, 0);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = StringTable.aMW();
            this.bAdd.Size = new System.Drawing.Size(95, 32);
            this.bAdd.TabIndex = 78;
            this.bAdd.TabStop = false;
            this.bAdd.Text = StringTable.GetString2121();
            this.bAdd.UlAnimationDuration = 200;
            this.bAdd.UnderlineColor = System.Drawing.Color.Aquamarine;
            this.bAdd.UnderlineHeight = 1;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // Bezeichnung
            // 
            this.Bezeichnung.DataPropertyName = StringTable.fe();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Bezeichnung.DefaultCellStyle = dataGridViewCellStyle1;
            this.Bezeichnung.HeaderText = StringTable.fe();
            this.Bezeichnung.MaxInputLength = 100;
            this.Bezeichnung.Name = StringTable.fe();
            // 
            // Kunde
            // 
            this.Kunde.DataPropertyName = StringTable.LoadString6051();
            this.Kunde.FalseValue = StringTable.EQ();
            this.Kunde.HeaderText = StringTable.GetCachedString5320();
            this.Kunde.Name = StringTable.GetCachedString5320();
            this.Kunde.ToolTipText = StringTable.LoadString6052();
            this.Kunde.TrueValue = StringTable.av();
            // 
            // BankName
            // 
            this.BankName.DataPropertyName = StringTable.GetLiteral4772();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BankName.DefaultCellStyle = dataGridViewCellStyle2;
            this.BankName.FillWeight = 170F;
            this.BankName.HeaderText = StringTable.LoadString6053();
            this.BankName.MaxInputLength = 100;
            this.BankName.Name = StringTable.GetLiteral4772();
            this.BankName.Width = 170;
            // 
            // KontoName
            // 
            this.KontoName.DataPropertyName = StringTable.GetLiteral4773();
            this.KontoName.FillWeight = 120F;
            this.KontoName.HeaderText = StringTable.LoadString6054();
            this.KontoName.MaxInputLength = 100;
            this.KontoName.Name = StringTable.GetLiteral4773();
            this.KontoName.Width = 120;
            // 
            // IBAN
            // 
            this.IBAN.DataPropertyName = StringTable.GetLiteral4624();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.IBAN.DefaultCellStyle = dataGridViewCellStyle3;
            this.IBAN.FillWeight = 110F;
            this.IBAN.HeaderText = StringTable.GetLiteral4624();
            this.IBAN.MaxInputLength = 40;
            this.IBAN.Name = StringTable.GetLiteral4624();
            this.IBAN.Width = 110;
            // 
            // BIC
            // 
            this.BIC.DataPropertyName = StringTable.GetLiteral4625();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BIC.DefaultCellStyle = dataGridViewCellStyle4;
            this.BIC.FillWeight = 70F;
            this.BIC.HeaderText = StringTable.GetLiteral4625();
            this.BIC.MaxInputLength = 20;
            this.BIC.Name = StringTable.GetLiteral4625();
            this.BIC.Width = 70;
            // 
            // BLZ
            // 
            this.BLZ.DataPropertyName = StringTable.GetLiteral4622();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.BLZ.DefaultCellStyle = dataGridViewCellStyle5;
            this.BLZ.FillWeight = 90F;
            this.BLZ.HeaderText = StringTable.LoadString6055();
            this.BLZ.MaxInputLength = 20;
            this.BLZ.Name = StringTable.GetLiteral4622();
            this.BLZ.Width = 90;
            // 
            // Bemerkung
            // 
            this.Bemerkung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Bemerkung.HeaderText = StringTable.GS();
            this.Bemerkung.Name = StringTable.GS();
            // 
            // isDefault
            // 
            this.isDefault.CType = RowAction.Standard;
            this.isDefault.DataPropertyName = StringTable.GetCachedString1016();
            this.isDefault.HeaderText = StringTable.CachedString2594();
            this.isDefault.Name = StringTable.GetCachedString1016();
            this.isDefault.ReadOnly = true;
            this.isDefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.isDefault.Width = 25;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = RowAction.Delete;
            this.DeleteCell.HeaderText = StringTable.fv();
            this.DeleteCell.Name = StringTable.fW();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteCell.Width = 25;
            // 
            // BankAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1020, 378);
            this.Controls.Add(this.dgv);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = StringTable.LoadString6056();
            this.Padding = new System.Windows.Forms.Padding(2);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Handle_Buttons_Closing);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.cmDGV.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomDataGridView dgv;
        private System.Windows.Forms.ContextMenuStrip cmDGV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MI_SaveSet;
        private UnderlineButton bAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bezeichnung;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Kunde;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn KontoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IBAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn BIC;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bemerkung;
        /// <summary>
        /// Image column bound to the default flag; it is read-only, so the grid cannot edit the
        /// flag directly.
        /// </summary>
        private ImageActionColumn isDefault;
        /// <summary>
        /// Unbound delete column; clicks in it reach dgv_DeleteColumnClick through
        /// DeleteColumnClick.
        /// </summary>
        private ImageActionColumn DeleteCell;

        #endregion

    }
}
