namespace App.SerialNumbers
{
    partial class SerialNumberEditor
    {
        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label42 = new System.Windows.Forms.Label();
            this.bAdresseSuchen = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lGetVoID = new System.Windows.Forms.Label();
            this.chbFremdFertigung = new System.Windows.Forms.CheckBox();
            this.rtfBemerkung = new Components.RichTextEditor();
            this.tBestNr = new Components.ValueTextBox();
            this.tSerNr = new Components.ValueTextBox();
            this.tVorgangsID = new Components.ValueTextBox();
            this.tAdrNr = new Components.ValueTextBox();
            this.pFill = new System.Windows.Forms.Panel();
            this.pbSave = new System.Windows.Forms.PictureBox();
            this.SerienNrListe = new Grids.CustomDataGridView();
            this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MI_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_PrintRow = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtKaufDatum = new System.Windows.Forms.DateTimePicker();
            this.dtGarantieEnde = new System.Windows.Forms.DateTimePicker();
            this.pFuss = new System.Windows.Forms.Panel();
            this.bESC = new Grids.FlatButton();
            this.pHeader = new System.Windows.Forms.Label();
            this.bOK = new Grids.FlatButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.SerienNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KaufDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdressCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VorgangsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BestellBelegNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerienNrListe)).BeginInit();
            this.cmDGV.SuspendLayout();
            this.pFuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label42.ForeColor = System.Drawing.SystemColors.Control;
            this.label42.Location = new System.Drawing.Point(352, 227);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(61, 13);
            this.label42.TabIndex = 140;
            this.label42.Text = "Bemerkung";
            // 
            // bAdresseSuchen
            // 
            this.bAdresseSuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAdresseSuchen.AutoSize = true;
            this.bAdresseSuchen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bAdresseSuchen.ForeColor = System.Drawing.Color.Gold;
            this.bAdresseSuchen.Location = new System.Drawing.Point(13, 302);
            this.bAdresseSuchen.Name = "bAdresseSuchen";
            this.bAdresseSuchen.Size = new System.Drawing.Size(75, 13);
            this.bAdresseSuchen.TabIndex = 137;
            this.bAdresseSuchen.Text = "AdressCode";
            this.bAdresseSuchen.Click += new System.EventHandler(this.bAdresseSuchen_Click);
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label36.ForeColor = System.Drawing.SystemColors.Control;
            this.label36.Location = new System.Drawing.Point(12, 353);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(52, 13);
            this.label36.TabIndex = 135;
            this.label36.Text = "Lieferant";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label33.ForeColor = System.Drawing.SystemColors.Control;
            this.label33.Location = new System.Drawing.Point(14, 227);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 13);
            this.label33.TabIndex = 128;
            this.label33.Text = "SerienNr";
            // 
            // lGetVoID
            // 
            this.lGetVoID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lGetVoID.AutoSize = true;
            this.lGetVoID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lGetVoID.ForeColor = System.Drawing.Color.Gold;
            this.lGetVoID.Location = new System.Drawing.Point(13, 245);
            this.lGetVoID.Name = "lGetVoID";
            this.lGetVoID.Size = new System.Drawing.Size(63, 13);
            this.lGetVoID.TabIndex = 127;
            this.lGetVoID.Text = "VorgangsID";
            // 
            // chbFremdFertigung
            // 
            this.chbFremdFertigung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbFremdFertigung.AutoSize = true;
            this.chbFremdFertigung.Checked = true;
            this.chbFremdFertigung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbFremdFertigung.ForeColor = System.Drawing.SystemColors.Control;
            this.chbFremdFertigung.Location = new System.Drawing.Point(225, 350);
            this.chbFremdFertigung.Name = "chbFremdFertigung";
            this.chbFremdFertigung.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbFremdFertigung.Size = new System.Drawing.Size(96, 17);
            this.chbFremdFertigung.TabIndex = 142;
            this.chbFremdFertigung.Text = "FremdFertigung";
            this.chbFremdFertigung.UseVisualStyleBackColor = true;
            // 
            // rtfBemerkung
            // 
            this.rtfBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfBemerkung.BackColor = System.Drawing.Color.White;
            this.rtfBemerkung.BackgroundColorOnEnter = true;
            this.rtfBemerkung.BorderColor = System.Drawing.Color.DarkGray;
            this.rtfBemerkung.BorderSize = 1;
            this.rtfBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfBemerkung.FontDefaultStyle = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rtfBemerkung.FontDefaultUseStammSettings = false;
            this.rtfBemerkung.Location = new System.Drawing.Point(419, 222);
            this.rtfBemerkung.Name = "rtfBemerkung";
            this.rtfBemerkung.Size = new System.Drawing.Size(289, 148);
            this.rtfBemerkung.TabIndex = 141;
            this.rtfBemerkung.Text = "";
            this.rtfBemerkung.TextModus = Components.RichTextEditor.TextMode.RTFOnly;
            this.rtfBemerkung.UseRTF = true;
            // 
            // tBestNr
            // 
            this.tBestNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tBestNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tBestNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBestNr.ForeColor = System.Drawing.Color.Black;
            this.tBestNr.Location = new System.Drawing.Point(103, 318);
            this.tBestNr.MaxLength = 25;
            this.tBestNr.Name = "tBestNr";
            this.tBestNr.Size = new System.Drawing.Size(104, 20);
            this.tBestNr.TabIndex = 125;
            this.tBestNr.ValueMaxDate = new System.DateTime(0L);
            this.tBestNr.ValueMinDate = new System.DateTime(0L);
            // 
            // tSerNr
            // 
            this.tSerNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tSerNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tSerNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSerNr.ForeColor = System.Drawing.Color.Black;
            this.tSerNr.Location = new System.Drawing.Point(103, 222);
            this.tSerNr.MaxLength = 50;
            this.tSerNr.Name = "tSerNr";
            this.tSerNr.Size = new System.Drawing.Size(219, 20);
            this.tSerNr.TabIndex = 116;
            this.tSerNr.ValueMaxDate = new System.DateTime(0L);
            this.tSerNr.ValueMinDate = new System.DateTime(0L);
            // 
            // tVorgangsID
            // 
            this.tVorgangsID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tVorgangsID.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorgangsID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorgangsID.ForeColor = System.Drawing.Color.Black;
            this.tVorgangsID.Location = new System.Drawing.Point(103, 241);
            this.tVorgangsID.MaxLength = 25;
            this.tVorgangsID.Name = "tVorgangsID";
            this.tVorgangsID.ReadOnly = true;
            this.tVorgangsID.Size = new System.Drawing.Size(104, 20);
            this.tVorgangsID.TabIndex = 117;
            this.tVorgangsID.ValueMaxDate = new System.DateTime(0L);
            this.tVorgangsID.ValueMinDate = new System.DateTime(0L);
            // 
            // tAdrNr
            // 
            this.tAdrNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAdrNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrNr.ForeColor = System.Drawing.Color.Black;
            this.tAdrNr.Location = new System.Drawing.Point(103, 299);
            this.tAdrNr.MaxLength = 50;
            this.tAdrNr.Name = "tAdrNr";
            this.tAdrNr.ReadOnly = true;
            this.tAdrNr.Size = new System.Drawing.Size(104, 20);
            this.tAdrNr.TabIndex = 124;
            this.tAdrNr.ValueMaxDate = new System.DateTime(0L);
            this.tAdrNr.ValueMinDate = new System.DateTime(0L);
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.pbSave);
            this.pFill.Controls.Add(this.SerienNrListe);
            this.pFill.Controls.Add(this.label2);
            this.pFill.Controls.Add(this.chbFremdFertigung);
            this.pFill.Controls.Add(this.rtfBemerkung);
            this.pFill.Controls.Add(this.label42);
            this.pFill.Controls.Add(this.label1);
            this.pFill.Controls.Add(this.bAdresseSuchen);
            this.pFill.Controls.Add(this.label36);
            this.pFill.Controls.Add(this.label33);
            this.pFill.Controls.Add(this.lGetVoID);
            this.pFill.Controls.Add(this.tBestNr);
            this.pFill.Controls.Add(this.tSerNr);
            this.pFill.Controls.Add(this.tVorgangsID);
            this.pFill.Controls.Add(this.tAdrNr);
            this.pFill.Controls.Add(this.dtKaufDatum);
            this.pFill.Controls.Add(this.dtGarantieEnde);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 0);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(728, 388);
            this.pFill.TabIndex = 143;
            // 
            // pbSave
            // 
            this.pbSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbSave.Image = global::Data.Icons.saveN;
            this.pbSave.Location = new System.Drawing.Point(360, 342);
            this.pbSave.Name = "pbSave";
            this.pbSave.Size = new System.Drawing.Size(26, 26);
            this.pbSave.TabIndex = 148;
            this.pbSave.TabStop = false;
            this.pbSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // SerienNrListe
            // 
            this.SerienNrListe.AllowUserToAddRows = false;
            this.SerienNrListe.AllowUserToDeleteRows = false;
            this.SerienNrListe.AllowUserToOrderColumns = true;
            this.SerienNrListe.AlternatingRowsDefaultCellStyle = null;
            this.SerienNrListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SerienNrListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.SerienNrListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SerienNrListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SerienNrListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerienNr,
            this.KaufDatum,
            this.AdressCode,
            this.VorgangsID,
            this.BestellBelegNr,
            this.Bemerkung});
            this.SerienNrListe.ContextMenuStrip = this.cmDGV;
            this.SerienNrListe.DefaultCellStyle = null;
            this.SerienNrListe.Location = new System.Drawing.Point(0, 0);
            this.SerienNrListe.MultiSelect = false;
            this.SerienNrListe.Name = "SerienNrListe";
            this.SerienNrListe.objDataBountItem = null;
            this.SerienNrListe.PaintedRedColumn = null;
            this.SerienNrListe.PaintedRedRow = null;
            this.SerienNrListe.ReadOnly = true;
            this.SerienNrListe.RowHeadersVisible = false;
            this.SerienNrListe.RowsDefaultCellStyle = null;
            this.SerienNrListe.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.SerienNrListe.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.SerienNrListe.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.SerienNrListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SerienNrListe.Size = new System.Drawing.Size(727, 206);
            this.SerienNrListe.TabIndex = 147;
            this.SerienNrListe.TabStop = false;
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Add,
            this.MI_Del,
            this.MI_PrintRow,
            this.MI_Print,
            this.toolStripSeparator1,
            this.MI_Search,
            this.MI_SaveSet});
            this.cmDGV.Name = "cmDGV";
            this.cmDGV.Size = new System.Drawing.Size(209, 142);
            this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.cmDGV_Opening);
            // 
            // MI_Add
            // 
            this.MI_Add.Image = global::Data.Icons.Add;
            this.MI_Add.Name = "MI_Add";
            this.MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MI_Add.Size = new System.Drawing.Size(208, 22);
            this.MI_Add.Text = "Neue Seriennummer";
            this.MI_Add.Click += new System.EventHandler(this.bNew_Click);
            // 
            // MI_Del
            // 
            this.MI_Del.Image = global::Data.Icons.Erase;
            this.MI_Del.Name = "MI_Del";
            this.MI_Del.Size = new System.Drawing.Size(208, 22);
            this.MI_Del.Text = "Artikel löschen";
            this.MI_Del.Click += new System.EventHandler(this.bDel_Click);
            // 
            // MI_PrintRow
            // 
            this.MI_PrintRow.Image = global::Data.Icons.printer;
            this.MI_PrintRow.Name = "MI_PrintRow";
            this.MI_PrintRow.Size = new System.Drawing.Size(208, 22);
            this.MI_PrintRow.Text = "markierte Seriennummern drucken";
            this.MI_PrintRow.Click += new System.EventHandler(this.MI_Artikeletiketten_Click);
            // 
            // MI_Print
            // 
            this.MI_Print.Image = global::Data.Icons.printer;
            this.MI_Print.Name = "MI_Print";
            this.MI_Print.Size = new System.Drawing.Size(208, 22);
            this.MI_Print.Text = "Artikelstammdaten drucken";
            this.MI_Print.Click += new System.EventHandler(this.MI_Print_Liste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // MI_Search
            // 
            this.MI_Search.Name = "MI_Search";
            this.MI_Search.Size = new System.Drawing.Size(208, 22);
            // 
            // MI_SaveSet
            // 
            this.MI_SaveSet.Image = global::Data.Icons.save16;
            this.MI_SaveSet.Name = "MI_SaveSet";
            this.MI_SaveSet.Size = new System.Drawing.Size(208, 22);
            this.MI_SaveSet.Text = "Anzeigesatz speichern";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(12, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 146;
            this.label2.Text = "GarantieEnde";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(14, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 137;
            this.label1.Text = "BestellNr.";
            // 
            // dtKaufDatum
            // 
            this.dtKaufDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtKaufDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtKaufDatum.Location = new System.Drawing.Point(104, 348);
            this.dtKaufDatum.Name = "dtKaufDatum";
            this.dtKaufDatum.Size = new System.Drawing.Size(103, 20);
            this.dtKaufDatum.TabIndex = 144;
            // 
            // dtGarantieEnde
            // 
            this.dtGarantieEnde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtGarantieEnde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtGarantieEnde.Location = new System.Drawing.Point(104, 260);
            this.dtGarantieEnde.Name = "dtGarantieEnde";
            this.dtGarantieEnde.Size = new System.Drawing.Size(102, 20);
            this.dtGarantieEnde.TabIndex = 145;
            // 
            // pFuss
            // 
            this.pFuss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.pFuss.Controls.Add(this.bESC);
            this.pFuss.Controls.Add(this.pHeader);
            this.pFuss.Controls.Add(this.bOK);
            this.pFuss.Controls.Add(this.panel8);
            this.pFuss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pFuss.Location = new System.Drawing.Point(0, 388);
            this.pFuss.Name = "pFuss";
            this.pFuss.Size = new System.Drawing.Size(728, 28);
            this.pFuss.TabIndex = 144;
            // 
            // bESC
            // 
            this.bESC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bESC.BackColor = System.Drawing.Color.Transparent;
            this.bESC.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bESC.ForeColor = System.Drawing.Color.White;
            this.bESC.Location = new System.Drawing.Point(676, 1);
            this.bESC.Name = "bESC";
            this.bESC.Size = new System.Drawing.Size(52, 27);
            this.bESC.TabIndex = 62;
            this.bESC.TabStop = false;
            this.bESC.Text = "ESC";
            this.bESC.ToolTipText = null;
            this.bESC.UseVisualStyleBackColor = false;
            this.bESC.Visible = false;
            this.bESC.Click += new System.EventHandler(this.bSave_Click);
            // 
            // pHeader
            // 
            this.pHeader.AutoSize = true;
            this.pHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pHeader.ForeColor = System.Drawing.Color.LightGray;
            this.pHeader.Location = new System.Drawing.Point(3, 3);
            this.pHeader.Name = "pHeader";
            this.pHeader.Size = new System.Drawing.Size(183, 25);
            this.pHeader.TabIndex = 52;
            this.pHeader.Text = "pHeader";
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.BackColor = System.Drawing.Color.Transparent;
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOK.ForeColor = System.Drawing.Color.White;
            this.bOK.Location = new System.Drawing.Point(554, 1);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(123, 27);
            this.bOK.TabIndex = 52;
            this.bOK.TabStop = false;
            this.bOK.Text = "übernehmen";
            this.bOK.ToolTipText = null;
            this.bOK.UseVisualStyleBackColor = false;
            this.bOK.Visible = false;
            this.bOK.Click += new System.EventHandler(this.bSave_Click);
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(728, 1);
            this.panel8.TabIndex = 51;
            // 
            // SerienNr
            // 
            this.SerienNr.DataPropertyName = "SerienNr";
            this.SerienNr.HeaderText = "SerienNr.";
            this.SerienNr.Name = "SerienNr";
            this.SerienNr.ReadOnly = true;
            // 
            // KaufDatum
            // 
            this.KaufDatum.DataPropertyName = "KaufDatum";
            this.KaufDatum.HeaderText = "KaufDatum";
            this.KaufDatum.Name = "KaufDatum";
            this.KaufDatum.ReadOnly = true;
            // 
            // AdressCode
            // 
            this.AdressCode.DataPropertyName = "AdressCode";
            this.AdressCode.HeaderText = "AdressCode";
            this.AdressCode.Name = "AdressCode";
            this.AdressCode.ReadOnly = true;
            // 
            // VorgangsID
            // 
            this.VorgangsID.DataPropertyName = "VorgangsID";
            this.VorgangsID.HeaderText = "VorgangsID";
            this.VorgangsID.Name = "VorgangsID";
            this.VorgangsID.ReadOnly = true;
            // 
            // BestellBelegNr
            // 
            this.BestellBelegNr.DataPropertyName = "BestellBelegNr";
            this.BestellBelegNr.HeaderText = "Bestell.-Nr.";
            this.BestellBelegNr.Name = "BestellBelegNr";
            this.BestellBelegNr.ReadOnly = true;
            // 
            // Bemerkung
            // 
            this.Bemerkung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Bemerkung.DataPropertyName = "Bemerkung";
            this.Bemerkung.HeaderText = "Bemerkung";
            this.Bemerkung.Name = "Bemerkung";
            this.Bemerkung.ReadOnly = true;
            // 
            // SerialNumberEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pFuss);
            this.Name = "SerialNumberEditor";
            this.Size = new System.Drawing.Size(728, 416);
            this.pFill.ResumeLayout(false);
            this.pFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SerienNrListe)).EndInit();
            this.cmDGV.ResumeLayout(false);
            this.pFuss.ResumeLayout(false);
            this.pFuss.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region VARIABLE

        private Components.RichTextEditor rtfBemerkung;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label bAdresseSuchen;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lGetVoID;
        private Components.ValueTextBox tBestNr;
        private Components.ValueTextBox tSerNr;
        private Components.ValueTextBox tVorgangsID;
        private Components.ValueTextBox tAdrNr;
        private System.Windows.Forms.CheckBox chbFremdFertigung;
        private System.Windows.Forms.Panel pFill;
        private System.Windows.Forms.Panel pFuss;
        private Grids.FlatButton bESC;
        private System.Windows.Forms.Label pHeader;
        private Grids.FlatButton bOK;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtKaufDatum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtGarantieEnde;
        private Grids.CustomDataGridView SerienNrListe;
        private System.Windows.Forms.PictureBox pbSave;
        private System.Windows.Forms.ContextMenuStrip cmDGV;
        private System.Windows.Forms.ToolStripMenuItem MI_Add;
        private System.Windows.Forms.ToolStripMenuItem MI_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MI_Search;
        private System.Windows.Forms.ToolStripMenuItem MI_SaveSet;
        private System.Windows.Forms.ToolStripMenuItem MI_PrintRow;
        private System.Windows.Forms.ToolStripMenuItem MI_Print;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerienNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn KaufDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdressCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn VorgangsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BestellBelegNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bemerkung;
        #endregion
    }
}
