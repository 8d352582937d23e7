/*
 * Bit flags for access rights: bits 1 to 8 are the basic rights and bits 16 to 128 are the v_
 * rights, with alles and v_alles masking each group.
 */
using System;

namespace App
{
  [Flags]
  public enum AccessRights
  {
    None = 0,
    lesen = 1,
    schreiben = 2,
    anlegen = 4,
    entfernen = 8,
    alles = entfernen | anlegen | schreiben | lesen, // 0x0000000F
    v_lesen = 16, // 0x00000010
    v_schreiben = 32, // 0x00000020
    v_anlegen = 64, // 0x00000040
    v_entfernen = 128, // 0x00000080
    v_alles = v_entfernen | v_anlegen | v_schreiben | v_lesen, // 0x000000F0
    /// <summary>
    /// akzeptieren has the same value as schreiben, 2, so the two cannot be told apart.
    /// </summary>
    akzeptieren = schreiben, // 0x00000002
    v_akzeptieren = v_schreiben, // 0x00000020
  }
}
