using Core;
using App.Text;

namespace AddressEditor
{
    partial class ArticleSearchForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleSearchForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pFuss = new System.Windows.Forms.Panel();
            this.tDBTop = new App.Invoicing.ValidatedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chAdresse = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tMatch = new App.Invoicing.ValidatedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tNr = new App.Invoicing.ValidatedTextBox();
            this.hAllgemeine = new App.Ui.HelpButton();
            this.dgvArtikel = new App.Ui.GridView();
            this.ArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Artikeltext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Einheit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LagerMenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterCell = new App.Ui.ActionColumn();
            this.hasAdressed = new App.Ui.ActionColumn();
            this.EditCell = new App.Ui.ActionColumn();
            this.DeleteCell = new App.Ui.ActionColumn();
            this.cmsDGV = new Core.GradientContextMenu();
            this.cmsKopie = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenNeuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu = new App.Ui.ActionMenu();
            this.bAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.miDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.bPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_DruckenRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ausgewählteZeileBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pKopf.SuspendLayout();
            this.pFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtikel)).BeginInit();
            this.cmsDGV.SuspendLayout();
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.Controls.Add(this.hAllgemeine);
            this.pKopf.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pKopf.HeaderText = StringTable.CachedText4953();
            this.pKopf.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText192())));
            this.pKopf.LogoAbstandX = 2;
            this.pKopf.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.pKopf.Size = new System.Drawing.Size(1063, 30);
            this.pKopf.Controls.SetChildIndex(this.hAllgemeine, 0);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(877, 0);
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(981, 0);
            this.bESC.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // pFuss
            // 
            this.pFuss.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pFuss.Controls.Add(this.tDBTop);
            this.pFuss.Controls.Add(this.label5);
            this.pFuss.Controls.Add(this.chAdresse);
            this.pFuss.Controls.Add(this.label2);
            this.pFuss.Controls.Add(this.tMatch);
            this.pFuss.Controls.Add(this.label1);
            this.pFuss.Controls.Add(this.tNr);
            this.pFuss.Dock = System.Windows.Forms.DockStyle.Right;
            this.pFuss.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pFuss.Location = new System.Drawing.Point(897, 31);
            this.pFuss.Name = StringTable.GetText57();
            this.pFuss.Size = new System.Drawing.Size(167, 694);
            this.pFuss.TabIndex = 2;
            // 
            // tDBTop
            // 
            this.tDBTop.BorderColor = System.Drawing.Color.DarkGray;
            this.tDBTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDBTop.ForeColor = System.Drawing.Color.Black;
            this.tDBTop.Location = new System.Drawing.Point(17, 129);
            this.tDBTop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tDBTop.MaxLength = 6;
            this.tDBTop.Name = StringTable.StringAt782();
            this.tDBTop.Size = new System.Drawing.Size(129, 21);
            this.tDBTop.TabIndex = 5;
            this.tDBTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tDBTop.ValueMaxDate = new System.DateTime(0L);
            this.tDBTop.ValueMinDate = new System.DateTime(0L);
            this.tDBTop.ValueTyp = global::App.Invoicing.ValidatedTextBox.ValueKind.Zahl;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(16, 106);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = StringTable.GetText69();
            this.label5.Size = new System.Drawing.Size(131, 23);
            this.label5.TabIndex = 146;
            this.label5.Text = StringTable.CachedText4954();
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chAdresse
            // 
            this.chAdresse.Location = new System.Drawing.Point(17, 190);
            this.chAdresse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chAdresse.Name = StringTable.CachedString1120();
            this.chAdresse.Size = new System.Drawing.Size(146, 28);
            this.chAdresse.TabIndex = 10;
            this.chAdresse.Text = StringTable.CachedText4955();
            this.chAdresse.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(17, 57);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 136;
            this.label2.Text = StringTable.CachedText4932();
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tMatch
            // 
            this.tMatch.BorderColor = System.Drawing.Color.DarkGray;
            this.tMatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMatch.ForeColor = System.Drawing.Color.Black;
            this.tMatch.Location = new System.Drawing.Point(17, 78);
            this.tMatch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tMatch.Name = StringTable.CachedString1122();
            this.tMatch.Size = new System.Drawing.Size(130, 21);
            this.tMatch.TabIndex = 2;
            this.tMatch.ValueMaxDate = new System.DateTime(0L);
            this.tMatch.ValueMinDate = new System.DateTime(0L);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new System.Drawing.Size(77, 22);
            this.label1.TabIndex = 134;
            this.label1.Text = StringTable.GetText51();
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tNr
            // 
            this.tNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tNr.ForeColor = System.Drawing.Color.Black;
            this.tNr.Location = new System.Drawing.Point(17, 33);
            this.tNr.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tNr.Name = StringTable.CachedString1125();
            this.tNr.Size = new System.Drawing.Size(129, 21);
            this.tNr.TabIndex = 1;
            this.tNr.ValueMaxDate = new System.DateTime(0L);
            this.tNr.ValueMinDate = new System.DateTime(0L);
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
            this.hAllgemeine.HilfeDBName = StringTable.CachedString1131();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.CachedString1132();
            this.hAllgemeine.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedText4956())));
            this.hAllgemeine.Location = new System.Drawing.Point(733, 1);
            this.hAllgemeine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hAllgemeine.Name = StringTable.StringAt777();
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
            this.dgvArtikel.ContextMenuStrip = this.cmsDGV;
            this.dgvArtikel.CurrentIndexColumn = StringTable.GetText102();
            this.dgvArtikel.DefaultCellStyle = null;
            this.dgvArtikel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvArtikel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvArtikel.Location = new System.Drawing.Point(1, 55);
            this.dgvArtikel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvArtikel.MultiSelect = false;
            this.dgvArtikel.Name = StringTable.CachedText4957();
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
            this.dgvArtikel.Size = new System.Drawing.Size(896, 670);
            this.dgvArtikel.TabIndex = 20;
            this.dgvArtikel.TabStop = false;
            this.dgvArtikel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.dgvArtikel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            // 
            // ArtikelNr
            // 
            this.ArtikelNr.DataPropertyName = StringTable.GetText51();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.ArtikelNr.DefaultCellStyle = dataGridViewCellStyle1;
            this.ArtikelNr.HeaderText = StringTable.GetText51();
            this.ArtikelNr.Name = StringTable.GetText51();
            this.ArtikelNr.ReadOnly = true;
            // 
            // MatchCode
            // 
            this.MatchCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MatchCode.DataPropertyName = StringTable.StringAt594();
            this.MatchCode.HeaderText = StringTable.StringAt594();
            this.MatchCode.Name = StringTable.StringAt594();
            this.MatchCode.ReadOnly = true;
            // 
            // Artikeltext
            // 
            this.Artikeltext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Artikeltext.DataPropertyName = StringTable.GetText52();
            this.Artikeltext.HeaderText = StringTable.GetText52();
            this.Artikeltext.Name = StringTable.GetText52();
            this.Artikeltext.ReadOnly = true;
            // 
            // Einheit
            // 
            this.Einheit.DataPropertyName = StringTable.StringAt828();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.Einheit.DefaultCellStyle = dataGridViewCellStyle2;
            this.Einheit.FillWeight = 50F;
            this.Einheit.HeaderText = StringTable.StringAt828();
            this.Einheit.Name = StringTable.StringAt828();
            this.Einheit.ReadOnly = true;
            this.Einheit.Width = 50;
            // 
            // Preis
            // 
            this.Preis.DataPropertyName = StringTable.GetText136();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = StringTable.Text4530();
            this.Preis.DefaultCellStyle = dataGridViewCellStyle3;
            this.Preis.FillWeight = 90F;
            this.Preis.HeaderText = StringTable.GetText136();
            this.Preis.Name = StringTable.GetText136();
            this.Preis.ReadOnly = true;
            this.Preis.Width = 90;
            // 
            // LagerMenge
            // 
            this.LagerMenge.DataPropertyName = StringTable.CachedText4958();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.LagerMenge.DefaultCellStyle = dataGridViewCellStyle4;
            this.LagerMenge.FillWeight = 60F;
            this.LagerMenge.HeaderText = StringTable.CachedText4959();
            this.LagerMenge.Name = StringTable.CachedText4958();
            this.LagerMenge.ReadOnly = true;
            this.LagerMenge.Visible = false;
            this.LagerMenge.Width = 60;
            // 
            // PrinterCell
            // 
            this.PrinterCell.CType = global::Core.IconKind.Printer;
            this.PrinterCell.FillWeight = 25F;
            this.PrinterCell.HeaderText = StringTable.Text4425();
            this.PrinterCell.Name = StringTable.StringAt713();
            this.PrinterCell.ReadOnly = true;
            this.PrinterCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PrinterCell.Width = 25;
            // 
            // hasAdressed
            // 
            this.hasAdressed.CType = global::Core.IconKind.Adress;
            this.hasAdressed.DataPropertyName = StringTable.CachedString3494();
            this.hasAdressed.FillWeight = 25F;
            this.hasAdressed.HeaderText = StringTable.CachedText4960();
            this.hasAdressed.Name = StringTable.CachedString3494();
            this.hasAdressed.ReadOnly = true;
            this.hasAdressed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.hasAdressed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.hasAdressed.Width = 25;
            // 
            // EditCell
            // 
            this.EditCell.CType = global::Core.IconKind.Edit;
            this.EditCell.HeaderText = StringTable.CachedText4961();
            this.EditCell.Name = StringTable.StringAt715();
            this.EditCell.ReadOnly = true;
            this.EditCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.EditCell.Width = 25;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = global::Core.IconKind.Delete;
            this.DeleteCell.HeaderText = StringTable.StringAt716();
            this.DeleteCell.Name = StringTable.StringAt507();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteCell.Width = 25;
            // 
            // cmsDGV
            // 
            this.cmsDGV.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmsDGV.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.cmsDGV.ForeColor = System.Drawing.Color.White;
            this.cmsDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsKopie,
            this.bearbeitenToolStripMenuItem,
            this.löschenToolStripMenuItem,
            this.bearbeitenNeuToolStripMenuItem});
            this.cmsDGV.Linie_Color = System.Drawing.Color.White;
            this.cmsDGV.LinieFuss_PosY = -2;
            this.cmsDGV.LinieKopf_PosY = 0;
            this.cmsDGV.Name = StringTable.CachedText4962();
            this.cmsDGV.Size = new System.Drawing.Size(169, 92);
            this.cmsDGV.Opening += new System.ComponentModel.CancelEventHandler(this.Cx_Opening);
            // 
            // cmsKopie
            // 
            this.cmsKopie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmsKopie.Name = StringTable.CachedText4963();
            this.cmsKopie.Size = new System.Drawing.Size(168, 22);
            this.cmsKopie.Text = StringTable.CachedText4964();
            this.cmsKopie.Click += new System.EventHandler(this.cmsKopieRow_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Name = StringTable.CachedText4965();
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.bearbeitenToolStripMenuItem.Text = StringTable.GetString4051();
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = StringTable.CachedText4966();
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.löschenToolStripMenuItem.Text = StringTable.StringAt872();
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.Mi_loeschen_Click);
            // 
            // bearbeitenNeuToolStripMenuItem
            // 
            this.bearbeitenNeuToolStripMenuItem.Name = StringTable.CachedText4967();
            this.bearbeitenNeuToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.bearbeitenNeuToolStripMenuItem.Text = StringTable.CachedText4968();
            this.bearbeitenNeuToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenNeuToolStripMenuItem_Click);
            // 
            // menu
            // 
            this.menu.InfoCheckbox = false;
            this.menu.InfoChecked = false;
            this.menu.InfoFont = new System.Drawing.Font(StringTable.GetText213(), 9F, System.Drawing.FontStyle.Bold);
            this.menu.InfoForeColor = System.Drawing.Color.Gold;
            this.menu.InfoImage = null;
            this.menu.InfoImageAbstandX = 0;
            this.menu.InfoImageAbstandY = 0;
            this.menu.InfoImageChecked = null;
            this.menu.InfoImageUnchecked = null;
            this.menu.InfoText = StringTable.GetText5();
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
            this.menu.Name = StringTable.StringAt847();
            this.menu.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menu.Size = new System.Drawing.Size(896, 24);
            this.menu.TabIndex = 170;
            this.menu.Text = StringTable.StringAt848();
            // 
            // bAdd
            // 
            this.bAdd.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.bAdd.ForeColor = System.Drawing.Color.White;
            this.bAdd.Name = StringTable.CachedString1002();
            this.bAdd.ShowShortcutKeys = false;
            this.bAdd.Size = new System.Drawing.Size(121, 20);
            this.bAdd.Text = StringTable.CachedText4969();
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // miDrucken
            // 
            this.miDrucken.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bPrint,
            this.mi_DruckenRow});
            this.miDrucken.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.miDrucken.ForeColor = System.Drawing.Color.White;
            this.miDrucken.Name = StringTable.Text4648();
            this.miDrucken.Size = new System.Drawing.Size(67, 20);
            this.miDrucken.Text = StringTable.GetString1365();
            // 
            // bPrint
            // 
            this.bPrint.ForeColor = System.Drawing.SystemColors.Control;
            this.bPrint.Name = StringTable.GetText62();
            this.bPrint.Size = new System.Drawing.Size(161, 22);
            this.bPrint.Text = StringTable.GetString4055();
            this.bPrint.Click += new System.EventHandler(this.miDrucken_Click);
            // 
            // mi_DruckenRow
            // 
            this.mi_DruckenRow.ForeColor = System.Drawing.SystemColors.Control;
            this.mi_DruckenRow.Name = StringTable.CachedText4970();
            this.mi_DruckenRow.Size = new System.Drawing.Size(161, 22);
            this.mi_DruckenRow.Text = StringTable.CachedText4971();
            this.mi_DruckenRow.Click += new System.EventHandler(this.cmsKopie_Click);
            // 
            // ausgewählteZeileBearbeitenToolStripMenuItem
            // 
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.ausgewählteZeileBearbeitenToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Name = StringTable.CachedText4972();
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(112, 20);
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Text = StringTable.CachedText4973();
            this.ausgewählteZeileBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // ArticleSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1065, 726);
            this.Controls.Add(this.dgvArtikel);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.pFuss);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = StringTable.CachedText4974();
            this.Text = StringTable.GetText78();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Closing);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.pFuss, 0);
            this.Controls.SetChildIndex(this.menu, 0);
            this.Controls.SetChildIndex(this.dgvArtikel, 0);
            this.pKopf.ResumeLayout(false);
            this.pFuss.ResumeLayout(false);
            this.pFuss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtikel)).EndInit();
            this.cmsDGV.ResumeLayout(false);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pFuss;
        private System.Windows.Forms.Label label2;
        private App.Invoicing.ValidatedTextBox tMatch;
        private System.Windows.Forms.Label label1;
        private App.Invoicing.ValidatedTextBox tNr;
        private System.Windows.Forms.CheckBox chAdresse;
        private App.Invoicing.ValidatedTextBox tDBTop;
        private System.Windows.Forms.Label label5;
        private App.Ui.HelpButton hAllgemeine;
        private App.Ui.ActionMenu menu;
        private System.Windows.Forms.ToolStripMenuItem bAdd;
        private System.Windows.Forms.ToolStripMenuItem miDrucken;
        private System.Windows.Forms.ToolStripMenuItem bPrint;
        private System.Windows.Forms.ToolStripMenuItem mi_DruckenRow;
        private System.Windows.Forms.ToolStripMenuItem ausgewählteZeileBearbeitenToolStripMenuItem;
        private App.Ui.GridView dgvArtikel;
        private Core.GradientContextMenu cmsDGV;
        private System.Windows.Forms.ToolStripMenuItem cmsKopie;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenNeuToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn MatchCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Artikeltext;
        private System.Windows.Forms.DataGridViewTextBoxColumn Einheit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Preis;
        private System.Windows.Forms.DataGridViewTextBoxColumn LagerMenge;
        private App.Ui.ActionColumn PrinterCell;
        private App.Ui.ActionColumn hasAdressed;
        private App.Ui.ActionColumn EditCell;
        private App.Ui.ActionColumn DeleteCell;
    }
}
