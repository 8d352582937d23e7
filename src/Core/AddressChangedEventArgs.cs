/*
 * Event data carrying an address's postal code, city, federal state and display text; ToString
 * joins only the code and the city.
 */
using System;

namespace Core
{
    public class AddressChangedEventArgs : EventArgs
    {
        public string PostalCode { get; set; }

        public string City { get; set; }

        public string FederalState { get; set; }

        public string DisplayText { get; set; }

        public override string ToString()
        {
            // The string from StringTable.aad() goes between code and city; a null PostalCode or
            // City is concatenated as empty text rather than throwing.
            return PostalCode + App.Text.StringTable.aad() + City;
        }
    }
}
