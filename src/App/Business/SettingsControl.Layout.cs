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
using static App.ControlHelpers;

namespace App.Business
{
    /// <summary>
    /// The plainest layout of the settings screen: every declared control with its name, stacked
    /// on the tab page of its topic, and each handler of the screen attached to its control.
    /// </summary>
    public partial class SettingsControl
    {
        private void InitializeComponent()
        {
            components = new Container();
            bOK = N(new DialogButton(), nameof(bOK)); bESC = N(new DialogButton(), nameof(bESC)); panel8 = N(new Panel(), nameof(panel8));
            pKopf = N(new HeaderBar(), nameof(pKopf)); tLicText = N(new ValidatedTextBox(), nameof(tLicText)); btnStartRegister = N(new FlatButton(), nameof(btnStartRegister));
            rtfBox = N(new RichTextBox(), nameof(rtfBox)); tRegName = N(new TextBox(), nameof(tRegName)); tRegKey = N(new TextBox(), nameof(tRegKey));
            tRegMail = N(new TextBox(), nameof(tRegMail)); label1 = N(new Label(), nameof(label1)); label2 = N(new Label(), nameof(label2));
            label3 = N(new Label(), nameof(label3)); lRegister = N(new FlatButton(), nameof(lRegister)); tName1 = N(new TextBox(), nameof(tName1));
            label4 = N(new Label(), nameof(label4)); tName2 = N(new TextBox(), nameof(tName2)); label5 = N(new Label(), nameof(label5));
            tName3 = N(new TextBox(), nameof(tName3)); label7 = N(new Label(), nameof(label7)); tStrasse1 = N(new TextBox(), nameof(tStrasse1));
            tStrasse2 = N(new TextBox(), nameof(tStrasse2)); tPLZ = N(new TextBox(), nameof(tPLZ)); label9 = N(new Label(), nameof(label9));
            label10 = N(new Label(), nameof(label10)); label11 = N(new Label(), nameof(label11)); cbLand = N(new ComboBoxEx(), nameof(cbLand));
            tOrt = N(new TextBox(), nameof(tOrt)); label12 = N(new Label(), nameof(label12)); tTelefon = N(new TextBox(), nameof(tTelefon));
            label13 = N(new Label(), nameof(label13)); tFax = N(new TextBox(), nameof(tFax)); label14 = N(new Label(), nameof(label14));
            tMail = N(new TextBox(), nameof(tMail)); tMailServer = N(new TextBox(), nameof(tMailServer)); label15 = N(new Label(), nameof(label15));
            label16 = N(new Label(), nameof(label16)); tMailUser = N(new TextBox(), nameof(tMailUser)); label17 = N(new Label(), nameof(label17));
            lSmtpPassword = N(new Label(), nameof(lSmtpPassword)); tIban = N(new TextBox(), nameof(tIban)); label19 = N(new Label(), nameof(label19));
            label20 = N(new Label(), nameof(label20)); tBic = N(new TextBox(), nameof(tBic)); label21 = N(new Label(), nameof(label21));
            tUstId = N(new TextBox(), nameof(tUstId)); tSteuerNr = N(new TextBox(), nameof(tSteuerNr)); label22 = N(new Label(), nameof(label22));
            label23 = N(new Label(), nameof(label23)); pbLogo = N(new LogoPictureBox(), nameof(pbLogo)); label24 = N(new Label(), nameof(label24));
            cbMailConnector = N(new ComboBoxEx(), nameof(cbMailConnector)); label18 = N(new Label(), nameof(label18)); TAB = N(new DocumentTabControl(), nameof(TAB));
            tabStamm = N(new TabPage(), nameof(tabStamm)); tabPage2 = N(new TabPage(), nameof(tabPage2)); tabParameter = N(new TabPage(), nameof(tabParameter));
            lStandardFontChange = N(new LinkButton(), nameof(lStandardFontChange)); label25 = N(new Label(), nameof(label25)); hAllgemeine = N(new HelpButton(), nameof(hAllgemeine));
            tabInfo = N(new TabPage(), nameof(tabInfo)); label26 = N(new Label(), nameof(label26)); IconSetBy = N(new LinkLabel(), nameof(IconSetBy));
            panel1 = N(new Panel(), nameof(panel1)); tNutzungsbedingungen = N(new RichTextField(), nameof(tNutzungsbedingungen)); chkEZBAbfragen = N(new CheckBox(), nameof(chkEZBAbfragen));
            chkPreisBruttoRechnen = N(new CheckBox(), nameof(chkPreisBruttoRechnen)); chNutzungsKontrolle = N(new CheckBox(), nameof(chNutzungsKontrolle)); chRabatt = N(new CheckBox(), nameof(chRabatt));
            chArtRabattOverride = N(new CheckBox(), nameof(chArtRabattOverride)); chAdressArtikelAuswahl = N(new CheckBox(), nameof(chAdressArtikelAuswahl)); chArtikelSuche = N(new CheckBox(), nameof(chArtikelSuche));
            chAdrBelegErstellen = N(new CheckBox(), nameof(chAdrBelegErstellen)); label29 = N(new Label(), nameof(label29)); label28 = N(new Label(), nameof(label28));
            chDruckBackground = N(new CheckBox(), nameof(chDruckBackground)); chNeueAdressNrAuto = N(new CheckBox(), nameof(chNeueAdressNrAuto)); label31 = N(new Label(), nameof(label31));
            label30 = N(new Label(), nameof(label30)); label33 = N(new Label(), nameof(label33)); chBelegSpeichern = N(new CheckBox(), nameof(chBelegSpeichern));
            chBelegUeOhneArchiv = N(new CheckBox(), nameof(chBelegUeOhneArchiv)); label34 = N(new Label(), nameof(label34)); tTopBeleg = N(new ValidatedTextBox(), nameof(tTopBeleg));
            label35 = N(new Label(), nameof(label35)); cbBelegVK_Tab = N(new ComboBoxEx(), nameof(cbBelegVK_Tab)); cbNeuenBelegAdrFenster = N(new CheckBox(), nameof(cbNeuenBelegAdrFenster));
            tabDokumente = N(new TabPage(), nameof(tabDokumente)); label36 = N(new Label(), nameof(label36)); label37 = N(new Label(), nameof(label37));
            cbBelegEK_Tab = N(new ComboBoxEx(), nameof(cbBelegEK_Tab)); label38 = N(new Label(), nameof(label38)); tDefGweinnSpanne = N(new ValidatedTextBox(), nameof(tDefGweinnSpanne));
            TAB1 = N(new DocumentTabControl(), nameof(TAB1)); tabAdressen = N(new TabPage(), nameof(tabAdressen)); tabBelege = N(new TabPage(), nameof(tabBelege));
            tabMahnung = N(new TabPage(), nameof(tabMahnung)); tSignaturManungsDruck = N(new ValidatedTextBox(), nameof(tSignaturManungsDruck)); label39 = N(new Label(), nameof(label39));
            label41 = N(new Label(), nameof(label41)); label40 = N(new Label(), nameof(label40)); tEinkaufSucheTage = N(new ValidatedTextBox(), nameof(tEinkaufSucheTage));
            tVerkaufSucheTage = N(new ValidatedTextBox(), nameof(tVerkaufSucheTage)); chOPAdressen = N(new CheckBox(), nameof(chOPAdressen)); lDBAChange = N(new Label(), nameof(lDBAChange));
            chBelegSucheSucheMitKeyUp = N(new CheckBox(), nameof(chBelegSucheSucheMitKeyUp)); label42 = N(new Label(), nameof(label42)); tAdressSucheTop = N(new ValidatedTextBox(), nameof(tAdressSucheTop));
            chAdressSucheKeyUp = N(new CheckBox(), nameof(chAdressSucheKeyUp)); tabArtikel = N(new TabPage(), nameof(tabArtikel)); label43 = N(new Label(), nameof(label43));
            tArtikelSucheTop = N(new ValidatedTextBox(), nameof(tArtikelSucheTop)); chArtikelSucheKeyUp = N(new CheckBox(), nameof(chArtikelSucheKeyUp)); chAuftragzuEKWandelnPA = N(new CheckBox(), nameof(chAuftragzuEKWandelnPA));
            chUpdatePreiseEK = N(new CheckBox(), nameof(chUpdatePreiseEK)); chUpdatePreiseVK = N(new CheckBox(), nameof(chUpdatePreiseVK)); dgvAdressTyp = N(new GridView(), nameof(dgvAdressTyp));
            cbDayofWeek = N(new ComboBoxEx(), nameof(cbDayofWeek)); label44 = N(new Label(), nameof(label44)); chkUnbearbeitetBelegeAdrAendern = N(new CheckBox(), nameof(chkUnbearbeitetBelegeAdrAendern));
            panel2 = N(new Panel(), nameof(panel2)); lDBStatus = N(new Label(), nameof(lDBStatus)); chDruckPDFNotCrypted = N(new CheckBox(), nameof(chDruckPDFNotCrypted));
            DMS2DBSync = N(new LinkButton(), nameof(DMS2DBSync)); tabAnpassungen = N(new TabPage(), nameof(tabAnpassungen)); label27 = N(new Label(), nameof(label27));
            btn_PA_ArtikelRtf = N(new LinkButton(), nameof(btn_PA_ArtikelRtf)); tKontoName = N(new TextBox(), nameof(tKontoName)); tBankname = N(new TextBox(), nameof(tBankname));
            label46 = N(new Label(), nameof(label46)); label45 = N(new Label(), nameof(label45)); tBLZ = N(new TextBox(), nameof(tBLZ));
            label48 = N(new Label(), nameof(label48)); label47 = N(new Label(), nameof(label47)); txt_ArtikelZusatzNrBez = N(new ValidatedTextBox(), nameof(txt_ArtikelZusatzNrBez));
            label49 = N(new Label(), nameof(label49)); tabDruck = N(new TabPage(), nameof(tabDruck)); label50 = N(new Label(), nameof(label50));
            label51 = N(new Label(), nameof(label51)); label52 = N(new Label(), nameof(label52)); label6 = N(new Label(), nameof(label6));
            tabUserSpezifisch = N(new TabPage(), nameof(tabUserSpezifisch)); FlowUserFarben = N(new FlowLayoutPanel(), nameof(FlowUserFarben)); label53 = N(new Label(), nameof(label53));
            cbZahlungsArt = N(new ComboBoxEx(), nameof(cbZahlungsArt)); cbFarben = N(new ComboBoxEx(), nameof(cbFarben)); label32 = N(new Label(), nameof(label32));
            label54 = N(new Label(), nameof(label54)); cbLogoDisplayMode = N(new ComboBoxEx(), nameof(cbLogoDisplayMode)); label55 = N(new Label(), nameof(label55));
            cbeRechnungSeitenzahlAnzeige = N(new ComboBoxEx(), nameof(cbeRechnungSeitenzahlAnzeige)); label56 = N(new Label(), nameof(label56)); labNeueBelegeMenue = N(new LinkButton(), nameof(labNeueBelegeMenue));
            lbl_UserSpezifisch = N(new LinkButton(), nameof(lbl_UserSpezifisch)); label57 = N(new Label(), nameof(label57)); tNachkommaFormat = N(new BackupPathBox(), nameof(tNachkommaFormat));
            txtGlobalFormularPath = N(new ValidatedTextBox(), nameof(txtGlobalFormularPath)); dgvLieferanschriften = N(new GridView(), nameof(dgvLieferanschriften)); tlaName3 = N(new TextBox(), nameof(tlaName3));
            tlaName1 = N(new TextBox(), nameof(tlaName1)); tlaName2 = N(new TextBox(), nameof(tlaName2)); label59 = N(new Label(), nameof(label59));
            label60 = N(new Label(), nameof(label60)); label61 = N(new Label(), nameof(label61)); label62 = N(new Label(), nameof(label62));
            tlaOrt = N(new TextBox(), nameof(tlaOrt)); tlaStrasse1 = N(new TextBox(), nameof(tlaStrasse1)); tlaStrasse2 = N(new TextBox(), nameof(tlaStrasse2));
            tlaTelefon = N(new TextBox(), nameof(tlaTelefon)); tlaFax = N(new TextBox(), nameof(tlaFax)); tlaeMail = N(new TextBox(), nameof(tlaeMail));
            label63 = N(new Label(), nameof(label63)); label64 = N(new Label(), nameof(label64)); label65 = N(new Label(), nameof(label65));
            label66 = N(new Label(), nameof(label66)); label67 = N(new Label(), nameof(label67)); tlaPLZ = N(new TextBox(), nameof(tlaPLZ));
            cblaLandCode = N(new ComboBoxEx(), nameof(cblaLandCode)); label70 = N(new Label(), nameof(label70)); label68 = N(new Label(), nameof(label68));
            label69 = N(new Label(), nameof(label69)); btnNeueZeile = N(new Label(), nameof(btnNeueZeile)); tlaBemerkung = N(new TextBox(), nameof(tlaBemerkung));
            label71 = N(new Label(), nameof(label71)); label72 = N(new Label(), nameof(label72)); cblaVersandArt = N(new ComboBoxEx(), nameof(cblaVersandArt));
            label73 = N(new Label(), nameof(label73)); DistanzAPIKey = N(new Label(), nameof(DistanzAPIKey)); btnSicherungErstellen = N(new FlatButton(), nameof(btnSicherungErstellen));
            lSicherungMessage = N(new ValidatedTextBox(), nameof(lSicherungMessage)); label58 = N(new Label(), nameof(label58)); label74 = N(new Label(), nameof(label74));
            chkDruckLLstartMitDrucken = N(new CheckBox(), nameof(chkDruckLLstartMitDrucken)); hilfeButton1 = N(new HelpButton(), nameof(hilfeButton1)); btnBerichtPfadChange = N(new ButtonField(), nameof(btnBerichtPfadChange));
            label76 = N(new Label(), nameof(label76)); berichtpfadSave = N(new ButtonField(), nameof(berichtpfadSave)); btnFibuBelegAblageChange = N(new ButtonField(), nameof(btnFibuBelegAblageChange));
            txtFibuBelegeDateiPfad = N(new ValidatedTextBox(), nameof(txtFibuBelegeDateiPfad)); label75 = N(new Label(), nameof(label75)); panel3 = N(new Panel(), nameof(panel3));
            label77 = N(new Label(), nameof(label77)); label8 = N(new Label(), nameof(label8)); txtRegisterCode = N(new TextBox(), nameof(txtRegisterCode));
            backgroundWorker1 = new BackgroundWorker();
            Adresstypbezeichnung = new DataGridViewTextBoxColumn { Name = nameof(Adresstypbezeichnung) };
            vonAdressNr = new DataGridViewTextBoxColumn { Name = nameof(vonAdressNr) };
            bisAdressNr = new DataGridViewTextBoxColumn { Name = nameof(bisAdressNr) };
            Name1 = new DataGridViewTextBoxColumn { Name = nameof(Name1) };
            Ort = new DataGridViewTextBoxColumn { Name = nameof(Ort) };
            isDefault = new DataGridViewCheckBoxColumn { Name = nameof(isDefault) };
            // BrowseFormularPath tells the two path buttons apart by these names.
            btnBerichtPfadChange.Name = "ButtonBrowseGlobalFormularPath";
            btnFibuBelegAblageChange.Name = "btn_FibuBelegePfad";
            SuspendLayout();

            TAB.Dock = TAB1.Dock = DockStyle.Fill;
            TAB.TabPages.AddRange(new[] { tabStamm, tabPage2, tabParameter, tabInfo, tabDokumente, tabAnpassungen, tabDruck, tabUserSpezifisch });
            TAB1.TabPages.AddRange(new[] { tabAdressen, tabBelege, tabMahnung, tabArtikel });
            foreach (TabPage page in new[] { tabStamm, tabPage2, tabParameter, tabInfo, tabAnpassungen, tabDruck, tabUserSpezifisch, tabAdressen, tabBelege, tabMahnung, tabArtikel }) page.AutoScroll = true;
            tabParameter.Controls.Add(TAB1);

            Stack(tabStamm, tName1, tName2, tName3, tStrasse1, tStrasse2, tPLZ, tOrt, cbLand, tTelefon, tFax, tMail,
                tIban, tBic, tBLZ, tBankname, tKontoName, tUstId, tSteuerNr, pbLogo,
                tMailServer, tMailUser, cbMailConnector, lSmtpPassword,
                chRabatt, chArtRabattOverride, chNutzungsKontrolle, chAdressArtikelAuswahl, chArtikelSuche);
            Stack(tabPage2, dgvLieferanschriften, btnNeueZeile, tlaName1, tlaName2, tlaName3, tlaStrasse1, tlaStrasse2, tlaPLZ, tlaOrt,
                cblaLandCode, tlaTelefon, tlaFax, tlaeMail, cblaVersandArt, tlaBemerkung);
            Stack(tabParameter, chkEZBAbfragen, chkPreisBruttoRechnen, lStandardFontChange, DistanzAPIKey, cbDayofWeek, cbZahlungsArt,
                tNachkommaFormat, tDefGweinnSpanne, lDBStatus, lDBAChange, btnSicherungErstellen, lSicherungMessage);
            Stack(tabInfo, tNutzungsbedingungen, IconSetBy, tRegName, tRegKey, tRegMail, txtRegisterCode, lRegister, btnStartRegister, tLicText);
            Stack(tabDokumente, DMS2DBSync);
            Stack(tabAnpassungen, btn_PA_ArtikelRtf, txtGlobalFormularPath, btnBerichtPfadChange, berichtpfadSave, txtFibuBelegeDateiPfad, btnFibuBelegAblageChange);
            hilfeButton1.Size = hAllgemeine.Size = new Size(18, 18);
            Stack(tabDruck, chDruckBackground, chDruckPDFNotCrypted, chkDruckLLstartMitDrucken, hilfeButton1, cbLogoDisplayMode, cbeRechnungSeitenzahlAnzeige);
            FlowUserFarben.AutoSize = true;
            Stack(tabUserSpezifisch, cbFarben, FlowUserFarben, lbl_UserSpezifisch);
            Stack(tabAdressen, tAdressSucheTop, chAdressSucheKeyUp, chNeueAdressNrAuto, chOPAdressen, chAdrBelegErstellen, chkUnbearbeitetBelegeAdrAendern, dgvAdressTyp);
            Stack(tabBelege, tTopBeleg, cbBelegVK_Tab, cbBelegEK_Tab, tVerkaufSucheTage, tEinkaufSucheTage, chBelegSpeichern, chBelegUeOhneArchiv,
                cbNeuenBelegAdrFenster, chBelegSucheSucheMitKeyUp, chAuftragzuEKWandelnPA, labNeueBelegeMenue);
            Stack(tabMahnung, tSignaturManungsDruck);
            Stack(tabArtikel, tArtikelSucheTop, chArtikelSucheKeyUp, chUpdatePreiseEK, chUpdatePreiseVK, txt_ArtikelZusatzNrBez);

            bOK.Dock = bESC.Dock = DockStyle.Right;
            // Like the hidden Cancel button of CloseWithSavePrompt, OK ends the host dialog once
            // its Click (SaveSettings) has run.
            bOK.DialogResult = DialogResult.OK;
            panel8.Controls.Add(bOK);
            panel8.Controls.Add(bESC);
            panel8.Dock = DockStyle.Bottom;
            pKopf.Dock = DockStyle.Top;
            hAllgemeine.Dock = DockStyle.Right;
            pKopf.Controls.Add(hAllgemeine);
            Controls.Add(TAB);
            Controls.Add(pKopf);
            Controls.Add(panel8);
            Size = new Size(800, 600);

            Load += SettingsControl_Load;
            bOK.Click += SaveSettings;
            bESC.Click += CloseWithSavePrompt;
            lRegister.Click += RegisterByMail;
            btnStartRegister.Click += OpenRegistrationForm;
            tRegMail.TextChanged += OnRegMailChanged;
            pbLogo.Click += SelectLogo;
            lSmtpPassword.Click += ChangeMailPassword;
            btnSicherungErstellen.Click += CreateDatabaseBackup;
            lDBAChange.Click += RunDatabaseMaintenance;
            lbl_UserSpezifisch.Click += OpenUserSettings;
            labNeueBelegeMenue.Click += OpenUserSettings;
            lStandardFontChange.Click += ChangeStandardFont;
            btnNeueZeile.Click += EditDeliveryAddresses;
            DistanzAPIKey.Click += ChangeDistanceApiKey;
            IconSetBy.LinkClicked += OpenWebsite;
            btnBerichtPfadChange.Click += BrowseFormularPath;
            btnFibuBelegAblageChange.Click += BrowseFormularPath;
            berichtpfadSave.Click += ApplyGlobalFormularPath;
            btn_PA_ArtikelRtf.Click += AP_ArtikelRTf_Click;
            TAB.SelectedIndexChanged += EndEditBinding;
            tabUserSpezifisch.DoubleClick += DeleteRegistrySetting;
            ResumeLayout(false);
        }
    }
}
