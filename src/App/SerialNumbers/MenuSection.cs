/*
 * Implicit values 0 to 11, starting with Hauptmenue as the default.
 */
namespace App.SerialNumbers
{
  public enum MenuSection
  {
    Hauptmenue,
    Position,
    Adressen,
    Artikel,
    Vorgang,
    Projekt,
    Stueckliste,
    Einkauf,
    Bestellung,
    Mahnung,
    MahnungPos,
    Suchliste,
  }
}
