using System.Collections.Generic;
using System.Windows.Forms;
using App.Business;
using App.Text;

namespace Core
{
    /// <summary>
    /// Land mit Ländercode, Code und Name.
    /// </summary>
    public class Country
    {
        #region SQL-Properties
        public string LandCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        #endregion SQL-Properties
        #region GET-Properties

        private static List<Country> _liste;
        public static List<Country> Liste
        {
            get
            {
                if (_liste == null)
                {
                    // The list is loaded once and cached for the life of the process, with no
                    // reload path.
                    _liste = ListLoader.ToObjectList<Country>(StringTable.GetCountryListQuery());
                }

                return _liste;
            }
        }

        #endregion GET-Properties


        /// <summary>
        ///     Füllt die Combobox mit den Liste-Werten und wenn eine BindigSource
        ///     übergeben wird, dann werden die Bindings gesetzt.
        /// </summary>
        /// <param name="landcode"> ComboBox.Control</param>
        /// <param name="Bindings">Wenn bindigs nicht null, dann werden die Werte per ComboBox.DataBindings abgearbeitet</param>
        /// <param name="Key">Gebundene Eigenschaft der BindingSource</param>
        public static void BindCountryCombo(
            ComboBox landcode
          , BindingSource Bindings
          , string Key = "Code")
        {
            ComboBoxBinder.BindEnumerable(
                                   landcode,
                        "Code",
                        StringTable.GetText169(),
                        Liste, 0);

            // Bindings are added only when the box has none yet, so repeated calls cannot add a
            // second binding to the same property.
            if ((Bindings != null) && (landcode.DataBindings.Count == 0))
            {
                landcode.DataBindings.Add(StringTable.GetComboBindingProperty(), Bindings, Key, true, DataSourceUpdateMode.OnPropertyChanged);
            }

        }

    }
}
