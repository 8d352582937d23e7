/*
 * Checks whether a value occurs in a named table column, sending the value as a command parameter.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using App.Core;
using App.Resources;

namespace App.Controls
{
    internal static class ObjectExtensions
    {
        public static bool ExistsInTable(this object wert, string t, string column)
        {
            if (wert == null || wert == DBNull.Value) return false;
            // Names may contain only word characters, dots and square brackets. A null value,
            // DBNull, or a name that fails this test returns false without running any query.
            if (!IsPlainIdentifier(t) || !IsPlainIdentifier(column)) return false;
            string sql =   StringTable.Dl() + t +   StringTable.DM() + column +   StringTable.Dm();

            using (SqlCommand cmd = new SqlCommand(sql))
            {
                cmd.Parameters.AddWithValue(  StringTable.DN() , wert);
				return AppSettings.Sql.ScalarOfType<bool>(cmd, true);
			}
        }

        static bool IsPlainIdentifier(string name) => name != null && Regex.IsMatch(name, @"^[\w\.\[\]]+$");
    }
}
