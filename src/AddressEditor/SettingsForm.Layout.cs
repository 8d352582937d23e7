using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Controls;
using Grids;
using static App.ControlHelpers;

namespace AddressEditor
{
    /// <summary>
    /// The plainest layout of the settings screen: every declared control with its name, stacked
    /// on the tab page of its topic, and each handler of the screen attached to its control.
    /// LicensedForm builds its own header with the OK and Esc buttons before this runs.
    /// </summary>
    public partial class SettingsForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            tLicText = Named(new Components.ValueTextBox(), nameof(tLicText)); btnStartRegister = Named(new UnderlineButton(), nameof(btnStartRegister)); rtfBox = Named(new RichTextBox(), nameof(rtfBox));
            tRegName = Named(new TextBox(), nameof(tRegName)); tRegKey = Named(new TextBox(), nameof(tRegKey)); tRegMail = Named(new TextBox(), nameof(tRegMail));
            label1 = Named(new Label(), nameof(label1)); label2 = Named(new Label(), nameof(label2)); label3 = Named(new Label(), nameof(label3));
            lRegister = Named(new UnderlineButton(), nameof(lRegister)); tName1 = Named(new TextBox(), nameof(tName1)); label4 = Named(new Label(), nameof(label4));
            tName2 = Named(new TextBox(), nameof(tName2)); label5 = Named(new Label(), nameof(label5)); tName3 = Named(new TextBox(), nameof(tName3));
            label7 = Named(new Label(), nameof(label7)); tStrasse1 = Named(new TextBox(), nameof(tStrasse1)); tStrasse2 = Named(new TextBox(), nameof(tStrasse2));
            tPLZ = Named(new TextBox(), nameof(tPLZ)); label9 = Named(new Label(), nameof(label9)); label10 = Named(new Label(), nameof(label10));
            label11 = Named(new Label(), nameof(label11)); cbLand = Named(new StyledComboBox(), nameof(cbLand)); tOrt = Named(new TextBox(), nameof(tOrt));
            label12 = Named(new Label(), nameof(label12)); tTelefon = Named(new TextBox(), nameof(tTelefon)); label13 = Named(new Label(), nameof(label13));
            tFax = Named(new TextBox(), nameof(tFax)); label14 = Named(new Label(), nameof(label14)); tMail = Named(new TextBox(), nameof(tMail));
            tMailServer = Named(new TextBox(), nameof(tMailServer)); label15 = Named(new Label(), nameof(label15)); label16 = Named(new Label(), nameof(label16));
            tMailUser = Named(new TextBox(), nameof(tMailUser)); label17 = Named(new Label(), nameof(label17)); lSmtpPassword = Named(new Label(), nameof(lSmtpPassword));
            tIban = Named(new TextBox(), nameof(tIban)); label19 = Named(new Label(), nameof(label19)); label20 = Named(new Label(), nameof(label20));
            tBic = Named(new TextBox(), nameof(tBic)); label21 = Named(new Label(), nameof(label21)); tUstId = Named(new TextBox(), nameof(tUstId));
            tSteuerNr = Named(new TextBox(), nameof(tSteuerNr)); label22 = Named(new Label(), nameof(label22)); label23 = Named(new Label(), nameof(label23));
            pbLogo = Named(new Components.ThumbnailPictureBox(), nameof(pbLogo)); label24 = Named(new Label(), nameof(label24)); cbMailConnector = Named(new StyledComboBox(), nameof(cbMailConnector));
            label18 = Named(new Label(), nameof(label18)); TAB = Named(new Components.StyledTabControl(), nameof(TAB)); tabStamm = Named(new TabPage(), nameof(tabStamm));
            tabPage2 = Named(new TabPage(), nameof(tabPage2)); tabParameter = Named(new TabPage(), nameof(tabParameter)); tabInfo = Named(new TabPage(), nameof(tabInfo));
            label26 = Named(new Label(), nameof(label26)); IconSetBy = Named(new LinkLabel(), nameof(IconSetBy)); panel1 = Named(new Panel(), nameof(panel1));
            tNutzungsbedingungen = Named(new Components.RichTextEditor(), nameof(tNutzungsbedingungen)); chkEZBAbfragen = Named(new CheckBox(), nameof(chkEZBAbfragen)); chkPreisBruttoRechnen = Named(new CheckBox(), nameof(chkPreisBruttoRechnen));
            chNutzungsKontrolle = Named(new App.ToggleSwitch(), nameof(chNutzungsKontrolle)); chRabatt = Named(new CheckBox(), nameof(chRabatt)); chArtRabattOverride = Named(new CheckBox(), nameof(chArtRabattOverride));
            chAdressArtikelAuswahl = Named(new CheckBox(), nameof(chAdressArtikelAuswahl)); chArtikelSuche = Named(new CheckBox(), nameof(chArtikelSuche)); chAdrBelegErstellen = Named(new CheckBox(), nameof(chAdrBelegErstellen));
            label29 = Named(new Label(), nameof(label29)); label28 = Named(new Label(), nameof(label28)); chDruckBackground = Named(new CheckBox(), nameof(chDruckBackground));
            chNeueAdressNrAuto = Named(new CheckBox(), nameof(chNeueAdressNrAuto)); label31 = Named(new Label(), nameof(label31)); label30 = Named(new Label(), nameof(label30));
            label33 = Named(new Label(), nameof(label33)); chBelegSpeichern = Named(new CheckBox(), nameof(chBelegSpeichern)); chBelegUeOhneArchiv = Named(new CheckBox(), nameof(chBelegUeOhneArchiv));
            label34 = Named(new Label(), nameof(label34)); tTopBeleg = Named(new Components.ValueTextBox(), nameof(tTopBeleg)); label35 = Named(new Label(), nameof(label35));
            cbBelegVK_Tab = Named(new StyledComboBox(), nameof(cbBelegVK_Tab)); cbNeuenBelegAdrFenster = Named(new CheckBox(), nameof(cbNeuenBelegAdrFenster)); tabDokumente = Named(new TabPage(), nameof(tabDokumente));
            label36 = Named(new Label(), nameof(label36)); label37 = Named(new Label(), nameof(label37)); cbBelegEK_Tab = Named(new StyledComboBox(), nameof(cbBelegEK_Tab));
            label38 = Named(new Label(), nameof(label38)); tDefGweinnSpanne = Named(new Components.ValueTextBox(), nameof(tDefGweinnSpanne)); TAB1 = Named(new Components.StyledTabControl(), nameof(TAB1));
            tabAdressen = Named(new TabPage(), nameof(tabAdressen)); tabBelege = Named(new TabPage(), nameof(tabBelege)); tabMahnung = Named(new TabPage(), nameof(tabMahnung));
            tSignaturManungsDruck = Named(new Components.ValueTextBox(), nameof(tSignaturManungsDruck)); label39 = Named(new Label(), nameof(label39)); label41 = Named(new Label(), nameof(label41));
            label40 = Named(new Label(), nameof(label40)); tEinkaufSucheTage = Named(new Components.ValueTextBox(), nameof(tEinkaufSucheTage)); tVerkaufSucheTage = Named(new Components.ValueTextBox(), nameof(tVerkaufSucheTage));
            chOPAdressen = Named(new CheckBox(), nameof(chOPAdressen)); lDBAChange = Named(new Label(), nameof(lDBAChange)); chBelegSucheSucheMitKeyUp = Named(new CheckBox(), nameof(chBelegSucheSucheMitKeyUp));
            tabArtikel = Named(new TabPage(), nameof(tabArtikel)); chAuftragzuEKWandelnPA = Named(new CheckBox(), nameof(chAuftragzuEKWandelnPA)); chUpdatePreiseEK = Named(new CheckBox(), nameof(chUpdatePreiseEK));
            chUpdatePreiseVK = Named(new CheckBox(), nameof(chUpdatePreiseVK)); dgvAdressTyp = Named(new CustomDataGridView(), nameof(dgvAdressTyp)); cbDayofWeek = Named(new StyledComboBox(), nameof(cbDayofWeek));
            label44 = Named(new Label(), nameof(label44)); chkUnbearbeitetBelegeAdrAendern = Named(new CheckBox(), nameof(chkUnbearbeitetBelegeAdrAendern)); panel2 = Named(new Panel(), nameof(panel2));
            lDBStatus = Named(new Label(), nameof(lDBStatus)); chDruckPDFNotCrypted = Named(new CheckBox(), nameof(chDruckPDFNotCrypted)); DMS2DBSync = Named(new ShapedButton(), nameof(DMS2DBSync));
            tabAnpassungen = Named(new TabPage(), nameof(tabAnpassungen)); label27 = Named(new Label(), nameof(label27)); btn_PA_ArtikelRtf = Named(new ShapedButton(), nameof(btn_PA_ArtikelRtf));
            tKontoName = Named(new TextBox(), nameof(tKontoName)); tBankname = Named(new TextBox(), nameof(tBankname)); label46 = Named(new Label(), nameof(label46));
            label45 = Named(new Label(), nameof(label45)); tBLZ = Named(new TextBox(), nameof(tBLZ)); label48 = Named(new Label(), nameof(label48));
            label47 = Named(new Label(), nameof(label47)); txt_ArtikelZusatzNrBez = Named(new Components.ValueTextBox(), nameof(txt_ArtikelZusatzNrBez)); label49 = Named(new Label(), nameof(label49));
            tabDruck = Named(new TabPage(), nameof(tabDruck)); label50 = Named(new Label(), nameof(label50)); label51 = Named(new Label(), nameof(label51));
            label52 = Named(new Label(), nameof(label52)); label6 = Named(new Label(), nameof(label6)); tabUserSpezifisch = Named(new TabPage(), nameof(tabUserSpezifisch));
            FlowUserFarben = Named(new FlowLayoutPanel(), nameof(FlowUserFarben)); cbFarben = Named(new StyledComboBox(), nameof(cbFarben)); label32 = Named(new Label(), nameof(label32));
            label54 = Named(new Label(), nameof(label54)); cbLogoDisplayMode = Named(new StyledComboBox(), nameof(cbLogoDisplayMode)); label55 = Named(new Label(), nameof(label55));
            cbeRechnungSeitenzahlAnzeige = Named(new StyledComboBox(), nameof(cbeRechnungSeitenzahlAnzeige)); label56 = Named(new Label(), nameof(label56)); labNeueBelegeMenue = Named(new ShapedButton(), nameof(labNeueBelegeMenue));
            label57 = Named(new Label(), nameof(label57)); tNachkommaFormat = Named(new App.Core.StyledTextBox(), nameof(tNachkommaFormat)); txtGlobalFormularPath = Named(new Components.ValueTextBox(), nameof(txtGlobalFormularPath));
            dgvLieferanschriften = Named(new CustomDataGridView(), nameof(dgvLieferanschriften)); tlaName3 = Named(new TextBox(), nameof(tlaName3)); tlaName1 = Named(new TextBox(), nameof(tlaName1));
            tlaName2 = Named(new TextBox(), nameof(tlaName2)); label59 = Named(new Label(), nameof(label59)); label60 = Named(new Label(), nameof(label60));
            label61 = Named(new Label(), nameof(label61)); label62 = Named(new Label(), nameof(label62)); tlaOrt = Named(new TextBox(), nameof(tlaOrt));
            tlaStrasse1 = Named(new TextBox(), nameof(tlaStrasse1)); tlaStrasse2 = Named(new TextBox(), nameof(tlaStrasse2)); tlaTelefon = Named(new TextBox(), nameof(tlaTelefon));
            tlaFax = Named(new TextBox(), nameof(tlaFax)); tlaeMail = Named(new TextBox(), nameof(tlaeMail)); label63 = Named(new Label(), nameof(label63));
            label64 = Named(new Label(), nameof(label64)); label65 = Named(new Label(), nameof(label65)); label66 = Named(new Label(), nameof(label66));
            label67 = Named(new Label(), nameof(label67)); tlaPLZ = Named(new TextBox(), nameof(tlaPLZ)); cblaLandCode = Named(new StyledComboBox(), nameof(cblaLandCode));
            label70 = Named(new Label(), nameof(label70)); label68 = Named(new Label(), nameof(label68)); label69 = Named(new Label(), nameof(label69));
            btnNeueZeile = Named(new Label(), nameof(btnNeueZeile)); tlaBemerkung = Named(new TextBox(), nameof(tlaBemerkung)); label71 = Named(new Label(), nameof(label71));
            label72 = Named(new Label(), nameof(label72)); cblaVersandArt = Named(new StyledComboBox(), nameof(cblaVersandArt)); label73 = Named(new Label(), nameof(label73));
            DistanzAPIKey = Named(new Label(), nameof(DistanzAPIKey)); btnSicherungErstellen = Named(new UnderlineButton(), nameof(btnSicherungErstellen)); lSicherungMessage = Named(new Components.ValueTextBox(), nameof(lSicherungMessage));
            label58 = Named(new Label(), nameof(label58)); label74 = Named(new Label(), nameof(label74)); chkDruckLLstartMitDrucken = Named(new CheckBox(), nameof(chkDruckLLstartMitDrucken));
            hilfeButton1 = Named(new Components.HelpButton(), nameof(hilfeButton1)); btnBerichtPfadChange = Named(new App.UnderlineLabel(), nameof(btnBerichtPfadChange)); btnFibuBelegAblageChange = Named(new App.UnderlineLabel(), nameof(btnFibuBelegAblageChange));
            txtFibuBelegeDateiPfad = Named(new Components.ValueTextBox(), nameof(txtFibuBelegeDateiPfad)); label75 = Named(new Label(), nameof(label75)); panel3 = Named(new Panel(), nameof(panel3));
            label77 = Named(new Label(), nameof(label77)); label8 = Named(new Label(), nameof(label8)); txtRegisterCode = Named(new TextBox(), nameof(txtRegisterCode));
            lStandardFontChange = Named(new ShapedButton(), nameof(lStandardFontChange)); label25 = Named(new Label(), nameof(label25)); FILL = Named(new Panel(), nameof(FILL));
            menuSTRIP1 = Named(new Components.InfoMenuStrip(), nameof(menuSTRIP1)); lblDistanceMatrixKeyValue = Named(new Label(), nameof(lblDistanceMatrixKeyValue)); panel5 = Named(new Panel(), nameof(panel5));
            BelegeFill = Named(new Panel(), nameof(BelegeFill)); belegeLinks = Named(new Panel(), nameof(belegeLinks)); label42 = Named(new Label(), nameof(label42));
            label43 = Named(new Label(), nameof(label43)); label53 = Named(new Label(), nameof(label53));
            backgroundWorker1 = new BackgroundWorker();
            dateiToolStripMenuItem = new ToolStripMenuItem { Name = nameof(dateiToolStripMenuItem) };
            bendenToolStripMenuItem = new ToolStripMenuItem { Name = nameof(bendenToolStripMenuItem) };
            Adresstypbezeichnung = new DataGridViewTextBoxColumn { Name = nameof(Adresstypbezeichnung) };
            vonAdressNr = new DataGridViewTextBoxColumn { Name = nameof(vonAdressNr) };
            bisAdressNr = new DataGridViewTextBoxColumn { Name = nameof(bisAdressNr) };
            Name1 = new DataGridViewTextBoxColumn { Name = nameof(Name1) };
            Ort = new DataGridViewTextBoxColumn { Name = nameof(Ort) };
            isDefault = new DataGridViewCheckBoxColumn { Name = nameof(isDefault) };
            SuspendLayout();

