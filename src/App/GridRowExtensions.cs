using System.Diagnostics;
using System.Windows.Forms;

namespace App
{

    public static class GridRowExtensions
    {
        /// <summary>
        /// DBNull maps to default(T). Other values are cast directly, so an int cell read as long
        /// throws InvalidCastException, and a null cell with a value-type T throws.
        /// </summary>
        [DebuggerStepThrough]
        public static T GetCellValue<T>(this DataGridViewRow row, string columnName)
        {
            object value = row.Cells[columnName].Value;
            return value == System.DBNull.Value ? default(T) : (T)value;
        }

        /// <summary>
        /// Same reading rules as the overload above, except that DBNull maps to defaultValue.
        /// </summary>
        [DebuggerStepThrough]
        public static T GetCellValue<T>(this DataGridViewRow row, string columnName, object defaultValue)
        {
            object value = row.Cells[columnName].Value;
            return value == System.DBNull.Value ? (T)defaultValue : (T)value;
        }
    }

}
