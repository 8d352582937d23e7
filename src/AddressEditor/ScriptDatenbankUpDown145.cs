/*
 * Runs a database schema update as a series of numbered stages, each executing one or more SQL
 * statements through the inherited RunQuery and treating a StringTable.l() result as success. Many
 * public stages call the next stage themselves once they succeed. Calling an entry point such as
 * RunFourthStage or RunStep77 therefore runs a whole chain until one statement fails, and that
 * failure text travels back up the chain, usually prefixed with a stage-specific message. The
 * remaining stages stand alone and return the raw query result, so their caller decides the order.
 * UpdateBase supplies the shared SQL access through AppSettings.Sql, the current database version,
 * and RunQueryChecked, which shows errors to the user and maps them to result strings.
 */
using System;
using System.Data;
using System.Linq;

namespace AddressEditor
{
    using App;
    using App.Controls;
    using App.Core;
    using App.Resources;
    using Grids;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Components;

    /// <summary>
    /// Gets RunQuery, RunQueryChecked, SQL, DatenbankVersion and the Meldung, Result and
    /// Updateversion values from UpdateBase. The only state it adds is the ScriptName field.
    /// </summary>
    public class DatabaseUpdater : UpdateBase

    {
        /// <summary>
        /// Only forwards to CheckFirstStage, so both names run the same single query.
        /// </summary>
        public string RunFirstStage()
        {
            return CheckFirstStage();
        }
        public string CheckFirstStage()
        {
            String s = RunQuery(StringTable.LoadString6173());
            // On success the success marker is returned unchanged, so callers can compare it
            // against StringTable.l(). On failure the RunQuery result is appended to a fixed stage
            // message.
            return ( s == StringTable.l() ? s : StringTable.LoadString6174() + s );
        }

        /// <summary>
        /// Runs the three parts in order, 1, 2 and then 3, and returns the first result that is not
        /// the success marker. If every part succeeds, the result of part 3 is returned.
        /// </summary>
        public string RunSecondStage()
        {
            string res = StringTable.l();
            while (res == StringTable.l())
            {
                // Each part is replaced by the success marker when DatenbankVersion is above 142,
                // so a database already at version 143 or later passes through without running any
                // of the three statements. At exactly 142 they all run.
                res = (DatenbankVersion > 142) ? StringTable.l() : RunSecondStagePart1();
                if (res != StringTable.l())
                    return res;
                res = (DatenbankVersion > 142) ? StringTable.l() : RunSecondStagePart2();
                if (res != StringTable.l())
                    return res;
                res = (DatenbankVersion > 142) ? StringTable.l() : RunSecondStagePart3();
                return res;
            }
            return res;
        }
        string RunSecondStagePart1()
        {
            String s = RunQuery(StringTable.LoadString6175());
            // A failure here returns a fixed message in place of the RunQuery result, so the
            // query's own failure text does not reach the caller. Parts 2 and 3 follow the same
            // rule.
            return (s != StringTable.l() ? StringTable.LoadString6176() : s);
        }

        string RunSecondStagePart2()
        {
            String s = RunQuery(StringTable.LoadString6177());
            return (s != StringTable.l() ? StringTable.LoadString6178() : s);
        }

        string RunSecondStagePart3()
        {
            String s = RunQuery(StringTable.LoadString6179());
            return (s != StringTable.l() ? StringTable.LoadString6180() : s);
        }


        /// <summary>
        /// Entry point of a chain: RunFourthStage, RunFifthStage, CheckFifthStage, RunSixthStage,
        /// ApplyFileReplacements, RunSeventhStage, CheckSeventhStage and then RunEighthStage. Each
        /// one calls the next only on success.
        /// </summary>
        public string RunFourthStage()
        {
            return RunFourthStageCore();
        }
        string RunFourthStageCore()
        {
            // The second statement runs only if the first returned the success marker. A failure
            // part-way leaves the earlier statement applied.
            String s = RunQuery(StringTable.LoadString6181());
            if (s != StringTable.l())
                return StringTable.LoadString6182() + s;

            s = RunQuery(StringTable.LoadString6183());
            if (s != StringTable.l())
                return StringTable.LoadString6184() + s;
            // The debug trace is written only while a debugger is attached and has no effect on
            // the result.
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6185());
            return RunFifthStage();
        }

