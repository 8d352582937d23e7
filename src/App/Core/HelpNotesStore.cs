/*
 * Keeps two DataTables, one of per-user notes and one of global help, each saved as an XML file
 * with its schema in the application's startup folder. The constructor builds both file paths and
 * loads each table. When a file is missing, it first writes a new table with one default row.
 * GetOrAddRow finds or adds a row by key, then SyncRow copies the row's values back and saves the
 * whole table through SaveTable.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace App.Core
{
	internal class HelpNotesStore
	{
		public DataTable GlobalHilfe;

		public DataTable BenutzerNotizen;

		public string GlobalHilfeFile;

		public string BenutzerNotizenFile;

		public HelpNotesStore()
		{
			// The notes file name includes AppState.UserNr, so each user number gets its own notes
			// file.
			BenutzerNotizenFile = Application.StartupPath + App.Text.StringTable.WS() + AppState.UserNr + App.Text.StringTable.Ws();
			GlobalHilfeFile = Application.StartupPath + App.Text.StringTable.WT();
			// Each field is assigned before LoadTable runs, so SaveTable can later recognise the
			// table by reference.
			LoadTable(BenutzerNotizen = new DataTable(App.Text.StringTable.Wt()), BenutzerNotizenFile);
			LoadTable(GlobalHilfe = new DataTable(App.Text.StringTable.WU()), GlobalHilfeFile);
		}

		public DataRow GetOrAddRow(string key, DataTable table, string text = "")
		{
			// The row is found by building a Select filter around the key; FirstOrDefault gives
			// null when no row matches.
			var row = table.Select(App.Text.StringTable.Wu() + key + App.Text.StringTable.GetText393()).FirstOrDefault();
			if (row == null)
			{
				row = table.NewRow();
				row[App.Text.StringTable.WV()] = key;
				row[App.Text.StringTable.CachedString1086()] = text;
				table.Rows.Add(row);
				table.AcceptChanges();
			}
			SyncRow(row, table);
			return row;
		}

		public void SyncRow(DataRow row, DataTable table)
		{
			// The matching row is found again by its key column, and every column value is copied
			// into it before the table is written out.
			var target = table.Select(App.Text.StringTable.Wu() + row[App.Text.StringTable.WV()] + App.Text.StringTable.GetText393()).FirstOrDefault();
			foreach (DataColumn column in table.Columns)
			{
				target[column] = row[column.ColumnName];
			}
			SaveTable(table, App.Text.StringTable.GetText5());
		}

		public void SaveTable(DataTable table, string path = "")
		{
			// A DataTable can belong to only one DataSet, and adding it to a second one throws, so
			// it is detached first.
			if (table.DataSet != null)
			{
				table.DataSet.Tables.Remove(table);
			}
			var dataSet = new DataSet(App.Text.StringTable.tm());
			dataSet.Tables.Add(table);
			// For the two known tables the given path is ignored; only other tables, such as one
			// from CreateTable, use it.
			if (table == GlobalHilfe)
			{
				path = GlobalHilfeFile;
			}
			else if (table == BenutzerNotizen)
			{
				path = BenutzerNotizenFile;
			}
			using (var writer = new XmlTextWriter(path, System.Text.Encoding.UTF8))
			{
				writer.Formatting = Formatting.Indented;
				writer.Indentation = 4;
				writer.WriteStartDocument();
				dataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
			}
		}

		public void LoadTable(DataTable table, string path)
		{
			if (!File.Exists(path))
			{
				try
				{
					// The new file gives ReadXml both the schema and the default row to read.
					SaveTable(CreateTable(table.TableName), path);
					table.ReadXml(path);
					return;
				}
				catch (Exception ex)
				{
					// If this fails, only a message is shown and the table stays empty.
					MessageBox.Show(App.Text.StringTable.Wv() + ex);
					return;
				}
			}
			table.ReadXml(path);
		}

		public DataTable CreateTable(string tableName)
		{
			var table = new DataTable(tableName);
			var array = new DataColumn[7]
			{
				new DataColumn
				{
					ColumnName = App.Text.StringTable.WV(),
					DataType = typeof(string)
				},
				new DataColumn
				{
					ColumnName = App.Text.StringTable.CachedString1086(),
					DataType = typeof(string)
				},
				new DataColumn
				{
					ColumnName = App.Text.StringTable.WW(),
					DataType = typeof(bool)
				},
				new DataColumn
				{
					ColumnName = App.Text.StringTable.Ww(),
					DataType = typeof(int)
				},
				new DataColumn
				{
					ColumnName = App.Text.StringTable.WX(),
					DataType = typeof(int)
				},
				new DataColumn
				{
					ColumnName = App.Text.StringTable.Wx(),
					DataType = typeof(bool)
				},
				new DataColumn
				{
					ColumnName = App.Text.StringTable.WY(),
					DataType = typeof(string)
				}
			};
			DataColumn[] columns = array;
			foreach (DataColumn column in columns)
			{
				table.Columns.Add(column);
			}
			// The first column is the primary key, so adding a duplicate key throws.
			table.PrimaryKey = new DataColumn[1] { table.Columns[0] };
			var defaultRow = table.NewRow();
			defaultRow[App.Text.StringTable.WV()] = App.Text.StringTable.Wy();
			defaultRow[App.Text.StringTable.CachedString1086()] = App.Text.StringTable.WZ();
			table.Rows.Add(defaultRow);
			table.AcceptChanges();
			return table;
		}
	}
}
