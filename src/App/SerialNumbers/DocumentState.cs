/*
 * Flag bits 1 to 64 follow one another, then only 512 and 2048 are used; 128, 256 and 1024 are
 * left unnamed.
 */
using System;

namespace App.SerialNumbers
{
  [Flags]
  public enum DocumentState
  {
    none = 0,
    unbearbeitet = 1,
    teilfertig = 2,
    unbezahlt = 4,
    teilbezahlt = 8,
    komplettbezahlt = 16, // 0x00000010
    Archiv = 32, // 0x00000020
    inwandlung = 64, // 0x00000040
    gesperrt = 512, // 0x00000200
    wandeln = 2048, // 0x00000800
  }
}
