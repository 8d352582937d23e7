/*
 * No member is 0, so default(ColorChoice) has no name.
 */
namespace App.SerialNumbers
{
  public enum ColorChoice
  {
    BLAU = 1,
    ORANGE = 2,
  }
}
