/*
 * Ignorieren is 0, so HasFlag(Ignorieren) is true for every value. None is the real bit 512, not
 * an empty set.
 */
using System;

namespace Components
{
  [Flags]
  public enum ResponseOptions
  {
    Ignorieren = 0,
    OK = 1,
    Ja = 2,
    Nein = 4,
    Verwerfen = 8,
    Abbrechen = 16, // 0x00000010
    Wiederholen = 32, // 0x00000020
    Speichern = 64, // 0x00000040
    Löschen = 128, // 0x00000080
    Übernehmen = 256, // 0x00000100
    None = 512, // 0x00000200
    Zurück = 1024, // 0x00000400
  }
}
