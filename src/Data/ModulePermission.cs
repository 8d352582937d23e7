using System.Collections.Generic;
using App.Controls;
using AccessRights = App.AccessRights;

namespace Data;

/// <summary>
/// Rechte-Sammlung für einen Rechtebereich (z.B. Adressen, Angebote, etc.)
/// </summary>
public class ModulePermission
{
    /// <summary>
    /// Speichert die Modulnummer des Rechtebereichs
    /// </summary>
    public int Modul { get; }
    /// <summary>
    /// Persönlich zugewiesene Rechte
    /// </summary>
    public AccessRights Persoenlich { get; set; } = AccessRights.None;

    /// <summary>
    /// Gruppen-Rechte (zusammengeführte Rechte aller Gruppen)
    /// </summary>
    public AccessRights Gruppe { get; set; } = AccessRights.None;

    /// <summary>
    /// Dictionary aller Gruppen mit ihren Rechten, Key = MitarbeiterGruppenId
    /// </summary>
    public Dictionary<int, AccessRights> GruppenWerte { get; } = new();

    /// <summary>
    /// Effektive Rechte (Persoenlich und Gruppe zusammengeführt)
    /// </summary>
    private AccessRights _effektiv = AccessRights.None;

    /// <summary>
    /// Erstellt die Rechte-Sammlung für die angegebene Modulnummer
    /// </summary>
    public ModulePermission(int modul) => Modul = modul;

    /// <summary>
    /// Only RecalculateEffective writes this. Until it runs, or after Persoenlich or GruppenWerte
    /// change without it being run again, checks see None or outdated flags.
    /// </summary>
    public AccessRights Effektiv
    {
        get => _effektiv;
        private set => _effektiv = value;
    }

    /// <summary>
    /// Aktualisiert Effektiv basierend auf Persoenlich und Gruppe.
    /// Prüft, ob in einem Bereich sowohl Allow als auch Deny vorhanden sind.
    /// Bei Konflikt hat Deny Vorrang.
    /// </summary>
    public void RecalculateEffective()
    {
        // 1. Rechte aller Gruppen zusammenfassen
        Gruppe = AccessRights.None; // Initialisieren
        // Gruppe is rebuilt from GruppenWerte on every call, so a value assigned to Gruppe
        // directly is replaced here. One group deny outweighs any number of group allows. The
        // order of the groups does not matter, and an empty dictionary leaves Gruppe at None.
        foreach (AccessRights item in GruppenWerte.Values)
            Gruppe = MergeAll(Gruppe, item);

        // 2. Effektiv aus Persoenlich und Gruppe berechnen
        Effektiv = AccessRights.None; // Start bei 0

        // Personal and group flags are merged one pair at a time, and deny wins whichever side it
        // comes from, so a personal allow cannot lift a group deny. Example: Persoenlich = lesen
        // and Gruppe = v_lesen give Effektiv = v_lesen, so IsPermitted(lesen) is false.
        Effektiv = MergeFlagPair(Effektiv, Persoenlich, AccessRights.lesen, AccessRights.v_lesen);
        Effektiv = MergeFlagPair(Effektiv, Gruppe, AccessRights.lesen, AccessRights.v_lesen);

        Effektiv = MergeFlagPair(Effektiv, Persoenlich, AccessRights.schreiben, AccessRights.v_schreiben);
        Effektiv = MergeFlagPair(Effektiv, Gruppe, AccessRights.schreiben, AccessRights.v_schreiben);

        Effektiv = MergeFlagPair(Effektiv, Persoenlich, AccessRights.anlegen, AccessRights.v_anlegen);
        Effektiv = MergeFlagPair(Effektiv, Gruppe, AccessRights.anlegen, AccessRights.v_anlegen);

        Effektiv = MergeFlagPair(Effektiv, Persoenlich, AccessRights.entfernen, AccessRights.v_entfernen);
        Effektiv = MergeFlagPair(Effektiv, Gruppe, AccessRights.entfernen, AccessRights.v_entfernen);
    }

