/*
 * Stores each grid's column layout in an XML file with two tables. The header table has one row
 * per grid, matched by the grid's Name and its Parent's Name, holding a numeric key and a save
 * version. The columns table holds one row per column under that key. The constructor seeds a
 * missing file from an embedded resource and reads it with its schema. SyncColumnRow is the entry
 * point: it writes the current layout or applies the stored one, and LoadColumns writes back any
 * column it finds unstored. Alignment and wrap mode are stored as integer codes, and errors are
 * shown in a MessageBox rather than thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using App.Text;

namespace App.Ui
{
    public class ColumnLayoutDataSet : DataSet
    {
        /// <summary>
        /// The full file path, built in the constructor; every WriteXml call targets it.
        /// </summary>
        string XMLFileName;
        /// <summary>
        /// SyncColumnRow tests only Read and Write. Any other value still registers a grid that has
        /// no header row, and otherwise does nothing.
        /// </summary>
        public enum LayoutAccess
        {
            Read,
            Write,
            Update,
            HeaderRowOnly
        }

        public ColumnLayoutDataSet(string _DirectoryPath, string _OnlyFileName)
        {
            XMLFileName = _DirectoryPath + StringTable.LayoutPathSeparator() + _OnlyFileName + StringTable.LayoutFileExtension();
            if (!Directory.Exists(_DirectoryPath)) Directory.CreateDirectory(_DirectoryPath);
            try
            {
                // A new file gets the resource content, so ReadXml finds the schema and both
                // tables.
                if (!File.Exists(XMLFileName)) File.WriteAllText(XMLFileName, global::Core.ImageResources.dgvHeaders);
                if (File.Exists(XMLFileName)) ReadXml(XMLFileName, XmlReadMode.ReadSchema);
            }
            catch (Exception e)
            {
                MessageBox.Show(StringTable.LayoutReadErrorPrefix() + e.Message);
            }
        }

        /// <summary>
        /// True when at least one header row matches the grid's Name and its Parent's Name; the
        /// grid needs a non-null Parent.
        /// </summary>
        public bool HasLayoutEntry(GridView _cDGV)
        {
            DataRow[] drs = this.Tables[StringTable.HeaderTableName()].Select(StringTable.GridNameFilterPrefix() + _cDGV.Name + StringTable.ParentNameFilterPart() + _cDGV.Parent.Name + StringTable.GetText393());
            return (drs.Length == 0) ? false : true;
        }

        /// <summary>
        /// Parses through the value's string form. Any failure yields defaultValue: DBNull gives
        /// "", and Convert.ToInt32("") throws, so the result is 0.
        /// </summary>
        private int ToInt(object v, int defaultValue = 0)
        {
            try
            {
                return Convert.ToInt32(v.ToString());
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Returns the header row found before any insert, so a newly registered grid gets null
        /// even though a row was just added.
        /// </summary>
        public DataRow SyncColumnRow(GridView _cDGV, LayoutAccess _Mode)
        {
            DataRow drHeader =  Tables[StringTable.HeaderTableName()].Select(StringTable.GridNameFilterPrefix() + _cDGV.Name + StringTable.ParentNameFilterPart() + _cDGV.Parent.Name + StringTable.GetText393()).FirstOrDefault();
            // A grid with no header row starts with key 1, which stays in use only if the table is
            // empty.
            int PrimKEY = (drHeader == null) ?1: ToInt(drHeader[StringTable.PrimaryKeyColumn()] );

            if (_Mode == LayoutAccess.Write  ||  drHeader==null)
            {
                if (drHeader == null)
                {
                    DataRow drNew = Tables[StringTable.HeaderTableName()].NewRow();
                    // The new key is the first field of the first row from the MaxPrimaryKeyFilter
                    // selection plus one; a value of 4 gives key 5.
                    if (Tables[StringTable.HeaderTableName()].Rows.Count != 0) PrimKEY = ToInt(Tables[StringTable.HeaderTableName()].Select(StringTable.MaxPrimaryKeyFilter())[0][0]) + 1;
                    drNew[StringTable.PrimaryKeyColumn()] = PrimKEY;
                    drNew[StringTable.GridNameColumn()] = _cDGV.Name;
                    drNew[StringTable.ParentNameColumn()] = _cDGV.Parent.Name;
                    drNew[StringTable.SaveVersionColumn()] = _cDGV.SaveVersion;
                    Tables[StringTable.HeaderTableName()].Rows.Add(drNew);
                }
                else 
                {
                    PrimKEY = ToInt(drHeader[StringTable.PrimaryKeyColumn()]);
                    drHeader[StringTable.GridNameColumn()] = _cDGV.Name;
                    drHeader[StringTable.ParentNameColumn()] = _cDGV.Parent.Name;
                    drHeader[StringTable.SaveVersionColumn()] = _cDGV.SaveVersion;
                }
                    

                // Column rows are written under the key, then the whole DataSet with its schema,
                // so the constructor's ReadSchema read still works.
                SaveColumns(_cDGV, PrimKEY);
                WriteXml(XMLFileName, XmlWriteMode.WriteSchema);
            }

            // For an unknown grid in Read mode both branches run: the current columns are saved
            // first and then loaded straight back.
            if (_Mode == LayoutAccess.Read)
            {
                _cDGV._SaveVersionOnly = (drHeader == null) ? StringTable.GetText5() : drHeader[StringTable.SaveVersionColumn()].ToString();
                LoadColumns(_cDGV, PrimKEY);
            }

            return drHeader;
        }



        /// <summary>
        /// i must be the key of an existing header row; the result of the lookup is used without a
        /// null check.
        /// </summary>
        public void UpdateSaveVersion(int i, GridView _cDGV, string S)
        {
            DataRow drHeader = Tables[StringTable.HeaderTableName()].Select(StringTable.PrimaryKeyFilterPrefix() + i).FirstOrDefault();
            drHeader[StringTable.SaveVersionColumn()] = S;
            SaveColumns(_cDGV, i);

            WriteXml(XMLFileName, XmlWriteMode.WriteSchema);
        }


        /// <summary>
        /// Codes 1 to 9 run top to bottom, left to right. Every other code, including 0, which
        /// AlignmentToCode writes for NotSet, gives NotSet.
        /// </summary>
        public static DataGridViewContentAlignment AlignmentFromCode(int _k)
        {
            switch (_k)
            {
                case 1: return DataGridViewContentAlignment.TopLeft;
                case 2: return DataGridViewContentAlignment.TopCenter;
                case 3: return DataGridViewContentAlignment.TopRight;
                case 4: return DataGridViewContentAlignment.MiddleLeft;
                case 5: return DataGridViewContentAlignment.MiddleCenter;
                case 6: return DataGridViewContentAlignment.MiddleRight;
                case 7: return DataGridViewContentAlignment.BottomLeft;
                case 8: return DataGridViewContentAlignment.BottomCenter;
                case 9: return DataGridViewContentAlignment.BottomRight;
            }
            return DataGridViewContentAlignment.NotSet;
        }

        public static int AlignmentToCode(DataGridViewContentAlignment _k)
        {
            switch (_k)
            {
                case DataGridViewContentAlignment.TopLeft: return 1;
                case DataGridViewContentAlignment.TopCenter: return 2;
                case DataGridViewContentAlignment.TopRight: return 3;
                case DataGridViewContentAlignment.MiddleLeft: return 4;
                case DataGridViewContentAlignment.MiddleCenter: return 5;
                case DataGridViewContentAlignment.MiddleRight: return 6;
                case DataGridViewContentAlignment.BottomLeft: return 7;
                case DataGridViewContentAlignment.BottomCenter: return 8;
                case DataGridViewContentAlignment.BottomRight: return 9;
            }
            return 0;
        }

        /// <summary>
        /// 0 and 1 map to False and True; 2, written for NotSet, and every other value give NotSet.
        /// </summary>
        public static DataGridViewTriState WrapModeFromCode(int i)
        {
            switch (i)
            {
                case 0: return DataGridViewTriState.False;
                case 1: return DataGridViewTriState.True;
            }
            return DataGridViewTriState.NotSet;
        }

        public static int WrapModeToCode(DataGridViewTriState _k)
        {
            switch (_k)
            {
                case DataGridViewTriState.False: return 0;
                case DataGridViewTriState.True: return 1;
            }
            return 2;  // NotSet
        }

        private void LoadColumns(GridView _cDataGridView, int PrimKEY)
        {
            bool blDetachedFound=false;
            // An empty columns table forces a write-back after loading, so the current layout gets
            // stored.
            if (Tables[StringTable.ColumnsTableName()].Rows.Count == 0) blDetachedFound = true;

            try
            {
                // OrderBy buffers the whole sequence before the first item, so changing
                // DisplayIndex inside the loop does not alter which columns are visited or in what
                // order.
                foreach (DataGridViewColumn C in _cDataGridView.Columns.Cast<DataGridViewColumn>().Where(cc => cc.CellType != typeof(ActionColumn)).OrderBy(col => col.DisplayIndex))
                {
                    // Columns are matched here by key and Name, while SaveColumns matches them by
                    // key and Index.
                    DataRow drColumns = Tables[StringTable.ColumnsTableName()].Select(StringTable.PrimaryKeyFilterPrefix() + PrimKEY + StringTable.ColumnNameFilterPart() + C.Name + StringTable.GetText393()).FirstOrDefault();

                    // A column with no stored row is hidden and triggers a write-back that records
                    // it.
                    if (drColumns == null)
                    {
                        blDetachedFound = true;
                        C.Visible = false;
                        continue;
                    }

                    C.Visible = Convert.ToBoolean(drColumns[StringTable.VisibleColumn()]);
                    // The stored index is applied only when it is below the column count; with 5
                    // columns a stored 7 is ignored.
                    if (_cDataGridView.Columns.Count > ToInt(drColumns[StringTable.DisplayIndexColumn()])) C.DisplayIndex = ToInt(drColumns[StringTable.DisplayIndexColumn()]);
                    C.HeaderText = drColumns[StringTable.HeaderTextColumn()].ToString();
                    int i = ToInt(drColumns[StringTable.AlignmentColumn()]);
                    // One code sets both the header and the cell alignment.
                    C.HeaderCell.Style.Alignment = C.DefaultCellStyle.Alignment = AlignmentFromCode(i) ;
                    DataGridViewExtensions.SetAutoSizeMode(C, Convert.ToBoolean(drColumns[StringTable.FillColumn()]));
                    C.ReadOnly = Convert.ToBoolean(drColumns[StringTable.ReadOnlyColumn()]);
                    // The stored width is applied only to non-fill columns; fill columns take
                    // their width from the fill mode.
                    if (  C.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                    {
                        C.Width = ToInt(drColumns[StringTable.WidthColumn()]);
                    }
                    C.DefaultCellStyle.WrapMode = WrapModeFromCode(ToInt(drColumns[StringTable.WrapModeColumn()]));
                    C.ToolTipText = drColumns[StringTable.ToolTipColumn()].ToString();
                    C.DefaultCellStyle.Format = drColumns[StringTable.FormatColumn()].ToString();

                }
            }
            catch (Exception e)
            {
                // An exception ends the loop, so later columns keep their current settings.
                MessageBox.Show(StringTable.LayoutLoadErrorPrefix() + _cDataGridView.Name + StringTable.GetText451() + e.ToString());
            }

            // The write-back runs even after an exception in the loop.
            if (blDetachedFound)
            {
                SaveColumns(_cDataGridView, PrimKEY);
                WriteXml(XMLFileName, XmlWriteMode.WriteSchema);
            }
            _cDataGridView.Refresh();
        }

        /// <summary>
        /// Three named columns are skipped. Rows are found by key and Index, so a column now at an
        /// index that another column used before overwrites that column's stored row. A fill column
        /// is stored with width 80 and the fill flag set. Only the in-memory table changes here,
        /// and callers write the file.
        /// </summary>
        private void SaveColumns(GridView _cDataGridView, int PrimKEY)
        {
            try
            {
                foreach (DataGridViewColumn C in _cDataGridView.Columns)
                {
                    if (C.Name == StringTable.StringAt713() || C.Name == StringTable.ExcludedColumnNameA() || C.Name == StringTable.ExcludedColumnNameB()) continue;

                    DataRow drColumns = Tables[StringTable.ColumnsTableName()].Select(StringTable.PrimaryKeyFilterPrefix() + PrimKEY + StringTable.ColumnIndexFilterPart() + C.Index).FirstOrDefault();

                    if (drColumns == null) drColumns = Tables[StringTable.ColumnsTableName()].NewRow();

                    drColumns[StringTable.PrimaryKeyColumn()] = PrimKEY;
                    drColumns[StringTable.ColumnIndexColumn()] = C.Index;
                    drColumns[StringTable.DisplayIndexColumn()] = C.DisplayIndex;
                    drColumns[StringTable.ColumnNameColumn()] = C.Name;
                    drColumns[StringTable.HeaderTextColumn()] = C.HeaderText;
                    drColumns[StringTable.WidthColumn()] = DataGridViewExtensions.IsFillMode(C) ? 80 : C.Width;
                    drColumns[StringTable.WrapModeColumn()] = WrapModeToCode(C.DefaultCellStyle.WrapMode) ;
                    drColumns[StringTable.AlignmentColumn()] = AlignmentToCode(C.DefaultCellStyle.Alignment);
                    drColumns[StringTable.ToolTipColumn()] = C.ToolTipText;
                    drColumns[StringTable.VisibleColumn()] = C.Visible;
                    drColumns[StringTable.ReadOnlyColumn()] = C.ReadOnly;
                    drColumns[StringTable.ReservedFlagColumn()] = false;
                    drColumns[StringTable.FillColumn()] = DataGridViewExtensions.IsFillMode(C);
                    drColumns[StringTable.FormatColumn()] = C.DefaultCellStyle.Format;
                    // Rows from NewRow are still Detached and must be added to the table to be
                    // kept.
                    if (drColumns.RowState == DataRowState.Detached) Tables[StringTable.ColumnsTableName()].Rows.Add(drColumns);
                    drColumns.AcceptChanges();
                }


            }
            catch (Exception e)
            {
                // Rows updated before the exception keep their new values.
                MessageBox.Show(StringTable.LayoutSaveErrorPrefix() + e.ToString());
            }
        }
    }
}
