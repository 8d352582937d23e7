using System.Drawing;
using System;
using System.Windows.Forms;
using App.Resources;
using Components;
using Grids;

namespace App.Core
{
    public class ArticleHistoryView : UserControl
    {
        public ArticleHistoryView()
        {
            InitializeComponent();
        }

        // ArticleHistoryView overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            var DataGridViewCellStyle1 = new DataGridViewCellStyle();
            var DataGridViewCellStyle2 = new DataGridViewCellStyle();
            var DataGridViewCellStyle3 = new DataGridViewCellStyle();
            var DataGridViewCellStyle4 = new DataGridViewCellStyle();
            var DataGridViewCellStyle5 = new DataGridViewCellStyle();
            var DataGridViewCellStyle6 = new DataGridViewCellStyle();
            var DataGridViewCellStyle7 = new DataGridViewCellStyle();
            dgvArtHistory = new CustomDataGridView();
            ArtikelNr = new DataGridViewTextBoxColumn();
            Einheit = new DataGridViewTextBoxColumn();
            VorgangsNr = new DataGridViewTextBoxColumn();
            Artikeltext = new DataGridViewTextBoxColumn();
            MwstSatz = new DataGridViewTextBoxColumn();
            Menge = new DataGridViewTextBoxColumn();
            Preis = new DataGridViewTextBoxColumn();
            Rabatt = new DataGridViewTextBoxColumn();
            panel3 = new Panel();
            ChVerEinkauf = new ToggleSwitch();
            pnlChVerkauf = new Panel();
            chAngebot = new ToggleSwitch();
            chAuftrag = new ToggleSwitch();
            chLieferschein = new ToggleSwitch();
            chGutschrift = new ToggleSwitch();
            chRechnung = new ToggleSwitch();
            pnlChEinkauf = new Panel();
            chAnfrage = new ToggleSwitch();
            chBestellung = new ToggleSwitch();
            chBelastung = new ToggleSwitch();
            chEKLieferschein = new ToggleSwitch();
            chEKRechnung = new ToggleSwitch();
            lblHistArtikel = new Label();
            lblzeilen = new Label();
            dateBOX1 = new DateBox();
            tHistoryBis = new Label();
            tHistoryVon = new Label();
            tHistoryZeilen = new ValueTextBox();
            tHistoryDateBis = new ValueTextBox();
            tHistoryFilter = new ValueTextBox();
            tHistoryDateVon = new ValueTextBox();
            ((System.ComponentModel.ISupportInitialize)dgvArtHistory).BeginInit();
            panel3.SuspendLayout();
            pnlChVerkauf.SuspendLayout();
            pnlChEinkauf.SuspendLayout();
            SuspendLayout();
            dgvArtHistory.BackgroundColor = System.Drawing.Color.Silver;
            dgvArtHistory.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvArtHistory.AllowUserToAddRows = false;
            dgvArtHistory.AllowUserToOrderColumns = true;
            dgvArtHistory.AlternatingRowsDefaultCellStyle = null;
            dgvArtHistory.RowHeadersWidth = 62;
            dgvArtHistory.BorderStyle = BorderStyle.None;
            DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = SystemColors.Control;
            DataGridViewCellStyle1.Font = new Font(StringTable.e(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvArtHistory.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            dgvArtHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvArtHistory.Columns.AddRange(new DataGridViewColumn[] { ArtikelNr, Einheit, VorgangsNr, Artikeltext, MwstSatz, Menge, Preis, Rabatt });
            dgvArtHistory.DefaultCellStyle = null;
            dgvArtHistory.Dock = DockStyle.Fill;
            dgvArtHistory.Location = new Point(0, 0);
            dgvArtHistory.Margin = new Padding(0);
            dgvArtHistory.MultiSelect = false;
            dgvArtHistory.Name = "dgvArtHistory";
            dgvArtHistory.PaintedRedColumn = null;
            dgvArtHistory.PaintedRedRow = null;
            dgvArtHistory.ReadOnly = true;
            dgvArtHistory.RowHeadersVisible = false;
            dgvArtHistory.RowsDefaultCellStyle = null;
            dgvArtHistory.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvArtHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvArtHistory.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvArtHistory.SaveVersion = null;
            dgvArtHistory.ScrollBars = ScrollBars.Vertical;
            dgvArtHistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvArtHistory.Size = new Size(456, 503);
            dgvArtHistory.TabIndex = 108;
            dgvArtHistory.TabStop = false;
            dgvArtHistory.Tag = StringTable.GetString2256();
            dgvArtHistory.objDataBountItem = null;
            // 
            // ArtikelNr
            // 
            ArtikelNr.DataPropertyName = "ArtikelNr";
            ArtikelNr.FillWeight = 80f;
            ArtikelNr.HeaderText = "ArtikelNr";
            ArtikelNr.Name = "ArtikelNr";
            ArtikelNr.ReadOnly = true;
            ArtikelNr.Width = 80;
            // 
            // Einheit
            // 
            Einheit.DataPropertyName = "Einheit";
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Einheit.DefaultCellStyle = DataGridViewCellStyle2;
            Einheit.FillWeight = 60f;
            Einheit.HeaderText = "Einheit";
            Einheit.Name = "Einheit";
            Einheit.ReadOnly = true;
            Einheit.Width = 60;
            // 
            // VorgangsNr
            // 
            VorgangsNr.DataPropertyName = "VorgangsNr";
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            VorgangsNr.DefaultCellStyle = DataGridViewCellStyle3;
            VorgangsNr.FillWeight = 80f;
            VorgangsNr.HeaderText = "VorgangsNr";
            VorgangsNr.Name = "VorgangsNr";
            VorgangsNr.ReadOnly = true;
            VorgangsNr.Width = 80;
            // 
            // Artikeltext
            // 
            Artikeltext.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Artikeltext.DataPropertyName = "Artikeltext";
            Artikeltext.HeaderText = "Artikeltext";
            Artikeltext.Name = "Artikeltext";
            Artikeltext.ReadOnly = true;
            // 
            // MwstSatz
            // 
            MwstSatz.DataPropertyName = "MwstSatz";
            DataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle4.Format = "N2";
            MwstSatz.DefaultCellStyle = DataGridViewCellStyle4;
            MwstSatz.FillWeight = 60f;
            MwstSatz.HeaderText = "MwSt.";
            MwstSatz.Name = "MwstSatz";
            MwstSatz.ReadOnly = true;
            MwstSatz.Width = 60;
            // 
            // Menge
            // 
            Menge.DataPropertyName = "Menge";
            DataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle5.Format = "N2";
            Menge.DefaultCellStyle = DataGridViewCellStyle5;
            Menge.FillWeight = 50f;
            Menge.HeaderText = "Menge";
            Menge.Name = "Menge";
            Menge.ReadOnly = true;
            Menge.Width = 50;
            // 
            // Preis
            // 
            Preis.DataPropertyName = "Preis";
            DataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle6.Format = "N2";
            Preis.DefaultCellStyle = DataGridViewCellStyle6;
            Preis.FillWeight = 60f;
            Preis.HeaderText = "Preis";
            Preis.Name = "Preis";
            Preis.ReadOnly = true;
            Preis.Width = 60;
            // 
            // Rabatt
            // 
            Rabatt.DataPropertyName = "Rabatt";
            DataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle7.Format = "N2";
            Rabatt.DefaultCellStyle = DataGridViewCellStyle7;
            Rabatt.FillWeight = 70f;
            Rabatt.HeaderText = "Rabatt";
            Rabatt.Name = "Rabatt";
            Rabatt.ReadOnly = true;
            Rabatt.Width = 70;
            // 
            // panel3
            // 
            panel3.BackColor = Color.White;
            panel3.Controls.Add(ChVerEinkauf);
            panel3.Controls.Add(pnlChVerkauf);
            panel3.Controls.Add(pnlChEinkauf);
            panel3.Controls.Add(lblHistArtikel);
            panel3.Controls.Add(lblzeilen);
            panel3.Controls.Add(dateBOX1);
            panel3.Controls.Add(tHistoryBis);
            panel3.Controls.Add(tHistoryVon);
            panel3.Controls.Add(tHistoryZeilen);
            panel3.Controls.Add(tHistoryDateBis);
            panel3.Controls.Add(tHistoryFilter);
            panel3.Controls.Add(tHistoryDateVon);
            panel3.Dock = DockStyle.Right;
            panel3.Location = new Point(456, 0);
            panel3.Margin = new Padding(5, 3, 5, 3);
            panel3.Name = "panel3";
            panel3.Size = new Size(330, 503);
            panel3.TabIndex = 109;
            // 
            // ChVerEinkauf
            // 
            ChVerEinkauf.Checked = true;
            ChVerEinkauf.Location = new Point(19, 238);
            ChVerEinkauf.Name = "ChVerEinkauf";
            ChVerEinkauf.OffActionColor = Color.White;
            ChVerEinkauf.OffBackgroundColor = Color.SaddleBrown;
            ChVerEinkauf.OnActionColor = Color.White;
            ChVerEinkauf.OnBackgroundColor = Color.SteelBlue;
            ChVerEinkauf.RightToLeft = RightToLeft.No;
            ChVerEinkauf.Size = new Size(122, 20);
            ChVerEinkauf.TabIndex = 19;
            ChVerEinkauf.TextColor = Color.Black;
            ChVerEinkauf.ToggleButtonSize = new Size(28, 16);
            ChVerEinkauf.ToggleKreisDurchmesser = 12;
            ChVerEinkauf.ToggleText = "Einkauf";
            ChVerEinkauf.ToggleTextAbstand = 6;
            ChVerEinkauf.ToggleTextOff = "Verkauf";
            // 
            // pnlChVerkauf
            // 
            pnlChVerkauf.Controls.Add(chAngebot);
            pnlChVerkauf.Controls.Add(chAuftrag);
            pnlChVerkauf.Controls.Add(chLieferschein);
            pnlChVerkauf.Controls.Add(chGutschrift);
            pnlChVerkauf.Controls.Add(chRechnung);
            pnlChVerkauf.Location = new Point(156, 230);
            pnlChVerkauf.Name = "pnlChVerkauf";
            pnlChVerkauf.Size = new Size(173, 128);
            pnlChVerkauf.TabIndex = 20;
            // 
            // chAngebot
            // 
            chAngebot.Checked = false;
            chAngebot.Location = new Point(10, 96);
            chAngebot.Name = "chAngebot";
            chAngebot.OffActionColor = Color.White;
            chAngebot.OffBackgroundColor = Color.LightGray;
            chAngebot.OnActionColor = Color.White;
            chAngebot.OnBackgroundColor = Color.SteelBlue;
            chAngebot.RightToLeft = RightToLeft.No;
            chAngebot.Size = new Size(112, 20);
            chAngebot.TabIndex = 18;
            chAngebot.Tag = "0001V";
            chAngebot.TextColor = Color.Black;
            chAngebot.ToggleButtonSize = new Size(28, 16);
            chAngebot.ToggleKreisDurchmesser = 12;
            chAngebot.ToggleText = "Angebot";
            chAngebot.ToggleTextAbstand = 6;
            // 
            // chAuftrag
            // 
            chAuftrag.Checked = false;
            chAuftrag.Location = new Point(10, 74);
            chAuftrag.Name = "chAuftrag";
            chAuftrag.OffActionColor = Color.White;
            chAuftrag.OffBackgroundColor = Color.LightGray;
            chAuftrag.OnActionColor = Color.White;
            chAuftrag.OnBackgroundColor = Color.SteelBlue;
            chAuftrag.RightToLeft = RightToLeft.No;
            chAuftrag.Size = new Size(112, 20);
            chAuftrag.TabIndex = 17;
            chAuftrag.Tag = "AU";
            chAuftrag.TextColor = Color.Black;
            chAuftrag.ToggleButtonSize = new Size(28, 16);
            chAuftrag.ToggleKreisDurchmesser = 12;
            chAuftrag.ToggleText = "Auftrag";
            chAuftrag.ToggleTextAbstand = 6;
            // 
            // chLieferschein
            // 
            chLieferschein.Checked = false;
            chLieferschein.Location = new Point(10, 51);
            chLieferschein.Name = "chLieferschein";
            chLieferschein.OffActionColor = Color.White;
            chLieferschein.OffBackgroundColor = Color.LightGray;
            chLieferschein.OnActionColor = Color.White;
            chLieferschein.OnBackgroundColor = Color.SteelBlue;
            chLieferschein.RightToLeft = RightToLeft.No;
            chLieferschein.Size = new Size(122, 20);
            chLieferschein.TabIndex = 16;
            chLieferschein.Tag = "RK";
            chLieferschein.TextColor = Color.Black;
            chLieferschein.ToggleButtonSize = new Size(28, 16);
            chLieferschein.ToggleKreisDurchmesser = 12;
            chLieferschein.ToggleText = "Lieferschein";
            chLieferschein.ToggleTextAbstand = 6;
            // 
            // chGutschrift
            // 
            chGutschrift.Checked = false;
            chGutschrift.Location = new Point(10, 7);
            chGutschrift.Name = "chGutschrift";
            chGutschrift.OffActionColor = Color.White;
            chGutschrift.OffBackgroundColor = Color.LightGray;
            chGutschrift.OnActionColor = Color.White;
            chGutschrift.OnBackgroundColor = Color.SteelBlue;
            chGutschrift.RightToLeft = RightToLeft.No;
            chGutschrift.Size = new Size(122, 20);
            chGutschrift.TabIndex = 15;
            chGutschrift.Tag = "Z";
            chGutschrift.TextColor = Color.Black;
            chGutschrift.ToggleButtonSize = new Size(28, 16);
            chGutschrift.ToggleKreisDurchmesser = 12;
            chGutschrift.ToggleText = "Gutschrift";
            chGutschrift.ToggleTextAbstand = 6;
            // 
            // chRechnung
            // 
            chRechnung.Checked = true;
            chRechnung.Location = new Point(10, 29);
            chRechnung.Name = "chRechnung";
            chRechnung.OffActionColor = Color.White;
            chRechnung.OffBackgroundColor = Color.LightGray;
            chRechnung.OnActionColor = Color.White;
            chRechnung.OnBackgroundColor = Color.SteelBlue;
            chRechnung.RightToLeft = RightToLeft.No;
            chRechnung.Size = new Size(122, 20);
            chRechnung.TabIndex = 15;
            chRechnung.Tag = "R";
            chRechnung.TextColor = Color.Black;
            chRechnung.ToggleButtonSize = new Size(28, 16);
            chRechnung.ToggleKreisDurchmesser = 12;
            chRechnung.ToggleText = "Rechnung";
            chRechnung.ToggleTextAbstand = 6;
            // 
            // pnlChEinkauf
            // 
            pnlChEinkauf.Controls.Add(chAnfrage);
            pnlChEinkauf.Controls.Add(chBestellung);
            pnlChEinkauf.Controls.Add(chBelastung);
            pnlChEinkauf.Controls.Add(chEKLieferschein);
            pnlChEinkauf.Controls.Add(chEKRechnung);
            pnlChEinkauf.Location = new Point(155, 376);
            pnlChEinkauf.Name = "pnlChEinkauf";
            pnlChEinkauf.Size = new Size(175, 136);
            pnlChEinkauf.TabIndex = 19;
            pnlChEinkauf.Visible = false;
            // 
            // chAnfrage
            // 
            chAnfrage.Checked = false;
            chAnfrage.Location = new Point(9, 99);
            chAnfrage.Name = "chAnfrage";
            chAnfrage.OffActionColor = Color.White;
            chAnfrage.OffBackgroundColor = Color.LightGray;
            chAnfrage.OnActionColor = Color.White;
            chAnfrage.OnBackgroundColor = Color.SaddleBrown;
            chAnfrage.RightToLeft = RightToLeft.No;
            chAnfrage.Size = new Size(112, 20);
            chAnfrage.TabIndex = 14;
            chAnfrage.Tag = "0002E";
            chAnfrage.TextColor = Color.Black;
            chAnfrage.ToggleButtonSize = new Size(28, 16);
            chAnfrage.ToggleKreisDurchmesser = 12;
            chAnfrage.ToggleText = "Anfrage";
            chAnfrage.ToggleTextAbstand = 6;
            // 
            // chBestellung
            // 
            chBestellung.Checked = false;
            chBestellung.Location = new Point(9, 76);
            chBestellung.Name = "chBestellung";
            chBestellung.OffActionColor = Color.White;
            chBestellung.OffBackgroundColor = Color.LightGray;
            chBestellung.OnActionColor = Color.White;
            chBestellung.OnBackgroundColor = Color.SaddleBrown;
            chBestellung.RightToLeft = RightToLeft.No;
            chBestellung.Size = new Size(112, 20);
            chBestellung.TabIndex = 13;
            chBestellung.Tag = "BE";
            chBestellung.TextColor = Color.Black;
            chBestellung.ToggleButtonSize = new Size(28, 16);
            chBestellung.ToggleKreisDurchmesser = 12;
            chBestellung.ToggleText = "Bestellung";
            chBestellung.ToggleTextAbstand = 6;
            // 
            // chBelastung
            // 

            chBelastung.Checked = false;
            chBelastung.Location = new Point(9, 7);
            chBelastung.Name = "chBelastung";
            chBelastung.OffActionColor = Color.White;
            chBelastung.OffBackgroundColor = Color.LightGray;
            chBelastung.OnActionColor = Color.White;
            chBelastung.OnBackgroundColor = Color.SaddleBrown;
            chBelastung.RightToLeft = RightToLeft.No;
            chBelastung.Size = new Size(153, 20);
            chBelastung.TabIndex = 11;
            chBelastung.Tag = "EB";
            chBelastung.TextColor = Color.Black;
            chBelastung.ToggleButtonSize = new Size(28, 16);
            chBelastung.ToggleKreisDurchmesser = 12;
            chBelastung.ToggleText = "Einkaufsbelastung";
            chBelastung.ToggleTextAbstand = 6;
            // 
            // chEKLieferschein
            // 
            chEKLieferschein.Checked = false;
            chEKLieferschein.Location = new Point(9, 53);
            chEKLieferschein.Name = "chEKLieferschein";
            chEKLieferschein.OffActionColor = Color.White;
            chEKLieferschein.OffBackgroundColor = Color.LightGray;
            chEKLieferschein.OnActionColor = Color.White;
            chEKLieferschein.OnBackgroundColor = Color.SaddleBrown;
            chEKLieferschein.RightToLeft = RightToLeft.No;
            chEKLieferschein.Size = new Size(151, 20);
            chEKLieferschein.TabIndex = 12;
            chEKLieferschein.Tag = "EK";
            chEKLieferschein.TextColor = Color.Black;
            chEKLieferschein.ToggleButtonSize = new Size(28, 16);
            chEKLieferschein.ToggleKreisDurchmesser = 12;
            chEKLieferschein.ToggleText = "Einkaufslieferschein";
            chEKLieferschein.ToggleTextAbstand = 6;
            // 
            // chEKRechnung
            // 
            chEKRechnung.Checked = true;
            chEKRechnung.Location = new Point(9, 30);
            chEKRechnung.Name = "chEKRechnung";
            chEKRechnung.OffActionColor = Color.White;
            chEKRechnung.OffBackgroundColor = Color.LightGray;
            chEKRechnung.OnActionColor = Color.White;
            chEKRechnung.OnBackgroundColor = Color.SaddleBrown;
            chEKRechnung.RightToLeft = RightToLeft.No;
            chEKRechnung.Size = new Size(120, 20);
            chEKRechnung.TabIndex = 11;
            chEKRechnung.Tag = "EG";
            chEKRechnung.TextColor = Color.Black;
            chEKRechnung.ToggleButtonSize = new Size(28, 16);
            chEKRechnung.ToggleKreisDurchmesser = 12;
            chEKRechnung.ToggleText = "Einkaufsrechnung";
            chEKRechnung.ToggleTextAbstand = 6;
            // 
            // lblHistArtikel
            // 
            lblHistArtikel.AutoSize = true;
            lblHistArtikel.Location = new Point(16, 19);
            lblHistArtikel.Name = "lblHistArtikel";
            lblHistArtikel.Size = new Size(68, 13);
            lblHistArtikel.TabIndex = 10;
            lblHistArtikel.Text = "Historie für";
            // 
            // lblzeilen
            // 
            lblzeilen.AutoSize = true;
            lblzeilen.Location = new Point(165, 123);
            lblzeilen.Name = "lblzeilen";
            lblzeilen.Size = new Size(39, 13);
            lblzeilen.TabIndex = 9;
            lblzeilen.Text = "Zeilen:";
            // 
            // dateBOX1
            // 
            dateBOX1.BindingParameter = null;
            dateBOX1.BorderColor = Color.DarkGray;
            dateBOX1.BorderColorSelected = Color.RoyalBlue;
            dateBOX1.ForeColor = Color.Black;
            dateBOX1.Location = new Point(209, 177);
            dateBOX1.Name = StringTable.GetString2277();
            dateBOX1.SelectionOnEnter = false;
            dateBOX1.Size = new Size(110, 20);
            dateBOX1.TabIndex = 8;
            dateBOX1.Text = StringTable.GetString2278();
            dateBOX1.Value = new DateTime(2026, 10, 12, 0, 0, 0, 0);
            dateBOX1.ValueAllowNullValue = false;
            dateBOX1.ValueAutoJahreswechsel = false;
            dateBOX1.ValueMaxDate = new DateTime(0);
            dateBOX1.ValueMinDate = new DateTime(0);
            dateBOX1.WochenTag = DayOfWeek.Monday;
            // 
            // tHistoryBis
            // 
            tHistoryBis.AutoSize = true;
            tHistoryBis.Location = new Point(165, 75);
            tHistoryBis.Name = "tHistoryBis";
            tHistoryBis.Size = new Size(20, 13);
            tHistoryBis.TabIndex = 7;
            tHistoryBis.Text = "bis";
            // 
            // tHistoryVon
            // 
            tHistoryVon.AutoSize = true;
            tHistoryVon.Location = new Point(165, 54);
            tHistoryVon.Name = "tHistoryVon";
            tHistoryVon.Size = new Size(25, 13);
            tHistoryVon.TabIndex = 6;
            tHistoryVon.Text = "Von";
            // 
            // tHistoryZeilen
            // 
            tHistoryZeilen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tHistoryZeilen.BorderColor = Color.DarkGray;
            tHistoryZeilen.BorderStyle = BorderStyle.FixedSingle;
            tHistoryZeilen.ForeColor = Color.Black;
            tHistoryZeilen.Location = new Point(215, 121);
            tHistoryZeilen.Name = "tHistoryZeilen";
            tHistoryZeilen.Size = new Size(101, 20);
            tHistoryZeilen.TabIndex = 5;
            tHistoryZeilen.TextAlign = HorizontalAlignment.Center;
            tHistoryZeilen.ValueAllowSpace = false;
            tHistoryZeilen.ValueMaxDate = new DateTime(0);
            tHistoryZeilen.ValueMinDate = new DateTime(0);
            tHistoryZeilen.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // tHistoryDateBis
            // 
            tHistoryDateBis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tHistoryDateBis.BorderColor = Color.DarkGray;
            tHistoryDateBis.BorderStyle = BorderStyle.FixedSingle;
            tHistoryDateBis.ForeColor = Color.Black;
            tHistoryDateBis.Location = new Point(206, 73);
            tHistoryDateBis.Name = "tHistoryDateBis";
            tHistoryDateBis.Size = new Size(110, 20);
            tHistoryDateBis.TabIndex = 3;
            tHistoryDateBis.TextAlign = HorizontalAlignment.Center;
            tHistoryDateBis.ValueMaxDate = new DateTime(0);
            tHistoryDateBis.ValueMinDate = new DateTime(0);
            tHistoryDateBis.ValueTyp = ValueTextBox.ValueKind.Date;
            // 
            // tHistoryFilter
            // 
            tHistoryFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tHistoryFilter.BackColor = SystemColors.Window;
            tHistoryFilter.BorderColor = Color.FromArgb(64, 64, 64);
            tHistoryFilter.Cursor = Cursors.IBeam;
            tHistoryFilter.Font = new Font("Tahoma", 9.75f);
            tHistoryFilter.ForeColor = Color.Black;
            tHistoryFilter.Location = new Point(99, 15);
            tHistoryFilter.Margin = new Padding(6, 5, 6, 5);
            tHistoryFilter.Name = "tHistoryFilter";
            tHistoryFilter.Size = new Size(217, 23);
            tHistoryFilter.TabIndex = 1;
            tHistoryFilter.ValueMaxDate = new DateTime(0);
            tHistoryFilter.ValueMinDate = new DateTime(0);
            // 
            // tHistoryDateVon
            // 
            tHistoryDateVon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tHistoryDateVon.BorderColor = Color.DarkGray;
            tHistoryDateVon.BorderStyle = BorderStyle.FixedSingle;
            tHistoryDateVon.ForeColor = Color.Black;
            tHistoryDateVon.Location = new Point(206, 49);
            tHistoryDateVon.Name = "tHistoryDateVon";
            tHistoryDateVon.Size = new Size(110, 20);
            tHistoryDateVon.TabIndex = 2;
            tHistoryDateVon.TextAlign = HorizontalAlignment.Center;
            tHistoryDateVon.ValueMaxDate = new DateTime(0);
            tHistoryDateVon.ValueMinDate = new DateTime(0);
            tHistoryDateVon.ValueTyp = ValueTextBox.ValueKind.Date;
            // 
            // ArticleHistoryView
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgvArtHistory);
            Controls.Add(panel3);
            Name = "ArticleHistoryView";
            Size = new Size(786, 503);
            ((System.ComponentModel.ISupportInitialize)dgvArtHistory).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            pnlChVerkauf.ResumeLayout(false);
            pnlChEinkauf.ResumeLayout(false);
            ResumeLayout(false);
        }

