using System;
using System.Data;
using App.Archiving;

namespace App.Controls
{
    /// <summary>
    /// Reads a column of a row with a fallback and writes one back. Every read goes through
    /// DataRowExtensions2.GetValue: a null row, DBNull, a missing column or a failed conversion give
    /// the default, whose type decides the result type.
    /// </summary>
    public static class DataRowReader
    {
        public static T Get<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T GetValue<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T Read<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static T ByIdValue<T>(DataRow row, string column, T defaultValue) => row.GetValue(column, defaultValue);
        public static string ReadString(DataRow row, string column, string defaultValue) => row.GetValue(column, defaultValue);
        public static string ToString(DataRow row, string column, string defaultValue) => row.GetValue(column, defaultValue);
        public static int ToInt(DataRow row, string column, int defaultValue) => row.GetValue(column, defaultValue);
        public static double ToDouble(DataRow row, string column, double defaultValue) => row.GetValue(column, defaultValue);
        public static bool ToBoolean(DataRow row, string column, bool defaultValue) => row.GetValue(column, defaultValue);
        public static DateTime ToDateTime(DataRow row, string column, DateTime defaultValue) => row.GetValue(column, defaultValue);

        /// <summary>Exchanges all column values of the two rows (moving a position up or down).</summary>
        public static void SwapContents(DataRow row, DataRow other) => row.SwapContents(other);

        public static void Set<T>(DataRow row, string column, T value) => row[column] = value;
        public static void SetValue<T>(DataRow row, string column, T value) => row[column] = value;
    }
}
