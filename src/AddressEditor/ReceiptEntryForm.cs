/*
 * Lays out a document booking screen on a base form that provides Header, OkButton and
 * CancelButton. The top area holds a menu strip and two grids side by side, and the lower area
 * holds entry boxes for a single document above a document list. The constructor only runs
 * InitializeComponent, and nothing here binds data or attaches handlers, so the grids and boxes
 * start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;

namespace AddressEditor
{
    public class ReceiptEntryForm : App.Controls.LicensedForm
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReceiptEntryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the container only on explicit disposal, then lets the base form release its
        /// own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiptEntryForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();

            this.dgvPosition = new Grids.CustomDataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bel_Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BelegText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sachkonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SteuerBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOTTOM = new System.Windows.Forms.Panel();
            this.FILLUnten = new System.Windows.Forms.Panel();
            this.BOTTOMUntenUnten = new System.Windows.Forms.Panel();
            this.LINKSUnten = new System.Windows.Forms.Panel();
            this.TOPUntenLinks = new System.Windows.Forms.Panel();
            this.textBOX1 = new Components.ValueTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblGegenpartei = new System.Windows.Forms.Label();
            this.textBOX2 = new Components.ValueTextBox();
            this.cbBelegBuchungsArt = new App.ColoredComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBelegDatum = new Components.ValueTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBelegGesamtBrutto = new Components.ValueTextBox();
            this.lblBelegnummer = new System.Windows.Forms.Label();
            this.txtBelegNummer = new Components.ValueTextBox();
            this.DMS = new App.DocumentListControl();
            this.dgvKasse = new Grids.CustomDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fixiert = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FILL = new System.Windows.Forms.Panel();
            this.menuSTRIP1 = new Components.InfoMenuStrip();
            this.neuerBelegToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.belegsucheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPosition)).BeginInit();
            this.BOTTOM.SuspendLayout();
            this.FILLUnten.SuspendLayout();
            this.LINKSUnten.SuspendLayout();
            this.TOPUntenLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasse)).BeginInit();
            this.FILL.SuspendLayout();
            this.menuSTRIP1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(150)))));
            this.Header.HeaderText = "Kassabuch";
            this.Header.Location = new System.Drawing.Point(3, 2);
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject("pKopf.Logo")));
            this.Header.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.Header.Size = new System.Drawing.Size(1178, 30);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(992, 0);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(1096, 0);
            // 
            // dgvPosition
            // 
            this.dgvPosition.AllowUserToAddRows = false;
            this.dgvPosition.AllowUserToDeleteRows = false;
            this.dgvPosition.AllowUserToOrderColumns = true;
            this.dgvPosition.AlternatingRowsDefaultCellStyle = null;
            this.dgvPosition.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Bel_Datum,
            this.BelegText,
            this.Sachkonto,
            this.Netto,
            this.SteuerBetrag,
            this.BrBetrag});
            this.dgvPosition.DefaultCellStyle = null;
            this.dgvPosition.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvPosition.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPosition.Location = new System.Drawing.Point(598, 0);
            this.dgvPosition.Margin = new System.Windows.Forms.Padding(4);
            this.dgvPosition.MultiSelect = false;
            this.dgvPosition.Name = "dgvPosition";
            this.dgvPosition.objDataBountItem = null;
            this.dgvPosition.PaintedRedColumn = null;
            this.dgvPosition.PaintedRedRow = null;
            this.dgvPosition.RowHeadersVisible = false;
            this.dgvPosition.RowHeadersWidth = 51;
            this.dgvPosition.RowsDefaultCellStyle = null;
            this.dgvPosition.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPosition.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvPosition.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPosition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPosition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPosition.Size = new System.Drawing.Size(580, 310);
            this.dgvPosition.TabIndex = 71;
            this.dgvPosition.TabStop = false;
            this.dgvPosition.Tag = "";
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Id.DefaultCellStyle = dataGridViewCellStyle1;
            this.Id.FillWeight = 50F;
            this.Id.HeaderText = "Id";
            this.Id.MaxInputLength = 10;
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Id.Visible = false;
            this.Id.Width = 50;
            // 
            // Bel_Datum
            // 
            this.Bel_Datum.DataPropertyName = "Bel_Datum";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Format = "d";
            this.Bel_Datum.DefaultCellStyle = dataGridViewCellStyle2;
            this.Bel_Datum.HeaderText = "Datum";
            this.Bel_Datum.MaxInputLength = 10;
            this.Bel_Datum.MinimumWidth = 6;
            this.Bel_Datum.Name = "Bel_Datum";
            this.Bel_Datum.ToolTipText = "dd.mm.yy";
            this.Bel_Datum.Width = 60;
            // 
            // BelegText
            // 
            this.BelegText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BelegText.DataPropertyName = "BelegText";
            this.BelegText.HeaderText = "BelegText";
            this.BelegText.MaxInputLength = 255;
            this.BelegText.Name = "BelegText";
            // 
            // Sachkonto
            // 
            this.Sachkonto.DataPropertyName = "Sachkonto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Sachkonto.DefaultCellStyle = dataGridViewCellStyle3;
            this.Sachkonto.FillWeight = 60F;
            this.Sachkonto.HeaderText = "Konto";
            this.Sachkonto.MaxInputLength = 50;
            this.Sachkonto.MinimumWidth = 6;
            this.Sachkonto.Name = "Sachkonto";
            this.Sachkonto.Width = 60;
            // 
            // Netto
            // 
            this.Netto.DataPropertyName = "Betrag_Netto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.Netto.DefaultCellStyle = dataGridViewCellStyle4;
            this.Netto.FillWeight = 60F;
            this.Netto.HeaderText = "Netto";
            this.Netto.MaxInputLength = 100;
            this.Netto.MinimumWidth = 6;
            this.Netto.Name = "Netto";
            this.Netto.Width = 60;
            // 
            // SteuerBetrag
            // 
            this.SteuerBetrag.DataPropertyName = "SteuerBetrag";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "d3";
            this.SteuerBetrag.DefaultCellStyle = dataGridViewCellStyle5;
            this.SteuerBetrag.FillWeight = 60F;
            this.SteuerBetrag.HeaderText = "Ust";
            this.SteuerBetrag.MaxInputLength = 3;
            this.SteuerBetrag.MinimumWidth = 6;
            this.SteuerBetrag.Name = "SteuerBetrag";
            this.SteuerBetrag.ToolTipText = "Steuer %";
            this.SteuerBetrag.Width = 60;
            // 
            // BrBetrag
            // 
            this.BrBetrag.DataPropertyName = "Brutto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.BrBetrag.DefaultCellStyle = dataGridViewCellStyle6;
            this.BrBetrag.FillWeight = 60F;
            this.BrBetrag.HeaderText = "Brutto";
            this.BrBetrag.Name = "BrBetrag";
            this.BrBetrag.Width = 60;
            // 
            // BOTTOM
            // 
            this.BOTTOM.Controls.Add(this.FILLUnten);
            this.BOTTOM.Controls.Add(this.LINKSUnten);
            this.BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BOTTOM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BOTTOM.Location = new System.Drawing.Point(3, 342);
            this.BOTTOM.Margin = new System.Windows.Forms.Padding(4);
            this.BOTTOM.Name = "BOTTOM";
            this.BOTTOM.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.BOTTOM.Size = new System.Drawing.Size(1178, 417);
            this.BOTTOM.TabIndex = 72;
            // 
            // FILLUnten
            // 
            this.FILLUnten.Controls.Add(this.BOTTOMUntenUnten);
            this.FILLUnten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FILLUnten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FILLUnten.Location = new System.Drawing.Point(571, 6);
            this.FILLUnten.Margin = new System.Windows.Forms.Padding(4);
            this.FILLUnten.Name = "FILLUnten";
            this.FILLUnten.Padding = new System.Windows.Forms.Padding(5, 0, 3, 2);
            this.FILLUnten.Size = new System.Drawing.Size(607, 411);
            this.FILLUnten.TabIndex = 73;
            // 
            // BOTTOMUntenUnten
            // 
            this.BOTTOMUntenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BOTTOMUntenUnten.Location = new System.Drawing.Point(5, 245);
            this.BOTTOMUntenUnten.Margin = new System.Windows.Forms.Padding(4);
            this.BOTTOMUntenUnten.Name = "BOTTOMUntenUnten";
            this.BOTTOMUntenUnten.Size = new System.Drawing.Size(599, 164);
            this.BOTTOMUntenUnten.TabIndex = 72;
            // 
            // LINKSUnten
            // 
            this.LINKSUnten.Controls.Add(this.TOPUntenLinks);
            this.LINKSUnten.Controls.Add(this.DMS);
            this.LINKSUnten.Dock = System.Windows.Forms.DockStyle.Left;
            this.LINKSUnten.Location = new System.Drawing.Point(0, 6);
            this.LINKSUnten.Margin = new System.Windows.Forms.Padding(4);
            this.LINKSUnten.Name = "LINKSUnten";
            this.LINKSUnten.Size = new System.Drawing.Size(571, 411);
            this.LINKSUnten.TabIndex = 72;
            // 
            // TOPUntenLinks
            // 
            this.TOPUntenLinks.Controls.Add(this.textBOX1);
            this.TOPUntenLinks.Controls.Add(this.label2);
            this.TOPUntenLinks.Controls.Add(this.label3);
            this.TOPUntenLinks.Controls.Add(this.lblGegenpartei);
            this.TOPUntenLinks.Controls.Add(this.textBOX2);
            this.TOPUntenLinks.Controls.Add(this.cbBelegBuchungsArt);
            this.TOPUntenLinks.Controls.Add(this.label1);
            this.TOPUntenLinks.Controls.Add(this.txtBelegDatum);
            this.TOPUntenLinks.Controls.Add(this.label4);
            this.TOPUntenLinks.Controls.Add(this.txtBelegGesamtBrutto);
            this.TOPUntenLinks.Controls.Add(this.lblBelegnummer);
            this.TOPUntenLinks.Controls.Add(this.txtBelegNummer);
            this.TOPUntenLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TOPUntenLinks.Location = new System.Drawing.Point(0, 0);
            this.TOPUntenLinks.Margin = new System.Windows.Forms.Padding(4);
            this.TOPUntenLinks.Name = "TOPUntenLinks";
            this.TOPUntenLinks.Size = new System.Drawing.Size(571, 242);
            this.TOPUntenLinks.TabIndex = 1;
            // 
            // textBOX1
            // 
            this.textBOX1.BorderColor = System.Drawing.Color.DarkGray;
            this.textBOX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBOX1.ForeColor = System.Drawing.Color.Black;
            this.textBOX1.LineTextBox = true;
            this.textBOX1.Location = new System.Drawing.Point(118, 149);
            this.textBOX1.Margin = new System.Windows.Forms.Padding(4);
            this.textBOX1.MaxLength = 50;
            this.textBOX1.Multiline = true;
            this.textBOX1.Name = "textBOX1";
            this.textBOX1.Size = new System.Drawing.Size(434, 74);
            this.textBOX1.TabIndex = 10;
            this.textBOX1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBOX1.ValueMaxDate = new System.DateTime(0L);
            this.textBOX1.ValueMinDate = new System.DateTime(0L);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 149);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Belegtext:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(296, 18);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Belegart:";
            // 
            // lblGegenpartei
            // 
            this.lblGegenpartei.AutoSize = true;
            this.lblGegenpartei.Location = new System.Drawing.Point(17, 80);
            this.lblGegenpartei.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGegenpartei.Name = "lblGegenpartei";
            this.lblGegenpartei.Size = new System.Drawing.Size(85, 16);
            this.lblGegenpartei.TabIndex = 7;
            this.lblGegenpartei.Text = "Gegenpartei";
            // 
            // textBOX2
            // 
            this.textBOX2.BorderColor = System.Drawing.Color.DarkGray;
            this.textBOX2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBOX2.ForeColor = System.Drawing.Color.Black;
            this.textBOX2.LineTextBox = true;
            this.textBOX2.Location = new System.Drawing.Point(118, 80);
            this.textBOX2.Margin = new System.Windows.Forms.Padding(4);
            this.textBOX2.MaxLength = 50;
            this.textBOX2.Name = "textBOX2";
            this.textBOX2.Size = new System.Drawing.Size(434, 15);
            this.textBOX2.TabIndex = 4;
            this.textBOX2.ValueMaxDate = new System.DateTime(0L);
            this.textBOX2.ValueMinDate = new System.DateTime(0L);
            // 
            // cbBelegBuchungsArt
            // 
            this.cbBelegBuchungsArt.BorderLineColor = System.Drawing.SystemColors.GrayText;
            this.cbBelegBuchungsArt.BorderLineSelectionColor = System.Drawing.SystemColors.HotTrack;
            this.cbBelegBuchungsArt.DropDownButtonImage = ((System.Drawing.Image)(resources.GetObject("cbBelegBuchungsArt.DropDownButtonImage")));
            this.cbBelegBuchungsArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBelegBuchungsArt.FixedHeight = 20;
            this.cbBelegBuchungsArt.FormattingEnabled = true;
            this.cbBelegBuchungsArt.IntegralHeight = false;
            this.cbBelegBuchungsArt.Location = new System.Drawing.Point(389, 10);
            this.cbBelegBuchungsArt.Name = "cbBelegBuchungsArt";
            this.cbBelegBuchungsArt.Size = new System.Drawing.Size(163, 24);
            this.cbBelegBuchungsArt.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "Belegdatum";
            // 
            // txtBelegDatum
            // 
            this.txtBelegDatum.BorderColor = System.Drawing.Color.DarkGray;
            this.txtBelegDatum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBelegDatum.ForeColor = System.Drawing.Color.Black;
            this.txtBelegDatum.LineTextBox = true;
            this.txtBelegDatum.Location = new System.Drawing.Point(118, 46);
            this.txtBelegDatum.Margin = new System.Windows.Forms.Padding(4);
            this.txtBelegDatum.MaxLength = 50;
            this.txtBelegDatum.Name = "txtBelegDatum";
            this.txtBelegDatum.Size = new System.Drawing.Size(111, 15);
            this.txtBelegDatum.TabIndex = 2;
            this.txtBelegDatum.Text = "1.1.1900";
            this.txtBelegDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBelegDatum.Value = new System.DateTime(2026, 11, 9, 0, 0, 0, 0);
            this.txtBelegDatum.ValueAllowSpace = false;
            this.txtBelegDatum.ValueMaxDate = new System.DateTime(0L);
            this.txtBelegDatum.ValueMinDate = new System.DateTime(0L);
            this.txtBelegDatum.ValueTyp = Components.ValueTextBox.ValueKind.Date;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 115);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "Gesamtbetrag";
            // 
            // txtBelegGesamtBrutto
            // 
            this.txtBelegGesamtBrutto.BorderColor = System.Drawing.Color.DarkGray;
            this.txtBelegGesamtBrutto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBelegGesamtBrutto.ForeColor = System.Drawing.Color.Black;
            this.txtBelegGesamtBrutto.LineTextBox = true;
            this.txtBelegGesamtBrutto.Location = new System.Drawing.Point(118, 115);
            this.txtBelegGesamtBrutto.Margin = new System.Windows.Forms.Padding(4);
            this.txtBelegGesamtBrutto.MaxLength = 50;
            this.txtBelegGesamtBrutto.Name = "txtBelegGesamtBrutto";
            this.txtBelegGesamtBrutto.Size = new System.Drawing.Size(111, 15);
            this.txtBelegGesamtBrutto.TabIndex = 6;
            this.txtBelegGesamtBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBelegGesamtBrutto.ValueMaxDate = new System.DateTime(0L);
            this.txtBelegGesamtBrutto.ValueMinDate = new System.DateTime(0L);
            // 
            // lblBelegnummer
            // 
            this.lblBelegnummer.AutoSize = true;
            this.lblBelegnummer.Location = new System.Drawing.Point(17, 18);
            this.lblBelegnummer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBelegnummer.Name = "lblBelegnummer";
            this.lblBelegnummer.Size = new System.Drawing.Size(93, 16);
            this.lblBelegnummer.TabIndex = 1;
            this.lblBelegnummer.Text = "Belegnummer";
            // 
            // txtBelegNummer
            // 
            this.txtBelegNummer.BorderColor = System.Drawing.Color.DarkGray;
            this.txtBelegNummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBelegNummer.ForeColor = System.Drawing.Color.Black;
            this.txtBelegNummer.LineTextBox = true;
            this.txtBelegNummer.Location = new System.Drawing.Point(118, 18);
            this.txtBelegNummer.Margin = new System.Windows.Forms.Padding(4);
            this.txtBelegNummer.MaxLength = 50;
            this.txtBelegNummer.Name = "txtBelegNummer";
            this.txtBelegNummer.Size = new System.Drawing.Size(111, 15);
            this.txtBelegNummer.TabIndex = 0;
            this.txtBelegNummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBelegNummer.ValueMaxDate = new System.DateTime(0L);
            this.txtBelegNummer.ValueMinDate = new System.DateTime(0L);
            // 
            // DMS
            // 
            this.DMS.BackColor = System.Drawing.SystemColors.Control;
            this.DMS.dmsType = App.SerialNumbers.EntityKind.none;
            this.DMS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DMS.Liste = null;
            this.DMS.Location = new System.Drawing.Point(0, 242);
            this.DMS.Margin = new System.Windows.Forms.Padding(5);
            this.DMS.Name = "DMS";
            this.DMS.ShowDeleteButton = false;
            this.DMS.ShowFooter = false;
            this.DMS.Size = new System.Drawing.Size(571, 169);
            this.DMS.TabIndex = 0;
            this.DMS.Value = null;
            // 
            // dgvKasse
            // 
            this.dgvKasse.AllowUserToAddRows = false;
            this.dgvKasse.AllowUserToDeleteRows = false;
            this.dgvKasse.AllowUserToOrderColumns = true;
            this.dgvKasse.AlternatingRowsDefaultCellStyle = null;
            this.dgvKasse.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvKasse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvKasse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKasse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.fixiert});
            this.dgvKasse.DefaultCellStyle = null;
            this.dgvKasse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKasse.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvKasse.Location = new System.Drawing.Point(96, 0);
            this.dgvKasse.Margin = new System.Windows.Forms.Padding(4);
            this.dgvKasse.MultiSelect = false;
            this.dgvKasse.Name = "dgvKasse";
            this.dgvKasse.objDataBountItem = null;
            this.dgvKasse.PaintedRedColumn = null;
            this.dgvKasse.PaintedRedRow = null;
            this.dgvKasse.RowHeadersVisible = false;
            this.dgvKasse.RowHeadersWidth = 51;
            this.dgvKasse.RowsDefaultCellStyle = null;
            this.dgvKasse.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvKasse.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvKasse.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvKasse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvKasse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKasse.Size = new System.Drawing.Size(502, 310);
            this.dgvKasse.TabIndex = 73;
            this.dgvKasse.TabStop = false;
            this.dgvKasse.Tag = "";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "Id";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 60F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Konto";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn3.Name = "Konto";
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Bel_Datum";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Datum";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "Datum";
            this.dataGridViewTextBoxColumn2.ToolTipText = "Bel_Datum";
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Gegenpartei";
            this.dataGridViewTextBoxColumn7.HeaderText = "Gegenpartei";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 150;
            this.dataGridViewTextBoxColumn7.Name = "Gegenpartei";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Betrag";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn5.FillWeight = 60F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Brutto";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 200;
            this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn5.Name = "Betrag";
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Soll_Haben";
            this.dataGridViewTextBoxColumn6.FillWeight = 50F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Buchung";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 55;
            this.dataGridViewTextBoxColumn6.Name = "Soll_Haben";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn6.ToolTipText = "Soll=true; Haben=false";
            this.dataGridViewTextBoxColumn6.Width = 57;
            // 
            // fixiert
            // 
            this.fixiert.FillWeight = 43F;
            this.fixiert.HeaderText = "fixiert";
            this.fixiert.Name = "fixiert";
            this.fixiert.ReadOnly = true;
            this.fixiert.Width = 43;
            // 
            // FILL
            // 
            this.FILL.Controls.Add(this.dgvKasse);
            this.FILL.Controls.Add(this.dgvPosition);
            this.FILL.Controls.Add(this.menuSTRIP1);
            this.FILL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FILL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FILL.Location = new System.Drawing.Point(3, 32);
            this.FILL.Name = "FILL";
            this.FILL.Size = new System.Drawing.Size(1178, 310);
            this.FILL.TabIndex = 74;
            // 
            // menuSTRIP1
            // 
            this.menuSTRIP1.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuSTRIP1.InfoCheckbox = false;
            this.menuSTRIP1.InfoChecked = false;
            this.menuSTRIP1.InfoFont = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuSTRIP1.InfoForeColor = System.Drawing.Color.Gold;
            this.menuSTRIP1.InfoImage = null;
            this.menuSTRIP1.InfoImageAbstandX = 0;
            this.menuSTRIP1.InfoImageAbstandY = 0;
            this.menuSTRIP1.InfoImageChecked = null;
            this.menuSTRIP1.InfoImageUnchecked = null;
            this.menuSTRIP1.InfoText = "";
            this.menuSTRIP1.ItemMouseHover = false;
            this.menuSTRIP1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuerBelegToolStripMenuItem,
            this.belegsucheToolStripMenuItem});
            this.menuSTRIP1.Linie_Color = System.Drawing.Color.White;
            this.menuSTRIP1.LinieFuss_PosY = -2;
            this.menuSTRIP1.LinieFuss_Visible = false;
            this.menuSTRIP1.LinieKopf_PosY = 0;
            this.menuSTRIP1.LinieKopf_Visible = false;
            this.menuSTRIP1.Location = new System.Drawing.Point(0, 0);
            this.menuSTRIP1.Name = "menuSTRIP1";
            this.menuSTRIP1.Size = new System.Drawing.Size(96, 310);
            this.menuSTRIP1.TabIndex = 74;
            this.menuSTRIP1.Text = "menuSTRIP1";
            // 
            // neuerBelegToolStripMenuItem
            // 
            this.neuerBelegToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.neuerBelegToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.neuerBelegToolStripMenuItem.Name = "neuerBelegToolStripMenuItem";
            this.neuerBelegToolStripMenuItem.Size = new System.Drawing.Size(83, 19);
            this.neuerBelegToolStripMenuItem.Text = "neuer Beleg";
            this.neuerBelegToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // belegsucheToolStripMenuItem
            // 
            this.belegsucheToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.belegsucheToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.belegsucheToolStripMenuItem.Name = "belegsucheToolStripMenuItem";
            this.belegsucheToolStripMenuItem.Size = new System.Drawing.Size(83, 19);
            this.belegsucheToolStripMenuItem.Text = "Belegsuche";
            this.belegsucheToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ReceiptEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.FILL);
            this.Controls.Add(this.BOTTOM);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuSTRIP1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReceiptEntryForm";
            this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Text = "Belegbuchung";
            this.Controls.SetChildIndex(this.BOTTOM, 0);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.FILL, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPosition)).EndInit();
            this.BOTTOM.ResumeLayout(false);
            this.FILLUnten.ResumeLayout(false);
            this.LINKSUnten.ResumeLayout(false);
            this.TOPUntenLinks.ResumeLayout(false);
            this.TOPUntenLinks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKasse)).EndInit();
            this.FILL.ResumeLayout(false);
            this.FILL.PerformLayout();
            this.menuSTRIP1.ResumeLayout(false);
            this.menuSTRIP1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Docked right at 580 pixels wide; its columns bind through DataPropertyName, for example
        /// Netto to Betrag_Netto and BrBetrag to Brutto.
        /// </summary>
        private Grids.CustomDataGridView dgvPosition;
        private System.Windows.Forms.Panel BOTTOM;
        /// <summary>
        /// Fills the width left over between the menu strip and dgvPosition. The Konto and fixiert
        /// columns set no DataPropertyName, so binding does not fill them.
        /// </summary>
        private Grids.CustomDataGridView dgvKasse;
        private System.Windows.Forms.Panel LINKSUnten;
        private App.DocumentListControl DMS;
        private System.Windows.Forms.Panel FILLUnten;
        private System.Windows.Forms.Panel TOPUntenLinks;
        private System.Windows.Forms.Panel BOTTOMUntenUnten;
        private System.Windows.Forms.Label lblBelegnummer;
        private Components.ValueTextBox txtBelegNummer;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Parses its text as a date (ValueKind.Date) and rejects blank input.
        /// </summary>
        private Components.ValueTextBox txtBelegDatum;
        private System.Windows.Forms.Panel FILL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bel_Datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn BelegText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sachkonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Netto;
        private System.Windows.Forms.DataGridViewTextBoxColumn SteuerBetrag;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrBetrag;
        private Components.InfoMenuStrip menuSTRIP1;
        private System.Windows.Forms.ToolStripMenuItem neuerBelegToolStripMenuItem;
        private App.ColoredComboBox cbBelegBuchungsArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        /// <summary>
        /// Despite its name this is a read-only checkbox column bound to Soll_Haben.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fixiert;
        private System.Windows.Forms.Label lblGegenpartei;
        private Components.ValueTextBox textBOX2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Components.ValueTextBox txtBelegGesamtBrutto;
        private Components.ValueTextBox textBOX1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem belegsucheToolStripMenuItem;
    }
}
