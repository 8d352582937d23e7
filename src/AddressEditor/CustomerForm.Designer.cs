using System;
using App;
using Components;
using Grids;

namespace AddressEditor;
public partial class CustomerForm : App.Controls.LicensedForm
{
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label44;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label36;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerForm));
            this.TAB = new StyledTabControl();
            this.tabAnschrift = new System.Windows.Forms.TabPage();
            this.tNameAlias = new ValueTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtAnreiseSec = new ShortTextBox();
            this.txtAnreiseMeter = new ShortTextBox();
            this.cbLieferanschrift = new StyledComboBox();
            this.cbAnsprechpartner1 = new StyledComboBox();
            this.taxKeyCombo = new StyledComboBox();
            this.tDatevKtoVK = new ShortTextBox();
            this.tDatevKtoEK = new ShortTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tFibuVK = new ShortTextBox();
            this.tFibuEK = new ShortTextBox();
            this.tUstId = new ValueTextBox();
            this.tSteuerNr = new ValueTextBox();
            this.cbBundesLand = new StyledComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.checkInaktiv = new ToggleSwitch();
            this.cbMailbelege = new StyledComboBox();
            this.teMailRechnung = new ValueTextBox();
            this.cb_eRechnung = new StyledComboBox();
            this.chSendPDFNotCrypted = new System.Windows.Forms.CheckBox();
            this.lMatchCode = new HelpLabel();
            this.PanelBemerkung = new System.Windows.Forms.Panel();
            this.rtfBemerkung = new RichTextEditor();
            this.label43 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblAnrede = new UnderlineLabel();
            this.tMatchCode = new ValueTextBox();
            this.tName1 = new ValueTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tAbweichendeAdrNr = new ValueTextBox();
            this.tAdressNr = new ValueTextBox();
            this.tName2 = new ValueTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tName3 = new ValueTextBox();
            this.lAdressNr = new UnderlineLabel();
            this.tName4 = new ValueTextBox();
            this.tStrasse2 = new ValueTextBox();
            this.tStrasse1 = new ValueTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.teMail = new ValueTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tFax = new ValueTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tTelefon2 = new ValueTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tOrt = new ValueTextBox();
            this.lblStrasse1 = new UnderlineLabel();
            this.tPLZ = new ValueTextBox();
            this.tTelefon1 = new ValueTextBox();
            this.cbLand = new StyledComboBox();
            this.cbAnrede = new StyledComboBox();
            this.cbTyp = new StyledComboBox();
            this.lblEntfernung1 = new System.Windows.Forms.Label();
            this.lblLieferanschriften = new System.Windows.Forms.Label();
            this.lbl_Ansprechpartner = new System.Windows.Forms.Label();
            this.lSteuerKz = new System.Windows.Forms.Label();
            this.lFibuVK = new System.Windows.Forms.Label();
            this.lFibuEK = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabZV = new System.Windows.Forms.TabPage();
            this.pZV = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvMahnungen = new CustomDataGridView();
            this.MahnDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MahnungStufe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MahnPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VorgangNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VorgangDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.bbMahnSet = new System.Windows.Forms.Label();
            this.lRabatt = new System.Windows.Forms.Label();
            this.tRabatt = new ValueTextBox();
            this.pbDelGroup = new System.Windows.Forms.PictureBox();
            this.cbMahnStufe = new StyledComboBox();
            this.lVersandArt = new System.Windows.Forms.Label();
            this.bPreisGruppe = new System.Windows.Forms.Label();
            this.lZahlZiel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tKreditlimit = new ValueTextBox();
            this.cbWaehrung = new StyledComboBox();
            this.cbVersandArt = new StyledComboBox();
            this.cbPreisGruppe = new StyledComboBox();
            this.paymentTermsCombo = new StyledComboBox();
            this.tabVerkaufsbelege = new System.Windows.Forms.TabPage();
            this.tabEinkaufsbelege = new System.Windows.Forms.TabPage();
            this.AdressenArtHistory = new System.Windows.Forms.TabPage();
            this.dgvArtHistory = new CustomDataGridView();
            this.ArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Einheit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VorgangsNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Artikeltext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MwstSatz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rabatt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHistory2Vorgang = new UnderlineLabel();
            this.tHistoryPosistionText = new RichTextEditor();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tHistoryArtikelNr = new ValueTextBox();
            this.tHistoryVorgangsNr = new ValueTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnHistoryRefresh = new UnderlineLabel();
            this.tHistoryAnzahl = new ValueTextBox();
            this.tHistoryFilter = new ValueTextBox();
            this.lblHistArtikel = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tabTexte = new System.Windows.Forms.TabPage();
            this.rtfBox5 = new RichTextEditor();
            this.rtfBox4 = new RichTextEditor();
            this.rtfBox3 = new RichTextEditor();
            this.rtfBox2 = new RichTextEditor();
            this.rtfBox1 = new RichTextEditor();
            this.tabLieferant = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tLieferantNr = new ValueTextBox();
            this.tdispotage = new ValueTextBox();
            this.lDispotage = new HelpLabel();
            this.tabDokumente = new System.Windows.Forms.TabPage();
            this.pAktiv = new System.Windows.Forms.PictureBox();
            this.hAllgemeine = new Components.HelpButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lHilfeText = new System.Windows.Forms.Label();
            this.menu = new InfoMenuStrip();
            this.miNeuerBeleg = new System.Windows.Forms.ToolStripMenuItem();
            this.angebotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auftragToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lieferscheinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rechnungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            label44 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            this.Header.SuspendLayout();
            this.TAB.SuspendLayout();
            this.tabAnschrift.SuspendLayout();
            this.PanelBemerkung.SuspendLayout();
            this.tabZV.SuspendLayout();
            this.pZV.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnungen)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelGroup)).BeginInit();
            this.AdressenArtHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtHistory)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabTexte.SuspendLayout();
            this.tabLieferant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pAktiv)).BeginInit();
            this.panel12.SuspendLayout();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = 1;
            this.Header.Controls.Add(this.pAktiv);
            this.Header.Controls.Add(this.hAllgemeine);
            this.Header.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Header.HeaderText = "Adressendaten";
            this.Header.Location = new System.Drawing.Point(0, 0);
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject("pKopf.Logo")));
            this.Header.LogoGroesseInPt = new System.Drawing.Size(26, 26);
            this.Header.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Header.Size = new System.Drawing.Size(1177, 30);
            this.Header.LinieFuss_Visible = false;
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.hAllgemeine, 0);
            this.Header.Controls.SetChildIndex(this.pAktiv, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(990, 0);
            this.OkButton.Padding = new System.Windows.Forms.Padding(0);
            this.OkButton.Size = new System.Drawing.Size(93, 28);
            this.OkButton.Text = "Abschliessen";
            this.OkButton.Click += new System.EventHandler(this.SaveAndRefresh);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(1083, 0);
            this.CancelButton.Padding = new System.Windows.Forms.Padding(0);
            this.CancelButton.Size = new System.Drawing.Size(94, 28);
            this.CancelButton.Click += new System.EventHandler(this.CloseForm);
            // 
            // label44
            // 
            label44.BackColor = System.Drawing.Color.Gray;
            label44.ForeColor = System.Drawing.Color.White;
            label44.Location = new System.Drawing.Point(16, 336);
            label44.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(65, 78);
            label44.TabIndex = 8;
            label44.Text = "Kontakte";
            // 
            // label18
            // 
            label18.BackColor = System.Drawing.Color.Gray;
            label18.ForeColor = System.Drawing.Color.White;
            label18.Location = new System.Drawing.Point(16, 261);
            label18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(65, 74);
            label18.TabIndex = 6;
            label18.Text = "Bemer-kungen";
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.Gray;
            label19.ForeColor = System.Drawing.Color.White;
            label19.Location = new System.Drawing.Point(16, 183);
            label19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(65, 77);
            label19.TabIndex = 4;
            label19.Text = "Finanz-buch-haltung";
            // 
            // label20
            // 
            label20.BackColor = System.Drawing.Color.Gray;
            label20.ForeColor = System.Drawing.Color.White;
            label20.Location = new System.Drawing.Point(16, 106);
            label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(65, 76);
            label20.TabIndex = 2;
            label20.Text = "Anschrift";
            // 
            // label36
            // 
            label36.BackColor = System.Drawing.Color.Gray;
            label36.ForeColor = System.Drawing.Color.White;
            label36.Location = new System.Drawing.Point(16, 27);
            label36.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(65, 78);
            label36.TabIndex = 0;
            label36.Text = "Zusatz-Informa-tionen";
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.tabAnschrift);
            this.TAB.Controls.Add(this.tabZV);
            this.TAB.Controls.Add(this.tabVerkaufsbelege);
            this.TAB.Controls.Add(this.tabEinkaufsbelege);
            this.TAB.Controls.Add(this.AdressenArtHistory);
            this.TAB.Controls.Add(this.tabTexte);
            this.TAB.Controls.Add(this.tabLieferant);
            this.TAB.Controls.Add(this.tabDokumente);
            this.TAB.DisplayStyle = ThemeStyle.VS20102;
            this.TAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.TAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.FocusTrack = false;
            this.TAB.DisplayStyleProvider.HotTrack = true;
            this.TAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TAB.DisplayStyleProvider.Opacity = 1F;
            this.TAB.DisplayStyleProvider.Overlap = 0;
            this.TAB.DisplayStyleProvider.Padding = new System.Drawing.Point(3, 3);
            this.TAB.DisplayStyleProvider.ShowTabCloser = false;
            this.TAB.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TAB.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.TAB.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.TAB.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TAB.HotTrack = true;
            this.TAB.Location = new System.Drawing.Point(0, 54);
            this.TAB.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.TAB.Name = "TAB";
            this.TAB.SelectedIndex = 0;
            this.TAB.Size = new System.Drawing.Size(1177, 614);
            this.TAB.TabIndex = 99;
            this.TAB.TabStop = false;
            this.TAB.Tag = "Lieferanschriften";
            // 
            // tabAnschrift
            // 
            this.tabAnschrift.BackColor = System.Drawing.Color.White;
            this.tabAnschrift.Controls.Add(this.tNameAlias);
            this.tabAnschrift.Controls.Add(this.label20);
            this.tabAnschrift.Controls.Add(this.label33);
            this.tabAnschrift.Controls.Add(this.txtAnreiseSec);
            this.tabAnschrift.Controls.Add(this.txtAnreiseMeter);
            this.tabAnschrift.Controls.Add(this.cbLieferanschrift);
            this.tabAnschrift.Controls.Add(this.cbAnsprechpartner1);
            this.tabAnschrift.Controls.Add(this.taxKeyCombo);
            this.tabAnschrift.Controls.Add(this.tDatevKtoVK);
            this.tabAnschrift.Controls.Add(this.tDatevKtoEK);
            this.tabAnschrift.Controls.Add(this.label9);
            this.tabAnschrift.Controls.Add(this.label30);
            this.tabAnschrift.Controls.Add(this.tFibuVK);
            this.tabAnschrift.Controls.Add(this.tFibuEK);
            this.tabAnschrift.Controls.Add(this.tUstId);
            this.tabAnschrift.Controls.Add(this.tSteuerNr);
            this.tabAnschrift.Controls.Add(this.cbBundesLand);
            this.tabAnschrift.Controls.Add(this.label32);
            this.tabAnschrift.Controls.Add(this.checkInaktiv);
            this.tabAnschrift.Controls.Add(this.cbMailbelege);
            this.tabAnschrift.Controls.Add(this.teMailRechnung);
            this.tabAnschrift.Controls.Add(this.cb_eRechnung);
            this.tabAnschrift.Controls.Add(this.chSendPDFNotCrypted);
            this.tabAnschrift.Controls.Add(this.lMatchCode);
            this.tabAnschrift.Controls.Add(this.PanelBemerkung);
            this.tabAnschrift.Controls.Add(this.label25);
            this.tabAnschrift.Controls.Add(this.label24);
            this.tabAnschrift.Controls.Add(this.label16);
            this.tabAnschrift.Controls.Add(this.lblAnrede);
            this.tabAnschrift.Controls.Add(this.tMatchCode);
            this.tabAnschrift.Controls.Add(this.tName1);
            this.tabAnschrift.Controls.Add(this.label17);
            this.tabAnschrift.Controls.Add(this.tAbweichendeAdrNr);
            this.tabAnschrift.Controls.Add(this.tAdressNr);
            this.tabAnschrift.Controls.Add(this.tName2);
            this.tabAnschrift.Controls.Add(this.label7);
            this.tabAnschrift.Controls.Add(this.tName3);
            this.tabAnschrift.Controls.Add(this.lAdressNr);
            this.tabAnschrift.Controls.Add(this.tName4);
            this.tabAnschrift.Controls.Add(this.tStrasse2);
            this.tabAnschrift.Controls.Add(this.tStrasse1);
            this.tabAnschrift.Controls.Add(this.label4);
            this.tabAnschrift.Controls.Add(this.teMail);
            this.tabAnschrift.Controls.Add(this.label5);
            this.tabAnschrift.Controls.Add(this.tFax);
            this.tabAnschrift.Controls.Add(this.label8);
            this.tabAnschrift.Controls.Add(this.label3);
            this.tabAnschrift.Controls.Add(this.tTelefon2);
            this.tabAnschrift.Controls.Add(this.label12);
            this.tabAnschrift.Controls.Add(this.label6);
            this.tabAnschrift.Controls.Add(this.tOrt);
            this.tabAnschrift.Controls.Add(this.lblStrasse1);
            this.tabAnschrift.Controls.Add(this.tPLZ);
            this.tabAnschrift.Controls.Add(this.tTelefon1);
            this.tabAnschrift.Controls.Add(this.cbLand);
            this.tabAnschrift.Controls.Add(this.cbAnrede);
            this.tabAnschrift.Controls.Add(this.cbTyp);
            this.tabAnschrift.Controls.Add(this.lblEntfernung1);
            this.tabAnschrift.Controls.Add(this.lblLieferanschriften);
            this.tabAnschrift.Controls.Add(this.lbl_Ansprechpartner);
            this.tabAnschrift.Controls.Add(this.lSteuerKz);
            this.tabAnschrift.Controls.Add(this.lFibuVK);
            this.tabAnschrift.Controls.Add(this.lFibuEK);
            this.tabAnschrift.Controls.Add(this.label22);
            this.tabAnschrift.Controls.Add(this.label21);
            this.tabAnschrift.Controls.Add(this.label31);
            this.tabAnschrift.Controls.Add(this.label29);
            this.tabAnschrift.Controls.Add(this.label26);
            this.tabAnschrift.Controls.Add(this.label15);
            this.tabAnschrift.Controls.Add(this.label13);
            this.tabAnschrift.Controls.Add(this.label11);
            this.tabAnschrift.Controls.Add(this.label10);
            this.tabAnschrift.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabAnschrift.ForeColor = System.Drawing.Color.Black;
            this.tabAnschrift.Location = new System.Drawing.Point(4, 25);
            this.tabAnschrift.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabAnschrift.Name = "tabAnschrift";
            this.tabAnschrift.Size = new System.Drawing.Size(1169, 585);
            this.tabAnschrift.TabIndex = 0;
            this.tabAnschrift.Tag = "LF";
            this.tabAnschrift.Text = "Anschrift";
            // 
            // tNameAlias
            // 
            this.tNameAlias.BorderColor = System.Drawing.Color.DarkGray;
            this.tNameAlias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tNameAlias.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tNameAlias.ForeColor = System.Drawing.Color.Black;
            this.tNameAlias.Location = new System.Drawing.Point(382, 181);
            this.tNameAlias.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tNameAlias.Name = "tNameAlias";
            this.tNameAlias.Size = new System.Drawing.Size(144, 22);
            this.tNameAlias.TabIndex = 283;
            this.tNameAlias.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tNameAlias.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Gray;
            this.label20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(304, 181);
            this.label20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 21);
            this.label20.TabIndex = 282;
            this.label20.Text = "Name/Alias";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Gray;
            this.label33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label33.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(815, 464);
            this.label33.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 23);
            this.label33.TabIndex = 281;
            this.label33.Text = "Anreise";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAnreiseSec
            // 
            this.txtAnreiseSec.BackColor = System.Drawing.Color.White;
            this.txtAnreiseSec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAnreiseSec.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnreiseSec.ForeColor = System.Drawing.Color.Black;
            this.txtAnreiseSec.Location = new System.Drawing.Point(867, 464);
            this.txtAnreiseSec.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.txtAnreiseSec.MinimumSize = new System.Drawing.Size(2, 23);
            this.txtAnreiseSec.Name = "txtAnreiseSec";
            this.txtAnreiseSec.Size = new System.Drawing.Size(109, 23);
            this.txtAnreiseSec.TabIndex = 280;
            this.txtAnreiseSec.TabStop = false;
            this.txtAnreiseSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAnreiseMeter
            // 
            this.txtAnreiseMeter.BackColor = System.Drawing.Color.White;
            this.txtAnreiseMeter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAnreiseMeter.Enabled = false;
            this.txtAnreiseMeter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnreiseMeter.ForeColor = System.Drawing.Color.Black;
            this.txtAnreiseMeter.Location = new System.Drawing.Point(703, 464);
            this.txtAnreiseMeter.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.txtAnreiseMeter.MinimumSize = new System.Drawing.Size(2, 23);
            this.txtAnreiseMeter.Name = "txtAnreiseMeter";
            this.txtAnreiseMeter.Size = new System.Drawing.Size(113, 23);
            this.txtAnreiseMeter.TabIndex = 279;
            this.txtAnreiseMeter.TabStop = false;
            this.txtAnreiseMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbLieferanschrift
            // 
            this.cbLieferanschrift.BorderColor = System.Drawing.Color.DimGray;
            this.cbLieferanschrift.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbLieferanschrift.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLieferanschrift.FormattingEnabled = true;
            this.cbLieferanschrift.Location = new System.Drawing.Point(703, 441);
            this.cbLieferanschrift.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbLieferanschrift.Name = "cbLieferanschrift";
            this.cbLieferanschrift.Size = new System.Drawing.Size(273, 24);
            this.cbLieferanschrift.TabIndex = 276;
            this.cbLieferanschrift.TabStop = false;
            // 
            // cbAnsprechpartner1
            // 
            this.cbAnsprechpartner1.BorderColor = System.Drawing.Color.DimGray;
            this.cbAnsprechpartner1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbAnsprechpartner1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAnsprechpartner1.FormattingEnabled = true;
            this.cbAnsprechpartner1.Location = new System.Drawing.Point(703, 418);
            this.cbAnsprechpartner1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbAnsprechpartner1.Name = "cbAnsprechpartner1";
            this.cbAnsprechpartner1.Size = new System.Drawing.Size(273, 24);
            this.cbAnsprechpartner1.TabIndex = 274;
            this.cbAnsprechpartner1.TabStop = false;
            // 
            // taxKeyCombo
            // 
            this.taxKeyCombo.BorderColor = System.Drawing.Color.DimGray;
            this.taxKeyCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.taxKeyCombo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxKeyCombo.FormattingEnabled = true;
            this.taxKeyCombo.Location = new System.Drawing.Point(703, 322);
            this.taxKeyCombo.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.taxKeyCombo.Name = "cbFibuKZ";
            this.taxKeyCombo.Size = new System.Drawing.Size(273, 24);
            this.taxKeyCombo.TabIndex = 272;
            this.taxKeyCombo.TabStop = false;
            // 
            // tDatevKtoVK
            // 
            this.tDatevKtoVK.BackColor = System.Drawing.Color.White;
            this.tDatevKtoVK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDatevKtoVK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tDatevKtoVK.ForeColor = System.Drawing.Color.Black;
            this.tDatevKtoVK.Location = new System.Drawing.Point(870, 367);
            this.tDatevKtoVK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tDatevKtoVK.MinimumSize = new System.Drawing.Size(2, 23);
            this.tDatevKtoVK.Name = "tDatevKtoVK";
            this.tDatevKtoVK.Size = new System.Drawing.Size(106, 23);
            this.tDatevKtoVK.TabIndex = 270;
            this.tDatevKtoVK.TabStop = false;
            this.tDatevKtoVK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tDatevKtoEK
            // 
            this.tDatevKtoEK.BackColor = System.Drawing.Color.White;
            this.tDatevKtoEK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDatevKtoEK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tDatevKtoEK.ForeColor = System.Drawing.Color.Black;
            this.tDatevKtoEK.Location = new System.Drawing.Point(870, 345);
            this.tDatevKtoEK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tDatevKtoEK.MinimumSize = new System.Drawing.Size(2, 23);
            this.tDatevKtoEK.Name = "tDatevKtoEK";
            this.tDatevKtoEK.Size = new System.Drawing.Size(106, 23);
            this.tDatevKtoEK.TabIndex = 271;
            this.tDatevKtoEK.TabStop = false;
            this.tDatevKtoEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gray;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(817, 368);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 22);
            this.label9.TabIndex = 269;
            this.label9.Text = "DATEV";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Gray;
            this.label30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label30.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(817, 346);
            this.label30.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 21);
            this.label30.TabIndex = 268;
            this.label30.Text = "DATEV";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tFibuVK
            // 
            this.tFibuVK.BackColor = System.Drawing.Color.White;
            this.tFibuVK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tFibuVK.Enabled = false;
            this.tFibuVK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tFibuVK.ForeColor = System.Drawing.Color.Black;
            this.tFibuVK.Location = new System.Drawing.Point(703, 367);
            this.tFibuVK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tFibuVK.MinimumSize = new System.Drawing.Size(2, 23);
            this.tFibuVK.Name = "tFibuVK";
            this.tFibuVK.Size = new System.Drawing.Size(115, 23);
            this.tFibuVK.TabIndex = 266;
            this.tFibuVK.TabStop = false;
            this.tFibuVK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tFibuEK
            // 
            this.tFibuEK.BackColor = System.Drawing.Color.White;
            this.tFibuEK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tFibuEK.Enabled = false;
            this.tFibuEK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tFibuEK.ForeColor = System.Drawing.Color.Black;
            this.tFibuEK.Location = new System.Drawing.Point(703, 345);
            this.tFibuEK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tFibuEK.MinimumSize = new System.Drawing.Size(2, 23);
            this.tFibuEK.Name = "tFibuEK";
            this.tFibuEK.Size = new System.Drawing.Size(115, 23);
            this.tFibuEK.TabIndex = 267;
            this.tFibuEK.TabStop = false;
            this.tFibuEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tUstId
            // 
            this.tUstId.BackColor = System.Drawing.Color.White;
            this.tUstId.BorderColor = System.Drawing.Color.DarkGray;
            this.tUstId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tUstId.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tUstId.ForeColor = System.Drawing.Color.Black;
            this.tUstId.Location = new System.Drawing.Point(703, 280);
            this.tUstId.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tUstId.MaxLength = 50;
            this.tUstId.Name = "tUstId";
            this.tUstId.Size = new System.Drawing.Size(273, 22);
            this.tUstId.TabIndex = 42;
            this.tUstId.ValueAllowNullValue = true;
            this.tUstId.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tUstId.ValueMinDate = new System.DateTime(((long)(0)));
            this.tUstId.ValueTyp = ValueTextBox.ValueKind.UstId;
            // 
            // tSteuerNr
            // 
            this.tSteuerNr.BackColor = System.Drawing.Color.White;
            this.tSteuerNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tSteuerNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSteuerNr.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSteuerNr.ForeColor = System.Drawing.Color.Black;
            this.tSteuerNr.Location = new System.Drawing.Point(703, 301);
            this.tSteuerNr.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tSteuerNr.MaxLength = 50;
            this.tSteuerNr.Name = "tSteuerNr";
            this.tSteuerNr.Size = new System.Drawing.Size(273, 22);
            this.tSteuerNr.TabIndex = 44;
            this.tSteuerNr.ValueAllowNullValue = true;
            this.tSteuerNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tSteuerNr.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // cbBundesLand
            // 
            this.cbBundesLand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbBundesLand.BorderColor = System.Drawing.Color.DimGray;
            this.cbBundesLand.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbBundesLand.DisplayMember = "Land";
            this.cbBundesLand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbBundesLand.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBundesLand.FormattingEnabled = true;
            this.cbBundesLand.Location = new System.Drawing.Point(127, 321);
            this.cbBundesLand.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbBundesLand.Name = "cbBundesLand";
            this.cbBundesLand.Size = new System.Drawing.Size(196, 24);
            this.cbBundesLand.TabIndex = 255;
            this.cbBundesLand.ValueMember = "Value";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(26, 322);
            this.label32.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label32.Name = "label32";
            this.label32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label32.Size = new System.Drawing.Size(102, 23);
            this.label32.TabIndex = 254;
            this.label32.Text = "Bundesland";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkInaktiv
            // 
            this.checkInaktiv.Checked = false;
            this.checkInaktiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkInaktiv.Location = new System.Drawing.Point(26, 38);
            this.checkInaktiv.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.checkInaktiv.Name = "checkInaktiv";
            this.checkInaktiv.OffActionColor = System.Drawing.Color.White;
            this.checkInaktiv.OffBackgroundColor = System.Drawing.Color.ForestGreen;
            this.checkInaktiv.OnActionColor = System.Drawing.Color.White;
            this.checkInaktiv.OnBackgroundColor = System.Drawing.Color.Crimson;
            this.checkInaktiv.Size = new System.Drawing.Size(223, 25);
            this.checkInaktiv.TabIndex = 175;
            this.checkInaktiv.TabStop = false;
            this.checkInaktiv.TextColor = System.Drawing.Color.Black;
            this.checkInaktiv.ToggleButtonSize = new System.Drawing.Size(30, 16);
            this.checkInaktiv.ToggleKreisDurchmesser = 12;
            this.checkInaktiv.ToggleText = "Inaktiv";
            this.checkInaktiv.ToggleTextAbstand = 5;
            this.checkInaktiv.CheckedChanged += new System.EventHandler(this.UpdateActiveState);
            // 
            // cbMailbelege
            // 
            this.cbMailbelege.BorderColor = System.Drawing.Color.DimGray;
            this.cbMailbelege.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbMailbelege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMailbelege.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMailbelege.FormattingEnabled = true;
            this.cbMailbelege.Items.AddRange(new object[] {
            "Keine",
            "Mail",
            "Mail/Post"});
            this.cbMailbelege.Location = new System.Drawing.Point(703, 183);
            this.cbMailbelege.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbMailbelege.Name = "cbMailbelege";
            this.cbMailbelege.Size = new System.Drawing.Size(273, 24);
            this.cbMailbelege.TabIndex = 38;
            this.cbMailbelege.TabStop = false;
            this.cbMailbelege.SelectedIndexChanged += new System.EventHandler(this.RefreshAddressData);
            // 
            // teMailRechnung
            // 
            this.teMailRechnung.BorderColor = System.Drawing.Color.DarkGray;
            this.teMailRechnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.teMailRechnung.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMailRechnung.ForeColor = System.Drawing.Color.Black;
            this.teMailRechnung.Location = new System.Drawing.Point(703, 236);
            this.teMailRechnung.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.teMailRechnung.Name = "teMailRechnung";
            this.teMailRechnung.Size = new System.Drawing.Size(273, 22);
            this.teMailRechnung.TabIndex = 40;
            this.teMailRechnung.ValueMaxDate = new System.DateTime(((long)(0)));
            this.teMailRechnung.ValueMinDate = new System.DateTime(((long)(0)));
            this.teMailRechnung.ValueTyp = ValueTextBox.ValueKind.Mail;
            // 
            // cb_eRechnung
            // 
            this.cb_eRechnung.BorderColor = System.Drawing.Color.DimGray;
            this.cb_eRechnung.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cb_eRechnung.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_eRechnung.FormattingEnabled = true;
            this.cb_eRechnung.Location = new System.Drawing.Point(703, 257);
            this.cb_eRechnung.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cb_eRechnung.Name = "cb_eRechnung";
            this.cb_eRechnung.Size = new System.Drawing.Size(273, 24);
            this.cb_eRechnung.TabIndex = 42;
            this.cb_eRechnung.TabStop = false;
            // 
            // chSendPDFNotCrypted
            // 
            this.chSendPDFNotCrypted.AutoSize = true;
            this.chSendPDFNotCrypted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chSendPDFNotCrypted.Location = new System.Drawing.Point(769, 213);
            this.chSendPDFNotCrypted.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chSendPDFNotCrypted.Name = "chSendPDFNotCrypted";
            this.chSendPDFNotCrypted.Size = new System.Drawing.Size(203, 20);
            this.chSendPDFNotCrypted.TabIndex = 150;
            this.chSendPDFNotCrypted.TabStop = false;
            this.chSendPDFNotCrypted.Text = "unverschlüsselte PDF versenden";
            this.chSendPDFNotCrypted.UseVisualStyleBackColor = true;
            // 
            // lMatchCode
            // 
            this.lMatchCode.BackColor = System.Drawing.Color.Gray;
            this.lMatchCode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMatchCode.ForeColor = System.Drawing.Color.White;
            this.lMatchCode.FormularName = null;
            this.lMatchCode.Helplabel = null;
            this.lMatchCode.HelplabelValue = "";
            this.lMatchCode.Location = new System.Drawing.Point(26, 203);
            this.lMatchCode.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lMatchCode.Name = "lMatchCode";
            this.lMatchCode.Size = new System.Drawing.Size(104, 22);
            this.lMatchCode.TabIndex = 146;
            this.lMatchCode.Text = "MatchCode";
            this.lMatchCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelBemerkung
            // 
            this.PanelBemerkung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.PanelBemerkung.Controls.Add(this.rtfBemerkung);
            this.PanelBemerkung.Controls.Add(this.label43);
            this.PanelBemerkung.Location = new System.Drawing.Point(26, 374);
            this.PanelBemerkung.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.PanelBemerkung.Name = "PanelBemerkung";
            this.PanelBemerkung.Size = new System.Drawing.Size(498, 182);
            this.PanelBemerkung.TabIndex = 145;
            // 
            // rtfBemerkung
            // 
            this.rtfBemerkung.BackColor = System.Drawing.SystemColors.Window;
            this.rtfBemerkung.BackgroundColorOnEnter = true;
            this.rtfBemerkung.BorderColor = System.Drawing.Color.DimGray;
            this.rtfBemerkung.BorderSize = 1;
            this.rtfBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfBemerkung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfBemerkung.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtfBemerkung.FontDefaultStyle = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtfBemerkung.FontDefaultUseStammSettings = false;
            this.rtfBemerkung.Location = new System.Drawing.Point(102, 0);
            this.rtfBemerkung.Margin = new System.Windows.Forms.Padding(0);
            this.rtfBemerkung.Name = "rtfBemerkung";
            this.rtfBemerkung.Size = new System.Drawing.Size(396, 182);
            this.rtfBemerkung.TabIndex = 50;
            this.rtfBemerkung.Text = "";
            this.rtfBemerkung.TextModus = RichTextEditor.TextMode.RTFOnly;
            this.rtfBemerkung.UseRTF = true;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.Gray;
            this.label43.Dock = System.Windows.Forms.DockStyle.Left;
            this.label43.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Margin = new System.Windows.Forms.Padding(0);
            this.label43.Name = "label43";
            this.label43.Padding = new System.Windows.Forms.Padding(1, 3, 0, 0);
            this.label43.Size = new System.Drawing.Size(102, 182);
            this.label43.TabIndex = 111;
            this.label43.Text = "Allgemein";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Gray;
            this.label25.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(224, 301);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.label25.Size = new System.Drawing.Size(39, 26);
            this.label25.TabIndex = 121;
            this.label25.Text = "DE";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Gray;
            this.label24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(26, 301);
            this.label24.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label24.Size = new System.Drawing.Size(102, 20);
            this.label24.TabIndex = 120;
            this.label24.Text = "MwSt.-Land";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Gray;
            this.label16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(280, 97);
            this.label16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.label16.Size = new System.Drawing.Size(36, 21);
            this.label16.TabIndex = 119;
            this.label16.Text = "Typ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAnrede
            // 
            this.lblAnrede.BackColor = System.Drawing.Color.Gray;
            this.lblAnrede.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnrede.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAnrede.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnrede.ForeColor = System.Drawing.Color.Gold;
            this.lblAnrede.Location = new System.Drawing.Point(26, 97);
            this.lblAnrede.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblAnrede.Name = "lblAnrede";
            this.lblAnrede.Size = new System.Drawing.Size(104, 21);
            this.lblAnrede.TabIndex = 118;
            this.lblAnrede.Text = "Anrede";
            this.lblAnrede.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAnrede.UnderlineAnimationDuration = 100;
            this.lblAnrede.UnderlineColor = System.Drawing.Color.Gold;
            this.lblAnrede.Click += new System.EventHandler(this.SelectSalutation);
            // 
            // tMatchCode
            // 
            this.tMatchCode.BorderColor = System.Drawing.Color.DarkGray;
            this.tMatchCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMatchCode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tMatchCode.ForeColor = System.Drawing.Color.Black;
            this.tMatchCode.Location = new System.Drawing.Point(129, 202);
            this.tMatchCode.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tMatchCode.Name = "tMatchCode";
            this.tMatchCode.Size = new System.Drawing.Size(397, 22);
            this.tMatchCode.TabIndex = 18;
            this.tMatchCode.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tMatchCode.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tName1
            // 
            this.tName1.BackColor = System.Drawing.Color.White;
            this.tName1.BorderColor = System.Drawing.Color.DarkGray;
            this.tName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName1.ForeColor = System.Drawing.Color.Black;
            this.tName1.Location = new System.Drawing.Point(129, 118);
            this.tName1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tName1.Name = "tName1";
            this.tName1.Size = new System.Drawing.Size(397, 22);
            this.tName1.TabIndex = 10;
            this.tName1.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName1.ValueMinDate = new System.DateTime(((long)(0)));
            this.tName1.Enter += new System.EventHandler(this.ToggleMatchCodeSync);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(150)))));
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1169, 21);
            this.label17.TabIndex = 68;
            this.label17.Text = "Adresse";
            // 
            // tAbweichendeAdrNr
            // 
            this.tAbweichendeAdrNr.BackColor = System.Drawing.SystemColors.Window;
            this.tAbweichendeAdrNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAbweichendeAdrNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAbweichendeAdrNr.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAbweichendeAdrNr.ForeColor = System.Drawing.Color.Black;
            this.tAbweichendeAdrNr.Location = new System.Drawing.Point(368, 75);
            this.tAbweichendeAdrNr.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tAbweichendeAdrNr.Name = "tAbweichendeAdrNr";
            this.tAbweichendeAdrNr.Size = new System.Drawing.Size(158, 22);
            this.tAbweichendeAdrNr.TabIndex = 6;
            this.tAbweichendeAdrNr.TabStop = false;
            this.tAbweichendeAdrNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAbweichendeAdrNr.ValueMinDate = new System.DateTime(((long)(0)));
            this.tAbweichendeAdrNr.ValueTyp = ValueTextBox.ValueKind.Zahl;
            this.tAbweichendeAdrNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LookupAddressNr);
            // 
            // tAdressNr
            // 
            this.tAdressNr.BackColor = System.Drawing.SystemColors.Window;
            this.tAdressNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdressNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdressNr.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdressNr.ForeColor = System.Drawing.Color.Black;
            this.tAdressNr.Location = new System.Drawing.Point(129, 75);
            this.tAdressNr.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tAdressNr.Name = "tAdressNr";
            this.tAdressNr.Size = new System.Drawing.Size(151, 22);
            this.tAdressNr.TabIndex = 6;
            this.tAdressNr.TabStop = false;
            this.tAdressNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAdressNr.ValueMinDate = new System.DateTime(((long)(0)));
            this.tAdressNr.ValueTyp = ValueTextBox.ValueKind.Zahl;
            this.tAdressNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LookupAddressNr);
            // 
            // tName2
            // 
            this.tName2.BorderColor = System.Drawing.Color.DarkGray;
            this.tName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName2.ForeColor = System.Drawing.Color.Black;
            this.tName2.Location = new System.Drawing.Point(129, 139);
            this.tName2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tName2.Name = "tName2";
            this.tName2.Size = new System.Drawing.Size(397, 22);
            this.tName2.TabIndex = 12;
            this.tName2.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName2.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(280, 75);
            this.label7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 21);
            this.label7.TabIndex = 51;
            this.label7.Text = "Abweich.-Nr.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tName3
            // 
            this.tName3.BorderColor = System.Drawing.Color.DarkGray;
            this.tName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName3.ForeColor = System.Drawing.Color.Black;
            this.tName3.Location = new System.Drawing.Point(129, 160);
            this.tName3.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tName3.Name = "tName3";
            this.tName3.Size = new System.Drawing.Size(397, 22);
            this.tName3.TabIndex = 14;
            this.tName3.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName3.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // lAdressNr
            // 
            this.lAdressNr.BackColor = System.Drawing.Color.Gray;
            this.lAdressNr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lAdressNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lAdressNr.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdressNr.ForeColor = System.Drawing.Color.SpringGreen;
            this.lAdressNr.Location = new System.Drawing.Point(26, 75);
            this.lAdressNr.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lAdressNr.Name = "lAdressNr";
            this.lAdressNr.Size = new System.Drawing.Size(104, 21);
            this.lAdressNr.TabIndex = 51;
            this.lAdressNr.Text = "Adress-Nr.";
            this.lAdressNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lAdressNr.UnderlineColor = System.Drawing.Color.SpringGreen;
            // 
            // tName4
            // 
            this.tName4.BorderColor = System.Drawing.Color.DarkGray;
            this.tName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName4.ForeColor = System.Drawing.Color.Black;
            this.tName4.Location = new System.Drawing.Point(129, 181);
            this.tName4.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tName4.Name = "tName4";
            this.tName4.Size = new System.Drawing.Size(176, 22);
            this.tName4.TabIndex = 16;
            this.tName4.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName4.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tStrasse2
            // 
            this.tStrasse2.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tStrasse2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tStrasse2.ForeColor = System.Drawing.Color.Black;
            this.tStrasse2.Location = new System.Drawing.Point(127, 279);
            this.tStrasse2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tStrasse2.Name = "tStrasse2";
            this.tStrasse2.Size = new System.Drawing.Size(397, 22);
            this.tStrasse2.TabIndex = 22;
            this.tStrasse2.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tStrasse2.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tStrasse1
            // 
            this.tStrasse1.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tStrasse1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tStrasse1.ForeColor = System.Drawing.Color.Black;
            this.tStrasse1.Location = new System.Drawing.Point(127, 258);
            this.tStrasse1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tStrasse1.Name = "tStrasse1";
            this.tStrasse1.Size = new System.Drawing.Size(397, 22);
            this.tStrasse1.TabIndex = 20;
            this.tStrasse1.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tStrasse1.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(26, 119);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 20);
            this.label4.TabIndex = 51;
            this.label4.Text = "Name1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teMail
            // 
            this.teMail.BorderColor = System.Drawing.Color.DarkGray;
            this.teMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.teMail.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMail.ForeColor = System.Drawing.Color.Black;
            this.teMail.Location = new System.Drawing.Point(703, 162);
            this.teMail.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.teMail.Name = "teMail";
            this.teMail.Size = new System.Drawing.Size(273, 22);
            this.teMail.TabIndex = 36;
            this.teMail.ValueMaxDate = new System.DateTime(((long)(0)));
            this.teMail.ValueMinDate = new System.DateTime(((long)(0)));
            this.teMail.ValueTyp = ValueTextBox.ValueKind.Mail;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(26, 140);
            this.label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 20);
            this.label5.TabIndex = 51;
            this.label5.Text = "Name2";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tFax
            // 
            this.tFax.BorderColor = System.Drawing.Color.DarkGray;
            this.tFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tFax.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tFax.ForeColor = System.Drawing.Color.Black;
            this.tFax.Location = new System.Drawing.Point(703, 116);
            this.tFax.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tFax.Name = "tFax";
            this.tFax.Size = new System.Drawing.Size(273, 22);
            this.tFax.TabIndex = 34;
            this.tFax.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tFax.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(26, 161);
            this.label8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 20);
            this.label8.TabIndex = 51;
            this.label8.Text = "Name3";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(26, 182);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 20);
            this.label3.TabIndex = 51;
            this.label3.Text = "Name4";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tTelefon2
            // 
            this.tTelefon2.BorderColor = System.Drawing.Color.DarkGray;
            this.tTelefon2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tTelefon2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTelefon2.ForeColor = System.Drawing.Color.Black;
            this.tTelefon2.Location = new System.Drawing.Point(703, 95);
            this.tTelefon2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tTelefon2.Name = "tTelefon2";
            this.tTelefon2.Size = new System.Drawing.Size(273, 22);
            this.tTelefon2.TabIndex = 32;
            this.tTelefon2.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tTelefon2.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Gray;
            this.label12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Gold;
            this.label12.Location = new System.Drawing.Point(323, 322);
            this.label12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.label12.Size = new System.Drawing.Size(46, 23);
            this.label12.TabIndex = 55;
            this.label12.Text = "Land";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label12.Click += new System.EventHandler(this.ReloadCountries);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(26, 280);
            this.label6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 20);
            this.label6.TabIndex = 51;
            this.label6.Text = "Postfach";
            // 
            // tOrt
            // 
            this.tOrt.BorderColor = System.Drawing.Color.DarkGray;
            this.tOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tOrt.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tOrt.ForeColor = System.Drawing.Color.Black;
            this.tOrt.Location = new System.Drawing.Point(261, 300);
            this.tOrt.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tOrt.Name = "tOrt";
            this.tOrt.Size = new System.Drawing.Size(263, 22);
            this.tOrt.TabIndex = 25;
            this.tOrt.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tOrt.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // lblStrasse1
            // 
            this.lblStrasse1.BackColor = System.Drawing.Color.Gray;
            this.lblStrasse1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStrasse1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStrasse1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrasse1.ForeColor = System.Drawing.Color.White;
            this.lblStrasse1.Location = new System.Drawing.Point(26, 258);
            this.lblStrasse1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblStrasse1.Name = "lblStrasse1";
            this.lblStrasse1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lblStrasse1.Size = new System.Drawing.Size(102, 21);
            this.lblStrasse1.TabIndex = 51;
            this.lblStrasse1.Text = "Addresszeile 1";
            this.lblStrasse1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStrasse1.UnderlineAnimationDuration = 100;
            this.lblStrasse1.UnderlineColor = System.Drawing.Color.White;
            this.lblStrasse1.UnderlineHeight = 0;
            // 
            // tPLZ
            // 
            this.tPLZ.BorderColor = System.Drawing.Color.DarkGray;
            this.tPLZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPLZ.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPLZ.ForeColor = System.Drawing.Color.Black;
            this.tPLZ.Location = new System.Drawing.Point(127, 300);
            this.tPLZ.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tPLZ.Name = "tPLZ";
            this.tPLZ.Size = new System.Drawing.Size(97, 22);
            this.tPLZ.TabIndex = 24;
            this.tPLZ.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tPLZ.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tTelefon1
            // 
            this.tTelefon1.BorderColor = System.Drawing.Color.DarkGray;
            this.tTelefon1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tTelefon1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTelefon1.ForeColor = System.Drawing.Color.Black;
            this.tTelefon1.Location = new System.Drawing.Point(703, 74);
            this.tTelefon1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tTelefon1.Name = "tTelefon1";
            this.tTelefon1.Size = new System.Drawing.Size(273, 22);
            this.tTelefon1.TabIndex = 30;
            this.tTelefon1.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tTelefon1.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // cbLand
            // 
            this.cbLand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbLand.BorderColor = System.Drawing.Color.DimGray;
            this.cbLand.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbLand.DisplayMember = "Land";
            this.cbLand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbLand.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLand.FormattingEnabled = true;
            this.cbLand.Location = new System.Drawing.Point(367, 321);
            this.cbLand.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbLand.Name = "cbLand";
            this.cbLand.Size = new System.Drawing.Size(157, 24);
            this.cbLand.TabIndex = 28;
            this.cbLand.ValueMember = "Value";
            this.cbLand.SelectedValueChanged += new System.EventHandler(this.OnCountryChanged);
            // 
            // cbAnrede
            // 
            this.cbAnrede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAnrede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbAnrede.BorderColor = System.Drawing.Color.DimGray;
            this.cbAnrede.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbAnrede.DisplayMember = "Anrede";
            this.cbAnrede.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbAnrede.FormattingEnabled = true;
            this.cbAnrede.Location = new System.Drawing.Point(129, 96);
            this.cbAnrede.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbAnrede.Name = "cbAnrede";
            this.cbAnrede.Size = new System.Drawing.Size(151, 24);
            this.cbAnrede.TabIndex = 8;
            this.cbAnrede.ValueMember = "Anrede";
            // 
            // cbTyp
            // 
            this.cbTyp.BorderColor = System.Drawing.Color.DimGray;
            this.cbTyp.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Location = new System.Drawing.Point(316, 96);
            this.cbTyp.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(210, 24);
            this.cbTyp.TabIndex = 9;
            this.cbTyp.SelectionChangeCommitted += new System.EventHandler(this.OnAddressRowChanged);
            // 
            // lblEntfernung1
            // 
            this.lblEntfernung1.BackColor = System.Drawing.Color.Gray;
            this.lblEntfernung1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEntfernung1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntfernung1.ForeColor = System.Drawing.Color.Gold;
            this.lblEntfernung1.Location = new System.Drawing.Point(557, 465);
            this.lblEntfernung1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblEntfernung1.Name = "lblEntfernung1";
            this.lblEntfernung1.Size = new System.Drawing.Size(149, 22);
            this.lblEntfernung1.TabIndex = 278;
            this.lblEntfernung1.Text = "Berechne Entfernung";
            this.lblEntfernung1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEntfernung1.Click += new System.EventHandler(this.HandleAsyncAction);
            // 
            // lblLieferanschriften
            // 
            this.lblLieferanschriften.BackColor = System.Drawing.Color.Gray;
            this.lblLieferanschriften.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLieferanschriften.ForeColor = System.Drawing.Color.Gold;
            this.lblLieferanschriften.Location = new System.Drawing.Point(557, 442);
            this.lblLieferanschriften.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLieferanschriften.Name = "lblLieferanschriften";
            this.lblLieferanschriften.Padding = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.lblLieferanschriften.Size = new System.Drawing.Size(149, 22);
            this.lblLieferanschriften.TabIndex = 277;
            this.lblLieferanschriften.Text = "Lieferanschriften";
            this.lblLieferanschriften.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLieferanschriften.Click += new System.EventHandler(this.OnDeliveryAddressSelect);
            // 
            // lbl_Ansprechpartner
            // 
            this.lbl_Ansprechpartner.BackColor = System.Drawing.Color.Gray;
            this.lbl_Ansprechpartner.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ansprechpartner.ForeColor = System.Drawing.Color.Gold;
            this.lbl_Ansprechpartner.Location = new System.Drawing.Point(557, 418);
            this.lbl_Ansprechpartner.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ansprechpartner.Name = "lbl_Ansprechpartner";
            this.lbl_Ansprechpartner.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lbl_Ansprechpartner.Size = new System.Drawing.Size(149, 23);
            this.lbl_Ansprechpartner.TabIndex = 275;
            this.lbl_Ansprechpartner.Text = "Ansprechpartner 1";
            this.lbl_Ansprechpartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ansprechpartner.Click += new System.EventHandler(this.OnContactPersonSelect);
            // 
            // lSteuerKz
            // 
            this.lSteuerKz.BackColor = System.Drawing.Color.Gray;
            this.lSteuerKz.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSteuerKz.ForeColor = System.Drawing.Color.Gold;
            this.lSteuerKz.Location = new System.Drawing.Point(557, 323);
            this.lSteuerKz.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lSteuerKz.Name = "lSteuerKz";
            this.lSteuerKz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lSteuerKz.Size = new System.Drawing.Size(149, 22);
            this.lSteuerKz.TabIndex = 273;
            this.lSteuerKz.Text = "Steuer-Kennz.";
            this.lSteuerKz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lSteuerKz.Click += new System.EventHandler(this.OpenTaxKeyDialog);
            // 
            // lFibuVK
            // 
            this.lFibuVK.BackColor = System.Drawing.Color.Gray;
            this.lFibuVK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lFibuVK.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFibuVK.ForeColor = System.Drawing.Color.Gold;
            this.lFibuVK.Location = new System.Drawing.Point(557, 368);
            this.lFibuVK.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lFibuVK.Name = "lFibuVK";
            this.lFibuVK.Size = new System.Drawing.Size(149, 22);
            this.lFibuVK.TabIndex = 265;
            this.lFibuVK.Text = "FIBU VK";
            this.lFibuVK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lFibuVK.Click += new System.EventHandler(this.OpenDatevAccountDialog);
            // 
            // lFibuEK
            // 
            this.lFibuEK.BackColor = System.Drawing.Color.Gray;
            this.lFibuEK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lFibuEK.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFibuEK.ForeColor = System.Drawing.Color.Gold;
            this.lFibuEK.Location = new System.Drawing.Point(557, 346);
            this.lFibuEK.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lFibuEK.Name = "lFibuEK";
            this.lFibuEK.Size = new System.Drawing.Size(149, 21);
            this.lFibuEK.TabIndex = 264;
            this.lFibuEK.Text = "FIBU EK";
            this.lFibuEK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lFibuEK.Click += new System.EventHandler(this.OpenDatevAccountDialog);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Gray;
            this.label22.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(557, 281);
            this.label22.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(149, 20);
            this.label22.TabIndex = 256;
            this.label22.Text = "Ust.-IdNr.";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Gray;
            this.label21.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(557, 302);
            this.label21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.label21.Size = new System.Drawing.Size(147, 20);
            this.label21.TabIndex = 257;
            this.label21.Text = "Steuer-Nr.";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Gray;
            this.label31.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(557, 184);
            this.label31.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(149, 23);
            this.label31.TabIndex = 167;
            this.label31.Text = "Mail-Belege";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Gray;
            this.label29.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(557, 236);
            this.label29.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(149, 21);
            this.label29.TabIndex = 165;
            this.label29.Text = "Mail-Rechnung";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Gray;
            this.label26.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(557, 258);
            this.label26.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(149, 22);
            this.label26.TabIndex = 163;
            this.label26.Text = "E-Rechnung";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Gray;
            this.label15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(557, 162);
            this.label15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(149, 21);
            this.label15.TabIndex = 61;
            this.label15.Text = "E-Mail";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Gray;
            this.label13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(557, 117);
            this.label13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(147, 21);
            this.label13.TabIndex = 61;
            this.label13.Text = "Fax";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Gray;
            this.label11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(557, 96);
            this.label11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 20);
            this.label11.TabIndex = 57;
            this.label11.Text = "Telefon 2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(557, 74);
            this.label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(147, 21);
            this.label10.TabIndex = 53;
            this.label10.Text = "Telefon 1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabZV
            // 
            this.tabZV.BackColor = System.Drawing.Color.Silver;
            this.tabZV.Controls.Add(this.pZV);
            this.tabZV.ForeColor = System.Drawing.Color.Black;
            this.tabZV.Location = new System.Drawing.Point(4, 25);
            this.tabZV.Margin = new System.Windows.Forms.Padding(0);
            this.tabZV.Name = "tabZV";
            this.tabZV.Size = new System.Drawing.Size(1169, 585);
            this.tabZV.TabIndex = 4;
            this.tabZV.Tag = "LF";
            this.tabZV.Text = "Zuv./Mahngebühren";
            // 
            // pZV
            // 
            this.pZV.Controls.Add(this.panel1);
            this.pZV.Controls.Add(this.panel2);
            this.pZV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pZV.Location = new System.Drawing.Point(0, 0);
            this.pZV.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pZV.Name = "pZV";
            this.pZV.Size = new System.Drawing.Size(1169, 585);
            this.pZV.TabIndex = 137;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.dgvMahnungen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 291);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1169, 294);
            this.panel1.TabIndex = 165;
            // 
            // dgvMahnungen
            // 
            this.dgvMahnungen.AllowUserToAddRows = false;
            this.dgvMahnungen.AllowUserToDeleteRows = false;
            this.dgvMahnungen.AllowUserToOrderColumns = true;
            this.dgvMahnungen.AlternatingRowsDefaultCellStyle = null;
            this.dgvMahnungen.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.dgvMahnungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMahnungen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvMahnungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMahnungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MahnDatum,
            this.MahnungStufe,
            this.MahnPreis,
            this.VorgangNr,
            this.VorgangDatum,
            this.MatchCode});
            this.dgvMahnungen.DefaultCellStyle = null;
            this.dgvMahnungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMahnungen.Location = new System.Drawing.Point(0, 0);
            this.dgvMahnungen.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dgvMahnungen.MultiSelect = false;
            this.dgvMahnungen.Name = "dgvMahnungen";
            this.dgvMahnungen.objDataBountItem = null;
            this.dgvMahnungen.PaintedRedColumn = null;
            this.dgvMahnungen.PaintedRedRow = null;
            this.dgvMahnungen.RowHeadersVisible = false;
            this.dgvMahnungen.RowHeadersWidth = 62;
            this.dgvMahnungen.RowsDefaultCellStyle = null;
            this.dgvMahnungen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvMahnungen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvMahnungen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvMahnungen.SaveVersion = null;
            this.dgvMahnungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMahnungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMahnungen.ShowRowErrors = false;
            this.dgvMahnungen.Size = new System.Drawing.Size(1169, 294);
            this.dgvMahnungen.TabIndex = 136;
            this.dgvMahnungen.TabStop = false;
            this.dgvMahnungen.PrinterColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.EditReminder);
            this.dgvMahnungen.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SelectReminder);
            // 
            // MahnDatum
            // 
            this.MahnDatum.DataPropertyName = "MahnDatum";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "d";
            this.MahnDatum.DefaultCellStyle = dataGridViewCellStyle26;
            this.MahnDatum.HeaderText = "Datum";
            this.MahnDatum.Name = "MahnDatum";
            this.MahnDatum.ReadOnly = true;
            this.MahnDatum.Width = 75;
            // 
            // MahnungStufe
            // 
            this.MahnungStufe.DataPropertyName = "MahnungStufe";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MahnungStufe.DefaultCellStyle = dataGridViewCellStyle27;
            this.MahnungStufe.HeaderText = "Stufe";
            this.MahnungStufe.Name = "MahnungStufe";
            this.MahnungStufe.ReadOnly = true;
            this.MahnungStufe.Width = 50;
            // 
            // MahnPreis
            // 
            this.MahnPreis.DataPropertyName = "MahnPreis";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "c";
            this.MahnPreis.DefaultCellStyle = dataGridViewCellStyle28;
            this.MahnPreis.HeaderText = "Mahngebühr";
            this.MahnPreis.Name = "MahnPreis";
            this.MahnPreis.ReadOnly = true;
            // 
            // VorgangNr
            // 
            this.VorgangNr.HeaderText = "VorgangsNr";
            this.VorgangNr.Name = "VorgangNr";
            this.VorgangNr.ReadOnly = true;
            this.VorgangNr.Width = 75;
            // 
            // VorgangDatum
            // 
            this.VorgangDatum.DataPropertyName = "VorgangsDatum";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "d";
            this.VorgangDatum.DefaultCellStyle = dataGridViewCellStyle29;
            this.VorgangDatum.HeaderText = "Rechng. Datum";
            this.VorgangDatum.Name = "VorgangDatum";
            this.VorgangDatum.ReadOnly = true;
            this.VorgangDatum.Width = 75;
            // 
            // MatchCode
            // 
            this.MatchCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MatchCode.DataPropertyName = "MatchCode";
            this.MatchCode.HeaderText = "MatchCode";
            this.MatchCode.Name = "MatchCode";
            this.MatchCode.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.bbMahnSet);
            this.panel2.Controls.Add(this.lRabatt);
            this.panel2.Controls.Add(this.tRabatt);
            this.panel2.Controls.Add(this.pbDelGroup);
            this.panel2.Controls.Add(this.cbMahnStufe);
            this.panel2.Controls.Add(this.lVersandArt);
            this.panel2.Controls.Add(this.bPreisGruppe);
            this.panel2.Controls.Add(this.lZahlZiel);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label51);
            this.panel2.Controls.Add(this.tKreditlimit);
            this.panel2.Controls.Add(this.cbWaehrung);
            this.panel2.Controls.Add(this.cbVersandArt);
            this.panel2.Controls.Add(this.cbPreisGruppe);
            this.panel2.Controls.Add(this.paymentTermsCombo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1169, 291);
            this.panel2.TabIndex = 166;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Calibri", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(582, 93);
            this.label28.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(152, 12);
            this.label28.TabIndex = 165;
            this.label28.Text = "-alle Adressen deren Gruppe";
            // 
            // bbMahnSet
            // 
            this.bbMahnSet.BackColor = System.Drawing.Color.Gray;
            this.bbMahnSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bbMahnSet.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bbMahnSet.ForeColor = System.Drawing.Color.Gold;
            this.bbMahnSet.Location = new System.Drawing.Point(21, 90);
            this.bbMahnSet.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.bbMahnSet.Name = "bbMahnSet";
            this.bbMahnSet.Size = new System.Drawing.Size(182, 23);
            this.bbMahnSet.TabIndex = 127;
            this.bbMahnSet.Text = "Mahnstufen";
            this.bbMahnSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bbMahnSet.Click += new System.EventHandler(this.LoadReminderLevels);
            // 
            // lRabatt
            // 
            this.lRabatt.BackColor = System.Drawing.Color.Gray;
            this.lRabatt.ForeColor = System.Drawing.Color.White;
            this.lRabatt.Location = new System.Drawing.Point(582, 65);
            this.lRabatt.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lRabatt.Name = "lRabatt";
            this.lRabatt.Size = new System.Drawing.Size(127, 21);
            this.lRabatt.TabIndex = 143;
            this.lRabatt.Text = "Mahnrabatt";
            this.lRabatt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tRabatt
            // 
            this.tRabatt.BackColor = System.Drawing.Color.White;
            this.tRabatt.BorderColor = System.Drawing.Color.DarkGray;
            this.tRabatt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tRabatt.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tRabatt.ForeColor = System.Drawing.Color.Black;
            this.tRabatt.Location = new System.Drawing.Point(709, 64);
            this.tRabatt.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tRabatt.MaxLength = 50;
            this.tRabatt.Name = "tRabatt";
            this.tRabatt.Size = new System.Drawing.Size(171, 22);
            this.tRabatt.TabIndex = 154;
            this.tRabatt.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tRabatt.ValueMinDate = new System.DateTime(((long)(0)));
            this.tRabatt.ValueStellenNachKomma = 4;
            this.tRabatt.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // pbDelGroup
            // 
            this.pbDelGroup.BackColor = System.Drawing.Color.White;
            this.pbDelGroup.Location = new System.Drawing.Point(475, 47);
            this.pbDelGroup.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbDelGroup.Name = "pbDelGroup";
            this.pbDelGroup.Size = new System.Drawing.Size(17, 16);
            this.pbDelGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDelGroup.TabIndex = 138;
            this.pbDelGroup.TabStop = false;
            this.pbDelGroup.Visible = false;
            this.pbDelGroup.Click += new System.EventHandler(this.ClearDeleteDate);
            this.pbDelGroup.MouseEnter += new System.EventHandler(this.ShowDeleteGroupRed);
            this.pbDelGroup.MouseLeave += new System.EventHandler(this.ShowDeleteGroupGray);
            // 
            // cbMahnStufe
            // 
            this.cbMahnStufe.BorderColor = System.Drawing.Color.DimGray;
            this.cbMahnStufe.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbMahnStufe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbMahnStufe.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMahnStufe.FormattingEnabled = true;
            this.cbMahnStufe.Location = new System.Drawing.Point(201, 89);
            this.cbMahnStufe.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbMahnStufe.Name = "cbMahnStufe";
            this.cbMahnStufe.Size = new System.Drawing.Size(314, 24);
            this.cbMahnStufe.TabIndex = 132;
            // 
            // lVersandArt
            // 
            this.lVersandArt.BackColor = System.Drawing.Color.Gray;
            this.lVersandArt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lVersandArt.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVersandArt.ForeColor = System.Drawing.Color.Gold;
            this.lVersandArt.Location = new System.Drawing.Point(21, 67);
            this.lVersandArt.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lVersandArt.Name = "lVersandArt";
            this.lVersandArt.Size = new System.Drawing.Size(182, 22);
            this.lVersandArt.TabIndex = 127;
            this.lVersandArt.Text = "Versandart";
            this.lVersandArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lVersandArt.Click += new System.EventHandler(this.LoadShippingTypes);
            // 
            // bPreisGruppe
            // 
            this.bPreisGruppe.BackColor = System.Drawing.Color.Gray;
            this.bPreisGruppe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bPreisGruppe.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPreisGruppe.ForeColor = System.Drawing.Color.Gold;
            this.bPreisGruppe.Location = new System.Drawing.Point(21, 44);
            this.bPreisGruppe.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.bPreisGruppe.Name = "bPreisGruppe";
            this.bPreisGruppe.Size = new System.Drawing.Size(182, 22);
            this.bPreisGruppe.TabIndex = 124;
            this.bPreisGruppe.Text = "Kundengruppe";
            this.bPreisGruppe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bPreisGruppe.Click += new System.EventHandler(this.OpenPriceGroupDialog);
            // 
            // lZahlZiel
            // 
            this.lZahlZiel.BackColor = System.Drawing.Color.Gray;
            this.lZahlZiel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lZahlZiel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lZahlZiel.ForeColor = System.Drawing.Color.Gold;
            this.lZahlZiel.Location = new System.Drawing.Point(21, 20);
            this.lZahlZiel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lZahlZiel.Name = "lZahlZiel";
            this.lZahlZiel.Size = new System.Drawing.Size(182, 23);
            this.lZahlZiel.TabIndex = 98;
            this.lZahlZiel.Text = "Zahlungsziel";
            this.lZahlZiel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lZahlZiel.Click += new System.EventHandler(this.LoadPaymentTerms);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Gray;
            this.label23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label23.ForeColor = System.Drawing.Color.Gold;
            this.label23.Location = new System.Drawing.Point(582, 42);
            this.label23.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(127, 22);
            this.label23.TabIndex = 91;
            this.label23.Text = "Währung";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Click += new System.EventHandler(this.SelectCurrency);
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.Gray;
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(582, 20);
            this.label51.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(127, 21);
            this.label51.TabIndex = 91;
            this.label51.Text = "Kreditlimit";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tKreditlimit
            // 
            this.tKreditlimit.BackColor = System.Drawing.Color.White;
            this.tKreditlimit.BorderColor = System.Drawing.Color.DarkGray;
            this.tKreditlimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tKreditlimit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tKreditlimit.ForeColor = System.Drawing.Color.Black;
            this.tKreditlimit.Location = new System.Drawing.Point(709, 20);
            this.tKreditlimit.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tKreditlimit.MaxLength = 50;
            this.tKreditlimit.Name = "tKreditlimit";
            this.tKreditlimit.Size = new System.Drawing.Size(171, 22);
            this.tKreditlimit.TabIndex = 145;
            this.tKreditlimit.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tKreditlimit.ValueMinDate = new System.DateTime(((long)(0)));
            this.tKreditlimit.ValueStellenNachKomma = 4;
            this.tKreditlimit.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // cbWaehrung
            // 
            this.cbWaehrung.BorderColor = System.Drawing.Color.DimGray;
            this.cbWaehrung.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbWaehrung.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWaehrung.FormattingEnabled = true;
            this.cbWaehrung.Location = new System.Drawing.Point(709, 41);
            this.cbWaehrung.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbWaehrung.Name = "cbWaehrung";
            this.cbWaehrung.Size = new System.Drawing.Size(171, 24);
            this.cbWaehrung.TabIndex = 152;
            // 
            // cbVersandArt
            // 
            this.cbVersandArt.BorderColor = System.Drawing.Color.DimGray;
            this.cbVersandArt.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbVersandArt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbVersandArt.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVersandArt.FormattingEnabled = true;
            this.cbVersandArt.Location = new System.Drawing.Point(201, 66);
            this.cbVersandArt.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbVersandArt.Name = "cbVersandArt";
            this.cbVersandArt.Size = new System.Drawing.Size(314, 24);
            this.cbVersandArt.TabIndex = 130;
            // 
            // cbPreisGruppe
            // 
            this.cbPreisGruppe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPreisGruppe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbPreisGruppe.BorderColor = System.Drawing.Color.DimGray;
            this.cbPreisGruppe.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbPreisGruppe.DisplayMember = "Text";
            this.cbPreisGruppe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbPreisGruppe.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPreisGruppe.FormattingEnabled = true;
            this.cbPreisGruppe.Location = new System.Drawing.Point(201, 43);
            this.cbPreisGruppe.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbPreisGruppe.Name = "cbPreisGruppe";
            this.cbPreisGruppe.Size = new System.Drawing.Size(314, 24);
            this.cbPreisGruppe.TabIndex = 129;
            this.cbPreisGruppe.ValueMember = "Value";
            this.cbPreisGruppe.MouseEnter += new System.EventHandler(this.ShowDeleteGroup);
            this.cbPreisGruppe.MouseLeave += new System.EventHandler(this.HideDeleteGroup);
            // 
            // paymentTermsCombo
            // 
            this.paymentTermsCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.paymentTermsCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.paymentTermsCombo.BorderColor = System.Drawing.Color.DimGray;
            this.paymentTermsCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.paymentTermsCombo.DisplayMember = "Text";
            this.paymentTermsCombo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.paymentTermsCombo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paymentTermsCombo.FormattingEnabled = true;
            this.paymentTermsCombo.Location = new System.Drawing.Point(201, 20);
            this.paymentTermsCombo.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.paymentTermsCombo.Name = "cZahlBed1";
            this.paymentTermsCombo.Size = new System.Drawing.Size(314, 24);
            this.paymentTermsCombo.TabIndex = 125;
            this.paymentTermsCombo.ValueMember = "Value";
            // 
            // tabVerkaufsbelege
            // 
            this.tabVerkaufsbelege.BackColor = System.Drawing.Color.Silver;
            this.tabVerkaufsbelege.ForeColor = System.Drawing.Color.Black;
            this.tabVerkaufsbelege.Location = new System.Drawing.Point(4, 25);
            this.tabVerkaufsbelege.Margin = new System.Windows.Forms.Padding(0);
            this.tabVerkaufsbelege.Name = "tabVerkaufsbelege";
            this.tabVerkaufsbelege.Size = new System.Drawing.Size(1169, 585);
            this.tabVerkaufsbelege.TabIndex = 3;
            this.tabVerkaufsbelege.Tag = "LF";
            this.tabVerkaufsbelege.Text = "Verkaufsbelege";
            // 
            // tabEinkaufsbelege
            // 
            this.tabEinkaufsbelege.BackColor = System.Drawing.Color.Silver;
            this.tabEinkaufsbelege.Location = new System.Drawing.Point(4, 25);
            this.tabEinkaufsbelege.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabEinkaufsbelege.Name = "tabEinkaufsbelege";
            this.tabEinkaufsbelege.Size = new System.Drawing.Size(1169, 585);
            this.tabEinkaufsbelege.TabIndex = 9;
            this.tabEinkaufsbelege.Text = "Einkaufsbelege";
            // 
            // AdressenArtHistory
            // 
            this.AdressenArtHistory.BackColor = System.Drawing.Color.Silver;
            this.AdressenArtHistory.Controls.Add(this.dgvArtHistory);
            this.AdressenArtHistory.Controls.Add(this.panel3);
            this.AdressenArtHistory.ForeColor = System.Drawing.Color.Black;
            this.AdressenArtHistory.Location = new System.Drawing.Point(4, 25);
            this.AdressenArtHistory.Margin = new System.Windows.Forms.Padding(0);
            this.AdressenArtHistory.Name = "AdressenArtHistory";
            this.AdressenArtHistory.Size = new System.Drawing.Size(1169, 585);
            this.AdressenArtHistory.TabIndex = 5;
            this.AdressenArtHistory.Tag = "LF";
            this.AdressenArtHistory.Text = "Artikelhistorie";
            // 
            // dgvArtHistory
            // 
            this.dgvArtHistory.AllowUserToAddRows = false;
            this.dgvArtHistory.AllowUserToOrderColumns = true;
            this.dgvArtHistory.AlternatingRowsDefaultCellStyle = null;
            this.dgvArtHistory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvArtHistory.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvArtHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArtHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvArtHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArtHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ArtikelNr,
            this.Einheit,
            this.VorgangsNr,
            this.Artikeltext,
            this.MwstSatz,
            this.Menge,
            this.Preis,
            this.Rabatt});
            this.dgvArtHistory.DefaultCellStyle = null;
            this.dgvArtHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvArtHistory.Location = new System.Drawing.Point(0, 0);
            this.dgvArtHistory.Margin = new System.Windows.Forms.Padding(0);
            this.dgvArtHistory.MultiSelect = false;
            this.dgvArtHistory.Name = "dgvArtHistory";
            this.dgvArtHistory.objDataBountItem = null;
            this.dgvArtHistory.PaintedRedColumn = null;
            this.dgvArtHistory.PaintedRedRow = null;
            this.dgvArtHistory.ReadOnly = true;
            this.dgvArtHistory.RowHeadersVisible = false;
            this.dgvArtHistory.RowHeadersWidth = 62;
            this.dgvArtHistory.RowsDefaultCellStyle = null;
            this.dgvArtHistory.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvArtHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvArtHistory.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvArtHistory.SaveVersion = null;
            this.dgvArtHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvArtHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArtHistory.Size = new System.Drawing.Size(839, 585);
            this.dgvArtHistory.TabIndex = 106;
            this.dgvArtHistory.TabStop = false;
            this.dgvArtHistory.Tag = "DL1063;6";
            // 
            // ArtikelNr
            // 
            this.ArtikelNr.DataPropertyName = "ArtikelNr";
            this.ArtikelNr.FillWeight = 80F;
            this.ArtikelNr.HeaderText = "ArtikelNr";
            this.ArtikelNr.Name = "ArtikelNr";
            this.ArtikelNr.ReadOnly = true;
            this.ArtikelNr.Width = 80;
            // 
            // Einheit
            // 
            this.Einheit.DataPropertyName = "Einheit";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Einheit.DefaultCellStyle = dataGridViewCellStyle31;
            this.Einheit.FillWeight = 60F;
            this.Einheit.HeaderText = "Einheit";
            this.Einheit.Name = "Einheit";
            this.Einheit.ReadOnly = true;
            this.Einheit.Width = 60;
            // 
            // VorgangsNr
            // 
            this.VorgangsNr.DataPropertyName = "VorgangsNr";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.VorgangsNr.DefaultCellStyle = dataGridViewCellStyle32;
            this.VorgangsNr.FillWeight = 80F;
            this.VorgangsNr.HeaderText = "VorgangsNr";
            this.VorgangsNr.Name = "VorgangsNr";
            this.VorgangsNr.ReadOnly = true;
            this.VorgangsNr.Width = 80;
            // 
            // Artikeltext
            // 
            this.Artikeltext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Artikeltext.DataPropertyName = "Artikeltext";
            this.Artikeltext.HeaderText = "Artikeltext";
            this.Artikeltext.Name = "Artikeltext";
            this.Artikeltext.ReadOnly = true;
            // 
            // MwstSatz
            // 
            this.MwstSatz.DataPropertyName = "MwstSatz";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = "N2";
            this.MwstSatz.DefaultCellStyle = dataGridViewCellStyle33;
            this.MwstSatz.FillWeight = 60F;
            this.MwstSatz.HeaderText = "MwstSatz";
            this.MwstSatz.Name = "MwstSatz";
            this.MwstSatz.ReadOnly = true;
            this.MwstSatz.Width = 60;
            // 
            // Menge
            // 
            this.Menge.DataPropertyName = "Menge";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "N2";
            this.Menge.DefaultCellStyle = dataGridViewCellStyle34;
            this.Menge.FillWeight = 50F;
            this.Menge.HeaderText = "Menge";
            this.Menge.Name = "Menge";
            this.Menge.ReadOnly = true;
            this.Menge.Width = 50;
            // 
            // Preis
            // 
            this.Preis.DataPropertyName = "Preis";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "N2";
            this.Preis.DefaultCellStyle = dataGridViewCellStyle35;
            this.Preis.FillWeight = 60F;
            this.Preis.HeaderText = "Preis";
            this.Preis.Name = "Preis";
            this.Preis.ReadOnly = true;
            this.Preis.Width = 60;
            // 
            // Rabatt
            // 
            this.Rabatt.DataPropertyName = "Rabatt";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "N2";
            this.Rabatt.DefaultCellStyle = dataGridViewCellStyle36;
            this.Rabatt.FillWeight = 70F;
            this.Rabatt.HeaderText = "Rabatt";
            this.Rabatt.Name = "Rabatt";
            this.Rabatt.ReadOnly = true;
            this.Rabatt.Width = 70;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(839, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(330, 585);
            this.panel3.TabIndex = 107;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.btnHistory2Vorgang);
            this.panel4.Controls.Add(this.tHistoryPosistionText);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.label35);
            this.panel4.Controls.Add(this.tHistoryArtikelNr);
            this.panel4.Controls.Add(this.tHistoryVorgangsNr);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(330, 431);
            this.panel4.TabIndex = 19;
            // 
            // btnHistory2Vorgang
            // 
            this.btnHistory2Vorgang.AutoSize = true;
            this.btnHistory2Vorgang.BackColor = System.Drawing.Color.Transparent;
            this.btnHistory2Vorgang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistory2Vorgang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistory2Vorgang.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistory2Vorgang.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.btnHistory2Vorgang.Location = new System.Drawing.Point(14, 39);
            this.btnHistory2Vorgang.Name = "btnHistory2Vorgang";
            this.btnHistory2Vorgang.Size = new System.Drawing.Size(91, 16);
            this.btnHistory2Vorgang.TabIndex = 19;
            this.btnHistory2Vorgang.Text = "VorgangsNr";
            this.btnHistory2Vorgang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistory2Vorgang.UnderlineColor = System.Drawing.Color.Gold;
            // 
            // tHistoryPosistionText
            // 
            this.tHistoryPosistionText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tHistoryPosistionText.BackColor = System.Drawing.SystemColors.Window;
            this.tHistoryPosistionText.BackgroundColorOnEnter = true;
            this.tHistoryPosistionText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tHistoryPosistionText.BorderSize = 1;
            this.tHistoryPosistionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tHistoryPosistionText.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tHistoryPosistionText.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tHistoryPosistionText.Font = new System.Drawing.Font("Calibri", 9F);
            this.tHistoryPosistionText.FontDefaultStyle = new System.Drawing.Font("Calibri", 9F);
            this.tHistoryPosistionText.FontDefaultUseStammSettings = false;
            this.tHistoryPosistionText.ForeColor = System.Drawing.Color.Black;
            this.tHistoryPosistionText.Location = new System.Drawing.Point(18, 90);
            this.tHistoryPosistionText.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tHistoryPosistionText.Name = "tHistoryPosistionText";
            this.tHistoryPosistionText.Size = new System.Drawing.Size(299, 324);
            this.tHistoryPosistionText.TabIndex = 18;
            this.tHistoryPosistionText.Text = "";
            this.tHistoryPosistionText.TextModus = RichTextEditor.TextMode.RTFOnly;
            this.tHistoryPosistionText.UseRTF = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(15, 70);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(88, 16);
            this.label37.TabIndex = 17;
            this.label37.Text = "Pos-Beschr.:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(15, 18);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 16);
            this.label35.TabIndex = 15;
            this.label35.Text = "ArtikelNr";
            // 
            // tHistoryArtikelNr
            // 
            this.tHistoryArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tHistoryArtikelNr.BackColor = System.Drawing.SystemColors.Window;
            this.tHistoryArtikelNr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tHistoryArtikelNr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tHistoryArtikelNr.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tHistoryArtikelNr.ForeColor = System.Drawing.Color.Black;
            this.tHistoryArtikelNr.Location = new System.Drawing.Point(114, 15);
            this.tHistoryArtikelNr.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tHistoryArtikelNr.Name = "tHistoryArtikelNr";
            this.tHistoryArtikelNr.Size = new System.Drawing.Size(203, 22);
            this.tHistoryArtikelNr.TabIndex = 14;
            this.tHistoryArtikelNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tHistoryArtikelNr.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tHistoryVorgangsNr
            // 
            this.tHistoryVorgangsNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tHistoryVorgangsNr.BackColor = System.Drawing.SystemColors.Window;
            this.tHistoryVorgangsNr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tHistoryVorgangsNr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tHistoryVorgangsNr.Font = new System.Drawing.Font("Calibri", 9F);
            this.tHistoryVorgangsNr.ForeColor = System.Drawing.Color.Black;
            this.tHistoryVorgangsNr.Location = new System.Drawing.Point(114, 36);
            this.tHistoryVorgangsNr.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tHistoryVorgangsNr.Name = "tHistoryVorgangsNr";
            this.tHistoryVorgangsNr.Size = new System.Drawing.Size(203, 22);
            this.tHistoryVorgangsNr.TabIndex = 13;
            this.tHistoryVorgangsNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tHistoryVorgangsNr.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnHistoryRefresh);
            this.panel5.Controls.Add(this.tHistoryAnzahl);
            this.panel5.Controls.Add(this.tHistoryFilter);
            this.panel5.Controls.Add(this.lblHistArtikel);
            this.panel5.Controls.Add(this.label34);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(330, 154);
            this.panel5.TabIndex = 20;
            // 
            // btnHistoryRefresh
            // 
            this.btnHistoryRefresh.AutoSize = true;
            this.btnHistoryRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnHistoryRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistoryRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHistoryRefresh.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHistoryRefresh.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnHistoryRefresh.Location = new System.Drawing.Point(237, 44);
            this.btnHistoryRefresh.Name = "btnHistoryRefresh";
            this.btnHistoryRefresh.Size = new System.Drawing.Size(79, 16);
            this.btnHistoryRefresh.TabIndex = 20;
            this.btnHistoryRefresh.Text = "aktualisieren";
            this.btnHistoryRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHistoryRefresh.UnderlineColor = System.Drawing.Color.ForestGreen;
            this.btnHistoryRefresh.Click += new System.EventHandler(this.ReloadArticleHistory);
            // 
            // tHistoryAnzahl
            // 
            this.tHistoryAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tHistoryAnzahl.BackColor = System.Drawing.SystemColors.Window;
            this.tHistoryAnzahl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tHistoryAnzahl.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tHistoryAnzahl.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.tHistoryAnzahl.ForeColor = System.Drawing.Color.Black;
            this.tHistoryAnzahl.Location = new System.Drawing.Point(110, 41);
            this.tHistoryAnzahl.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tHistoryAnzahl.Name = "tHistoryAnzahl";
            this.tHistoryAnzahl.Size = new System.Drawing.Size(84, 23);
            this.tHistoryAnzahl.TabIndex = 11;
            this.tHistoryAnzahl.Text = "50";
            this.tHistoryAnzahl.ValueAllowSpace = false;
            this.tHistoryAnzahl.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tHistoryAnzahl.ValueMinDate = new System.DateTime(((long)(0)));
            this.tHistoryAnzahl.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // tHistoryFilter
            // 
            this.tHistoryFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tHistoryFilter.BackColor = System.Drawing.SystemColors.Window;
            this.tHistoryFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tHistoryFilter.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tHistoryFilter.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.tHistoryFilter.ForeColor = System.Drawing.Color.Black;
            this.tHistoryFilter.Location = new System.Drawing.Point(110, 11);
            this.tHistoryFilter.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tHistoryFilter.Name = "tHistoryFilter";
            this.tHistoryFilter.Size = new System.Drawing.Size(208, 23);
            this.tHistoryFilter.TabIndex = 1;
            this.tHistoryFilter.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tHistoryFilter.ValueMinDate = new System.DateTime(((long)(0)));
            this.tHistoryFilter.TextChanged += new System.EventHandler(this.UpdateArticleHistoryFilter);
            // 
            // lblHistArtikel
            // 
            this.lblHistArtikel.AutoSize = true;
            this.lblHistArtikel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistArtikel.Location = new System.Drawing.Point(11, 15);
            this.lblHistArtikel.Name = "lblHistArtikel";
            this.lblHistArtikel.Size = new System.Drawing.Size(91, 16);
            this.lblHistArtikel.TabIndex = 10;
            this.lblHistArtikel.Text = "Bezeichng";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(12, 45);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(91, 16);
            this.label34.TabIndex = 12;
            this.label34.Text = "max.Anzahl";
            // 
            // tabTexte
            // 
            this.tabTexte.BackColor = System.Drawing.Color.Silver;
            this.tabTexte.Controls.Add(this.rtfBox5);
            this.tabTexte.Controls.Add(label44);
            this.tabTexte.Controls.Add(label18);
            this.tabTexte.Controls.Add(label19);
            this.tabTexte.Controls.Add(label20);
            this.tabTexte.Controls.Add(label36);
            this.tabTexte.Controls.Add(this.rtfBox4);
            this.tabTexte.Controls.Add(this.rtfBox3);
            this.tabTexte.Controls.Add(this.rtfBox2);
            this.tabTexte.Controls.Add(this.rtfBox1);
            this.tabTexte.ForeColor = System.Drawing.Color.Black;
            this.tabTexte.Location = new System.Drawing.Point(4, 25);
            this.tabTexte.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabTexte.Name = "tabTexte";
            this.tabTexte.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabTexte.Size = new System.Drawing.Size(1169, 585);
            this.tabTexte.TabIndex = 6;
            this.tabTexte.Tag = "LF";
            this.tabTexte.Text = "Texte";
            // 
            // rtfBox5
            // 
            this.rtfBox5.BackColor = System.Drawing.Color.White;
            this.rtfBox5.BackgroundColorOnEnter = true;
            this.rtfBox5.BorderColor = System.Drawing.Color.DimGray;
            this.rtfBox5.BorderSize = 1;
            this.rtfBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfBox5.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfBox5.FontDefaultStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rtfBox5.FontDefaultUseStammSettings = false;
            this.rtfBox5.Location = new System.Drawing.Point(81, 335);
            this.rtfBox5.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.rtfBox5.Name = "rtfBox5";
            this.rtfBox5.Size = new System.Drawing.Size(848, 79);
            this.rtfBox5.TabIndex = 9;
            this.rtfBox5.Text = "";
            this.rtfBox5.TextModus = RichTextEditor.TextMode.RTFOnly;
            this.rtfBox5.UseRTF = true;
            // 
            // rtfBox4
            // 
            this.rtfBox4.BackColor = System.Drawing.Color.White;
            this.rtfBox4.BackgroundColorOnEnter = true;
            this.rtfBox4.BorderColor = System.Drawing.Color.DimGray;
            this.rtfBox4.BorderSize = 1;
            this.rtfBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfBox4.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfBox4.FontDefaultStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rtfBox4.FontDefaultUseStammSettings = false;
            this.rtfBox4.Location = new System.Drawing.Point(81, 259);
            this.rtfBox4.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.rtfBox4.Name = "rtfBox4";
            this.rtfBox4.Size = new System.Drawing.Size(848, 77);
            this.rtfBox4.TabIndex = 7;
            this.rtfBox4.Text = "";
            this.rtfBox4.TextModus = RichTextEditor.TextMode.RTFOnly;
            this.rtfBox4.UseRTF = true;
            // 
            // rtfBox3
            // 
            this.rtfBox3.BackColor = System.Drawing.Color.White;
            this.rtfBox3.BackgroundColorOnEnter = true;
            this.rtfBox3.BorderColor = System.Drawing.Color.DimGray;
            this.rtfBox3.BorderSize = 1;
            this.rtfBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfBox3.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfBox3.FontDefaultStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rtfBox3.FontDefaultUseStammSettings = false;
            this.rtfBox3.Location = new System.Drawing.Point(81, 182);
            this.rtfBox3.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.rtfBox3.Name = "rtfBox3";
            this.rtfBox3.Size = new System.Drawing.Size(848, 79);
            this.rtfBox3.TabIndex = 5;
            this.rtfBox3.Text = "";
            this.rtfBox3.TextModus = RichTextEditor.TextMode.RTFOnly;
            this.rtfBox3.UseRTF = true;
            // 
            // rtfBox2
            // 
            this.rtfBox2.BackColor = System.Drawing.Color.White;
            this.rtfBox2.BackgroundColorOnEnter = true;
            this.rtfBox2.BorderColor = System.Drawing.Color.DimGray;
            this.rtfBox2.BorderSize = 1;
            this.rtfBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfBox2.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfBox2.FontDefaultStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rtfBox2.FontDefaultUseStammSettings = false;
            this.rtfBox2.Location = new System.Drawing.Point(81, 105);
            this.rtfBox2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.rtfBox2.Name = "rtfBox2";
            this.rtfBox2.Size = new System.Drawing.Size(848, 79);
            this.rtfBox2.TabIndex = 3;
            this.rtfBox2.Text = "";
            this.rtfBox2.TextModus = RichTextEditor.TextMode.RTFOnly;
            this.rtfBox2.UseRTF = true;
            // 
            // rtfBox1
            // 
            this.rtfBox1.BackColor = System.Drawing.Color.White;
            this.rtfBox1.BackgroundColorOnEnter = true;
            this.rtfBox1.BorderColor = System.Drawing.Color.DimGray;
            this.rtfBox1.BorderSize = 1;
            this.rtfBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfBox1.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfBox1.FontDefaultStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rtfBox1.FontDefaultUseStammSettings = false;
            this.rtfBox1.Location = new System.Drawing.Point(81, 27);
            this.rtfBox1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.rtfBox1.Name = "rtfBox1";
            this.rtfBox1.Size = new System.Drawing.Size(848, 79);
            this.rtfBox1.TabIndex = 1;
            this.rtfBox1.Text = "";
            this.rtfBox1.TextModus = RichTextEditor.TextMode.RTFOnly;
            this.rtfBox1.UseRTF = true;
            // 
            // tabLieferant
            // 
            this.tabLieferant.BackColor = System.Drawing.Color.Silver;
            this.tabLieferant.Controls.Add(this.label27);
            this.tabLieferant.Controls.Add(this.label2);
            this.tabLieferant.Controls.Add(this.tLieferantNr);
            this.tabLieferant.Controls.Add(this.tdispotage);
            this.tabLieferant.Controls.Add(this.lDispotage);
            this.tabLieferant.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabLieferant.ForeColor = System.Drawing.Color.Black;
            this.tabLieferant.Location = new System.Drawing.Point(4, 25);
            this.tabLieferant.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabLieferant.Name = "tabLieferant";
            this.tabLieferant.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabLieferant.Size = new System.Drawing.Size(1169, 585);
            this.tabLieferant.TabIndex = 8;
            this.tabLieferant.Tag = "Lieferanten (Einkauf)";
            this.tabLieferant.Text = "Lieferantendaten";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(207, 63);
            this.label27.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 16);
            this.label27.TabIndex = 2;
            this.label27.Text = "in %";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(25, 38);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Lieferanten-Nr.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLieferantNr
            // 
            this.tLieferantNr.BackColor = System.Drawing.Color.White;
            this.tLieferantNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tLieferantNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLieferantNr.ForeColor = System.Drawing.Color.Black;
            this.tLieferantNr.Location = new System.Drawing.Point(143, 38);
            this.tLieferantNr.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tLieferantNr.Name = "tLieferantNr";
            this.tLieferantNr.Size = new System.Drawing.Size(171, 22);
            this.tLieferantNr.TabIndex = 0;
            this.tLieferantNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tLieferantNr.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tdispotage
            // 
            this.tdispotage.BackColor = System.Drawing.Color.White;
            this.tdispotage.BorderColor = System.Drawing.Color.DarkGray;
            this.tdispotage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tdispotage.ForeColor = System.Drawing.Color.Black;
            this.tdispotage.Location = new System.Drawing.Point(143, 59);
            this.tdispotage.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tdispotage.Name = "tdispotage";
            this.tdispotage.Size = new System.Drawing.Size(60, 22);
            this.tdispotage.TabIndex = 0;
            this.tdispotage.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tdispotage.ValueMinDate = new System.DateTime(((long)(0)));
            this.tdispotage.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // lDispotage
            // 
            this.lDispotage.BackColor = System.Drawing.Color.Gray;
            this.lDispotage.ForeColor = System.Drawing.Color.White;
            this.lDispotage.FormularName = null;
            this.lDispotage.Helplabel = null;
            this.lDispotage.HelplabelValue = "";
            this.lDispotage.Location = new System.Drawing.Point(25, 60);
            this.lDispotage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lDispotage.Name = "lDispotage";
            this.lDispotage.Size = new System.Drawing.Size(119, 21);
            this.lDispotage.TabIndex = 3;
            this.lDispotage.Text = "Dispositionsaufschlag";
            this.lDispotage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabDokumente
            // 
            this.tabDokumente.BackColor = System.Drawing.Color.Silver;
            this.tabDokumente.ForeColor = System.Drawing.Color.Black;
            this.tabDokumente.Location = new System.Drawing.Point(4, 25);
            this.tabDokumente.Margin = new System.Windows.Forms.Padding(0);
            this.tabDokumente.Name = "tabDokumente";
            this.tabDokumente.Size = new System.Drawing.Size(1169, 585);
            this.tabDokumente.TabIndex = 7;
            this.tabDokumente.Tag = "LF";
            this.tabDokumente.Text = "Dokumente";
            // 
            // pAktiv
            // 
            this.pAktiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pAktiv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pAktiv.BackgroundImage")));
            this.pAktiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pAktiv.InitialImage = ((System.Drawing.Image)(resources.GetObject("pAktiv.InitialImage")));
            this.pAktiv.Location = new System.Drawing.Point(729, 2);
            this.pAktiv.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pAktiv.Name = "pAktiv";
            this.pAktiv.Size = new System.Drawing.Size(25, 23);
            this.pAktiv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pAktiv.TabIndex = 48;
            this.pAktiv.TabStop = false;
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = "VI2008_ADR_Kopf";
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = "Adressendaten";
            this.hAllgemeine.Image = global::Data.Icons.iHelp;
            this.hAllgemeine.Location = new System.Drawing.Point(799, 1);
            this.hAllgemeine.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.hAllgemeine.Name = "hAllgemeine";
            this.hAllgemeine.Size = new System.Drawing.Size(32, 26);
            this.hAllgemeine.TabIndex = 119;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel12.Controls.Add(this.lHilfeText);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 668);
            this.panel12.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1177, 25);
            this.panel12.TabIndex = 140;
            // 
            // lHilfeText
            // 
            this.lHilfeText.AutoSize = true;
            this.lHilfeText.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHilfeText.ForeColor = System.Drawing.SystemColors.Control;
            this.lHilfeText.Location = new System.Drawing.Point(8, 3);
            this.lHilfeText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lHilfeText.Name = "lHilfeText";
            this.lHilfeText.Size = new System.Drawing.Size(19, 16);
            this.lHilfeText.TabIndex = 139;
            this.lHilfeText.Text = "Hilfe";
            // 
            // menu
            // 
            this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu.InfoCheckbox = false;
            this.menu.InfoChecked = false;
            this.menu.InfoFont = new System.Drawing.Font("Ebrima", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu.InfoForeColor = System.Drawing.Color.WhiteSmoke;
            this.menu.InfoImage = null;
            this.menu.InfoImageAbstandX = 0;
            this.menu.InfoImageAbstandY = 0;
            this.menu.InfoImageChecked = null;
            this.menu.InfoImageUnchecked = null;
            this.menu.InfoText = "";
            this.menu.ItemMouseHover = false;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNeuerBeleg,
            this.druckenToolStripMenuItem});
            this.menu.Linie_Color = System.Drawing.Color.White;
            this.menu.LinieFuss_PosY = -2;
            this.menu.LinieFuss_Visible = false;
            this.menu.LinieKopf_PosY = 0;
            this.menu.LinieKopf_Visible = true;
            this.menu.Location = new System.Drawing.Point(0, 30);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(6, 1, 0, 1);
            this.menu.Size = new System.Drawing.Size(1177, 24);
            this.menu.TabIndex = 196;
            this.menu.Text = "menuStrip1";
            // 
            // miNeuerBeleg
            // 
            this.miNeuerBeleg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.angebotToolStripMenuItem,
            this.auftragToolStripMenuItem,
            this.lieferscheinToolStripMenuItem,
            this.rechnungToolStripMenuItem});
            this.miNeuerBeleg.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.miNeuerBeleg.ForeColor = System.Drawing.Color.White;
            this.miNeuerBeleg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miNeuerBeleg.Name = "miNeuerBeleg";
            this.miNeuerBeleg.ShowShortcutKeys = false;
            this.miNeuerBeleg.Size = new System.Drawing.Size(89, 22);
            this.miNeuerBeleg.Text = "Neuer Beleg";
            // 
            // angebotToolStripMenuItem
            // 
            this.angebotToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.angebotToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.angebotToolStripMenuItem.Name = "angebotToolStripMenuItem";
            this.angebotToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.angebotToolStripMenuItem.Tag = "rA";
            this.angebotToolStripMenuItem.Text = "Angebot";
            this.angebotToolStripMenuItem.Click += new System.EventHandler(this.OpenSalesDocumentEditor);
            // 
            // auftragToolStripMenuItem
            // 
            this.auftragToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.auftragToolStripMenuItem.Name = "auftragToolStripMenuItem";
            this.auftragToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.auftragToolStripMenuItem.Tag = "rB";
            this.auftragToolStripMenuItem.Text = "Auftrag";
            this.auftragToolStripMenuItem.Click += new System.EventHandler(this.OpenSalesDocumentEditor);
            // 
            // lieferscheinToolStripMenuItem
            // 
            this.lieferscheinToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.lieferscheinToolStripMenuItem.Name = "lieferscheinToolStripMenuItem";
            this.lieferscheinToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.lieferscheinToolStripMenuItem.Tag = "rL";
            this.lieferscheinToolStripMenuItem.Text = "Lieferschein";
            this.lieferscheinToolStripMenuItem.Click += new System.EventHandler(this.OpenSalesDocumentEditor);
            // 
            // rechnungToolStripMenuItem
            // 
            this.rechnungToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.rechnungToolStripMenuItem.Name = "rechnungToolStripMenuItem";
            this.rechnungToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.rechnungToolStripMenuItem.Tag = "rR";
            this.rechnungToolStripMenuItem.Text = "Rechnung";
            this.rechnungToolStripMenuItem.Click += new System.EventHandler(this.OpenSalesDocumentEditor);
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.druckenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.druckenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            this.druckenToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            this.druckenToolStripMenuItem.Text = "Drucken";
            this.druckenToolStripMenuItem.Click += new System.EventHandler(this.OpenAddressDialog);
            // 
            // AdressenMask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1177, 693);
            this.Controls.Add(this.TAB);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.panel12);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.MinimumSize = new System.Drawing.Size(1029, 640);
            this.Name = "AdressenMask";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Text = "Adressen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmAddressClose);
            this.Shown += new System.EventHandler(this.OnSaveClick);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.panel12, 0);
            this.Controls.SetChildIndex(this.menu, 0);
            this.Controls.SetChildIndex(this.TAB, 0);
            this.Header.ResumeLayout(false);
            this.TAB.ResumeLayout(false);
            this.tabAnschrift.ResumeLayout(false);
            this.tabAnschrift.PerformLayout();
            this.PanelBemerkung.ResumeLayout(false);
            this.tabZV.ResumeLayout(false);
            this.pZV.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnungen)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelGroup)).EndInit();
            this.AdressenArtHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtHistory)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabTexte.ResumeLayout(false);
            this.tabLieferant.ResumeLayout(false);
            this.tabLieferant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pAktiv)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
    }
}
