using System.Linq;
using System;
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using App.Text;

namespace Core
{
    /// <summary>
    /// Helper class for common database operations using Dapper.
    /// </summary>
    public static class DapperHelper
    {
        /// <summary>
        /// Connection string from configuration
        /// </summary>
        private static string ConnStr => global::App.Core.Program.Connect.Connectionstring;

        /// <summary>
        /// Führt ein SQL-Statement aus und gibt das Ergebnis als BindingSource zurück.
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Eine <see cref="BindingSource"/> mit den abgefragten Objekten.</returns>
        public static BindingSource QueryBindingSource<T>(string Sql, object Parameter = null)
        {
            // Every helper opens its own connection from the shared connection string and disposes
            // it before returning, so no connection outlives a call and nothing here takes part in
            // a caller's transaction.
            using (var conn = new SqlConnection(ConnStr))
            {

                // ToList runs the query to completion while the connection is still open; the
                // returned BindingSource then holds only materialized objects and no open reader.
                List<T> list = conn.Query<T>(Sql, Parameter).ToList();

                BindingSource bindsource = new BindingSource
                {
                    DataSource = new BindingList<T>(list)
                };

                return bindsource;
            }
        }

        /// <summary>
        /// Führt ein SQL-Statement aus und gibt das Ergebnis als BindingList zurück.
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Eine <see cref="BindingList{T}"/> mit den abgefragten Objekten.</returns>
        public static BindingList<T> QueryBindingList<T>(string Sql, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                // The results are fully read before the using block disposes the connection, so
                // the list stays valid after the call returns.
                return new BindingList<T>(conn.Query<T>(Sql, Parameter).ToList());
            }
        }

