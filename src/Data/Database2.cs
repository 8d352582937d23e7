/*
 * Thin synchronous helpers run SQL through Dapper on the connection that Connection returns from
 * the app context, alongside two read-only permission views. Every helper gets that connection,
 * makes one Dapper call and disposes the connection in a using block, so no helper keeps a
 * connection between calls. Results are materialized with ToList, or read as single values, before
 * the connection is disposed. Only WithOpenConnection opens the connection itself; the other
 * helpers leave opening to Dapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Dapper;
using App.Controls;
using AccessRights = App.AccessRights;
using App.Resources;
using AppContext = App.Core.AppContext;

namespace Data
{
    /// <summary>
    /// Berechtigungswrapper: Lesen/Schreiben/Anlegen/Entfernen/Alles
    /// </summary>
    public class AccessView
    {
        /// <summary>
        /// A null permission is allowed: each flag property then reports true, and Flags reports
        /// None. Modul and ModuliRecht read the permission directly, so they need it to be
        /// non-null.
        /// </summary>
        private readonly ModulePermission _recht;
        public AccessView(ModulePermission permission) => _recht = permission;
        public int Modul => _recht.Modul;
        public int ModuliRecht => (int)_recht.Effektiv;
        public bool Lesen => _recht?.IsPermitted(PermissionFlags.lesen) ?? true;
        public bool Schreiben => _recht?.IsPermitted(PermissionFlags.schreiben) ?? true;
        public bool Anlegen => _recht?.IsPermitted(PermissionFlags.anlegen) ?? true;
        public bool Entfernen => _recht?.IsPermitted(PermissionFlags.entfernen)??true;
        /// <summary>
        /// This is true only when all four single rights hold, which includes the null-permission
        /// case.
        /// </summary>
        public bool Alles => Lesen && Schreiben && Anlegen && Entfernen;
        public AccessRights Flags => _recht?.Effektiv ?? AccessRights.None;
    }

    public class AcceptanceView
    {
        private readonly ModulePermission _recht;
        public AcceptanceView(ModulePermission permission) => _recht = permission;
        /// <summary>
        /// Accepting is granted by the module's write right; with no permission it defaults to
        /// true.
        /// </summary>
        public bool Akzeptieren => _recht?.IsPermitted(PermissionFlags.schreiben) ?? true;
        public AccessRights Flags => _recht?.Effektiv ?? AccessRights.None;
    }

    /// <summary>
    /// Datenbank-Zugriffsklasse: Wrappt Dapper mit BindingList-Support
    /// für synchrones Laden in UserControls.
    /// </summary>
    public static class Database2
    {
        #region Connection

        public static SqlConnection Connection => AppContext.Connect.connection;

        #endregion

        #region QueryBindingList (für UserControls, Forms, MainForm)

        /// <summary>
        /// Erstellt ein BindingSource mit typisierter BindingList.
        /// </summary>
        public static BindingSource QueryBindingSource<T>(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                var list = connection.Query<T>(sql, parameters).ToList();
                return new BindingSource { DataSource = new BindingList<T>(list) };
            }
        }

        /// <summary>
        /// Gibt eine BindingList<T> zurück (ohne BindingSource-Wrapper).
        /// </summary>
        [Obsolete("Verwende QueryBindingListDapper<T>")]
        public static BindingList<T> QueryLegacyBindingList<T>(string sql) where T : new()
        {
            // This delegates with no parameters; the new() constraint is not needed by
            // QueryBindingList.
            return QueryBindingList<T>(sql);
        }

        public static BindingList<T> QueryBindingList<T>(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                return new BindingList<T>(connection.Query<T>(sql, parameters).ToList());
            }
        }

        #endregion

        #region Query (für Service-Klassen, PDF, Export, etc.)

        /// <summary>
        /// Gibt eine List<T> zurück (für Code ohne BindingList-Bedürfnis).
        /// </summary>
        [Obsolete("Verwende QueryDapper<T>")]
        public static List<T> QueryLegacyList<T>(string sql) where T : new()
        {
            // The call goes through QueryLegacyBindingList and QueryBindingList, then copies the
            // BindingList into a new List.
            return QueryLegacyBindingList<T>(sql).ToList();
        }

        public static List<T> QueryAsList<T>(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                return connection.Query<T>(sql, parameters).ToList();
            }
        }

        public static T QueryFirst<T>(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                // If no row comes back, the result is default(T), that is null or 0.
                return connection.QueryFirstOrDefault<T>(sql, parameters);
            }
        }

        #endregion

        #region Execute (für INSERT, UPDATE, DELETE, SP)

        /// <summary>
        /// Lambda-basierter Zugriff mit geöffneter Verbindung.
        /// </summary>
        public static T WithOpenConnection<T>(Func<SqlConnection, T> function)
        {
            using (var connection = Connection)
            {
                // The connection is opened explicitly so the callback can use plain ADO.NET
                // commands. It stays open only until the callback returns; a lazily evaluated
                // result would outlive it.
                connection.Open();
                return function(connection);
            }
        }

        private static T ScalarCore<T>(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                return connection.ExecuteScalar<T>(sql, parameters);
            }
        }

        public static T Scalar<T>(string sql, object parameters = null) => ScalarCore<T>(sql, parameters);

        public static int Execute(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                return connection.Execute(sql, parameters) ;
            }
        }

        public static int QueryInt(string sql, object parameters)
        {
            using (var connection = Connection)
            {
                // QuerySingle throws when the query returns zero rows or more than one row.
                var result = connection.QuerySingle<int>(sql, parameters);
                return result;
            }
        }

        public static T QueryInt<T>(string sql, object parameters)
        {
            using (var connection = Connection)
            {
                var result = connection.QuerySingle<T>(sql, parameters) ;
                return result;
            }
        }

        public static int ExecuteWithLog(string spName, object parameters = null)
        {
            // An empty tableOut contains no '.', so ExecuteAndLog runs only the procedure.
            return ExecuteAndLog(spName, string.Empty, parameters);
        }

        /// <summary>
        /// For Vorgang and Fibu, the spName and spVar passed in are overwritten; any other kind
        /// uses the caller's values. Example: Fibu with UserNr 7 gives the text "spBuch 7". Neither
        /// "oob" nor "ooc" contains a '.', so these two kinds never run the follow-up select.
        /// </summary>
        public static int ExecuteForScope(BookingKind checkType, string spName = "", string spVar = "", object parameters = null)
        {
            switch (checkType)
            {
                case BookingKind.Vorgang:
                    spName = "spVorgang";
                    spVar = "oob";
                    break;
                case BookingKind.Fibu:
                    spName = string.Format("spBuch {0}", AppContext.Mitarbeiter.UserNr);
                    spVar = "ooc";
                    break;
            }

            return ExecuteAndLog(spName, spVar, parameters);
        }

        public static int ExecuteAndLog(string spName, string tableOut, object parameters = null)
        {
            using (var connection = Connection)
            {
                // spName is sent as command text, not as a stored-procedure command type, which is
                // why argument text such as "spBuch 7" can be appended to it.
                int spResult = connection.Execute(spName, parameters);
                
                // tableOut is split as "table.id": "Orders.Id" gives table "Orders" and id "Id".
                // The select's result is discarded, and only the procedure's affected-row count is
                // returned.
                if (tableOut.IndexOf('.') >= 0)
                {
                    var id = tableOut.Split('.')[1];
                    var table = tableOut.Split('.')[0];
                    var sql = "SELECT "+ id +" FROM "+ table + " WHERE " + table + StringTable.GetString2468() + table + StringTable.GetString2469();
                    connection.Execute(sql);
                }
                return spResult;
            }
        }

        #endregion

        #region Helper-Methoden

        /// <summary>
        /// Prüft ob ein Eintrag existiert (COUNT > 0)
        /// </summary>
        public static bool HasRows(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                // The SQL must return one number, usually a COUNT. Any value above 0 yields true.
                return connection.ExecuteScalar<int>(sql, parameters) > 0;
            }
        }

        /// <summary>
        /// Führt ExecuteScalar aus (einziger Wert zurückgeben)
        /// </summary>
        public static int CountScalar(string sql, object parameters = null)
        {
            using (var connection = Connection)
            {
                // This is the same call as HasRows but returns the number itself. A null or DBNull
                // scalar becomes 0.
                return connection.ExecuteScalar<int>(sql, parameters);
            }
        }

        #endregion
    }
}
