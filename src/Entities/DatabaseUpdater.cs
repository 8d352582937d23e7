/*
 * Runs a long series of database update steps, each sending a SQL statement taken from StringTable
 * through the base class ExecuteQuery and treating the shared StringTable.GetText159() value as
 * success. Most public steps form chains: a step calls the next one only after its own statement
 * succeeds, and the first failure returns that step's prefix plus the error text, so calling the
 * head of a chain runs the rest. Many standalone steps first read a count, flag or row set through
 * the SQL helpers and skip their statement when the condition says the work is already done.
 * UpdaterBase supplies the connection from AppState, the stored database version, and the error
 * handling that opens an error report or asks the user whether to continue. A few steps also show
 * message boxes, rewrite text files under the application folder, or end the process.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using App.Archiving;
using App;
using System.Linq;
using App.Core;
using App.Text;
using App.Ui;
using Core;

namespace Entities
{
    /// <summary>
    /// Update steps for the database, built on UpdaterBase. Every step returns a string, and
    /// callers compare it with StringTable.GetText159() to decide whether to go on.
    /// </summary>
    public class DatabaseUpdater : UpdaterBase
	{
		/// <summary>
		/// scriptError starts as the success value, so a stored version above 142 returns success
		/// without running any pre-step.
		/// </summary>
		public string RunUpdateChain()
		{
			string scriptError = StringTable.GetText159();
			
			// The pre-steps run only while the stored database version is 142 or lower. The chain
			// stops at the first step that fails and returns its message.
			if (DatenbankVersion > 142) return scriptError;
			scriptError = ReadPreStepOne();
			if (scriptError == StringTable.GetText159()) scriptError = ReadPreStepTwo();
			if (scriptError == StringTable.GetText159()) scriptError = ReadPreStepThree();
			return scriptError;
		}

		/// <summary>
		/// The text is read from StringTable on every get. RegisterScripts registers it twice, and
		/// ReadScriptStepTwo executes it directly.
		/// </summary>
		private string script145_1
		{
			get
			{
				return  StringTable.GetString6356();
			}
		}
		/// <summary>
		/// Adds two SqlScript entries to the static Scripte collection of Core.DatabaseUpdater.
		/// Both carry script145_1 as their statement and differ only in the other three StringTable
		/// arguments.
		/// </summary>
		public void RegisterScripts()
		{
			global::Core.DatabaseUpdater.Scripte.Add(new global::Core.SqlScript( StringTable.GetString6357(), script145_1,  StringTable.GetString6358(),  StringTable.GetString6359()));
			global::Core.DatabaseUpdater.Scripte.Add(new global::Core.SqlScript( StringTable.GetString6360(), script145_1,  StringTable.GetString6361(),  StringTable.GetString6362()));
		}

		private string ScriptName = StringTable.GetString6430();
		
		/// <summary>
		/// On failure this returns a fixed message and drops the detail text from ExecuteQuery,
		/// unlike the chained checks below, which append it. ReadPreStepTwo and ReadPreStepThree
		/// follow the same pattern.
		/// </summary>
		private string ReadPreStepOne()
		{
			var message =ExecuteQuery(StringTable.GetString6194());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6195();
			return message;
		}
		private string ReadPreStepTwo()
		{
			var message =ExecuteQuery(StringTable.GetString6196());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6197();
			return message;
		}
		private string ReadPreStepThree()
		{
			var message =ExecuteQuery(StringTable.GetString6198());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6199();
			return message;
		}

		/// <summary>
		/// Head of the longest chain: RunVersionChecks, CheckSecondaryLocations,
		/// CheckTertiaryLocation, CheckFallbackLocations, ReplaceTextInFiles, CheckAfterReplace,
		/// CheckSecondFallback, then CheckLastLocation. The first failing statement ends the whole
		/// run.
		/// </summary>
		public string CheckDatabaseVersion()
		{
			return RunVersionChecks();
		}
		/// <summary>
		/// Two statements run in order, each failure carrying its own prefix. The chain continues
		/// only when both succeed.
		/// </summary>
		private string RunVersionChecks()
		{
			var message =ExecuteQuery(StringTable.GetString6200());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6201()+message;

			message =ExecuteQuery(StringTable.GetString6202());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6203()+message;

            // The progress line is written only while a debugger is attached and has no effect on
            // the returned value.
            if (Debugger.IsAttached) Console.WriteLine( StringTable.GetString6204());
            
			return CheckSecondaryLocations();
		}
		/// <summary>
		/// Runs five statements in fixed order. A failure returns its prefix plus the error text,
		/// and none of the later statements or chain steps run.
		/// </summary>
		public string CheckSecondaryLocations()
		{
			var message =ExecuteQuery(StringTable.GetString6205());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6206()+message;

			message =ExecuteQuery(StringTable.GetString6207());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6208()+message;

			message =ExecuteQuery(StringTable.GetString6209());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6210()+message;

			message =ExecuteQuery(StringTable.GetString6211());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6212()+message;

			message =ExecuteQuery(StringTable.GetString6213());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6214()+message;

            if (Debugger.IsAttached) Console.WriteLine( StringTable.GetString6215());
            
			return CheckTertiaryLocation();
		}
		/// <summary>
		/// A single statement guards the step into CheckFallbackLocations.
		/// </summary>
		public string CheckTertiaryLocation()
		{
			var message =ExecuteQuery(StringTable.GetString6216());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6217()+message;

            if (Debugger.IsAttached) Console.WriteLine( StringTable.GetString6218());
            
			return CheckFallbackLocations();
		}
		/// <summary>
		/// Seven statements in fixed order. The second and third from last share the GetString6224
		/// prefix, so their failures read alike to the user.
		/// </summary>
		public string CheckFallbackLocations()
		{
			var message =ExecuteQuery(StringTable.GetString6219());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6220()+message;
			message =ExecuteQuery(StringTable.GetString6221());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6222()+message;
			message =ExecuteQuery(StringTable.GetString6223());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6224()+message;
			message =ExecuteQuery(StringTable.GetString6225());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6224()+message;
			message =ExecuteQuery(StringTable.GetString6226());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6227()+message;
			message =ExecuteQuery(StringTable.GetString6228());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6229()+message;
			message =ExecuteQuery(StringTable.GetString6230());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6231()+message;

            if (Debugger.IsAttached) Console.WriteLine( StringTable.GetString6232());
            
			return ReplaceTextInFiles();
		}
		/// <summary>
		/// Rewrites every file under the application base folder that matches the file pattern. It
		/// replaces each case-insensitive regex match with the replacement text and reports how
		/// many files changed in a message box before the chain goes on.
		/// </summary>
		public string ReplaceTextInFiles()
		{
			var ValdaLio_folder = AppDomain.CurrentDomain.BaseDirectory;
			var SEARCH_PATTERN      =  StringTable.CachedString1273();
			var SEARCH_REGEX        =  StringTable.GetString6233();
			var REPLACE_VALUE       =  StringTable.GetText137();
			int     count           =  0;
			
			var message  =  StringTable.GetText5();
			try
			{
				// The search covers all subfolders. An exception while reading or writing any file
				// jumps to the catch, and files already rewritten stay changed.
				var files        = Directory.GetFiles(ValdaLio_folder, SEARCH_PATTERN, SearchOption.AllDirectories);
				
				foreach(var file in files)
				{
					var text        = File.ReadAllText(file, Encoding.UTF8);
					// IsMatch runs first, so files without a match are neither rewritten nor
					// counted. Both calls use IgnoreCase, so they agree on what a match is.
					if (Regex.IsMatch(text, SEARCH_REGEX, RegexOptions.IgnoreCase))
					{
						string newText  = Regex.Replace(text, SEARCH_REGEX, REPLACE_VALUE, RegexOptions.IgnoreCase);
						File.WriteAllText(file, newText, Encoding.UTF8);
						count++;
					}
				}
				// With three matching files, count is 3 and is formatted into the summary text.
				// When nothing matches, the count is 0 and the chain still continues.
				message = string.Format( StringTable.GetString6234(), count);
			}
			catch(Exception e)
			{
				message =  StringTable.GetString6235()+e.Message;
			}
			
			// The wait state is ended so the modal box can be answered. BeginWait is called again
			// only on the path that continues, not on the early return below.
			Program.EndWait();
			MessageBox.Show(message,  StringTable.GetString6236());
			// When the shown message begins with the GetText388 text, the chain stops here and
			// returns that message with the GetString6237 prefix.
			if ( message.StartsWith(StringTable.GetText388()) ) return StringTable.GetString6237()+message;
			
            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6238());

			Program.BeginWait();
			return CheckAfterReplace();
		}
		/// <summary>
		/// The first step after the file rewrite. A failure returns its prefix and skips
		/// CheckSecondFallback.
		/// </summary>
		public string CheckAfterReplace()
		{
			var message = ExecuteQuery(StringTable.GetString6239());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6240()+message;
			return CheckSecondFallback();
		}
		public string CheckSecondFallback()
		{
			var message = ExecuteQuery(StringTable.GetString6241());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6242()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6238());
            
			return CheckLastLocation();
		}
		/// <summary>
		/// The last link of the chain. When all three statements succeed, message holds the success
		/// value, and that is returned.
		/// </summary>
		public string CheckLastLocation()
		{
			var message = ExecuteQuery(StringTable.GetString6243());
			
			if (message !=  StringTable.GetText159()) return StringTable.GetString6244()+message;
			message = ExecuteQuery(StringTable.GetString6245());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6246()+message;
			message = ExecuteQuery(StringTable.GetString6247());
			if (message !=  StringTable.GetText159()) return StringTable.GetString6248()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6249());
            
			return message;
		}
		
		/// <summary>
		/// Runs one statement and returns the ExecuteQuery result unchanged. The ReadConfigValue
		/// methods below all follow this form with different statements.
		/// </summary>
		public string ReadConfigValueOne()
		{
			return ExecuteQuery(StringTable.GetString6250());
		}

		public string ReadConfigValueTwo()
		{
			return ExecuteQuery(StringTable.GetString6251());
		}
		public string ReadConfigValueThree()
		{
			return ExecuteQuery(StringTable.GetString6252());
		}
		public string ReadConfigValueFour()
		{
			return ExecuteQuery(StringTable.GetString6253());
		}
		public string ReadConfigValueFive()
		{
			return ExecuteQuery(StringTable.GetString6254());
		}
		/// <summary>
		/// The second statement runs only when the first succeeds. Otherwise the first result is
		/// returned as is.
		/// </summary>
		public string ReadFirstFallback()
		{
			var message = ExecuteQuery(StringTable.GetString6255());
				if (message != StringTable.GetText159()) return message;

			message = ExecuteQuery(StringTable.GetString6256()); ;
			return message;
		}
		public string ReadConfigValueSix()
		{
			return ExecuteQuery(StringTable.GetString6257());
		}
		public string ReadConfigValueSeven()
		{
			return ExecuteQuery(StringTable.GetString6258());
		}
		public string ReadConfigValueEight()
		{
			return ExecuteQuery(StringTable.GetString6259());
		}
		public string ReadConfigValueNine()
		{
			return ExecuteQuery(StringTable.GetString6260());
		}
		public string ReadConfigValueTen()
		{
			return ExecuteQuery(StringTable.GetString6261());
		}
		public string ReadConfigValueEleven()
		{
			return ExecuteQuery(StringTable.GetString6262());
		}
		public string ReadConfigValueTwelve()
		{
			return ExecuteQuery(StringTable.GetString6263());
		}
		public string ReadConfigValueThirteen()
		{
			return ExecuteQuery(StringTable.GetString6264());
		}
		public string ReadConfigValueFourteen()
		{
			return ExecuteQuery(StringTable.GetString6265());
		}
		public string ReadConfigValueFifteen()
		{
			return ExecuteQuery(StringTable.GetString6266());
		}
		public string ReadConfigValueSixteen()
		{
			return ExecuteQuery(StringTable.GetString6267());
		}
		public string ReadConfigValueSeventeen()
		{
			return ExecuteQuery(StringTable.GetString6268());
		}
		public string ReadConfigValueEighteen()
		{
			return ExecuteQuery(StringTable.GetString6269());
		}
		/// <summary>
		/// A failed first statement shows an error dialog containing the message and then ends the
		/// process with exit code 0, so the second query never runs in that case.
		/// </summary>
		public string CheckRequiredVersion()
		{
			var message = ExecuteQuery(StringTable.GetString6270());
				if (message != StringTable.GetText159())
				{
					MessageDialogs.Show( StringTable.GetString6271()+message+ StringTable.GetString6272(), StringTable.ErrorDialogTitle(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
					Environment.Exit(0);
				}
			return ExecuteQuery(StringTable.GetString6273());
		}
		public string ReadConfigValueNineteen()
		{
			return ExecuteQuery(StringTable.GetString6274());
		}
		public string ReadConfigValueTwenty()
		{
			return ExecuteQuery(StringTable.GetString6275());
		}
		public string ReadConfigValueTwentyOne()
		{
			return ExecuteQuery(StringTable.GetString6276());
		}
		public string ReadConfigValueTwentyTwo()
		{
			return ExecuteQuery(StringTable.GetString6277());
		}
		public string ReadConfigValueTwentyThree()
		{
			return ExecuteQuery(StringTable.GetString6278());
		}
		public string ReadConfigValueTwentyFour()
		{
			return ExecuteQuery(StringTable.GetString6279());
		}
		public string ReadConfigValueTwentyFive()
		{
			return ExecuteQuery(StringTable.GetString6280());
		}
		public string ReadConfigValueTwentySix()
		{
			return ExecuteQuery(StringTable.GetString6281());
		}
		/// <summary>
		/// Each of the first two statements runs only when its count query returns more than zero,
		/// and their results are ignored. Only the last statement's result is returned.
		/// </summary>
		public string ApplyVersionUpgrades()
		{
			if(SQL.GetIntValue(StringTable.GetString6282(), StringTable.GetText5()) > 0)
				ExecuteQuery(StringTable.GetString6283());
			if(SQL.GetIntValue(StringTable.GetString6284(), StringTable.GetText5()) > 0)
				ExecuteQuery(StringTable.GetString6285());
			return ExecuteQuery(StringTable.GetString6286());
		}
		/// <summary>
		/// The second statement uses ExecuteCheckedQuery with GetString6289 as the expected text,
		/// so a server message containing that text also counts as success.
		/// </summary>
		public string ReadWithFallback()
		{
			string RetVal = ExecuteQuery(StringTable.GetString6287());
			if (RetVal != StringTable.GetText159()) return RetVal;

			RetVal = ExecuteCheckedQuery(StringTable.GetString6288(), StringTable.GetString6289());
			return RetVal;
		}
		public string ReadConfigValueTwentySeven()
		{
			return ExecuteQuery(StringTable.GetString6290());
		}
		/// <summary>
		/// The result of the first statement is discarded. Only the second one decides the returned
		/// value.
		/// </summary>
		public string RunCleanupAndRead()
		{
			ExecuteQuery(StringTable.GetString6291());
			return ExecuteQuery(StringTable.GetString6292());
		}
		/// <summary>
		/// A value of exactly 1 means nothing needs doing. Any other value runs a statement whose
		/// result is ignored, then a checked statement whose result is returned.
		/// </summary>
		public string ReadIfNotPresent()
		{
			int result = SQL.GetIntValue(StringTable.GetString6293(), StringTable.NotPresentCheckColumn());
			if (result == 1)
				return StringTable.GetText159();
			ExecuteQuery(StringTable.GetString6294());
			return ExecuteCheckedQuery(StringTable.GetString6295(), StringTable.GetString6296());
		}
		/// <summary>
		/// Skipped when the count is exactly 1. Otherwise the first statement runs unchecked, and
		/// the result of the second is inspected.
		/// </summary>
		public string CheckSchemaPresence()
		{
			int result = SQL.GetIntValue(StringTable.GetString6190(), StringTable.GetString6297());
			if (result == 1)
				return StringTable.GetText159();

			ExecuteQuery(StringTable.GetString6298());
			var fehler = ExecuteQuery(StringTable.GetString6299());
			// A result containing the GetString6300 text is treated as success. Any other failure
			// text is returned to the caller.
			if (fehler.Contains(StringTable.GetString6300()))
				return StringTable.GetText159();
			return fehler;
		}
		/// <summary>
		/// Nothing is done when the count is 0. Any other count runs the statement and returns its
		/// result.
		/// </summary>
		public string CheckDatabaseEmpty()
		{
			int dataset = SQL.GetIntValue(StringTable.GetText31(), StringTable.GetString6301());
			if (dataset == 0)
				return StringTable.GetText159();

			return ExecuteQuery(StringTable.GetString6302());
		}
		public string ReadConfigValueThirty()
		{
			return ExecuteQuery(StringTable.GetString6303());
		}
		/// <summary>
		/// An empty result set means success without running the statement.
		/// </summary>
		public string CheckRowsExist()
		{
			SqlDataAccess.QueryResult DR = SQL.QueryWithFilter(StringTable.GetText31(), StringTable.GetString6304(), StringTable.GetString6305());
			if (DR.RowsCount == 0)
				return StringTable.GetText159();

			return ExecuteQuery(StringTable.GetString6306());
		}
		/// <summary>
		/// Always returns success. When the count is above zero and the statement fails, the error
		/// is stored in Meldung with a prefix instead of being returned, where ReportMeldung can
		/// show it later.
		/// </summary>
		public string ShowMeldungIfFound()
		{
			int count = SQL.GetFirstInt(StringTable.GetString6307(), StringTable.GetString6305());
			if (count > 0)
			{
				var retval = ExecuteQuery(StringTable.GetString6308());
				if (retval != StringTable.GetText159())
					Meldung =  StringTable.GetString6309() + retval;
			}
			return StringTable.GetText159();
		}
		/// <summary>
		/// Loads a table and leaves at once when the filter selects exactly one row. Otherwise it
		/// runs a preparing statement, writes one generated statement per row, then runs two
		/// closing statements, returning early with the GetString6313 prefix if the first of them
		/// or the preparing one fails.
		/// </summary>
		public string CheckAndSyncRows()
		{
			DataTable abfrage = SQL.QueryRowOrTable(StringTable.GetString6310(), StringTable.SyncQueryColumns());
			// Zero rows or two or more rows both count as "not yet synced" and continue below.
			if (abfrage.Select(StringTable.GetString6311()).Count() == 1)
				return StringTable.GetText159();

			var retval = ExecuteQuery(StringTable.GetString6312());
			if (retval != StringTable.GetText159())
				return StringTable.GetString6313()+retval;

			// Walks every row of the loaded table, not just the filtered ones. The result of each
			// per-row statement is ignored.
			foreach (DataRow row in abfrage.Select())
			{
				string nachname = EscapeSqlText(DataRowExtensions2.GetString(row, StringTable.LastNameColumn(), StringTable.GetText5()));
				string vorname  = EscapeSqlText(DataRowExtensions2.GetString(row, StringTable.FirstNameColumn(), StringTable.GetText5()));
				string std      = EscapeSqlText(DataRowExtensions2.GetString(row, StringTable.HoursColumn(), StringTable.GetText5()));
				string f1       = EscapeSqlText(DataRowExtensions2.GetString(row, StringTable.FirstFieldColumn(), StringTable.GetText5()));
				string f2       = EscapeSqlText(DataRowExtensions2.GetString(row, StringTable.CachedString1052(), StringTable.GetText5()));
				string f3       = EscapeSqlText(DataRowExtensions2.GetString(row, StringTable.ThirdFieldColumn(), StringTable.GetText5()));

				// Passes 23 arguments, positions 0 to 22. The last name and first name appear
				// several times, so reordering the list changes which value lands in each
				// placeholder of the format text.
				ExecuteQuery(string.Format(StringTable.GetString6314(), DataRowExtensions2.GetInt(row, StringTable.CachedString1051(), 0), nachname.Trim(), vorname.Trim(), nachname.Trim(), vorname.Trim(), DataRowExtensions2.GetInt(row, StringTable.KeyColumn(), 0), f2.Trim(), f3.Trim(), std, f1.Trim(), nachname.Trim(), vorname.Trim(), DataRowExtensions2.GetInt(row, StringTable.KeyColumn(), 0), DataRowExtensions2.GetInt(row, StringTable.CachedString995(), 0), nachname.Trim(), vorname.Trim(), f2.Trim(), f3.Trim(), std.Trim(), f1.Trim(), nachname.Trim(), vorname.Trim(), DataRowExtensions2.GetInt(row, StringTable.KeyColumn(), 0)));
			}

			retval = ExecuteQuery(StringTable.GetString6315());
			if (retval != StringTable.GetText159())
				return StringTable.GetString6313()+retval;
			return ExecuteQuery(StringTable.GetString6316());
		}
		/// <summary>
		/// Doubles every single quote so text can sit inside a SQL string literal, for example
		/// "O'Neil" becomes "O''Neil". A null input is returned as null.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}
		public string ReadConfigValueThirtyOne()
		{
			return ExecuteQuery(StringTable.GetString6317());
		}
		/// <summary>
		/// A failure of the first statement returns the same GetString6313 prefix that
		/// CheckAndSyncRows uses. Otherwise the second statement's result is returned.
		/// </summary>
		public string ReportMeldungIfPresent()
		{
			var retval = ExecuteQuery(StringTable.GetString6318());
			if (retval != StringTable.GetText159())
				return StringTable.GetString6313()+retval;
			return ExecuteQuery(StringTable.GetString6319());
		}
		/// <summary>
		/// A count of 0 skips the statement and returns success.
		/// </summary>
		public string ReadIfNoData()
		{
			if (SQL.GetIntValue(StringTable.GetString6320(), StringTable.GetText5()) == 0)
				return StringTable.GetText159();
			else
				return ExecuteQuery(StringTable.GetString6321());
		}
		/// <summary>
		/// The first statement runs only when the count is positive, and its result is ignored. The
		/// second always runs and decides the result.
		/// </summary>
		public string RunOptionalScript()
		{
			if(SQL.GetIntValue(StringTable.GetString6322(), StringTable.GetText5()) > 0)
				ExecuteQuery(StringTable.GetString6323());
			return ExecuteQuery(StringTable.GetString6324());
		}
		/// <summary>
		/// Skipped when the marker count is positive. ReadIfNoDataHl checks the same
		/// CachedString941 source with a different column.
		/// </summary>
		public string ReadIfNoDataNd()
		{
			if (SQL.GetIntValue(StringTable.CachedString941(), StringTable.NdMarkerColumn()) > 0)
				return StringTable.GetText159();
			return ExecuteQuery(StringTable.GetString6325());
		}
		public string ReadIfNoDataHl()
		{
			if (SQL.GetIntValue(StringTable.CachedString941(), StringTable.StringAt750()) > 0)
				return StringTable.GetText159();
			return ExecuteQuery(StringTable.GetString6326());
		}
		/// <summary>
		/// Same skip-if-present pattern, checked against the GetText31 source.
		/// </summary>
		public string ReadIfNotAlready()
		{
			if (SQL.GetIntValue(StringTable.GetText31(), StringTable.PresenceMarkerColumn()) > 0)
				return StringTable.GetText159();
			return ExecuteQuery(StringTable.GetString6327());
		}
		/// <summary>
		/// Skipped when the marker count is positive. If the first statement fails, its message is
		/// returned. If it succeeds, the method returns success whatever the second statement
		/// yields.
		/// </summary>
		public string CheckOptionalMarker()
		{
			if (SQL.GetIntValue(StringTable.StringAt592(), StringTable.GetString6301()) > 0)
				return StringTable.GetText159();
			var retval = ExecuteQuery(StringTable.GetString6328());
			if (retval == StringTable.GetText159())
			{
				retval = ExecuteQuery(StringTable.GetString6329());
				if (retval.Contains(StringTable.GetString6330()))
					return StringTable.GetText159();
				retval = StringTable.GetText159();
			}
			return retval;
		}
		public string ReadConfigValueThirtyTwo()
		{
			return ExecuteQuery(StringTable.GetString6331());
		}
		/// <summary>
		/// Reads a version value for the current database. It returns success when the value is at
		/// least 150. Otherwise it runs up to three compatibility statements and shows a message
		/// box when the result does not contain the success text.
		/// </summary>
		public string CheckAndUpgradeDatabase()
		{
			DataTable DT = SQL.QueryRowOrTable(StringTable.GetString6332() + SQL.NewConnection.Database + StringTable.GetText393(), StringTable.GetText118());
			int SQLVersion = 0;
			// Version 150 = 2019
			if (DT.Rows.Count == 1)
				SQLVersion = ValueConverter.ConvertTo<int>(DT.Select().FirstOrDefault<DataRow>()[StringTable.GetString6333()], 0);

            // Only a single-row result can leave here. With more rows, SQLVersion is still 0 at
            // this point. For example, one row with 160 returns success, while one row with 140
            // continues below.
            if (SQLVersion >= 150) return StringTable.GetText159();

			var compatiblity = StringTable.GetText5();
			var message = StringTable.GetText5();
			var trace = StringTable.GetString6334() + SQL.NewConnection.Database + StringTable.GetString6335();
			// Here the first row is read again. A value of 0 selects the GetString6336 message,
			// and no rows at all selects GetString6342.
			if (DT.Rows.Count > 0)
			{
				SQLVersion = ValueConverter.ConvertTo<int>(DT.Rows[0][StringTable.GetString6333()], 0);
				if (SQLVersion == 0)
					message = StringTable.GetString6336();
				else
				{
					// A value of 150 reaches this test only when the table had more than one row,
					// because a single row at 150 already returned above.
					if (SQLVersion == 150) return StringTable.GetText159();

					// Each following statement runs only while the result so far contains the
					// success text, so the three suffixes are applied in order and a failure stops
					// the sequence.
					compatiblity = ExecuteQuery(StringTable.GetString6337() + SQL.NewConnection.Database + StringTable.GetString6338());
					if (compatiblity.Contains(StringTable.GetText159()))
						compatiblity = ExecuteQuery(StringTable.GetString6337() + SQL.NewConnection.Database + StringTable.GetString6339());
					if (compatiblity.Contains(StringTable.GetText159()))
						compatiblity = ExecuteQuery(StringTable.GetString6337() + SQL.NewConnection.Database + StringTable.GetString6340());
					if (compatiblity.Contains(StringTable.GetText159()))
					{
						MessageBox.Show(StringTable.GetString6341());
                        return StringTable.GetText159();
                    }
                }
			}
			else
				message = StringTable.GetString6342();

			// The box shows the chosen message, the trace text built from the database name, and
			// the compatibility result. The same result is then returned.
			if (!compatiblity.Contains(StringTable.GetText159()))
			{
				MessageBox.Show(message+ trace+ StringTable.GetText238()+compatiblity);
			}
            return compatiblity;
		}
		/// <summary>
		/// Uses the same check text as the second condition in ApplyVersionUpgrades, but here a
		/// positive count skips the statement.
		/// </summary>
		public string ReadIfNoFlag()
		{
			if (SQL.GetIntValue(StringTable.GetString6284(), StringTable.GetText5()) > 0)
				return StringTable.GetText159();
			return  ExecuteQuery(StringTable.GetString6343());
		}
		/// <summary>
		/// GetFirstInt decides the skip. Any count above zero returns success without running the
		/// statement.
		/// </summary>
		public string ReadIfNoCount()
		{
			if (SQL.GetFirstInt(StringTable.GetString6344(), StringTable.GetString6345()) > 0)
				return StringTable.GetText159();
			return ExecuteQuery(StringTable.GetString6346());
		}
		/// <summary>
		/// The two statements inside the if run only when matching rows exist, and their results
		/// are ignored. A failure of the next statement returns a fixed message without its detail.
		/// </summary>
		public string RunSetupScripts()
		{
			if(SQL.HasRowsWhere(StringTable.GetString6347(), StringTable.GetText5()))
			{
				ExecuteQuery(StringTable.GetString6348());
				ExecuteQuery(StringTable.GetString6349());
			}

			if (ExecuteQuery(StringTable.GetString6350()) !=  StringTable.GetText159()) return StringTable.GetString6351();
			return ExecuteCheckedQuery(StringTable.GetString6352(), StringTable.GetString6353());
		}
		/// <summary>
		/// Exactly one of two statements runs, chosen by whether rows match the debug check.
		/// </summary>
		public string ReadByFlag()
		{
			var debug =SQL.HasRowsWhere(StringTable.CachedString936(), StringTable.DebugFlagColumn());
			if (!debug)
			{
				return ExecuteQuery(StringTable.GetString6354());
			}
			else
			{
				return ExecuteQuery(StringTable.GetString6355());
			}
		}
		/// <summary>
		/// Head of a short chain: ReadScriptStepTwo runs script145_1, then ReadScriptStepThree and
		/// ReadScriptStepFour run. Each failure returns its own prefix.
		/// </summary>
		public string ReadScriptStep()
		{
			return ReadScriptStepTwo();
		}
		public string ReadScriptStepTwo()
		{
			string message = ExecuteQuery(script145_1);
				if (message !=  StringTable.GetText159()) return StringTable.GetString6363()+message;

			return ReadScriptStepThree();
		}

		public string ReadScriptStepThree()
		{
			string message = ExecuteQuery(StringTable.GetString6364());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6365()+message;

			return ReadScriptStepFour();
		}

		public string ReadScriptStepFour()
		{
			string message = ExecuteQuery(StringTable.GetString6366());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6367()+message;

			return StringTable.GetText159();
		}

		/// <summary>
		/// Head of a second chain running ReadScriptStepSix, Seven and Eight in that order.
		/// </summary>
		public string ReadScriptStepFive()
		{
			return ReadScriptStepSix();
		}
		public string ReadScriptStepSix()
		{
			string message = ExecuteQuery(StringTable.GetString6368());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6369()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6370());
            
			return ReadScriptStepSeven();
		}

		public string ReadScriptStepSeven()
		{
			var message = ExecuteQuery(StringTable.GetString6371());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6372()+message;

			return ReadScriptStepEight();
		}
		public string ReadScriptStepEight()
		{
			var message = ExecuteQuery(StringTable.GetString6373());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6374()+message;

			return StringTable.GetText159();
		}
		/// <summary>
		/// A standalone step that is not called by any chain in this class.
		/// </summary>
		public string ReadScriptStepNine()
		{
			var message = ExecuteQuery(StringTable.GetString6375());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6376()+message;

			return StringTable.GetText159();
		}

		/// <summary>
		/// Head of the backup chain, which continues through ReadBackupStep to ReadBackupStepTen
		/// and then into RunMigrationPrompt and the migration steps.
		/// </summary>
		public string CheckBackupNeeded()
		{
			return RunBackupPrompt();
		}

		/// <summary>
		/// When the boolean query is true, the notice and its statement are skipped. Otherwise the
		/// user sees an information box first, and then the statement runs.
		/// </summary>
		public string RunBackupPrompt()
		{
			var message=StringTable.GetText5();
			// The query passes null as its second argument, and only its converted boolean result
			// is used.
			if (AppState.Sql.QueryConvertedValue<bool>(StringTable.GetString6377(), null))
			{
				message =  StringTable.GetText159();
			}
			else
			{
				Program.EndWait();
				MessageBox.Show(
					StringTable.GetString6378(),
					StringTable.GetString6379(),
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk);
				Program.BeginWait();
				message = ExecuteQuery(StringTable.GetString6380());
					if (message !=  StringTable.GetText159()) return StringTable.GetString6381()+message;
			}

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6382());
            
			return ReadBackupStep();
		}

		public string ReadBackupStep()
		{
			var message = ExecuteQuery(StringTable.GetString6383());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6384()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6385());
            
			return ReadBackupStepTwo();
		}

		/// <summary>
		/// Two statements run in sequence. Each failure prefix is also used by another backup step,
		/// so the message alone does not identify which step failed.
		/// </summary>
		public string ReadBackupStepTwo()
		{
			var message = ExecuteQuery(StringTable.GetString6386());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6387()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6385());
            
			message = ExecuteQuery(StringTable.GetString6388());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6384()+message;
            
            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6385());
            
			return ReadBackupStepThree();
		}
		public string ReadBackupStepThree()
		{
			var message = ExecuteQuery(StringTable.GetString6389());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6390()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6391());
            
			return ReadBackupStepFour();
		}

		public string ReadBackupStepFour()
		{
			var message = ExecuteQuery(StringTable.GetString6392());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6387()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6393());
            
			return ReadBackupStepFive();
		}

		public string ReadBackupStepFive()
		{
			var message = ExecuteQuery(StringTable.GetString6394());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6395()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6396());
            
			return ReadBackupStepSix();
		}

		/// <summary>
		/// Three statements with distinct prefixes. All must succeed before ReadBackupStepSeven
		/// runs.
		/// </summary>
		public string ReadBackupStepSix()
		{
			var message = ExecuteQuery(StringTable.GetString6397());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6398()+message;
			message = ExecuteQuery(StringTable.GetString6399());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6400()+message;
			message = ExecuteQuery(StringTable.GetString6401());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6402()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6403());
            
			return ReadBackupStepSeven();
		}

		public string ReadBackupStepSeven()
		{
			var message = ExecuteQuery(StringTable.GetString6404());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6405()+message;

			return ReadBackupStepEight();
		}

		public string ReadBackupStepEight()
		{
			var message = ExecuteQuery(StringTable.GetString6406());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6407()+message;

            if (Debugger.IsAttached) Console.WriteLine(StringTable.GetString6408());
            
			return ReadBackupStepNine();
		}
		public string ReadBackupStepNine()
		{
			var message = ExecuteQuery(StringTable.GetString6409());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6410()+message;

			return ReadBackupStepTen();
		}

		public string ReadBackupStepTen()
		{
			var message = ExecuteQuery(StringTable.GetString6411());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6412()+message;

			return RunMigrationPrompt();
		}

		/// <summary>
		/// Asks the user, with the count filled into the text, whether to run an optional
		/// statement. After that three required statements run, and the migration steps follow.
		/// </summary>
		public string RunMigrationPrompt()
		{
			int count = AppState.Sql.QueryConvertedValue<int>(StringTable.GetString6413(), null);
			Program.EndWait();
			// The && short-circuits, so no question appears when the count is zero or less. Only a
			// Yes answer runs the statement, and its result is ignored.
			if (count > 0 && MessageBox.Show(string.Format(StringTable.GetString6414(), count), StringTable.GetString6415(), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				ExecuteQuery(StringTable.GetString6416());
			}
			Program.BeginWait();

			var message = ExecuteQuery(StringTable.GetString6417());
			if (message !=  StringTable.GetText159())
				return StringTable.GetString6418()+message;
			message = ExecuteQuery(StringTable.GetString6419());
			if (message !=  StringTable.GetText159())
				return StringTable.GetString6420()+message;
			message = ExecuteQuery(StringTable.GetString6421());
			if (message !=  StringTable.GetText159())
				return StringTable.GetString6420()+message;

			return ReadMigrationStep();
		}
		/// <summary>
		/// Head of the remaining migration links: ReadMigrationStepTwo, ReadMigrationStepThree,
		/// then ReadMigrationStepFour.
		/// </summary>
		public string ReadMigrationStep()
		{
			var message = ExecuteQuery(StringTable.GetString6422());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6423()+message;

			return ReadMigrationStepTwo();
		}

		public string ReadMigrationStepTwo()
		{
			var message = ExecuteQuery(StringTable.GetString6424());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6425()+message;

			return ReadMigrationStepThree();
		}

		private string ReadMigrationStepThree()
		{
			var message = ExecuteQuery(StringTable.GetString6426());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6427()+message;

			return ReadMigrationStepFour();
		}
		
		/// <summary>
		/// The end of the backup and migration chain. On success, message already holds the success
		/// value and is returned.
		/// </summary>
		public string ReadMigrationStepFour()
		{
			var message = ExecuteQuery(StringTable.GetString6428());
				if (message !=  StringTable.GetText159()) return StringTable.GetString6429()+message;

			return message;
		}
	}
}

namespace Core
{
	/// <summary>
	/// Shared base for update classes. It exposes the application's SQL access and stored database
	/// version, and turns the outcome of each statement into either the success value or an error
	/// text.
	/// </summary>
	public class UpdaterBase
	{
		public static Version new_version { get; set; } = new Version(StringTable.VersionPrefix()+ new Version(Application.ProductVersion).Revision.ToString());
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static SqlDataAccess Sql{get;set;}
		
		/// <summary>
		/// Starts as the success value. ShowMeldungIfFound stores a failure text here, and
		/// ReportMeldung shows it.
		/// </summary>
		public string Meldung{ get; set; } = StringTable.GetText159();
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public DialogResult Result{ get; set; } = DialogResult.None;
		// Standardwerte für das Update werden gesetzt
		internal string Updateversion{ get; set; } = StringTable.GetText5();
		
		/// <summary>
		/// Returns AppState.Sql on every access rather than keeping its own connection object.
		/// </summary>
		public SqlDataAccess SQL
		{
			get
			{
				return AppState.Sql;
			}
		}
		
		/// <summary>
		/// Reads the current version from AppState each time. RunUpdateChain compares it with 142.
		/// </summary>
		public int DatenbankVersion
		{
			get
			{
				return AppState.aktuelleDatenbankVersion;
			}
		}
		
		/// <summary>
		/// Success is decided by DefaultSuccessText as the expected text in the server message.
		/// </summary>
		internal string ExecuteQuery(string f)
		{
			return ExecuteCheckedQuery(f, StringTable.DefaultSuccessText());
		}
		/// <summary>
		/// Runs f and checks the outcome in order: an exception opens a modal error report and
		/// returns UpdateFailedText. A message containing g means success. Any reported errors make
		/// the user choose OK to continue or Cancel to abort. Anything else counts as success, so a
		/// matching message wins over listed errors.
		/// </summary>
		internal string ExecuteCheckedQuery(string f, string g)
		{
			SqlDataAccess.QueryResult h=SQL.ExecuteQuery(f);
			// The report text includes Updateversion, the fatal error and the statement. The wait
			// state is ended first so the dialog can be used.
			if (h.exception != null)
			{
				Program.EndWait();
				new ErrorReportForm( ErrorReportForm.ErrorSource.DatenbankUpdate, h.exception,  StringTable.UpdateErrorPrefix()+Updateversion+ StringTable.FatalErrorLabel()+h.FatalError+ StringTable.StatementLabel()+f).ShowDialog();
				return StringTable.UpdateFailedText();
			}
			else if(h.Message.Contains(g))
			{
				return StringTable.GetText159();
			}
			else if(h.Errors!= null && h.Errors.Count > 0)
			{
				// Only the first reported error is shown after the message. Choosing OK treats the
				// statement as successful.
				if(DialogResult.OK == MessageBox.Show(StringTable.ErrorQuestionPrefix()+h.Message+Environment.NewLine+string.Join(Environment.NewLine, new string[]{h.Errors.FirstOrDefault()}), StringTable.ErrorQuestionTitle(),
				                                      MessageBoxButtons.OKCancel))
				{
					return StringTable.GetText159();
				}
				else
				{
					MessageBox.Show(StringTable.UpdateCancelledText());
					return StringTable.UpdateCancelledText();
				}

			}
			
			// No exception, no expected text and no listed errors still count as success.
			return StringTable.GetText159();
		}
		
		/// <summary>
		/// Returns true when f is the success value. Otherwise it shows Meldung, not f, and returns
		/// false.
		/// </summary>
		internal bool ReportMeldung(string f)
		{
			if(f !=  StringTable.GetText159())
			{
				MessageBox.Show(StringTable.MeldungPrefix()+Meldung);
				return false;
			}
			return true;
		}
	}
}
