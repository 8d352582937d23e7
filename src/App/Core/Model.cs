/*
 * Plain property bags with no logic: a key paired with a name, and a postal address with code,
 * name, federal state and display text.
 */
namespace App.Core
{
    public class KeyNamePair
    {
        public string Key { get; set; }

        public string Name { get; set; }
    }

    public class PostalAddress
    {
        public string DisplayText { get; set; }

        public string PostalCode { get; set; }

        public string Name { get; set; }

        public string FederalStateName { get; set; }
    }


}
