/*
 * Keeps an in-memory cache of configuration rows, keyed by Typ and WertName, that is loaded from
 * the CON table on the first read of Liste, and writes changes through a stored procedure.
 * GetSetting looks a row up in that cache. When the row is missing, it creates and saves the row
 * from the supplied default, then converts the stored text or integer back to the type of that
 * default. Typed static properties wrap fixed Typ/WertName pairs, and the On...Changed handlers
 * push WinForms control values into them. GetNextNumber separately asks the database for the next
 * running number of a numbering circle.
 */
namespace Core
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    using App.Core;

    /// <summary>
    /// One configuration row. Typ and WertName together form the key, and the value is held either
    /// as text in Wert or as a number in WertInt.
    /// </summary>
    class Setting
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _typ;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _wertname;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _wert;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _wertint;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _beschreibung;



        [Key]
        public string Typ { get => _typ; set => _typ = value; }
        [Key]
        public string WertName { get => _wertname; set => _wertname = value; }
        public string Wert { get => _wert; set => _wert = value; }
        public int WertInt { get => _wertint; set => _wertint = value; }
        public string Beschreibung { get => _beschreibung; set => _beschreibung = value; }



        /// <summary>
        /// The runtime type of defaultWert, not T, picks the column. An Int32 default reads and
        /// writes WertInt, and any other default is stored as text through ToString and read back
        /// according to its own type.
        /// </summary>
        public static T GetSetting<T>(string typ, string wertName, T defaultWert = default(T))
        {

            // String == is an ordinal, case-sensitive comparison, so keys that differ only in case
            // are separate rows.
            var konVal = Liste.Where(f => f.Typ == typ && f.WertName == wertName).FirstOrDefault();

            if (konVal == null)
            {
                // A missing row is built from the default and saved at once, so the database holds
                // the default and later reads find the row in Liste.
                konVal = new Setting { Typ = typ, WertName = wertName };
                if (defaultWert.GetType().Equals(typeof(Int32)))
                    konVal.WertInt = Convert.ToInt32(defaultWert);
                else
                    konVal.Wert = defaultWert.ToString();

                Save(konVal);
            }



            // Booleans are read from the text, lowercased: "True" or "true" gives true, while null
            // or any other text gives false. For types other than int, bool and string the row is
            // ignored and the default is returned unchanged.
            if (defaultWert.GetType().Equals(typeof(Int32))) return (T)(Object)konVal.WertInt;
            else if (defaultWert.GetType().Equals(typeof(Boolean))) return (T)(Object)(konVal.Wert?.ToLower() == "true" ? true : false);
            else if (defaultWert.GetType().Equals(typeof(String))) return (T)(Object)konVal.Wert;
            else return defaultWert;

        }


        /// <summary>
        /// Null Wert, zero WertInt and null Beschreibung mean "leave as is"; an empty Wert clears
        /// the text. This overload cannot set WertInt to 0; use the Setting overload for that.
        /// </summary>
        static void Save(string Typ, string Wertname, string Wert = null, int WertInt = 0, string Beschreibung = null)
        {

            // An existing cached row is changed in place. Otherwise a fresh row carrying only the
            // key is built and filled below.
            var conVal = Liste.FirstOrDefault(f => f.Typ == Typ && f.WertName == Wertname) ?? new Setting { Typ = Typ, WertName = Wertname };

            if (Wert != null) conVal.Wert = Wert;
            if (WertInt != 0) conVal.WertInt = WertInt;
            if (Beschreibung != null) conVal.Beschreibung = Beschreibung;


            Save(conVal);
        }

        static void Save(Setting conVal)
        {
            // All five columns are passed on every save, so the procedure always receives the
            // whole current row and not only the fields just changed.
            const string query = "EXEC [dbo].[xsConZuordnung_iu] @Typ,@WertName,@Wert,@WertInt,@Beschreibung";

            SqlCommand command = new SqlCommand(query);

            command.Parameters.AddRange(new SqlParameter[]
                   {
                        new SqlParameter("@Typ", SqlDbType.NVarChar) { Value = conVal.Typ},
                        new SqlParameter("@WertName", SqlDbType.NVarChar) { Value =  conVal.WertName},
                        new SqlParameter("@Wert", SqlDbType.NVarChar) { Value = Null(conVal.Wert)},
                        new SqlParameter("@WertInt", SqlDbType.Int) { Value =  conVal.WertInt},
                        new SqlParameter("@Beschreibung", SqlDbType.NVarChar) { Value =  Null(conVal.Beschreibung)}
                   });

            var v = AppState.Sql.ExecuteQueryCommand(command);

            // A failed call only shows a tooltip for six seconds. Nothing is thrown, and execution
            // continues to the Liste.Add below.
            if (v.Errors?.Count > 0)
            {
                Program.ShowToolTip($"{conVal.Typ}:{conVal.WertName}\n {v.exception} Konvalut", "Fehler!", 6000, ToolTipIcon.Error);
            }


            Liste.Add(conVal);
        }

        /// <summary>
        /// Filled from CON on the first read and then served from memory. Assigning null makes the
        /// next read load CON again.
        /// </summary>
        public static List<Setting> Liste
        {
            get
            {
                if (liste == null)
                    liste = ListLoader.ToObjectList<Setting>(@"SELECT * FROM CON");
                return liste;
            }
            set
            {
                liste = value;
            }
        }

        /// <summary>
        /// Turns null into DBNull.Value for parameter values. Any other object passes through
        /// unchanged.
        /// </summary>
        static private object Null(object obj) => obj == null ? System.DBNull.Value : obj;



        public static bool EZBAbfragen
        {

            // The setter stores bool.ToString(), which is "True" or "False", and GetSetting
            // lowercases that text before comparing it with "true".
            get => GetSetting("Konvalut", "EZBAbfragen", false);
            set => Save("Konvalut", "EZBAbfragen", value.ToString());
        }

        /// <summary>
        /// The sender must be a CheckBox. For any other sender the as-cast yields null and reading
        /// Checked throws.
        /// </summary>
        public static void OnEzbAbfragenChanged(object sender, EventArgs e) => EZBAbfragen = (sender as CheckBox).Checked;





        public static string FibuBelegeDateiPfad
        {

            // The empty-string default selects the string branch of GetSetting, so the first read
            // stores an empty Wert for this key.
            get => GetSetting("BasisPlan", "FibuBelegeDateiPfad", "");
            set => Save("BasisPlan", "FibuBelegeDateiPfad", value);
        }
        static public void OnFibuBelegeDateiPfadChanged(object sender, EventArgs e) => FibuBelegeDateiPfad = (sender as TextBox).Text;






        public static string ExtensionForZUGfERD
        {

            get => GetSetting("BasisPlan", "ExtensionForZUGfERD", "");
            set => Save("BasisPlan", "ExtensionForZUGfERD", value);
        }

        public static void OnExtensionForZUGfERDChanged(object sender, EventArgs e) => ExtensionForZUGfERD = (sender as TextBox).Text;





        #region Nummernkreise

        /// <summary>
        /// The counter row for the circle and the current year is read under UPDLOCK and HOLDLOCK,
        /// so concurrent callers wait on it. If no row exists, one is seeded at one above the
        /// highest existing value; otherwise the row is incremented. The number is left-padded with
        /// zeros to PaddingStellen digits: with 42 and 10, RIGHT(REPLICATE('0',10)+'42',10) gives
        /// 0000000042.
        /// </summary>
        public static int GetNextNumber(string NummernKreis,int PaddingStellen=10)
        {
            const string query = @"
-- Atomare Nummernvergabe pro Kreis + Jahr
DECLARE @Prefix nvarchar(8) = @Kreis;
DECLARE @Jahr   int         = YEAR(GETDATE());

DECLARE @LfdNr int;

SELECT @LfdNr = LfdNr
FROM dbo.xaV_NummernVergabe WITH (UPDLOCK, HOLDLOCK)
WHERE Kreis = @Kreis AND Jahr = YEAR(GETDATE());

IF @LfdNr IS NULL
BEGIN
    SELECT @LfdNr = COALESCE(MAX({0}), 0) + 1
    FROM {1} WITH (TABLOCKX)
    WITH (HOLDLOCK, READCOMMITTEDLOCK)
    WHERE YEAR({2}) = @Jahr;

    INSERT dbo.xaV_NummernVergabe (Kreis, Jahr, LfdNr)
    VALUES (@Kreis, @Jahr, @LfdNr);
END
ELSE
BEGIN
    UPDATE dbo.xaV_NummernVergabe
       SET LfdNr = LfdNr + 1
     WHERE Kreis = @Kreis AND Jahr = @Jahr;

    SELECT @LfdNr = LfdNr
    FROM dbo.xaV_NummernVergabe
    WHERE Kreis = @Kreis AND Jahr = @Jahr;
END

SELECT CONCAT(@Prefix, RIGHT(REPLICATE('0', {3}) + CONVERT(varchar(10), @LfdNr), {3})) AS NextNr;
";


            string kreisBezeichner = QuoteIdentifier(NummernKreis);

            int newNumber= AppState.Sql.QueryConvertedValue<int>(string.Format(query, kreisBezeichner, kreisBezeichner, PaddingStellen, PaddingStellen, NummernKreis), null);

            return newNumber;
        }

        /// <summary>
        /// The circle name goes into the SQL text as a bracketed identifier, not as a parameter, so
        /// every closing bracket is doubled. For example, a]b becomes [a]]b].
        /// </summary>
        private static string QuoteIdentifier(string name) => "[" + (name ?? string.Empty).Replace("]", "]]") + "]";

        #endregion

        /// <summary>
        /// Adds a new empty row to the cache only. Unlike GetSetting and EnsureSetting, it writes
        /// nothing to the database.
        /// </summary>
        public static Setting FindOrCreate(string typ, string wertName)
        {
            Setting conVal = Liste.Where(f => f.Typ == typ && f.WertName == wertName).FirstOrDefault();
            if (conVal == null)
            {
                conVal = new Setting { Typ = typ, WertName = wertName, Wert = string.Empty, WertInt = 0 };
                Liste.Add(conVal);
            }
            return conVal;
        }

        /// <summary>
        /// Unlike FindOrCreate, this also resets a row that already exists: Wert, WertInt and
        /// Beschreibung are cleared and the cleared row is saved to the database.
        /// </summary>
        public static Setting EnsureSetting(string typ, string wertName)
        {
            Setting conVal = Liste.Where(f => f.Typ == typ && f.WertName == wertName).FirstOrDefault();
            if (conVal == null)
            {
                conVal = new Setting { Typ = typ, WertName = wertName };
                Liste.Add(conVal);
            }

            conVal.Wert = string.Empty;
            conVal.WertInt = 0;
            conVal.Beschreibung = "";
            Save(conVal);
            return conVal;
        }

        /// <summary>
        /// Backing field for Liste. It stays null until the first read loads CON.
        /// </summary>
        private static List<Setting> liste;
    }
}
