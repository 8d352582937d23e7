/*
 * Implicit values 0 to 3, unlike the bit values in AccessRights.
 */
namespace App.Core
{
  public enum AccessLevel
  {
    lesen,
    schreiben,
    anlegen,
    entfernen,
  }
}
