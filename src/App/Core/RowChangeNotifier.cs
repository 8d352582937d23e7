/*
 * Bind stores a grid and a table, and RaiseRowChanged hands both to custom_Row_Changed subscribers
 * inside a RowChangedEventArgs. Subscribers can read SelectedTableRow to get the first selected
 * grid row as a row shaped like the table. If Bind was not called first, the args carry null grid
 * and table.
 */
using combit.ListLabel20;
using System;
using System.Data;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using s2industries.ZUGFeRD;
using Dapper;

namespace App.Core
{
    public class RowChangeNotifier
    {
        private App.Ui.GridView dgv;
        private DataTable Table;

        public void Bind(App.Ui.GridView f, DataTable g)
        {     //讓這個業務邏輯可以知道目前dgv指向誰
              //讓這個業務邏輯可以知道目前dataTable是否有東西？
            this.Table = g;
            this.dgv = f;
        }
        #region row_Changed custom 
        // v7 新增:讓業務邏輯知道有沒有改過值
        public event ChangeHandler custom_Row_Changed; //v7 新增一個event
        protected virtual void RaiseRowChanged()
        {
            // Raising does nothing when no handler is attached.
            if (custom_Row_Changed != null)
            {
                RowChangedEventArgs f = new RowChangedEventArgs()
                {
                    DataGrid = this.dgv,
                    Table = this.Table
                };

                this.custom_Row_Changed(this, f);
            }
        }//v7 新增一個event
        #endregion
    }



    public class RowChangedEventArgs : EventArgs
    {
        private App.Ui.GridView cds;
        private DataTable cdt;
        private int cdu;
        private int cdv;

        public App.Ui.GridView DataGrid { get => cds; set => cds = value; }
        public DataTable Table { get => cdt; set => cdt = value; }
        public DataRow SelectedTableRow
        {
            get
            {
                // Returns null when no row is selected, no table is set, or the first column has
                // no DataPropertyName.
                if (DataGrid.SelectedRows.Count != 0 && Table != null
                && !string.IsNullOrWhiteSpace(DataGrid?.Columns[0].DataPropertyName
                ))
                {
                    // The new row is never added to Table, so the table's contents stay unchanged.
                    DataRow newRow = Table.NewRow();
                    foreach (DataGridViewColumn col in DataGrid.Columns)
                    {
                        // Each column's DataPropertyName must name a column of Table, or the row
                        // indexer throws.
                        newRow[col.DataPropertyName] = DataGrid.SelectedRows[0].Cells[col.DataPropertyName].Value;
                    }
                    newRow.Delete();
                    return newRow;
                }
                return null;

            }
        }
        /// <summary>
        /// RaiseRowChanged leaves both indexes at their default of 0.
        /// </summary>
        public int dgvRowIndex { get => cdu; set => cdu = value; }
        public int dgvColumnIndex { get => cdv; set => cdv = value; }

    }
}
