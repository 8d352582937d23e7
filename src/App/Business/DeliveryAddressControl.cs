/*
 * A user control that lists the delivery addresses of one address in a grid and edits the selected
 * one in the detail panel below it. LoadAddresses fills the salutation, country and shipping
 * combos, builds an AddressListBinding for the address, points the grid at its binding source and
 * binds the detail fields to the same table. Because both share one position, picking a grid row
 * changes what the fields show. Leaving a field or clicking the grid commits the edit, and
 * UpdateState then recomputes the changed flag and enables the panel. OK saves any changes,
 * records the current row and closes the hosting form; the print handlers build data sets for the
 * report engine. LoadAddresses must run before any handler, since LA is only assigned there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Dapper;
using System.ComponentModel;

using App.Core;
using App.Text;
using App.Ui;
using App.Invoicing;
using AddressEditor;
using Entities;
using AdressListItem = App.Entities.AddressBookEntry;

namespace App.Business
{
	public partial class DeliveryAddressControl : UserControl
	{
		/// <summary>
		/// Holds the table, data set and binding source behind both the grid and the detail fields;
		/// it stays null until LoadAddresses runs.
		/// </summary>
		AddressListBinding LA;
		/// <summary>
		/// Only OnOkClick sets this, to the binding's current row, so callers read it after the
		/// dialog returns OK.
		/// </summary>
		public DataRowView CurrentRow = null;
		
		/// <summary>
		/// This is true while the address table holds unsaved changes. UpdateState sets it and
		/// SaveChanges clears it.
		/// </summary>
		bool _LAMustSave = false;
		
		#region Properties
		[Browsable(false)]
		public bool LAgeaendert
		{ get { return _LAMustSave; } set { _LAMustSave = value; } }
		BindingList<AdressListItem> Lieferanschriften { get; set; }
		BindingSource BS { get; set; }
		#endregion
		
		#region Constructors
		/// <summary> keine Adressnummer zugewiesen </summary>
		public DeliveryAddressControl() { InitializeComponent(); }
		/// <summary> für die Adresse angepasst </summary>
		public DeliveryAddressControl(int lAdr) { InitializeComponent(); Lieferanschriften = AdressListItem.LoadForAddress(lAdr); LoadAddresses(lAdr); }
		#endregion
		
		/// <summary>
		/// When lMitKopfzeile is false, the header bar is removed and its space is given to the
		/// grid and the panel. For example, a grid 292 pixels tall becomes 320 and the panel moves
		/// 28 pixels down.
		/// </summary>
		public void LoadAddresses(int lAdr, bool lMitKopfzeile = false)
		{
			global::Core.Salutation.FillComboBox(cbAnrede);
			Country.BindTable(cbLand);
			ShippingMethods.BindCombo(cbVersandArt, null, StringTable.CachedString983());
			
			rtfBemerkung.FontDefaultStyle = rtfBemerkung.Font = AppSettings.DefaultRtfFont;

			if (!lMitKopfzeile)
			{
				Controls.Remove(pKopf);
				dgvListe.Size = new System.Drawing.Size(dgvListe.Width, dgvListe.Height + 28);
				pDetails.Location = new System.Drawing.Point(pDetails.Location.X, pDetails.Location.Y + 28);
			}
			
			Lieferanschriften = AdressListItem.LoadForAddress(lAdr);
			BS = new BindingSource(Lieferanschriften, StringTable.GetText5());
			LA = new AddressListBinding(lAdr);

			dgvListe.ThisHeaders = AppState.ThisHeaders;
			// The grid binds to LA.BS rather than the local BS, so the grid selection and the
			// bound fields follow the same current row.
			dgvListe.DataSource = LA.BS;
			LA.FormatAddressOptionGrid(dgvListe);
			
			SetupBindings();
			// The panel stays disabled while the table is empty, so nobody can type into fields
			// that have no row behind them.
			pDetails.Enabled = LA.DS.Tables[LA.TableName].Rows.Count > 0;
		}
		
		#region Data Binding
		void SetupBindings()
		{
			// Each control is tied to a column of LA.TableName. The combos bind SelectedValue, so
			// the column stores the combo's value member and not its displayed text.
			LA.DS.BindControls(LA.TableName, new global::Core.AppDataSet.ControlBinding[] {
			                        	new global::Core.AppDataSet.ControlBinding(cbAnrede,			StringTable.CachedString994(), global::Core.BindableProperty.SelectedValue),
			                        	new global::Core.AppDataSet.ControlBinding(tLAName1,			StringTable.StringAt572(), global::Core.BindableProperty.Text),
			                        	new global::Core.AppDataSet.ControlBinding(tLAName2,			StringTable.StringAt593(), global::Core.BindableProperty.Text),
			                        	new global::Core.AppDataSet.ControlBinding(tLAName3,			StringTable.CachedString1284(), global::Core.BindableProperty.Text),
			                        	new global::Core.AppDataSet.ControlBinding(tLAStrasse,		StringTable.StringAt595(), global::Core.BindableProperty.Text),
			                        	new global::Core.AppDataSet.ControlBinding(tLAStrasse2,		StringTable.CachedString1286(), global::Core.BindableProperty.Text),
			                        	new global::Core.AppDataSet.ControlBinding(tLAPLZ,			StringTable.StringAt597(), global::Core.BindableProperty.Text),
			                        	new global::Core.AppDataSet.ControlBinding(tLAOrt,			StringTable.StringAt596(), global::Core.BindableProperty.Text),
			                        	new global::Core.AppDataSet.ControlBinding(cbLand,			StringTable.CachedString986(), global::Core.BindableProperty.SelectedValue),
			                        	new global::Core.AppDataSet.ControlBinding(rtfBemerkung,		StringTable.GetText49(), global::Core.BindableProperty.Rtf),
			                        	
			                        	new global::Core.AppDataSet.ControlBinding(cbVersandArt,		StringTable.CachedString983(), global::Core.BindableProperty.SelectedValue)
			});
		}
		#endregion

		#region Panel Kopfzeile ------------------------------------------------
		void OnFieldLeave(object sender, EventArgs e)
		{
			// EndEdit pushes the pending field edit into the row first, so that GetChanges in
			// UpdateState can see it.
			LA.BS.EndEdit();
			UpdateState();
		}
		#endregion
		
		#region DataGridView ---------------------------------------------------
		void OnAddClick(object sender, EventArgs e)
		{
			// A new row gets the address code and default country, shipping and salutation values.
			// Its flag column, the same one MarkSelectedRow sets, is true only when the table is
			// still empty, so the first address is marked.
			var newRow = LA.Table.NewRow();
			newRow[StringTable.CachedString974()] = LA.AdressCode;
			newRow[StringTable.CachedString986()] = StringTable.CachedString987();
			newRow[StringTable.CachedString995()] = LA.Table.Rows.Count <= 0;
			newRow[StringTable.CachedString983()] = ShippingMethods.DefaultValue;
			newRow[StringTable.CachedString994()] = SalutationBinding.DefaultValue;
			LA.Table.Rows.Add(newRow);
			// MoveLast makes the new row current, so the detail fields show it before focus moves
			// to the first name field.
			LA.BS.MoveLast();
			UpdateState();
			tLAName1.Select();
		}
		void OnDeleteClick(object sender, EventArgs e)
		{
			LA.DeleteAddressRow(dgvListe.CurrentRow);
			UpdateState();
		}
		
		void OnGridCellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A ColumnIndex of -1 means a row-header click. A click in the flag column marks the
			// selected row, keyed by LA.PriKey.
			if (e.ColumnIndex >= 0 && (sender as GridView).Columns[e.ColumnIndex].Name == StringTable.CachedString995()) DataRowHelper.MarkSelectedRow(sender as GridView, LA.Table, LA.PriKey);
			LA.BS.EndEdit();
			UpdateState();
		}
		void OnDeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A click on the column header row gives RowIndex -1, and there is no row to delete.
			if (e.RowIndex < 0) return;
			LA.DeleteAddressRow(dgvListe.Rows[e.RowIndex]);
			UpdateState();
		}
		void OnSetDefaultClick(object sender, EventArgs e) { DataRowHelper.MarkSelectedRow(dgvListe, LA.Table, LA.PriKey); UpdateState(); }
		void UpdateState()
		{
			// GetChanges returns null when no row is added, modified or deleted.
			LAgeaendert = (LA.Table.GetChanges() != null);
			pDetails.Enabled = LA.DS.Tables[LA.TableName].Rows.Count > 0;
		}
		void OnGridMouseDown(object sender, MouseEventArgs e)
		{
			GridHelper.HandleGridMouseDown(dgvListe, e);
			// A double-click acts like OK: it saves any changes, records the current row and
			// closes the form.
			if (e.Clicks == 2) bOK.PerformClick();
		}
		
		public void SaveChanges() { LA.Save(); LAgeaendert = false; }
		#endregion
		
		#region Buttons Controls -----------------------------------------------
		void OnOkClick(object sender, EventArgs e) {
			if (LAgeaendert) SaveChanges();
			CurrentRow = LA.Current;
			(Parent as Form).DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Escape runs OK rather than cancel, so it also saves pending changes. Returning true
		/// marks the key as handled, and any other key goes to the base class.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F2:					
					OnAddClick(cmDGV, new EventArgs()); break;
				case Keys.Control |Keys.P:
					MessageBox.Show(StringTable.CachedString1814());
					break;
				case Keys.Escape:
					bOK.PerformClick();
					break;
				default:
					return base.ProcessCmdKey(ref msg, keyData);
			}
			return true;
		}
		#endregion
		
		#region ContextMenu ListLabel Events -----------------------------------
		void OnPrintListClick(object sender, EventArgs e)
		{
			var LL = new PaymentModes() {
				Text = StringTable.CachedString1815(),
				FormPath = StringTable.CachedString1816(),
				autoMastermode = combit.ListLabel20.LlAutoMasterMode.AsFields };
			
			// The lookup table is loaded into LA.DS only once. The second table and both relations
			// are added together on the first print only, so later prints reuse them.
			if (!LA.DS.Tables.Contains(StringTable.StringAt600()))
				LA.DS.LoadTable(StringTable.StringAt600(), StringTable.CachedString1817(), true, null, true);			
			if (!LA.DS.Tables.Contains(StringTable.CachedString936())) {
				LA.DS.LoadTable(StringTable.CachedString936(), StringTable.CachedString1781() + LA.AdressCode.ToString(), true, null, true);
				// These two relations make the loaded table the parent of the address table by
				// address code, and the lookup table the parent by shipping column.
				LA.DS.Relations.Add(LA.DS.Tables[StringTable.CachedString936()].Columns[StringTable.CachedString974()], LA.DS.Tables[LA.TableName].Columns[StringTable.CachedString974()]);
				LA.DS.Relations.Add(LA.DS.Tables[StringTable.StringAt600()].Columns[StringTable.CachedString983()], LA.DS.Tables[LA.TableName].Columns[StringTable.CachedString983()]);
			}
			// The report takes the table loaded above as its root table.
			LL.ListLabelEngine.SetDataBinding(LA.DS, StringTable.CachedString936());
			
			LL.ShowDialog();
		}
		void OnPrintRowClick(object sender, EventArgs e)
		{
			var LL = new PaymentModes() {
				Text = StringTable.CachedString1815(),
				FormPath = StringTable.CachedString1818(),
				autoMastermode = combit.ListLabel20.LlAutoMasterMode.AsFields };

			var ds = new DataSet(StringTable.CachedString1819());
			var tDetails = new DataTable(StringTable.CachedString1256());
			// Clone copies LA.Table's schema and name, so the ds.Tables[LA.TableName] lookup below
			// finds this table, which holds only the current row's values.
			tDetails = LA.Table.Clone();
			var current = LA.Current;
			tDetails.Rows.Add(current.Row.ItemArray);
			ds.Tables.Add(tDetails);
			
			// The first row of this per-address query becomes the report variables, so the query
			// must return at least one row.
			LL.ListLabelEngine.Variables.AddFromDataRow(AppState.Sql.GetDataTable(StringTable.CachedString1820() + LA.AdressCode.ToString(), StringTable.CachedString1784()).Rows[0]);
			// The lookup table is fetched fresh into this separate data set, so the relation below
			// can join it to the single copied row.
			ds.Tables.Add(AppState.Sql.GetDataTable(StringTable.CachedString1817(), StringTable.StringAt600()));
			ds.Relations.Add(ds.Tables[StringTable.StringAt600()].Columns[StringTable.CachedString983()], ds.Tables[LA.TableName].Columns[StringTable.CachedString983()]);
			LL.ListLabelEngine.SetDataBinding(ds, LA.TableName);
			
			LL.ShowDialog();
		}
		void OnContextMenuOpening(object sender, CancelEventArgs e)
		{
			// A right-click on the header suppresses the menu. Otherwise the row-specific items
			// show only when a row index is 0 or higher.
			if (dgvListe.idgvHeader) e.Cancel = true;
			else { MI_PrintRow.Visible = MI_Std.Visible	= MI_Del.Visible	= dgvListe.iDGV >= 0; }
		}
		#endregion
		
		/// <summary>
		/// This clickable label opens the shipping method picker, which writes its choice into
		/// cbVersandArt.
		/// </summary>
		void OnShippingMethodLabelClick(object sender, EventArgs e) { ShippingMethods.ShowSelectionDialog(cbVersandArt, false); }
		void OnSalutationLabelClick(object sender, EventArgs e) { SalutationBinding.EditAndSelect(cbAnrede); }
		void OnCountryLabelClick(object sender, EventArgs e) { Country.EditCountry(cbLand); }
		void OnCityTextChanged(object sender, EventArgs e) {
		}
	}
}
