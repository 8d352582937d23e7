namespace App.SerialNumbers
{
  /// <summary>
  /// Values 11 to 15 carry the same numbers as DocumentKind's Preisanfrage to Belastungsanzeige.
  /// </summary>
  public enum PurchaseDocumentType
  {
    KeineVoreinstellung = 0,
    Preisanfrage = 11, // 0x0000000B
    Bestellung = 12, // 0x0000000C
    Wareneingangslieferschein = 13, // 0x0000000D
    Wareneingangsrechnung = 14, // 0x0000000E
    Belastungsanzeige = 15, // 0x0000000F
    Unbearbeitet = 16, // 0x00000010
    Archiv = 17, // 0x00000011
    Alle = 18, // 0x00000012
  }
}
