using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using App;
using App.Entities;
using App.Resources;
using AppContext = App.Core.AppContext;

namespace Data;

/// <summary>
/// Tabelle "KassePositionen" für Kassenbuch-Positionen
/// Enthält die detaillierten Positionsdaten für Kassenbuch-Einträge
/// </summary>
[Table("KassePositionen")]
public class CashPosition
{
    /// <summary>
    /// Standard-Konstruktor
    /// </summary>
    public CashPosition()
    {
    }

    #region Primärschlüssel

    /// <summary>
    ///  Eindeutige ID der Position (Fortlaufende Zahl)
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int PositionId { get; set; }

    #endregion

    #region Fremdschlüssel

    /// <summary>
    ///  ID vom Kasse zu der dieser Eintrag existiert
    /// </summary>
    public int KasseId { get; set; }

    #endregion Fremdschlüssel

    #region Beleg-Daten

    /// <summary>
    /// Original-Datum vom Beleg
    /// </summary>
    public DateTime OriginalBelegDatum { get; set; }

    /// <summary>
    /// Beleg-Text / Buchungstext
    /// </summary>
    [Required]
    [StringLength(255)]
    public string BelegText { get; set; }

    #endregion Beleg-Daten

    #region Buchhaltungs-Daten

    /// <summary>
    /// Sachkonto
    /// </summary>
    [Required]
    [StringLength(20)]
    public string Sachkonto { get; set; }

    /// <summary>
    /// Netto-Betrag (exkl. MwSt)
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal NettoBetrag { get; set; }

    /// <summary>
    /// ID vom FibuSteuer-Datensatz (für TaxCode)
    /// </summary>
    public int FibuSteuer_Id { get; set; }

    /// <summary>
    /// Steuer-Betrag (MwSt)
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal SteuerBetrag { get; set; }

    /// <summary>
    /// Brutto-Betrag (inkl. MwSt)
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal BruttoBetrag { get; set; }

    #endregion Buchhaltungs-Daten

    #region Navigation Properties

    /// <summary>
    /// Navigations-Zugriff auf den Kasse-Datensatz - Bei Bedarf kann der Datensatz aufgerufen werden
    /// </summary>
    [NotMapped]
    public BookingEntry Kasse { get; set; }

    /// <summary>
    /// Navigations-Zugriff auf den FibuSteuer-Datensatz - Bei Bedarf kann der Datensatz aufgerufen werden
    /// </summary>
    [NotMapped]
    public TaxRate FibuSteuer { get; set; }

    #endregion Navigation Properties

    #region SQL

    /// <summary>
    /// Statement zum Erstellen der Tabelle
    /// </summary>
    public static string Create_KassePositionen = StringTable.LookupString3216();

    #endregion SQL

}

/// <summary>
/// Statische Klasse für globale Methoden der Rechteprüfung
/// </summary>
public static class AccessControl2
{
    #region Zentrale Steuerung der Rechte

    /// <summary>
    /// Gibt an, ob die Rechte-Prüfung überhaupt aktiv ist.
    /// </summary>
    public static bool RechtekontrolleAktiv => AppContext.Stammdaten.RechteKontrolle.HasFlag(ValidationFlags.aktiv);

    /// <summary>
    /// Gibt an, ob ein leerer Rechteeintrag als Deny behandelt wird.
    /// </summary>
    public static bool RechteVerweigereNone => AppContext.Stammdaten.RechteKontrolle.HasFlag(ValidationFlags.strikt);

    /// <summary>
    /// Gibt an, ob für den DBA-Benutzer jegliche Rechteprüfung ignoriert wird.
    /// </summary>
    public static bool RechteDBAIgnoriere => AppContext.Mitarbeiter.UserLogin == StringTable.aH() && AppContext.Stammdaten.RechteKontrolle.HasFlag(ValidationFlags.ignoreDBA);

    #endregion

    #region Zugriffe für alle Bereiche

    /// <summary>
    /// Aktuelle Mitarbeiter-Rechte
    /// </summary>
    private static ModuleRegistry Aktuell => AppContext.Mitarbeiter?.Rechte;
    /// <summary>
    /// Rechte-Verwaltung für Mitarbeiter
    /// </summary>
    public static AccessView Mitarbeiter => new AccessView(AccessControl2.Aktuell?.Mitarbeiter);

    /// <summary>
    /// Rechte-Verwaltung für Artikel
    /// </summary>
    public static AccessView Artikel => new AccessView(AccessControl2.Aktuell?.Artikel);

    /// <summary>
    /// Rechte-Verwaltung für Einheiten
    /// </summary>
    public static AccessView Einheiten => new AccessView(AccessControl2.Aktuell?.Einheiten);

    /// <summary>
    /// Rechte-Verwaltung für Adressen
    /// </summary>
    public static AccessView Adressen => new AccessView(AccessControl2.Aktuell?.Adressen);

