/*
 * Codes for logged actions. Each member's Description holds exactly three '|' separators, so
 * splitting on '|' gives four fields, and the last field is empty.
 */
using System.ComponentModel;

namespace App.SerialNumbers
{
  /// <summary>
  /// Every value from 0 to 11 is set explicitly and none is skipped, so reordering members keeps
  /// their numbers.
  /// </summary>
  public enum ActionDescription
  {
    /// <summary>
    /// KeineAngabe is 0, so it is default(ActionDescription); its three fields after the first are
    /// empty.
    /// </summary>
    [Description("Keine Angabe|||")] KeineAngabe = 0,
    [Description("Artikel laden|taSpezArtPreis.Fill_All(ArtikelCode)||")] ARTL001 = 1,
    [Description("Artikel neu anlegen|dSArtikel.Artikel.Rows.Add(newrow)||")] ARTL002 = 2,
    [Description("Artikel Spezialpreis laden|taSpezPreis.Fill(dSArtikel.SpezPreis, ArtikelCode, 0)||")] ARTSPL001 = 3,
    [Description("Artikel PreisGruppe laden|taPreisGruppenArtikel.Fill(dSArtikel.PreisGruppenArtikel, ArtikelCode)||")] ARTPGL001 = 4,
    [Description("Artikel speichern|taArtikel.Adapter.Update(dSArtikel)||")] ARTS001 = 5,
    [Description("Artikel PreisGruppe löschen|SQL.Update(cmd);||")] ARTPGD001 = 6,
    [Description("SerienNr|Lizenz||")] LIS001 = 7,
    [Description("DS.Mahnung|GetMahnungsKopie(int ID)|Mahnungsdruck als Kopie|")] MahnCopy001 = 8,
    [Description("SetMahnstufen|ta_Mahnstufen.Update|Neue Einstellungen speichern|")] MahnStufeDel001 = 9,
    [Description("VorgangListe|SQL.Delete(Vorgang, WHERE VorgangsID = @vorgangid);|Vorgang löschen Ausnahme|")] VorgangListeDel001 = 10, // 0x0000000A
    [Description("AdressenListeDel|SQL.Delete()|Adresse Speichern|")] AdressenDel001 = 11, // 0x0000000B
  }
}
