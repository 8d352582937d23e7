using System.Linq;
using System.Data;

using App.Resources;
using Grids;
using System.Windows.Forms;


namespace App.Core
{
    /// <summary>
    /// Static lookups on DataTables shared by the master-data classes.
    /// </summary>
    public class TableHelper
    {

        /// <summary>
        /// Anwendung suche per DataTable
        /// </summary>
        public static DataRow FirstRowOrNew(DataTable tbl)
        {
            // An empty table, or one where no row matches, yields a detached new row, so callers
            // read column defaults without a null check. The row is never added.
            if (tbl.Rows.Count == 0) return tbl.NewRow();
            else
                return tbl.Select(StringTable.GetString1849()).FirstOrDefault() ?? tbl.NewRow();
        }

        /// <summary>
        /// Anwendung suche per DataTable
        /// </summary>
        public static T FindValue<T>(DataTable tbl,string _priKey, string _code)
        {
            // _code is inserted into the filter as given, so a text value must arrive already
            // quoted.
            DataRow Row = tbl.Select(_priKey +"=" + _code).FirstOrDefault();
            if (Row == null) return default(T);

            // Returns column 0 of the matched row, not the _priKey column. A value of another type
            // gives default(T).
            return ((Row[0] is T) ? (T)Row[0] : default(T));
        }

        /// <summary>
        /// Anwendung suche per DataTable
        /// </summary>
        public static object FirstValue(DataTable tbl, string str)
        {
            if (tbl.Rows.Count == 0) return null;
            else
                return tbl.Select(StringTable.GetString1849()).FirstOrDefault()?[str];
        }


        public static void SetDefaultFlags(CustomDataGridView _Grid, DataTable _tbl, string _suchSpalte)
        {
            if (_Grid.CurrentCell == null) return;

            // Only a click in DetailsSwitch moves the flag. Rows whose search column equals the
            // current row's value get true, and all others get false.
            if (_Grid.CurrentCell.OwningColumn.Name == "DetailsSwitch")
            {
                foreach (DataRow Row in _tbl.Rows)
                {
                    // Reading a field of a deleted row throws, so deleted rows are skipped.
                    if (Row.RowState == DataRowState.Deleted) continue;

                    if (_Grid.CurrentRow.Cells[_suchSpalte].Value.ToString() == Row[_suchSpalte].ToString())
                        Row["DetailsSwitch"] = true;
                    else Row["DetailsSwitch"] = false;
                }
                _Grid.Refresh();
            }
        }

        public static void SetDefaultRow(DataTable tbl, DataRow dataRow, string _isDefault="isDefault" )
        {
            foreach (DataRow Row in tbl.Rows)
            {
                if (Row.RowState == DataRowState.Deleted) continue;

                // Compares by reference, so only the passed row object becomes the default. An
                // equal copy does not.
                Row.SetField<bool>(_isDefault, (Row == dataRow));
            }
        }
    }
}
