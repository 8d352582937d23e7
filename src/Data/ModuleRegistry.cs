using System.Collections.Generic;
using System.Linq;

namespace Data;

/// <summary>
/// Sammlung aller Rechtebereiche für einen Mitarbeiter
/// </summary>
public class ModuleRegistry
{
    #region Rechtebereiche

    /// <summary>
    /// Datenbank-Bereich (Modul 100)
    /// </summary>
    private readonly ModulePermission _datenbank = new ModulePermission(100);
    /// <summary>
    /// Stammdaten-Bereich (Modul 1000)
    /// </summary>
    private readonly ModulePermission _stammdaten = new ModulePermission(1000);
    /// <summary>
    /// Globale Hilfe-Bereich (Modul 1010)
    /// </summary>
    private readonly ModulePermission _globaleHilfe = new ModulePermission(1010);
    /// <summary>
    /// Parameter-Bereich (Modul 1020)
    /// </summary>
    private readonly ModulePermission _parameter = new ModulePermission(1020);
    /// <summary>
    /// Mitarbeiter-Bereich (Modul 1100)
    /// </summary>
    private readonly ModulePermission _mitarbeiter = new ModulePermission(1100);
    /// <summary>
    /// Artikel-Bereich (Modul 2000)
    /// </summary>
    private readonly ModulePermission _artikel = new ModulePermission(2000);
    /// <summary>
    /// Einheiten-Bereich (Modul 2010)
    /// </summary>
    private readonly ModulePermission _einheiten = new ModulePermission(2010);
    /// <summary>
    /// Adressen-Bereich (Modul 3000)
    /// </summary>
    private readonly ModulePermission _adressen = new ModulePermission(3000);
    /// <summary>
    /// Verkauf-Bereich (Modul 4000)
    /// </summary>
    private readonly ModulePermission _verkauf = new ModulePermission(4000);
    /// <summary>
    /// Angebote-Bereich (Modul 4010)
    /// </summary>
    private readonly ModulePermission _angebote = new ModulePermission(4010);
    /// <summary>
    /// Auftrag-Bereich (Modul 4020)
    /// </summary>
    private readonly ModulePermission _auftrag = new ModulePermission(4020);
    /// <summary>
    /// Lieferschein-Bereich (Modul 4030)
    /// </summary>
    private readonly ModulePermission _lieferschein = new ModulePermission(4030);
    /// <summary>
    /// Rechnung-Bereich (Modul 4040)
    /// </summary>
    private readonly ModulePermission _rechnung = new ModulePermission(4040);
    /// <summary>
    /// Gutschrift-Bereich (Modul 4050)
    /// </summary>
    private readonly ModulePermission _gutschrift = new ModulePermission(4050);
    /// <summary>
    /// Mahnung-Bereich (Modul 4100)
    /// </summary>
    private readonly ModulePermission _mahnung = new ModulePermission(4100);
    /// <summary>
    /// Mahnstufen-Bereich (Modul 4110)
    /// </summary>
    private readonly ModulePermission _mahnstufen = new ModulePermission(4110);
    /// <summary>
    /// Zahlungen-Bereich (Modul 4200)
    /// </summary>
    private readonly ModulePermission _zahlungen = new ModulePermission(4200);
    /// <summary>
    /// Zahlungsziele-Bereich (Modul 4210)
    /// </summary>
    private readonly ModulePermission _zahlungsziele = new ModulePermission(4210);
    /// <summary>
    /// Zahlungsarten-Bereich (Modul 4220)
    /// </summary>
    private readonly ModulePermission _zahlungsarten = new ModulePermission(4220);
    /// <summary>
    /// NichtEintreibbarBuchen-Bereich (Modul 4230)
    /// </summary>
    private readonly ModulePermission _nichtEintreibbarBuchen = new ModulePermission(4230);
    /// <summary>
    /// SqlDatenbankManager-Bereich (Modul 4240)
    /// </summary>
    private readonly ModulePermission _sqlDatenbankManager = new ModulePermission(4240);
    /// <summary>
    /// KundenpreiseSpeichern-Bereich (Modul 4250)
    /// </summary>
    private readonly ModulePermission _kundenpreiseSpeichern = new ModulePermission(4250);
    /// <summary>
    /// Steuersatz-Bereich (Modul 4260)
    /// </summary>
    private readonly ModulePermission _steuersatz = new ModulePermission(4260);
    /// <summary>
    /// Vorgangsarten-Bereich (Modul 4300)
    /// </summary>
    private readonly ModulePermission _vorgangsarten = new ModulePermission(4300);
    /// <summary>
    /// LieferantenAnfrage-Bereich (Modul 4310)
    /// </summary>
    private readonly ModulePermission _lieferantenAnfrage = new ModulePermission(4310);
    /// <summary>
    /// LieferantenAuftrag-Bereich (Modul 4320)
    /// </summary>
    private readonly ModulePermission _lieferantenAuftrag = new ModulePermission(4320);
    /// <summary>
    /// LieferantenLieferschein-Bereich (Modul 4330)
    /// </summary>
    private readonly ModulePermission _lieferantenLieferschein = new ModulePermission(4330);
    /// <summary>
    /// LieferantenRechnung-Bereich (Modul 4340)
    /// </summary>
    private readonly ModulePermission _lieferantenRechnung = new ModulePermission(4340);
    /// <summary>
    /// LieferantenGutschrift-Bereich (Modul 4350)
    /// </summary>
    private readonly ModulePermission _lieferantenGutschrift = new ModulePermission(4350);
    /// <summary>
    /// ArchivAendern-Bereich (Modul 4400)
    /// </summary>
    private readonly ModulePermission _archivAendern = new ModulePermission(4400);
    /// <summary>
    /// Einkauf-Bereich (Modul 5000)
    /// </summary>
    private readonly ModulePermission _einkauf = new ModulePermission(5000);
    /// <summary>
    /// Waehrungen-Bereich (Modul 5010)
    /// </summary>
    private readonly ModulePermission _waehrungen = new ModulePermission(5010);
    /// <summary>
    /// Versandarten-Bereich (Modul 5020)
    /// </summary>
    private readonly ModulePermission _versandarten = new ModulePermission(5020);
    #endregion

