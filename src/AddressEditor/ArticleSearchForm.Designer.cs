using App;
using App.Controls;
using Components;
using Grids;
using System;
using System.Windows.Forms;

namespace AddressEditor
{
    public partial class ArticleSearchForm : LicensedForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleSearchForm));
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.RECHTS = new System.Windows.Forms.Panel();
            this.BUTTONS = new System.Windows.Forms.FlowLayoutPanel();
            this.btnArtikelKopie = new UnderlineButton();
            this.btnEdit = new UnderlineButton();
            this.btnDelete = new UnderlineButton();
            this.btnDrucken = new UnderlineButton();
            this.SUCHE = new System.Windows.Forms.Panel();
            this.tDBTop = new ValueTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chAdresse = new ToggleSwitch();
            this.label2 = new System.Windows.Forms.Label();
            this.tMatch = new ValueTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tNr = new ValueTextBox();
            this.lblAktiverArtikel = new System.Windows.Forms.Label();
            this.chSucheKeyUp = new System.Windows.Forms.CheckBox();
            this.hAllgemeine = new HelpButton();
            this.dgvArtikel = new CustomDataGridView();
            this.ArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Artikeltext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Einheit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LagerMenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterCell = new ImageActionColumn();
            this.hasAdressed = new ImageActionColumn();
            this.EditCell = new ImageActionColumn();
            this.DeleteCell = new ImageActionColumn();
            this.menu = new InfoMenuStrip();
            this.bAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.miDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.bPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_DruckenRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ausgewählteZeileBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Header.SuspendLayout();
            this.RECHTS.SuspendLayout();
            this.BUTTONS.SuspendLayout();
            this.SUCHE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtikel)).BeginInit();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.Controls.Add(this.hAllgemeine);
            this.Header.Font = new System.Drawing.Font("Albany AMT", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Header.HeaderText = "Artikelliste";
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject("pKopf.Logo")));
            this.Header.LogoAbstandX = 2;
            this.Header.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.Header.Size = new System.Drawing.Size(1063, 30);
            this.Header.Controls.SetChildIndex(this.hAllgemeine, 0);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(877, 0);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(981, 0);
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RECHTS
            // 
            this.RECHTS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RECHTS.Controls.Add(this.BUTTONS);
            this.RECHTS.Controls.Add(this.SUCHE);
            this.RECHTS.Controls.Add(this.lblAktiverArtikel);
            this.RECHTS.Controls.Add(this.chSucheKeyUp);
            this.RECHTS.Dock = System.Windows.Forms.DockStyle.Right;
            this.RECHTS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RECHTS.Location = new System.Drawing.Point(823, 31);
            this.RECHTS.Name = "RECHTS";
            this.RECHTS.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.RECHTS.Size = new System.Drawing.Size(241, 694);
            this.RECHTS.TabIndex = 2;
            // 
            // BUTTONS
            // 
            this.BUTTONS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BUTTONS.Controls.Add(this.btnArtikelKopie);
            this.BUTTONS.Controls.Add(this.btnEdit);
            this.BUTTONS.Controls.Add(this.btnDelete);
            this.BUTTONS.Controls.Add(this.btnDrucken);
            this.BUTTONS.Dock = System.Windows.Forms.DockStyle.Top;
            this.BUTTONS.Enabled = false;
            this.BUTTONS.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.BUTTONS.Location = new System.Drawing.Point(2, 289);
            this.BUTTONS.Margin = new System.Windows.Forms.Padding(0);
            this.BUTTONS.Name = "BUTTONS";
            this.BUTTONS.Padding = new System.Windows.Forms.Padding(7, 15, 7, 7);
            this.BUTTONS.Size = new System.Drawing.Size(239, 238);
            this.BUTTONS.TabIndex = 153;
            // 
            // btnArtikelKopie
            // 
            this.btnArtikelKopie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArtikelKopie.AutoSize = true;
            this.btnArtikelKopie.Image = global::Data.Icons.add201;
            this.btnArtikelKopie.Location = new System.Drawing.Point(10, 18);
            this.btnArtikelKopie.Name = "btnArtikelKopie";
            this.btnArtikelKopie.Size = new System.Drawing.Size(220, 28);
            this.btnArtikelKopie.TabIndex = 148;
            this.btnArtikelKopie.Text = "Kopie erstellen";
            this.btnArtikelKopie.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnArtikelKopie.UlAnimationDuration = 200;
            this.btnArtikelKopie.UnderlineColor = System.Drawing.Color.DarkGray;
            this.btnArtikelKopie.UnderlineHeight = 1;
            this.btnArtikelKopie.UseVisualStyleBackColor = true;
            this.btnArtikelKopie.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.AutoSize = true;
            this.btnEdit.Font = new System.Drawing.Font("Albany AMT", 8.25F);
            this.btnEdit.Image = global::Data.Icons.editr;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(10, 52);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(220, 28);
            this.btnEdit.TabIndex = 149;
            this.btnEdit.Text = "Bearbeiten";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UlAnimationDuration = 200;
            this.btnEdit.UnderlineColor = System.Drawing.Color.DarkGray;
            this.btnEdit.UnderlineHeight = 1;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.AutoSize = true;
            this.btnDelete.Font = new System.Drawing.Font("Albany AMT", 8.25F);
            this.btnDelete.Image = global::Data.Icons.delete20active;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDelete.Location = new System.Drawing.Point(10, 86);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.btnDelete.Size = new System.Drawing.Size(220, 28);
            this.btnDelete.TabIndex = 151;
            this.btnDelete.Text = "Löschen";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UlAnimationDuration = 200;
            this.btnDelete.UnderlineColor = System.Drawing.Color.DarkGray;
            this.btnDelete.UnderlineHeight = 1;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // btnDrucken
            // 
            this.btnDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDrucken.AutoSize = true;
            this.btnDrucken.Font = new System.Drawing.Font("Albany AMT", 8.25F);
            this.btnDrucken.Image = global::Data.Icons.printer;
            this.btnDrucken.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDrucken.Location = new System.Drawing.Point(10, 120);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnDrucken.Size = new System.Drawing.Size(220, 28);
            this.btnDrucken.TabIndex = 152;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDrucken.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDrucken.UlAnimationDuration = 200;
            this.btnDrucken.UnderlineColor = System.Drawing.Color.DarkGray;
            this.btnDrucken.UnderlineHeight = 1;
            this.btnDrucken.UseVisualStyleBackColor = true;
            this.btnDrucken.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // SUCHE
            // 
            this.SUCHE.Controls.Add(this.panel1);
            this.SUCHE.Controls.Add(this.tDBTop);
            this.SUCHE.Controls.Add(this.label5);
            this.SUCHE.Controls.Add(this.chAdresse);
            this.SUCHE.Controls.Add(this.label2);
            this.SUCHE.Controls.Add(this.tMatch);
            this.SUCHE.Controls.Add(this.label1);
            this.SUCHE.Controls.Add(this.tNr);
            this.SUCHE.Dock = System.Windows.Forms.DockStyle.Top;
            this.SUCHE.Location = new System.Drawing.Point(2, 46);
            this.SUCHE.Name = "SUCHE";
            this.SUCHE.Size = new System.Drawing.Size(239, 243);
            this.SUCHE.TabIndex = 154;
            // 
            // tDBTop
            // 
            this.tDBTop.AccessibleName = "basicSALES.AdressenListe.COUNT";
            this.tDBTop.BorderColor = System.Drawing.Color.DarkGray;
            this.tDBTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDBTop.ForeColor = System.Drawing.Color.Black;
            this.tDBTop.Location = new System.Drawing.Point(17, 131);
            this.tDBTop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tDBTop.MaxLength = 6;
            this.tDBTop.Name = "tDBTop";
            this.tDBTop.Size = new System.Drawing.Size(129, 21);
            this.tDBTop.TabIndex = 5;
            this.tDBTop.Text = "500";
            this.tDBTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tDBTop.ValueMaxDate = new System.DateTime(0L);
            this.tDBTop.ValueMinDate = new System.DateTime(0L);
            this.tDBTop.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(16, 108);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 23);
            this.label5.TabIndex = 146;
            this.label5.Text = "Suche (TOP)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chAdresse
            // 
            this.chAdresse.AccessibleDescription = "Setzt den Filter auf die Adresse, wenn vorhanden!";
            this.chAdresse.AccessibleName = "basicSLAES.AdressenListe";
            this.chAdresse.Checked = false;
            this.chAdresse.Location = new System.Drawing.Point(14, 188);
            this.chAdresse.Margin = new System.Windows.Forms.Padding(4, 3, 2, 3);
            this.chAdresse.Name = "chAdresse";
            this.chAdresse.OffActionColor = System.Drawing.Color.White;
            this.chAdresse.OffBackgroundColor = System.Drawing.Color.LightGray;
            this.chAdresse.OnActionColor = System.Drawing.Color.White;
            this.chAdresse.OnBackgroundColor = System.Drawing.Color.MediumSeaGreen;
            this.chAdresse.Size = new System.Drawing.Size(188, 21);
            this.chAdresse.TabIndex = 10;
            this.chAdresse.TextColor = System.Drawing.Color.Black;
            this.chAdresse.ToggleButtonSize = new System.Drawing.Size(30, 18);
            this.chAdresse.ToggleKreisDurchmesser = 14;
            this.chAdresse.ToggleText = "Suche in Adresse";
            this.chAdresse.ToggleTextAbstand = 6;
            this.chAdresse.ToggleTextOff = "Adresse";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(17, 59);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 136;
            this.label2.Text = "MatchC";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tMatch
            // 
            this.tMatch.BorderColor = System.Drawing.Color.DarkGray;
            this.tMatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMatch.ForeColor = System.Drawing.Color.Black;
            this.tMatch.Location = new System.Drawing.Point(17, 80);
            this.tMatch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tMatch.Name = "tMatch";
            this.tMatch.Size = new System.Drawing.Size(130, 21);
            this.tMatch.TabIndex = 2;
            this.tMatch.ValueMaxDate = new System.DateTime(0L);
            this.tMatch.ValueMinDate = new System.DateTime(0L);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 22);
            this.label1.TabIndex = 134;
            this.label1.Text = "Nummer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tNr
            // 
            this.tNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tNr.ForeColor = System.Drawing.Color.Black;
            this.tNr.Location = new System.Drawing.Point(17, 35);
            this.tNr.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tNr.Name = "tNr";
            this.tNr.Size = new System.Drawing.Size(129, 21);
            this.tNr.TabIndex = 1;
            this.tNr.ValueMaxDate = new System.DateTime(0L);
            this.tNr.ValueMinDate = new System.DateTime(0L);
            // 
            // lblAktiverArtikel
            // 
            this.lblAktiverArtikel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(150)))));
            this.lblAktiverArtikel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAktiverArtikel.Font = new System.Drawing.Font("Albany AMT", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAktiverArtikel.ForeColor = System.Drawing.SystemColors.Control;
            this.lblAktiverArtikel.Location = new System.Drawing.Point(2, 0);
            this.lblAktiverArtikel.Name = "lblAktiverArtikel";
            this.lblAktiverArtikel.Size = new System.Drawing.Size(239, 46);
            this.lblAktiverArtikel.TabIndex = 150;
            this.lblAktiverArtikel.Text = "basicLAYOUT";
            this.lblAktiverArtikel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chSucheKeyUp
            // 
            this.chSucheKeyUp.AccessibleDescription = "Suchlauf";
            this.chSucheKeyUp.AccessibleName = "BUTTONS";
            this.chSucheKeyUp.AutoSize = true;
            this.chSucheKeyUp.BackColor = System.Drawing.Color.Transparent;
            this.chSucheKeyUp.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chSucheKeyUp.Checked = true;
            this.chSucheKeyUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSucheKeyUp.Location = new System.Drawing.Point(25, 641);
            this.chSucheKeyUp.Margin = new System.Windows.Forms.Padding(4);
            this.chSucheKeyUp.Name = "chSucheKeyUp";
            this.chSucheKeyUp.Size = new System.Drawing.Size(151, 34);
            this.chSucheKeyUp.TabIndex = 147;
            this.chSucheKeyUp.Tag = "Suche bei jeder Eingabe";
            this.chSucheKeyUp.Text = "Suche bei jeder Eingabe";
            this.chSucheKeyUp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chSucheKeyUp.UseVisualStyleBackColor = false;
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = "";
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = "Artikelliste";
            this.hAllgemeine.Image = ((System.Drawing.Image)(resources.GetObject("hAllgemeine.Image")));
            this.hAllgemeine.Location = new System.Drawing.Point(733, 1);
            this.hAllgemeine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hAllgemeine.Name = "hAllgemeine";
            this.hAllgemeine.Size = new System.Drawing.Size(29, 24);
            this.hAllgemeine.TabIndex = 127;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // dgvArtikel
            // 
            this.dgvArtikel.AllowUserToAddRows = false;
            this.dgvArtikel.AllowUserToDeleteRows = false;
            this.dgvArtikel.AllowUserToOrderColumns = true;
            this.dgvArtikel.AlternatingRowsDefaultCellStyle = null;
            this.dgvArtikel.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvArtikel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvArtikel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArtikel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ArtikelNr,
            this.MatchCode,
            this.Artikeltext,
            this.Einheit,
            this.Preis,
            this.LagerMenge,
            this.PrinterCell,
            this.hasAdressed,
            this.EditCell,
            this.DeleteCell});
            this.dgvArtikel.CurrentIndexColumn = "Nr";
            this.dgvArtikel.DefaultCellStyle = null;
            this.dgvArtikel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvArtikel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvArtikel.Location = new System.Drawing.Point(1, 55);
            this.dgvArtikel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvArtikel.MultiSelect = false;
            this.dgvArtikel.Name = "dgvArtikel";
            this.dgvArtikel.objDataBountItem = null;
            this.dgvArtikel.PaintedRedColumn = null;
            this.dgvArtikel.PaintedRedRow = null;
            this.dgvArtikel.ReadOnly = true;
            this.dgvArtikel.RowHeadersVisible = false;
            this.dgvArtikel.RowsDefaultCellStyle = null;
            this.dgvArtikel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvArtikel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvArtikel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvArtikel.SaveVersion = null;
            this.dgvArtikel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArtikel.Size = new System.Drawing.Size(822, 670);
            this.dgvArtikel.TabIndex = 20;
            this.dgvArtikel.TabStop = false;
            this.dgvArtikel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArtikel_CellDoubleClick);
            this.dgvArtikel.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvArtikel_CellMouseDown);
            // 
            // ArtikelNr
            // 
            this.ArtikelNr.DataPropertyName = "Nr";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.ArtikelNr.DefaultCellStyle = dataGridViewCellStyle1;
            this.ArtikelNr.HeaderText = "Artikel-Nr";
            this.ArtikelNr.Name = "ArtikelNr";
            this.ArtikelNr.ReadOnly = true;
            // 
            // MatchCode
            // 
            this.MatchCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MatchCode.DataPropertyName = "matchCode";
            this.MatchCode.HeaderText = "MatchCode";
            this.MatchCode.Name = "MatchCode";
            this.MatchCode.ReadOnly = true;
            // 
            // Artikeltext
            // 
            this.Artikeltext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Artikeltext.DataPropertyName = "Arttext";
            this.Artikeltext.HeaderText = "Artikeltext";
            this.Artikeltext.Name = "Artikeltext";
            this.Artikeltext.ReadOnly = true;
            // 
            // Einheit
            // 
            this.Einheit.DataPropertyName = "EinheitPreis";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Einheit.DefaultCellStyle = dataGridViewCellStyle2;
            this.Einheit.FillWeight = 50F;
            this.Einheit.HeaderText = "Ein";
            this.Einheit.Name = "Einheit";
            this.Einheit.ReadOnly = true;
            this.Einheit.Width = 50;
            // 
            // Preis
            // 
            this.Preis.DataPropertyName = "Preis";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.Preis.DefaultCellStyle = dataGridViewCellStyle3;
            this.Preis.FillWeight = 90F;
            this.Preis.HeaderText = "Preis";
            this.Preis.Name = "Preis";
            this.Preis.ReadOnly = true;
            this.Preis.Width = 90;
            // 
            // LagerMenge
            // 
            this.LagerMenge.DataPropertyName = "LagerMenge";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.LagerMenge.DefaultCellStyle = dataGridViewCellStyle4;
            this.LagerMenge.FillWeight = 60F;
            this.LagerMenge.HeaderText = "Lager";
            this.LagerMenge.Name = "LagerMenge";
            this.LagerMenge.ReadOnly = true;
            this.LagerMenge.Visible = false;
            this.LagerMenge.Width = 60;
            // 
            // PrinterCell
            // 
            this.PrinterCell.CType = RowAction.Printer;
            this.PrinterCell.FillWeight = 25F;
            this.PrinterCell.HeaderText = "Drucken";
            this.PrinterCell.Name = "PrinterCell";
            this.PrinterCell.ReadOnly = true;
            this.PrinterCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PrinterCell.Width = 25;
            // 
            // hasAdressed
            // 
            this.hasAdressed.CType = RowAction.Adress;
            this.hasAdressed.DataPropertyName = "hasAdress";
            this.hasAdressed.FillWeight = 25F;
            this.hasAdressed.HeaderText = "mit Adresse";
            this.hasAdressed.Name = "hasAdress";
            this.hasAdressed.ReadOnly = true;
            this.hasAdressed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.hasAdressed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.hasAdressed.Width = 25;
            // 
            // EditCell
            // 
            this.EditCell.CType = RowAction.Edit;
            this.EditCell.HeaderText = "Bearbeiten";
            this.EditCell.Name = "EditCell";
            this.EditCell.ReadOnly = true;
            this.EditCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EditCell.Width = 25;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = RowAction.Delete;
            this.DeleteCell.HeaderText = "Löschen";
            this.DeleteCell.Name = "DeleteCell";
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteCell.Width = 25;
            // 
            // menu
            // 
            this.menu.InfoCheckbox = false;
            this.menu.InfoChecked = false;
            this.menu.InfoFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.menu.InfoForeColor = System.Drawing.Color.Gold;
            this.menu.InfoImage = null;
            this.menu.InfoImageAbstandX = 0;
            this.menu.InfoImageAbstandY = 0;
            this.menu.InfoImageChecked = null;
            this.menu.InfoImageUnchecked = null;
            this.menu.InfoText = "";
            this.menu.ItemMouseHover = false;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAdd,
            this.miDrucken,
            this.ausgewählteZeileBearbeitenToolStripMenuItem});
            this.menu.Linie_Color = System.Drawing.Color.White;
            this.menu.LinieFuss_PosY = -2;
            this.menu.LinieFuss_Visible = false;
            this.menu.LinieKopf_PosY = 0;
            this.menu.LinieKopf_Visible = false;
            this.menu.Location = new System.Drawing.Point(1, 31);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menu.Size = new System.Drawing.Size(822, 24);
            this.menu.TabIndex = 170;
            this.menu.Text = "ContextMenuStrip1";
            // 
            // bAdd
            // 
            this.bAdd.Font = new System.Drawing.Font("Albany AMT", 8.25F);
            this.bAdd.ForeColor = System.Drawing.Color.White;
            this.bAdd.Name = "bAdd";
            this.bAdd.ShowShortcutKeys = false;
            this.bAdd.Size = new System.Drawing.Size(121, 20);
            this.bAdd.Text = "Artikel anlegen";
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // miDrucken
            // 
            this.miDrucken.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bPrint,
            this.mi_DruckenRow});
            this.miDrucken.Font = new System.Drawing.Font("Albany AMT", 8.25F);
            this.miDrucken.ForeColor = System.Drawing.Color.White;
            this.miDrucken.Name = "miDrucken";
            this.miDrucken.Size = new System.Drawing.Size(67, 20);
            this.miDrucken.Text = "Drucken";
            // 
            // bPrint
            // 
            this.bPrint.ForeColor = System.Drawing.SystemColors.Control;
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(161, 22);
            this.bPrint.Text = "Artikelliste  drucken";
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // mi_DruckenRow
            // 
            this.mi_DruckenRow.ForeColor = System.Drawing.SystemColors.Control;
            this.mi_DruckenRow.Name = "mi_DruckenRow";
            this.mi_DruckenRow.Size = new System.Drawing.Size(161, 22);
            this.mi_DruckenRow.Text = "markierten Artikel";
            // 
            // ausgewählteZeileBearbeitenToolStripMenuItem
            // 
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Font = new System.Drawing.Font("Albany AMT", 8.25F);
            this.ausgewählteZeileBearbeitenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Name = "ausgewählteZeileBearbeitenToolStripMenuItem";
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(112, 20);
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Text = "Artikel bearbeiten";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 242);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 1);
            this.panel1.TabIndex = 147;
            // 
            // ArticleSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1065, 726);
            this.Controls.Add(this.dgvArtikel);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.RECHTS);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ArticleSearchForm";
            this.Text = "basicSALES® ArtikelAnzeigeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArticleSearchForm_FormClosing);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.RECHTS, 0);
            this.Controls.SetChildIndex(this.menu, 0);
            this.Controls.SetChildIndex(this.dgvArtikel, 0);
            this.Header.ResumeLayout(false);
            this.RECHTS.ResumeLayout(false);
            this.RECHTS.PerformLayout();
            this.BUTTONS.ResumeLayout(false);
            this.BUTTONS.PerformLayout();
            this.SUCHE.ResumeLayout(false);
            this.SUCHE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtikel)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private HelpButton hAllgemeine;
        private CustomDataGridView dgvArtikel;
        private ValueTextBox tDBTop;
        private Label label5;
        private Panel RECHTS;
        private Label label2;
        private ValueTextBox tMatch;
        private Label label1;
        private ValueTextBox tNr;
        private ToggleSwitch chAdresse;
        private InfoMenuStrip menu;
        private ToolStripMenuItem bAdd;
        private ToolStripMenuItem miDrucken;
        private ToolStripMenuItem bPrint;
        private ToolStripMenuItem mi_DruckenRow;
        private ToolStripMenuItem ausgewählteZeileBearbeitenToolStripMenuItem;
        private DataGridViewTextBoxColumn ArtikelNr;
        private DataGridViewTextBoxColumn MatchCode;
        private DataGridViewTextBoxColumn Artikeltext;
        private DataGridViewTextBoxColumn Einheit;
        private DataGridViewTextBoxColumn Preis;
        private DataGridViewTextBoxColumn LagerMenge;
        private ImageActionColumn PrinterCell;
        private ImageActionColumn hasAdressed;
        private ImageActionColumn EditCell;
        private ImageActionColumn DeleteCell;
        private CheckBox chSucheKeyUp;
        private UnderlineButton btnArtikelKopie;
        private UnderlineButton btnEdit;
        private Label lblAktiverArtikel;
        private UnderlineButton btnDelete;
        private UnderlineButton btnDrucken;
        private Panel SUCHE;
        private FlowLayoutPanel BUTTONS;
        private Panel panel1;
    }
}
