/*
 * Combinable bits 1, 2 and 4; none is 0.
 */
using System;

namespace App
{
  [Flags]
  public enum ValidationFlags
  {
    none = 0,
    aktiv = 1,
    strikt = 2,
    ignoreDBA = 4,
  }
}
