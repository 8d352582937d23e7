/*
 * Builds the settings screen. It loads the registration record, company and delivery address data,
 * address-type number ranges and general preferences from SQL and application settings into bound
 * controls. The constructor creates the shared dataset and the document-management tab, and
 * SettingsControl_Load does the rest. Load fills the tables first, then binds controls to them,
 * and last calls LoadGeneralSettings. That last step sets each preference control from its current
 * value and only then subscribes the matching handler on AppSettings, Setting or ComboBoxHandlers.
 * Most fields are designer-created controls; the data state shared between methods is ds, dtKey,
 * bs, LoadRow and the two BindingSources.
 */
using AddressEditor;
using App;
using App.Archiving;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;
using FlatButton = Grids.FlatButton;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AdressListItem = App.Entities.AddressBookEntry;
using ArticleRtfForm = Entities.TextEditorForm;

namespace App.Business
{
    public partial class SettingsControl : UserControl
    {
        /// <summary>
        /// Adapter for the module table; Load attaches a SqlCommandBuilder to it, so it can
        /// generate insert, update and delete commands for dtModul.
        /// </summary>
        private SqlDataAdapter taModul;
        /// <summary>
        /// Adapter that fills dtKey; no command builder is attached to it here.
        /// </summary>
        private SqlDataAdapter taKey;
        /// <summary>
        /// Dataset shared by dtKey, dtModul, the address-type table and the DmsControl; it is
        /// created only outside design mode.
        /// </summary>
        private AppDataSet ds;
        private DataTable dtModul;
        /// <summary>
        /// Registration table; Load reads only its first row, so the query must return at least one
        /// row.
        /// </summary>
        private DataTable dtKey;
        /// <summary>
        /// Detached copy of the first registration row's values, taken before binding.
        /// </summary>
        private DataRow LoadRow;
        /// <summary>
        /// Binding source over dtKey inside ds, created in Load just before BindFields.
        /// </summary>
        private BindingSource bs;
        private DmsControl ucDMS;
        private DialogButton bOK;
        private DialogButton bESC;
        private Panel panel8;
        private HeaderBar pKopf;
        private ValidatedTextBox tLicText;
        private FlatButton btnStartRegister;
        private RichTextBox rtfBox;
        private TextBox tRegName;
        private TextBox tRegKey;
        private TextBox tRegMail;
        private Label label1;
        private Label label2;
        private Label label3;
        private FlatButton lRegister;
        private TextBox tName1;
        private Label label4;
        private TextBox tName2;
        private Label label5;
        private TextBox tName3;
        private Label label7;
        private TextBox tStrasse1;
        private TextBox tStrasse2;
        private TextBox tPLZ;
        private Label label9;
        private Label label10;
        private Label label11;
        private ComboBoxEx cbLand;
        private TextBox tOrt;
        private Label label12;
        private TextBox tTelefon;
        private Label label13;
        private TextBox tFax;
        private Label label14;
        private TextBox tMail;
        private TextBox tMailServer;
        private Label label15;
        private Label label16;
        private TextBox tMailUser;
        private Label label17;
        private Label lSmtpPassword;
        private TextBox tIban;
        private Label label19;
        private Label label20;
        private TextBox tBic;
        private Label label21;
        private TextBox tUstId;
        private TextBox tSteuerNr;
        private Label label22;
        private Label label23;
        private LogoPictureBox pbLogo;
        private Label label24;
        private ComboBoxEx cbMailConnector;
        private Label label18;
        private DocumentTabControl TAB;
        private TabPage tabStamm;
        private TabPage tabPage2;
        private TabPage tabParameter;
        private LinkButton lStandardFontChange;
        private Label label25;
        private BackgroundWorker backgroundWorker1;
        private HelpButton hAllgemeine;
        private TabPage tabInfo;
        private Label label26;
        private LinkLabel IconSetBy;
        private Panel panel1;
        private RichTextField tNutzungsbedingungen;
        private CheckBox chkEZBAbfragen;
        private CheckBox chkPreisBruttoRechnen;
        private CheckBox chNutzungsKontrolle;
        private CheckBox chRabatt;
        private CheckBox chArtRabattOverride;
        private CheckBox chAdressArtikelAuswahl;
        private CheckBox chArtikelSuche;
        private CheckBox chAdrBelegErstellen;
        private Label label29;
        private Label label28;
        private CheckBox chDruckBackground;
        private CheckBox chNeueAdressNrAuto;
        private Label label31;
        private Label label30;
        private Label label33;
        private CheckBox chBelegSpeichern;
        private CheckBox chBelegUeOhneArchiv;
        private Label label34;
        private ValidatedTextBox tTopBeleg;
        private Label label35;
        private ComboBoxEx cbBelegVK_Tab;
        private CheckBox cbNeuenBelegAdrFenster;
        private TabPage tabDokumente;
        private Label label36;
        private Label label37;
        private ComboBoxEx cbBelegEK_Tab;
        private Label label38;
        private ValidatedTextBox tDefGweinnSpanne;
        private DocumentTabControl TAB1;
        private TabPage tabAdressen;
        private TabPage tabBelege;
        private TabPage tabMahnung;
        private ValidatedTextBox tSignaturManungsDruck;
        private Label label39;
        private Label label41;
        private Label label40;
        private ValidatedTextBox tEinkaufSucheTage;
        private ValidatedTextBox tVerkaufSucheTage;
        private CheckBox chOPAdressen;
        private Label lDBAChange;
        private CheckBox chBelegSucheSucheMitKeyUp;
        private Label label42;
        private ValidatedTextBox tAdressSucheTop;
        private CheckBox chAdressSucheKeyUp;
        private TabPage tabArtikel;
        private Label label43;
        private ValidatedTextBox tArtikelSucheTop;
        private CheckBox chArtikelSucheKeyUp;
        private CheckBox chAuftragzuEKWandelnPA;
        private CheckBox chUpdatePreiseEK;
        private CheckBox chUpdatePreiseVK;
        private GridView dgvAdressTyp;
        private DataGridViewTextBoxColumn Adresstypbezeichnung;
        private DataGridViewTextBoxColumn vonAdressNr;
        private DataGridViewTextBoxColumn bisAdressNr;
        private ComboBoxEx cbDayofWeek;
        private Label label44;
        private CheckBox chkUnbearbeitetBelegeAdrAendern;
        private Panel panel2;
        private Label lDBStatus;
        private CheckBox chDruckPDFNotCrypted;
        private LinkButton DMS2DBSync;
        private TabPage tabAnpassungen;
        private Label label27;
        private LinkButton btn_PA_ArtikelRtf;
        private TextBox tKontoName;
        private TextBox tBankname;
        private Label label46;
        private Label label45;
        private TextBox tBLZ;
        private Label label48;
        private Label label47;
        private ValidatedTextBox txt_ArtikelZusatzNrBez;
        private Label label49;
        private TabPage tabDruck;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label6;
        private TabPage tabUserSpezifisch;
        private FlowLayoutPanel FlowUserFarben;
        private Label label53;
        private ComboBoxEx cbZahlungsArt;
        private ComboBoxEx cbFarben;
        private Label label32;
        private Label label54;
        private ComboBoxEx cbLogoDisplayMode;
        private Label label55;
        private ComboBoxEx cbeRechnungSeitenzahlAnzeige;
        private Label label56;
        private LinkButton labNeueBelegeMenue;
        private LinkButton lbl_UserSpezifisch;
        private Label label57;
        public BackupPathBox tNachkommaFormat;
        private ValidatedTextBox txtGlobalFormularPath;
        private GridView dgvLieferanschriften;
        private TextBox tlaName3;
        private TextBox tlaName1;
        private TextBox tlaName2;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private TextBox tlaOrt;
        private TextBox tlaStrasse1;
        private TextBox tlaStrasse2;
        private TextBox tlaTelefon;
        private TextBox tlaFax;
        private TextBox tlaeMail;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private TextBox tlaPLZ;
        private ComboBoxEx cblaLandCode;
        private Label label70;
        private Label label68;
        private Label label69;
        private Label btnNeueZeile;
        private TextBox tlaBemerkung;
        private Label label71;
        private Label label72;
        private ComboBoxEx cblaVersandArt;
        private Label label73;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn Ort;
        private DataGridViewCheckBoxColumn isDefault;
        private Label DistanzAPIKey;
        private FlatButton btnSicherungErstellen;
        private ValidatedTextBox lSicherungMessage;
        private Label label58;
        private Label label74;
        private CheckBox chkDruckLLstartMitDrucken;
        private HelpButton hilfeButton1;
        private ButtonField btnBerichtPfadChange;
        private Label label76;
        private ButtonField berichtpfadSave;
        private ButtonField btnFibuBelegAblageChange;
        private ValidatedTextBox txtFibuBelegeDateiPfad;
        private Label label75;
        private Panel panel3;
        private Label label77;
        private Label label8;
        private TextBox txtRegisterCode;
        private IContainer components = null;

