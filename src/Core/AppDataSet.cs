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

        public BindingSource GetDataSource(string name) => GetBindingSource(name);

        public BindingSource GetTable(string name) => GetBindingSource(name);

        public bool UpdateTable(string name, bool errMsg) => SaveTable(name, errMsg);

        /// <summary>Same as SaveTable(name, errMsg): callers add rows and then call this to store them.</summary>
        public bool ClearTable(string name, bool errMsg) => SaveTable(name, errMsg);

        public DataTable UpdateAdditionalTable(string name, string command, bool addCommandBuilder = true)
            => GetTable(name, command, addCommandBuilder);

        public void LoadAdditionalTable(string name, string command, bool addCommandBuilder, TableInfo tbl, bool useOcc = true)
            => FillTable(name, command, addCommandBuilder, tbl, useOcc);

        public void AddTable(string name, string command, bool addCommandBuilder, TableInfo tbl, bool useOcc)
            => FillTable(name, command, addCommandBuilder, tbl, useOcc);

        public void Bind(string table, params ControlBinding[] bindings) => BindControls(table, bindings);

        public void AddBindings(string table, params ControlBinding[] bindings) => BindControls(table, bindings);

        public void DataBinding(string table, params ControlBinding[] bindings) => BindControls(table, bindings);

        /// <summary>Binds one control; a non-empty format becomes the binding's FormatString.</summary>
        public void AddBinding(string table, ControlBinding binding) => BindFromInfo(table, binding);

        public void BindControl(string table, Control ctrl, string property, BindableProperty mode = BindableProperty.Text,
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
