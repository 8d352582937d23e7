/*
 * Shows a user's access rights per program module as a stack of 32 RightsControl rows, each tied
 * to one module key in M_iModul. LoadRights clears every row, runs one SQL query for the user,
 * parses the user's own rights string into M_iRecht and, unless asked not to, merges every group's
 * rights string into M_iRechtGruppe, then derives M_iRechtEffectiv for each row from those two.
 * Rights strings are parsed as entries split on ';', each split on ':' into a module key and an
 * integer right. RechteValue reads only the own rights (M_iRecht) back out, in Controls order, and
 * never the group or effective ones. Each loop over Controls casts every child to RightsControl,
 * so the panel's Controls must hold only such rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Business;
using App.Core;
using App.Text;
using RightsControl = App.Ui.RightsControl;

namespace App
{
    public class RightsPanel : UserControl
    {
        /// <summary>
        /// Number of the user whose rights are shown; it stays 0 after the parameterless
        /// constructor and is written into the query text by LoadRights, which replaces it only
        /// when given a number above 0.
        /// </summary>
        int UserNr;

        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Each of the 32 fields below is one row added to Controls in InitializeComponents; the
        /// rights logic never reaches them by field name, only by walking Controls and matching
        /// M_iModul.
        /// </summary>
        internal RightsControl GlobaleHilfe;
        internal RightsControl Stammdaten;
        internal RightsControl Parameter;
        internal RightsControl Mitarbeiter;
        internal RightsControl Artikel;
        internal RightsControl Einheiten;
        internal RightsControl Adressen;
        internal RightsControl Verkauf;
        internal RightsControl Angebote;
        internal RightsControl Auftrag;
        internal RightsControl Lieferschein;
        internal RightsControl Rechnung;
        internal RightsControl Gutschrift;
        internal RightsControl Mahnung;
        internal RightsControl Zahlungen;
        internal RightsControl Waehrungen;
        internal RightsControl Versandarten;
        internal RightsControl Zahlungsziele;
        internal RightsControl Mahnstufen;
        internal RightsControl Vorgangsarten;
        internal RightsControl Zahlungsarten;
        internal RightsControl Datenbank;
        internal RightsControl ArchivAendern;
        internal RightsControl NichtEintreibbarBuchen;
        internal RightsControl LieferantenAnfrage;
        internal RightsControl LieferantenAuftrag;
        internal RightsControl LieferantenLieferschein;
        internal RightsControl LieferantenRechnung;
        internal RightsControl LieferantenGutschrift;
        internal RightsControl SqlDatenbankManager;
        internal RightsControl Einkauf;
        internal RightsControl KundenpreiseSpeichern;

        private System.ComponentModel.IContainer components = null;

        #region Eigene Methoden
        /// <summary>
        /// Wird bei Änderungen der Rechte an die inneren Controls weitergeleitet
        /// </summary>
        public event EventHandler RechteValueUpdate;
        /// <summary>
        /// Rechtedaten des Benutzers abrufen
        /// </summary>
        /// <value>String mit den aktuellen Benutzerrechten</value>
        public string RechteValue
        {
            // Nothing is cached: every read rebuilds the string from the rows' current M_iRecht
            // values.
            get { return RechteValuezurückliefern(); }
        }

        /// <summary>
        /// Rechtedaten des Benutzers zurückliefern
        /// </summary>
        /// <returns>String mit den aktuellen Benutzerrechten</returns>
        private string RechteValuezurückliefern()
        {
            // Builds one piece per row, then trims the result; group and effective rights play no
            // part, so saving this string keeps only rights given to the user directly.
            StringBuilder RechtData = new StringBuilder();
            // Rows with right None contribute only GetText5(); others contribute key, the
            // GetText18 text, the right as an integer and the StringAt893 text. Order follows
            // Controls, which is the Add order in InitializeComponents: LieferantenGutschrift
            // (4350) first, Datenbank (100) last.
            foreach (RightsControl Control in Controls)
                RechtData.Append(Control.M_iRecht == AccessRights.None ? StringTable.GetText5() : Control.M_iModul.ToString() + StringTable.GetText18() + ((int)Control.M_iRecht).ToString() + StringTable.StringAt893());
            // Example: with only Datenbank holding a right, the built text ends with 100, the
            // GetText18 text, the right's number and the StringAt893 text; since the text then
            // contains GetText18, Remove drops its final character. Without that match, GetText5()
            // alone is returned.
            return RechtData.ToString().Contains(StringTable.GetText18()) ? RechtData.ToString().Remove(RechtData.ToString().Length - 1) : StringTable.GetText5();
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public RightsPanel()
        {
            // Only builds the rows; no query runs, so UserNr stays 0 and Einkauf keeps the
            // schreiben preset from InitializeComponents until LoadRights is called.
            InitializeComponents();
        }

        /// <summary>
        /// Konstruktor für Benutzerverwaltung
        /// </summary>
        /// <param name="iNewUserNr">Neue Benutzernummer (ist immer Pflicht)</param>
        /// <param name="strGetRechteValue">Rechtewert des Benutzers, falls angegeben</param>
        /// <param name="blnRechtePruefung">Wenn <c>true</c> werden keine Gruppenrechte übernommen</param>
        public RightsPanel(int iNewUserNr, string strGetRechteValue, bool blnRechtePruefung = false)
        {
            // Rows must exist before LoadRights walks Controls. LoadRights runs here before any
            // caller can subscribe to RechteValueUpdate, so forwarding that event to the rows
            // happens only on a later LoadRights call, and each such call adds the handler to
            // every row once more, making it run once per call made.
            InitializeComponents();
            // Set before LoadRights because it is passed 0 as user number, which keeps this value.
            UserNr = iNewUserNr;
            // Both branches pass the flag through unchanged; true leaves M_iRechtGruppe at None,
            // so effective rights come from own rights only.
            if (blnRechtePruefung)
                LoadRights(strGetRechteValue, 0, true);
            else
                LoadRights(strGetRechteValue, 0, false);
        }

        /// <summary>
        /// Konstruktor ohne vorgegebenen Rechtewert
        /// </summary>
        /// <param name="iNewUserNr">Neue Benutzernummer (ist immer Pflicht)</param>
        public RightsPanel(int iNewUserNr)
        {
            // Same flow as the constructor above, with GetText5() as the given rights value and
            // group rights always merged.
            InitializeComponents();
            UserNr = iNewUserNr;
            LoadRights(StringTable.GetText5(), 0, false);
        }
        #endregion

        /// <summary>
        /// Rechte des Benutzers anzeigen
        /// </summary>
        /// <param name="strGetRechteValue">Rechtewert, der in die Abfrage übernommen wird; ist er leer, werden nur die Datenbankwerte gelesen</param>
        /// <param name="iBenutzerNr">(Optional) Falls größer 0, wird diese Benutzernummer verwendet</param>
        /// <param name="blnRechtePruefung">Wenn <c>true</c> werden keine Gruppenrechte übernommen</param>
        public void LoadRights(string strGetRechteValue, int iBenutzerNr = 0, bool blnRechtePruefung = false)
        {
            // Falls angegeben Benutzernummer übernehmen
            if (iBenutzerNr > 0) UserNr = iBenutzerNr;

            // Zugriffsrechte aller Controls auf 'None' setzen
            foreach (RightsControl Control in Controls) Control.M_iRechtGruppe = Control.M_iRecht = Control.M_iRechtEffectiv = AccessRights.None;

            // Falls angegeben Rechteevent an innere Controls weiterleiten
            if (RechteValueUpdate != null) foreach (RightsControl Control in Controls) Control.ChangeValue += RechteValueUpdate;

            // Abfragestatement
            string Zugriff = StringTable.StringAt894() + UserNr.ToString() + StringTable.StringAt895();
            // strGetRechteValue must not be null, since .Length is read on it. An empty value
            // selects one query shape with UserNr placed twice; otherwise the value is embedded
            // with each single quote doubled, the usual SQL escape for a quote inside a quoted
            // literal, followed by UserNr.
            Zugriff += strGetRechteValue.Length == 0
                ? StringTable.StringAt898() + UserNr.ToString() + StringTable.StringAt899() + UserNr.ToString()
                : StringTable.StringAt896() + strGetRechteValue.Replace("'", "''") + StringTable.StringAt897() + UserNr.ToString();

            // The two Select filters below split the returned rows into the single row treated as
            // the user's own and the rows treated as group rights. FirstOrDefault yields null when
            // no row matches, which EigeneRechteUebernehmen accepts, and Select yields an empty
            // array when none match.
            DataTable DT = AppState.Sql.QueryRowOrTable(Zugriff, StringTable.GetText118());

            // Eigene Benutzerrechte übernehmen
            EigeneRechteUebernehmen(DT.Select(StringTable.StringAt900()).FirstOrDefault());

            // Gruppenrechte übernehmen
            if (!blnRechtePruefung) GruppenrechteUebernehmen(DT.Select(StringTable.StringAt901()));

            // Runs only after own and group values are loaded, because each effective value reads
            // both. The reset to None at the start matters here: GruppenrechteUebernehmen merges
            // into M_iRechtGruppe instead of overwriting it, so without the reset a previous
            // load's group rights would carry into this one.
            foreach (RightsControl Control in Controls)
            {
                Modul_Überschneiden(Control);
            }

            // Refresh invalidates the panel and its rows and repaints at once, so the new
            // effective values show without waiting for another paint.
            this.Refresh();
        }

        /// <summary>
        /// Eigene Benutzerrechte aus der Datenzeile übernehmen
        /// </summary>
        /// <param name="dataRoww">Datenzeile mit den eigenen Rechten oder <c>null</c></param>
        private void EigeneRechteUebernehmen(DataRow dataRoww)
        {
            // A DBNull column value becomes an empty string through ToString. Only a text
            // containing the GetText18 text is parsed; any other text leaves every row's M_iRecht
            // at the None set by LoadRights.
            string strRightsValue = dataRoww != null ? dataRoww[StringTable.StringAt857()].ToString() : StringTable.GetText5();

            // Benutzerrechte decodieren
            if (strRightsValue.Contains(StringTable.GetText18()))
            {
                // Copies the rows into a list to use Find; OfType skips any child that is not a
                // RightsControl, unlike the casting foreach loops elsewhere.
                List<RightsControl> listMyControls = new List<RightsControl>();
                listMyControls.AddRange(Controls.OfType<RightsControl>());

                // Array mit Einzelzeilen aufbereiten
                var tmpArray = strRightsValue.Split(';');

                // Example, once past the check above: "4010:3;4020:1" splits into "4010:3" and
                // "4020:1", so Angebote gets M_iRecht (AccessRights)3 and Auftrag gets
                // (AccessRights)1. If one module appears twice, the later entry wins.
                for (int k = 0; k < tmpArray.Length; k++)
                {
                    // The module part is parsed to an integer with fallback argument 0; no row
                    // uses key 0, so an entry that yields the fallback matches nothing. The part
                    // after ':' is read only when a row matches, so a matching entry must contain
                    // a ':' or indexing [1] fails.
                    string item = tmpArray[k];
                    // Herausfiltern welche Control_ID's enthalten sind
                    RightsControl Buffer = listMyControls.Find(x => (x.M_iModul == ValueConverter.ToIntOrDefault(item.Split(':')[0], 0)));

                    // Falls Control gefunden an Control die Rechtenummer übergeben als Enum-Wert
                    if (Buffer != null) Buffer.M_iRecht = (AccessRights)ValueConverter.ToIntOrDefault(item.Split(':')[1], 0);
                }
            }
        }

        /// <summary>
        /// Gruppenrechte aus den Datenzeilen übernehmen
        /// </summary>
        /// <param name="dataRows">Datenzeilen mit den Gruppenrechten</param>
        private void GruppenrechteUebernehmen(DataRow[] dataRows)
        {
            // Guards a null array; DataTable.Select itself returns an empty array when no row
            // matches, in which case the loops below do nothing.
            if (dataRows == null) return;

            // Pulls each group's rights text out once so the per-row loop below does not reread
            // the DataRows; DBNull values become empty strings.
            string[] TempArray = new string[dataRows.Length];
            for (int i = 0; i < dataRows.Length; i++)
            {
                TempArray[i] = dataRows[i][StringTable.StringAt857()].ToString();
            }

            // Visits every row × every group × every entry, so one module may collect rights from
            // many groups and from repeated entries within one group.
            foreach (RightsControl Control in Controls)
            {
                foreach (string item in TempArray)
                {
                    string[] TempArray2 = item.Split(';'); // Array mit Einzelzeilen aufbereiten
                    foreach (string item2 in TempArray2)
                    {
                        // An entry without ':' is only a problem if its whole text equals a module
                        // key, since [1] is read only after a match.
                        string[] TempArray3 = item2.Split(':');

                        // Exact text comparison with the key's ToString, not a numeric parse as in
                        // EigeneRechteUebernehmen, so "4010" matches Angebote but a differently
                        // written number does not.
                        if (TempArray3[0] == Control.M_iModul.ToString())
                        // Herausfiltern welche Control_ID's enthalten sind
                        {
                            // Rights equal to None are skipped; every other right is merged into
                            // the row's group value through Zugriff_überschneiden, so the result
                            // depends on all matching entries and on their order.
                            AccessRights Recht = (AccessRights)ValueConverter.ToIntOrDefault(TempArray3[1], 0);
                            // Falls Control gefunden an Control die Rechtenummer übergeben als Enum-Wert
                            if (Recht != AccessRights.None)
                                Control.M_iRechtGruppe =
                                    Zugriff_überschneiden(Control.M_iRechtGruppe, Recht);
                        }
                    }
                }
            }
        }

        /// <summary> Zugriffsrecht überschneiden  
        /// </summary>
        /// <param name="Value1">erster Wert</param>
        /// <param name="Value2">zweiter Wert</param>
        private AccessRights Zugriff_überschneiden(AccessRights Value1, AccessRights Value2)
        {
            // Merges Value2 into Value1 in four blocks, one per pair (lesen/v_lesen,
            // schreiben/v_schreiben, anlegen/v_anlegen, entfernen/v_entfernen). If neither value
            // carries AccessRights.None's bits, the pair is removed from Value1; otherwise the
            // first hit of v_ in Value1, v_ in Value2, plain in Value1, plain in Value2 is set
            // into Value1. Example with the None test not firing: Value1 = lesen, Value2 = v_lesen
            // gives lesen | v_lesen, and bits already in Value1 are kept.
            if ((!(Value1 ).HasFlag(AccessRights.None)) && ((!(Value2 ).HasFlag(AccessRights.None))))
                Value1 &= ~(AccessRights.lesen | AccessRights.v_lesen);
            else if ((Value1 ).HasFlag(AccessRights.v_lesen))
                Value1 |= AccessRights.v_lesen;
            else if ((Value2 ).HasFlag(AccessRights.v_lesen))
                Value1 |= AccessRights.v_lesen;
            else if ((Value1 ).HasFlag(AccessRights.lesen))
                Value1 |= AccessRights.lesen;
            else if ((Value2 ).HasFlag(AccessRights.lesen))
                Value1 |= AccessRights.lesen;

            // Same scheme for the schreiben pair; the None test here re-reads Value1 as changed by
            // the block above, so an earlier block can decide which branch this one takes.
            if ((!(Value1 ).HasFlag(AccessRights.None)) && ((!(Value2 ).HasFlag(AccessRights.None))))
                Value1 &= ~(AccessRights.schreiben | AccessRights.v_schreiben);
            else if ((Value1 ).HasFlag(AccessRights.v_schreiben))
                Value1 |= AccessRights.v_schreiben;
            else if ((Value2 ).HasFlag(AccessRights.v_schreiben))
                Value1 |= AccessRights.v_schreiben;
            else if ((Value1 ).HasFlag(AccessRights.schreiben))
                Value1 |= AccessRights.schreiben;
            else if ((Value2 ).HasFlag(AccessRights.schreiben))
                Value1 |= AccessRights.schreiben;

            // Same scheme for the anlegen pair, again testing the Value1 left by the two blocks
            // above.
            if ((!(Value1 ).HasFlag(AccessRights.None)) && ((!(Value2 ).HasFlag(AccessRights.None))))
                Value1 &= ~(AccessRights.anlegen | AccessRights.v_anlegen);
            else if ((Value1 ).HasFlag(AccessRights.v_anlegen))
                Value1 |= AccessRights.v_anlegen;
            else if ((Value2 ).HasFlag(AccessRights.v_anlegen))
                Value1 |= AccessRights.v_anlegen;
            else if ((Value1 ).HasFlag(AccessRights.anlegen))
                Value1 |= AccessRights.anlegen;
            else if ((Value2 ).HasFlag(AccessRights.anlegen))
                Value1 |= AccessRights.anlegen;

            // Same scheme for the entfernen pair, the last of the four.
            if ((!(Value1 ).HasFlag(AccessRights.None)) && ((!(Value2 ).HasFlag(AccessRights.None))))
                Value1 &= ~(AccessRights.entfernen | AccessRights.v_entfernen);
            else if ((Value1 ).HasFlag(AccessRights.v_entfernen))
                Value1 |= AccessRights.v_entfernen;
            else if ((Value2 ).HasFlag(AccessRights.v_entfernen))
                Value1 |= AccessRights.v_entfernen;
            else if ((Value1 ).HasFlag(AccessRights.entfernen))
                Value1 |= AccessRights.entfernen;
            else if ((Value2 ).HasFlag(AccessRights.entfernen))
                Value1 |= AccessRights.entfernen;

            // Value2 is never changed; the merged result goes back to GruppenrechteUebernehmen,
            // which stores it in M_iRechtGruppe.
            return Value1;
        }
        /// <summary> Überschneidet die zugewiesenen Rechtewerte der Module
        /// </summary>
        /// <param name="Control">Controller der angezeigt werden soll</param>
        private void Modul_Überschneiden(RightsControl Control)
        {
            // Starts from None and never tests this local, only the row's own (M_iRecht) and group
            // (M_iRechtGruppe) values, so the four pair blocks decide independently and each adds
            // at most one flag of its pair. Own v_ beats group v_, which beats own plain, then
            // group plain.
            AccessRights Rightcontrol = AccessRights.None;

            // Example with the None test not firing: own lesen and group v_lesen | schreiben give
            // v_lesen from this block and schreiben from the next, so the effective value is None
            // combined with v_lesen and schreiben; the own lesen is dropped because a v_ flag was
            // found first.
            if ((!(Control.M_iRecht ).HasFlag(AccessRights.None)) && ((!(Control.M_iRechtGruppe ).HasFlag(AccessRights.None))))
                Rightcontrol &= ~(AccessRights.lesen | AccessRights.v_lesen);
            else if ((Control.M_iRecht ).HasFlag(AccessRights.v_lesen))
                Rightcontrol |= AccessRights.v_lesen;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.v_lesen))
                Rightcontrol |= AccessRights.v_lesen;
            else if ((Control.M_iRecht ).HasFlag(AccessRights.lesen))
                Rightcontrol |= AccessRights.lesen;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.lesen))
                Rightcontrol |= AccessRights.lesen;

            // The schreiben pair, chosen by the same precedence order from the row's own and group
            // values.
            if ((!(Control.M_iRecht ).HasFlag(AccessRights.None)) && ((!(Control.M_iRechtGruppe ).HasFlag(AccessRights.None))))
                Rightcontrol &= ~(AccessRights.schreiben | AccessRights.v_schreiben);
            else if ((Control.M_iRecht ).HasFlag(AccessRights.v_schreiben))
                Rightcontrol |= AccessRights.v_schreiben;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.v_schreiben))
                Rightcontrol |= AccessRights.v_schreiben;
            else if ((Control.M_iRecht ).HasFlag(AccessRights.schreiben))
                Rightcontrol |= AccessRights.schreiben;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.schreiben))
                Rightcontrol |= AccessRights.schreiben;

            // The anlegen pair, chosen by the same precedence order.
            if ((!(Control.M_iRecht ).HasFlag(AccessRights.None)) && ((!(Control.M_iRechtGruppe ).HasFlag(AccessRights.None))))
                Rightcontrol &= ~(AccessRights.anlegen | AccessRights.v_anlegen);
            else if ((Control.M_iRecht ).HasFlag(AccessRights.v_anlegen))
                Rightcontrol |= AccessRights.v_anlegen;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.v_anlegen))
                Rightcontrol |= AccessRights.v_anlegen;
            else if ((Control.M_iRecht ).HasFlag(AccessRights.anlegen))
                Rightcontrol |= AccessRights.anlegen;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.anlegen))
                Rightcontrol |= AccessRights.anlegen;

            // The entfernen pair, chosen by the same precedence order.
            if ((!(Control.M_iRecht ).HasFlag(AccessRights.None)) && ((!(Control.M_iRechtGruppe ).HasFlag(AccessRights.None))))
                Rightcontrol &= ~(AccessRights.entfernen | AccessRights.v_entfernen);
            else if ((Control.M_iRecht ).HasFlag(AccessRights.v_entfernen))
                Rightcontrol |= AccessRights.v_entfernen;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.v_entfernen))
                Rightcontrol |= AccessRights.v_entfernen;
            else if ((Control.M_iRecht ).HasFlag(AccessRights.entfernen))
                Rightcontrol |= AccessRights.entfernen;
            else if ((Control.M_iRechtGruppe ).HasFlag(AccessRights.entfernen))
                Rightcontrol |= AccessRights.entfernen;

            // Overwrites the row's effective value, so stale effective rights from the designer
            // preset or an earlier load are replaced each time LoadRights runs.
            Control.M_iRechtEffectiv = Rightcontrol;
        }

        /// <summary>
        /// Called with disposing true from Dispose() and false from the finalizer; the container is
        /// only touched on the first path, while base.Dispose disposes the child rows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 32 rows with their keys, then adds them to Controls; the Add order decides
        /// both where each row appears and the order RechteValue writes them. Every M_iModul key is
        /// distinct, so each parsed entry reaches at most one row.
        /// </summary>
        private void InitializeComponents()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            Waehrungen = new RightsControl();
            Zahlungsziele = new RightsControl();
            Zahlungsarten = new RightsControl();
            Zahlungen = new RightsControl();
            Mahnstufen = new RightsControl();
            Mahnung = new RightsControl();
            ArchivAendern = new RightsControl();
            Gutschrift = new RightsControl();
            Rechnung = new RightsControl();
            Lieferschein = new RightsControl();
            Auftrag = new RightsControl();
            Angebote = new RightsControl();
            Verkauf = new RightsControl();
            Vorgangsarten = new RightsControl();
            Versandarten = new RightsControl();
            Mitarbeiter = new RightsControl();
            Einheiten = new RightsControl();
            Artikel = new RightsControl();
            Adressen = new RightsControl();
            Parameter = new RightsControl();
            GlobaleHilfe = new RightsControl();
            Stammdaten = new RightsControl();
            Datenbank = new RightsControl();
            NichtEintreibbarBuchen = new RightsControl();
            LieferantenAnfrage = new RightsControl();
            LieferantenAuftrag = new RightsControl();
            LieferantenLieferschein = new RightsControl();
            LieferantenRechnung = new RightsControl();
            LieferantenGutschrift = new RightsControl();
            SqlDatenbankManager = new RightsControl();
            Einkauf = new RightsControl();
            KundenpreiseSpeichern = new RightsControl();
            // Holds layout until ResumeLayout at the end, so setting 32 rows' sizes and docking
            // does not trigger a layout pass per change.
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = StringTable.StringAt902();
            flowLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // Waehrungen
            // 
            Waehrungen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Waehrungen.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Waehrungen.Dock = DockStyle.Top;
            Waehrungen.ForeColor = System.Drawing.Color.Black;
            Waehrungen.Location = new System.Drawing.Point(0, 416);
            // Key 5010 connects this row to rights entries; the Location y of 416 is row 27 of 32
            // from the top, and it is the 6th piece in RechteValue.
            Waehrungen.M_iModul = 5010;
            Waehrungen.M_iRecht = AccessRights.None;
            Waehrungen.M_iRechtEffectiv = AccessRights.None;
            Waehrungen.M_iRechtGruppe = AccessRights.None;
            Waehrungen.M_NurSchreiben = false;
            Waehrungen.M_Text = StringTable.CachedString903();
            Waehrungen.Name = StringTable.CachedString904();
            Waehrungen.Padding = new Padding(1);
            Waehrungen.Size = new System.Drawing.Size(495, 16);
            Waehrungen.TabIndex = 100;
            // 
            // Zahlungsziele
            // 
            Zahlungsziele.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Zahlungsziele.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Zahlungsziele.Dock = DockStyle.Top;
            Zahlungsziele.ForeColor = System.Drawing.Color.Black;
            Zahlungsziele.Location = new System.Drawing.Point(0, 400);
            // Key 4210; y 400 places it at row 26, right above Waehrungen, and it is the 7th piece
            // in RechteValue.
            Zahlungsziele.M_iModul = 4210;
            Zahlungsziele.M_iRecht = AccessRights.None;
            Zahlungsziele.M_iRechtEffectiv = AccessRights.None;
            Zahlungsziele.M_iRechtGruppe = AccessRights.None;
            Zahlungsziele.M_NurSchreiben = false;
            Zahlungsziele.M_Text = StringTable.CachedString905();
            Zahlungsziele.Name = StringTable.CachedString906();
            Zahlungsziele.Padding = new Padding(1);
            Zahlungsziele.Size = new System.Drawing.Size(495, 16);
            Zahlungsziele.TabIndex = 85;
            // 
            // Zahlungsarten
            // 
            Zahlungsarten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Zahlungsarten.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Zahlungsarten.Dock = DockStyle.Top;
            Zahlungsarten.ForeColor = System.Drawing.Color.Black;
            Zahlungsarten.Location = new System.Drawing.Point(0, 384);
            // Key 4220; y 384 is row 25, and it is the 8th piece written by RechteValue.
            Zahlungsarten.M_iModul = 4220;
            Zahlungsarten.M_iRecht = AccessRights.None;
            Zahlungsarten.M_iRechtEffectiv = AccessRights.None;
            Zahlungsarten.M_iRechtGruppe = AccessRights.None;
            Zahlungsarten.M_NurSchreiben = false;
            Zahlungsarten.M_Text = StringTable.CachedString907();
            Zahlungsarten.Name = StringTable.CachedString908();
            Zahlungsarten.Padding = new Padding(1);
            Zahlungsarten.Size = new System.Drawing.Size(495, 16);
            Zahlungsarten.TabIndex = 90;
            // 
            // Zahlungen
            // 
            Zahlungen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Zahlungen.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Zahlungen.Dock = DockStyle.Top;
            Zahlungen.ForeColor = System.Drawing.Color.Black;
            Zahlungen.Location = new System.Drawing.Point(0, 352);
            // Key 4200; y 352 is row 23, directly below Mahnstufen and above
            // NichtEintreibbarBuchen; 10th piece in RechteValue.
            Zahlungen.M_iModul = 4200;
            Zahlungen.M_iRecht = AccessRights.None;
            Zahlungen.M_iRechtEffectiv = AccessRights.None;
            Zahlungen.M_iRechtGruppe = AccessRights.None;
            Zahlungen.M_NurSchreiben = true;
            Zahlungen.M_Text = StringTable.CachedString909();
            Zahlungen.Name = StringTable.StringAt607();
            Zahlungen.Padding = new Padding(1);
            Zahlungen.Size = new System.Drawing.Size(495, 16);
            Zahlungen.TabIndex = 80;
            // 
            // Mahnstufen
            // 
            Mahnstufen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Mahnstufen.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Mahnstufen.Dock = DockStyle.Top;
            Mahnstufen.ForeColor = System.Drawing.Color.Black;
            Mahnstufen.Location = new System.Drawing.Point(0, 336);
            // Key 4110; y 336 is row 22, 11th piece in RechteValue.
            Mahnstufen.M_iModul = 4110;
            Mahnstufen.M_iRecht = AccessRights.None;
            Mahnstufen.M_iRechtEffectiv = AccessRights.None;
            Mahnstufen.M_iRechtGruppe = AccessRights.None;
            Mahnstufen.M_NurSchreiben = false;
            Mahnstufen.M_Text = StringTable.CachedString910();
            Mahnstufen.Name = StringTable.CachedString911();
            Mahnstufen.Padding = new Padding(1);
            Mahnstufen.Size = new System.Drawing.Size(495, 16);
            Mahnstufen.TabIndex = 75;
            // 
            // Mahnung
            // 
            Mahnung.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Mahnung.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Mahnung.Dock = DockStyle.Top;
            Mahnung.ForeColor = System.Drawing.Color.Black;
            Mahnung.Location = new System.Drawing.Point(0, 320);
            // Key 4100; y 320 is row 21, 12th piece in RechteValue. Text and Name both come from
            // CachedString912.
            Mahnung.M_iModul = 4100;
            Mahnung.M_iRecht = AccessRights.None;
            Mahnung.M_iRechtEffectiv = AccessRights.None;
            Mahnung.M_iRechtGruppe = AccessRights.None;
            Mahnung.M_NurSchreiben = false;
            Mahnung.M_Text = StringTable.CachedString912();
            Mahnung.Name = StringTable.CachedString912();
            Mahnung.Padding = new Padding(1);
            Mahnung.Size = new System.Drawing.Size(495, 16);
            Mahnung.TabIndex = 70;
            // 
            // ArchivAendern
            // 
            ArchivAendern.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ArchivAendern.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            ArchivAendern.Dock = DockStyle.Top;
            ArchivAendern.ForeColor = System.Drawing.Color.Black;
            ArchivAendern.Location = new System.Drawing.Point(0, 304);
            // Key 4400, the highest 4xxx key, yet the row sits at y 304 (row 20) between
            // Gutschrift and Mahnung, because position follows Add order, not key order.
            ArchivAendern.M_iModul = 4400;
            ArchivAendern.M_iRecht = AccessRights.None;
            ArchivAendern.M_iRechtEffectiv = AccessRights.None;
            ArchivAendern.M_iRechtGruppe = AccessRights.None;
            ArchivAendern.M_NurSchreiben = true;
            ArchivAendern.M_Text = StringTable.CachedString913();
            ArchivAendern.Name = StringTable.CachedString914();
            ArchivAendern.Padding = new Padding(1);
            ArchivAendern.Size = new System.Drawing.Size(495, 16);
            ArchivAendern.TabIndex = 106;
            // 
            // Gutschrift
            // 
            Gutschrift.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Gutschrift.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Gutschrift.Dock = DockStyle.Top;
            Gutschrift.ForeColor = System.Drawing.Color.Black;
            Gutschrift.Location = new System.Drawing.Point(0, 288);
            // Key 4050; y 288 is row 19, 14th piece in RechteValue.
            Gutschrift.M_iModul = 4050;
            Gutschrift.M_iRecht = AccessRights.None;
            Gutschrift.M_iRechtEffectiv = AccessRights.None;
            Gutschrift.M_iRechtGruppe = AccessRights.None;
            Gutschrift.M_NurSchreiben = false;
            Gutschrift.M_Text = StringTable.CachedString915();
            Gutschrift.Name = StringTable.CachedString916();
            Gutschrift.Padding = new Padding(1);
            Gutschrift.Size = new System.Drawing.Size(495, 16);
            Gutschrift.TabIndex = 65;
            // 
            // Rechnung
            // 
            Rechnung.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Rechnung.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Rechnung.Dock = DockStyle.Top;
            Rechnung.ForeColor = System.Drawing.Color.Black;
            Rechnung.Location = new System.Drawing.Point(0, 272);
            // Key 4040; y 272 is row 18, 15th piece in RechteValue.
            Rechnung.M_iModul = 4040;
            Rechnung.M_iRecht = AccessRights.None;
            Rechnung.M_iRechtEffectiv = AccessRights.None;
            Rechnung.M_iRechtGruppe = AccessRights.None;
            Rechnung.M_NurSchreiben = false;
            Rechnung.M_Text = StringTable.CachedString917();
            Rechnung.Name = StringTable.CachedString918();
            Rechnung.Padding = new Padding(1);
            Rechnung.Size = new System.Drawing.Size(495, 16);
            Rechnung.TabIndex = 60;
            // 
            // Lieferschein
            // 
            Lieferschein.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Lieferschein.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Lieferschein.Dock = DockStyle.Top;
            Lieferschein.ForeColor = System.Drawing.Color.Black;
            Lieferschein.Location = new System.Drawing.Point(0, 256);
            // Key 4030; y 256 is row 17, 16th piece in RechteValue.
            Lieferschein.M_iModul = 4030;
            Lieferschein.M_iRecht = AccessRights.None;
            Lieferschein.M_iRechtEffectiv = AccessRights.None;
            Lieferschein.M_iRechtGruppe = AccessRights.None;
            Lieferschein.M_NurSchreiben = false;
            Lieferschein.M_Text = StringTable.CachedString919();
            Lieferschein.Name = StringTable.CachedString920();
            Lieferschein.Padding = new Padding(1);
            Lieferschein.Size = new System.Drawing.Size(495, 16);
            Lieferschein.TabIndex = 55;
            // 
            // Auftrag
            // 
            Auftrag.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Auftrag.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Auftrag.Dock = DockStyle.Top;
            Auftrag.ForeColor = System.Drawing.Color.Black;
            Auftrag.Location = new System.Drawing.Point(0, 240);
            // Key 4020; y 240 is row 16, 17th piece in RechteValue.
            Auftrag.M_iModul = 4020;
            Auftrag.M_iRecht = AccessRights.None;
            Auftrag.M_iRechtEffectiv = AccessRights.None;
            Auftrag.M_iRechtGruppe = AccessRights.None;
            Auftrag.M_NurSchreiben = false;
            Auftrag.M_Text = StringTable.CachedString921();
            Auftrag.Name = StringTable.CachedString922();
            Auftrag.Padding = new Padding(1);
            Auftrag.Size = new System.Drawing.Size(495, 16);
            Auftrag.TabIndex = 50;
            // 
            // Angebote
            // 
            Angebote.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Angebote.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Angebote.Dock = DockStyle.Top;
            Angebote.ForeColor = System.Drawing.Color.Black;
            Angebote.Location = new System.Drawing.Point(0, 224);
            // Key 4010; y 224 is row 15, 18th piece in RechteValue.
            Angebote.M_iModul = 4010;
            Angebote.M_iRecht = AccessRights.None;
            Angebote.M_iRechtEffectiv = AccessRights.None;
            Angebote.M_iRechtGruppe = AccessRights.None;
            Angebote.M_NurSchreiben = false;
            Angebote.M_Text = StringTable.CachedString923();
            Angebote.Name = StringTable.CachedString924();
            Angebote.Padding = new Padding(1);
            Angebote.Size = new System.Drawing.Size(495, 16);
            Angebote.TabIndex = 45;
            // 
            // Verkauf
            // 
            Verkauf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Verkauf.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Verkauf.Dock = DockStyle.Top;
            Verkauf.ForeColor = System.Drawing.Color.Black;
            Verkauf.Location = new System.Drawing.Point(0, 208);
            // Key 4000; y 208 is row 14, directly below Einkauf, 19th piece in RechteValue.
            Verkauf.M_iModul = 4000;
            Verkauf.M_iRecht = AccessRights.None;
            Verkauf.M_iRechtEffectiv = AccessRights.None;
            Verkauf.M_iRechtGruppe = AccessRights.None;
            Verkauf.M_NurSchreiben = true;
            Verkauf.M_Text = StringTable.CachedString925();
            Verkauf.Name = StringTable.CachedString926();
            Verkauf.Padding = new Padding(1);
            Verkauf.Size = new System.Drawing.Size(495, 16);
            Verkauf.TabIndex = 40;
            // 
            // Vorgangsarten
            // 
            Vorgangsarten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Vorgangsarten.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Vorgangsarten.Dock = DockStyle.Top;
            Vorgangsarten.ForeColor = System.Drawing.Color.Black;
            Vorgangsarten.Location = new System.Drawing.Point(0, 176);
            // Key 4300; y 176 is row 12, placed among the 2xxx and 5xxx rows by Add order; 21st
            // piece in RechteValue.
            Vorgangsarten.M_iModul = 4300;
            Vorgangsarten.M_iRecht = AccessRights.None;
            Vorgangsarten.M_iRechtEffectiv = AccessRights.None;
            Vorgangsarten.M_iRechtGruppe = AccessRights.None;
            Vorgangsarten.M_NurSchreiben = false;
            Vorgangsarten.M_Text = StringTable.CachedString927();
            Vorgangsarten.Name = StringTable.CachedString928();
            Vorgangsarten.Padding = new Padding(1);
            Vorgangsarten.Size = new System.Drawing.Size(495, 16);
            Vorgangsarten.TabIndex = 95;
            // 
            // Versandarten
            // 
            Versandarten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Versandarten.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Versandarten.Dock = DockStyle.Top;
            Versandarten.ForeColor = System.Drawing.Color.Black;
            Versandarten.Location = new System.Drawing.Point(0, 160);
            // Key 5020; y 160 is row 11, 22nd piece in RechteValue. Text and Name share
            // CachedString929.
            Versandarten.M_iModul = 5020;
            Versandarten.M_iRecht = AccessRights.None;
            Versandarten.M_iRechtEffectiv = AccessRights.None;
            Versandarten.M_iRechtGruppe = AccessRights.None;
            Versandarten.M_NurSchreiben = false;
            Versandarten.M_Text = StringTable.CachedString929();
            Versandarten.Name = StringTable.CachedString929();
            Versandarten.Padding = new Padding(1);
            Versandarten.Size = new System.Drawing.Size(495, 16);
            Versandarten.TabIndex = 105;
            // 
            // Mitarbeiter
            // 
            Mitarbeiter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Mitarbeiter.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Mitarbeiter.Dock = DockStyle.Top;
            Mitarbeiter.ForeColor = System.Drawing.Color.Black;
            Mitarbeiter.Location = new System.Drawing.Point(0, 48);
            // Key 1100; y 48 is row 4, between Stammdaten and GlobaleHilfe; 29th piece in
            // RechteValue.
            Mitarbeiter.M_iModul = 1100;
            Mitarbeiter.M_iRecht = AccessRights.None;
            Mitarbeiter.M_iRechtEffectiv = AccessRights.None;
            Mitarbeiter.M_iRechtGruppe = AccessRights.None;
            Mitarbeiter.M_NurSchreiben = false;
            Mitarbeiter.M_Text = StringTable.CachedString930();
            Mitarbeiter.Name = StringTable.CachedString931();
            Mitarbeiter.Padding = new Padding(1);
            Mitarbeiter.Size = new System.Drawing.Size(495, 16);
            Mitarbeiter.TabIndex = 20;
            // 
            // Einheiten
            // 
            Einheiten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Einheiten.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Einheiten.Dock = DockStyle.Top;
            Einheiten.ForeColor = System.Drawing.Color.Black;
            Einheiten.Location = new System.Drawing.Point(0, 144);
            // Key 2010; y 144 is row 10, 23rd piece in RechteValue.
            Einheiten.M_iModul = 2010;
            Einheiten.M_iRecht = AccessRights.None;
            Einheiten.M_iRechtEffectiv = AccessRights.None;
            Einheiten.M_iRechtGruppe = AccessRights.None;
            Einheiten.M_NurSchreiben = false;
            Einheiten.M_Text = StringTable.CachedString932();
            Einheiten.Name = StringTable.CachedString933();
            Einheiten.Padding = new Padding(1);
            Einheiten.Size = new System.Drawing.Size(495, 16);
            Einheiten.TabIndex = 30;
            // 
            // Artikel
            // 
            Artikel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Artikel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Artikel.Dock = DockStyle.Top;
            Artikel.ForeColor = System.Drawing.Color.Black;
            Artikel.Location = new System.Drawing.Point(0, 128);
            // Key 2000; y 128 is row 9, 24th piece in RechteValue.
            Artikel.M_iModul = 2000;
            Artikel.M_iRecht = AccessRights.None;
            Artikel.M_iRechtEffectiv = AccessRights.None;
            Artikel.M_iRechtGruppe = AccessRights.None;
            Artikel.M_NurSchreiben = false;
            Artikel.M_Text = StringTable.CachedString934();
            Artikel.Name = StringTable.StringAt683();
            Artikel.Padding = new Padding(1);
            Artikel.Size = new System.Drawing.Size(495, 16);
            Artikel.TabIndex = 25;
            // 
            // Adressen
            // 
            Adressen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Adressen.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Adressen.Dock = DockStyle.Top;
            Adressen.ForeColor = System.Drawing.Color.Black;
            Adressen.Location = new System.Drawing.Point(0, 96);
            // Key 3000; y 96 is row 7, 26th piece in RechteValue.
            Adressen.M_iModul = 3000;
            Adressen.M_iRecht = AccessRights.None;
            Adressen.M_iRechtEffectiv = AccessRights.None;
            Adressen.M_iRechtGruppe = AccessRights.None;
            Adressen.M_NurSchreiben = false;
            Adressen.M_Text = StringTable.CachedString935();
            Adressen.Name = StringTable.CachedString936();
            Adressen.Padding = new Padding(1);
            Adressen.Size = new System.Drawing.Size(495, 16);
            Adressen.TabIndex = 35;
            // 
            // Parameter
            // 
            Parameter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Parameter.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Parameter.Dock = DockStyle.Top;
            Parameter.ForeColor = System.Drawing.Color.Black;
            Parameter.Location = new System.Drawing.Point(0, 80);
            // Key 1020; y 80 is row 6, 27th piece in RechteValue.
            Parameter.M_iModul = 1020;
            Parameter.M_iRecht = AccessRights.None;
            Parameter.M_iRechtEffectiv = AccessRights.None;
            Parameter.M_iRechtGruppe = AccessRights.None;
            Parameter.M_NurSchreiben = true;
            Parameter.M_Text = StringTable.CachedString937();
            Parameter.Name = StringTable.GetText376();
            Parameter.Padding = new Padding(1);
            Parameter.Size = new System.Drawing.Size(495, 16);
            Parameter.TabIndex = 15;
            // 
            // GlobaleHilfe
            // 
            GlobaleHilfe.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            GlobaleHilfe.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            GlobaleHilfe.Dock = DockStyle.Top;
            GlobaleHilfe.ForeColor = System.Drawing.Color.Black;
            GlobaleHilfe.Location = new System.Drawing.Point(0, 64);
            // Key 1010; y 64 is row 5, 28th piece in RechteValue.
            GlobaleHilfe.M_iModul = 1010;
            GlobaleHilfe.M_iRecht = AccessRights.None;
            GlobaleHilfe.M_iRechtEffectiv = AccessRights.None;
            GlobaleHilfe.M_iRechtGruppe = AccessRights.None;
            GlobaleHilfe.M_NurSchreiben = true;
            GlobaleHilfe.M_Text = StringTable.CachedString938();
            GlobaleHilfe.Margin = new Padding(0);
            GlobaleHilfe.Name = StringTable.CachedString939();
            GlobaleHilfe.Padding = new Padding(1);
            GlobaleHilfe.Size = new System.Drawing.Size(495, 16);
            GlobaleHilfe.TabIndex = 0;
            // 
            // Stammdaten
            // 
            Stammdaten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Stammdaten.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Stammdaten.Dock = DockStyle.Top;
            Stammdaten.ForeColor = System.Drawing.Color.Black;
            Stammdaten.Location = new System.Drawing.Point(0, 32);
            // Key 1000; y 32 is row 3, 30th piece in RechteValue.
            Stammdaten.M_iModul = 1000;
            Stammdaten.M_iRecht = AccessRights.None;
            Stammdaten.M_iRechtEffectiv = AccessRights.None;
            Stammdaten.M_iRechtGruppe = AccessRights.None;
            Stammdaten.M_NurSchreiben = true;
            Stammdaten.M_Text = StringTable.CachedString940();
            Stammdaten.Margin = new Padding(0);
            Stammdaten.Name = StringTable.CachedString941();
            Stammdaten.Padding = new Padding(1);
            Stammdaten.Size = new System.Drawing.Size(495, 16);
            Stammdaten.TabIndex = 5;
            // 
            // Datenbank
            // 
            Datenbank.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Datenbank.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Datenbank.Dock = DockStyle.Top;
            Datenbank.ForeColor = System.Drawing.Color.Black;
            Datenbank.Location = new System.Drawing.Point(0, 0);
            // Key 100, the smallest key; added last, so with top docking it sits at y 0 as the
            // first row on screen and is the final piece of RechteValue, the one whose last
            // character Remove trims.
            Datenbank.M_iModul = 100;
            Datenbank.M_iRecht = AccessRights.None;
            Datenbank.M_iRechtEffectiv = AccessRights.None;
            Datenbank.M_iRechtGruppe = AccessRights.None;
            Datenbank.M_NurSchreiben = true;
            Datenbank.M_Text = StringTable.CachedString942();
            Datenbank.Margin = new Padding(0);
            Datenbank.Name = StringTable.CachedString943();
            Datenbank.Padding = new Padding(1);
            Datenbank.Size = new System.Drawing.Size(495, 16);
            Datenbank.TabIndex = 1;
            // 
            // NichtEintreibbarBuchen
            // 
            NichtEintreibbarBuchen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            NichtEintreibbarBuchen.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            NichtEintreibbarBuchen.Dock = DockStyle.Top;
            NichtEintreibbarBuchen.ForeColor = System.Drawing.Color.Black;
            NichtEintreibbarBuchen.Location = new System.Drawing.Point(0, 368);
            // Key 4230; y 368 is row 24, between Zahlungen and Zahlungsarten; 9th piece in
            // RechteValue.
            NichtEintreibbarBuchen.M_iModul = 4230;
            NichtEintreibbarBuchen.M_iRecht = AccessRights.None;
            NichtEintreibbarBuchen.M_iRechtEffectiv = AccessRights.None;
            NichtEintreibbarBuchen.M_iRechtGruppe = AccessRights.None;
            NichtEintreibbarBuchen.M_NurSchreiben = true;
            NichtEintreibbarBuchen.M_Text = StringTable.CachedString944();
            NichtEintreibbarBuchen.Name = StringTable.CachedString945();
            NichtEintreibbarBuchen.Padding = new Padding(1);
            NichtEintreibbarBuchen.Size = new System.Drawing.Size(495, 16);
            NichtEintreibbarBuchen.TabIndex = 107;
            // 
            // LieferantenAnfrage
            // 
            LieferantenAnfrage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenAnfrage.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            LieferantenAnfrage.Dock = DockStyle.Top;
            LieferantenAnfrage.ForeColor = System.Drawing.Color.Black;
            LieferantenAnfrage.Location = new System.Drawing.Point(0, 432);
            // Key 4310; y 432 is row 28, the first of the five supplier rows at the bottom; 5th
            // piece in RechteValue.
            LieferantenAnfrage.M_iModul = 4310;
            LieferantenAnfrage.M_iRecht = AccessRights.None;
            LieferantenAnfrage.M_iRechtEffectiv = AccessRights.None;
            LieferantenAnfrage.M_iRechtGruppe = AccessRights.None;
            LieferantenAnfrage.M_NurSchreiben = false;
            LieferantenAnfrage.M_Text = StringTable.CachedString946();
            LieferantenAnfrage.Name = StringTable.CachedString947();
            LieferantenAnfrage.Padding = new Padding(1);
            LieferantenAnfrage.Size = new System.Drawing.Size(495, 16);
            LieferantenAnfrage.TabIndex = 108;
            // 
            // LieferantenAuftrag
            // 
            LieferantenAuftrag.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenAuftrag.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            LieferantenAuftrag.Dock = DockStyle.Top;
            LieferantenAuftrag.ForeColor = System.Drawing.Color.Black;
            LieferantenAuftrag.Location = new System.Drawing.Point(0, 448);
            // Key 4320; y 448 is row 29, 4th piece in RechteValue.
            LieferantenAuftrag.M_iModul = 4320;
            LieferantenAuftrag.M_iRecht = AccessRights.None;
            LieferantenAuftrag.M_iRechtEffectiv = AccessRights.None;
            LieferantenAuftrag.M_iRechtGruppe = AccessRights.None;
            LieferantenAuftrag.M_NurSchreiben = false;
            LieferantenAuftrag.M_Text = StringTable.CachedString948();
            LieferantenAuftrag.Name = StringTable.CachedString949();
            LieferantenAuftrag.Padding = new Padding(1);
            LieferantenAuftrag.Size = new System.Drawing.Size(495, 16);
            LieferantenAuftrag.TabIndex = 109;
            // 
            // LieferantenLieferschein
            // 
            LieferantenLieferschein.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenLieferschein.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            LieferantenLieferschein.Dock = DockStyle.Top;
            LieferantenLieferschein.ForeColor = System.Drawing.Color.Black;
            LieferantenLieferschein.Location = new System.Drawing.Point(0, 464);
            // Key 4330; y 464 is row 30, 3rd piece in RechteValue.
            LieferantenLieferschein.M_iModul = 4330;
            LieferantenLieferschein.M_iRecht = AccessRights.None;
            LieferantenLieferschein.M_iRechtEffectiv = AccessRights.None;
            LieferantenLieferschein.M_iRechtGruppe = AccessRights.None;
            LieferantenLieferschein.M_NurSchreiben = false;
            LieferantenLieferschein.M_Text = StringTable.CachedString950();
            LieferantenLieferschein.Name = StringTable.CachedString951();
            LieferantenLieferschein.Padding = new Padding(1);
            LieferantenLieferschein.Size = new System.Drawing.Size(495, 16);
            LieferantenLieferschein.TabIndex = 110;
            // 
            // LieferantenRechnung
            // 
            LieferantenRechnung.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenRechnung.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            LieferantenRechnung.Dock = DockStyle.Top;
            LieferantenRechnung.ForeColor = System.Drawing.Color.Black;
            LieferantenRechnung.Location = new System.Drawing.Point(0, 480);
            // Key 4340; y 480 is row 31, 2nd piece in RechteValue.
            LieferantenRechnung.M_iModul = 4340;
            LieferantenRechnung.M_iRecht = AccessRights.None;
            LieferantenRechnung.M_iRechtEffectiv = AccessRights.None;
            LieferantenRechnung.M_iRechtGruppe = AccessRights.None;
            LieferantenRechnung.M_NurSchreiben = false;
            LieferantenRechnung.M_Text = StringTable.CachedString952();
            LieferantenRechnung.Name = StringTable.CachedString953();
            LieferantenRechnung.Padding = new Padding(1);
            LieferantenRechnung.Size = new System.Drawing.Size(495, 16);
            LieferantenRechnung.TabIndex = 111;
            // 
            // LieferantenGutschrift
            // 
            LieferantenGutschrift.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenGutschrift.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            LieferantenGutschrift.Dock = DockStyle.Top;
            LieferantenGutschrift.ForeColor = System.Drawing.Color.Black;
            LieferantenGutschrift.Location = new System.Drawing.Point(0, 496);
            // Key 4350; added first, so it docks lowest at y 496 (row 32) and is the first piece
            // of RechteValue.
            LieferantenGutschrift.M_iModul = 4350;
            LieferantenGutschrift.M_iRecht = AccessRights.None;
            LieferantenGutschrift.M_iRechtEffectiv = AccessRights.None;
            LieferantenGutschrift.M_iRechtGruppe = AccessRights.None;
            LieferantenGutschrift.M_NurSchreiben = false;
            LieferantenGutschrift.M_Text = StringTable.CachedString954();
            LieferantenGutschrift.Name = StringTable.CachedString955();
            LieferantenGutschrift.Padding = new Padding(1);
            LieferantenGutschrift.Size = new System.Drawing.Size(495, 16);
            LieferantenGutschrift.TabIndex = 112;
            // 
            // SqlDatenbankManager
            // 
            SqlDatenbankManager.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SqlDatenbankManager.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            SqlDatenbankManager.Dock = DockStyle.Top;
            SqlDatenbankManager.ForeColor = System.Drawing.Color.Black;
            SqlDatenbankManager.Location = new System.Drawing.Point(0, 16);
            // Key 4240; y 16 puts it at row 2, just under Datenbank, though its key lies among the
            // 4xxx rows; 31st piece in RechteValue.
            SqlDatenbankManager.M_iModul = 4240;
            SqlDatenbankManager.M_iRecht = AccessRights.None;
            SqlDatenbankManager.M_iRechtEffectiv = AccessRights.None;
            SqlDatenbankManager.M_iRechtGruppe = AccessRights.None;
            SqlDatenbankManager.M_NurSchreiben = true;
            SqlDatenbankManager.M_Text = StringTable.CachedString956();
            SqlDatenbankManager.Name = StringTable.CachedString956();
            SqlDatenbankManager.Padding = new Padding(1);
            SqlDatenbankManager.Size = new System.Drawing.Size(495, 16);
            SqlDatenbankManager.TabIndex = 113;
            // 
            // Einkauf
            // 
            Einkauf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Einkauf.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Einkauf.Dock = DockStyle.Top;
            Einkauf.ForeColor = System.Drawing.Color.Black;
            Einkauf.Location = new System.Drawing.Point(0, 192);
            // Key 5000; y 192 is row 13, 20th piece in RechteValue.
            Einkauf.M_iModul = 5000;
            // The only row preset to schreiben for own and effective rights; the preset survives
            // only when LoadRights is never called, since LoadRights resets every row to None
            // first.
            Einkauf.M_iRecht = AccessRights.schreiben;
            Einkauf.M_iRechtEffectiv = AccessRights.schreiben;
            Einkauf.M_iRechtGruppe = AccessRights.None;
            Einkauf.M_NurSchreiben = true;
            Einkauf.M_Text = StringTable.CachedString957();
            Einkauf.Name = StringTable.CachedString958();
            Einkauf.Padding = new Padding(1);
            Einkauf.Size = new System.Drawing.Size(495, 16);
            Einkauf.TabIndex = 114;
            // 
            // KundenpreiseSpeichern
            // 
            KundenpreiseSpeichern.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            KundenpreiseSpeichern.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            KundenpreiseSpeichern.Dock = DockStyle.Top;
            KundenpreiseSpeichern.ForeColor = System.Drawing.Color.Black;
            KundenpreiseSpeichern.Location = new System.Drawing.Point(0, 112);
            // Key 4250; y 112 is row 8, between Adressen and Artikel; 25th piece in RechteValue.
            KundenpreiseSpeichern.M_iModul = 4250;
            KundenpreiseSpeichern.M_iRecht = AccessRights.None;
            KundenpreiseSpeichern.M_iRechtEffectiv = AccessRights.None;
            KundenpreiseSpeichern.M_iRechtGruppe = AccessRights.None;
            KundenpreiseSpeichern.M_NurSchreiben = true;
            KundenpreiseSpeichern.M_Text = StringTable.CachedString959();
            KundenpreiseSpeichern.Name = StringTable.CachedString960();
            KundenpreiseSpeichern.Padding = new Padding(1);
            KundenpreiseSpeichern.Size = new System.Drawing.Size(495, 16);
            KundenpreiseSpeichern.TabIndex = 115;
            // 
            // RightsPanel
            // 
            this.AutoScroll = true;
            // Same dark color as every row, so gaps between docked rows do not stand out.
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            // With DockStyle.Top the last control added docks highest, so this list is the screen
            // order reversed: Datenbank, added last, has y 0 and LieferantenGutschrift, added
            // first, has y 496. Reordering these calls moves rows on screen and changes the piece
            // order of RechteValue.
            this.Controls.Add(LieferantenGutschrift);
            this.Controls.Add(LieferantenRechnung);
            this.Controls.Add(LieferantenLieferschein);
            this.Controls.Add(LieferantenAuftrag);
            this.Controls.Add(LieferantenAnfrage);
            this.Controls.Add(Waehrungen);
            this.Controls.Add(Zahlungsziele);
            this.Controls.Add(Zahlungsarten);
            this.Controls.Add(NichtEintreibbarBuchen);
            this.Controls.Add(Zahlungen);
            this.Controls.Add(Mahnstufen);
            this.Controls.Add(Mahnung);
            this.Controls.Add(ArchivAendern);
            this.Controls.Add(Gutschrift);
            this.Controls.Add(Rechnung);
            this.Controls.Add(Lieferschein);
            this.Controls.Add(Auftrag);
            this.Controls.Add(Angebote);
            this.Controls.Add(Verkauf);
            this.Controls.Add(Einkauf);
            this.Controls.Add(Vorgangsarten);
            this.Controls.Add(Versandarten);
            this.Controls.Add(Einheiten);
            this.Controls.Add(Artikel);
            this.Controls.Add(KundenpreiseSpeichern);
            this.Controls.Add(Adressen);
            this.Controls.Add(Parameter);
            this.Controls.Add(GlobaleHilfe);
            this.Controls.Add(Mitarbeiter);
            this.Controls.Add(Stammdaten);
            this.Controls.Add(SqlDatenbankManager);
            this.Controls.Add(Datenbank);
            // Double buffering draws to an off-screen buffer first, which avoids flicker when
            // Refresh repaints the whole stack.
            this.DoubleBuffered = true;
            this.Name = StringTable.CachedString961();
            // Height 513 fits the 32 rows of 16 pixels (512) plus one; AutoScroll above shows
            // scroll bars when the panel is made smaller.
            this.Size = new System.Drawing.Size(495, 513);
            // Passing false resumes layout without forcing an immediate layout pass; the docked
            // rows are arranged on the next one.
            this.ResumeLayout(false);
        }
    }
}
