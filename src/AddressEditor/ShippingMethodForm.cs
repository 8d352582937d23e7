/*
 * Shows shipping methods in a grid bound to the shared ShippingMethodTable data set, where the
 * user adds rows, flags a default, deletes rows and picks one entry. FormLoad binds the grid and
 * only then hooks CellValueChanged, which colours the display text crimson when it still holds the
 * placeholder text or repeats another row's text. Mouse handlers set SelectCode and enable or fire
 * OK. The closing handler uses DialogResult to decide whether pending edits are rejected or the
 * table is reset, and on OK it stores the chosen row's code in SelectCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Core;
using App.Resources;
using Grids;

namespace AddressEditor
{
    public class ShippingMethodForm : App.AppFormBase
    {
        /// <summary>
        /// Holds the row index after a grid click, and on OK the code value of the current row;
        /// callers read it after the dialog closes.
        /// </summary>
        public int SelectCode;
        private string TTableName = StringTable.GetShippingTableName();
        private string PrKeyCode = StringTable.GetCachedString978();
        /// <summary>
        /// When true, OK stays enabled whatever is selected, and a double click does not confirm.
        /// </summary>
        private bool fromMAIN;

        public ShippingMethodForm(bool f = false)
        {
            this.fromMAIN = f;
            ZeichneVerlaufHintergrund = true;
            this.InitializeComponent();
        }
        private void FormLoad(object f, EventArgs g)
        {
            dgvVersandArt.BindDataSource(StringTable.GetBindingKey(), ShippingMethodTable.DataSet.GetBindingSource(StringTable.GetShippingTableName()), false);
            // Hooked after BindDataSource, so cell changes raised during that call do not reach
            // the colouring handler.
            dgvVersandArt.CellValueChanged += new DataGridViewCellEventHandler(this.GridCellValueChanged);//Value werden geändert <> dataBindingComplete
        }
        /// <summary>
        /// Every named column must exist on the passed grid, because the name indexer returns null
        /// for an unknown name and the property access then fails.
        /// </summary>
        public static void ConfigureGridColumns(CustomDataGridView f)
        {
            f.Columns[StringTable.GetCachedString978()].Width = 25;
            f.Columns[StringTable.GetCachedString978()].HeaderText = StringTable.GetCodeHeader();
            f.Columns[StringTable.GetCachedString978()].ReadOnly = true;
            f.Columns[StringTable.GetCachedString978()].Visible = false;
            f.Columns[StringTable.GetString1881()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            f.Columns[StringTable.GetString1881()].HeaderText = StringTable.GetShippingTableName();
            (f.Columns[StringTable.GetString1881()] as DataGridViewTextBoxColumn).MaxInputLength = 50;
            f.Columns[StringTable.GetCachedString1016()].Width = 28;
            f.Columns[StringTable.GetCachedString1016()].HeaderText = StringTable.GetCachedString1017();
        }
        private void FormClosingHandler(object f, FormClosingEventArgs g)
        {
            // Abort closes without touching the table.
            switch (DialogResult)
            {
                case DialogResult.Abort: break;
                case DialogResult.Cancel:
                    // GetChanges returns null when the table has no added, modified or deleted
                    // rows, and in that case the form closes without asking.
                    DataTable aChanges = ShippingMethodTable.DataSet.Tables[TTableName].GetChanges();
                    if (aChanges != null)
                    {
                        switch (DialogHelper.AskSaveChanges(StringTable.GetCachedString1005(), StringTable.GetString5739(), 1, StringTable.GetCachedString1007(), StringTable.GetCachedString1008(), StringTable.GetCachedString1009()))
                        {
                            // Keeps the form open with all edits intact.
                            case DialogResult.Cancel: g.Cancel = true; break;
                            case DialogResult.No:
                                // Rejects changes across the whole data set, not only this table.
                                ShippingMethodTable.DataSet.RejectChanges();
                                DialogResult = DialogResult.Yes;
                                break;
                            case DialogResult.Yes:
                                ShippingMethodTable.Reset();
                                DialogResult = DialogResult.Yes;
                                break;
                        }
                    }

                    break;
                case DialogResult.OK:
                    // If the binding source has no current row, SelectCode keeps the row index set
                    // by the last click.
                    DataRowView vCurrent = ShippingMethodTable.DataSet.GetBindingSource(TTableName).Current as DataRowView;
                    if (vCurrent != null) SelectCode = Convert.ToInt32(vCurrent[StringTable.GetCachedString978()]);
                    ShippingMethodTable.Reset();//hier erst, da Form Closing ggf macht 'Cancel'
                    break;
            }
        }
        private void GridCellMouseUp(object f, DataGridViewCellMouseEventArgs g)
        {
            if (g.RowIndex < 0) return;//Fehlerabfang, wenn Binding neu ist
            // The key column name is passed so the helper can match rows when it updates the
            // default flag.
            if (g.ColumnIndex == this.DefaultCell.Index) TableHelper.SetDefaultFlags(this.dgvVersandArt, ShippingMethodTable.Table, this.PrKeyCode);
            else //Löschen
                if (g.ColumnIndex == this.DeleteCell.Index) ShippingMethodTable.DeleteRow(this.dgvVersandArt.Rows[g.RowIndex]);
        }
        private void GridCellValueChanged(object f, DataGridViewCellEventArgs g)
        {
            var vC = new { Cell = dgvVersandArt.Rows[g.RowIndex].Cells[g.ColumnIndex] };
            // Only the display-text column is checked.
            if (vC.Cell.OwningColumn.Name != StringTable.GetString1881()) return;//DisplayMember
            if (vC.Cell.Value.ToString() == StringTable.GetCachedString1010())//Standard
                vC.Cell.Style.SelectionForeColor = vC.Cell.Style.ForeColor = Color.Crimson;
            else
            {
                // The count includes the edited row itself. If two rows both read "Express",
                // iCount is 2 and the text turns crimson; a unique value gives 1 and stays black.
                var iCount = dgvVersandArt.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[StringTable.GetString1881()].Value.Equals(vC.Cell.Value)).Count();//Wert + 1=selber
                vC.Cell.Style.SelectionForeColor = vC.Cell.Style.ForeColor = iCount > 1 ? Color.Crimson : Color.Black;
            }
        }
        private void GridMouseDown(object f, MouseEventArgs g)
        {
            DataGridView.HitTestInfo vHit = dgvVersandArt.HitTest(g.X, g.Y);
            // HitTest gives -1 for a click outside the rows. For example, a click below the last
            // row with fromMAIN false disables OK.
            SelectCode = dgvVersandArt.CurrentRowIndex = vHit.RowIndex;
            if ((dgvVersandArt.CurrentRowIndex < 0 || dgvVersandArt.SelectedRows.Count == 0) && !this.fromMAIN)
            {
                bOK.Enabled = false;
            }
            else
            {
                bOK.Enabled = true;
                // A double click on a row confirms the dialog through the OK button.
                if (g.Clicks == 2 && !this.fromMAIN) bOK.PerformClick();
            }
        }
        private void AddButtonClick(object f, EventArgs g)//Neu
        {
            var vDRw = (DataRowView)ShippingMethodTable.DataSet.GetBindingSource(TTableName).AddNew();
            // The new code is the first cell of the first row returned by the SQL query.
            vDRw[StringTable.GetCachedString978()] = AppSettings.Sql.QueryRowOrTable(StringTable.GetString5740(), StringTable.GetQueryTarget()).Rows[0][0];
            vDRw[StringTable.GetCachedString1016()] = false;
            // Starts with the placeholder text, which the colour handler marks crimson until the
            // user changes it.
            vDRw[StringTable.GetString1881()] = StringTable.GetCachedString1010();

            //DataRowView -> DataRowState Detached
            ShippingMethodTable.DataSet.GetBindingSource(this.TTableName).EndEdit();
            //DataRowView -> DataRowState Added
            ShippingMethodTable.DataSet.GetBindingSource(TTableName).MoveLast();//Bindingmanger wird verschoben
            this.dgvVersandArt.Refresh();
            // Relies on the new row being shown as the last grid row, so the edit opens on it.
            dgvVersandArt.Rows[dgvVersandArt.Rows.Count - 1].Cells[StringTable.GetString1881()].Selected = true;
            dgvVersandArt.BeginEdit(true);//Editier-Version
        }
        /// <summary>
        /// F2 adds a row and Escape clicks bESC. Ctrl+F and F5 are swallowed by returning true
        /// without doing anything, and all other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message f, Keys g)
        {
            switch (g)
            {
                case Keys.F | Keys.Control: break;
                case Keys.F2: this.bAdd.PerformClick(); break;
                case Keys.F5: break;
                case Keys.Escape: this.bESC.PerformClick(); break;

                default:
                    return base.ProcessCmdKey(ref f, g);
            }
            return true;
        }
        protected override void Dispose(bool f)
        {
            if (f && components != null)
            {
                components.Dispose();
            }
            base.Dispose(f);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bAdd;
        private CustomDataGridView dgvVersandArt;

        private System.Windows.Forms.DataGridViewTextBoxColumn VersandArtCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn VersandArtText;
        private ImageActionColumn DefaultCell;
        private ImageActionColumn DeleteCell;

        /// <summary>
        /// pKopf, bOK and bESC come from the base form. Built-in add and delete are turned off on
        /// the grid, so rows change only through bAdd and the delete column. DeleteCell has no
        /// DataPropertyName and stays unbound.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle vGVC_VersandArtCode = new System.Windows.Forms.DataGridViewCellStyle();
            this.bAdd = new System.Windows.Forms.Button();
            this.dgvVersandArt = new CustomDataGridView();
            this.VersandArtCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VersandArtText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultCell = new ImageActionColumn();
            this.DeleteCell = new ImageActionColumn();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVersandArt)).BeginInit();
            this.SuspendLayout();
            //
            // pKopf
            //
            this.pKopf.Controls.Add(this.bAdd);
            this.pKopf.HeaderText = StringTable.GetString5741();
            this.pKopf.Location = new System.Drawing.Point(2, 2);
            this.pKopf.Size = new System.Drawing.Size(577, 31);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.bAdd, 0);
            //
            // bOK
            //
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(374, 0);
            this.bOK.Size = new System.Drawing.Size(110, 29);
            //
            // bESC
            //
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(484, 0);
            this.bESC.Size = new System.Drawing.Size(93, 29);
            //
            // bAdd
            //
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdd.Image = global::Data.Icons.add18;
            this.bAdd.Location = new System.Drawing.Point(277, 1);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = StringTable.GetAddButtonName();
            this.bAdd.Size = new System.Drawing.Size(29, 29);
            this.bAdd.TabIndex = 82;
            this.bAdd.TabStop = false;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.AddButtonClick);
            //
            // dgvVersandArt
            //
            this.dgvVersandArt.AllowUserToAddRows = false;
            this.dgvVersandArt.AllowUserToDeleteRows = false;
            this.dgvVersandArt.AllowUserToOrderColumns = true;
            this.dgvVersandArt.AlternatingRowsDefaultCellStyle = null;
            this.dgvVersandArt.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvVersandArt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVersandArt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVersandArt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VersandArtCode,
            this.VersandArtText,
            this.DefaultCell,
            this.DeleteCell});
            this.dgvVersandArt.DefaultCellStyle = null;
            this.dgvVersandArt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVersandArt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvVersandArt.Location = new System.Drawing.Point(2, 33);
            this.dgvVersandArt.MultiSelect = false;
            this.dgvVersandArt.Name = StringTable.LoadString5742();
            this.dgvVersandArt.objDataBountItem = null;
            this.dgvVersandArt.PaintedRedColumn = null;
            this.dgvVersandArt.PaintedRedRow = null;
            this.dgvVersandArt.RowHeadersVisible = false;
            this.dgvVersandArt.RowsDefaultCellStyle = null;
            this.dgvVersandArt.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvVersandArt.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvVersandArt.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvVersandArt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvVersandArt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVersandArt.Size = new System.Drawing.Size(577, 317);
            this.dgvVersandArt.TabIndex = 77;
            this.dgvVersandArt.TabStop = false;
            this.dgvVersandArt.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridCellMouseUp);
            this.dgvVersandArt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridMouseDown);
            //
            // VersandArtCode
            //
            this.VersandArtCode.DataPropertyName = StringTable.GetCachedString978();
            vGVC_VersandArtCode.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.VersandArtCode.DefaultCellStyle = vGVC_VersandArtCode;
            this.VersandArtCode.HeaderText = StringTable.GetCachedString1011();
            this.VersandArtCode.Name = StringTable.GetCachedString978();
            this.VersandArtCode.ReadOnly = true;
            this.VersandArtCode.Visible = false;
            this.VersandArtCode.Width = 25;
            //
            // VersandArtText
            //
            this.VersandArtText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VersandArtText.DataPropertyName = StringTable.GetString1881();
            this.VersandArtText.HeaderText = StringTable.CachedString4396();
            this.VersandArtText.Name = StringTable.GetString1881();
            //
            // DefaultCell
            //
            this.DefaultCell.CType = RowAction.Standard;
            this.DefaultCell.DataPropertyName = StringTable.GetCachedString1016();
            this.DefaultCell.HeaderText = StringTable.GetDefaultHeader();
            this.DefaultCell.Name = StringTable.LoadString5743();
            this.DefaultCell.ReadOnly = true;
            this.DefaultCell.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DefaultCell.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DefaultCell.Width = 25;
            //
            // DeleteCell
            //
            this.DeleteCell.CType = RowAction.Delete;
            this.DeleteCell.HeaderText = StringTable.GetDeleteHeader();
            this.DeleteCell.Name = StringTable.GetDeleteColumnName();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeleteCell.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DeleteCell.Width = 25;
            //
            // ShippingMethodForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(581, 352);
            this.Controls.Add(this.dgvVersandArt);
            this.Name = StringTable.LoadString5744();
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingHandler);
            this.Load += new System.EventHandler(this.FormLoad);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.dgvVersandArt, 0);
            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVersandArt)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
