/*
 * Pairs an integer key with a string value. The constructor fills both fields, and the lower-case
 * properties read and write them directly without checks, so a null value is kept as given.
 */
namespace Data
{
    /// <summary>
    /// Schlüssel-Wert-Paar
    /// </summary>
    public class KeyValueEntry
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _key;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _value;

        public int key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        public KeyValueEntry(int key, string value)
        {
            _key = key;
            _value = value;
        }
    }
}
