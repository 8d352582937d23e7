using App.Text;
using App.Ui;
using App.Invoicing;

namespace App.Business
{
	partial class DeliveryAddressControl
	{
		#region Internal Components

		System.ComponentModel.IContainer components = null;


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Von Windows Form-Designer generiert
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label42 = new System.Windows.Forms.Label();
			this.dgvListe = new GridView();
			this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MI_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Del = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Std = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_PrintRow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MI_Search = new System.Windows.Forms.ToolStripMenuItem();
			this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
			this.bCallVersandArt = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.pKopf = new HeaderBar();
			this.bAdd = new System.Windows.Forms.Button();
			this.hAllgemeine = new HelpButton();
			this.bOK = new System.Windows.Forms.Button();
			this.bESC = new System.Windows.Forms.Button();
			this.pPrint = new System.Windows.Forms.PictureBox();
			this.pDetails = new System.Windows.Forms.Panel();
			this.tLAName2 = new ValidatedTextBox();
			this.tLAOrt = new ValidatedTextBox();
			this.tLAName3 = new ValidatedTextBox();
			this.tLAPLZ = new ValidatedTextBox();
			this.tLAStrasse = new ValidatedTextBox();
			this.tLAStrasse2 = new ValidatedTextBox();
			this.rtfBemerkung = new RichTextField();
			this.tLAName1 = new ValidatedTextBox();
			this.pFussOben = new System.Windows.Forms.Panel();
			this.cbLand = new global::Core.ComboBoxEx();
			this.cbAnrede = new global::Core.ComboBoxEx();
			this.cbVersandArt = new global::Core.ComboBoxEx();
			((System.ComponentModel.ISupportInitialize)(this.dgvListe)).BeginInit();
			this.cmDGV.SuspendLayout();
			this.pKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pPrint)).BeginInit();
			this.pDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// label42
			// 
			this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.label42.BackColor = System.Drawing.Color.Gray;
			this.label42.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
			this.label42.ForeColor = System.Drawing.SystemColors.Control;
			this.label42.Location = new System.Drawing.Point(356, 14);
			this.label42.Name = StringTable.GetString1579();
			this.label42.Size = new System.Drawing.Size(354, 19);
			this.label42.TabIndex = 140;
			this.label42.Text = StringTable.GetText49();
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dgvListe
			// 
			this.dgvListe.AllowUserToAddRows = false;
			this.dgvListe.AllowUserToDeleteRows = false;
			this.dgvListe.AllowUserToOrderColumns = true;
			this.dgvListe.AlternatingRowsDefaultCellStyle = null;
			this.dgvListe.BackgroundColor = System.Drawing.Color.Silver;
			this.dgvListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvListe.ContextMenuStrip = this.cmDGV;
			this.dgvListe.DefaultCellStyle = null;
			this.dgvListe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvListe.Location = new System.Drawing.Point(0, 26);
			this.dgvListe.MultiSelect = false;
			this.dgvListe.Name = StringTable.StringAt779();
			this.dgvListe.PaintedRedColumn = null;
			this.dgvListe.PaintedRedRow = null;
			this.dgvListe.ReadOnly = true;
			this.dgvListe.RowHeadersVisible = false;
			this.dgvListe.RowsDefaultCellStyle = null;
			this.dgvListe.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dgvListe.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dgvListe.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.dgvListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvListe.Size = new System.Drawing.Size(728, 292);
			this.dgvListe.TabIndex = 130;
			this.dgvListe.TabStop = false;
			this.dgvListe.Tag = StringTable.GetText5();
			this.dgvListe.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDeleteColumnClick);
			this.dgvListe.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnGridCellMouseUp);
			this.dgvListe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseDown);
			// 
			// cmDGV
			// 
			this.cmDGV.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MI_Add,
									this.MI_Del,
									this.MI_Std,
									this.MI_Print,
									this.MI_PrintRow,
									this.toolStripSeparator1,
									this.MI_Search,
									this.MI_SaveSet});
			this.cmDGV.Name = StringTable.StringAt868();
			this.cmDGV.Size = new System.Drawing.Size(209, 164);
			this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
			// 
			// MI_Add
			// 
			this.MI_Add.Image = global::Core.ImageResources.Add;
			this.MI_Add.Name = StringTable.StringAt869();
			this.MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.MI_Add.Size = new System.Drawing.Size(208, 22);
			this.MI_Add.Text = StringTable.StringAt870();
			this.MI_Add.Click += new System.EventHandler(this.OnAddClick);
			// 
			// MI_Del
			// 
			this.MI_Del.Image = global::Core.ImageResources.Erase;
			this.MI_Del.Name = StringTable.StringAt871();
			this.MI_Del.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.MI_Del.Size = new System.Drawing.Size(208, 22);
			this.MI_Del.Text = StringTable.StringAt872();
			this.MI_Del.Click += new System.EventHandler(this.OnDeleteClick);
			// 
			// MI_Std
			// 
			this.MI_Std.Image = global::Core.ImageResources.acceptgr;
			this.MI_Std.Name = StringTable.CachedString1821();
			this.MI_Std.Size = new System.Drawing.Size(208, 22);
			this.MI_Std.Text = StringTable.StringAt759();
			this.MI_Std.Click += new System.EventHandler(this.OnSetDefaultClick);
			// 
			// MI_Print
			// 
			this.MI_Print.Image = global::Core.ImageResources.printer;
			this.MI_Print.Name = StringTable.StringAt875();
			this.MI_Print.Size = new System.Drawing.Size(208, 22);
			this.MI_Print.Text = StringTable.CachedString1787();
			this.MI_Print.Click += new System.EventHandler(this.OnPrintListClick);
			// 
			// MI_PrintRow
			// 
			this.MI_PrintRow.Image = global::Core.ImageResources.printer;
			this.MI_PrintRow.Name = StringTable.StringAt873();
			this.MI_PrintRow.Size = new System.Drawing.Size(208, 22);
			this.MI_PrintRow.Text = StringTable.CachedString1822();
			this.MI_PrintRow.Click += new System.EventHandler(this.OnPrintRowClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = StringTable.StringAt877();
			this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
			// 
			// MI_Search
			// 
			this.MI_Search.Name = StringTable.CachedString1788();
			this.MI_Search.Size = new System.Drawing.Size(208, 22);
			// 
			// MI_SaveSet
			// 
			this.MI_SaveSet.Image = global::Core.ImageResources.save16;
			this.MI_SaveSet.Name = StringTable.StringAt878();
			this.MI_SaveSet.Size = new System.Drawing.Size(208, 22);
			this.MI_SaveSet.Text = StringTable.StringAt879();
			// 
			// bCallVersandArt
			// 
			this.bCallVersandArt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.bCallVersandArt.BackColor = System.Drawing.Color.Gray;
			this.bCallVersandArt.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
			this.bCallVersandArt.ForeColor = System.Drawing.Color.Gold;
			this.bCallVersandArt.Location = new System.Drawing.Point(20, 177);
			this.bCallVersandArt.Name = StringTable.CachedString1823();
			this.bCallVersandArt.Size = new System.Drawing.Size(60, 22);
			this.bCallVersandArt.TabIndex = 157;
			this.bCallVersandArt.Text = StringTable.StringAt600();
			this.bCallVersandArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bCallVersandArt.Click += new System.EventHandler(this.OnShippingMethodLabelClick);
			// 
			// label22
			// 
			this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.label22.BackColor = System.Drawing.Color.Gray;
			this.label22.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label22.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
			this.label22.ForeColor = System.Drawing.SystemColors.Control;
			this.label22.Location = new System.Drawing.Point(20, 13);
			this.label22.Name = StringTable.GetString1539();
			this.label22.Size = new System.Drawing.Size(60, 21);
			this.label22.TabIndex = 156;
			this.label22.Text = StringTable.CachedString994();
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label22.Click += new System.EventHandler(this.OnSalutationLabelClick);
			// 
			// label23
			// 
			this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.label23.BackColor = System.Drawing.Color.Gray;
			this.label23.ForeColor = System.Drawing.Color.Gold;
			this.label23.Location = new System.Drawing.Point(20, 155);
			this.label23.Name = StringTable.GetString1548();
			this.label23.Size = new System.Drawing.Size(60, 21);
			this.label23.TabIndex = 152;
			this.label23.Text = StringTable.StringAt598();
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label23.Click += new System.EventHandler(this.OnCountryLabelClick);
			// 
			// label24
			// 
			this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.label24.BackColor = System.Drawing.Color.Gray;
			this.label24.ForeColor = System.Drawing.SystemColors.Control;
			this.label24.Location = new System.Drawing.Point(20, 135);
			this.label24.Name = StringTable.GetString1537();
			this.label24.Size = new System.Drawing.Size(60, 19);
			this.label24.TabIndex = 151;
			this.label24.Text = StringTable.CachedString1824();
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.label19.BackColor = System.Drawing.Color.Gray;
			this.label19.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
			this.label19.ForeColor = System.Drawing.SystemColors.Control;
			this.label19.Location = new System.Drawing.Point(20, 35);
			this.label19.Name = StringTable.StringAt656();
			this.label19.Size = new System.Drawing.Size(60, 59);
			this.label19.TabIndex = 142;
			this.label19.Text = StringTable.GetText169();
			// 
			// label44
			// 
			this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.label44.BackColor = System.Drawing.Color.Gray;
			this.label44.ForeColor = System.Drawing.SystemColors.Control;
			this.label44.Location = new System.Drawing.Point(20, 115);
			this.label44.Name = StringTable.GetString1690();
			this.label44.Size = new System.Drawing.Size(60, 19);
			this.label44.TabIndex = 149;
			this.label44.Text = StringTable.CachedString1286();
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.label25.BackColor = System.Drawing.Color.Gray;
			this.label25.ForeColor = System.Drawing.SystemColors.Control;
			this.label25.Location = new System.Drawing.Point(20, 95);
			this.label25.Name = StringTable.GetString1687();
			this.label25.Size = new System.Drawing.Size(60, 19);
			this.label25.TabIndex = 150;
			this.label25.Text = StringTable.StringAt595();
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pKopf
			// 
			this.pKopf.AbstandX = 2;
			this.pKopf.AbstandY = 0;
			this.pKopf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
			this.pKopf.Controls.Add(this.bAdd);
			this.pKopf.Controls.Add(this.hAllgemeine);
			this.pKopf.Controls.Add(this.bOK);
			this.pKopf.Controls.Add(this.bESC);
			this.pKopf.Controls.Add(this.pPrint);
			this.pKopf.Dock = System.Windows.Forms.DockStyle.Top;
			this.pKopf.ForeColor = System.Drawing.SystemColors.Control;
			this.pKopf.HeaderText = StringTable.CachedString1825();
			this.pKopf.Linie_Color = System.Drawing.Color.White;
			this.pKopf.Linie_ColorFuss = System.Drawing.Color.White;
			this.pKopf.LinieFuss_PosY = -2;
			this.pKopf.LinieFuss_Visible = false;
			this.pKopf.LinieKopf_PosY = 0;
			this.pKopf.LinieKopf_Visible = false;
			this.pKopf.Location = new System.Drawing.Point(0, 0);
			this.pKopf.Logo = null;
			this.pKopf.LogoAbstandX = 2;
			this.pKopf.LogoAbstandY = 0;
			this.pKopf.LogoAbstandZurSchrift = 2;
			this.pKopf.LogoGroesseInPt = new System.Drawing.Size(0, 0);
			this.pKopf.Name = StringTable.GetText60();
			this.pKopf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.pKopf.Size = new System.Drawing.Size(728, 26);
			this.pKopf.TabIndex = 160;
			// 
			// bAdd
			// 
			this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.bAdd.BackgroundImage = global::Core.ImageResources.Add;
			this.bAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bAdd.FlatAppearance.BorderSize = 0;
			this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bAdd.Location = new System.Drawing.Point(503, 5);
			this.bAdd.Margin = new System.Windows.Forms.Padding(0);
			this.bAdd.Name = StringTable.CachedString1002();
			this.bAdd.Size = new System.Drawing.Size(18, 18);
			this.bAdd.TabIndex = 175;
			this.bAdd.TabStop = false;
			this.bAdd.UseVisualStyleBackColor = true;
			this.bAdd.Click += new System.EventHandler(this.OnAddClick);
			// 
			// hAllgemeine
			// 
			this.hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
			this.hAllgemeine.BackgroundImage = global::Core.ImageResources.infoblue;
			this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hAllgemeine.FlatAppearance.BorderSize = 0;
			this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.hAllgemeine.HilfeDBName = StringTable.CachedString1826();
			this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
			this.hAllgemeine.HilfeGlobal_ReadOnly = false;
			this.hAllgemeine.HilfeKopfzeile = StringTable.CachedString1827();
			this.hAllgemeine.Location = new System.Drawing.Point(624, 4);
			this.hAllgemeine.Name = StringTable.StringAt777();
			this.hAllgemeine.Size = new System.Drawing.Size(18, 18);
			this.hAllgemeine.TabIndex = 161;
			this.hAllgemeine.TabStop = false;
			this.hAllgemeine.ToolTipText = null;
			this.hAllgemeine.UseVisualStyleBackColor = false;
			// 
			// bOK
			// 
			this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.bOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.FlatAppearance.BorderSize = 0;
			this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOK.Image = global::Core.ImageResources.accept18;
			this.bOK.Location = new System.Drawing.Point(670, 1);
			this.bOK.Margin = new System.Windows.Forms.Padding(0);
			this.bOK.Name = StringTable.GetText185();
			this.bOK.Size = new System.Drawing.Size(22, 22);
			this.bOK.TabIndex = 173;
			this.bOK.TabStop = false;
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.OnOkClick);
			// 
			// bESC
			// 
			this.bESC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.bESC.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bESC.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bESC.FlatAppearance.BorderSize = 0;
			this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bESC.Image = global::Core.ImageResources.cancel18;
			this.bESC.Location = new System.Drawing.Point(697, 1);
			this.bESC.Margin = new System.Windows.Forms.Padding(0);
			this.bESC.Name = StringTable.GetText64();
			this.bESC.Size = new System.Drawing.Size(22, 22);
			this.bESC.TabIndex = 174;
			this.bESC.TabStop = false;
			this.bESC.UseVisualStyleBackColor = true;
			// 
			// pPrint
			// 
			this.pPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.pPrint.Image = global::Core.ImageResources.printer;
			this.pPrint.Location = new System.Drawing.Point(526, 2);
			this.pPrint.Name = StringTable.StringAt774();
			this.pPrint.Size = new System.Drawing.Size(25, 25);
			this.pPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pPrint.TabIndex = 172;
			this.pPrint.TabStop = false;
			this.pPrint.Visible = false;
			this.pPrint.Click += new System.EventHandler(this.OnPrintListClick);
			// 
			// pDetails
			// 
			this.pDetails.BackColor = System.Drawing.Color.Silver;
			this.pDetails.Controls.Add(this.label22);
			this.pDetails.Controls.Add(this.label23);
			this.pDetails.Controls.Add(this.label24);
			this.pDetails.Controls.Add(this.label19);
			this.pDetails.Controls.Add(this.label44);
			this.pDetails.Controls.Add(this.label25);
			this.pDetails.Controls.Add(this.tLAName2);
			this.pDetails.Controls.Add(this.tLAOrt);
			this.pDetails.Controls.Add(this.tLAName3);
			this.pDetails.Controls.Add(this.tLAPLZ);
			this.pDetails.Controls.Add(this.tLAStrasse);
			this.pDetails.Controls.Add(this.tLAStrasse2);
			this.pDetails.Controls.Add(this.rtfBemerkung);
			this.pDetails.Controls.Add(this.label42);
			this.pDetails.Controls.Add(this.tLAName1);
			this.pDetails.Controls.Add(this.pFussOben);
			this.pDetails.Controls.Add(this.cbLand);
			this.pDetails.Controls.Add(this.cbAnrede);
			this.pDetails.Controls.Add(this.bCallVersandArt);
			this.pDetails.Controls.Add(this.cbVersandArt);
			this.pDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pDetails.Location = new System.Drawing.Point(0, 318);
			this.pDetails.Name = StringTable.CachedString1828();
			this.pDetails.Size = new System.Drawing.Size(728, 231);
			this.pDetails.TabIndex = 161;
			// 
			// tLAName2
			// 
			this.tLAName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.tLAName2.BorderColor = System.Drawing.Color.DarkGray;
			this.tLAName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLAName2.ForeColor = System.Drawing.Color.Black;
			this.tLAName2.Location = new System.Drawing.Point(80, 54);
			this.tLAName2.MaxLength = 50;
			this.tLAName2.Name = StringTable.CachedString1829();
			this.tLAName2.Size = new System.Drawing.Size(246, 21);
			this.tLAName2.TabIndex = 145;
			this.tLAName2.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLAName2.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLAName2.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// tLAOrt
			// 
			this.tLAOrt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.tLAOrt.BorderColor = System.Drawing.Color.DarkGray;
			this.tLAOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLAOrt.ForeColor = System.Drawing.Color.Black;
			this.tLAOrt.Location = new System.Drawing.Point(139, 134);
			this.tLAOrt.MaxLength = 50;
			this.tLAOrt.Name = StringTable.CachedString1830();
			this.tLAOrt.Size = new System.Drawing.Size(187, 21);
			this.tLAOrt.TabIndex = 154;
			this.tLAOrt.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLAOrt.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLAOrt.TextChanged += new System.EventHandler(this.OnCityTextChanged);
			this.tLAOrt.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// tLAName3
			// 
			this.tLAName3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.tLAName3.BorderColor = System.Drawing.Color.DarkGray;
			this.tLAName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLAName3.ForeColor = System.Drawing.Color.Black;
			this.tLAName3.Location = new System.Drawing.Point(80, 74);
			this.tLAName3.MaxLength = 50;
			this.tLAName3.Name = StringTable.CachedString1831();
			this.tLAName3.Size = new System.Drawing.Size(246, 21);
			this.tLAName3.TabIndex = 146;
			this.tLAName3.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLAName3.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLAName3.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// tLAPLZ
			// 
			this.tLAPLZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.tLAPLZ.BorderColor = System.Drawing.Color.DarkGray;
			this.tLAPLZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLAPLZ.ForeColor = System.Drawing.Color.Black;
			this.tLAPLZ.Location = new System.Drawing.Point(80, 134);
			this.tLAPLZ.MaxLength = 10;
			this.tLAPLZ.Name = StringTable.CachedString1832();
			this.tLAPLZ.Size = new System.Drawing.Size(60, 21);
			this.tLAPLZ.TabIndex = 153;
			this.tLAPLZ.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLAPLZ.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLAPLZ.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// tLAStrasse
			// 
			this.tLAStrasse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.tLAStrasse.BorderColor = System.Drawing.Color.DarkGray;
			this.tLAStrasse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLAStrasse.ForeColor = System.Drawing.Color.Black;
			this.tLAStrasse.Location = new System.Drawing.Point(80, 94);
			this.tLAStrasse.MaxLength = 50;
			this.tLAStrasse.Name = StringTable.CachedString1833();
			this.tLAStrasse.Size = new System.Drawing.Size(246, 21);
			this.tLAStrasse.TabIndex = 147;
			this.tLAStrasse.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLAStrasse.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLAStrasse.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// tLAStrasse2
			// 
			this.tLAStrasse2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.tLAStrasse2.BorderColor = System.Drawing.Color.DarkGray;
			this.tLAStrasse2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLAStrasse2.ForeColor = System.Drawing.Color.Black;
			this.tLAStrasse2.Location = new System.Drawing.Point(80, 114);
			this.tLAStrasse2.MaxLength = 50;
			this.tLAStrasse2.Name = StringTable.CachedString1834();
			this.tLAStrasse2.Size = new System.Drawing.Size(246, 21);
			this.tLAStrasse2.TabIndex = 148;
			this.tLAStrasse2.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLAStrasse2.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLAStrasse2.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// rtfBemerkung
			// 
			this.rtfBemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right))));
			this.rtfBemerkung.BackColor = System.Drawing.Color.White;
			this.rtfBemerkung.BackgroundColorOnEnter = true;
			this.rtfBemerkung.BorderColor = System.Drawing.Color.DimGray;
			this.rtfBemerkung.BorderSize = 1;
			this.rtfBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtfBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtfBemerkung.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
			this.rtfBemerkung.FontDefaultUseStammSettings = false;
			this.rtfBemerkung.Location = new System.Drawing.Point(356, 33);
			this.rtfBemerkung.Name = StringTable.StringAt835();
			this.rtfBemerkung.Size = new System.Drawing.Size(354, 166);
			this.rtfBemerkung.TabIndex = 160;
			this.rtfBemerkung.Text = StringTable.GetText5();
			this.rtfBemerkung.TextModus = RichTextField.TextMode.RTFOnly;
			this.rtfBemerkung.UseRTF = true;
			this.rtfBemerkung.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// tLAName1
			// 
			this.tLAName1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.tLAName1.BorderColor = System.Drawing.Color.DarkGray;
			this.tLAName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tLAName1.ForeColor = System.Drawing.Color.Black;
			this.tLAName1.Location = new System.Drawing.Point(80, 34);
			this.tLAName1.MaxLength = 50;
			this.tLAName1.Name = StringTable.CachedString1835();
			this.tLAName1.Size = new System.Drawing.Size(246, 21);
			this.tLAName1.TabIndex = 144;
			this.tLAName1.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tLAName1.ValueMinDate = new System.DateTime(((long)(0)));
			this.tLAName1.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// pFussOben
			// 
			this.pFussOben.BackColor = System.Drawing.Color.DimGray;
			this.pFussOben.Dock = System.Windows.Forms.DockStyle.Top;
			this.pFussOben.Location = new System.Drawing.Point(0, 0);
			this.pFussOben.Name = StringTable.CachedString1836();
			this.pFussOben.Size = new System.Drawing.Size(728, 1);
			this.pFussOben.TabIndex = 163;
			// 
			// cbLand
			// 
			this.cbLand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.cbLand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbLand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cbLand.BorderColor = System.Drawing.Color.DimGray;
			this.cbLand.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cbLand.DisplayMember = StringTable.StringAt598();
			this.cbLand.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbLand.FormattingEnabled = true;
			this.cbLand.Location = new System.Drawing.Point(80, 154);
			this.cbLand.Name = StringTable.GetString1549();
			this.cbLand.Size = new System.Drawing.Size(246, 23);
			this.cbLand.TabIndex = 155;
			this.cbLand.ValueMember = StringTable.CachedString986();
			this.cbLand.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// cbAnrede
			// 
			this.cbAnrede.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.cbAnrede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbAnrede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cbAnrede.BorderColor = System.Drawing.Color.DimGray;
			this.cbAnrede.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cbAnrede.DisplayMember = StringTable.CachedString994();
			this.cbAnrede.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbAnrede.FormattingEnabled = true;
			this.cbAnrede.Location = new System.Drawing.Point(80, 12);
			this.cbAnrede.MaxLength = 20;
			this.cbAnrede.Name = StringTable.CachedString1837();
			this.cbAnrede.Size = new System.Drawing.Size(246, 23);
			this.cbAnrede.TabIndex = 143;
			this.cbAnrede.ValueMember = StringTable.CachedString994();
			this.cbAnrede.Leave += new System.EventHandler(this.OnFieldLeave);
			// 
			// cbVersandArt
			// 
			this.cbVersandArt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.cbVersandArt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbVersandArt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.cbVersandArt.BorderColor = System.Drawing.Color.DimGray;
			this.cbVersandArt.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cbVersandArt.DisplayMember = StringTable.StringAt598();
			this.cbVersandArt.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbVersandArt.FormattingEnabled = true;
			this.cbVersandArt.Location = new System.Drawing.Point(80, 176);
			this.cbVersandArt.Name = StringTable.CachedString1838();
			this.cbVersandArt.Size = new System.Drawing.Size(246, 23);
			this.cbVersandArt.TabIndex = 162;
			this.cbVersandArt.ValueMember = StringTable.CachedString986();
			// 
			// DeliveryAddressControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
			this.Controls.Add(this.dgvListe);
			this.Controls.Add(this.pDetails);
			this.Controls.Add(this.pKopf);
			this.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = StringTable.CachedString1839();
			this.Size = new System.Drawing.Size(728, 549);
			((System.ComponentModel.ISupportInitialize)(this.dgvListe)).EndInit();
			this.cmDGV.ResumeLayout(false);
			this.pKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pPrint)).EndInit();
			this.pDetails.ResumeLayout(false);
			this.pDetails.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Internal Controls
		System.Windows.Forms.Label label42;
		GridView dgvListe;
		System.Windows.Forms.Label bCallVersandArt;
		System.Windows.Forms.Label label22;
		System.Windows.Forms.Label label23;
		System.Windows.Forms.Label label24;
		System.Windows.Forms.Label label19;
		System.Windows.Forms.Label label44;
		System.Windows.Forms.Label label25;
		ValidatedTextBox tLAName1;
		ValidatedTextBox tLAName2;
		ValidatedTextBox tLAOrt;
		ValidatedTextBox tLAName3;
		ValidatedTextBox tLAPLZ;
		global::Core.ComboBoxEx cbAnrede;
		ValidatedTextBox tLAStrasse;
		ValidatedTextBox tLAStrasse2;
		global::Core.ComboBoxEx cbLand;
		HeaderBar pKopf;
		System.Windows.Forms.Panel pDetails;
		System.Windows.Forms.ContextMenuStrip cmDGV;
		System.Windows.Forms.ToolStripMenuItem MI_Add;
		System.Windows.Forms.ToolStripMenuItem MI_Del;
		System.Windows.Forms.ToolStripMenuItem MI_Std;
		System.Windows.Forms.ToolStripMenuItem MI_Print;
		System.Windows.Forms.ToolStripMenuItem MI_PrintRow;
		System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		System.Windows.Forms.ToolStripMenuItem MI_Search;
		System.Windows.Forms.ToolStripMenuItem MI_SaveSet;
		HelpButton hAllgemeine;
		global::Core.ComboBoxEx cbVersandArt;
		System.Windows.Forms.Button bAdd;
		System.Windows.Forms.Button bOK;
		System.Windows.Forms.Button bESC;
		System.Windows.Forms.PictureBox pPrint;
		RichTextField rtfBemerkung;
		System.Windows.Forms.Panel pFussOben;
		#endregion
	}
}