    /// <summary>
    /// Per pair, the result is deny if either side has deny, else allow if either has allow, else
    /// ziel unchanged. Bits outside the pair are kept from ziel and never copied from quelle.
    /// Afterwards at most one flag of the pair is set.
    /// </summary>
    private static AccessRights MergeFlagPair(AccessRights ziel, AccessRights quelle, AccessRights allow, AccessRights deny)
    {
        // Prüfen, ob Allow- und Deny-Flag in Ziel und Quelle gesetzt sind
        bool hasZielDeny = ziel.HasFlag(deny);
        bool hasQuelleDeny = quelle.HasFlag(deny);

        bool hasZielAllow = ziel.HasFlag(allow);
        bool hasQuelleAllow = quelle.HasFlag(allow);

        // Fall: Keine Rechte in diesem Bereich gesetzt → Ziel unverändert zurückgeben
        if (!hasZielDeny && !hasQuelleDeny && !hasZielAllow && !hasQuelleAllow)
        {
            // Leaving the pair empty keeps "no entry" distinct from deny, so the strict flag can
            // decide it later.
            return ziel;
        }

        // Fall: Deny in Ziel oder Quelle vorhanden → Deny hat Vorrang
        if (hasZielDeny || hasQuelleDeny)
        {
            // Allow entfernen, Deny setzen
            ziel = ziel & ~allow;
            ziel |= deny;
            return ziel;
        }
        else
        {
            // Nur Allow vorhanden → Deny entfernen, Allow setzen
            ziel = ziel & ~deny;
            ziel |= allow;
            return ziel;
        }
    }

    /// <summary>
    /// Prüft, ob eine Operation erlaubt ist
    /// </summary>
    /// <param name="operation">Zu prüfende Operation (lesen/schreiben/anlegen/entfernen)</param>
    /// <returns>True wenn Allow gesetzt und Deny nicht gesetzt ist</returns>
    public bool IsPermitted(PermissionFlags operation)
    {
        // The bypass comes before the flags, so with control off, or for the DBA user, every
        // operation is allowed even while Effektiv is still None.
        if (!AccessControl2.RechtekontrolleAktiv || AccessControl2.RechteDBAIgnoriere)
            return true;

        // For an operation outside the four, both flags are None. HasFlag(None) is always true, so
        // the deny test below refuses it.
        var tuple = GetFlagPair(operation);
        var allow = tuple.Item1;
        var deny = tuple.Item2;

        // Explizit verweigert → sofort nein
        if (Effektiv.HasFlag(deny))
            return false;

        // Erlaubt → ja
        if (Effektiv.HasFlag(allow))
            return true;

        // Weder Allow noch Deny vorhanden → abhängig vom Strikt-Flag
        return !AccessControl2.RechteVerweigereNone;

    }
    /// <summary>
    /// Liefert das Allow- und das Deny-Flag zu einer Operation
    /// </summary>

    public static (AccessRights allow, AccessRights deny) GetFlagPair(PermissionFlags operation)
    {
        // These pairs must match the ones merged in RecalculateEffective and MergeAll.
        return operation switch
        {
            PermissionFlags.lesen => (AccessRights.lesen, AccessRights.v_lesen),
            PermissionFlags.schreiben => (AccessRights.schreiben, AccessRights.v_schreiben),
            PermissionFlags.anlegen => (AccessRights.anlegen, AccessRights.v_anlegen),
            PermissionFlags.entfernen => (AccessRights.entfernen, AccessRights.v_entfernen),
            _ => (AccessRights.None, AccessRights.None)
        };
    }

    /// <summary>
    /// Prüft individuelle Allow-Berechtigung
    /// </summary>
    public bool HasPersonalRight(PermissionFlags operation) => Persoenlich.HasFlag(GetFlagPair(operation).allow);
    /// <summary>
    /// Prüft individuelle Deny-Berechtigung
    /// </summary>
    public bool HasPersonalViewRight(PermissionFlags operation)
    {
        // This reads the personal flags only, not Effektiv, so a deny that comes from a group is
        // not reported here.
        var deny = GetFlagPair(operation).deny;

        return Persoenlich.HasFlag(deny);
    }

    /// <summary>
    /// Prüft Gruppen-bezogene Allow-Berechtigung
    /// </summary>
    public bool HasGroupRight(PermissionFlags operation) => Gruppe.HasFlag(GetFlagPair(operation).allow);
    /// <summary>
    /// Prüft Gruppen-bezogene Deny-Berechtigung
    /// </summary>
    public bool HasGroupViewRight(PermissionFlags operation)
    {
        var deny = GetFlagPair(operation).deny;

        return Gruppe.HasFlag(deny);
    }

    /// <summary>
    /// Hilfsmethode zum Zusammenführen von Allow und Deny
    /// </summary>
    private static AccessRights MergeAll(AccessRights ziel, AccessRights quelle)
    {
        ziel = MergeFlagPair(ziel, quelle, AccessRights.lesen, AccessRights.v_lesen);
        ziel = MergeFlagPair(ziel, quelle, AccessRights.schreiben, AccessRights.v_schreiben);
        ziel = MergeFlagPair(ziel, quelle, AccessRights.anlegen, AccessRights.v_anlegen);
        ziel = MergeFlagPair(ziel, quelle, AccessRights.entfernen, AccessRights.v_entfernen);
        return ziel;
    }
}
