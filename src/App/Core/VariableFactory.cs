using System.Data;
using System.Linq;
using System.Windows.Forms;
using App.Ui;

namespace Data
{
    /// <summary>
    /// Row and combo helpers under the name the older files write.
    /// </summary>
    internal static class VariableFactory
    {
        /// <summary>The first row matching the filter (the first row for an empty filter), or null.</summary>
        public static DataRow GetSingleRow(DataTable table, string filter) => table.FirstRow(filter);

        public static DataRow ToVariableRow(DataTable table, string filter) => table.FirstRow(filter);

        /// <summary>Binds the rows matching the filter (all rows for an empty filter).</summary>
        public static void FillComboBox(ComboBox comboBox, string valueMember, string displayMember, DataTable table, string filter) => App.Business.ComboBoxBinder.BindDataRows(comboBox, valueMember, displayMember, table.Select(filter));

        public static void FillCombo(ComboBox comboBox, string valueMember, string displayMember, DataTable table, string filter) => App.Business.ComboBoxBinder.BindDataRows(comboBox, valueMember, displayMember, table.Select(filter));
    }
}
