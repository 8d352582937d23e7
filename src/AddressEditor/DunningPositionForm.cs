using App;
using App.Controls;
using App.Core;
using App.SerialNumbers;
using App.Resources;
using Components;
using Grids;
using Data;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System;
using PrintDialog = Data.PrintDialog;

namespace AddressEditor
{
    /// <summary>
    /// Edits payment reminder levels and their stages in the shared data set and writes the changes
    /// to SQL when the window closes.
    /// </summary>
    public class DunningPositionForm : LicensedForm
    {
        #region Private Typen

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataRow _mahnRow;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataRow _mahnPosRow;

        #endregion Private Typen

        #region Private Felder

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _posonly = false;

        private MenuSection fromMAIN;
        private CustomDataGridView dgvMahn;
        private ValueTextBox tMahnStufenBez;
        private Label label3;
        private Panel pnlPosition;
        private Panel panel2;
        private HelpButton hAllg;
        private ValueTextBox tTage0;
        private Label label19;
        private ValueTextBox tBez1;
        private Label label7;
        private Label label8;
        private Label label17;
        private ValueTextBox tTage1;
        private RichTextEditor rtfText1;
        private ValueTextBox tGebuehr1;
        private ValueTextBox tZins1;
        private Label label4;
        private CustomDataGridView dgvMahnPos;
        private Label label1;
        private UnderlineButton AddMainStufe;
        private UnderlineButton bAddPosRow;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn bez;
        private DataGridViewTextBoxColumn tage0;
        private ImageActionColumn isdefault;
        private ImageActionColumn mDrucker;
        private ImageActionColumn mDelete;
        private DataGridViewTextBoxColumn mahnstufe_id;
        private DataGridViewTextBoxColumn pbez;
        private DataGridViewTextBoxColumn pstufe;
        private DataGridViewTextBoxColumn tage;
        private DataGridViewTextBoxColumn gebuehr;
        private DataGridViewTextBoxColumn zins;
        private ImageActionColumn DeleteCell;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IContainer components = null;

        #endregion Private Felder

        #region Public Konstruktoren

        public DunningPositionForm(App.Business.SearchMode section, int filterId) : this((MenuSection)section, filterId) { }

        public DunningPositionForm(MenuSection section = MenuSection.Mahnung, int filterId = 0)
        {
            fromMAIN = section;
            ZeichneVerlaufHintergrund = true;
            InitializeComponent();

            // Filtered mode shows only one level. Its grid is hidden and the window shrinks to the
            // stage part, and posonly lets a double click on a stage confirm.
            if (fromMAIN == MenuSection.Mahnung && filterId > 0)
            {
                DS.GetBindingSource(StringTable.GetString2193()).Filter = string.Format(StringTable.GetCachedString5090(), filterId);
                dgvMahn.Visible = false;
                Size = new Size(970, 307);
                posonly = true;
            }
            else
                dgvMahn.BindDataSource(StringTable.GetCachedString5091(), DS.GetBindingSource(StringTable.GetString2193()));
            dgvMahnPos.BindDataSource(StringTable.GetCachedString5091(), DS.GetBindingSource(StringTable.GetString2195()));
            SetBindings();
        }

        #endregion Public Konstruktoren

        #region Public Eigenschaften

        /// <summary>
        /// The level last clicked, or the current one on OK.
        /// </summary>
        public DataRow MahnRow
        {
            get => _mahnRow;
            set => _mahnRow = value;
        }

        /// <summary>
        /// The stage last clicked, or the current one on OK.
        /// </summary>
        public DataRow MahnPosRow
        {
            get => _mahnPosRow;
            set => _mahnPosRow = value;
        }

        private bool posonly
        {
            get => _posonly;
            set => _posonly = value;
        }

        private CustomDataSet DS =>
            DataStore.DS;

        #endregion Public Eigenschaften

        #region Private Methoden

        // nach klick auf abbrechen entsprechend frage nach änderung ausgeben
        // auch ohne änderungsfrage auf speichern reagieren
        private void DunningForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending edits in the current rows are committed first. Without this, GetChanges
            // would miss the value still being typed.
            DS.GetBindingSource(StringTable.GetString2193()).EndEdit();
            DS.GetBindingSource(StringTable.GetString2195()).EndEdit();

            // GetChanges returns null when no row is added, deleted or modified, so null means
            // there is nothing to save for that table.
            DataTable dataTable = DataStore.Table.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
            DataTable dataTable2 = DataStore.TablePos.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified);
            switch (DialogResult)
            {
                case DialogResult.Abort:
                    break;

                // Cancel asks only when there are changes. Cancel in the question keeps the window
                // open, No discards every change in the set, and Yes turns the result into Yes so
                // the save below runs.
                case DialogResult.Cancel:
                    if (dataTable != null || dataTable2 != null)
                    {
                        switch (DialogHelper.AskSaveChanges(StringTable.GetCachedString1005(), StringTable.GetCachedString5092(), 1, StringTable.GetCachedString1007(), StringTable.GetCachedString1008(), StringTable.GetCachedString1009()))
                        {
                            case DialogResult.Cancel:
                                e.Cancel = true;
                                break;

                            case DialogResult.No:
                                DS.RejectChanges();
                                break;

                            case DialogResult.Yes:
                                DialogResult = DialogResult.Yes;
                                break;
                        }
                    }

                    break;

                case DialogResult.OK:
                    // Hands the current level and stage to the caller on OK.
                    // A level without stages hands on no stage.
                    MahnRow = DataStore.CurrentMahn?.Row;
                    MahnPosRow = DataStore.CurrentMahnPos?.Row;
                    break;
            }

