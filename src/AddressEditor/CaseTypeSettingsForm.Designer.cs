namespace AddressEditor
{
    public class CaseTypeSettingsForm : App.Controls.LicensedForm
    {
        private System.Windows.Forms.NumericUpDown numLFD;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Components.ValueTextBox tVorgPrefix;
        private System.Windows.Forms.Label label2;
        private Components.ValueTextBox tLFD;
        private System.Windows.Forms.Label label1;
        private Grids.CustomDataGridView NKVorgangsArt;
        private Components.ValueTextBox tVorgArt;
        private Components.ValueTextBox tBeschreibung;
        private Components.ValueTextBox tMailBetreff;
        private System.Windows.Forms.Label label7;
        private Components.ValueTextBox tAbsender;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tAnlagePrefix;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lMailText;
        private Components.ValueTextBox tMailText;
        private System.Windows.Forms.NumericUpDown numKopien;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkShowMailDialog;
        private System.Windows.Forms.CheckBox chkOpenAdobe;
        private System.Windows.Forms.Panel REoben;
        private System.Windows.Forms.Panel RECHTS;
        private Components.HelpButton hilfeButton1;
        private Components.ValueTextBox tKuerzel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel REfill;
        private System.Windows.Forms.DataGridViewTextBoxColumn VorgangsArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kuerzel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Beschreibung;
        private System.Windows.Forms.DataGridViewTextBoxColumn lfdNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn lfdNrWeite;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnzahlKopien;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MailShowDialog;
        private System.Windows.Forms.DataGridViewCheckBoxColumn openAdobe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fibu;
        private System.Windows.Forms.Panel LINKS;
        private System.Windows.Forms.Panel Linksunten;
        private System.Windows.Forms.Panel panel2;

        private System.ComponentModel.IContainer components = null;

        public CaseTypeSettingsForm()
        {
            this.InitializeComponent();
        }

        private void CaseTypeSettingsForm_Load(object sender, System.EventArgs e)
        {
            this.NKVorgangsArt.BindDataSource(App.Resources.StringTable.GetCaseTypeGridKey(), App.Core.DocumentTypeTable.BS, false);
            App.Core.DocumentTypeTable.DataSet.BindControls(
                App.Core.DocumentTypeTable.TableName,
                new App.Core.CustomDataSet.BindingInfo[]
                {
                new App.Core.CustomDataSet.BindingInfo(this.tVorgArt, App.Resources.StringTable.GetCaseTypeColumn(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tLFD, App.Resources.StringTable.GetString1888(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.numKopien, App.Resources.StringTable.GetCachedString5160(), App.Core.BindingTarget.Value, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.numLFD, App.Resources.StringTable.GetString1889(), App.Core.BindingTarget.Value, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tVorgPrefix, App.Resources.StringTable.GetString1890(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tKuerzel, App.Resources.StringTable.GetCachedString5161(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tMailBetreff, App.Resources.StringTable.GetCachedString5162(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tMailText, App.Resources.StringTable.GetCachedString5163(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tAnlagePrefix, App.Resources.StringTable.GetCachedString5164(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tBeschreibung, App.Resources.StringTable.GetLiteral4590(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.tAbsender, App.Resources.StringTable.GetCachedString5165(), App.Core.BindingTarget.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
                new App.Core.CustomDataSet.BindingInfo(this.chkOpenAdobe, App.Resources.StringTable.GetCachedString5166(), App.Core.BindingTarget.Checked, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null),
               new App.Core.CustomDataSet.BindingInfo(this.chkShowMailDialog, App.Resources.StringTable.GetCachedString5167(), App.Core.BindingTarget.Checked, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, App.Resources.StringTable.GetEmptyText(), null)
                }
                );
        }

        private void CaseTypeSettingsForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            System.Data.DataTable changes = null;
            Components.FormHelper.HandleFormClosing(this);
            switch (DialogResult)
            {
                case System.Windows.Forms.DialogResult.Abort:
                    return;
                case System.Windows.Forms.DialogResult.Cancel:
                    changes = App.Core.DocumentTypeTable.Table.GetChanges();
                    if (changes != null)
                    {
                        switch (Grids.DialogHelper.AskSaveChanges(App.Resources.StringTable.GetCachedString1005(), App.Resources.StringTable.GetCachedString5168(), 1, App.Resources.StringTable.GetCachedString1007(), App.Resources.StringTable.GetCachedString1008(), App.Resources.StringTable.GetCachedString1009()))
                        {
                            case System.Windows.Forms.DialogResult.Cancel:
                                e.Cancel = true;
                                return;
                            case System.Windows.Forms.DialogResult.No:
                                App.Core.DocumentTypeTable.DataSet.RejectChanges();
                                return;
                            case System.Windows.Forms.DialogResult.Yes:
                                App.Core.DocumentTypeTable.Save();
                                DialogResult = System.Windows.Forms.DialogResult.Yes;
                                return;
                        }

                    }

                    return;
                case System.Windows.Forms.DialogResult.OK:
                    changes = App.Core.DocumentTypeTable.Table.GetChanges();
                    if (changes != null)
                        App.Core.DocumentTypeTable.Save();
                    break;
            }
        }

        private void numLFD_ValueChanged(object sender, System.EventArgs e)
        {
            tLFD.MaxLength = System.Convert.ToInt32(numLFD.Value);
        }

        private void NKVorgangsArt_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.DataGridView.HitTestInfo hit = (sender as Grids.CustomDataGridView).HitTest(e.X, e.Y);
            (sender as Grids.CustomDataGridView).CurrentRowIndex = hit.RowIndex;
            if ((sender as Grids.CustomDataGridView).CurrentRowIndex < 0)
            {
                OkButton.Enabled = false;
            }
            else OkButton.Enabled = true;
        }

        private void Field_Leave(object sender, System.EventArgs e)
        {
            App.Core.DocumentTypeTable.BS.EndEdit();
        }

        // Add Escape keypress to close form
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                // Form specific functions:
                case System.Windows.Forms.Keys.Escape:
                    this.CancelButton.PerformClick();
                    return true;
            }
            // As we did not handle the key, we pass the message through to the base class, and we return the message returned by the base class.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaseTypeSettingsForm));
            this.numLFD = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NKVorgangsArt = new Grids.CustomDataGridView();
            this.VorgangsArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kuerzel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Beschreibung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lfdNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lfdNrWeite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnzahlKopien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MailShowDialog = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.openAdobe = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Fibu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tAnlagePrefix = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lMailText = new System.Windows.Forms.Label();
            this.numKopien = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.chkShowMailDialog = new System.Windows.Forms.CheckBox();
            this.chkOpenAdobe = new System.Windows.Forms.CheckBox();
            this.tMailText = new Components.ValueTextBox();
            this.tAbsender = new Components.ValueTextBox();
            this.tMailBetreff = new Components.ValueTextBox();
            this.tBeschreibung = new Components.ValueTextBox();
            this.tVorgArt = new Components.ValueTextBox();
            this.tVorgPrefix = new Components.ValueTextBox();
            this.tLFD = new Components.ValueTextBox();
            this.REoben = new System.Windows.Forms.Panel();
            this.RECHTS = new System.Windows.Forms.Panel();
            this.REfill = new System.Windows.Forms.Panel();
            this.tKuerzel = new Components.ValueTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.hilfeButton1 = new Components.HelpButton();
            this.LINKS = new System.Windows.Forms.Panel();
            this.Linksunten = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLFD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NKVorgangsArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKopien)).BeginInit();
            this.REoben.SuspendLayout();
            this.RECHTS.SuspendLayout();
            this.REfill.SuspendLayout();
            this.LINKS.SuspendLayout();
            this.Linksunten.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = -4;
            this.Header.Controls.Add(this.hilfeButton1);
            this.Header.HeaderText = App.Resources.StringTable.GetCachedString5169();
            this.Header.Location = new System.Drawing.Point(5, 5);
            this.Header.Size = new System.Drawing.Size(1430, 32);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.hilfeButton1, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(1221, 0);
            this.OkButton.Size = new System.Drawing.Size(116, 30);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(1337, 0);
            this.CancelButton.Size = new System.Drawing.Size(93, 30);
            // 
            // numLFD
            // 
            this.numLFD.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.numLFD.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numLFD.Location = new System.Drawing.Point(264, 22);
            this.numLFD.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numLFD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLFD.Name = App.Resources.StringTable.GetCachedString5170();
            this.numLFD.Size = new System.Drawing.Size(45, 21);
            this.numLFD.TabIndex = 60;
            this.numLFD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numLFD.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numLFD.ValueChanged += new System.EventHandler(this.numLFD_ValueChanged);
            this.numLFD.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(219, 24);
            this.label5.Name = App.Resources.StringTable.GetLabel5Name();
            this.label5.Size = new System.Drawing.Size(46, 18);
            this.label5.TabIndex = 59;
            this.label5.Text = App.Resources.StringTable.GetCachedString5171();
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(309, 3);
            this.label4.Name = App.Resources.StringTable.GetLabel4Name();
            this.label4.Size = new System.Drawing.Size(104, 19);
            this.label4.TabIndex = 58;
            this.label4.Text = App.Resources.StringTable.GetCachedString5172();
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = App.Resources.StringTable.GetLabel2Name();
            this.label2.Size = new System.Drawing.Size(105, 20);
            this.label2.TabIndex = 55;
            this.label2.Text = App.Resources.StringTable.GetCaseTypeColumn();
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Name = App.Resources.StringTable.GetLabel1Name();
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.label1.TabIndex = 51;
            this.label1.Text = App.Resources.StringTable.GetCachedString5173();
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NKVorgangsArt
            // 
            this.NKVorgangsArt.AllowUserToAddRows = false;
            this.NKVorgangsArt.AllowUserToDeleteRows = false;
            this.NKVorgangsArt.AllowUserToOrderColumns = true;
            this.NKVorgangsArt.AlternatingRowsDefaultCellStyle = null;
            this.NKVorgangsArt.BackgroundColor = System.Drawing.Color.Silver;
            this.NKVorgangsArt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NKVorgangsArt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.NKVorgangsArt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VorgangsArt,
            this.Kuerzel,
            this.Beschreibung,
            this.lfdNr,
            this.lfdNrWeite,
            this.Prefix,
            this.AnzahlKopien,
            this.MailShowDialog,
            this.openAdobe,
            this.Fibu});
            this.NKVorgangsArt.DefaultCellStyle = null;
            this.NKVorgangsArt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NKVorgangsArt.Location = new System.Drawing.Point(0, 0);
            this.NKVorgangsArt.MultiSelect = false;
            this.NKVorgangsArt.Name = App.Resources.StringTable.GetCachedString5174();
            this.NKVorgangsArt.objDataBountItem = null;
            this.NKVorgangsArt.PaintedRedColumn = null;
            this.NKVorgangsArt.PaintedRedRow = null;
            this.NKVorgangsArt.ReadOnly = true;
            this.NKVorgangsArt.RowHeadersVisible = false;
            this.NKVorgangsArt.RowHeadersWidth = 62;
            this.NKVorgangsArt.RowsDefaultCellStyle = null;
            this.NKVorgangsArt.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.NKVorgangsArt.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.NKVorgangsArt.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.NKVorgangsArt.SaveVersion = null;
            this.NKVorgangsArt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NKVorgangsArt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.NKVorgangsArt.Size = new System.Drawing.Size(717, 396);
            this.NKVorgangsArt.TabIndex = 50;
            this.NKVorgangsArt.TabStop = false;
            this.NKVorgangsArt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NKVorgangsArt_MouseDown);
            // 
            // VorgangsArt
            // 
            this.VorgangsArt.DataPropertyName = App.Resources.StringTable.GetCaseTypeColumn();
            this.VorgangsArt.HeaderText = App.Resources.StringTable.GetCaseTypeColumn();
            this.VorgangsArt.Name = App.Resources.StringTable.GetCaseTypeColumn();
            this.VorgangsArt.ReadOnly = true;
            this.VorgangsArt.Width = 80;
            // 
            // Kuerzel
            // 
            this.Kuerzel.DataPropertyName = App.Resources.StringTable.GetCachedString5161();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Kuerzel.DefaultCellStyle = dataGridViewCellStyle1;
            this.Kuerzel.HeaderText = App.Resources.StringTable.GetCachedString5175();
            this.Kuerzel.Name = App.Resources.StringTable.GetCachedString5161();
            this.Kuerzel.ReadOnly = true;
            this.Kuerzel.Width = 40;
            // 
            // Beschreibung
            // 
            this.Beschreibung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Beschreibung.DataPropertyName = App.Resources.StringTable.GetLiteral4590();
            this.Beschreibung.HeaderText = App.Resources.StringTable.GetLiteral4590();
            this.Beschreibung.Name = App.Resources.StringTable.GetLiteral4590();
            this.Beschreibung.ReadOnly = true;
            // 
            // lfdNr
            // 
            this.lfdNr.DataPropertyName = App.Resources.StringTable.GetString1888();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.lfdNr.DefaultCellStyle = dataGridViewCellStyle2;
            this.lfdNr.HeaderText = App.Resources.StringTable.GetString1888();
            this.lfdNr.Name = App.Resources.StringTable.GetString1888();
            this.lfdNr.ReadOnly = true;
            this.lfdNr.Width = 45;
            // 
            // lfdNrWeite
            // 
            this.lfdNrWeite.DataPropertyName = App.Resources.StringTable.GetString1889();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.lfdNrWeite.DefaultCellStyle = dataGridViewCellStyle3;
            this.lfdNrWeite.HeaderText = App.Resources.StringTable.GetCachedString5171();
            this.lfdNrWeite.Name = App.Resources.StringTable.GetString1889();
            this.lfdNrWeite.ReadOnly = true;
            this.lfdNrWeite.Width = 50;
            // 
            // Prefix
            // 
            this.Prefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Prefix.DataPropertyName = App.Resources.StringTable.GetString1890();
            this.Prefix.HeaderText = App.Resources.StringTable.GetString1890();
            this.Prefix.Name = App.Resources.StringTable.GetString1890();
            this.Prefix.ReadOnly = true;
            // 
            // AnzahlKopien
            // 
            this.AnzahlKopien.DataPropertyName = App.Resources.StringTable.GetCachedString5160();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AnzahlKopien.DefaultCellStyle = dataGridViewCellStyle4;
            this.AnzahlKopien.HeaderText = App.Resources.StringTable.GetCachedString5176();
            this.AnzahlKopien.Name = App.Resources.StringTable.GetCachedString5160();
            this.AnzahlKopien.ReadOnly = true;
            this.AnzahlKopien.Width = 55;
            // 
            // MailShowDialog
            // 
            this.MailShowDialog.DataPropertyName = App.Resources.StringTable.GetCachedString5167();
            this.MailShowDialog.HeaderText = App.Resources.StringTable.GetCachedString5177();
            this.MailShowDialog.Name = App.Resources.StringTable.GetCachedString5167();
            this.MailShowDialog.ReadOnly = true;
            this.MailShowDialog.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MailShowDialog.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MailShowDialog.Width = 65;
            // 
            // openAdobe
            // 
            this.openAdobe.DataPropertyName = App.Resources.StringTable.GetCachedString5166();
            this.openAdobe.HeaderText = App.Resources.StringTable.GetCachedString5178();
            this.openAdobe.Name = App.Resources.StringTable.GetCachedString5166();
            this.openAdobe.ReadOnly = true;
            this.openAdobe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.openAdobe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.openAdobe.Width = 65;
            // 
            // Fibu
            // 
            this.Fibu.DataPropertyName = App.Resources.StringTable.GetCachedString5179();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Fibu.DefaultCellStyle = dataGridViewCellStyle5;
            this.Fibu.HeaderText = App.Resources.StringTable.GetCachedString5179();
            this.Fibu.Name = App.Resources.StringTable.GetCachedString5179();
            this.Fibu.ReadOnly = true;
            this.Fibu.Visible = false;
            this.Fibu.Width = 60;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(1, 1);
            this.label7.Name = App.Resources.StringTable.GetLabel7Name();
            this.label7.Size = new System.Drawing.Size(76, 23);
            this.label7.TabIndex = 76;
            this.label7.Text = App.Resources.StringTable.GetCachedString5180();
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(1, 25);
            this.label8.Name = App.Resources.StringTable.GetLabel8Name();
            this.label8.Size = new System.Drawing.Size(76, 21);
            this.label8.TabIndex = 76;
            this.label8.Text = App.Resources.StringTable.GetCachedString5181();
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tAnlagePrefix
            // 
            this.tAnlagePrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tAnlagePrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAnlagePrefix.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAnlagePrefix.Location = new System.Drawing.Point(556, 23);
            this.tAnlagePrefix.Multiline = true;
            this.tAnlagePrefix.Name = App.Resources.StringTable.GetCachedString5182();
            this.tAnlagePrefix.Size = new System.Drawing.Size(157, 24);
            this.tAnlagePrefix.TabIndex = 75;
            this.tAnlagePrefix.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BackColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(465, 23);
            this.label9.Name = App.Resources.StringTable.GetLabel9Name();
            this.label9.Size = new System.Drawing.Size(91, 23);
            this.label9.TabIndex = 76;
            this.label9.Text = App.Resources.StringTable.GetCachedString5183();
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(2, 42);
            this.label3.Name = App.Resources.StringTable.GetLabel3Name();
            this.label3.Size = new System.Drawing.Size(105, 72);
            this.label3.TabIndex = 58;
            this.label3.Text = App.Resources.StringTable.GetDescriptionCaption();
            // 
            // lMailText
            // 
            this.lMailText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lMailText.BackColor = System.Drawing.Color.Gray;
            this.lMailText.Location = new System.Drawing.Point(1, 47);
            this.lMailText.Name = App.Resources.StringTable.GetCachedString5184();
            this.lMailText.Size = new System.Drawing.Size(76, 191);
            this.lMailText.TabIndex = 76;
            this.lMailText.Text = App.Resources.StringTable.GetCachedString5163();
            // 
            // numKopien
            // 
            this.numKopien.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.numKopien.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numKopien.Location = new System.Drawing.Point(413, 22);
            this.numKopien.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numKopien.Name = App.Resources.StringTable.GetCachedString5185();
            this.numKopien.Size = new System.Drawing.Size(66, 21);
            this.numKopien.TabIndex = 60;
            this.numKopien.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numKopien.ValueChanged += new System.EventHandler(this.numLFD_ValueChanged);
            this.numKopien.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Silver;
            this.label12.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(22, 19);
            this.label12.Name = App.Resources.StringTable.GetLabel12Name();
            this.label12.Size = new System.Drawing.Size(358, 117);
            this.label12.TabIndex = 77;
            this.label12.Text = ((string)(resources.GetObject(App.Resources.StringTable.GetCachedString5186())));
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label13.BackColor = System.Drawing.Color.Gray;
            this.label13.Location = new System.Drawing.Point(307, 22);
            this.label13.Name = App.Resources.StringTable.GetLabel13Name();
            this.label13.Size = new System.Drawing.Size(107, 20);
            this.label13.TabIndex = 59;
            this.label13.Text = App.Resources.StringTable.GetCachedString5187();
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkShowMailDialog
            // 
            this.chkShowMailDialog.AutoSize = true;
            this.chkShowMailDialog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkShowMailDialog.Location = new System.Drawing.Point(445, 250);
            this.chkShowMailDialog.Name = App.Resources.StringTable.GetCachedString5188();
            this.chkShowMailDialog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowMailDialog.Size = new System.Drawing.Size(116, 19);
            this.chkShowMailDialog.TabIndex = 79;
            this.chkShowMailDialog.Text = App.Resources.StringTable.GetCachedString5189();
            this.chkShowMailDialog.UseVisualStyleBackColor = true;
            this.chkShowMailDialog.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // chkOpenAdobe
            // 
            this.chkOpenAdobe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpenAdobe.AutoSize = true;
            this.chkOpenAdobe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkOpenAdobe.Location = new System.Drawing.Point(574, 250);
            this.chkOpenAdobe.Name = App.Resources.StringTable.GetCachedString5190();
            this.chkOpenAdobe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOpenAdobe.Size = new System.Drawing.Size(125, 19);
            this.chkOpenAdobe.TabIndex = 79;
            this.chkOpenAdobe.Text = App.Resources.StringTable.GetCachedString5191();
            this.chkOpenAdobe.UseVisualStyleBackColor = true;
            this.chkOpenAdobe.CheckedChanged += new System.EventHandler(this.Field_Leave);
            this.chkOpenAdobe.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // tMailText
            // 
            this.tMailText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tMailText.BorderColor = System.Drawing.Color.DarkGray;
            this.tMailText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMailText.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tMailText.ForeColor = System.Drawing.Color.Black;
            this.tMailText.Location = new System.Drawing.Point(76, 46);
            this.tMailText.Multiline = true;
            this.tMailText.Name = App.Resources.StringTable.GetCachedString5192();
            this.tMailText.Size = new System.Drawing.Size(637, 192);
            this.tMailText.TabIndex = 78;
            this.tMailText.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tMailText.ValueMinDate = new System.DateTime(((long)(0)));
            this.tMailText.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // tAbsender
            // 
            this.tAbsender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tAbsender.BorderColor = System.Drawing.Color.DarkGray;
            this.tAbsender.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAbsender.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAbsender.ForeColor = System.Drawing.Color.Black;
            this.tAbsender.Location = new System.Drawing.Point(76, 23);
            this.tAbsender.Multiline = true;
            this.tAbsender.Name = App.Resources.StringTable.GetCachedString5193();
            this.tAbsender.Size = new System.Drawing.Size(393, 24);
            this.tAbsender.TabIndex = 75;
            this.tAbsender.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAbsender.ValueMinDate = new System.DateTime(((long)(0)));
            this.tAbsender.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // tMailBetreff
            // 
            this.tMailBetreff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tMailBetreff.BorderColor = System.Drawing.Color.DarkGray;
            this.tMailBetreff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMailBetreff.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tMailBetreff.ForeColor = System.Drawing.Color.Black;
            this.tMailBetreff.Location = new System.Drawing.Point(75, 1);
            this.tMailBetreff.Multiline = true;
            this.tMailBetreff.Name = App.Resources.StringTable.GetCachedString5194();
            this.tMailBetreff.Size = new System.Drawing.Size(638, 24);
            this.tMailBetreff.TabIndex = 75;
            this.tMailBetreff.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tMailBetreff.ValueMinDate = new System.DateTime(((long)(0)));
            this.tMailBetreff.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // tBeschreibung
            // 
            this.tBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tBeschreibung.BorderColor = System.Drawing.Color.DarkGray;
            this.tBeschreibung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBeschreibung.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBeschreibung.ForeColor = System.Drawing.Color.Black;
            this.tBeschreibung.Location = new System.Drawing.Point(107, 42);
            this.tBeschreibung.Multiline = true;
            this.tBeschreibung.Name = App.Resources.StringTable.GetLiteral4603();
            this.tBeschreibung.Size = new System.Drawing.Size(619, 72);
            this.tBeschreibung.TabIndex = 70;
            this.tBeschreibung.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tBeschreibung.ValueMinDate = new System.DateTime(((long)(0)));
            this.tBeschreibung.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // tVorgArt
            // 
            this.tVorgArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tVorgArt.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorgArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorgArt.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorgArt.ForeColor = System.Drawing.Color.Black;
            this.tVorgArt.Location = new System.Drawing.Point(107, 3);
            this.tVorgArt.MaxLength = 30;
            this.tVorgArt.Name = App.Resources.StringTable.GetCaseTypeBoxName();
            this.tVorgArt.Size = new System.Drawing.Size(203, 21);
            this.tVorgArt.TabIndex = 40;
            this.tVorgArt.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tVorgArt.ValueMinDate = new System.DateTime(((long)(0)));
            this.tVorgArt.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // tVorgPrefix
            // 
            this.tVorgPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tVorgPrefix.BorderColor = System.Drawing.Color.DarkGray;
            this.tVorgPrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tVorgPrefix.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tVorgPrefix.ForeColor = System.Drawing.Color.Black;
            this.tVorgPrefix.Location = new System.Drawing.Point(413, 2);
            this.tVorgPrefix.MaxLength = 40;
            this.tVorgPrefix.Name = App.Resources.StringTable.GetCachedString5195();
            this.tVorgPrefix.Size = new System.Drawing.Size(313, 21);
            this.tVorgPrefix.TabIndex = 65;
            this.tVorgPrefix.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tVorgPrefix.ValueMinDate = new System.DateTime(((long)(0)));
            this.tVorgPrefix.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // tLFD
            // 
            this.tLFD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tLFD.BorderColor = System.Drawing.Color.DarkGray;
            this.tLFD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLFD.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLFD.ForeColor = System.Drawing.Color.Black;
            this.tLFD.Location = new System.Drawing.Point(107, 22);
            this.tLFD.MaxLength = 10;
            this.tLFD.Name = App.Resources.StringTable.GetCachedString5196();
            this.tLFD.Size = new System.Drawing.Size(113, 21);
            this.tLFD.TabIndex = 50;
            this.tLFD.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tLFD.ValueMinDate = new System.DateTime(((long)(0)));
            this.tLFD.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // REoben
            // 
            this.REoben.BackColor = System.Drawing.Color.Silver;
            this.REoben.Controls.Add(this.label12);
            this.REoben.Controls.Add(this.chkOpenAdobe);
            this.REoben.Controls.Add(this.chkShowMailDialog);
            this.REoben.Dock = System.Windows.Forms.DockStyle.Top;
            this.REoben.Location = new System.Drawing.Point(0, 0);
            this.REoben.Name = App.Resources.StringTable.GetCachedString5197();
            this.REoben.Size = new System.Drawing.Size(713, 275);
            this.REoben.TabIndex = 80;
            // 
            // RECHTS
            // 
            this.RECHTS.BackColor = System.Drawing.Color.Silver;
            this.RECHTS.Controls.Add(this.REfill);
            this.RECHTS.Controls.Add(this.REoben);
            this.RECHTS.Dock = System.Windows.Forms.DockStyle.Right;
            this.RECHTS.Location = new System.Drawing.Point(722, 37);
            this.RECHTS.Name = App.Resources.StringTable.GetLiteral4536();
            this.RECHTS.Size = new System.Drawing.Size(713, 513);
            this.RECHTS.TabIndex = 81;
            // 
            // REfill
            // 
            this.REfill.BackColor = System.Drawing.Color.Silver;
            this.REfill.Controls.Add(this.label8);
            this.REfill.Controls.Add(this.label7);
            this.REfill.Controls.Add(this.tMailText);
            this.REfill.Controls.Add(this.tMailBetreff);
            this.REfill.Controls.Add(this.lMailText);
            this.REfill.Controls.Add(this.tAbsender);
            this.REfill.Controls.Add(this.tAnlagePrefix);
            this.REfill.Controls.Add(this.label9);
            this.REfill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.REfill.Location = new System.Drawing.Point(0, 275);
            this.REfill.Name = App.Resources.StringTable.GetCachedString5198();
            this.REfill.Size = new System.Drawing.Size(713, 238);
            this.REfill.TabIndex = 83;
            // 
            // tKuerzel
            // 
            this.tKuerzel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tKuerzel.BorderColor = System.Drawing.Color.DarkGray;
            this.tKuerzel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tKuerzel.Font = new System.Drawing.Font(App.Resources.StringTable.GetFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tKuerzel.ForeColor = System.Drawing.Color.Black;
            this.tKuerzel.Location = new System.Drawing.Point(581, 22);
            this.tKuerzel.MaxLength = 3;
            this.tKuerzel.Name = App.Resources.StringTable.GetCachedString5199();
            this.tKuerzel.Size = new System.Drawing.Size(145, 21);
            this.tKuerzel.TabIndex = 81;
            this.tKuerzel.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tKuerzel.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(479, 23);
            this.label6.Name = App.Resources.StringTable.GetLabel6Name();
            this.label6.Size = new System.Drawing.Size(105, 19);
            this.label6.TabIndex = 82;
            this.label6.Text = App.Resources.StringTable.GetCachedString5200();
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hilfeButton1
            // 
            this.hilfeButton1.BackColor = System.Drawing.Color.Transparent;
            this.hilfeButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hilfeButton1.FlatAppearance.BorderSize = 0;
            this.hilfeButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hilfeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hilfeButton1.HilfeDBName = App.Resources.StringTable.GetString1884();
            this.hilfeButton1.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hilfeButton1.HilfeGlobal_ReadOnly = false;
            this.hilfeButton1.HilfeKopfzeile = App.Resources.StringTable.GetCachedString5169();
            this.hilfeButton1.Image = null;
            this.hilfeButton1.Location = new System.Drawing.Point(752, 7);
            this.hilfeButton1.Name = App.Resources.StringTable.GetCachedString5079();
            this.hilfeButton1.Size = new System.Drawing.Size(8, 18);
            this.hilfeButton1.TabIndex = 198;
            this.hilfeButton1.Text = App.Resources.StringTable.GetCachedString5079();
            this.hilfeButton1.ToolTipText = null;
            this.hilfeButton1.UseVisualStyleBackColor = false;
            // 
            // LINKS
            // 
            this.LINKS.BackColor = System.Drawing.Color.Silver;
            this.LINKS.Controls.Add(this.NKVorgangsArt);
            this.LINKS.Controls.Add(this.Linksunten);
            this.LINKS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LINKS.Location = new System.Drawing.Point(5, 37);
            this.LINKS.Name = App.Resources.StringTable.GetCachedString5201();
            this.LINKS.Size = new System.Drawing.Size(717, 513);
            this.LINKS.TabIndex = 84;
            // 
            // Linksunten
            // 
            this.Linksunten.BackColor = System.Drawing.Color.Silver;
            this.Linksunten.Controls.Add(this.panel2);
            this.Linksunten.Controls.Add(this.label3);
            this.Linksunten.Controls.Add(this.tKuerzel);
            this.Linksunten.Controls.Add(this.label5);
            this.Linksunten.Controls.Add(this.label6);
            this.Linksunten.Controls.Add(this.numLFD);
            this.Linksunten.Controls.Add(this.tBeschreibung);
            this.Linksunten.Controls.Add(this.tVorgPrefix);
            this.Linksunten.Controls.Add(this.numKopien);
            this.Linksunten.Controls.Add(this.label1);
            this.Linksunten.Controls.Add(this.tVorgArt);
            this.Linksunten.Controls.Add(this.tLFD);
            this.Linksunten.Controls.Add(this.label13);
            this.Linksunten.Controls.Add(this.label2);
            this.Linksunten.Controls.Add(this.label4);
            this.Linksunten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Linksunten.Location = new System.Drawing.Point(0, 396);
            this.Linksunten.Name = App.Resources.StringTable.GetCachedString5202();
            this.Linksunten.Size = new System.Drawing.Size(717, 117);
            this.Linksunten.TabIndex = 51;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = App.Resources.StringTable.GetPanel2Name();
            this.panel2.Size = new System.Drawing.Size(717, 1);
            this.panel2.TabIndex = 0;
            // 
            // CaseTypeSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 555);
            this.Controls.Add(this.LINKS);
            this.Controls.Add(this.RECHTS);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = App.Resources.StringTable.GetCachedString5203();
            this.Padding = new System.Windows.Forms.Padding(5);
            this.PaddingBorder1Color = System.Drawing.Color.White;
            this.PaddingWithBorder = true;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CaseTypeSettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.CaseTypeSettingsForm_Load);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.RECHTS, 0);
            this.Controls.SetChildIndex(this.LINKS, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numLFD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NKVorgangsArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKopien)).EndInit();
            this.REoben.ResumeLayout(false);
            this.REoben.PerformLayout();
            this.RECHTS.ResumeLayout(false);
            this.REfill.ResumeLayout(false);
            this.REfill.PerformLayout();
            this.LINKS.ResumeLayout(false);
            this.Linksunten.ResumeLayout(false);
            this.Linksunten.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
