/*
 * Values run from 0 to 7. Each member except none carries a BR attribute whose argument matches
 * the member name, and none's argument is empty.
 */
namespace App.SerialNumbers
{
  public enum ModuleCategory
  {
    [BR("")] none = 0,
    [BR("Allgemein")] Allgemein = 1,
    [BR("Berichte")] Berichte = 2,
    [BR("Libs")] Libs = 3,
    [BR("Downloads")] Downloads = 4,
    [BR("Hilfe")] Hilfe = 5,
    [BR("Patches")] Patches = 6,
    [BR("Messages")] Messages = 7,
  }
}
