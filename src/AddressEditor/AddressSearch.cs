using App.Business;
using App.SerialNumbers;

namespace AddressEditor
{
    /// <summary>
    /// Address search opened from the main menu, an article's supplier list and the document
    /// editor: the AddressSearchForm, started with the caller's SearchMode. SearchMode and
    /// MenuSection list the same sections in the same order.
    /// </summary>
    public class AddressSearch : AddressSearchForm
    {
        public AddressSearch(SearchMode vonFormular = SearchMode.Hauptmenue, string SuchNamen = "", string SuchVon = "", int AdressTyp = 0)
            : base((MenuSection)vonFormular, SuchNamen, SuchVon, AdressTyp)
        {
        }
    }
}
