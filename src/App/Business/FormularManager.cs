/*
 * Resolves and caches a root folder for form files, loads numbered records from SQL into DataSets,
 * lists installed printers in a cached table, and makes sure form subfolders hold files. The
 * static GlobalFormularPath is the shared state. Its getter can fill an empty value from the INI
 * file, and it downloads and unpacks a zip when that folder is missing. EnsureDirectory and
 * EnsureDirectoryAndDownload both read it first, so the first call to either one can trigger that
 * setup. Printerset fills its table on first read through FillPrinterset, which queries WMI.
 */
using App;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Net;
using Dapper;

namespace App.Business
{
    class FormularManager
    {
        /// <summary>
        /// Starts from a StringTable value; the getter can rewrite this field in place, so later
        /// reads see the resolved path.
        /// </summary>
        public static string _globalFormularPath = StringTable.GetText5();

        public static string GlobalFormularPath
        {

            get
            {
                var fp = _globalFormularPath;

                // A path that begins with the GetText179 string but not with the CachedString1244
                // string is treated as relative. Leading backslashes are trimmed so that it joins
                // the startup folder after exactly one GetText179 string.
                if (fp.Trim().StartsWith(StringTable.GetText179()) && !fp.Trim().StartsWith(StringTable.CachedString1244()))
                    _globalFormularPath = System.Windows.Forms.Application.StartupPath
                                          + StringTable.GetText179()
                                          + fp.TrimStart('\\');


                // Only an empty path falls back to the INI entry; CachedString1247 is the default
                // passed to Read.
                if (ValueConverter.IsEmpty(_globalFormularPath, false))
                {
                    var dbpath = Program.IniFile.Read(StringTable.CachedString1245(), StringTable.CachedString1246(), StringTable.CachedString1247());
                    // Same relative-path rule as above, but here the INI value is appended to the
                    // startup folder as it stands.
                    if (dbpath.StartsWith(StringTable.GetText179()))
                        dbpath = System.Windows.Forms.Application.StartupPath + dbpath;

                    _globalFormularPath = dbpath;

                    // Seeding happens only when the folder does not exist yet. The zip is saved
                    // inside the new folder, extracted with UTF-8 entry names, and then deleted,
                    // so an existing folder is never refreshed.
                    if (!Directory.Exists(_globalFormularPath))
                    {
                        var Formularezip = _globalFormularPath + StringTable.CachedString1248();
                        Directory.CreateDirectory(_globalFormularPath);
                        RemoteFiles.DownloadFile(StringTable.CachedString1249(), Formularezip);
                        System.IO.Compression.ZipFile.ExtractToDirectory(Formularezip,
                                                                        _globalFormularPath,
                                                                        Encoding.UTF8);
                        File.Delete(Formularezip);
                    }
                }

                // Every return ends with the GetText179 string, so callers can append relative
                // names directly, as EnsureDirectory does.
                if (!_globalFormularPath.EndsWith(StringTable.GetText179()))
                    _globalFormularPath += StringTable.GetText179();

                return _globalFormularPath;
            }

            set
            {
                // The change applies only on OK; Cancel leaves both the field and the INI file
                // unchanged. The prompt shows the old and the new path.
                if (DialogResult.OK == MessageBox.Show(StringTable.CachedString1250() + _globalFormularPath
                                                       + StringTable.CachedString1251() + value
                                                       + StringTable.CachedString1252(), StringTable.CachedString1253(), MessageBoxButtons.OKCancel))
                {
                    if (!value.EndsWith(StringTable.GetText179()))
                        value += StringTable.GetText179();

                    // Stores the value under the same two StringTable keys the getter reads, so
                    // the next session starts from this path.
                    Program.IniFile.Write(StringTable.CachedString1245(), value, StringTable.CachedString1246());

                    _globalFormularPath = value;
                }
            }
        }



        /// <summary>
        /// Each query is a StringTable prefix with the number appended. Every optional table is
        /// related to the main CachedString936 table on the CachedString974 column.
        /// DataRelationCollection.Add creates constraints by default, so child rows whose key is
        /// missing from the main table make Add throw.
        /// </summary>
        public DataSet LoadTables(int number, bool customer = false, bool tline = false, bool township = false)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(AppState.Sql.QueryRowOrTable(StringTable.CachedString1254() + number.ToString(), StringTable.CachedString936()));
            if (tline)
            {
                ds.Tables.Add(AppState.Sql.QueryRowOrTable(StringTable.CachedString1255() + number.ToString(), StringTable.CachedString1256()));
                ds.Relations.Add(StringTable.CachedString1257(), ds.Tables[StringTable.CachedString936()].Columns[StringTable.CachedString974()], ds.Tables[StringTable.CachedString1256()].Columns[StringTable.CachedString974()]);
            }
            if (customer)
            {
                ds.Tables.Add(AppState.Sql.QueryRowOrTable(StringTable.CachedString1258() + number.ToString(), StringTable.StringAt599()));
                ds.Relations.Add(StringTable.CachedString1259(), ds.Tables[StringTable.CachedString936()].Columns[StringTable.CachedString974()], ds.Tables[StringTable.StringAt599()].Columns[StringTable.CachedString974()]);
            }
            if (township)
            {
                ds.Tables.Add(AppState.Sql.QueryRowOrTable(StringTable.CachedString1260() + number.ToString() + StringTable.CachedString1261(), StringTable.CachedString1262()));
                ds.Relations.Add(StringTable.CachedString1263(), ds.Tables[StringTable.CachedString936()].Columns[StringTable.CachedString974()], ds.Tables[StringTable.CachedString1262()].Columns[StringTable.CachedString974()]);
            }
            return ds;
        }

