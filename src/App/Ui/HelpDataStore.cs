/*
 * Keeps a shared help table and a per-user notes table as XML files under the application folder.
 * The constructor resolves the user number, and LoadTable reads each file or, if it is absent,
 * writes a seeded template from CreateTable and reads that back. GetOrCreateRow finds or adds a
 * row by topic, then UpdateRow copies it into the matching row and SaveTable rewrites the whole
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
using App.Text;
using App.Core;

namespace App.Ui
{
    class HelpDataStore
    {
        public DataTable DBGlobalHilfe;
        public DataTable DBBenutzerNotizen;
        public string GlobalHilfeFile;
        public string BenutzerNotizenFile;
        int UserNr;

        public HelpDataStore(int UserNr = 0)
        {
            // A positive argument wins; otherwise a registry value under HKEY_CURRENT_USER is
            // used, or 0 if it is missing or not an int. The number becomes part of the notes file
            // name.
            this.UserNr = UserNr > 0 ? UserNr : CoreExtensions.ConvertOrDefault<int>(RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Registry.CurrentUser, StringTable.GetText376(), StringTable.StringAt730(), StringTable.GetText5()), 0);

            // If the folder is missing, only a message is shown and both tables stay null.
            if (!System.IO.Directory.Exists(Application.StartupPath + StringTable.GetText196()))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.aia());
            }
            else
            {
                DBGlobalHilfe = new DataTable(StringTable.WU());
                GlobalHilfeFile = Application.StartupPath + StringTable.WT();
                this.LoadTable(DBGlobalHilfe, GlobalHilfeFile);
                DBBenutzerNotizen = new DataTable(StringTable.Wt());
                BenutzerNotizenFile = Application.StartupPath + StringTable.WS() + this.UserNr.ToString() + StringTable.Ws();
                this.LoadTable(DBBenutzerNotizen, BenutzerNotizenFile);
            }
        }

        public DataRow GetOrCreateRow(string Thema, DataTable DBTab, string text = "")
        {
            // A new row gets only the topic and text; AcceptChanges marks it unchanged.
            DataRow View = DBTab.Select(StringTable.Wu() + Thema + StringTable.GetText393()).FirstOrDefault();
            if (View == null)
            {
                View = DBTab.NewRow();
                View[StringTable.WV()] = Thema;
                View[StringTable.CachedString1086()] = text;
                DBTab.Rows.Add(View);
                DBTab.AcceptChanges();
            }

            this.UpdateRow(View, DBTab);
            return View;
        }

        public void UpdateRow(DataRow View, DataTable Tab)
        {
            // Expects a row with the same key already in Tab; every column is copied onto it, then
            // the file is saved.
            DataRow Verify = Tab.Select(StringTable.Wu() + View[StringTable.WV()]?.ToString() + StringTable.GetText393()).FirstOrDefault();
            foreach (DataColumn Col in Tab.Columns)
            {
                Verify[Col] = View[Col];
            }
            this.SaveTable(Tab, StringTable.GetText5());
        }

        public void SaveTable(DataTable DBTab, string filename = "")
        {
            // A DataTable can belong to only one DataSet, so it is detached before being added to
            // a fresh one.
            if (DBTab.DataSet != null) DBTab.DataSet.Tables.Remove(DBTab);
            DataSet TabSet = new DataSet(StringTable.tm());
            TabSet.Tables.Add(DBTab);

            // The two owned tables always go to their own files; others, like the CreateTable
            // template, use the given filename.
            if (DBTab == this.DBGlobalHilfe) filename = this.GlobalHilfeFile;
            else if (DBTab == this.DBBenutzerNotizen) filename = this.BenutzerNotizenFile;

            using (System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(filename, System.Text.Encoding.UTF8))
            {
                xmlWriter.Formatting = System.Xml.Formatting.Indented;
                xmlWriter.Indentation = 4;
                xmlWriter.WriteStartDocument();
                // Writing the schema keeps column types and the key for ReadXml.
                TabSet.WriteXml(xmlWriter, XmlWriteMode.WriteSchema);
            }
        }

        public void LoadTable(DataTable tab, string fname)
        {
            if (!System.IO.File.Exists(fname))
            {
                try
                {
                    // Creation or read errors here are shown in a message box; read errors on an
                    // existing file are not caught.
                    this.SaveTable(this.CreateTable(tab.TableName), fname);
                    tab.ReadXml(fname);
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.Wv() + e.ToString());
                }
            }
            else tab.ReadXml(fname);
        }

        public DataTable CreateTable(string tableName)
        {
            DataTable DBTab = new DataTable(tableName);
            // Columns are string, string, bool, int, int, bool and string; the first is the
            // primary key, so each topic appears once.
            foreach (DataColumn Col in new[] { new DataColumn { ColumnName = StringTable.WV(), DataType = typeof(System.String) }, new DataColumn { ColumnName = StringTable.CachedString1086(), DataType = typeof(System.String) }, new DataColumn { ColumnName = StringTable.WW(), DataType = typeof(System.Boolean) }, new DataColumn { ColumnName = StringTable.Ww(), DataType = typeof(System.Int32) }, new DataColumn { ColumnName = StringTable.WX(), DataType = typeof(System.Int32) }, new DataColumn { ColumnName = StringTable.Wx(), DataType = typeof(System.Boolean) }, new DataColumn { ColumnName = StringTable.WY(), DataType = typeof(System.String) } }) DBTab.Columns.Add(Col);
            DBTab.PrimaryKey = new DataColumn[] { DBTab.Columns[0] };
            DataRow View = DBTab.NewRow();
            View[StringTable.WV()] = StringTable.Wy();
            View[StringTable.CachedString1086()] = StringTable.WZ();
            DBTab.Rows.Add(View);
            DBTab.AcceptChanges();
            return DBTab;
        }
    }
}
