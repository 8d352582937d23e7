/*
 * Bits 1, 2, 4 and 8 can be combined; none is 0.
 */
using System;

namespace App.SerialNumbers
{
  [Flags]
  public enum OrderStatus
  {
    none = 0,
    bereit = 1,
    eingeplant = 2,
    abgewickelt = 4,
    bestellt = 8,
  }
}