    /// <summary>
    /// Rechte-Verwaltung für Angebote
    /// </summary>
    public static AccessView Angebote => new AccessView(AccessControl2.Aktuell?.Angebote);

    /// <summary>
    /// Rechte-Verwaltung für Aufträge
    /// </summary>
    public static AccessView Auftrag => new AccessView(AccessControl2.Aktuell?.Auftrag);

    /// <summary>
    /// Rechte-Verwaltung für Lieferscheine
    /// </summary>
    public static AccessView Lieferschein => new AccessView(AccessControl2.Aktuell?.Lieferschein);

    /// <summary>
    /// Rechte-Verwaltung für Rechnungen
    /// </summary>
    public static AccessView Rechnung => new AccessView(AccessControl2.Aktuell?.Rechnung);

    /// <summary>
    /// Rechte-Verwaltung für Gutschriften
    /// </summary>
    public static AccessView Gutschrift => new AccessView(AccessControl2.Aktuell?.Gutschrift);

    /// <summary>
    /// Rechte-Verwaltung für Mahnungen
    /// </summary>
    public static AccessView Mahnung => new AccessView(AccessControl2.Aktuell?.Mahnung);

    /// <summary>
    /// Rechte-Verwaltung für Mahnstufen
    /// </summary>
    public static AccessView Mahnstufen => new AccessView(AccessControl2.Aktuell?.Mahnstufen);

    /// <summary>
    /// Rechte-Verwaltung für Zahlungsziele
    /// </summary>
    public static AccessView Zahlungsziele => new AccessView(AccessControl2.Aktuell?.Zahlungsziele);

    /// <summary>
    /// Rechte-Verwaltung für Zahlungsarten
    /// </summary>
    public static AccessView Zahlungsarten => new AccessView(AccessControl2.Aktuell?.Zahlungsarten);

    /// <summary>
    /// Rechte-Verwaltung für Steuersätze
    /// </summary>
    public static AccessView Steuersatz => new AccessView(AccessControl2.Aktuell?.Steuersatz);

    /// <summary>
    /// Rechte-Verwaltung für Vorgangsarten
    /// </summary>
    public static AccessView Vorgangsarten => new AccessView(AccessControl2.Aktuell?.Vorgangsarten);

    /// <summary>
    /// Rechte-Verwaltung für Lieferanten-Anfragen
    /// </summary>
    public static AccessView LieferantenAnfrage => new AccessView(AccessControl2.Aktuell?.LieferantenAnfrage);

    /// <summary>
    /// Rechte-Verwaltung für Lieferanten-Aufträge
    /// </summary>
    public static AccessView LieferantenAuftrag => new AccessView(AccessControl2.Aktuell?.LieferantenAuftrag);

    /// <summary>
    /// Rechte-Verwaltung für Lieferanten-Lieferscheine
    /// </summary>
    public static AccessView LieferantenLieferschein => new AccessView(AccessControl2.Aktuell?.LieferantenLieferschein);

    /// <summary>
    /// Rechte-Verwaltung für Lieferanten-Rechnungen
    /// </summary>
    public static AccessView LieferantenRechnung => new AccessView(AccessControl2.Aktuell?.LieferantenRechnung);

    /// <summary>
    /// Rechte-Verwaltung für Lieferanten-Gutschriften
    /// </summary>
    public static AccessView LieferantenGutschrift => new AccessView(AccessControl2.Aktuell?.LieferantenGutschrift);

    /// <summary>
    /// Rechte-Verwaltung für Währungen
    /// </summary>
    public static AccessView Waehrungen => new AccessView(AccessControl2.Aktuell?.Waehrungen);

    /// <summary>
    /// Rechte-Verwaltung für Versandarten
    /// </summary>
    public static AccessView Versandarten => new AccessView(AccessControl2.Aktuell?.Versandarten);
    #endregion

    #region Direkte Zugriffe für Bereiche ohne Untereinteilungen

    /// <summary>
    /// Rechte-Verwaltung für Verkauf
    /// </summary>
    public static AcceptanceView Verkauf => new AcceptanceView(AccessControl2.Aktuell?.Verkauf);

    /// <summary>
    /// Rechte-Verwaltung für Einkauf
    /// </summary>
    public static AcceptanceView Einkauf => new AcceptanceView(AccessControl2.Aktuell?.Einkauf);

    /// <summary>
    /// Rechte-Verwaltung für ArchivAendern
    /// </summary>
    public static AcceptanceView ArchivAendern => new AcceptanceView(AccessControl2.Aktuell?.ArchivAendern);

    /// <summary>
    /// Rechte-Verwaltung für Datenbank
    /// </summary>
    public static AcceptanceView Datenbank => new AcceptanceView(AccessControl2.Aktuell?.Datenbank);

