/*
 * Single member with value 1; default(EmployeeKind) is unnamed 0.
 */
namespace App.SerialNumbers
{
  public enum EmployeeKind
  {
    Mitarbeiter = 1,
  }
}
