/*
 * Kunde_Lieferant is Kunde | Lieferant = 3; bit 4 is unnamed.
 */
using System;

namespace App.SerialNumbers
{
  [Flags]
  public enum PartyType
  {
    none = 0,
    Kunde = 1,
    Lieferant = 2,
    Kunde_Lieferant = Lieferant | Kunde, // 0x00000003
    Interessent = 8,
  }
}
