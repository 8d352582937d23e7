#pragma warning disable 1591

namespace App.Documents
{
    partial class DocumentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        DocumentModel DS { get => ds; set => ds = value; }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocumentModel ds;



        System.Windows.Forms.Panel pSuchparameter;
        Grids.CustomDataGridView dgvVorgang;
        System.Windows.Forms.Panel pLine;
        System.Windows.Forms.Panel panel1;
        Grids.CustomDataGridView dgvAdressen;
        Grids.CustomDataGridView dgvPositionen;
        System.Windows.Forms.Panel panel2;
        Components.ValueTextBox tName;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Panel panel3;
        Components.ValueTextBox tName2;
        System.Windows.Forms.Label label3;
        Components.ValueTextBox tName1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Panel panel4;
        Components.ValueTextBox tTelefon1;
        Components.ValueTextBox tTelefon2;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label lT1;
        Components.ValueTextBox tOrt;
        Components.ValueTextBox tPlz;
        System.Windows.Forms.Label label5;
        Components.ValueTextBox tStrasse1;
        System.Windows.Forms.Label lStrasse;
        Components.ValueTextBox tMail;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label8;
        Components.ValueTextBox tStrasse2;
        System.Windows.Forms.Label label7;
        Components.RichTextEditor tBemerkung;
        Components.ValueTextBox tBemerkungText;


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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pSuchparameter = new System.Windows.Forms.Panel();
            this.tName = new Components.ValueTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pLine = new System.Windows.Forms.Panel();
            this.dgvVorgang = new Grids.CustomDataGridView();
            this.VorgangsNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SummeNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tBemerkungText = new Components.ValueTextBox();
            this.tBemerkung = new Components.RichTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.tTelefon1 = new Components.ValueTextBox();
            this.tMail = new Components.ValueTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tTelefon2 = new Components.ValueTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lT1 = new System.Windows.Forms.Label();
            this.tOrt = new Components.ValueTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tPlz = new Components.ValueTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tName2 = new Components.ValueTextBox();
            this.tStrasse2 = new Components.ValueTextBox();
            this.tStrasse1 = new Components.ValueTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lStrasse = new System.Windows.Forms.Label();
            this.tName1 = new Components.ValueTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvAdressen = new Grids.CustomDataGridView();
            this.AdressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adrName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvPositionen = new Grids.CustomDataGridView();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Artikeltext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Menge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bNeuerBeleg = new System.Windows.Forms.Button();
            this.Header.SuspendLayout();
            this.pSuchparameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorgang)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).BeginInit();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.BackColor = System.Drawing.Color.SteelBlue;
            this.Header.Controls.Add(this.bNeuerBeleg);
            this.Header.HeaderText = App.Resources.StringTable.GetString1381();
            this.Header.Size = new System.Drawing.Size(1038, 27);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.bNeuerBeleg, 0);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Image = global::Data.Icons.printer24;
            this.OkButton.Location = new System.Drawing.Point(835, 0);
            this.OkButton.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.OkButton.Size = new System.Drawing.Size(110, 25);
            this.OkButton.TabStop = true;
            this.OkButton.Text = App.Resources.StringTable.GetCachedString1269();
            this.OkButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(945, 0);
            // 
            // pSuchparameter
            // 
            this.pSuchparameter.BackColor = System.Drawing.Color.Gainsboro;
            this.pSuchparameter.Controls.Add(this.tName);
            this.pSuchparameter.Controls.Add(this.label1);
            this.pSuchparameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSuchparameter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pSuchparameter.Location = new System.Drawing.Point(258, 28);
            this.pSuchparameter.Name = "pSuchparameter";
            this.pSuchparameter.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.pSuchparameter.Size = new System.Drawing.Size(781, 29);
            this.pSuchparameter.TabIndex = 0;
            // 
            // tName
            // 
            this.tName.BorderColor = System.Drawing.Color.DarkGray;
            this.tName.Dock = System.Windows.Forms.DockStyle.Left;
            this.tName.ForeColor = System.Drawing.Color.Black;
            this.tName.Location = new System.Drawing.Point(40, 4);
            this.tName.Name = App.Resources.StringTable.GetLiteral4604();
            this.tName.Size = new System.Drawing.Size(135, 21);
            this.tName.TabIndex = 7;
            this.tName.ValueMaxDate = new System.DateTime(0L);
            this.tName.ValueMinDate = new System.DateTime(0L);
            this.tName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = App.Resources.StringTable.SearchLabelText();
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.DimGray;
            this.pLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLine.Location = new System.Drawing.Point(258, 57);
            this.pLine.Name = "pLine";
            this.pLine.Size = new System.Drawing.Size(781, 1);
            this.pLine.TabIndex = 5;
            // 
            // dgvVorgang
            // 
            this.dgvVorgang.AllowUserToAddRows = false;
            this.dgvVorgang.AllowUserToOrderColumns = true;
            this.dgvVorgang.AlternatingRowsDefaultCellStyle = null;
            this.dgvVorgang.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvVorgang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVorgang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVorgang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VorgangsNr,
            this.Name1,
            this.Name2,
            this.Ort,
            this.SummeNetto});
            this.dgvVorgang.DefaultCellStyle = null;
            this.dgvVorgang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVorgang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVorgang.Location = new System.Drawing.Point(258, 57);
            this.dgvVorgang.Name = "dgvVorgang";
            this.dgvVorgang.objDataBountItem = null;
            this.dgvVorgang.PaintedRedColumn = null;
            this.dgvVorgang.PaintedRedRow = null;
            this.dgvVorgang.ReadOnly = true;
            this.dgvVorgang.RowHeadersVisible = false;
            this.dgvVorgang.RowHeadersWidth = 62;
            this.dgvVorgang.RowsDefaultCellStyle = null;
            this.dgvVorgang.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvVorgang.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvVorgang.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvVorgang.SaveVersion = null;
            this.dgvVorgang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVorgang.Size = new System.Drawing.Size(781, 459);
            this.dgvVorgang.TabIndex = 1;
            this.dgvVorgang.TabStop = false;
            // 
            // VorgangsNr
            // 
            this.VorgangsNr.DataPropertyName = "VorgangsNr";
            this.VorgangsNr.HeaderText = "VorgangsNr";
            this.VorgangsNr.Name = "VorgangsNr";
            this.VorgangsNr.ReadOnly = true;
            this.VorgangsNr.Width = 80;
            // 
            // Name1
            // 
            this.Name1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Name1.DataPropertyName = App.Resources.StringTable.Name1Field();
            this.Name1.HeaderText = App.Resources.StringTable.Name1Field();
            this.Name1.Name = App.Resources.StringTable.Name1Field();
            this.Name1.ReadOnly = true;
            // 
            // Name2
            // 
            this.Name2.DataPropertyName = App.Resources.StringTable.Name2Field();
            this.Name2.FillWeight = 120F;
            this.Name2.HeaderText = App.Resources.StringTable.Name2Field();
            this.Name2.Name = App.Resources.StringTable.Name2Field();
            this.Name2.ReadOnly = true;
            this.Name2.Width = 120;
            // 
            // Ort
            // 
            this.Ort.DataPropertyName = App.Resources.StringTable.CityField();
            this.Ort.HeaderText = App.Resources.StringTable.CityField();
            this.Ort.Name = App.Resources.StringTable.CityField();
            this.Ort.ReadOnly = true;
            // 
            // SummeNetto
            // 
            this.SummeNetto.DataPropertyName = "SummeNetto";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = App.Resources.StringTable.CurrencyFormat();
            this.SummeNetto.DefaultCellStyle = dataGridViewCellStyle1;
            this.SummeNetto.HeaderText = App.Resources.StringTable.PriceHeader();
            this.SummeNetto.Name = "SummeNetto";
            this.SummeNetto.ReadOnly = true;
            this.SummeNetto.Width = 80;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.dgvAdressen);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 28);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(257, 636);
            this.panel1.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tBemerkungText);
            this.panel3.Controls.Add(this.tBemerkung);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.tTelefon1);
            this.panel3.Controls.Add(this.tMail);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.tTelefon2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lT1);
            this.panel3.Controls.Add(this.tOrt);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.tPlz);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tName2);
            this.panel3.Controls.Add(this.tStrasse2);
            this.panel3.Controls.Add(this.tStrasse1);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lStrasse);
            this.panel3.Controls.Add(this.tName1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(1, 380);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(253, 255);
            this.panel3.TabIndex = 8;
            // 
            // tBemerkungText
            // 
            this.tBemerkungText.BorderColor = System.Drawing.Color.DarkGray;
            this.tBemerkungText.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tBemerkungText.ForeColor = System.Drawing.Color.Black;
            this.tBemerkungText.Location = new System.Drawing.Point(58, 181);
            this.tBemerkungText.Multiline = true;
            this.tBemerkungText.Name = "tBemerkungText";
            this.tBemerkungText.ReadOnly = true;
            this.tBemerkungText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBemerkungText.Size = new System.Drawing.Size(186, 60);
            this.tBemerkungText.TabIndex = 19;
            this.tBemerkungText.ValueMaxDate = new System.DateTime(0L);
            this.tBemerkungText.ValueMinDate = new System.DateTime(0L);
            // 
            // tBemerkung
            // 
            this.tBemerkung.BackColor = System.Drawing.SystemColors.Control;
            this.tBemerkung.BackgroundColorOnEnter = true;
            this.tBemerkung.BorderColor = System.Drawing.Color.Black;
            this.tBemerkung.BorderSize = 1;
            this.tBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBemerkung.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tBemerkung.FontDefaultStyle = new System.Drawing.Font("Tahoma", 9F);
            this.tBemerkung.FontDefaultUseStammSettings = false;
            this.tBemerkung.Location = new System.Drawing.Point(232, 181);
            this.tBemerkung.Name = "tBemerkung";
            this.tBemerkung.ReadOnly = true;
            this.tBemerkung.Size = new System.Drawing.Size(12, 60);
            this.tBemerkung.TabIndex = 18;
            this.tBemerkung.Text = App.Resources.StringTable.EmptyText();
            this.tBemerkung.TextModus = Components.RichTextEditor.TextMode.RTFOnly;
            this.tBemerkung.UseRTF = true;
            this.tBemerkung.TextChanged += new System.EventHandler(this.OnRemarkTextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 178);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label8.Size = new System.Drawing.Size(56, 18);
            this.label8.TabIndex = 17;
            this.label8.Text = "Notizen";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tTelefon1
            // 
            this.tTelefon1.BorderColor = System.Drawing.Color.DarkGray;
            this.tTelefon1.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tTelefon1.ForeColor = System.Drawing.Color.Black;
            this.tTelefon1.Location = new System.Drawing.Point(58, 117);
            this.tTelefon1.Name = "tTelefon1";
            this.tTelefon1.ReadOnly = true;
            this.tTelefon1.Size = new System.Drawing.Size(186, 19);
            this.tTelefon1.TabIndex = 16;
            this.tTelefon1.ValueMaxDate = new System.DateTime(0L);
            this.tTelefon1.ValueMinDate = new System.DateTime(0L);
            // 
            // tMail
            // 
            this.tMail.BorderColor = System.Drawing.Color.DarkGray;
            this.tMail.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tMail.ForeColor = System.Drawing.Color.Black;
            this.tMail.Location = new System.Drawing.Point(58, 159);
            this.tMail.Name = "tMail";
            this.tMail.ReadOnly = true;
            this.tMail.Size = new System.Drawing.Size(186, 19);
            this.tMail.TabIndex = 15;
            this.tMail.ValueMaxDate = new System.DateTime(0L);
            this.tMail.ValueMinDate = new System.DateTime(0L);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 158);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label6.Size = new System.Drawing.Size(29, 18);
            this.label6.TabIndex = 14;
            this.label6.Text = "E-Mail";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tTelefon2
            // 
            this.tTelefon2.BorderColor = System.Drawing.Color.DarkGray;
            this.tTelefon2.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tTelefon2.ForeColor = System.Drawing.Color.Black;
            this.tTelefon2.Location = new System.Drawing.Point(58, 138);
            this.tTelefon2.Name = "tTelefon2";
            this.tTelefon2.ReadOnly = true;
            this.tTelefon2.Size = new System.Drawing.Size(186, 19);
            this.tTelefon2.TabIndex = 15;
            this.tTelefon2.ValueMaxDate = new System.DateTime(0L);
            this.tTelefon2.ValueMinDate = new System.DateTime(0L);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 137);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label4.Size = new System.Drawing.Size(49, 18);
            this.label4.TabIndex = 14;
            this.label4.Text = App.Resources.StringTable.GetString2114();
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lT1
            // 
            this.lT1.AutoSize = true;
            this.lT1.Location = new System.Drawing.Point(5, 115);
            this.lT1.Name = "lT1";
            this.lT1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lT1.Size = new System.Drawing.Size(49, 18);
            this.lT1.TabIndex = 14;
            this.lT1.Text = App.Resources.StringTable.GetString2114();
            this.lT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tOrt
            // 
            this.tOrt.BorderColor = System.Drawing.Color.DarkGray;
            this.tOrt.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tOrt.ForeColor = System.Drawing.Color.Black;
            this.tOrt.Location = new System.Drawing.Point(104, 96);
            this.tOrt.Name = "tOrt";
            this.tOrt.ReadOnly = true;
            this.tOrt.Size = new System.Drawing.Size(140, 19);
            this.tOrt.TabIndex = 13;
            this.tOrt.ValueMaxDate = new System.DateTime(0L);
            this.tOrt.ValueMinDate = new System.DateTime(0L);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(253, 2);
            this.panel4.TabIndex = 12;
            // 
            // tPlz
            // 
            this.tPlz.BorderColor = System.Drawing.Color.DarkGray;
            this.tPlz.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tPlz.ForeColor = System.Drawing.Color.Black;
            this.tPlz.Location = new System.Drawing.Point(58, 96);
            this.tPlz.Name = "tPlz";
            this.tPlz.ReadOnly = true;
            this.tPlz.Size = new System.Drawing.Size(44, 19);
            this.tPlz.TabIndex = 11;
            this.tPlz.ValueMaxDate = new System.DateTime(0L);
            this.tPlz.ValueMinDate = new System.DateTime(0L);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 95);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label5.Size = new System.Drawing.Size(50, 18);
            this.label5.TabIndex = 10;
            this.label5.Text = "PLZ / Ort";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tName2
            // 
            this.tName2.BorderColor = System.Drawing.Color.DarkGray;
            this.tName2.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tName2.ForeColor = System.Drawing.Color.Black;
            this.tName2.Location = new System.Drawing.Point(58, 33);
            this.tName2.Name = "tName2";
            this.tName2.ReadOnly = true;
            this.tName2.Size = new System.Drawing.Size(186, 19);
            this.tName2.TabIndex = 11;
            this.tName2.ValueMaxDate = new System.DateTime(0L);
            this.tName2.ValueMinDate = new System.DateTime(0L);
            // 
            // tStrasse2
            // 
            this.tStrasse2.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse2.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tStrasse2.ForeColor = System.Drawing.Color.Black;
            this.tStrasse2.Location = new System.Drawing.Point(58, 75);
            this.tStrasse2.Name = "tStrasse2";
            this.tStrasse2.ReadOnly = true;
            this.tStrasse2.Size = new System.Drawing.Size(186, 19);
            this.tStrasse2.TabIndex = 9;
            this.tStrasse2.ValueMaxDate = new System.DateTime(0L);
            this.tStrasse2.ValueMinDate = new System.DateTime(0L);
            // 
            // tStrasse1
            // 
            this.tStrasse1.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse1.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tStrasse1.ForeColor = System.Drawing.Color.Black;
            this.tStrasse1.Location = new System.Drawing.Point(58, 54);
            this.tStrasse1.Name = "tStrasse1";
            this.tStrasse1.ReadOnly = true;
            this.tStrasse1.Size = new System.Drawing.Size(186, 19);
            this.tStrasse1.TabIndex = 9;
            this.tStrasse1.ValueMaxDate = new System.DateTime(0L);
            this.tStrasse1.ValueMinDate = new System.DateTime(0L);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 75);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label7.Size = new System.Drawing.Size(50, 18);
            this.label7.TabIndex = 8;
            this.label7.Text = App.Resources.StringTable.StreetLabelText();
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 32);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label3.Size = new System.Drawing.Size(47, 18);
            this.label3.TabIndex = 10;
            this.label3.Text = App.Resources.StringTable.Name2Field();
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lStrasse
            // 
            this.lStrasse.AutoSize = true;
            this.lStrasse.Location = new System.Drawing.Point(5, 54);
            this.lStrasse.Name = "lStrasse";
            this.lStrasse.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lStrasse.Size = new System.Drawing.Size(50, 18);
            this.lStrasse.TabIndex = 8;
            this.lStrasse.Text = App.Resources.StringTable.StreetLabelText();
            this.lStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tName1
            // 
            this.tName1.BorderColor = System.Drawing.Color.DarkGray;
            this.tName1.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tName1.ForeColor = System.Drawing.Color.Black;
            this.tName1.Location = new System.Drawing.Point(58, 12);
            this.tName1.Name = "tName1";
            this.tName1.ReadOnly = true;
            this.tName1.Size = new System.Drawing.Size(186, 19);
            this.tName1.TabIndex = 9;
            this.tName1.ValueMaxDate = new System.DateTime(0L);
            this.tName1.ValueMinDate = new System.DateTime(0L);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 12);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label2.Size = new System.Drawing.Size(47, 18);
            this.label2.TabIndex = 8;
            this.label2.Text = App.Resources.StringTable.Name1Field();
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvAdressen
            // 
            this.dgvAdressen.AllowUserToAddRows = false;
            this.dgvAdressen.AllowUserToOrderColumns = true;
            this.dgvAdressen.AlternatingRowsDefaultCellStyle = null;
            this.dgvAdressen.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvAdressen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdressen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdressen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdressNr,
            this.adrName1});
            this.dgvAdressen.DefaultCellStyle = null;
            this.dgvAdressen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdressen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAdressen.Location = new System.Drawing.Point(1, 1);
            this.dgvAdressen.Name = "dgvAdressen";
            this.dgvAdressen.objDataBountItem = null;
            this.dgvAdressen.PaintedRedColumn = null;
            this.dgvAdressen.PaintedRedRow = null;
            this.dgvAdressen.ReadOnly = true;
            this.dgvAdressen.RowHeadersVisible = false;
            this.dgvAdressen.RowHeadersWidth = 62;
            this.dgvAdressen.RowsDefaultCellStyle = null;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAdressen.SaveVersion = null;
            this.dgvAdressen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdressen.Size = new System.Drawing.Size(253, 634);
            this.dgvAdressen.TabIndex = 2;
            this.dgvAdressen.TabStop = false;
            // 
            // AdressNr
            // 
            this.AdressNr.DataPropertyName = App.Resources.StringTable.AddressNoField();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AdressNr.DefaultCellStyle = dataGridViewCellStyle2;
            this.AdressNr.HeaderText = App.Resources.StringTable.AddressNoHeader();
            this.AdressNr.Name = App.Resources.StringTable.AddressNoField();
            this.AdressNr.ReadOnly = true;
            this.AdressNr.Width = 70;
            // 
            // adrName1
            // 
            this.adrName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.adrName1.DataPropertyName = "Name1";
            this.adrName1.HeaderText = App.Resources.StringTable.Name1Field();
            this.adrName1.Name = "adrName1";
            this.adrName1.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(254, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 634);
            this.panel2.TabIndex = 7;
            // 
            // dgvPositionen
            // 
            this.dgvPositionen.AllowUserToAddRows = false;
            this.dgvPositionen.AllowUserToOrderColumns = true;
            this.dgvPositionen.AlternatingRowsDefaultCellStyle = null;
            this.dgvPositionen.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvPositionen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPositionen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPositionen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Position,
            this.ArtikelNr,
            this.Artikeltext,
            this.Menge,
            this.Preis});
            this.dgvPositionen.DefaultCellStyle = null;
            this.dgvPositionen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvPositionen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPositionen.Location = new System.Drawing.Point(258, 516);
            this.dgvPositionen.Name = "dgvPositionen";
            this.dgvPositionen.objDataBountItem = null;
            this.dgvPositionen.PaintedRedColumn = null;
            this.dgvPositionen.PaintedRedRow = null;
            this.dgvPositionen.ReadOnly = true;
            this.dgvPositionen.RowHeadersVisible = false;
            this.dgvPositionen.RowHeadersWidth = 62;
            this.dgvPositionen.RowsDefaultCellStyle = null;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPositionen.SaveVersion = null;
            this.dgvPositionen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPositionen.Size = new System.Drawing.Size(781, 148);
            this.dgvPositionen.TabIndex = 6;
            this.dgvPositionen.TabStop = false;
            // 
            // Position
            // 
            this.Position.DataPropertyName = "Position";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Position.DefaultCellStyle = dataGridViewCellStyle3;
            this.Position.HeaderText = App.Resources.StringTable.PositionHeader();
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            this.Position.Width = 50;
            // 
            // ArtikelNr
            // 
            this.ArtikelNr.DataPropertyName = "ArtikelNr";
            this.ArtikelNr.HeaderText = App.Resources.StringTable.ItemNoHeader();
            this.ArtikelNr.Name = "ArtikelNr";
            this.ArtikelNr.ReadOnly = true;
            this.ArtikelNr.Width = 80;
            // 
            // Artikeltext
            // 
            this.Artikeltext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Artikeltext.DataPropertyName = "Artikeltext";
            this.Artikeltext.HeaderText = App.Resources.StringTable.ItemTextField();
            this.Artikeltext.Name = "Artikeltext";
            this.Artikeltext.ReadOnly = true;
            // 
            // Menge
            // 
            this.Menge.DataPropertyName = "Menge";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = App.Resources.StringTable.QuantityFormat();
            this.Menge.DefaultCellStyle = dataGridViewCellStyle4;
            this.Menge.HeaderText = "Menge";
            this.Menge.Name = "Menge";
            this.Menge.ReadOnly = true;
            this.Menge.Width = 60;
            // 
            // Preis
            // 
            this.Preis.DataPropertyName = "Preis";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = App.Resources.StringTable.CurrencyFormat();
            this.Preis.DefaultCellStyle = dataGridViewCellStyle5;
            this.Preis.HeaderText = App.Resources.StringTable.PriceHeader();
            this.Preis.Name = "Preis";
            this.Preis.ReadOnly = true;
            this.Preis.Width = 80;
            // 
            // bNeuerBeleg
            // 
            this.bNeuerBeleg.FlatAppearance.BorderSize = 0;
            this.bNeuerBeleg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bNeuerBeleg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bNeuerBeleg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNeuerBeleg.ForeColor = System.Drawing.SystemColors.Control;
            this.bNeuerBeleg.Image = global::Data.Icons.add18;
            this.bNeuerBeleg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bNeuerBeleg.Location = new System.Drawing.Point(627, 2);
            this.bNeuerBeleg.Name = "bNeuerBeleg";
            this.bNeuerBeleg.Size = new System.Drawing.Size(123, 23);
            this.bNeuerBeleg.TabIndex = 198;
            this.bNeuerBeleg.Text = App.Resources.StringTable.LoadString7464();
            this.bNeuerBeleg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bNeuerBeleg.UseVisualStyleBackColor = true;
            this.bNeuerBeleg.Click += new System.EventHandler(this.OnNewDocumentClick);
            // 
            // DocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1040, 665);
            this.Controls.Add(this.pLine);
            this.Controls.Add(this.dgvVorgang);
            this.Controls.Add(this.dgvPositionen);
            this.Controls.Add(this.pSuchparameter);
            this.Controls.Add(this.panel1);
            this.Name = "DocumentForm";
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pSuchparameter, 0);
            this.Controls.SetChildIndex(this.dgvPositionen, 0);
            this.Controls.SetChildIndex(this.dgvVorgang, 0);
            this.Controls.SetChildIndex(this.pLine, 0);
            this.Header.ResumeLayout(false);
            this.pSuchparameter.ResumeLayout(false);
            this.pSuchparameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorgang)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bNeuerBeleg;
        private System.Windows.Forms.DataGridViewTextBoxColumn VorgangsNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ort;
        private System.Windows.Forms.DataGridViewTextBoxColumn SummeNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdressNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn adrName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Artikeltext;
        private System.Windows.Forms.DataGridViewTextBoxColumn Menge;
        private System.Windows.Forms.DataGridViewTextBoxColumn Preis;
    }
}
#pragma warning restore 1591