    /// <summary>
    /// Rechte-Verwaltung für Stammdaten
    /// </summary>
    public static AcceptanceView Stammdaten => new AcceptanceView(AccessControl2.Aktuell?.Stammdaten);

    /// <summary>
    /// Rechte-Verwaltung für Parameter
    /// </summary>
    public static AcceptanceView Parameter => new AcceptanceView(AccessControl2.Aktuell?.Parameter);

    /// <summary>
    /// Rechte-Verwaltung für GlobaleHilfe
    /// </summary>
    public static AcceptanceView GlobaleHilfe => new AcceptanceView(AccessControl2.Aktuell?.GlobaleHilfe);

    /// <summary>
    /// Rechte-Verwaltung für NichtEintreibbarBuchen
    /// </summary>
    public static AcceptanceView NichtEintreibbarBuchen => new AcceptanceView(AccessControl2.Aktuell?.NichtEintreibbarBuchen);

    /// <summary>
    /// Rechte-Verwaltung für SqlDatenbankManager
    /// </summary>
    public static AcceptanceView SqlDatenbankManager => new AcceptanceView(AccessControl2.Aktuell?.SqlDatenbankManager);

    /// <summary> 
    /// Rechte-Verwaltung für Zahlungen
    /// </summary>
    public static AcceptanceView Zahlungen => new AcceptanceView(AccessControl2.Aktuell?.Zahlungen);
    /// <summary> 
    /// Rechte-Verwaltung für Manuelles Speichern von Kundenpreisen
    /// </summary>
    public static AcceptanceView KundenpreiseSpeichern => new AcceptanceView(AccessControl2.Aktuell?.KundenpreiseSpeichern);

    #endregion

    #region Hilfsmethoden

    /// <summary>
    /// Auswahl des Bereichs anhand einer Kennziffer (1–5 Verkauf, 11–15 Lieferanten)
    /// </summary>
    /// <param name="nummer">Kennziffer des gewünschten Bereichs</param>
    /// <returns>AccessView-Objekt für den entsprechenden Bereich oder null</returns>
    public static AccessView GetModuleAccess(int nummer)
    {
        // Null when no employee is set, the employee has no rights registry, or the number is not
        // one of 1–5 or 11–15. The null-conditional switch then falls to the default.
        ModulePermission bereich = AccessControl2.Aktuell?.GetByNumber(nummer);
        // The code is resolved twice: GetByNumber turns it into an area, and that area's module
        // number picks the view. For example nummer 13 gives the area with module 4330, which
        // returns AccessControl2.LieferantenLieferschein. A new code needs a case both in
        // GetByNumber and here, or it ends in null.
        switch (bereich?.Modul)
        {
            // Verkauf & Einkauf
            case 4010: return AccessControl2.Angebote;
            // Each case builds a new AccessView from the current employee's registry instead of
            // wrapping bereich, so the result follows whoever is logged in at the time of the
            // call.
            case 4020: return AccessControl2.Auftrag;
            case 4030: return AccessControl2.Lieferschein;
            case 4040: return AccessControl2.Rechnung;
            case 4050: return AccessControl2.Gutschrift;
            // Lieferanten
            case 4310: return AccessControl2.LieferantenAnfrage;
            // The supplier areas 4310–4350 mirror the sales areas 4010–4050 and belong to codes
            // 11–15.
            case 4320: return AccessControl2.LieferantenAuftrag;
            case 4330: return AccessControl2.LieferantenLieferschein;
            case 4340: return AccessControl2.LieferantenRechnung;
            case 4350: return AccessControl2.LieferantenGutschrift;
            // Callers must handle null. It is returned for unknown codes and when no rights are
            // loaded, whether or not rights control is active.
            default:
                return null;
        }
    }

    /// <summary>
    /// Sucht einen Bereich anhand seiner Modulnummer
    /// </summary>
    /// <param name="modul">Modulnummer des gewünschten Bereichs</param>
    /// <returns>Bereich oder null wenn nicht gefunden</returns>
    public static ModulePermission GetPermission(int modul)
    {
        // Null when no employee or registry is loaded, or when no area in Alle carries this module
        // number.
        return AccessControl2.Aktuell?.FindByModule(modul);
    }

    /// <summary>
    /// With rights control off everything is allowed. Otherwise a missing area is refused, and the
    /// rest is decided by the area's effective flags.
    /// </summary>
    public static bool IsAllowed(ModulePermission bereich, PermissionFlags operation)
    {
        // Tested before the null check so that, with rights control off, a missing area (for
        // example when no employee is logged in) is still allowed.
        if (!RechtekontrolleAktiv)
            return true;

        // The DBA bypass is applied only inside IsPermitted, so while rights control is active a
        // null area is refused even for the DBA user.
        if (bereich == null) return false;
        // This repeats the active check, then applies the DBA bypass, deny over allow, and the
        // strict fallback for an area with no entry for the operation.
        return bereich.IsPermitted(operation);
    }
    #endregion
}
