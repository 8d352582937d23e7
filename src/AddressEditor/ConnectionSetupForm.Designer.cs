namespace AddressEditor
{
    using App;
    using App.Controls;
    using App.Core;
    using App.Resources;
    using App.SerialNumbers;
    using Grids;
    using Components;
    using Data;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ConnectionFlags = App.Archiving.ConnectionFlags;

    public partial class ConnectionSetupForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionSetupForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txt_Instanz = new StyledTextBox();
            this.lbl_MSSqlInstanz = new System.Windows.Forms.Label();
            this.lbl_DatabaseName = new System.Windows.Forms.Label();
            this.txt_Benutzer = new StyledTextBox();
            this.txt_Password = new StyledTextBox();
            this.Benutzer = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_LoginWithoutUser = new System.Windows.Forms.CheckBox();
            this.hilfeButton1 = new Components.HelpButton();
            this.btn_Test = new System.Windows.Forms.Button();
            this.btn_NeueDatenbank = new System.Windows.Forms.Button();
            this.chk_Admin = new ToggleSwitch();
            this.chk_User = new ToggleSwitch();
            this.cb_Datenbank = new ColoredComboBox();
            this.tPort = new StyledTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hAllgemeine = new Components.HelpButton();
            this.btn_SearchSqlServer = new System.Windows.Forms.Button();
            this.dgvServer = new CustomDataGridView();
            this.FullnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TcpPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsLocal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chTrustServerCert = new System.Windows.Forms.CheckBox();
            this.btnSqlServer = new System.Windows.Forms.Button();
            this.TAB = new StyledTabControl();
            this.tabEinstellungen = new System.Windows.Forms.TabPage();
            this.btn_NurLokaleServer = new System.Windows.Forms.Button();
            this.dgvDatenbankServer = new CustomDataGridView();
            this.DDatabaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DDBVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastFullBackup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabTools = new System.Windows.Forms.TabPage();
            this.btnSqlNetzwerk = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSSMSSetup = new System.Windows.Forms.Button();
            this.btnSqlKonfiguration = new System.Windows.Forms.Button();
            this.btnKurzanleitung = new System.Windows.Forms.Button();
            this.btnRestoreDataBase = new System.Windows.Forms.Button();
            this.pnlCreateDB = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.dgv = new CustomDataGridView();
            this.DatabaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DBVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompatibilityLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataBaseSizeMB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDatenbankname = new System.Windows.Forms.Label();
            this.lblDateiWH = new UnderlineLabel();
            this.lblDateiMDF = new UnderlineLabel();
            this.txtDatenbankname = new ValueTextBox();
            this.txtMdfPfad = new ValueTextBox();
            this.txtBackupfile = new ValueTextBox();
            this.tabSicherung = new System.Windows.Forms.TabPage();
            this.sicherung = new BackupControl();
            this.lblInstanz = new System.Windows.Forms.Label();
            this.OBEN = new System.Windows.Forms.Panel();
            this.FILL = new System.Windows.Forms.Panel();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).BeginInit();
            this.TAB.SuspendLayout();
            this.tabEinstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatenbankServer)).BeginInit();
            this.tabTools.SuspendLayout();
            this.pnlCreateDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tabSicherung.SuspendLayout();
            this.OBEN.SuspendLayout();
            this.FILL.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandX = 0;
            this.Header.AbstandY = -4;
            this.Header.Controls.Add(this.hAllgemeine);
            this.Header.HeaderText = StringTable.GetCachedString955();
            this.Header.LinieFuss_PosY = -1;
            this.Header.Location = new System.Drawing.Point(6, 6);
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.CD())));
            this.Header.LogoGroesseInPt = new System.Drawing.Size(22, 22);
            this.Header.Size = new System.Drawing.Size(888, 28);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.hAllgemeine, 0);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(702, 0);
            this.OkButton.Size = new System.Drawing.Size(104, 26);
            this.OkButton.Visible = false;
            this.OkButton.Click += new System.EventHandler(this.OK_Clicked);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(806, 0);
            this.CancelButton.Size = new System.Drawing.Size(82, 26);
            // 
            // txt_Instanz
            // 
            this.txt_Instanz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Instanz.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Instanz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Instanz.Font = new System.Drawing.Font(StringTable.D(), 9.75F);
            this.txt_Instanz.ForeColor = System.Drawing.Color.Black;
            this.txt_Instanz.LineColor = System.Drawing.Color.DimGray;
            this.txt_Instanz.Location = new System.Drawing.Point(28, 35);
            this.txt_Instanz.Name = StringTable.LoadString6490();
            this.txt_Instanz.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.txt_Instanz.PasswordChar = '\0';
            this.txt_Instanz.RightLineHeight = 0;
            this.txt_Instanz.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.txt_Instanz.Size = new System.Drawing.Size(248, 24);
            this.txt_Instanz.TabIndex = 3;
            this.txt_Instanz.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Instanz.TextOffsetX = 0;
            this.txt_Instanz.TextOffsetY = 3;
            // 
            // lbl_MSSqlInstanz
            // 
            this.lbl_MSSqlInstanz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_MSSqlInstanz.AutoSize = true;
            this.lbl_MSSqlInstanz.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MSSqlInstanz.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MSSqlInstanz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_MSSqlInstanz.Location = new System.Drawing.Point(129, 22);
            this.lbl_MSSqlInstanz.Name = StringTable.LoadString6491();
            this.lbl_MSSqlInstanz.Size = new System.Drawing.Size(148, 12);
            this.lbl_MSSqlInstanz.TabIndex = 134;
            this.lbl_MSSqlInstanz.Text = StringTable.LoadString6492();
            // 
            // lbl_DatabaseName
            // 
            this.lbl_DatabaseName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_DatabaseName.AutoSize = true;
            this.lbl_DatabaseName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DatabaseName.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DatabaseName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_DatabaseName.Location = new System.Drawing.Point(184, 74);
            this.lbl_DatabaseName.Name = StringTable.LoadString6493();
            this.lbl_DatabaseName.Size = new System.Drawing.Size(91, 12);
            this.lbl_DatabaseName.TabIndex = 134;
            this.lbl_DatabaseName.Text = StringTable.LoadString6494();
            // 
            // txt_Benutzer
            // 
            this.txt_Benutzer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Benutzer.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Benutzer.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Benutzer.Font = new System.Drawing.Font(StringTable.D(), 9.75F);
            this.txt_Benutzer.ForeColor = System.Drawing.Color.Black;
            this.txt_Benutzer.LineColor = System.Drawing.Color.DimGray;
            this.txt_Benutzer.Location = new System.Drawing.Point(28, 135);
            this.txt_Benutzer.Name = StringTable.LoadString6495();
            this.txt_Benutzer.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.txt_Benutzer.PasswordChar = '\0';
            this.txt_Benutzer.RightLineHeight = 0;
            this.txt_Benutzer.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.txt_Benutzer.Size = new System.Drawing.Size(248, 24);
            this.txt_Benutzer.TabIndex = 8;
            this.txt_Benutzer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Benutzer.TextOffsetX = 0;
            this.txt_Benutzer.TextOffsetY = 3;
            // 
            // txt_Password
            // 
            this.txt_Password.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Password.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Password.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_Password.Font = new System.Drawing.Font(StringTable.D(), 9.75F);
            this.txt_Password.ForeColor = System.Drawing.Color.Black;
            this.txt_Password.LineColor = System.Drawing.Color.DimGray;
            this.txt_Password.Location = new System.Drawing.Point(28, 179);
            this.txt_Password.Name = StringTable.LoadString6496();
            this.txt_Password.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.txt_Password.PasswordChar = '•';
            this.txt_Password.RightLineHeight = 0;
            this.txt_Password.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.txt_Password.Size = new System.Drawing.Size(248, 24);
            this.txt_Password.TabIndex = 10;
            this.txt_Password.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Password.TextOffsetX = 0;
            this.txt_Password.TextOffsetY = 3;
            // 
            // Benutzer
            // 
            this.Benutzer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Benutzer.AutoSize = true;
            this.Benutzer.BackColor = System.Drawing.Color.Transparent;
            this.Benutzer.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Benutzer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Benutzer.Location = new System.Drawing.Point(226, 124);
            this.Benutzer.Name = StringTable.fS();
            this.Benutzer.Size = new System.Drawing.Size(49, 12);
            this.Benutzer.TabIndex = 134;
            this.Benutzer.Text = StringTable.fS();
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(224, 167);
            this.label2.Name = StringTable.co();
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 134;
            this.label2.Text = StringTable.GetCachedString1115();
            // 
            // chk_LoginWithoutUser
            // 
            this.chk_LoginWithoutUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chk_LoginWithoutUser.AutoSize = true;
            this.chk_LoginWithoutUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_LoginWithoutUser.Location = new System.Drawing.Point(28, 238);
            this.chk_LoginWithoutUser.Name = StringTable.LoadString6497();
            this.chk_LoginWithoutUser.Size = new System.Drawing.Size(148, 19);
            this.chk_LoginWithoutUser.TabIndex = 12;
            this.chk_LoginWithoutUser.Text = StringTable.LoadString6498();
            this.chk_LoginWithoutUser.UseVisualStyleBackColor = true;
            // 
            // hilfeButton1
            // 
            this.hilfeButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.hilfeButton1.BackColor = System.Drawing.Color.Transparent;
            this.hilfeButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.hilfeButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hilfeButton1.FlatAppearance.BorderSize = 0;
            this.hilfeButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hilfeButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hilfeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hilfeButton1.Font = new System.Drawing.Font(StringTable.e(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hilfeButton1.HilfeDBName = StringTable.LoadString6499();
            this.hilfeButton1.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hilfeButton1.HilfeGlobal_ReadOnly = false;
            this.hilfeButton1.HilfeKopfzeile = StringTable.LoadString6500();
            this.hilfeButton1.Image = null;
            this.hilfeButton1.Location = new System.Drawing.Point(359, 0);
            this.hilfeButton1.Margin = new System.Windows.Forms.Padding(4);
            this.hilfeButton1.Name = StringTable.GetCachedString5079();
            this.hilfeButton1.Size = new System.Drawing.Size(25, 27);
            this.hilfeButton1.TabIndex = 198;
            this.hilfeButton1.TabStop = false;
            this.hilfeButton1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.hilfeButton1.ToolTipText = null;
            this.hilfeButton1.UseVisualStyleBackColor = false;
            // 
            // btn_Test
            // 
            this.btn_Test.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Test.BackColor = System.Drawing.Color.Firebrick;
            this.btn_Test.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Test.ForeColor = System.Drawing.SystemColors.Control;
            this.btn_Test.Location = new System.Drawing.Point(23, 361);
            this.btn_Test.Name = StringTable.LoadString6501();
            this.btn_Test.Size = new System.Drawing.Size(252, 30);
            this.btn_Test.TabIndex = 20;
            this.btn_Test.Text = StringTable.LoadString6502();
            this.btn_Test.UseVisualStyleBackColor = false;
            this.btn_Test.Click += new System.EventHandler(this.btn_Test_Click);
            // 
            // btn_NeueDatenbank
            // 
            this.btn_NeueDatenbank.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_NeueDatenbank.BackColor = System.Drawing.Color.DimGray;
            this.btn_NeueDatenbank.Enabled = false;
            this.btn_NeueDatenbank.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NeueDatenbank.ForeColor = System.Drawing.Color.White;
            this.btn_NeueDatenbank.Location = new System.Drawing.Point(591, 19);
            this.btn_NeueDatenbank.Name = StringTable.LoadString6503();
            this.btn_NeueDatenbank.Size = new System.Drawing.Size(257, 30);
            this.btn_NeueDatenbank.TabIndex = 30;
            this.btn_NeueDatenbank.Text = StringTable.LoadString6504();
            this.btn_NeueDatenbank.UseVisualStyleBackColor = false;
            this.btn_NeueDatenbank.Click += new System.EventHandler(this.btnNeueDatenbank_Click);
            // 
            // chk_Admin
            // 
            this.chk_Admin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chk_Admin.AutoSize = true;
            this.chk_Admin.BackColor = System.Drawing.Color.White;
            this.chk_Admin.Checked = false;
            this.chk_Admin.Enabled = false;
            this.chk_Admin.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.chk_Admin.Location = new System.Drawing.Point(627, 2);
            this.chk_Admin.Name = StringTable.LoadString6505();
            this.chk_Admin.OffActionColor = System.Drawing.Color.White;
            this.chk_Admin.OffBackgroundColor = System.Drawing.Color.LightGray;
            this.chk_Admin.OnActionColor = System.Drawing.Color.White;
            this.chk_Admin.OnBackgroundColor = System.Drawing.Color.ForestGreen;
            this.chk_Admin.Size = new System.Drawing.Size(138, 17);
            this.chk_Admin.TabIndex = 201;
            this.chk_Admin.TabStop = false;
            this.chk_Admin.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chk_Admin.ToggleButtonSize = new System.Drawing.Size(25, 12);
            this.chk_Admin.ToggleKreisDurchmesser = 10;
            this.chk_Admin.ToggleText = StringTable.LoadString6506();
            this.chk_Admin.ToggleTextAbstand = 4;
            this.chk_Admin.CheckedChanged += new System.EventHandler(this.Checkbox_CheckedChanged);
            // 
            // chk_User
            // 
            this.chk_User.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chk_User.AutoSize = true;
            this.chk_User.Checked = false;
            this.chk_User.Enabled = false;
            this.chk_User.Location = new System.Drawing.Point(771, 1);
            this.chk_User.Name = StringTable.LoadString6507();
            this.chk_User.OffActionColor = System.Drawing.Color.White;
            this.chk_User.OffBackgroundColor = System.Drawing.Color.LightGray;
            this.chk_User.OnActionColor = System.Drawing.Color.White;
            this.chk_User.OnBackgroundColor = System.Drawing.Color.ForestGreen;
            this.chk_User.Size = new System.Drawing.Size(108, 17);
            this.chk_User.TabIndex = 202;
            this.chk_User.TabStop = false;
            this.chk_User.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chk_User.ToggleButtonSize = new System.Drawing.Size(25, 13);
            this.chk_User.ToggleKreisDurchmesser = 10;
            this.chk_User.ToggleText = StringTable.LoadString6508();
            this.chk_User.ToggleTextAbstand = 5;
            this.chk_User.CheckedChanged += new System.EventHandler(this.Checkbox_CheckedChanged);
            // 
            // cb_Datenbank
            // 
            this.cb_Datenbank.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cb_Datenbank.BorderLineColor = System.Drawing.Color.Gray;
            this.cb_Datenbank.BorderLineSelectionColor = System.Drawing.SystemColors.HotTrack;
            this.cb_Datenbank.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject(StringTable.GetCachedString1131())));
            this.cb_Datenbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Datenbank.FixedHeight = 20;
            this.cb_Datenbank.Font = new System.Drawing.Font(StringTable.D(), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_Datenbank.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_Datenbank.FormattingEnabled = true;
            this.cb_Datenbank.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cb_Datenbank.IntegralHeight = false;
            this.cb_Datenbank.Location = new System.Drawing.Point(28, 84);
            this.cb_Datenbank.Name = StringTable.GetCachedString1132();
            this.cb_Datenbank.Size = new System.Drawing.Size(248, 24);
            this.cb_Datenbank.TabIndex = 6;
            // 
            // tPort
            // 
            this.tPort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tPort.BackColor = System.Drawing.SystemColors.Window;
            this.tPort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tPort.Font = new System.Drawing.Font(StringTable.D(), 9.75F);
            this.tPort.ForeColor = System.Drawing.Color.Black;
            this.tPort.LineColor = System.Drawing.Color.DimGray;
            this.tPort.Location = new System.Drawing.Point(227, 231);
            this.tPort.Name = StringTable.LoadString6509();
            this.tPort.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tPort.PasswordChar = '\0';
            this.tPort.RightLineHeight = 0;
            this.tPort.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.tPort.Size = new System.Drawing.Size(49, 22);
            this.tPort.TabIndex = 15;
            this.tPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tPort.TextOffsetX = 0;
            this.tPort.TextOffsetY = 3;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(251, 218);
            this.label1.Name = StringTable.cR();
            this.label1.Size = new System.Drawing.Size(26, 12);
            this.label1.TabIndex = 206;
            this.label1.Text = StringTable.ald();
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = StringTable.LoadString6510();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(700, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.LoadString6511();
            this.hAllgemeine.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetLiteral4565())));
            this.hAllgemeine.Location = new System.Drawing.Point(656, 1);
            this.hAllgemeine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.hAllgemeine.Name = StringTable.hV();
            this.hAllgemeine.Size = new System.Drawing.Size(29, 24);
            this.hAllgemeine.TabIndex = 199;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // btn_SearchSqlServer
            // 
            this.btn_SearchSqlServer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_SearchSqlServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(90)))), ((int)(((byte)(150)))));
            this.btn_SearchSqlServer.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SearchSqlServer.ForeColor = System.Drawing.SystemColors.Control;
            this.btn_SearchSqlServer.Location = new System.Drawing.Point(621, 160);
            this.btn_SearchSqlServer.Name = StringTable.LoadString6512();
            this.btn_SearchSqlServer.Size = new System.Drawing.Size(243, 30);
            this.btn_SearchSqlServer.TabIndex = 207;
            this.btn_SearchSqlServer.Text = StringTable.LoadString6513();
            this.btn_SearchSqlServer.UseVisualStyleBackColor = false;
            this.btn_SearchSqlServer.Click += new System.EventHandler(this.btn_SearchSqlServer_Click);
            // 
            // dgvServer
            // 
            this.dgvServer.AllowUserToAddRows = false;
            this.dgvServer.AllowUserToOrderColumns = true;
            this.dgvServer.AlternatingRowsDefaultCellStyle = null;
            this.dgvServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvServer.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvServer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvServer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FullnName,
            this.Version,
            this.TcpPort,
            this.IsLocal});
            this.dgvServer.DefaultCellStyle = null;
            this.dgvServer.Location = new System.Drawing.Point(342, 19);
            this.dgvServer.MultiSelect = false;
            this.dgvServer.Name = StringTable.LoadString6514();
            this.dgvServer.objDataBountItem = null;
            this.dgvServer.PaintedRedColumn = null;
            this.dgvServer.PaintedRedRow = null;
            this.dgvServer.RowHeadersVisible = false;
            this.dgvServer.RowsDefaultCellStyle = null;
            this.dgvServer.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvServer.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvServer.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvServer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvServer.Size = new System.Drawing.Size(518, 135);
            this.dgvServer.TabIndex = 208;
            this.dgvServer.TabStop = false;
            // 
            // FullnName
            // 
            this.FullnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FullnName.DataPropertyName = StringTable.LoadString6515();
            this.FullnName.HeaderText = StringTable.LoadString6516();
            this.FullnName.Name = StringTable.LoadString6517();
            this.FullnName.ReadOnly = true;
            // 
            // Version
            // 
            this.Version.DataPropertyName = StringTable.LookupString3225();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Version.DefaultCellStyle = dataGridViewCellStyle1;
            this.Version.FillWeight = 80F;
            this.Version.HeaderText = StringTable.LookupString3225();
            this.Version.Name = StringTable.LookupString3225();
            this.Version.ReadOnly = true;
            this.Version.Width = 80;
            // 
            // TcpPort
            // 
            this.TcpPort.DataPropertyName = StringTable.LookupString3233();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TcpPort.DefaultCellStyle = dataGridViewCellStyle2;
            this.TcpPort.FillWeight = 45F;
            this.TcpPort.HeaderText = StringTable.ald();
            this.TcpPort.Name = StringTable.LookupString3233();
            this.TcpPort.ReadOnly = true;
            this.TcpPort.Width = 45;
            // 
            // IsLocal
            // 
            this.IsLocal.DataPropertyName = StringTable.LoadString6518();
            this.IsLocal.FillWeight = 45F;
            this.IsLocal.HeaderText = StringTable.LoadString6519();
            this.IsLocal.Name = StringTable.LoadString6518();
            this.IsLocal.ReadOnly = true;
            this.IsLocal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsLocal.Width = 45;
            // 
            // chTrustServerCert
            // 
            this.chTrustServerCert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chTrustServerCert.AutoSize = true;
            this.chTrustServerCert.Checked = true;
            this.chTrustServerCert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTrustServerCert.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chTrustServerCert.Location = new System.Drawing.Point(28, 277);
            this.chTrustServerCert.Name = StringTable.LoadString6520();
            this.chTrustServerCert.Size = new System.Drawing.Size(256, 19);
            this.chTrustServerCert.TabIndex = 209;
            this.chTrustServerCert.Text = StringTable.LoadString6521();
            this.chTrustServerCert.UseVisualStyleBackColor = true;
            // 
            // btnSqlServer
            // 
            this.btnSqlServer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSqlServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(90)))), ((int)(((byte)(150)))));
            this.btnSqlServer.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSqlServer.ForeColor = System.Drawing.SystemColors.Control;
            this.btnSqlServer.Location = new System.Drawing.Point(8, 17);
            this.btnSqlServer.Name = StringTable.LoadString6522();
            this.btnSqlServer.Size = new System.Drawing.Size(195, 55);
            this.btnSqlServer.TabIndex = 210;
            this.btnSqlServer.Text = StringTable.LoadString6523();
            this.btnSqlServer.UseVisualStyleBackColor = false;
            this.btnSqlServer.Click += new System.EventHandler(this.btnSqlServer_Click);
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.tabEinstellungen);
            this.TAB.Controls.Add(this.tabTools);
            this.TAB.Controls.Add(this.tabSicherung);
            this.TAB.DisplayStyle = ThemeStyle.VS20102;
            //
            // TAB.DisplayStyleProvider
            //
            this.TAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.Gray;
            this.TAB.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.Gray;
            this.TAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.Gray;
            this.TAB.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(99)))), ((int)(((byte)(61)))));
            this.TAB.DisplayStyleProvider.FocusTrack = false;
            this.TAB.DisplayStyleProvider.HotTrack = true;
            this.TAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TAB.DisplayStyleProvider.Opacity = 1F;
            this.TAB.DisplayStyleProvider.Overlap = 0;
            this.TAB.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
            this.TAB.DisplayStyleProvider.Radius = 4;
            this.TAB.DisplayStyleProvider.ShowTabCloser = false;
            this.TAB.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TAB.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
            this.TAB.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.HotTrack = true;
            this.TAB.InfoChecked = false;
            this.TAB.InfoFont = new System.Drawing.Font(StringTable.D(), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TAB.InfoForeColor = Color.FromArgb(64, 64, 64);
            this.TAB.InfoGoldColor = Color.DarkGoldenrod;
            this.TAB.InfoImage = null;
            this.TAB.InfoRedColor = Color.Firebrick;
            this.TAB.InfoText = StringTable.c();
            this.TAB.Location = new System.Drawing.Point(0, 0);
            this.TAB.Name = StringTable.Ib();
            this.TAB.SelectedIndex = 0;
            this.TAB.Size = new System.Drawing.Size(886, 435);
            this.TAB.TabIndex = 211;
            // 
            // tabEinstellungen
            // 
            this.tabEinstellungen.BackColor = System.Drawing.Color.White;
            this.tabEinstellungen.Controls.Add(this.btn_NurLokaleServer);
            this.tabEinstellungen.Controls.Add(this.dgvDatenbankServer);
            this.tabEinstellungen.Controls.Add(this.dgvServer);
            this.tabEinstellungen.Controls.Add(this.btn_SearchSqlServer);
            this.tabEinstellungen.Controls.Add(this.btn_Test);
            this.tabEinstellungen.Controls.Add(this.chTrustServerCert);
            this.tabEinstellungen.Controls.Add(this.txt_Password);
            this.tabEinstellungen.Controls.Add(this.label1);
            this.tabEinstellungen.Controls.Add(this.tPort);
            this.tabEinstellungen.Controls.Add(this.label2);
            this.tabEinstellungen.Controls.Add(this.cb_Datenbank);
            this.tabEinstellungen.Controls.Add(this.Benutzer);
            this.tabEinstellungen.Controls.Add(this.lbl_MSSqlInstanz);
            this.tabEinstellungen.Controls.Add(this.lbl_DatabaseName);
            this.tabEinstellungen.Controls.Add(this.txt_Instanz);
            this.tabEinstellungen.Controls.Add(this.txt_Benutzer);
            this.tabEinstellungen.Controls.Add(this.chk_LoginWithoutUser);
            this.tabEinstellungen.Location = new System.Drawing.Point(4, 23);
            this.tabEinstellungen.Name = StringTable.LoadString6524();
            this.tabEinstellungen.Size = new System.Drawing.Size(878, 408);
            this.tabEinstellungen.TabIndex = 0;
            this.tabEinstellungen.Text = StringTable.GetCachedString960();
            // 
            // btn_NurLokaleServer
            // 
            this.btn_NurLokaleServer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_NurLokaleServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(90)))), ((int)(((byte)(150)))));
            this.btn_NurLokaleServer.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NurLokaleServer.ForeColor = System.Drawing.SystemColors.Control;
            this.btn_NurLokaleServer.Location = new System.Drawing.Point(339, 160);
            this.btn_NurLokaleServer.Name = StringTable.LoadString6525();
            this.btn_NurLokaleServer.Size = new System.Drawing.Size(230, 30);
            this.btn_NurLokaleServer.TabIndex = 211;
            this.btn_NurLokaleServer.Text = StringTable.LoadString6526();
            this.btn_NurLokaleServer.UseVisualStyleBackColor = false;
            this.btn_NurLokaleServer.Click += new System.EventHandler(this.btn_SearchSqlServer_Click);
            // 
            // dgvDatenbankServer
            // 
            this.dgvDatenbankServer.AllowUserToAddRows = false;
            this.dgvDatenbankServer.AllowUserToOrderColumns = true;
            this.dgvDatenbankServer.AlternatingRowsDefaultCellStyle = null;
            this.dgvDatenbankServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDatenbankServer.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDatenbankServer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDatenbankServer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DDatabaseName,
            this.DDBVersion,
            this.DSize,
            this.DLevel,
            this.LastFullBackup});
            this.dgvDatenbankServer.DefaultCellStyle = null;
            this.dgvDatenbankServer.Enabled = false;
            this.dgvDatenbankServer.Location = new System.Drawing.Point(342, 254);
            this.dgvDatenbankServer.MultiSelect = false;
            this.dgvDatenbankServer.Name = StringTable.LoadString6527();
            this.dgvDatenbankServer.objDataBountItem = null;
            this.dgvDatenbankServer.OnMouseDownNoEvent = true;
            this.dgvDatenbankServer.PaintedRedColumn = null;
            this.dgvDatenbankServer.PaintedRedRow = null;
            this.dgvDatenbankServer.ReadOnly = true;
            this.dgvDatenbankServer.RowHeadersVisible = false;
            this.dgvDatenbankServer.RowsDefaultCellStyle = null;
            this.dgvDatenbankServer.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvDatenbankServer.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvDatenbankServer.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvDatenbankServer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDatenbankServer.Size = new System.Drawing.Size(518, 133);
            this.dgvDatenbankServer.TabIndex = 210;
            this.dgvDatenbankServer.TabStop = false;
            // 
            // DDatabaseName
            // 
            this.DDatabaseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DDatabaseName.DataPropertyName = StringTable.LoadString6528();
            this.DDatabaseName.HeaderText = StringTable.LoadString6529();
            this.DDatabaseName.Name = StringTable.LoadString6436();
            this.DDatabaseName.ReadOnly = true;
            // 
            // DDBVersion
            // 
            this.DDBVersion.DataPropertyName = StringTable.LoadString6530();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DDBVersion.DefaultCellStyle = dataGridViewCellStyle3;
            this.DDBVersion.FillWeight = 80F;
            this.DDBVersion.HeaderText = StringTable.LookupString3225();
            this.DDBVersion.Name = StringTable.LoadString6531();
            this.DDBVersion.ReadOnly = true;
            this.DDBVersion.Width = 80;
            // 
            // DSize
            // 
            this.DSize.DataPropertyName = StringTable.LoadString6532();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = StringTable.GetString1569();
            this.DSize.DefaultCellStyle = dataGridViewCellStyle4;
            this.DSize.FillWeight = 70F;
            this.DSize.HeaderText = StringTable.LoadString6533();
            this.DSize.Name = StringTable.LoadString6534();
            this.DSize.ReadOnly = true;
            this.DSize.Width = 70;
            // 
            // DLevel
            // 
            this.DLevel.DataPropertyName = StringTable.GetString6535();
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DLevel.DefaultCellStyle = dataGridViewCellStyle5;
            this.DLevel.FillWeight = 50F;
            this.DLevel.HeaderText = StringTable.GetString6536();
            this.DLevel.Name = StringTable.GetString6537();
            this.DLevel.ReadOnly = true;
            this.DLevel.Width = 50;
            // 
            // LastFullBackup
            // 
            this.LastFullBackup.DataPropertyName = StringTable.GetString6538();
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = StringTable.fN();
            this.LastFullBackup.DefaultCellStyle = dataGridViewCellStyle6;
            this.LastFullBackup.FillWeight = 80F;
            this.LastFullBackup.HeaderText = StringTable.GetString2512();
            this.LastFullBackup.Name = StringTable.GetString6538();
            this.LastFullBackup.ReadOnly = true;
            this.LastFullBackup.Width = 80;
            // 
            // tabTools
            // 
            this.tabTools.BackColor = System.Drawing.Color.White;
            this.tabTools.Controls.Add(this.btnSqlNetzwerk);
            this.tabTools.Controls.Add(this.label3);
            this.tabTools.Controls.Add(this.btnSSMSSetup);
            this.tabTools.Controls.Add(this.btnSqlKonfiguration);
            this.tabTools.Controls.Add(this.btnKurzanleitung);
            this.tabTools.Controls.Add(this.btnRestoreDataBase);
            this.tabTools.Controls.Add(this.pnlCreateDB);
            this.tabTools.Controls.Add(this.btnSqlServer);
            this.tabTools.Controls.Add(this.btn_NeueDatenbank);
            this.tabTools.Location = new System.Drawing.Point(4, 23);
            this.tabTools.Name = StringTable.GetString6539();
            this.tabTools.Size = new System.Drawing.Size(878, 408);
            this.tabTools.TabIndex = 1;
            this.tabTools.Text = StringTable.GetString6540();
            // 
            // btnSqlNetzwerk
            // 
            this.btnSqlNetzwerk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSqlNetzwerk.BackColor = System.Drawing.Color.SeaGreen;
            this.btnSqlNetzwerk.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSqlNetzwerk.ForeColor = System.Drawing.Color.White;
            this.btnSqlNetzwerk.Location = new System.Drawing.Point(8, 348);
            this.btnSqlNetzwerk.Name = StringTable.GetString6541();
            this.btnSqlNetzwerk.Size = new System.Drawing.Size(195, 34);
            this.btnSqlNetzwerk.TabIndex = 216;
            this.btnSqlNetzwerk.Text = StringTable.GetString6542();
            this.btnSqlNetzwerk.UseVisualStyleBackColor = false;
            this.btnSqlNetzwerk.Click += new System.EventHandler(this.btnCloudKurzanleitung_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(StringTable.D(), 9F);
            this.label3.Location = new System.Drawing.Point(11, 291);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = StringTable.cU();
            this.label3.Size = new System.Drawing.Size(82, 16);
            this.label3.TabIndex = 215;
            this.label3.Text = StringTable.GetString6543();
            // 
            // btnSSMSSetup
            // 
            this.btnSSMSSetup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSSMSSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(90)))), ((int)(((byte)(150)))));
            this.btnSSMSSetup.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSSMSSetup.ForeColor = System.Drawing.SystemColors.Control;
            this.btnSSMSSetup.Location = new System.Drawing.Point(8, 130);
            this.btnSSMSSetup.Name = StringTable.GetString6544();
            this.btnSSMSSetup.Size = new System.Drawing.Size(195, 55);
            this.btnSSMSSetup.TabIndex = 215;
            this.btnSSMSSetup.Text = StringTable.GetString6545();
            this.btnSSMSSetup.UseVisualStyleBackColor = false;
            this.btnSSMSSetup.Click += new System.EventHandler(this.btnSqlServer_Click);
            // 
            // btnSqlKonfiguration
            // 
            this.btnSqlKonfiguration.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSqlKonfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(90)))), ((int)(((byte)(150)))));
            this.btnSqlKonfiguration.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSqlKonfiguration.ForeColor = System.Drawing.SystemColors.Control;
            this.btnSqlKonfiguration.Location = new System.Drawing.Point(8, 73);
            this.btnSqlKonfiguration.Name = StringTable.GetString6546();
            this.btnSqlKonfiguration.Size = new System.Drawing.Size(195, 55);
            this.btnSqlKonfiguration.TabIndex = 214;
            this.btnSqlKonfiguration.Text = StringTable.GetString6547();
            this.btnSqlKonfiguration.UseVisualStyleBackColor = false;
            this.btnSqlKonfiguration.Click += new System.EventHandler(this.btnSqlKonfiguration_Click);
            // 
            // btnKurzanleitung
            // 
            this.btnKurzanleitung.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnKurzanleitung.BackColor = System.Drawing.Color.SeaGreen;
            this.btnKurzanleitung.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKurzanleitung.ForeColor = System.Drawing.Color.White;
            this.btnKurzanleitung.Location = new System.Drawing.Point(8, 310);
            this.btnKurzanleitung.Name = StringTable.GetString6548();
            this.btnKurzanleitung.Size = new System.Drawing.Size(195, 34);
            this.btnKurzanleitung.TabIndex = 214;
            this.btnKurzanleitung.Text = StringTable.GetString6549();
            this.btnKurzanleitung.UseVisualStyleBackColor = false;
            this.btnKurzanleitung.Click += new System.EventHandler(this.btnCloudKurzanleitung_Click);
            // 
            // btnRestoreDataBase
            // 
            this.btnRestoreDataBase.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRestoreDataBase.BackColor = System.Drawing.Color.DimGray;
            this.btnRestoreDataBase.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreDataBase.ForeColor = System.Drawing.Color.White;
            this.btnRestoreDataBase.Location = new System.Drawing.Point(246, 19);
            this.btnRestoreDataBase.Name = StringTable.GetString6550();
            this.btnRestoreDataBase.Size = new System.Drawing.Size(323, 30);
            this.btnRestoreDataBase.TabIndex = 213;
            this.btnRestoreDataBase.Text = StringTable.GetString6551();
            this.btnRestoreDataBase.UseVisualStyleBackColor = false;
            this.btnRestoreDataBase.Click += new System.EventHandler(this.btnNeueDatenbank_Click);
            // 
            // pnlCreateDB
            // 
            this.pnlCreateDB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCreateDB.Controls.Add(this.button2);
            this.pnlCreateDB.Controls.Add(this.dgv);
            this.pnlCreateDB.Controls.Add(this.lblDatenbankname);
            this.pnlCreateDB.Controls.Add(this.lblDateiWH);
            this.pnlCreateDB.Controls.Add(this.lblDateiMDF);
            this.pnlCreateDB.Controls.Add(this.txtDatenbankname);
            this.pnlCreateDB.Controls.Add(this.txtMdfPfad);
            this.pnlCreateDB.Controls.Add(this.txtBackupfile);
            this.pnlCreateDB.Location = new System.Drawing.Point(253, 111);
            this.pnlCreateDB.Name = StringTable.GetString6552();
            this.pnlCreateDB.Size = new System.Drawing.Size(600, 292);
            this.pnlCreateDB.TabIndex = 212;
            this.pnlCreateDB.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(90)))), ((int)(((byte)(150)))));
            this.button2.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.SystemColors.Control;
            this.button2.Location = new System.Drawing.Point(17, 149);
            this.button2.Name = StringTable.CachedString2534();
            this.button2.Size = new System.Drawing.Size(180, 33);
            this.button2.TabIndex = 214;
            this.button2.Text = StringTable.GetString6540();
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.btnStartCreateDataBase_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font(StringTable.e(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DatabaseName,
            this.DBVersion,
            this.CompatibilityLevel,
            this.DataBaseSizeMB});
            this.dgv.DefaultCellStyle = null;
            this.dgv.Location = new System.Drawing.Point(214, 22);
            this.dgv.MultiSelect = false;
            this.dgv.Name = StringTable.Gf();
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(366, 157);
            this.dgv.TabIndex = 214;
            this.dgv.TabStop = false;
            // 
            // DatabaseName
            // 
            this.DatabaseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DatabaseName.DataPropertyName = StringTable.LoadString6528();
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DatabaseName.DefaultCellStyle = dataGridViewCellStyle8;
            this.DatabaseName.HeaderText = StringTable.bn();
            this.DatabaseName.Name = StringTable.LoadString6528();
            this.DatabaseName.ReadOnly = true;
            // 
            // DBVersion
            // 
            this.DBVersion.DataPropertyName = StringTable.LoadString6530();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DBVersion.DefaultCellStyle = dataGridViewCellStyle9;
            this.DBVersion.FillWeight = 70F;
            this.DBVersion.HeaderText = StringTable.LookupString3225();
            this.DBVersion.Name = StringTable.LoadString6530();
            this.DBVersion.ReadOnly = true;
            this.DBVersion.Width = 65;
            // 
            // CompatibilityLevel
            // 
            this.CompatibilityLevel.DataPropertyName = StringTable.GetString6535();
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CompatibilityLevel.DefaultCellStyle = dataGridViewCellStyle10;
            this.CompatibilityLevel.FillWeight = 60F;
            this.CompatibilityLevel.HeaderText = StringTable.GetString6536();
            this.CompatibilityLevel.Name = StringTable.GetString6535();
            this.CompatibilityLevel.ReadOnly = true;
            this.CompatibilityLevel.Width = 45;
            // 
            // DataBaseSizeMB
            // 
            this.DataBaseSizeMB.DataPropertyName = StringTable.GetString6553();
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataBaseSizeMB.DefaultCellStyle = dataGridViewCellStyle11;
            this.DataBaseSizeMB.FillWeight = 80F;
            this.DataBaseSizeMB.HeaderText = StringTable.GetString6554();
            this.DataBaseSizeMB.Name = StringTable.GetString6553();
            this.DataBaseSizeMB.ReadOnly = true;
            this.DataBaseSizeMB.Width = 70;
            // 
            // lblDatenbankname
            // 
            this.lblDatenbankname.AutoSize = true;
            this.lblDatenbankname.Font = new System.Drawing.Font(StringTable.D(), 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatenbankname.Location = new System.Drawing.Point(96, 13);
            this.lblDatenbankname.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDatenbankname.Name = StringTable.GetString6555();
            this.lblDatenbankname.Size = new System.Drawing.Size(104, 13);
            this.lblDatenbankname.TabIndex = 17;
            this.lblDatenbankname.Text = StringTable.LoadString6494();
            // 
            // lblDateiWH
            // 
            this.lblDateiWH.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDateiWH.AutoSize = true;
            this.lblDateiWH.BackColor = System.Drawing.Color.Transparent;
            this.lblDateiWH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDateiWH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDateiWH.Font = new System.Drawing.Font(StringTable.D(), 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateiWH.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDateiWH.Location = new System.Drawing.Point(423, 201);
            this.lblDateiWH.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDateiWH.Name = StringTable.GetString6556();
            this.lblDateiWH.Size = new System.Drawing.Size(162, 13);
            this.lblDateiWH.TabIndex = 13;
            this.lblDateiWH.Text = StringTable.GetString6557();
            this.lblDateiWH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateiWH.UnderlineColor = System.Drawing.Color.MediumBlue;
            this.lblDateiWH.Click += new System.EventHandler(this.btnOpenBackup_Click);
            // 
            // lblDateiMDF
            // 
            this.lblDateiMDF.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDateiMDF.AutoSize = true;
            this.lblDateiMDF.BackColor = System.Drawing.Color.Transparent;
            this.lblDateiMDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDateiMDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDateiMDF.Font = new System.Drawing.Font(StringTable.D(), 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateiMDF.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblDateiMDF.Location = new System.Drawing.Point(346, 241);
            this.lblDateiMDF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDateiMDF.Name = StringTable.GetString6558();
            this.lblDateiMDF.Size = new System.Drawing.Size(238, 13);
            this.lblDateiMDF.TabIndex = 14;
            this.lblDateiMDF.Text = StringTable.GetString6559();
            this.lblDateiMDF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateiMDF.UnderlineColor = System.Drawing.Color.MediumBlue;
            this.lblDateiMDF.Click += new System.EventHandler(this.btnMdfPath_Click);
            // 
            // txtDatenbankname
            // 
            this.txtDatenbankname.BorderColor = System.Drawing.Color.DarkGray;
            this.txtDatenbankname.ForeColor = System.Drawing.Color.Black;
            this.txtDatenbankname.Location = new System.Drawing.Point(17, 24);
            this.txtDatenbankname.Margin = new System.Windows.Forms.Padding(2);
            this.txtDatenbankname.Name = StringTable.GetString6560();
            this.txtDatenbankname.Size = new System.Drawing.Size(180, 20);
            this.txtDatenbankname.TabIndex = 18;
            this.txtDatenbankname.ValueMaxDate = new System.DateTime(((long)(0)));
            this.txtDatenbankname.ValueMinDate = new System.DateTime(((long)(0)));
            this.txtDatenbankname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_KeyUp);
            // 
            // txtMdfPfad
            // 
            this.txtMdfPfad.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtMdfPfad.BorderColor = System.Drawing.Color.DarkGray;
            this.txtMdfPfad.ForeColor = System.Drawing.Color.Black;
            this.txtMdfPfad.Location = new System.Drawing.Point(17, 251);
            this.txtMdfPfad.Margin = new System.Windows.Forms.Padding(2);
            this.txtMdfPfad.Name = StringTable.GetString6561();
            this.txtMdfPfad.Size = new System.Drawing.Size(563, 20);
            this.txtMdfPfad.TabIndex = 16;
            this.txtMdfPfad.ValueMaxDate = new System.DateTime(((long)(0)));
            this.txtMdfPfad.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // txtBackupfile
            // 
            this.txtBackupfile.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtBackupfile.BorderColor = System.Drawing.Color.DarkGray;
            this.txtBackupfile.ForeColor = System.Drawing.Color.Black;
            this.txtBackupfile.Location = new System.Drawing.Point(17, 211);
            this.txtBackupfile.Margin = new System.Windows.Forms.Padding(2);
            this.txtBackupfile.Name = StringTable.GetString6562();
            this.txtBackupfile.Size = new System.Drawing.Size(563, 20);
            this.txtBackupfile.TabIndex = 15;
            this.txtBackupfile.ValueMaxDate = new System.DateTime(((long)(0)));
            this.txtBackupfile.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // tabSicherung
            // 
            this.tabSicherung.Controls.Add(this.sicherung);
            this.tabSicherung.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSicherung.Location = new System.Drawing.Point(4, 23);
            this.tabSicherung.Name = StringTable.GetString6563();
            this.tabSicherung.Padding = new System.Windows.Forms.Padding(3);
            this.tabSicherung.Size = new System.Drawing.Size(878, 408);
            this.tabSicherung.TabIndex = 2;
            this.tabSicherung.Text = StringTable.GetString2512();
            this.tabSicherung.UseVisualStyleBackColor = true;
            // 
            // sicherung
            // 
            this.sicherung.BackColor = System.Drawing.Color.White;
            this.sicherung.connect = null;
            this.sicherung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sicherung.Location = new System.Drawing.Point(3, 3);
            this.sicherung.Margin = new System.Windows.Forms.Padding(4);
            this.sicherung.Name = StringTable.GetString6564();
            this.sicherung.Size = new System.Drawing.Size(872, 402);
            this.sicherung.TabIndex = 0;
            // 
            // lblInstanz
            // 
            this.lblInstanz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblInstanz.AutoSize = true;
            this.lblInstanz.BackColor = System.Drawing.Color.Transparent;
            this.lblInstanz.Font = new System.Drawing.Font(StringTable.D(), 8.25F);
            this.lblInstanz.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblInstanz.Location = new System.Drawing.Point(1, 3);
            this.lblInstanz.Name = StringTable.GetString6565();
            this.lblInstanz.Size = new System.Drawing.Size(133, 15);
            this.lblInstanz.TabIndex = 210;
            this.lblInstanz.Text = StringTable.GetString6566();
            // 
            // OBEN
            // 
            this.OBEN.BackColor = System.Drawing.Color.White;
            this.OBEN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OBEN.Controls.Add(this.lblInstanz);
            this.OBEN.Controls.Add(this.chk_Admin);
            this.OBEN.Controls.Add(this.chk_User);
            this.OBEN.Dock = System.Windows.Forms.DockStyle.Top;
            this.OBEN.Location = new System.Drawing.Point(6, 34);
            this.OBEN.Name = StringTable.GetString6567();
            this.OBEN.Size = new System.Drawing.Size(888, 23);
            this.OBEN.TabIndex = 212;
            // 
            // FILL
            // 
            this.FILL.BackColor = System.Drawing.Color.White;
            this.FILL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FILL.Controls.Add(this.TAB);
            this.FILL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FILL.Location = new System.Drawing.Point(6, 57);
            this.FILL.Name = StringTable.Ck();
            this.FILL.Size = new System.Drawing.Size(888, 437);
            this.FILL.TabIndex = 212;
            // 
            // ConnectionSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.FILL);
            this.Controls.Add(this.OBEN);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MaximumSize = new System.Drawing.Size(900, 500);
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Name = StringTable.GetCachedString956();
            this.Padding = new System.Windows.Forms.Padding(6);
            this.PaddingWithBorder = true;
            this.Text = StringTable.am();
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.OBEN, 0);
            this.Controls.SetChildIndex(this.FILL, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).EndInit();
            this.TAB.ResumeLayout(false);
            this.tabEinstellungen.ResumeLayout(false);
            this.tabEinstellungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatenbankServer)).EndInit();
            this.tabTools.ResumeLayout(false);
            this.tabTools.PerformLayout();
            this.pnlCreateDB.ResumeLayout(false);
            this.pnlCreateDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabSicherung.ResumeLayout(false);
            this.OBEN.ResumeLayout(false);
            this.OBEN.PerformLayout();
            this.FILL.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #region Handler

        private void cport_Instanz_TextChanged(object sender, EventArgs e)
        {
            if (connect.Status.HasFlag(ConnectionFlags.Server)) lblInstanz.Text = StringTable.LoadString6412() + txt_Instanz.Text;
        }
        #endregion

        private StyledTextBox txt_Instanz;
        private System.Windows.Forms.Label lbl_MSSqlInstanz;
        private System.Windows.Forms.Label lbl_DatabaseName;
        private StyledTextBox txt_Benutzer;
        private StyledTextBox txt_Password;
        private System.Windows.Forms.Label Benutzer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_LoginWithoutUser;
        private System.Windows.Forms.Button btn_Test;
        private Components.HelpButton hilfeButton1;
        private System.Windows.Forms.Button btn_NeueDatenbank;
        private ToggleSwitch chk_Admin;
        private ToggleSwitch chk_User;
        private ColoredComboBox cb_Datenbank;
        private StyledTextBox tPort;
        private System.Windows.Forms.Label label1;
        private Components.HelpButton hAllgemeine;
        private System.Windows.Forms.Button btn_SearchSqlServer;
        private CustomDataGridView dgvServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn TcpPort;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsLocal;
        private System.Windows.Forms.CheckBox chTrustServerCert;
        private System.Windows.Forms.Button btnSqlServer;
        StyledTabControl TAB;
        private System.Windows.Forms.TabPage tabEinstellungen;
        private System.Windows.Forms.TabPage tabTools;
        private System.Windows.Forms.Label lblInstanz;
        private System.Windows.Forms.Button btnRestoreDataBase;
        private System.Windows.Forms.Panel pnlCreateDB;
        private UnderlineLabel lblDateiWH;
        private UnderlineLabel lblDateiMDF;
        private ValueTextBox txtMdfPfad;
        private ValueTextBox txtBackupfile;
        private System.Windows.Forms.Label lblDatenbankname;
        private ValueTextBox txtDatenbankname;
        private CustomDataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatabaseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DBVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompatibilityLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataBaseSizeMB;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnKurzanleitung;
        private System.Windows.Forms.Button btnSqlKonfiguration;
        private System.Windows.Forms.TabPage tabSicherung;
        private BackupControl sicherung;
        private CustomDataGridView dgvDatenbankServer;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDatabaseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DDBVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn DLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastFullBackup;
        private System.Windows.Forms.Button btn_NurLokaleServer;
        private Button btnSSMSSetup;
        private Button btnSqlNetzwerk;
        private Label label3;
        private Panel FILL;
        private Panel OBEN;
    }
}
