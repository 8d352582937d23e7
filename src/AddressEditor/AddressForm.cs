/*
 * Edits one address record in a dialog. The constructor loads the record into a table of an
 * AppDataSet, or adds a new row filled with defaults and, when asked, with columns copied from a
 * reference address. It then binds combo boxes and text controls to that row through one shared
 * binding source. Once binding is done, a copy of the row is kept in DefaultRow and the table's
 * change events are subscribed, so selectedPLA can tell whether anything differs from the loaded
 * state. For supported countries, typing in the first street box starts a 400 ms debounce; the
 * street is then looked up through DistanceService, and a picked suggestion fills street,
 * postcode, city, federal state and country. The address type decides which document tabs are
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;
using AddressEntry = App.Entities.AccountEntry;
using AddressContact = App.Entities.ContactPerson;
using AdressListItem = App.Entities.AddressBookEntry;

namespace AddressEditor
{
	/// <summary>
	/// Dialog über die Tabelle Adressen.
	/// </summary>
	/// <remarks>
	/// Hier befindet sich auch ein Fenster für das DateiManagementSystem.
	/// </remarks>
	public partial class AddressForm : BaseForm
	{
		/// <summary>
		/// Backing field of debounceTimer. It stays null until InitializeSuggestions creates the
		/// timer.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.Timer suggestionTimer;

		/// <summary>
		/// Drop-down list of AddressSuggestion entries for the street box. It is created in
		/// InitializeSuggestions and stays hidden until a lookup returns hits.
		/// </summary>
		private ListBox suggestionBox;

		/// <summary>
		/// Key of the loaded address. The value -1 makes the constructor create a new row, and both
		/// the delivery-address and contact dialogs refuse to open while the value is below zero.
		/// </summary>
		public int AdressCode;

		/// <summary>
		/// Hint label that GetNewAdressNr hides; it is checked for null before use.
		/// </summary>
		private Label Hinweis;

		private HttpClient httpClient = new HttpClient();

		private ContactPersonControl ucAnsprechpartner1;
		private DmsControl ucDMS;
		private ReminderGrid Mahnung;
		private Label label5;
		private Label label4;
		private ButtonField lAdressNr;
		private ValidatedTextBox tName3;
		private ValidatedTextBox tName2;
		private ValidatedTextBox tAdressNr;
		private Label label17;
		private Label label15;
		private Label label13;
		private ValidatedTextBox teMail;
		private ValidatedTextBox tFax;
		private Label label11;
		private ValidatedTextBox tTelefon2;
		private Label label12;
		private ValidatedTextBox tOrt;
		private ValidatedTextBox tPLZ;
		private Label label10;
		private ValidatedTextBox tTelefon1;
		private Label label6;
		private ValidatedTextBox tMatchCode;
		private Label label8;
		private ValidatedTextBox tStrasse2;
		private ValidatedTextBox tName4;
		private Label label43;
		private Label lZahlZiel;
		private Label label51;
		private ValidatedTextBox tKreditlimit;
		private ValidatedTextBox tName1;
		private ButtonField lblStrasse1;
		private ValidatedTextBox tStrasse1;
		private Label label3;
		private DocumentTabControl TAB;
		private TabPage tabAnschrift;
		private TabPage tabVerkaufsbelege;
		private TabPage tabZV;
		private RichTextField rtfBemerkung;
		private TabPage AdressenArtHistory;
		private GridView dgvArtHistory;
		private Label bPreisGruppe;
		private Label lVersandArt;
		private ComboBoxEx cZahlBed1;
		private ComboBoxEx cbPreisGruppe;
		private ComboBoxEx cbMahnStufe;
		private Label bbMahnSet;
		private TabPage tabTexte;
		private RichTextField rtfBox1;
		private RichTextField rtfBox5;
		private RichTextField rtfBox4;
		private RichTextField rtfBox3;
		private RichTextField rtfBox2;
		private TabPage tabDokumente;
		private GridView dgvMahnungen;
		private Panel pZV;
		private ButtonField lblAnrede;
		private ComboBoxEx cbAnrede;
		private global::App.Ui.HelpButton hAllgemeine;
		private DeliveryAddressControl ucLieferAnschr;
		private Label label23;
		private ComboBoxEx cbWaehrung;
		private PictureBox pbDelGroup;
		private ComboBoxEx cbVersandArt;
		private PictureBox pAktiv;
		private ComboBoxEx cbLand;
		private Panel panel12;
		private Label lHilfeText;
		private Label lRabatt;
		private ValidatedTextBox tRabatt;
		private TabPage tabLieferant;
		private Label label2;
		private ValidatedTextBox tLieferantNr;
		private ComboBoxEx cbTyp;
		private ToolStripMenuItem miNeuerBeleg;
		private ToolStripMenuItem angebotToolStripMenuItem;
		private ToolStripMenuItem auftragToolStripMenuItem;
		private ToolStripMenuItem lieferscheinToolStripMenuItem;
		private ToolStripMenuItem rechnungToolStripMenuItem;
		private ToolStripMenuItem druckenToolStripMenuItem;
		private ActionMenu menu;
		private Label label25;
		private Label label24;
		private Label label16;
		private Panel PanelBemerkung;
		private Panel panel2;
		private Panel panel1;
		private Label label27;
		private ValidatedTextBox tdispotage;
		private HelpAwareLabel lDispotage;
		private HelpAwareLabel lMatchCode;
		private TabPage tabEinkaufsbelege;
		private ValidatedTextBox tAbweichendeAdrNr;
		private Label label7;
		private CheckBox chSendPDFNotCrypted;
		private Label label26;
		private ComboBoxEx cb_eRechnung;
		private Label label28;
		private Panel panel3;
		private FilterTextBox txt_dgvHistoryFilter;
		private Label label29;
		private ValidatedTextBox teMailRechnung;
		private ComboBoxEx cbMailbelege;
		private Label label31;
		private ToggleSwitch checkInaktiv;
		private Label label32;
		private ComboBoxEx cbBundesLand;
		private Label label22;
		private Label label21;
		private ValidatedTextBox tUstId;
		private ValidatedTextBox tSteuerNr;
		private ClickFilterTextBox tFibuVK;
		private Label lFibuVK;
		private ClickFilterTextBox tFibuEK;
		private Label lFibuEK;
		private ClickFilterTextBox tDatevKtoVK;
		private ClickFilterTextBox tDatevKtoEK;
		private Label label9;
		private Label label30;
		private Label lSteuerKz;
		private ComboBoxEx cbFibuKZ;
		private DataGridViewTextBoxColumn ArtikelNr;
		private DataGridViewTextBoxColumn Einheit;
		private DataGridViewTextBoxColumn VorgangsNr;
		private DataGridViewTextBoxColumn Artikeltext;
		private DataGridViewTextBoxColumn MwstSatz;
		private DataGridViewTextBoxColumn Menge;
		private DataGridViewTextBoxColumn Preis;
		private DataGridViewTextBoxColumn Rabatt;
		private Label lbl_Ansprechpartner;
		private ComboBoxEx cbAnsprechpartner1;
		private ClickFilterTextBox txtAnreiseSec;
		private ClickFilterTextBox txtAnreiseMeter;
		private Label lblEntfernung1;
		private Label lblLieferanschriften;
		private ComboBoxEx cbLieferanschrift;
		private Label label33;

		/// <summary>
		/// Accessor over suggestionTimer that the street search code uses.
		/// </summary>
		private System.Windows.Forms.Timer debounceTimer
		{
			get => suggestionTimer;
			set => suggestionTimer = value;
		}

		/// <summary>
		/// Restarting the timer on every keystroke pushes the lookup back, so Tick fires only after
		/// typing pauses for a full interval. Example: keys at 0, 150 and 300 ms with a 400 ms
		/// interval give one tick at about 700 ms.
		/// </summary>
		private void OnStreetTextChanged(object sender, EventArgs e)
		{
			debounceTimer.Stop();
			debounceTimer.Start();
		}

		/// <summary>
		/// Down moves into the open suggestion list and Return takes the first suggestion; every
		/// other key is left to the text box.
		/// </summary>
		private void OnStreetKeyDown(
			object sender,
			KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down && suggestionBox.Visible)
			{
				// Leave is detached while focus moves into the list, so leaving the street box
				// does not run HideSuggestions and hide the list being entered. It is reattached
				// right after.
				tStrasse1.Leave -= HideSuggestions;
				suggestionBox.Focus();
				if (suggestionBox.Items.Count > 0)
					suggestionBox.SelectedIndex = 0;
				tStrasse1.Leave += HideSuggestions;
			}
			else if (e.KeyCode == Keys.Return && suggestionBox.Visible)
			{
				// Return always takes the first entry, whatever is selected, and applies it
				// through the same handler a click uses.
				suggestionBox.SelectedItem = suggestionBox.Items[0];
				OnSuggestionSelected(suggestionBox, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Only hides the list; its items stay until the next lookup clears them.
		/// </summary>
		private void HideSuggestions(
			object sender,
			EventArgs e)
		{
			suggestionBox.Visible = false;
		}

		/// <summary>
		/// Both handlers are removed before adding, so each stays attached at most once however
		/// often this runs. With add false, both are just detached.
		/// </summary>
		private void SetStreetSearchHandlers(bool add = true)
		{
			tStrasse1.TextChanged -= OnStreetTextChanged;
			tStrasse1.KeyDown -= OnStreetKeyDown;
			if (add)
			{
				tStrasse1.TextChanged += OnStreetTextChanged;
				tStrasse1.KeyDown += OnStreetKeyDown;
			}
		}

		/// <summary>
		/// Needs tStrasse1 and tabAnschrift from InitializeComponent and reads AdressRow, so it
		/// runs in the constructor after the row is loaded or created.
		/// </summary>
		private void InitializeSuggestions()
		{
			// 50 pixels wider than the street box, e.g. 200 gives 250; IntegralHeight keeps the
			// height to whole items.
			suggestionBox = new ListBox
			{
				Visible = false,
				Width = tStrasse1.Width + 50,
				BorderStyle = BorderStyle.FixedSingle,
				IntegralHeight = true,
				Font = new Font(StringTable.GetText213(), 9f),
				Cursor = Cursors.Hand
			};

			// The list goes onto the address tab when that field is set; otherwise it goes onto
			// the form itself.
			if (tabAnschrift != null)
				tabAnschrift.Controls.Add(suggestionBox);
			else
				Controls.Add(suggestionBox);

			suggestionBox.BringToFront();
			suggestionBox.Click += OnSuggestionSelected;
			suggestionBox.KeyDown += OnSuggestionKeyDown;

			// The timer exists before SetStreetSearchHandlers attaches TextChanged, whose handler
			// calls Stop and Start on it.
			debounceTimer = new System.Windows.Forms.Timer();
			debounceTimer.Interval = 400;
			debounceTimer.Tick += OnDebounceTickAsync;

			// The search handlers are attached only when the row's country column, the one bound
			// to cbLand and upper-cased here, equals one of the two listed codes; otherwise they
			// are detached. The check runs once, against the row as loaded or created.
			SetStreetSearchHandlers(global::App.ValueConverter.IsIn<string>(
				DataRowExtensions2.GetString(AdressRow, StringTable.CachedString986(), StringTable.GetText5())
					.ToUpper(),
				new string[] { StringTable.CachedString987(), StringTable.AlternateCountryCode() }));
		}

		/// <summary>
		/// Does nothing when no AddressSuggestion is selected. The values go into the controls, and
		/// the data bindings carry them to the row.
		/// </summary>
		private void OnSuggestionSelected(object sender, EventArgs e)
		{
			var selectedItem = suggestionBox.SelectedItem as AddressSuggestion;

			if (selectedItem != null)
			{
				tStrasse1.Text = selectedItem.Street;
				tPLZ.Text = selectedItem.Postcode;
				tOrt.Text = selectedItem.City;
				cbBundesLand.SelectedValue = selectedItem.FederalStateKey;

				// An empty country leaves the current cbLand text unchanged.
				if (!string.IsNullOrEmpty(selectedItem.Country))
					cbLand.Text = selectedItem.Country;

				suggestionBox.Visible = false;
				// Focus returns to the street box with the caret at the end of the text. Setting
				// its text raises TextChanged, so while the search handlers are attached, another
				// lookup follows after the interval.
				tStrasse1.Focus();
				tStrasse1.SelectionStart = tStrasse1.Text.Length;
			}
		}

		/// <summary>
		/// async void event handler. The code after the await resumes on the UI thread, so it can
		/// touch the list directly.
		/// </summary>
		private async void OnDebounceTickAsync(object sender, EventArgs e)
		{
			// Stopped first, so one pause in typing gives one lookup of the typed street.
			debounceTimer.Stop();
			// Looks up the text as it is at tick time, not as it was at the keystroke that started
			// the timer.
			var treffer = await DistanceService.SearchAddressAsync(tStrasse1.Text);
			suggestionBox.Items.Clear();
			// A failed lookup gives null; then, as with no hits, the list stays hidden.
			if (treffer == null || treffer.Count == 0)
			{
				suggestionBox.Visible = false;
				return;
			}
			// Each hit becomes one entry; the street comes from the hit's Name2, and the state key
			// and name stay null when the hit has no federal state.
			foreach (var a in treffer)
				suggestionBox.Items.Add(new AddressSuggestion
				{
					Street = a.Name2,
					Postcode = a.postalCode,
					City = a.locality,
					FederalStateKey = a.federalState?.Key,
					FederalStateName = a.federalState?.Name
				});
			// The list opens right below the street box.
			suggestionBox.Location = new Point(tStrasse1.Left, tStrasse1.Bottom);
			// Brought to the front again because other controls may have been added above it since
			// InitializeSuggestions ran.
			suggestionBox.Visible = true;
			suggestionBox.BringToFront();
		}

		/// <summary>
		/// Proposes the next address number for the current address type and clears the error
		/// colour and hint.
		/// </summary>
		private void GetNewAdressNr(object sender, EventArgs e)
		{
			// The type goes into the query as its integer value; for example, a kind whose value
			// is 2 inserts the digits "2" between the two fixed parts. Black replaces the
			// ErrorColor that the constructor set for a new address.
			tAdressNr.Text = AppState.Sql.ExecuteScalar<string>(StringTable.GetString5587() + ((int)adressTyp).ToString() + StringTable.GetString5588(), null);
			tAdressNr.ForeColor = Color.Black;
			if (Hinweis != null) Hinweis.Visible = false;
		}

		/// <summary>
		/// Shows a dark grey toast for 7000 ms.
		/// </summary>
		private void ShowInfoMessage(object sender, EventArgs e)
		{
			ToastService.Show(StringTable.InfoTitle(),
				StringTable.InfoText(),
				Color.DarkGray,
				7000);
		}

		/// <summary>
		/// Holt die Adressnummer.
		/// </summary>
		public string AdressNr
		{
			get
			{
				// Before InitializeComponent creates the box, the fallback text is returned.
				if (tAdressNr != null) return tAdressNr.Text;
				return StringTable.GetText5();
			}
		}

		/// <summary>
		/// Holt den Adressnamen.
		/// </summary>
		public string AdressName
		{
			get
			{
				if (tAdressNr != null) return tName1.Text;
				return StringTable.GetText5();
			}
		}

		private DataRow DefaultRow
		{
			get => defaultRow;
			set => defaultRow = value;
		}

		/// <summary>
		/// Writing this property also switches tabs, so TAB must exist first; the constructor sets
		/// it right after InitializeComponent.
		/// </summary>
		private AddressKind adressTyp
		{
			get => _adressTyp;
			set
			{
				_adressTyp = value;
				int typ = (int)value;

				// Values 1, 3 and 8 show the sales tab, and 2 and 3 show the purchase tab. So 3
				// shows both, and for example 5 shows neither.
				if (global::App.ValueConverter.IsIn<int>(typ, new int[] { 1, 3, 8 }))
					this.TAB.ShowTabs(new TabPage[] { tabVerkaufsbelege });
				else
					this.TAB.HideTabs(new TabPage[] { tabVerkaufsbelege });

				if (global::App.ValueConverter.IsIn<int>(typ, new int[] { 2, 3 }))
					this.TAB.ShowTabs(new TabPage[] { tabEinkaufsbelege });
				else
					this.TAB.HideTabs(new TabPage[] { tabEinkaufsbelege });
			}
		}

		/// <summary>
		/// Colour of the number box for a new address until a number is proposed.
		/// </summary>
		private Color ErrorColor = Color.DarkRed;


		/// <summary>
		/// Holds the address table and the price group table; every binding in the dialog goes
		/// through it.
		/// </summary>
		private AppDataSet dataStore = new AppDataSet(StringTable.DataSetName());

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string tableName = StringTable.CachedString936();

		private string TTableName
		{
			get => tableName;
			set => tableName = value;
		}

		/// <summary>
		/// Looked up again through CoreExtensions.FirstRow on every read, so it always reflects the
		/// table's current first row.
		/// </summary>
		private DataRow AdressRow => CoreExtensions.FirstRow(dataStore.Tables[TTableName], StringTable.GetText5());


		/// <summary>
		/// Set by selectedPLA while the row differs from DefaultRow.
		/// </summary>
		private bool mussGespeichertwerden = false;


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DataRow defaultRow;


		/// <summary>
		/// Row of preset accounting accounts that LoadFibuAccounts shows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DataRow fibuAccounts;

		private AddressKind _adressTyp;


		private bool APgeladen = false;
		private bool LAgeladen = false;

		private IContainer components = null;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="AdressCode">Optional. Referenz auf die Adresse.<br></br>Ist es -1, so wird eine neue Adresse angelegt.</param>
		/// <param name="aT">
		/// Art der Adresse. Also zB auch Mitarbeiter oder Interessent
		/// </param>
		/// <param name="referenzAdressCode">Optional. Adresse, deren Werte in eine neue Adresse übernommen werden.</param>
		public AddressForm(int AdressCode = -1, AddressKind aT = AddressKind.Kunde, int referenzAdressCode = 0)
		{
			// Stored before InitializeComponent, so the field is set even when the designer branch
			// below returns early.
			this.AdressCode = AdressCode;

			InitializeComponent();

			// Set once here for the tabs, and again in BindAddressFields from the value stored in
			// the row.
			adressTyp = aT;

			// In the designer nothing is loaded or bound.
			if (Utilities.IsDesignMode) return;

			CenterToParent();

			try
			{
				// The key is formatted into the query, including -1 for a new address, whose row
				// is then added by hand.
				dataStore.LoadTable(StringTable.CachedString936(), string.Format(StringTable.AddressQueryFormat(), AdressCode), true, null, true);
				if (AdressCode == -1)
				{
					lAdressNr.ForeColor = GridTheme.ButtonFunktion;

					// Neue Adresse erstellen
					var NeueAdresse = dataStore.Tables[TTableName].NewRow();
					// Defaults for reminder level, country, currency, payment term, shipping
					// method and tax key.
					NeueAdresse[StringTable.CachedString985()] = ReminderStore.DefaultValue;
					NeueAdresse[StringTable.CachedString986()] = StringTable.CachedString987();
					NeueAdresse[StringTable.CachedString988()] = Currency.DefaultItem.WaehrungsCode;
					NeueAdresse[StringTable.CachedString981()] = PaymentTerm.DefaultItem.ZahlungszielCode;
					NeueAdresse[StringTable.CachedString983()] = ShippingMethods.DefaultValue;
					DataRowExtensions2.TrySetInt(NeueAdresse, StringTable.TaxKeyColumn(), TaxKey.DefaultItem.Id);

					// Merken, wenn er von der Kopierfunktion aufgerufen wird
					if (referenzAdressCode > 0)
					{
						var ReferenzAdresse =
							AppState.Sql.QueryFirst<DataRow>(StringTable.CachedString1254() + referenzAdressCode.ToString());
						// Diese Werte sollten übernommen werden
						string[] Kopieren =
						{
							StringTable.StringAt594(), StringTable.CachedString1283(), StringTable.StringAt572(),
							StringTable.StringAt593(), StringTable.CachedString1284(), StringTable.Name4Column(),
							StringTable.CachedString994(), StringTable.AdditionalColumn1(), StringTable.StringAt595(),
							StringTable.CachedString1286(), StringTable.StringAt597(), StringTable.StringAt596(),
							StringTable.AdditionalColumn2(), StringTable.CachedString1288(), StringTable.CachedString1289(),
							StringTable.CachedString1291(), StringTable.CachedString1292(), StringTable.AdditionalColumn3(),
							StringTable.TaxNumberColumn(), StringTable.GetText49(), StringTable.AdditionalColumn4(),
							StringTable.CachedString988(), StringTable.CachedString981(), StringTable.CreditLimitColumn(),
							StringTable.CachedString983(), StringTable.CachedString985()
						};
						AddressCopier.Copy(ReferenzAdresse, NeueAdresse, Kopieren, (string[])null);
					}

					// Set after the copy, so the number is 0 and the columns set to DBNull below
					// hold these values whatever the reference held.
					NeueAdresse[StringTable.StringAt591()] = 0;
					// Creation date as a short date string in the current culture, along with the
					// creating user and the requested type.
					NeueAdresse[StringTable.StringAt514()] = DateTime.Now.ToShortDateString();
					NeueAdresse[StringTable.StringAt730()] = AppState.UserNr;
					NeueAdresse[StringTable.AddressTypeColumn()] = aT;

					NeueAdresse[StringTable.SupplierNumberColumn()] = DBNull.Value;
					NeueAdresse[StringTable.AltAddressNumberColumn()] = DBNull.Value;
					NeueAdresse[StringTable.ClearedColumn1()] = DBNull.Value;
					NeueAdresse[StringTable.ClearedColumn2()] = DBNull.Value;
					NeueAdresse[StringTable.ClearedColumn3()] = DBNull.Value;
					NeueAdresse[StringTable.CachedString1156()] = DBNull.Value;

					// The row is added before any binding, so bound controls find a current row.
					dataStore.Tables[StringTable.CachedString936()].Rows.Add(NeueAdresse);
					tAdressNr.ForeColor = ErrorColor;
					tAdressNr.TabStop = true;
					tAdressNr.Enabled = true;
					tAdressNr.Select();
					// With automatic numbering, a number is proposed at once and a click on the
					// label proposes again; otherwise a click runs NewNummerVergeben.
					if (AppSettings.NeueAdressNrAutomatischvergeben)
					{
						GetNewAdressNr(lAdressNr, new EventArgs());
						lAdressNr.Click += GetNewAdressNr;
					}
					else
					{
						lAdressNr.Click += NewNummerVergeben;
					}
				}
				else
				{
					// An existing address keeps its number: the box is disabled and the label no
					// longer proposes numbers.
					lAdressNr.ForeColor = Color.White;
					lAdressNr.Click -= GetNewAdressNr;
					tAdressNr.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				new ErrorDialog(StringTable.ErrorTitle(), ex.ToString()).ShowDialog();
			}

			// Combos are bound before BindAddressFields, which ends by taking the DefaultRow
			// snapshot and subscribing the change events.
			InitializeSuggestions();
			LoadFibuAccounts();
			BindComboBoxes();
			BindAddressFields();
			// A positive reminder count is added to the tab caption, e.g. 3 appends the prefix,
			// "3" and the closing text.
			int MahnungenAnzahl =
				AppState.Sql.ExecuteScalar<int>(StringTable.ReminderCountQuery() + AdressCode.ToString(), null);
			if (MahnungenAnzahl > 0) tabDokumente.Text += StringTable.CountPrefix() + MahnungenAnzahl.ToString() + StringTable.GetText40();

			AppState.ProcessBarNav = false;

			miNeuerBeleg.Visible = AppSettings.AdressenBelegButtonAnzeigen;
			// Reads the inactive toggle as the binding has set it from the row.
			miNeuerBeleg.Enabled = !checkInaktiv.Checked;

			TAB.SelectedIndexChanged += TAB_SelectedIndexChanged;

			// Delivery addresses and contact persons are filled for this address key, and their
			// selection handlers are attached after filling.
			AdressListItem.FillCombo(cbLieferanschrift, AdressCode);
			cbLieferanschrift.SelectedIndexChanged += AdressListItem.OnSelectionChanged;

			AddressContact.FillCombo(cbAnsprechpartner1, AdressCode);
			cbAnsprechpartner1.SelectedIndexChanged += AddressContact.OnSelectionChanged;
		}

		private void BestellHistory(object sender, EventArgs e) => global::App.Core.Program.EndWait();



		private DataRow fibuKonten
		{
			get => fibuAccounts;
			set => fibuAccounts = value;
		}

		/// <summary>
		/// Anzeige der voreingestellten Konten zum Kunden
		/// </summary>
		private void LoadFibuAccounts()
		{
			// Reads the row once per call; each of the four boxes gets the fallback text when its
			// column gives no value.
			fibuKonten = AddressEntry.GetFibuAccounts(AdressCode);

			tFibuEK.Text = DataRowExtensions2.GetString(fibuKonten, StringTable.FibuPurchaseColumn(), StringTable.GetText5());
			tFibuVK.Text = DataRowExtensions2.GetString(fibuKonten, StringTable.FibuSalesColumn(), StringTable.GetText5());
			tDatevKtoEK.Text = DataRowExtensions2.GetString(fibuKonten, StringTable.DatevPurchaseColumn(), StringTable.GetText5());
			tDatevKtoVK.Text = DataRowExtensions2.GetString(fibuKonten, StringTable.DatevSalesColumn(), StringTable.GetText5());
		}

		private void OpenShippingAddressDialog(object sender, EventArgs e)
		{
			// A new address still has code -1 and no stored key, so an error tooltip shows for 5
			// seconds instead of the dialog.
			if (AdressCode < 0)
			{
				global::App.Core.Program.ShowToolTip(StringTable.MissingAddressTitle(),
					StringTable.MissingAddressText(),
					5000,
					ToolTipIcon.Error);
				return;
			}

			var dlg = new AdressListDialog(AdressCode);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				// OK with no current entry leaves the combo as it is.
				if (dlg.Current == null) return;
				// Refilled before selecting, so an entry created in the dialog is in the list when
				// its id is selected.
				AdressListItem.FillCombo(cbLieferanschrift, AdressCode);
				cbLieferanschrift.SelectedValue = dlg.CurrentId;
			}
		}

		private void OpenContactPersonDialog(object sender, EventArgs e)
		{
			if (AdressCode < 0)
			{
				global::App.Core.Program.ShowToolTip(StringTable.MissingAddressTitle(),
					StringTable.MissingAddressText(),
					5000,
					ToolTipIcon.Error);
				return;
			}

			var dlg = new ContactDialog(AdressCode, cbAnsprechpartner1);
			if (DialogResult.OK == dlg.ShowDialog())
			{
				// After OK the list is rebuilt, and the first entry that IsDefaultEntry accepts
				// becomes the selection. With no such entry, the selection stays as FillCombo left
				// it.
				List<AddressContact> contacts = AddressContact.FillCombo(cbAnsprechpartner1, AdressCode);
				if (contacts.Count > 0)
				{
					AddressContact defaultContact = contacts.FirstOrDefault(IsDefaultEntry);
					if (defaultContact != null)
					{
						int ansprechpartnerNr = defaultContact.AnsprechpartnerNr;
						cbAnsprechpartner1.SelectedValue = ansprechpartnerNr;
					}
				}
			}
		}

		/// <summary>
		/// Allgemeines Laden der Comobos.
		/// </summary>
		private void BindComboBoxes()
		{
			// One binding source for all combos, so they all edit the same current address row.
			var adressBindingSource = dataStore.GetBindingSource(StringTable.CachedString936());

			ReminderStore.BindCombo(cbMahnStufe, StringTable.GetText5(), StringTable.GetText5());
			cbMahnStufe.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.CachedString985());

			PaymentTerms.FillCombo(cZahlBed1);
			cZahlBed1.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.CachedString981()); // Nr des Zahlungszieles in Adresse (CbBox kennt sie auch)

			ShippingMethods.BindCombo(cbVersandArt, null, StringTable.CachedString983());
			cbVersandArt.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.CachedString983());

			// The price group table is loaded into the same data set before cbPreisGruppe is bound
			// to it.
			dataStore.FillTable(StringTable.PriceGroupTable(), StringTable.PriceGroupQuery(), true, null, true);

			CoreExtensions.BindComboBoxToTable(cbPreisGruppe,
				StringTable.PriceGroupDisplayMember(),
				StringTable.PriceGroupValueMember(),
				dataStore.Tables[StringTable.PriceGroupTable()],
				StringTable.GetText5());
			cbPreisGruppe.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.PriceGroupColumn());

			SalutationBinding.BindCombo(cbAnrede);
			cbAnrede.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.CachedString994());

			Country.BindComboBox(cbLand, adressBindingSource, StringTable.CachedString986());

			global::Core.Country.BindCountryCombo(cbBundesLand,
				adressBindingSource,
				StringTable.FederalStateColumn());


			// Uses the overload with formatting on and a sixth argument as null value, which is
			// the value shown when the column holds DBNull.
			Currency.BindComboBox(cbWaehrung, null, StringTable.CachedString988());
			cbWaehrung.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.CachedString988(),
				true,
				DataSourceUpdateMode.OnPropertyChanged,
				StringTable.CachedString989());

			TaxKey.BindComboBox(cbFibuKZ, adressBindingSource, StringTable.TaxKeyField());

			OutputProfile.BindProfileCombo(cb_eRechnung);
			// OnPropertyChanged writes each selection change to the row right away, not only on
			// validation.
			cb_eRechnung.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.EInvoiceColumn(),
				true,
				DataSourceUpdateMode.OnPropertyChanged);

			// The category list is read from the database on each call.
			ComboBoxBinder.BindDataTable(cbTyp,
				StringTable.AddressCategoryName(),
				StringTable.StringAt512(),
				AppState.Sql.GetDataTable(StringTable.AddressCategoryQuery(), StringTable.GetText118()));
			cbTyp.DataBindings.Add(StringTable.BindingPropertyName(),
				adressBindingSource,
				StringTable.AddressTypeColumn());
		}

		/// <summary>
		/// Schreibt die Adresskopfzeile, bindet die <see cref="Control"/>s an die Adresstabelle und merkt sich die aktuelle Defaultzeile.
		/// </summary>
		private void BindAddressFields()
		{
			// The header shows the address number and name when the address table exists.
			if (dataStore.Tables.Contains(StringTable.CachedString936()))
			{
				if (AdressRow != null)
					pKopf.HeaderText = string.Format(StringTable.HeaderFormat(),
						AdressRow[StringTable.StringAt591()],
						AdressRow[StringTable.StringAt572()]);
			}
			else
				pKopf.HeaderText = StringTable.NewAddressHeader();

			// Read before binding, because the box may hold a number proposed in the constructor
			// that is not in the row yet.
			int id = global::App.ValueConverter.ConvertOrDefault<int>(tAdressNr.Text, 0);

			// Binding puts the row's value into the box, which is why the proposed number was read
			// first.
			dataStore.BindControl(StringTable.CachedString936(), tAdressNr, StringTable.StringAt591(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
			// The proposed number is written only if the row still has 0; e.g. "10045" in the box
			// and 0 in the row gives 10045. Text that does not convert gives 0 and writes nothing.
			if (DataRowExtensions2.GetInt(AdressRow, StringTable.StringAt591(), 0) == 0 && id > 0)
			{
				DataRowExtensions2.TrySetInt(AdressRow, StringTable.StringAt591(), id);
			}

			// All entries write back on each property change. The remark and the five text blocks
			// bind Rtf, the two check boxes bind Checked, and the credit limit uses a different
			// sixth argument from the rest.
			dataStore.BindControls(StringTable.CachedString936(), new AppDataSet.ControlBinding[]
			{
				new AppDataSet.ControlBinding(tAbweichendeAdrNr,
					StringTable.AltAddressNumberColumn(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tMatchCode,
					StringTable.StringAt594(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tName1,
					StringTable.StringAt572(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tName2,
					StringTable.StringAt593(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tName3,
					StringTable.CachedString1284(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tName4,
					StringTable.Name4Column(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tStrasse1,
					StringTable.StringAt595(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tStrasse2,
					StringTable.CachedString1286(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tPLZ,
					StringTable.StringAt597(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tOrt,
					StringTable.StringAt596(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tTelefon1,
					StringTable.CachedString1288(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tTelefon2,
					StringTable.CachedString1289(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tFax,
					StringTable.CachedString1291(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(teMail,
					StringTable.CachedString1292(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tUstId,
					StringTable.VatIdColumn(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tSteuerNr,
					StringTable.TaxNumberColumn(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tKreditlimit,
					StringTable.CreditLimitColumn(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.StringAt694(),
					null),
				new AppDataSet.ControlBinding(rtfBemerkung,
					StringTable.GetText49(),
					BindableProperty.Rtf,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(checkInaktiv,
					StringTable.CachedString984(),
					BindableProperty.Checked,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(chSendPDFNotCrypted,
					StringTable.PdfNotCryptedColumn(),
					BindableProperty.Checked,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(rtfBox1,
					StringTable.TextBlockColumn1(),
					BindableProperty.Rtf,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(rtfBox2,
					StringTable.TextBlockColumn2(),
					BindableProperty.Rtf,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(rtfBox3,
					StringTable.TextBlockColumn3(),
					BindableProperty.Rtf,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(rtfBox4,
					StringTable.TextBlockColumn4(),
					BindableProperty.Rtf,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(rtfBox5,
					StringTable.TextBlockColumn5(),
					BindableProperty.Rtf,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tRabatt,
					StringTable.GetText122(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tLieferantNr,
					StringTable.SupplierNumberColumn(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(tdispotage,
					StringTable.DispoDaysColumn(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null),
				new AppDataSet.ControlBinding(teMailRechnung,
					StringTable.InvoiceMailColumn(),
					BindableProperty.Text,
					DataSourceUpdateMode.OnPropertyChanged,
					true,
					StringTable.GetText5(),
					null)
			});

			cb_eRechnung.SelectedIndexChanged += ChangeMailPositionLine;

			// Distance and travel time use the same helper, with factor 1000 and one decimal place
			// versus factor 60 and none.
			txtAnreiseMeter.DataBindings.Add(DistanceService.CreateFormattedBinding(dataStore.GetBindingSource(TTableName),
				StringTable.DistanceColumn(),
				StringTable.DistanceFormat(), 1000d, 1));

			txtAnreiseSec.DataBindings.Add(DistanceService.CreateFormattedBinding(dataStore.GetBindingSource(TTableName),
				StringTable.TravelTimeColumn(),
				StringTable.TravelTimeFormat(), 60d, 0));

			this.UpdateControls(true);

			// default Einträge merken
			DefaultRow = dataStore.Tables[TTableName].NewRow();
			// The item values go into a separate, detached row, so later edits to the address row
			// do not reach the snapshot.
			DefaultRow.ItemArray = dataStore.Tables[TTableName].Rows[0].ItemArray.Clone() as object[];

			// Handler einhängen, ab jetzt auf Änderungen reagieren
			SubscribeTableEvents();
			LoadAdditionalData();

			// Re-read from the stored row, falling back to 1 when the value does not convert; the
			// setter switches the tabs again.
			adressTyp = (AddressKind)global::App.ValueConverter.ToIntOrDefault(dataStore.Tables[TTableName].Rows[0][StringTable.AddressTypeColumn()], 1);

			// When the stored remark does not begin with that marker text, it is put in as plain
			// Text instead of being left to the Rtf binding.
			if (!DefaultRow[StringTable.GetText49()].ToString().StartsWith(StringTable.GetText172()))
			{
				rtfBemerkung.Text = DefaultRow[StringTable.GetText49()].ToString();
			}
		}


		private bool VorgangStarten = true;
		private bool EinkaufStarten = true;


		/// <summary>
		/// Both events come from the address table.
		/// </summary>
		private void SubscribeTableEvents()
		{
			dataStore.Tables[TTableName].ColumnChanged += OnDataColumnChanged;
			dataStore.Tables[TTableName].RowChanged += OnDataRowChanged;
		}

		/// <summary>
		/// Compares the address row with the snapshot in DefaultRow by string form; while they
		/// differ the address must be saved and the OK button shows gold.
		/// </summary>
		private void selectedPLA()
		{
			// Without a snapshot there is nothing to compare, so the flag and button stay
			// unchanged.
			if (DefaultRow == null) return;
			// Called from another thread, it runs itself again on the OK button's thread and
			// returns.
			if (bOK.InvokeRequired) { bOK.Invoke(new Action(selectedPLA)); return; }
			// Any stops at the first differing column. The comparison uses string form, so DBNull
			// and an empty string count as equal, and 5 and "5" match as well.
			mussGespeichertwerden = dataStore.Tables[TTableName].Columns.Cast<DataColumn>()
				.Any(spalte => DefaultRow[spalte].ToString() != AdressRow[spalte].ToString());
			bOK.ForeColor = mussGespeichertwerden ? Color.Gold : Color.WhiteSmoke;
		}
	}
}
