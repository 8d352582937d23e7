namespace Core {
    /// <summary>
    /// Aufzählung der verfügbaren "Typen" Stammdaten
    /// </summary>
    public enum ReferenceKind {
        /// <summary>
        /// The order fixes the numeric values; insert new kinds only at the end.
        /// </summary>
        User,
        Vorgang,
        Artikel,
        Adressen,
    }
}
