/*
 * Task codes carry Description texts that pipes split into four fields: a label, a call written as
 * text, an optional note and an empty last field.
 */
using System.ComponentModel;

namespace App.Business {

    /// <summary>
    /// Neue Aufzählung für Lösungen bekannter Fehler
    /// </summary>
    public enum TaskCode {
        /// <summary>
        /// KeineAngabe is 0, so default(TaskCode) lands here; only its label field is filled.
        /// </summary>
        [Description("Keine Angabe|||")]
        KeineAngabe,

        #region Artikel

        /// <summary>
        /// Article entries leave the note field empty.
        /// </summary>
        [Description("Artikel laden|taSpezArtPreis.Fill_All(ArtikelCode)||")]
        ARTL001,

        [Description("Artikel neu anlegen|dSArtikel.Artikel.Rows.Add(newrow)||")]
        ARTL002,

        [Description("Artikel Spezialpreis laden|taSpezPreis.Fill(dSArtikel.SpezPreis, ArtikelCode, 0)||")]
        ARTSPL001,

        [Description("Artikel PreisGruppe laden|taPreisGruppenArtikel.Fill(dSArtikel.PreisGruppenArtikel, ArtikelCode)||")]
        ARTPGL001,

        [Description("Artikel speichern|taArtikel.Adapter.Update(dSArtikel)||")]
        ARTS001,

        [Description("Artikel PreisGruppe löschen|SQL.Update(cmd);||")]
        ARTPGD001,

        #endregion

        #region Allgemein

        [Description("SerienNr|Lizenz||")]
        LIS001,

        /// <summary>
        /// From here on, entries also fill the third field with a note.
        /// </summary>
        [Description("DS.Mahnung|GetMahnungsKopie(int ID)|Mahnungsdruck als Kopie|")]
        MahnCopy001,

        [Description("SetMahnstufen|ta_Mahnstufen.Update|Neue Einstellungen speichern|")]
        MahnStufeDel001,

        [Description("VorgangListe|SQL.Delete(Vorgang, WHERE VorgangsID = @vorgangid);|Vorgang löschen Ausnahme|")]
        VorgangListeDel001,

        /// <summary>
        /// Values follow declaration order and regions don't affect them, so AdressenDel001 is 11.
        /// </summary>
        [Description("AdressenListeDel|SQL.Delete()|Adresse Speichern|")]
        AdressenDel001

        #endregion
    }
}
