/*
 * Flags enum whose only set bit is 4, named archiviert.
 */
using System;

namespace App.SerialNumbers
{
  [Flags]
  public enum ArchiveState
  {
    none = 0,
    archiviert = 4,
  }
}
