/*
 * Pairs a display name with an integer value for combo box entries. ToString formats both through
 * a format string from the string table, with the name as argument 0 and the value as argument 1.
 */
using App.Resources;
using System;

namespace Grids
{
    /// <summary>
    /// Hilfsklasse für Combobox-Einträge - Text / Wert Ausgabe 
    /// </summary>
    public class NameValuePair
    {

        int val;
        public int Value
        {
            get { return this.val; }
            set { this.val = value; }
        }

        string name;
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }

        }

        public NameValuePair() { }
        public NameValuePair(string n, int v)
        {
            this.name = n;
            this.val = v;
        }

        public override string ToString()
        {
            return String.Format(StringTable.CachedString2545(), this.name, this.val);
        }
    }
}
