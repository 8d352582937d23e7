/*
 * Bundles a ProcessSearch with the VorgangsID and AdressCode integers as one mutable object; the
 * constructor sets all three, and each property reads or replaces its private field with no
 * checks.
 */
namespace App
{
    public class ProcessLookup
    {
        /// <summary>
        /// Each backing field is hidden from the debugger's variable view, so only the matching
        /// property shows there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ProcessSearch vorgangSuche;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int vorgangsID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int adressCode;

        public ProcessSearch VorgangSuche
        {
            get { return vorgangSuche; }
            set { vorgangSuche = value; }
        }

        public int VorgangsID
        {
            get { return vorgangsID; }
            set { vorgangsID = value; }
        }

        public int AdressCode
        {
            get { return adressCode; }
            set { adressCode = value; }
        }

        /// <summary>
        /// Parameters share the property names, so this. is needed to assign the properties rather
        /// than the parameters.
        /// </summary>
        public ProcessLookup(ProcessSearch VorgangSuche, int VorgangsID, int AdressCode)
        {
            this.VorgangSuche = VorgangSuche;
            this.VorgangsID = VorgangsID;
            this.AdressCode = AdressCode;
        }
    }
}
