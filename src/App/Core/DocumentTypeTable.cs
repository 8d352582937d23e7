/*
 * Keeps one static cache of all document types, loaded the first time DataSet is read and
 * reloaded, sorted by name, by Refresh. NextNumber builds a document's next number from that
 * cache. It refreshes, reads the counter, digit count and format from the type's row, and raises
 * the counter in the database. It then formats the old value and sets the cached row to the new
 * value. The name and code lookups and the settings dialog all read the same cache.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using App.Resources;
using AddressEditor;
using Data;

using MessageBox = System.Windows.Forms.MessageBox;
using isNotNull = App.ValueConverter;

namespace App.Core
{
    internal class DocumentTypeTable 
    {
        public static string TableName = "Vorgangsarten";
        public static string PriKey = "VorgangsArtCode";
        public static string SuchSpalte = "VorgangsArtName";
        private static CustomDataSet _ds;

        public static CustomDataSet DataSet
        {
            get
            {
                if (_ds == null)
                {
                    _ds = new CustomDataSet("VarArtFactory");
                    _ds.FillTable(TableName, "select * from " + TableName, true, null, true);
                }
                return _ds;
            }
            set {_ds = value;}
        }
        public static BindingSource BS
        {
            get {return DataSet.GetBindingSource(TableName);}
        }
        public static DataRowView Current
        {
            get { return (DataRowView)DataSet.GetBindingSource(TableName).Current; }
        }
        public static DataTable Table
        {
            get { return DataSet.Tables[TableName]; }
        }
        public static void Save()
        {
            DataSet.SaveTable(TableName, false);
        }
        public static void Refresh()
        {
            DataSet.RefreshTable(TableName, "select * from " + TableName + " order by " + SuchSpalte, true);
        }
        public static string GetNameByCode(object Pk)
        {
            try
            {
                // Any failure, such as an unknown code or a Pk that is not a boxed int, returns a
                // readable error text instead of throwing.
                return Table.Select("VorgangsArtCode = " + (int)Pk).FirstOrDefault()["VorgangsArtName"].ToString();
            }
            catch
            {
                return "Fehler! VorgangsArtcode in Tabelle Vorgangsarten nicht vorhanden bei Code: " + Pk;
            }
        }
        public static int GetCodeByName(string VorgangsArtName)
        {

                // Quotes are doubled so names with an apostrophe still match; an unknown name
                // throws, unlike GetNameByCode.
                return (int)Table.Select("VorgangsArtName='" + VorgangsArtName?.Replace("'", "''") + "'").FirstOrDefault()["VorgangsArtCode"];

                
        }

        public static string NextNumber(int VorgangsArtCode)
        {
            // Reloading first keeps the digit count and format in step with the database; an
            // unknown code then throws at the [0] index.
            Refresh();

            DataRow Row = Table.Select("VorgangsArtCode = " + VorgangsArtCode.ToString())[0];
            // This cached counter is only the alternative value handed to ExecuteScalarOr.
            int n_lfdNr = Convert.ToInt32(Row["LaufendeNr"].ToString());
            int n_anzahl = Convert.ToInt32(Row["Anzahl"].ToString());
            string s_format = Row["NrFormat"].ToString();

            // The counter is raised and its old value read in one atomic update, so two users never
            // get the same number.
            using (SqlCommand command = new SqlCommand("update Vorgangsarten set LaufendeNr = LaufendeNr + 1 output deleted.LaufendeNr where vorgangsartcode = @CODE"))
            {
                command.Parameters.AddWithValue("@CODE", VorgangsArtCode);
                // OUTPUT deleted returns the value before the increment: a stored 57 returns 57
                // and leaves 58.
                n_lfdNr = AppSettings.Sql.ExecuteScalarOr(command, n_lfdNr);
            }
            // With format "A%Nr%", Anzahl 4 and counter 57, the number is "A0057".
            string s_nr = FormatNumber(n_lfdNr, s_format, n_anzahl);

            // Mirrors the database's raised counter in the cache without another query.
            Row["LaufendeNr"] = n_lfdNr + 1;

            return s_nr;
        }
        private static string FormatNumber(int n_lfdNr, string s_format, int n_Anzahl)
        {
            string s = s_format;
            // %Nr% is always replaced. The date placeholders are case-sensitive: lower case gives
            // padded forms, such as two-digit days, months and years. %Year% gives four digits,
            // and %Month% and %Day% are unpadded.
            s = s.Replace("%Nr%", n_lfdNr.ToString(ZeroFormat(n_Anzahl)));
            if (s.Contains("%day%")) s = s.Replace("%day%", DateTime.Now.ToString("dd"));
            if (s.Contains("%month%")) s = s.Replace("%month%", DateTime.Now.ToString("MM"));
            if (s.Contains("%Month%")) s = s.Replace("%Month%", DateTime.Now.Month.ToString());
            if (s.Contains("%year%")) s = s.Replace("%year%", DateTime.Now.ToString("yy"));
            if (s.Contains("%Year%")) s = s.Replace("%Year%", DateTime.Now.ToString("yyyy"));
            if (s.Contains("%Year%")) s = s.Replace("%Year%", DateTime.Now.ToString("yyyy"));
            if (s.Contains("%Day%")) s = s.Replace("%Day%", DateTime.Now.Day.ToString());
            // Months 1–3 give quarter 1, so month 8 gives (8 - 1) / 3 + 1 = 3.
            if (s.Contains("%Quarter%")) s = s.Replace("%Quarter%", ((DateTime.Now.Month - 1) / 3 + 1).ToString());
            return s;

        }
        /// <summary>
        /// Returns n zeros as a custom format, so 5 gives "00000". 0 gives an empty format and an
        /// unpadded number, and longer numbers are never cut: 123456 under "0000" stays "123456".
        /// </summary>
        private static string ZeroFormat(int n)
        {
            string s_res = string.Empty;
            for (int i = 0; i < n; i++)
            {
                s_res += "0";
            }

            return s_res;

        }

        /// <summary>Anzeige von Vorgangsarten
        /// </summary>
        public static void ShowDocumentTypes()
        {
            // Without read rights, a five-second toast is shown and the dialog never opens; the
            // refresh beforehand gives the dialog current data.
            if (!AccessControl2.Vorgangsarten.Lesen) { Toast.ShowDefault(StringTable.GetString1906(), 5000, null, null); return; }

            Refresh();
            CaseTypeSettingsForm VorgArtentDlg = new CaseTypeSettingsForm();
            VorgArtentDlg.ShowDialog();
        }

    }

}
