/*
 * Loads the country rows of tqLaender once into a static list and offers them as a ComboBox data
 * source. BindComboBox fills the ComboBox from that cached list. It then ties SelectedValue to a
 * BindingSource column, so the caller's record always holds the chosen country's value.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using App.Resources;
using App.SerialNumbers;

namespace Data
{
    /// <summary>
    /// Modell für die SQL-Tabelle "tqLaender".
    /// </summary>
    public class Country
    {
        public string LandCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        
        private static List<Country> _liste;
        /// <summary>
        /// The query runs on first access only and the list is kept for the life of the process, so
        /// later changes to tqLaender are not seen. The A2 column is aliased so that it fills Name.
        /// </summary>
        public static List<Country> Liste => _liste ?? (_liste = DataMapper.QueryList<Country>("SELECT LandCode,Code, A2 AS Name FROM tqLaender"));

        public static void BindComboBox(ComboBox comboBox, BindingSource bindingSource, string dataMember = "Code")
        {
            App.Business.ComboBoxBinder.BindEnumerable<Country>(comboBox, StringTable.GetCachedString1011(), StringTable.bn(), Liste, 0);
            // Any existing binding on the ComboBox, not only a SelectedValue one, skips this step.
            // Calling the method again therefore does not add a second binding to the same
            // property, which WinForms would reject.
            if (bindingSource != null && comboBox.DataBindings.Count == 0)
            {
                // OnPropertyChanged writes each new selection back to the BindingSource at once.
                // dataMember is the record column that receives the selected value, "Code" by
                // default.
                comboBox.DataBindings.Add("SelectedValue", bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
    }
}
