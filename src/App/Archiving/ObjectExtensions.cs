/*
 * Extends any object with a database lookup that tells whether the value occurs in a given table
 * column.
 */
using System;
using System.Data.SqlClient;
using App.Text;

namespace App.Archiving
{
	/// <summary>Anwendungs-Tools</summary>
    internal static class ObjectExtensions
    {
        #region SQL-Statemachines
        /// <summary>Prüft, ob das Objekt auf der Datenbank vorhanden ist</summary>
        /// <returns></returns>
        public static bool ExistsInTable(this object value, string table, string column)
        {
            // null and DBNull return false without a query. Table and column are joined into the
            // query text, the value is bound as a parameter, and AppState.Sql.ExecuteScalar<bool>
            // runs it.
            if(value == null || value == DBNull.Value) return false;
            else
            {
                string query = StringTable.GetText287() + table + StringTable.GetText288() + column + StringTable.GetText289();
                using (SqlCommand cmd = new SqlCommand(query))
                {
                    cmd.Parameters.AddWithValue(StringTable.GetText290(), value);
                    return global::App.Core.AppState.Sql.ExecuteScalar<bool>(cmd, true);       
                }
            }
        }
        #endregion
    }
}
