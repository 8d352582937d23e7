using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using combit.ListLabel20;
using App;
using App.Controls;
using App.Resources;
using Components;
using Grids;

namespace AddressEditor
{
    partial class DeliveryAddressForm
    {
        #region === 界面总布局 界面总布局===
        private Button bAdd;

        #region === dispose dispose==== 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region === InitializeComponent ===========
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryAddressForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            bAdd = new Button();
            pnlParameter = new Panel();
            tSteuerNr = new ValueTextBox();
            label15 = new Label();
            tUstId = new ValueTextBox();
            label14 = new Label();
            cbfibuKZ = new StyledComboBox();
            lblShow = new Label();
            label13 = new Label();
            tAnreiseSec = new ValueTextBox();
            lblEnfernung = new UnderlineLabel();
            tAnreiseMeter = new ValueTextBox();
            tTelefon = new ValueTextBox();
            label12 = new Label();
            cbVersandart = new StyledComboBox();
            label11 = new Label();
            cbLand = new StyledComboBox();
            label10 = new Label();
            tOrt = new ValueTextBox();
            tPLZ = new ValueTextBox();
            tStrasse2 = new ValueTextBox();
            tStrasse1 = new ValueTextBox();
            label7 = new Label();
            label1 = new Label();
            label8 = new Label();
            label9 = new Label();
            cbAnrede = new StyledComboBox();
            label5 = new Label();
            txtEMail = new ValueTextBox();
            txtName3 = new ValueTextBox();
            txtName2 = new ValueTextBox();
            txtName1 = new ValueTextBox();
            txtBemerkung = new ValueTextBox();
            label6 = new Label();
            label3 = new Label();
            label4 = new Label();
            label2 = new Label();
            dgvLieferanschriften = new CustomDataGridView();
            Anrede = new DataGridViewTextBoxColumn();
            Name1 = new DataGridViewTextBoxColumn();
            PLZ = new DataGridViewTextBoxColumn();
            Ort = new DataGridViewTextBoxColumn();
            VersandArtCode = new DataGridViewTextBoxColumn();
            AnreiseMeter = new DataGridViewTextBoxColumn();
            PrinterCell = new ImageActionColumn();
            isDefault = new ImageActionColumn();
            DeleteCell = new ImageActionColumn();
            btnDruck = new UnderlineButton();
            btnAdd = new UnderlineButton();
            Header.SuspendLayout();
            pnlParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvLieferanschriften)).BeginInit();
            SuspendLayout();
            // 
            // Header
            // 
            Header.Controls.Add(btnDruck);
            Header.Controls.Add(btnAdd);
            Header.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Header.HeaderText = StringTable.GetCachedString1154();
            Header.Logo = (System.Drawing.Image)resources.GetObject(StringTable.HeaderLogoKey());
            Header.LogoAbstandY = -2;
            Header.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            Header.Size = new System.Drawing.Size(689, 30);
            Header.Controls.SetChildIndex(CancelButton, 0);
            Header.Controls.SetChildIndex(OkButton, 0);
            Header.Controls.SetChildIndex(btnAdd, 0);
            Header.Controls.SetChildIndex(btnDruck, 0);
            // 
            // OkButton
            // 
            OkButton.DialogResult = System.Windows.Forms.DialogResult.None;
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            OkButton.Location = new System.Drawing.Point(503, 0);
            OkButton.Text = StringTable.OkButtonText();
            OkButton.Click += btnOk_Click;
            // 
            // CancelButton
            // 
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            CancelButton.Location = new System.Drawing.Point(607, 0);
            CancelButton.Click += ECS_Click;
            // 
            // bAdd
            // 
            bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            bAdd.Dock = System.Windows.Forms.DockStyle.Right;
            bAdd.FlatAppearance.BorderSize = 0;
            bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            bAdd.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            bAdd.ForeColor = System.Drawing.Color.Aquamarine;
            bAdd.Location = new System.Drawing.Point(727, 2);
            bAdd.Margin = new System.Windows.Forms.Padding(0);
            bAdd.Name = StringTable.AddButtonName();
            bAdd.Size = new System.Drawing.Size(95, 31);
            bAdd.TabIndex = 78;
            bAdd.TabStop = false;
            bAdd.Text = StringTable.GetString2121();
            bAdd.UseVisualStyleBackColor = true;
            bAdd.Click += Add;
            // 
            // pnlParameter
            // 
            pnlParameter.BackColor = System.Drawing.Color.LightGray;
            pnlParameter.Controls.Add(tSteuerNr);
            pnlParameter.Controls.Add(label15);
            pnlParameter.Controls.Add(tUstId);
            pnlParameter.Controls.Add(label14);
            pnlParameter.Controls.Add(cbfibuKZ);
            pnlParameter.Controls.Add(lblShow);
            pnlParameter.Controls.Add(label13);
            pnlParameter.Controls.Add(tAnreiseSec);
            pnlParameter.Controls.Add(lblEnfernung);
            pnlParameter.Controls.Add(tAnreiseMeter);
            pnlParameter.Controls.Add(tTelefon);
            pnlParameter.Controls.Add(label12);
            pnlParameter.Controls.Add(cbVersandart);
            pnlParameter.Controls.Add(label11);
            pnlParameter.Controls.Add(cbLand);
            pnlParameter.Controls.Add(label10);
            pnlParameter.Controls.Add(tOrt);
            pnlParameter.Controls.Add(tPLZ);
            pnlParameter.Controls.Add(tStrasse2);
            pnlParameter.Controls.Add(tStrasse1);
            pnlParameter.Controls.Add(label7);
            pnlParameter.Controls.Add(label1);
            pnlParameter.Controls.Add(label8);
            pnlParameter.Controls.Add(label9);
            pnlParameter.Controls.Add(cbAnrede);
            pnlParameter.Controls.Add(label5);
            pnlParameter.Controls.Add(txtEMail);
            pnlParameter.Controls.Add(txtName3);
            pnlParameter.Controls.Add(txtName2);
            pnlParameter.Controls.Add(txtName1);
            pnlParameter.Controls.Add(txtBemerkung);
            pnlParameter.Controls.Add(label6);
            pnlParameter.Controls.Add(label3);
            pnlParameter.Controls.Add(label4);
            pnlParameter.Controls.Add(label2);
            pnlParameter.Dock = DockStyle.Bottom;
            pnlParameter.Enabled = false;
            pnlParameter.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pnlParameter.ForeColor = System.Drawing.Color.White;
            pnlParameter.Location = new System.Drawing.Point(1, 238);
            pnlParameter.Name = StringTable.GetString2093();
            pnlParameter.Size = new System.Drawing.Size(689, 303);
            pnlParameter.TabIndex = 240;
            // 
            // tSteuerNr
            // 
            tSteuerNr.BorderColor = System.Drawing.Color.DarkGray;
            tSteuerNr.BorderStyle = BorderStyle.FixedSingle;
            tSteuerNr.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tSteuerNr.ForeColor = System.Drawing.Color.Black;
            tSteuerNr.Location = new System.Drawing.Point(219, 159);
            tSteuerNr.MaxLength = 250;
            tSteuerNr.Name = StringTable.GetLiteral4875();
            tSteuerNr.Size = new System.Drawing.Size(113, 21);
            tSteuerNr.TabIndex = 252;
            tSteuerNr.ValueMaxDate = new System.DateTime(0L);
            tSteuerNr.ValueMinDate = new System.DateTime(0L);
            // 
            // label15
            // 
            label15.BackColor = System.Drawing.Color.Gray;
            label15.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label15.ForeColor = System.Drawing.Color.White;
            label15.Location = new System.Drawing.Point(22, 160);
            label15.Name = StringTable.Label15Name();
            label15.Padding = new Padding(0, 0, 0, 2);
            label15.Size = new System.Drawing.Size(89, 20);
            label15.TabIndex = 251;
            label15.Text = StringTable.LoadString6026();
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tUstId
            // 
            tUstId.BorderColor = System.Drawing.Color.DarkGray;
            tUstId.BorderStyle = BorderStyle.FixedSingle;
            tUstId.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tUstId.ForeColor = System.Drawing.Color.Black;
            tUstId.Location = new System.Drawing.Point(110, 159);
            tUstId.MaxLength = 250;
            tUstId.Name = StringTable.GetLiteral4873();
            tUstId.Size = new System.Drawing.Size(110, 21);
            tUstId.TabIndex = 250;
            tUstId.ValueMaxDate = new System.DateTime(0L);
            tUstId.ValueMinDate = new System.DateTime(0L);
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.Gray;
            label14.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.White;
            label14.Location = new System.Drawing.Point(22, 141);
            label14.Name = StringTable.Label14Name();
            label14.Padding = new Padding(0, 0, 0, 2);
            label14.Size = new System.Drawing.Size(89, 18);
            label14.TabIndex = 249;
            label14.Text = StringTable.LoadString6027();
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbfibuKZ
            // 
            cbfibuKZ.BorderColor = System.Drawing.Color.DimGray;
            cbfibuKZ.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            cbfibuKZ.FormattingEnabled = true;
            cbfibuKZ.Location = new System.Drawing.Point(110, 139);
            cbfibuKZ.Name = StringTable.LoadString6028();
            cbfibuKZ.Size = new System.Drawing.Size(222, 21);
            cbfibuKZ.TabIndex = 248;
            // 
            // lblShow
            // 
            lblShow.AutoSize = true;
            lblShow.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblShow.Location = new System.Drawing.Point(366, 150);
            lblShow.Name = StringTable.LoadString6029();
            lblShow.Size = new System.Drawing.Size(83, 13);
            lblShow.TabIndex = 247;
            lblShow.Text = StringTable.LoadString6030();
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Gray;
            label13.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.ForeColor = System.Drawing.Color.White;
            label13.Location = new System.Drawing.Point(536, 121);
            label13.Name = StringTable.Label13Name();
            label13.Padding = new Padding(0, 3, 0, 0);
            label13.Size = new System.Drawing.Size(66, 20);
            label13.TabIndex = 244;
            label13.Text = StringTable.LoadString6031();
            label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tAnreiseSec
            // 
            tAnreiseSec.BorderColor = System.Drawing.Color.DarkGray;
            tAnreiseSec.BorderStyle = BorderStyle.FixedSingle;
            tAnreiseSec.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tAnreiseSec.ForeColor = System.Drawing.Color.Black;
            tAnreiseSec.Location = new System.Drawing.Point(601, 120);
            tAnreiseSec.Name = StringTable.LoadString6032();
            tAnreiseSec.Size = new System.Drawing.Size(64, 21);
            tAnreiseSec.TabIndex = 241;
            tAnreiseSec.TextAlign = HorizontalAlignment.Center;
            tAnreiseSec.ValueMaxDate = new System.DateTime(0L);
            tAnreiseSec.ValueMinDate = new System.DateTime(0L);
            // 
            // lblEnfernung
            // 
            lblEnfernung.BackColor = System.Drawing.Color.Gray;
            lblEnfernung.Cursor = Cursors.Hand;
            lblEnfernung.FlatStyle = FlatStyle.Flat;
            lblEnfernung.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblEnfernung.ForeColor = System.Drawing.Color.LightSkyBlue;
            lblEnfernung.Location = new System.Drawing.Point(367, 121);
            lblEnfernung.Name = StringTable.LoadString6033();
            lblEnfernung.Size = new System.Drawing.Size(70, 20);
            lblEnfernung.TabIndex = 242;
            lblEnfernung.Text = StringTable.LoadString6034();
            lblEnfernung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEnfernung.UnderlineAnimationDuration = 100;
            lblEnfernung.UnderlineColor = System.Drawing.Color.RoyalBlue;
            lblEnfernung.UnderlineHorizontelMargin = 5;
            lblEnfernung.Click += fnBerechneRoute;
            // 
            // tAnreiseMeter
            // 
            tAnreiseMeter.BorderColor = System.Drawing.Color.DarkGray;
            tAnreiseMeter.BorderStyle = BorderStyle.FixedSingle;
            tAnreiseMeter.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tAnreiseMeter.ForeColor = System.Drawing.Color.Black;
            tAnreiseMeter.Location = new System.Drawing.Point(437, 120);
            tAnreiseMeter.Name = StringTable.LoadString6035();
            tAnreiseMeter.Size = new System.Drawing.Size(99, 21);
            tAnreiseMeter.TabIndex = 240;
            tAnreiseMeter.TabStop = false;
            tAnreiseMeter.TextAlign = HorizontalAlignment.Center;
            tAnreiseMeter.ValueMaxDate = new System.DateTime(0L);
            tAnreiseMeter.ValueMinDate = new System.DateTime(0L);
            // 
            // tTelefon
            // 
            tTelefon.BorderColor = System.Drawing.Color.DarkGray;
            tTelefon.BorderStyle = BorderStyle.FixedSingle;
            tTelefon.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tTelefon.ForeColor = System.Drawing.Color.Black;
            tTelefon.Location = new System.Drawing.Point(110, 100);
            tTelefon.MaxLength = 250;
            tTelefon.Name = StringTable.GetLiteral4880();
            tTelefon.Size = new System.Drawing.Size(222, 21);
            tTelefon.TabIndex = 16;
            tTelefon.ValueMaxDate = new System.DateTime(0L);
            tTelefon.ValueMinDate = new System.DateTime(0L);
            // 
            // label12
            // 
            label12.BackColor = System.Drawing.Color.Gray;
            label12.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.White;
            label12.Location = new System.Drawing.Point(22, 121);
            label12.Name = StringTable.Label12Name();
            label12.Size = new System.Drawing.Size(89, 19);
            label12.TabIndex = 239;
            label12.Text = StringTable.GetCachedString1191();
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbVersandart
            // 
            cbVersandart.BorderColor = System.Drawing.Color.DimGray;
            cbVersandart.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            cbVersandart.FormattingEnabled = true;
            cbVersandart.Location = new System.Drawing.Point(437, 20);
            cbVersandart.Name = StringTable.LoadString6036();
            cbVersandart.Size = new System.Drawing.Size(228, 21);
            cbVersandart.TabIndex = 20;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Gray;
            label11.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(367, 20);
            label11.Name = StringTable.Label11Name();
            label11.Padding = new Padding(0, 0, 0, 1);
            label11.Size = new System.Drawing.Size(70, 20);
            label11.TabIndex = 237;
            label11.Text = StringTable.CachedString4396();
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbLand
            // 
            cbLand.BorderColor = System.Drawing.Color.DimGray;
            cbLand.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            cbLand.FormattingEnabled = true;
            cbLand.Location = new System.Drawing.Point(437, 100);
            cbLand.Name = StringTable.GetLiteral4885();
            cbLand.Size = new System.Drawing.Size(228, 21);
            cbLand.TabIndex = 32;
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Gray;
            label10.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.White;
            label10.Location = new System.Drawing.Point(367, 101);
            label10.Name = StringTable.Label10Name();
            label10.Size = new System.Drawing.Size(70, 19);
            label10.TabIndex = 235;
            label10.Text = StringTable.CountryText();
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tOrt
            // 
            tOrt.BorderColor = System.Drawing.Color.DarkGray;
            tOrt.BorderStyle = BorderStyle.FixedSingle;
            tOrt.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tOrt.ForeColor = System.Drawing.Color.Black;
            tOrt.Location = new System.Drawing.Point(489, 80);
            tOrt.MaxLength = 250;
            tOrt.Name = StringTable.CityBoxName();
            tOrt.Size = new System.Drawing.Size(176, 21);
            tOrt.TabIndex = 30;
            tOrt.ValueMaxDate = new System.DateTime(0L);
            tOrt.ValueMinDate = new System.DateTime(0L);
            // 
            // tPLZ
            // 
            tPLZ.BorderColor = System.Drawing.Color.DarkGray;
            tPLZ.BorderStyle = BorderStyle.FixedSingle;
            tPLZ.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tPLZ.ForeColor = System.Drawing.Color.Black;
            tPLZ.Location = new System.Drawing.Point(437, 80);
            tPLZ.MaxLength = 250;
            tPLZ.Name = StringTable.PostalCodeBoxName();
            tPLZ.Size = new System.Drawing.Size(53, 21);
            tPLZ.TabIndex = 28;
            tPLZ.ValueMaxDate = new System.DateTime(0L);
            tPLZ.ValueMinDate = new System.DateTime(0L);
            // 
            // tStrasse2
            // 
            tStrasse2.BorderColor = System.Drawing.Color.DarkGray;
            tStrasse2.BorderStyle = BorderStyle.FixedSingle;
            tStrasse2.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tStrasse2.ForeColor = System.Drawing.Color.Black;
            tStrasse2.Location = new System.Drawing.Point(437, 60);
            tStrasse2.MaxLength = 250;
            tStrasse2.Name = StringTable.GetCachedString1252();
            tStrasse2.Size = new System.Drawing.Size(228, 21);
            tStrasse2.TabIndex = 26;
            tStrasse2.ValueMaxDate = new System.DateTime(0L);
            tStrasse2.ValueMinDate = new System.DateTime(0L);
            // 
            // tStrasse1
            // 
            tStrasse1.BorderColor = System.Drawing.Color.DarkGray;
            tStrasse1.BorderStyle = BorderStyle.FixedSingle;
            tStrasse1.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tStrasse1.ForeColor = System.Drawing.Color.Black;
            tStrasse1.Location = new System.Drawing.Point(437, 40);
            tStrasse1.MaxLength = 250;
            tStrasse1.Name = StringTable.Street1BoxName();
            tStrasse1.Size = new System.Drawing.Size(228, 21);
            tStrasse1.TabIndex = 24;
            tStrasse1.ValueMaxDate = new System.DateTime(0L);
            tStrasse1.ValueMinDate = new System.DateTime(0L);
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Gray;
            label7.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.White;
            label7.Location = new System.Drawing.Point(367, 81);
            label7.Name = StringTable.Label7Name();
            label7.Size = new System.Drawing.Size(70, 19);
            label7.TabIndex = 231;
            label7.Text = StringTable.LoadString6037();
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Gray;
            label1.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(22, 101);
            label1.Name = StringTable.Label1Name();
            label1.Size = new System.Drawing.Size(89, 19);
            label1.TabIndex = 232;
            label1.Text = StringTable.GetString2114();
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.Gray;
            label8.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.White;
            label8.Location = new System.Drawing.Point(367, 61);
            label8.Name = StringTable.Label8Name();
            label8.Size = new System.Drawing.Size(70, 19);
            label8.TabIndex = 232;
            label8.Text = StringTable.GetCachedString1185();
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.Gray;
            label9.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.White;
            label9.Location = new System.Drawing.Point(367, 41);
            label9.Name = StringTable.Label9Name();
            label9.Size = new System.Drawing.Size(70, 19);
            label9.TabIndex = 233;
            label9.Text = StringTable.Street1Text();
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbAnrede
            // 
            cbAnrede.BorderColor = System.Drawing.Color.DimGray;
            cbAnrede.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            cbAnrede.FormattingEnabled = true;
            cbAnrede.Location = new System.Drawing.Point(110, 20);
            cbAnrede.Name = StringTable.GetString5642();
            cbAnrede.Size = new System.Drawing.Size(116, 21);
            cbAnrede.TabIndex = 8;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Gray;
            label5.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(22, 20);
            label5.Name = StringTable.Label5Name();
            label5.Padding = new Padding(0, 0, 0, 1);
            label5.Size = new System.Drawing.Size(89, 20);
            label5.TabIndex = 224;
            label5.Text = StringTable.GetString1961();
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEMail
            // 
            txtEMail.BorderColor = System.Drawing.Color.DarkGray;
            txtEMail.BorderStyle = BorderStyle.FixedSingle;
            txtEMail.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEMail.ForeColor = System.Drawing.Color.Black;
            txtEMail.Location = new System.Drawing.Point(110, 120);
            txtEMail.MaxLength = 250;
            txtEMail.Name = StringTable.LoadString6038();
            txtEMail.Size = new System.Drawing.Size(222, 21);
            txtEMail.TabIndex = 17;
            txtEMail.ValueMaxDate = new System.DateTime(0L);
            txtEMail.ValueMinDate = new System.DateTime(0L);
            // 
            // txtName3
            // 
            txtName3.BorderColor = System.Drawing.Color.DarkGray;
            txtName3.BorderStyle = BorderStyle.FixedSingle;
            txtName3.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName3.ForeColor = System.Drawing.Color.Black;
            txtName3.Location = new System.Drawing.Point(110, 80);
            txtName3.MaxLength = 250;
            txtName3.Name = StringTable.LoadString6039();
            txtName3.Size = new System.Drawing.Size(222, 21);
            txtName3.TabIndex = 14;
            txtName3.ValueMaxDate = new System.DateTime(0L);
            txtName3.ValueMinDate = new System.DateTime(0L);
            // 
            // txtName2
            // 
            txtName2.BorderColor = System.Drawing.Color.DarkGray;
            txtName2.BorderStyle = BorderStyle.FixedSingle;
            txtName2.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName2.ForeColor = System.Drawing.Color.Black;
            txtName2.Location = new System.Drawing.Point(110, 60);
            txtName2.MaxLength = 250;
            txtName2.Name = StringTable.LoadString6040();
            txtName2.Size = new System.Drawing.Size(222, 21);
            txtName2.TabIndex = 12;
            txtName2.ValueMaxDate = new System.DateTime(0L);
            txtName2.ValueMinDate = new System.DateTime(0L);
            // 
            // txtName1
            // 
            txtName1.BorderColor = System.Drawing.Color.DarkGray;
            txtName1.BorderStyle = BorderStyle.FixedSingle;
            txtName1.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName1.ForeColor = System.Drawing.Color.Black;
            txtName1.Location = new System.Drawing.Point(110, 40);
            txtName1.MaxLength = 250;
            txtName1.Name = StringTable.LoadString6041();
            txtName1.Size = new System.Drawing.Size(222, 21);
            txtName1.TabIndex = 10;
            txtName1.ValueMaxDate = new System.DateTime(0L);
            txtName1.ValueMinDate = new System.DateTime(0L);
            // 
            // txtBemerkung
            // 
            txtBemerkung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBemerkung.BorderColor = System.Drawing.Color.DarkGray;
            txtBemerkung.BorderStyle = BorderStyle.FixedSingle;
            txtBemerkung.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBemerkung.ForeColor = System.Drawing.Color.Black;
            txtBemerkung.Location = new System.Drawing.Point(110, 195);
            txtBemerkung.MaxLength = 30000;
            txtBemerkung.Multiline = true;
            txtBemerkung.Name = StringTable.RemarkBoxName();
            txtBemerkung.Size = new System.Drawing.Size(561, 91);
            txtBemerkung.TabIndex = 40;
            txtBemerkung.ValueMaxDate = new System.DateTime(0L);
            txtBemerkung.ValueMinDate = new System.DateTime(0L);
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Gray;
            label6.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(22, 81);
            label6.Name = StringTable.Label6Name();
            label6.Size = new System.Drawing.Size(89, 19);
            label6.TabIndex = 217;
            label6.Text = StringTable.GetCachedString1183();
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label3.BackColor = System.Drawing.Color.Gray;
            label3.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(22, 195);
            label3.Name = StringTable.Label3Name();
            label3.Padding = new Padding(0, 2, 0, 0);
            label3.Size = new System.Drawing.Size(89, 91);
            label3.TabIndex = 218;
            label3.Text = StringTable.RemarkText();
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Gray;
            label4.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(22, 61);
            label4.Name = StringTable.Label4Name();
            label4.Size = new System.Drawing.Size(89, 19);
            label4.TabIndex = 217;
            label4.Text = StringTable.Name2Text();
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Gray;
            label2.Font = new System.Drawing.Font(StringTable.LabelFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(22, 41);
            label2.Name = StringTable.Label2Name();
            label2.Size = new System.Drawing.Size(89, 19);
            label2.TabIndex = 217;
            label2.Text = StringTable.Name1Text();
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvLieferanschriften
            // 
            dgvLieferanschriften.AllowUserToAddRows = false;
            dgvLieferanschriften.AllowUserToDeleteRows = false;
            dgvLieferanschriften.AllowUserToOrderColumns = true;
            dgvLieferanschriften.AlternatingRowsDefaultCellStyle = null;
            dgvLieferanschriften.BackgroundColor = System.Drawing.Color.Silver;
            dgvLieferanschriften.BorderStyle = BorderStyle.None;
            dgvLieferanschriften.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLieferanschriften.Columns.AddRange(new DataGridViewColumn[] { Anrede, Name1, PLZ, Ort, VersandArtCode, AnreiseMeter, PrinterCell, isDefault, DeleteCell });
            dgvLieferanschriften.DefaultCellStyle = null;
            dgvLieferanschriften.Dock = DockStyle.Fill;
            dgvLieferanschriften.Location = new System.Drawing.Point(1, 31);
            dgvLieferanschriften.Margin = new Padding(0);
            dgvLieferanschriften.Name = StringTable.GetLiteral4862();
            dgvLieferanschriften.objDataBountItem = null;
            dgvLieferanschriften.PaintedRedColumn = null;
            dgvLieferanschriften.PaintedRedRow = null;
            dgvLieferanschriften.ReadOnly = true;
            dgvLieferanschriften.RowHeadersVisible = false;
            dgvLieferanschriften.RowHeadersWidth = 62;
            dgvLieferanschriften.RowsDefaultCellStyle = null;
            dgvLieferanschriften.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            dgvLieferanschriften.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dgvLieferanschriften.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            dgvLieferanschriften.SaveVersion = null;
            dgvLieferanschriften.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLieferanschriften.Size = new System.Drawing.Size(689, 207);
            dgvLieferanschriften.TabIndex = 123;
            dgvLieferanschriften.TabStop = false;
            dgvLieferanschriften.CellClick += new DataGridViewCellEventHandler(this.DataGridView1_CellClick);
            dgvLieferanschriften.CellDoubleClick += new DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
            // 
            // Anrede
            // 
            Anrede.DataPropertyName = StringTable.GetString1961();
            Anrede.FillWeight = 80F;
            Anrede.HeaderText = StringTable.GetString1961();
            Anrede.Name = StringTable.GetString1961();
            Anrede.ReadOnly = true;
            Anrede.Resizable = DataGridViewTriState.True;
            Anrede.Visible = false;
            Anrede.Width = 80;
            // 
            // Name1
            // 
            Name1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Name1.DataPropertyName = StringTable.Name1Text();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Name1.DefaultCellStyle = dataGridViewCellStyle1;
            Name1.FillWeight = 80F;
            Name1.HeaderText = StringTable.Name1Header();
            Name1.MaxInputLength = 100;
            Name1.MinimumWidth = 8;
            Name1.Name = StringTable.Name1Text();
            Name1.ReadOnly = true;
            Name1.ToolTipText = StringTable.Name1Text();
            // 
            // PLZ
            // 
            PLZ.DataPropertyName = StringTable.PostalCodeText();
            PLZ.FillWeight = 60F;
            PLZ.HeaderText = StringTable.PostalCodeText();
            PLZ.Name = StringTable.PostalCodeText();
            PLZ.ReadOnly = true;
            PLZ.Width = 60;
            // 
            // Ort
            // 
            Ort.DataPropertyName = StringTable.CityText();
            Ort.FillWeight = 80F;
            Ort.HeaderText = StringTable.CityText();
            Ort.MaxInputLength = 100;
            Ort.MinimumWidth = 8;
            Ort.Name = StringTable.CityText();
            Ort.ReadOnly = true;
            Ort.Width = 80;
            // 
            // VersandArtCode
            // 
            VersandArtCode.DataPropertyName = StringTable.GetLiteral4766();
            VersandArtCode.FillWeight = 80F;
            VersandArtCode.HeaderText = StringTable.ShippingTableName();
            VersandArtCode.Name = StringTable.GetCachedString978();
            VersandArtCode.ReadOnly = true;
            VersandArtCode.Resizable = DataGridViewTriState.True;
            VersandArtCode.Visible = false;
            VersandArtCode.Width = 80;
            // 
            // AnreiseMeter 路程
            // 
            AnreiseMeter.DataPropertyName = StringTable.GetString1568();
            AnreiseMeter.FillWeight = 70F;
            AnreiseMeter.HeaderText = StringTable.LoadString6042();
            AnreiseMeter.MaxInputLength = 20;
            AnreiseMeter.MinimumWidth = 20;
            AnreiseMeter.Name = StringTable.GetString1568();
            AnreiseMeter.ReadOnly = true;
            AnreiseMeter.Width = 70;
            // 
            // PrinterCell
            // 
            PrinterCell.CType = RowAction.Printer;
            PrinterCell.HeaderText = StringTable.PrintColumnHeader();
            PrinterCell.Name = StringTable.PrintColumnName();
            PrinterCell.ReadOnly = true;
            PrinterCell.Resizable = DataGridViewTriState.False;
            PrinterCell.Width = 30;
            // 
            // isDefault
            // 
            isDefault.CType = RowAction.Standard;
            isDefault.DataPropertyName = StringTable.GetCachedString1016();
            isDefault.FillWeight = 25F;
            isDefault.HeaderText = StringTable.DefaultColumnHeader();
            isDefault.Name = StringTable.GetCachedString1016();
            isDefault.ReadOnly = true;
            isDefault.Resizable = DataGridViewTriState.False;
            isDefault.SortMode = DataGridViewColumnSortMode.Automatic;
            isDefault.Width = 25;
            // 
            // DeleteCell
            // 
            DeleteCell.CType = RowAction.Delete;
            DeleteCell.HeaderText = StringTable.DeleteColumnHeader();
            DeleteCell.Name = StringTable.DeleteColumnName();
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.False;
            DeleteCell.Width = 30;
            // 
            // btnDruck
            // 
            btnDruck.BackColor = System.Drawing.Color.Gray;
            btnDruck.Dock = DockStyle.Right;
            btnDruck.FlatAppearance.BorderSize = 0;
            btnDruck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnDruck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnDruck.FlatStyle = FlatStyle.Flat;
            btnDruck.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnDruck.ForeColor = System.Drawing.Color.White;
            btnDruck.Location = new System.Drawing.Point(353, 0);
            btnDruck.Name = StringTable.LoadString6043();
            btnDruck.Padding = new Padding(0, 0, 0, 2);
            btnDruck.Size = new System.Drawing.Size(60, 28);
            btnDruck.TabIndex = 205;
            btnDruck.Text = StringTable.GetCachedString1144();
            btnDruck.UlAnimationDuration = 200;
            btnDruck.UnderlineColor = System.Drawing.Color.White;
            btnDruck.UnderlineHeight = 1;
            btnDruck.UseVisualStyleBackColor = false;
            btnDruck.Click += new EventHandler(this.btn_Add_Click);
            // 
            // btnAdd
            // 
            btnAdd.BackColor = System.Drawing.Color.Gray;
            btnAdd.Dock = DockStyle.Right;
            btnAdd.FlatAppearance.BorderSize = 0;
            btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnAdd.FlatStyle = FlatStyle.Flat;
            btnAdd.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAdd.ForeColor = System.Drawing.Color.White;
            btnAdd.Location = new System.Drawing.Point(413, 0);
            btnAdd.Name = StringTable.GetString2120();
            btnAdd.Padding = new Padding(0, 0, 0, 2);
            btnAdd.Size = new System.Drawing.Size(90, 28);
            btnAdd.TabIndex = 204;
            btnAdd.Text = StringTable.CachedString3490();
            btnAdd.UlAnimationDuration = 200;
            btnAdd.UnderlineColor = System.Drawing.Color.White;
            btnAdd.UnderlineHeight = 1;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += new EventHandler(this.Add);
            // 
            // DeliveryAddressForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.DimGray;
            ClientSize = new System.Drawing.Size(691, 542);
            Controls.Add(dgvLieferanschriften);
            Controls.Add(pnlParameter);
            ForeColor = System.Drawing.Color.WhiteSmoke;
            Name = StringTable.LoadString6044();
            Controls.SetChildIndex(pnlParameter, 0);
            Controls.SetChildIndex(Header, 0);
            Controls.SetChildIndex(dgvLieferanschriften, 0);
            Header.ResumeLayout(false);
            pnlParameter.ResumeLayout(false);
            pnlParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvLieferanschriften)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private ValueTextBox txtName1;
        private ValueTextBox txtBemerkung;
        private Label label3;
        private Label label2;
        private StyledComboBox cbAnrede;
        private Label label5;
        private ValueTextBox txtName2;
        private Label label4;
        private ValueTextBox txtName3;
        private Label label6;
        private ValueTextBox tPLZ;
        private ValueTextBox tStrasse2;
        private ValueTextBox tStrasse1;
        private Label label7;
        private Label label8;
        private Label label9;
        private StyledComboBox cbVersandart;
        private Label label11;
        private StyledComboBox cbLand;
        private Label label10;
        private ValueTextBox tOrt;
        private Panel pnlParameter;
        private Label label12;
        private ValueTextBox txtEMail;
        private CustomDataGridView dgvLieferanschriften;
        private ValueTextBox tTelefon;
        private Label label1;
        private Label label13;
        private ValueTextBox tAnreiseSec;
        private UnderlineLabel lblEnfernung;
        private ValueTextBox tAnreiseMeter;
        private UnderlineButton btnDruck;
        private UnderlineButton btnAdd;
        private Label lblShow;
        private Label label14;
        private StyledComboBox cbfibuKZ;
        private Label label15;
        private ValueTextBox tUstId;
        private ValueTextBox tSteuerNr;
        private DataGridViewTextBoxColumn Anrede;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn PLZ;
        private DataGridViewTextBoxColumn Ort;
        private DataGridViewTextBoxColumn VersandArtCode;
        private DataGridViewTextBoxColumn AnreiseMeter;
        private ImageActionColumn PrinterCell;
        private ImageActionColumn isDefault;
        private ImageActionColumn DeleteCell;
        #endregion
    }
}
