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
            bOK = Named(new DialogButton(), nameof(bOK)); bESC = Named(new DialogButton(), nameof(bESC)); panel8 = Named(new Panel(), nameof(panel8));
            pKopf = Named(new HeaderBar(), nameof(pKopf)); tLicText = Named(new ValidatedTextBox(), nameof(tLicText)); btnStartRegister = Named(new FlatButton(), nameof(btnStartRegister));
            rtfBox = Named(new RichTextBox(), nameof(rtfBox)); tRegName = Named(new TextBox(), nameof(tRegName)); tRegKey = Named(new TextBox(), nameof(tRegKey));
            tRegMail = Named(new TextBox(), nameof(tRegMail)); label1 = Named(new Label(), nameof(label1)); label2 = Named(new Label(), nameof(label2));
            label3 = Named(new Label(), nameof(label3)); lRegister = Named(new FlatButton(), nameof(lRegister)); tName1 = Named(new TextBox(), nameof(tName1));
            label4 = Named(new Label(), nameof(label4)); tName2 = Named(new TextBox(), nameof(tName2)); label5 = Named(new Label(), nameof(label5));
            tName3 = Named(new TextBox(), nameof(tName3)); label7 = Named(new Label(), nameof(label7)); tStrasse1 = Named(new TextBox(), nameof(tStrasse1));
            tStrasse2 = Named(new TextBox(), nameof(tStrasse2)); tPLZ = Named(new TextBox(), nameof(tPLZ)); label9 = Named(new Label(), nameof(label9));
            label10 = Named(new Label(), nameof(label10)); label11 = Named(new Label(), nameof(label11)); cbLand = Named(new ComboBoxEx(), nameof(cbLand));
            tOrt = Named(new TextBox(), nameof(tOrt)); label12 = Named(new Label(), nameof(label12)); tTelefon = Named(new TextBox(), nameof(tTelefon));
            label13 = Named(new Label(), nameof(label13)); tFax = Named(new TextBox(), nameof(tFax)); label14 = Named(new Label(), nameof(label14));
            tMail = Named(new TextBox(), nameof(tMail)); tMailServer = Named(new TextBox(), nameof(tMailServer)); label15 = Named(new Label(), nameof(label15));
            label16 = Named(new Label(), nameof(label16)); tMailUser = Named(new TextBox(), nameof(tMailUser)); label17 = Named(new Label(), nameof(label17));
            lSmtpPassword = Named(new Label(), nameof(lSmtpPassword)); tIban = Named(new TextBox(), nameof(tIban)); label19 = Named(new Label(), nameof(label19));
            label20 = Named(new Label(), nameof(label20)); tBic = Named(new TextBox(), nameof(tBic)); label21 = Named(new Label(), nameof(label21));
            tUstId = Named(new TextBox(), nameof(tUstId)); tSteuerNr = Named(new TextBox(), nameof(tSteuerNr)); label22 = Named(new Label(), nameof(label22));
            label23 = Named(new Label(), nameof(label23)); pbLogo = Named(new LogoPictureBox(), nameof(pbLogo)); label24 = Named(new Label(), nameof(label24));
            cbMailConnector = Named(new ComboBoxEx(), nameof(cbMailConnector)); label18 = Named(new Label(), nameof(label18)); TAB = Named(new DocumentTabControl(), nameof(TAB));
            tabStamm = Named(new TabPage(), nameof(tabStamm)); tabPage2 = Named(new TabPage(), nameof(tabPage2)); tabParameter = Named(new TabPage(), nameof(tabParameter));
            lStandardFontChange = Named(new LinkButton(), nameof(lStandardFontChange)); label25 = Named(new Label(), nameof(label25)); hAllgemeine = Named(new HelpButton(), nameof(hAllgemeine));
            tabInfo = Named(new TabPage(), nameof(tabInfo)); label26 = Named(new Label(), nameof(label26)); IconSetBy = Named(new LinkLabel(), nameof(IconSetBy));
            panel1 = Named(new Panel(), nameof(panel1)); tNutzungsbedingungen = Named(new RichTextField(), nameof(tNutzungsbedingungen)); chkEZBAbfragen = Named(new CheckBox(), nameof(chkEZBAbfragen));
            chkPreisBruttoRechnen = Named(new CheckBox(), nameof(chkPreisBruttoRechnen)); chNutzungsKontrolle = Named(new CheckBox(), nameof(chNutzungsKontrolle)); chRabatt = Named(new CheckBox(), nameof(chRabatt));
            chArtRabattOverride = Named(new CheckBox(), nameof(chArtRabattOverride)); chAdressArtikelAuswahl = Named(new CheckBox(), nameof(chAdressArtikelAuswahl)); chArtikelSuche = Named(new CheckBox(), nameof(chArtikelSuche));
            chAdrBelegErstellen = Named(new CheckBox(), nameof(chAdrBelegErstellen)); label29 = Named(new Label(), nameof(label29)); label28 = Named(new Label(), nameof(label28));
            chDruckBackground = Named(new CheckBox(), nameof(chDruckBackground)); chNeueAdressNrAuto = Named(new CheckBox(), nameof(chNeueAdressNrAuto)); label31 = Named(new Label(), nameof(label31));
            label30 = Named(new Label(), nameof(label30)); label33 = Named(new Label(), nameof(label33)); chBelegSpeichern = Named(new CheckBox(), nameof(chBelegSpeichern));
            chBelegUeOhneArchiv = Named(new CheckBox(), nameof(chBelegUeOhneArchiv)); label34 = Named(new Label(), nameof(label34)); tTopBeleg = Named(new ValidatedTextBox(), nameof(tTopBeleg));
            label35 = Named(new Label(), nameof(label35)); cbBelegVK_Tab = Named(new ComboBoxEx(), nameof(cbBelegVK_Tab)); cbNeuenBelegAdrFenster = Named(new CheckBox(), nameof(cbNeuenBelegAdrFenster));
            tabDokumente = Named(new TabPage(), nameof(tabDokumente)); label36 = Named(new Label(), nameof(label36)); label37 = Named(new Label(), nameof(label37));
            cbBelegEK_Tab = Named(new ComboBoxEx(), nameof(cbBelegEK_Tab)); label38 = Named(new Label(), nameof(label38)); tDefGweinnSpanne = Named(new ValidatedTextBox(), nameof(tDefGweinnSpanne));
            TAB1 = Named(new DocumentTabControl(), nameof(TAB1)); tabAdressen = Named(new TabPage(), nameof(tabAdressen)); tabBelege = Named(new TabPage(), nameof(tabBelege));
            tabMahnung = Named(new TabPage(), nameof(tabMahnung)); tSignaturManungsDruck = Named(new ValidatedTextBox(), nameof(tSignaturManungsDruck)); label39 = Named(new Label(), nameof(label39));
            label41 = Named(new Label(), nameof(label41)); label40 = Named(new Label(), nameof(label40)); tEinkaufSucheTage = Named(new ValidatedTextBox(), nameof(tEinkaufSucheTage));
            tVerkaufSucheTage = Named(new ValidatedTextBox(), nameof(tVerkaufSucheTage)); chOPAdressen = Named(new CheckBox(), nameof(chOPAdressen)); lDBAChange = Named(new Label(), nameof(lDBAChange));
            chBelegSucheSucheMitKeyUp = Named(new CheckBox(), nameof(chBelegSucheSucheMitKeyUp)); label42 = Named(new Label(), nameof(label42)); tAdressSucheTop = Named(new ValidatedTextBox(), nameof(tAdressSucheTop));
            chAdressSucheKeyUp = Named(new CheckBox(), nameof(chAdressSucheKeyUp)); tabArtikel = Named(new TabPage(), nameof(tabArtikel)); label43 = Named(new Label(), nameof(label43));
            tArtikelSucheTop = Named(new ValidatedTextBox(), nameof(tArtikelSucheTop)); chArtikelSucheKeyUp = Named(new CheckBox(), nameof(chArtikelSucheKeyUp)); chAuftragzuEKWandelnPA = Named(new CheckBox(), nameof(chAuftragzuEKWandelnPA));
            chUpdatePreiseEK = Named(new CheckBox(), nameof(chUpdatePreiseEK)); chUpdatePreiseVK = Named(new CheckBox(), nameof(chUpdatePreiseVK)); dgvAdressTyp = Named(new GridView(), nameof(dgvAdressTyp));
            cbDayofWeek = Named(new ComboBoxEx(), nameof(cbDayofWeek)); label44 = Named(new Label(), nameof(label44)); chkUnbearbeitetBelegeAdrAendern = Named(new CheckBox(), nameof(chkUnbearbeitetBelegeAdrAendern));
            panel2 = Named(new Panel(), nameof(panel2)); lDBStatus = Named(new Label(), nameof(lDBStatus)); chDruckPDFNotCrypted = Named(new CheckBox(), nameof(chDruckPDFNotCrypted));
            DMS2DBSync = Named(new LinkButton(), nameof(DMS2DBSync)); tabAnpassungen = Named(new TabPage(), nameof(tabAnpassungen)); label27 = Named(new Label(), nameof(label27));
            btn_PA_ArtikelRtf = Named(new LinkButton(), nameof(btn_PA_ArtikelRtf)); tKontoName = Named(new TextBox(), nameof(tKontoName)); tBankname = Named(new TextBox(), nameof(tBankname));
            label46 = Named(new Label(), nameof(label46)); label45 = Named(new Label(), nameof(label45)); tBLZ = Named(new TextBox(), nameof(tBLZ));
            label48 = Named(new Label(), nameof(label48)); label47 = Named(new Label(), nameof(label47)); txt_ArtikelZusatzNrBez = Named(new ValidatedTextBox(), nameof(txt_ArtikelZusatzNrBez));
            label49 = Named(new Label(), nameof(label49)); tabDruck = Named(new TabPage(), nameof(tabDruck)); label50 = Named(new Label(), nameof(label50));
            label51 = Named(new Label(), nameof(label51)); label52 = Named(new Label(), nameof(label52)); label6 = Named(new Label(), nameof(label6));
            tabUserSpezifisch = Named(new TabPage(), nameof(tabUserSpezifisch)); FlowUserFarben = Named(new FlowLayoutPanel(), nameof(FlowUserFarben)); label53 = Named(new Label(), nameof(label53));
            cbZahlungsArt = Named(new ComboBoxEx(), nameof(cbZahlungsArt)); cbFarben = Named(new ComboBoxEx(), nameof(cbFarben)); label32 = Named(new Label(), nameof(label32));
            label54 = Named(new Label(), nameof(label54)); cbLogoDisplayMode = Named(new ComboBoxEx(), nameof(cbLogoDisplayMode)); label55 = Named(new Label(), nameof(label55));
            cbeRechnungSeitenzahlAnzeige = Named(new ComboBoxEx(), nameof(cbeRechnungSeitenzahlAnzeige)); label56 = Named(new Label(), nameof(label56)); labNeueBelegeMenue = Named(new LinkButton(), nameof(labNeueBelegeMenue));
            lbl_UserSpezifisch = Named(new LinkButton(), nameof(lbl_UserSpezifisch)); label57 = Named(new Label(), nameof(label57)); tNachkommaFormat = Named(new BackupPathBox(), nameof(tNachkommaFormat));
            txtGlobalFormularPath = Named(new ValidatedTextBox(), nameof(txtGlobalFormularPath)); dgvLieferanschriften = Named(new GridView(), nameof(dgvLieferanschriften)); tlaName3 = Named(new TextBox(), nameof(tlaName3));
            tlaName1 = Named(new TextBox(), nameof(tlaName1)); tlaName2 = Named(new TextBox(), nameof(tlaName2)); label59 = Named(new Label(), nameof(label59));
            label60 = Named(new Label(), nameof(label60)); label61 = Named(new Label(), nameof(label61)); label62 = Named(new Label(), nameof(label62));
            tlaOrt = Named(new TextBox(), nameof(tlaOrt)); tlaStrasse1 = Named(new TextBox(), nameof(tlaStrasse1)); tlaStrasse2 = Named(new TextBox(), nameof(tlaStrasse2));
            tlaTelefon = Named(new TextBox(), nameof(tlaTelefon)); tlaFax = Named(new TextBox(), nameof(tlaFax)); tlaeMail = Named(new TextBox(), nameof(tlaeMail));
            label63 = Named(new Label(), nameof(label63)); label64 = Named(new Label(), nameof(label64)); label65 = Named(new Label(), nameof(label65));
            label66 = Named(new Label(), nameof(label66)); label67 = Named(new Label(), nameof(label67)); tlaPLZ = Named(new TextBox(), nameof(tlaPLZ));
            cblaLandCode = Named(new ComboBoxEx(), nameof(cblaLandCode)); label70 = Named(new Label(), nameof(label70)); label68 = Named(new Label(), nameof(label68));
            label69 = Named(new Label(), nameof(label69)); btnNeueZeile = Named(new Label(), nameof(btnNeueZeile)); tlaBemerkung = Named(new TextBox(), nameof(tlaBemerkung));
            label71 = Named(new Label(), nameof(label71)); label72 = Named(new Label(), nameof(label72)); cblaVersandArt = Named(new ComboBoxEx(), nameof(cblaVersandArt));
            label73 = Named(new Label(), nameof(label73)); DistanzAPIKey = Named(new Label(), nameof(DistanzAPIKey)); btnSicherungErstellen = Named(new FlatButton(), nameof(btnSicherungErstellen));
            lSicherungMessage = Named(new ValidatedTextBox(), nameof(lSicherungMessage)); label58 = Named(new Label(), nameof(label58)); label74 = Named(new Label(), nameof(label74));
            chkDruckLLstartMitDrucken = Named(new CheckBox(), nameof(chkDruckLLstartMitDrucken)); hilfeButton1 = Named(new HelpButton(), nameof(hilfeButton1)); btnBerichtPfadChange = Named(new ButtonField(), nameof(btnBerichtPfadChange));
            label76 = Named(new Label(), nameof(label76)); berichtpfadSave = Named(new ButtonField(), nameof(berichtpfadSave)); btnFibuBelegAblageChange = Named(new ButtonField(), nameof(btnFibuBelegAblageChange));
            txtFibuBelegeDateiPfad = Named(new ValidatedTextBox(), nameof(txtFibuBelegeDateiPfad)); label75 = Named(new Label(), nameof(label75)); panel3 = Named(new Panel(), nameof(panel3));
            label77 = Named(new Label(), nameof(label77)); label8 = Named(new Label(), nameof(label8)); txtRegisterCode = Named(new TextBox(), nameof(txtRegisterCode));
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
