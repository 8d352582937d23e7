/*
 * Caches a static table of settings, loaded through App.Core.AppState.Sql by a query that embeds
 * the current user number, and answers lookups from it. LookupValue filters the cached rows in
 * memory. SaveValue writes through SQL statements and then reloads the cache, so later lookups see
 * the change. Section, key and value text go into SQL and filter strings only after Escape doubles
 * their single quotes.
 */
using System;
using System.Data;
using System.Linq;

namespace App
{
    internal class SettingCache
    {
        /// <summary>
        /// Null until Table is first read; every SaveValue call replaces it with a fresh load.
        /// </summary>
        private static DataTable _table;

        private static string command => App.Text.StringTable.CachedString1004() + App.Core.AppState.UserNr + App.Text.StringTable.CachedString1005();
        public static DataTable Table
        {
            get
            {
                try
                {
                    if (_table == null)
                        _table = App.Core.AppState.Sql.QueryRowOrTable(command, App.Text.StringTable.CachedString1006());
                }
                catch (Exception)
                {
                    // If the first load throws, one statement runs and the query is retried once;
                    // a second failure is not caught.
                    App.Core.AppState.Sql.ExecuteStatement(App.Text.StringTable.CachedString1007(), false);
                    _table = App.Core.AppState.Sql.QueryRowOrTable(command, App.Text.StringTable.CachedString1006());
                }
                return _table;
            }
        }

        /// <summary>
        /// Doubles single quotes, so it's becomes it''s; a null value stays null.
        /// </summary>
        private static string Escape(string value) => value?.Replace("'", "''");

        public static string LookupValue(string section, string key, string defaultValue)
        {
            var row = Table.Select(App.Text.StringTable.CachedString1008() + Escape(section) + App.Text.StringTable.CachedString1009() + Escape(key) +
                                   App.Text.StringTable.CachedString1010() + App.Core.AppState.UserNr)
                            .FirstOrDefault();
            // When no row matches with the user number, a second filter with a different ending is
            // tried; if that also finds nothing, defaultValue is returned.
            if (row == null)
                row = Table.Select(App.Text.StringTable.CachedString1008() + Escape(section) + App.Text.StringTable.CachedString1009() + Escape(key) +
                                   App.Text.StringTable.GetText393()).FirstOrDefault();
            return row == null
                ? defaultValue
                : row[App.Text.StringTable.CachedString1011()].ToString();
        }

        public static void SaveValue(string section, string key, string value, string defaultValue, bool global = false)
        {
            App.Core.AppState.Sql.ExecuteStatement(App.Text.StringTable.CachedString1012() + Escape(section) + App.Text.StringTable.CachedString1009() + Escape(key) + App.Text.StringTable.CachedString1013() + (global ? App.Text.StringTable.GetText5() : App.Text.StringTable.CachedString1014() + App.Core.AppState.UserNr),
                false);
            // The first statement always runs. This second one runs only when value differs from
            // defaultValue, and it puts 0 in place of the user number when global is set.
            if (value != defaultValue)
                App.Core.AppState.Sql.ExecuteStatement(App.Text.StringTable.CachedString1015() + Escape(section) + App.Text.StringTable.GetText400() + Escape(key) + App.Text.StringTable.CachedString1016() +
                    (global ? 0 : App.Core.AppState.UserNr) + App.Text.StringTable.CachedString1017() + Escape(value) + App.Text.StringTable.CachedString1018(), false);
            // Reloads the cache so it reflects both statements.
            _table = App.Core.AppState.Sql.QueryRowOrTable(command, App.Text.StringTable.CachedString1006());
        }
    }
}
