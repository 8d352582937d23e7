/*
 * Two independent bits, so defekt and geprüft can be set together.
 */
using System;

namespace App.SerialNumbers
{
  [Flags]
  public enum InspectionFlags
  {
    none = 0,
    defekt = 1,
    geprüft = 2,
  }
}
