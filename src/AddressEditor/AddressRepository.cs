using App.Core;

namespace AddressEditor
{
    /// <summary>
    /// Holds the data set of an address search for one address type. The search form fills its
    /// parameter and result tables itself; the type reaches the query through its parameter row.
    /// </summary>
    public class AddressRepository
    {
        public AddressRepository(int adressTyp)
        {
            DS = new CustomDataSet();
        }

        public CustomDataSet DS { get; }
    }
}