        /// <summary>
        /// Führt ein SQL-Statement aus und gibt das Ergebnis als List zurück.
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Eine <see cref="List{T}"/> mit den abgefragten Objekten.</returns>
        public static List<T> QueryList<T>(string Sql, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                return conn.Query<T>(Sql, Parameter).ToList();
            }
        }

        /// <summary>
        /// Erste Objekt aus Ergebnis der SQL-Abfrage
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        public static T QueryFirstOrDefault<T>(string Sql, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                // Returns default(T) when the query yields no rows, so a reference type comes back
                // as null and an int as 0; extra rows are ignored.
                return conn.QueryFirstOrDefault<T>(Sql, Parameter);
            }
        }

        /// <summary>
        /// Führt ein SQL-Statement aus, das genau einen Skalarwert zurückgibt.
        /// </summary>
        /// <typeparam name="T">Typ des zurückgegebenen Werts.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Der Skalarwert der Abfrage.</returns>
        private static T Scalar<T>(string Sql, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                // Dapper reads only the first column of the first row; with no rows the result is
                // default(T).
                return conn.ExecuteScalar<T>(Sql, Parameter);
            }
        }

        /// <summary>
        /// Führt ein SQL-Statement aus, das genau einen Skalarwert zurückgibt.
        /// </summary>
        /// <typeparam name="T">Typ des zurückgegebenen Werts.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Der Skalarwert der Abfrage.</returns>
        public static T QueryScalar<T>(string Sql, object Parameter = null) => Scalar<T>(Sql, Parameter);

        /// <summary>
        /// Führt ein SQL-Statement aus, das aktualisiert, einfügt oder löscht.
        /// </summary>
        /// <param name="Sql">SQL-Statement.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Anzahl der beeinflussten Zeilen.</returns>
        public static int Execute(string Sql, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                return conn.Execute(Sql, Parameter);
            }

        }

        /// <summary>
        /// Führt ein QuerySingle aus und gibt das Ergebnis als T zurück.
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        public static T QuerySingle<T>(string Sql, object Parameter)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                // QuerySingle throws when the query returns no row or more than one, so callers
                // must guarantee exactly one result row.
                var erg = conn.QuerySingle<T>(Sql, Parameter);
                return erg;
            }

        }

        /// <summary>
        /// Führt ein QuerySingle aus und gibt das Ergebnis als int zurück.
        /// </summary>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Der abgefragte Wert.</returns>
        public static int QuerySingleInt(string Sql, object Parameter)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                // Same rule as QuerySingle: anything other than exactly one row throws, and a
                // result that cannot convert to int also throws.
                var erg = conn.QuerySingle<int>(Sql, Parameter);
                return erg;
            }
        }

        /// <summary>
        /// Führt ein SQL-Statement ohne Protokolleintrag aus.
        /// </summary>
        /// <param name="Sql">SQL-Statement.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Anzahl der beeinflussten Zeilen.</returns>
        public static int ExecuteWithoutLog(string Sql, object Parameter = null)
        {
            // The same value is passed as the trigger that ExecuteAndLog compares against to skip
            // logging, so this call runs the statement and writes no log row.
            return ExecuteAndLog(Sql, StringTable.GetText5(), Parameter);
        }

        /// <summary>
        /// Führt das zum Bereich gehörende Statement samt Protokolleintrag aus.
        /// </summary>
        /// <param name="SQL">Bereich, für den das Statement ausgeführt wird.</param>
        /// <param name="Action">SQL-Statement.</param>
        /// <param name="Trigger">Protokollschlüssel.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Anzahl der beeinflussten Zeilen.</returns>
        public static int ExecuteByKind(ModuleTarget SQL, string Action = "", string Trigger = "", object Parameter = null)
        {
            // For any other module value the caller's Action and Trigger are used as passed; with
            // the defaults, an empty statement and an empty trigger reach ExecuteAndLog.
            switch (SQL)
            {
                case ModuleTarget.Vorgang:
                    Action = StringTable.GetVorgangStatement();
                    Trigger = StringTable.GetVorgangLogKey();
                    break;
                case ModuleTarget.Fibu:
                    // The current employee's user number is placed into the statement text with
                    // string.Format, not passed as a parameter.
                    Action = string.Format(StringTable.GetFibuStatementFormat(), global::App.Core.Program.Mitarbeiter.UserNr);
                    Trigger = StringTable.GetFibuLogKey();
                    break;
            }
            // Parameter is passed only to the main statement; the log insert built in
            // ExecuteAndLog always runs without parameters.
            return ExecuteAndLog(Action, Trigger, Parameter);
        }

        /// <summary>
        /// Führt ein SQL-Statement aus und schreibt anschließend einen Protokolleintrag.
        /// </summary>
        /// <param name="SQL">SQL-Statement.</param>
        /// <param name="Trigger">Protokollschlüssel in der Form Teil.Tabelle</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Anzahl der beeinflussten Zeilen.</returns>
        public static int ExecuteAndLog(string SQL, string Trigger, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {

                // The main statement runs first, and its affected-row count is what the method
                // returns; the log insert's count is discarded.
                var r = conn.Execute(SQL, Parameter);

                // Any trigger that does not equal the skip value must contain a dot; without one,
                // Split yields a single element and index 1 throws after the main statement has
                // already run.
                if (Trigger != StringTable.GetText5())
                {
                    // For a trigger "A.B", Anr is "B" and Trigg is "A"; only the first two
                    // dot-separated parts are used, and any further parts are ignored.
                    string Anr = Trigger.Split('.')[1];
                    string Trigg = Trigger.Split('.')[0];
                    // The log statement is built by concatenating the trigger parts into SQL text,
                    // so they reach the server exactly as they appear in the trigger string.
                    string TriggerCommand = StringTable.GetLogInsertPrefix() + Anr + StringTable.GetLogInsertTablePart() + Trigg + StringTable.GetLogInsertValuePart() + Trigg + StringTable.GetLogInsertMessagePart() + Trigg + StringTable.GetLogInsertSuffix();
                    // Both statements share one connection but no transaction, so if the log
                    // insert fails the main change has already been applied.
                    conn.Execute(TriggerCommand, null);
                }

                return r;
            }

        }

        /// <summary>
        /// Prüft, ob die Abfrage einen Wert größer 0 liefert.
        /// </summary>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>True, wenn der Skalarwert größer 0 ist.</returns>
        public static bool ExistsQuery(string Sql, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                // A NULL or empty result is read as 0 and gives false; a value that cannot convert
                // to int throws.
                return conn.ExecuteScalar<int>(Sql, Parameter) > 0;
            }
        }

        /// <summary>
        /// Führt ein SQL-Statement aus, das genau einen Skalarwert zurückgibt.
        /// </summary>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <param name="Parameter">Optionale Parameter-Objekte für Dapper.</param>
        /// <returns>Der Skalarwert der Abfrage.</returns>
        public static int ExecuteScalarInt(string Sql, object Parameter = null)
        {
            using (var conn = new SqlConnection(ConnStr))
            {
                return conn.ExecuteScalar<int>(Sql, Parameter);
            }
        }

        /// <summary>
        /// Führt ein SQL-Statement aus und gibt das Ergebnis als List zurück.
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <returns>Eine <see cref="List{T}"/> mit den abgefragten T.</returns>
        [Obsolete("Verwende QueryDapper<T>")]
        public static List<T> ObsoleteQueryList<T>(string Sql) where T : new() => QueryBindingList<T>(Sql).ToList();

        /// <summary>
        /// Führt ein SQL-Statement aus und gibt das Ergebnis als BindingList zurück.
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">SQL-Abfragestring.</param>
        /// <returns>Eine <see cref="BindingList{T}"/> mit den abgefragten T.</returns>
        [Obsolete("Verwende QueryBindingListDapper<T>")]
        public static BindingList<T> ObsoleteQueryBindingList<T>(string Sql) where T : new() => QueryBindingList<T>(Sql);

        /// <summary>
        /// Öffnet eine Verbindung und gibt das Ergebnis der übergebenen Funktion zurück.
        /// </summary>
        /// <typeparam name="T">Typ der Ergebnisklasse.</typeparam>
        /// <param name="Sql">Funktion, die mit der geöffneten Verbindung ausgeführt wird.</param>
        /// <returns>Ergebnis der Funktion.</returns>
        public static T ExecuteWithConnection<T>(Func<SqlConnection, T> Sql)
        {
            using (SqlConnection _SqlConnection = new SqlConnection(ConnStr))
            {
                // The connection is opened explicitly because the delegate may use ADO.NET calls
                // that need an open connection; it is disposed as soon as the delegate returns.
                _SqlConnection.Open();
                // The delegate's result must not keep relying on the connection, such as a
                // deferred query or reader, because the connection is closed after return.
                return Sql(_SqlConnection);

            }
        }
    }
}
