namespace App.Invoicing {

    /// <summary>
    /// Struktur für Helligkeitsabgleich vom PictureBox mit run time event 
    /// </summary>
    public struct Point2 {
        /// <summary>
        /// Both fields are public and mutable; copies of this struct do not share changes.
        /// </summary>
        public int x;
        public int y;
    }
}
