/*
 * Shows one RightsControl row per program module, grouped under section labels, for editing one
 * staff member's access rights. LoadRights builds a fresh ModuleRegistry, applies the personal
 * rights string and each group rights string read from the database, and recalculates the
 * registry. It then binds each child row to the registry entry for its module number and
 * subscribes to the row's ChangeValue. Edits are relayed to the parent as RechteValueUpdate, and
 * RechteValue writes the personal rights back in the same "module:rights;" format that LeseRechte
 * parses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using Data;
using App.Core;
using App.SerialNumbers;
using App.Controls;
using App.Resources;

namespace App
{
    /// <summary>
    /// Usercontrol zum Bearbeiten der Programmrechte eines Mitarbeiters
    /// </summary>
    public class MainMenu : UserControl
    {
        /// <summary>
        /// Set by LoadRights and used only to select this staff member's database rows.
        /// </summary>
        int UserNr;

        private FlowLayoutPanel flowLayoutPanel1;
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
        private Label lEinkauf;
        private Label lVerkauf;
        private Label lAdmin;
        private Label lEinstellungen;
        private Label lArtikel;
        private Label lBelege;
        private Label lSteuer;
        internal RightsControl Steuersatz;

        /// <summary>
        /// Replaced on every LoadRights; child rows keep references to entries of the registry
        /// current at the last load.
        /// </summary>
        private ModuleRegistry _rechte = new ModuleRegistry();
        private IContainer components = null;

        /// <summary>
        /// Relays the ChangeValue event of the child controls to the parent control
        /// </summary>
        public event EventHandler RechteValueUpdate;

        /// <summary>
        /// Liefert den aktuell gesetzten Rechtestring für das Steuerung-Control.
        /// </summary>
        public string RechteValue
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Only personal rights are written; group values never appear in the string.
                // Modules 2000 with 3 and 4010 with 1 give "2000:3;4010:1;".
                foreach (ModulePermission recht in _rechte.Alle)
                {
                    if (recht.Persoenlich == AccessRights.None) continue;
                    sb.Append(recht.Modul).Append(':').Append((int)recht.Persoenlich).Append(';');
                }
                // Drops the trailing ';' so the example becomes "2000:3;4010:1"; with no entries
                // the result is "".
                return sb.Length > 0
                    ? sb.ToString(0, sb.Length - 1)
                    : "";
            }
        }

        /// <summary>
        /// Until LoadRights runs, every row's Recht is null as set in InitializeComponent.
        /// </summary>
        public MainMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lädt und initialisiert die Module des Steuerungscontrols für den angegebenen Mitarbeiter.
        /// </summary>
        /// <param name="pMitarbeiterNr">Die Mitarbeiter-Nummer</param>
        /// <param name="pRechte">Die aktuellen Programmrechte des Mitarbeiters</param>
        public void LoadRights(int pMitarbeiterNr, string pRechte)
        {
            UserNr = pMitarbeiterNr;
            // A new registry discards the previous staff member's values, so reloading never
            // merges two users.
            _rechte = new ModuleRegistry();

            // Lese die persönlichen Rechte des Mitarbeiters ein und weise sie zu.
            LeseRechte(pRechte, (x, v) => x.Persoenlich = v);

            // Lese die Gruppenrechte des Mitarbeiters ein und weise sie zu.
            string sql = string.Format("SELECT SachbearbeiterMAKNr, DefaultUser FROM MATab WHERE SachbearbeiterMAKNr = {0}", UserNr);
            DataTable dt = AppSettings.Sql.QueryRowOrTable(sql, StringTable.BP());
            foreach (DataRow row in dt.Rows)
            {
                int gruppenId = ValueConverter.ConvertTo(row[StringTable.Db()], 0);
                // A null column becomes "", and LeseRechte then returns without changes.
                string gruppenRechte = row[StringTable.DC()]?.ToString() ?? "";
                LeseRechte(gruppenRechte, (x, v) =>
                {
                    AccessRights g;
                    // Rows repeating a group id combine their rights by OR, so 1 and then 2 give
                    // 3.
                    if (x.GruppenWerte.TryGetValue(gruppenId, out g)) x.GruppenWerte[gruppenId] = g | v;
                    else x.GruppenWerte[gruppenId] = v;
                });
            }
            // Runs once, after all personal and group values are in place.
            _rechte.RecalculateAll();

            // Only direct RightsControl children take part; labels are skipped. A row whose module
            // number has no registry entry gets a null Recht.
            foreach (RightsControl ctl in this.Controls.OfType<RightsControl>())
            {
                ctl.Recht = _rechte.FindByModule(ctl.M_iModul);

                // Register to the ChangeValue event
                ctl.ChangeValue -= Ctl_ChangeValue;
                // Removing before adding keeps exactly one subscription when LoadRights is called
                // repeatedly.
                ctl.ChangeValue += Ctl_ChangeValue;
            }

            Refresh();
        }

        /// <summary>
        /// Parses "module:rights" pairs separated by ';' and hands each known module's entry to
        /// pZuweisung. For "2000:3;;4010", only module 2000 receives 3; the empty entry and the
        /// entry without ':' are skipped.
        /// </summary>
        private void LeseRechte(string pRights, Action<ModulePermission, AccessRights> pZuweisung)
        {
            if (string.IsNullOrWhiteSpace(pRights)) return;
            foreach (string s in pRights.Split(';'))
            {
                string[] s2 = s.Split(':');
                if (s2.Length != 2)
                {
                    continue;
                }
                int recht = ValueConverter.ConvertTo(s2[0], 0);
                AccessRights precht = (AccessRights)ValueConverter.ConvertTo(s2[1], 0);
                // Module numbers the registry does not know are ignored.
                ModulePermission d = _rechte.FindByModule(recht);
                if (d != null) pZuweisung(d, precht);
            }
        }

        private void Ctl_ChangeValue(object sender, EventArgs e)
        {
            // The sender is this control, not the row that changed.
            RechteValueUpdate?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are docked Top, so the control added last (lAdmin) sits at the top and the first
        /// one added sits at the bottom, matching the Location values. M_iModul is the number
        /// LoadRights looks up in the registry.
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            LieferantenGutschrift = new RightsControl();
            LieferantenRechnung = new RightsControl();
            LieferantenLieferschein = new RightsControl();
            LieferantenAuftrag = new RightsControl();
            LieferantenAnfrage = new RightsControl();
            Waehrungen = new RightsControl();
            Zahlungsziele = new RightsControl();
            Zahlungsarten = new RightsControl();
            NichtEintreibbarBuchen = new RightsControl();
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
            Einkauf = new RightsControl();
            Vorgangsarten = new RightsControl();
            Versandarten = new RightsControl();
            Einheiten = new RightsControl();
            Artikel = new RightsControl();
            KundenpreiseSpeichern = new RightsControl();
            Adressen = new RightsControl();
            Parameter = new RightsControl();
            GlobaleHilfe = new RightsControl();
            Mitarbeiter = new RightsControl();
            Stammdaten = new RightsControl();
            SqlDatenbankManager = new RightsControl();
            Datenbank = new RightsControl();
            lEinkauf = new Label();
            lVerkauf = new Label();
            lAdmin = new Label();
            lEinstellungen = new Label();
            lArtikel = new Label();
            lBelege = new Label();
            lSteuer = new Label();
            Steuersatz = new RightsControl();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = StringTable.GetCachedString898();
            flowLayoutPanel1.Size = new Size(200, 100);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // LieferantenGutschrift
            // 
            LieferantenGutschrift.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenGutschrift.BackColor = Color.FromArgb(64, 64, 64);
            LieferantenGutschrift.Dock = DockStyle.Top;
            LieferantenGutschrift.ForeColor = Color.Black;
            LieferantenGutschrift.Location = new Point(0, 631);
            LieferantenGutschrift.M_iModul = 4350;
            LieferantenGutschrift.M_iRecht = AccessRights.None;
            LieferantenGutschrift.M_iRechtEffectiv = AccessRights.None;
            LieferantenGutschrift.M_iRechtGruppe = AccessRights.None;
            LieferantenGutschrift.M_NurSchreiben = false;
            LieferantenGutschrift.M_Text = StringTable.GetCachedString899();
            LieferantenGutschrift.Name = StringTable.GetCachedString900();
            LieferantenGutschrift.Padding = new Padding(1);
            LieferantenGutschrift.Recht = null;
            LieferantenGutschrift.Size = new Size(495, 16);
            LieferantenGutschrift.TabIndex = 112;
            // 
            // LieferantenRechnung
            // 
            LieferantenRechnung.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenRechnung.BackColor = Color.FromArgb(64, 64, 64);
            LieferantenRechnung.Dock = DockStyle.Top;
            LieferantenRechnung.ForeColor = Color.Black;
            LieferantenRechnung.Location = new Point(0, 615);
            LieferantenRechnung.M_iModul = 4340;
            LieferantenRechnung.M_iRecht = AccessRights.None;
            LieferantenRechnung.M_iRechtEffectiv = AccessRights.None;
            LieferantenRechnung.M_iRechtGruppe = AccessRights.None;
            LieferantenRechnung.M_NurSchreiben = false;
            LieferantenRechnung.M_Text = StringTable.GetCachedString901();
            LieferantenRechnung.Name = StringTable.GetCachedString902();
            LieferantenRechnung.Padding = new Padding(1);
            LieferantenRechnung.Recht = null;
            LieferantenRechnung.Size = new Size(495, 16);
            LieferantenRechnung.TabIndex = 111;
            // 
            // LieferantenLieferschein
            // 
            LieferantenLieferschein.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenLieferschein.BackColor = Color.FromArgb(64, 64, 64);
            LieferantenLieferschein.Dock = DockStyle.Top;
            LieferantenLieferschein.ForeColor = Color.Black;
            LieferantenLieferschein.Location = new Point(0, 599);
            LieferantenLieferschein.M_iModul = 4330;
            LieferantenLieferschein.M_iRecht = AccessRights.None;
            LieferantenLieferschein.M_iRechtEffectiv = AccessRights.None;
            LieferantenLieferschein.M_iRechtGruppe = AccessRights.None;
            LieferantenLieferschein.M_NurSchreiben = false;
            LieferantenLieferschein.M_Text = StringTable.GetCachedString903();
            LieferantenLieferschein.Name = StringTable.GetCachedString904();
            LieferantenLieferschein.Padding = new Padding(1);
            LieferantenLieferschein.Recht = null;
            LieferantenLieferschein.Size = new Size(495, 16);
            LieferantenLieferschein.TabIndex = 110;
            // 
            // LieferantenAuftrag
            // 
            LieferantenAuftrag.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenAuftrag.BackColor = Color.FromArgb(64, 64, 64);
            LieferantenAuftrag.Dock = DockStyle.Top;
            LieferantenAuftrag.ForeColor = Color.Black;
            LieferantenAuftrag.Location = new Point(0, 583);
            LieferantenAuftrag.M_iModul = 4320;
            LieferantenAuftrag.M_iRecht = AccessRights.None;
            LieferantenAuftrag.M_iRechtEffectiv = AccessRights.None;
            LieferantenAuftrag.M_iRechtGruppe = AccessRights.None;
            LieferantenAuftrag.M_NurSchreiben = false;
            LieferantenAuftrag.M_Text = StringTable.GetCachedString905();
            LieferantenAuftrag.Name = StringTable.GetCachedString906();
            LieferantenAuftrag.Padding = new Padding(1);
            LieferantenAuftrag.Recht = null;
            LieferantenAuftrag.Size = new Size(495, 16);
            LieferantenAuftrag.TabIndex = 109;
            // 
            // LieferantenAnfrage
            // 
            LieferantenAnfrage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            LieferantenAnfrage.BackColor = Color.FromArgb(64, 64, 64);
            LieferantenAnfrage.Dock = DockStyle.Top;
            LieferantenAnfrage.ForeColor = Color.Black;
            LieferantenAnfrage.Location = new Point(0, 567);
            LieferantenAnfrage.M_iModul = 4310;
            LieferantenAnfrage.M_iRecht = AccessRights.None;
            LieferantenAnfrage.M_iRechtEffectiv = AccessRights.None;
            LieferantenAnfrage.M_iRechtGruppe = AccessRights.None;
            LieferantenAnfrage.M_NurSchreiben = false;
            LieferantenAnfrage.M_Text = StringTable.GetCachedString907();
            LieferantenAnfrage.Name = StringTable.GetCachedString908();
            LieferantenAnfrage.Padding = new Padding(1);
            LieferantenAnfrage.Recht = null;
            LieferantenAnfrage.Size = new Size(495, 16);
            LieferantenAnfrage.TabIndex = 108;
            // 
            // Waehrungen
            // 
            Waehrungen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Waehrungen.BackColor = Color.FromArgb(64, 64, 64);
            Waehrungen.Dock = DockStyle.Top;
            Waehrungen.ForeColor = Color.Black;
            Waehrungen.Location = new Point(0, 162);
            Waehrungen.M_iModul = 5010;
            Waehrungen.M_iRecht = AccessRights.None;
            Waehrungen.M_iRechtEffectiv = AccessRights.None;
            Waehrungen.M_iRechtGruppe = AccessRights.None;
            Waehrungen.M_NurSchreiben = false;
            Waehrungen.M_Text = StringTable.GetCachedString909();
            Waehrungen.Name = StringTable.GetCachedString910();
            Waehrungen.Padding = new Padding(1);
            Waehrungen.Recht = null;
            Waehrungen.Size = new Size(495, 16);
            Waehrungen.TabIndex = 100;
            // 
            // Zahlungsziele
            // 
            Zahlungsziele.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Zahlungsziele.BackColor = Color.FromArgb(64, 64, 64);
            Zahlungsziele.Dock = DockStyle.Top;
            Zahlungsziele.ForeColor = Color.Black;
            Zahlungsziele.Location = new Point(0, 194);
            Zahlungsziele.M_iModul = 4210;
            Zahlungsziele.M_iRecht = AccessRights.None;
            Zahlungsziele.M_iRechtEffectiv = AccessRights.None;
            Zahlungsziele.M_iRechtGruppe = AccessRights.None;
            Zahlungsziele.M_NurSchreiben = false;
            Zahlungsziele.M_Text = StringTable.GetCachedString911();
            Zahlungsziele.Name = StringTable.GetCachedString912();
            Zahlungsziele.Padding = new Padding(1);
            Zahlungsziele.Recht = null;
            Zahlungsziele.Size = new Size(495, 16);
            Zahlungsziele.TabIndex = 85;
            // 
            // Zahlungsarten
            // 
            Zahlungsarten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Zahlungsarten.BackColor = Color.FromArgb(64, 64, 64);
            Zahlungsarten.Dock = DockStyle.Top;
            Zahlungsarten.ForeColor = Color.Black;
            Zahlungsarten.Location = new Point(0, 210);
            Zahlungsarten.M_iModul = 4220;
            Zahlungsarten.M_iRecht = AccessRights.None;
            Zahlungsarten.M_iRechtEffectiv = AccessRights.None;
            Zahlungsarten.M_iRechtGruppe = AccessRights.None;
            Zahlungsarten.M_NurSchreiben = false;
            Zahlungsarten.M_Text = StringTable.GetCachedString913();
            Zahlungsarten.Name = StringTable.GetCachedString914();
            Zahlungsarten.Padding = new Padding(1);
            Zahlungsarten.Recht = null;
            Zahlungsarten.Size = new Size(495, 16);
            Zahlungsarten.TabIndex = 90;
            // 
            // NichtEintreibbarBuchen
            // 
            NichtEintreibbarBuchen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            NichtEintreibbarBuchen.BackColor = Color.FromArgb(64, 64, 64);
            NichtEintreibbarBuchen.Dock = DockStyle.Top;
            NichtEintreibbarBuchen.ForeColor = Color.Black;
            NichtEintreibbarBuchen.Location = new Point(0, 405);
            NichtEintreibbarBuchen.M_iModul = 4230;
            NichtEintreibbarBuchen.M_iRecht = AccessRights.None;
            NichtEintreibbarBuchen.M_iRechtEffectiv = AccessRights.None;
            NichtEintreibbarBuchen.M_iRechtGruppe = AccessRights.None;
            NichtEintreibbarBuchen.M_NurSchreiben = true;
            NichtEintreibbarBuchen.M_Text = StringTable.GetCachedString915();
            NichtEintreibbarBuchen.Name = StringTable.GetCachedString916();
            NichtEintreibbarBuchen.Padding = new Padding(1);
            NichtEintreibbarBuchen.Recht = null;
            NichtEintreibbarBuchen.Size = new Size(495, 16);
            NichtEintreibbarBuchen.TabIndex = 107;
            // 
            // Zahlungen
            // 
            Zahlungen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Zahlungen.BackColor = Color.FromArgb(64, 64, 64);
            Zahlungen.Dock = DockStyle.Top;
            Zahlungen.ForeColor = Color.Black;
            Zahlungen.Location = new Point(0, 373);
            Zahlungen.M_iModul = 4200;
            Zahlungen.M_iRecht = AccessRights.None;
            Zahlungen.M_iRechtEffectiv = AccessRights.None;
            Zahlungen.M_iRechtGruppe = AccessRights.None;
            Zahlungen.M_NurSchreiben = true;
            Zahlungen.M_Text = StringTable.GetCachedString917();
            Zahlungen.Name = StringTable.Gu();
            Zahlungen.Padding = new Padding(1);
            Zahlungen.Recht = null;
            Zahlungen.Size = new Size(495, 16);
            Zahlungen.TabIndex = 80;
            // 
            // Mahnstufen
            // 
            Mahnstufen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Mahnstufen.BackColor = Color.FromArgb(64, 64, 64);
            Mahnstufen.Dock = DockStyle.Top;
            Mahnstufen.ForeColor = Color.Black;
            Mahnstufen.Location = new Point(0, 178);
            Mahnstufen.M_iModul = 4110;
            Mahnstufen.M_iRecht = AccessRights.None;
            Mahnstufen.M_iRechtEffectiv = AccessRights.None;
            Mahnstufen.M_iRechtGruppe = AccessRights.None;
            Mahnstufen.M_NurSchreiben = false;
            Mahnstufen.M_Text = StringTable.GetCachedString918();
            Mahnstufen.Name = StringTable.GetCachedString919();
            Mahnstufen.Padding = new Padding(1);
            Mahnstufen.Recht = null;
            Mahnstufen.Size = new Size(495, 16);
            Mahnstufen.TabIndex = 75;
            // 
            // Mahnung
            // 
            Mahnung.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Mahnung.BackColor = Color.FromArgb(64, 64, 64);
            Mahnung.Dock = DockStyle.Top;
            Mahnung.ForeColor = Color.Black;
            Mahnung.Location = new Point(0, 341);
            Mahnung.M_iModul = 4100;
            Mahnung.M_iRecht = AccessRights.None;
            Mahnung.M_iRechtEffectiv = AccessRights.None;
            Mahnung.M_iRechtGruppe = AccessRights.None;
            Mahnung.M_NurSchreiben = false;
            Mahnung.M_Text = StringTable.GetCachedString920();
            Mahnung.Name = StringTable.GetCachedString920();
            Mahnung.Padding = new Padding(1);
            Mahnung.Recht = null;
            Mahnung.Size = new Size(495, 16);
            Mahnung.TabIndex = 70;
            // 
            // ArchivAendern
            // 
            ArchivAendern.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ArchivAendern.BackColor = Color.FromArgb(64, 64, 64);
            ArchivAendern.Dock = DockStyle.Top;
            ArchivAendern.ForeColor = Color.Black;
            ArchivAendern.Location = new Point(0, 389);
            ArchivAendern.M_iModul = 4400;
            ArchivAendern.M_iRecht = AccessRights.None;
            ArchivAendern.M_iRechtEffectiv = AccessRights.None;
            ArchivAendern.M_iRechtGruppe = AccessRights.None;
            ArchivAendern.M_NurSchreiben = true;
            ArchivAendern.M_Text = StringTable.GetCachedString921();
            ArchivAendern.Name = StringTable.GetCachedString922();
            ArchivAendern.Padding = new Padding(1);
            ArchivAendern.Recht = null;
            ArchivAendern.Size = new Size(495, 16);
            ArchivAendern.TabIndex = 106;
            // 
            // Gutschrift
            // 
            Gutschrift.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Gutschrift.BackColor = Color.FromArgb(64, 64, 64);
            Gutschrift.Dock = DockStyle.Top;
            Gutschrift.ForeColor = Color.Black;
            Gutschrift.Location = new Point(0, 518);
            Gutschrift.M_iModul = 4050;
            Gutschrift.M_iRecht = AccessRights.None;
            Gutschrift.M_iRechtEffectiv = AccessRights.None;
            Gutschrift.M_iRechtGruppe = AccessRights.None;
            Gutschrift.M_NurSchreiben = false;
            Gutschrift.M_Text = StringTable.GetCachedString923();
            Gutschrift.Name = StringTable.GetCachedString924();
            Gutschrift.Padding = new Padding(1);
            Gutschrift.Recht = null;
            Gutschrift.Size = new Size(495, 16);
            Gutschrift.TabIndex = 65;
            // 
            // Rechnung
            // 
            Rechnung.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Rechnung.BackColor = Color.FromArgb(64, 64, 64);
            Rechnung.Dock = DockStyle.Top;
            Rechnung.ForeColor = Color.Black;
            Rechnung.Location = new Point(0, 502);
            Rechnung.M_iModul = 4040;
            Rechnung.M_iRecht = AccessRights.None;
            Rechnung.M_iRechtEffectiv = AccessRights.None;
            Rechnung.M_iRechtGruppe = AccessRights.None;
            Rechnung.M_NurSchreiben = false;
            Rechnung.M_Text = StringTable.GetCachedString925();
            Rechnung.Name = StringTable.GetCachedString926();
            Rechnung.Padding = new Padding(1);
            Rechnung.Recht = null;
            Rechnung.Size = new Size(495, 16);
            Rechnung.TabIndex = 60;
            // 
            // Lieferschein
            // 
            Lieferschein.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Lieferschein.BackColor = Color.FromArgb(64, 64, 64);
            Lieferschein.Dock = DockStyle.Top;
            Lieferschein.ForeColor = Color.Black;
            Lieferschein.Location = new Point(0, 486);
            Lieferschein.M_iModul = 4030;
            Lieferschein.M_iRecht = AccessRights.None;
            Lieferschein.M_iRechtEffectiv = AccessRights.None;
            Lieferschein.M_iRechtGruppe = AccessRights.None;
            Lieferschein.M_NurSchreiben = false;
            Lieferschein.M_Text = StringTable.GetCachedString927();
            Lieferschein.Name = StringTable.GetCachedString928();
            Lieferschein.Padding = new Padding(1);
            Lieferschein.Recht = null;
            Lieferschein.Size = new Size(495, 16);
            Lieferschein.TabIndex = 55;
            // 
            // Auftrag
            // 
            Auftrag.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Auftrag.BackColor = Color.FromArgb(64, 64, 64);
            Auftrag.Dock = DockStyle.Top;
            Auftrag.ForeColor = Color.Black;
            Auftrag.Location = new Point(0, 470);
            Auftrag.M_iModul = 4020;
            Auftrag.M_iRecht = AccessRights.None;
            Auftrag.M_iRechtEffectiv = AccessRights.None;
            Auftrag.M_iRechtGruppe = AccessRights.None;
            Auftrag.M_NurSchreiben = false;
            Auftrag.M_Text = StringTable.GetCachedString929();
            Auftrag.Name = StringTable.GetCachedString930();
            Auftrag.Padding = new Padding(1);
            Auftrag.Recht = null;
            Auftrag.Size = new Size(495, 16);
            Auftrag.TabIndex = 50;
            // 
            // Angebote
            // 
            Angebote.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Angebote.BackColor = Color.FromArgb(64, 64, 64);
            Angebote.Dock = DockStyle.Top;
            Angebote.ForeColor = Color.Black;
            Angebote.Location = new Point(0, 454);
            Angebote.M_iModul = 4010;
            Angebote.M_iRecht = AccessRights.None;
            Angebote.M_iRechtEffectiv = AccessRights.None;
            Angebote.M_iRechtGruppe = AccessRights.None;
            Angebote.M_NurSchreiben = false;
            Angebote.M_Text = StringTable.GetCachedString931();
            Angebote.Name = StringTable.GetCachedString932();
            Angebote.Padding = new Padding(1);
            Angebote.Recht = null;
            Angebote.Size = new Size(495, 16);
            Angebote.TabIndex = 45;
            // 
            // Verkauf
            // 
            Verkauf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Verkauf.BackColor = Color.FromArgb(64, 64, 64);
            Verkauf.Dock = DockStyle.Top;
            Verkauf.ForeColor = Color.Black;
            Verkauf.Location = new Point(0, 438);
            Verkauf.M_iModul = 4000;
            Verkauf.M_iRecht = AccessRights.None;
            Verkauf.M_iRechtEffectiv = AccessRights.None;
            Verkauf.M_iRechtGruppe = AccessRights.None;
            Verkauf.M_NurSchreiben = true;
            Verkauf.M_Text = StringTable.GetCachedString933();
            Verkauf.Name = StringTable.GetCachedString934();
            Verkauf.Padding = new Padding(1);
            Verkauf.Recht = null;
            Verkauf.Size = new Size(495, 16);
            Verkauf.TabIndex = 40;
            // 
            // Einkauf
            // 
            Einkauf.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Einkauf.BackColor = Color.FromArgb(64, 64, 64);
            Einkauf.Dock = DockStyle.Top;
            Einkauf.ForeColor = Color.Black;
            Einkauf.Location = new Point(0, 551);
            Einkauf.M_iModul = 5000;
            Einkauf.M_iRecht = AccessRights.None;
            Einkauf.M_iRechtEffectiv = AccessRights.None;
            Einkauf.M_iRechtGruppe = AccessRights.None;
            Einkauf.M_NurSchreiben = true;
            Einkauf.M_Text = StringTable.GetCachedString935();
            Einkauf.Name = StringTable.GetCachedString936();
            Einkauf.Padding = new Padding(1);
            Einkauf.Recht = null;
            Einkauf.Size = new Size(495, 16);
            Einkauf.TabIndex = 114;
            // 
            // Vorgangsarten
            // 
            Vorgangsarten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Vorgangsarten.BackColor = Color.FromArgb(64, 64, 64);
            Vorgangsarten.Dock = DockStyle.Top;
            Vorgangsarten.ForeColor = Color.Black;
            Vorgangsarten.Location = new Point(0, 357);
            Vorgangsarten.M_iModul = 4300;
            Vorgangsarten.M_iRecht = AccessRights.None;
            Vorgangsarten.M_iRechtEffectiv = AccessRights.None;
            Vorgangsarten.M_iRechtGruppe = AccessRights.None;
            Vorgangsarten.M_NurSchreiben = false;
            Vorgangsarten.M_Text = StringTable.GetCachedString937();
            Vorgangsarten.Name = StringTable.GetCachedString938();
            Vorgangsarten.Padding = new Padding(1);
            Vorgangsarten.Recht = null;
            Vorgangsarten.Size = new Size(495, 16);
            Vorgangsarten.TabIndex = 95;
            // 
            // Versandarten
            // 
            Versandarten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Versandarten.BackColor = Color.FromArgb(64, 64, 64);
            Versandarten.Dock = DockStyle.Top;
            Versandarten.ForeColor = Color.Black;
            Versandarten.Location = new Point(0, 146);
            Versandarten.M_iModul = 5020;
            Versandarten.M_iRecht = AccessRights.None;
            Versandarten.M_iRechtEffectiv = AccessRights.None;
            Versandarten.M_iRechtGruppe = AccessRights.None;
            Versandarten.M_NurSchreiben = false;
            Versandarten.M_Text = StringTable.GetCachedString939();
            Versandarten.Name = StringTable.GetCachedString939();
            Versandarten.Padding = new Padding(1);
            Versandarten.Recht = null;
            Versandarten.Size = new Size(495, 16);
            Versandarten.TabIndex = 105;
            // 
            // Einheiten
            // 
            Einheiten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Einheiten.BackColor = Color.FromArgb(64, 64, 64);
            Einheiten.Dock = DockStyle.Top;
            Einheiten.ForeColor = Color.Black;
            Einheiten.Location = new Point(0, 275);
            Einheiten.M_iModul = 2010;
            Einheiten.M_iRecht = AccessRights.None;
            Einheiten.M_iRechtEffectiv = AccessRights.None;
            Einheiten.M_iRechtGruppe = AccessRights.None;
            Einheiten.M_NurSchreiben = false;
            Einheiten.M_Text = StringTable.GetCachedString940();
            Einheiten.Name = StringTable.GetCachedString941();
            Einheiten.Padding = new Padding(1);
            Einheiten.Recht = null;
            Einheiten.Size = new Size(495, 16);
            Einheiten.TabIndex = 30;
            // 
            // Artikel
            // 
            Artikel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Artikel.BackColor = Color.FromArgb(64, 64, 64);
            Artikel.Dock = DockStyle.Top;
            Artikel.ForeColor = Color.Black;
            Artikel.Location = new Point(0, 259);
            Artikel.M_iModul = 2000;
            Artikel.M_iRecht = AccessRights.None;
            Artikel.M_iRechtEffectiv = AccessRights.None;
            Artikel.M_iRechtGruppe = AccessRights.None;
            Artikel.M_NurSchreiben = false;
            Artikel.M_Text = StringTable.GetCachedString942();
            Artikel.Name = StringTable.HH();
            Artikel.Padding = new Padding(1);
            Artikel.Recht = null;
            Artikel.Size = new Size(495, 16);
            Artikel.TabIndex = 25;
            // 
            // KundenpreiseSpeichern
            // 
            KundenpreiseSpeichern.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            KundenpreiseSpeichern.BackColor = Color.FromArgb(64, 64, 64);
            KundenpreiseSpeichern.Dock = DockStyle.Top;
            KundenpreiseSpeichern.ForeColor = Color.Black;
            KundenpreiseSpeichern.Location = new Point(0, 226);
            KundenpreiseSpeichern.M_iModul = 4250;
            KundenpreiseSpeichern.M_iRecht = AccessRights.None;
            KundenpreiseSpeichern.M_iRechtEffectiv = AccessRights.None;
            KundenpreiseSpeichern.M_iRechtGruppe = AccessRights.None;
            KundenpreiseSpeichern.M_NurSchreiben = true;
            KundenpreiseSpeichern.M_Text = StringTable.GetCachedString943();
            KundenpreiseSpeichern.Name = StringTable.GetCachedString944();
            KundenpreiseSpeichern.Padding = new Padding(1);
            KundenpreiseSpeichern.Recht = null;
            KundenpreiseSpeichern.Size = new Size(495, 16);
            KundenpreiseSpeichern.TabIndex = 115;
            // 
            // Adressen
            // 
            Adressen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Adressen.BackColor = Color.FromArgb(64, 64, 64);
            Adressen.Dock = DockStyle.Top;
            Adressen.ForeColor = Color.Black;
            Adressen.Location = new Point(0, 130);
            Adressen.M_iModul = 3000;
            Adressen.M_iRecht = AccessRights.None;
            Adressen.M_iRechtEffectiv = AccessRights.None;
            Adressen.M_iRechtGruppe = AccessRights.None;
            Adressen.M_NurSchreiben = false;
            Adressen.M_Text = StringTable.GetCachedString945();
            Adressen.Name = StringTable.GetCachedString946();
            Adressen.Padding = new Padding(1);
            Adressen.Recht = null;
            Adressen.Size = new Size(495, 16);
            Adressen.TabIndex = 35;
            // 
            // Parameter
            // 
            Parameter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Parameter.BackColor = Color.FromArgb(64, 64, 64);
            Parameter.Dock = DockStyle.Top;
            Parameter.ForeColor = Color.Black;
            Parameter.Location = new Point(0, 33);
            Parameter.M_iModul = 1020;
            Parameter.M_iRecht = AccessRights.None;
            Parameter.M_iRechtEffectiv = AccessRights.None;
            Parameter.M_iRechtGruppe = AccessRights.None;
            Parameter.M_NurSchreiben = true;
            Parameter.M_Text = StringTable.GetCachedString947();
            Parameter.Name = StringTable.EH();
            Parameter.Padding = new Padding(1);
            Parameter.Recht = null;
            Parameter.Size = new Size(495, 16);
            Parameter.TabIndex = 15;
            // 
            // GlobaleHilfe
            // 
            GlobaleHilfe.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            GlobaleHilfe.BackColor = Color.FromArgb(64, 64, 64);
            GlobaleHilfe.Dock = DockStyle.Top;
            GlobaleHilfe.ForeColor = Color.Black;
            GlobaleHilfe.Location = new Point(0, 97);
            GlobaleHilfe.M_iModul = 1010;
            GlobaleHilfe.M_iRecht = AccessRights.None;
            GlobaleHilfe.M_iRechtEffectiv = AccessRights.None;
            GlobaleHilfe.M_iRechtGruppe = AccessRights.None;
            GlobaleHilfe.M_NurSchreiben = true;
            GlobaleHilfe.M_Text = StringTable.GetCachedString948();
            GlobaleHilfe.Margin = new Padding(0);
            GlobaleHilfe.Name = StringTable.GetCachedString949();
            GlobaleHilfe.Padding = new Padding(1);
            GlobaleHilfe.Recht = null;
            GlobaleHilfe.Size = new Size(495, 16);
            GlobaleHilfe.TabIndex = 0;
            // 
            // Mitarbeiter
            // 
            Mitarbeiter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Mitarbeiter.BackColor = Color.FromArgb(64, 64, 64);
            Mitarbeiter.Dock = DockStyle.Top;
            Mitarbeiter.ForeColor = Color.Black;
            Mitarbeiter.Location = new Point(0, 17);
            Mitarbeiter.M_iModul = 1100;
            Mitarbeiter.M_iRecht = AccessRights.None;
            Mitarbeiter.M_iRechtEffectiv = AccessRights.None;
            Mitarbeiter.M_iRechtGruppe = AccessRights.None;
            Mitarbeiter.M_NurSchreiben = false;
            Mitarbeiter.M_Text = StringTable.GetCachedString950();
            Mitarbeiter.Name = StringTable.GetCachedString951();
            Mitarbeiter.Padding = new Padding(1);
            Mitarbeiter.Recht = null;
            Mitarbeiter.Size = new Size(495, 16);
            Mitarbeiter.TabIndex = 20;
            // 
            // Stammdaten
            // 
            Stammdaten.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Stammdaten.BackColor = Color.FromArgb(64, 64, 64);
            Stammdaten.Dock = DockStyle.Top;
            Stammdaten.ForeColor = Color.Black;
            Stammdaten.Location = new Point(0, 81);
            Stammdaten.M_iModul = 1000;
            Stammdaten.M_iRecht = AccessRights.None;
            Stammdaten.M_iRechtEffectiv = AccessRights.None;
            Stammdaten.M_iRechtGruppe = AccessRights.None;
            Stammdaten.M_NurSchreiben = true;
            Stammdaten.M_Text = StringTable.GetCachedString952();
            Stammdaten.Margin = new Padding(0);
            Stammdaten.Name = StringTable.GetCachedString953();
            Stammdaten.Padding = new Padding(1);
            Stammdaten.Recht = null;
            Stammdaten.Size = new Size(495, 16);
            Stammdaten.TabIndex = 5;
            // 
            // SqlDatenbankManager
            // 
            SqlDatenbankManager.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SqlDatenbankManager.BackColor = Color.FromArgb(64, 64, 64);
            SqlDatenbankManager.Dock = DockStyle.Top;
            SqlDatenbankManager.ForeColor = Color.Black;
            SqlDatenbankManager.Location = new Point(0, 65);
            SqlDatenbankManager.M_iModul = 4240;
            SqlDatenbankManager.M_iRecht = AccessRights.None;
            SqlDatenbankManager.M_iRechtEffectiv = AccessRights.None;
            SqlDatenbankManager.M_iRechtGruppe = AccessRights.None;
            SqlDatenbankManager.M_NurSchreiben = true;
            SqlDatenbankManager.M_Text = StringTable.GetCachedString954();
            SqlDatenbankManager.Name = StringTable.GetCachedString954();
            SqlDatenbankManager.Padding = new Padding(1);
            SqlDatenbankManager.Recht = null;
            SqlDatenbankManager.Size = new Size(495, 16);
            SqlDatenbankManager.TabIndex = 113;
            // 
            // Datenbank
            // 
            Datenbank.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Datenbank.BackColor = Color.FromArgb(64, 64, 64);
            Datenbank.Dock = DockStyle.Top;
            Datenbank.ForeColor = Color.Black;
            Datenbank.Location = new Point(0, 49);
            Datenbank.M_iModul = 100;
            Datenbank.M_iRecht = AccessRights.None;
            Datenbank.M_iRechtEffectiv = AccessRights.None;
            Datenbank.M_iRechtGruppe = AccessRights.None;
            Datenbank.M_NurSchreiben = true;
            Datenbank.M_Text = StringTable.GetCachedString955();
            Datenbank.Margin = new Padding(0);
            Datenbank.Name = StringTable.GetCachedString956();
            Datenbank.Padding = new Padding(1);
            Datenbank.Recht = null;
            Datenbank.Size = new Size(495, 16);
            Datenbank.TabIndex = 1;
            // 
            // lEinkauf
            // 
            lEinkauf.BackColor = Color.FromArgb(64, 64, 64);
            lEinkauf.Dock = DockStyle.Top;
            lEinkauf.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lEinkauf.ForeColor = SystemColors.Control;
            lEinkauf.Location = new Point(0, 534);
            lEinkauf.Name = StringTable.GetCachedString957();
            lEinkauf.Size = new Size(495, 17);
            lEinkauf.TabIndex = 116;
            lEinkauf.Text = StringTable.GetCachedString936();
            lEinkauf.TextAlign = ContentAlignment.TopRight;
            // 
            // lVerkauf
            // 
            lVerkauf.BackColor = Color.FromArgb(64, 64, 64);
            lVerkauf.Dock = DockStyle.Top;
            lVerkauf.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lVerkauf.ForeColor = SystemColors.Control;
            lVerkauf.Location = new Point(0, 421);
            lVerkauf.Name = StringTable.GetCachedString958();
            lVerkauf.Size = new Size(495, 17);
            lVerkauf.TabIndex = 117;
            lVerkauf.Text = StringTable.GetCachedString934();
            lVerkauf.TextAlign = ContentAlignment.TopRight;
            // 
            // lAdmin
            // 
            lAdmin.BackColor = Color.FromArgb(64, 64, 64);
            lAdmin.Dock = DockStyle.Top;
            lAdmin.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lAdmin.ForeColor = SystemColors.Control;
            lAdmin.Location = new Point(0, 0);
            lAdmin.Name = StringTable.GetCachedString959();
            lAdmin.Size = new Size(495, 17);
            lAdmin.TabIndex = 118;
            lAdmin.Text = StringTable.GetCachedString960();
            lAdmin.TextAlign = ContentAlignment.TopRight;
            // 
            // lEinstellungen
            // 
            lEinstellungen.BackColor = Color.FromArgb(64, 64, 64);
            lEinstellungen.Dock = DockStyle.Top;
            lEinstellungen.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lEinstellungen.ForeColor = SystemColors.Control;
            lEinstellungen.Location = new Point(0, 113);
            lEinstellungen.Name = StringTable.GetCachedString961();
            lEinstellungen.Size = new Size(495, 17);
            lEinstellungen.TabIndex = 119;
            lEinstellungen.Text = StringTable.GetCachedString946();
            lEinstellungen.TextAlign = ContentAlignment.TopRight;
            // 
            // lArtikel
            // 
            lArtikel.BackColor = Color.FromArgb(64, 64, 64);
            lArtikel.Dock = DockStyle.Top;
            lArtikel.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lArtikel.ForeColor = SystemColors.Control;
            lArtikel.Location = new Point(0, 242);
            lArtikel.Name = StringTable.GetCachedString962();
            lArtikel.Size = new Size(495, 17);
            lArtikel.TabIndex = 120;
            lArtikel.Text = StringTable.HH();
            lArtikel.TextAlign = ContentAlignment.TopRight;
            // 
            // lBelege
            // 
            lBelege.BackColor = Color.FromArgb(64, 64, 64);
            lBelege.Dock = DockStyle.Top;
            lBelege.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lBelege.ForeColor = SystemColors.Control;
            lBelege.Location = new Point(0, 324);
            lBelege.Name = StringTable.GetCachedString963();
            lBelege.Size = new Size(495, 17);
            lBelege.TabIndex = 121;
            lBelege.Text = StringTable.GetCachedString964();
            lBelege.TextAlign = ContentAlignment.TopRight;
            // 
            // lSteuer
            // 
            lSteuer.BackColor = Color.FromArgb(64, 64, 64);
            lSteuer.Dock = DockStyle.Top;
            lSteuer.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lSteuer.ForeColor = SystemColors.Control;
            lSteuer.Location = new Point(0, 291);
            lSteuer.Name = StringTable.GetCachedString965();
            lSteuer.Size = new Size(495, 17);
            lSteuer.TabIndex = 122;
            lSteuer.Text = StringTable.GetCachedString966();
            lSteuer.TextAlign = ContentAlignment.TopRight;
            // 
            // Steuersatz
            // 
            Steuersatz.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Steuersatz.BackColor = Color.FromArgb(64, 64, 64);
            Steuersatz.Dock = DockStyle.Top;
            Steuersatz.ForeColor = Color.Black;
            Steuersatz.Location = new Point(0, 308);
            Steuersatz.M_iModul = 4260;
            Steuersatz.M_iRecht = AccessRights.None;
            Steuersatz.M_iRechtEffectiv = AccessRights.None;
            Steuersatz.M_iRechtGruppe = AccessRights.None;
            Steuersatz.M_NurSchreiben = false;
            Steuersatz.M_Text = StringTable.GetCachedString967();
            Steuersatz.Name = StringTable.GetCachedString968();
            Steuersatz.Padding = new Padding(1);
            Steuersatz.Recht = null;
            Steuersatz.Size = new Size(495, 16);
            Steuersatz.TabIndex = 123;
            // 
            // MainMenu
            // 
            this.AutoScroll = true;
            this.BackColor = Color.Silver;
            this.Controls.Add(LieferantenGutschrift);
            this.Controls.Add(LieferantenRechnung);
            this.Controls.Add(LieferantenLieferschein);
            this.Controls.Add(LieferantenAuftrag);
            this.Controls.Add(LieferantenAnfrage);
            this.Controls.Add(Einkauf);
            this.Controls.Add(lEinkauf);
            this.Controls.Add(Gutschrift);
            this.Controls.Add(Rechnung);
            this.Controls.Add(Lieferschein);
            this.Controls.Add(Auftrag);
            this.Controls.Add(Angebote);
            this.Controls.Add(Verkauf);
            this.Controls.Add(lVerkauf);
            this.Controls.Add(NichtEintreibbarBuchen);
            this.Controls.Add(ArchivAendern);
            this.Controls.Add(Zahlungen);
            this.Controls.Add(Vorgangsarten);
            this.Controls.Add(Mahnung);
            this.Controls.Add(lBelege);
            this.Controls.Add(Steuersatz);
            this.Controls.Add(lSteuer);
            this.Controls.Add(Einheiten);
            this.Controls.Add(Artikel);
            this.Controls.Add(lArtikel);
            this.Controls.Add(KundenpreiseSpeichern);
            this.Controls.Add(Zahlungsarten);
            this.Controls.Add(Zahlungsziele);
            this.Controls.Add(Mahnstufen);
            this.Controls.Add(Waehrungen);
            this.Controls.Add(Versandarten);
            this.Controls.Add(Adressen);
            this.Controls.Add(lEinstellungen);
            this.Controls.Add(GlobaleHilfe);
            this.Controls.Add(Stammdaten);
            this.Controls.Add(SqlDatenbankManager);
            this.Controls.Add(Datenbank);
            this.Controls.Add(Parameter);
            this.Controls.Add(Mitarbeiter);
            this.Controls.Add(lAdmin);
            this.DoubleBuffered = true;
            this.Name = StringTable.GetCachedString969();
            this.Size = new Size(495, 653);
            this.ResumeLayout(false);
        }
    }
}
