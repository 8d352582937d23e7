using System;
using System.Data;
using App.Archiving;

namespace App.Controls
{
    /// <summary>
    /// Reads a column of a row as T, with the given value for a missing row, column or DBNull
    /// (see DataRowExtensions2.GetValue); writes a column, null as DBNull.
    /// </summary>
    public static class DataRowReader
    {
        public static T GetValue<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T Get<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T A<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T a<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T B<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T Read<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T ByIdValue<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static string ReadString(DataRow row, string column, string defaultValue) => row.GetValue(column, defaultValue);
        public static string ToString(DataRow row, string column, string defaultValue) => row.GetValue(column, defaultValue);
        public static int ToInt(DataRow row, string column, int defaultValue) => row.GetValue(column, defaultValue);
        public static double ToDouble(DataRow row, string column, double defaultValue) => row.GetValue(column, defaultValue);
        public static bool ToBoolean(DataRow row, string column, bool defaultValue) => row.GetValue(column, defaultValue);
        public static DateTime ToDateTime(DataRow row, string column, DateTime defaultValue) => row.GetValue(column, defaultValue);

        /// <summary>Exchanges the contents of the two rows.</summary>
        public static void A(DataRow row, DataRow other) => row.SwapContents(other);

        public static void SetValue(DataRow row, string column, object value) => row[column] = value ?? DBNull.Value;
        public static void Set(DataRow row, string column, object value) => row[column] = value ?? DBNull.Value;
    }
}
