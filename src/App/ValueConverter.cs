using System;
using System.Data;

using App.Ui;

namespace App
{
    /// <summary>
    /// Conversions with a fallback value, empty and membership checks, and folder helpers called
    /// statically. Most members share the work of <see cref="DataExtensions"/> and
    /// <see cref="SafeConvert"/>; callers of both program parts write several names for one helper.
    /// </summary>
    public static class ValueConverter
    {
        // ---- Conversion with a fallback value

        /// <summary>
        /// Converts value to T. Null, DBNull and values that do not convert give defaultValue.
        /// </summary>
        public static T ConvertTo<T>(object value, T defaultValue)
        {
            if (value == null || value == DBNull.Value) return defaultValue;
            if (value is T same) return same;
            try
            {
                Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)System.Convert.ChangeType(value, target);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static T ConvertOrDefault<T>(object value, T defaultValue) => ConvertTo(value, defaultValue);
        public static T To<T>(object value, T defaultValue) => ConvertTo(value, defaultValue);
        public static T ToValue<T>(object value, T defaultValue) => ConvertTo(value, defaultValue);
        public static T ToValueOrDefault<T>(object value, T defaultValue) => ConvertTo(value, defaultValue);
        public static T Get<T>(object value, T defaultValue) => ConvertTo(value, defaultValue);

        public static int ToIntOrDefault(object value, int defaultValue = 0) => SafeConvert.ToIntOrDefault(value, defaultValue);
        public static int ToInt(object value, int defaultValue) => SafeConvert.ToIntOrDefault(value, defaultValue);
        public static int ToInt32(object value, int defaultValue) => SafeConvert.ToIntOrDefault(value, defaultValue);

        public static double ToDoubleOrDefault(object value, double defaultValue = 0) => SafeConvert.ToDoubleOrDefault(value, defaultValue);

        /// <summary>
        /// The converted value rounded to the given number of decimals.
        /// </summary>
        public static double ToDoubleOrDefault(object value, double defaultValue, int decimals) => Math.Round(SafeConvert.ToDoubleOrDefault(value, defaultValue), decimals);
        public static double ToDouble(object value, double defaultValue, int decimals) => ToDoubleOrDefault(value, defaultValue, decimals);

        public static bool ToBoolOrDefault(object value, bool defaultValue) => ConvertTo(value, defaultValue);
        public static bool ToBoolean(object value, bool defaultValue) => ConvertTo(value, defaultValue);

        /// <summary>
        /// The date in value; otherwise defaultValue, and DateTime.MinValue when that is null.
        /// </summary>
        public static DateTime ToDateTimeOrDefault(object value, DateTime? defaultValue)
        {
            if (value is DateTime date) return date;
            return value != null && value != DBNull.Value && DateTime.TryParse(value.ToString(), out date) ? date : defaultValue ?? default(DateTime);
        }

        // ---- Empty text

        /// <summary>
        /// Null or empty text; with checkWhitespace also text of blanks only.
        /// </summary>
        public static bool IsEmpty(string text, bool checkWhitespace = false) => DataExtensions.IsEmptyOrWhitespace(text, checkWhitespace);
        public static bool IsNullOrEmpty(string text, bool checkWhitespace) => DataExtensions.IsEmptyOrWhitespace(text, checkWhitespace);
        public static bool IsBlank(string text, bool checkWhitespace) => DataExtensions.IsEmptyOrWhitespace(text, checkWhitespace);

        /// <summary>
        /// text, or defaultValue when text is empty.
        /// </summary>
        public static string OrDefaultIfEmpty(string text, string defaultValue, bool checkWhitespace) => DataExtensions.OrDefaultIfEmpty(text, defaultValue, checkWhitespace);

        /// <summary>
        /// True for a well-formed e-mail address (used before an address joins a mail list).
        /// </summary>
        public static bool IsEmailValid(string address) => !string.IsNullOrEmpty(address) && App.Business.Utilities.MatchesPattern(address);

        // ---- Membership and ranges

        /// <summary>
        /// True when value equals one of values.
        /// </summary>
        public static bool IsIn<T>(T value, params T[] values) => DataExtensions.IsIn(value, values);
        public static bool IsOneOf<T>(T value, params T[] values) => DataExtensions.IsIn(value, values);
        public static bool IsAnyOf<T>(T value, params T[] values) => DataExtensions.IsIn(value, values);

        public static bool IsBetween<T>(T value, T lower, T upper, bool includeLower, bool includeUpper) => DataExtensions.IsBetween(value, lower, upper, includeLower, includeUpper);
        public static bool InRange<T>(T value, T lower, T upper, bool includeLower, bool includeUpper) => DataExtensions.IsBetween(value, lower, upper, includeLower, includeUpper);

        // ---- Rows and tables

        /// <summary>
        /// Sets one column of all rows to value.
        /// </summary>
        public static void SetValue(DataRow[] rows, string columnName, object value) => DataExtensions.SetColumnValue(rows, columnName, value);

        /// <summary>
        /// Writes values into consecutive columns from startIndex; false when a column fails.
        /// </summary>
        public static bool InsertUpdate<T>(DataRow row, int startIndex, params T[] values) => DataExtensions.SetRowValues(row, startIndex, values);

        public static int MaxValue(DataTable table, string columnName) => DataExtensions.GetMaxIntValue(table, columnName);
        public static string JoinColumn(DataTable table, string columnName, bool quoted) => DataExtensions.ConcatColumnValues(table, columnName, quoted);

        public static global::Components.RichTextEditor SetRichOrPlainText(global::Components.RichTextEditor editor, string text) => DataExtensions.SetRichOrPlainText(editor, text);

        // ---- Folders and files

        /// <summary>
        /// Creates the folder when it is missing; false when that fails.
        /// </summary>
        public static bool EnsureDirectory(string path) => DataExtensions.CreateDirectoryIfMissing(path);
        public static bool CreateFolder(string path) => DataExtensions.CreateDirectoryIfMissing(path);
        public static bool CheckPath(string path) => DataExtensions.CreateDirectoryIfMissing(path);

        /// <summary>
        /// The folder path, created first when it is missing.
        /// </summary>
        public static string GetFolder(string path) => DataExtensions.EnsureDirectoryPath(path);
        public static string ToText(string path) => DataExtensions.EnsureDirectoryPath(path);

        /// <summary>
        /// Deletes the files of directory with one of the extensions; returns the log.
        /// </summary>
        public static string DeleteFilesByExtension(string directory, string[] extensions) => DataExtensions.DeleteFilesByExtension(directory, extensions);
    }
}