        /// <summary>
        /// Runs five statements in a fixed order, and each runs only if every earlier one
        /// succeeded. The first failure is returned with its own prefix, and later statements never
        /// run.
        /// </summary>
        public string RunFifthStage()
        {
            String s = RunQuery(StringTable.LoadString6186());
            if (s != StringTable.l())
                return StringTable.LoadString6187() + s;

            s = RunQuery(StringTable.LoadString6188());
            if (s != StringTable.l())
                return StringTable.LoadString6189() + s;

            s = RunQuery(StringTable.LoadString6190());
            if (s != StringTable.l())
                return StringTable.LoadString6191() + s;

            s = RunQuery(StringTable.LoadString6192());
            if (s != StringTable.l())
                return StringTable.LoadString6193() + s;

            s = RunQuery(StringTable.LoadString6194());
            if (s != StringTable.l())
                return StringTable.LoadString6195() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6196());
            // Continues the chain only after all five statements above succeeded.
            return CheckFifthStage();
        }
        public string CheckFifthStage()
        {
            String s = RunQuery(StringTable.LoadString6197());
            if (s != StringTable.l())
                return StringTable.LoadString6198() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6199());
            return RunSixthStage();
        }
        /// <summary>
        /// Runs seven statements in order and stops at the first failure. After that it continues
        /// with the file rewrite step.
        /// </summary>
        public string RunSixthStage()
        {
            String s = RunQuery(StringTable.LoadString6200());
            if (s != StringTable.l())
                return StringTable.LoadString6201() + s;

            s = RunQuery(StringTable.LoadString6202());
            if (s != StringTable.l())
                return StringTable.LoadString6203() + s;
            s = RunQuery(StringTable.LoadString6204());
            if (s != StringTable.l())
                return StringTable.LoadString6205() + s;
            s = RunQuery(StringTable.LoadString6206());
            // Uses the same prefix as the previous statement, so a failure in either of these two
            // statements produces the same leading message.
            if (s != StringTable.l())
                return StringTable.LoadString6205() + s;
            s = RunQuery(StringTable.LoadString6207());
            if (s != StringTable.l())
                return StringTable.LoadString6208() + s;
            s = RunQuery(StringTable.LoadString6209());
            if (s != StringTable.l())
                return StringTable.LoadString6210() + s;

            s = RunQuery(StringTable.LoadString6211());
            if (s != StringTable.l())
                return StringTable.LoadString6212() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6213());
            return ApplyFileReplacements();
        }

        /// <summary>
        /// Rewrites files under the application's base directory and all its subdirectories that
        /// match the search pattern. A file is rewritten only when the case-insensitive regular
        /// expression occurs in it, and the count of rewritten files is reported in a message box.
        /// For example, if 10 files match the search pattern and 3 contain the expression, only
        /// those 3 are rewritten, and 3 is formatted into the message.
        /// </summary>
        public string ApplyFileReplacements()
        {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            string searchPattern = StringTable.GetCachedString1172();
            string pattern = StringTable.LoadString6214();
            string replacement = StringTable.BY();
            int filesReplaced = 0;
            string msg = StringTable.c();
            try
            {
                // Directory.GetFiles gathers the complete list before any file is touched. Any IO
                // or access exception here or in the loop jumps to the catch block and stops the
                // loop, and files rewritten before that point stay rewritten.
                string[] files = System.IO.Directory.GetFiles(basePath, searchPattern,
                                                              System.IO.SearchOption.AllDirectories);
                for (int i = 0; i < files.Length; i++)
                {
                    string fileName = files[i];
                    // Each file is read whole into memory as UTF-8. It is written back with
                    // Encoding.UTF8, which emits a byte order mark at the start of the file.
                    string text = System.IO.File.ReadAllText(fileName, System.Text.Encoding.UTF8);
                    // The match test comes first so that files without the expression are neither
                    // rewritten nor counted.
                    if (System.Text.RegularExpressions.Regex.IsMatch(text, pattern,
                                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        string replaced = System.Text.RegularExpressions.Regex.Replace(text, pattern,
                                                                replacement,
                                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        System.IO.File.WriteAllText(fileName, replaced, System.Text.Encoding.UTF8);
                        filesReplaced++;
                    }
                }
                // Built only when every file was processed without an exception. Otherwise the
                // catch block replaces it with an error text that contains the exception message.
                msg = string.Format(StringTable.LoadString6215(), filesReplaced);
            }
            catch (Exception ex)
            {
                msg = StringTable.LoadString6216() + ex.Message;
            }

            // The wait state is ended before the modal message box so the user can respond to it,
            // and it is resumed just before the chain continues.
            AppContext.EndWait();
            MessageBox.Show(msg, StringTable.LoadString6217());

            // Success is judged from the message text, not from a flag. A message beginning with
            // the StringTable.EN() text ends the chain and is returned with a prefix.
            if (msg.StartsWith(StringTable.EN()))
                return StringTable.LoadString6218() + msg;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6219());
            AppContext.BeginWait();

            return RunSeventhStage();
        }

        /// <summary>
        /// Runs one statement and, on success, hands over to CheckSeventhStage and then
        /// RunEighthStage.
        /// </summary>
        public string RunSeventhStage()
        {
            String s = RunQuery(StringTable.LoadString6220());
            if (s != StringTable.l())
                return StringTable.LoadString6221() + s;

            return CheckSeventhStage();
        }
        public string CheckSeventhStage()
        {
            String s = RunQuery(StringTable.LoadString6222());
            if (s != StringTable.l())
                return StringTable.LoadString6223() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6219());
            return RunEighthStage();
        }

        /// <summary>
        /// Last link of the chain that starts at RunFourthStage. Three statements run in order, and
        /// the first failure is returned with its prefix.
        /// </summary>
        public string RunEighthStage()
        {
            String s = RunQuery(StringTable.LoadString6224());
            if (s != StringTable.l())
                return StringTable.LoadString6225() + s;
            s = RunQuery(StringTable.LoadString6226());
            if (s != StringTable.l())
                return StringTable.LoadString6227() + s;
            s = RunQuery(StringTable.LoadString6228());
            if (s != StringTable.l())
                return StringTable.LoadString6229() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6230());
            // Every failing query has already returned above, so s holds the success marker here.
            return s;
        }

        /// <summary>
        /// From here on, many stages run a single statement and return RunQuery's result
        /// unprefixed. They do not call one another, so whoever calls them sets the order.
        /// </summary>
        public string CheckEighthStage()
        {
            return RunQuery(StringTable.LoadString6231());
        }
        public string RunNinthStage()
        {
            return RunQuery(StringTable.LoadString6232());
        }
        public string CheckNinthStage()
        {
            return RunQuery(StringTable.LoadString6233());
        }
        public string RunTenthStage()
        {
            return RunQuery(StringTable.LoadString6234());
        }
        public string CheckTenthStage()
        {
            return RunQuery(StringTable.LoadString6235());
        }
        /// <summary>
        /// The second statement runs only when the first succeeded, and either failure is returned
        /// without a prefix.
        /// </summary>
        public string RunEleventhStage()
        {
            String s = RunQuery(StringTable.LoadString6236());
            if (s != StringTable.l())
                return s;

            s = RunQuery(StringTable.LoadString6237());
            return s;
        }
        public string CheckEleventhStage()
        {
            return RunQuery(StringTable.LoadString6238());
        }
        public string RunTwelfthStage()
        {
            return RunQuery(StringTable.LoadString6239());
        }
        public string CheckTwelfthStage()
        {
            return RunQuery(StringTable.LoadString6240());
        }
        public string RunThirteenthStage()
        {
            return RunQuery(StringTable.LoadString6241());
        }
        public string CheckThirteenthStage()
        {
            return RunQuery(StringTable.LoadString6242());
        }
        public string RunFourteenthStage()
        {
            return RunQuery(StringTable.LoadString6243());
        }
        public string CheckFourteenthStage()
        {
            return RunQuery(StringTable.LoadString6244());
        }
        public string RunFifteenthStage()
        {
            return RunQuery(StringTable.LoadString6245());
        }
        public string CheckFifteenthStage()
        {
            return RunQuery(StringTable.LoadString6246());
        }
        public string RunSixteenthStage()
        {
            return RunQuery(StringTable.LoadString6247());
        }
        public string CheckSixteenthStage()
        {
            return RunQuery(StringTable.LoadString6248());
        }
        /// <summary>
        /// If the first statement fails, the user sees a dialog containing the failure text, and
        /// then Environment.Exit(0) ends the process. In that case the caller never gets a return
        /// value, and the second statement never runs.
        /// </summary>
        public string RunSeventeenthStage()
        {
            String s = RunQuery(StringTable.LoadString6249());
            if (s != StringTable.l())
            {
                MessageDialog.Show(StringTable.LoadString6250() + s + StringTable.LoadString6251(), StringTable.CachedString3356(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                System.Environment.Exit(0);
            }
            return RunQuery(StringTable.LoadString6252());
        }
        public string CheckSeventeenthStage()
        {
            return RunQuery(StringTable.LoadString6253());
        }
        public string RunEighteenthStage()
        {
            return RunQuery(StringTable.LoadString6254());
        }
        public string CheckEighteenthStage()
        {
            return RunQuery(StringTable.LoadString6255());
        }
        public string RunNineteenthStage()
        {
            return RunQuery(StringTable.LoadString6256());
        }
        public string CheckNineteenthStage()
        {
            return RunQuery(StringTable.LoadString6257());
        }
        public string RunTwentiethStage()
        {
            return RunQuery(StringTable.LoadString6258());
        }
        public string CheckTwentiethStage()
        {
            return RunQuery(StringTable.LoadString6259());
        }
        public string RunTwentyFirstStage()
        {
            return RunQuery(StringTable.LoadString6260());
        }
        /// <summary>
        /// Each of the two conditional statements runs only when its count query returns more than
        /// 0, and their results are discarded. Only the result of the final statement is returned.
        /// </summary>
        public string CheckTwentyFirstStage()
        {
            if (SQL.GetIntValue(StringTable.LoadString6261(), StringTable.c()) > 0)
                RunQuery(StringTable.LoadString6262());
            if (SQL.GetIntValue(StringTable.LoadString6263(), StringTable.c()) > 0)
                RunQuery(StringTable.LoadString6264());
            return RunQuery(StringTable.LoadString6265());
        }
        /// <summary>
        /// The second statement goes through RunQueryChecked with its own tolerated text. A server
        /// message containing that text counts as success even when errors were reported.
        /// </summary>
        public string RunTwentySecondStage()
        {
            String s = RunQuery(StringTable.LoadString6266());
            if (s != StringTable.l())
                return s;
            return RunQueryChecked(StringTable.LoadString6267(), StringTable.LoadString6268());
        }
        public string CheckTwentySecondStage()
        {
            return RunQuery(StringTable.LoadString6269());
        }
        public string RunTwentyThirdStage()
        {
            // The first statement's result is discarded, so the second statement runs even if the
            // first one failed.
            RunQuery(StringTable.LoadString6270());
            return RunQuery(StringTable.LoadString6271());
        }
        public string CheckTwentyThirdStage()
        {
            // A value of exactly 1 means the change is already present, and the stage returns
            // success without running anything. Any other value, including 0 or 2, runs both
            // statements.
            Int32 r = SQL.GetIntValue(StringTable.LoadString6272(), StringTable.GetCachedString5218());
            if (r == 1)
                return StringTable.l();
            RunQuery(StringTable.LoadString6273());
            return RunQueryChecked(StringTable.LoadString6274(), StringTable.LoadString6275());
        }
        public string RunTwentyFourthStage()
        {
            // Returns success without running anything when the check yields exactly 1. Otherwise
            // the first statement runs and its result is ignored.
            Int32 r = SQL.GetIntValue(StringTable.LoadString6121(), StringTable.LoadString6276());
            if (r == 1)
                return StringTable.l();
            RunQuery(StringTable.LoadString6277());
            String s = RunQuery(StringTable.BIT());
            // A returned text containing the StringTable.LoadString6279() text is also treated as
            // success.
            if (s.Contains(StringTable.LoadString6279()))
                return StringTable.l();
            return s;
        }
        public string CheckTwentyFourthStage()
        {
            // This check is inverted compared with the stages above: a result of 0 means nothing
            // is to be done.
            Int32 r = SQL.GetIntValue(StringTable.GE(), StringTable.LoadString6280());
            if (r == 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6281());
        }

        public string RunTwentyFifthStage()
        {
            return RunQuery(StringTable.LoadString6282());
        }
        public string CheckTwentyFifthStage()
        {
            SqlAccess.OperationResult r = SQL.ExecuteWithFilter(StringTable.GE(), StringTable.LoadString6283(), StringTable.LoadString6284());
            // The follow-up statement runs only when the filtered check returns at least one row.
            if (r.RowsCount == 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6285());
        }
        /// <summary>
        /// A failure here does not stop the caller. The failure text is stored in Meldung, and the
        /// method always returns the success marker, so a caller has to read Meldung to notice the
        /// failure.
        /// </summary>
        public string RunTwentySixthStage()
        {
            Int32 r = SQL.GetFirstInt(StringTable.LoadString6286(), StringTable.LoadString6284());
            if (r > 0)
            {
                String s = RunQuery(StringTable.LoadString6287());
                if (s != StringTable.l())
                    Meldung = StringTable.LoadString6288() + s;
            }
            return StringTable.l();
        }
        /// <summary>
        /// Loads a table of rows and returns early when the filter matches exactly one row.
        /// Otherwise it runs a preparation statement, then one formatted statement for each row,
        /// whose results are ignored, and finally two closing statements. Only the preparation and
        /// closing statements can end the method with a failure.
        /// </summary>
        public string ProcessDatabaseRows()
        {
            DataTable ld = SQL.QueryRowOrTable(StringTable.LoadString6289(), StringTable.GetString1912());
            // Only a count of exactly 1 skips the work. Both zero matches and two or more matches
            // go on to rewrite every row.
            if (ld.Select(StringTable.LoadString6290()).Count() == 1)
                return StringTable.l();
            String s = RunQuery(StringTable.LoadString6291());
            if (s != StringTable.l())
                return StringTable.LoadString6292() + s;
            foreach (DataRow dr in ld.Select())
            {
                // Text columns default to the StringTable.c() value when a field is missing. The
                // numeric columns read below default to 0.
                String id = DataRowReader.GetValue(dr, StringTable.GetLiteral4624(), StringTable.c());
                String tPost = DataRowReader.GetValue(dr, StringTable.GetLiteral4625(), StringTable.c());
                String tPlz = DataRowReader.GetValue(dr, StringTable.GetLiteral4622(), StringTable.c());
                String tStrasse = DataRowReader.GetValue(dr, StringTable.GetLiteral4623(), StringTable.c());
                String tOrt = DataRowReader.GetValue(dr, StringTable.GetString1919(), StringTable.c());
                String strasse = DataRowReader.GetValue(dr, StringTable.GetLiteral4621(), StringTable.c());
                // The 23 arguments fill placeholders {0} to {22} of the format text by position,
                // so reordering them changes which value lands in which slot. Text values pass
                // through SqlText, while the numeric values are inserted as they are read.
                RunQuery(String.Format(StringTable.LoadString6293(),
                                DataRowReader.GetValue(dr, StringTable.GetString1918(), 0),
                                SqlText(id.Trim()),
                                SqlText(tPost.Trim()), SqlText(id.Trim()), SqlText(tPost.Trim()),
                                DataRowReader.GetValue(dr, StringTable.GetString1921(), 0),
                                    SqlText(tOrt.Trim()), SqlText(strasse.Trim()),
                                SqlText(tPlz), SqlText(tStrasse.Trim()),
                                SqlText(id.Trim()), SqlText(tPost.Trim()),
                                DataRowReader.GetValue(dr, StringTable.GetString1921(), 0),
                                DataRowReader.GetValue(dr, StringTable.GetCachedString1016(), 0),
                                            SqlText(id.Trim()), SqlText(tPost.Trim()), SqlText(tOrt.Trim()), SqlText(strasse.Trim()), 
                                SqlText(tPlz.Trim()), SqlText(tStrasse.Trim()), 
                                SqlText(id.Trim()), SqlText(tPost.Trim()), 
                                DataRowReader.GetValue(dr, StringTable.GetString1921(), 0)
                ));
            }
            s = RunQuery(StringTable.LoadString6294());
            if (s != StringTable.l())
                return StringTable.LoadString6292() + s;
            return RunQuery(StringTable.LoadString6295());
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a T-SQL string literal. For
        /// example, Rue d'Or becomes Rue d''Or. A null value is returned as null, and String.Format
        /// renders null as an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public string RunStep53()
        {
            return RunQuery(StringTable.LoadString6296());
        }
        
        public string CheckStep54()
        {
            // The second statement runs only if the first succeeded. Only the first failure gets a
            // prefix.
            String s = RunQuery(StringTable.LoadString6297());
            if (s != StringTable.l())
                return StringTable.LoadString6292() + s;
            return RunQuery(StringTable.LoadString6298());
        }
        public string RunStep55()
        {
            // A count of 0 means nothing is to be done, and the statement is skipped.
            if (SQL.GetIntValue(StringTable.LoadString6299(), StringTable.c()) == 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6300());
        }
        public string CheckStep56()
        {
            if (SQL.GetIntValue(StringTable.LoadString6301(), StringTable.c()) > 0)
                RunQuery(StringTable.LoadString6302());
            return RunQuery(StringTable.LoadString6303());
        }
        public string RunStep57()
        {
            // A result greater than 0 means the object already exists, so the statement is
            // skipped. CheckStep58, RunStep59 and RunStep63 use the same test.
            if (SQL.GetIntValue(StringTable.GetCachedString953(), StringTable.GetString2063()) > 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6304());
        }
        public string CheckStep58()
        {
            if (SQL.GetIntValue(StringTable.GetCachedString953(), StringTable.hg()) > 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6305());
        }

        public string RunStep59()
        {
            if (SQL.GetIntValue(StringTable.GE(), StringTable.CachedString2807()) > 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6306());
        }
        /// <summary>
        /// Returns success when the check yields more than 0. Otherwise the first statement runs,
        /// and the second runs only if the first succeeded.
        /// </summary>
        public string CheckStep60()
        {
            if (SQL.GetIntValue(StringTable.Gm(), StringTable.LoadString6280()) > 0)
                return StringTable.l();
            String s = RunQuery(StringTable.LoadString6307());
            if (s == StringTable.l())
            {
                s = RunQuery(StringTable.LoadString6308());
                // A failure text from the second statement that contains the
                // StringTable.LoadString6309() text is treated as success.
                if (s.Contains(StringTable.LoadString6309()))
                    return StringTable.l();
                return s;
            }
            else
                return s;
        }

        public string RunStep61()
        {
            return RunQuery(StringTable.LoadString6310());
        }
        /// <summary>
        /// Reads a version number for the current database and returns success at 150 or above.
        /// Otherwise it picks a message, or tries a series of statements, depending on what the
        /// query returned. For example, a single row holding 149 fails the first test and leads to
        /// the statement attempts further down.
        /// </summary>
        public string CheckStep62()
        {
            // The query text is built by concatenating the connection's database name between two
            // fixed parts.
            DataTable dtTabellenversion = SQL.QueryRowOrTable(StringTable.LoadString6311() + SQL.Con.Database + StringTable.Ep(), StringTable.BP());
            Int32 iVersion = 0;
            // This early test applies only when exactly one row came back. The branch below reads
            // the first row again whenever there is at least one row.
            if (dtTabellenversion.Rows.Count == 1)
                iVersion = DataExtensions.ConvertOrDefault(dtTabellenversion.Select().FirstOrDefault()[StringTable.LoadString6312()], 0);
            if (iVersion >= 150)
                return StringTable.l();

            String res = StringTable.c();
            String meld = StringTable.c();
            String dbName = StringTable.LoadString6313() + SQL.Con.Database + StringTable.LoadString6314();

            if (dtTabellenversion.Rows.Count > 0)
            {
                iVersion = DataExtensions.ConvertOrDefault(dtTabellenversion.Rows[0][StringTable.LoadString6312()], 0);

                // A version of 0 only selects a message. A version of exactly 150 returns success,
                // and any other value tries the three statements below in turn.
                if (iVersion == 0)
                    meld = StringTable.LoadString6315();
                else if (iVersion == 150)
                    return StringTable.l();
                else
                {
                    res = RunQuery(StringTable.LoadString6316() + SQL.Con.Database + StringTable.LoadString6317());
                    // Each further statement runs only while the previous result contains the
                    // StringTable.l() text.
                    if (res.Contains(StringTable.l()))
                        res = RunQuery(StringTable.LoadString6316() + SQL.Con.Database + StringTable.LoadString6318());
                    if (res.Contains(StringTable.l()))
                        res = RunQuery(StringTable.LoadString6316() + SQL.Con.Database + StringTable.LoadString6319());
                    if (res.Contains(StringTable.l()))
                    {
                        MessageBox.Show(StringTable.LoadString6320());
                        return StringTable.l();
                    }
                }
            }
            else
                meld = StringTable.LoadString6321();
            // The message box shows the selected message, the database name and the last result.
            // The same res is then returned to the caller.
            if (!res.Contains(StringTable.l()))
            {

                MessageBox.Show(meld + dbName + StringTable.Cz() + res);
            }
            return res;
        }
        public string RunStep63()
        {
            if (SQL.GetIntValue(StringTable.LoadString6263(), StringTable.c()) > 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6322());
        }
        public string CheckStep64()
        {
            Int32 r = SQL.GetFirstInt(StringTable.LoadString6323(), StringTable.LoadString6324());
            if (r > 0)
                return StringTable.l();
            return RunQuery(StringTable.LoadString6325());
        }
        public string RunStep65()
        {
            // When the flag query is true, two statements run and their results are ignored. A
            // failure of the next statement returns a fixed message without the query detail.
            if (SQL.FirstValueIsTrue(StringTable.LoadString6326(), StringTable.c()))
            {
                RunQuery(StringTable.LoadString6327());
                RunQuery(StringTable.LoadString6328());
            }
            if (RunQuery(StringTable.LoadString6329()) != StringTable.l())
                return StringTable.LoadString6330();
            // Runs with a tolerated text, so a server message containing it is treated as success.
            return RunQueryChecked(StringTable.Bit(), StringTable.LoadString6332());
        }
        public string CheckStep66()
        {
            // Exactly one of the two statements runs, chosen by whether the existence check is
            // true.
            Boolean bExists = SQL.FirstValueIsTrue(StringTable.GetCachedString946(), StringTable.CachedString2828());
            if (bExists)
            {
                return RunQuery(StringTable.LoadString6334());
            }
            else
            {
                return RunQuery(StringTable.LoadString6333());
            }
        }
        /// <summary>
        /// Returns the same script text on every access. The text is both registered with
        /// UpdateChecker and executed by RunStep69.
        /// </summary>
        string script145_1
        {
            get
            {
                return StringTable.LoadString6335();
            }
        }

        /// <summary>
        /// Adds two SqlScript entries that share the script145_1 text but carry different names and
        /// descriptions.
        /// </summary>
        public void RegisterScripts()
        {
            UpdateChecker.Scripte.Add(new SqlScript(StringTable.LoadString6336(), script145_1, StringTable.LoadString6337(), StringTable.LoadString6338()));
            UpdateChecker.Scripte.Add(new SqlScript(StringTable.LoadString6339(), script145_1, StringTable.LoadString6340(), StringTable.LoadString6341()));
        }

        /// <summary>
        /// Entry point of the chain RunStep69, CheckStep70 and then RunStep71, where each step runs
        /// only if the previous one succeeded.
        /// </summary>
        public string RunStep68()
        {
            return RunStep69();
        }
        public string RunStep69()
        {
            String s = RunQuery(script145_1);
            if (s != StringTable.l())
                return StringTable.LoadString6342() + s;
            else
                return CheckStep70();
        }

        public string CheckStep70()
        {
            String s = RunQuery(StringTable.LoadString6343());
            if (s != StringTable.l())
                return StringTable.LoadString6344() + s;
            return RunStep71();
        }

        public string RunStep71()
        {
            String s = RunQuery(StringTable.LoadString6345());
            if (s != StringTable.l())
                return StringTable.LoadString6346() + s;
            return StringTable.l();
        }

        /// <summary>
        /// Entry point of the chain RunStep73, CheckStep74 and then RunStep75.
        /// </summary>
        public string RunStep72()
        {
            return RunStep73();
        }
        public string RunStep73()
        {
            String s = RunQuery(StringTable.LoadString6347());
            if (s != StringTable.l())
                return StringTable.LoadString6348() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6349());
            return CheckStep74();
        }
        public string CheckStep74()
        {
            String s = RunQuery(StringTable.LoadString6350());
            if (s != StringTable.l())
                return StringTable.LoadString6351() + s;
            return RunStep75();
        }
        public string RunStep75()
        {
            String s = RunQuery(StringTable.LoadString6352());
            if (s != StringTable.l())
                return StringTable.LoadString6353() + s;
            return StringTable.l();
        }
        /// <summary>
        /// Stands alone and does not call another stage.
        /// </summary>
        public string CheckStep76()
        {
            String s = RunQuery(StringTable.LoadString6354());
            if (s != StringTable.l())
                return StringTable.LoadString6355() + s;
            return StringTable.l();
        }

        /// <summary>
        /// Entry point of the longest chain: ShowAssetWarning, then RunStep79 through RunStep93,
        /// each one called by its predecessor only on success.
        /// </summary>
        public string RunStep77()
        {
            return ShowAssetWarning();
        }
        public string ShowAssetWarning()
        {
            String s = StringTable.c();
            // When the scalar check is true, no dialog appears and no statement runs, and the
            // chain simply continues. Otherwise the user is informed first and the statement runs
            // afterwards.
            if (AppSettings.Sql.QueryScalar<bool>(StringTable.LoadString6356(), null))
            {
                s = StringTable.l();
            }
            else
            {
                // The wait state is ended while the modal message box is open and resumed before
                // the statement runs.
                AppContext.EndWait();
                MessageBox.Show(StringTable.LoadString6357(), StringTable.LoadString6358(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                AppContext.BeginWait();
                s = RunQuery(StringTable.LoadString6359());
                if (s != StringTable.l())
                    return StringTable.LoadString6360() + s;
            }
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6361());
            return RunStep79();
        }
        public string RunStep79()
        {
            String s = RunQuery(StringTable.LoadString6362());
            if (s != StringTable.l())
                return StringTable.LoadString6363() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6364());
            return CheckStep80();
        }
        public string CheckStep80()
        {
            String s = RunQuery(StringTable.LoadString6365());
            if (s != StringTable.l())
                return StringTable.LoadString6366() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6364());
            // Runs only if the first statement succeeded. It shares its failure prefix with
            // RunStep79.
            s = RunQuery(StringTable.LoadString6367());
            if (s != StringTable.l())
                return StringTable.LoadString6363() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6364());
            return RunStep81();
        }
        public string RunStep81()
        {
            String s = RunQuery(StringTable.LoadString6368());
            if (s != StringTable.l())
                return StringTable.LoadString6369() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6370());
            return CheckStep82();
        }
        public string CheckStep82()
        {
            String s = RunQuery(StringTable.LoadString6371());
            if (s != StringTable.l())
                return StringTable.LoadString6366() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6372());
            return RunStep83();
        }
        public string RunStep83()
        {
            String s = RunQuery(StringTable.LoadString6373());
            if (s != StringTable.l())
                return StringTable.LoadString6374() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6375());
            return CheckStep84();
        }
        public string CheckStep84()
        {
            // Three statements run in order, and each failure has its own prefix.
            String s = RunQuery(StringTable.LoadString6376());
            if (s != StringTable.l())
                return StringTable.LoadString6377() + s;
            s = RunQuery(StringTable.LoadString6378());
            if (s != StringTable.l())
                return StringTable.LoadString6379() + s;
            s = RunQuery(StringTable.LoadString6380());
            if (s != StringTable.l())
                return StringTable.LoadString6381() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6382());
            return RunStep85();
        }
        public string RunStep85()
        {
            String s = RunQuery(StringTable.LoadString6383());
            if (s != StringTable.l())
                return StringTable.LoadString6384() + s;
            return CheckStep86();
        }
        public string CheckStep86()
        {
            String s = RunQuery(StringTable.LoadString6385());
            if (s != StringTable.l())
                return StringTable.LoadString6386() + s;
            if (Debugger.IsAttached)
                Console.WriteLine(StringTable.LoadString6387());
            return RunStep87();
        }
        public string RunStep87()
        {
            String s = RunQuery(StringTable.LoadString6388());
            if (s != StringTable.l())
                return StringTable.LoadString6389() + s;
            return CheckStep88();
        }
        public string CheckStep88()
        {
            String s = RunQuery(StringTable.LoadString6390());
            if (s != StringTable.l())
                return StringTable.LoadString6391() + s;
            return RunStep89();
        }
        /// <summary>
        /// Counts rows first and asks the user only when the count is above 0. If the user answers
        /// Yes, an extra statement runs and its result is ignored. After that, three statements run
        /// whatever the answer was.
        /// </summary>
        public string RunStep89()
        {
            Int32 count = AppSettings.Sql.QueryScalar<int>(StringTable.LoadString6392(), null);
            AppContext.EndWait();
            // Because && short-circuits, a count of 0 shows no dialog at all. The wait state is
            // ended and resumed whatever the count is.
            if (count > 0 && DialogResult.Yes == MessageBox.Show(string.Format(StringTable.LoadString6393(), count), StringTable.LoadString6394(), MessageBoxButtons.YesNo))
            {
                RunQuery(StringTable.LoadString6395());
            }
            AppContext.BeginWait();
            String s = RunQuery(StringTable.LoadString6396());
            if (s != StringTable.l())
                return StringTable.LoadString6397() + s;
            s = RunQuery(StringTable.LoadString6398());
            if (s != StringTable.l())
                return StringTable.LoadString6399() + s;
            // Shares its failure prefix with the previous statement.
            s = RunQuery(StringTable.LoadString6400());
            if (s != StringTable.l())
                return StringTable.LoadString6399() + s;
            return CheckStep90();
        }
        public string CheckStep90()
        {
            String s = RunQuery(StringTable.LoadString6401());
            if (s != StringTable.l())
                return StringTable.LoadString6402() + s;
            return RunStep91();
        }
        public string RunStep91()
        {
            String s = RunQuery(StringTable.LoadString6403());
            if (s != StringTable.l())
                return StringTable.LoadString6404() + s;
            return RunStep92();
        }
        /// <summary>
        /// Not public, but still part of the chain, reached from RunStep91.
        /// </summary>
        string RunStep92()
        {
            String s = RunQuery(StringTable.LoadString6405());
            if (s != StringTable.l())
                return StringTable.LoadString6406() + s;
            return RunStep93();
        }
        public string RunStep93()
        {
            String s = RunQuery(StringTable.LoadString6407());
            if (s != StringTable.l())
                return StringTable.LoadString6408() + s;
            // s holds the success marker at this point, so the chain ends with success.
            return s;
        }

        /// <summary>
        /// Loaded once for each instance, when the object is constructed.
        /// </summary>
        string ScriptName = StringTable.LoadString6409();
        public DatabaseUpdater()
        {
        }

    }
}

