/*
 * Builds the program's settings window: a tabbed form for the firm's master data, registration
 * data, delivery addresses, a document list and many per-option flags. The constructor prepares
 * the dataset and document list. LoadData then reads the registration/master table and the module
 * table through SQL adapters, fills the address-type grid, and loads bank accounts and delivery
 * addresses for address 0. After that it binds the controls and calls InitializeOptions, which
 * copies each stored Setting into its control before attaching the change handler that writes it
 * back. ValidateRegistration checks a pipe-separated code against an MD5 hash and, on a match,
 * saves the key table through its adapter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using App.SerialNumbers;
using Grids;
using App.Entities;
using System.Data.OleDb;

using App.Controls;
using Entities;
using OptionsDialog = Entities.TextEditorForm;

namespace AddressEditor
{
	public partial class SettingsForm : LicensedForm 
	{
		/// <summary>
		/// Binding source for the bank accounts that LoadData loads for address 0.
		/// </summary>
		private System.Windows.Forms.BindingSource BankenBS { get; set; }  = new System.Windows.Forms.BindingSource();
		/// <summary>
		/// Binding source for the delivery address list; both dgvLieferanschriften and the tla*
		/// detail boxes bind to it, so they always show the same current entry.
		/// </summary>
		private System.Windows.Forms.BindingSource LieferAdressenBS { get; set; }  = new System.Windows.Forms.BindingSource();
		

		/// <summary>
		/// Adapter for the module table; LoadData attaches a SqlCommandBuilder to it so later
		/// Update calls have generated insert, update and delete commands.
		/// </summary>
		private SqlDataAdapter taModul;
		/// <summary>
		/// Adapter for the key table; it fills dtKey, and ValidateRegistration uses it to write
		/// dtKey back to the database.
		/// </summary>
		private SqlDataAdapter taKey;
		/// <summary>
		/// Dataset that holds dtKey, dtModul and the address-type table; the constructor creates it
		/// only outside the designer, so any member that reads it fails in design mode.
		/// </summary>
		private App.Core.CustomDataSet appDataSet;
		/// <summary>
		/// Looks the address-type table up by name on every access; DataTableCollection returns
		/// null for an unknown name, so this is null until LoadData has run FillTable.
		/// </summary>
		private System.Data.DataTable Adresstyp { get { return appDataSet.Tables[App.Resources.StringTable.GetLiteral4760()]; } }
		/// <summary>
		/// Module table, added to appDataSet and filled through taModul in LoadData.
		/// </summary>
		private DataTable dtModul;
		/// <summary>
		/// Key table; LoadData reads only its first row, and every master-data binding points at
		/// that row.
		/// </summary>
		private DataTable dtKey;
		/// <summary>
		/// Detached copy of the first key-table row's values, taken in LoadData before the controls
		/// are bound; it is never added to dtKey, so it keeps the values as loaded.
		/// </summary>
		private DataRow LoadRow;
		/// <summary>
		/// Binding source over dtKey inside appDataSet; its current position starts at row 0, and
		/// BindSettings binds every master-data control to it.
		/// </summary>
		private BindingSource bindingSource;
		/// <summary>
		/// Document list control; the constructor creates it outside design mode and docks it into
		/// tabDokumente.
		/// </summary>
		private App.DocumentListControl dmsControl;
		private IContainer components = null;
		/// <summary>
		/// Hides the backing list from debugger variable windows; it is read and written only
		/// through the Lieferanschriften property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindingList<AddressBookEntry> deliveryAddresses;

		/// <summary>
		/// Designer-created controls below; InitializeComponent builds them, and they are bound or
		/// filled in LoadData, BindSettings, BindDeliveryAddresses and InitializeOptions.
		/// </summary>
		private Components.ValueTextBox tLicText;
		private UnderlineButton btnStartRegister;
		private System.Windows.Forms.RichTextBox rtfBox;
		private System.Windows.Forms.TextBox tRegName;
		private System.Windows.Forms.TextBox tRegKey;
		private System.Windows.Forms.TextBox tRegMail;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private UnderlineButton lRegister;
		private System.Windows.Forms.TextBox tName1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tName2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tName3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tStrasse1;
		private System.Windows.Forms.TextBox tStrasse2;
		private System.Windows.Forms.TextBox tPLZ;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private StyledComboBox cbLand;
		private System.Windows.Forms.TextBox tOrt;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox tTelefon;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox tFax;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox tMail;
		private System.Windows.Forms.TextBox tMailServer;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox tMailUser;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lSmtpPassword;
		private System.Windows.Forms.TextBox tIban;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox tBic;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox tUstId;
		private System.Windows.Forms.TextBox tSteuerNr;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private Components.ThumbnailPictureBox pbLogo;
		private System.Windows.Forms.Label label24;
		private StyledComboBox cbMailConnector;
		private System.Windows.Forms.Label label18;
		private Components.StyledTabControl TAB;
		private System.Windows.Forms.TabPage tabStamm;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabParameter;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.TabPage tabInfo;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.LinkLabel IconSetBy;
		private System.Windows.Forms.Panel panel1;
		private Components.RichTextEditor tNutzungsbedingungen;
		private System.Windows.Forms.CheckBox chkEZBAbfragen;
		private System.Windows.Forms.CheckBox chkPreisBruttoRechnen;
		private App.ToggleSwitch chNutzungsKontrolle;
		private System.Windows.Forms.CheckBox chRabatt;
		private System.Windows.Forms.CheckBox chArtRabattOverride;
		private System.Windows.Forms.CheckBox chAdressArtikelAuswahl;
		private System.Windows.Forms.CheckBox chArtikelSuche;
		private System.Windows.Forms.CheckBox chAdrBelegErstellen;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.CheckBox chDruckBackground;
		private System.Windows.Forms.CheckBox chNeueAdressNrAuto;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.CheckBox chBelegSpeichern;
		private System.Windows.Forms.CheckBox chBelegUeOhneArchiv;
		private System.Windows.Forms.Label label34;
		private Components.ValueTextBox tTopBeleg;
		private System.Windows.Forms.Label label35;
		private StyledComboBox cbBelegVK_Tab;
		private System.Windows.Forms.CheckBox cbNeuenBelegAdrFenster;
		private System.Windows.Forms.TabPage tabDokumente;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private StyledComboBox cbBelegEK_Tab;
		private System.Windows.Forms.Label label38;
		private Components.ValueTextBox tDefGweinnSpanne;
		private Components.StyledTabControl TAB1;
		private System.Windows.Forms.TabPage tabAdressen;
		private System.Windows.Forms.TabPage tabBelege;
		private System.Windows.Forms.TabPage tabMahnung;
		private Components.ValueTextBox tSignaturManungsDruck;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label40;
		private Components.ValueTextBox tEinkaufSucheTage;
		private Components.ValueTextBox tVerkaufSucheTage;
		private System.Windows.Forms.CheckBox chOPAdressen;
		private System.Windows.Forms.Label lDBAChange;
		private System.Windows.Forms.CheckBox chBelegSucheSucheMitKeyUp;
		private System.Windows.Forms.TabPage tabArtikel;
		private System.Windows.Forms.CheckBox chAuftragzuEKWandelnPA;
		private System.Windows.Forms.CheckBox chUpdatePreiseEK;
		private System.Windows.Forms.CheckBox chUpdatePreiseVK;
		private CustomDataGridView dgvAdressTyp;
		private StyledComboBox cbDayofWeek;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.CheckBox chkUnbearbeitetBelegeAdrAendern;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lDBStatus;
		private System.Windows.Forms.CheckBox chDruckPDFNotCrypted;
		private ShapedButton DMS2DBSync;
		private System.Windows.Forms.TabPage tabAnpassungen;
		private System.Windows.Forms.Label label27;
		private ShapedButton btn_PA_ArtikelRtf;
		private System.Windows.Forms.TextBox tKontoName;
		private System.Windows.Forms.TextBox tBankname;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox tBLZ;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label47;
		private Components.ValueTextBox txt_ArtikelZusatzNrBez;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TabPage tabDruck;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TabPage tabUserSpezifisch;
		private System.Windows.Forms.FlowLayoutPanel FlowUserFarben;
		private StyledComboBox cbFarben;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label54;
		private StyledComboBox cbLogoDisplayMode;
		private System.Windows.Forms.Label label55;
		private StyledComboBox cbeRechnungSeitenzahlAnzeige;
		private System.Windows.Forms.Label label56;
		private ShapedButton labNeueBelegeMenue;
		private System.Windows.Forms.Label label57;
		/// <summary>
		/// Unlike the other controls this one is public, so code outside the form can reach it;
		/// InitializeOptions fills it from Setting.NachkommaStellenNettoEinzelPreis.
		/// </summary>
		public App.Core.StyledTextBox tNachkommaFormat;
		private Components.ValueTextBox txtGlobalFormularPath;
		private CustomDataGridView dgvLieferanschriften;
		private System.Windows.Forms.TextBox tlaName3;
		private System.Windows.Forms.TextBox tlaName1;
		private System.Windows.Forms.TextBox tlaName2;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.TextBox tlaOrt;
		private System.Windows.Forms.TextBox tlaStrasse1;
		private System.Windows.Forms.TextBox tlaStrasse2;
		private System.Windows.Forms.TextBox tlaTelefon;
		private System.Windows.Forms.TextBox tlaFax;
		private System.Windows.Forms.TextBox tlaeMail;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.TextBox tlaPLZ;
		private StyledComboBox cblaLandCode;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label btnNeueZeile;
		private System.Windows.Forms.TextBox tlaBemerkung;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label72;
		private StyledComboBox cblaVersandArt;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ort;
		private System.Windows.Forms.DataGridViewCheckBoxColumn isDefault;
		/// <summary>
		/// Status label for the distance-matrix key; InitializeOptions colours it crimson or forest
		/// green depending on the key's length.
		/// </summary>
		private System.Windows.Forms.Label DistanzAPIKey;
		private UnderlineButton btnSicherungErstellen;
		private Components.ValueTextBox lSicherungMessage;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.CheckBox chkDruckLLstartMitDrucken;
		private Components.HelpButton hilfeButton1;
		private App.UnderlineLabel btnBerichtPfadChange;
		private App.UnderlineLabel btnFibuBelegAblageChange;
		private Components.ValueTextBox txtFibuBelegeDateiPfad;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtRegisterCode;
		private ShapedButton lStandardFontChange;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.DataGridViewTextBoxColumn Adresstypbezeichnung;
		private System.Windows.Forms.DataGridViewTextBoxColumn vonAdressNr;
		private System.Windows.Forms.DataGridViewTextBoxColumn bisAdressNr;
		private System.Windows.Forms.Panel FILL;
		private Components.InfoMenuStrip menuSTRIP1;
		private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bendenToolStripMenuItem;
		/// <summary>
		/// Shows the stored distance-matrix key; InitializeOptions reads its length to decide the
		/// status colour of DistanzAPIKey.
		/// </summary>
		private System.Windows.Forms.Label lblDistanceMatrixKeyValue;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel BelegeFill;
		private System.Windows.Forms.Panel belegeLinks;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label53;

		/// <summary>
		/// Starts the wait state that LoadData ends, so the two must run as a pair for the wait
		/// indicator to clear.
		/// </summary>
		public SettingsForm()
		{
			App.Core.AppContext.BeginWait();
			InitializeComponent();
			// The dataset and the document list are created only at run time, which keeps the
			// designer from touching the database or the document store.
			if (!DesignTimeHelper.IsDesignMode)
			{
				appDataSet = new App.Core.CustomDataSet(App.Resources.StringTable.GetLiteral4761());

				// Shows the documents of EntityKind.Stamm with id 1 inside tabDokumente; it is
				// filled to the tab and added last, so it sits on top of the tab's other controls.
				dmsControl = new App.DocumentListControl(EntityKind.Stamm, 1, tabDokumente, false, true, true);
				dmsControl.Dock = DockStyle.Fill;
				dmsControl.Visible = true;
				dmsControl.BringToFront();
				tabDokumente.Controls.Add(dmsControl);
			}
		}
		/// <summary>
		/// Loads all data in a fixed order: terms text, key table, country list, module table,
		/// address types, bank and delivery data, control bindings, then options. The key table
		/// must be filled before the registration fields are read and bound, and the data sources
		/// must be set before their bindings are added.
		/// </summary>
		private void LoadData(object x, System.EventArgs y)
		{
			// The terms file is expected next to the executable; if it is missing it is first
			// downloaded to that path, so the read below always uses the local copy.
			string text = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, App.Resources.StringTable.GetLiteral4641());
			if (!System.IO.File.Exists(text)) RemoteFileClient.FetchToFile(ModuleCategory.none, App.Resources.StringTable.GetLiteral4641(), text);
			tNutzungsbedingungen.Rtf=System.IO.File.ReadAllText(text);
			// Both tables are added to appDataSet before filling, so the BindingSource created
			// later can find dtKey by its table name.
			this.appDataSet.Tables.Add(dtKey = new DataTable(App.Resources.StringTable.KeyTableName())); 
			this.appDataSet.Tables.Add(dtModul = new DataTable(App.Resources.StringTable.GetLiteral4762()));
			this.taKey = new SqlDataAdapter(App.Resources.StringTable.KeyTableQuery(),App.Core.AppSettings.Sql.Con);
			// Fill runs a query on the shared connection; the next lines read Rows[0], so the
			// query must return at least one row or an IndexOutOfRangeException is thrown outside
			// the try block.
			this.taKey.Fill(this.dtKey);

			this.tRegName.Text = this.dtKey.Rows[0][App.Resources.StringTable.GetString1362()].ToString();
			// The registration name becomes read-only whenever it differs from the literal, so an
			// existing registration name cannot be edited here.
			if (this.tRegName.Text != App.Resources.StringTable.GetLiteral4642()) this.tRegName.ReadOnly = true;
			// When the key equals the same literal, the SMTP user, server, password label and mail
			// connector are all disabled together.
			if (this.tRegKey.Text == App.Resources.StringTable.GetLiteral4642()) { this.tMailUser.Enabled = this.tMailServer.Enabled = this.lSmtpPassword.Enabled = this.cbMailConnector.Enabled = false; }
			this.tRegName.Text = this.tRegName.Text.ToString();
			this.tRegKey.Text = this.dtKey.Rows[0][App.Resources.StringTable.GetString1363()].ToString();
			this.tRegMail.Text = this.dtKey.Rows[0][App.Resources.StringTable.GetString1364()].ToString();

			Country.BindComboBox(cbLand, null);
			// The SqlCommandBuilder registers itself with taModul so that taModul.Update can
			// create its commands from the select query.
			this.taModul = new SqlDataAdapter(App.Resources.StringTable.GetLiteral4763(),App.Core.AppSettings.Sql.Con);
			var cb = new SqlCommandBuilder(this.taModul);
			this.taModul.Fill(this.dtModul);

			this.appDataSet.FillTable(App.Resources.StringTable.GetLiteral4760(), App.Resources.StringTable.GetLiteral4764(), true, null, true);
			// The address-type grid binds to the binding source that appDataSet hands out for the
			// table filled just above.
			this.dgvAdressTyp.BindDataSource(App.Resources.StringTable.AddressTypeGridKey(),this.appDataSet.GetBindingSource(App.Resources.StringTable.GetLiteral4760()),false);

            BankenBS.DataSource = BankAccount.LoadByAddress(0);
			// The loaded list is stored through the Lieferanschriften property and also becomes
			// the data source, so the field and the grid share one list instance.
			LieferAdressenBS.DataSource = (Lieferanschriften =AddressBookEntry.LoadByAddress(0));
			dgvLieferanschriften.BindDataSource(App.Resources.StringTable.GetCachedString1004(), LieferAdressenBS, false);
			// The detail boxes are bound only after LieferAdressenBS has its data source, so their
			// member names resolve against the delivery address entries.
			this.BindDeliveryAddresses();
			try
			{
				// A snapshot of row 0 is kept before binding; ItemArray returns a new array, and
				// Clone copies its element references into LoadRow.
				LoadRow = this.dtKey.NewRow();
				LoadRow.ItemArray = this.dtKey.Rows[0].ItemArray.Clone() as object[];
				bindingSource = new System.Windows.Forms.BindingSource(appDataSet, this.dtKey.TableName);
				// Binding errors, such as an unknown column name, are caught here and passed to
				// ErrorReport instead of stopping the rest of the load.
				this.BindSettings();
			}
			catch (Exception ex)
			{
				new App.Business.ErrorReport(ex,App.Resources.StringTable.ErrorSource(), App.Resources.StringTable.GetCachedString1029(),true);
			}
			// The status label joins a literal, the connection's DataSource, a separator and the
			// Database name.
			this.lDBStatus.Text = App.Resources.StringTable.GetLiteral4765() + App.Core.AppSettings.Sql.Con.DataSource + App.Resources.StringTable.GetString2507() + App.Core.AppSettings.Sql.Con.Database;
			InitializeOptions();
			// Closes the wait state opened in the constructor.
			App.Core.AppContext.EndWait();
			BringToFront();
		}
		/// <summary>
		/// Binds the delivery-address detail controls to LieferAdressenBS, so moving the grid
		/// selection changes what these boxes show and editing a box writes to the current entry.
		/// </summary>
		private void BindDeliveryAddresses()
		{

			tlaName1.DataBindings.Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.Name1Field());
			tlaName2.DataBindings.Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.Name2Field());
			tlaName3.DataBindings.Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.GetCachedString1183());
			tlaStrasse1.DataBindings.Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.Street1Field());
			tlaStrasse2.DataBindings.Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.GetCachedString1185());
			tlaPLZ.DataBindings.Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.PostalCodeField());
			tlaOrt.DataBindings.Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.CityField());
			tlaBemerkung.DataBindings .Add(App.Resources.StringTable.TextProperty(), LieferAdressenBS, App.Resources.StringTable.RemarkField());
			
			// The country and shipping combos get their item lists before their value bindings are
			// added, so the bound value can be matched to a listed item.
			Country.BindComboBox(cblaLandCode, null);
			App.Core.ShippingMethodTable.FillShippingCombo(cblaVersandArt, null, App.Resources.StringTable.GetCachedString978());
			cblaLandCode.DataBindings.Add(App.Resources.StringTable.GetCachedString1272(), LieferAdressenBS, App.Resources.StringTable.GetCachedString981()); 
			cblaVersandArt.DataBindings.Add(App.Resources.StringTable.GetCachedString1272(), LieferAdressenBS, App.Resources.StringTable.GetLiteral4766()); 
		}
		/// <summary>
		/// Copies each stored setting into its control and only then attaches the change handler.
		/// In that order the initial assignment does not fire the handlers, so opening the window
		/// writes nothing back.
		/// </summary>
		private void InitializeOptions()
		{
			// Combo items are bound first, then the stored value is selected, and only then is the
			// save handler attached.
			App.Core.ComboBoxHandlers.BindLevelCombo(cbLogoDisplayMode);
			cbLogoDisplayMode.SelectedValue = App.AppSettingsTable.Row[App.Resources.StringTable.GetString2063()].ToString();
			cbLogoDisplayMode.SelectedValueChanged += new EventHandler(App.Core.ComboBoxHandlers.SavePageSelection);
			App.Core.ComboBoxHandlers.BindPropertyCombo(cbeRechnungSeitenzahlAnzeige);
			cbeRechnungSeitenzahlAnzeige.SelectedValue = App.AppSettingsTable.Row[App.Resources.StringTable.GetString2074()].ToString();
			cbeRechnungSeitenzahlAnzeige.SelectedValueChanged += new EventHandler(App.Core.ComboBoxHandlers.SaveTypeSelection);

			// Both discount checkboxes toggle on click; their Checked values come from the
			// bindings in BindSettings, not from Setting.
			chRabatt.AutoCheck = chArtRabattOverride.AutoCheck = true;
			chAdrBelegErstellen.Checked = Setting.AdressenBelegButtonAnzeigen;
			this.chAdrBelegErstellen.CheckedChanged += new System.EventHandler(this.OnAdrDocumentChanged);

			chNeueAdressNrAuto.Checked = Setting.NeueAdressNrAutomatischvergeben;
			cbNeuenBelegAdrFenster.Checked = Setting.NeuenBelegmitAdrbeginnen;
			cbNeuenBelegAdrFenster.CheckedChanged += new System.EventHandler(this.OnNewDocumentAdrWindowChanged);



			#region EKSettings
// Reading the default RTF font may fail; the error is shown in a message box, and the remaining
// options are still set up.
try
			{
				this.lStandardFontChange.Font = Setting.DefaultRtfFont;
				// The button text is built from the format literal with the font name and its size
				// in points, for example a 10 pt font fills the second placeholder with 10.
				this.lStandardFontChange.Text = string.Format(App.Resources.StringTable.GetLiteral4767(),this.lStandardFontChange.Font.Name, this.lStandardFontChange.Font.SizeInPoints);
			}
			catch (Exception ex) { MessageBox.Show(App.Resources.StringTable.GetLiteral4768() + ex.ToString()); }
			
			#endregion
			
			chkEZBAbfragen.Checked = Setting.autoEZXAbfragen;
			this.chkEZBAbfragen.CheckedChanged += new System.EventHandler(this.OnEzbQueryChanged);

			this.chkPreisBruttoRechnen.Checked = Setting.PreisBruttoRechnen;
			this.chkPreisBruttoRechnen.CheckedChanged += new System.EventHandler(this.OnGrossPriceChanged);

			this.lblDistanceMatrixKeyValue.Text = Setting.API_Distancematrix;
			// The handler is attached before the length check, but the check itself runs only
			// once, here.
			this.lblDistanceMatrixKeyValue.TextChanged += new System.EventHandler(this.OnDistanceMatrixKeyValueChanged);
			// A key shorter than 20 characters counts as not set: an empty key (length 0) shows
			// the warning literal in crimson, while a 20-character or longer key only turns the
			// label forest green.
			if (this.lblDistanceMatrixKeyValue.Text.Length < 20)
			{
				DistanzAPIKey.Text = App.Resources.StringTable.GetLiteral4769();
				DistanzAPIKey.ForeColor = System.Drawing.Color.Crimson;
			}
			else DistanzAPIKey.ForeColor = System.Drawing.Color.ForestGreen;

			chDruckBackground.Checked = Setting.DruckBackGroundDefault;
			this.chDruckBackground.CheckedChanged += new System.EventHandler(this.OnPrintBackgroundChanged);
			chDruckPDFNotCrypted.Checked = Setting.DruckPDFNotCrypted;
			this.chDruckPDFNotCrypted.CheckedChanged += new System.EventHandler(this.OnPrintPdfNotCryptedChanged);
			this.chkDruckLLstartMitDrucken.Checked = Setting.DruckLLStartWithDrucken;
			this.chkDruckLLstartMitDrucken.CheckedChanged += new System.EventHandler(this.OnLlPrintOnStartChanged);

			// The stored theme name is set as plain text before the items exist, so the combo
			// shows it even if the text is not among the enum names.
			cbFarben.Text = Setting.Farbenwerte.ToString();
			foreach (var z in System.Enum.GetValues(typeof(App.Core.ColorTheme.ThemeKind))) cbFarben.Items.Add(z.ToString());
			cbFarben.SelectedValueChanged += new System.EventHandler(this.OnColorSelectionChanged);
			// User colours are loaded only when the theme text equals this literal.
			if (this.cbFarben.Text == App.Resources.StringTable.GetLiteral4770()) LoadUserColors();

			Setting.InitComboBox(cbDayofWeek);

			// The sales tab combo lists every DocumentType name; the stored text is set after the
			// items so it can match one of them.
			foreach (var z in System.Enum.GetValues(typeof(DocumentType)) ) cbBelegVK_Tab.Items.Add(z.ToString());
			var x = Setting.StartSucheBelegVerkauf;
			this.cbBelegVK_Tab.Text = x;
			this.cbBelegVK_Tab.SelectedValueChanged += new System.EventHandler(this.OnSalesDocumentTabChanged);
			// The purchase tab combo lists every PurchaseDocumentType name in the same way.
			foreach (var z in System.Enum.GetValues(typeof(PurchaseDocumentType))) cbBelegEK_Tab.Items.Add(z.ToString());
			this.cbBelegEK_Tab.Text = Setting.StartSucheBelegEinkauf;
			this.cbBelegEK_Tab.SelectedValueChanged += new System.EventHandler(this.OnPurchaseDocumentTabChanged);

			chBelegSpeichern.Checked = Setting.SchliesseBelegBeimSpeichern;
			this.chBelegSpeichern.CheckedChanged += new System.EventHandler(this.OnSaveDocumentChanged);
			this.chBelegUeOhneArchiv.Checked = Setting.ohneArchivBeleguebernahme;
			this.chBelegUeOhneArchiv.CheckedChanged += new System.EventHandler(this.OnNoArchiveDocumentChanged);
			this.tNachkommaFormat.Text = Setting.NachkommaStellenNettoEinzelPreis;
			this.tNachkommaFormat.TextChanged += new System.EventHandler(this.OnNachkommaFormatChanged);

			// Text-box options follow the same order: value first, then a TextChanged handler, so
			// every later keystroke triggers the matching save handler.
			this.tTopBeleg.Text = Setting.TopValueBelege;
			this.tTopBeleg.TextChanged += new System.EventHandler(this.OnTopDocumentChanged);
			this.tVerkaufSucheTage.Text = Setting.SucheVerkaufDatumVonTage;
			this.tVerkaufSucheTage.TextChanged += new System.EventHandler(this.OnSalesSearchDaysChanged);
			// Both search-day boxes are filled from Setting.SucheVerkaufDatumVonTage; each has its
			// own change handler.
			this.tEinkaufSucheTage.Text = Setting.SucheVerkaufDatumVonTage;
			this.tEinkaufSucheTage.TextChanged += new System.EventHandler(this.OnPurchaseSearchDaysChanged);
			this.chOPAdressen.Checked = Setting.OPAdressPanelOffen;
			this.chOPAdressen.CheckedChanged += new System.EventHandler(this.OnOpAdressenChanged);
			this.chBelegSucheSucheMitKeyUp.Checked = Setting.BelegSucheSucheMitKeyUp;
			this.chBelegSucheSucheMitKeyUp.CheckedChanged += new System.EventHandler(this.OnSearchOnKeyUpChanged);
			this.chAuftragzuEKWandelnPA.Checked = Setting.AuftragzuEKWandelnInAnfragestarten;
			this.chAuftragzuEKWandelnPA.CheckedChanged += new System.EventHandler(this.OnOrderToPurchaseChanged);
			this.chUpdatePreiseEK.Checked = Setting.UpdateEinkaufAdressPreiseVermeiden;
			this.chUpdatePreiseEK.CheckedChanged += new System.EventHandler(this.OnUpdatePurchasePricesChanged);
			this.chUpdatePreiseVK.Checked = Setting.UpdateVerkaufAdressPreiseVermeiden;
			this.chUpdatePreiseVK.CheckedChanged += new System.EventHandler(this.OnUpdateSalesPricesChanged);
			this.tDefGweinnSpanne.Text = Setting.StandardGewinnspanne;
			this.tDefGweinnSpanne.TextChanged += new System.EventHandler(this.OnDefaultMarginChanged);
			this.tSignaturManungsDruck.Text = Setting.SignaturFuerMahnungSenden;
			this.tSignaturManungsDruck.TextChanged += new System.EventHandler(this.OnSignatureDiscountPrintChanged);

			this.chkUnbearbeitetBelegeAdrAendern.Checked = Setting.AdresseAendernBeiUnbearbeitetBelegen;
			this.chkUnbearbeitetBelegeAdrAendern.CheckedChanged += new System.EventHandler(this.OnChangeUnprocessedAdrChanged);
			
			this.txtGlobalFormularPath.Text = ReportLocations.GlobalFormularPath;
			// The formula path is checked when focus leaves the box, not on every keystroke.
			this.txtGlobalFormularPath.Leave += new System.EventHandler(this.ValidateFormularPath);
			
			// Setting fills the FIBU document path box itself; no handler is attached to it here.
			Setting.LoadTextBox(this.txtFibuBelegeDateiPfad);
		}
		/// <summary>
		/// Shows a new TextEditorForm (via the OptionsDialog alias) as a modal dialog; the call
		/// blocks until it closes.
		/// </summary>
		private void OpenDialog(object x, EventArgs y) { new OptionsDialog().ShowDialog(); }
		/// <summary>
		/// Binds the registration, master-data, bank, tax, logo and flag controls to the current
		/// dtKey row with formatting enabled. Adding a binding pushes the row's value into the
		/// control, which replaces the text that LoadData set directly; an invalid member name
		/// throws, and LoadData reports it through its try block.
		/// </summary>
		private void BindSettings()
		{
			tRegName.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetString1362(), true));
			tRegKey.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetString1363(), true));
			tRegMail.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetString1364(), true));
			
			tName1.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.Name1Field(), true));
			tName2.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.Name2Field(), true));
			tName3.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetCachedString1183(), true));
			tStrasse1.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.Street1Field(), true));
			tStrasse2.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetCachedString1185(), true));
			cbLand.DataBindings.Add(new Binding(App.Resources.StringTable.GetCachedString1272(), bindingSource, App.Resources.StringTable.CountryField(), true));
			tPLZ.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.PostalCodeField(), true));
			tOrt.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.CityField(), true));
			tTelefon.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetString2114(), true));
			tFax.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetCachedString1190(), true));
			tMail.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetCachedString1191(), true));
			tMailServer.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.MailServerField(), true));
			tMailUser.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.MailUserField(), true));
			cbMailConnector.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4771(), true));
			tIban.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4624(), true));
			tBic.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4625(), true));
			tBLZ.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4622(), true));
			tBankname.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4772(), true));
			tKontoName.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4773(), true));
			tUstId.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4774(), true));
			tSteuerNr.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetLiteral4775(), true));

			// The logo picture box and the checkboxes bind a property other than Text, and each
			// name comes from StringTable.
			pbLogo.DataBindings.Add(new Binding(App.Resources.StringTable.GetLiteral4688(), bindingSource, App.Resources.StringTable.GetLiteral4776(), true));
			chRabatt.DataBindings.Add(new Binding(App.Resources.StringTable.GetString1311(), bindingSource, App.Resources.StringTable.GetLiteral4777(), true));
			chArtRabattOverride.DataBindings.Add(new Binding(App.Resources.StringTable.GetString1311(), bindingSource, App.Resources.StringTable.GetLiteral4778(), true));
			chNutzungsKontrolle.DataBindings.Add(new Binding(App.Resources.StringTable.GetString1311(), bindingSource, App.Resources.StringTable.GetLiteral4779(), true));
			chAdressArtikelAuswahl.DataBindings.Add(new Binding(App.Resources.StringTable.GetString1311(), bindingSource, App.Resources.StringTable.AddressArticleSelectionField(), true));
			chArtikelSuche.DataBindings.Add(new Binding(App.Resources.StringTable.GetString1311(), bindingSource, App.Resources.StringTable.ArticleSearchField(), true));
			txt_ArtikelZusatzNrBez.DataBindings.Add(new Binding(App.Resources.StringTable.TextProperty(), bindingSource, App.Resources.StringTable.GetString1554(), true));
		}
		/// <summary>
		/// Accepts a code of at least four '|'-separated parts: part 0 must start with the literal,
		/// parts 1 and 2 become name and key, and part 3 must equal the MD5 of part 0, name and key
		/// joined by the separator. With "P|N|K|H", H must equal ComputeMd5("P" + sep + "N" + sep +
		/// "K"); extra parts after the fourth are ignored. A null code throws a
		/// NullReferenceException at Split.
		/// </summary>
		private bool ValidateRegistration(string x) // RegCode checken und in StammOption schreiben
		{			
			// Fewer than four parts returns false before any field is changed.
			if (x.Split('|').Length < 4) return false;
			if (!x.Split('|')[0].ToString().StartsWith(App.Resources.StringTable.GetLiteral4780())) return false;
			// Name and key are written to the bound text boxes before the hash is compared, so
			// they hold the new values even when the method returns false.
			tRegName.Text = x.Split('|')[1];
			tRegKey.Text = x.Split('|')[2];
			var z = App.CryptoHelper.ComputeMd5(tRegName.Text + App.Resources.StringTable.Separator() + tRegKey.Text);
			if (x.Split('|')[3] == App.CryptoHelper.ComputeMd5(x.Split('|')[0].ToString() + App.Resources.StringTable.Separator() + tRegName.Text + App.Resources.StringTable.Separator() + tRegKey.Text))
			{
				// The command builder gives taKey generated commands, and Update then writes the
				// modified rows of dtKey to the database; it returns true only after that write.
				var cb = new SqlCommandBuilder(this.taKey);
				this.taKey.Update(dtKey);
				return true;
			}
			else return false;
		}
		/// <summary>
		/// Wraps deliveryAddresses; LoadData assigns the list loaded for address 0 through the
		/// setter.
		/// </summary>
		private BindingList<AddressBookEntry> Lieferanschriften
		{
			get
			{
				return this.deliveryAddresses;
			}
			set
			{
				this.deliveryAddresses = value;
			}
		}
	}
}
