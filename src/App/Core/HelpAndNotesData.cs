/*
 * Keeps two XML-backed tables, a per-user notes table and a global help table, each keyed by the
 * Nodes column. The constructor builds both file paths under the startup folder and loads each
 * table, creating a default file first when none exists. FindOrAddRow and UpdateRow look rows up
 * by node, add missing ones and write the whole table back to its file on every update, so changes
 * are persisted at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Xml;

namespace App.Core
{
    class HelpAndNotesData
    {
        public DataTable GlobalHilfe;
        public DataTable BenutzerNotizen;
        public String GlobalHilfeFile;
        public String BenutzerNotizenFile;

        public HelpAndNotesData() {
            // The notes file name starts with the current user number, so each user has a separate
            // file under Data.
            BenutzerNotizenFile = Application.StartupPath + @"\Data\" + AppSettings.UserNr.ToString() + @"_BenutzerNotizen.xml";
            GlobalHilfeFile = Application.StartupPath + @"\Files\GlobalHilfe.xml";

            this.BenutzerNotizen = new DataTable("BenutzerNotizen");
            LoadTable(BenutzerNotizen, BenutzerNotizenFile);

            this.GlobalHilfe = new DataTable("GlobalHilfe");
            LoadTable(GlobalHilfe, GlobalHilfeFile);
        }

        public DataRow FindOrAddRow(string node, DataTable tbl, string info = "") {
            // Single quotes in node are doubled so the value can sit inside the quoted filter
            // expression; a null node gives an empty quoted value.
            var zeile = tbl.Select("Nodes = '" + node?.Replace("'", "''") + "'").FirstOrDefault();
            if (zeile == null) {
                zeile = tbl.NewRow();
                zeile["Nodes"] = node;
                zeile["Info"] = info;
                tbl.Rows.Add(zeile);
                // AcceptChanges marks the new row as unchanged before UpdateRow writes the table.
                tbl.AcceptChanges();
                
            }
            // Runs for found and new rows alike, so every call saves the table to disk.
            UpdateRow(zeile, tbl);
            return zeile;
        }
        public void UpdateRow(DataRow zeile, DataTable tbl)
        {
            // Expects a row with the same Nodes value in tbl; when zeile is that very row, the
            // column copy changes nothing and only the save matters.
            var row = tbl.Select("Nodes = '" + zeile["Nodes"]?.ToString().Replace("'", "''") + "'").FirstOrDefault();
            foreach(DataColumn col in tbl.Columns) {
                row[col] = zeile[col];
            }
            SaveTable(tbl);
        }
        public void SaveTable(DataTable tbl, String fileName = "") {
            // A DataTable can belong to only one DataSet, so it is detached before being wrapped
            // in a new one for writing.
            if (tbl.DataSet != null)
                tbl.DataSet.Tables.Remove(tbl);
            DataSet dst = new DataSet("Flex_Notify");
            dst.Tables.Add(tbl);
            // The two known tables always go to their own files, overriding fileName; any other
            // table uses the argument.
            if (tbl == GlobalHilfe)
                fileName = GlobalHilfeFile;
            if (tbl == BenutzerNotizen)
                fileName = BenutzerNotizenFile;

            using (XmlTextWriter xmlSW = new XmlTextWriter(fileName, System.Text.Encoding.UTF8))
            {
                xmlSW.Formatting = Formatting.Indented;
                xmlSW.Indentation = 4;
                xmlSW.WriteStartDocument();
                // The schema is written with the data so ReadXml can rebuild columns and types on
                // load.
                dst.WriteXml(xmlSW, XmlWriteMode.WriteSchema);
            }
        }
        public void LoadTable(DataTable tbl, String fileName) {
            if (!File.Exists(fileName)) {
                try
                {
                    // A missing file is first written from the default table and then read back
                    // into tbl, which takes its schema from that file; failures are shown, not
                    // rethrown.
                    SaveTable(CreateTable(tbl.TableName), fileName);
                    tbl.ReadXml(fileName);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Hilfe File nicht gefunden" + e.ToString());
                }
            }
            else
                tbl.ReadXml(fileName);
        }
        public DataTable CreateTable(string tableName) {
            DataTable hlpTbl = new DataTable(tableName);
            DataColumn[] Spalten=new DataColumn[7];
            Spalten[0] = new DataColumn() { ColumnName = "Nodes", DataType = typeof(string) };
            Spalten[1] = new DataColumn() { ColumnName = "Info", DataType = typeof(string) };
            Spalten[2] = new DataColumn() { ColumnName = "IsNode", DataType = typeof(bool) };
            Spalten[3] = new DataColumn() { ColumnName = "State", DataType = typeof(int) };
            Spalten[4] = new DataColumn() { ColumnName = "UserNr", DataType = typeof(int) };
            Spalten[5] = new DataColumn() { ColumnName = "hideLinkClicked", DataType = typeof(bool) };
            Spalten[6] = new DataColumn() { ColumnName = "Link", DataType = typeof(string) };
            
            foreach (DataColumn column in Spalten)
                hlpTbl.Columns.Add(column);
            // Nodes is the primary key, so a second row with the same node name is rejected on
            // Add.
            hlpTbl.PrimaryKey = new DataColumn[] { hlpTbl.Columns[0] };

            // Seed row so that a newly created file is not empty.
            var row = hlpTbl.NewRow();
            row["Nodes"] = "Info";
            row["Info"] = "Hier finden Sie Hilfestellung zu diesem Programm";
            hlpTbl.Rows.Add(row);
            hlpTbl.AcceptChanges();
            return hlpTbl;
        }
    }
}
