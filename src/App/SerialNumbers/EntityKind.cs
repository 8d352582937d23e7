/*
 * Implicit values 0 to 13; none, 0, is the default value.
 */
namespace App.SerialNumbers
{
  public enum EntityKind
  {
    none,
    Projekt,
    Adressen,
    Artikel,
    Vorgang,
    VorgangPosition,
    Mitarbeiter,
    Ansprechpartner,
    Lieferanschriften,
    Stamm,
    Arbeitsgang,
    Arbeitsplan,
    Arbeitsplatz,
    Zeichnung,
  }
}
