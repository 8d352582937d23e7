/*
 * Brings an existing database up to date by running a chain of update steps chosen by the build
 * number stored with it, and also runs caller-supplied lists of SQL scripts on one connection.
 * RunUpdate asks the user to confirm and runs the general chain on an Entities.DatabaseUpdater. It
 * then enters a switch at the stored build and, through goto, falls into every later case, so each
 * build's checks and closing script run in ascending order up to 144. Each step returns a string
 * that is compared with StringTable.GetText161(), and any other value stops the chain and becomes
 * the error text. Failures end the process with Environment.Exit rather than returning, and an
 * unexpected exception is first written to a file under the startup folder. TryExecute and the
 * SqlScript type form a separate path that runs scripts through Dapper and stops at the first SQL
 * error.
 */
using App.Archiving;
using App.Core;
using App.Text;
using App.Ui;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// Holds only static members, so callers use it without an instance; the individual update
    /// checks are methods of the Entities.DatabaseUpdater instance created inside RunUpdate.
    /// </summary>
    public class DatabaseUpdater
    {

        /// <summary>
        /// Prüft die Datenbank für Updates
        /// </summary>
        public static string RunUpdate(int pbuildnumber)
        {
            // Stored builds below 130 are too old for this chain: the user sees the aBG() text and
            // the process ends before any prompt or database work. Builds 130 to 133 and above 144
            // pass this check but match no case in the switch below.
            if (pbuildnumber < 130)
            {
                MessageBox.Show(StringTable.aBG());
                Environment.Exit(0);
            }
            // trennSpalte records the label of the last step that passed and valueAlt the last
            // result. Both get starting values so that the message built in the catch block is
            // complete even when an exception is thrown before the first step.
            string trennSpalte = StringTable.GetText161();
            string valueAlt = StringTable.GetText5();

            // Everything from the prompt to the final success check is inside this try, so an
            // exception from any step, script or dialog ends in the catch block, which logs it and
            // exits.
            try
            {

                // Only the Revision part of the program version is shown to the user; a
                // ProductVersion that Version cannot parse throws here and ends in the catch
                // block.
                var appVersion = new Version(Application.ProductVersion);
                // Cancel returns aBI() without touching the database. Apart from a fully
                // successful run, this is the only outcome that hands control back to the caller,
                // because every failure path exits the process.
                if (DialogResult.Cancel == MessageBox.Show(string.Format(StringTable.aBg(), appVersion.Revision) + string.Format(StringTable.aBH(), pbuildnumber), StringTable.aBh(), MessageBoxButtons.OKCancel))
                {
                    return StringTable.aBI();
                }

                // The namespace is spelled out because the unqualified name DatabaseUpdater would
                // resolve to this class in Core, not to the entity class that owns the step
                // methods.
                Entities.DatabaseUpdater sqlupdate = new Entities.DatabaseUpdater();

                // The wait state starts before the long-running work and is ended once, after the
                // switch, whichever case breaks out of it.
                Program.BeginWait();

                // RunUpdateChain runs for every build that passes the age check, before any
                // build-specific step. If its result differs from GetText161(), that text is shown
                // in a dialog coloured with ColorScheme2.DefaultBraun and the process exits, so
                // the switch is never entered after it fails.
                valueAlt = sqlupdate.RunUpdateChain();
                if (valueAlt != StringTable.GetText161())
                {
                    MessageDialogs.Show(StringTable.aBi() + valueAlt + StringTable.aBJ(), StringTable.aBj(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                    System.Environment.Exit(0);
                }

                // The stored build selects the entry point, and each case ends with goto to the
                // next. For example, starting at 134 runs every case through 144, while starting
                // at 141 runs only 141 to 144. A step whose result differs from GetText161()
                // breaks out of the whole switch, leaving its failure text in valueAlt and
                // skipping all later steps and scripts.
                switch (pbuildnumber)
                {


                    // Case 134 runs four checks, advancing trennSpalte after each one passes, then
                    // runs the script named by aBO() before control moves to 135.
                    case 134:
                        if (sqlupdate.ReadIfNoFlag() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBK();
                            break;
                        }

                        trennSpalte = StringTable.aBk();

                        if (sqlupdate.ReadIfNoCount() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBL();
                            break;
                        }

                        trennSpalte = StringTable.aBl();

                        if (sqlupdate.RunSetupScripts() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBM();
                            break;
                        }

                        trennSpalte = StringTable.aBm();

                        if (sqlupdate.ReadByFlag() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBN();
                            break;
                        }

                        trennSpalte = StringTable.aBn();
                        // The same aBO() script name also closes case 135, so a chain entered at
                        // 134 passes it to ExecuteUpdateScript twice.
                        ExecuteUpdateScript(StringTable.aBO(), false);
                        goto case 135;
                    // Case 135 runs thirteen checks in sequence, each one reached only if every
                    // earlier check returned GetText161().
                    case 135:
                        if (sqlupdate.CheckRowsExist() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBo();
                            break;
                        }

                        trennSpalte = StringTable.aBP();

                        if (sqlupdate.ShowMeldungIfFound() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBp();
                            break;
                        }

                        trennSpalte = StringTable.aBQ();

                        if (sqlupdate.CheckAndSyncRows() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBq();
                            break;
                        }

                        trennSpalte = StringTable.aBR();

                        if (sqlupdate.ReadConfigValueThirtyOne() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBr();
                            break;
                        }

                        trennSpalte = StringTable.aBS();

                        if (sqlupdate.ReportMeldungIfPresent() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBs();
                            break;
                        }

                        trennSpalte = StringTable.aBT();

                        if (sqlupdate.ReadIfNoData() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBt();
                            break;
                        }

                        trennSpalte = StringTable.aBU();

                        if (sqlupdate.RunOptionalScript() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBu();
                            break;
                        }

                        trennSpalte = StringTable.aBV();

                        // For example, if ReadIfNoDataNd fails, valueAlt becomes aBv() while
                        // trennSpalte still holds aBV() from the step before. The aBO() script and
                        // cases 136 to 144 are then skipped, and the process exits at the check
                        // after the switch.
                        if (sqlupdate.ReadIfNoDataNd() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBv();
                            break;
                        }

                        trennSpalte = StringTable.aBW();

                        if (sqlupdate.ReadIfNoDataHl() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBw();
                            break;
                        }

                        trennSpalte = StringTable.aBX();

                        if (sqlupdate.ReadIfNotAlready() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBx();
                            break;
                        }

                        trennSpalte = StringTable.aBY();

                        if (sqlupdate.CheckOptionalMarker() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBy();
                            break;
                        }

                        trennSpalte = StringTable.aBZ();

                        if (sqlupdate.ReadConfigValueThirtyTwo() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aBz();
                            break;
                        }

                        trennSpalte = StringTable.abA();

                        if (sqlupdate.CheckAndUpgradeDatabase() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aba();
                            break;
                        }

                        trennSpalte = StringTable.abB();
                        ExecuteUpdateScript(StringTable.aBO(), false);
                        goto case 136;
                    // Case 136 runs four checks and then the script named by abf() before falling
                    // into 137.
                    case 136:
                        if (sqlupdate.ReadIfNotPresent() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abb();
                            break;
                        }

                        trennSpalte = StringTable.abC();

                        if (sqlupdate.CheckSchemaPresence() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abc();
                            break;
                        }

                        trennSpalte = StringTable.abD();

                        if (sqlupdate.CheckDatabaseEmpty() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abd();
                            break;
                        }

                        trennSpalte = StringTable.abE();

                        if (sqlupdate.ReadConfigValueThirty() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abe();
                            break;
                        }

                        trennSpalte = StringTable.abF();
                        ExecuteUpdateScript(StringTable.abf(), false);
                        goto case 137;
                    // Case 137 runs five checks and closes with the script named by abL().
                    case 137:
                        if (sqlupdate.ReadConfigValueTwentySix() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abG();
                            break;
                        }

                        trennSpalte = StringTable.abg();

                        if (sqlupdate.ApplyVersionUpgrades() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abH();
                            break;
                        }

                        trennSpalte = StringTable.abh();

                        if (sqlupdate.ReadWithFallback() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abI();
                            break;
                        }

                        trennSpalte = StringTable.abi();

                        if (sqlupdate.ReadConfigValueTwentySeven() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abJ();
                            break;
                        }

                        trennSpalte = StringTable.abj();

                        if (sqlupdate.RunCleanupAndRead() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abK();
                            break;
                        }

                        trennSpalte = StringTable.abk();
                        ExecuteUpdateScript(StringTable.abL(), false);
                        goto case 138;
                    // Case 138 runs nine checks and closes with the script named by abu().
                    case 138:
                        if (sqlupdate.ReadConfigValueEighteen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abl();
                            break;
                        }

                        trennSpalte = StringTable.abM();

                        if (sqlupdate.CheckRequiredVersion() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abm();
                            break;
                        }

                        trennSpalte = StringTable.abN();

                        if (sqlupdate.ReadConfigValueNineteen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abn();
                            break;
                        }

                        trennSpalte = StringTable.abO();

                        if (sqlupdate.ReadConfigValueTwentyOne() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abo();
                            break;
                        }

                        trennSpalte = StringTable.abP();

                        if (sqlupdate.ReadConfigValueTwenty() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abp();
                            break;
                        }

                        trennSpalte = StringTable.abQ();

                        if (sqlupdate.ReadConfigValueTwentyTwo() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abq();
                            break;
                        }

                        trennSpalte = StringTable.abR();

                        if (sqlupdate.ReadConfigValueTwentyThree() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abr();
                            break;
                        }

                        trennSpalte = StringTable.abS();

                        if (sqlupdate.ReadConfigValueTwentyFour() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abs();
                            break;
                        }

                        trennSpalte = StringTable.abT();

                        if (sqlupdate.ReadConfigValueTwentyFive() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abt();
                            break;
                        }

                        trennSpalte = StringTable.abU();
                        ExecuteUpdateScript(StringTable.abu(), false);
                        goto case 139;
                    // Case 139 runs fourteen checks, the longest run in the switch, and closes
                    // with the script named by aCJ().
                    case 139:
                        if (sqlupdate.ReadConfigValueFive() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abV();
                            break;
                        }

                        trennSpalte = StringTable.abv();

                        if (sqlupdate.ReadFirstFallback() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abW();
                            break;
                        }

                        trennSpalte = StringTable.abw();

                        if (sqlupdate.ReadConfigValueSix() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abX();
                            break;
                        }

                        trennSpalte = StringTable.abx();

                        if (sqlupdate.ReadConfigValueSeven() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abY();
                            break;
                        }

                        trennSpalte = StringTable.aby();

                        if (sqlupdate.ReadConfigValueEight() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.abZ();
                            break;
                        }

                        trennSpalte = StringTable.abz();

                        if (sqlupdate.ReadConfigValueNine() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCA();
                            break;
                        }

                        trennSpalte = StringTable.aCa();

                        if (sqlupdate.ReadConfigValueTen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCB();
                            break;
                        }

                        trennSpalte = StringTable.aCb();

                        if (sqlupdate.ReadConfigValueEleven() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCC();
                            break;
                        }

                        trennSpalte = StringTable.aCc();

                        if (sqlupdate.ReadConfigValueTwelve() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCD();
                            break;
                        }

                        trennSpalte = StringTable.aCd();

                        if (sqlupdate.ReadConfigValueThirteen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCE();
                            break;
                        }

                        trennSpalte = StringTable.aCe();

                        if (sqlupdate.ReadConfigValueFourteen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCF();
                            break;
                        }

                        trennSpalte = StringTable.aCf();

                        if (sqlupdate.ReadConfigValueFifteen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCG();
                            break;
                        }

                        trennSpalte = StringTable.aCg();

                        if (sqlupdate.ReadConfigValueSixteen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCH();
                            break;
                        }

                        trennSpalte = StringTable.aCh();
                        if (sqlupdate.ReadConfigValueSeventeen() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCI();
                            break;
                        }

                        trennSpalte = StringTable.aCi();
                        ExecuteUpdateScript(StringTable.aCJ(), false);
                        goto case 140;
                    // Case 140 runs four checks and closes with the script named by aCn().
                    case 140:
                        if (sqlupdate.ReadConfigValueOne() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCj();
                            break;
                        }

                        trennSpalte = StringTable.aCK();

                        if (sqlupdate.ReadConfigValueTwo() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCk();
                            break;
                        }

                        trennSpalte = StringTable.aCL();

                        if (sqlupdate.ReadConfigValueThree() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCl();
                            break;
                        }

                        trennSpalte = StringTable.aCM();

                        if (sqlupdate.ReadConfigValueFour() != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCm();
                            break;
                        }

                        trennSpalte = StringTable.aCN();
                        ExecuteUpdateScript(StringTable.aCn(), false);
                        goto case 141;
                    // From here on, each case has a single step. Its own result text is kept and
                    // prefixed with aCO() here, rather than replaced by a fixed failure string, so
                    // the final message shows what the step reported.
                    case 141:
                        valueAlt = sqlupdate.CheckDatabaseVersion();
                        if (valueAlt != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCO() + valueAlt;
                            break;
                        }

                        ExecuteUpdateScript(StringTable.aCo(), false);
                        goto case 142;
                    case 142:
                        // Cases 142 to 144 each call BeginWait at their start, whether they are
                        // entered directly from the stored build or by falling through from the
                        // case before.
                        Program.BeginWait();
                        valueAlt = sqlupdate.CheckBackupNeeded();
                        if (valueAlt != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCP() + valueAlt;
                            break;
                        }

                        ExecuteUpdateScript(StringTable.aCp(), false);
                        goto case 143;
                    case 143:
                        Program.BeginWait();
                        valueAlt = sqlupdate.ReadScriptStepFive();
                        if (valueAlt != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCQ() + valueAlt;
                            break;
                        }

                        ExecuteUpdateScript(StringTable.aCq(), true);
                        goto case 144;
                    case 144:
                        Program.BeginWait();
                        valueAlt = sqlupdate.ReadScriptStep();
                        if (valueAlt != StringTable.GetText161())
                        {
                            valueAlt = StringTable.aCR() + valueAlt;
                            break;
                        }

                        ExecuteUpdateScript(StringTable.aCr(), true);

                        // aCS() is assigned only here, after the last script of case 144, and it
                        // is the value the check after the switch treats as success.
                        valueAlt = StringTable.aCS();
                        break;



                    // Builds 130 to 133 and above 144 arrive here with no step run, so valueAlt
                    // still holds the RunUpdateChain result when the check below compares it with
                    // aCS().
                    default:
                        break;
                }

                Program.EndWait();

                // Any value other than aCS() is shown between aCs() and aCT(), and the process
                // then ends. Success shows a toast for 3000 ms and returns aCu() to the caller.
                if (valueAlt != StringTable.aCS())
                {
                    MessageBox.Show(StringTable.aCs() + valueAlt + StringTable.aCT());
                    System.Environment.Exit(0);
                }
                else
                {
                    ToastService.Show(StringTable.aCt(), StringTable.aCU(), Color.SteelBlue, 3000);
                    return StringTable.aCu();
                }

            }
            catch (Exception e1)
            {
                // Combines the label of the last passed step, the last step result and the
                // exception message, so the log and the dialog show how far the chain got.
                // File.WriteAllText replaces any earlier content of the file at that path.
                string errormessage = StringTable.aCV() + trennSpalte + StringTable.aCv() + valueAlt + StringTable.aCW() + e1.Message;

                // Log the exception and show a message box.
                File.WriteAllText(Application.StartupPath + StringTable.aCw(), errormessage + StringTable.aCX() + e1.ToString());
                MessageBox.Show(errormessage);
                Environment.Exit(0);
            }
            return StringTable.aCx();
        }

        /// <summary>
        /// Shows a two-second toast naming the script, then passes AppState.Sql.ExecuteStatement a
        /// statement built by wrapping value between acA() and GetText393(). There is no try block
        /// here, so any exception from either call propagates to RunUpdate's catch block.
        /// </summary>
        private static void ExecuteUpdateScript(string value, bool Idints = false)
        {
            ToastService.Show(StringTable.GetText273() + value + StringTable.aCZ(), StringTable.aCz(), Color.SteelBlue, 2000);

            AppState.Sql.ExecuteStatement(StringTable.acA() + value + StringTable.GetText393(), false);

        }

        /// <summary>
        /// Runs the given scripts in order on one connection opened from
        /// Program.Connect.Connectionstring. The first SqlException stops the loop: its details are
        /// formatted into error and shown in a message box, and false is returned, so later scripts
        /// never run and earlier ones are not undone by this method. Any other exception, including
        /// a failure to open the connection or a null sequence, is caught outside the loop and
        /// reported only through error with the acB() prefix, without a dialog. An empty sequence
        /// still opens the connection and returns true with error left null.
        /// </summary>
        public static bool TryExecute(IEnumerable<SqlScript> Scripte, out string error)
        {
            error = null;
            try
            {
                // The using block disposes the connection on every exit, including the early
                // return false from inside the loop.
                using (var conn = new SqlConnection(Program.Connect.Connectionstring))
                {
                    conn.Open();
                    foreach (var s in Scripte)
                    {
                        try
                        {
                            // Dapper's Execute sends the script text as a single command with no
                            // parameters.
                            conn.Execute(s.Sql);
                        }
                        catch (SqlException ex)
                        {
                            error = FormatScriptError(s.Bezeichnung, s.Sql, s.Error, ex);
                            MessageBox.Show(StringTable.aca() + error);
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                error = StringTable.acB() + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds the report from the script's label, the script's own error text, the SQL Server
        /// error number and line number filled into the acC() and acc() format strings, and the
        /// server's message, in that order.
        /// </summary>
        private static string FormatScriptError(string bezeichnung, string sql, string error, SqlException ex)
        {
            return StringTable.GetText246() + bezeichnung + StringTable.acb() + error + StringTable.GetText238() + string.Format(StringTable.acC(), ex.Number) + string.Format(StringTable.acc(), ex.LineNumber) + StringTable.GetText250() + ex.Message;
        }

        /// <summary>
        /// The field is static and public, so one list is shared by all code in the process. It
        /// starts empty, and TryExecute receives its scripts as an argument rather than reading
        /// this field.
        /// </summary>
        public static List<SqlScript> Scripte = new List<SqlScript>();

    }

    /// <summary>
    /// Describes one named SQL script for TryExecute: Sql is the text that gets executed, while
    /// Bezeichnung and Error feed the error report when that script fails.
    /// </summary>
    public class SqlScript
    {
        public string Bezeichnung { get; set; }
        public string Sql { get; set; }
        public string Error { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Parameters come in the order label, SQL text, error text, description, and each value is
        /// stored as given, null included.
        /// </summary>
        public SqlScript(string bezeichnung, string sql, string error, string description)
        {
            Error = error;
            Bezeichnung = bezeichnung;
            Sql = sql;
            Description = description;
        }
    }

}