        private CustomDataGridView dgvArtHistory;
        private DataGridViewTextBoxColumn ArtikelNr;
        private DataGridViewTextBoxColumn Einheit;
        private DataGridViewTextBoxColumn VorgangsNr;
        private DataGridViewTextBoxColumn Artikeltext;
        private DataGridViewTextBoxColumn MwstSatz;
        private DataGridViewTextBoxColumn Menge;
        private DataGridViewTextBoxColumn Preis;
        private DataGridViewTextBoxColumn Rabatt;
        private Panel panel3;
        private ToggleSwitch ChVerEinkauf;
        private Panel pnlChVerkauf;
        private ToggleSwitch chAngebot;
        private ToggleSwitch chAuftrag;
        private ToggleSwitch chLieferschein;
        private ToggleSwitch chGutschrift;
        private ToggleSwitch chRechnung;
        private Panel pnlChEinkauf;
        private ToggleSwitch chAnfrage;
        private ToggleSwitch chBestellung;
        private ToggleSwitch chBelastung;
        private ToggleSwitch chEKLieferschein;
        private ToggleSwitch chEKRechnung;
        private Label lblHistArtikel;
        private Label lblzeilen;
        private DateBox dateBOX1;
        private Label tHistoryBis;
        private Label tHistoryVon;
        private ValueTextBox tHistoryZeilen;
        private ValueTextBox tHistoryDateBis;
        private ValueTextBox tHistoryFilter;
        private ValueTextBox tHistoryDateVon;
    }
}
