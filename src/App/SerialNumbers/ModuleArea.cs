/*
 * Implicit values 0 to 6; Netzwerk is the default.
 */
namespace App.SerialNumbers
{
  public enum ModuleArea
  {
    Netzwerk,
    Kasse,
    Druckmodul,
    Lager,
    Produktion,
    Dokumente,
    Einkauf,
  }
}