        public DataTable LoadTable(int number)
        {
            var dt = AppState.Sql.QueryRowOrTable(StringTable.CachedString1264() + number.ToString(), StringTable.CachedString982());
            return dt;
        }

        /// <summary>
        /// Returns only the first result row; an empty result makes Rows[0] throw.
        /// </summary>
        public DataRow LoadRow(int number)
        {
            var dt = AppState.Sql.QueryRowOrTable(StringTable.CachedString1265() + number.ToString(), StringTable.GetText118());
            return dt.Rows[0];
        }



        public PaymentModes Druck;

        private static DataTable _printerset;
        /// <summary>
        /// Filled once on the first read; later reads return the same table even if the installed
        /// printers change.
        /// </summary>
        public static DataTable Printerset
        {
            get
            {
                if (_printerset == null) FillPrinterset(ref _printerset);
                return _printerset;
            }
        }

        /// <summary>
        /// Rows are cleared on every call. Columns are added only while fewer than two exist, so a
        /// refill reuses the existing schema.
        /// </summary>
        private static DataTable FillPrinterset(ref DataTable table)
        {
            try
            {
                if (table == null) table = new DataTable(StringTable.CachedString1266());
                if (table.Rows.Count > 0) table.Rows.Clear();
                if (table.Columns.Count < 2)
                {
                    table.Columns.Add(new DataColumn(StringTable.CachedString1267(), typeof(int)));
                    table.Columns.Add(new DataColumn(StringTable.CachedString1268(), typeof(string)));
                    table.Columns.Add(new DataColumn(StringTable.CachedString1156(), typeof(string)));
                    table.Columns.Add(new DataColumn(StringTable.CachedString995(), typeof(bool)));
                    table.Columns.Add(new DataColumn(StringTable.CachedString1269(), typeof(bool)));
                    table.AcceptChanges();
                }


                ManagementObjectSearcher printerSearch = new ManagementObjectSearcher(StringTable.CachedString1270());

                int i = 0;

                // One row per WMI result, in this order: a running index from 0, then the four
                // property values. They must convert to the int, string, string, bool and bool
                // column types.
                foreach (var printer in printerSearch.Get())
                {
                    var val0 = printer.GetPropertyValue(StringTable.GetText169());
                    var val1 = printer.GetPropertyValue(StringTable.CachedString1156());
                    var val2 = printer.GetPropertyValue(StringTable.GetText118());
                    var val3 = printer.GetPropertyValue(StringTable.CachedString1271());

                    table.Rows.Add(new object[] { i, val0, val1, val2, val3 });
                    i++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.CachedString1272() + ex.ToString());
            }

            return table;

        }

        /// <summary>
        /// j is a file path relative to the root, or already under it. The method returns the
        /// containing directory, not the file path.
        /// </summary>
        public static string EnsureDirectory(string j)
        {
            if (!j.StartsWith(GlobalFormularPath))
                j = GlobalFormularPath + j;

            var fn = Path.GetFileName(j);
            var dir = Path.GetDirectoryName(j);
            try
            {
                // First attempt: create the folder and, if no file matches the CachedString1273
                // pattern, ask RemoteFiles for it. Errors here are ignored, and the check below
                // decides the fallback.
                App.StringExtensions.EnsureDirectory(dir, false);
                if (Directory.GetFiles(dir, StringTable.CachedString1273()).Count() == 0)
                {
                    RemoteFiles.DownloadToFile(SettingsCategory.Berichte, j, null);
                }
            }
            catch { }

            // Fallback: a download from the CachedString1275 base URL plus the file name.
            // DownloadFileAsync returns at once, so the file may not exist yet when the directory
            // is returned.
            if (!Directory.Exists(dir) || Directory.GetFiles(dir, StringTable.CachedString1273()).Count() == 0)
            {
                Directory.CreateDirectory(dir);
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFileAsync(
                        // Param1 = Link of file
                        new System.Uri(StringTable.CachedString1275() + fn),
                        // Param2 = Path to save
                        dir + StringTable.GetText179() + fn
                    );
                }
            }

            return dir;
        }

        /// <summary>
        /// Same fallback as EnsureDirectory without the RemoteFiles step. Here j names the
        /// directory itself and fn is passed separately; the method returns the root-prefixed
        /// directory.
        /// </summary>
        public static string EnsureDirectoryAndDownload(string j, string fn)
        {
            if (!j.StartsWith(GlobalFormularPath))
                j = GlobalFormularPath + j;

            if (!Directory.Exists(j) || Directory.GetFiles(j, StringTable.CachedString1273()).Count() == 0)
            {
                Directory.CreateDirectory(j);
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFileAsync(
                        // Param1 = Link of file
                        new System.Uri(StringTable.CachedString1275() + fn),
                        // Param2 = Path to save
                        j + StringTable.GetText179() + fn
                    );
                }
            }

            return j;
        }
    }
}
