/*
 * Numbering matches System.DayOfWeek, Sunday 0 to Saturday 6, so casts map day for day.
 */
namespace App.SerialNumbers
{
  public enum Weekday
  {
    Sonntag = 0,
    Montag = 1,
    Dienstag = 2,
    Mittwoch = 3,
    Donnerstag = 4,
    Freitag = 5,
    Samstag = 6,
  }
}
