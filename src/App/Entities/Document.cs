/*
 * Holds one document record for the DMS as plain data: a key, a module type and type code, a file
 * path or URI, an optional DMS document id, creation and change timestamps with user numbers and
 * names, an XML text, an image byte array and a description. There are no methods. Every property
 * except Bezeichnung reads and writes its backing field directly. Bezeichnung instead goes through
 * the inherited SetField with a resource text as its name. Nothing here checks or converts a
 * value, so each property holds exactly what the caller or data layer last assigned.
 */
namespace App.Entities
{
    /// <summary>
    /// Dokument-Eintrag für das DMS
    /// </summary>
    public class Document : Data.EntityBase
    {
        /// <summary>
        /// The DebuggerBrowsable Never attribute hides each backing field from the debugger's
        /// variable windows, so only the public properties appear there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _typ;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _typCode;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _dmsType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _dateipfad;
        /// <summary>
        /// Nullable, so a record can carry no DMS document id at all; callers must check HasValue
        /// before reading the number.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> _dmsDocId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _angelegt;
        /// <summary>
        /// Unlike the nullable number of the changing user below, this is a plain int, so an unset
        /// creator reads as 0 rather than null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _userNr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> _geaendert;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> _userNrAenderung;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _xmlDokument;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte[] _bild;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _uAngelegt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _uGeaendert;

        /// <summary>
        /// The DataAnnotations Key attribute marks ID as the primary key for code that reads these
        /// annotations.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int ID
        {
            get { return _id; }
            // A plain assignment with no SetField call, so this and the other directly assigned
            // properties bypass whatever the inherited SetField does.
            set { _id = value; }
        }
        /// <summary>
        /// Übergeordneter Modul-Typ
        /// </summary>
        public string Typ
        {
            get { return _typ; }
            set { _typ = value; }
        }

        /// <summary>
        /// TypCode des Dokuments
        /// </summary>
        public int TypCode
        {
            get { return _typCode; }
            set { _typCode = value; }
        }
        /// <summary>
        /// Dokumenttyp für DMS
        /// </summary>
        public string DMSType
        {
            get { return _dmsType; }
            set { _dmsType = value; }
        }
        /// <summary>
        /// Pfad/URI für Dokument
        /// </summary>
        public string Dateipfad
        {
            get { return _dateipfad; }
            set { _dateipfad = value; }
        }
        /// <summary>
        /// DocumentID für DMS
        /// </summary>
        public int? DMSdoc_Id
        {
            get { return _dmsDocId; }
            set { _dmsDocId = value; }
        }
        /// <summary>
        /// Erstellungsdatum
        /// </summary>
        public System.DateTime? angelegt
        {
            get { return _angelegt; }
            set { _angelegt = value; }
        }
        /// <summary>
        /// Benutzer-Nr
        /// </summary>
        public int UserNr
        {
            get { return _userNr; }
            set { _userNr = value; }
        }
        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public System.DateTime? geaendert
        {
            get { return _geaendert; }
            set { _geaendert = value; }
        }
        /// <summary>
        /// Benutzer-Nr-Änderung
        /// </summary>
        public int? UserNrAenderung
        {
            get { return _userNrAenderung; }
            set { _userNrAenderung = value; }
        }
        /// <summary>
        /// XML-Wert
        /// </summary>
        public string XMLDokument
        {
            get { return _xmlDokument; }
            set { _xmlDokument = value; }
        }
        /// <summary>
        /// The setter stores the caller's array reference itself, so later changes to that array
        /// show through this property.
        /// </summary>
        public byte[] Bild
        {
            get { return _bild; }
            set { _bild = value; }
        }
        /// <summary>
        /// Benutzer, der das Dokument angelegt hat
        /// </summary>
        public string UAngelegt
        {
            get { return _uAngelegt; }
            set { _uAngelegt = value; }
        }
        /// <summary>
        /// Benutzer der letzten Änderung
        /// </summary>
        public string UGeaendert
        {
            get { return _uGeaendert; }
            set { _uGeaendert = value; }
        }

        /// <summary>
        /// Declared apart from the other fields and without the DebuggerBrowsable attribute, so
        /// unlike them it stays visible in the debugger.
        /// </summary>
        private string _bez;
        /// <summary>
        /// Dokumenten-Beschreibung zur Auffindung
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(250, ErrorMessage = "Die Bezeichnung darf maximal 250 Zeichen lang sein.")]
        public string Bezeichnung
        {
            get { return _bez; }
            // SetField receives the field by reference, the new value and a resource text naming
            // the property; this is the only property in this class routed through it.
            set { SetField(ref _bez, value, App.Resources.StringTable.BezeichnungText()); }
        }
    }
}
