using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

using App.Controls;
using App;
using App.Core;
using App.Resources;
using Grids;
using Components;
using Data;

namespace AddressEditor
{
    partial class ArticleForm
    {

		private void BuildLayout()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			PGName = new System.Windows.Forms.DataGridViewComboBoxColumn();
			Worker = new System.ComponentModel.BackgroundWorker();
			TAB = new StyledTabControl();
			tabArtikel = new System.Windows.Forms.TabPage();
			panel3 = new System.Windows.Forms.Panel();
			dataGRID1 = new CustomDataGridView();
			dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvZSLbez1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvZSLbez2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvZSLWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvZSLberech_art = new System.Windows.Forms.DataGridViewComboBoxColumn();
			dgvZSLoptional = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			dgvZSLDeleCell = new ImageActionColumn();
			panel1 = new System.Windows.Forms.Panel();
			label27 = new System.Windows.Forms.Label();
			lblZSLAdressNr = new System.Windows.Forms.Label();
			dgvAdressArtikel = new CustomDataGridView();
			dgvAdressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvMatchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvAdressName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			DeleteCell = new ImageActionColumn();
			panel2 = new System.Windows.Forms.Panel();
			lAdressArtikelAdd = new System.Windows.Forms.Label();
			lHilfetext = new System.Windows.Forms.Label();
			pnlArtikelText = new System.Windows.Forms.Panel();
			lblVariablen = new System.Windows.Forms.Label();
			lrtfText = new System.Windows.Forms.Label();
			pnlWerte = new System.Windows.Forms.Panel();
			label14 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			pbBild = new ThumbnailPictureBox();
			chkGesperrt = new ToggleSwitch();
			chkAktiv = new ToggleSwitch();
			cbArtikelGruppe = new StyledComboBox();
			tTaxReason = new ValueTextBox();
			lTaxReason = new UnderlineLabel();
			tMatchCode = new ValueTextBox();
			label11 = new System.Windows.Forms.Label();
			tQrcode = new ValueTextBox();
			lLagermenge = new System.Windows.Forms.Label();
			tLagerMenge2 = new ValueTextBox();
			tMinPreis = new ValueTextBox();
			tBarcode = new ValueTextBox();
			label3 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			tempfVKPreis = new ValueTextBox();
			label12 = new System.Windows.Forms.Label();
			tRabatt = new ValueTextBox();
			lRabatt = new System.Windows.Forms.Label();
			chLieferant = new System.Windows.Forms.CheckBox();
			chProduktion = new System.Windows.Forms.CheckBox();
			chIsLager = new System.Windows.Forms.CheckBox();
			lUrl = new UnderlineLabel();
			ArtikelURL = new ValueTextBox();
			tNetto = new ValueTextBox();
			RtfBemerkung = new RichTextEditor();
			tArtikeltext = new RichTextEditor();
			tPreisEK = new ValueTextBox();
			label6 = new System.Windows.Forms.Label();
			lArtikelGruppe = new UnderlineLabel();
			lEinheit = new UnderlineLabel();
			lMwSt = new UnderlineLabel();
			taxComboBox = new StyledComboBox();
			cbEinheiten = new StyledComboBox();
			lPreisnetto = new UnderlineLabel();
			ArtikelBemerkung = new System.Windows.Forms.Label();
			additionalDescLabel = new System.Windows.Forms.Label();
			lAdressNr = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			txt_ZusatzNr = new ValueTextBox();
			tArtikelNr = new ValueTextBox();
			tPosPreisBrutto = new System.Windows.Forms.Label();
			lHinweis = new System.Windows.Forms.Label();
			tabZSL = new System.Windows.Forms.TabPage();
			toggleButton1 = new ToggleSwitch();
			panel5 = new System.Windows.Forms.Panel();
			tabHistory = new System.Windows.Forms.TabPage();
			dgvPreisHistory = new CustomDataGridView();
			Kuerzel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvVorgangsNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ArtikelText = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AdressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Einheit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Menge = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvMwstSatz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Rabatt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			panel4 = new System.Windows.Forms.Panel();
			pnlFill = new System.Windows.Forms.Panel();
			tHistoryPosistionText = new RichTextEditor();
			RechtsUnten = new System.Windows.Forms.Panel();
			label24 = new System.Windows.Forms.Label();
			tHistoryKuerzel = new ValueTextBox();
			label23 = new System.Windows.Forms.Label();
			label22 = new System.Windows.Forms.Label();
			tHistoryDatum = new ValueTextBox();
			label21 = new System.Windows.Forms.Label();
			tHistoryPosition = new ValueTextBox();
			tHistoryRabatt = new ValueTextBox();
			label19 = new System.Windows.Forms.Label();
			label20 = new System.Windows.Forms.Label();
			tHistoryMwst = new ValueTextBox();
			tHistoryEinheit = new ValueTextBox();
			label18 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			tHistoryMenge = new ValueTextBox();
			tHistoryPreis = new ValueTextBox();
			label16 = new System.Windows.Forms.Label();
			tHistoryAdressNr = new ValueTextBox();
			label15 = new System.Windows.Forms.Label();
			tHistoryName1 = new ValueTextBox();
			btnHistory2Vorgang = new UnderlineLabel();
			label37 = new System.Windows.Forms.Label();
			label35 = new System.Windows.Forms.Label();
			tHistoryArtikelNr = new ValueTextBox();
			tHistoryVorgangsNr = new ValueTextBox();
			RechtsOben = new System.Windows.Forms.Panel();
			rbEinkauf = new System.Windows.Forms.RadioButton();
			rbVerkauf = new System.Windows.Forms.RadioButton();
			tHistorySucheDatum = new ValueTextBox();
			label26 = new System.Windows.Forms.Label();
			chHistoryNurRechnungen = new System.Windows.Forms.CheckBox();
			tHistorySucheName = new ValueTextBox();
			txtHistoryZeilen = new ValueTextBox();
			txtHistorySuche = new ValueTextBox();
			btnHistoryRefresh = new UnderlineLabel();
			lblHistArtikel = new System.Windows.Forms.Label();
			label34 = new System.Windows.Forms.Label();
			label25 = new System.Windows.Forms.Label();
			Preisgruppen = new System.Windows.Forms.TabPage();
			Preisuebernehmen = new System.Windows.Forms.Label();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			dgvPreisGruppen = new CustomDataGridView();
			PreisGruppenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			PreisGruppenID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ArtikelCode_prgr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Preis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dgvSpezAdrPreis = new CustomDataGridView();
			Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			gpartikelnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Preis2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			gprabatt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			label10 = new System.Windows.Forms.Label();
			lPreisGruppen = new System.Windows.Forms.Label();
			tabLager = new System.Windows.Forms.TabPage();
			tLagerMinMenge = new ValueTextBox();
			label4 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			tLagerMenge = new ValueTextBox();
			tabStuecke = new System.Windows.Forms.TabPage();
			uc_StueckListe = new BomControl();
			tabArbeitsplan = new System.Windows.Forms.TabPage();
			Arbeitsplan = new WorkStepPanel();
			tabProduktion = new System.Windows.Forms.TabPage();
			tabLieferant = new System.Windows.Forms.TabPage();
			ArtikelLieferantenUC = new ArticleSupplierControl();
			tabDokumente = new System.Windows.Forms.TabPage();
			pAktiv = new System.Windows.Forms.PictureBox();
			menu = new InfoMenuStrip();
			druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			Header.SuspendLayout();
			TAB.SuspendLayout();
			tabArtikel.SuspendLayout();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dataGRID1)).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvAdressArtikel)).BeginInit();
			panel2.SuspendLayout();
			pnlArtikelText.SuspendLayout();
			pnlWerte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pbBild)).BeginInit();
			tabZSL.SuspendLayout();
			tabHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvPreisHistory)).BeginInit();
			panel4.SuspendLayout();
			pnlFill.SuspendLayout();
			RechtsUnten.SuspendLayout();
			RechtsOben.SuspendLayout();
			Preisgruppen.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvPreisGruppen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvSpezAdrPreis)).BeginInit();
			tabLager.SuspendLayout();
			tabStuecke.SuspendLayout();
			tabArbeitsplan.SuspendLayout();
			tabLieferant.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pAktiv)).BeginInit();
			menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// Header
			// 
			this.Header.AbstandX = 5;
			this.Header.AbstandY = 2;
			this.Header.Controls.Add(this.pAktiv);
			this.Header.HeaderText = StringTable.GetString5388();
			this.Header.LinieFuss_Visible = false;
			this.Header.Location = new System.Drawing.Point(0, 1);
			this.Header.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.CD())));
			this.Header.LogoAbstandX = 2;
			this.Header.LogoGroesseInPt = new System.Drawing.Size(24, 24);
			this.Header.Margin = new System.Windows.Forms.Padding(4, 3, 4, 2);
			this.Header.Size = new System.Drawing.Size(1299, 29);
			this.Header.Controls.SetChildIndex(this.pAktiv, 0);
			this.Header.Controls.SetChildIndex(this.CancelButton, 0);
			this.Header.Controls.SetChildIndex(this.OkButton, 0);
			// 
			// OkButton
			// 
			this.OkButton.FlatAppearance.BorderSize = 0;
			this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.OkButton.Location = new System.Drawing.Point(1120, 0);
			this.OkButton.Padding = new System.Windows.Forms.Padding(0);
			this.OkButton.Size = new System.Drawing.Size(97, 27);
			this.OkButton.Text = StringTable.bz();
			this.OkButton.Click += new System.EventHandler(this.OnSaveClick);
			// 
			// CancelButton
			// 
			this.CancelButton.FlatAppearance.BorderSize = 0;
			this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.CancelButton.Location = new System.Drawing.Point(1217, 0);
			this.CancelButton.Padding = new System.Windows.Forms.Padding(0);
			this.CancelButton.Size = new System.Drawing.Size(82, 27);
			this.CancelButton.Click += new System.EventHandler(this.OnCloseClicked);

			PGName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			PGName.DataPropertyName = StringTable.GetString2247();
			PGName.HeaderText = StringTable.GetString1872();
			PGName.MinimumWidth = 8;
			PGName.Name = StringTable.GetString5389();
			PGName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			PGName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			Worker.WorkerSupportsCancellation = true;
			Worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WatchChanges);
			// 
			// TAB
			// 
			this.TAB.Controls.Add(this.tabArtikel);
			this.TAB.Controls.Add(this.tabZSL);
			this.TAB.Controls.Add(this.tabHistory);
			this.TAB.Controls.Add(this.Preisgruppen);
			this.TAB.Controls.Add(this.tabLager);
			this.TAB.Controls.Add(this.tabStuecke);
			this.TAB.Controls.Add(this.tabArbeitsplan);
			this.TAB.Controls.Add(this.tabProduktion);
			this.TAB.Controls.Add(this.tabLieferant);
			this.TAB.Controls.Add(this.tabDokumente);
			this.TAB.DisplayStyle = global::Components.ThemeStyle.VS20102;
			this.TAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
			this.TAB.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
			this.TAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
			this.TAB.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(117, 99, 61);
			this.TAB.DisplayStyleProvider.FocusTrack = false;
			this.TAB.DisplayStyleProvider.HotTrack = true;
			this.TAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TAB.DisplayStyleProvider.Opacity = 1F;
			this.TAB.DisplayStyleProvider.Overlap = 0;
			this.TAB.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
			this.TAB.DisplayStyleProvider.Radius = 4;
			this.TAB.DisplayStyleProvider.ShowTabCloser = false;
			this.TAB.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
			this.TAB.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
			this.TAB.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
			this.TAB.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
			this.TAB.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
			this.TAB.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
			this.TAB.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
			this.TAB.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
			this.TAB.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
			this.TAB.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
			this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TAB.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TAB.HotTrack = true;
			this.TAB.InfoChecked = false;
			this.TAB.InfoFont = new System.Drawing.Font(StringTable.D(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TAB.InfoImage = null;
			this.TAB.InfoText = StringTable.c();
			this.TAB.Location = new System.Drawing.Point(0, 56);
			this.TAB.Margin = new System.Windows.Forms.Padding(0);
			this.TAB.Name = StringTable.Ib();
			this.TAB.SelectedIndex = 0;
			this.TAB.Size = new System.Drawing.Size(1299, 629);
			this.TAB.TabIndex = 99;
			this.TAB.TabStop = false;
			this.TAB.Tag = StringTable.GetCachedString979();
            this.TAB.SelectedIndexChanged += new System.EventHandler(this.OnTabSelected);
			// 
			// tabArtikel
			// 
			this.tabArtikel.BackColor = System.Drawing.Color.Silver;
			this.tabArtikel.Controls.Add(this.panel3);
			this.tabArtikel.Controls.Add(this.dgvAdressArtikel);
			this.tabArtikel.Controls.Add(this.panel2);
			this.tabArtikel.Controls.Add(this.lHilfetext);
			this.tabArtikel.Controls.Add(this.pnlArtikelText);
			this.tabArtikel.Controls.Add(this.pnlWerte);
			this.tabArtikel.Controls.Add(this.pbBild);
			this.tabArtikel.Controls.Add(this.chkGesperrt);
			this.tabArtikel.Controls.Add(this.chkAktiv);
			this.tabArtikel.Controls.Add(this.cbArtikelGruppe);
			this.tabArtikel.Controls.Add(this.tTaxReason);
			this.tabArtikel.Controls.Add(this.lTaxReason);
			this.tabArtikel.Controls.Add(this.tMatchCode);
			this.tabArtikel.Controls.Add(this.label11);
			this.tabArtikel.Controls.Add(this.tQrcode);
			this.tabArtikel.Controls.Add(this.lLagermenge);
			this.tabArtikel.Controls.Add(this.tLagerMenge2);
			this.tabArtikel.Controls.Add(this.tMinPreis);
			this.tabArtikel.Controls.Add(this.tBarcode);
			this.tabArtikel.Controls.Add(this.label3);
			this.tabArtikel.Controls.Add(this.label5);
			this.tabArtikel.Controls.Add(this.tempfVKPreis);
			this.tabArtikel.Controls.Add(this.label12);
			this.tabArtikel.Controls.Add(this.tRabatt);
			this.tabArtikel.Controls.Add(this.lRabatt);
			this.tabArtikel.Controls.Add(this.chLieferant);
			this.tabArtikel.Controls.Add(this.chProduktion);
			this.tabArtikel.Controls.Add(this.chIsLager);
			this.tabArtikel.Controls.Add(this.lUrl);
			this.tabArtikel.Controls.Add(this.ArtikelURL);
			this.tabArtikel.Controls.Add(this.tNetto);
			this.tabArtikel.Controls.Add(this.RtfBemerkung);
			this.tabArtikel.Controls.Add(this.tArtikeltext);
			this.tabArtikel.Controls.Add(this.tPreisEK);
			this.tabArtikel.Controls.Add(this.label6);
			this.tabArtikel.Controls.Add(this.lArtikelGruppe);
			this.tabArtikel.Controls.Add(this.lEinheit);
			this.tabArtikel.Controls.Add(this.lMwSt);
			this.tabArtikel.Controls.Add(this.taxComboBox);
			this.tabArtikel.Controls.Add(this.cbEinheiten);
			this.tabArtikel.Controls.Add(this.lPreisnetto);
			this.tabArtikel.Controls.Add(this.ArtikelBemerkung);
			this.tabArtikel.Controls.Add(this.additionalDescLabel);
			this.tabArtikel.Controls.Add(this.lAdressNr);
			this.tabArtikel.Controls.Add(this.label7);
			this.tabArtikel.Controls.Add(this.label1);
			this.tabArtikel.Controls.Add(this.txt_ZusatzNr);
			this.tabArtikel.Controls.Add(this.tArtikelNr);
			this.tabArtikel.Controls.Add(this.tPosPreisBrutto);
			this.tabArtikel.Controls.Add(this.lHinweis);
			this.tabArtikel.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabArtikel.ForeColor = System.Drawing.Color.Black;
			this.tabArtikel.Location = new System.Drawing.Point(4, 23);
			this.tabArtikel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabArtikel.Name = StringTable.GetLiteral4935();
			this.tabArtikel.Size = new System.Drawing.Size(1291, 602);
			this.tabArtikel.TabIndex = 0;
			this.tabArtikel.Tag = StringTable.Ic();
			this.tabArtikel.Text = StringTable.GetString5390();
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			            | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.Controls.Add(this.dataGRID1);
			this.panel3.Controls.Add(this.panel1);
			this.panel3.Location = new System.Drawing.Point(507, 372);
			this.panel3.Name = StringTable.R();
			this.panel3.Size = new System.Drawing.Size(762, 215);
			this.panel3.TabIndex = 237;
			// 
			// dataGRID1
			// 
			this.dataGRID1.AllowUserToAddRows = false;
			this.dataGRID1.AllowUserToDeleteRows = false;
			this.dataGRID1.AllowUserToOrderColumns = true;
			this.dataGRID1.AlternatingRowsDefaultCellStyle = null;
			this.dataGRID1.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dataGRID1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGRID1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGRID1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dgvZSLbez1,
            this.dgvZSLbez2,
            this.dgvZSLWert,
            this.dgvZSLberech_art,
            this.dgvZSLoptional,
            this.dgvZSLDeleCell});
			this.dataGRID1.DefaultCellStyle = null;
			this.dataGRID1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGRID1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGRID1.Location = new System.Drawing.Point(102, 0);
			this.dataGRID1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.dataGRID1.Name = StringTable.GetString5391();
			this.dataGRID1.objDataBountItem = null;
			this.dataGRID1.PaintedRedColumn = null;
			this.dataGRID1.PaintedRedRow = null;
			this.dataGRID1.RowHeadersVisible = false;
			this.dataGRID1.RowHeadersWidth = 62;
			this.dataGRID1.RowsDefaultCellStyle = null;
			this.dataGRID1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dataGRID1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dataGRID1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.dataGRID1.SaveVersion = null;
			this.dataGRID1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGRID1.Size = new System.Drawing.Size(660, 215);
			this.dataGRID1.TabIndex = 229;
			this.dataGRID1.TabStop = false;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = StringTable.GetString5392();
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewTextBoxColumn1.FillWeight = 65F;
			this.dataGridViewTextBoxColumn1.HeaderText = StringTable.GetCachedString1276();
			this.dataGridViewTextBoxColumn1.Name = StringTable.GetString5393();
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 65;
			// 
			// dgvZSLbez1
			// 
			this.dgvZSLbez1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvZSLbez1.DataPropertyName = StringTable.GetString5392();
			this.dgvZSLbez1.HeaderText = StringTable.GetString2184();
			this.dgvZSLbez1.Name = StringTable.GetString5394();
			this.dgvZSLbez1.ReadOnly = true;
			// 
			// dgvZSLbez2
			// 
			this.dgvZSLbez2.DataPropertyName = StringTable.GetString5395();
			this.dgvZSLbez2.HeaderText = StringTable.GetString5396();
			this.dgvZSLbez2.Name = StringTable.GetString5397();
			this.dgvZSLbez2.ReadOnly = true;
			this.dgvZSLbez2.Width = 80;
			// 
			// dgvZSLWert
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = StringTable.bk();
			this.dgvZSLWert.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvZSLWert.FillWeight = 70F;
			this.dgvZSLWert.HeaderText = StringTable.FG();
			this.dgvZSLWert.Name = StringTable.GetString5398();
			this.dgvZSLWert.Width = 70;
			// 
			// dgvZSLberech_art
			// 
			this.dgvZSLberech_art.DataPropertyName = StringTable.GetString5399();
			this.dgvZSLberech_art.HeaderText = StringTable.GetString5400();
			this.dgvZSLberech_art.Name = StringTable.GetString5401();
			this.dgvZSLberech_art.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvZSLberech_art.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// dgvZSLoptional
			// 
			this.dgvZSLoptional.FillWeight = 35F;
			this.dgvZSLoptional.HeaderText = StringTable.GetString5402();
			this.dgvZSLoptional.Name = StringTable.GetString5403();
			this.dgvZSLoptional.Width = 35;
			// 
			// dgvZSLDeleCell
			// 
			this.dgvZSLDeleCell.CType = global::Grids.RowAction.Delete;
			this.dgvZSLDeleCell.HeaderText = StringTable.fv();
			this.dgvZSLDeleCell.Name = StringTable.GetString5404();
			this.dgvZSLDeleCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvZSLDeleCell.Width = 30;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.DimGray;
			this.panel1.Controls.Add(this.label27);
			this.panel1.Controls.Add(this.lblZSLAdressNr);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = StringTable.M();
			this.panel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
			this.panel1.Size = new System.Drawing.Size(102, 215);
			this.panel1.TabIndex = 228;
			// 
			// label27
			// 
			this.label27.BackColor = System.Drawing.Color.DimGray;
			this.label27.Dock = System.Windows.Forms.DockStyle.Top;
			this.label27.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.label27.Location = new System.Drawing.Point(5, 55);
			this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label27.Name = StringTable.CachedString3706();
			this.label27.Size = new System.Drawing.Size(97, 30);
			this.label27.TabIndex = 53;
			this.label27.Tag = StringTable.c();
			this.label27.Text = StringTable.GetString5405();
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblZSLAdressNr
			// 
			this.lblZSLAdressNr.BackColor = System.Drawing.Color.DimGray;
			this.lblZSLAdressNr.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblZSLAdressNr.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblZSLAdressNr.Location = new System.Drawing.Point(5, 5);
			this.lblZSLAdressNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblZSLAdressNr.Name = StringTable.GetString5406();
			this.lblZSLAdressNr.Size = new System.Drawing.Size(97, 50);
			this.lblZSLAdressNr.TabIndex = 51;
			this.lblZSLAdressNr.Tag = StringTable.c();
			this.lblZSLAdressNr.Text = StringTable.GM();
			// 
			// dgvAdressArtikel
			// 
			this.dgvAdressArtikel.AllowUserToAddRows = false;
			this.dgvAdressArtikel.AllowUserToDeleteRows = false;
			this.dgvAdressArtikel.AllowUserToOrderColumns = true;
			this.dgvAdressArtikel.AlternatingRowsDefaultCellStyle = null;
			this.dgvAdressArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			            | System.Windows.Forms.AnchorStyles.Left)));
			this.dgvAdressArtikel.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dgvAdressArtikel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvAdressArtikel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvAdressArtikel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAdressNr,
            this.dgvMatchCode,
            this.dgvAdressName,
            this.DeleteCell});
			this.dgvAdressArtikel.DefaultCellStyle = null;
			this.dgvAdressArtikel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvAdressArtikel.Location = new System.Drawing.Point(123, 373);
			this.dgvAdressArtikel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.dgvAdressArtikel.Name = StringTable.GetString5407();
			this.dgvAdressArtikel.objDataBountItem = null;
			this.dgvAdressArtikel.PaintedRedColumn = null;
			this.dgvAdressArtikel.PaintedRedRow = null;
			this.dgvAdressArtikel.RowHeadersVisible = false;
			this.dgvAdressArtikel.RowHeadersWidth = 62;
			this.dgvAdressArtikel.RowsDefaultCellStyle = null;
			this.dgvAdressArtikel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dgvAdressArtikel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dgvAdressArtikel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.dgvAdressArtikel.SaveVersion = null;
			this.dgvAdressArtikel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvAdressArtikel.Size = new System.Drawing.Size(358, 215);
			this.dgvAdressArtikel.TabIndex = 235;
			this.dgvAdressArtikel.TabStop = false;
			// 
			// dgvAdressNr
			// 
			this.dgvAdressNr.DataPropertyName = StringTable.GM();
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgvAdressNr.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvAdressNr.FillWeight = 65F;
			this.dgvAdressNr.HeaderText = StringTable.GM();
			this.dgvAdressNr.Name = StringTable.GetString5408();
			this.dgvAdressNr.ReadOnly = true;
			this.dgvAdressNr.Width = 65;
			// 
			// dgvMatchCode
			// 
			this.dgvMatchCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvMatchCode.DataPropertyName = StringTable.Gn();
			this.dgvMatchCode.HeaderText = StringTable.Gn();
			this.dgvMatchCode.Name = StringTable.GetString5409();
			this.dgvMatchCode.ReadOnly = true;
			// 
			// dgvAdressName
			// 
			this.dgvAdressName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvAdressName.DataPropertyName = StringTable.fZ();
			this.dgvAdressName.HeaderText = StringTable.GetString5410();
			this.dgvAdressName.Name = StringTable.GetString5411();
			this.dgvAdressName.ReadOnly = true;
			// 
			// DeleteCell
			// 
			this.DeleteCell.CType = global::Grids.RowAction.Delete;
			this.DeleteCell.HeaderText = StringTable.fv();
			this.DeleteCell.Name = StringTable.fW();
			this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DeleteCell.Width = 30;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.DimGray;
			this.panel2.Controls.Add(this.lAdressArtikelAdd);
			this.panel2.Location = new System.Drawing.Point(13, 373);
			this.panel2.Name = StringTable.cT();
			this.panel2.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
			this.panel2.Size = new System.Drawing.Size(111, 215);
			this.panel2.TabIndex = 236;
			// 
			// lAdressArtikelAdd
			// 
			this.lAdressArtikelAdd.BackColor = System.Drawing.Color.DimGray;
			this.lAdressArtikelAdd.Dock = System.Windows.Forms.DockStyle.Top;
			this.lAdressArtikelAdd.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lAdressArtikelAdd.ForeColor = System.Drawing.Color.Gold;
			this.lAdressArtikelAdd.Location = new System.Drawing.Point(5, 5);
			this.lAdressArtikelAdd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lAdressArtikelAdd.Name = StringTable.GetString5412();
			this.lAdressArtikelAdd.Size = new System.Drawing.Size(106, 38);
			this.lAdressArtikelAdd.TabIndex = 231;
			this.lAdressArtikelAdd.Text = StringTable.GetString5413();
			// 
			// lHilfetext
			// 
			this.lHilfetext.AutoSize = true;
			this.lHilfetext.Font = new System.Drawing.Font(StringTable.D(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lHilfetext.ForeColor = System.Drawing.Color.Blue;
			this.lHilfetext.Location = new System.Drawing.Point(284, 35);
			this.lHilfetext.Name = StringTable.GetString5414();
			this.lHilfetext.Size = new System.Drawing.Size(200, 16);
			this.lHilfetext.TabIndex = 221;
			this.lHilfetext.Text = StringTable.GetString5415();
			// 
			// pnlArtikelText
			// 
			this.pnlArtikelText.BackColor = System.Drawing.Color.DimGray;
			this.pnlArtikelText.Controls.Add(this.lblVariablen);
			this.pnlArtikelText.Controls.Add(this.lrtfText);
			this.pnlArtikelText.Location = new System.Drawing.Point(13, 55);
			this.pnlArtikelText.Name = StringTable.GetString5416();
			this.pnlArtikelText.Padding = new System.Windows.Forms.Padding(2, 5, 0, 0);
			this.pnlArtikelText.Size = new System.Drawing.Size(110, 124);
			this.pnlArtikelText.TabIndex = 224;
			// 
			// lblVariablen
			// 
			this.lblVariablen.BackColor = System.Drawing.Color.DimGray;
			this.lblVariablen.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblVariablen.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.lblVariablen.Location = new System.Drawing.Point(2, 25);
			this.lblVariablen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblVariablen.Name = StringTable.GetString5417();
			this.lblVariablen.Size = new System.Drawing.Size(108, 30);
			this.lblVariablen.TabIndex = 52;
			this.lblVariablen.Tag = StringTable.c();
			this.lblVariablen.Text = StringTable.GetString5418();
			this.lblVariablen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lrtfText
			// 
			this.lrtfText.BackColor = System.Drawing.Color.DimGray;
			this.lrtfText.Dock = System.Windows.Forms.DockStyle.Top;
			this.lrtfText.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.lrtfText.Location = new System.Drawing.Point(2, 5);
			this.lrtfText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lrtfText.Name = StringTable.GetString5419();
			this.lrtfText.Size = new System.Drawing.Size(108, 20);
			this.lrtfText.TabIndex = 51;
			this.lrtfText.Tag = StringTable.GetString5420();
			this.lrtfText.Text = StringTable.GetString5421();
			// 
			// pnlWerte
			// 
			this.pnlWerte.Controls.Add(this.label14);
			this.pnlWerte.Controls.Add(this.label13);
			this.pnlWerte.Controls.Add(this.label9);
			this.pnlWerte.Controls.Add(this.label8);
			this.pnlWerte.Location = new System.Drawing.Point(1000, 14);
			this.pnlWerte.MinimumSize = new System.Drawing.Size(247, 227);
			this.pnlWerte.Name = StringTable.GetString5422();
			this.pnlWerte.Size = new System.Drawing.Size(693, 342);
			this.pnlWerte.TabIndex = 223;
			this.pnlWerte.Visible = false;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.Sienna;
			this.label14.Location = new System.Drawing.Point(9, 204);
			this.label14.Name = StringTable.go();
			this.label14.Size = new System.Drawing.Size(129, 15);
			this.label14.TabIndex = 223;
			this.label14.Text = StringTable.GetString5423();
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.ForeColor = System.Drawing.Color.DarkGreen;
			this.label13.Location = new System.Drawing.Point(9, 148);
			this.label13.Name = StringTable.gp();
			this.label13.Size = new System.Drawing.Size(158, 16);
			this.label13.TabIndex = 222;
			this.label13.Text = StringTable.GetString5424();
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.DarkGreen;
			this.label9.Location = new System.Drawing.Point(9, 3);
			this.label9.Name = StringTable.gq();
			this.label9.Size = new System.Drawing.Size(197, 32);
			this.label9.TabIndex = 221;
			this.label9.Text = StringTable.GetString5425();
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 45);
			this.label8.Name = StringTable.gR();
			this.label8.Size = new System.Drawing.Size(421, 135);
			this.label8.TabIndex = 220;
			this.label8.Text = resources.GetString(StringTable.GetString5426());
			// 
			// pbBild
			// 
			this.pbBild.AllowDrop = true;
			this.pbBild.BackColor = System.Drawing.Color.FromArgb(185, 185, 185);
			this.pbBild.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbBild.DragDropSendBackground = false;
			this.pbBild.ErrorImage = null;
			this.pbBild.Location = new System.Drawing.Point(790, 194);
			this.pbBild.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.pbBild.MinimumSize = new System.Drawing.Size(150, 150);
			this.pbBild.Name = StringTable.GetLiteral4716();
			this.pbBild.ResizeAnswer = false;
			this.pbBild.ResizeImageToBounds = true;
			this.pbBild.Size = new System.Drawing.Size(175, 162);
			this.pbBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbBild.TabIndex = 211;
			this.pbBild.TabStop = false;
			this.pbBild.Tag = StringTable.GetString5427();
			this.pbBild.Text = StringTable.GetString5428();
			this.pbBild.Thumbnail = null;
			this.pbBild.Click += new System.EventHandler(this.OnPictureLoadClick);
			this.pbBild.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnPictureDragDrop);
			// 
			// chkGesperrt
			// 
			this.chkGesperrt.AutoSize = true;
			this.chkGesperrt.Checked = false;
			this.chkGesperrt.Location = new System.Drawing.Point(835, 41);
			this.chkGesperrt.Name = StringTable.GetString5429();
			this.chkGesperrt.OffActionColor = System.Drawing.Color.White;
			this.chkGesperrt.OffBackgroundColor = System.Drawing.Color.Gray;
			this.chkGesperrt.OnActionColor = System.Drawing.Color.White;
			this.chkGesperrt.OnBackgroundColor = System.Drawing.Color.Crimson;
			this.chkGesperrt.Size = new System.Drawing.Size(127, 19);
			this.chkGesperrt.TabIndex = 219;
			this.chkGesperrt.TabStop = false;
			this.chkGesperrt.TextColor = System.Drawing.Color.Black;
			this.chkGesperrt.ToggleButtonSize = new System.Drawing.Size(26, 15);
			this.chkGesperrt.ToggleKreisDurchmesser = 11;
			this.chkGesperrt.ToggleText = StringTable.Hu();
			this.chkGesperrt.ToggleTextAbstand = 6;
			this.chkGesperrt.ToggleTextOff = StringTable.GetString5430();
			// 
			// chkAktiv
			// 
			this.chkAktiv.AutoSize = true;
			this.chkAktiv.Checked = true;
			this.chkAktiv.Location = new System.Drawing.Point(835, 19);
			this.chkAktiv.Name = StringTable.aMm();
			this.chkAktiv.OffActionColor = System.Drawing.Color.White;
			this.chkAktiv.OffBackgroundColor = System.Drawing.Color.Crimson;
			this.chkAktiv.OnActionColor = System.Drawing.Color.White;
			this.chkAktiv.OnBackgroundColor = System.Drawing.Color.ForestGreen;
			this.chkAktiv.Size = new System.Drawing.Size(118, 19);
			this.chkAktiv.TabIndex = 218;
			this.chkAktiv.TabStop = false;
			this.chkAktiv.TextColor = System.Drawing.Color.Black;
			this.chkAktiv.ToggleButtonSize = new System.Drawing.Size(26, 15);
			this.chkAktiv.ToggleKreisDurchmesser = 11;
			this.chkAktiv.ToggleText = StringTable.GetString5431();
			this.chkAktiv.ToggleTextAbstand = 6;
			this.chkAktiv.ToggleTextOff = StringTable.GetString5432();
			// 
			// cbArtikelGruppe
			// 
			this.cbArtikelGruppe.BorderColor = System.Drawing.Color.DimGray;
			this.cbArtikelGruppe.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cbArtikelGruppe.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbArtikelGruppe.FormattingEnabled = true;
			this.cbArtikelGruppe.Location = new System.Drawing.Point(608, 14);
			this.cbArtikelGruppe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbArtikelGruppe.Name = StringTable.GetString5433();
			this.cbArtikelGruppe.Size = new System.Drawing.Size(151, 24);
			this.cbArtikelGruppe.TabIndex = 217;
			this.cbArtikelGruppe.TabStop = false;
			// 
			// tTaxReason
			// 
			this.tTaxReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tTaxReason.BackColor = System.Drawing.Color.White;
			this.tTaxReason.BorderColor = System.Drawing.Color.DarkGray;
			this.tTaxReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tTaxReason.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tTaxReason.ForeColor = System.Drawing.Color.Black;
			this.tTaxReason.Location = new System.Drawing.Point(608, 80);
			this.tTaxReason.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tTaxReason.Name = StringTable.GetString5434();
			this.tTaxReason.Size = new System.Drawing.Size(357, 21);
			this.tTaxReason.TabIndex = 19;
			this.tTaxReason.Text = StringTable.am();
			this.tTaxReason.ValueAllowNullValue = true;
			this.tTaxReason.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tTaxReason.ValueMinDate = new System.DateTime(((long)(0)));
			this.tTaxReason.ValuePlusMinus = true;
			// 
			// lTaxReason
			// 
			this.lTaxReason.BackColor = System.Drawing.Color.DimGray;
			this.lTaxReason.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lTaxReason.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lTaxReason.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lTaxReason.ForeColor = System.Drawing.Color.LightSkyBlue;
			this.lTaxReason.Location = new System.Drawing.Point(507, 81);
			this.lTaxReason.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lTaxReason.Name = StringTable.GetString5435();
			this.lTaxReason.Size = new System.Drawing.Size(101, 20);
			this.lTaxReason.TabIndex = 216;
			this.lTaxReason.Text = StringTable.GetString5436();
			this.lTaxReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lTaxReason.UnderlineColor = System.Drawing.Color.Gold;
			this.lTaxReason.Click += new System.EventHandler(this.OnTaxCodeChanged);
			// 
			// tMatchCode
			// 
			this.tMatchCode.BackColor = System.Drawing.Color.White;
			this.tMatchCode.BorderColor = System.Drawing.Color.DarkGray;
			this.tMatchCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tMatchCode.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tMatchCode.ForeColor = System.Drawing.Color.Black;
			this.tMatchCode.Location = new System.Drawing.Point(123, 179);
			this.tMatchCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tMatchCode.Name = StringTable.Is();
			this.tMatchCode.Size = new System.Drawing.Size(358, 21);
			this.tMatchCode.TabIndex = 14;
			this.tMatchCode.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tMatchCode.ValueMinDate = new System.DateTime(((long)(0)));
            this.tMatchCode.Enter += new System.EventHandler(this.OnMatchCodeDefault);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.DimGray;
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(507, 337);
			this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label11.Name = StringTable.gh();
			this.label11.Size = new System.Drawing.Size(102, 19);
			this.label11.TabIndex = 214;
			this.label11.Text = StringTable.GetString5437();
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tQrcode
			// 
			this.tQrcode.BackColor = System.Drawing.Color.White;
			this.tQrcode.BorderColor = System.Drawing.Color.DarkGray;
			this.tQrcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tQrcode.Enabled = false;
			this.tQrcode.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tQrcode.ForeColor = System.Drawing.Color.Black;
			this.tQrcode.Location = new System.Drawing.Point(608, 336);
			this.tQrcode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tQrcode.Name = StringTable.GetString5438();
			this.tQrcode.Size = new System.Drawing.Size(132, 21);
			this.tQrcode.TabIndex = 42;
			this.tQrcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tQrcode.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tQrcode.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// lLagermenge
			// 
			this.lLagermenge.BackColor = System.Drawing.Color.DimGray;
			this.lLagermenge.ForeColor = System.Drawing.Color.White;
			this.lLagermenge.Location = new System.Drawing.Point(507, 286);
			this.lLagermenge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lLagermenge.Name = StringTable.GetString5439();
			this.lLagermenge.Size = new System.Drawing.Size(102, 21);
			this.lLagermenge.TabIndex = 214;
			this.lLagermenge.Text = StringTable.GetString5440();
			this.lLagermenge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tLagerMenge2
			// 
			this.tLagerMenge2.BackColor = System.Drawing.Color.White;
			this.tLagerMenge2.BorderColor = System.Drawing.Color.DarkGray;
			this.tLagerMenge2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLagerMenge2.Enabled = false;
			this.tLagerMenge2.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLagerMenge2.ForeColor = System.Drawing.Color.Black;
			this.tLagerMenge2.Location = new System.Drawing.Point(608, 286);
			this.tLagerMenge2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tLagerMenge2.Name = StringTable.GetString5441();
			this.tLagerMenge2.Size = new System.Drawing.Size(98, 21);
			this.tLagerMenge2.TabIndex = 30;
			this.tLagerMenge2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tLagerMenge2.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLagerMenge2.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLagerMenge2.ValueStellenNachKomma = 4;
			this.tLagerMenge2.ValueTyp = global::Components.ValueTextBox.ValueKind.Zahl;
			// 
			// tMinPreis
			// 
			this.tMinPreis.BorderColor = System.Drawing.Color.DarkGray;
			this.tMinPreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tMinPreis.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tMinPreis.ForeColor = System.Drawing.Color.Black;
			this.tMinPreis.Location = new System.Drawing.Point(608, 216);
			this.tMinPreis.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tMinPreis.Name = StringTable.BAR();
			this.tMinPreis.Size = new System.Drawing.Size(98, 21);
			this.tMinPreis.TabIndex = 24;
			this.tMinPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tMinPreis.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tMinPreis.ValueMinDate = new System.DateTime(((long)(0)));
			this.tMinPreis.ValueStellenNachKomma = 4;
			this.tMinPreis.ValueTyp = global::Components.ValueTextBox.ValueKind.Money;
			// 
			// tBarcode
			// 
			this.tBarcode.BorderColor = System.Drawing.Color.DarkGray;
			this.tBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tBarcode.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tBarcode.ForeColor = System.Drawing.Color.Black;
			this.tBarcode.Location = new System.Drawing.Point(608, 318);
			this.tBarcode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tBarcode.MaxLength = 10;
			this.tBarcode.Name = StringTable.GetString5443();
			this.tBarcode.Size = new System.Drawing.Size(132, 21);
			this.tBarcode.TabIndex = 40;
			this.tBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tBarcode.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tBarcode.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DimGray;
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(507, 217);
			this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = StringTable.cU();
			this.label3.Size = new System.Drawing.Size(101, 20);
			this.label3.TabIndex = 210;
			this.label3.Text = StringTable.GetString5444();
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.DimGray;
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(507, 318);
			this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label5.Name = StringTable.ct();
			this.label5.Size = new System.Drawing.Size(101, 19);
			this.label5.TabIndex = 208;
			this.label5.Text = StringTable.GetString2096();
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tempfVKPreis
			// 
			this.tempfVKPreis.BorderColor = System.Drawing.Color.DarkGray;
			this.tempfVKPreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tempfVKPreis.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tempfVKPreis.ForeColor = System.Drawing.Color.Black;
			this.tempfVKPreis.Location = new System.Drawing.Point(608, 234);
			this.tempfVKPreis.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tempfVKPreis.MaxLength = 10;
			this.tempfVKPreis.Name = StringTable.GetString5445();
			this.tempfVKPreis.Size = new System.Drawing.Size(98, 21);
			this.tempfVKPreis.TabIndex = 26;
			this.tempfVKPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tempfVKPreis.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tempfVKPreis.ValueMinDate = new System.DateTime(((long)(0)));
			this.tempfVKPreis.ValueStellenNachKomma = 4;
			this.tempfVKPreis.ValueTyp = global::Components.ValueTextBox.ValueKind.Zahl;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.DimGray;
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(507, 238);
			this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label12.Name = StringTable.gC();
			this.label12.Size = new System.Drawing.Size(101, 16);
			this.label12.TabIndex = 203;
			this.label12.Text = StringTable.GetString5446();
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tRabatt
			// 
			this.tRabatt.BorderColor = System.Drawing.Color.DarkGray;
			this.tRabatt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tRabatt.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tRabatt.ForeColor = System.Drawing.Color.Black;
			this.tRabatt.Location = new System.Drawing.Point(608, 252);
			this.tRabatt.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tRabatt.MaxLength = 10;
			this.tRabatt.Name = StringTable.GetString5447();
			this.tRabatt.Size = new System.Drawing.Size(98, 21);
			this.tRabatt.TabIndex = 26;
			this.tRabatt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tRabatt.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tRabatt.ValueMinDate = new System.DateTime(((long)(0)));
			this.tRabatt.ValueStellenNachKomma = 4;
			this.tRabatt.ValueTyp = global::Components.ValueTextBox.ValueKind.Zahl;
			// 
			// lRabatt
			// 
			this.lRabatt.BackColor = System.Drawing.Color.DimGray;
			this.lRabatt.ForeColor = System.Drawing.Color.White;
			this.lRabatt.Location = new System.Drawing.Point(507, 255);
			this.lRabatt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lRabatt.Name = StringTable.GetString5448();
			this.lRabatt.Size = new System.Drawing.Size(101, 18);
			this.lRabatt.TabIndex = 203;
			this.lRabatt.Text = StringTable.BR();
			this.lRabatt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chLieferant
			// 
			this.chLieferant.AutoSize = true;
			this.chLieferant.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chLieferant.Location = new System.Drawing.Point(880, 113);
			this.chLieferant.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.chLieferant.Name = StringTable.GetCachedString5300();
			this.chLieferant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chLieferant.Size = new System.Drawing.Size(85, 19);
			this.chLieferant.TabIndex = 201;
			this.chLieferant.TabStop = false;
			this.chLieferant.Text = StringTable.GetString1528();
			this.chLieferant.UseVisualStyleBackColor = true;
			// 
			// chProduktion
			// 
			this.chProduktion.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.chProduktion.AutoSize = true;
			this.chProduktion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chProduktion.Location = new System.Drawing.Point(880, 136);
			this.chProduktion.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.chProduktion.Name = StringTable.GetString5449();
			this.chProduktion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chProduktion.Size = new System.Drawing.Size(87, 19);
			this.chProduktion.TabIndex = 200;
			this.chProduktion.TabStop = false;
			this.chProduktion.Text = StringTable.GetString1964();
			this.chProduktion.UseVisualStyleBackColor = true;
			// 
			// chIsLager
			// 
			this.chIsLager.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.chIsLager.AutoSize = true;
			this.chIsLager.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chIsLager.Location = new System.Drawing.Point(880, 160);
			this.chIsLager.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.chIsLager.Name = StringTable.GetString5450();
			this.chIsLager.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chIsLager.Size = new System.Drawing.Size(96, 19);
			this.chIsLager.TabIndex = 199;
			this.chIsLager.TabStop = false;
			this.chIsLager.Text = StringTable.GetString5451();
			this.chIsLager.UseVisualStyleBackColor = true;
			// 
			// lUrl
			// 
			this.lUrl.BackColor = System.Drawing.Color.DimGray;
			this.lUrl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lUrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lUrl.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lUrl.ForeColor = System.Drawing.Color.Gold;
			this.lUrl.Location = new System.Drawing.Point(13, 200);
			this.lUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lUrl.Name = StringTable.GetString5452();
			this.lUrl.Size = new System.Drawing.Size(110, 19);
			this.lUrl.TabIndex = 197;
			this.lUrl.Text = StringTable.GetString5453();
			this.lUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lUrl.UnderlineColor = System.Drawing.Color.Gold;
			this.lUrl.Click += new System.EventHandler(this.OnOpenUrlClick);
			// 
			// ArtikelURL
			// 
			this.ArtikelURL.BackColor = System.Drawing.Color.White;
			this.ArtikelURL.BorderColor = System.Drawing.Color.DarkGray;
			this.ArtikelURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ArtikelURL.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ArtikelURL.ForeColor = System.Drawing.Color.Black;
			this.ArtikelURL.Location = new System.Drawing.Point(123, 199);
			this.ArtikelURL.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.ArtikelURL.Name = StringTable.GetString5454();
			this.ArtikelURL.Size = new System.Drawing.Size(358, 21);
			this.ArtikelURL.TabIndex = 16;
			this.ArtikelURL.ValueMaxDate = new System.DateTime(((long)(0)));
			this.ArtikelURL.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// tNetto
			// 
			this.tNetto.BackColor = System.Drawing.Color.White;
			this.tNetto.BorderColor = System.Drawing.Color.DarkGray;
			this.tNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tNetto.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tNetto.ForeColor = System.Drawing.Color.Black;
			this.tNetto.Location = new System.Drawing.Point(608, 160);
			this.tNetto.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tNetto.Name = StringTable.GetString5455();
			this.tNetto.Size = new System.Drawing.Size(98, 21);
			this.tNetto.TabIndex = 20;
			this.tNetto.Text = StringTable.am();
			this.tNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tNetto.ValueAllowSpace = false;
			this.tNetto.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tNetto.ValueMinDate = new System.DateTime(((long)(0)));
			this.tNetto.ValuePlusMinus = true;
			this.tNetto.ValueTyp = global::Components.ValueTextBox.ValueKind.Zahl;
			// 
			// RtfBemerkung
			// 
			this.RtfBemerkung.BackColor = System.Drawing.Color.White;
			this.RtfBemerkung.BackgroundColorOnEnter = true;
			this.RtfBemerkung.BorderColor = System.Drawing.Color.DimGray;
			this.RtfBemerkung.BorderSize = 1;
			this.RtfBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.RtfBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RtfBemerkung.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RtfBemerkung.FontDefaultStyle = new System.Drawing.Font(StringTable.D(), 9F);
			this.RtfBemerkung.FontDefaultUseStammSettings = true;
			this.RtfBemerkung.Location = new System.Drawing.Point(123, 219);
			this.RtfBemerkung.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.RtfBemerkung.Name = StringTable.GetString5456();
			this.RtfBemerkung.Size = new System.Drawing.Size(358, 140);
			this.RtfBemerkung.TabIndex = 18;
			this.RtfBemerkung.Tag = StringTable.GetString5457();
			this.RtfBemerkung.Text = StringTable.c();
			this.RtfBemerkung.TextModus = global::Components.RichTextEditor.TextMode.RTFOnly;
			this.RtfBemerkung.UseRTF = true;
			// 
			// tArtikeltext
			// 
			this.tArtikeltext.BackColor = System.Drawing.Color.White;
			this.tArtikeltext.BackgroundColorOnEnter = true;
			this.tArtikeltext.BorderColor = System.Drawing.Color.Gray;
			this.tArtikeltext.BorderSize = 1;
			this.tArtikeltext.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tArtikeltext.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tArtikeltext.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tArtikeltext.FontDefaultStyle = new System.Drawing.Font(StringTable.D(), 9F);
			this.tArtikeltext.FontDefaultUseStammSettings = true;
			this.tArtikeltext.Location = new System.Drawing.Point(123, 54);
			this.tArtikeltext.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tArtikeltext.Name = StringTable.GetString2110();
			this.tArtikeltext.Size = new System.Drawing.Size(358, 126);
			this.tArtikeltext.TabIndex = 12;
			this.tArtikeltext.Tag = StringTable.GetString5420();
			this.tArtikeltext.Text = StringTable.c();
			this.tArtikeltext.TextModus = global::Components.RichTextEditor.TextMode.Standard;
			this.tArtikeltext.UseRTF = false;
			// 
			// tPreisEK
			// 
			this.tPreisEK.BorderColor = System.Drawing.Color.DarkGray;
			this.tPreisEK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tPreisEK.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tPreisEK.ForeColor = System.Drawing.Color.Black;
			this.tPreisEK.Location = new System.Drawing.Point(608, 198);
			this.tPreisEK.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tPreisEK.Name = StringTable.IR();
			this.tPreisEK.Size = new System.Drawing.Size(98, 21);
			this.tPreisEK.TabIndex = 22;
			this.tPreisEK.Tag = StringTable.am();
			this.tPreisEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tPreisEK.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tPreisEK.ValueMinDate = new System.DateTime(((long)(0)));
			this.tPreisEK.ValueStellenNachKomma = 4;
			this.tPreisEK.ValueTyp = global::Components.ValueTextBox.ValueKind.Money;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.DimGray;
			this.label6.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(507, 181);
			this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label6.Name = StringTable.gd();
			this.label6.Size = new System.Drawing.Size(102, 17);
			this.label6.TabIndex = 191;
			this.label6.Text = StringTable.HW();
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lArtikelGruppe
			// 
			this.lArtikelGruppe.BackColor = System.Drawing.Color.DimGray;
			this.lArtikelGruppe.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lArtikelGruppe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lArtikelGruppe.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lArtikelGruppe.ForeColor = System.Drawing.Color.Gold;
			this.lArtikelGruppe.Location = new System.Drawing.Point(507, 14);
			this.lArtikelGruppe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lArtikelGruppe.Name = StringTable.GetString5458();
			this.lArtikelGruppe.Size = new System.Drawing.Size(101, 22);
			this.lArtikelGruppe.TabIndex = 125;
			this.lArtikelGruppe.Text = StringTable.GetCachedString882();
			this.lArtikelGruppe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lArtikelGruppe.UnderlineColor = System.Drawing.Color.Gold;
			this.lArtikelGruppe.Click += new System.EventHandler(this.OnSelectGroupClick);
			// 
			// lEinheit
			// 
			this.lEinheit.BackColor = System.Drawing.Color.DimGray;
			this.lEinheit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lEinheit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lEinheit.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lEinheit.ForeColor = System.Drawing.Color.Gold;
			this.lEinheit.Location = new System.Drawing.Point(507, 37);
			this.lEinheit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lEinheit.Name = StringTable.GetString5459();
			this.lEinheit.Size = new System.Drawing.Size(101, 20);
			this.lEinheit.TabIndex = 123;
			this.lEinheit.Text = StringTable.GetCachedString873();
			this.lEinheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lEinheit.UnderlineColor = System.Drawing.Color.Gold;
			this.lEinheit.Click += new System.EventHandler(this.OnSelectUnitClick);
			// 
			// lMwSt
			// 
			this.lMwSt.BackColor = System.Drawing.Color.DimGray;
			this.lMwSt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lMwSt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lMwSt.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lMwSt.ForeColor = System.Drawing.Color.Gold;
			this.lMwSt.Location = new System.Drawing.Point(507, 58);
			this.lMwSt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lMwSt.Name = StringTable.GetString5460();
			this.lMwSt.Size = new System.Drawing.Size(101, 22);
			this.lMwSt.TabIndex = 122;
			this.lMwSt.Text = StringTable.GetString5461();
			this.lMwSt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lMwSt.UnderlineColor = System.Drawing.Color.Gold;
			this.lMwSt.Click += new System.EventHandler(this.OnSelectTaxClick);
			// 
			// taxComboBox
			// 
			this.taxComboBox.BorderColor = System.Drawing.Color.DimGray;
			this.taxComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.taxComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.taxComboBox.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taxComboBox.FormattingEnabled = true;
			this.taxComboBox.IntegralHeight = false;
			this.taxComboBox.Location = new System.Drawing.Point(608, 58);
			this.taxComboBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.taxComboBox.MaxDropDownItems = 10;
			this.taxComboBox.Name = StringTable.GetString5462();
			this.taxComboBox.Size = new System.Drawing.Size(151, 23);
			this.taxComboBox.TabIndex = 54;
			this.taxComboBox.TabStop = false;
			// 
			// cbEinheiten
			// 
			this.cbEinheiten.BorderColor = System.Drawing.Color.DimGray;
			this.cbEinheiten.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cbEinheiten.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbEinheiten.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbEinheiten.FormattingEnabled = true;
			this.cbEinheiten.IntegralHeight = false;
			this.cbEinheiten.Location = new System.Drawing.Point(608, 36);
			this.cbEinheiten.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.cbEinheiten.MaxDropDownItems = 10;
			this.cbEinheiten.Name = StringTable.GetString5463();
			this.cbEinheiten.Size = new System.Drawing.Size(151, 23);
			this.cbEinheiten.TabIndex = 54;
			this.cbEinheiten.TabStop = false;
			// 
			// lPreisnetto
			// 
			this.lPreisnetto.BackColor = System.Drawing.Color.DimGray;
			this.lPreisnetto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lPreisnetto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lPreisnetto.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lPreisnetto.ForeColor = System.Drawing.Color.White;
			this.lPreisnetto.Location = new System.Drawing.Point(507, 160);
			this.lPreisnetto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lPreisnetto.Name = StringTable.GetString5464();
			this.lPreisnetto.Size = new System.Drawing.Size(101, 20);
			this.lPreisnetto.TabIndex = 117;
			this.lPreisnetto.Text = StringTable.GetString5465();
			this.lPreisnetto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lPreisnetto.UnderlineColor = System.Drawing.Color.Gold;
			// 
			// ArtikelBemerkung
			// 
			this.ArtikelBemerkung.BackColor = System.Drawing.Color.DimGray;
			this.ArtikelBemerkung.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ArtikelBemerkung.ForeColor = System.Drawing.Color.White;
			this.ArtikelBemerkung.Location = new System.Drawing.Point(13, 220);
			this.ArtikelBemerkung.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ArtikelBemerkung.Name = StringTable.GetString5466();
			this.ArtikelBemerkung.Size = new System.Drawing.Size(110, 139);
			this.ArtikelBemerkung.TabIndex = 111;
			this.ArtikelBemerkung.Text = StringTable.GS();
			// 
			// additionalDescLabel
			// 
			this.additionalDescLabel.BackColor = System.Drawing.Color.DimGray;
			this.additionalDescLabel.ForeColor = System.Drawing.Color.White;
			this.additionalDescLabel.Location = new System.Drawing.Point(13, 34);
			this.additionalDescLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.additionalDescLabel.Name = StringTable.GetString5467();
			this.additionalDescLabel.Size = new System.Drawing.Size(110, 20);
			this.additionalDescLabel.TabIndex = 51;
			this.additionalDescLabel.Tag = StringTable.c();
			this.additionalDescLabel.Text = StringTable.GetString5468();
			this.additionalDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lAdressNr
			// 
			this.lAdressNr.BackColor = System.Drawing.Color.DimGray;
			this.lAdressNr.ForeColor = System.Drawing.Color.White;
			this.lAdressNr.Location = new System.Drawing.Point(13, 14);
			this.lAdressNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lAdressNr.Name = StringTable.GetString2112();
			this.lAdressNr.Size = new System.Drawing.Size(110, 19);
			this.lAdressNr.TabIndex = 51;
			this.lAdressNr.Tag = StringTable.GetString5469();
			this.lAdressNr.Text = StringTable.Bz();
			this.lAdressNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.DimGray;
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(13, 180);
			this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label7.Name = StringTable.gS();
			this.label7.Size = new System.Drawing.Size(110, 19);
			this.label7.TabIndex = 53;
			this.label7.Text = StringTable.Gn();
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DimGray;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(507, 199);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = StringTable.cR();
			this.label1.Size = new System.Drawing.Size(101, 17);
			this.label1.TabIndex = 117;
			this.label1.Text = StringTable.GetString5470();
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_ZusatzNr
			// 
			this.txt_ZusatzNr.BackColor = System.Drawing.SystemColors.Window;
			this.txt_ZusatzNr.BorderColor = System.Drawing.Color.DarkGray;
			this.txt_ZusatzNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_ZusatzNr.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_ZusatzNr.ForeColor = System.Drawing.Color.Black;
			this.txt_ZusatzNr.Location = new System.Drawing.Point(123, 34);
			this.txt_ZusatzNr.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.txt_ZusatzNr.Name = StringTable.GetString5471();
			this.txt_ZusatzNr.Size = new System.Drawing.Size(156, 21);
			this.txt_ZusatzNr.TabIndex = 10;
			this.txt_ZusatzNr.TabStop = false;
			this.txt_ZusatzNr.ValueAllowNullValue = true;
			this.txt_ZusatzNr.ValueDescription = StringTable.c();
			this.txt_ZusatzNr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.txt_ZusatzNr.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// tArtikelNr
			// 
			this.tArtikelNr.BackColor = System.Drawing.SystemColors.Window;
			this.tArtikelNr.BorderColor = System.Drawing.Color.DarkGray;
			this.tArtikelNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tArtikelNr.Enabled = false;
			this.tArtikelNr.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tArtikelNr.ForeColor = System.Drawing.Color.Black;
			this.tArtikelNr.Location = new System.Drawing.Point(123, 14);
			this.tArtikelNr.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tArtikelNr.Name = StringTable.IT();
			this.tArtikelNr.Size = new System.Drawing.Size(156, 21);
			this.tArtikelNr.TabIndex = 10;
			this.tArtikelNr.TabStop = false;
			this.tArtikelNr.ValueAllowSpace = false;
			this.tArtikelNr.ValueDescription = StringTable.GetString5472();
			this.tArtikelNr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tArtikelNr.ValueMinDate = new System.DateTime(((long)(0)));
			this.tArtikelNr.ValueRegExKey = StringTable.GetString5473();
			this.tArtikelNr.ValueTyp = global::Components.ValueTextBox.ValueKind.RegExKey;
			// 
			// tPosPreisBrutto
			// 
			this.tPosPreisBrutto.BackColor = System.Drawing.Color.Silver;
			this.tPosPreisBrutto.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tPosPreisBrutto.ForeColor = System.Drawing.Color.Black;
			this.tPosPreisBrutto.Location = new System.Drawing.Point(610, 183);
			this.tPosPreisBrutto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.tPosPreisBrutto.Name = StringTable.GetString5474();
			this.tPosPreisBrutto.Size = new System.Drawing.Size(95, 13);
			this.tPosPreisBrutto.TabIndex = 190;
			this.tPosPreisBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lHinweis
			// 
			this.lHinweis.BackColor = System.Drawing.Color.Transparent;
			this.lHinweis.Location = new System.Drawing.Point(283, 14);
			this.lHinweis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lHinweis.Name = StringTable.GetString5475();
			this.lHinweis.Size = new System.Drawing.Size(198, 20);
			this.lHinweis.TabIndex = 215;
			// 
			// tabZSL
			// 
			this.tabZSL.BackColor = System.Drawing.Color.Silver;
			this.tabZSL.Controls.Add(this.toggleButton1);
			this.tabZSL.Controls.Add(this.panel5);
			this.tabZSL.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabZSL.Location = new System.Drawing.Point(4, 23);
			this.tabZSL.Name = StringTable.GetString5476();
			this.tabZSL.Padding = new System.Windows.Forms.Padding(3);
			this.tabZSL.Size = new System.Drawing.Size(1291, 602);
			this.tabZSL.TabIndex = 11;
			this.tabZSL.Text = StringTable.GetString5477();
			// 
			// toggleButton1
			// 
			this.toggleButton1.AutoSize = true;
			this.toggleButton1.Checked = false;
			this.toggleButton1.Location = new System.Drawing.Point(724, 199);
			this.toggleButton1.Name = StringTable.GetString5478();
			this.toggleButton1.OffActionColor = System.Drawing.Color.White;
			this.toggleButton1.OffBackgroundColor = System.Drawing.Color.Gray;
			this.toggleButton1.OnActionColor = System.Drawing.Color.White;
			this.toggleButton1.OnBackgroundColor = System.Drawing.Color.ForestGreen;
			this.toggleButton1.Size = new System.Drawing.Size(360, 19);
			this.toggleButton1.TabIndex = 235;
			this.toggleButton1.TabStop = false;
			this.toggleButton1.TextColor = System.Drawing.Color.Black;
			this.toggleButton1.ToggleButtonSize = new System.Drawing.Size(26, 15);
			this.toggleButton1.ToggleKreisDurchmesser = 11;
			this.toggleButton1.ToggleText = StringTable.GetString5479();
			this.toggleButton1.ToggleTextAbstand = 6;
			this.toggleButton1.ToggleTextOff = StringTable.GetString5480();
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.Gainsboro;
			this.panel5.Location = new System.Drawing.Point(724, 235);
			this.panel5.Name = StringTable.CachedString4263();
			this.panel5.Size = new System.Drawing.Size(449, 347);
			this.panel5.TabIndex = 234;
			// 
			// tabHistory
			// 
			this.tabHistory.BackColor = System.Drawing.Color.Silver;
			this.tabHistory.Controls.Add(this.dgvPreisHistory);
			this.tabHistory.Controls.Add(this.panel4);
			this.tabHistory.ForeColor = System.Drawing.Color.Black;
			this.tabHistory.Location = new System.Drawing.Point(4, 23);
			this.tabHistory.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabHistory.Name = StringTable.GetString5371();
			this.tabHistory.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabHistory.Size = new System.Drawing.Size(1291, 602);
			this.tabHistory.TabIndex = 1;
			this.tabHistory.Text = StringTable.GetString1580();
			// 
			// dgvPreisHistory
			// 
			this.dgvPreisHistory.AllowUserToAddRows = false;
			this.dgvPreisHistory.AllowUserToOrderColumns = true;
			this.dgvPreisHistory.AlternatingRowsDefaultCellStyle = null;
			this.dgvPreisHistory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvPreisHistory.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dgvPreisHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.e(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPreisHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvPreisHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPreisHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Kuerzel,
			this.dgvVorgangsNr,
			this.ArtikelText,
			this.AdressNr,
			this.dgvName1,
			this.dgvArtikelNr,
			this.Einheit,
			this.Menge,
			this.dgvPreis,
			this.dgvMwstSatz,
			this.Rabatt});
			this.dgvPreisHistory.DefaultCellStyle = null;
			this.dgvPreisHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPreisHistory.Location = new System.Drawing.Point(4, 2);
			this.dgvPreisHistory.MultiSelect = false;
			this.dgvPreisHistory.Name = StringTable.GetString5481();
			this.dgvPreisHistory.objDataBountItem = null;
			this.dgvPreisHistory.PaintedRedColumn = null;
			this.dgvPreisHistory.PaintedRedRow = null;
			this.dgvPreisHistory.ReadOnly = true;
			this.dgvPreisHistory.RowHeadersVisible = false;
			this.dgvPreisHistory.RowHeadersWidth = 62;
			this.dgvPreisHistory.RowsDefaultCellStyle = null;
			this.dgvPreisHistory.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dgvPreisHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dgvPreisHistory.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.dgvPreisHistory.SaveVersion = null;
			this.dgvPreisHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvPreisHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPreisHistory.Size = new System.Drawing.Size(953, 598);
			this.dgvPreisHistory.TabIndex = 106;
			this.dgvPreisHistory.TabStop = false;
			this.dgvPreisHistory.Tag = StringTable.c();
			// 
			// Kuerzel
			// 
			this.Kuerzel.DataPropertyName = StringTable.Gm();
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Kuerzel.DefaultCellStyle = dataGridViewCellStyle5;
			this.Kuerzel.HeaderText = StringTable.gH();
			this.Kuerzel.Name = StringTable.GetCachedString5161();
			this.Kuerzel.ReadOnly = true;
			this.Kuerzel.Width = 65;
			// 
			// dgvVorgangsNr
			// 
			this.dgvVorgangsNr.DataPropertyName = StringTable.BL();
			this.dgvVorgangsNr.FillWeight = 80F;
			this.dgvVorgangsNr.HeaderText = StringTable.BL();
			this.dgvVorgangsNr.Name = StringTable.CachedString4161();
			this.dgvVorgangsNr.ReadOnly = true;
			this.dgvVorgangsNr.Width = 80;
			// 
			// ArtikelText
			// 
			this.ArtikelText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ArtikelText.DataPropertyName = StringTable.Gv();
			this.ArtikelText.HeaderText = StringTable.Gv();
			this.ArtikelText.Name = StringTable.GetCachedString875();
			this.ArtikelText.ReadOnly = true;
			// 
			// AdressNr
			// 
			this.AdressNr.DataPropertyName = StringTable.GM();
			this.AdressNr.HeaderText = StringTable.GM();
			this.AdressNr.Name = StringTable.GM();
			this.AdressNr.ReadOnly = true;
			this.AdressNr.Visible = false;
			this.AdressNr.Width = 70;
			// 
			// dgvName1
			// 
			this.dgvName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgvName1.DataPropertyName = StringTable.fZ();
			this.dgvName1.HeaderText = StringTable.bn();
			this.dgvName1.Name = StringTable.CachedString4162();
			this.dgvName1.ReadOnly = true;
			// 
			// dgvArtikelNr
			// 
			this.dgvArtikelNr.DataPropertyName = StringTable.Bz();
			this.dgvArtikelNr.HeaderText = StringTable.Bz();
			this.dgvArtikelNr.Name = StringTable.GetString2124();
			this.dgvArtikelNr.ReadOnly = true;
			this.dgvArtikelNr.Visible = false;
			this.dgvArtikelNr.Width = 80;
			// 
			// Einheit
			// 
			this.Einheit.DataPropertyName = StringTable.GetCachedString873();
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Einheit.DefaultCellStyle = dataGridViewCellStyle6;
			this.Einheit.HeaderText = StringTable.GetString5482();
			this.Einheit.Name = StringTable.GetCachedString873();
			this.Einheit.ReadOnly = true;
			this.Einheit.Visible = false;
			this.Einheit.Width = 45;
			// 
			// Menge
			// 
			this.Menge.DataPropertyName = StringTable.BI();
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Format = StringTable.GetString1551();
			this.Menge.DefaultCellStyle = dataGridViewCellStyle7;
			this.Menge.HeaderText = StringTable.BI();
			this.Menge.Name = StringTable.BI();
			this.Menge.ReadOnly = true;
			this.Menge.Width = 45;
			// 
			// dgvPreis
			// 
			this.dgvPreis.DataPropertyName = StringTable.Bx();
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = StringTable.HO();
			this.dgvPreis.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgvPreis.HeaderText = StringTable.Bx();
			this.dgvPreis.Name = StringTable.GetString5483();
			this.dgvPreis.ReadOnly = true;
			this.dgvPreis.Width = 60;
			// 
			// dgvMwstSatz
			// 
			this.dgvMwstSatz.DataPropertyName = StringTable.BY();
			this.dgvMwstSatz.HeaderText = StringTable.GetString5484();
			this.dgvMwstSatz.Name = StringTable.GetString5485();
			this.dgvMwstSatz.ReadOnly = true;
			this.dgvMwstSatz.Visible = false;
			this.dgvMwstSatz.Width = 60;
			// 
			// Rabatt
			// 
			this.Rabatt.DataPropertyName = StringTable.BR();
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.Format = StringTable.GetString1551();
			this.Rabatt.DefaultCellStyle = dataGridViewCellStyle9;
			this.Rabatt.HeaderText = StringTable.BR();
			this.Rabatt.Name = StringTable.BR();
			this.Rabatt.ReadOnly = true;
			this.Rabatt.Visible = false;
			this.Rabatt.Width = 60;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Gainsboro;
			this.panel4.Controls.Add(this.pnlFill);
			this.panel4.Controls.Add(this.RechtsUnten);
			this.panel4.Controls.Add(this.RechtsOben);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(957, 2);
			this.panel4.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.panel4.Name = StringTable.Ig();
			this.panel4.Size = new System.Drawing.Size(330, 598);
			this.panel4.TabIndex = 109;
			// 
			// pnlFill
			// 
			this.pnlFill.Controls.Add(this.tHistoryPosistionText);
			this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFill.Location = new System.Drawing.Point(0, 409);
			this.pnlFill.Name = StringTable.dK();
			this.pnlFill.Padding = new System.Windows.Forms.Padding(15, 1, 15, 15);
			this.pnlFill.Size = new System.Drawing.Size(330, 189);
			this.pnlFill.TabIndex = 21;
			// 
			// tHistoryPosistionText
			// 
			this.tHistoryPosistionText.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryPosistionText.BackgroundColorOnEnter = true;
			this.tHistoryPosistionText.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryPosistionText.BorderSize = 1;
			this.tHistoryPosistionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tHistoryPosistionText.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tHistoryPosistionText.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryPosistionText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tHistoryPosistionText.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryPosistionText.FontDefaultStyle = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryPosistionText.FontDefaultUseStammSettings = false;
			this.tHistoryPosistionText.ForeColor = System.Drawing.Color.Black;
			this.tHistoryPosistionText.Location = new System.Drawing.Point(15, 1);
			this.tHistoryPosistionText.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryPosistionText.Name = StringTable.GetString5486();
			this.tHistoryPosistionText.Size = new System.Drawing.Size(300, 173);
			this.tHistoryPosistionText.TabIndex = 18;
			this.tHistoryPosistionText.TabStop = false;
			this.tHistoryPosistionText.Text = StringTable.c();
			this.tHistoryPosistionText.TextModus = global::Components.RichTextEditor.TextMode.TextOnly;
			this.tHistoryPosistionText.UseRTF = false;
			this.tHistoryPosistionText.TextChanged += new System.EventHandler(this.OnNoOp);
			// 
			// RechtsUnten
			// 
			this.RechtsUnten.BackColor = System.Drawing.Color.Gainsboro;
			this.RechtsUnten.Controls.Add(this.label24);
			this.RechtsUnten.Controls.Add(this.tHistoryKuerzel);
			this.RechtsUnten.Controls.Add(this.label23);
			this.RechtsUnten.Controls.Add(this.label22);
			this.RechtsUnten.Controls.Add(this.tHistoryDatum);
			this.RechtsUnten.Controls.Add(this.label21);
			this.RechtsUnten.Controls.Add(this.tHistoryPosition);
			this.RechtsUnten.Controls.Add(this.tHistoryRabatt);
			this.RechtsUnten.Controls.Add(this.label19);
			this.RechtsUnten.Controls.Add(this.label20);
			this.RechtsUnten.Controls.Add(this.tHistoryMwst);
			this.RechtsUnten.Controls.Add(this.tHistoryEinheit);
			this.RechtsUnten.Controls.Add(this.label18);
			this.RechtsUnten.Controls.Add(this.label17);
			this.RechtsUnten.Controls.Add(this.tHistoryMenge);
			this.RechtsUnten.Controls.Add(this.tHistoryPreis);
			this.RechtsUnten.Controls.Add(this.label16);
			this.RechtsUnten.Controls.Add(this.tHistoryAdressNr);
			this.RechtsUnten.Controls.Add(this.label15);
			this.RechtsUnten.Controls.Add(this.tHistoryName1);
			this.RechtsUnten.Controls.Add(this.btnHistory2Vorgang);
			this.RechtsUnten.Controls.Add(this.label37);
			this.RechtsUnten.Controls.Add(this.label35);
			this.RechtsUnten.Controls.Add(this.tHistoryArtikelNr);
			this.RechtsUnten.Controls.Add(this.tHistoryVorgangsNr);
			this.RechtsUnten.Dock = System.Windows.Forms.DockStyle.Top;
			this.RechtsUnten.Location = new System.Drawing.Point(0, 167);
			this.RechtsUnten.Name = StringTable.GetString5487();
			this.RechtsUnten.Size = new System.Drawing.Size(330, 242);
			this.RechtsUnten.TabIndex = 19;
			// 
			// label24
			// 
			this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(15, 183);
			this.label24.Name = StringTable.aKK();
			this.label24.Size = new System.Drawing.Size(57, 16);
			this.label24.TabIndex = 36;
			this.label24.Text = StringTable.Bg();
			// 
			// tHistoryKuerzel
			// 
			this.tHistoryKuerzel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tHistoryKuerzel.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryKuerzel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryKuerzel.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryKuerzel.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryKuerzel.ForeColor = System.Drawing.Color.Black;
			this.tHistoryKuerzel.Location = new System.Drawing.Point(227, 78);
			this.tHistoryKuerzel.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryKuerzel.Name = StringTable.GetString5488();
			this.tHistoryKuerzel.Size = new System.Drawing.Size(90, 22);
			this.tHistoryKuerzel.TabIndex = 35;
			this.tHistoryKuerzel.TabStop = false;
			this.tHistoryKuerzel.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryKuerzel.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new System.Drawing.Point(196, 81);
			this.label23.Name = StringTable.aKh();
			this.label23.Size = new System.Drawing.Size(25, 16);
			this.label23.TabIndex = 34;
			this.label23.Text = StringTable.gH();
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(15, 82);
			this.label22.Name = StringTable.aKi();
			this.label22.Size = new System.Drawing.Size(81, 16);
			this.label22.TabIndex = 33;
			this.label22.Text = StringTable.aKS();
			// 
			// tHistoryDatum
			// 
			this.tHistoryDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tHistoryDatum.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryDatum.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryDatum.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryDatum.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryDatum.ForeColor = System.Drawing.Color.Black;
			this.tHistoryDatum.Location = new System.Drawing.Point(114, 78);
			this.tHistoryDatum.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryDatum.Name = StringTable.GetString5489();
			this.tHistoryDatum.Size = new System.Drawing.Size(77, 22);
			this.tHistoryDatum.TabIndex = 32;
			this.tHistoryDatum.TabStop = false;
			this.tHistoryDatum.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryDatum.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label21
			// 
			this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(176, 184);
			this.label21.Name = StringTable.ajY();
			this.label21.Size = new System.Drawing.Size(49, 16);
			this.label21.TabIndex = 31;
			this.label21.Text = StringTable.BR();
			// 
			// tHistoryPosition
			// 
			this.tHistoryPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tHistoryPosition.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryPosition.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryPosition.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryPosition.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryPosition.ForeColor = System.Drawing.Color.Black;
			this.tHistoryPosition.Location = new System.Drawing.Point(75, 180);
			this.tHistoryPosition.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryPosition.Name = StringTable.GetString5490();
			this.tHistoryPosition.Size = new System.Drawing.Size(83, 22);
			this.tHistoryPosition.TabIndex = 30;
			this.tHistoryPosition.TabStop = false;
			this.tHistoryPosition.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryPosition.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// tHistoryRabatt
			// 
			this.tHistoryRabatt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tHistoryRabatt.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryRabatt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryRabatt.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryRabatt.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryRabatt.ForeColor = System.Drawing.Color.Black;
			this.tHistoryRabatt.Location = new System.Drawing.Point(233, 180);
			this.tHistoryRabatt.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryRabatt.Name = StringTable.GetString5491();
			this.tHistoryRabatt.Size = new System.Drawing.Size(84, 22);
			this.tHistoryRabatt.TabIndex = 30;
			this.tHistoryRabatt.TabStop = false;
			this.tHistoryRabatt.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryRabatt.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label19
			// 
			this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(176, 162);
			this.label19.Name = StringTable.gt();
			this.label19.Size = new System.Drawing.Size(44, 16);
			this.label19.TabIndex = 28;
			this.label19.Text = StringTable.GetString5492();
			// 
			// label20
			// 
			this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(16, 162);
			this.label20.Name = StringTable.GetString1649();
			this.label20.Size = new System.Drawing.Size(50, 16);
			this.label20.TabIndex = 29;
			this.label20.Text = StringTable.GetCachedString873();
			// 
			// tHistoryMwst
			// 
			this.tHistoryMwst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tHistoryMwst.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryMwst.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryMwst.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryMwst.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryMwst.ForeColor = System.Drawing.Color.Black;
			this.tHistoryMwst.Location = new System.Drawing.Point(233, 159);
			this.tHistoryMwst.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryMwst.Name = StringTable.GetString5493();
			this.tHistoryMwst.Size = new System.Drawing.Size(84, 22);
			this.tHistoryMwst.TabIndex = 26;
			this.tHistoryMwst.TabStop = false;
			this.tHistoryMwst.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryMwst.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// tHistoryEinheit
			// 
			this.tHistoryEinheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tHistoryEinheit.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryEinheit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryEinheit.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryEinheit.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryEinheit.ForeColor = System.Drawing.Color.Black;
			this.tHistoryEinheit.Location = new System.Drawing.Point(75, 159);
			this.tHistoryEinheit.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryEinheit.Name = StringTable.GetString5494();
			this.tHistoryEinheit.Size = new System.Drawing.Size(83, 22);
			this.tHistoryEinheit.TabIndex = 27;
			this.tHistoryEinheit.TabStop = false;
			this.tHistoryEinheit.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryEinheit.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label18
			// 
			this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new System.Drawing.Point(176, 142);
			this.label18.Name = StringTable.gm();
			this.label18.Size = new System.Drawing.Size(49, 16);
			this.label18.TabIndex = 25;
			this.label18.Text = StringTable.BI();
			// 
			// label17
			// 
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(16, 141);
			this.label17.Name = StringTable.gn();
			this.label17.Size = new System.Drawing.Size(38, 16);
			this.label17.TabIndex = 25;
			this.label17.Text = StringTable.Bx();
			// 
			// tHistoryMenge
			// 
			this.tHistoryMenge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tHistoryMenge.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryMenge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryMenge.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryMenge.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryMenge.ForeColor = System.Drawing.Color.Black;
			this.tHistoryMenge.Location = new System.Drawing.Point(233, 138);
			this.tHistoryMenge.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryMenge.Name = StringTable.Bar();
			this.tHistoryMenge.Size = new System.Drawing.Size(84, 22);
			this.tHistoryMenge.TabIndex = 24;
			this.tHistoryMenge.TabStop = false;
			this.tHistoryMenge.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryMenge.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// tHistoryPreis
			// 
			this.tHistoryPreis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tHistoryPreis.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryPreis.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryPreis.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryPreis.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryPreis.ForeColor = System.Drawing.Color.Black;
			this.tHistoryPreis.Location = new System.Drawing.Point(75, 138);
			this.tHistoryPreis.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryPreis.Name = StringTable.GetString5496();
			this.tHistoryPreis.Size = new System.Drawing.Size(83, 22);
			this.tHistoryPreis.TabIndex = 24;
			this.tHistoryPreis.TabStop = false;
			this.tHistoryPreis.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryPreis.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(15, 40);
			this.label16.Name = StringTable.GZ();
			this.label16.Size = new System.Drawing.Size(64, 16);
			this.label16.TabIndex = 23;
			this.label16.Text = StringTable.GM();
			// 
			// tHistoryAdressNr
			// 
			this.tHistoryAdressNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tHistoryAdressNr.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryAdressNr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryAdressNr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryAdressNr.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryAdressNr.ForeColor = System.Drawing.Color.Black;
			this.tHistoryAdressNr.Location = new System.Drawing.Point(114, 36);
			this.tHistoryAdressNr.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryAdressNr.Name = StringTable.GetString5497();
			this.tHistoryAdressNr.Size = new System.Drawing.Size(203, 22);
			this.tHistoryAdressNr.TabIndex = 22;
			this.tHistoryAdressNr.TabStop = false;
			this.tHistoryAdressNr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryAdressNr.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(15, 19);
			this.label15.Name = StringTable.ga();
			this.label15.Size = new System.Drawing.Size(86, 16);
			this.label15.TabIndex = 21;
			this.label15.Text = StringTable.CachedString3584();
			// 
			// tHistoryName1
			// 
			this.tHistoryName1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tHistoryName1.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryName1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryName1.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryName1.ForeColor = System.Drawing.Color.Black;
			this.tHistoryName1.Location = new System.Drawing.Point(114, 15);
			this.tHistoryName1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryName1.Name = StringTable.GetString5498();
			this.tHistoryName1.Size = new System.Drawing.Size(203, 22);
			this.tHistoryName1.TabIndex = 20;
			this.tHistoryName1.TabStop = false;
			this.tHistoryName1.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryName1.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// btnHistory2Vorgang
			// 
			this.btnHistory2Vorgang.AutoSize = true;
			this.btnHistory2Vorgang.BackColor = System.Drawing.Color.Transparent;
			this.btnHistory2Vorgang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHistory2Vorgang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHistory2Vorgang.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHistory2Vorgang.ForeColor = System.Drawing.Color.DarkGoldenrod;
			this.btnHistory2Vorgang.Location = new System.Drawing.Point(14, 60);
			this.btnHistory2Vorgang.Name = StringTable.GetString5499();
			this.btnHistory2Vorgang.Size = new System.Drawing.Size(91, 16);
			this.btnHistory2Vorgang.TabIndex = 19;
			this.btnHistory2Vorgang.Text = StringTable.BL();
			this.btnHistory2Vorgang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHistory2Vorgang.UnderlineColor = System.Drawing.Color.Gold;
			// 
			// label37
			// 
			this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Location = new System.Drawing.Point(15, 223);
			this.label37.Name = StringTable.CachedString3683();
			this.label37.Size = new System.Drawing.Size(88, 16);
			this.label37.TabIndex = 17;
			this.label37.Text = StringTable.GetString5500();
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label35.Location = new System.Drawing.Point(15, 102);
			this.label35.Name = StringTable.CachedString3687();
			this.label35.Size = new System.Drawing.Size(60, 16);
			this.label35.TabIndex = 15;
			this.label35.Text = StringTable.Bz();
			// 
			// tHistoryArtikelNr
			// 
			this.tHistoryArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tHistoryArtikelNr.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryArtikelNr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryArtikelNr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryArtikelNr.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tHistoryArtikelNr.ForeColor = System.Drawing.Color.Black;
			this.tHistoryArtikelNr.Location = new System.Drawing.Point(114, 99);
			this.tHistoryArtikelNr.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryArtikelNr.Name = StringTable.GetString5501();
			this.tHistoryArtikelNr.Size = new System.Drawing.Size(203, 22);
			this.tHistoryArtikelNr.TabIndex = 14;
			this.tHistoryArtikelNr.TabStop = false;
			this.tHistoryArtikelNr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryArtikelNr.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// tHistoryVorgangsNr
			// 
			this.tHistoryVorgangsNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tHistoryVorgangsNr.BackColor = System.Drawing.SystemColors.Window;
			this.tHistoryVorgangsNr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistoryVorgangsNr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistoryVorgangsNr.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistoryVorgangsNr.ForeColor = System.Drawing.Color.Black;
			this.tHistoryVorgangsNr.Location = new System.Drawing.Point(114, 57);
			this.tHistoryVorgangsNr.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.tHistoryVorgangsNr.Name = StringTable.GetString5502();
			this.tHistoryVorgangsNr.Size = new System.Drawing.Size(203, 22);
			this.tHistoryVorgangsNr.TabIndex = 13;
			this.tHistoryVorgangsNr.TabStop = false;
			this.tHistoryVorgangsNr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistoryVorgangsNr.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// RechtsOben
			// 
			this.RechtsOben.BackColor = System.Drawing.Color.White;
			this.RechtsOben.Controls.Add(this.rbEinkauf);
			this.RechtsOben.Controls.Add(this.rbVerkauf);
			this.RechtsOben.Controls.Add(this.tHistorySucheDatum);
			this.RechtsOben.Controls.Add(this.label26);
			this.RechtsOben.Controls.Add(this.chHistoryNurRechnungen);
			this.RechtsOben.Controls.Add(this.tHistorySucheName);
			this.RechtsOben.Controls.Add(this.txtHistoryZeilen);
			this.RechtsOben.Controls.Add(this.txtHistorySuche);
			this.RechtsOben.Controls.Add(this.btnHistoryRefresh);
			this.RechtsOben.Controls.Add(this.lblHistArtikel);
			this.RechtsOben.Controls.Add(this.label34);
			this.RechtsOben.Controls.Add(this.label25);
			this.RechtsOben.Dock = System.Windows.Forms.DockStyle.Top;
			this.RechtsOben.Location = new System.Drawing.Point(0, 0);
			this.RechtsOben.Name = StringTable.gU();
			this.RechtsOben.Size = new System.Drawing.Size(330, 167);
			this.RechtsOben.TabIndex = 20;
			// 
			// rbEinkauf
			// 
			this.rbEinkauf.AutoSize = true;
			this.rbEinkauf.Location = new System.Drawing.Point(17, 134);
			this.rbEinkauf.Name = StringTable.GetString5503();
			this.rbEinkauf.Size = new System.Drawing.Size(67, 19);
			this.rbEinkauf.TabIndex = 113;
			this.rbEinkauf.Text = StringTable.GetCachedString936();
			this.rbEinkauf.UseVisualStyleBackColor = true;
			// 
			// rbVerkauf
			// 
			this.rbVerkauf.AutoSize = true;
			this.rbVerkauf.Checked = true;
			this.rbVerkauf.Location = new System.Drawing.Point(17, 111);
			this.rbVerkauf.Name = StringTable.GetString5504();
			this.rbVerkauf.Size = new System.Drawing.Size(70, 19);
			this.rbVerkauf.TabIndex = 113;
			this.rbVerkauf.TabStop = true;
			this.rbVerkauf.Text = StringTable.GetCachedString934();
			this.rbVerkauf.UseVisualStyleBackColor = true;
            this.rbVerkauf.CheckedChanged += new System.EventHandler(this.RefreshHistory);
			// 
			// tHistorySucheDatum
			// 
			this.tHistorySucheDatum.BackColor = System.Drawing.SystemColors.Window;
			this.tHistorySucheDatum.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistorySucheDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tHistorySucheDatum.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistorySucheDatum.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistorySucheDatum.ForeColor = System.Drawing.Color.Black;
			this.tHistorySucheDatum.Location = new System.Drawing.Point(131, 74);
			this.tHistorySucheDatum.Name = StringTable.GetString5505();
			this.tHistorySucheDatum.Size = new System.Drawing.Size(94, 22);
			this.tHistorySucheDatum.TabIndex = 112;
			this.tHistorySucheDatum.Text = StringTable.GetString5506();
			this.tHistorySucheDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tHistorySucheDatum.Value = ((object)(new System.DateTime(2026, 10, 19, 0, 0, 0, 0)));
			this.tHistorySucheDatum.ValueAllowSpace = false;
			this.tHistorySucheDatum.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistorySucheDatum.ValueMinDate = new System.DateTime(((long)(0)));
			this.tHistorySucheDatum.ValueTyp = global::Components.ValueTextBox.ValueKind.Date;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(13, 79);
			this.label26.Name = StringTable.CachedString3714();
			this.label26.Size = new System.Drawing.Size(68, 16);
			this.label26.TabIndex = 111;
			this.label26.Text = StringTable.GetString5507();
			// 
			// chHistoryNurRechnungen
			// 
			this.chHistoryNurRechnungen.AutoSize = true;
			this.chHistoryNurRechnungen.Checked = true;
			this.chHistoryNurRechnungen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chHistoryNurRechnungen.Location = new System.Drawing.Point(133, 112);
			this.chHistoryNurRechnungen.Name = StringTable.GetString5508();
			this.chHistoryNurRechnungen.Size = new System.Drawing.Size(119, 19);
			this.chHistoryNurRechnungen.TabIndex = 110;
			this.chHistoryNurRechnungen.Text = StringTable.GetString5509();
			this.chHistoryNurRechnungen.UseVisualStyleBackColor = true;
            this.chHistoryNurRechnungen.CheckedChanged += new System.EventHandler(this.RefreshHistory);
			// 
			// tHistorySucheName
			// 
			this.tHistorySucheName.BackColor = System.Drawing.SystemColors.Window;
			this.tHistorySucheName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tHistorySucheName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tHistorySucheName.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tHistorySucheName.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.tHistorySucheName.ForeColor = System.Drawing.Color.Black;
			this.tHistorySucheName.Location = new System.Drawing.Point(131, 32);
			this.tHistorySucheName.Name = StringTable.GetString5510();
			this.tHistorySucheName.Size = new System.Drawing.Size(185, 22);
			this.tHistorySucheName.TabIndex = 3;
			this.tHistorySucheName.ValueAllowSpace = false;
			this.tHistorySucheName.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tHistorySucheName.ValueMinDate = new System.DateTime(((long)(0)));
            this.tHistorySucheName.TextChanged += new System.EventHandler(this.OnHistoryFilterChanged);
			// 
			// txtHistoryZeilen
			// 
			this.txtHistoryZeilen.BackColor = System.Drawing.SystemColors.Window;
			this.txtHistoryZeilen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.txtHistoryZeilen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHistoryZeilen.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtHistoryZeilen.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.txtHistoryZeilen.ForeColor = System.Drawing.Color.Black;
			this.txtHistoryZeilen.Location = new System.Drawing.Point(131, 53);
			this.txtHistoryZeilen.Name = StringTable.GetString5511();
			this.txtHistoryZeilen.Size = new System.Drawing.Size(65, 22);
			this.txtHistoryZeilen.TabIndex = 5;
			this.txtHistoryZeilen.Text = StringTable.GetString5512();
			this.txtHistoryZeilen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHistoryZeilen.ValueMaxDate = new System.DateTime(((long)(0)));
			this.txtHistoryZeilen.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// txtHistorySuche
			// 
			this.txtHistorySuche.BackColor = System.Drawing.SystemColors.Window;
			this.txtHistorySuche.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.txtHistorySuche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHistorySuche.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtHistorySuche.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.txtHistorySuche.ForeColor = System.Drawing.Color.Black;
			this.txtHistorySuche.Location = new System.Drawing.Point(131, 11);
			this.txtHistorySuche.Name = StringTable.GetString5513();
			this.txtHistorySuche.Size = new System.Drawing.Size(185, 22);
			this.txtHistorySuche.TabIndex = 1;
			this.txtHistorySuche.ValueAllowSpace = false;
			this.txtHistorySuche.ValueMaxDate = new System.DateTime(((long)(0)));
			this.txtHistorySuche.ValueMinDate = new System.DateTime(((long)(0)));
            this.txtHistorySuche.TextChanged += new System.EventHandler(this.OnHistoryFilterChanged);
			// 
			// btnHistoryRefresh
			// 
			this.btnHistoryRefresh.AutoSize = true;
			this.btnHistoryRefresh.BackColor = System.Drawing.Color.Transparent;
			this.btnHistoryRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHistoryRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHistoryRefresh.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHistoryRefresh.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnHistoryRefresh.Location = new System.Drawing.Point(237, 59);
			this.btnHistoryRefresh.Name = StringTable.GetString5514();
			this.btnHistoryRefresh.Size = new System.Drawing.Size(79, 16);
			this.btnHistoryRefresh.TabIndex = 20;
			this.btnHistoryRefresh.Text = StringTable.GetString5515();
			this.btnHistoryRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHistoryRefresh.UnderlineColor = System.Drawing.Color.ForestGreen;
            this.btnHistoryRefresh.Click += new System.EventHandler(this.RefreshHistory);
			// 
			// lblHistArtikel
			// 
			this.lblHistArtikel.AutoSize = true;
			this.lblHistArtikel.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHistArtikel.Location = new System.Drawing.Point(11, 16);
			this.lblHistArtikel.Name = StringTable.GetString2273();
			this.lblHistArtikel.Size = new System.Drawing.Size(91, 16);
			this.lblHistArtikel.TabIndex = 10;
			this.lblHistArtikel.Text = StringTable.GetString5516();
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label34.Location = new System.Drawing.Point(13, 56);
			this.label34.Name = StringTable.GetString1955();
			this.label34.Size = new System.Drawing.Size(91, 16);
			this.label34.TabIndex = 12;
			this.label34.Text = StringTable.GetString5517();
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(11, 35);
			this.label25.Name = StringTable.CachedString3713();
			this.label25.Size = new System.Drawing.Size(114, 16);
			this.label25.TabIndex = 24;
			this.label25.Text = StringTable.GetString5518();
			// 
			// Preisgruppen
			// 
			this.Preisgruppen.AutoScroll = true;
			this.Preisgruppen.BackColor = System.Drawing.Color.Silver;
			this.Preisgruppen.Controls.Add(this.Preisuebernehmen);
			this.Preisgruppen.Controls.Add(this.tableLayoutPanel1);
			this.Preisgruppen.ForeColor = System.Drawing.Color.Black;
			this.Preisgruppen.Location = new System.Drawing.Point(4, 23);
			this.Preisgruppen.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.Preisgruppen.Name = StringTable.GetString5519();
			this.Preisgruppen.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.Preisgruppen.Size = new System.Drawing.Size(1291, 602);
			this.Preisgruppen.TabIndex = 2;
			this.Preisgruppen.Tag = StringTable.Ic();
			this.Preisgruppen.Text = StringTable.GetString5520();
			// 
			// Preisuebernehmen
			// 
			this.Preisuebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Preisuebernehmen.BackColor = System.Drawing.Color.DimGray;
			this.Preisuebernehmen.Font = new System.Drawing.Font(StringTable.e(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Preisuebernehmen.ForeColor = System.Drawing.Color.Chartreuse;
			this.Preisuebernehmen.Location = new System.Drawing.Point(-32768, 16);
			this.Preisuebernehmen.Margin = new System.Windows.Forms.Padding(20, 1, 0, 0);
			this.Preisuebernehmen.Name = StringTable.GetString5521();
			this.Preisuebernehmen.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.Preisuebernehmen.Size = new System.Drawing.Size(137, 16);
			this.Preisuebernehmen.TabIndex = 140;
			this.Preisuebernehmen.Text = StringTable.GetString2245();
			this.Preisuebernehmen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Preisuebernehmen.Click += new System.EventHandler(this.OnSpecialPriceLeave);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.12058F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.87942F));
			this.tableLayoutPanel1.Controls.Add(this.dgvPreisGruppen, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.dgvSpezAdrPreis, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label10, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lPreisGruppen, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 2);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tableLayoutPanel1.Name = StringTable.GetString5522();
			this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(16, 14, 16, 14);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.656307F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 96.3437F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1283, 598);
			this.tableLayoutPanel1.TabIndex = 140;
			// 
			// dgvPreisGruppen
			// 
			this.dgvPreisGruppen.AllowUserToAddRows = false;
			this.dgvPreisGruppen.AllowUserToDeleteRows = false;
			this.dgvPreisGruppen.AllowUserToOrderColumns = true;
			this.dgvPreisGruppen.AlternatingRowsDefaultCellStyle = null;
			this.dgvPreisGruppen.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dgvPreisGruppen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvPreisGruppen.ColumnHeadersHeight = 22;
			this.dgvPreisGruppen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvPreisGruppen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.PreisGruppenName,
			this.PreisGruppenID,
			this.ArtikelCode_prgr,
			this.Preis});
			this.dgvPreisGruppen.DefaultCellStyle = null;
			this.dgvPreisGruppen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPreisGruppen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvPreisGruppen.Location = new System.Drawing.Point(16, 36);
			this.dgvPreisGruppen.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
			this.dgvPreisGruppen.Name = StringTable.GetString2240();
			this.dgvPreisGruppen.objDataBountItem = null;
			this.dgvPreisGruppen.PaintedRedColumn = null;
			this.dgvPreisGruppen.PaintedRedRow = null;
			this.dgvPreisGruppen.RowHeadersVisible = false;
			this.dgvPreisGruppen.RowHeadersWidth = 62;
			this.dgvPreisGruppen.RowsDefaultCellStyle = null;
			this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.dgvPreisGruppen.SaveVersion = null;
			this.dgvPreisGruppen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPreisGruppen.Size = new System.Drawing.Size(401, 528);
			this.dgvPreisGruppen.TabIndex = 0;
			this.dgvPreisGruppen.TabStop = false;
            this.dgvPreisGruppen.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DeletePriceGroupRow);
            this.dgvPreisGruppen.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.BeginPriceGroupEdit);
			// 
			// PreisGruppenName
			// 
			this.PreisGruppenName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.PreisGruppenName.DataPropertyName = StringTable.GetString2247();
			this.PreisGruppenName.HeaderText = StringTable.GetString2248();
			this.PreisGruppenName.MinimumWidth = 6;
			this.PreisGruppenName.Name = StringTable.GetString2247();
			this.PreisGruppenName.ReadOnly = true;
			// 
			// PreisGruppenID
			// 
			this.PreisGruppenID.DataPropertyName = StringTable.GetString1875();
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.PreisGruppenID.DefaultCellStyle = dataGridViewCellStyle10;
			this.PreisGruppenID.HeaderText = StringTable.GetString2249();
			this.PreisGruppenID.MinimumWidth = 6;
			this.PreisGruppenID.Name = StringTable.GetString1875();
			this.PreisGruppenID.ReadOnly = true;
			this.PreisGruppenID.Width = 60;
			// 
			// ArtikelCode_prgr
			// 
			this.ArtikelCode_prgr.DataPropertyName = StringTable.Bf();
			this.ArtikelCode_prgr.HeaderText = StringTable.Bf();
			this.ArtikelCode_prgr.MinimumWidth = 6;
			this.ArtikelCode_prgr.Name = StringTable.GetString5523();
			this.ArtikelCode_prgr.ReadOnly = true;
			this.ArtikelCode_prgr.Visible = false;
			this.ArtikelCode_prgr.Width = 125;
			// 
			// Preis
			// 
			this.Preis.DataPropertyName = StringTable.Bx();
			dataGridViewCellStyle11.Format = StringTable.bk();
			this.Preis.DefaultCellStyle = dataGridViewCellStyle11;
			this.Preis.HeaderText = StringTable.Bx();
			this.Preis.MinimumWidth = 6;
			this.Preis.Name = StringTable.Bx();
			this.Preis.Width = 80;
			// 
			// dgvSpezAdrPreis
			// 
			this.dgvSpezAdrPreis.AllowUserToAddRows = false;
			this.dgvSpezAdrPreis.AllowUserToDeleteRows = false;
			this.dgvSpezAdrPreis.AllowUserToOrderColumns = true;
			this.dgvSpezAdrPreis.AlternatingRowsDefaultCellStyle = null;
			this.dgvSpezAdrPreis.BackgroundColor = System.Drawing.Color.DarkGray;
			this.dgvSpezAdrPreis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle12.Font = new System.Drawing.Font(StringTable.e(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvSpezAdrPreis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
			this.dgvSpezAdrPreis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSpezAdrPreis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Name1,
			this.gpartikelnr,
			this.Preis2,
			this.gprabatt});
			this.dgvSpezAdrPreis.DefaultCellStyle = null;
			this.dgvSpezAdrPreis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvSpezAdrPreis.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvSpezAdrPreis.Location = new System.Drawing.Point(437, 36);
			this.dgvSpezAdrPreis.Margin = new System.Windows.Forms.Padding(20, 2, 0, 0);
			this.dgvSpezAdrPreis.Name = StringTable.GetString2241();
			this.dgvSpezAdrPreis.objDataBountItem = null;
			this.dgvSpezAdrPreis.PaintedRedColumn = null;
			this.dgvSpezAdrPreis.PaintedRedRow = null;
			this.dgvSpezAdrPreis.RowHeadersVisible = false;
			this.dgvSpezAdrPreis.RowHeadersWidth = 62;
			this.dgvSpezAdrPreis.RowsDefaultCellStyle = null;
			this.dgvSpezAdrPreis.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dgvSpezAdrPreis.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dgvSpezAdrPreis.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.dgvSpezAdrPreis.SaveVersion = null;
			this.dgvSpezAdrPreis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvSpezAdrPreis.Size = new System.Drawing.Size(830, 528);
			this.dgvSpezAdrPreis.TabIndex = 135;
			this.dgvSpezAdrPreis.TabStop = false;
            this.dgvSpezAdrPreis.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DeleteSpecialPrice);
            this.dgvSpezAdrPreis.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.BeginSpecialPriceEdit);
			// 
			// Name1
			// 
			this.Name1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Name1.DataPropertyName = StringTable.fZ();
			this.Name1.HeaderText = StringTable.bn();
			this.Name1.Name = StringTable.fZ();
			this.Name1.ReadOnly = true;
			// 
			// gpartikelnr
			// 
			this.gpartikelnr.DataPropertyName = StringTable.GetString1867();
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.gpartikelnr.DefaultCellStyle = dataGridViewCellStyle13;
			this.gpartikelnr.FillWeight = 140F;
			this.gpartikelnr.HeaderText = StringTable.GetString5524();
			this.gpartikelnr.MaxInputLength = 50;
			this.gpartikelnr.Name = StringTable.GetString1867();
			this.gpartikelnr.ReadOnly = true;
			this.gpartikelnr.Width = 140;
			// 
			// Preis2
			// 
			this.Preis2.DataPropertyName = StringTable.Bx();
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = StringTable.bk();
			this.Preis2.DefaultCellStyle = dataGridViewCellStyle14;
			this.Preis2.FillWeight = 70F;
			this.Preis2.HeaderText = StringTable.Bx();
			this.Preis2.Name = StringTable.GetString5525();
			this.Preis2.Width = 70;
			// 
			// gprabatt
			// 
			this.gprabatt.DataPropertyName = StringTable.GetString2091();
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Format = StringTable.bk();
			this.gprabatt.DefaultCellStyle = dataGridViewCellStyle15;
			this.gprabatt.FillWeight = 60F;
			this.gprabatt.HeaderText = StringTable.BR();
			this.gprabatt.Name = StringTable.GetString2091();
			this.gprabatt.Width = 60;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.DimGray;
			this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label10.Font = new System.Drawing.Font(StringTable.e(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = System.Drawing.SystemColors.Control;
			this.label10.Location = new System.Drawing.Point(437, 14);
			this.label10.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.label10.Name = StringTable.gQ();
			this.label10.Size = new System.Drawing.Size(830, 20);
			this.label10.TabIndex = 139;
			this.label10.Text = StringTable.GetString2242();
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lPreisGruppen
			// 
			this.lPreisGruppen.BackColor = System.Drawing.Color.DimGray;
			this.lPreisGruppen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lPreisGruppen.Font = new System.Drawing.Font(StringTable.e(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lPreisGruppen.ForeColor = System.Drawing.Color.Gold;
			this.lPreisGruppen.Location = new System.Drawing.Point(16, 14);
			this.lPreisGruppen.Margin = new System.Windows.Forms.Padding(0);
			this.lPreisGruppen.Name = StringTable.GetString2243();
			this.lPreisGruppen.Size = new System.Drawing.Size(401, 20);
			this.lPreisGruppen.TabIndex = 134;
			this.lPreisGruppen.Text = StringTable.GetString1874();
			this.lPreisGruppen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lPreisGruppen.Click += new System.EventHandler(this.AddPriceGroup);
			// 
			// tabLager
			// 
			this.tabLager.BackColor = System.Drawing.Color.Silver;
			this.tabLager.Controls.Add(this.tLagerMinMenge);
			this.tabLager.Controls.Add(this.label4);
			this.tabLager.Controls.Add(this.label2);
			this.tabLager.Controls.Add(this.tLagerMenge);
			this.tabLager.ForeColor = System.Drawing.Color.Black;
			this.tabLager.Location = new System.Drawing.Point(4, 23);
			this.tabLager.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabLager.Name = StringTable.GetString5526();
			this.tabLager.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabLager.Size = new System.Drawing.Size(1291, 602);
			this.tabLager.TabIndex = 4;
			this.tabLager.Text = StringTable.GetLiteral4568();
			// 
			// tLagerMinMenge
			// 
			this.tLagerMinMenge.BackColor = System.Drawing.Color.White;
			this.tLagerMinMenge.BorderColor = System.Drawing.Color.DarkGray;
			this.tLagerMinMenge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLagerMinMenge.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLagerMinMenge.ForeColor = System.Drawing.Color.Black;
			this.tLagerMinMenge.Location = new System.Drawing.Point(331, 10);
			this.tLagerMinMenge.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tLagerMinMenge.Name = StringTable.GetString5527();
			this.tLagerMinMenge.Size = new System.Drawing.Size(98, 21);
			this.tLagerMinMenge.TabIndex = 120;
			this.tLagerMinMenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tLagerMinMenge.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLagerMinMenge.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.DimGray;
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(203, 10);
			this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label4.Name = StringTable.hX();
			this.label4.Size = new System.Drawing.Size(128, 20);
			this.label4.TabIndex = 121;
			this.label4.Text = StringTable.GetString5528();
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DimGray;
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(12, 10);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = StringTable.co();
			this.label2.Size = new System.Drawing.Size(83, 20);
			this.label2.TabIndex = 119;
			this.label2.Text = StringTable.GetString5440();
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tLagerMenge
			// 
			this.tLagerMenge.BackColor = System.Drawing.Color.White;
			this.tLagerMenge.BorderColor = System.Drawing.Color.DarkGray;
			this.tLagerMenge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLagerMenge.Enabled = false;
			this.tLagerMenge.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLagerMenge.ForeColor = System.Drawing.Color.Black;
			this.tLagerMenge.Location = new System.Drawing.Point(95, 10);
			this.tLagerMenge.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tLagerMenge.Name = StringTable.GetString5529();
			this.tLagerMenge.Size = new System.Drawing.Size(98, 21);
			this.tLagerMenge.TabIndex = 118;
			this.tLagerMenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tLagerMenge.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLagerMenge.ValueMinDate = new System.DateTime(((long)(0)));
			// 
			// tabStuecke
			// 
			this.tabStuecke.BackColor = System.Drawing.Color.Silver;
			this.tabStuecke.Controls.Add(this.uc_StueckListe);
			this.tabStuecke.ForeColor = System.Drawing.Color.Black;
			this.tabStuecke.Location = new System.Drawing.Point(4, 23);
			this.tabStuecke.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabStuecke.Name = StringTable.GetString5372();
			this.tabStuecke.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabStuecke.Size = new System.Drawing.Size(1291, 602);
			this.tabStuecke.TabIndex = 5;
			this.tabStuecke.Tag = StringTable.Ic();
			this.tabStuecke.Text = StringTable.GetString1973();
			// 
			// uc_StueckListe
			// 
			this.uc_StueckListe.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.uc_StueckListe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uc_StueckListe.Font = new System.Drawing.Font(StringTable.D(), 9F);
			this.uc_StueckListe.Location = new System.Drawing.Point(4, 2);
			this.uc_StueckListe.Margin = new System.Windows.Forms.Padding(0);
			this.uc_StueckListe.Name = StringTable.GetString5530();
			this.uc_StueckListe.Size = new System.Drawing.Size(1283, 598);
			this.uc_StueckListe.TabIndex = 0;
			// 
			// tabArbeitsplan
			// 
			this.tabArbeitsplan.BackColor = System.Drawing.Color.Silver;
			this.tabArbeitsplan.Controls.Add(this.Arbeitsplan);
			this.tabArbeitsplan.Location = new System.Drawing.Point(4, 23);
			this.tabArbeitsplan.Margin = new System.Windows.Forms.Padding(0);
			this.tabArbeitsplan.Name = StringTable.GetString5373();
			this.tabArbeitsplan.Size = new System.Drawing.Size(1291, 602);
			this.tabArbeitsplan.TabIndex = 10;
			this.tabArbeitsplan.Text = StringTable.GetString1835();
			// 
			// Arbeitsplan
			// 
			this.Arbeitsplan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Arbeitsplan.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Arbeitsplan.Location = new System.Drawing.Point(0, 0);
			this.Arbeitsplan.Margin = new System.Windows.Forms.Padding(0);
			this.Arbeitsplan.Name = StringTable.GetString1835();
			this.Arbeitsplan.Size = new System.Drawing.Size(1291, 602);
			this.Arbeitsplan.TabIndex = 0;
			// 
			// tabProduktion
			// 
			this.tabProduktion.BackColor = System.Drawing.Color.Silver;
			this.tabProduktion.ForeColor = System.Drawing.Color.Black;
			this.tabProduktion.Location = new System.Drawing.Point(4, 23);
			this.tabProduktion.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabProduktion.Name = StringTable.GetString5531();
			this.tabProduktion.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabProduktion.Size = new System.Drawing.Size(1291, 602);
			this.tabProduktion.TabIndex = 7;
			this.tabProduktion.Text = StringTable.GetString1964();
			// 
			// tabLieferant
			// 
			this.tabLieferant.BackColor = System.Drawing.Color.Silver;
			this.tabLieferant.Controls.Add(this.ArtikelLieferantenUC);
			this.tabLieferant.ForeColor = System.Drawing.Color.Black;
			this.tabLieferant.Location = new System.Drawing.Point(4, 23);
			this.tabLieferant.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabLieferant.Name = StringTable.GetString5532();
			this.tabLieferant.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.tabLieferant.Size = new System.Drawing.Size(1291, 602);
			this.tabLieferant.TabIndex = 6;
			this.tabLieferant.Text = StringTable.GetString1443();
			// 
			// ArtikelLieferantenUC
			// 
			this.ArtikelLieferantenUC.AdressCode = 0;
			this.ArtikelLieferantenUC.ArtikelCode = 0;
			this.ArtikelLieferantenUC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ArtikelLieferantenUC.Location = new System.Drawing.Point(4, 2);
			this.ArtikelLieferantenUC.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.ArtikelLieferantenUC.Name = StringTable.GetString5533();
			this.ArtikelLieferantenUC.Size = new System.Drawing.Size(1283, 598);
			this.ArtikelLieferantenUC.TabIndex = 0;
			// 
			// tabDokumente
			// 
			this.tabDokumente.BackColor = System.Drawing.Color.Silver;
			this.tabDokumente.ForeColor = System.Drawing.Color.Black;
			this.tabDokumente.Location = new System.Drawing.Point(4, 23);
			this.tabDokumente.Margin = new System.Windows.Forms.Padding(0);
			this.tabDokumente.Name = StringTable.Hp();
			this.tabDokumente.Size = new System.Drawing.Size(1291, 602);
			this.tabDokumente.TabIndex = 9;
			this.tabDokumente.Tag = StringTable.Ic();
			this.tabDokumente.Text = StringTable.Fn();
			// 
			// pAktiv
			// 
			this.pAktiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pAktiv.BackgroundImage = global::Data.Icons.valid;
			this.pAktiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pAktiv.Location = new System.Drawing.Point(1069, 5);
			this.pAktiv.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.pAktiv.Name = StringTable.GetString5534();
			this.pAktiv.Size = new System.Drawing.Size(19, 19);
			this.pAktiv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pAktiv.TabIndex = 48;
			this.pAktiv.TabStop = false;
			this.pAktiv.Tag = StringTable.GetString5535();
			// 
			// menu
			// 
			this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.menu.InfoCheckbox = false;
			this.menu.InfoChecked = false;
			this.menu.InfoFont = new System.Drawing.Font(StringTable.D(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menu.InfoForeColor = System.Drawing.Color.WhiteSmoke;
			this.menu.InfoImage = null;
			this.menu.InfoImageAbstandX = 0;
			this.menu.InfoImageAbstandY = 0;
			this.menu.InfoImageChecked = null;
			this.menu.InfoImageUnchecked = null;
			this.menu.InfoText = StringTable.c();
			this.menu.ItemMouseHover = false;
			this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.druckenToolStripMenuItem,
			this.hilfeToolStripMenuItem});
			this.menu.Linie_Color = System.Drawing.Color.White;
			this.menu.LinieFuss_PosY = -2;
			this.menu.LinieFuss_Visible = false;
			this.menu.LinieKopf_PosY = 0;
			this.menu.LinieKopf_Visible = true;
			this.menu.Location = new System.Drawing.Point(0, 30);
			this.menu.Name = StringTable.GetCachedString891();
			this.menu.Padding = new System.Windows.Forms.Padding(6, 1, 0, 1);
			this.menu.Size = new System.Drawing.Size(1299, 26);
			this.menu.TabIndex = 197;
			this.menu.Text = StringTable.GetCachedString892();
			// 
			// druckenToolStripMenuItem
			// 
			this.druckenToolStripMenuItem.Font = new System.Drawing.Font(StringTable.D(), 8.25F);
			this.druckenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.druckenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.druckenToolStripMenuItem.Name = StringTable.GetLiteral4752();
			this.druckenToolStripMenuItem.Size = new System.Drawing.Size(67, 24);
			this.druckenToolStripMenuItem.Text = StringTable.GetCachedString1269();
			this.druckenToolStripMenuItem.Click += new System.EventHandler(this.OnOpenDetailForm);
			// 
			// hilfeToolStripMenuItem
			// 
			this.hilfeToolStripMenuItem.Font = new System.Drawing.Font(StringTable.D(), 8.25F);
			this.hilfeToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.hilfeToolStripMenuItem.Image = global::Data.Icons.iHelp20;
			this.hilfeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.hilfeToolStripMenuItem.Name = StringTable.GetString5536();
			this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(32, 24);
			this.hilfeToolStripMenuItem.Click += new System.EventHandler(this.OnHelpClick);
			// 
			// ArticleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.ClientSize = new System.Drawing.Size(1300, 686);
			this.Controls.Add(this.TAB);
			this.Controls.Add(this.menu);
			this.Font = new System.Drawing.Font(StringTable.D(), 7F);
			this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.MinimumSize = new System.Drawing.Size(1000, 600);
			this.Name = StringTable.GetString5537();
			this.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
			this.Text = StringTable.GetString5538();
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.Controls.SetChildIndex(this.Header, 0);
			this.Controls.SetChildIndex(this.menu, 0);
			this.Controls.SetChildIndex(this.TAB, 0);
			this.Header.ResumeLayout(false);
			this.TAB.ResumeLayout(false);
			this.tabArtikel.ResumeLayout(false);
			this.tabArtikel.PerformLayout();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGRID1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvAdressArtikel)).EndInit();
			this.panel2.ResumeLayout(false);
			this.pnlArtikelText.ResumeLayout(false);
			this.pnlWerte.ResumeLayout(false);
			this.pnlWerte.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbBild)).EndInit();
			this.tabZSL.ResumeLayout(false);
			this.tabZSL.PerformLayout();
			this.tabHistory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPreisHistory)).EndInit();
			this.panel4.ResumeLayout(false);
			this.pnlFill.ResumeLayout(false);
			this.RechtsUnten.ResumeLayout(false);
			this.RechtsUnten.PerformLayout();
			this.RechtsOben.ResumeLayout(false);
			this.RechtsOben.PerformLayout();
			this.Preisgruppen.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPreisGruppen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvSpezAdrPreis)).EndInit();
			this.tabLager.ResumeLayout(false);
			this.tabLager.PerformLayout();
			this.tabStuecke.ResumeLayout(false);
			this.tabArbeitsplan.ResumeLayout(false);
			this.tabLieferant.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pAktiv)).EndInit();
			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
