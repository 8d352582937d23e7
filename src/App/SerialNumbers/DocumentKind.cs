/*
 * Values 1 to 5 and 11 to 15 are named; 6 to 10 are unnamed, so casting them gives no named
 * member.
 */
namespace App.SerialNumbers
{
  public enum DocumentKind
  {
    none = 0,
    Angebot = 1,
    Auftrag = 2,
    Lieferschein = 3,
    Rechnung = 4,
    Gutschrift = 5,
    Preisanfrage = 11, // 0x0000000B
    Bestellung = 12, // 0x0000000C
    Wareneingang = 13, // 0x0000000D
    WE_Rechnung = 14, // 0x0000000E
    Belastungsanzeige = 15, // 0x0000000F
  }
}
