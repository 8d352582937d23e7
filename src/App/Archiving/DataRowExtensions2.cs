/*
 * Extension helpers for reading and writing DataRow fields with defaults instead of exceptions,
 * plus small decimal and date utilities. Most typed getters funnel into GetValue, which converts
 * with Convert.ChangeType and falls back to the default on DBNull or failure. The TrySet methods
 * coerce an input to int, decimal or DateTime and write it through TrySetValue, which reports
 * success as a bool.
 */
using System.Windows.Forms;
using System;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.Globalization;
using App.Text;

namespace App.Archiving
{
	public static class DataRowExtensions2
	{
		[DebuggerStepThrough]
		public static void SwapContents(this DataRow row, DataRow other)
		{
			// ItemArray returns a new array, so other's values survive the first assignment; both
			// rows need compatible columns.
			var items = other.ItemArray;
			other.ItemArray = row.ItemArray;
			row.ItemArray = items;
		}

		[DebuggerStepThrough]
		public static T GetValue<T>(this DataRow row, string columnName, T defaultValue = default)
		{
			// A missing column or failed conversion also returns the default through the catch. A
			// column holding the string "12" read as int gives 12, while "abc" gives the default.
			if (row == null || string.IsNullOrWhiteSpace(columnName)) return defaultValue;
			try
			{
				object value = row[columnName];

				if (value == DBNull.Value || value == null) return defaultValue;
				return (T)Convert.ChangeType(value, typeof(T));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static void CopyColumns(this DataRow row, DataRow source, string columnNames)
		{
			// Each name is trimmed; a name missing in either row makes the indexer throw, leaving
			// the columns before it already copied.
			foreach (string f in columnNames.Split(System.Convert.ToChar(System.Convert.ToInt32(44))))
			{
				row[f.Trim()] = source[f.Trim()];
			}
		}

		[DebuggerStepThrough]
		public static bool IsModified(this DataRow row, bool acceptIfUnchanged = false)
		{
			if (row == null) throw new ArgumentNullException(StringTable.GetText171());
			// A Modified row whose values were set back to their originals compares equal column
			// by column and counts as unmodified. An Added row has no original version and counts
			// as modified whenever its table has a column.
			if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached) return false;
			bool hasOriginalVersion = row.HasVersion(DataRowVersion.Original);
			bool modified = row.Table.Columns.Cast<DataColumn>().Any((column) =>
			{
				if (hasOriginalVersion)
				{
					return !Equals(row[column, DataRowVersion.Original], row[column, DataRowVersion.Current]);
				}
				return row.RowState == DataRowState.Modified || row.RowState == DataRowState.Added;
			});
			if (!modified && acceptIfUnchanged)
			{
				// AcceptChanges turns such a Modified row without real differences back into
				// Unchanged.
				if (row.RowState == DataRowState.Modified) row.AcceptChanges();
			}
			return modified;
		}

		public static object GetObjectValue(this DataRow row, string columnName, object defaultValue = null)
		{
			var value = row[columnName];
			// The result is never null: a missing value becomes the default, or DBNull when no
			// default is given.
			if (value == null || value == DBNull.Value)
			{
				value = defaultValue;
				if (defaultValue == null)
				{
					value = DBNull.Value;
				}
			}
			return value;
		}

		[DebuggerStepThrough]
		public static T GetFieldValue<T>(this DataRow row, string columnName, T defaultValue = default)
		{
			// Unlike GetValue, this reads the column outside the try, so a missing column throws.
			// Field<T> casts without converting, so a type mismatch returns the default.
			if (row[columnName] == DBNull.Value) return defaultValue;
			try
			{
				return row.Field<T>(columnName);
			}
			catch
			{
				return defaultValue;
			}
		}

		[DebuggerStepThrough]
		public static decimal GetDecimal(this DataRow row, string columnName, decimal defaultValue = 0)
		{
			return row.GetValue<decimal>(columnName, defaultValue);
		}

		[DebuggerStepThrough]
		public static decimal ApplyDiscount(this decimal value, decimal defaultValue = 0)
		{
			// The argument is a percentage: 200 with 15 gives 200 - 200 * 0.15 = 170;
			// ApplyDiscountPercent computes the same.
			return value - (value * (defaultValue / 100));
		}

		[DebuggerStepThrough]
		public static decimal ApplyDiscountPercent(this decimal value, decimal defaultValue = 0)
		{
			return value - (value * (defaultValue / 100));
		}

		[DebuggerStepThrough]
		public static int GetInt(this DataRow row, string columnName, int defaultValue = 0)
		{
			return row.GetValue<int>(columnName, defaultValue);
		}

		[DebuggerStepThrough]
		public static double GetDouble(this DataRow row, string columnName, double defaultValue = 0)
		{
			return row.GetValue<double>(columnName, defaultValue);
		}

		[DebuggerStepThrough]
		public static bool GetBool(this DataRow row, string columnName, bool defaultValue = true)
		{
			return row.GetValue<bool>(columnName, defaultValue);
		}

		[DebuggerStepThrough]
		public static int GetBoolAsInt(this DataRow row, string columnName, bool defaultValue = false)
		{
			return row.GetValue<bool>(columnName, defaultValue) ? 1 : 0;
		}

		[DebuggerStepThrough]
		public static string GetString(this DataRow row, string columnName, string defaultValue = "")
		{
			return row.GetValue<string>(columnName, defaultValue);
		}

		[DebuggerStepThrough]
		public static string GetRtfText(this DataRow row, string columnName, string defaultValue = "")
		{
			string rtf = row.GetValue<string>(columnName, defaultValue);
			RichTextBox richTextBox = new RichTextBox();
			// Text that does not start with the string table marker is returned as is; otherwise
			// the RichTextBox parses the RTF and only its plain text is returned.
			if (!rtf.StartsWith(StringTable.GetText172())) return rtf; //just to ensure the string contains RTF

			richTextBox.Rtf = rtf;
			return richTextBox.Text;
		}

		[DebuggerStepThrough]
		public static int GetWeekOfYear(this DateTime date)
		{
			Calendar calendar = CultureInfo.CurrentCulture.Calendar;
			// Weeks start on Monday and week 1 is the first with at least four days in the new
			// year, so early January days can fall into the previous year's last week.
			return calendar.GetWeekOfYear(date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
		}

		public static string FormatDateOffset(this DateTime date, int days = 0)
		{
			return date.AddDays(days).ToString(StringTable.GetText173());
		}

		public static DateTime AddWeeks(this DateTime date, int weeks)
		{
			return date.AddDays(weeks * 7);
		}

		public static string ToUniqueKey(this DateTime date, bool withPrefix = false, bool withMarker = false)
		{
			// Year, month and day are added as integers, so 2020, 1 and 5 become 2026. Minute,
			// second and millisecond are appended without padding, and the hour is not used.
			string key = (date.Year + date.Month + date.Day).ToString() + StringTable.GetText16() + date.Minute.ToString() + date.Second.ToString() + date.Millisecond.ToString();
			if (withPrefix) key = StringTable.GetText174() + (withMarker ? StringTable.GetText175() : StringTable.GetText5()) + StringTable.GetText37() + key + StringTable.GetText40();
			return key;
		}

		[DebuggerStepThrough]
		public static DateTime GetDateTime(this DataRow row, string columnName, DateTime defaultValue = default)
		{
			return row.GetValue<DateTime>(columnName, defaultValue);
		}

		public static string GetShortDate(this DataRow row, string columnName, string defaultValue)
		{
			if (row[columnName] == System.DBNull.Value) return defaultValue;
			// The value goes through its string form and is parsed back with the current culture
			// before being formatted as a short date.
			return Convert.ToDateTime(row[columnName].ToString()).ToShortDateString();
		}

		[DebuggerStepThrough]
		private static bool TrySetValue<T>(this DataRow row, string columnName, T value)
		{
			if (row == null) return false;
			try
			{
				// A missing column returns false. A null value is stored as DBNull, and any
				// exception from the assignment is written to the console and reported as false.
				if (!row.Table.Columns.Contains(columnName))
				{
					return false;
				}
				if (value == null) row[columnName] = System.DBNull.Value;
				else row[columnName] = value;
				return true;
			}
			catch (Exception ex)
			{
				System.Console.WriteLine(StringTable.GetText176() + columnName + StringTable.GetText177() + ex.Message);
				return false;
			}
		}
		public static bool TrySetInt(this DataRow row, string columnName, object value)
		{
			// Null, DBNull or blank input clears the column. Text must be a plain integer, so
			// "12.5" clears it, while a double 2.5 passes through Convert.ToInt32 and is stored as
			// 2. True can also mean the column was cleared.
			if (value == null || value == DBNull.Value || (value is string s1 && string.IsNullOrWhiteSpace(s1))) return TrySetValue<int?>(row, columnName, null);
			switch (value)
			{
				case int intValue:
					return row.TrySetValue(columnName, intValue);
				case string text:
					if (int.TryParse(text.Trim(), out int parsed)) return row.TrySetValue(columnName, parsed);
					break;
				case IConvertible convertible:
					try { return row.TrySetValue(columnName, Convert.ToInt32(convertible)); }
					catch { break; }
			}
			return row.TrySetValue<int?>(columnName, null);
		}

		public static bool TrySetDecimal(this DataRow row, string columnName, object value)
		{
			if (value == null || value == DBNull.Value || (value is string s1 && string.IsNullOrWhiteSpace(s1))) return TrySetValue<decimal?>(row, columnName, null);
			switch (value)
			{
				case decimal decimalValue:
					return row.TrySetValue(columnName, decimalValue);
				case string text:
					// Text is parsed with the current culture and any number style, so that
					// culture's thousands separators and currency signs are accepted.
					if (decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out decimal parsed)) return row.TrySetValue(columnName, parsed);
					break;
				case IConvertible convertible:
					try { return row.TrySetValue(columnName, Convert.ToDecimal(convertible)); }
					catch { break; }
			}
			return row.TrySetValue<decimal?>(columnName, null);
		}

		public static bool TrySetDate(this DataRow row, string columnName, object value)
		{
			if (value == null || value == DBNull.Value || (value is string s1 && string.IsNullOrWhiteSpace(s1))) return TrySetValue<DateTime?>(row, columnName, null);
			switch (value)
			{
				case DateTime dateValue:
					return row.TrySetValue(columnName, dateValue);
				case string text:
					string n = text.Trim();
					// Text containing the string table marker clears the column like blank text,
					// as does any value that is neither a DateTime nor parseable text.
					if (n.Contains(StringTable.GetText17())) return row.TrySetValue<DateTime?>(columnName, null);
					if (DateTime.TryParse(n, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime parsed)) return row.TrySetValue(columnName, parsed);
					break;
			}
			return row.TrySetValue<DateTime?>(columnName, null);
		}
	}
}