    #region Zugriff auf die Rechtebereiche

    /// <summary>
    /// Each registry owns one fixed ModulePermission per module. These properties, Alle and the
    /// AccessControl2 views all hand out the same instances, so flags set through one path are seen
    /// through the others. Module numbers must stay unique, because FindByModule returns the first
    /// match.
    /// </summary>
    public ModulePermission Datenbank => _datenbank;
    public ModulePermission Stammdaten => _stammdaten;
    public ModulePermission GlobaleHilfe => _globaleHilfe;
    public ModulePermission Parameter => _parameter;
    public ModulePermission Mitarbeiter => _mitarbeiter;
    public ModulePermission Artikel => _artikel;
    public ModulePermission Einheiten => _einheiten;
    public ModulePermission Adressen => _adressen;
    /// <summary>
    /// Verkauf (4000) is an area of its own. Angebote through Gutschrift do not inherit its flags,
    /// and GetByNumber never returns it.
    /// </summary>
    public ModulePermission Verkauf => _verkauf;
    public ModulePermission Angebote => _angebote;
    public ModulePermission Auftrag => _auftrag;
    public ModulePermission Lieferschein => _lieferschein;
    public ModulePermission Rechnung => _rechnung;
    public ModulePermission Gutschrift => _gutschrift;
    public ModulePermission Mahnung => _mahnung;
    public ModulePermission Mahnstufen => _mahnstufen;
    /// <summary>
    /// Zahlungen (4200) is independent of Zahlungsziele, Zahlungsarten and the other 42xx areas;
    /// each one is checked only against its own flags.
    /// </summary>
    public ModulePermission Zahlungen => _zahlungen;
    public ModulePermission Zahlungsziele => _zahlungsziele;
    public ModulePermission Zahlungsarten => _zahlungsarten;
    public ModulePermission NichtEintreibbarBuchen => _nichtEintreibbarBuchen;
    public ModulePermission SqlDatenbankManager => _sqlDatenbankManager;
    public ModulePermission KundenpreiseSpeichern => _kundenpreiseSpeichern;
    public ModulePermission Steuersatz => _steuersatz;
    public ModulePermission Vorgangsarten => _vorgangsarten;
    public ModulePermission LieferantenAnfrage => _lieferantenAnfrage;
    public ModulePermission LieferantenAuftrag => _lieferantenAuftrag;
    public ModulePermission LieferantenLieferschein => _lieferantenLieferschein;
    public ModulePermission LieferantenRechnung => _lieferantenRechnung;
    public ModulePermission LieferantenGutschrift => _lieferantenGutschrift;
    public ModulePermission ArchivAendern => _archivAendern;
    /// <summary>
    /// Einkauf (5000) likewise stands apart. The supplier areas 4310–4350 do not read its flags.
    /// </summary>
    public ModulePermission Einkauf => _einkauf;
    public ModulePermission Waehrungen => _waehrungen;
    public ModulePermission Versandarten => _versandarten;

