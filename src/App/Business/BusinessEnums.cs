using System;
using System.ComponentModel;

namespace App.Business;

public enum StaffRole
{
    Mitarbeiter = 1
}

/// <summary>
/// Kontoklassen
/// </summary>
public enum AccountCategory
{
    /// <summary>
    /// keine Auswahl
    /// </summary>
    [Description("Keine Auswahl")] none = 1,
    [Description("Ausgaben Einkauf")] Einkauf = 10,
    [Description("Erlöse Verkauf")] Verkauf = 20,
    [Description("Steuer")] Mwst = 30,
    [Description("Bezugsnebenkosten")] Bezugsnebenkosten = 40,
    [Description("Kunden")] Debitoren = 60,
    [Description("Lieferanten")] Kreditoren = 70
}

/// <summary>
/// Stammdatentypen.
/// </summary>
public enum SearchMode
{
    /// <summary>
    /// Values are implicit from 0 in declaration order; reordering changes each member's number.
    /// </summary>
    Hauptmenue,
    Position,
    Adressen,
    Artikel,
    Vorgang,
    Projekt,
    Stueckliste,
    Einkauf,
    Bestellung,
    Mahnung,
    MahnungPos,
    Suchliste,
    /// <summary>
    /// The document editor's supplier search (document types 10 to 19): the address search
    /// shows suppliers as for Einkauf.
    /// </summary>
    FibuTilinHaben = Einkauf,
    /// <summary>
    /// The document editor's customer search: the address search shows customers as for Vorgang.
    /// </summary>
    AdrTyp = Vorgang
}

/// <summary>
/// Adresstyp
/// </summary>
[Flags]
public enum AddressKind
{
    none = 0,
    Kunde = 1,
    Lieferant = 2,
    /// <summary>
    /// Equals Kunde | Lieferant (3), as the bits are distinct.
    /// </summary>
    Kunde_Lieferant = Kunde + Lieferant,
    /// <summary>
    /// Interessent is 8, its own bit, so it combines with Kunde or Lieferant without touching
    /// Kunde_Lieferant (3).
    /// </summary>
    Interessent = 8 * Kunde
}

/// <summary>
/// Flags mit dem Status eines Bausteins.
/// </summary>
[Flags]
public enum DocumentStatus : int
{
    none = 0,
    unbearbeitet = 1 << 0,
    teilfertig = 1 << 1,
    unbezahlt = 1 << 2,
    teilbezahlt = 1 << 3,
    komplettbezahlt = 1 << 4,
    Archiv = 1 << 5,
    inwandlung = 1 << 6,
    gesperrt = 1 << 9,
    wandeln = 1 << 11,
    /// <summary>
    /// Bit 0, the open (not yet booked) state that booking and converting clear.
    /// </summary>
    offen = unbearbeitet,
    /// <summary>
    /// Threshold of a saved document: the document editor compares BelStatus >= Gespeichert where
    /// the older editor compares the status with > 1.
    /// </summary>
    Gespeichert = teilfertig,
    Drucken = 1 << 7,
    EMail = 1 << 8
}

/// <summary>
/// Bei Vorgängen und Projekten verwendeter Dokumenttyp.
/// </summary>
public enum ModuleId
{
    /// <summary>
    /// keine Voreinstellung
    /// </summary>
    none,

    /// <summary>
    /// verkaufsseitige Dokumenttypen
    /// </summary>
    Angebot,
    /// <summary>
    /// Auftrag to Gutschrift take 2 to 5 implicitly; inserting a member here renumbers them.
    /// </summary>
    Auftrag,
    Lieferschein,
    Rechnung,
    Gutschrift,

    /// <summary>
    /// einkaufsseitige Dokumenttypen
    /// </summary>
    Preisanfrage = 11,
    /// <summary>
    /// Values 11 to 15 match the same document types in PurchaseSearchStartMode; change both
    /// together.
    /// </summary>
    Bestellung = 12,
    Wareneingang = 13,
    WE_Rechnung = 14,
    Belastungsanzeige = 15
}

/// <summary>
/// Flags zur Kennzeichnung von Artikelpositionen.
/// </summary>
[Flags]
public enum DmsDefectState
{
    none = 0,

    /// <summary>
    /// bei Artikelerfassung als "defekt" gekennzeichnet
    /// </summary>
    defekt = 1 << 0,

    /// <summary>
    /// prüffälliger Artikel bei Artikelerfassung bereits geprüft
    /// </summary>
    geprüft = 1 << 1
}

/// <summary>
/// Gibt an, ob die Transaktion in der Datenbank gestartet/bestätigt/zurückgerollt werden soll.
/// </summary>
public enum BookingAction
{
    /// <summary>
    /// Transaktion starten
    /// </summary>
    Init = 1,

    /// <summary>
    /// Transaktion bestätigen
    /// </summary>
    Commit = 2,

    /// <summary>
    /// Transaktion verwerfen
    /// </summary>
    Reject = 3
}

/// <summary>
/// Anzeige im Suchfenster für welche dieser Dokumenttypen
/// </summary>
public enum PurchaseSearchStartMode
{
    KeineVoreinstellung = 0,

    /// <summary>
    /// einkaufsseitige Dokumenttypen
    /// </summary>
    Preisanfrage = 11,

    Bestellung = 12,
    Wareneingangslieferschein = 13,
    Wareneingangsrechnung = 14,
    Belastungsanzeige = 15,

    /// <summary>
    /// The purchase types under the names of their sales counterparts (BelegWindow's menu).
    /// </summary>
    EkAngebot = Preisanfrage,
    EkAuftrag = Bestellung,
    EkLieferschein = Wareneingangslieferschein,
    EkRechnung = Wareneingangsrechnung,

    /// <summary>
    /// Presets start at 16, above the document-type range 11 to 15, so the two never share a value.
    /// </summary>
    Unbearbeitet = 16,
    Archiv = 17,
    Alle = 18
}
