namespace App.Business {

  /// <summary>
  /// Lizenztyp Enum für Erklärung im AboutBox4
  /// </summary>
  public enum ModuleArea {
    /// <summary>
    /// Implicit numbering means reordering the members changes their numeric value.
    /// </summary>
    Netzwerk,
    Kasse,
    Druckmodul,
    Lager,
    Produktion,
    Dokumente,
    Einkauf
  }
}
