using System.Data;
using System.Windows.Forms;
using App.Core;

namespace Core
{
    /// <summary>
    /// The DataSet the current forms use; table loading, binding and saving come from CustomDataSet.
    /// </summary>
    public class AppDataSet : CustomDataSet
    {
        public AppDataSet()
        {
        }

        public AppDataSet(string name = "") : base(name)
        {
        }

        /// <summary>The binding source of a loaded table (null for an unknown name).</summary>
        public BindingSource A(string name) => GetBindingSource(name);

        public BindingSource GetDataSource(string name) => GetBindingSource(name);

        public BindingSource GetTable(string name) => GetBindingSource(name);

        /// <summary>Writes the table's changes to the database; true when saved or nothing changed.</summary>
        public bool A(string name, bool errMsg) => SaveTable(name, errMsg);

        public bool UpdateTable(string name, bool errMsg) => SaveTable(name, errMsg);

        /// <summary>Same as A(name, errMsg): callers add rows and then call this to store them.</summary>
        public bool ClearTable(string name, bool errMsg) => SaveTable(name, errMsg);

        /// <summary>Reloads a known table (an empty command re-runs its select), otherwise loads it.</summary>
        public DataTable A(string name, string command, bool customDataRelations = true, TableInfo tbl = null)
            => GetTable(name, command, customDataRelations, tbl);

        public DataTable UpdateAdditionalTable(string name, string command, bool addCommandBuilder = true)
            => GetTable(name, command, addCommandBuilder);

        /// <summary>Loads the table only when it is not yet present.</summary>
        public DataTable A(string name, string command, bool addCommandBuilder, TableInfo tbl, bool useOcc)
            => LoadTable(name, command, addCommandBuilder, tbl, useOcc);

        /// <summary>Loads the table when needed and returns its binding source.</summary>
        public BindingSource a(string name, string command, bool addCommandBuilder)
            => LoadBindingSource(name, command, addCommandBuilder);

        /// <summary>Fills and adds the table; callers check Tables.Contains first.</summary>
        public void a(string name, string command, bool addCommandBuilder, TableInfo tbl, bool useOcc = true)
            => FillTable(name, command, addCommandBuilder, tbl, useOcc);

        public void LoadAdditionalTable(string name, string command, bool addCommandBuilder, TableInfo tbl, bool useOcc = true)
            => FillTable(name, command, addCommandBuilder, tbl, useOcc);

        public void AddTable(string name, string command, bool addCommandBuilder, TableInfo tbl, bool useOcc)
            => FillTable(name, command, addCommandBuilder, tbl, useOcc);

        /// <summary>Binds each control to its column of the table's binding source.</summary>
        public void A(string table, params ControlBinding[] bindings) => BindControls(table, bindings);

        public void Bind(string table, params ControlBinding[] bindings) => BindControls(table, bindings);

        public void AddBindings(string table, params ControlBinding[] bindings) => BindControls(table, bindings);

        public void DataBinding(string table, params ControlBinding[] bindings) => BindControls(table, bindings);

        /// <summary>Binds one control; a non-empty format becomes the binding's FormatString.</summary>
        public void AddBinding(string table, ControlBinding binding) => BindFromInfo(table, binding);

        public void A(string table, Control ctrl, string property, BindableProperty mode = BindableProperty.Text,
          DataSourceUpdateMode Mode = DataSourceUpdateMode.OnPropertyChanged, bool formatingEnabled = true, object nullValue = null)
            => BindControl(table, ctrl, property, (BindingTarget)mode, Mode, formatingEnabled, nullValue);

        /// <summary>
        /// BindingInfo with the binding target given as BindableProperty (same members, same order).
        /// </summary>
        public class ControlBinding : BindingInfo
        {
            public ControlBinding()
            {
            }

            public ControlBinding(Control sender, string ColumnName, BindableProperty type = BindableProperty.Text,
              DataSourceUpdateMode Mode = DataSourceUpdateMode.OnPropertyChanged, bool formatingEnabled = true,
              string format = "", object nullValue = null)
                : base(sender, ColumnName, (BindingTarget)type, Mode, formatingEnabled, format, nullValue)
            {
            }
        }

        public class TableLoadOptions : TableInfo
        {
        }
    }
}
