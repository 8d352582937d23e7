/*
 * Implicit values 0 to 7; neu, 0, is the default.
 */
namespace App.SerialNumbers
{
  public enum RecordAction
  {
    neu,
    lesen,
    aendern,
    entfernen,
    drucken,
    kein,
    wandeln,
    wandelnkomplett,
  }
}
