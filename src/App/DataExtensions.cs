/*
 * DataRow and DataTable helpers: moving a row one place by reinserting a copy, writing one value
 * into a column across many rows, comparing two numeric columns, building comma lists from column
 * values, and finding column maxima. Failures become a fallback result, with a MessageBox only
 * when a debugger is attached.
 */
using System.Data;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;

namespace App
{

    public static partial class DataExtensions
    {

        private const int m_iNO_MOVE_OCCURED = -1;

        /// <summary>
        /// Moves by replacing: the values are copied into a new row, the original is removed, and
        /// the copy is inserted one place higher. References to the old DataRow end up detached,
        /// and the copy is Added. Rows A, B, C with C moved give A, C, B and return 1.
        /// </summary>
        public static int MoveRowUp(this DataRow row, bool up)
        {
            DataTable table = row.Table;
            int index = table.Rows.IndexOf(row);

            DataRow NewRow = table.NewRow();
            NewRow.ItemArray = row.ItemArray;

            // At the top, the copy is never added to the table and 0 is returned.
            if (index == 0) return 0;

            table.Rows.Remove(row);
            table.Rows.InsertAt(NewRow, index - 1);

            return table.Rows.IndexOf(NewRow);
        }

        public static int MoveRowDown(this DataRow row)
        {
            DataTable table = row.Table;
            int index = table.Rows.IndexOf(row);

            DataRow NewRow = table.NewRow();
            NewRow.ItemArray = row.ItemArray;

            if (index == table.Rows.Count - 1) return table.Rows.Count - 1;

            // After the removal the later rows shift up, so index + 1 lands one past the old
            // place: rows A, B, C with A moved give B, A, C and return 1.
            table.Rows.Remove(row);
            table.Rows.InsertAt(NewRow, index + 1);

            return table.Rows.IndexOf(NewRow);
        }

        /// Überschreibt Inhalt (zeilenweise) für alle aktiven Datensätze im übergebenen Dataset
        public static void SetColumnValue(this DataRow[] rows, string columnName, object value)
        {
            try
            {
                if (rows == null || rows.Length == 0) return;
                // A failing row, such as one with an unknown column, stops the loop; rows already
                // set keep the new value.
                foreach (DataRow row in rows) row[columnName] = value;
            }
            catch (Exception e)
            {
                if (Debugger.IsAttached) MessageBox.Show("Spalteninhalt mit '" + value?.ToString() + "' in Spalte '" + columnName + "' nicht aktualisierbar.|Fehler:" + e.Message);
            }
        }

        public static bool AreColumnsNearlyEqual<T>(this DataRow row, string firstColumn, string secondColumn) where T : struct, IConvertible
        {

            if (row.IsNull(firstColumn) || row.IsNull(secondColumn))
                return false;

            decimal val1 = Convert.ToDecimal(row.Field<T>(firstColumn));
            decimal val2 = Convert.ToDecimal(row.Field<T>(secondColumn));

            // Both values become decimal and must differ by less than 0.00001: 1.000001 and
            // 1.000005 differ by 0.000004 and count as equal.
            return Math.Abs(val1 - val2) < 0.00001m;
        }

        // Anführungszeichen steht für String-Menge
        public static string ToSelectionList(this DataRow[] rows, string columnName = "Id", char separator = ',', bool quoted = false)
        {

            StringBuilder sb = new StringBuilder();
            string Quote = quoted ? "'" : string.Empty;

            try
            {

                // An empty or null selection yields the literal -99, quoted when requested, and
                // the catch below returns the same.
                if (rows == null || rows.Length == 0) return quoted ? "'-99'" : "-99";

                int n = rows.Length - 1;

                foreach (var row in rows)
                {
                    // n counts the separators still owed, so none follows the last row: Ids 1, 2,
                    // 3 quoted give '1','2','3'.
                    sb.Append($"{Quote}{row[columnName]}{Quote}{(n > 0 ? (object)separator : string.Empty)}");

                    n--;
                }

                return sb.ToString();

            }
            catch (Exception e)
            {

                if (Debugger.IsAttached) MessageBox.Show("SelectionList " + sb.ToString() + " nicht verarbeitbar. Fehlermeldung: " + e.Message);

            }

            return quoted ? "'-99'" : "-99";

        }

        [DebuggerStepThrough]
        public static T MaxColumnValueOrDefault<T>(this DataTable table, string columnName, T defaultValue = default(T)) where T : struct, IComparable<T>
        {
            if (table == null || table.Rows.Count == 0) return defaultValue;

            try
            {
                // Null and DBNull cells are dropped and the rest go through ToNullable, so values
                // that don't convert are skipped: cells 3, DBNull, "x", 7 read as int give 7. An
                // unknown column returns defaultValue.
                var validValues = table.AsEnumerable().Where(row => !row.IsNull(columnName) && row[columnName] != DBNull.Value).Select(row => ToNullable<T>(row[columnName]))
                                    .Where(value => value.HasValue).Select(value => value.Value);

                if (!validValues.Any()) return defaultValue;

                return validValues.Max();
            }
            catch
            {
                return defaultValue;
            }
        }

        public static T MaxRowValueOrDefault<T>(this DataRow[] rows, string columnName, T defaultValue = default(T)) where T : struct, IComparable<T>
        {
            if (rows == null || rows.Length == 0) return defaultValue;

            try
            {
                var validValues = rows.AsEnumerable().Where(row => !row.IsNull(columnName) && row[columnName] != DBNull.Value).Select(row => ToNullable<T>(row[columnName]))
                                    .Where(value => value.HasValue).Select(value => value.Value);

                if (!validValues.Any()) return defaultValue;

                return validValues.Max();
            }
            catch
            {
                return defaultValue;
            }
        }

        private static T? ToNullable<T>(object value) where T : struct
        {
            if (value == null || value == DBNull.Value) return null;

            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch
            {

                // These retry conversions run inside the catch, so if they throw as well, the
                // exception leaves this method; both callers catch it and return their default.
                if (typeof(T) == typeof(decimal) && value is double doubleValue) return (T)(object)Convert.ToDecimal(doubleValue);
                else if (typeof(T) == typeof(int) && value is decimal decimalValue) return (T)(object)Convert.ToInt32(decimalValue);

                return null;
            }

        }

        [DebuggerStepThrough]
        public static int GetMaxIntValue(this DataTable table, string columnName)
        {

            try
            {
                // Max compares the raw cell objects before ConvertOrDefault turns the result into
                // an int; an empty table gives a null maximum, which converts to 0.
                return table.AsEnumerable().Max(row => row[columnName]).ConvertOrDefault(0);
            }
            catch (Exception e)
            {

                if (Debugger.IsAttached) MessageBox.Show("ColumnValues Reihung der Spalte '" + columnName + "' nicht ermittelbar. " + e.Message);

            }

            return 0;
        }

        public static string ConcatColumnValues(this DataTable table, string columnName, bool quoted = false)
        {
            string result = string.Empty;

            try
            {
                foreach (DataRow row in table.Rows)
                {
                    result += row[columnName]?.ToString() + ",";
                }

                result = StringExtensions.RemoveLastChars(result, 1);

                if (quoted)
                {
                    result = "'" + result + "'";
                    // Example: values 1 and 2 give '1','2'. On an exception, the text built so far
                    // is returned.
                    result = result.Replace(",", "','");
                }

            }
            catch (Exception e)
            {

                if (Debugger.IsAttached) MessageBox.Show("ColumnValueList Liste der Spalte '" + columnName + "' nicht ermittelbar. " + e.Message);

            }

            return result;
        }

    }

}