            TAB.Dock = TAB1.Dock = DockStyle.Fill;
            TAB.TabPages.AddRange(new[] { tabStamm, tabPage2, tabParameter, tabInfo, tabDokumente, tabAnpassungen, tabDruck, tabUserSpezifisch });
            TAB1.TabPages.AddRange(new[] { tabAdressen, tabBelege, tabMahnung, tabArtikel });
            foreach (TabPage page in new[] { tabStamm, tabPage2, tabParameter, tabInfo, tabAnpassungen, tabDruck, tabUserSpezifisch, tabAdressen, tabMahnung, tabArtikel }) page.AutoScroll = true;
            tabParameter.Controls.Add(TAB1);

            Stack(tabStamm, tName1, tName2, tName3, tStrasse1, tStrasse2, tPLZ, tOrt, cbLand, tTelefon, tFax, tMail,
                tIban, tBic, tBLZ, tBankname, tKontoName, tUstId, tSteuerNr, pbLogo,
                tMailServer, tMailUser, cbMailConnector, lSmtpPassword,
                chRabatt, chArtRabattOverride, chNutzungsKontrolle, chAdressArtikelAuswahl, chArtikelSuche);
            Stack(tabPage2, dgvLieferanschriften, btnNeueZeile, tlaName1, tlaName2, tlaName3, tlaStrasse1, tlaStrasse2, tlaPLZ, tlaOrt,
                cblaLandCode, tlaTelefon, tlaFax, tlaeMail, cblaVersandArt, tlaBemerkung);
            Stack(tabParameter, chkEZBAbfragen, chkPreisBruttoRechnen, lStandardFontChange, DistanzAPIKey, lblDistanceMatrixKeyValue, cbDayofWeek,
                tNachkommaFormat, tDefGweinnSpanne, lDBStatus, lDBAChange, btnSicherungErstellen, lSicherungMessage);
            Stack(tabInfo, tNutzungsbedingungen, IconSetBy, tRegName, tRegKey, tRegMail, txtRegisterCode, lRegister, btnStartRegister, tLicText);
            Stack(tabDokumente, DMS2DBSync);
            Stack(tabAnpassungen, btn_PA_ArtikelRtf, txtGlobalFormularPath, btnBerichtPfadChange, txtFibuBelegeDateiPfad, btnFibuBelegAblageChange);
            Stack(tabDruck, chDruckBackground, chDruckPDFNotCrypted, chkDruckLLstartMitDrucken, cbLogoDisplayMode, cbeRechnungSeitenzahlAnzeige);
            FlowUserFarben.AutoSize = true;
            Stack(tabUserSpezifisch, cbFarben, FlowUserFarben);
            Stack(tabAdressen, chNeueAdressNrAuto, chOPAdressen, chAdrBelegErstellen, chkUnbearbeitetBelegeAdrAendern, dgvAdressTyp);
            // The document page holds a left strip and a filling panel with its settings.
            BelegeFill.AutoScroll = true;
            BelegeFill.Dock = DockStyle.Fill;
            belegeLinks.Dock = DockStyle.Left;
            tabBelege.Controls.Add(BelegeFill);
            tabBelege.Controls.Add(belegeLinks);
            Stack(BelegeFill, tTopBeleg, cbBelegVK_Tab, cbBelegEK_Tab, tVerkaufSucheTage, tEinkaufSucheTage, chBelegSpeichern, chBelegUeOhneArchiv,
                cbNeuenBelegAdrFenster, chBelegSucheSucheMitKeyUp, chAuftragzuEKWandelnPA, labNeueBelegeMenue);
            Stack(tabMahnung, tSignaturManungsDruck);
            Stack(tabArtikel, chUpdatePreiseEK, chUpdatePreiseVK, txt_ArtikelZusatzNrBez);

