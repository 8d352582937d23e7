using System.Linq;
using System.Windows.Forms;

namespace App.Ui
{
    /// <summary>
    /// The grid of the forms: a CustomDataGridView whose column layout is kept per user in
    /// ThisHeaders. Binding a data source loads the stored layout and its SaveVersion; setting
    /// SaveVersion stores the current columns under that version.
    /// </summary>
    public class GridView : Grids.CustomDataGridView
    {
        /// <summary>Row index of the last mouse down (the grid's current row).</summary>
        public int iDGV { get => CurrentRowIndex; set => CurrentRowIndex = value; }

        /// <summary>Store of the column layouts; usually App.Core.AppState.ThisHeaders.</summary>
        public ColumnLayoutDataSet ThisHeaders { get; set; }

        /// <summary>User number the layout is saved for; 0 for all users.</summary>
        public int SaveUserNr { get; set; }

        /// <summary>
        /// Version of the stored layout. Reading gives the version loaded with the data source;
        /// setting stores the present columns under the new version.
        /// </summary>
        public new string SaveVersion
        {
            get => _SaveVersionOnly;
            set
            {
                _SaveVersionOnly = value;
                if (ThisHeaders != null && Parent != null) ThisHeaders.SyncColumnRow(this, ColumnLayoutDataSet.LayoutAccess.Write);
            }
        }

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (DataSource != null && !DesignMode) ReadLayout();
        }

        /// <summary>Loads the stored layout; true when it was stored under this version.</summary>
        public bool LoadColumnSettings(string version)
        {
            if (ThisHeaders == null) ThisHeaders = App.Core.AppState.ThisHeaders;
            ReadLayout();
            return SaveVersion == version;
        }
        public bool CheckDGV(string version) => LoadColumnSettings(version);
        public void LoadLayout(string version) => LoadColumnSettings(version);

        private void ReadLayout()
        {
            if (ThisHeaders != null && Parent != null) ThisHeaders.SyncColumnRow(this, ColumnLayoutDataSet.LayoutAccess.Read);
        }

        /// <summary>
        /// Binds the source; with autoColumns its fields become columns. A layout stored under
        /// another version is replaced by the present columns under this version.
        /// </summary>
        public void SetDataSource(string version, object source, bool autoColumns = false)
        {
            AutoGenerateColumns = autoColumns;
            DataSource = source;
            if (!LoadColumnSettings(version)) SaveVersion = version;
        }
        public void SetDataSource(object source) => DataSource = source;
        public void Init(string version, object source, bool autoColumns) => SetDataSource(version, source, autoColumns);
        public void Configure(string version, object source, bool autoColumns) => SetDataSource(version, source, autoColumns);
        public void Set_BindingSource(string version, object source, bool autoColumns) => SetDataSource(version, source, autoColumns);
        public void cbData(string version, object source, bool autoColumns) => SetDataSource(version, source, autoColumns);
        public void Fill(string version, object source, bool autoColumns) => SetDataSource(version, source, autoColumns);

        /// <summary>Formats the column (width, alignment, header, format, size mode) and shows it.</summary>
        public void FormatColumn(string name, int width, DataGridViewContentAlignment align, bool readOnly, string header, string format, DataGridViewAutoSizeColumnMode sizeMode)
        {
            DataGridViewColumn c = Format(name, width, align, header, format, sizeMode);
            if (c != null) c.ReadOnly = readOnly;
        }
        public void FormatColumn(string name, int width, DataGridViewContentAlignment align, string header, string format, DataGridViewAutoSizeColumnMode sizeMode = DataGridViewAutoSizeColumnMode.NotSet) => Format(name, width, align, header, format, sizeMode);

        /// <summary>A column that fills the free width (at least width wide) or keeps its width.</summary>
        public void FormatColumn(string name, bool fill, string header, int width, bool readOnly, string format)
        {
            DataGridViewColumn c = Format(name, width, DataGridViewContentAlignment.NotSet, header, format, fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet);
            if (c == null) return;
            c.ReadOnly = readOnly;
            if (fill) c.MinimumWidth = width;
        }
        public void FormatColumn(string name, string header, bool fill, string format) => FormatColumn(name, fill, header, 80, Columns.Contains(name) && Columns[name].ReadOnly, format);

        public void SetColumn(string name, int width, DataGridViewContentAlignment align, string header, string format, DataGridViewAutoSizeColumnMode sizeMode) => Format(name, width, align, header, format, sizeMode);
        public void SetCol(string name, int width, DataGridViewContentAlignment align, string header, string format) => Format(name, width, align, header, format, DataGridViewAutoSizeColumnMode.NotSet);
        public void SetCol(string name, bool fill, string header, int width, bool readOnly, string format) => FormatColumn(name, fill, header, width, readOnly, format);

        /// <summary>Formats the column like FormatColumn but leaves its visibility as it is.</summary>
        public void FormatColumnKeepVisible(string name, int width, DataGridViewContentAlignment align, string header, string format, DataGridViewAutoSizeColumnMode sizeMode)
        {
            if (!Columns.Contains(name)) return;
            bool visible = Columns[name].Visible;
            Format(name, width, align, header, format, sizeMode).Visible = visible;
        }

        private DataGridViewColumn Format(string name, int width, DataGridViewContentAlignment align, string header, string format, DataGridViewAutoSizeColumnMode sizeMode)
        {
            if (!Columns.Contains(name)) return null;
            DataGridViewColumn c = Columns[name];
            c.AutoSizeMode = sizeMode;
            if (sizeMode != DataGridViewAutoSizeColumnMode.Fill) c.Width = width;
            c.DefaultCellStyle.Alignment = align;
            if (!string.IsNullOrEmpty(header)) c.HeaderText = header;
            c.DefaultCellStyle.Format = format;
            c.Visible = true;
            return c;
        }

        /// <summary>Shows the named columns; with onlyThese every other column is hidden.</summary>
        public void SetVisibleColumns(bool onlyThese, params object[] names)
        {
            var shown = names.Select(n => n?.ToString()).ToList();
            foreach (DataGridViewColumn c in Columns)
            {
                if (shown.Contains(c.Name)) c.Visible = true;
                else if (onlyThese) c.Visible = false;
            }
        }
        public void SetColumns(bool onlyThese, params object[] names) => SetVisibleColumns(onlyThese, names);
        public void SetColsNot(bool onlyThese, params object[] names) => SetVisibleColumns(onlyThese, names);

        /// <summary>Index of the column with this name or data property name; -1 if none.</summary>
        public int FindColumn(string name)
        {
            if (Columns.Contains(name)) return Columns[name].Index;
            DataGridViewColumn c = Columns.Cast<DataGridViewColumn>().FirstOrDefault(col => col.DataPropertyName == name);
            return c == null ? -1 : c.Index;
        }
        public int ColumnIndex(string name) => FindColumn(name);

        /// <summary>Value of the named cell in the given row; null outside the grid.</summary>
        public object CellValue(int rowIndex, string column)
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count || !Columns.Contains(column)) return null;
            return Rows[rowIndex].Cells[column].Value;
        }

        public void ShiftSelection(int step) => MoveSelection(step);
    }
}
