/*
 * Implicit values 0 to 2, so DefaultBraun is the default value.
 */
namespace App.Core
{
  public enum ColorScheme2
  {
    DefaultBraun,
    Blau,
    Orange,
  }
}
