/*
 * Hands out formatted running numbers from a counter table and offers lookups between a row's key
 * and its name column. A lazily filled, shared AppDataSet holds the table. NextNumber reloads it
 * and takes the current counter from the database by an atomic increment. It then fills the
 * placeholders of the row's template through Formatieren and Nullen and mirrors the new counter
 * into the cached row. ConfigureGrid and OpenEditor serve the editing dialog for the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App.Business;
using App.Text;
using App.Ui;
using Core;

namespace App.Core
{
    class NumberRange
    {

        /// <summary>
        /// Shared by all callers and null until DataStore is first read; the setter can replace it
        /// with another data set.
        /// </summary>
        static AppDataSet _ds;
        public static AppDataSet DataStore
        {
            get
            {
                // The table is filled only when the data set is created, so later reads reuse the
                // rows as filled then.
                if (_ds == null)
                {
                    _ds = new AppDataSet("TextTable");
                    _ds.FillTable(TableName, StringTable.CachedString1020() + TableName, true, null, true);
                }
                return _ds;
            }
            set => _ds = value;
        }
        static AppDataSet DS => DataStore;
        public static BindingSource BindingSource => DS.GetBindingSource(TableName);
        public static DataRowView Current => DS.GetBindingSource(TableName).Current as DataRowView;
        public static DataTable Table => DS.Tables[TableName];
        /// <summary>
        /// TableName and SuchSpalte come from the same StringTable entry, so name lookups search
        /// the column whose name equals the table's name.
        /// </summary>
        public static string TableName = StringTable.StringAt592();
        public static string PriKey = StringTable.GetText106();
        public static string SuchSpalte = StringTable.StringAt592();

        public static void Save()
        {
            DS.SaveTable(TableName, false);
        }

        public static void LoadAll()
        {
            DS.GetTable(TableName, StringTable.GetText5(), true);
        }

        /// <summary>
        /// Returns the SuchSpalte text of the row whose key equals typ. typ must be a boxed int. An
        /// unknown key leaves FirstOrDefault null, so the indexer throws; that and any other
        /// failure are caught and yield the fallback text with typ appended.
        /// </summary>
        public static string GetLabelById(object typ)
        {
            try
            {
                return Table.Select(PriKey + "=" + ((int)typ).ToString())
                .FirstOrDefault()[SuchSpalte].ToString();
            }
            catch
            {
                return "Nicht zuordenbarer Text: " + typ.ToString();
            }
        }

        /// <summary>
        /// Looks a key up by its SuchSpalte text. Single quotes are doubled, so a name such as a'b
        /// stays inside the filter literal. No match leaves FirstOrDefault null and the indexer
        /// throws NullReferenceException. The key column is unboxed to int.
        /// </summary>
        public static int GetIdByName(string texkürzel)
        {
            return (int)Table.Select(SuchSpalte + "='" + texkürzel.Replace("'", "''") + "'")
                .FirstOrDefault()[PriKey];
        }

        public static string NextNumber(int TexteCode)
        {
            // LoadAll runs before the row is looked up.
            LoadAll();
            // A code with no row gives an empty array, and indexing it throws
            // IndexOutOfRangeException before any number is taken.
            DataRow t = Table.Select(PriKey + "=" + TexteCode.ToString())[0];
            int AktuelleNr = Convert.ToInt32(t["AktuelleNummer"].ToString());
            int Stellen = Convert.ToInt32(t["Stellen"].ToString());
            string Ftext = t["TextVorlage"].ToString();
            // The counter is raised and its old value read in one atomic UPDATE, so two users never
            // get the same number. The returned number is the one before the increment: 41 yields
            // 41 and stores 42.
            using (SqlCommand command = new SqlCommand("UPDATE " + TableName + " SET AktuelleNummer = AktuelleNummer + 1 OUTPUT deleted.AktuelleNummer"
                                          + " WHERE " + PriKey + " = @ID"))
            {
                command.Parameters.AddWithValue("@ID", TexteCode);
                // The value read from the row is passed as the second argument to ExecuteScalarOr.
                // AktuelleNr is overwritten with the call's result, which is the number that gets
                // formatted.
                AktuelleNr = AppState.Sql.ExecuteScalarOr(command, AktuelleNr);
            }
            string variableERgebnis = Formatieren(AktuelleNr, Ftext, Stellen);
            // The cached row is moved on by hand to match the database after the increment, so
            // reading 41 formats 41 and caches 42.
            t["AktuelleNummer"] = AktuelleNr + 1;
            return variableERgebnis;
        }

        /// <summary>
        /// der Text wird geparsed und die Platzhalter werden ausgefüllt.
        /// </summary>
        private static string Formatieren(int Nummer, string FormatterWort, int AnzahlStellen)
        {
            // Placeholders are replaced by their full bracketed text, so [M], [MM] and [MMMM]
            // never match inside one another, nor does [JJ] inside [JJJJ] or [T] inside [TT]. All
            // date parts come from the current local time.
            string FormatiereNummer = FormatterWort;

            // [Nr] is always replaced, padded by the custom format from Nullen. With AnzahlStellen
            // 0 the format is empty and the number prints in general form, so 7 stays 7.
            FormatiereNummer = FormatiereNummer.Replace("[Nr]", Nummer.ToString(Nullen(AnzahlStellen)));
            if (FormatiereNummer.Contains("[JJJJ]"))
                FormatiereNummer = FormatiereNummer.Replace("[JJJJ]", DateTime.Now.ToString("yyyy"));

            if (FormatiereNummer.Contains("[JJ]"))
                FormatiereNummer = FormatiereNummer.Replace("[JJ]", DateTime.Now.ToString("yy"));

            if (FormatiereNummer.Contains("[M]"))
                FormatiereNummer = FormatiereNummer.Replace("[M]", DateTime.Now.Month.ToString());

            if (FormatiereNummer.Contains("[MMMM]"))
                FormatiereNummer = FormatiereNummer.Replace("[MMMM]", DateTime.Now.ToString("MMMM"));

            if (FormatiereNummer.Contains("[MM]"))
                FormatiereNummer = FormatiereNummer.Replace("[MM]", DateTime.Now.ToString("MM"));

            if (FormatiereNummer.Contains("[MM]"))
                FormatiereNummer = FormatiereNummer.Replace("[MM]", DateTime.Now.ToString("MM"));

            if (FormatiereNummer.Contains("[T]"))
                FormatiereNummer = FormatiereNummer.Replace("[T]", DateTime.Now.Day.ToString());

            if (FormatiereNummer.Contains("[TT]"))
                FormatiereNummer = FormatiereNummer.Replace("[TT]", DateTime.Now.ToString("dd"));

            return FormatiereNummer;
        }

        /// <summary>
        /// Repeats the GetText35 text once per digit, so AnzahlStellen 4 yields four copies. Zero
        /// or a negative count gives an empty string, because the loop never runs.
        /// </summary>
        private static string Nullen(int AnzahlStellen)
        {
            string Wert = string.Empty;
            for (int r = 0; r < AnzahlStellen; r++)
            {
                Wert += StringTable.GetText35();
            }
            return Wert;
        }


        #region Grundtabellen

        /// <summary>
        /// Lists the columns to show first, then formats them one by one by column name, so the
        /// table's column names must match these strings.
        /// </summary>
        public static void ConfigureGrid(GridView dgv)
        {
            dgv.SetVisibleColumns(true, SuchSpalte, "TextErgebnis", StringTable.StringAt733(), "AktuelleNummer", "Stellen", "TextVorlage");

            dgv.FormatColumnKeepVisible(StringTable.StringAt528(), 25, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumnKeepVisible(PriKey, 30, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(SuchSpalte, 80, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(StringTable.StringAt733(), StringTable.GetText5(), true, StringTable.GetText5());
            dgv.FormatColumn("TextErgebnis", 40, DataGridViewContentAlignment.MiddleCenter, "letzt. Zahl", StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("AktuelleNummer", 40, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumnKeepVisible("AufrundungAutomatik", 40, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumnKeepVisible("AufrundungAutomatik", 45, DataGridViewContentAlignment.MiddleCenter, "Autom.Aufrundung", StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("TextVorlage", 90, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("AnzNachkomma", 55, DataGridViewContentAlignment.MiddleCenter, "Stellen nach Komma", StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("vorformatTitel", 120, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("Indenter", 100, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("FontBold", 60, DataGridViewContentAlignment.MiddleCenter, "Textkopf B.", StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("FontItalic", 60, DataGridViewContentAlignment.MiddleCenter, "Textkopf I.", StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn("VolleBreite", 60, DataGridViewContentAlignment.MiddleCenter, "VolleBreite", StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);

        }

        /// <summary>
        /// Reloads the table before the dialog opens. ShowDialog blocks until the user closes the
        /// dialog.
        /// </summary>
        public static void OpenEditor()
        {
            LoadAll();
            NumberRangeDialog f = new NumberRangeDialog();
            f.ShowDialog();
        }
        #endregion
    }
}