            // Only OK or Yes saves, and only when something changed. Abort and a declined question
            // close without writing.
            if (DataExtensions.IsIn<DialogResult>(DialogResult, DialogResult.OK, DialogResult.Yes) && (dataTable != null || dataTable2 != null))
            {
                // Levels are written before stages, so a stage insert always runs after the
                // inserts of its level.
                if (dataTable != null)
                    SaveMahnChanges(dataTable);

                if (dataTable2 != null)
                    SavePositionChanges(dataTable2);
                // Saving works on copies and never accepts the rows in the cached set. Dropping
                // the set keeps it from reporting the same changes again.
                DataStore.DS = null;
            }
        }

        private void DgvMahn_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    // The grid reuses one editing control for every cell, so the handler is
                    // removed before it is added to keep it attached only once.
                    textBox.TextChanged -= new EventHandler(EditingControl_TextChanged);
                    textBox.TextChanged += new EventHandler(EditingControl_TextChanged);
                }
            }
            catch (Exception ex)
            {
                Toast.ShowInDebug(StringTable.GetCachedString5093(), ex.Message, null, 5000);
            }
        }

        private void EditingControl_TextChanged(object sender, EventArgs e)
        {
            DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)sender;
            DataGridView editingControlDataGridView = dataGridViewTextBoxEditingControl.EditingControlDataGridView;
            DataGridViewCell currentCell = editingControlDataGridView.CurrentCell;
            if (currentCell == null)
                return;

            // Action columns have no data property and are skipped.
            string text = dgvMahn.Columns[currentCell.ColumnIndex].DataPropertyName;
            if (string.IsNullOrEmpty(text))
                return;

            BindingSource bindingSource = editingControlDataGridView.DataSource as BindingSource;
            DataRowView dataRowView = bindingSource.Current as DataRowView;
            if (dataRowView != null)
            {
                try
                {
                    // Each keystroke goes straight into the row, so the detail fields in
                    // pnlPosition follow the grid while typing.
                    dataRowView[text] = (sender as TextBox).Text;
                    DataExtensions.RefreshBoundControls(pnlPosition, text, false);
                }
                catch (Exception ex)
                {
                    Toast.ShowInDebug(StringTable.GetCachedString5093(), ex.Message, null, 5000);
                }
            }
        }

        // schreibt alle Bindings zurück
        // ausser für dgv normale Controls
        private void WriteBackBindings(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null || control.DataBindings.Count == 0)
                return;

            foreach (Binding dataBinding in control.DataBindings)
                dataBinding.WriteValue();

            // Besides the RTF binding, the plain text is copied into its own column when the stage
            // table has it.
            RichTextBox richTextBox = control as RichTextBox;
            if (richTextBox != null)
            {
                DataRowView dataRowView = (DataRowView)DS.GetBindingSource(StringTable.GetString2195()).Current;
                if (dataRowView != null && dataRowView.Row.Table.Columns.Contains(StringTable.GetCachedString5094()))
                {
                    dataRowView.Row[StringTable.GetCachedString5094()] = richTextBox.Text;
                }
            }

            // Controls bound to the level source repaint the level grid; all others repaint the
            // stage grid.
            if (control.DataBindings.Count > 0 && control.DataBindings[0].DataSource == DS.GetBindingSource(StringTable.GetString2193()))
                dgvMahn.Invalidate(); // dgv aktualisieren
            else
                dgvMahnPos.Invalidate(); // dgv aktualisieren
        }

        // für Text- und Rtf-Felder, Binding mit Datenbasis
        private void SetBindings()
        {
            DS.BindControl(StringTable.GetString2193(), tMahnStufenBez, StringTable.GetString1992(), BindingTarget.Text);
            // KeyUp writes the value back at every key release instead of waiting for validation,
            // so the grids show it at once.
            tMahnStufenBez.KeyUp += new KeyEventHandler(WriteBackBindings);

            DS.BindControl(StringTable.GetString2193(), tTage0, StringTable.GetString2203(), BindingTarget.Text);
            tTage0.KeyUp += new KeyEventHandler(WriteBackBindings);

            DS.BindControl(StringTable.GetString2195(), tTage1, StringTable.GetString2201(), BindingTarget.Text);
            tTage1.KeyUp += new KeyEventHandler(WriteBackBindings);

            // The fee uses the same format as the fee column of the stage grid.
            DS.BindControlWithFormat(StringTable.GetString2195(), tGebuehr1, StringTable.CachedString4308(), StringTable.HO(), BindingTarget.Text);
            tGebuehr1.KeyUp += new KeyEventHandler(WriteBackBindings);

            DS.BindControl(StringTable.GetString2195(), tZins1, StringTable.CachedString4327(), BindingTarget.Text);
            tZins1.KeyUp += new KeyEventHandler(WriteBackBindings);

            DS.BindControl(StringTable.GetString2195(), tBez1, StringTable.GetString1992(), BindingTarget.Text);
            tBez1.KeyUp += new KeyEventHandler(WriteBackBindings);

            // Bound to Rtf, not Text, so the formatting of the letter text is kept.
            DS.BindControl(StringTable.GetString2195(), rtfText1, StringTable.CachedString4307(), BindingTarget.Rtf);
        }

        public void SaveMahnChanges(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        {
                            SqlCommand sqlCommand = new SqlCommand(StringTable.GetCachedString5095());
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.BH(), SqlDbType.Int, row);
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetString1992(), SqlDbType.NVarChar, row);
                            // Days travel as TinyInt, so values must stay within 0 to 255.
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetString2203(), SqlDbType.TinyInt, row);
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetCachedString1016(), SqlDbType.Bit, row);
                            // The insert returns the key from the database, which replaces the
                            // temporary key set by AddMainStufe_Click in the saved copy.
                            int newId = AppSettings.Sql.ExecuteScalar<int>(sqlCommand);
                            row.SetField(StringTable.BH(), newId);
                            break;
                        }
                    case DataRowState.Deleted:
                        // A deleted row only gives access to its Original values, so the key is
                        // read from that version.
                        AppSettings.Sql.Execute(string.Format(StringTable.GetCachedString5096(), row[StringTable.BH(), DataRowVersion.Original]));
                        break;
                    case DataRowState.Modified:
                        {
                            SqlCommand sqlCommand = new SqlCommand(StringTable.GetCachedString5097());
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.BH(), SqlDbType.Int, row);
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetString1992(), SqlDbType.NVarChar, row);
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetString2203(), SqlDbType.TinyInt, row);
                            SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetCachedString1016(), SqlDbType.Bit, row);
                            AppSettings.Sql.ExecuteCommand(sqlCommand);
                            break;
                        }
                }
            }
        }

        public void SavePositionChanges(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                string commandText = StringTable.c();

                switch (row.RowState)
                {
                    case DataRowState.Added:
                        commandText = StringTable.GetCachedString5098();
                        break;

                    case DataRowState.Deleted:
                        AppSettings.Sql.Execute(string.Format(StringTable.GetCachedString5099(), row[StringTable.GetCachedString980(), DataRowVersion.Original]));
                        // Deletes skip the shared parameter block below; unchanged rows are
                        // skipped by the default branch.
                        continue;

                    case DataRowState.Modified:
                        // The update is keyed by the stage number as it was loaded, so a stage
                        // whose number was edited still finds its stored row.
                        commandText = string.Format(StringTable.GetCachedString5100(), row[StringTable.CachedString4302(), DataRowVersion.Original]);
                        break;

                    default:
                        continue;
                }

                SqlCommand sqlCommand = new SqlCommand(commandText);
                SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetCachedString980(), SqlDbType.Int, row);
                SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.CachedString4302(), SqlDbType.SmallInt, row);
                // Days as TinyInt (0 to 255), stage number as SmallInt, fee as Money and interest
                // as Float.
                SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetString2201(), SqlDbType.TinyInt, row);
                SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.CachedString4308(), SqlDbType.Money, row);
                SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.CachedString4327(), SqlDbType.Float, row);
                SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.GetString1992(), SqlDbType.NVarChar, row);
                SqlParameterExtensions.AddParameterFromRow(sqlCommand.Parameters, StringTable.CachedString4307(), SqlDbType.Text, row);
                AppSettings.Sql.ExecuteCommand(sqlCommand);
            }
        }

        private void DgvMahn_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTestInfo = (sender as CustomDataGridView).HitTest(e.X, e.Y);
            (sender as CustomDataGridView).CurrentRowIndex = hitTestInfo.RowIndex;
            // A click outside any row disables OK and the detail panel, so nothing is confirmed or
            // edited without a level.
            if (hitTestInfo.RowIndex < 0)
            {
                OkButton.Enabled = (pnlPosition.Enabled = false);
                return;
            }

            OkButton.Enabled = (pnlPosition.Enabled = true);
            MahnRow = (dgvMahn.Rows[hitTestInfo.RowIndex].DataBoundItem as DataRowView).Row;
            // A double click confirms the level unless the section is the main menu.
            if (e.Clicks == 2 && fromMAIN != MenuSection.Hauptmenue)
                OkButton.PerformClick();
            string columnName = dgvMahn.Columns[hitTestInfo.ColumnIndex].Name;
            if (columnName == StringTable.GetString1851())
            {
                // Marks this row as the default level within the level table.
                TableHelper.SetDefaultRow(DataStore.Table, MahnRow, StringTable.GetString1851());
                dgvMahn.Refresh();
            }
            else if (columnName == StringTable.GetCachedString5101())
            {
                PrintMahnStufe(MahnRow);
                dgvMahn.Refresh();
            }
            else if (columnName == StringTable.GetCachedString5102())
            {
                DeleteMahnStufe(MahnRow);
            }
        }

        private void DgvMahnPos_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTestInfo = (sender as CustomDataGridView).HitTest(e.X, e.Y);
            (sender as CustomDataGridView).CurrentRowIndex = hitTestInfo.RowIndex;
            if (hitTestInfo.RowIndex < 0)
                return;
            MahnPosRow = (dgvMahnPos.Rows[hitTestInfo.RowIndex].DataBoundItem as DataRowView).Row;
            // A double click on a stage confirms only in filtered mode.
            if (e.Clicks == 2 && posonly)
                OkButton.PerformClick();
            if (dgvMahnPos.Columns[hitTestInfo.ColumnIndex].Name == StringTable.fW())
                DeleteMahnPos(MahnPosRow);
        }

        private void PrintMahnStufe(DataRow row)
        {
            PrintDialog dt = new PrintDialog();
            dt.Text = StringTable.GetCachedString5103();
            dt.FormPath = StringTable.GetCachedString5104();
            dt.autoMastermode = combit.ListLabel20.LlAutoMasterMode.AsFields;

            // The data set holds just this level and its stages, so the report prints only this
            // level.
            DataSet dataSet = new DataSet(StringTable.GetCachedString5105());
            dataSet.Tables.Add(DataStore.Table.Clone());
            dataSet.Tables.Add(DataStore.TablePos.Clone());
            // Clone copies the schema only; the rows are added from their values. The lookup by
            // name relies on the clones keeping the names of the store tables.
            dataSet.Tables[StringTable.GetString2193()].Rows.Add(row.ItemArray);
            foreach (DataRow item in DataStore.TablePos.Select(string.Format(StringTable.GetCachedString5106(), DataRowReader.GetValue(row, StringTable.BH(), 0))))
                dataSet.Tables[StringTable.GetString2195()].Rows.Add(item.ItemArray);

            // The relation links the level key to the level column of the stages, so the report
            // can print the level as master and its stages below it.
            dataSet.Relations.Add(new DataRelation(StringTable.GetCachedString5107(), dataSet.Tables[StringTable.GetString2193()].Columns[StringTable.BH()], dataSet.Tables[StringTable.GetString2195()].Columns[StringTable.GetCachedString980()]));
            dt.ListLabelEngine.SetDataBinding(dataSet, StringTable.GetString2193());
            dt.ShowDialog();
        }

        private void DeleteMahnStufe(DataRow row)
        {
            // The count comes from the database. When it is above zero, only a message is shown
            // and the row stays.
            int num = AppSettings.Sql.QueryValueOrTable<int>(string.Format(StringTable.GetCachedString5108(), DataRowReader.GetValue(row, StringTable.BH(), 0)));
            if (num > 0)
            {
                MessageDialog.Show(StringTable.GetCachedString973(), StringTable.GetCachedString5109(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
            }
            else if (DialogResult.Yes == MessageDialog.Show(StringTable.GetCachedString5110() + DataRowReader.GetValue(row, StringTable.GetString1992(), StringTable.c()) + StringTable.GetCachedString5111(), StringTable.CachedString4524() + DataRowReader.GetValue(row, StringTable.GetString1992(), StringTable.c()) + StringTable.GetCachedString5112(), MessageBoxButtons.YesNo, ResponseOptions.Ja, ColorScheme2.DefaultBraun))
            {
                // Delete only marks a stored row for the DELETE on save. A row added in this
                // session is removed at once and leaves nothing to save.
                row.Delete();
            }
        }

        private void DeleteMahnPos(DataRow row)
        {
            if (DialogResult.Yes == MessageDialog.Show(StringTable.GetCachedString5113() + DataRowReader.GetValue(row, StringTable.GetString1992(), StringTable.c()) + StringTable.GetCachedString5111(), StringTable.CachedString4524() + DataRowReader.GetValue(row, StringTable.GetString1992(), StringTable.c()) + StringTable.GetCachedString5112(), MessageBoxButtons.YesNo, ResponseOptions.Ja, ColorScheme2.DefaultBraun))
            {
                row.Delete();
            }
        }

        private void BAddPosRow_Click(object sender, EventArgs e)
        {
            // Needs a selected level; with none, SelectedRows[0] throws.
            DataRow dataRow = (dgvMahn.SelectedRows[0].DataBoundItem as DataRowView).Row;
            int num = DataRowReader.GetValue(dataRow, StringTable.BH(), 0);
            DataRow dataRow2;
            dataRow2 = DS.Tables[StringTable.GetString2195()].NewRow();
            dataRow2[StringTable.GetCachedString980()] = num;
            // The new stage number is one above the highest number of this level. With stages 1
            // and 3 it becomes 4; the first stage gets 1.
            dataRow2[StringTable.CachedString4302()] = DataExtensions.MaxRowValueOrDefault<int>(DS.Tables[StringTable.GetString2195()].Select(string.Format(StringTable.GetCachedString5106(), num)), StringTable.CachedString4302(), 0) + 1;
            // A new stage starts with 7 days and zero fee and interest.
            dataRow2[StringTable.GetString2201()] = 7;
            dataRow2[StringTable.CachedString4308()] = 0;
            dataRow2[StringTable.CachedString4327()] = 0;
            DS.Tables[StringTable.GetString2195()].Rows.Add(dataRow2);
            // Moving to the last row puts the detail fields on the new stage.
            DS.GetBindingSource(StringTable.GetString2195()).MoveLast();
        }

        private void AddMainStufe_Click(object sender, EventArgs e)
        {
            DataRow dataRow;

            dataRow = DS.Tables[StringTable.GetString2193()].NewRow();
            // The key is only temporary, one above the highest in the table. With keys 1, 2 and 5
            // it becomes 6.
            int num = DataExtensions.MaxColumnValueOrDefault<int>(DS.Tables[StringTable.GetString2193()], StringTable.BH(), 0);
            dataRow[StringTable.BH()] = num + 1;
            // The first level added to an empty table becomes the default.
            dataRow[StringTable.GetString1851()] = DS.Tables[StringTable.GetString2193()].Rows.Count <= 0;

            DS.Tables[StringTable.GetString2193()].Rows.Add(dataRow);
            DS.GetBindingSource(StringTable.GetString2193()).MoveLast();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys keys = Keys.Escape;
            Keys keys2 = keyData;
            if (keys2 != keys)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Escape goes through Cancel, so the closing question about unsaved changes still
            // appears.
            CancelButton.PerformClick();
            return true;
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
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            hAllg = new HelpButton();
            label3 = new Label();
            pnlPosition = new Panel();
            bAddPosRow = new UnderlineButton();
            dgvMahnPos = new CustomDataGridView();
            label1 = new Label();
            tBez1 = new ValueTextBox();
            panel2 = new Panel();
            label7 = new Label();
            tMahnStufenBez = new ValueTextBox();
            label8 = new Label();
            tTage0 = new ValueTextBox();
            label17 = new Label();
            label19 = new Label();
            tTage1 = new ValueTextBox();
            rtfText1 = new RichTextEditor();
            tGebuehr1 = new ValueTextBox();
            label4 = new Label();
            tZins1 = new ValueTextBox();
            dgvMahn = new CustomDataGridView();
            id = new DataGridViewTextBoxColumn();
            bez = new DataGridViewTextBoxColumn();
            tage0 = new DataGridViewTextBoxColumn();
            isdefault = new ImageActionColumn();
            mDrucker = new ImageActionColumn();
            mDelete = new ImageActionColumn();
            AddMainStufe = new UnderlineButton();
            mahnstufe_id = new DataGridViewTextBoxColumn();
            pbez = new DataGridViewTextBoxColumn();
            pstufe = new DataGridViewTextBoxColumn();
            tage = new DataGridViewTextBoxColumn();
            gebuehr = new DataGridViewTextBoxColumn();
            zins = new DataGridViewTextBoxColumn();
            DeleteCell = new ImageActionColumn();
            Header.SuspendLayout();
            pnlPosition.SuspendLayout();
            ((ISupportInitialize)dgvMahnPos).BeginInit();
            ((ISupportInitialize)dgvMahn).BeginInit();
            SuspendLayout();
            Header.Controls.Add(hAllg);
            Header.Controls.Add(AddMainStufe);
            Header.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Header.HeaderText = StringTable.GetCachedString5114();
            Header.Location = new Point(2, 2);
            Header.Logo = Icons.Mahnung;
            Header.Size = new Size(968, 31);
            Header.Controls.SetChildIndex(CancelButton, 0);
            Header.Controls.SetChildIndex(OkButton, 0);
            Header.Controls.SetChildIndex(AddMainStufe, 0);
            Header.Controls.SetChildIndex(hAllg, 0);
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            OkButton.Location = new Point(767, 0);
            OkButton.Size = new Size(109, 29);
            OkButton.Text = StringTable.GetString2012();
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            CancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            CancelButton.Location = new Point(876, 0);
            CancelButton.Size = new Size(92, 29);
            CancelButton.Text = StringTable.GetLiteral4634();
            hAllg.BackColor = Color.Transparent;
            hAllg.BackgroundImage = Icons.iHelp;
            hAllg.BackgroundImageLayout = ImageLayout.Center;
            hAllg.Cursor = Cursors.Hand;
            hAllg.Dock = DockStyle.Right;
            hAllg.FlatAppearance.BorderSize = 0;
            hAllg.FlatAppearance.MouseDownBackColor = Color.Transparent;
            hAllg.FlatAppearance.MouseOverBackColor = Color.Transparent;
            hAllg.FlatStyle = FlatStyle.Flat;
            hAllg.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            hAllg.HilfeDBName = StringTable.GetCachedString5115();
            hAllg.HilfeFormularGroesse = new Size(460, 520);
            hAllg.HilfeGlobal_ReadOnly = false;
            hAllg.HilfeKopfzeile = StringTable.GetCachedString5116();
            hAllg.Image = null;
            hAllg.Location = new Point(637, 0);
            hAllg.Name = StringTable.GetCachedString5117();
            hAllg.Size = new Size(31, 29);
            hAllg.TabIndex = 122;
            hAllg.TabStop = false;
            hAllg.ToolTipText = null;
            hAllg.UseVisualStyleBackColor = false;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.BackColor = Color.Gray;
            label3.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = SystemColors.Control;
            label3.Location = new Point(15, 11);
            label3.Name = StringTable.cU();
            label3.Size = new Size(100, 19);
            label3.TabIndex = 88;
            label3.Text = StringTable.GetCachedString5118();
            label3.TextAlign = ContentAlignment.MiddleLeft;
            pnlPosition.BackColor = Color.Silver;
            pnlPosition.Controls.Add(bAddPosRow);
            pnlPosition.Controls.Add(dgvMahnPos);
            pnlPosition.Controls.Add(label1);
            pnlPosition.Controls.Add(tBez1);
            pnlPosition.Controls.Add(panel2);
            pnlPosition.Controls.Add(label7);
            pnlPosition.Controls.Add(tMahnStufenBez);
            pnlPosition.Controls.Add(label8);
            pnlPosition.Controls.Add(tTage0);
            pnlPosition.Controls.Add(label17);
            pnlPosition.Controls.Add(label19);
            pnlPosition.Controls.Add(tTage1);
            pnlPosition.Controls.Add(label3);
            pnlPosition.Controls.Add(rtfText1);
            pnlPosition.Controls.Add(tGebuehr1);
            pnlPosition.Controls.Add(label4);
            pnlPosition.Controls.Add(tZins1);
            pnlPosition.Dock = DockStyle.Bottom;
            pnlPosition.ForeColor = SystemColors.ControlText;
            pnlPosition.Location = new Point(2, 312);
            pnlPosition.Name = StringTable.GetCachedString5119();
            pnlPosition.Size = new Size(968, 277);
            pnlPosition.TabIndex = 92;
            bAddPosRow.FlatAppearance.BorderSize = 0;
            bAddPosRow.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bAddPosRow.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bAddPosRow.FlatStyle = FlatStyle.Flat;
            bAddPosRow.Image = Icons.Add1;
            bAddPosRow.ImageAlign = ContentAlignment.MiddleLeft;
            bAddPosRow.Location = new Point(289, 52);
            bAddPosRow.Name = StringTable.GetCachedString5120();
            bAddPosRow.Size = new Size(140, 23);
            bAddPosRow.TabIndex = 120;
            bAddPosRow.Text = StringTable.GetCachedString5121();
            bAddPosRow.TextAlign = ContentAlignment.MiddleRight;
            bAddPosRow.UlAnimationDuration = 200;
            bAddPosRow.UnderlineColor = Color.Gold;
            bAddPosRow.UnderlineHeight = 1;
            bAddPosRow.UseVisualStyleBackColor = true;
            bAddPosRow.Click += new EventHandler(BAddPosRow_Click);
            dgvMahnPos.AllowUserToAddRows = false;
            dgvMahnPos.AllowUserToDeleteRows = false;
            dgvMahnPos.AllowUserToOrderColumns = true;
            dgvMahnPos.AlternatingRowsDefaultCellStyle = null;
            dgvMahnPos.BackgroundColor = Color.DarkGray;
            dgvMahnPos.BorderStyle = BorderStyle.None;
            dgvMahnPos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMahnPos.Columns.AddRange(mahnstufe_id, pbez, pstufe, tage, gebuehr, zins, DeleteCell);
            dgvMahnPos.DefaultCellStyle = null;
            dgvMahnPos.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvMahnPos.Location = new Point(13, 79);
            dgvMahnPos.MultiSelect = false;
            dgvMahnPos.Name = StringTable.CachedString4230();
            dgvMahnPos.objDataBountItem = null;
            dgvMahnPos.PaintedRedColumn = null;
            dgvMahnPos.PaintedRedRow = null;
            dgvMahnPos.ReadOnly = true;
            dgvMahnPos.RowHeadersVisible = false;
            dgvMahnPos.RowsDefaultCellStyle = null;
            dgvMahnPos.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvMahnPos.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvMahnPos.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvMahnPos.ScrollBars = ScrollBars.Vertical;
            dgvMahnPos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMahnPos.Size = new Size(416, 183);
            dgvMahnPos.TabIndex = 119;
            dgvMahnPos.TabStop = false;
            dgvMahnPos.MouseDown += new MouseEventHandler(DgvMahnPos_MouseDown);
            label1.BackColor = Color.Gray;
            label1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.Control;
            label1.Location = new Point(595, 10);
            label1.Name = StringTable.cR();
            label1.Size = new Size(62, 20);
            label1.TabIndex = 118;
            label1.Text = StringTable.GetCachedString5122();
            label1.TextAlign = ContentAlignment.MiddleRight;
            tBez1.BorderColor = Color.DarkGray;
            tBez1.BorderStyle = BorderStyle.FixedSingle;
            tBez1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tBez1.ForeColor = Color.Black;
            tBez1.Location = new Point(516, 30);
            tBez1.Name = StringTable.GetCachedString5123();
            tBez1.Size = new Size(439, 21);
            tBez1.TabIndex = 10;
            tBez1.ValueMaxDate = default;
            tBez1.ValueMinDate = default;
            panel2.BackColor = Color.WhiteSmoke;
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = StringTable.cT();
            panel2.Size = new Size(968, 1);
            panel2.TabIndex = 92;
            label7.BackColor = Color.Gray;
            label7.ForeColor = SystemColors.Control;
            label7.Location = new Point(454, 52);
            label7.Name = StringTable.gS();
            label7.Size = new Size(62, 212);
            label7.TabIndex = 110;
            label7.Text = StringTable.d();
            tMahnStufenBez.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tMahnStufenBez.BackColor = Color.White;
            tMahnStufenBez.BorderColor = Color.DarkGray;
            tMahnStufenBez.BorderStyle = BorderStyle.FixedSingle;
            tMahnStufenBez.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tMahnStufenBez.ForeColor = Color.Black;
            tMahnStufenBez.Location = new Point(115, 11);
            tMahnStufenBez.Name = StringTable.GetCachedString5124();
            tMahnStufenBez.Size = new Size(317, 21);
            tMahnStufenBez.TabIndex = 2;
            tMahnStufenBez.ValueMaxDate = default;
            tMahnStufenBez.ValueMinDate = default;
            label8.BackColor = Color.Gray;
            label8.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = SystemColors.Control;
            label8.Location = new Point(454, 10);
            label8.Name = StringTable.gR();
            label8.Size = new Size(62, 20);
            label8.TabIndex = 111;
            label8.Text = StringTable.CachedString4240();
            label8.TextAlign = ContentAlignment.MiddleLeft;
            tTage0.BackColor = Color.White;
            tTage0.BorderColor = Color.DarkGray;
            tTage0.BorderStyle = BorderStyle.FixedSingle;
            tTage0.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tTage0.ForeColor = Color.Black;
            tTage0.Location = new Point(115, 29);
            tTage0.Name = StringTable.GetCachedString5125();
            tTage0.Size = new Size(50, 21);
            tTage0.TabIndex = 4;
            tTage0.ValueMaxDate = default;
            tTage0.ValueMinDate = default;
            tTage0.ValueTyp = ValueTextBox.ValueKind.Zahl;
            label17.BackColor = Color.Gray;
            label17.ForeColor = SystemColors.Control;
            label17.Location = new Point(454, 31);
            label17.Name = StringTable.gn();
            label17.Size = new Size(62, 20);
            label17.TabIndex = 112;
            label17.Text = StringTable.CachedString2755();
            label17.TextAlign = ContentAlignment.MiddleLeft;
            label19.BackColor = Color.Gray;
            label19.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = SystemColors.Control;
            label19.Location = new Point(15, 31);
            label19.Name = StringTable.gt();
            label19.Size = new Size(100, 19);
            label19.TabIndex = 116;
            label19.Text = StringTable.GetCachedString5126();
            label19.TextAlign = ContentAlignment.MiddleLeft;
            tTage1.BackColor = Color.White;
            tTage1.BorderColor = Color.DarkGray;
            tTage1.BorderStyle = BorderStyle.FixedSingle;
            tTage1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tTage1.ForeColor = Color.Black;
            tTage1.Location = new Point(874, 10);
            tTage1.Name = StringTable.GetCachedString5127();
            tTage1.Size = new Size(81, 21);
            tTage1.TabIndex = 12;
            tTage1.ValueMaxDate = default;
            tTage1.ValueMinDate = default;
            tTage1.ValueStellenNachKomma = 4;
            tTage1.ValueTyp = ValueTextBox.ValueKind.Zahl;
            rtfText1.BackColor = Color.White;
            rtfText1.BackgroundColorOnEnter = true;
            rtfText1.BorderColor = Color.DimGray;
            rtfText1.BorderSize = 1;
            rtfText1.BorderStyle = BorderStyle.None;
            rtfText1.BStyle = BorderStyle.FixedSingle;
            rtfText1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rtfText1.FontDefaultStyle = new Font(StringTable.e(), 8.25f);
            rtfText1.FontDefaultUseStammSettings = false;
            rtfText1.Location = new Point(516, 50);
            rtfText1.Name = StringTable.CachedString4342();
            rtfText1.Size = new Size(439, 214);
            rtfText1.TabIndex = 15;
            rtfText1.Text = StringTable.c();
            rtfText1.TextModus = RichTextEditor.TextMode.RTFOnly;
            rtfText1.UseRTF = true;
            tGebuehr1.BorderColor = Color.DarkGray;
            tGebuehr1.BorderStyle = BorderStyle.FixedSingle;
            tGebuehr1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tGebuehr1.ForeColor = Color.Black;
            tGebuehr1.Location = new Point(516, 10);
            tGebuehr1.Name = StringTable.GetCachedString5128();
            tGebuehr1.Size = new Size(79, 21);
            tGebuehr1.TabIndex = 6;
            tGebuehr1.Text = StringTable.CachedString4339();
            tGebuehr1.Value = new DateTime(2026, 4, 13, 0, 0, 0, 0);
            tGebuehr1.ValueMaxDate = default;
            tGebuehr1.ValueMinDate = default;
            tGebuehr1.ValueStellenNachKomma = 4;
            tGebuehr1.ValueTyp = ValueTextBox.ValueKind.Date;
            label4.BackColor = Color.Gray;
            label4.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = SystemColors.Control;
            label4.Location = new Point(734, 10);
            label4.Name = StringTable.hX();
            label4.Size = new Size(140, 20);
            label4.TabIndex = 117;
            label4.Text = StringTable.GetCachedString5129();
            label4.TextAlign = ContentAlignment.MiddleRight;
            tZins1.BorderColor = Color.DarkGray;
            tZins1.BorderStyle = BorderStyle.FixedSingle;
            tZins1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tZins1.ForeColor = Color.Black;
            tZins1.Location = new Point(656, 10);
            tZins1.Name = StringTable.GetCachedString5130();
            tZins1.Size = new Size(79, 21);
            tZins1.TabIndex = 8;
            tZins1.ValueMaxDate = default;
            tZins1.ValueMinDate = default;
            dgvMahn.AllowUserToAddRows = false;
            dgvMahn.AllowUserToDeleteRows = false;
            dgvMahn.AllowUserToOrderColumns = true;
            dgvMahn.AlternatingRowsDefaultCellStyle = null;
            dgvMahn.BackgroundColor = Color.Silver;
            dgvMahn.BorderStyle = BorderStyle.None;
            dgvMahn.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMahn.Columns.AddRange(id, bez, tage0, isdefault, mDrucker, mDelete);
            dgvMahn.DefaultCellStyle = null;
            dgvMahn.Dock = DockStyle.Fill;
            dgvMahn.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvMahn.Location = new Point(2, 33);
            dgvMahn.MultiSelect = false;
            dgvMahn.Name = StringTable.CachedString4244();
            dgvMahn.objDataBountItem = null;
            dgvMahn.PaintedRedColumn = null;
            dgvMahn.PaintedRedRow = null;
            dgvMahn.RowHeadersVisible = false;
            dgvMahn.RowsDefaultCellStyle = null;
            dgvMahn.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvMahn.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvMahn.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvMahn.ScrollBars = ScrollBars.Vertical;
            dgvMahn.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMahn.Size = new Size(968, 279);
            dgvMahn.TabIndex = 77;
            dgvMahn.TabStop = false;
            dgvMahn.useGridSaveNew = true;
            dgvMahn.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DgvMahn_EditingControlShowing);
            dgvMahn.MouseDown += new MouseEventHandler(DgvMahn_MouseDown);
            id.DataPropertyName = StringTable.BH();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            id.DefaultCellStyle = dataGridViewCellStyle;
            id.FillWeight = 40f;
            id.Frozen = true;
            id.HeaderText = StringTable.BH();
            id.Name = StringTable.BH();
            id.ReadOnly = true;
            id.Visible = false;
            id.Width = 40;
            bez.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            bez.DataPropertyName = StringTable.GetString1992();
            bez.HeaderText = StringTable.fe();
            bez.Name = StringTable.GetString1992();
            tage0.DataPropertyName = StringTable.GetString2203();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tage0.DefaultCellStyle = dataGridViewCellStyle2;
            tage0.FillWeight = 60f;
            tage0.HeaderText = StringTable.GetCachedString5131();
            tage0.Name = StringTable.GetString2203();
            tage0.Width = 60;
            isdefault.CType = RowAction.Standard;
            isdefault.DataPropertyName = StringTable.GetString1851();
            isdefault.FillWeight = 30f;
            isdefault.HeaderText = StringTable.GetCachedString1017();
            isdefault.Name = StringTable.GetString1851();
            isdefault.Resizable = DataGridViewTriState.False;
            isdefault.Width = 30;
            mDrucker.CType = RowAction.Printer;
            mDrucker.HeaderText = StringTable.GetCachedString5132();
            mDrucker.Name = StringTable.GetCachedString5101();
            mDrucker.ReadOnly = true;
            mDrucker.Resizable = DataGridViewTriState.False;
            mDrucker.Width = 30;
            mDelete.CType = RowAction.Delete;
            mDelete.HeaderText = StringTable.GetString2250();
            mDelete.Name = StringTable.GetCachedString5102();
            mDelete.ReadOnly = true;
            mDelete.Resizable = DataGridViewTriState.False;
            mDelete.Width = 30;
            AddMainStufe.Cursor = Cursors.Hand;
            AddMainStufe.Dock = DockStyle.Right;
            AddMainStufe.FlatAppearance.BorderSize = 0;
            AddMainStufe.FlatAppearance.MouseDownBackColor = Color.Transparent;
            AddMainStufe.FlatAppearance.MouseOverBackColor = Color.Transparent;
            AddMainStufe.FlatStyle = FlatStyle.Flat;
            AddMainStufe.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            AddMainStufe.ForeColor = Color.PaleGreen;
            AddMainStufe.ImageAlign = ContentAlignment.MiddleLeft;
            AddMainStufe.Location = new Point(668, 0);
            AddMainStufe.Name = StringTable.GetCachedString5133();
            AddMainStufe.Padding = new Padding(0, 0, 0, 2);
            AddMainStufe.Size = new Size(99, 29);
            AddMainStufe.TabIndex = 120;
            AddMainStufe.Text = StringTable.GetString2121();
            AddMainStufe.UlAnimationDuration = 200;
            AddMainStufe.UnderlineColor = Color.PaleGreen;
            AddMainStufe.UnderlineHeight = 1;
            AddMainStufe.UseVisualStyleBackColor = true;
            AddMainStufe.Click += new EventHandler(AddMainStufe_Click);
            mahnstufe_id.DataPropertyName = StringTable.GetCachedString980();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mahnstufe_id.DefaultCellStyle = dataGridViewCellStyle3;
            mahnstufe_id.FillWeight = 40f;
            mahnstufe_id.Frozen = true;
            mahnstufe_id.HeaderText = StringTable.GetCachedString5134();
            mahnstufe_id.Name = StringTable.GetCachedString980();
            mahnstufe_id.ReadOnly = true;
            mahnstufe_id.Visible = false;
            mahnstufe_id.Width = 40;
            pbez.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pbez.DataPropertyName = StringTable.GetString1992();
            pbez.HeaderText = StringTable.fe();
            pbez.MaxInputLength = 50;
            pbez.Name = StringTable.GetCachedString5135();
            pbez.ReadOnly = true;
            pstufe.DataPropertyName = StringTable.CachedString4302();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pstufe.DefaultCellStyle = dataGridViewCellStyle4;
            pstufe.FillWeight = 45f;
            pstufe.HeaderText = StringTable.CachedString4242();
            pstufe.Name = StringTable.GetCachedString5136();
            pstufe.ReadOnly = true;
            pstufe.Width = 45;
            tage.DataPropertyName = StringTable.GetString2201();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tage.DefaultCellStyle = dataGridViewCellStyle5;
            tage.FillWeight = 45f;
            tage.HeaderText = StringTable.GetCachedString5131();
            tage.Name = StringTable.GetString2201();
            tage.ReadOnly = true;
            tage.Width = 45;
            gebuehr.DataPropertyName = StringTable.CachedString4308();
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = StringTable.HO();
            gebuehr.DefaultCellStyle = dataGridViewCellStyle6;
            gebuehr.FillWeight = 65f;
            gebuehr.HeaderText = StringTable.CachedString4240();
            gebuehr.Name = StringTable.CachedString4308();
            gebuehr.ReadOnly = true;
            gebuehr.Width = 65;
            zins.DataPropertyName = StringTable.CachedString4327();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = StringTable.bk();
            zins.DefaultCellStyle = dataGridViewCellStyle7;
            zins.FillWeight = 45f;
            zins.HeaderText = StringTable.GetCachedString5137();
            zins.Name = StringTable.CachedString4327();
            zins.ReadOnly = true;
            zins.Width = 45;
            DeleteCell.CType = RowAction.Delete;
            DeleteCell.FillWeight = 30f;
            DeleteCell.HeaderText = StringTable.fv();
            DeleteCell.Name = StringTable.fW();
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.False;
            DeleteCell.Width = 30;
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(972, 591);
            Controls.Add(dgvMahn);
            Controls.Add(pnlPosition);
            Name = StringTable.GetCachedString5138();
            Padding = new Padding(2);
            StartPosition = FormStartPosition.CenterParent;
            FormClosing += new FormClosingEventHandler(DunningForm_FormClosing);
            Controls.SetChildIndex(pnlPosition, 0);
            Controls.SetChildIndex(Header, 0);
            Controls.SetChildIndex(dgvMahn, 0);
            Header.ResumeLayout(false);
            pnlPosition.ResumeLayout(false);
            pnlPosition.PerformLayout();
            ((ISupportInitialize)dgvMahnPos).EndInit();
            ((ISupportInitialize)dgvMahn).EndInit();
            ResumeLayout(false);
        }

        #endregion Private Methoden
    }
}
