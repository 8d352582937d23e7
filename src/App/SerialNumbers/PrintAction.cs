/*
 * Flags without a zero member, so no flag set has no name.
 */
using System;

namespace App.SerialNumbers
{
  [Flags]
  public enum PrintAction
  {
    Druck = 1,
    Abbruch = 2,
    Export = 4,
    Mail = 8,
  }
}
