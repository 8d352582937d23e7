/*
 * Independent bits 1, 2 and 4; none is 0, meaning no change.
 */
using System;

namespace App.SerialNumbers
{
  [Flags]
  public enum ChangeKind
  {
    none = 0,
    deleted = 1,
    added = 2,
    updated = 4,
  }
}
