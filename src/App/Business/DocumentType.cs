namespace App.Business {
    /// <summary>
    /// These values restrict what a document list may do. The default is the first member, which
    /// means no restriction.
    /// </summary>
    public enum DocumentType {
        KeineVoreinstellung, // Default Value. No restrictions
        Angebot, // only Angebot adding, no deletion or print
        Auftrag, // only Auftrag adding, no deletion or print
        Lieferschein, // Only Lieferschein adding, no deletion or print
        Rechnung, // Only Rechnung adding, no deletion or print
        Gutschrift, // Only Gutschrift adding, no deletion or print
        /// <summary>
        /// Unbearbeitet and Archiv belong together; the other types must not be removed here
        /// because of checksum checks.
        /// </summary>
        Unbearbeitet, // Nur unbearbeitete nachbuchen, keine anderen rausnehmen wg Kontrollsummen prüfung / Updates vom Rechner
        Archiv, // Archiv mit nicht machen. Gehört zu den Unbearbeiteten
        Alle // Alles ohne Deaktivieren / zurück auf Normalzustand
    }
}
