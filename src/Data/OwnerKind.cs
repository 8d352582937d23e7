/*
 * Implicit values 0 to 3; User is the default.
 */
namespace Data
{
  public enum OwnerKind
  {
    User,
    Vorgang,
    Artikel,
    Adressen,
  }
}
