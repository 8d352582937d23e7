namespace App.Business {
    /// <summary>
    /// Neue Aufzählung für Lösung bekannter Fehler
    /// </summary>
    public enum ConsentResponse {
        /// <summary>
        /// Status Not Set Wert noch nicht gesetzt
        /// </summary>
        notset = 2,

        /// <summary>
        /// Lösung akzeptiert
        /// </summary>
        agreed = 1,

        /// <summary>
        /// Lösung verworfen
        /// </summary>
        declined = 0,
    }
}
