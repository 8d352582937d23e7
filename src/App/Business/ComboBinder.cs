using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Data
{
    /// <summary>
    /// The combo binder under the name the older files write; the work is App.Business.ComboBoxBinder's.
    /// </summary>
    internal class ComboBinder : App.Business.ComboBoxBinder
    {
        /// <summary>Binds the table, replacing any earlier source.</summary>
        public static void A(ComboBox comboBox, string valueMember, string displayMember, DataTable dataSource) => BindDataTable((object)comboBox, valueMember, displayMember, dataSource);

        public static void Bind(ComboBox comboBox, string valueMember, string displayMember, DataTable dataSource) => BindDataTable((object)comboBox, valueMember, displayMember, dataSource);

        /// <summary>Binds the table on the first call; a width above 0 sets the drop-down width.</summary>
        public static void A(ComboBox comboBox, string valueMember, string displayMember, DataTable dataSource, int dropDownWidth) => BindDataTable(comboBox, valueMember, displayMember, dataSource, dropDownWidth);

        public static void A<T>(ComboBox comboBox, string valueMember, string displayMember, IEnumerable<T> dataSource, int dropDownWidth) => BindEnumerable(comboBox, valueMember, displayMember, dataSource, dropDownWidth);

        public static void A<T>(ComboBox comboBox, string valueMember, string displayMember, IEnumerable<T> dataSource, string filter, int dropDownWidth) => BindEnumerable((object)comboBox, valueMember, displayMember, dataSource, filter, dropDownWidth);
    }
}
