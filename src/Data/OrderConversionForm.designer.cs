namespace Data {
    partial class OrderConversionForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderConversionForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_oben = new System.Windows.Forms.Panel();
            this.textBOX1 = new Components.ValueTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tposVorgangsArt = new Components.ValueTextBox();
            this.lblArt = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tposVorgangsNr = new Components.ValueTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pLieferanschrift = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tLiName = new Components.ValueTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tLiName2 = new Components.ValueTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tLiStrasse1 = new Components.ValueTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tLiNr = new Components.ValueTextBox();
            this.tLiStrasse2 = new Components.ValueTextBox();
            this.tLiPLZ = new Components.ValueTextBox();
            this.tLiOrt = new Components.ValueTextBox();
            this.cbLiVersandArt = new Grids.StyledComboBox();
            this.cbLiLand = new Grids.StyledComboBox();
            this.bLiAdrNr = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.chkAbwLieferadresse = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tposArtikeltext = new Components.ValueTextBox();
            this.tposZeichnungsNr = new Components.ValueTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tposGpArtikelNr = new Components.ValueTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tposArtikelNr = new Components.ValueTextBox();
            this.tposMenge = new Components.ValueTextBox();
            this.tposPreis = new Components.ValueTextBox();
            this.tposDispodatum = new Components.ValueTextBox();
            this.radBestellung = new System.Windows.Forms.RadioButton();
            this.radAnfrage = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.tDispodatum = new Components.ValueTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tAuftragsNr = new Components.ValueTextBox();
            this.tVorbelegDatum = new Components.ValueTextBox();
            this.tVorbelegArt = new Components.ValueTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lAdrNr = new System.Windows.Forms.Label();
            this.tAdrNr = new Components.ValueTextBox();
            this.tVorbelegNr = new Components.ValueTextBox();
            this.tAdrName2 = new Components.ValueTextBox();
            this.tProjektID = new Components.ValueTextBox();
            this.tAdrName1 = new Components.ValueTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tLiefNrKunde = new Components.ValueTextBox();
            this.lLiefNrKunde = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.ybtn_AdrNr = new System.Windows.Forms.Label();
            this.tAdressNr = new Components.ValueTextBox();
            this.tLName1 = new Components.ValueTextBox();
            this.buttonHilfe1 = new Components.HelpButton();
            this.TabMain = new Components.StyledTabControl();
            this.tabRechte = new System.Windows.Forms.TabPage();
            this.btnNeueZeile = new System.Windows.Forms.Label();
            this.dgvPos = new Grids.CustomDataGridView();
            this.ArtikelNr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ArtikelText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dispodatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gp_artikelnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EKPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_untenrechts = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tLGpBarcode = new Components.ValueTextBox();
            this.tLGpZeichnungsnr = new Components.ValueTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tLArtikelNr = new Components.ValueTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tLArtikelText = new Components.ValueTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnArtikelNr = new System.Windows.Forms.Label();
            this.tArtikelNr = new Components.ValueTextBox();
            this.tLBestellmenge = new Components.ValueTextBox();
            this.tLPreisEK = new Components.ValueTextBox();
            this.tLVKPreis = new Components.ValueTextBox();
            this.tLDispodatum = new Components.ValueTextBox();
            this.Header.SuspendLayout();
            this.pnl_oben.SuspendLayout();
            this.pLieferanschrift.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.tabRechte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPos)).BeginInit();
            this.pnl_untenrechts.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.Controls.Add(this.buttonHilfe1);
            this.Header.HeaderText = "Neuer Einkaufsvorgang erstellen";
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject("pKopf.Logo")));
            this.Header.LogoGroesseInPt = new System.Drawing.Size(22, 22);
            this.Header.Size = new System.Drawing.Size(978, 30);
            this.Header.Controls.SetChildIndex(this.buttonHilfe1, 0);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(786, 0);
            this.OkButton.Size = new System.Drawing.Size(110, 28);
            this.OkButton.Visible = false;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(896, 0);
            // 
            // pnl_oben
            // 
            this.pnl_oben.BackColor = System.Drawing.Color.Silver;
            this.pnl_oben.Controls.Add(this.textBOX1);
            this.pnl_oben.Controls.Add(this.label37);
            this.pnl_oben.Controls.Add(this.tposVorgangsArt);
            this.pnl_oben.Controls.Add(this.lblArt);
            this.pnl_oben.Controls.Add(this.label35);
            this.pnl_oben.Controls.Add(this.tposVorgangsNr);
            this.pnl_oben.Controls.Add(this.label32);
            this.pnl_oben.Controls.Add(this.pLieferanschrift);
            this.pnl_oben.Controls.Add(this.chkAbwLieferadresse);
            this.pnl_oben.Controls.Add(this.label27);
            this.pnl_oben.Controls.Add(this.tposArtikeltext);
            this.pnl_oben.Controls.Add(this.tposZeichnungsNr);
            this.pnl_oben.Controls.Add(this.label4);
            this.pnl_oben.Controls.Add(this.label15);
            this.pnl_oben.Controls.Add(this.tposGpArtikelNr);
            this.pnl_oben.Controls.Add(this.label18);
            this.pnl_oben.Controls.Add(this.label20);
            this.pnl_oben.Controls.Add(this.label25);
            this.pnl_oben.Controls.Add(this.label26);
            this.pnl_oben.Controls.Add(this.tposArtikelNr);
            this.pnl_oben.Controls.Add(this.tposMenge);
            this.pnl_oben.Controls.Add(this.tposPreis);
            this.pnl_oben.Controls.Add(this.tposDispodatum);
            this.pnl_oben.Controls.Add(this.radBestellung);
            this.pnl_oben.Controls.Add(this.radAnfrage);
            this.pnl_oben.Controls.Add(this.label16);
            this.pnl_oben.Controls.Add(this.tDispodatum);
            this.pnl_oben.Controls.Add(this.label9);
            this.pnl_oben.Controls.Add(this.label8);
            this.pnl_oben.Controls.Add(this.label7);
            this.pnl_oben.Controls.Add(this.label3);
            this.pnl_oben.Controls.Add(this.label5);
            this.pnl_oben.Controls.Add(this.tAuftragsNr);
            this.pnl_oben.Controls.Add(this.tVorbelegDatum);
            this.pnl_oben.Controls.Add(this.tVorbelegArt);
            this.pnl_oben.Controls.Add(this.label1);
            this.pnl_oben.Controls.Add(this.label19);
            this.pnl_oben.Controls.Add(this.label2);
            this.pnl_oben.Controls.Add(this.lAdrNr);
            this.pnl_oben.Controls.Add(this.tAdrNr);
            this.pnl_oben.Controls.Add(this.tVorbelegNr);
            this.pnl_oben.Controls.Add(this.tAdrName2);
            this.pnl_oben.Controls.Add(this.tProjektID);
            this.pnl_oben.Controls.Add(this.tAdrName1);
            this.pnl_oben.Controls.Add(this.label10);
            this.pnl_oben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_oben.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnl_oben.Location = new System.Drawing.Point(1, 31);
            this.pnl_oben.Name = "pnl_oben";
            this.pnl_oben.Size = new System.Drawing.Size(978, 215);
            this.pnl_oben.TabIndex = 170;
            // 
            // textBOX1
            // 
            this.textBOX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBOX1.BorderColor = System.Drawing.Color.DarkGray;
            this.textBOX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBOX1.ForeColor = System.Drawing.Color.Black;
            this.textBOX1.Location = new System.Drawing.Point(917, 60);
            this.textBOX1.Name = "textBOX1";
            this.textBOX1.ReadOnly = true;
            this.textBOX1.Size = new System.Drawing.Size(42, 21);
            this.textBOX1.TabIndex = 214;
            this.textBOX1.TabStop = false;
            this.textBOX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBOX1.ValueMaxDate = new System.DateTime(0L);
            this.textBOX1.ValueMinDate = new System.DateTime(0L);
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.BackColor = System.Drawing.Color.Gray;
            this.label37.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label37.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(890, 60);
            this.label37.Name = "label37";
            this.label37.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label37.Size = new System.Drawing.Size(28, 20);
            this.label37.TabIndex = 213;
            this.label37.Text = "Nr:";
            // 
            // tposVorgangsArt
            // 
            this.tposVorgangsArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposVorgangsArt.BorderColor = System.Drawing.Color.DarkGray;
            this.tposVorgangsArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposVorgangsArt.ForeColor = System.Drawing.Color.Black;
            this.tposVorgangsArt.Location = new System.Drawing.Point(840, 40);
            this.tposVorgangsArt.Name = "tposVorgangsArt";
            this.tposVorgangsArt.ReadOnly = true;
            this.tposVorgangsArt.Size = new System.Drawing.Size(119, 21);
            this.tposVorgangsArt.TabIndex = 212;
            this.tposVorgangsArt.TabStop = false;
            this.tposVorgangsArt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tposVorgangsArt.ValueMaxDate = new System.DateTime(0L);
            this.tposVorgangsArt.ValueMinDate = new System.DateTime(0L);
            // 
            // lblArt
            // 
            this.lblArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArt.BackColor = System.Drawing.Color.Gray;
            this.lblArt.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblArt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblArt.ForeColor = System.Drawing.Color.White;
            this.lblArt.Location = new System.Drawing.Point(815, 40);
            this.lblArt.Name = "lblArt";
            this.lblArt.Size = new System.Drawing.Size(25, 20);
            this.lblArt.TabIndex = 211;
            this.lblArt.Text = "Art:";
            this.lblArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.BackColor = System.Drawing.Color.Gray;
            this.label35.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(631, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(86, 20);
            this.label35.TabIndex = 210;
            this.label35.Text = "Zusätzlich für:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tposVorgangsNr
            // 
            this.tposVorgangsNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposVorgangsNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tposVorgangsNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposVorgangsNr.ForeColor = System.Drawing.Color.Black;
            this.tposVorgangsNr.Location = new System.Drawing.Point(717, 40);
            this.tposVorgangsNr.Name = "tposVorgangsNr";
            this.tposVorgangsNr.ReadOnly = true;
            this.tposVorgangsNr.Size = new System.Drawing.Size(99, 21);
            this.tposVorgangsNr.TabIndex = 209;
            this.tposVorgangsNr.TabStop = false;
            this.tposVorgangsNr.ValueMaxDate = new System.DateTime(0L);
            this.tposVorgangsNr.ValueMinDate = new System.DateTime(0L);
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label32.Location = new System.Drawing.Point(628, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(188, 15);
            this.label32.TabIndex = 208;
            this.label32.Text = "markierte Position im Einkauf";
            // 
            // pLieferanschrift
            // 
            this.pLieferanschrift.Controls.Add(this.label30);
            this.pLieferanschrift.Controls.Add(this.label31);
            this.pLieferanschrift.Controls.Add(this.tLiName);
            this.pLieferanschrift.Controls.Add(this.label33);
            this.pLieferanschrift.Controls.Add(this.tLiName2);
            this.pLieferanschrift.Controls.Add(this.label34);
            this.pLieferanschrift.Controls.Add(this.tLiStrasse1);
            this.pLieferanschrift.Controls.Add(this.label36);
            this.pLieferanschrift.Controls.Add(this.tLiNr);
            this.pLieferanschrift.Controls.Add(this.tLiStrasse2);
            this.pLieferanschrift.Controls.Add(this.tLiPLZ);
            this.pLieferanschrift.Controls.Add(this.tLiOrt);
            this.pLieferanschrift.Controls.Add(this.cbLiVersandArt);
            this.pLieferanschrift.Controls.Add(this.cbLiLand);
            this.pLieferanschrift.Controls.Add(this.bLiAdrNr);
            this.pLieferanschrift.Controls.Add(this.label28);
            this.pLieferanschrift.Font = new System.Drawing.Font("Arial", 9F);
            this.pLieferanschrift.Location = new System.Drawing.Point(282, 67);
            this.pLieferanschrift.Name = "pLieferanschrift";
            this.pLieferanschrift.Size = new System.Drawing.Size(326, 137);
            this.pLieferanschrift.TabIndex = 205;
            this.pLieferanschrift.Visible = false;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Gray;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label30.Location = new System.Drawing.Point(1, 88);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(128, 20);
            this.label30.TabIndex = 110;
            this.label30.Text = "Postleitzahl";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Gray;
            this.label31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.SystemColors.Control;
            this.label31.Location = new System.Drawing.Point(1, 67);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(128, 20);
            this.label31.TabIndex = 103;
            this.label31.Text = "Strasse";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLiName
            // 
            this.tLiName.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiName.ForeColor = System.Drawing.Color.Black;
            this.tLiName.Location = new System.Drawing.Point(128, 3);
            this.tLiName.MaxLength = 50;
            this.tLiName.Name = "tLiName";
            this.tLiName.Size = new System.Drawing.Size(133, 22);
            this.tLiName.TabIndex = 100;
            this.tLiName.ValueMaxDate = new System.DateTime(0L);
            this.tLiName.ValueMinDate = new System.DateTime(0L);
            this.tLiName.WordWrap = false;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Gray;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.SystemColors.Control;
            this.label33.Location = new System.Drawing.Point(1, 3);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 21);
            this.label33.TabIndex = 104;
            this.label33.Text = "Name1";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLiName2
            // 
            this.tLiName2.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiName2.ForeColor = System.Drawing.Color.Black;
            this.tLiName2.Location = new System.Drawing.Point(128, 24);
            this.tLiName2.MaxLength = 50;
            this.tLiName2.Name = "tLiName2";
            this.tLiName2.Size = new System.Drawing.Size(194, 22);
            this.tLiName2.TabIndex = 104;
            this.tLiName2.ValueMaxDate = new System.DateTime(0L);
            this.tLiName2.ValueMinDate = new System.DateTime(0L);
            this.tLiName2.WordWrap = false;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Gray;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.SystemColors.Control;
            this.label34.Location = new System.Drawing.Point(1, 46);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(128, 20);
            this.label34.TabIndex = 103;
            this.label34.Text = "Name 2";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLiStrasse1
            // 
            this.tLiStrasse1.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiStrasse1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiStrasse1.ForeColor = System.Drawing.Color.Black;
            this.tLiStrasse1.Location = new System.Drawing.Point(128, 45);
            this.tLiStrasse1.MaxLength = 50;
            this.tLiStrasse1.Name = "tLiStrasse1";
            this.tLiStrasse1.Size = new System.Drawing.Size(194, 22);
            this.tLiStrasse1.TabIndex = 108;
            this.tLiStrasse1.ValueMaxDate = new System.DateTime(0L);
            this.tLiStrasse1.ValueMinDate = new System.DateTime(0L);
            this.tLiStrasse1.WordWrap = false;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Gray;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.SystemColors.Control;
            this.label36.Location = new System.Drawing.Point(1, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(128, 20);
            this.label36.TabIndex = 103;
            this.label36.Text = "Name2";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLiNr
            // 
            this.tLiNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiNr.Enabled = false;
            this.tLiNr.ForeColor = System.Drawing.Color.Black;
            this.tLiNr.Location = new System.Drawing.Point(259, 3);
            this.tLiNr.MaxLength = 50;
            this.tLiNr.Name = "tLiNr";
            this.tLiNr.ReadOnly = true;
            this.tLiNr.Size = new System.Drawing.Size(63, 22);
            this.tLiNr.TabIndex = 101;
            this.tLiNr.TabStop = false;
            this.tLiNr.ValueMaxDate = new System.DateTime(0L);
            this.tLiNr.ValueMinDate = new System.DateTime(0L);
            this.tLiNr.WordWrap = false;
            // 
            // tLiStrasse2
            // 
            this.tLiStrasse2.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiStrasse2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiStrasse2.ForeColor = System.Drawing.Color.Black;
            this.tLiStrasse2.Location = new System.Drawing.Point(128, 66);
            this.tLiStrasse2.MaxLength = 50;
            this.tLiStrasse2.Name = "tLiStrasse2";
            this.tLiStrasse2.Size = new System.Drawing.Size(194, 22);
            this.tLiStrasse2.TabIndex = 110;
            this.tLiStrasse2.ValueMaxDate = new System.DateTime(0L);
            this.tLiStrasse2.ValueMinDate = new System.DateTime(0L);
            this.tLiStrasse2.WordWrap = false;
            // 
            // tLiPLZ
            // 
            this.tLiPLZ.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiPLZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiPLZ.ForeColor = System.Drawing.Color.Black;
            this.tLiPLZ.Location = new System.Drawing.Point(128, 87);
            this.tLiPLZ.MaxLength = 50;
            this.tLiPLZ.Name = "tLiPLZ";
            this.tLiPLZ.Size = new System.Drawing.Size(48, 22);
            this.tLiPLZ.TabIndex = 112;
            this.tLiPLZ.ValueMaxDate = new System.DateTime(0L);
            this.tLiPLZ.ValueMinDate = new System.DateTime(0L);
            this.tLiPLZ.WordWrap = false;
            // 
            // tLiOrt
            // 
            this.tLiOrt.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiOrt.ForeColor = System.Drawing.Color.Black;
            this.tLiOrt.Location = new System.Drawing.Point(174, 87);
            this.tLiOrt.MaxLength = 50;
            this.tLiOrt.Name = "tLiOrt";
            this.tLiOrt.Size = new System.Drawing.Size(113, 22);
            this.tLiOrt.TabIndex = 114;
            this.tLiOrt.ValueMaxDate = new System.DateTime(0L);
            this.tLiOrt.ValueMinDate = new System.DateTime(0L);
            this.tLiOrt.WordWrap = false;
            // 
            // cbLiVersandArt
            // 
            this.cbLiVersandArt.BorderColor = System.Drawing.Color.DimGray;
            this.cbLiVersandArt.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbLiVersandArt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbLiVersandArt.Font = new System.Drawing.Font("Arial", 8F);
            this.cbLiVersandArt.FormattingEnabled = true;
            this.cbLiVersandArt.Location = new System.Drawing.Point(128, 108);
            this.cbLiVersandArt.Name = "cbLiVersandArt";
            this.cbLiVersandArt.Size = new System.Drawing.Size(194, 23);
            this.cbLiVersandArt.TabIndex = 118;
            // 
            // cbLiLand
            // 
            this.cbLiLand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLiLand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbLiLand.BorderColor = System.Drawing.Color.DimGray;
            this.cbLiLand.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbLiLand.DisplayMember = "land";
            this.cbLiLand.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbLiLand.Font = new System.Drawing.Font("Arial", 8F);
            this.cbLiLand.FormattingEnabled = true;
            this.cbLiLand.IntegralHeight = false;
            this.cbLiLand.Location = new System.Drawing.Point(286, 86);
            this.cbLiLand.MaxDropDownItems = 10;
            this.cbLiLand.Name = "cbLiLand";
            this.cbLiLand.Size = new System.Drawing.Size(36, 23);
            this.cbLiLand.TabIndex = 116;
            this.cbLiLand.ValueMember = "iso_land";
            // 
            // bLiAdrNr
            // 
            this.bLiAdrNr.BackColor = System.Drawing.Color.Gray;
            this.bLiAdrNr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bLiAdrNr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLiAdrNr.ForeColor = System.Drawing.Color.Gold;
            this.bLiAdrNr.Location = new System.Drawing.Point(67, 3);
            this.bLiAdrNr.Name = "bLiAdrNr";
            this.bLiAdrNr.Size = new System.Drawing.Size(62, 21);
            this.bLiAdrNr.TabIndex = 105;
            this.bLiAdrNr.Text = "Nummer";
            this.bLiAdrNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bLiAdrNr.Click += new System.EventHandler(this.bGutschriftsartikel_Click);
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Gray;
            this.label28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Gold;
            this.label28.Location = new System.Drawing.Point(1, 109);
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label28.Size = new System.Drawing.Size(128, 22);
            this.label28.TabIndex = 58;
            this.label28.Text = "Versandart";
            // 
            // chkAbwLieferadresse
            // 
            this.chkAbwLieferadresse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAbwLieferadresse.AutoSize = true;
            this.chkAbwLieferadresse.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAbwLieferadresse.ForeColor = System.Drawing.Color.Black;
            this.chkAbwLieferadresse.Location = new System.Drawing.Point(282, 48);
            this.chkAbwLieferadresse.Name = "chkAbwLieferadresse";
            this.chkAbwLieferadresse.Size = new System.Drawing.Size(285, 19);
            this.chkAbwLieferadresse.TabIndex = 204;
            this.chkAbwLieferadresse.TabStop = false;
            this.chkAbwLieferadresse.Text = "Abweichende Lieferanschrift";
            this.chkAbwLieferadresse.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkAbwLieferadresse.UseVisualStyleBackColor = true;
            this.chkAbwLieferadresse.CheckedChanged += new System.EventHandler(this.chkAbwLieferadresse_CheckedChanged);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.BackColor = System.Drawing.Color.Gray;
            this.label27.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(631, 101);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label27.Size = new System.Drawing.Size(86, 37);
            this.label27.TabIndex = 203;
            this.label27.Text = "ArtikelText";
            // 
            // tposArtikeltext
            // 
            this.tposArtikeltext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposArtikeltext.BorderColor = System.Drawing.Color.DarkGray;
            this.tposArtikeltext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposArtikeltext.ForeColor = System.Drawing.Color.Black;
            this.tposArtikeltext.Location = new System.Drawing.Point(717, 99);
            this.tposArtikeltext.Multiline = true;
            this.tposArtikeltext.Name = "tposArtikeltext";
            this.tposArtikeltext.ReadOnly = true;
            this.tposArtikeltext.Size = new System.Drawing.Size(242, 39);
            this.tposArtikeltext.TabIndex = 143;
            this.tposArtikeltext.TabStop = false;
            this.tposArtikeltext.ValueMaxDate = new System.DateTime(0L);
            this.tposArtikeltext.ValueMinDate = new System.DateTime(0L);
            // 
            // tposZeichnungsNr
            // 
            this.tposZeichnungsNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposZeichnungsNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tposZeichnungsNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposZeichnungsNr.ForeColor = System.Drawing.Color.Black;
            this.tposZeichnungsNr.Location = new System.Drawing.Point(717, 176);
            this.tposZeichnungsNr.Name = "tposZeichnungsNr";
            this.tposZeichnungsNr.ReadOnly = true;
            this.tposZeichnungsNr.Size = new System.Drawing.Size(163, 21);
            this.tposZeichnungsNr.TabIndex = 148;
            this.tposZeichnungsNr.TabStop = false;
            this.tposZeichnungsNr.ValueMaxDate = new System.DateTime(0L);
            this.tposZeichnungsNr.ValueMinDate = new System.DateTime(0L);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(631, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 19);
            this.label4.TabIndex = 200;
            this.label4.Text = "Zeichnungsnr:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.BackColor = System.Drawing.Color.Gray;
            this.label15.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(631, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 19);
            this.label15.TabIndex = 201;
            this.label15.Text = "GP Art.-Nr:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tposGpArtikelNr
            // 
            this.tposGpArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposGpArtikelNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tposGpArtikelNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposGpArtikelNr.ForeColor = System.Drawing.Color.Black;
            this.tposGpArtikelNr.Location = new System.Drawing.Point(717, 80);
            this.tposGpArtikelNr.Name = "tposGpArtikelNr";
            this.tposGpArtikelNr.ReadOnly = true;
            this.tposGpArtikelNr.Size = new System.Drawing.Size(242, 21);
            this.tposGpArtikelNr.TabIndex = 142;
            this.tposGpArtikelNr.TabStop = false;
            this.tposGpArtikelNr.ValueMaxDate = new System.DateTime(0L);
            this.tposGpArtikelNr.ValueMinDate = new System.DateTime(0L);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.BackColor = System.Drawing.Color.Gray;
            this.label18.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(631, 158);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 19);
            this.label18.TabIndex = 199;
            this.label18.Text = "Dispodatum";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.BackColor = System.Drawing.Color.Gray;
            this.label20.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(789, 138);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label20.Size = new System.Drawing.Size(86, 20);
            this.label20.TabIndex = 198;
            this.label20.Text = "Preis:";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.BackColor = System.Drawing.Color.Gray;
            this.label25.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(631, 139);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label25.Size = new System.Drawing.Size(86, 18);
            this.label25.TabIndex = 196;
            this.label25.Text = "Menge";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.BackColor = System.Drawing.Color.Gray;
            this.label26.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(631, 61);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 19);
            this.label26.TabIndex = 197;
            this.label26.Text = "ArtikelNr";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tposArtikelNr
            // 
            this.tposArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposArtikelNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tposArtikelNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposArtikelNr.ForeColor = System.Drawing.Color.Black;
            this.tposArtikelNr.Location = new System.Drawing.Point(717, 60);
            this.tposArtikelNr.Name = "tposArtikelNr";
            this.tposArtikelNr.ReadOnly = true;
            this.tposArtikelNr.Size = new System.Drawing.Size(174, 21);
            this.tposArtikelNr.TabIndex = 140;
            this.tposArtikelNr.TabStop = false;
            this.tposArtikelNr.ValueMaxDate = new System.DateTime(0L);
            this.tposArtikelNr.ValueMinDate = new System.DateTime(0L);
            // 
            // tposMenge
            // 
            this.tposMenge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposMenge.BorderColor = System.Drawing.Color.DarkGray;
            this.tposMenge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposMenge.ForeColor = System.Drawing.Color.Black;
            this.tposMenge.Location = new System.Drawing.Point(717, 137);
            this.tposMenge.Name = "tposMenge";
            this.tposMenge.ReadOnly = true;
            this.tposMenge.Size = new System.Drawing.Size(73, 21);
            this.tposMenge.TabIndex = 144;
            this.tposMenge.TabStop = false;
            this.tposMenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tposMenge.ValueMaxDate = new System.DateTime(0L);
            this.tposMenge.ValueMinDate = new System.DateTime(0L);
            this.tposMenge.ValueTyp = Components.ValueTextBox.ValueKind.Zahl;
            // 
            // tposPreis
            // 
            this.tposPreis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposPreis.BorderColor = System.Drawing.Color.DarkGray;
            this.tposPreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposPreis.ForeColor = System.Drawing.Color.Black;
            this.tposPreis.Location = new System.Drawing.Point(874, 137);
            this.tposPreis.Name = "tposPreis";
            this.tposPreis.ReadOnly = true;
            this.tposPreis.Size = new System.Drawing.Size(85, 21);
            this.tposPreis.TabIndex = 146;
            this.tposPreis.TabStop = false;
            this.tposPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tposPreis.ValueMaxDate = new System.DateTime(0L);
            this.tposPreis.ValueMinDate = new System.DateTime(0L);
            this.tposPreis.ValueStellenNachKomma = 4;
            this.tposPreis.ValueTyp = Components.ValueTextBox.ValueKind.Zahl;
            // 
            // tposDispodatum
            // 
            this.tposDispodatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tposDispodatum.BorderColor = System.Drawing.Color.DarkGray;
            this.tposDispodatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tposDispodatum.ForeColor = System.Drawing.Color.Black;
            this.tposDispodatum.Location = new System.Drawing.Point(717, 156);
            this.tposDispodatum.Name = "tposDispodatum";
            this.tposDispodatum.ReadOnly = true;
            this.tposDispodatum.Size = new System.Drawing.Size(73, 21);
            this.tposDispodatum.TabIndex = 147;
            this.tposDispodatum.TabStop = false;
            this.tposDispodatum.Text = "11.01.2026";
            this.tposDispodatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tposDispodatum.Value = new System.DateTime(2026, 1, 11, 0, 0, 0, 0);
            this.tposDispodatum.ValueMaxDate = new System.DateTime(0L);
            this.tposDispodatum.ValueMinDate = new System.DateTime(0L);
            this.tposDispodatum.ValueTyp = Components.ValueTextBox.ValueKind.Date;
            // 
            // radBestellung
            // 
            this.radBestellung.AutoSize = true;
            this.radBestellung.Location = new System.Drawing.Point(449, 22);
            this.radBestellung.Name = "radBestellung";
            this.radBestellung.Size = new System.Drawing.Size(84, 19);
            this.radBestellung.TabIndex = 181;
            this.radBestellung.Text = "Bestellung";
            this.radBestellung.UseVisualStyleBackColor = true;
            // 
            // radAnfrage
            // 
            this.radAnfrage.AutoSize = true;
            this.radAnfrage.Location = new System.Drawing.Point(373, 22);
            this.radAnfrage.Name = "radAnfrage";
            this.radAnfrage.Size = new System.Drawing.Size(70, 19);
            this.radAnfrage.TabIndex = 180;
            this.radAnfrage.Text = "Anfrage";
            this.radAnfrage.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Gray;
            this.label16.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label16.ForeColor = System.Drawing.SystemColors.Control;
            this.label16.Location = new System.Drawing.Point(13, 179);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 20);
            this.label16.TabIndex = 179;
            this.label16.Text = "Dispodatum";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tDispodatum
            // 
            this.tDispodatum.BorderColor = System.Drawing.Color.DarkGray;
            this.tDispodatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDispodatum.Cursor = System.Windows.Forms.Cursors.Default;
            this.tDispodatum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tDispodatum.ForeColor = System.Drawing.Color.Black;
            this.tDispodatum.Location = new System.Drawing.Point(94, 178);
            this.tDispodatum.MaxLength = 50;
            this.tDispodatum.Name = "tDispodatum";
            this.tDispodatum.ReadOnly = true;
            this.tDispodatum.Size = new System.Drawing.Size(163, 21);
            this.tDispodatum.TabIndex = 59;
            this.tDispodatum.TabStop = false;
            this.tDispodatum.ValueAllowSpace = false;
            this.tDispodatum.ValueMaxDate = new System.DateTime(0L);
            this.tDispodatum.ValueMinDate = new System.DateTime(0L);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gray;
            this.label9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label9.ForeColor = System.Drawing.SystemColors.Control;
            this.label9.Location = new System.Drawing.Point(13, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 18);
            this.label9.TabIndex = 175;
            this.label9.Text = "Auftragsnr:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label8.ForeColor = System.Drawing.SystemColors.Control;
            this.label8.Location = new System.Drawing.Point(13, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 18);
            this.label8.TabIndex = 173;
            this.label8.Text = "Belegdatum:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(13, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 18);
            this.label7.TabIndex = 173;
            this.label7.Text = "Belegart:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(13, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 18);
            this.label3.TabIndex = 172;
            this.label3.Text = "Belegnummer:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(279, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 15);
            this.label5.TabIndex = 169;
            this.label5.Text = "Neuanlage:";
            // 
            // tAuftragsNr
            // 
            this.tAuftragsNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAuftragsNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAuftragsNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAuftragsNr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAuftragsNr.ForeColor = System.Drawing.Color.Black;
            this.tAuftragsNr.Location = new System.Drawing.Point(94, 159);
            this.tAuftragsNr.MaxLength = 50;
            this.tAuftragsNr.Name = "tAuftragsNr";
            this.tAuftragsNr.ReadOnly = true;
            this.tAuftragsNr.Size = new System.Drawing.Size(163, 21);
            this.tAuftragsNr.TabIndex = 58;
            this.tAuftragsNr.TabStop = false;
            this.tAuftragsNr.ValueMaxDate = new System.DateTime(0L);
            this.tAuftragsNr.ValueMinDate = new System.DateTime(0L);
            // 
            // tVorbelegDatum
            // 
            this.tVorbelegDatum.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorbelegDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorbelegDatum.Cursor = System.Windows.Forms.Cursors.Default;
            this.tVorbelegDatum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegDatum.ForeColor = System.Drawing.Color.Black;
            this.tVorbelegDatum.Location = new System.Drawing.Point(94, 64);
            this.tVorbelegDatum.MaxLength = 50;
            this.tVorbelegDatum.Name = "tVorbelegDatum";
            this.tVorbelegDatum.ReadOnly = true;
            this.tVorbelegDatum.Size = new System.Drawing.Size(163, 21);
            this.tVorbelegDatum.TabIndex = 52;
            this.tVorbelegDatum.TabStop = false;
            this.tVorbelegDatum.ValueMaxDate = new System.DateTime(0L);
            this.tVorbelegDatum.ValueMinDate = new System.DateTime(0L);
            // 
            // tVorbelegArt
            // 
            this.tVorbelegArt.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorbelegArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorbelegArt.Cursor = System.Windows.Forms.Cursors.Default;
            this.tVorbelegArt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegArt.ForeColor = System.Drawing.Color.Black;
            this.tVorbelegArt.Location = new System.Drawing.Point(94, 45);
            this.tVorbelegArt.MaxLength = 50;
            this.tVorbelegArt.Name = "tVorbelegArt";
            this.tVorbelegArt.ReadOnly = true;
            this.tVorbelegArt.Size = new System.Drawing.Size(163, 21);
            this.tVorbelegArt.TabIndex = 51;
            this.tVorbelegArt.TabStop = false;
            this.tVorbelegArt.ValueMaxDate = new System.DateTime(0L);
            this.tVorbelegArt.ValueMinDate = new System.DateTime(0L);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(13, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 18);
            this.label1.TabIndex = 166;
            this.label1.Text = "Name1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Gray;
            this.label19.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label19.ForeColor = System.Drawing.SystemColors.Control;
            this.label19.Location = new System.Drawing.Point(13, 122);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 18);
            this.label19.TabIndex = 107;
            this.label19.Text = "Name2";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(13, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 18);
            this.label2.TabIndex = 105;
            this.label2.Text = "Adressnummer:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lAdrNr
            // 
            this.lAdrNr.BackColor = System.Drawing.Color.Gray;
            this.lAdrNr.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lAdrNr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lAdrNr.ForeColor = System.Drawing.Color.White;
            this.lAdrNr.Location = new System.Drawing.Point(13, 26);
            this.lAdrNr.Name = "lAdrNr";
            this.lAdrNr.Size = new System.Drawing.Size(82, 19);
            this.lAdrNr.TabIndex = 105;
            this.lAdrNr.Text = "VorgangsNr.:";
            this.lAdrNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tAdrNr
            // 
            this.tAdrNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdrNr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdrNr.ForeColor = System.Drawing.Color.Black;
            this.tAdrNr.Location = new System.Drawing.Point(94, 83);
            this.tAdrNr.MaxLength = 50;
            this.tAdrNr.Name = "tAdrNr";
            this.tAdrNr.ReadOnly = true;
            this.tAdrNr.Size = new System.Drawing.Size(163, 21);
            this.tAdrNr.TabIndex = 53;
            this.tAdrNr.TabStop = false;
            this.tAdrNr.ValueMaxDate = new System.DateTime(0L);
            this.tAdrNr.ValueMinDate = new System.DateTime(0L);
            // 
            // tVorbelegNr
            // 
            this.tVorbelegNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorbelegNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorbelegNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.tVorbelegNr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegNr.ForeColor = System.Drawing.Color.Black;
            this.tVorbelegNr.Location = new System.Drawing.Point(94, 26);
            this.tVorbelegNr.MaxLength = 50;
            this.tVorbelegNr.Name = "tVorbelegNr";
            this.tVorbelegNr.ReadOnly = true;
            this.tVorbelegNr.Size = new System.Drawing.Size(163, 21);
            this.tVorbelegNr.TabIndex = 143;
            this.tVorbelegNr.TabStop = false;
            this.tVorbelegNr.ValueMaxDate = new System.DateTime(0L);
            this.tVorbelegNr.ValueMinDate = new System.DateTime(0L);
            // 
            // tAdrName2
            // 
            this.tAdrName2.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrName2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdrName2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName2.ForeColor = System.Drawing.Color.Black;
            this.tAdrName2.Location = new System.Drawing.Point(94, 121);
            this.tAdrName2.MaxLength = 50;
            this.tAdrName2.Name = "tAdrName2";
            this.tAdrName2.ReadOnly = true;
            this.tAdrName2.Size = new System.Drawing.Size(163, 21);
            this.tAdrName2.TabIndex = 55;
            this.tAdrName2.TabStop = false;
            this.tAdrName2.ValueMaxDate = new System.DateTime(0L);
            this.tAdrName2.ValueMinDate = new System.DateTime(0L);
            // 
            // tProjektID
            // 
            this.tProjektID.BorderColor = System.Drawing.Color.DarkGray;
            this.tProjektID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tProjektID.Cursor = System.Windows.Forms.Cursors.Default;
            this.tProjektID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tProjektID.ForeColor = System.Drawing.Color.Black;
            this.tProjektID.Location = new System.Drawing.Point(94, 140);
            this.tProjektID.MaxLength = 50;
            this.tProjektID.Name = "tProjektID";
            this.tProjektID.ReadOnly = true;
            this.tProjektID.Size = new System.Drawing.Size(163, 21);
            this.tProjektID.TabIndex = 56;
            this.tProjektID.TabStop = false;
            this.tProjektID.ValueMaxDate = new System.DateTime(0L);
            this.tProjektID.ValueMinDate = new System.DateTime(0L);
            // 
            // tAdrName1
            // 
            this.tAdrName1.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrName1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdrName1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName1.ForeColor = System.Drawing.Color.Black;
            this.tAdrName1.Location = new System.Drawing.Point(94, 102);
            this.tAdrName1.MaxLength = 50;
            this.tAdrName1.Name = "tAdrName1";
            this.tAdrName1.ReadOnly = true;
            this.tAdrName1.Size = new System.Drawing.Size(163, 21);
            this.tAdrName1.TabIndex = 54;
            this.tAdrName1.TabStop = false;
            this.tAdrName1.ValueMaxDate = new System.DateTime(0L);
            this.tAdrName1.ValueMinDate = new System.DateTime(0L);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(11, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(202, 15);
            this.label10.TabIndex = 155;
            this.label10.Text = "Standard: Erfasser ist der Lieferant";
            // 
            // tLiefNrKunde
            // 
            this.tLiefNrKunde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLiefNrKunde.BorderColor = System.Drawing.Color.DarkGray;
            this.tLiefNrKunde.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLiefNrKunde.Cursor = System.Windows.Forms.Cursors.Default;
            this.tLiefNrKunde.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLiefNrKunde.ForeColor = System.Drawing.Color.Black;
            this.tLiefNrKunde.Location = new System.Drawing.Point(231, 8);
            this.tLiefNrKunde.MaxLength = 50;
            this.tLiefNrKunde.Name = "tLiefNrKunde";
            this.tLiefNrKunde.ReadOnly = true;
            this.tLiefNrKunde.Size = new System.Drawing.Size(86, 21);
            this.tLiefNrKunde.TabIndex = 295;
            this.tLiefNrKunde.TabStop = false;
            this.tLiefNrKunde.ValueMaxDate = new System.DateTime(0L);
            this.tLiefNrKunde.ValueMinDate = new System.DateTime(0L);
            // 
            // lLiefNrKunde
            // 
            this.lLiefNrKunde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lLiefNrKunde.BackColor = System.Drawing.Color.Gray;
            this.lLiefNrKunde.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lLiefNrKunde.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lLiefNrKunde.ForeColor = System.Drawing.SystemColors.Control;
            this.lLiefNrKunde.Location = new System.Drawing.Point(59, 8);
            this.lLiefNrKunde.Name = "lLiefNrKunde";
            this.lLiefNrKunde.Size = new System.Drawing.Size(91, 20);
            this.lLiefNrKunde.TabIndex = 181;
            this.lLiefNrKunde.Text = "VK Lieferant:";
            this.lLiefNrKunde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.BackColor = System.Drawing.Color.Gray;
            this.label21.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label21.ForeColor = System.Drawing.SystemColors.Control;
            this.label21.Location = new System.Drawing.Point(11, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(139, 20);
            this.label21.TabIndex = 166;
            this.label21.Text = "Name1";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ybtn_AdrNr
            // 
            this.ybtn_AdrNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ybtn_AdrNr.BackColor = System.Drawing.Color.Gray;
            this.ybtn_AdrNr.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ybtn_AdrNr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ybtn_AdrNr.ForeColor = System.Drawing.Color.Gold;
            this.ybtn_AdrNr.Location = new System.Drawing.Point(11, 8);
            this.ybtn_AdrNr.Name = "ybtn_AdrNr";
            this.ybtn_AdrNr.Size = new System.Drawing.Size(47, 20);
            this.ybtn_AdrNr.TabIndex = 105;
            this.ybtn_AdrNr.Text = "Adr.Nr.:";
            this.ybtn_AdrNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ybtn_AdrNr.Click += new System.EventHandler(this.ybtn_AdrNr_Click);
            // 
            // tAdressNr
            // 
            this.tAdressNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tAdressNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdressNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdressNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdressNr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdressNr.ForeColor = System.Drawing.Color.Black;
            this.tAdressNr.Location = new System.Drawing.Point(149, 8);
            this.tAdressNr.MaxLength = 50;
            this.tAdressNr.Name = "tAdressNr";
            this.tAdressNr.ReadOnly = true;
            this.tAdressNr.Size = new System.Drawing.Size(83, 21);
            this.tAdressNr.TabIndex = 290;
            this.tAdressNr.TabStop = false;
            this.tAdressNr.ValueMaxDate = new System.DateTime(0L);
            this.tAdressNr.ValueMinDate = new System.DateTime(0L);
            this.tAdressNr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Adresse_KeyUp);
            // 
            // tLName1
            // 
            this.tLName1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLName1.BorderColor = System.Drawing.Color.DarkGray;
            this.tLName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLName1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tLName1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLName1.ForeColor = System.Drawing.Color.Black;
            this.tLName1.Location = new System.Drawing.Point(149, 28);
            this.tLName1.MaxLength = 50;
            this.tLName1.Name = "tLName1";
            this.tLName1.Size = new System.Drawing.Size(168, 21);
            this.tLName1.TabIndex = 300;
            this.tLName1.TabStop = false;
            this.tLName1.ValueMaxDate = new System.DateTime(0L);
            this.tLName1.ValueMinDate = new System.DateTime(0L);
            this.tLName1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Adresse_KeyUp);
            // 
            // buttonHilfe1
            // 
            this.buttonHilfe1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHilfe1.BackColor = System.Drawing.Color.Transparent;
            this.buttonHilfe1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonHilfe1.FlatAppearance.BorderSize = 0;
            this.buttonHilfe1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonHilfe1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHilfe1.HilfeDBName = "02_Erfassung_und_Optimierung_von_Einkaufvorgängen";
            this.buttonHilfe1.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.buttonHilfe1.HilfeGlobal_ReadOnly = false;
            this.buttonHilfe1.HilfeKopfzeile = "Einkaufsvorgänge erfassen";
            this.buttonHilfe1.Image = Icons.iHelp;
            this.buttonHilfe1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonHilfe1.Location = new System.Drawing.Point(663, 2);
            this.buttonHilfe1.Name = "buttonHilfe1";
            this.buttonHilfe1.Size = new System.Drawing.Size(33, 24);
            this.buttonHilfe1.TabIndex = 174;
            this.buttonHilfe1.TabStop = false;
            this.buttonHilfe1.ToolTipText = null;
            this.buttonHilfe1.UseVisualStyleBackColor = false;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.tabRechte);
            this.TabMain.DisplayStyle = Components.ThemeStyle.VS20102;
            this.TabMain.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.TabMain.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.FocusTrack = false;
            this.TabMain.DisplayStyleProvider.HotTrack = true;
            this.TabMain.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabMain.DisplayStyleProvider.Opacity = 1F;
            this.TabMain.DisplayStyleProvider.Overlap = 0;
            this.TabMain.DisplayStyleProvider.Padding = new System.Drawing.Point(0, 0);
            this.TabMain.DisplayStyleProvider.ShowTabCloser = false;
            this.TabMain.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TabMain.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.TabMain.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.TabMain.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.TabMain.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TabMain.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TabMain.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.TabMain.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.HotTrack = true;
            this.TabMain.Location = new System.Drawing.Point(1, 246);
            this.TabMain.Margin = new System.Windows.Forms.Padding(0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SelectedIndex = 0;
            this.TabMain.Size = new System.Drawing.Size(978, 300);
            this.TabMain.TabIndex = 25;
            this.TabMain.TabStop = false;
            // 
            // tabRechte
            // 
            this.tabRechte.BackColor = System.Drawing.Color.Silver;
            this.tabRechte.Controls.Add(this.btnNeueZeile);
            this.tabRechte.Controls.Add(this.dgvPos);
            this.tabRechte.Controls.Add(this.pnl_untenrechts);
            this.tabRechte.Location = new System.Drawing.Point(4, 25);
            this.tabRechte.Name = "tabRechte";
            this.tabRechte.Size = new System.Drawing.Size(970, 271);
            this.tabRechte.TabIndex = 1;
            this.tabRechte.Tag = "1";
            this.tabRechte.Text = "Positionen";
            // 
            // btnNeueZeile
            // 
            this.btnNeueZeile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNeueZeile.AutoSize = true;
            this.btnNeueZeile.BackColor = System.Drawing.Color.Transparent;
            this.btnNeueZeile.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnNeueZeile.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNeueZeile.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnNeueZeile.Location = new System.Drawing.Point(551, 251);
            this.btnNeueZeile.Margin = new System.Windows.Forms.Padding(3);
            this.btnNeueZeile.Name = "btnNeueZeile";
            this.btnNeueZeile.Size = new System.Drawing.Size(77, 15);
            this.btnNeueZeile.TabIndex = 301;
            this.btnNeueZeile.Text = "Neue Zeile...";
            this.btnNeueZeile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvPos
            // 
            this.dgvPos.AllowUserToAddRows = false;
            this.dgvPos.AllowUserToDeleteRows = false;
            this.dgvPos.AllowUserToOrderColumns = true;
            this.dgvPos.AlternatingRowsDefaultCellStyle = null;
            this.dgvPos.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ArtikelNr,
            this.ArtikelText,
            this.Menge,
            this.Dispodatum,
            this.gp_artikelnr,
            this.EKPreis});
            this.dgvPos.DefaultCellStyle = null;
            this.dgvPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPos.Location = new System.Drawing.Point(0, 0);
            this.dgvPos.Margin = new System.Windows.Forms.Padding(0);
            this.dgvPos.Name = "dgvPos";
            this.dgvPos.objDataBountItem = null;
            this.dgvPos.PaintedRedColumn = null;
            this.dgvPos.PaintedRedRow = null;
            this.dgvPos.RowHeadersVisible = false;
            this.dgvPos.RowHeadersWidth = 51;
            this.dgvPos.RowsDefaultCellStyle = null;
            this.dgvPos.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvPos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPos.SaveVersion = null;
            this.dgvPos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPos.Size = new System.Drawing.Size(642, 271);
            this.dgvPos.TabIndex = 30;
            this.dgvPos.TabStop = false;
            // 
            // ArtikelNr
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ArtikelNr.DefaultCellStyle = dataGridViewCellStyle2;
            this.ArtikelNr.Frozen = true;
            this.ArtikelNr.HeaderText = "ArtikelNr";
            this.ArtikelNr.Name = "ArtikelNr";
            this.ArtikelNr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ArtikelNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ArtikelText
            // 
            this.ArtikelText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ArtikelText.DataPropertyName = "ArtikelText";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ArtikelText.DefaultCellStyle = dataGridViewCellStyle3;
            this.ArtikelText.HeaderText = "Text";
            this.ArtikelText.MinimumWidth = 40;
            this.ArtikelText.Name = "ArtikelText";
            this.ArtikelText.ReadOnly = true;
            // 
            // Menge
            // 
            this.Menge.DataPropertyName = "Menge";
            this.Menge.FillWeight = 60F;
            this.Menge.HeaderText = "Menge";
            this.Menge.MinimumWidth = 50;
            this.Menge.Name = "Menge";
            this.Menge.ReadOnly = true;
            this.Menge.Width = 60;
            // 
            // Dispodatum
            // 
            this.Dispodatum.DataPropertyName = "Dispodatum";
            this.Dispodatum.FillWeight = 75F;
            this.Dispodatum.HeaderText = "Dispodatum";
            this.Dispodatum.MinimumWidth = 60;
            this.Dispodatum.Name = "Dispodatum";
            this.Dispodatum.ReadOnly = true;
            this.Dispodatum.Width = 75;
            // 
            // gp_artikelnr
            // 
            this.gp_artikelnr.DataPropertyName = "gp_artikelnr";
            this.gp_artikelnr.FillWeight = 80F;
            this.gp_artikelnr.HeaderText = "GP Art.-Nr.";
            this.gp_artikelnr.Name = "gp_artikelnr";
            this.gp_artikelnr.ReadOnly = true;
            this.gp_artikelnr.Width = 80;
            // 
            // EKPreis
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EKPreis.DefaultCellStyle = dataGridViewCellStyle4;
            this.EKPreis.FillWeight = 70F;
            this.EKPreis.HeaderText = "EKPreis";
            this.EKPreis.Name = "EKPreis";
            this.EKPreis.Width = 70;
            // 
            // pnl_untenrechts
            // 
            this.pnl_untenrechts.Controls.Add(this.panel2);
            this.pnl_untenrechts.Controls.Add(this.tLiefNrKunde);
            this.pnl_untenrechts.Controls.Add(this.lLiefNrKunde);
            this.pnl_untenrechts.Controls.Add(this.tLGpBarcode);
            this.pnl_untenrechts.Controls.Add(this.tLGpZeichnungsnr);
            this.pnl_untenrechts.Controls.Add(this.label23);
            this.pnl_untenrechts.Controls.Add(this.label22);
            this.pnl_untenrechts.Controls.Add(this.label17);
            this.pnl_untenrechts.Controls.Add(this.tLArtikelNr);
            this.pnl_untenrechts.Controls.Add(this.label12);
            this.pnl_untenrechts.Controls.Add(this.label14);
            this.pnl_untenrechts.Controls.Add(this.tLArtikelText);
            this.pnl_untenrechts.Controls.Add(this.label24);
            this.pnl_untenrechts.Controls.Add(this.label13);
            this.pnl_untenrechts.Controls.Add(this.label11);
            this.pnl_untenrechts.Controls.Add(this.btnArtikelNr);
            this.pnl_untenrechts.Controls.Add(this.label21);
            this.pnl_untenrechts.Controls.Add(this.tArtikelNr);
            this.pnl_untenrechts.Controls.Add(this.tLBestellmenge);
            this.pnl_untenrechts.Controls.Add(this.tLPreisEK);
            this.pnl_untenrechts.Controls.Add(this.ybtn_AdrNr);
            this.pnl_untenrechts.Controls.Add(this.tLVKPreis);
            this.pnl_untenrechts.Controls.Add(this.tLDispodatum);
            this.pnl_untenrechts.Controls.Add(this.tLName1);
            this.pnl_untenrechts.Controls.Add(this.tAdressNr);
            this.pnl_untenrechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_untenrechts.Location = new System.Drawing.Point(642, 0);
            this.pnl_untenrechts.Name = "pnl_untenrechts";
            this.pnl_untenrechts.Size = new System.Drawing.Size(328, 271);
            this.pnl_untenrechts.TabIndex = 187;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 271);
            this.panel2.TabIndex = 1;
            // 
            // tLGpBarcode
            // 
            this.tLGpBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLGpBarcode.BorderColor = System.Drawing.Color.DarkGray;
            this.tLGpBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLGpBarcode.ForeColor = System.Drawing.Color.Black;
            this.tLGpBarcode.Location = new System.Drawing.Point(154, 245);
            this.tLGpBarcode.Name = "tLGpBarcode";
            this.tLGpBarcode.Size = new System.Drawing.Size(163, 20);
            this.tLGpBarcode.TabIndex = 44;
            this.tLGpBarcode.ValueMaxDate = new System.DateTime(0L);
            this.tLGpBarcode.ValueMinDate = new System.DateTime(0L);
            // 
            // tLGpZeichnungsnr
            // 
            this.tLGpZeichnungsnr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLGpZeichnungsnr.BorderColor = System.Drawing.Color.DarkGray;
            this.tLGpZeichnungsnr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLGpZeichnungsnr.ForeColor = System.Drawing.Color.Black;
            this.tLGpZeichnungsnr.Location = new System.Drawing.Point(154, 226);
            this.tLGpZeichnungsnr.Name = "tLGpZeichnungsnr";
            this.tLGpZeichnungsnr.Size = new System.Drawing.Size(163, 20);
            this.tLGpZeichnungsnr.TabIndex = 42;
            this.tLGpZeichnungsnr.ValueMaxDate = new System.DateTime(0L);
            this.tLGpZeichnungsnr.ValueMinDate = new System.DateTime(0L);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.BackColor = System.Drawing.Color.Gray;
            this.label23.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(68, 247);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 18);
            this.label23.TabIndex = 189;
            this.label23.Text = "GP Barcode:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.BackColor = System.Drawing.Color.Gray;
            this.label22.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label22.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(68, 228);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(86, 18);
            this.label22.TabIndex = 189;
            this.label22.Text = "Zeichnungsnr:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.BackColor = System.Drawing.Color.Gray;
            this.label17.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(68, 208);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 19);
            this.label17.TabIndex = 189;
            this.label17.Text = "GP Art.-Nr:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLArtikelNr
            // 
            this.tLArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLArtikelNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tLArtikelNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLArtikelNr.ForeColor = System.Drawing.Color.Black;
            this.tLArtikelNr.Location = new System.Drawing.Point(154, 208);
            this.tLArtikelNr.Name = "tLArtikelNr";
            this.tLArtikelNr.Size = new System.Drawing.Size(163, 20);
            this.tLArtikelNr.TabIndex = 40;
            this.tLArtikelNr.ValueMaxDate = new System.DateTime(0L);
            this.tLArtikelNr.ValueMinDate = new System.DateTime(0L);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BackColor = System.Drawing.Color.Gray;
            this.label12.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(11, 95);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label12.Size = new System.Drawing.Size(86, 18);
            this.label12.TabIndex = 187;
            this.label12.Text = "Dispodatum";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.BackColor = System.Drawing.Color.Gray;
            this.label14.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(11, 114);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(86, 86);
            this.label14.TabIndex = 186;
            this.label14.Text = "ArtikelText";
            // 
            // tLArtikelText
            // 
            this.tLArtikelText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLArtikelText.BorderColor = System.Drawing.Color.DarkGray;
            this.tLArtikelText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLArtikelText.ForeColor = System.Drawing.Color.Black;
            this.tLArtikelText.Location = new System.Drawing.Point(97, 112);
            this.tLArtikelText.Multiline = true;
            this.tLArtikelText.Name = "tLArtikelText";
            this.tLArtikelText.Size = new System.Drawing.Size(220, 88);
            this.tLArtikelText.TabIndex = 36;
            this.tLArtikelText.ValueMaxDate = new System.DateTime(0L);
            this.tLArtikelText.ValueMinDate = new System.DateTime(0L);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.BackColor = System.Drawing.Color.Gray;
            this.label24.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(170, 94);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 19);
            this.label24.TabIndex = 184;
            this.label24.Text = "Preis:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BackColor = System.Drawing.Color.Gray;
            this.label13.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(170, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 19);
            this.label13.TabIndex = 184;
            this.label13.Text = "Menge:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.BackColor = System.Drawing.Color.Gray;
            this.label11.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(11, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 18);
            this.label11.TabIndex = 178;
            this.label11.Text = "Preis:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnArtikelNr
            // 
            this.btnArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArtikelNr.BackColor = System.Drawing.Color.Gray;
            this.btnArtikelNr.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnArtikelNr.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnArtikelNr.ForeColor = System.Drawing.Color.Gold;
            this.btnArtikelNr.Location = new System.Drawing.Point(11, 55);
            this.btnArtikelNr.Name = "btnArtikelNr";
            this.btnArtikelNr.Size = new System.Drawing.Size(86, 20);
            this.btnArtikelNr.TabIndex = 178;
            this.btnArtikelNr.Text = "ArtikelNr";
            this.btnArtikelNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tArtikelNr
            // 
            this.tArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tArtikelNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tArtikelNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tArtikelNr.ForeColor = System.Drawing.Color.Black;
            this.tArtikelNr.Location = new System.Drawing.Point(97, 55);
            this.tArtikelNr.Name = "tArtikelNr";
            this.tArtikelNr.ReadOnly = true;
            this.tArtikelNr.Size = new System.Drawing.Size(220, 20);
            this.tArtikelNr.TabIndex = 2;
            this.tArtikelNr.TabStop = false;
            this.tArtikelNr.ValueMaxDate = new System.DateTime(0L);
            this.tArtikelNr.ValueMinDate = new System.DateTime(0L);
            // 
            // tLBestellmenge
            // 
            this.tLBestellmenge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLBestellmenge.BorderColor = System.Drawing.Color.DarkGray;
            this.tLBestellmenge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLBestellmenge.ForeColor = System.Drawing.Color.Black;
            this.tLBestellmenge.Location = new System.Drawing.Point(97, 74);
            this.tLBestellmenge.Name = "tLBestellmenge";
            this.tLBestellmenge.Size = new System.Drawing.Size(73, 20);
            this.tLBestellmenge.TabIndex = 30;
            this.tLBestellmenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tLBestellmenge.ValueMaxDate = new System.DateTime(0L);
            this.tLBestellmenge.ValueMinDate = new System.DateTime(0L);
            this.tLBestellmenge.ValueTyp = Components.ValueTextBox.ValueKind.Zahl;
            // 
            // tLPreisEK
            // 
            this.tLPreisEK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLPreisEK.BorderColor = System.Drawing.Color.DarkGray;
            this.tLPreisEK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLPreisEK.ForeColor = System.Drawing.Color.Black;
            this.tLPreisEK.Location = new System.Drawing.Point(228, 74);
            this.tLPreisEK.Name = "tLPreisEK";
            this.tLPreisEK.Size = new System.Drawing.Size(89, 20);
            this.tLPreisEK.TabIndex = 32;
            this.tLPreisEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tLPreisEK.ValueMaxDate = new System.DateTime(0L);
            this.tLPreisEK.ValueMinDate = new System.DateTime(0L);
            this.tLPreisEK.ValueStellenNachKomma = 4;
            this.tLPreisEK.ValueTyp = Components.ValueTextBox.ValueKind.Zahl;
            // 
            // tLVKPreis
            // 
            this.tLVKPreis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLVKPreis.BorderColor = System.Drawing.Color.DarkGray;
            this.tLVKPreis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLVKPreis.ForeColor = System.Drawing.Color.Black;
            this.tLVKPreis.Location = new System.Drawing.Point(228, 93);
            this.tLVKPreis.Name = "tLVKPreis";
            this.tLVKPreis.ReadOnly = true;
            this.tLVKPreis.Size = new System.Drawing.Size(89, 20);
            this.tLVKPreis.TabIndex = 33;
            this.tLVKPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tLVKPreis.ValueMaxDate = new System.DateTime(0L);
            this.tLVKPreis.ValueMinDate = new System.DateTime(0L);
            this.tLVKPreis.ValueStellenNachKomma = 4;
            this.tLVKPreis.ValueTyp = Components.ValueTextBox.ValueKind.Zahl;
            // 
            // tLDispodatum
            // 
            this.tLDispodatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tLDispodatum.BorderColor = System.Drawing.Color.DarkGray;
            this.tLDispodatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLDispodatum.Font = new System.Drawing.Font("Arial", 8.5F);
            this.tLDispodatum.ForeColor = System.Drawing.Color.Black;
            this.tLDispodatum.Location = new System.Drawing.Point(97, 93);
            this.tLDispodatum.Name = "tLDispodatum";
            this.tLDispodatum.Size = new System.Drawing.Size(73, 21);
            this.tLDispodatum.TabIndex = 34;
            this.tLDispodatum.Text = "11.01.2026";
            this.tLDispodatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tLDispodatum.Value = new System.DateTime(2026, 1, 11, 0, 0, 0, 0);
            this.tLDispodatum.ValueMaxDate = new System.DateTime(0L);
            this.tLDispodatum.ValueMinDate = new System.DateTime(0L);
            this.tLDispodatum.ValueTyp = Components.ValueTextBox.ValueKind.Date;
            // 
            // OrderConversionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 547);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.pnl_oben);
            this.MaximumSize = new System.Drawing.Size(980, 547);
            this.MinimumSize = new System.Drawing.Size(980, 547);
            this.Name = "basicPLANDataSet";
            this.RegistryPfad = "Software\\MS\\PlanControl";
            this.Text = "basicPLANDataSet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrderConversionForm_FormClosing);
            this.Load += new System.EventHandler(this.OrderConversionForm_Load);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pnl_oben, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Header.ResumeLayout(false);
            this.pnl_oben.ResumeLayout(false);
            this.pnl_oben.PerformLayout();
            this.pLieferanschrift.ResumeLayout(false);
            this.pLieferanschrift.PerformLayout();
            this.TabMain.ResumeLayout(false);
            this.tabRechte.ResumeLayout(false);
            this.tabRechte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPos)).EndInit();
            this.pnl_untenrechts.ResumeLayout(false);
            this.pnl_untenrechts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_oben;
        private System.Windows.Forms.Label label9;
        private Components.HelpButton buttonHilfe1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private Components.ValueTextBox tAuftragsNr;
        private Components.ValueTextBox tVorbelegDatum;
        private Components.ValueTextBox tVorbelegArt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lAdrNr;
        private Components.ValueTextBox tAdrNr;
        private Components.ValueTextBox tVorbelegNr;
        private Components.ValueTextBox tAdrName2;
        private Components.ValueTextBox tProjektID;
        private Components.ValueTextBox tAdrName1;
        private System.Windows.Forms.Label label10;
        private Components.StyledTabControl TabMain;
        private System.Windows.Forms.TabPage tabRechte;
        private Grids.CustomDataGridView dgvPos;
        private System.Windows.Forms.Label btnArtikelNr;
        private Components.ValueTextBox tArtikelNr;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label11;
        private Components.ValueTextBox tLBestellmenge;
        private System.Windows.Forms.Label label13;
        private Components.ValueTextBox tLPreisEK;
        private System.Windows.Forms.Label label14;
        private Components.ValueTextBox tLArtikelText;
        private System.Windows.Forms.Panel pnl_untenrechts;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label ybtn_AdrNr;
        private Components.ValueTextBox tAdressNr;
        private Components.ValueTextBox tLName1;
        private System.Windows.Forms.Label label16;
        private Components.ValueTextBox tDispodatum;
        private Components.ValueTextBox tLDispodatum;
        private System.Windows.Forms.Label label12;
        private Components.ValueTextBox tLGpBarcode;
        private Components.ValueTextBox tLGpZeichnungsnr;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private Components.ValueTextBox tLArtikelNr;
        private System.Windows.Forms.Label label24;
        private Components.ValueTextBox tLVKPreis;
        private System.Windows.Forms.Label lLiefNrKunde;
        private Components.ValueTextBox tLiefNrKunde;
        private System.Windows.Forms.RadioButton radBestellung;
        private System.Windows.Forms.RadioButton radAnfrage;
        private System.Windows.Forms.Label label27;
        private Components.ValueTextBox tposArtikeltext;
        private Components.ValueTextBox tposZeichnungsNr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label15;
        private Components.ValueTextBox tposGpArtikelNr;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private Components.ValueTextBox tposArtikelNr;
        private Components.ValueTextBox tposMenge;
        private Components.ValueTextBox tposPreis;
        private Components.ValueTextBox tposDispodatum;
        private System.Windows.Forms.CheckBox chkAbwLieferadresse;
        private System.Windows.Forms.Panel pLieferanschrift;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private Components.ValueTextBox tLiName;
        private System.Windows.Forms.Label label33;
        private Components.ValueTextBox tLiName2;
        private System.Windows.Forms.Label label34;
        private Components.ValueTextBox tLiStrasse1;
        private System.Windows.Forms.Label label36;
        private Components.ValueTextBox tLiNr;
        private Components.ValueTextBox tLiStrasse2;
        private Components.ValueTextBox tLiPLZ;
        private Components.ValueTextBox tLiOrt;
        private Grids.StyledComboBox cbLiVersandArt;
        private Grids.StyledComboBox cbLiLand;
        private System.Windows.Forms.Label bLiAdrNr;
        private System.Windows.Forms.Label label37;
        private Components.ValueTextBox tposVorgangsArt;
        private System.Windows.Forms.Label lblArt;
        private System.Windows.Forms.Label label35;
        private Components.ValueTextBox tposVorgangsNr;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label btnNeueZeile;
        private Components.ValueTextBox textBOX1;
        private System.Windows.Forms.DataGridViewComboBoxColumn ArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArtikelText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Menge;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dispodatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn gp_artikelnr;
        private System.Windows.Forms.DataGridViewTextBoxColumn EKPreis;
    }
}
