namespace AddressEditor {
    partial class SelectionDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionDialog));
            this.label42 = new System.Windows.Forms.Label();
            this.DGVZeichnung = new App.Ui.GridView();
            this.lAktiv = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pUnten = new System.Windows.Forms.Panel();
            this.dgvZeichnungVersionen = new App.Ui.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pRechtsunten = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dmsZeichnung = new App.DmsControl();
            this.chkAktiv = new System.Windows.Forms.CheckBox();
            this.tZIndex = new App.Invoicing.ValidatedTextBox();
            this.rtfText = new App.Invoicing.RichTextField();
            this.tZName = new App.Invoicing.ValidatedTextBox();
            this.tgueltig = new App.Invoicing.ValidatedTextBox();
            this.menuSTRIP1 = new App.Ui.ActionMenu();
            this.indexNeuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hAllgemeine = new App.Ui.HelpButton();
            this.bAdd = new System.Windows.Forms.Button();
            this.pPrint = new System.Windows.Forms.PictureBox();
            this.pLeft = new System.Windows.Forms.Panel();
            this.tFilter = new App.Invoicing.ValidatedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.menuSTRIP2 = new App.Ui.ActionMenu();
            this.miNeueZeichnung = new System.Windows.Forms.ToolStripMenuItem();
            this.Header.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.DGVZeichnung ) ).BeginInit();
            this.pUnten.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvZeichnungVersionen ) ).BeginInit();
            this.panel2.SuspendLayout();
            this.pRechtsunten.SuspendLayout();
            this.menuSTRIP1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pPrint ) ).BeginInit();
            this.pLeft.SuspendLayout();
            this.menuSTRIP2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = 0;
            this.Header.HeaderText = "Zeichnungen";
            this.Header.Location = new System.Drawing.Point(0, 0);
            this.Header.Size = new System.Drawing.Size(806, 27);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(603, 0);
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // EscButton
            // 
            this.EscButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(713, 0);
            this.EscButton.Click += new System.EventHandler(this.EscButton_Click);
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.Gray;
            this.label42.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label42.ForeColor = System.Drawing.SystemColors.Control;
            this.label42.Location = new System.Drawing.Point(13, 51);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(121, 20);
            this.label42.TabIndex = 140;
            this.label42.Text = "Informationen ...";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DGVZeichnung
            // 
            this.DGVZeichnung.AllowUserToAddRows = false;
            this.DGVZeichnung.AllowUserToDeleteRows = false;
            this.DGVZeichnung.AllowUserToOrderColumns = true;
            this.DGVZeichnung.AlternatingRowsDefaultCellStyle = null;
            this.DGVZeichnung.BackgroundColor = System.Drawing.Color.Silver;
            this.DGVZeichnung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGVZeichnung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVZeichnung.DefaultCellStyle = null;
            this.DGVZeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVZeichnung.Location = new System.Drawing.Point(0, 24);
            this.DGVZeichnung.MultiSelect = false;
            this.DGVZeichnung.Name = "DGVZeichnung";
            this.DGVZeichnung.ReadOnly = true;
            this.DGVZeichnung.RowHeadersVisible = false;
            this.DGVZeichnung.RowsDefaultCellStyle = null;
            this.DGVZeichnung.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.DGVZeichnung.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.DGVZeichnung.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.DGVZeichnung.SaveUserNr = 0;
            this.DGVZeichnung.SaveVersion = null;
            this.DGVZeichnung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVZeichnung.Size = new System.Drawing.Size(282, 457);
            this.DGVZeichnung.TabIndex = 130;
            this.DGVZeichnung.TabStop = false;
            this.DGVZeichnung.Tag = "";
            // 
            // lAktiv
            // 
            this.lAktiv.BackColor = System.Drawing.Color.Gray;
            this.lAktiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lAktiv.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lAktiv.ForeColor = System.Drawing.Color.White;
            this.lAktiv.Location = new System.Drawing.Point(330, 30);
            this.lAktiv.Name = "lAktiv";
            this.lAktiv.Size = new System.Drawing.Size(181, 21);
            this.lAktiv.TabIndex = 135;
            this.lAktiv.Text = "Aktiv";
            this.lAktiv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lAktiv.Click += new System.EventHandler(this.lAktiv_Click);
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Gray;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label34.ForeColor = System.Drawing.SystemColors.Control;
            this.label34.Location = new System.Drawing.Point(13, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(121, 20);
            this.label34.TabIndex = 129;
            this.label34.Text = "Bezeichnung";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Gray;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label33.ForeColor = System.Drawing.SystemColors.Control;
            this.label33.Location = new System.Drawing.Point(235, 30);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 20);
            this.label33.TabIndex = 128;
            this.label33.Text = "Index";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label32.ForeColor = System.Drawing.SystemColors.Control;
            this.label32.Location = new System.Drawing.Point(13, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(121, 19);
            this.label32.TabIndex = 127;
            this.label32.Text = "gültig ab";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pUnten
            // 
            this.pUnten.BackColor = System.Drawing.Color.Silver;
            this.pUnten.Controls.Add(this.dgvZeichnungVersionen);
            this.pUnten.Controls.Add(this.panel2);
            this.pUnten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pUnten.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pUnten.Location = new System.Drawing.Point(283, 27);
            this.pUnten.Name = "pUnten";
            this.pUnten.Size = new System.Drawing.Size(523, 481);
            this.pUnten.TabIndex = 143;
            // 
            // dgvZeichnungVersionen
            // 
            this.dgvZeichnungVersionen.AllowUserToAddRows = false;
            this.dgvZeichnungVersionen.AllowUserToDeleteRows = false;
            this.dgvZeichnungVersionen.AllowUserToOrderColumns = true;
            this.dgvZeichnungVersionen.AlternatingRowsDefaultCellStyle = null;
            this.dgvZeichnungVersionen.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvZeichnungVersionen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvZeichnungVersionen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZeichnungVersionen.DefaultCellStyle = null;
            this.dgvZeichnungVersionen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZeichnungVersionen.Location = new System.Drawing.Point(0, 0);
            this.dgvZeichnungVersionen.MultiSelect = false;
            this.dgvZeichnungVersionen.Name = "dgvZeichnungVersionen";
            this.dgvZeichnungVersionen.ReadOnly = true;
            this.dgvZeichnungVersionen.RowHeadersVisible = false;
            this.dgvZeichnungVersionen.RowsDefaultCellStyle = null;
            this.dgvZeichnungVersionen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvZeichnungVersionen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvZeichnungVersionen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvZeichnungVersionen.SaveUserNr = 0;
            this.dgvZeichnungVersionen.SaveVersion = null;
            this.dgvZeichnungVersionen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZeichnungVersionen.Size = new System.Drawing.Size(523, 189);
            this.dgvZeichnungVersionen.TabIndex = 148;
            this.dgvZeichnungVersionen.TabStop = false;
            this.dgvZeichnungVersionen.Tag = "";
            this.dgvZeichnungVersionen.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvZeichnungVersionen_DeleteColumnClick);
            this.dgvZeichnungVersionen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZeichnungVersionen_CellClick);
            this.dgvZeichnungVersionen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvZeichnungVersionen_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pRechtsunten);
            this.panel2.Controls.Add(this.menuSTRIP1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 189);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(523, 292);
            this.panel2.TabIndex = 146;
            // 
            // pRechtsunten
            // 
            this.pRechtsunten.Controls.Add(this.label2);
            this.pRechtsunten.Controls.Add(this.dmsZeichnung);
            this.pRechtsunten.Controls.Add(this.chkAktiv);
            this.pRechtsunten.Controls.Add(this.tZIndex);
            this.pRechtsunten.Controls.Add(this.rtfText);
            this.pRechtsunten.Controls.Add(this.label42);
            this.pRechtsunten.Controls.Add(this.lAktiv);
            this.pRechtsunten.Controls.Add(this.label34);
            this.pRechtsunten.Controls.Add(this.label33);
            this.pRechtsunten.Controls.Add(this.label32);
            this.pRechtsunten.Controls.Add(this.tZName);
            this.pRechtsunten.Controls.Add(this.tgueltig);
            this.pRechtsunten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRechtsunten.Location = new System.Drawing.Point(0, 24);
            this.pRechtsunten.Name = "pRechtsunten";
            this.pRechtsunten.Size = new System.Drawing.Size(523, 268);
            this.pRechtsunten.TabIndex = 152;
            // 
            // label2
            // 
            this.label2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(13, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(498, 20);
            this.label2.TabIndex = 151;
            this.label2.Text = "Zeichnung / Datei";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.UseMnemonic = false;
            // 
            // dmsZeichnung
            // 
            this.dmsZeichnung.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dmsZeichnung.BackColor = System.Drawing.Color.DarkGray;
            this.dmsZeichnung.dmsType = App.SerialNumbers.EntityKind.Zeichnung;
            this.dmsZeichnung.Location = new System.Drawing.Point(13, 153);
            this.dmsZeichnung.Name = "dmsZeichnung";
            this.dmsZeichnung.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.dmsZeichnung.SaveColumns = false;
            this.dmsZeichnung.ShowColumns = null;
            this.dmsZeichnung.ShowDeleteButton = true;
            this.dmsZeichnung.ShowFooter = false;
            this.dmsZeichnung.Size = new System.Drawing.Size(497, 102);
            this.dmsZeichnung.TabIndex = 150;
            this.dmsZeichnung.Value = 0;
            // 
            // chkAktiv
            // 
            this.chkAktiv.AutoSize = true;
            this.chkAktiv.Location = new System.Drawing.Point(453, 8);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAktiv.Size = new System.Drawing.Size(54, 19);
            this.chkAktiv.TabIndex = 146;
            this.chkAktiv.Text = "Aktiv";
            this.chkAktiv.UseVisualStyleBackColor = true;
            this.chkAktiv.Visible = false;
            // 
            // tZIndex
            // 
            this.tZIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tZIndex.ForeColor = System.Drawing.Color.Black;
            this.tZIndex.isRegDescription = "";
            this.tZIndex.Location = new System.Drawing.Point(270, 30);
            this.tZIndex.MaxLength = 50;
            this.tZIndex.Name = "tZIndex";
            this.tZIndex.SelectionOnEnter = false;
            this.tZIndex.Size = new System.Drawing.Size(61, 21);
            this.tZIndex.TabIndex = 15;
            this.tZIndex.Value = null;
            this.tZIndex.ValueAllowNullValue = false;
            this.tZIndex.ValueAllowSpace = true;
            this.tZIndex.ValueAutoJahreswechsel = false;
            this.tZIndex.ValueCurrencyChar = '€';
            this.tZIndex.ValueDescription = null;
            this.tZIndex.ValueMaxDate = new System.DateTime(0L);
            this.tZIndex.ValueMinDate = new System.DateTime(0L);
            this.tZIndex.ValuePlusMinus = false;
            this.tZIndex.ValueRegExKey = "";
            this.tZIndex.ValueStellenNachKomma = 0;
            this.tZIndex.ValueStellenVorKomma = 0;
            this.tZIndex.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            this.tZIndex.WochenTag = System.DayOfWeek.Monday;
            // 
            // rtfText
            // 
            this.rtfText.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.rtfText.BackColor = System.Drawing.Color.White;
            this.rtfText.BackgroundColorOnEnter = true;
            this.rtfText.BorderColor = System.Drawing.Color.DimGray;
            this.rtfText.BorderSize = 1;
            this.rtfText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfText.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfText.FontDefaultStyle = new System.Drawing.Font("Arial", 8.25F);
            this.rtfText.Location = new System.Drawing.Point(133, 50);
            this.rtfText.MinimumSize = new System.Drawing.Size(253, 0);
            this.rtfText.Name = "rtfText";
            this.rtfText.Size = new System.Drawing.Size(378, 78);
            this.rtfText.TabIndex = 50;
            this.rtfText.Text = "";
            this.rtfText.UseRTF = true;
            // 
            // tZName
            // 
            this.tZName.BackColor = System.Drawing.SystemColors.Window;
            this.tZName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tZName.ForeColor = System.Drawing.Color.Black;
            this.tZName.isRegDescription = "";
            this.tZName.Location = new System.Drawing.Point(133, 10);
            this.tZName.MaxLength = 30;
            this.tZName.Name = "tZName";
            this.tZName.SelectionOnEnter = false;
            this.tZName.Size = new System.Drawing.Size(253, 21);
            this.tZName.TabIndex = 10;
            this.tZName.Value = null;
            this.tZName.ValueAllowNullValue = false;
            this.tZName.ValueAllowSpace = true;
            this.tZName.ValueAutoJahreswechsel = false;
            this.tZName.ValueCurrencyChar = '€';
            this.tZName.ValueDescription = null;
            this.tZName.ValueMaxDate = new System.DateTime(0L);
            this.tZName.ValueMinDate = new System.DateTime(0L);
            this.tZName.ValuePlusMinus = false;
            this.tZName.ValueRegExKey = "";
            this.tZName.ValueStellenNachKomma = 0;
            this.tZName.ValueStellenVorKomma = 0;
            this.tZName.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            this.tZName.WochenTag = System.DayOfWeek.Monday;
            // 
            // tgueltig
            // 
            this.tgueltig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tgueltig.ForeColor = System.Drawing.Color.Black;
            this.tgueltig.isRegDescription = "";
            this.tgueltig.Location = new System.Drawing.Point(133, 30);
            this.tgueltig.MaxLength = 25;
            this.tgueltig.Name = "tgueltig";
            this.tgueltig.SelectionOnEnter = false;
            this.tgueltig.Size = new System.Drawing.Size(102, 21);
            this.tgueltig.TabIndex = 20;
            this.tgueltig.Value = null;
            this.tgueltig.ValueAllowNullValue = false;
            this.tgueltig.ValueAllowSpace = false;
            this.tgueltig.ValueAutoJahreswechsel = false;
            this.tgueltig.ValueCurrencyChar = '€';
            this.tgueltig.ValueDescription = null;
            this.tgueltig.ValueMaxDate = new System.DateTime(0L);
            this.tgueltig.ValueMinDate = new System.DateTime(0L);
            this.tgueltig.ValuePlusMinus = false;
            this.tgueltig.ValueRegExKey = "";
            this.tgueltig.ValueStellenNachKomma = 0;
            this.tgueltig.ValueStellenVorKomma = 0;
            this.tgueltig.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.Date;
            this.tgueltig.WochenTag = System.DayOfWeek.Monday;
            // 
            // menuSTRIP1
            // 
            this.menuSTRIP1.ItemMouseHover = false;
            this.menuSTRIP1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.indexNeuToolStripMenuItem});
            this.menuSTRIP1.Linie_Color = System.Drawing.Color.White;
            this.menuSTRIP1.LinieFuss_PosY = -2;
            this.menuSTRIP1.LinieFuss_Visible = false;
            this.menuSTRIP1.LinieKopf_PosY = 0;
            this.menuSTRIP1.LinieKopf_Visible = false;
            this.menuSTRIP1.Location = new System.Drawing.Point(0, 0);
            this.menuSTRIP1.Name = "menuSTRIP1";
            this.menuSTRIP1.Size = new System.Drawing.Size(523, 24);
            this.menuSTRIP1.TabIndex = 149;
            this.menuSTRIP1.Text = "menuStrip1";
            // 
            // indexNeuToolStripMenuItem
            // 
            this.indexNeuToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.indexNeuToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.indexNeuToolStripMenuItem.Image = global::Core.ImageResources.add16b;
            this.indexNeuToolStripMenuItem.Name = "indexNeuToolStripMenuItem";
            this.indexNeuToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.indexNeuToolStripMenuItem.Text = "Index erhöhen";
            this.indexNeuToolStripMenuItem.Click += new System.EventHandler(this.indexNeuToolStripMenuItem_Click);
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject("hAllgemeine.BackgroundImage") ) );
            this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = App.Text.StringTable.CachedString1810();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = "Befehlszeilen in Party";
            this.hAllgemeine.Location = new System.Drawing.Point(558, 4);
            this.hAllgemeine.Name = "hAllgemeine";
            this.hAllgemeine.Size = new System.Drawing.Size(19, 18);
            this.hAllgemeine.TabIndex = 143;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.bAdd.BackgroundImage = global::Core.ImageResources.Add;
            this.bAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdd.Location = new System.Drawing.Point(417, 4);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(18, 18);
            this.bAdd.TabIndex = 144;
            this.bAdd.TabStop = false;
            this.bAdd.UseVisualStyleBackColor = true;
            // 
            // pPrint
            // 
            this.pPrint.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.pPrint.Image = global::Core.ImageResources.printer;
            this.pPrint.Location = new System.Drawing.Point(438, 0);
            this.pPrint.Name = "pPrint";
            this.pPrint.Size = new System.Drawing.Size(25, 25);
            this.pPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pPrint.TabIndex = 61;
            this.pPrint.TabStop = false;
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.tFilter);
            this.pLeft.Controls.Add(this.label1);
            this.pLeft.Controls.Add(this.DGVZeichnung);
            this.pLeft.Controls.Add(this.panel3);
            this.pLeft.Controls.Add(this.menuSTRIP2);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 27);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(283, 481);
            this.pLeft.TabIndex = 148;
            // 
            // tFilter
            // 
            this.tFilter.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.tFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tFilter.ForeColor = System.Drawing.Color.Black;
            this.tFilter.isRegDescription = "";
            this.tFilter.Location = new System.Drawing.Point(189, 1);
            this.tFilter.Name = "tFilter";
            this.tFilter.SelectionOnEnter = false;
            this.tFilter.Size = new System.Drawing.Size(92, 21);
            this.tFilter.TabIndex = 148;
            this.tFilter.Value = null;
            this.tFilter.ValueAllowNullValue = false;
            this.tFilter.ValueAllowSpace = true;
            this.tFilter.ValueAutoJahreswechsel = false;
            this.tFilter.ValueCurrencyChar = '€';
            this.tFilter.ValueDescription = null;
            this.tFilter.ValueMaxDate = new System.DateTime(0L);
            this.tFilter.ValueMinDate = new System.DateTime(0L);
            this.tFilter.ValuePlusMinus = false;
            this.tFilter.ValueRegExKey = "";
            this.tFilter.ValueStellenNachKomma = 0;
            this.tFilter.ValueStellenVorKomma = 0;
            this.tFilter.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            this.tFilter.WochenTag = System.DayOfWeek.Monday;
            this.tFilter.TextChanged += new System.EventHandler(this.tFilter_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 55 ) ) ) ), ( (int)( ( (byte)( 103 ) ) ) ), ( (int)( ( (byte)( 142 ) ) ) ));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(154, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 15);
            this.label1.TabIndex = 149;
            this.label1.Text = "Filter";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(282, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 457);
            this.panel3.TabIndex = 146;
            // 
            // menuSTRIP2
            // 
            this.menuSTRIP2.ItemMouseHover = false;
            this.menuSTRIP2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.miNeueZeichnung});
            this.menuSTRIP2.Linie_Color = System.Drawing.Color.White;
            this.menuSTRIP2.LinieFuss_PosY = -2;
            this.menuSTRIP2.LinieFuss_Visible = false;
            this.menuSTRIP2.LinieKopf_PosY = 0;
            this.menuSTRIP2.LinieKopf_Visible = false;
            this.menuSTRIP2.Location = new System.Drawing.Point(0, 0);
            this.menuSTRIP2.Name = "menuSTRIP2";
            this.menuSTRIP2.Size = new System.Drawing.Size(283, 24);
            this.menuSTRIP2.TabIndex = 149;
            this.menuSTRIP2.Text = "menuSTRIP2";
            // 
            // miNeueZeichnung
            // 
            this.miNeueZeichnung.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.miNeueZeichnung.ForeColor = System.Drawing.Color.White;
            this.miNeueZeichnung.Image = global::Core.ImageResources.add16b;
            this.miNeueZeichnung.Name = "miNeueZeichnung";
            this.miNeueZeichnung.Size = new System.Drawing.Size(126, 20);
            this.miNeueZeichnung.Text = "Neue Zeichnung";
            this.miNeueZeichnung.Click += new System.EventHandler(this.miNeueZeichnung_Click);
            // 
            // SelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(806, 508);
            this.Controls.Add(this.pUnten);
            this.Controls.Add(this.pLeft);
            this.MainMenuStrip = this.menuSTRIP1;
            this.Name = "SelectionDialog";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectionDialog_FormClosing);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pLeft, 0);
            this.Controls.SetChildIndex(this.pUnten, 0);
            this.Header.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)( this.DGVZeichnung ) ).EndInit();
            this.pUnten.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)( this.dgvZeichnungVersionen ) ).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pRechtsunten.ResumeLayout(false);
            this.pRechtsunten.PerformLayout();
            this.menuSTRIP1.ResumeLayout(false);
            this.menuSTRIP1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pPrint ) ).EndInit();
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            this.menuSTRIP2.ResumeLayout(false);
            this.menuSTRIP2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private App.Invoicing.RichTextField rtfText;
        private System.Windows.Forms.Label label42;
        private App.Ui.GridView DGVZeichnung;
        private System.Windows.Forms.Label lAktiv;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private App.Invoicing.ValidatedTextBox tZName;
        private App.Invoicing.ValidatedTextBox tgueltig;
        private System.Windows.Forms.Panel pUnten;
        private System.Windows.Forms.PictureBox pPrint;
        private App.Ui.HelpButton hAllgemeine;
        private App.Invoicing.ValidatedTextBox tZIndex;
        private System.Windows.Forms.Button bAdd;
        private App.Ui.GridView dgvZeichnungVersionen;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private App.Invoicing.ValidatedTextBox tFilter;
        private App.Ui.ActionMenu menuSTRIP1;
        private System.Windows.Forms.ToolStripMenuItem indexNeuToolStripMenuItem;
        private App.Ui.ActionMenu menuSTRIP2;
        private System.Windows.Forms.ToolStripMenuItem miNeueZeichnung;
        private App.DmsControl dmsZeichnung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pRechtsunten;
        private System.Windows.Forms.CheckBox chkAktiv;
    }
}