            dateiToolStripMenuItem.DropDownItems.Add(bendenToolStripMenuItem);
            menuSTRIP1.Items.Add(dateiToolStripMenuItem);
            menuSTRIP1.Dock = DockStyle.Top;
            FILL.Dock = DockStyle.Fill;
            FILL.Controls.Add(TAB);
            // Docked below LicensedForm's header: header, then the menu, then the filling panel.
            Controls.Add(menuSTRIP1);
            Header.SendToBack();
            Controls.Add(FILL);
            FILL.BringToFront();
            Size = new Size(800, 600);

            Load += LoadData;
            OkButton.Click += SaveAndClose;
            CancelButton.Click += CloseForm;
            bendenToolStripMenuItem.Click += CloseForm;
            lRegister.Click += RegisterClick;
            btnStartRegister.Click += ShowInfo;
            tRegMail.TextChanged += UpdateMailField;
            pbLogo.Click += PickLogo;
            lSmtpPassword.Click += EditPassword;
            lDBAChange.Click += CheckDatabase;
            labNeueBelegeMenue.Click += ShowOptions;
            lStandardFontChange.Click += ChooseFont;
            btnNeueZeile.Click += EditDeliveryAddresses;
            DistanzAPIKey.Click += EnterApiKey;
            IconSetBy.LinkClicked += OpenWebsite;
            btnBerichtPfadChange.Click += BrowseFormularPath;
            btnFibuBelegAblageChange.Click += BrowseFibuPath;
            btn_PA_ArtikelRtf.Click += OpenDialog;
            ResumeLayout(false);
        }
    }
}
