/*
 * Plain enum with implicit values: Mahnung is 0 and Belege is 1.
 */
namespace App.Controls
{
  public enum ReminderKind
  {
    Mahnung,
    Belege,
  }
}
