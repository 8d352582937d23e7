/*
 * Single member with value 1; default(PresenceState) is unnamed 0.
 */
namespace App.SerialNumbers
{
  public enum PresenceState
  {
    IsOnline = 1,
  }
}
