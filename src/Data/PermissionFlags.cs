/*
 * No zero member; alles is 15, all four bits.
 */
using System;

namespace Data
{
  [Flags]
  public enum PermissionFlags
  {
    lesen = 1,
    schreiben = 2,
    anlegen = 4,
    entfernen = 8,
    alles = entfernen | anlegen | schreiben | lesen, // 0x0000000F
  }
}
