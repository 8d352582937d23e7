using System.Data;
using System.Linq;
using System.Windows.Forms;
using App.Ui;

namespace App.Core
{
    /// <summary>
    /// Static helpers for finding, reading and marking the default row of a list table.
    /// </summary>
    public class DataRowHelper
    {
        public static DataRow FirstOrNewRow(DataTable t)
        {
            // An empty table, or one where no row has IsDefault=1, yields a new detached row, so
            // callers can still index columns and get DBNull.
            if (t.Rows.Count == 0) return t.NewRow();
            return t.Select("IsDefault=1").FirstOrDefault() ?? t.NewRow();
        }

        /// <summary>
        /// Gibt den Wert der ersten Spalte der Zeile zurück, deren Schlüsselspalte dem Schlüsselwert entspricht.
        /// </summary>
        /// <param name="t">Datatable</param>
        public static T FindValue<T>(DataTable t, string Schlüsselspalte, string keyWert)
        {

            // The key value goes into the filter between single quotes. Its column must therefore
            // compare as text.
            DataRow row = t.Select(Schlüsselspalte + "='" + keyWert.Replace("'", "''") + "'").FirstOrDefault();
            if (row == null)
            {
                // No match gives default(T), so for int a missing row reads as 0.
                return default(T);
            }
            else
            { T r = row[0] is T ? (T)row[0] : default(T); return r; }


        }

        public static object GetFirstValue(DataTable t, string Schlüsselspalte)
        {
            if (t.Rows.Count == 0) return null;
            // An empty table, or rows with none marked default, give null.
            return t.Select("IsDefault=1").FirstOrDefault()?[Schlüsselspalte];
        }


        /// <summary>
        /// Markiert die aktuelle Zeile des Grids in der Tabelle als Standard, wenn die Standard-Spalte gewählt ist.
        /// </summary>
        public static void MarkSelectedRow(GridView dgv, DataTable t, string ThisDgv)
        {
            if (dgv.CurrentCell == null) return;
            if (dgv.CurrentCell.OwningColumn.Name == "IsDefault")
            {

                foreach (DataRow r in t.Rows)
                {

                    // Deleted rows throw when their fields are read, so they are skipped.
                    if (r.RowState == DataRowState.Deleted) continue;
                    // The values are compared as strings, so any key column type works. The grid
                    // row and the table row are matched by the column named in ThisDgv.
                    if (dgv.CurrentRow.Cells[ThisDgv].Value.ToString() == r[ThisDgv].ToString())
                        r["IsDefault"] = true;
                    else
                        r["IsDefault"] = false;
                }
                dgv.Refresh();
            }
        }

        public static void SetDefaultRow(DataTable t, DataRow defaultRow, string Markierungsspalte = "isDefault")
        {
            foreach (DataRow r in t.Rows)
            {

                if (r.RowState == DataRowState.Deleted) continue;

                // Exactly one row ends up true and all other live rows false. The flag column is
                // always "IsDefault", whatever Markierungsspalte says.
                r.SetField<bool>("IsDefault", r == defaultRow);
            }
        }
    }
}
