using App.Business;
using App.Text;
using System.Windows.Forms;
using AccessFlags = App.AccessRights;

namespace App.Core
{
    /// <summary>
    /// Behandelt benutzerrechte
    /// </summary>
    internal class AccessRightsCheck
    {
        public static AccessFlags GetRights(int bCommand)
        {
            // With usage control switched off, every module gets read, write, create and delete
            // rights.
            if (!AppState.NutzungskontrolleAktiv) return AccessFlags.lesen | AccessFlags.schreiben | AccessFlags.anlegen | AccessFlags.entfernen;
            switch (bCommand)
            {
                case 1:
                    return AppState.RechteValues.Angebote.M_iRechtEffectiv;
                case 2:
                    return AppState.RechteValues.Auftrag.M_iRechtEffectiv;
                case 3:
                    return AppState.RechteValues.Lieferschein.M_iRechtEffectiv;
                case 4:
                    return AppState.RechteValues.Rechnung.M_iRechtEffectiv;
                case 5:
                    return AppState.RechteValues.Gutschrift.M_iRechtEffectiv;
                case 11:
                    return AppState.RechteValues.LieferantenAnfrage.M_iRechtEffectiv;
                case 12:
                    return AppState.RechteValues.LieferantenAuftrag.M_iRechtEffectiv;
                case 13:
                    return AppState.RechteValues.LieferantenLieferschein.M_iRechtEffectiv;
                case 14:
                    return AppState.RechteValues.LieferantenRechnung.M_iRechtEffectiv;
                case 15:
                    return AppState.RechteValues.LieferantenGutschrift.M_iRechtEffectiv;
            }
            // Command numbers without a mapping, including 6 to 10, get no rights at all, so
            // CheckAccess always denies them.
            return AccessFlags.None;
        }

        public static bool ArchivUeberschreibenErlaubt
        {
            get
            {
                AccessFlags effective = AppState.RechteValues.ArchivAendern.M_iRechtEffectiv;
                return effective.HasFlag(AccessFlags.schreiben);
            }
        }

        public static bool CheckAccess(ModuleId bCommand, AccessRight Rechttyp)
        {
            // The defaults 0 and 128 apply to any right type not listed below: any nonzero value
            // under 128 is then allowed.
            int U = 0, O = 128;

            switch (Rechttyp)
            {
                case AccessRight.neu:
                    // The test is exclusive at both ends. With bounds 2 and 64, values 3 to 63
                    // pass; a value of exactly 2 or 64 is refused.
                    U = 2; O = 64; // Recht Neu-> Nur jenes Recht erlaubt, dass ANLEGEN-Rechte hat, aber kein SCHREIB-Recht
                    break;

                case AccessRight.lesen:
                    U = 0; O = 16; // Recht Lesen-> Alle Rechte erlaubt, aber kein LESE-Recht
                    break;

                case AccessRight.aendern:
                    U = 1; O = 32; // Recht Aendern-> Nur jenes Rechte erlaubt, dass LESE-Rechte hat, aber kein SCHREIB-Rechte
                    break;

                case AccessRight.entfernen:
                    // With bounds 7 and 128, only values 8 to 127 pass. This is a numeric range
                    // check on the combined flags, not a check of single bits.
                    U = 7; O = 128; // Recht loeschen -> Alle Rechte  erlaubt, aber kein ENTFERNEN-Rechte
                    break;

                case AccessRight.drucken:
                    U = 0; O = 16; // Recht drucken -> Alle Rechte  erlaubt, aber kein LESE-Rechte
                    break;

                case AccessRight.kein:
                    U = 0; O = 16; // Recht kein -> Alle Rechte erlaubt(Objektunabhaengige Rechte), aber kein Lese-Rechte
                    break;

                case AccessRight.wandeln:
                    U = 2; O = 64; //Recht wandeln -> Nur jene Rechte erlaubt, die ANLEGEN-Rechte haben, aber kein SCHREIB-Rechte
                    break;
            }
            AccessFlags effective = GetRights((int)bCommand); // Effektiven Recht be Command ausgeben lassen
            // The flags are compared as one integer, so the result depends on the numeric order of
            // the flag values and not on which single flag is set.
            if ((int)effective > U && (int)effective < O)
                return true; // Wenn Effektives Recht groeßer der Untergrenze, aber kleiner als die Obergrenze, so ist es erlaubt, sonst ist es verboten
            // die Flags sind in einem fallenden Interval sortiert!
            else
            {
                // A refused check always shows a message, so callers should not show a second one.
                MessageBox.Show(StringTable.xv());
                return false;
            }
        }
    }
}
