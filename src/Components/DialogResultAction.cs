/*
 * Explicit values 0 to 6, with none, 0, as default.
 */
namespace Components
{
  public enum DialogResultAction
  {
    none = 0,
    Speichern = 1,
    Buchen = 2,
    Abbruch = 3,
    Print = 4,
    Wandeln = 5,
    Closed = 6,
  }
}
