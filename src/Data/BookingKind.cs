/*
 * Implicit values: Vorgang is 0, Fibu is 1.
 */
namespace Data
{
  public enum BookingKind
  {
    Vorgang,
    Fibu,
  }
}
