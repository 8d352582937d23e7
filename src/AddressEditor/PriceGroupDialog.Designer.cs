namespace AddressEditor
{
	partial class PriceGroupDialog
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bPreisgruppeAdd = new System.Windows.Forms.Button();
            this.sp1 = new System.Windows.Forms.SplitContainer();
            this.dgvPreisGruppen = new App.Ui.GridView();
            this.PreisGruppenID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreisGruppenname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDefault = new App.Ui.ActionColumn();
            this.textBOX3 = new App.Invoicing.ValidatedTextBox();
            this.sp2 = new System.Windows.Forms.SplitContainer();
            this.dgvArtMember = new App.Ui.GridView();
            this.TextB = new App.Invoicing.ValidatedTextBox();
            this.dgvAdrMember = new App.Ui.GridView();
            this.textBOX2 = new App.Invoicing.ValidatedTextBox();
            this.hilfeButton1 = new App.Ui.HelpButton();
            this.AdrAdressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdrName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.damArtikelCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.damArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.damName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.damPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sp1)).BeginInit();
            this.sp1.Panel1.SuspendLayout();
            this.sp1.Panel2.SuspendLayout();
            this.sp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreisGruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp2)).BeginInit();
            this.sp2.Panel1.SuspendLayout();
            this.sp2.Panel2.SuspendLayout();
            this.sp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdrMember)).BeginInit();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.Controls.Add(this.hilfeButton1);
            this.pKopf.Font = new System.Drawing.Font(App.Text.StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pKopf.HeaderText = App.Text.StringTable.GetString5531();
            this.pKopf.Location = new System.Drawing.Point(2, 2);
            this.pKopf.Logo = null;
            this.pKopf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pKopf.Size = new System.Drawing.Size(915, 35);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.hilfeButton1, 0);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(698, 0);
            this.bOK.Size = new System.Drawing.Size(121, 33);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(819, 0);
            this.bESC.Size = new System.Drawing.Size(96, 33);
            // 
            // bPreisgruppeAdd
            // 
            this.bPreisgruppeAdd.BackColor = System.Drawing.Color.Transparent;
            this.bPreisgruppeAdd.BackgroundImage = Core.ImageResources.Add1;
            this.bPreisgruppeAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bPreisgruppeAdd.FlatAppearance.BorderSize = 0;
            this.bPreisgruppeAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bPreisgruppeAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bPreisgruppeAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bPreisgruppeAdd.Location = new System.Drawing.Point(4, 3);
            this.bPreisgruppeAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.bPreisgruppeAdd.Name = App.Text.StringTable.GetString5729();
            this.bPreisgruppeAdd.Size = new System.Drawing.Size(18, 17);
            this.bPreisgruppeAdd.TabIndex = 131;
            this.bPreisgruppeAdd.TabStop = false;
            this.bPreisgruppeAdd.UseVisualStyleBackColor = false;
            this.bPreisgruppeAdd.Click += new System.EventHandler(this.bPreisgruppeAdd_Click);
            // 
            // sp1
            // 
            this.sp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp1.Location = new System.Drawing.Point(2, 37);
            this.sp1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sp1.Name = App.Text.StringTable.GetString5730();
            // 
            // sp1.Panel1
            // 
            this.sp1.Panel1.Controls.Add(this.dgvPreisGruppen);
            this.sp1.Panel1.Controls.Add(this.bPreisgruppeAdd);
            this.sp1.Panel1.Controls.Add(this.textBOX3);
            // 
            // sp1.Panel2
            // 
            this.sp1.Panel2.Controls.Add(this.sp2);
            this.sp1.Size = new System.Drawing.Size(915, 463);
            this.sp1.SplitterDistance = 248;
            this.sp1.TabIndex = 135;
            // 
            // dgvPreisGruppen
            // 
            this.dgvPreisGruppen.AllowUserToAddRows = false;
            this.dgvPreisGruppen.AllowUserToDeleteRows = false;
            this.dgvPreisGruppen.AllowUserToOrderColumns = true;
            this.dgvPreisGruppen.AlternatingRowsDefaultCellStyle = null;
            this.dgvPreisGruppen.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvPreisGruppen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPreisGruppen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPreisGruppen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PreisGruppenID,
            this.PreisGruppenname,
            this.isDefault});
            this.dgvPreisGruppen.DefaultCellStyle = null;
            this.dgvPreisGruppen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPreisGruppen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPreisGruppen.Location = new System.Drawing.Point(0, 21);
            this.dgvPreisGruppen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvPreisGruppen.MultiSelect = false;
            this.dgvPreisGruppen.Name = App.Text.StringTable.CachedText2796();
            this.dgvPreisGruppen.PaintedRedColumn = null;
            this.dgvPreisGruppen.PaintedRedRow = null;
            this.dgvPreisGruppen.RowHeadersVisible = false;
            this.dgvPreisGruppen.RowsDefaultCellStyle = null;
            this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPreisGruppen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPreisGruppen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreisGruppen.Size = new System.Drawing.Size(248, 442);
            this.dgvPreisGruppen.TabIndex = 70;
            this.dgvPreisGruppen.TabStop = false;
            this.dgvPreisGruppen.Tag = App.Text.StringTable.GetText5();
            this.dgvPreisGruppen.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPreisGruppen_DeleteColumnClick);
            this.dgvPreisGruppen.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPreisGruppen_CellMouseUp);
            this.dgvPreisGruppen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvPreisGruppen_MouseDown);
            // 
            // PreisGruppenID
            // 
            this.PreisGruppenID.DataPropertyName = App.Text.StringTable.GetString2432();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PreisGruppenID.DefaultCellStyle = dataGridViewCellStyle1;
            this.PreisGruppenID.FillWeight = 25F;
            this.PreisGruppenID.HeaderText = App.Text.StringTable.StringAt528();
            this.PreisGruppenID.Name = App.Text.StringTable.GetString2432();
            this.PreisGruppenID.ReadOnly = true;
            this.PreisGruppenID.Visible = false;
            this.PreisGruppenID.Width = 25;
            // 
            // PreisGruppenname
            // 
            this.PreisGruppenname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PreisGruppenname.DataPropertyName = App.Text.StringTable.GetString2434();
            this.PreisGruppenname.HeaderText = App.Text.StringTable.GetString2429();
            this.PreisGruppenname.Name = App.Text.StringTable.GetString2434();
            // 
            // isDefault
            // 
            this.isDefault.CType = Core.IconKind.Standard;
            this.isDefault.DataPropertyName = App.Text.StringTable.CachedString995();
            this.isDefault.FillWeight = 30F;
            this.isDefault.HeaderText = App.Text.StringTable.CachedString1141();
            this.isDefault.Name = App.Text.StringTable.CachedString995();
            this.isDefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.isDefault.Width = 30;
            // 
            // textBOX3
            // 
            this.textBOX3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.textBOX3.BorderColor = System.Drawing.Color.DarkGray;
            this.textBOX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBOX3.ForeColor = System.Drawing.Color.Black;
            this.textBOX3.Location = new System.Drawing.Point(0, 0);
            this.textBOX3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBOX3.Name = App.Text.StringTable.GetString5731();
            this.textBOX3.Size = new System.Drawing.Size(248, 21);
            this.textBOX3.TabIndex = 137;
            this.textBOX3.Text = App.Text.StringTable.GetString5732();
            this.textBOX3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBOX3.ValueMaxDate = new System.DateTime(0L);
            this.textBOX3.ValueMinDate = new System.DateTime(0L);
            // 
            // sp2
            // 
            this.sp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp2.Location = new System.Drawing.Point(0, 0);
            this.sp2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sp2.Name = App.Text.StringTable.GetString5733();
            // 
            // sp2.Panel1
            // 
            this.sp2.Panel1.Controls.Add(this.dgvArtMember);
            this.sp2.Panel1.Controls.Add(this.TextB);
            // 
            // sp2.Panel2
            // 
            this.sp2.Panel2.Controls.Add(this.dgvAdrMember);
            this.sp2.Panel2.Controls.Add(this.textBOX2);
            this.sp2.Size = new System.Drawing.Size(663, 463);
            this.sp2.SplitterDistance = 281;
            this.sp2.TabIndex = 0;
            // 
            // dgvArtMember
            // 
            this.dgvArtMember.AllowUserToAddRows = false;
            this.dgvArtMember.AllowUserToDeleteRows = false;
            this.dgvArtMember.AllowUserToOrderColumns = true;
            this.dgvArtMember.AlternatingRowsDefaultCellStyle = null;
            this.dgvArtMember.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvArtMember.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvArtMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArtMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.damArtikelCode,
            this.damArtikelNr,
            this.AdressNr,
            this.damName1,
            this.damPreis});
            this.dgvArtMember.DefaultCellStyle = null;
            this.dgvArtMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvArtMember.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvArtMember.Location = new System.Drawing.Point(0, 21);
            this.dgvArtMember.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvArtMember.MultiSelect = false;
            this.dgvArtMember.Name = App.Text.StringTable.GetString5734();
            this.dgvArtMember.PaintedRedColumn = null;
            this.dgvArtMember.PaintedRedRow = null;
            this.dgvArtMember.ReadOnly = true;
            this.dgvArtMember.RowHeadersVisible = false;
            this.dgvArtMember.RowsDefaultCellStyle = null;
            this.dgvArtMember.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvArtMember.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvArtMember.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvArtMember.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvArtMember.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvArtMember.Size = new System.Drawing.Size(281, 442);
            this.dgvArtMember.TabIndex = 71;
            this.dgvArtMember.TabStop = false;
            this.dgvArtMember.Tag = App.Text.StringTable.StringAt599();
            // 
            // TextB
            // 
            this.TextB.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.TextB.BorderColor = System.Drawing.Color.DarkGray;
            this.TextB.Dock = System.Windows.Forms.DockStyle.Top;
            this.TextB.ForeColor = System.Drawing.Color.Black;
            this.TextB.Location = new System.Drawing.Point(0, 0);
            this.TextB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextB.Name = App.Text.StringTable.GetText8();
            this.TextB.Size = new System.Drawing.Size(281, 21);
            this.TextB.TabIndex = 136;
            this.TextB.Text = App.Text.StringTable.GetString5735();
            this.TextB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextB.ValueMaxDate = new System.DateTime(0L);
            this.TextB.ValueMinDate = new System.DateTime(0L);
            // 
            // dgvAdrMember
            // 
            this.dgvAdrMember.AllowUserToAddRows = false;
            this.dgvAdrMember.AllowUserToDeleteRows = false;
            this.dgvAdrMember.AllowUserToOrderColumns = true;
            this.dgvAdrMember.AlternatingRowsDefaultCellStyle = null;
            this.dgvAdrMember.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvAdrMember.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdrMember.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdrMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdrAdressNr,
            this.AdrName1});
            this.dgvAdrMember.DefaultCellStyle = null;
            this.dgvAdrMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdrMember.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAdrMember.Location = new System.Drawing.Point(0, 21);
            this.dgvAdrMember.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvAdrMember.MultiSelect = false;
            this.dgvAdrMember.Name = App.Text.StringTable.GetString5736();
            this.dgvAdrMember.PaintedRedColumn = null;
            this.dgvAdrMember.PaintedRedRow = null;
            this.dgvAdrMember.ReadOnly = true;
            this.dgvAdrMember.RowHeadersVisible = false;
            this.dgvAdrMember.RowsDefaultCellStyle = null;
            this.dgvAdrMember.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvAdrMember.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvAdrMember.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAdrMember.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAdrMember.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdrMember.Size = new System.Drawing.Size(378, 442);
            this.dgvAdrMember.TabIndex = 74;
            this.dgvAdrMember.TabStop = false;
            this.dgvAdrMember.Tag = App.Text.StringTable.StringAt599();
            this.dgvAdrMember.Version = App.Text.StringTable.GetText42();
            // 
            // textBOX2
            // 
            this.textBOX2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.textBOX2.BorderColor = System.Drawing.Color.DarkGray;
            this.textBOX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBOX2.ForeColor = System.Drawing.Color.Black;
            this.textBOX2.Location = new System.Drawing.Point(0, 0);
            this.textBOX2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.textBOX2.Name = App.Text.StringTable.GetString5737();
            this.textBOX2.Size = new System.Drawing.Size(378, 21);
            this.textBOX2.TabIndex = 137;
            this.textBOX2.Text = App.Text.StringTable.GetString5738();
            this.textBOX2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBOX2.ValueMaxDate = new System.DateTime(0L);
            this.textBOX2.ValueMinDate = new System.DateTime(0L);
            // 
            // hilfeButton1
            // 
            this.hilfeButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hilfeButton1.BackColor = System.Drawing.Color.Transparent;
            this.hilfeButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hilfeButton1.FlatAppearance.BorderSize = 0;
            this.hilfeButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hilfeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hilfeButton1.HilfeDBName = App.Text.StringTable.GetString2431();
            this.hilfeButton1.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hilfeButton1.HilfeGlobal_ReadOnly = false;
            this.hilfeButton1.HilfeKopfzeile = App.Text.StringTable.CachedString3616();
            this.hilfeButton1.Location = new System.Drawing.Point(602, 5);
            this.hilfeButton1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hilfeButton1.Name = App.Text.StringTable.GetString1734();
            this.hilfeButton1.Size = new System.Drawing.Size(61, 23);
            this.hilfeButton1.TabIndex = 76;
            this.hilfeButton1.Text = App.Text.StringTable.GetString5739();
            this.hilfeButton1.ToolTipText = null;
            this.hilfeButton1.UseVisualStyleBackColor = false;
            // 
            // AdrAdressNr
            // 
            this.AdrAdressNr.DataPropertyName = App.Text.StringTable.StringAt591();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.AdrAdressNr.DefaultCellStyle = dataGridViewCellStyle2;
            this.AdrAdressNr.FillWeight = 70F;
            this.AdrAdressNr.HeaderText = App.Text.StringTable.StringAt591();
            this.AdrAdressNr.Name = App.Text.StringTable.GetString5740();
            this.AdrAdressNr.ReadOnly = true;
            this.AdrAdressNr.Width = 70;
            // 
            // AdrName1
            // 
            this.AdrName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AdrName1.DataPropertyName = App.Text.StringTable.StringAt572();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.AdrName1.DefaultCellStyle = dataGridViewCellStyle3;
            this.AdrName1.HeaderText = App.Text.StringTable.GetText169();
            this.AdrName1.Name = App.Text.StringTable.GetString5741();
            this.AdrName1.ReadOnly = true;
            // 
            // damArtikelCode
            // 
            this.damArtikelCode.DataPropertyName = App.Text.StringTable.GetText102();
            this.damArtikelCode.HeaderText = App.Text.StringTable.GetText102();
            this.damArtikelCode.Name = App.Text.StringTable.GetString5742();
            this.damArtikelCode.ReadOnly = true;
            this.damArtikelCode.Visible = false;
            // 
            // damArtikelNr
            // 
            this.damArtikelNr.DataPropertyName = App.Text.StringTable.GetText51();
            this.damArtikelNr.HeaderText = App.Text.StringTable.GetText51();
            this.damArtikelNr.Name = App.Text.StringTable.GetString5743();
            this.damArtikelNr.ReadOnly = true;
            // 
            // AdressNr
            // 
            this.AdressNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AdressNr.DataPropertyName = App.Text.StringTable.StringAt591();
            this.AdressNr.FillWeight = 70F;
            this.AdressNr.HeaderText = App.Text.StringTable.StringAt591();
            this.AdressNr.Name = App.Text.StringTable.StringAt591();
            this.AdressNr.ReadOnly = true;
            // 
            // damName1
            // 
            this.damName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.damName1.DataPropertyName = App.Text.StringTable.StringAt572();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.damName1.DefaultCellStyle = dataGridViewCellStyle4;
            this.damName1.HeaderText = App.Text.StringTable.StringAt572();
            this.damName1.Name = App.Text.StringTable.GetString5744();
            this.damName1.ReadOnly = true;
            this.damName1.Visible = false;
            // 
            // damPreis
            // 
            this.damPreis.DataPropertyName = App.Text.StringTable.GetText136();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = App.Text.StringTable.GetText164();
            this.damPreis.DefaultCellStyle = dataGridViewCellStyle5;
            this.damPreis.FillWeight = 80F;
            this.damPreis.HeaderText = App.Text.StringTable.GetText136();
            this.damPreis.Name = App.Text.StringTable.GetString5745();
            this.damPreis.ReadOnly = true;
            this.damPreis.Width = 80;
            // 
            // PriceGroupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(919, 502);
            this.Controls.Add(this.sp1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = App.Text.StringTable.GetString5746();
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PriceGroupDialog_FormClosing);
            this.Load += new System.EventHandler(this.PriceGroupDialog_Load);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.sp1, 0);
            this.pKopf.ResumeLayout(false);
            this.sp1.Panel1.ResumeLayout(false);
            this.sp1.Panel1.PerformLayout();
            this.sp1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sp1)).EndInit();
            this.sp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreisGruppen)).EndInit();
            this.sp2.Panel1.ResumeLayout(false);
            this.sp2.Panel1.PerformLayout();
            this.sp2.Panel2.ResumeLayout(false);
            this.sp2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sp2)).EndInit();
            this.sp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArtMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdrMember)).EndInit();
            this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
	}
}