namespace App.Core
{
    using Grids;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System;
    using System.Data.SqlClient;
    using App;
    using App.Resources;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Base for update classes. It provides SQL execution with user-facing error handling, and the
    /// version and message values read by the stages.
    /// </summary>
    public class UpdateBase
    {
        /// <summary>
        /// Static, so one value is shared by all instances. The public SQL property below reads
        /// AppSettings.Sql, not this field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static SqlAccess sqlAccess;
        static SqlAccess Sql
        {
            get
            {
                return sqlAccess;
            }
            set
            {
                sqlAccess = value;
            }
        }

        /// <summary>
        /// Computed once, when the type is initialized, by appending the revision of
        /// Application.ProductVersion to a fixed prefix and parsing the result. If either text is
        /// not a valid version, the Version constructor throws, and first use of UpdateBase fails
        /// with a TypeInitializationException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Version newVersion = new Version(string.Concat(StringTable.GetString2285(),
                             new Version(Application.ProductVersion).Revision.ToString()));
        public static Version new_version
        {
            get
            {
                return newVersion;
            }
            set
            {
                newVersion = value;
            }
        }
        /// <summary>
        /// Starts as the success marker. RunTwentySixthStage writes failure text here instead of
        /// returning it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string meldung = StringTable.l();
        public string Meldung
        {
            get
            {
                return meldung;
            }
            set
            {
                meldung = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DialogResult result = DialogResult.None;
        public DialogResult Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }
        /// <summary>
        /// Included in the error report text built by RunQueryChecked, so it should be set before
        /// queries run.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        String updateversion = StringTable.c();
        internal String Updateversion
        {
            get
            {
                return updateversion;
            }
            set
            {
                updateversion = value;
            }
        }

        /// <summary>
        /// Returns the global AppSettings.Sql on every access, so all update objects share the same
        /// access object.
        /// </summary>
        public SqlAccess SQL
        {
            get
            {
                return AppSettings.Sql;
            }
        }

        /// <summary>
        /// Read live on every access, so a change to AppSettings.aktuelleDatenbankVersion affects
        /// stage checks made after it.
        /// </summary>
        public Int32 DatenbankVersion
        {
            get
            {
                return AppSettings.aktuelleDatenbankVersion;
            }
        }

        /// <summary>
        /// Same as RunQueryChecked, but with the StringTable.aj() text as the tolerated message.
        /// </summary>
        internal String RunQuery(String f)
        {
            return RunQueryChecked(f, StringTable.aj());
        }
        /// <summary>
        /// Executes the statement and maps the outcome to a result string. An exception opens an
        /// error report and returns the StringTable.aF() text. A message containing g counts as
        /// success. Reported errors ask the user whether to continue: OK gives success, and Cancel
        /// returns the StringTable.ag() text. No exception and no errors also gives success.
        /// </summary>
        internal String RunQueryChecked(String f, String g)
        {
            SqlAccess.OperationResult res = SQL.Execute(f);

            if (res.exception != null)
            {
                // The wait state is ended so the modal error report can take input. The report
                // includes Updateversion, the fatal error and the statement text.
                AppContext.EndWait();
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, res.exception,
                    StringTable.ad() + Updateversion + StringTable.aE() + res.FatalError + StringTable.ae() + f).ShowDialog();
                return StringTable.aF();
            }
            // Checked before Errors, so a message containing g is success even when errors were
            // reported.
            if (res.Message.Contains(g))
                return StringTable.l();
            if (res.Errors != null && res.Errors.Count > 0)
            {
                // Choosing OK lets the update continue despite the errors. Cancel shows a second
                // box and returns its text as the failure.
                if (DialogResult.OK ==
                    MessageBox.Show(StringTable.af() + res.Message + Environment.NewLine +
                    String.Join(Environment.NewLine, res.Errors.FirstOrDefault()), StringTable.aG(), MessageBoxButtons.OKCancel))
                    return StringTable.l();
                else
                {
                    MessageBox.Show(StringTable.ag());
                    return StringTable.ag();
                }
            }
            return StringTable.l();
        }
    }
}
