using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Data;

namespace Core
{
    /// <summary>
    /// Loads entities from SQL text or data rows by matching column names to property names;
    /// the mapping itself is Data.DataMapper's.
    /// </summary>
    public static class ListLoader
    {
        /// <summary>All rows of the query as a list.</summary>
        public static List<T> ToObjectList<T>(string sql) where T : new() => DataMapper.QueryList<T>(sql);

        /// <summary>All rows of the query as a binding list (null when the connection fails).</summary>
        public static BindingList<T> LoadList<T>(string sql) where T : new() => DataMapper.QueryBindingList<T>(sql);

        public static BindingList<T> LoadBindingList<T>(string sql) where T : new() => DataMapper.QueryBindingList<T>(sql);

        public static BindingList<T> Load<T>(string sql) where T : new() => DataMapper.QueryBindingList<T>(sql);

        public static BindingList<T> Table<T>(string sql) where T : new() => DataMapper.QueryBindingList<T>(sql);

        public static BindingList<T> get<T>(string sql) where T : new() => DataMapper.QueryBindingList<T>(sql);

        /// <summary>The first row of the query as an entity, default when there is none.</summary>
        public static T LoadSingle<T>(string sql) where T : new() => DataMapper.QuerySingle<T>(sql);

        public static T GetItem<T>(string sql) where T : new() => DataMapper.QuerySingle<T>(sql);

        public static T ToObject<T>(string sql) where T : new() => DataMapper.QuerySingle<T>(sql);

        /// <summary>One row as an entity (default for a null row).</summary>
        public static T Map<T>(DataRow row) where T : new() => DataMapper.MapRow<T>(row);

        /// <summary>The rows as a binding list of entities.</summary>
        public static BindingList<T> Map<T>(DataRow[] rows) where T : new() => DataMapper.MapRows<T>(rows);

        public static List<T> FromTable<T>(DataTable table) where T : new() => DataMapper.MapTable<T>(table);

        /// <summary>Removes every item matching the predicate from the list.</summary>
        public static void RemoveWhere<T>(BindingList<T> list, Func<T, bool> predicate) => list.RemoveWhere(predicate);
    }
}
