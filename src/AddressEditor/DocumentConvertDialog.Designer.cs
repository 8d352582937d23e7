namespace AddressEditor

{
    partial class DocumentConvertDialog
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tVorbelegNr = new Components.ValueTextBox();
            this.tAdrName2 = new Components.ValueTextBox();
            this.tAdrName3 = new Components.ValueTextBox();
            this.tAdrName1 = new Components.ValueTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lAdrNr = new System.Windows.Forms.Label();
            this.bWandeln = new App.Controls.UnderlineButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tAdrNr = new Components.ValueTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tVorbelegArt = new Components.ValueTextBox();
            this.pOben = new System.Windows.Forms.Panel();
            this.lblArchivieren = new System.Windows.Forms.Label();
            this.tBemerkung = new Components.RichTextEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tAuftragsNr = new Components.ValueTextBox();
            this.tVorbelegDatum = new Components.ValueTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tMatchCode = new Components.ValueTextBox();
            this.tProjektID = new Components.ValueTextBox();
            this.flowZielBelegTyp = new System.Windows.Forms.FlowLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnHilfe = new Components.HelpButton();
            this.pnl_unten = new System.Windows.Forms.Panel();
            this.animatedUnderlineButton1 = new App.Controls.UnderlineButton();
            this.chkRestMengenIgnorieren = new System.Windows.Forms.CheckBox();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlPos = new System.Windows.Forms.Panel();
            this.dgvPositionen = new Grids.CustomDataGridView();
            this.vpVorgangsArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VorgangsNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uebertragen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArtikelText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Offen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MengeWandeln = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wandeln = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PosAbgewickelt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOffenePos = new System.Windows.Forms.Label();
            this.Header.SuspendLayout();
            this.pOben.SuspendLayout();
            this.pnl_unten.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.pnlPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = -1;
            this.Header.Controls.Add(this.btnHilfe);
            this.Header.HeaderText = "Auftragsbestätigung erstellen";
            this.Header.Location = new System.Drawing.Point(3, 3);
            this.Header.Size = new System.Drawing.Size(1054, 30);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.btnHilfe, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(840, 0);
            this.OkButton.Size = new System.Drawing.Size(121, 28);
            this.OkButton.Visible = false;
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(961, 0);
            this.CancelButton.Size = new System.Drawing.Size(93, 28);
            this.CancelButton.Click += new System.EventHandler(this.bESC_Click);
            // 
            // tVorbelegNr
            // 
            this.tVorbelegNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorbelegNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorbelegNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.tVorbelegNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegNr.ForeColor = System.Drawing.Color.Black;
            this.tVorbelegNr.Location = new System.Drawing.Point(153, 19);
            this.tVorbelegNr.MaxLength = 50;
            this.tVorbelegNr.Name = "tVorbelegNr";
            this.tVorbelegNr.ReadOnly = true;
            this.tVorbelegNr.Size = new System.Drawing.Size(114, 21);
            this.tVorbelegNr.TabIndex = 143;
            this.tVorbelegNr.TabStop = false;
            this.tVorbelegNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tVorbelegNr.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tAdrName2
            // 
            this.tAdrName2.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrName2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdrName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName2.ForeColor = System.Drawing.Color.Black;
            this.tAdrName2.Location = new System.Drawing.Point(153, 99);
            this.tAdrName2.MaxLength = 50;
            this.tAdrName2.Name = "tAdrName2";
            this.tAdrName2.ReadOnly = true;
            this.tAdrName2.Size = new System.Drawing.Size(226, 21);
            this.tAdrName2.TabIndex = 145;
            this.tAdrName2.TabStop = false;
            this.tAdrName2.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAdrName2.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tAdrName3
            // 
            this.tAdrName3.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrName3.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdrName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName3.ForeColor = System.Drawing.Color.Black;
            this.tAdrName3.Location = new System.Drawing.Point(153, 119);
            this.tAdrName3.MaxLength = 50;
            this.tAdrName3.Name = "tAdrName3";
            this.tAdrName3.ReadOnly = true;
            this.tAdrName3.Size = new System.Drawing.Size(226, 21);
            this.tAdrName3.TabIndex = 146;
            this.tAdrName3.TabStop = false;
            this.tAdrName3.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAdrName3.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tAdrName1
            // 
            this.tAdrName1.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrName1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdrName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName1.ForeColor = System.Drawing.Color.Black;
            this.tAdrName1.Location = new System.Drawing.Point(153, 79);
            this.tAdrName1.MaxLength = 50;
            this.tAdrName1.Name = "tAdrName1";
            this.tAdrName1.ReadOnly = true;
            this.tAdrName1.Size = new System.Drawing.Size(226, 21);
            this.tAdrName1.TabIndex = 144;
            this.tAdrName1.TabStop = false;
            this.tAdrName1.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAdrName1.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(9, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 15);
            this.label10.TabIndex = 155;
            this.label10.Text = "Zielbelegart:  ...";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Gray;
            this.label20.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label20.ForeColor = System.Drawing.SystemColors.Control;
            this.label20.Location = new System.Drawing.Point(9, 120);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(144, 20);
            this.label20.TabIndex = 106;
            this.label20.Text = "&Lieferanschrift 3";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Gray;
            this.label19.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label19.ForeColor = System.Drawing.SystemColors.Control;
            this.label19.Location = new System.Drawing.Point(9, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(144, 19);
            this.label19.TabIndex = 107;
            this.label19.Text = "&Lieferanschrift 2";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lAdrNr
            // 
            this.lAdrNr.BackColor = System.Drawing.Color.Gray;
            this.lAdrNr.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lAdrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lAdrNr.ForeColor = System.Drawing.Color.White;
            this.lAdrNr.Location = new System.Drawing.Point(9, 19);
            this.lAdrNr.Name = "lAdrNr";
            this.lAdrNr.Size = new System.Drawing.Size(82, 20);
            this.lAdrNr.TabIndex = 105;
            this.lAdrNr.Text = "Auftrags &Nr.";
            this.lAdrNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bWandeln
            // 
            this.bWandeln.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bWandeln.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bWandeln.Dock = System.Windows.Forms.DockStyle.Right;
            this.bWandeln.Location = new System.Drawing.Point(698, 3);
            this.bWandeln.Name = "bWandeln";
            this.bWandeln.Size = new System.Drawing.Size(104, 25);
            this.bWandeln.TabIndex = 1;
            this.bWandeln.TabStop = false;
            this.bWandeln.Text = " &Wandeln";
            this.bWandeln.UlAnimationDuration = 200;
            this.bWandeln.UnderlineColor = System.Drawing.Color.CornflowerBlue;
            this.bWandeln.UnderlineHeight = 2;
            this.bWandeln.UseVisualStyleBackColor = false;
            this.bWandeln.Click += new System.EventHandler(this.bWandeln_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(9, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 19);
            this.label1.TabIndex = 166;
            this.label1.Text = "LieferAnsprechpartner";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tAdrNr
            // 
            this.tAdrNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAdrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAdrNr.ForeColor = System.Drawing.Color.Black;
            this.tAdrNr.Location = new System.Drawing.Point(153, 59);
            this.tAdrNr.MaxLength = 50;
            this.tAdrNr.Name = "tAdrNr";
            this.tAdrNr.ReadOnly = true;
            this.tAdrNr.Size = new System.Drawing.Size(226, 21);
            this.tAdrNr.TabIndex = 143;
            this.tAdrNr.TabStop = false;
            this.tAdrNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAdrNr.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(9, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 19);
            this.label2.TabIndex = 105;
            this.label2.Text = "LieferAnschrift";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tVorbelegArt
            // 
            this.tVorbelegArt.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorbelegArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorbelegArt.Cursor = System.Windows.Forms.Cursors.Default;
            this.tVorbelegArt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegArt.ForeColor = System.Drawing.Color.Black;
            this.tVorbelegArt.Location = new System.Drawing.Point(266, 19);
            this.tVorbelegArt.MaxLength = 50;
            this.tVorbelegArt.Name = "tVorbelegArt";
            this.tVorbelegArt.ReadOnly = true;
            this.tVorbelegArt.Size = new System.Drawing.Size(113, 21);
            this.tVorbelegArt.TabIndex = 167;
            this.tVorbelegArt.TabStop = false;
            this.tVorbelegArt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tVorbelegArt.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tVorbelegArt.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // pOben
            // 
            this.pOben.BackColor = System.Drawing.Color.Silver;
            this.pOben.Controls.Add(this.lblArchivieren);
            this.pOben.Controls.Add(this.tBemerkung);
            this.pOben.Controls.Add(this.panel1);
            this.pOben.Controls.Add(this.label9);
            this.pOben.Controls.Add(this.label8);
            this.pOben.Controls.Add(this.label7);
            this.pOben.Controls.Add(this.label3);
            this.pOben.Controls.Add(this.label5);
            this.pOben.Controls.Add(this.tAuftragsNr);
            this.pOben.Controls.Add(this.tVorbelegDatum);
            this.pOben.Controls.Add(this.tVorbelegArt);
            this.pOben.Controls.Add(this.label1);
            this.pOben.Controls.Add(this.label19);
            this.pOben.Controls.Add(this.label2);
            this.pOben.Controls.Add(this.label4);
            this.pOben.Controls.Add(this.lAdrNr);
            this.pOben.Controls.Add(this.label20);
            this.pOben.Controls.Add(this.tAdrNr);
            this.pOben.Controls.Add(this.tMatchCode);
            this.pOben.Controls.Add(this.tVorbelegNr);
            this.pOben.Controls.Add(this.tAdrName2);
            this.pOben.Controls.Add(this.tProjektID);
            this.pOben.Controls.Add(this.tAdrName3);
            this.pOben.Controls.Add(this.tAdrName1);
            this.pOben.Controls.Add(this.label10);
            this.pOben.Controls.Add(this.flowZielBelegTyp);
            this.pOben.Controls.Add(this.label11);
            this.pOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pOben.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pOben.Location = new System.Drawing.Point(3, 33);
            this.pOben.Name = "pOben";
            this.pOben.Size = new System.Drawing.Size(1054, 177);
            this.pOben.TabIndex = 169;
            // 
            // lblArchivieren
            // 
            this.lblArchivieren.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblArchivieren.Location = new System.Drawing.Point(392, 95);
            this.lblArchivieren.Name = "lblArchivieren";
            this.lblArchivieren.Size = new System.Drawing.Size(298, 78);
            this.lblArchivieren.TabIndex = 182;
            this.lblArchivieren.Text = "Beim Wandeln in eine Abschlussrechnung wird der gesamte Auftrag abgeschlossen (un" +
    "abhängig von den Häkchen in den Position).";
            this.lblArchivieren.Visible = false;
            // 
            // tBemerkung
            // 
            this.tBemerkung.BackgroundColorOnEnter = true;
            this.tBemerkung.BorderColor = System.Drawing.Color.Gray;
            this.tBemerkung.BorderSize = 1;
            this.tBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBemerkung.FontDefaultStyle = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tBemerkung.FontDefaultUseStammSettings = false;
            this.tBemerkung.Location = new System.Drawing.Point(385, 19);
            this.tBemerkung.Name = "tBemerkung";
            this.tBemerkung.ReadOnly = true;
            this.tBemerkung.Size = new System.Drawing.Size(298, 61);
            this.tBemerkung.TabIndex = 180;
            this.tBemerkung.Text = "";
            this.tBemerkung.TextModus = Components.RichTextEditor.TextMode.RTFOnly;
            this.tBemerkung.UseRTF = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(603, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 488);
            this.panel1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gray;
            this.label9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.ForeColor = System.Drawing.SystemColors.Control;
            this.label9.Location = new System.Drawing.Point(81, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 19);
            this.label9.TabIndex = 175;
            this.label9.Text = "&Projekt-ID";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.ForeColor = System.Drawing.SystemColors.Control;
            this.label8.Location = new System.Drawing.Point(9, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 19);
            this.label8.TabIndex = 173;
            this.label8.Text = "Auftrags-Nr.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(92, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 19);
            this.label7.TabIndex = 173;
            this.label7.Text = "Datum";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(92, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 20);
            this.label3.TabIndex = 172;
            this.label3.Text = "Nr.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(698, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 15);
            this.label5.TabIndex = 169;
            this.label5.Text = "Spalten:  ";
            // 
            // tAuftragsNr
            // 
            this.tAuftragsNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAuftragsNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAuftragsNr.Cursor = System.Windows.Forms.Cursors.Default;
            this.tAuftragsNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAuftragsNr.ForeColor = System.Drawing.Color.Black;
            this.tAuftragsNr.Location = new System.Drawing.Point(265, 139);
            this.tAuftragsNr.MaxLength = 50;
            this.tAuftragsNr.Name = "tAuftragsNr";
            this.tAuftragsNr.ReadOnly = true;
            this.tAuftragsNr.Size = new System.Drawing.Size(114, 21);
            this.tAuftragsNr.TabIndex = 168;
            this.tAuftragsNr.TabStop = false;
            this.tAuftragsNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tAuftragsNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAuftragsNr.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tVorbelegDatum
            // 
            this.tVorbelegDatum.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorbelegDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorbelegDatum.Cursor = System.Windows.Forms.Cursors.Default;
            this.tVorbelegDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegDatum.ForeColor = System.Drawing.Color.Black;
            this.tVorbelegDatum.Location = new System.Drawing.Point(266, 39);
            this.tVorbelegDatum.MaxLength = 50;
            this.tVorbelegDatum.Name = "tVorbelegDatum";
            this.tVorbelegDatum.ReadOnly = true;
            this.tVorbelegDatum.Size = new System.Drawing.Size(113, 21);
            this.tVorbelegDatum.TabIndex = 168;
            this.tVorbelegDatum.TabStop = false;
            this.tVorbelegDatum.Text = "20.03.2026";
            this.tVorbelegDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tVorbelegDatum.Value = new System.DateTime(2026, 3, 20, 0, 0, 0, 0);
            this.tVorbelegDatum.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tVorbelegDatum.ValueMinDate = new System.DateTime(((long)(0)));
            this.tVorbelegDatum.ValueTyp = Components.ValueTextBox.ValueKind.Date;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.ForeColor = System.Drawing.SystemColors.Control;
            this.label4.Location = new System.Drawing.Point(9, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 19);
            this.label4.TabIndex = 105;
            this.label4.Text = "&Matchcode";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tMatchCode
            // 
            this.tMatchCode.BorderColor = System.Drawing.Color.DarkGray;
            this.tMatchCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMatchCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.tMatchCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tMatchCode.ForeColor = System.Drawing.Color.Black;
            this.tMatchCode.Location = new System.Drawing.Point(153, 39);
            this.tMatchCode.MaxLength = 50;
            this.tMatchCode.Name = "tMatchCode";
            this.tMatchCode.ReadOnly = true;
            this.tMatchCode.Size = new System.Drawing.Size(114, 21);
            this.tMatchCode.TabIndex = 143;
            this.tMatchCode.TabStop = false;
            this.tMatchCode.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tMatchCode.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tProjektID
            // 
            this.tProjektID.BorderColor = System.Drawing.Color.DarkGray;
            this.tProjektID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tProjektID.Cursor = System.Windows.Forms.Cursors.Default;
            this.tProjektID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tProjektID.ForeColor = System.Drawing.Color.Black;
            this.tProjektID.Location = new System.Drawing.Point(153, 139);
            this.tProjektID.MaxLength = 50;
            this.tProjektID.Name = "tProjektID";
            this.tProjektID.ReadOnly = true;
            this.tProjektID.Size = new System.Drawing.Size(114, 21);
            this.tProjektID.TabIndex = 146;
            this.tProjektID.TabStop = false;
            this.tProjektID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tProjektID.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tProjektID.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // flowZielBelegTyp
            // 
            this.flowZielBelegTyp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowZielBelegTyp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowZielBelegTyp.BackColor = System.Drawing.Color.Silver;
            this.flowZielBelegTyp.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowZielBelegTyp.Location = new System.Drawing.Point(701, 19);
            this.flowZielBelegTyp.Name = "flowZielBelegTyp";
            this.flowZielBelegTyp.Size = new System.Drawing.Size(331, 139);
            this.flowZielBelegTyp.TabIndex = 177;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label11.Location = new System.Drawing.Point(384, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 15);
            this.label11.TabIndex = 181;
            this.label11.Text = "Bemerkung:";
            // 
            // btnHilfe
            // 
            this.btnHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHilfe.BackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHilfe.FlatAppearance.BorderSize = 0;
            this.btnHilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHilfe.ForeColor = System.Drawing.Color.White;
            this.btnHilfe.HilfeDBName = "Word_AB";
            this.btnHilfe.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.btnHilfe.HilfeGlobal_ReadOnly = false;
            this.btnHilfe.HilfeKopfzeile = "Auftragsbestätigung erstellen";
            this.btnHilfe.Image = global::Data.Icons.iHelp;
            this.btnHilfe.Location = new System.Drawing.Point(658, 2);
            this.btnHilfe.Name = "jalsaRenButton1";
            this.btnHilfe.Size = new System.Drawing.Size(32, 24);
            this.btnHilfe.TabIndex = 174;
            this.btnHilfe.TabStop = false;
            this.btnHilfe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHilfe.ToolTipText = null;
            this.btnHilfe.UseVisualStyleBackColor = false;
            // 
            // pnl_unten
            // 
            this.pnl_unten.BackColor = System.Drawing.Color.DimGray;
            this.pnl_unten.Controls.Add(this.animatedUnderlineButton1);
            this.pnl_unten.Controls.Add(this.bWandeln);
            this.pnl_unten.Controls.Add(this.chkRestMengenIgnorieren);
            this.pnl_unten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_unten.Location = new System.Drawing.Point(3, 550);
            this.pnl_unten.Name = "pnl_unten";
            this.pnl_unten.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnl_unten.Size = new System.Drawing.Size(1054, 31);
            this.pnl_unten.TabIndex = 178;
            // 
            // animatedUnderlineButton1
            // 
            this.animatedUnderlineButton1.BackColor = System.Drawing.Color.DimGray;
            this.animatedUnderlineButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.animatedUnderlineButton1.FlatAppearance.BorderSize = 0;
            this.animatedUnderlineButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.animatedUnderlineButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.animatedUnderlineButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.animatedUnderlineButton1.ForeColor = System.Drawing.Color.PaleGreen;
            this.animatedUnderlineButton1.Location = new System.Drawing.Point(576, 3);
            this.animatedUnderlineButton1.Name = "animatedUnderlineButton1";
            this.animatedUnderlineButton1.Size = new System.Drawing.Size(122, 25);
            this.animatedUnderlineButton1.TabIndex = 4;
            this.animatedUnderlineButton1.TabStop = false;
            this.animatedUnderlineButton1.Text = "alle: &ausbuchen";
            this.animatedUnderlineButton1.UlAnimationDuration = 200;
            this.animatedUnderlineButton1.UnderlineColor = System.Drawing.Color.PaleGreen;
            this.animatedUnderlineButton1.UnderlineHeight = 1;
            this.animatedUnderlineButton1.UseVisualStyleBackColor = false;
            this.animatedUnderlineButton1.Click += new System.EventHandler(this.animatedUnderlineButton1_Click);
            // 
            // chkRestMengenIgnorieren
            // 
            this.chkRestMengenIgnorieren.AutoSize = true;
            this.chkRestMengenIgnorieren.Checked = true;
            this.chkRestMengenIgnorieren.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRestMengenIgnorieren.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkRestMengenIgnorieren.ForeColor = System.Drawing.Color.White;
            this.chkRestMengenIgnorieren.Location = new System.Drawing.Point(802, 3);
            this.chkRestMengenIgnorieren.Name = "chkRestMengenIgnorieren";
            this.chkRestMengenIgnorieren.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.chkRestMengenIgnorieren.Size = new System.Drawing.Size(252, 25);
            this.chkRestMengenIgnorieren.TabIndex = 2;
            this.chkRestMengenIgnorieren.Text = "Restmengen werden als komplett gelieferte gebucht";
            this.chkRestMengenIgnorieren.UseVisualStyleBackColor = true;
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.pnlPos);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(3, 210);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(1054, 340);
            this.pnlFill.TabIndex = 179;
            // 
            // pnlPos
            // 
            this.pnlPos.Controls.Add(this.dgvPositionen);
            this.pnlPos.Controls.Add(this.panel3);
            this.pnlPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPos.Location = new System.Drawing.Point(0, 0);
            this.pnlPos.Name = "pnlPos";
            this.pnlPos.Size = new System.Drawing.Size(1054, 340);
            this.pnlPos.TabIndex = 171;
            // 
            // dgvPositionen
            // 
            this.dgvPositionen.AllowDrop = true;
            this.dgvPositionen.AllowUserToAddRows = false;
            this.dgvPositionen.AllowUserToDeleteRows = false;
            this.dgvPositionen.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPositionen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPositionen.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvPositionen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPositionen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPositionen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vpVorgangsArt,
            this.VorgangsNr,
            this.Position,
            this.PositionTyp,
            this.uebertragen,
            this.ArtikelNr,
            this.ArtikelText,
            this.Menge,
            this.Offen,
            this.MengeWandeln,
            this.Wandeln,
            this.PosAbgewickelt});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPositionen.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPositionen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPositionen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPositionen.Location = new System.Drawing.Point(0, 26);
            this.dgvPositionen.MultiSelect = false;
            this.dgvPositionen.Name = "dgvPositionen";
            this.dgvPositionen.objDataBountItem = null;
            this.dgvPositionen.PaintedRedColumn = null;
            this.dgvPositionen.PaintedRedRow = null;
            this.dgvPositionen.RowHeadersVisible = false;
            this.dgvPositionen.RowsDefaultCellStyle = null;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPositionen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPositionen.Size = new System.Drawing.Size(1054, 314);
            this.dgvPositionen.TabIndex = 171;
            this.dgvPositionen.TabStop = false;
            this.dgvPositionen.useGridSaveNew = true;
            this.dgvPositionen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GRIDTElektVW_CellContentClick);
            // 
            // vpVorgangsArt
            // 
            this.vpVorgangsArt.DataPropertyName = "ausVorgangsArt";
            this.vpVorgangsArt.FillWeight = 110F;
            this.vpVorgangsArt.HeaderText = "AusVorgang";
            this.vpVorgangsArt.Name = "vpVorgangsArt";
            this.vpVorgangsArt.ReadOnly = true;
            this.vpVorgangsArt.Width = 110;
            // 
            // VorgangsNr
            // 
            this.VorgangsNr.DataPropertyName = "ausVorgangsNr";
            this.VorgangsNr.FillWeight = 90F;
            this.VorgangsNr.HeaderText = "ausVorgangsNr";
            this.VorgangsNr.Name = "ausVorgangsNr";
            this.VorgangsNr.ReadOnly = true;
            this.VorgangsNr.Width = 90;
            // 
            // Position
            // 
            this.Position.DataPropertyName = "Position";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Position.DefaultCellStyle = dataGridViewCellStyle3;
            this.Position.FillWeight = 65F;
            this.Position.HeaderText = "Pos";
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            this.Position.Width = 65;
            // 
            // PositionTyp
            // 
            this.PositionTyp.DataPropertyName = "PositionsTyp";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PositionTyp.DefaultCellStyle = dataGridViewCellStyle4;
            this.PositionTyp.FillWeight = 35F;
            this.PositionTyp.HeaderText = "Typ";
            this.PositionTyp.MaxInputLength = 3;
            this.PositionTyp.Name = "PositionsTyp";
            this.PositionTyp.ReadOnly = true;
            this.PositionTyp.Width = 35;
            // 
            // uebertragen
            // 
            this.uebertragen.DataPropertyName = "uebertragen";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.uebertragen.DefaultCellStyle = dataGridViewCellStyle5;
            this.uebertragen.FillWeight = 45F;
            this.uebertragen.HeaderText = "Übertr.";
            this.uebertragen.Name = "uebertragen";
            this.uebertragen.ReadOnly = true;
            this.uebertragen.Width = 45;
            // 
            // ArtikelNr
            // 
            this.ArtikelNr.DataPropertyName = "ArtikelNr";
            this.ArtikelNr.HeaderText = "ArtikelNr";
            this.ArtikelNr.Name = "ArtikelNr";
            this.ArtikelNr.ReadOnly = true;
            // 
            // ArtikelText
            // 
            this.ArtikelText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ArtikelText.DataPropertyName = "Artikeltext";
            this.ArtikelText.HeaderText = "Artikeltext";
            this.ArtikelText.Name = "ArtikelText";
            this.ArtikelText.ReadOnly = true;
            // 
            // Menge
            // 
            this.Menge.DataPropertyName = "Menge";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Menge.DefaultCellStyle = dataGridViewCellStyle6;
            this.Menge.FillWeight = 75F;
            this.Menge.HeaderText = "VorgangsMenge";
            this.Menge.Name = "Menge";
            this.Menge.ReadOnly = true;
            this.Menge.Width = 75;
            // 
            // Offen
            // 
            this.Offen.DataPropertyName = "MengeOffen";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Offen.DefaultCellStyle = dataGridViewCellStyle7;
            this.Offen.FillWeight = 45F;
            this.Offen.HeaderText = "MengeOffen";
            this.Offen.Name = "MengeOffen";
            this.Offen.ReadOnly = true;
            this.Offen.Width = 45;
            // 
            // MengeWandeln
            // 
            this.MengeWandeln.DataPropertyName = "wa_Menge";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N0";
            this.MengeWandeln.DefaultCellStyle = dataGridViewCellStyle8;
            this.MengeWandeln.FillWeight = 50F;
            this.MengeWandeln.HeaderText = "Menge";
            this.MengeWandeln.Name = "wa_Menge";
            this.MengeWandeln.Width = 50;
            // 
            // Wandeln
            // 
            this.Wandeln.DataPropertyName = "wandeln";
            this.Wandeln.FalseValue = "0";
            this.Wandeln.FillWeight = 60F;
            this.Wandeln.HeaderText = "&Wandeln";
            this.Wandeln.Name = "wandeln";
            this.Wandeln.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Wandeln.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Wandeln.TrueValue = "1";
            this.Wandeln.Width = 60;
            // 
            // PosAbgewickelt
            // 
            this.PosAbgewickelt.DataPropertyName = "abschliessen";
            this.PosAbgewickelt.FalseValue = "0";
            this.PosAbgewickelt.FillWeight = 75F;
            this.PosAbgewickelt.HeaderText = "Abgewickelt";
            this.PosAbgewickelt.Name = "abschliessen";
            this.PosAbgewickelt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PosAbgewickelt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PosAbgewickelt.TrueValue = "1";
            this.PosAbgewickelt.Width = 75;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.lblOffenePos);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.ForeColor = System.Drawing.SystemColors.Control;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1054, 26);
            this.panel3.TabIndex = 170;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(877, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(171, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "Enter=Tab  Pfeiltasten  F2 (Feldinhalt)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOffenePos
            // 
            this.lblOffenePos.AutoSize = true;
            this.lblOffenePos.Location = new System.Drawing.Point(4, 5);
            this.lblOffenePos.Name = "lblOffenePos";
            this.lblOffenePos.Size = new System.Drawing.Size(192, 16);
            this.lblOffenePos.TabIndex = 2;
            this.lblOffenePos.Text = "Offene Positionen:   (Zum Lieferbeleg buchen)";
            // 
            // DocumentConversionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1060, 584);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnl_unten);
            this.Controls.Add(this.pOben);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Name = "DocumentConversionForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RegistryPfad = "Beleg_Vorgang_elektr";
            this.Text = "Beleg aus elektronischem Vorgang";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentConversionForm_FormClosing);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pOben, 0);
            this.Controls.SetChildIndex(this.pnl_unten, 0);
            this.Controls.SetChildIndex(this.pnlFill, 0);
            this.Header.ResumeLayout(false);
            this.pOben.ResumeLayout(false);
            this.pOben.PerformLayout();
            this.pnl_unten.ResumeLayout(false);
            this.pnl_unten.PerformLayout();
            this.pnlFill.ResumeLayout(false);
            this.pnlPos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Components.ValueTextBox tVorbelegNr;
        private Components.ValueTextBox tAdrName2;
        private Components.ValueTextBox tAdrName3;
        private Components.ValueTextBox tAdrName1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lAdrNr;
        private System.Windows.Forms.Label label1;
        private Components.ValueTextBox tAdrNr;
        private System.Windows.Forms.Label label2;
        private Components.ValueTextBox tVorbelegArt;
        private System.Windows.Forms.Panel pOben;
        private Components.ValueTextBox tVorbelegDatum;
        private System.Windows.Forms.Label label4;
        private Components.ValueTextBox tMatchCode;
        private Components.HelpButton btnHilfe;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private App.Controls.UnderlineButton bWandeln;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Components.ValueTextBox tAuftragsNr;
        private Components.ValueTextBox tProjektID;
        private System.Windows.Forms.FlowLayoutPanel flowZielBelegTyp;
        private System.Windows.Forms.Panel pnl_unten;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlPos;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblOffenePos;
        private Grids.CustomDataGridView dgvPositionen;
        private Components.RichTextEditor tBemerkung;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private App.Controls.UnderlineButton animatedUnderlineButton1;
        private System.Windows.Forms.CheckBox chkRestMengenIgnorieren;
        private System.Windows.Forms.DataGridViewTextBoxColumn vpVorgangsArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn VorgangsNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position;
        private System.Windows.Forms.DataGridViewTextBoxColumn PositionTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn uebertragen;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArtikelText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Menge;
        private System.Windows.Forms.DataGridViewTextBoxColumn Offen;
        private System.Windows.Forms.DataGridViewTextBoxColumn MengeWandeln;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Wandeln;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PosAbgewickelt;
        private System.Windows.Forms.Label lblArchivieren;
    }
}
