/*
 * Wraps ADO.NET access to the application's SQL Server database in query, count, existence and
 * execute helpers, and each call builds its own connection from the string held by
 * Program.Connect. Most reads go through FillTable, which fills a DataTable through an adapter and
 * returns null on failure, or through RunQuery, which loads a reader into a QueryResult along with
 * info messages and errors. Writes and scalar reads go through PrepareCommand, which attaches a
 * new, opened connection, and the caller closes it in a finally block. Failures usually end in an
 * ErrorReportForm dialog or a message box and become false, default or null instead of an
 * exception. The region at the end maps further public names onto these helpers.
 */
using App;
using App.Core;
using App.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// Holds no fields, so calls share no state; only a caller-supplied SqlCommand carries
    /// parameters or a connection into a call.
    /// </summary>
    public class SqlDataAccess
    {
        /// <summary>
        /// A null value becomes DBNull.Value because ADO.NET treats a parameter whose Value is null
        /// as not supplied instead of sending SQL NULL.
        /// </summary>
        public static SqlParameter CreateParameter(string name, SqlDbType type, object value) =>
            new SqlParameter(name, type) { Value = value ?? DBNull.Value };

        /// <summary>
        /// Each read of this property or of GetSqlConnection returns a different, unopened
        /// connection, and whoever takes it must open and dispose it.
        /// </summary>
        public SqlConnection NewConnection
        {
            get { return new SqlConnection(ConnectionString); }
        }
        public string ConnectionString
        {
            get { return Program.Connect.Connectionstring; }
        }
        /// <summary>
        /// SqlDataAdapter.Fill and Update open and close a closed connection themselves, so the
        /// fresh connection needs no explicit Open; an empty sql leaves the select text to be set
        /// later.
        /// </summary>
        public SqlDataAdapter CreateDataAdapter(string sql = "")
        {
            return new SqlDataAdapter(sql, GetSqlConnection);
        }
        public SqlConnection GetSqlConnection
        {
            get
            {
                return new SqlConnection(ConnectionString);
            }
        }

        public SqlDataAccess()
        {
        }

        /// <summary>
        /// Returns whatever FillTable returns, so the result is null when the query fails;
        /// tableName only names the DataTable.
        /// </summary>
        public DataTable QueryRowOrTable(string sql, string tableName = "Default")
        {
            return FillTable(sql, new DataTable(tableName));
        }

        /// <summary>
        /// The command keeps its own parameters and any connection it already has; its CommandText
        /// is passed only because FillTable ignores sql once a command is given.
        /// </summary>
        public DataTable QueryCommandTable(SqlCommand command, string tableName = "Default")
        {
            return FillTable(command.CommandText, new DataTable(tableName), command);
        }


        /// <summary>
        /// Picks the result shape by the lowercased type name: the first row or null for DataRow,
        /// the whole table for DataTable, and default(T) for any other T.
        /// </summary>
        public T QueryRowOrTable<T>(string sql, string tableName = "Default")
        {
            DataTable table = FillTable(sql, new DataTable(tableName));

            T result;
            result = default(T);
            if (typeof(T).Name.ToLower() == "datarow")
                result = (T)(object)(table.Rows.Count > 0 ? table.Rows[0] : null);
            else if (typeof(T).Name.ToLower() == "datatable") result = (T)(object)table;

            return result;
        }

        /// <summary>
        /// Select() with FirstOrDefault gives null instead of throwing when the query returns no
        /// rows.
        /// </summary>
        public DataRow QueryFirstRow(string sql)
        {
            return QueryRowOrTable(sql, StringTable.GetText118()).Select().FirstOrDefault();
        }
        /// <summary>
        /// Reads only the first column of the first row; with no rows, or when T is not DataRow and
        /// the cell is DBNull, the result is default(T).
        /// </summary>
        public T QueryFirstValue<T>(string sql)
        {
            DataTable DataTable = FillTable(sql, new DataTable());

            T result;
            if (DataTable.Rows.Count > 0)
            {
                if (typeof(T) == typeof(DataRow))
                    return (T)(object)DataTable.Select().FirstOrDefault();

                if (DataTable.Rows[0][0] == DBNull.Value)
                {
                    result = default(T);
                    return result;
                }
                try
                {
                    // This is an unboxing cast and not a conversion, so T must match the column's
                    // CLR type exactly: an int column read as long throws, shows the message box
                    // and falls through to default.
                    return (T)DataTable.Rows[0][0];
                }

                catch (Exception ex)
                {
                    MessageBox.Show($"Cn.Sql -- Fehler: {ex.ToString()}");
                }
            }

            result = default(T);
            return result;
        }

        /// <summary>
        /// Fetches every matching row and counts them on the client; clause is appended verbatim
        /// after the table name, for example "Where Aktiv = 1".
        /// </summary>
        public int CountRows(string table, string clause = "")
        {
            DataTable result = FillTable("Select * From " + table + " " + clause, new DataTable(table));
            return result.Rows.Count;
        }
        public int CountWhere(string table, string column, string value)
        {
            using (SqlCommand command = new SqlCommand("Select * From " + table + " Where " + column + " = @VAL"))
            {
                // A null value becomes DBNull, and "= NULL" matches no rows under SQL Server's
                // default ANSI_NULLS setting, so the count is then 0.
                command.Parameters.AddWithValue("@VAL", (object)value ?? DBNull.Value);
                DataTable result = FillTable(command.CommandText, new DataTable(table), command);
                return result.Rows.Count;
            }
        }

        /// <summary>
        /// Builds one conditional sum per field in a single pass over the table.
        /// </summary>
        public int CountInValues(string[] fields, string table, object value)
        {
            string query = "select ";
            foreach (var field in fields)
            {
                // For fields {"A","B"} on table T this builds "select SUM(Case When T.A = @VAL
                // Then 1 else 0 End) as [A], SUM(Case When T.B = @VAL Then 1 else 0 End) as [B], "
                // before the trim below.
                query += "SUM(Case When " + table + "." + field + " = @VAL" +
                            " Then 1 else 0 End) as [" + field + "], ";
            }

            // Removes the trailing ", " left by the last field, so the statement ends at "as [B]"
            // before " from T" is appended.
            query = query.Remove(query.Length - 2);
            query += " from " + table;

            using (SqlCommand command = new SqlCommand(query))
            {
                command.Parameters.AddWithValue("@VAL", value ?? DBNull.Value);
                DataTable result = FillTable(query, new DataTable(), command);
                // Only the first column, which is the count for fields[0], is returned; the cell
                // is converted with 0 as the fallback.
                return App.ValueConverter.ToIntOrDefault(result.Rows[0][0], 0);
            }
        }

        public bool HasRows(string sql)
        {
            using (var SqlCommand = new SqlCommand(sql, this.GetSqlConnection))
            {
                SqlCommand.Connection.Open();
                // Fill returns the number of rows it added, so any row makes the result true,
                // although every row is fetched to learn that.
                int cnt = new SqlDataAdapter(SqlCommand).Fill(new DataTable());
                return cnt > 0;
            }
        }
        public bool ValueExists(object value, string table, string column)
        {
            // Returns false before querying, because "= NULL" would never match and DBNull cannot
            // stand as a useful parameter here.
            if (value == null || value == DBNull.Value) return false;

            string cmd = "Select * From " + table + " Where " + column + " = @VAL;";

            using (SqlCommand SqlCommand = new SqlCommand(cmd))
            {
                SqlCommand.Parameters.AddWithValue("@VAL", value);
                return FillTable(cmd, new DataTable(table), SqlCommand).Rows.Count > 0;
            }
        }

        public T QueryCommandValue<T>(SqlCommand command)
        {
            return QueryConvertedValue<T>(command.CommandText, command);
        }
        /// <summary>
        /// When command is given, FillTable runs the command's own text and sql appears only in the
        /// error report.
        /// </summary>
        public T QueryConvertedValue<T>(string sql, SqlCommand command = null)
        {
            try
            {
                DataTable table = FillTable(sql, new DataTable(), command);

                if ("datetime;datarow".Contains(typeof(T).Name.ToLower()))
                    return table.Rows.Count <= 0 ? default(T) :
                        (T)Convert.ChangeType(App.ValueConverter.ToBoolOrDefault(table.Rows[0][0], false), typeof(T));

                // Every other T goes through the cell's ToString and Convert.ChangeType: an int
                // cell 42 becomes "42" and then 42, while a DBNull cell becomes "", which
                // Convert.ChangeType cannot turn into int, so the catch returns default. With no
                // rows, or a null table from FillTable, the result is default(T).
                return (table?.Rows?.Count ?? 0) <= 0 ? default(T) :
                    (T)Convert.ChangeType(table.Rows[0][0].ToString(), typeof(T));
            }
            catch (Exception ex)
            {
                // Shows the failing SQL and the full exception in a modal dialog, then returns
                // default(T) so the caller continues.
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, "" +
                    "Fehler bei der Ausführung von " + sql + ":\n" +
                    "" + ex.ToString()).ShowDialog();
                return default(T);
            }
        }
        /// <summary>
        /// Fills and returns the same DataTable instance it is given; on failure it returns null,
        /// and every caller must allow for that.
        /// </summary>
        public DataTable FillTable(string sql, DataTable table, SqlCommand command = null)
        {
            using (SqlConnection connection = this.GetSqlConnection)
            {
                try
                {
                    // A given command keeps its own text, so sql is used only when no command is
                    // passed.
                    if (command == null)
                        command = new SqlCommand(sql);
                    // A command that already has a connection runs on that connection; the local
                    // connection is still opened and then disposed by the using block.
                    if (command.Connection == null) command.Connection = connection;

                    connection.Open();
                    // Because the connection is already open, Fill leaves it open, and the using
                    // block closes it when the method returns.
                    new SqlDataAdapter(command).Fill(table);
                    return table;
                }
                catch (Exception ex)
                {
                    // The failure is swallowed; only with a debugger attached does a ten-second
                    // error tooltip appear.
                    if (Debugger.IsAttached)
                        Program.ShowToolTip(
                            "Cn.Sql -- Exception: " + ex.Message,
                            "Cn.Sql",
                            10000,
                            ToolTipIcon.Error);
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads the first cell of the first row as an int and falls back to 1 for no rows, an
        /// unconvertible cell or any exception.
        /// </summary>
        public int CountOrDefault(string sql)
        {
            try
            {
                DataTable result = FillTable(sql, new DataTable());
                // A null table from FillTable makes this line throw; the catch then shows the
                // dialog and returns 1.
                if (result.Rows.Count == 0) return 1;
                return App.ValueConverter.ToIntOrDefault(result.Rows[0][0], 1);
            }
            catch (Exception ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, "Fehler Cn -A: e" + sql + Environment.NewLine + Environment.NewLine + ex.ToString()).ShowDialog();
                return 1;
            }
        }
        /// <summary>
        /// The text after the column name comes from StringTable and completes the Where condition;
        /// the count arrives through QueryConvertedValue's string conversion.
        /// </summary>
        public int CountByKey(string table, string column)
        {
            return QueryConvertedValue<int>("Select Count(*) from " + table + " Where " + column + StringTable.CachedString1018());
        }
        /// <summary>
        /// The condition is inserted as raw SQL after "Where", and a non-empty result means at
        /// least one match.
        /// </summary>
        public bool RecordExists(string table, string condition)
        {
            if (QueryRowOrTable("Select * From " + table + " Where " + condition, StringTable.GetText118()).Rows.Count > 0)
                return true;
            else return false;
        }
        /// <summary>
        /// Runs the same condition against each table in turn and returns on the first one with a
        /// match; an empty array gives false.
        /// </summary>
        public bool AnyRecordExists(string[] tables, string condition)
        {
            foreach (string table in tables)
                if (QueryRowOrTable("Select * From " + table + " Where " + condition, StringTable.GetText118()).Rows.Count > 0)
                    return true;
            return false;
        }

        public bool ExecuteCommand(SqlCommand command)
        {
            try
            {
                // PrepareCommand swaps in a new, opened connection and keeps the command's
                // parameters, so a caller's connection is never used here.
                command = PrepareCommand(command.CommandText, command);
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, "Fehler bei der Ausführung von " + command).ShowDialog();
                command.Connection.Close();
                return false;
            }
            finally
            {
                // Closes the connection whether or not the command succeeded, so no opened
                // connection outlives the call.
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }
        /// <summary>
        /// Runs the command's first scalar value and converts it to T, falling back to defaultValue
        /// for no row, for DBNull and for any exception.
        /// </summary>
        public T ExecuteScalarOr<T>(SqlCommand command, T defaultValue)
        {
            try
            {
                command = PrepareCommand(command.CommandText, command);
                object value = command.ExecuteScalar();
                // ExecuteScalar returns null when there is no row and DBNull.Value when the first
                // cell is NULL, and both map to defaultValue.
                if (value == null || value == DBNull.Value)
                {
                    return defaultValue;
                }
                // Convert.ChangeType converts instead of unboxing, so a decimal 3.0 read as int
                // gives 3, and a value that cannot be converted lands in the catch.
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, $"SQL-Probleme " + command).ShowDialog();
                return defaultValue;
            }
            finally
            {
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }
        /// <summary>
        /// silent only suppresses the dialog; a failed statement still returns false.
        /// </summary>
        public bool ExecuteStatement(string sql, bool silent = false)
        {
            // PrepareCommand runs outside the try, so a failure to open the connection reaches the
            // caller as an exception instead of false.
            SqlCommand command = PrepareCommand(sql);
            try
            {
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (!silent)
                    new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, "Fehler bei der Ausführung von " + sql + Environment.NewLine + Environment.NewLine + ex.ToString()).ShowDialog();
                return false;
            }
            finally
            {
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }
        public bool ExecuteStatementWithDefault(string sql, bool flag)
        {
            SqlCommand command = PrepareCommand(sql);
            command.CommandText = command.CommandText ?? string.Empty;
            try
            {
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, "Fehler bei der Ausführung von " + sql + Environment.NewLine + Environment.NewLine + ex.ToString()).ShowDialog();
                return false;
            }
            finally
            {
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }
        /// <summary>
        /// Without qualifiedTable, runs sql as given; with it, wraps sql into an UPDATE ... FROM
        /// that joins on the table's ID column.
        /// </summary>
        public bool ExecuteQualified(string sql, string qualifiedTable = "")
        {
            SqlCommand command = PrepareCommand(sql);

            if (qualifiedTable != string.Empty)
            {
                // qualifiedTable must have the form "Table.Alias"; without a dot the index [1]
                // throws before the try.
                string alias = qualifiedTable.Split('.')[1];
                string table = qualifiedTable.Split('.')[0];
                // For sql "Set Name = 'x'" and qualifiedTable "Kunde.k" this gives "Update k Set
                // Name = 'x' From Kunde.k k Where k.KundeID = Kunde.KundeID".
                command.CommandText = $"Update {alias} {command.CommandText} From {qualifiedTable} {alias} Where {alias}.{table}ID = {table}.{table}ID";
            }

            try
            {
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, "Fehler bei der Ausführung von " + sql + Environment.NewLine + Environment.NewLine + ex.ToString()).ShowDialog();
                return false;
            }
            finally
            {
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }
        /// <summary>
        /// The same as ExecuteCommand, except that the report shows only the command text.
        /// </summary>
        public bool ExecuteCommandWithMessage(SqlCommand command)
        {
            try
            {
                command = PrepareCommand(command.CommandText, command);
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, command.CommandText).ShowDialog();
                return false;
            }
            finally
            {
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }

        /// <summary>
        /// Writes the rows the table holds as added, modified or deleted back to the database,
        /// using commands derived from selectSql.
        /// </summary>
        public bool SaveTable(DataTable table, string selectSql)
        {
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(selectSql, this.NewConnection);
                // The builder attaches itself to the adapter and supplies the INSERT, UPDATE and
                // DELETE commands, so it must exist before Update even though it is never read.
                // The select has to return a primary key or unique column for it to build them.
                SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
                // Update opens and closes the adapter's connection itself and accepts the changes
                // of each row it writes.
                adapter.Update(table);
            }
            catch (Exception ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, $"Errormeldungen: Cn -A").ShowDialog();
                return false;
            }
            return true;
        }
        /// <summary>
        /// The scalar is discarded, so true only means that the statement ran; only SqlException is
        /// caught, and other exceptions still reach the caller.
        /// </summary>
        public bool TryExecuteScalar(string sql)
        {
            SqlCommand command = PrepareCommand(sql);
            try
            {
                command.ExecuteScalar();
                return true;
            }
            catch (SqlException ex)
            {
                new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, ex, string.Empty).ShowDialog();
                return false;
            }
            finally
            {
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }

        /// <summary>
        /// Checks whether a stored procedure with the given name exists, by counting matching rows
        /// in sys.procedures.
        /// </summary>
        public bool ScalarToBoolean(string name)
        {
            SqlCommand SqlCommand = PrepareCommand("Select count(*) from sys.procedures Where type = 'P' and name = @NAM", new SqlCommand());
            try
            {
                SqlCommand.Parameters.AddWithValue("@NAM", (object)name ?? DBNull.Value);
                // Convert.ToBoolean turns the int count into true for any non-zero value and false
                // for 0; any exception also gives false.
                return Convert.ToBoolean(SqlCommand.ExecuteScalar());
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (SqlCommand.Connection.State != ConnectionState.Closed)
                    SqlCommand.Connection.Close();
            }
        }
        public bool SaveBinary(string sql, byte[] data)
        {
            SqlCommand command = PrepareCommand(sql + " Select Daten From dbo.GetDatenVorlagendruck(@ID)", new SqlCommand());
            try
            {
                // The parameter is declared VarBinary explicitly, so the byte array is sent as
                // binary data.
                command.Parameters.Add("@ID", SqlDbType.VarBinary).Value = data;
                // ExecuteCommand gives the command yet another new connection, shows its own
                // dialog on failure and returns false.
                return ExecuteCommand(command);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (command.Connection.State != ConnectionState.Closed)
                    command.Connection.Close();
            }
        }

        /// <summary>
        /// Returns a command whose new connection is already open; the caller owns it and must
        /// close it, which every caller here does in a finally block.
        /// </summary>
        private SqlCommand PrepareCommand(string sql, SqlCommand command = null)
        {
            // A passed command keeps its parameters, while its connection and text are replaced
            // with NewConnection and sql.
            if (command == null)
                command = new SqlCommand(sql, NewConnection);
            else { command.Connection = NewConnection;
                command.CommandText = sql;
            }

            // A connection from NewConnection always starts closed, so this branch always runs;
            // the connection is opened only after an empty connection string has been replaced.
            if (command.Connection.State != ConnectionState.Open)
            {
                if (App.ValueConverter.IsEmpty(command.Connection.ConnectionString, false))
                    command.Connection = GetSqlConnection;
                command.Connection.Open();
            }

            return command;
        }

        /// <summary>
        /// Wraps sql in a command without parameters and returns a QueryResult instead of throwing
        /// on SQL errors.
        /// </summary>
        public QueryResult ExecuteQuery(string sql)
        {
            return ExecuteQueryCommand(new SqlCommand(sql));
        }
        public QueryResult ExecuteQueryCommand(SqlCommand command) => RunQuery(command, new QueryResult());

        /// <summary>
        /// T lets callers pass a subclass of QueryResult and get the same instance back filled with
        /// rows, messages and errors.
        /// </summary>
        protected T RunQuery<T>(SqlCommand command, T sqlResult) where T : QueryResult
        {
            try
            {
                // The connection is stored in the result but disposed at the end of the using
                // block, so the returned result holds a closed connection.
                using (SqlConnection connection = sqlResult.Connection =
                    new SqlConnection(ConnectionString))
                {
                    // Info messages that start with "<" replace Statement, so the last such
                    // message wins; all others are appended to Message, one per line.
                    void onInfoMessage(object sender, SqlInfoMessageEventArgs args) // read info statement
                    {
                        if (args.Message.StartsWith("<"))
                        {
                            sqlResult.Statement = args.Message;
                        }
                        else sqlResult.Message += args.Message + Environment.NewLine;
                    };
                    sqlResult.Connection.InfoMessage += onInfoMessage;
                    sqlResult.Connection.Open();
                    command.Connection = sqlResult.Connection;

                    // Unlike the first handler, this one overwrites Message instead of appending
                    // to it, and it logs to the console only while a debugger is attached.
                    void onInfoMessageDetailed(object sender, SqlInfoMessageEventArgs args)
                    {
                        if (Debugger.IsAttached) Console.WriteLine("Info: " + args.Message);

                        sqlResult.Message = args.Message; // last only here
                        foreach (var error in args.Errors)
                        {
                            sqlResult.Errors.Add(((SqlError)error).Message);

                            if (Debugger.IsAttached) Console.WriteLine("Error: " + ((SqlError)error).Message);
                        }
                    }

                    // Load reads the reader's result into the result's own table, which
                    // QueryResult creates empty up front.
                    using (SqlDataReader sqlDataReader = command.ExecuteReader())
                        sqlResult.Table.Load(sqlDataReader);
                    // The count is stored separately so callers can read it without touching
                    // Table.
                    sqlResult.RowsCount = sqlResult.Table.Rows.Count;

                    sqlResult.Connection.InfoMessage += onInfoMessageDetailed;
                }

                return sqlResult;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; the exception and a multi-line text with the
                // command are kept on the result, and anything else still propagates.
                sqlResult.exception = ex;
                sqlResult.FatalError = "SQL: " + ex.Message + Environment.NewLine +
                    "SQL-Execute-Exception: " + ex.Message + Environment.NewLine +
                    "In Report Print" + Environment.NewLine +
                    command.CommandText + Environment.NewLine +
                    "In Report Print" + Environment.NewLine +
                    "Text: " + ex.ToString();

                if (Debugger.IsAttached)
                    MessageBox.Show("SQL:" + command.CommandText + " - " + ex.Message, "exec");

                return sqlResult; // error in sql will justify return here
            }
        }
        /// <summary>
        /// Returns the scalar only when its runtime type is exactly T, with no conversion: Count(*)
        /// yields an int, so T int works, while T long gets 0 from the same query.
        /// </summary>
        public T ScalarOfType<T>(SqlCommand command, bool flag)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                command.Connection = connection;

                object value = command.ExecuteScalar();
                // DBNull and no row both fail this check and give default(T).
                if (value == null || !(value.GetType() == typeof(T)))
                {
                    T result;
                    result = default(T);
                    return result;
                }
                return (T)value;
            }
        }
        /// <summary>
        /// The query must return an int; a bigint scalar fails the exact type match in ScalarOfType
        /// and gives false.
        /// </summary>
        public bool HasResult(string sql)
        {
            int count = ScalarOfType<int>(new SqlCommand(sql), true);
            return count > 0;
        }

        public Version GetVersion(string version = "")
        {
            if (version == string.Empty)
            {
                string text = QueryConvertedValue<string>("SELECT TOP(1) Versionsabgleich FROM CoreEntities WHERE MandantenID = @MDT");
                if (App.ValueConverter.IsEmpty(text, false))
                {
                    text = AppState.Sql.QueryConvertedValue<string>("select CoreVersion from CoreEntities where MandantenID = 0");
                    return new Version(text);
                }
                else
                    return new Version(text);
            }
            else
                return AppState.Sql.TryExecuteScalar("SELECT * FROM dbo.CoreExtends WHERE ModulVersion = '" + version?.Replace("'", "''") + "'") ? new Version(version) : new Version("1.0.0.0");
        }

        /// <summary>
        /// A mutable holder that RunQuery fills; the backing fields are hidden from the debugger so
        /// that only the properties appear there.
        /// </summary>
        public class QueryResult
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private object value;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DataTable dataTable = new DataTable();
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private SqlConnection sqlConnection = null;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private int rowsCount = 0;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string message = string.Empty;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private List<string> errors = null;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string fatalError = string.Empty;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Exception lastException = null;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string statement = string.Empty;

            public object Value { get { return value; } set { this.value = value; } }
            public DataTable Table { get { return dataTable; } set { dataTable = value; } }
            /// <summary>
            /// Null when the table has no rows.
            /// </summary>
            public DataRow RowsFirst { get { return Table.Select().FirstOrDefault(); } }
            public SqlConnection Connection { get { return sqlConnection; } set { sqlConnection = value; } }
            public int RowsCount { get { return rowsCount; } set { rowsCount = value; } }
            public string Message { get { return message; } set { message = value; } }
            public List<string> Errors { get { return errors; } set { errors = value; } }
            public string FatalError { get { return fatalError; } set { fatalError = value; } }
            public Exception exception { get { return lastException; } set { lastException = value; } }
            public string Statement { get { return statement; } set { statement = value; } }
        }

        /// <summary>
        /// Runs a DISTINCT query built by FilterSql and returns its QueryResult.
        /// </summary>
        public QueryResult QueryWithFilter(string table, string condition, string columns = "")
        {
            return ExecuteQuery(FilterSql(table, condition, columns));
        }

        /// <summary>
        /// For columns "Name", table "Kunde" and condition "Aktiv = 1" this gives "Select distinct
        /// Name from Kunde where Aktiv = 1" followed by the text from StringTable.GetText359().
        /// </summary>
        protected static string FilterSql(string table, string condition, string columns) =>
                "Select distinct " + columns +
                " from " + table +
                " where " + condition + StringTable.GetText359();

        /// <summary>
        /// An empty condition leaves out the where clause; the count is unboxed with (int), which
        /// matches the int that Count(*) returns.
        /// </summary>
        public bool HasRowsWhere(string table, string condition = "")
        {
            int count = 0;
            count = (int)ExecuteQuery(
                "Select Count(*) " +
                "from " + table +
                " " + (condition == string.Empty ? string.Empty : "where " + condition + ";")).Table.Select().FirstOrDefault()[0];

            return count > 0;
        }
        /// <summary>
        /// For table "Kunde" and condition "Aktiv = 1" this runs "select Count (*) from Kunde where
        /// Aktiv = 1;" and returns the count.
        /// </summary>
        public int GetIntValue(string table, string condition = "")
        {
            string clause = (condition == string.Empty ? string.Empty : "where " + condition + ";");
            return (int)ExecuteQuery("select Count (*) from " + table + " " + clause).Table.Rows[0][0];
        }
        /// <summary>
        /// Returns the row count under the alias NeuId; the condition is required, because "Where"
        /// is always written.
        /// </summary>
        public int GetFirstInt(string table, string condition)
        {
            DataRow row = ExecuteQuery("Select count (*) as NeuId from " + table + " Where " + condition + " ; ")
                .Table.Select().FirstOrDefault();
            return (int)row[0];
        }

        /// <summary>
        /// Tries the credentials against a fixed database name and returns whether the connection
        /// could be opened.
        /// </summary>
        public bool TestConnectionWithCredentials(string server, string user, string password) => TestOpen(BuildConnection(server, user, password, "MetSMaster"));
        /// <summary>
        /// For server "srv" and user "u" this gives "Server=srv;Database=master;User
        /// Id=u;Password=...;" with the values inserted as given.
        /// </summary>
        public SqlConnection BuildConnection(string server, string user, string password, string database = "master") =>
            new SqlConnection(
                @"Server=" + server + ";" +
                "Database=" + database + ";" +
                "User Id=" + user + ";" +
                "Password=" + password + ";");
        /// <summary>
        /// trusted.ToString() writes "True" or "False", which the connection string parser accepts.
        /// </summary>
        public SqlConnection BuildDefaultConnection(string server, string database = "master", bool trusted = true) =>
            new SqlConnection(
                @"Server=" + server + ";" +
                "Database=" + database + ";" +
                "Trusted_Connection=" + trusted.ToString() + ";");

        /// <summary>
        /// Disposes the connection it is given, so the caller cannot reuse it; any exception during
        /// Open gives false.
        /// </summary>
        public bool TestOpen(SqlConnection connection)
        {
            using (SqlConnection testConnection = connection)
            {
                try
                {
                    testConnection.Open();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
            #region Names the callers use

        /// <summary>A new, unopened connection to the application database.</summary>
        public SqlConnection Con => GetSqlConnection;

        /// <summary>Runs a statement; false (with an error report unless silent) when it fails.</summary>
        public bool Execute(string sql, bool silent) => ExecuteStatement(sql, silent);
        public bool ExecuteNonQuery(string sql, bool silent) => ExecuteStatement(sql, silent);
        public bool Query(string sql, bool silent) => ExecuteStatement(sql, silent);
        public bool ExecForQuery(string sql) => ExecuteStatement(sql);
        public bool DELETE(string sql) => ExecuteStatement(sql);
        public bool ExecuteNonQuery(string sql) => ExecuteStatement(sql);

        /// <summary>The query's rows as a table with the given name (null when it fails).</summary>
        public DataTable Execute(string sql, string tableName) => QueryRowOrTable(sql, tableName);
        public DataTable GetDataTable(string sql, string tableName) => QueryRowOrTable(sql, tableName);
        public DataTable Query(string sql, string tableName) => QueryRowOrTable(sql, tableName);
        public DataTable SELECT(string sql, string tableName) => QueryRowOrTable(sql, tableName);
        public DataTable LoadTable(string sql, string tableName) => QueryRowOrTable(sql, tableName);
        public DataTable GetTable(string sql, string tableName) => QueryRowOrTable(sql, tableName);

        /// <summary>Whole table (T = DataTable), first row (T = DataRow) or the first value converted to T.</summary>
        public T QueryValueOrTable<T>(string sql, string tableName = null) =>
            typeof(T) == typeof(DataTable) ? QueryRowOrTable<T>(sql, tableName ?? "Default") : FirstValue<T>(sql);
        public T QueryFirst<T>(string sql) => FirstValue<T>(sql);
        public T QuerySingle<T>(string sql) => FirstValue<T>(sql);
        public T SelectFirst<T>(string sql) => FirstValue<T>(sql);
        public T GetSingle<T>(string sql) => FirstValue<T>(sql);
        public T GetScalar<T>(string sql) => FirstValue<T>(sql);
        public T Get<T>(string sql) => FirstValue<T>(sql);
        /// <summary>
        /// When the command is non-null, FillTable runs the command's own text, so sql only appears
        /// in error reports.
        /// </summary>
        public T ExecuteScalar<T>(string sql, SqlCommand command) => FirstValue<T>(sql, command);
        public T QueryScalar<T>(string sql, SqlCommand command) => FirstValue<T>(sql, command);
        public T ExecForDataSingleValue<T>(string sql, SqlCommand command) => FirstValue<T>(sql, command);

        /// <summary>
        /// DataRow gives the first row or null, and the ?. also covers a null table from FillTable;
        /// every other T goes through QueryConvertedValue's string conversion.
        /// </summary>
        protected T FirstValue<T>(string sql, SqlCommand command = null)
        {
            if (typeof(T) != typeof(DataRow))
                return QueryConvertedValue<T>(sql, command);
            return (T)(object)FillTable(sql, new DataTable(), command)?.Select().FirstOrDefault();
        }

        public DataRow GetRow(string sql) => QueryFirstRow(sql);
        public DataRow ExecuteDataRow(string sql) => QueryFirstRow(sql);

        /// <summary>Scalar of a prepared command when it is of type T, else default.</summary>
        public T Execute<T>(SqlCommand command, bool flag) => ScalarOfType<T>(command, flag);
        public T ExecuteScalar<T>(SqlCommand command, bool flag) => ScalarOfType<T>(command, flag);

        /// <summary>Scalar of a prepared command converted to T, default when empty or failed.</summary>
        public T ExecuteScalar<T>(SqlCommand command) => ExecuteScalarOr(command, default(T));
        public T ExecuteScalar<T>(SqlCommand command, T defaultValue) => ExecuteScalarOr(command, defaultValue);

        /// <summary>Runs a prepared command; false with an error report when it fails.</summary>
        public bool ExecuteNonQuery(SqlCommand command) => ExecuteCommand(command);
        public bool ExecCommand(SqlCommand command) => ExecuteCommand(command);

        /// <summary>Runs the statement with @ID set to the bytes.</summary>
        public bool InsertBlob(string sql, byte[] data) => SaveBinary(sql, data);

        public bool TryExecute(string sql) => TryExecuteScalar(sql);

        /// <summary>Whether the query returns a row.</summary>
        public bool Has(string sql) => HasRows(sql);
        /// <summary>
        /// When the table is null, the lifted comparison of a null int? with 0 is false, so a
        /// failed query reads as "no rows".
        /// </summary>
        public bool Exists(string sql, string tableName = "Default") => QueryRowOrTable(sql, tableName)?.Rows.Count > 0;

        /// <summary>Whether the first value of the query is true or non-zero (false without rows).</summary>
        public bool FirstValueIsTrue(string sql, string tableName) => IsTrue(QueryRowOrTable(sql, tableName)?.Select().FirstOrDefault()?[0]);

        /// <summary>Whether the given column of the query's first row is true or non-zero.</summary>
        public bool ColumnIsTrue(string sql, string column) => IsTrue(QueryRowOrTable(sql)?.Select().FirstOrDefault()?[column]);

        /// <summary>
        /// Maps a database value to a truth value, with both null and DBNull counting as false.
        /// </summary>
        private static bool IsTrue(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool b) return b;
            // Blank strings, "0" and "false" in any case, after trimming, count as false, so "yes"
            // is true and " False " is false.
            if (value is string s) return s.Trim().Length > 0 && s.Trim() != "0" && !s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase);
            return Convert.ToDecimal(value) != 0;
        }

        /// <summary>How many rows of all given tables hold the value in the column (references before a delete).</summary>
        public int CountReferences(string[] tables, string column, object value)
        {
            // Sums a Count(*) over each table, with a separate query and connection per table.
            int count = 0;
            foreach (string table in tables)
            {
                SqlCommand command = new SqlCommand("Select Count(*) From " + table + " Where " + column + " = @VAL");
                command.Parameters.AddWithValue("@VAL", value ?? DBNull.Value);
                // A failing table shows its dialog and adds 0, so the total only covers the tables
                // that could be counted; tables with 3 and 0 matches give 3.
                count += ExecuteScalarOr(command, 0);
            }
            return count;
        }
        public int ExecForData(string[] tables, string column, object value) => CountReferences(tables, column, value);

        #endregion
    }
}