    #endregion

    /// <summary>
    /// Liste aller Bereiche zum einfachen Durchiterieren/Suchen
    /// </summary>
    public IEnumerable<ModulePermission> Alle => new[]
    {
            Datenbank,
            Stammdaten,
            GlobaleHilfe,
            Parameter,
            KundenpreiseSpeichern,
            Mitarbeiter,

            Artikel,
            Einheiten,
            Adressen,

            Verkauf,
            Angebote,
            Auftrag,
            Lieferschein,
            Rechnung,
            Gutschrift,
            Mahnung,
            Mahnstufen,
            Zahlungen,
            Zahlungsziele,
            Zahlungsarten,
            Steuersatz,
            NichtEintreibbarBuchen,
            SqlDatenbankManager,
            Vorgangsarten,

            LieferantenAnfrage,
            LieferantenAuftrag,
            LieferantenLieferschein,
            LieferantenRechnung,
            LieferantenGutschrift,
            ArchivAendern,
            Einkauf,
            Waehrungen,
            Versandarten
        };
    /// <summary>
    /// Sucht einen Bereich anhand seiner Modulnummer
    /// </summary>
    public ModulePermission FindByModule(int modul) => Alle.FirstOrDefault(c => c.Modul == modul);

    /// <summary>
    /// Führt Gruppen und Einzelrechte-Zusammenführung für alle Bereiche durch
    /// </summary>
    public void RecalculateAll()
    {
        // Only areas listed in Alle are recalculated. An area left out of Alle keeps Effektiv at
        // None, is answered by the strict flag alone, and cannot be found by FindByModule. Alle
        // creates a new array on each access, and this loop enumerates it once.
        foreach (var item in Alle)
            item.RecalculateEffective();
    }

    /// <summary>
    /// Findet einen Bereich anhand einer Kennziffer (1–5 Verkauf, 11–15 Lieferanten)
    /// </summary>
    public ModulePermission GetByNumber(int nummer)
    {
        // Codes 1–5 map to modules 4010–4050 and codes 11–15 to 4310–4350. That is, the module is
        // 4000 + 10·n for n up to 5 and 4300 + 10·(n − 10) above; 13 gives LieferantenLieferschein
        // (4330). Any other code, including 0, 6–10 and negatives, gives null.
        // AccessControl2.GetModuleAccess switches on the resulting module number, so both tables
        // must change together.
        return nummer switch
        {
            1 => Angebote,
            2 => Auftrag,
            3 => Lieferschein,
            4 => Rechnung,
            5 => Gutschrift,
            11 => LieferantenAnfrage,
            12 => LieferantenAuftrag,
            13 => LieferantenLieferschein,
            14 => LieferantenRechnung,
            15 => LieferantenGutschrift,
            _ => null
        };
    }
}
