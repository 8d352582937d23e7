/*
 * Manages one table of an AppDataSet for a form. The data set is created on first use, and the
 * table is filled once using a filter built from AdressCode. Rows are added, removed and saved
 * through the data set's binding source for TableName. Current, DeleteRecord and AddRecord depend
 * on that binding source's position.
 */
using System;
using System.Data;
using System.Windows.Forms;
using App.Core;
using App.Text;
using Core;

namespace App
{
	public class AddressStore
	{
		/// <summary>
		/// Set by the constructor and appended to the filter text the first time AdressTable is
		/// read.
		/// </summary>
		public int AdressCode;

		private AppDataSet _ds;

		private DataTable _adressTable;

		public string TableName = StringTable.CachedString936();

		public string PriKey = StringTable.CachedString974();

		public string SuchSpalte = StringTable.StringAt594();

		public AppDataSet DataSet
		{
			get
			{
				// Created lazily, unless a caller has assigned a data set first.
				if (_ds == null)
				{
					_ds = new AppDataSet(StringTable.CachedString936());
				}
				return _ds;
			}
			set
			{
				_ds = value;
			}
		}

		public DataRowView Current => (DataRowView)DataSet.GetBindingSource(TableName).Current;

		public DataTable AdressTable
		{
			get
			{
				if (_adressTable == null)
				{
					// Runs only while the cache is empty, so changing AdressCode afterwards has no
					// effect until LoadTable replaces the cached table. A code of 7 is appended as
					// the text 7.
					DataSet.FillTable(StringTable.CachedString936(), StringTable.CachedString975() + AdressCode, true, null, true);
					_adressTable = DataSet.Tables[TableName];
				}
				return _adressTable;
			}
		}

		/// <summary>
		/// Throws if the table has no rows.
		/// </summary>
		public DataRow AdressTableRow => DataSet.Tables[TableName].Rows[0];

		public AddressStore(int ButtonNr)
		{
			AdressCode = ButtonNr;
		}

		public void Refresh()
		{
			// Writes pending changes back through the data set; nothing is reloaded.
			DataSet.SaveTable(TableName, false);
		}

		public void DeleteRecord(DataGridViewRow Dgr)
		{
			int num = AppState.Sql.CountReferences(new string[1] { StringTable.CachedString976() }, StringTable.CachedString974(), Current[StringTable.CachedString974()]);
			// Any row that still references the current key blocks the deletion.
			if (num > 0)
			{
				MessageBox.Show(StringTable.CachedString977());
				return;
			}
			if (DialogResult.Yes == MessageBox.Show(StringTable.CachedString978() + Dgr.Cells[StringTable.StringAt591()].Value?.ToString(), StringTable.CachedString979() + Dgr.Cells[StringTable.StringAt572()].Value?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
			{
				// The row removed is the binding source's current row; Dgr only supplies the text
				// shown in the prompt.
				DataRowView dataRowView = (DataRowView)DataSet.GetBindingSource(TableName).Current;
				try
				{
					DataSet.GetBindingSource(TableName).Remove(dataRowView);
				}
				catch (Exception ex)
				{
					MessageBox.Show(StringTable.CachedString980() + ex);
				}
			}
		}

		public void AddRecord()
		{
			// The new row is filled with defaults and then added to the table here.
			DataRow dataRow = DataSet.Tables[TableName].NewRow();
			dataRow[StringTable.StringAt591()] = 0;
			dataRow[StringTable.CachedString981()] = Setting.GetSetting<int>(StringTable.GetText118(), StringTable.CachedString982(), 4);
			dataRow[StringTable.CachedString983()] = Setting.GetSetting<int>(StringTable.GetText118(), StringTable.StringAt600(), 4);
			dataRow[StringTable.CachedString984()] = false;
			dataRow[StringTable.StringAt514()] = DateTime.Now.ToShortDateString();
			dataRow[StringTable.StringAt730()] = AppState.UserNr;
			dataRow[StringTable.CachedString985()] = ReminderStore.DefaultValue;
			dataRow[StringTable.CachedString986()] = Setting.GetSetting<string>(StringTable.GetText118(), StringTable.StringAt598(), StringTable.CachedString987());
			dataRow[StringTable.CachedString988()] = Setting.GetSetting<string>(StringTable.GetText118(), StringTable.CachedString904(), StringTable.CachedString989());
			DataSet.Tables[TableName].Rows.Add(dataRow);
			// Makes the new row current, so Current and bound controls point at it.
			DataSet.GetBindingSource(TableName).MoveLast();
		}

		public DataTable LoadTable(string BPQuery)
		{
			DataSet.GetTable(StringTable.CachedString936(), BPQuery, true);
			// Replaces the cached table, so later reads of AdressTable return this result without
			// filling again.
			_adressTable = DataSet.Tables[StringTable.CachedString936()];
			return _adressTable;
		}
	}
}
