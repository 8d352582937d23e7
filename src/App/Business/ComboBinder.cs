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
        public static void Bind(ComboBox comboBox, string valueMember, string displayMember, DataTable dataSource) => BindDataTable((object)comboBox, valueMember, displayMember, dataSource);
    }
}
