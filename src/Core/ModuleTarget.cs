namespace Core {
    /// <summary>
    /// Vorgang is zero and is therefore the default target.
    /// </summary>
    public enum ModuleTarget {
        Vorgang, // Wird hier die Bestellvorgang als Vorgang Bestellung oder Vorgang Rechnung geführt
        Fibu // Wird hier die Bestellvorgang nur als Fibuvorgang geführt
    }
}