        /// <summary>
        /// Looks the table up by name on each access; it returns null until Load has called
        /// FillTable for it.
        /// </summary>
        private DataTable Adresstyp
        {
            get { return ds.Tables[StringTable.AdresstypName()]; }
        }
        /// <summary>
        /// Bank accounts loaded for address code 0, the same code used for the delivery address
        /// list.
        /// </summary>
        private BindingSource BankenBS { get; set; } = new BindingSource();
        /// <summary>
        /// Shared currency source for the delivery address grid and the tla* edit fields, so
        /// selecting a grid row moves every bound field to that item.
        /// </summary>
        private BindingSource LieferAdressenBS { get; set; } = new BindingSource();
        /// <summary>
        /// The same list object that LieferAdressenBS wraps, kept so code can reach the items
        /// directly.
        /// </summary>
        private BindingList<AdressListItem> Lieferanschriften { get; set; }

        /// <summary>
        /// Program.EndWait is called only at the end of SettingsControl_Load, so the wait state
        /// spans construction through loading. In design mode the constructor returns before ds and
        /// the DMS control exist.
        /// </summary>
        public SettingsControl()
        {
            Program.BeginWait();
            InitializeComponent();
            if (Utilities.IsDesignMode) return;
            ds = new AppDataSet(StringTable.DataSetName());
            // The DMS control receives the same dataset ds, so any tables it adds live beside the
            // settings tables.
            ucDMS = new DmsControl(App.SerialNumbers.EntityKind.Stamm, 1, ds, tabDokumente, false, true, true) { Dock = DockStyle.Fill, Visible = true };
            ucDMS.BringToFront();
            tabDokumente.Controls.Add(ucDMS);
        }
        /// <summary>
        /// Loads everything in a fixed order: terms text, registration and module tables, address
        /// types, bank and delivery data, bindings, status label, then general settings. Bindings
        /// depend on the tables being filled first.
        /// </summary>
        private void SettingsControl_Load(object sender, EventArgs e)
        {
            string d = Path.Combine(Application.StartupPath, StringTable.TermsOfUseFileName());
            // The terms file is downloaded only when no local copy exists; an existing file is
            // reused as is.
            if (!File.Exists(d)) RemoteFiles.DownloadToFile(SettingsCategory.none, StringTable.TermsOfUseFileName(), d);
            tNutzungsbedingungen.Rtf = File.ReadAllText(d);

            // Tables.Add(string) creates empty named tables; the following Fill calls create their
            // columns from the query results.
            dtKey = ds.Tables.Add(StringTable.StringAt752());
            dtModul = ds.Tables.Add(StringTable.ModulTableName());

            taKey = new SqlDataAdapter(StringTable.StringAt753(), AppState.Sql.Con);
            taKey.Fill(dtKey);
            // The registration name stays editable only while it still equals the default name.
            tRegName.Text = dtKey.Rows[0][StringTable.StringAt746()].ToString();
            if (tRegName.Text != StringTable.DefaultRegName()) tRegName.ReadOnly = true;
            if (tRegKey.Text == StringTable.DefaultRegName()) tMailUser.Enabled = tMailServer.Enabled = lSmtpPassword.Enabled = cbMailConnector.Enabled = false;
            tRegName.Text = tRegName.Text;
            tRegKey.Text = dtKey.Rows[0][StringTable.StringAt748()].ToString();
            tRegMail.Text = dtKey.Rows[0][StringTable.StringAt747()].ToString();

            global::AddressEditor.Country.BindTable(cbLand);
            taModul = new SqlDataAdapter(StringTable.SelectModulSql(), AppState.Sql.Con);
            // The builder registers itself with the adapter when constructed, so the discarded
            // reference still supplies update commands for taModul.
            _ = new SqlCommandBuilder(taModul);

            taModul.Fill(dtModul);

            // Creates and fills the address-type table in ds, which the grid below and the
            // Adresstyp property read by name.
            ds.FillTable(StringTable.AdresstypName(), StringTable.AdresstypQuery(), true, null, true);
            dgvAdressTyp.ThisHeaders = AppState.ThisHeaders;
            dgvAdressTyp.DataSource = ds.GetDataSource(StringTable.AdresstypName());
            // Shows only the type name and the from/to address number columns.
            dgvAdressTyp.SetColumns(false, StringTable.StringAt512(), StringTable.VonAdressNrName(), StringTable.BisAdressNrName());
            //Autoformatierung
            dgvAdressTyp.FormatColumn(StringTable.StringAt512(), 100, DataGridViewContentAlignment.MiddleLeft, false, StringTable.AdresstypHeaderKey(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.Fill);
            dgvAdressTyp.FormatColumn(StringTable.VonAdressNrName(), 80, DataGridViewContentAlignment.MiddleLeft, false, StringTable.VonAdressNrHeaderKey(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgvAdressTyp.FormatColumn(StringTable.BisAdressNrName(), 80, DataGridViewContentAlignment.MiddleLeft, false, StringTable.BisAdressNrHeaderKey(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);

            BankenBS.DataSource = BankAccount.GetByAddressCode(0);

            // The chained assignment stores one BindingList both in Lieferanschriften and as the
            // binding source's data.
            LieferAdressenBS.DataSource = Lieferanschriften = AdressListItem.LoadList(0);
            // The grid uses LieferAdressenBS itself, so its current row is the item the edit
            // fields below show.
            dgvLieferanschriften.Configure(StringTable.GetText42(), LieferAdressenBS, false);

            // Must run after LieferAdressenBS has its data source, since each Binding resolves its
            // property name against the list items.
            BindDeliveryAddresses();

            try
            {
                // NewRow creates a row that is never added to dtKey. Copying the item array into
                // it keeps a snapshot of the loaded values that later edits through bs do not
                // change.
                LoadRow = dtKey.NewRow();
                LoadRow.ItemArray = dtKey.Rows[0].ItemArray.Clone() as object[];
                bs = new BindingSource(ds, dtKey.TableName);
                BindFields();

            }
            catch (Exception k)
            {
                // A failure while copying or binding is reported, and loading continues with the
                // status label and general settings.
                new ErrorReport(k, StringTable.GetText5(), StringTable.CachedString1145(), true);
            }
            // Shows the server and database names taken from the live connection.
            lDBStatus.Text = StringTable.DatabaseServerLabel() + AppState.Sql.Con.DataSource + StringTable.DatabaseLabel() + AppState.Sql.Con.Database;
            LoadGeneralSettings();
            Program.EndWait();
            BringToFront();
        }
        /// <summary>
        /// Binds each delivery address text box's text to one property of the current list item.
        /// Edits go into the AddressBookEntry objects in Lieferanschriften.
        /// </summary>
        private void BindDeliveryAddresses()
        {

            tlaName1.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.StringAt572()));
            tlaName2.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.StringAt593()));
            tlaName3.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.CachedString1284()));
            tlaStrasse1.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.StringAt595()));
            tlaStrasse2.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.CachedString1286()));
            tlaPLZ.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.StringAt597()));
            tlaOrt.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.StringAt596()));
            tlaBemerkung.DataBindings.Add(new Binding(StringTable.GetText7(), LieferAdressenBS, StringTable.GetText49()));

            // Both combo boxes get their items before their SelectedValue bindings are added, so a
            // bound value can be matched against existing items.
            global::AddressEditor.Country.BindTable(cblaLandCode);

            ShippingMethods.BindCombo(cblaVersandArt, null, StringTable.CachedString983());

            cblaLandCode.DataBindings.Add(StringTable.SelectedValueName(), LieferAdressenBS, StringTable.CachedString986());
            cblaVersandArt.DataBindings.Add(StringTable.SelectedValueName(), LieferAdressenBS, StringTable.LaVersandName());
        }
        /// <summary>
        /// Each control is given its current value before its handler is subscribed, so the initial
        /// assignment does not raise the handler. Calling this method twice would subscribe every
        /// handler again, and each later change would then run its handler twice.
        /// </summary>
        private void LoadGeneralSettings() //Allgemeine Einstellungen laden
        {
            chAdrBelegErstellen.Checked = AppSettings.AdressenBelegButtonAnzeigen;
            chAdrBelegErstellen.CheckedChanged += AppSettings.AdressenBelegButtonAnzeigenChanged;

            chNeueAdressNrAuto.Checked = AppSettings.NeueAdressNrAutomatischvergeben;
            chNeueAdressNrAuto.CheckedChanged += AppSettings.OnNeueAdressNrChanged;
            // A font that cannot be read or shown only produces a message box; the remaining
            // settings still load.
            try {
                lStandardFontChange.Font = AppSettings.DefaultRtfFont;
                lStandardFontChange.Text = string.Format(StringTable.FontDisplayFormat(), lStandardFontChange.Font.Name, lStandardFontChange.Font.SizeInPoints);
            } catch (Exception e) { MessageBox.Show(StringTable.FontErrorMessage() + e); }

            chkEZBAbfragen.Checked = Setting.EZBAbfragen;
            chkEZBAbfragen.CheckedChanged += Setting.OnEzbAbfragenChanged;

            chkPreisBruttoRechnen.Checked = AppSettings.PreisBruttoRechnen;
            chkPreisBruttoRechnen.CheckedChanged += AppSettings.OnPreisBruttoChanged;

            chDruckBackground.Checked = AppSettings.DruckBackGroundDefault;
            chDruckBackground.CheckedChanged += AppSettings.DruckBackGroundDefaultChanged;

            chDruckPDFNotCrypted.Checked = AppSettings.DruckPDFNotCrypted;
            chDruckPDFNotCrypted.CheckedChanged += AppSettings.DruckPDFNotCryptedChanged;

            chkDruckLLstartMitDrucken.Checked = AppSettings.DruckLLStartWithDrucken;
            chkDruckLLstartMitDrucken.CheckedChanged += AppSettings.DruckLLStartWithDruckenChanged;

            // A key shorter than 20 characters counts as missing. For example, a 12-character key
            // shows the warning text in crimson, while a 39-character key keeps the label text and
            // turns it green.
            if (AppSettings.API_Distancematrix.Length < 20)
            {
                DistanzAPIKey.Text = StringTable.MissingApiKeyText();
                DistanzAPIKey.ForeColor = Color.Crimson;
            }
            else DistanzAPIKey.ForeColor = Color.ForestGreen;


            // AutoCheck lets both discount boxes toggle on click; no handlers are attached to them
            // here.
            chRabatt.AutoCheck = chArtRabattOverride.AutoCheck = true;

            // The current theme name is written into the text before the enum names are added as
            // items. The user color editors are built only when that name is the user colors
            // theme.
            cbFarben.Text = AppSettings.Farbenwerte.ToString();
            foreach (var v in Enum.GetValues(typeof(ColorTheme.ThemeKind))) cbFarben.Items.Add(v.ToString());
            cbFarben.SelectedValueChanged += OnColorSchemeChanged;
            if (cbFarben.Text == StringTable.UserColorsName()) BuildUserColorEditors();

            AppSettings.BindBoxDataSource(cbDayofWeek);
            // The enum's numeric value is used as an item index, so it must match the order of
            // items bound by BindBoxDataSource; a value beyond the item count throws.
            cbDayofWeek.SelectedIndex = (int)AppSettings.TagderWoche;
            cbDayofWeek.SelectedValueChanged += AppSettings.OnTagderWocheChanged;

            AppSettings.BindAutoCompleteTable(cbZahlungsArt);
            // A stored code is used directly as the item index, with the same ordering requirement
            // as the weekday box.
            cbZahlungsArt.SelectedIndex = AppSettingsTable.BelegeZahlungsArtCode;
            cbZahlungsArt.SelectedValueChanged += AppSettings.OnZahlungsArtChanged;

            ComboBoxHandlers.BindLevelCombo(cbLogoDisplayMode);
            // Selection is matched by the stored column value as a string against the values bound
            // by BindLevelCombo.
            cbLogoDisplayMode.SelectedValue = AppSettingsTable.Row[StringTable.LogoDisplayModeName()].ToString();
            cbLogoDisplayMode.SelectedValueChanged += ComboBoxHandlers.SavePageSelection;

            ComboBoxHandlers.BindPropertyCombo(cbeRechnungSeitenzahlAnzeige);
            cbeRechnungSeitenzahlAnzeige.SelectedValue = AppSettingsTable.Row[StringTable.PageNumberDisplayName()].ToString();
            cbeRechnungSeitenzahlAnzeige.SelectedValueChanged += ComboBoxHandlers.SaveTypeSelection;


            chBelegSpeichern.Checked = AppSettings.SchliesseBelegBeimSpeichern;
            chBelegSpeichern.CheckedChanged += AppSettings.OnSchliesseBelegChanged;

            cbNeuenBelegAdrFenster.Checked = AppSettings.NeuenBelegmitAdrbeginnen;
            cbNeuenBelegAdrFenster.CheckedChanged += AppSettings.OnNeuenBelegChanged;

            chBelegUeOhneArchiv.Checked = AppSettings.ohneArchivBeleguebernahme;
            chBelegUeOhneArchiv.CheckedChanged += AppSettings.OnOhneArchivChanged;

            // The decimal format is shown as stored text; formatting rules come from AppSettings.
            tNachkommaFormat.Text = AppSettings.NachkommaStellenNettoEinzelPreis;
            tNachkommaFormat.TextChanged += AppSettings.OnNachkommaStellenChanged;

            // Numeric settings are shown with ToString, and any text change is passed to the
            // handler, including partial or non-numeric input.
            tTopBeleg.Text = AppSettings.TopValueBelege.ToString();
            tTopBeleg.TextChanged += AppSettings.OnTopValueBelegeChanged;
            tVerkaufSucheTage.Text = AppSettings.SucheVerkaufDatumVonTage.ToString();
            tVerkaufSucheTage.TextChanged += AppSettings.OnSucheVerkaufDatumChanged;
            tEinkaufSucheTage.Text = AppSettings.SucheEinkaufDatumVonTage.ToString();
            tEinkaufSucheTage.TextChanged += AppSettings.OnSucheEinkaufDatumChanged;
            tDefGweinnSpanne.Text = AppSettings.StandardGewinnspanne.ToString();
            tDefGweinnSpanne.TextChanged += AppSettings.OnStandardGewinnspanneChanged;

            // Items are the DocumentType names. The stored start value is shown by its name,
            // except the last-year value, which is shown with a different display text.
            foreach (object v in Enum.GetValues(typeof(DocumentType))) cbBelegVK_Tab.Items.Add(v.ToString());
            cbBelegVK_Tab.Text = AppSettings.StartSucheBelegVerkauf.ToString() == StringTable.LastYearName() ? StringTable.CachedString1057() : AppSettings.StartSucheBelegVerkauf.ToString();
            cbBelegVK_Tab.SelectedValueChanged += AppSettings.OnStartSucheBelegVerkaufChanged;


            // Same scheme for the purchase side, using PurchaseSearchStartMode names and the same
            // last-year substitution.
            foreach (object v in Enum.GetValues(typeof(PurchaseSearchStartMode))) cbBelegEK_Tab.Items.Add(v.ToString());
            cbBelegEK_Tab.Text = AppSettings.StartSucheBelegEinkauf.ToString() == StringTable.LastYearName() ? StringTable.CachedString1057() : AppSettings.StartSucheBelegEinkauf.ToString();
            cbBelegEK_Tab.SelectedValueChanged += AppSettings.OnStartSucheBelegEinkaufChanged;

            chOPAdressen.Checked = AppSettings.OPAdressenPanelOffen;
            chOPAdressen.CheckedChanged += AppSettings.OnOPAdressenPanelChanged;

            chBelegSucheSucheMitKeyUp.Checked = AppSettings.BelegSucheSucheMitKeyUp;
            chBelegSucheSucheMitKeyUp.CheckedChanged += AppSettings.OnBelegSucheKeyUpChanged;

            chAdressSucheKeyUp.Checked = AppSettings.AdressSucheSucheMitKeyUp;
            chAdressSucheKeyUp.CheckedChanged += AppSettings.OnAdressSucheKeyUpChanged;

            tAdressSucheTop.Text = AppSettings.AdressenSucheTop.ToString();
            tAdressSucheTop.TextChanged += AppSettings.OnAdressenSucheTopChanged;

            chArtikelSucheKeyUp.Checked = AppSettings.ArtikelSucheSucheMitKeyUp;
            chArtikelSucheKeyUp.CheckedChanged += AppSettings.OnArtikelSucheKeyUpChanged;

            chAuftragzuEKWandelnPA.Checked = AppSettings.AuftragzuEKWandelnInAnfragestarten;
            chAuftragzuEKWandelnPA.CheckedChanged += AppSettings.OnAuftragEKChanged;

            // The box is checked when price updates are switched off, since it mirrors
            // keinUpdateEKAdressPreise directly; the sales box below works the same way.
            chUpdatePreiseEK.Checked = AppSettings.keinUpdateEKAdressPreise;
            chUpdatePreiseEK.CheckedChanged += AppSettings.OnKeinUpdateEKChanged;

            chUpdatePreiseVK.Checked = AppSettings.keinUpdateVKAdressPreise;
            chUpdatePreiseVK.CheckedChanged += AppSettings.OnKeinUpdateVKChanged;

            tArtikelSucheTop.Text = AppSettings.ArtikelSucheTop.ToString();
            tArtikelSucheTop.TextChanged += AppSettings.OnArtikelSucheTopChanged;

            tSignaturManungsDruck.Text = AppSettings.SignaturFuerMahnungSenden;
            tSignaturManungsDruck.TextChanged += AppSettings.OnSignaturChanged;

            chkUnbearbeitetBelegeAdrAendern.Checked = AppSettings.AdresseAendernBeiUnbearbeitetBelegen;
            chkUnbearbeitetBelegeAdrAendern.CheckedChanged += AppSettings.OnAdresseAendernChanged;
            // The global form path is only displayed; no change handler is attached to this box
            // here.
            txtGlobalFormularPath.Text = FormularManager.GlobalFormularPath;

            // Unlike the form path, edits to the accounting document folder are passed to Setting
            // as they are typed.
            txtFibuBelegeDateiPfad.Text = Setting.FibuBelegeDateiPfad;
            txtFibuBelegeDateiPfad.TextChanged += Setting.OnFibuBelegeDateiPfadChanged;
        }
        /// <summary>
        /// Opens the article RTF editor modally; control returns here only after it is closed.
        /// </summary>
        private void AP_ArtikelRTf_Click(object sender, EventArgs e)
        {
            new ArticleRtfForm().ShowDialog();
        }
    }
}
