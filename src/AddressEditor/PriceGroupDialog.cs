/*
 * Lets the user edit the price groups held by a PriceGroupManager and shows, for the group picked
 * in the left grid, its article members and address members in two read-only grids. On load the
 * group grid is bound to the manager's BindingSource. Pressing a row records its id in
 * PreisgruppeID, enables OK and reloads both member tables through the manager's DS, filtered by
 * that id. Adding, deleting and setting the default flag all change the manager's Table in memory.
 * On closing, those pending changes are saved, discarded or kept depending on the dialog result
 * and the user's answer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Core;
using App.Invoicing;
using App.Archiving;
using App;
using App.Core;
using App.Business;
using App.Text;
using App.Ui;

namespace AddressEditor
{
	public partial class PriceGroupDialog : BaseForm
	{
        /// <summary>
        /// Supplied by the caller; every handler reads and changes its Table, BindingSource and DS,
        /// so they all share one set of data.
        /// </summary>
        private PriceGroupManager preisGruppe;

        /// <summary>
        /// Id of the group last pressed in the grid, or 0 when none; reset to 0 when the user
        /// discards changes on cancel.
        /// </summary>
        public int PreisgruppeID = 0;
        private GridView dgvPreisGruppen;
        private GridView dgvAdrMember;
        private GridView dgvArtMember;
        private System.Windows.Forms.Button bPreisgruppeAdd;
        private System.Windows.Forms.SplitContainer sp1;
        private ValidatedTextBox textBOX3;
        private System.Windows.Forms.SplitContainer sp2;
        private ValidatedTextBox TextB;
        private ValidatedTextBox textBOX2;
        private HelpButton hilfeButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreisGruppenID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreisGruppenname;
        private ActionColumn isDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdrAdressNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdrName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn damArtikelCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn damArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdressNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn damName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn damPreis;

        public PriceGroupDialog(PriceGroupManager manager)
		{
			this.preisGruppe = manager;
            this.InitializeComponent();
		}

		private void PriceGroupDialog_Load(object sender, EventArgs e)
		{
			this.dgvPreisGruppen.SetDataSource(StringTable.CachedString1754(), this.preisGruppe.BindingSource, false);
			// CurrentRow is null when the bound table has no rows, so rowView stays null and no
			// members are loaded.
			DataRowView rowView = (DataRowView)this.dgvPreisGruppen.CurrentRow?.DataBoundItem;
			if (null != rowView)
			{
				this.LoadMembers(App.ValueConverter.ConvertOrDefault<int>(rowView[StringTable.GetString2432()], 0));
			}
		}

		private void PriceGroupDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			DataTable dataTable = null;
			// Only Abort, Cancel and OK get handling; any other result returns at once, and Abort
			// closes without saving or asking.
			switch (base.DialogResult)
			{
			default:
				return;
			case DialogResult.Abort:
				break;
			case DialogResult.Cancel:
				dataTable = this.preisGruppe.Table.GetChanges();
				if (dataTable == null)
				{
					return;
				}
				// Cancel in the prompt keeps the form open, No rolls back every pending change and
				// clears the chosen id, Yes saves and turns the result into Yes.
				switch (DialogHelper.ShowSaveDialog(StringTable.CachedString990(), StringTable.GetSaveChangesText(), 1, StringTable.StringAt862(), StringTable.CachedString992(), StringTable.CachedString993()))
				{
				case DialogResult.Cancel:
					e.Cancel = true;
					break;
				case DialogResult.No:
					this.preisGruppe.Table.RejectChanges();
					this.PreisgruppeID = 0;
					break;
				case DialogResult.Yes:
					this.preisGruppe.Save();
					base.DialogResult = DialogResult.Yes;
					break;
				}
				break;
			case DialogResult.OK:
				// GetChanges returns null when nothing was edited, so OK saves only when there are
				// changes.
				dataTable = this.preisGruppe.Table.GetChanges();
				if (dataTable != null)
				{
					this.preisGruppe.Save();
				}
				break;
			}
		}

		/// <summary>
		/// Escape and F2 press the close and add buttons; returning true marks the key as handled
		/// so the grid does not also get it.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
			case Keys.Escape:
				bESC.PerformClick();
				break;
			case Keys.F2:
				this.bPreisgruppeAdd.PerformClick();
				break;
			default:
				return base.ProcessCmdKey(ref msg, keyData);
			}
			return true;
		}

		private void dgvPreisGruppen_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Sets the default flag on the clicked row and clears it on every other row, so at
			// most one group is default.
			if (this.dgvPreisGruppen.CurrentCell is DataGridViewCheckBoxCell)
			{
                foreach (DataRow row in this.preisGruppe.Table.Rows)
                {
                    // Deleted rows are skipped because their current values cannot be read.
                    if (row.RowState == DataRowState.Deleted) continue;
                    if (this.dgvPreisGruppen.CurrentRow.Cells[StringTable.GetString2432()].Value.ToString() == row[StringTable.GetString2432()].ToString())
                    {
                        row[StringTable.CachedString995()] = true;
                    }
                    else
                    {
                        row[StringTable.CachedString995()] = false;
                    }
                }
				
				this.dgvPreisGruppen.Refresh();
			}
		}

		/// <summary>
		/// The first call binds each grid; later calls only reload the tables with the new filter
		/// and keep the existing binding.
		/// </summary>
		private void LoadMembers(int priceGroupId)
		{
			if (this.dgvArtMember.DataSource == null)
			{
				this.dgvArtMember.SetDataSource(StringTable.StringAt603(), this.LoadArticleMembers(priceGroupId), false);
			}
			else
			{
				this.LoadArticleMembers(priceGroupId);
			}
			if (this.dgvAdrMember.DataSource == null)
			{
				this.dgvAdrMember.SetDataSource(StringTable.StringAt603(), this.LoadAddressMembers(priceGroupId), false);
				return;
			}
			this.LoadAddressMembers(priceGroupId);
		}

		private BindingSource LoadArticleMembers(int priceGroupId)
		{
			// The group id is put into the filter template by string.Format, so the table holds
			// only that group's articles.
			string filter = string.Format(StringTable.GetString5723(), priceGroupId);
			this.preisGruppe.DS.LoadTable(StringTable.GetString2378(), filter, false, null);
			return this.preisGruppe.DS.GetBindingSource(StringTable.GetString2378());
		}

		private BindingSource LoadAddressMembers(int priceGroupId)
		{
			this.preisGruppe.DS.LoadTable(StringTable.CachedString936(), string.Format(StringTable.GetString5724(), priceGroupId), false, null);
			return this.preisGruppe.DS.GetBindingSource(StringTable.CachedString936());
		}

		private void dgvPreisGruppen_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A group that is still referenced by any article or address member row cannot be
			// deleted; a message is shown instead.
			int count = AppState.Sql.CountReferences(new string[] {StringTable.GetString2378(), StringTable.CachedString936()}, StringTable.GetString2432(), this.dgvPreisGruppen.Rows[e.RowIndex].GetCellValue<object>(StringTable.GetString2432()));
			if (count > 0)
			{
				MessageBox.Show(StringTable.CachedString977());
				return;
			}
			if (DialogResult.Yes == MessageBox.Show(StringTable.GetString5725() + this.dgvPreisGruppen.Rows[e.RowIndex].GetCellValue<object>(StringTable.GetString2434()), StringTable.CachedString979() + this.dgvPreisGruppen.SelectedRows[0].Cells[StringTable.GetString2434()].Value.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
			{
				// The row removed is the binding source's current row, and it stays a pending
				// change until the form saves.
				DataRowView dataRowView = (DataRowView)this.preisGruppe.BindingSource.Current;
				try
				{
					this.preisGruppe.BindingSource.Remove(dataRowView);
				}
                catch (Exception ex)
                {
					MessageBox.Show(StringTable.GetString5726() + ex.ToString());
                }
			}
		}

		private void bPreisgruppeAdd_Click(object sender, EventArgs e)
		{
			DataRowView dataRowView = (DataRowView)this.preisGruppe.BindingSource.AddNew();
			// The new id is the first cell of the first row that the query returns.
			dataRowView[StringTable.GetString2432()] = AppState.Sql.Query(StringTable.GetString5727(), StringTable.GetText118()).Rows[0][0];
			dataRowView[StringTable.GetString2434()] = StringTable.GetString5728();
			dataRowView[StringTable.CachedString995()] = false;
			this.preisGruppe.BindingSource.MoveLast();
			// Committing the edit is what makes the new row show up in GetChanges when the form
			// closes.
			this.preisGruppe.BindingSource.EndEdit();
			this.dgvPreisGruppen.CurrentRow.ReadOnly = false;
			if (this.dgvPreisGruppen.CurrentRow.Cells[StringTable.GetString2434()].Visible)
			{
				this.dgvPreisGruppen.CurrentRow.Cells[StringTable.GetString2434()].Selected = true;
			}
		}

		private void dgvPreisGruppen_MouseDown(object sender, MouseEventArgs e)
		{
			// HitTest gives row index -1 for headers and empty space, and OK is disabled there so
			// no group can be confirmed.
			DataGridView.HitTestInfo hitTestInfo = (sender as GridView).HitTest(e.X, e.Y);
			int rowIndex = hitTestInfo.RowIndex;
			if (rowIndex < 0)
			{
				this.bOK.Enabled = false;
				return;
			}
			this.bOK.Enabled = true;
			this.PreisgruppeID = App.ValueConverter.ToIntOrDefault(this.dgvPreisGruppen.Rows[rowIndex].Cells[StringTable.GetString2432()].Value, 0);
			// Only the name column is made editable, and only when the click lands on it.
			if (hitTestInfo.ColumnIndex >= 0 && this.dgvPreisGruppen.Columns[StringTable.GetString2434()].Equals(this.dgvPreisGruppen.Columns[hitTestInfo.ColumnIndex]))
			{
				this.dgvPreisGruppen.Columns[hitTestInfo.ColumnIndex].ReadOnly = false;
				this.dgvPreisGruppen.Rows[hitTestInfo.RowIndex].Cells[hitTestInfo.ColumnIndex].Selected = true;
			}
			// A double click confirms the group through OK and skips reloading the members; a
			// single click reloads them.
			if (e.Clicks == 2)
			{
				this.bOK.PerformClick();
				return;
			}
			this.LoadMembers(this.PreisgruppeID);
		}
	}
}
