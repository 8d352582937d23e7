/*
 * Lets the user edit the payment methods in a grid bound to PaymentMethods.BindingSource. Edits,
 * additions and deletions stay in PaymentMethods.Table until the form closes. The closing handler
 * then uses the DialogResult to decide what happens to them: it sends them to the database one row
 * at a time, rejects them, or asks the user first. Mouse clicks on the icon columns set the
 * default row or delete a row. The add button builds a new row whose code is higher than both the
 * database maximum and every code already in the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using App.Archiving;
using App.Core;
using App.Text;
using App.Ui;
using Core;

namespace AddressEditor
{
    public class PaymentMethodDialog : BaseForm
    {
        #region Felder 

        /// <summary>
        /// When true, a double click on a row does not confirm the dialog through bOK; single
        /// clicks still work.
        /// </summary>
        private bool fromMAIN = false;

        #endregion

        #region Forms-Designer generierter Code

        public PaymentMethodDialog(bool fromMain = false)
        {
            fromMAIN = fromMain;
            this.ZeichneVerlaufHintergrund = true;
            this.InitializeComponent();
        }

        private void PaymentMethodDialog_Load(object sender, EventArgs e)
        {
            // The grid is bound here and not in InitializeComponent. The cell-change and closing
            // handlers are attached only after the data source is set.
            this.dgv.SetDataSource(StringTable.GetText42(), PaymentMethods.BindingSource, false);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaymentMethodDialog_FormClosing);
        }

        private void PaymentMethodDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Changes are captured before any branch runs. GetChanges returns null when nothing
            // changed, so later code must check for null before use.
            System.Data.DataTable dtChanges = PaymentMethods.Table.GetChanges(DataRowState.Deleted | DataRowState.Modified | DataRowState.Added);

            // Aenderungen vorhanden
            if (this.DialogResult == System.Windows.Forms.DialogResult.Abort) return;
            // Abort has already returned without a prompt or a save. On Cancel with pending
            // changes, the user picks what happens. Cancel keeps the form open. No rolls back the
            // data store and resets CurrentCode to 0. Yes turns the result into Yes so that the
            // save block below runs.
            if (this.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                if (dtChanges != null)
                {
                    switch (DialogHelper.ShowSaveDialog(StringTable.CachedString990(), StringTable.SaveChangesTitle(), 1, StringTable.StringAt862(), StringTable.CachedString992(), StringTable.CachedString993()))
                    {
                        case System.Windows.Forms.DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            PaymentMethods.DataStore.RejectChanges();
                            PaymentMethods.CurrentCode = 0;
                            break;
                        case System.Windows.Forms.DialogResult.Yes:
                            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                            break;
                    }
                }
            }
            else if (this.DialogResult == System.Windows.Forms.DialogResult.OK) PaymentMethods.CurrentCode = App.ValueConverter.ToIntOrDefault(PaymentMethods.Current.Row[StringTable.CachedString1051()].ToString(), 0);

            // OK has just copied the current row's code into PaymentMethods.CurrentCode, or 0 if
            // it is not numeric. Both OK and Yes save the changes captured at the start. Cancel
            // followed by No never reaches the save, although dtChanges still holds the rejected
            // rows.
            if (App.ValueConverter.IsOneOf(this.DialogResult, new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Yes }))
            {
                if (dtChanges?.Rows?.Count > 0)
                {
                    SpeicherungDatensatz(dtChanges);
                }
            }

        }

        /// <summary>
        /// Sends each changed row as its own command. Added rows use the insert SQL and modified
        /// rows use the update SQL. Both get the same fourteen parameters, read from the row by
        /// column name. Deleted rows are sent as one formatted delete statement and skip the
        /// parameter block. Detached rows are ignored. The initial Commandstring value is always
        /// replaced before a command is built.
        /// </summary>
        private void SpeicherungDatensatz(System.Data.DataTable dt)
        {
            foreach (System.Data.DataRow r in dt.Rows)
            {
                string Commandstring = StringTable.GetText5();
                switch (r.RowState)
                {
                    case System.Data.DataRowState.Added:
                        Commandstring = StringTable.InsertPaymentMethodSql();
                        break;
                    case System.Data.DataRowState.Deleted:
                            // A deleted DataRow has no current version, so the code must be read
                            // from DataRowVersion.Original. Reading the current version would
                            // throw.
                            Console.WriteLine(string.Format(StringTable.DeletePaymentMethodSql(), r[StringTable.CachedString1051(), System.Data.DataRowVersion.Original]));
                            AppState.Sql.ExecForQuery(string.Format(StringTable.DeletePaymentMethodSql(), r[StringTable.CachedString1051(), System.Data.DataRowVersion.Original]));
                        continue;
                    case System.Data.DataRowState.Modified:
                        Commandstring = StringTable.UpdatePaymentMethodSql();
                        break;
                    case System.Data.DataRowState.Detached:
                    default:
                        continue;
                }
                SqlCommand cmd = new SqlCommand(Commandstring);
                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.CachedString1051(),
                        System.Data.SqlDbType.Int, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.CachedText4845(),
                        System.Data.SqlDbType.SmallInt, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.FieldPaymentMethodLabel(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.CachedString1052(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.FieldBankName(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.GetString1417(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.FieldAccountNumber(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.GetString1415(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.GetString1416(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.FieldAccountHolder(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.GetString2481(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.PaymentMethodExtraField(),
                        System.Data.SqlDbType.NVarChar, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.GetString2485(),
                        System.Data.SqlDbType.Bit, r, null, null);

                SqlParameterExtensions.AddParameterFromRow(
                        cmd.Parameters,
                        StringTable.CachedString995(),
                        System.Data.SqlDbType.Bit, r, null, null);

                AppState.Sql.ExecCommand(cmd);
            }
            // The shared store is cleared only after every row has been sent. If a command throws,
            // control leaves the method before this line.
            PaymentMethods.DataStore = null;
        }



        /// <summary>
        /// A click outside the data rows disables OK. Any click on a row enables it. A double click
        /// presses OK before the column checks run, except when the dialog was opened with
        /// fromMain. A click in the default column marks that row as the only default. A click in
        /// the delete column goes to DoDeleteRow.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = this.dgv.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0)
            {
                this.bOK.Enabled = false;
                return;
            }
            this.bOK.Enabled = true;
            if (e.Clicks == 2 && !fromMAIN) this.bOK.PerformClick();
            

            System.Data.DataRow dr = (this.dgv.Rows[hit.RowIndex].DataBoundItem as System.Data.DataRowView).Row;
            string columnName = this.dgv.Columns[hit.ColumnIndex].Name;
            if (columnName == StringTable.CachedString995())
            {
                DataRowHelper.SetDefaultRow(PaymentMethods.Table, dr, StringTable.CachedString995());
                dgv.Refresh();
            }
            else if (columnName == StringTable.StringAt507())
            {
                DoDeleteRow(dr);
            }
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            System.Data.DataTable tb = PaymentMethods.Table;
            System.Data.DataRow row = tb.NewRow();
            // The code comes from MaxPaymentMethodCodeSql, raised above codes already in the table, before the row is added.
            int newCode = AppState.Sql.ExecForDataSingleValue<int>(StringTable.MaxPaymentMethodCodeSql(), null);
            // Every non-deleted code at or above newCode pushes it one higher. newCode only ever
            // grows, so it ends above all existing codes in any order. Example: SQL returns 5, the
            // table holds 7 and 3; 7 raises it to 8, 3 leaves it, and the result is 8.
            foreach (System.Data.DataRow existing in tb.Rows)
            {
                if (existing.RowState == System.Data.DataRowState.Deleted) continue;
                int existingCode = App.ValueConverter.ToIntOrDefault(existing[StringTable.CachedString1051()], 0);
                if (existingCode >= newCode) newCode = existingCode + 1;
            }
            row[StringTable.CachedString1051()] = newCode;
            row[StringTable.CachedText4845()] = 1;
            row[StringTable.FieldPaymentMethodLabel()] = StringTable.NewPaymentMethodName();
            // The label starts as the same placeholder that dgv_CellValueChanged paints crimson.
            // This makes a new, unnamed method stand out.
            row[StringTable.CachedString1052()] = StringTable.CachedString996();
            row[StringTable.FieldBankName()] = string.Empty;
            row[StringTable.GetString1417()] = string.Empty;
            row[StringTable.FieldAccountNumber()] = string.Empty;
            row[StringTable.GetString1415()] = string.Empty;
            row[StringTable.GetString1416()] = string.Empty;
            row[StringTable.FieldAccountHolder()] = string.Empty;
            row[StringTable.GetString2481()] = string.Empty;
            row[StringTable.PaymentMethodExtraField()] = string.Empty;
            row[StringTable.GetString2485()] = false;
            // Rows.Count still includes rows marked Deleted. A new row becomes the default only
            // when the table holds no rows at all, not even deleted ones.
            row[StringTable.CachedString995()] = tb.Rows.Count == 0;

            tb.Rows.Add(row);

            // Selects the row just added, which is last in the binding order.
            PaymentMethods.BindingSource.MoveLast();
        }

        /// <summary>
        /// Reacts only when the edited cell is the label cell of the current row. The cell turns
        /// crimson if it still holds the placeholder, or if its value appears in more than one grid
        /// row. The count includes the edited row itself, so 2 means one duplicate. Otherwise the
        /// cell turns black again.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.CurrentCell == null) return;

            System.Data.DataRow drv = (this.dgv.Rows[e.RowIndex].DataBoundItem as System.Data.DataRowView).Row;

            if (dgv.CurrentCell != dgv.CurrentCell.OwningRow.Cells[StringTable.CachedString1052()]) return;
            if (dgv.CurrentCell.Value.ToString() == StringTable.CachedString996()) { dgv.CurrentCell.Style.SelectionForeColor = dgv.CurrentCell.Style.ForeColor = Color.Crimson; }
            else
            {
                int Count = System.Linq.Enumerable.Count(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<DataGridViewRow>(this.dgv.Rows), row => row.Cells[StringTable.CachedString1052()].Value.Equals(dgv.CurrentCell.Value)));
                dgv.CurrentCell.Style.SelectionForeColor = dgv.CurrentCell.Style.ForeColor = Count > 1 ? Color.Crimson : Color.Black;
            }
        }

        /// <summary>
        /// Löschung der Zahlungsart absichern
        /// </summary>
        private void DoDeleteRow(System.Data.DataRow dgvRow)
        {
            // Rows flagged in the column bound to BarZahlung cannot be deleted. Rows whose code
            // the usage query counts more than zero times are refused as well. Only after both
            // checks does the user confirm.
            if ((bool)dgvRow[StringTable.GetString2485()])
            {
                MessageBox.Show(StringTable.DefaultRowNotDeletableText());
                return;
            }
            int temp = AppState.Sql.ExecForData(new string[]{StringTable.CountPaymentMethodUsageSql()}, StringTable.Text4528(), dgvRow[StringTable.CachedString1051()]);
            if (temp > 0)
            {
                MessageBox.Show(StringTable.CachedString977());
                return;
            }
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(StringTable.DeletePaymentMethodQuestion() + dgvRow[StringTable.CachedString1051()]?.ToString(), StringTable.CachedString979() + dgvRow[StringTable.CachedString1052()]?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
            {
                // Delete only marks a row as Deleted, and SpeicherungDatensatz removes it in the
                // database on close. A row added in this session is removed from the table
                // outright and is never sent.
                dgvRow.Delete();
            }
        }
        #endregion

        #region ProcKeyPreview




        /// <summary>
        /// F2 presses bAdd and Escape presses bESC. Both return true so the key is treated as
        /// handled. All other keys go to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    this.bAdd.PerformClick();
                    break;
                case Keys.Escape:
                    this.bESC.PerformClick();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }

            return true;
        }
        #endregion

        #region ProcCode

        /// <summary>
        /// Releases the designer components container when it exists, then lets BaseForm dispose
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentMethodDialog));
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();

            this.dgv = new GridView();
            this.ZahlungsArtCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZahlungsArtBez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kreditinstitut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kontoinhaber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IBAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KontoNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarZahlung = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isDefault = new ActionColumn();
            this.DeleteCell = new ActionColumn();

            this.bAdd = new UnderlineButton();

            this.btnHilfe = new HelpButton();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.Controls.Add(this.bAdd);
            this.pKopf.Controls.Add(this.btnHilfe);
            this.pKopf.HeaderText = StringTable.PaymentMethodHeaderText();
            this.pKopf.Location = new System.Drawing.Point(2, 2);
            this.pKopf.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText192())));
            this.pKopf.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.pKopf.Size = new System.Drawing.Size(909, 31);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.btnHilfe, 0);
            this.pKopf.Controls.SetChildIndex(this.bAdd, 0);

            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(706, 0);
            this.bOK.Size = new System.Drawing.Size(110, 29);
            this.bOK.Text = StringTable.GetString2575();
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(816, 0);
            this.bESC.Size = new System.Drawing.Size(93, 29);
            this.bESC.Tag = StringTable.CancelButtonText();
            this.bESC.Text = StringTable.CancelButtonText();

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
            this.ZahlungsArtCode,
            this.ZahlungsArtBez,
            this.Kreditinstitut,
            this.Kontoinhaber,
            this.IBAN,
            this.BIC,
            this.BLZ,
            this.KontoNr,
            this.BarZahlung,
            this.isDefault,
            this.DeleteCell});
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(2, 33);
            this.dgv.MultiSelect = false;
            this.dgv.Name = StringTable.StringAt581();
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(909, 438);
            this.dgv.TabIndex = 70;
            this.dgv.TabStop = false;
            this.dgv.Tag = StringTable.StringAt599();
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // ZahlungsArtCode
            // 
            this.ZahlungsArtCode.DataPropertyName = StringTable.CachedString1051();
            this.ZahlungsArtCode.FillWeight = 35F;
            this.ZahlungsArtCode.HeaderText = StringTable.GetText378();
            this.ZahlungsArtCode.Name = StringTable.CachedString1051();
            this.ZahlungsArtCode.ReadOnly = true;
            this.ZahlungsArtCode.Visible = false;
            this.ZahlungsArtCode.Width = 35;
            // 
            // ZahlungsArtBez
            // 
            this.ZahlungsArtBez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ZahlungsArtBez.DataPropertyName = StringTable.CachedString1052();
            this.ZahlungsArtBez.HeaderText = StringTable.StringAt511();
            this.ZahlungsArtBez.MaxInputLength = 100;
            this.ZahlungsArtBez.Name = StringTable.CachedString1052();
            // 
            // Kreditinstitut
            // 
            this.Kreditinstitut.DataPropertyName = StringTable.FieldBankName();
            this.Kreditinstitut.HeaderText = StringTable.FieldBankName();
            this.Kreditinstitut.MaxInputLength = 50;
            this.Kreditinstitut.Name = StringTable.FieldBankName();
            // 
            // Kontoinhaber
            // 
            this.Kontoinhaber.DataPropertyName = StringTable.FieldAccountHolder();
            this.Kontoinhaber.HeaderText = StringTable.AccountHolderHeader();
            this.Kontoinhaber.MaxInputLength = 200;
            this.Kontoinhaber.Name = StringTable.AccountHolderColumnName();
            // 
            // IBAN
            // 
            this.IBAN.DataPropertyName = StringTable.GetString1415();
            this.IBAN.HeaderText = StringTable.GetString1415();
            this.IBAN.MaxInputLength = 50;
            this.IBAN.Name = StringTable.GetString1415();
            // 
            // BIC
            // 
            this.BIC.DataPropertyName = StringTable.GetString1416();
            this.BIC.FillWeight = 80F;
            this.BIC.HeaderText = StringTable.GetString1416();
            this.BIC.MaxInputLength = 20;
            this.BIC.Name = StringTable.GetString1416();
            this.BIC.Width = 80;
            // 
            // BLZ
            // 
            this.BLZ.DataPropertyName = StringTable.GetString1417();
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BLZ.DefaultCellStyle = cellStyle1;
            this.BLZ.FillWeight = 80F;
            this.BLZ.HeaderText = StringTable.GetString1417();
            this.BLZ.MaxInputLength = 20;
            this.BLZ.Name = StringTable.GetString1417();
            this.BLZ.Width = 80;
            // 
            // KontoNr
            // 
            this.KontoNr.DataPropertyName = StringTable.FieldAccountNumber();
            cellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KontoNr.DefaultCellStyle = cellStyle4;
            this.KontoNr.FillWeight = 80F;
            this.KontoNr.HeaderText = StringTable.FieldAccountNumber();
            this.KontoNr.MaxInputLength = 30;
            this.KontoNr.Name = StringTable.FieldAccountNumber();
            this.KontoNr.Width = 80;
            // 
            // BarZahlung
            // 
            this.BarZahlung.DataPropertyName = StringTable.GetString2485();
            this.BarZahlung.FillWeight = 35F;
            this.BarZahlung.HeaderText = StringTable.CashPaymentHeader();
            this.BarZahlung.Name = StringTable.GetString2485();
            this.BarZahlung.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BarZahlung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BarZahlung.Width = 35;
            // 
            // isDefault
            // 
            this.isDefault.CType = IconKind.Standard;
            this.isDefault.DataPropertyName = StringTable.CachedString995();
            this.isDefault.FillWeight = 30f;
            this.isDefault.HeaderText = StringTable.CachedString1141();
            this.isDefault.Name = StringTable.CachedString995();
            this.isDefault.ReadOnly = true;
            this.isDefault.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isDefault.Width = 30;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = IconKind.Delete;
            this.DeleteCell.FillWeight = 30f;
            this.DeleteCell.HeaderText = StringTable.CachedText2806();
            this.DeleteCell.Name = StringTable.StringAt507();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteCell.Width = 30;
            // 
            // bAdd
            // 
            this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdd.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.bAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bAdd.Location = new System.Drawing.Point(616, 0);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = StringTable.CachedString1002();
            this.bAdd.Size = new System.Drawing.Size(90, 29);
            this.bAdd.TabIndex = 78;
            this.bAdd.TabStop = false;
            this.bAdd.Text = StringTable.CachedText2674();
            this.bAdd.UlAnimationDuration = 200;
            this.bAdd.UnderlineColor = System.Drawing.Color.White;
            this.bAdd.UnderlineHeight = 1;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // btnHilfe
            // 
            this.btnHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnHilfe.BackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHilfe.FlatAppearance.BorderSize = 0;
            this.btnHilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHilfe.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.btnHilfe.HilfeDBName = StringTable.GetString2479();
            this.btnHilfe.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.btnHilfe.HilfeGlobal_ReadOnly = false;
            this.btnHilfe.HilfeKopfzeile = StringTable.PaymentMethodHelpHeader();
            this.btnHilfe.Image = null;
            this.btnHilfe.Location = new System.Drawing.Point(482, 3);
            this.btnHilfe.Name = StringTable.GetString4178();
            this.btnHilfe.Size = new System.Drawing.Size(53, 25);
            this.btnHilfe.TabIndex = 198;
            this.btnHilfe.TabStop = false;
            this.btnHilfe.Text = StringTable.CachedString2053();
            this.btnHilfe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHilfe.ToolTipText = null;
            this.btnHilfe.UseVisualStyleBackColor = false;
            // 
            // PaymentMethodDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(913, 473);
            this.Controls.Add(this.dgv);
            this.Name = StringTable.PaymentMethodDialogName();
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.PaymentMethodDialog_Load);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Felder

        private GridView dgv;
        private UnderlineButton bAdd;
        private HelpButton btnHilfe;

        /// <summary>
        /// Each column's Name and DataPropertyName come from the same StringTable keys used as row
        /// columns in bAdd_Click and SpeicherungDatensatz. dgv_MouseDown and dgv_CellValueChanged
        /// look up the default, delete and label columns by those names, so the keys must stay in
        /// step.
        /// </summary>
        private DataGridViewTextBoxColumn ZahlungsArtCode;
        private DataGridViewTextBoxColumn ZahlungsArtBez;
        private DataGridViewTextBoxColumn Kreditinstitut;
        private DataGridViewTextBoxColumn Kontoinhaber;
        private DataGridViewTextBoxColumn IBAN;
        private DataGridViewTextBoxColumn BIC;
        private DataGridViewTextBoxColumn BLZ;
        private DataGridViewTextBoxColumn KontoNr;
        private DataGridViewCheckBoxColumn BarZahlung;
        private ActionColumn isDefault;
        private ActionColumn DeleteCell;

        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
