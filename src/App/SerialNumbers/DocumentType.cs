/*
 * Implicit values 0 to 8, with KeineVoreinstellung as the default.
 */
namespace App.SerialNumbers
{
  public enum DocumentType
  {
    KeineVoreinstellung,
    Angebot,
    Auftrag,
    Lieferschein,
    Rechnung,
    Gutschrift,
    Unbearbeitet,
    Archiv,
    Alle,
  }
}
