/*
 * Runs database update stages when the program starts with an older stored version number.
 * CheckForUpdate asks for confirmation, runs one mandatory DatabaseUpdater stage, then hands over
 * to RunUpdates, which runs version blocks in order and records each reached version through
 * ApplyVersion. Status travels as strings: each updater step returns StringTable.l() on success,
 * and RunUpdates reports through its ref result, which CheckForUpdate compares with GetString2411.
 * Failures show a message and end the process with Environment.Exit. ExecuteScripts separately
 * runs a list of SqlScript objects over one connection.
 */
namespace App.Core
{
    using App.Resources;
    using Dapper;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class UpdateChecker
    {
        public static List<SqlScript> Scripte = new List<SqlScript>();

        /// <summary>
        /// Takes the version number stored for the database and either returns a message string,
        /// after a cancel or a completed update, or ends the process.
        /// </summary>
        public static string CheckForUpdate(int versionsnummer)
        {
            // Numbers below 130 are older than the first block RunUpdates handles, so the program
            // stops instead of updating.
            if (versionsnummer < 130)
            {
                MessageBox.Show(StringTable.GetString2286());
                Environment.Exit(0);
            }
            // currentStep names the last step that completed and result holds the last status
            // text; both go into the report if an exception escapes.
            string currentStep = StringTable.l();
            string result = StringTable.c();
            try
            {
                var v = new Version(Application.ProductVersion);
                if (DialogResult.Cancel == MessageBox.Show(string.Format(StringTable.GetString2287(), v.Revision) + string.Format(StringTable.GetString2288(), versionsnummer), StringTable.GetString2289(), MessageBoxButtons.OKCancel))
                {
                    return StringTable.GetString2290();
                }
                AddressEditor.DatabaseUpdater updater = new AddressEditor.DatabaseUpdater();
                // The matching EndWait comes only after RunUpdates returns.
                AppContext.BeginWait();
                // This stage runs for every accepted number before any versioned block; its
                // failure ends the program before RunUpdates is reached.
                if ((result = updater.RunSecondStage()) != StringTable.l())
                {
                    App.Ui.MessageDialogs.Show(StringTable.GetString2291() + result + StringTable.GetString2292(), StringTable.GetString2293(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                    Environment.Exit(0);
                }
                // Numbers above 145 skip the versioned blocks, so result then still holds the
                // value returned by RunSecondStage when it is compared below.
                if (versionsnummer >= 130 && versionsnummer <= 145)
                {
                    // result and currentStep are passed by reference so the final check and the
                    // exception handler see how far RunUpdates got.
                    RunUpdates(updater, versionsnummer, ref currentStep, ref result);
                }
                AppContext.EndWait();
                // Only the full success path of RunUpdates sets GetString2411, so any early return
                // from a block arrives here with its failure text and ends the program.
                if (result != StringTable.GetString2411())
                {
                    MessageBox.Show(StringTable.GetString2412() + result + StringTable.GetString2413());
                    Environment.Exit(0);
                }
                else
                {
                    Toast.Show(StringTable.GetString2414(), StringTable.GetString2415(), System.Drawing.Color.SteelBlue, 3000);
                    return StringTable.GetString2416();
                }
            }
            catch (Exception exception)
            {
                // The report combines the last completed step, the last status text and the
                // exception, and is written to a file in the startup folder before the message
                // box, so it remains after the Environment.Exit that follows.
                string message = StringTable.GetString2417() + currentStep + StringTable.GetString2418() + result + StringTable.GetString2419() + exception.Message;
                System.IO.File.WriteAllText(Application.StartupPath + StringTable.GetString2420(), message + StringTable.GetString2421() + exception.ToString());
                MessageBox.Show(message);
                Environment.Exit(0);
            }
            // Every path above returns or calls Environment.Exit, which ends the process, so this
            // return only completes the method.
            return StringTable.GetString2422();
        }

        /// <summary>
        /// Runs the update blocks for versionsnummer and everything newer. Each guard is an upper
        /// bound, not a range, so blocks are cumulative: 138 skips the blocks for 134 to 137 and
        /// runs those for 138 through 144, 130 runs all of them, and 145 runs none. The first step
        /// that does not return StringTable.l() stores a failure text in result and returns, so
        /// later blocks and ApplyVersion calls are skipped.
        /// </summary>
        private static void RunUpdates(AddressEditor.DatabaseUpdater updater, int versionsnummer, ref string currentStep, ref string result)
        {
            // currentStep is only advanced after a step succeeds, so an exception thrown inside a
            // step is reported with the label set after the previous step.
            if (versionsnummer <= 134)
            {
                if (updater.RunStep63() != StringTable.l())
                {
                    result = StringTable.GetString2294();
                    return;
                }
                currentStep = StringTable.GetString2295();
                if (updater.CheckStep64() != StringTable.l())
                {
                    result = StringTable.GetString2296();
                    return;
                }
                currentStep = StringTable.GetString2297();
                if (updater.RunStep65() != StringTable.l())
                {
                    result = StringTable.GetString2298();
                    return;
                }
                currentStep = StringTable.GetString2299();
                if (updater.CheckStep66() != StringTable.l())
                {
                    result = StringTable.GetString2300();
                    return;
                }
                currentStep = StringTable.GetString2301();
                // ApplyVersion is reached only after every step of the block succeeded, so a
                // partly run block is not recorded.
                ApplyVersion(StringTable.GetString2302());
            }
            if (versionsnummer <= 135)
            {
                if (updater.CheckTwentyFifthStage() != StringTable.l())
                {
                    result = StringTable.GetString2303();
                    return;
                }
                currentStep = StringTable.GetString2304();
                if (updater.RunTwentySixthStage() != StringTable.l())
                {
                    result = StringTable.GetString2305();
                    return;
                }
                currentStep = StringTable.GetString2306();
                if (updater.ProcessDatabaseRows() != StringTable.l())
                {
                    result = StringTable.GetString2307();
                    return;
                }
                currentStep = StringTable.GetString2308();
                if (updater.RunStep53() != StringTable.l())
                {
                    result = StringTable.GetString2309();
                    return;
                }
                currentStep = StringTable.GetString2310();
                if (updater.CheckStep54() != StringTable.l())
                {
                    result = StringTable.GetString2311();
                    return;
                }
                currentStep = StringTable.GetString2312();
                if (updater.RunStep55() != StringTable.l())
                {
                    result = StringTable.GetString2313();
                    return;
                }
                currentStep = StringTable.GetString2314();
                if (updater.CheckStep56() != StringTable.l())
                {
                    result = StringTable.GetString2315();
                    return;
                }
                currentStep = StringTable.GetString2316();
                if (updater.RunStep57() != StringTable.l())
                {
                    result = StringTable.GetString2317();
                    return;
                }
                currentStep = StringTable.GetString2318();
                if (updater.CheckStep58() != StringTable.l())
                {
                    result = StringTable.GetString2319();
                    return;
                }
                currentStep = StringTable.GetString2320();
                if (updater.RunStep59() != StringTable.l())
                {
                    result = StringTable.GetString2321();
                    return;
                }
                currentStep = StringTable.GetString2322();
                if (updater.CheckStep60() != StringTable.l())
                {
                    result = StringTable.GetString2323();
                    return;
                }
                currentStep = StringTable.GetString2324();
                if (updater.RunStep61() != StringTable.l())
                {
                    result = StringTable.GetString2325();
                    return;
                }
                currentStep = StringTable.GetString2326();
                if (updater.CheckStep62() != StringTable.l())
                {
                    result = StringTable.GetString2327();
                    return;
                }
                currentStep = StringTable.GetString2328();
                // Uses the same version text as the block for 134.
                ApplyVersion(StringTable.GetString2302());
            }
            if (versionsnummer <= 136)
            {
                if (updater.CheckTwentyThirdStage() != StringTable.l())
                {
                    result = StringTable.GetString2329();
                    return;
                }
                currentStep = StringTable.GetString2330();
                if (updater.RunTwentyFourthStage() != StringTable.l())
                {
                    result = StringTable.GetString2331();
                    return;
                }
                currentStep = StringTable.GetString2332();
                if (updater.CheckTwentyFourthStage() != StringTable.l())
                {
                    result = StringTable.GetString2333();
                    return;
                }
                currentStep = StringTable.GetString2334();
                if (updater.RunTwentyFifthStage() != StringTable.l())
                {
                    result = StringTable.GetString2335();
                    return;
                }
                currentStep = StringTable.GetString2336();
                ApplyVersion(StringTable.GetString2337());
            }
            if (versionsnummer <= 137)
            {
                if (updater.RunTwentyFirstStage() != StringTable.l())
                {
                    result = StringTable.GetString2338();
                    return;
                }
                currentStep = StringTable.GetString2339();
                if (updater.CheckTwentyFirstStage() != StringTable.l())
                {
                    result = StringTable.GetString2340();
                    return;
                }
                currentStep = StringTable.GetString2341();
                if (updater.RunTwentySecondStage() != StringTable.l())
                {
                    result = StringTable.GetString2342();
                    return;
                }
                currentStep = StringTable.GetString2343();
                if (updater.CheckTwentySecondStage() != StringTable.l())
                {
                    result = StringTable.GetString2344();
                    return;
                }
                currentStep = StringTable.GetString2345();
                if (updater.RunTwentyThirdStage() != StringTable.l())
                {
                    result = StringTable.GetString2346();
                    return;
                }
                currentStep = StringTable.GetString2347();
                ApplyVersion(StringTable.GetString2348());
            }
            if (versionsnummer <= 138)
            {
                if (updater.RunSeventeenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2349();
                    return;
                }
                currentStep = StringTable.GetString2350();
                if (updater.CheckSeventeenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2351();
                    return;
                }
                currentStep = StringTable.GetString2352();
                if (updater.CheckEighteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2353();
                    return;
                }
                currentStep = StringTable.GetString2354();
                if (updater.RunEighteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2355();
                    return;
                }
                currentStep = StringTable.GetString2356();
                if (updater.RunNineteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2357();
                    return;
                }
                currentStep = StringTable.GetString2358();
                if (updater.CheckNineteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2359();
                    return;
                }
                currentStep = StringTable.GetString2360();
                if (updater.RunTwentiethStage() != StringTable.l())
                {
                    result = StringTable.GetString2361();
                    return;
                }
                currentStep = StringTable.GetString2362();
                if (updater.CheckTwentiethStage() != StringTable.l())
                {
                    result = StringTable.GetString2363();
                    return;
                }
                currentStep = StringTable.GetString2364();
                ApplyVersion(StringTable.GetString2365());
            }
            if (versionsnummer <= 139)
            {
                if (updater.CheckTenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2366();
                    return;
                }
                currentStep = StringTable.GetString2367();
                if (updater.RunEleventhStage() != StringTable.l())
                {
                    result = StringTable.GetString2368();
                    return;
                }
                currentStep = StringTable.GetString2369();
                if (updater.CheckEleventhStage() != StringTable.l())
                {
                    result = StringTable.GetString2370();
                    return;
                }
                currentStep = StringTable.GetString2371();
                if (updater.RunTwelfthStage() != StringTable.l())
                {
                    result = StringTable.GetString2372();
                    return;
                }
                currentStep = StringTable.GetString2373();
                if (updater.CheckTwelfthStage() != StringTable.l())
                {
                    result = StringTable.GetString2374();
                    return;
                }
                currentStep = StringTable.GetString2375();
                if (updater.RunThirteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2376();
                    return;
                }
                currentStep = StringTable.GetString2377();
                if (updater.CheckThirteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2378();
                    return;
                }
                currentStep = StringTable.GetString2379();
                if (updater.RunFourteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2380();
                    return;
                }
                currentStep = StringTable.GetString2381();
                if (updater.CheckFourteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2382();
                    return;
                }
                currentStep = StringTable.GetString2383();
                if (updater.RunFifteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2384();
                    return;
                }
                currentStep = StringTable.GetString2385();
                if (updater.CheckFifteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2386();
                    return;
                }
                currentStep = StringTable.GetString2387();
                if (updater.RunSixteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2388();
                    return;
                }
                currentStep = StringTable.GetString2389();
                if (updater.CheckSixteenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2390();
                    return;
                }
                currentStep = StringTable.GetString2391();
                ApplyVersion(StringTable.GetString2392());
            }
            if (versionsnummer <= 140)
            {
                if (updater.CheckEighthStage() != StringTable.l())
                {
                    result = StringTable.GetString2393();
                    return;
                }
                currentStep = StringTable.GetString2394();
                if (updater.RunNinthStage() != StringTable.l())
                {
                    result = StringTable.GetString2395();
                    return;
                }
                currentStep = StringTable.GetString2396();
                if (updater.CheckNinthStage() != StringTable.l())
                {
                    result = StringTable.GetString2397();
                    return;
                }
                currentStep = StringTable.GetString2398();
                if (updater.RunTenthStage() != StringTable.l())
                {
                    result = StringTable.GetString2399();
                    return;
                }
                currentStep = StringTable.GetString2400();
                ApplyVersion(StringTable.GetString2401());
            }
            if (versionsnummer <= 141)
            {
                // From here on the updater's own text is kept: on failure the block's prefix is
                // put in front of it, so the message names both the block and the updater's
                // reason.
                if ((result = updater.RunFourthStage()) != StringTable.l())
                {
                    result = StringTable.GetString2402() + result;
                    return;
                }
                ApplyVersion(StringTable.GetString2403());
            }
            if (versionsnummer <= 142)
            {
                // The AppContext.BeginWait() call that precedes RunSecondStage is repeated before each of
                // the remaining stages, each time directly before the updater call.
                AppContext.BeginWait();
                if ((result = updater.RunStep77()) != StringTable.l())
                {
                    result = StringTable.GetString2404() + result;
                    return;
                }
                ApplyVersion(StringTable.GetString2405());
            }
            if (versionsnummer <= 143)
            {
                AppContext.BeginWait();
                if ((result = updater.RunStep72()) != StringTable.l())
                {
                    result = StringTable.GetString2406() + result;
                    return;
                }
                ApplyVersion(StringTable.GetString2407(), true);
            }
            if (versionsnummer <= 144)
            {
                AppContext.BeginWait();
                if ((result = updater.RunStep68()) != StringTable.l())
                {
                    result = StringTable.GetString2408() + result;
                    return;
                }
                ApplyVersion(StringTable.GetString2409(), true);
            }
            // Outside any version guard: every number from 130 to 145 ends with this stage, and
            // only its success sets the value CheckForUpdate treats as a completed update.
            AppContext.BeginWait();
            if ((result = updater.RunFirstStage()) != StringTable.l())
            {
                result = StringTable.GetString2410() + result;
                return;
            }
            // ApplyVersion runs before result is set, so if its statement throws, CheckForUpdate's
            // handler reports the failure instead of a success.
            ApplyVersion(StringTable.GetCachedString1054(), true);
            result = StringTable.GetString2411();
        }

        /// <summary>
        /// Shows a toast with the version, then executes a SQL statement built by concatenating
        /// GetString2425, the version text and Ep(); every caller shown passes a StringTable value
        /// as version.
        /// </summary>
        private static void ApplyVersion(string version, bool showMessage = false)
        {
            Toast.Show(StringTable.cw() + version + StringTable.GetString2423(), StringTable.GetString2424(), System.Drawing.Color.SteelBlue, 2000);
            AppSettings.Sql.ExecuteStatement(StringTable.GetString2425() + version + StringTable.Ep(), false);
        }

        /// <summary>
        /// Runs the scripts in order on one connection and returns true when all succeeded. The
        /// first SqlException stops the loop: error gets the formatted description, a message box
        /// shows it, and later scripts are not run. No transaction wraps the loop, so scripts
        /// executed before the failing one stay applied. Failures outside script execution, such as
        /// opening the connection or a null scripts argument, set error from the exception message
        /// without a message box. An empty sequence still opens the connection and returns true.
        /// </summary>
        public static bool ExecuteScripts(IEnumerable<SqlScript> scripts, out string error)
        {
            error = null;
            try
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(AppContext.Connect.Connectionstring))
                {
                    connection.Open();
                    foreach (var script in scripts)
                    {
                        try
                        {
                            // Dapper's Execute sends the text as a single command, so each script
                            // must be one batch the server accepts as is.
                            connection.Execute(script.Sql);
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            error = FormatScriptError(script.Bezeichnung, script.Sql, script.Error, ex);
                            MessageBox.Show(StringTable.GetString2426() + error);
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                error = StringTable.GetString2427() + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds the failure text from the script's label, its own Error text, the SqlException
        /// number, its line number within the script text, and the server message.
        /// </summary>
        private static string FormatScriptError(string bezeichnung, string sql, string error, System.Data.SqlClient.SqlException ex)
            => StringTable.ch() + bezeichnung + StringTable.GetString2428() + error + StringTable.Cz() + string.Format(StringTable.GetString2429(), ex.Number) + string.Format(StringTable.GetString2430(), ex.LineNumber) + StringTable.cj() + ex.Message;
    }
}
