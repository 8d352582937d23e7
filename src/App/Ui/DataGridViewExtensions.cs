/*
 * Read or set a DataGridView column's AutoSizeMode; SetAutoSizeMode picks Fill or None from a flag
 * and returns the mode it applied.
 */
using System.Windows.Forms;

namespace App.Ui
{
    public static class DataGridViewExtensions
    {
        public static bool IsFillMode(this DataGridViewColumn column)
        {
            return column.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Sets Fill and reports whether the column now holds Fill.
        /// </summary>
        public static bool ApplyFillMode(this DataGridViewColumn column, DataGridViewAutoSizeColumnMode mode)
		{
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			return column.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill;
		}

        public static DataGridViewAutoSizeColumnMode SetAutoSizeMode(this DataGridViewColumn column, bool fill)
        {
			column.AutoSizeMode = (fill) ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
			return (fill) ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
		}
	}
}
