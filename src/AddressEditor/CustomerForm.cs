/*
 * Edits one address record from a DataSet table, either loading an existing row by its code or
 * building a new row filled with defaults and, if asked, with mapped columns copied from another
 * address. Combo boxes and text controls are bound to that table's binding source. A detached
 * snapshot row, cloned from row 0 when first read, is the baseline for the unsaved-changes check.
 * UpdateSaveState uses that check to color the OK button gold. The stored address type decides
 * which document tabs are visible. Delivery-address and contact-person dialogs need a saved
 * address (code 1 or higher), and their combos are rebound after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using App.SerialNumbers;
using App.Entities;
using App.Core;
using App.Documents;
using Grids;
using Data;
using Dapper;
using App;
using Components;
using App.Controls;
using App.Resources;
using RateStore = Entities.Currency;
using OutputProfile = Entities.OutputProfile;
using PaymentTerm = Entities.PaymentTerm;
using DataStore = App.Core.ReminderStore;
using FormFinder = App.Archiving.DistanceService;
using ContactPersonDialog = AddressEditor.ContactDialog;

namespace AddressEditor {
    public partial class CustomerForm : LicensedForm {
        private Label Hinweis;
        private DataRow _defaultrow;
        private PartyType _adressTyp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataRow fibuKontenRow;
        public int AdressCode;

        #region Accessors

        public string AdressNr => tAdressNr != null ? tAdressNr.Text : StringTable.EmptyText();
        public string AdressName => tAdressNr != null ? tName1.Text : StringTable.EmptyText();

        /// <summary>
        /// Lazily built snapshot of row 0's values. Array.Clone gives a new array, so later edits
        /// to row 0 leave the snapshot unchanged. NewRow creates the row detached, so it is never
        /// added to the table. The getter needs the table to hold at least one row, because Rows[0]
        /// throws on an empty table. The setter can replace the snapshot, and a null value makes
        /// the next read rebuild it from row 0.
        /// </summary>
        private DataRow DefaultRow {
            get {
                if(_defaultrow == null) {
                    _defaultrow = dataSet.Tables[NameAdressen].NewRow();
                    _defaultrow.ItemArray = dataSet.Tables[NameAdressen].Rows[0].ItemArray.Clone() as object[];
                }
                return _defaultrow;
            }
            set => _defaultrow = value;
        }

        private DataRow AdressRow => VariableFactory.GetSingleRow(dataSet.Tables[NameAdressen], StringTable.EmptyText());
        private Color ErrorColor = Color.DarkRed;
        private CustomDataSet dataSet = new CustomDataSet(StringTable.GetString5539());
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adressTableName = StringTable.GetCachedString946();
        /// <summary>
        /// Holds the value GetCachedString946 returned when the form was constructed. The
        /// constructor, BindControls and BindTextControls call that method directly instead of
        /// using this property.
        /// </summary>
        private string NameAdressen { get => adressTableName; set => adressTableName = value; }
        private DocumentListControl documentControl;
        private ReminderPanel Mahnung;
        private Label label5;
        private Label label4;
        private UnderlineLabel lAdressNr;

        private ValueTextBox tName3;
        private ValueTextBox tName2;
        private ValueTextBox tAdressNr;
        private Label label17;
        private Label label15;
        private Label label13;
        private ValueTextBox teMail;
        private ValueTextBox tFax;
        private Label label11;
        private ValueTextBox tTelefon2;
        private Label label12;
        private ValueTextBox tOrt;
        private ValueTextBox tPLZ;
        private Label label10;
        private ValueTextBox tTelefon1;
        private Label label6;
        private ValueTextBox tMatchCode;
        private Label label8;
        private ValueTextBox tStrasse2;
        private ValueTextBox tName4;
        private Label label43;
        private Label lZahlZiel;
        private Label label51;
        private ValueTextBox tKreditlimit;

        private ValueTextBox tName1;
        private UnderlineLabel lblStrasse1;
        private ValueTextBox tStrasse1;
        private Label label3;
        private StyledTabControl TAB;
        private TabPage tabAnschrift;
        private TabPage tabVerkaufsbelege;
        private TabPage tabZV;
        private RichTextEditor rtfBemerkung;
        private TabPage AdressenArtHistory;
        private CustomDataGridView dgvArtHistory;
        private DataGridViewTextBoxColumn ArtikelNr;
        private DataGridViewTextBoxColumn Einheit;
        private DataGridViewTextBoxColumn VorgangsNr;
        private DataGridViewTextBoxColumn Artikeltext;
        private DataGridViewTextBoxColumn MwstSatz;
        private DataGridViewTextBoxColumn Menge;
        private DataGridViewTextBoxColumn Preis;
        private DataGridViewTextBoxColumn Rabatt;

        private Label bPreisGruppe;
        private Label lVersandArt;

        private StyledComboBox paymentTermsCombo;
        private StyledComboBox cbPreisGruppe;
        private StyledComboBox cbMahnStufe;

        private Label bbMahnSet;

        private TabPage tabTexte;
        private RichTextEditor rtfBox1;
        private RichTextEditor rtfBox5;
        private RichTextEditor rtfBox4;
        private RichTextEditor rtfBox3;
        private RichTextEditor rtfBox2;

        private TabPage tabDokumente;
        private CustomDataGridView dgvMahnungen;

        private Panel pZV;
        private UnderlineLabel lblAnrede;
        private StyledComboBox cbAnrede;
        private Components.HelpButton hAllgemeine;
        private Label label23;
        private StyledComboBox cbWaehrung;

        private PictureBox pbDelGroup;
        private StyledComboBox cbVersandArt;

        private PictureBox pAktiv;
        private StyledComboBox cbLand;
        private Panel panel12;
        private Label lHilfeText;
        private Label lRabatt;
        private ValueTextBox tRabatt;
        private TabPage tabLieferant;
        private Label label2;
        private ValueTextBox tLieferantNr;
        private StyledComboBox cbTyp;

        private ToolStripMenuItem miNeuerBeleg;
        private ToolStripMenuItem angebotToolStripMenuItem;
        private ToolStripMenuItem auftragToolStripMenuItem;
        private ToolStripMenuItem lieferscheinToolStripMenuItem;
        private ToolStripMenuItem rechnungToolStripMenuItem;
        private ToolStripMenuItem druckenToolStripMenuItem;
        private InfoMenuStrip menu;
        private Label label25;
        private Label label24;
        private DataGridViewTextBoxColumn MahnDatum;
        private DataGridViewTextBoxColumn MahnungStufe;
        private DataGridViewTextBoxColumn MahnPreis;
        private DataGridViewTextBoxColumn VorgangNr;
        private DataGridViewTextBoxColumn VorgangDatum;
        private Label label16;

        private Panel PanelBemerkung;
        private Panel panel2;

        private Panel panel1;

        private Label label27;
        private ValueTextBox tdispotage;
        private HelpLabel lDispotage;
        private HelpLabel lMatchCode;

        private TabPage tabEinkaufsbelege;
        private ValueTextBox tAbweichendeAdrNr;

        private Label label7;
        private CheckBox chSendPDFNotCrypted;
        private Label label26;
        private StyledComboBox cb_eRechnung;

        private Label label28;
        private DataGridViewTextBoxColumn MatchCode;
        private Panel panel3;
        private ValueTextBox tHistoryFilter;
        private Label label29;

        private ValueTextBox teMailRechnung;
        private StyledComboBox cbMailbelege;
        private Label label31;
        private ToggleSwitch checkInaktiv;
        private Label label32;
        private StyledComboBox cbBundesLand;
        private Label label22;
        private Label label21;
        private ValueTextBox tUstId;
        private ValueTextBox tSteuerNr;
        private ShortTextBox tFibuVK;
        private Label lFibuVK;
        private ShortTextBox tFibuEK;
        private Label lFibuEK;
        private ShortTextBox tDatevKtoVK;
        private ShortTextBox tDatevKtoEK;
        private Label label9;
        private Label label30;
        private Label lSteuerKz;
        private StyledComboBox taxKeyCombo;
        private Label lbl_Ansprechpartner;
        private StyledComboBox cbAnsprechpartner1;
        private ShortTextBox txtAnreiseSec;
        private ShortTextBox txtAnreiseMeter;
        private Label lblEntfernung1;
        private Label lblLieferanschriften;
        private StyledComboBox cbLieferanschrift;
        private Label label33;
        private ValueTextBox tNameAlias;
        private Label label20;
        private Label lblHistArtikel;
        private Label label34;
        private ValueTextBox tHistoryAnzahl;
        private ValueTextBox tHistoryArtikelNr;
        private ValueTextBox tHistoryVorgangsNr;
        private Label label35;
        private Panel panel4;
        private RichTextEditor tHistoryPosistionText;
        private Label label37;
        private Panel panel5;
        private UnderlineLabel btnHistory2Vorgang;
        private UnderlineLabel btnHistoryRefresh;
        private IContainer components = null;
        /// <summary>
        /// Unsaved-changes flag. UpdateSaveState writes it, and RefreshSaveButton reads it to pick
        /// the OK button color.
        /// </summary>
        private bool mussGespeichertwerden = false;
        private bool APgeladen = false;
        private bool LAgeladen = false;
        private bool VorgangStarten = true;
        private bool EinkaufStarten = true;
        /// <summary>
        /// Set to true only in the constructor's new-address branch (code 0).
        /// </summary>
        private bool isNewAdress {
            get => newAddressFlag;
            set => newAddressFlag = value;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool newAddressFlag = false;

        /// <summary>
        /// Besides storing the type, the setter shows or hides tabs by exact integer value. For
        /// example, 1, 3 or 8 shows the sales tab, and 2 or 3 shows the purchase tab. So 3 shows
        /// both, 2 shows only purchase, 8 only sales, and 0 hides both. The setter uses TAB, so it
        /// must not run before InitializeComponent has created the controls.
        /// </summary>
        private PartyType adressTyp {
            get => _adressTyp;
            set {
                _adressTyp = value;
                int I = (int)value;
                if(DataExtensions.IsIn(I, new[] { 1, 3, 8 })) TAB.ShowTabs(new[] { tabVerkaufsbelege });
                else TAB.HideTabs(new[] { tabVerkaufsbelege });
                if(DataExtensions.IsIn(I, new[] { 2, 3 })) TAB.ShowTabs(new[] { tabEinkaufsbelege });
                else TAB.HideTabs(new[] { tabEinkaufsbelege });
            }
        }
        #endregion
        public CustomerForm(int I = 0, PartyType _adressTyp = PartyType.Kunde, int kopiere = 0) {
            AdressCode = I;
            InitializeComponent();
            adressTyp = _adressTyp;
            if(DesignTimeHelper.IsDesignMode) return;
            CenterToParent();

            try {
                dataSet.FillTable(StringTable.GetCachedString946(), string.Format(StringTable.GetString5540(), I), true, null, true);
                if(I == 0) //Neue Adresse
                {
                    lAdressNr.ForeColor = ThemeHelper.ButtonFunktion;
                    // Default values for the new row come from the reminder store, currency,
                    // payment term, shipping method and tax code defaults, and are set before any
                    // copy.
                    DataRow Z = dataSet.Tables[NameAdressen].NewRow();

                    Z[StringTable.GetCachedString980()] = DataStore.DefaultValue;
                    Z[StringTable.GetCachedString981()] = StringTable.CachedString4393();
                    Z[StringTable.GetCachedString982()] = RateStore.DefaultItem.WaehrungsCode;
                    Z[StringTable.GetCachedString977()] = PaymentTerm.DefaultItem.ZahlungszielCode;
                    Z[StringTable.GetCachedString978()] = ShippingMethods.DefaultValue;
                    DataRowReader.SetValue(Z, StringTable.CachedString4277(), TaxCode.DefaultItem.Id);
                    // The copied row is read inside the try, so a failing query ends up in the
                    // error dialog below instead of the form.
                    if(kopiere > 0) {
                        var kAdress = AppSettings.Sql.QueryFirst<DataRow>(StringTable.GetCachedString1152() + kopiere.ToString()); //Kopie
                        // Only the listed columns are copied. They overwrite the defaults just
                        // set, and every column that is not listed keeps its default.
                        RowCopier.CopyMappedRow(kAdress, Z, new[] { StringTable.MatchCodeColumn(), StringTable.GetCachedString1182(), StringTable.Name1Column(), StringTable.Name2Column(), StringTable.GetCachedString1183(), StringTable.GetString5541(), StringTable.GetString1961(), StringTable.GetString5542(), StringTable.Street1Column(),
                                StringTable.GetCachedString1185(), StringTable.PostalCodeColumn(), StringTable.CityColumn(), StringTable.GetString5543(), StringTable.GetCachedString1187(), StringTable.GetCachedString1188(), StringTable.GetCachedString1190(), StringTable.GetCachedString1191(), StringTable.CachedString4278(), StringTable.CachedString2827(), StringTable.RemarkColumn(), StringTable.GetString2237(), StringTable.GetCachedString982(), StringTable.GetCachedString977(), StringTable.GetString5544(), StringTable.GetCachedString978(), StringTable.GetCachedString980() }, null);
                    }
                    // Runs after the copy, so a copied address never brings along its source's
                    // address number or the audit columns below.
                    Z[StringTable.AddressNrColumn()] = 0;

                    // The creation date is stored as a short date string in the current culture.
                    Z[StringTable.CreatedDateColumn()] = DateTime.Now.ToShortDateString();
                    Z[StringTable.CreatedByColumn()] = AppSettings.UserNr;
                    Z[StringTable.GetCachedString5290()] = _adressTyp;
                    // Cleared to DBNull. Two of these columns are the ones BindTextControls binds
                    // to the supplier number and the alternative address number.
                    Z[StringTable.CachedString3670()] = DBNull.Value;
                    Z[StringTable.CachedString2822()] = DBNull.Value;
                    Z[StringTable.GetString5545()] = DBNull.Value;
                    Z[StringTable.GetString5546()] = DBNull.Value;
                    Z[StringTable.UserColumn()] = DBNull.Value; //Benutzer

                    Z[StringTable.GetCachedString1041()] = DBNull.Value;
                    // The row must be in the table before UpdateSaveState below and before any
                    // binding, because both read Rows[0].
                    dataSet.Tables[StringTable.GetCachedString946()].Rows.Add(Z);
                    // A new number is shown in the error color and can be edited. For an existing
                    // address, the else branch locks the number field.
                    tAdressNr.ForeColor = ErrorColor;

                    tAdressNr.TabStop = true;
                    tAdressNr.Enabled = true;
                    tAdressNr.Select();
                    // With automatic numbering, a number is assigned right away and assigned again
                    // on each click of the label. Otherwise a click only shows information.
                    if(Setting.NeueAdressNrAutomatischvergeben) {
                        ResetAddressNr(lAdressNr, new EventArgs());
                        lAdressNr.Click += ResetAddressNr;
                    } else lAdressNr.Click += ShowAddressInfo;
                    // If the snapshot has not been taken yet, the DefaultRow getter clones it here
                    // from the freshly built row. The defaults and copied values then count as
                    // unchanged.
                    UpdateSaveState(true);
                    isNewAdress = true;
                } else {
                    lAdressNr.ForeColor = Color.White;
                    // Detaching a handler that was never attached has no effect, so this line is
                    // harmless for existing addresses.
                    lAdressNr.Click -= ResetAddressNr;
                    tAdressNr.Enabled = false;
                }
            } catch(Exception ex) {
                // Construction carries on after the dialog, and the later steps read row 0 of the
                // address table.
                new ErrorDialog(StringTable.GetString5547(), ex.ToString()).ShowDialog();
            }

            // Order: the account fields are filled first, then the combo lists and their bindings,
            // then the text bindings, which also attach the table change events.
            LoadFibuAccounts();
            BindControls();
            BindTextControls();
            // The count of linked documents is added to the tab caption only when it is above 0.
            // For example, 3 appends the prefix, then "3", then the suffix.
            int anzVorgaenge = AppSettings.Sql.ExecuteScalar<int>(StringTable.GetString5548() + I.ToString(), null); //Anzahl der Verknuepften Dateien in Dokumente
            if(anzVorgaenge > 0) tabDokumente.Text += StringTable.GetString1940() + anzVorgaenge.ToString() + StringTable.CountSuffix();
            miNeuerBeleg.Visible = Setting.AdressenBelegButtonAnzeigen;
            // Reads the inactive switch after BindTextControls has bound it, so the menu follows
            // the stored value.
            miNeuerBeleg.Enabled = !checkInaktiv.Checked;
            TAB.Selecting += OnTabSelecting;

            // Statt OnLoad hier die Füllung der AP-CBox
            AddressBookEntry.BindComboBox(cbLieferanschrift, I);
            cbLieferanschrift.SelectedIndexChanged += AddressBookEntry.OnSelectionChanged;

            ContactPerson.BindComboBox(cbAnsprechpartner1, I);
            cbAnsprechpartner1.SelectedIndexChanged += ContactPerson.OnDefaultSelected;

            // Forces the clean state, so the form opens with the normal button color, even after
            // defaults or a copy were written.
            UpdateSaveState(false);
        }
        private void OnSaveClick(object sender, EventArgs e) => App.Core.AppContext.ActivateMainForm();
        private DataRow fibuKonten {
            get => fibuKontenRow;
            set => fibuKontenRow = value;
        }
        /// <summary>
        /// Loads the account row for AdressCode and writes four values straight into the text
        /// boxes. These boxes are not data-bound, so edits in them never reach the address table or
        /// the unsaved-changes check.
        /// </summary>
        private void LoadFibuAccounts() {
            fibuKonten = AccountEntry.LoadRow(AdressCode);
            tFibuEK.Text = DataRowReader.GetValue(fibuKonten, StringTable.GetString5549(), StringTable.EmptyText());
            tFibuVK.Text = DataRowReader.GetValue(fibuKonten, StringTable.GetString5550(), StringTable.EmptyText());

            tDatevKtoEK.Text = DataRowReader.GetValue(fibuKonten, StringTable.GetString5551(), StringTable.EmptyText());
            tDatevKtoVK.Text = DataRowReader.GetValue(fibuKonten, StringTable.GetString5552(), StringTable.EmptyText());

        }

        /// <summary>
        /// Opens the delivery-address dialog for a saved address only. After it closes, the combo
        /// is refreshed when the dialog saved something. On OK, the dialog's current entry is
        /// selected.
        /// </summary>
        private void OnDeliveryAddressSelect(object sender, System.EventArgs e) {

            // Delivery addresses hang off the address code, so an address that has not been saved
            // (code 0) cannot have any yet.
            if(AdressCode < 1) {
                App.Core.AppContext.ShowBalloon(StringTable.GetString5553(), StringTable.GetString5554(), 5000, ToolTipIcon.Error);
                return;
            }

            DeliveryAddressForm frmApM = new DeliveryAddressForm(AdressCode);

            bool accepted = false;
            if(DialogResult.OK == frmApM.ShowDialog()) {
                accepted = true;
            }

            // The saved flag is separate from the dialog result. A dialog that saved and was then
            // cancelled refreshes the list but selects nothing. If the refreshed list is empty,
            // nothing is selected even after OK.
            if(frmApM.gespeichert) {
                var data = AddressBookEntry.BindComboBox(cbLieferanschrift, AdressCode).ToList();
                if((data?.Count ?? 0) == 0) {
                    return;
                }
            }
            if(accepted)
                cbLieferanschrift.SelectedValue = frmApM.CurrentId;

        }
        /// <summary>
        /// Same guard as the delivery-address handler. Here the combo is rebound only when the
        /// dialog returns OK, and an empty rebound list ends the handler without a selection.
        /// </summary>
        private void OnContactPersonSelect(object sender, System.EventArgs e) {

            if(AdressCode < 1) {
                App.Core.AppContext.ShowBalloon(StringTable.GetString5553(), StringTable.GetString5554(), 5000, ToolTipIcon.Error);
                return;
            }

            ContactPersonDialog frmAP = new ContactPersonDialog(AdressCode, this.cbAnsprechpartner1);
            bool accepted = false;
            if(DialogResult.OK == frmAP.ShowDialog()) {
                accepted = true;
            }

            if(accepted) {
                var data = ContactPerson.BindComboBox(cbAnsprechpartner1, AdressCode);
                if((data?.Count ?? 0) == 0) {
                    return;
                }
            }
            // The contact current in the dialog when it closed with OK is selected.
            if(accepted && frmAP.Current != null)
                cbAnsprechpartner1.SelectedValue = frmAP.Current.AnsprechpartnerNr;

        }
        /// <summary> Binding von Form-Properties auf Datenquelle </summary>
        private void BindControls() {
            // Each combo gets its list before its value binding is added, so the bound column
            // value can be matched against the items. Country and TaxCode receive the binding
            // source and bind themselves.
            BindingSource bs = dataSet.GetBindingSource(StringTable.GetCachedString946());

            DataStore.BindCombo(cbMahnStufe, StringTable.EmptyText(), StringTable.EmptyText());
            cbMahnStufe.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.GetCachedString980());

            PaymentTermTable.FillCombo(paymentTermsCombo);
            paymentTermsCombo.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.GetCachedString977());

            ShippingMethods.BindCombo(cbVersandArt, null, StringTable.GetCachedString978());
            cbVersandArt.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.GetCachedString978());

            // The price-group lookup table is loaded into the same DataSet and then used as the
            // list for cbPreisGruppe.
            dataSet.LoadTable(StringTable.GetString1872(), StringTable.GetString1873(), true, null, true);
            VariableFactory.FillComboBox(cbPreisGruppe, StringTable.GetString5555(), StringTable.GetString1877(), dataSet.Tables[StringTable.GetString1872()], StringTable.EmptyText());
            cbPreisGruppe.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.GetString1875());

            global::Core.Salutation.FillComboBox(cbAnrede);
            cbAnrede.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.GetString1961());

            Country.BindComboBox(cbLand, bs, StringTable.GetCachedString981());
            Country.BindComboBox(cbBundesLand, bs, StringTable.GetString5556());

            RateStore.FillComboBox(cbWaehrung, null, StringTable.GetCachedString982());
            // Currency binding with formatting on, writes back on each property change, and a null
            // value taken from StringTable.
            cbWaehrung.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.GetCachedString982(), true, DataSourceUpdateMode.OnPropertyChanged, StringTable.CachedString4398());

            TaxCode.FillComboBox(taxKeyCombo, bs, StringTable.GetString5557());

            OutputProfile.FillComboBox(cb_eRechnung);
            cb_eRechnung.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.CachedString2828(), true, DataSourceUpdateMode.OnPropertyChanged);

            // The type list comes from a database query. Its bound column is the one adressTyp and
            // UpdateSupplierTab read back from row 0.
            ComboBinder.Bind(cbTyp, StringTable.GetString5558(), StringTable.TypeValueColumn(), AppSettings.Sql.Query(StringTable.GetString5559(), StringTable.TypeQueryArgument()));
            cbTyp.DataBindings.Add(StringTable.GetCachedString1272(), bs, StringTable.GetCachedString5290());
        }
        /// <summary> Setzen der Window - Titelleiste</summary>
        private void BindTextControls()
        {
            // The header shows the address number and first name from the bound row, or a fixed
            // text when the address table is missing.
            if(dataSet.Tables.Contains(StringTable.GetCachedString946())) {
                if(AdressRow != null)
                    Header.HeaderText = string.Format(StringTable.GetString5560(), AdressRow[StringTable.AddressNrColumn()], AdressRow[StringTable.Name1Column()]);
            } else Header.HeaderText = StringTable.GetCachedString1277();

            // Binding tAdressNr replaces its text with the row value, so any number already in the
            // box is parsed first. If the row still holds 0 and the parsed number is above 0, that
            // number is written into the row. Example: text "10023" with row value 0 makes the row
            // 10023. Text "abc" parses to 0 and leaves the row unchanged.
            int adrNr = DataExtensions.ConvertOrDefault<int>(tAdressNr.Text, 0);
            dataSet.BindControl(StringTable.GetCachedString946(), tAdressNr, StringTable.AddressNrColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            if(DataRowReader.GetValue(AdressRow, StringTable.AddressNrColumn(), 0) == 0 && adrNr > 0) {
                DataRowReader.SetValue(AdressRow, StringTable.AddressNrColumn(), adrNr);
            }

            // Binds the remaining fields of row 0 and asks for updates on each property change.
            // The credit limit uses a decimal format string, and the remark and the five text
            // boxes bind their RTF content.
            dataSet.BindControls(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo[] {
                new CustomDataSet.BindingInfo(tAbweichendeAdrNr, StringTable.CachedString2822(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tMatchCode, StringTable.MatchCodeColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tName1, StringTable.Name1Column(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tName2, StringTable.Name2Column(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tName3, StringTable.GetCachedString1183(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tName4, StringTable.GetString5541(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tNameAlias, StringTable.GetString5561(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tStrasse1, StringTable.Street1Column(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tStrasse2, StringTable.GetCachedString1185(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tPLZ, StringTable.PostalCodeColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tOrt, StringTable.CityColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tTelefon1, StringTable.GetCachedString1187(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tTelefon2, StringTable.GetCachedString1188(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tFax, StringTable.GetCachedString1190(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(teMail, StringTable.GetCachedString1191(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tUstId, StringTable.GetString5562(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tSteuerNr, StringTable.CachedString2827(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tKreditlimit, StringTable.GetString5544(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.DecimalFormat(), null),
                new CustomDataSet.BindingInfo(rtfBemerkung, StringTable.RemarkColumn(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(checkInaktiv, StringTable.GetCachedString979(), BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(chSendPDFNotCrypted, StringTable.CachedString4382(), BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(rtfBox1, StringTable.GetString5563(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(rtfBox2, StringTable.GetString5564(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(rtfBox3, StringTable.GetString5565(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(rtfBox4, StringTable.GetString5566(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(rtfBox5, StringTable.GetString5567(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tRabatt, StringTable.DiscountColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tLieferantNr, StringTable.CachedString3670(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(tdispotage, StringTable.GetString5568(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null),
                new CustomDataSet.BindingInfo(teMailRechnung, StringTable.CachedString2823(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null)
            });

            // Attached after the bindings, so filling the combo does not trigger the handler.
            cb_eRechnung.SelectedIndexChanged += CheckInvoiceAmount;

            // Distance and travel time go through formatted bindings with factors 1000 and 60,
            // shown with one and zero decimals.
            txtAnreiseMeter.DataBindings.Add(FormFinder.CreateFormattedBinding(dataSet.GetBindingSource(NameAdressen), StringTable.GetString1568(), StringTable.GetString5569(), 1000d, 1));
            txtAnreiseSec.DataBindings.Add(FormFinder.CreateFormattedBinding(dataSet.GetBindingSource(NameAdressen), StringTable.GetString5570(), StringTable.GetString5571(), 60d, 0));

            SetEmailDocumentsSelection(true);
            // The table change events are attached only now. Writes made during setup, such as the
            // number copy above, therefore reach no change handler.
            SubscribeTableEvents();
            UpdateSupplierTab();

            // Reads the type again from the loaded row, passing 1 as the fallback, so the tab
            // visibility set in the constructor from its argument now follows the stored value.
            adressTyp = (PartyType)ValueConverter.ToInt32(dataSet.Tables[NameAdressen].Rows[0][StringTable.GetCachedString5290()], 1);

            // A remark from the snapshot that lacks the RTF prefix is put into the editor as plain
            // text. This can be the first read of DefaultRow, which takes the snapshot.
            if(!DefaultRow[StringTable.RemarkColumn()].ToString().StartsWith(StringTable.RtfPrefix()))
            {
                rtfBemerkung.Text = DefaultRow[StringTable.RemarkColumn()].ToString();
            }
        }

        /// <summary>
        /// Called once from BindTextControls. A second call would attach each handler a second
        /// time.
        /// </summary>
        private void SubscribeTableEvents() {
            dataSet.Tables[NameAdressen].ColumnChanged += OnColumnChanged;
            dataSet.Tables[NameAdressen].RowChanged += OnRowChanged;
        }

        /// <summary>
        /// Marshals to the UI thread when called from another thread. The button turns Gold when
        /// unsaved changes exist and WhiteSmoke otherwise.
        /// </summary>
        private void RefreshSaveButton() {
            if(OkButton.InvokeRequired) {
                OkButton.Invoke(new Action(RefreshSaveButton));
            } else OkButton.ForeColor = mussGespeichertwerden ? Color.Gold : Color.WhiteSmoke;
        }

        /// <summary>
        /// With pruefen true, the flag is recomputed against the snapshot. With false, the flag is
        /// simply cleared. The getter never returns null, so the guard on the next line never
        /// returns, and the first call also creates the snapshot. The button is repainted only when
        /// the flag and the current color disagree.
        /// </summary>
        private void UpdateSaveState(bool pruefen = true) {
            if(DefaultRow == null) return;
            if(pruefen) mussGespeichertwerden = HasUnsavedChanges();
            else mussGespeichertwerden = pruefen;
            if(mussGespeichertwerden != (OkButton.ForeColor == Color.Gold)) RefreshSaveButton();
        }

        /// <summary>
        /// Compares the snapshot and row 0 column by column, using ToString on both sides, and
        /// returns true at the first difference. DBNull becomes an empty string, so null and ""
        /// count as equal. Only row 0 is examined.
        /// </summary>
        private bool HasUnsavedChanges() {
            DataTable tabelle = dataSet.Tables[NameAdressen];
            if(DefaultRow == null || tabelle == null) return false;
            foreach(DataColumn spalte in tabelle.Columns) {
                if(DefaultRow[spalte].ToString() != tabelle.Rows[0][spalte].ToString()) return true;
            }
            return false;
        }

        /// <summary>
        /// EndEdit commits the pending edit to the row first, so the type column read next holds
        /// the value just chosen in the combo.
        /// </summary>
        private void OnAddressRowChanged(object sender, System.EventArgs e) {
            dataSet.GetBindingSource(NameAdressen).EndEdit();
            adressTyp = (PartyType)ValueConverter.ToInt32(dataSet.Tables[NameAdressen].Rows[0][StringTable.GetCachedString5290()], 1);
        }

        // Tabs passend zum AdressenTyp einblenden
        private void UpdateSupplierTab() {
            // Falls back to 0, which has no supplier flag. Unlike the adressTyp setter, this
            // method tests one flag, so any combined value that includes the supplier bit shows
            // the supplier tab.
            int i = ValueConverter.ToInt32(dataSet.Tables[NameAdressen].Rows[0][StringTable.GetCachedString5290()], 0);

            var item = (PartyType)i;
            bool isLieferant = item.HasFlag(PartyType.Lieferant);

            // Der Tag des Tabs wird genutzt um die Betonung ein und auszuschalten
            tabLieferant.Tag = isLieferant ? StringTable.HighlightTag() : StringTable.GetCachedString979();

            if(isLieferant)
                TAB.ShowTabs(StringTable.GetString5532());
            else
                TAB.HideTabs(StringTable.GetString5532());
            // Redraws the tab strip so the changed Tag highlight becomes visible at once.
            TAB.Refresh();
        }

    }
}
