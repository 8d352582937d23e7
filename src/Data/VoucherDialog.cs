/*
 * Shows vouchers loaded for one id in a grid, and the positions of the selected voucher in a
 * second grid that follows it through a DataRelation. The constructor loads the vouchers first and
 * collects their ids into a list for the positions query. It then adds the relation and binds both
 * grids; the relation has to come after both fills because it needs columns from both tables. OK
 * hands out the remark editor through Bemerkung and sets DialogResult, while cancel just closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Data;
using System.Management;


namespace Data
{
    public class VoucherDialog : App.Controls.LicensedForm
    {
        string VorgangsArt;
        private Panel pFuss;
        /// <summary>
        /// Each get builds a new BindingSource over the voucher binding source, with the relation
        /// name as DataMember, so the grid lists only the positions of the current voucher row.
        /// </summary>
        private BindingSource VP
        {
            get { return new BindingSource(DS.GetBindingSource(App.Resources.StringTable.VoucherTable()), App.Resources.StringTable.CachedString3631()); }
        }

        /// <summary>
        /// One dataset holds the voucher table, the position table and the relation between them.
        /// </summary>
        private App.Core.CustomDataSet DS = new App.Core.CustomDataSet(App.Resources.StringTable.VoucherTable());
        /// <summary>
        /// Replaced by the dialog's own remark editor when OK is clicked.
        /// </summary>
        public Components.RichTextEditor Bemerkung = new Components.RichTextEditor();
        private System.ComponentModel.IContainer components = null;

        public VoucherDialog(int id, int pArt)
        {
            InitializeComponent();
            VorgangsArt = App.Core.DocumentTypeTable.GetNameByCode(pArt);

            string comm = string.Format(App.Resources.StringTable.CachedString3632(), id);
            DS.FillTable(App.Resources.StringTable.VoucherTable(), comm, true, null, true);
            // This filter sits on the shared voucher binding source, so it narrows the voucher
            // grid and the positions that VP follows.
            DS.GetBindingSource(App.Resources.StringTable.VoucherTable()).Filter = App.Resources.StringTable.CachedString3633();

            // With no voucher rows the list keeps the EmptyIdList value; otherwise it is reset and
            // then built from each row's id followed by a separator.
            string IDs = App.Resources.StringTable.EmptyIdList(); if (DS.Tables[App.Resources.StringTable.VoucherTable()].Rows.Count > 0) IDs = App.Resources.StringTable.EmptyText();
            foreach (DataRow row in DS.Tables[App.Resources.StringTable.VoucherTable()].Select())
            {
                IDs = IDs + row[App.Resources.StringTable.GetString2163()] + App.Resources.StringTable.Comma();
            }

            // TrimEnd(',') removes the trailing commas the loop leaves, so with ids 5 and 7 and a
            // comma separator "5,7," becomes "5,7".
            DS.FillTable(App.Resources.StringTable.PositionTable(), App.Resources.StringTable.CachedString3634() + IDs.TrimEnd(',') + App.Resources.StringTable.ClosingBracket(), true, null, true);
            // With createConstraints true, a position whose voucher id has no matching voucher row
            // makes this call throw.
            this.DS.Relations.Add(App.Resources.StringTable.CachedString3631(), DS.Tables[App.Resources.StringTable.VoucherTable()].Columns[App.Resources.StringTable.VoucherIdColumn()], DS.Tables[App.Resources.StringTable.PositionTable()].Columns[App.Resources.StringTable.VoucherIdColumn()], true);

            dgvRechnung.BindDataSource(App.Resources.StringTable.GridSettingsKey(), DS.GetBindingSource(App.Resources.StringTable.VoucherTable()), false);
            dgvPositionen.BindDataSource(App.Resources.StringTable.GridSettingsKey(), VP, false);
        }

        private void bESC_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.Bemerkung = labBemerkung;
            // Setting DialogResult closes the modal form; label5's click runs this same handler.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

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
            this.pFuss = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pRechts = new System.Windows.Forms.Panel();
            this.dgvPositionen = new Grids.CustomDataGridView();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Artikeltext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labBemerkung = new Components.RichTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.labDatum = new System.Windows.Forms.Label();
            this.labRechnungNr = new System.Windows.Forms.Label();
            this.dgvRechnung = new Grids.CustomDataGridView();
            this.VorgangsNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VorgangsDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BemerkungText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Header.SuspendLayout();
            this.pFuss.SuspendLayout();
            this.pRechts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechnung)).BeginInit();
            this.SuspendLayout();
            // 
            // Header
            // 
            Header.AbstandX = 6;
            Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(100)))), ((int)(((byte)(180)))));
            Header.HeaderText = App.Resources.StringTable.CachedString3635();
            Header.LinieFuss_Visible = false;
            Header.Logo = null;
            Header.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Header.Size = new System.Drawing.Size(1034, 30);
            // 
            // OkButton
            // 
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            OkButton.Location = new System.Drawing.Point(817, 0);
            OkButton.Size = new System.Drawing.Size(121, 28);
            this.OkButton.Click += new System.EventHandler(this.bOK_Click);
            // 
            // CancelButton
            // 
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            CancelButton.Location = new System.Drawing.Point(938, 0);
            CancelButton.Size = new System.Drawing.Size(96, 28);
            this.CancelButton.Click += new System.EventHandler(this.bESC_Click);
            // 
            // pFuss
            // 
            this.pFuss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.pFuss.Controls.Add(this.panel2);
            this.pFuss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pFuss.Location = new System.Drawing.Point(1, 538);
            this.pFuss.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pFuss.Name = App.Resources.StringTable.FooterPanelName();
            this.pFuss.Size = new System.Drawing.Size(1034, 23);
            this.pFuss.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = App.Resources.StringTable.Panel2Name();
            this.panel2.Size = new System.Drawing.Size(1034, 1);
            this.panel2.TabIndex = 138;
            // 
            // pRechts
            // 
            this.pRechts.Controls.Add(this.dgvPositionen);
            this.pRechts.Controls.Add(this.label6);
            this.pRechts.Controls.Add(this.label5);
            this.pRechts.Controls.Add(this.label3);
            this.pRechts.Controls.Add(this.labBemerkung);
            this.pRechts.Controls.Add(this.label1);
            this.pRechts.Controls.Add(this.labDatum);
            this.pRechts.Controls.Add(this.labRechnungNr);
            this.pRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRechts.Location = new System.Drawing.Point(425, 31);
            this.pRechts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pRechts.Name = App.Resources.StringTable.RightPanelName();
            this.pRechts.Size = new System.Drawing.Size(610, 507);
            this.pRechts.TabIndex = 4;
            // 
            // dgvPositionen
            // 
            this.dgvPositionen.AllowDrop = true;
            this.dgvPositionen.AllowUserToAddRows = false;
            this.dgvPositionen.AllowUserToDeleteRows = false;
            this.dgvPositionen.AllowUserToOrderColumns = true;
            this.dgvPositionen.AlternatingRowsDefaultCellStyle = null;
            this.dgvPositionen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvPositionen.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvPositionen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPositionen.ClearSelectionOnMouseDown = false;
            this.dgvPositionen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPositionen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Position,
            this.ArtikelNr,
            this.Artikeltext});
            this.dgvPositionen.DefaultCellStyle = null;
            this.dgvPositionen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvPositionen.Location = new System.Drawing.Point(0, 357);
            this.dgvPositionen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvPositionen.MultiSelect = false;
            this.dgvPositionen.Name = App.Resources.StringTable.PositionsGridName();
            this.dgvPositionen.objDataBountItem = null;
            this.dgvPositionen.PaintedRedColumn = null;
            this.dgvPositionen.PaintedRedRow = null;
            this.dgvPositionen.ReadOnly = true;
            this.dgvPositionen.RowHeadersVisible = false;
            this.dgvPositionen.RowsDefaultCellStyle = null;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPositionen.SaveVersion = null;
            this.dgvPositionen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPositionen.Size = new System.Drawing.Size(610, 150);
            this.dgvPositionen.TabIndex = 194;
            this.dgvPositionen.TabStop = false;
            this.dgvPositionen.Tag = App.Resources.StringTable.EmptyText();
            this.Position.DataPropertyName = App.Resources.StringTable.PositionColumn();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Position.DefaultCellStyle = dataGridViewCellStyle1;
            this.Position.HeaderText = App.Resources.StringTable.PositionHeader();
            this.Position.Name = App.Resources.StringTable.PositionColumn();
            this.Position.ReadOnly = true;
            this.Position.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Position.Width = 50;
            this.ArtikelNr.DataPropertyName = App.Resources.StringTable.ArticleNumberColumn();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ArtikelNr.DefaultCellStyle = dataGridViewCellStyle2;
            this.ArtikelNr.HeaderText = App.Resources.StringTable.CachedString3636();
            this.ArtikelNr.Name = App.Resources.StringTable.ArticleNumberColumn();
            this.ArtikelNr.ReadOnly = true;
            this.ArtikelNr.Width = 70;
            // 
            // Artikeltext
            // 
            this.Artikeltext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Artikeltext.DataPropertyName = App.Resources.StringTable.ArticleTextColumn();
            this.Artikeltext.HeaderText = App.Resources.StringTable.ArticleTextColumn();
            this.Artikeltext.Name = App.Resources.StringTable.ArticleTextColumn();
            this.Artikeltext.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(7, 331);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = App.Resources.StringTable.Label6Name();
            this.label6.Size = new System.Drawing.Size(65, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = App.Resources.StringTable.PositionsCaption();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(7, 93);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = App.Resources.StringTable.Label5Name();
            this.label5.Size = new System.Drawing.Size(79, 30);
            this.label5.TabIndex = 1;
            this.label5.Text = App.Resources.StringTable.CachedString3637();
            this.label5.Click += new System.EventHandler(this.bOK_Click);
            //
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(7, 60);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = App.Resources.StringTable.Label3Name();
            this.label3.Size = new System.Drawing.Size(45, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = App.Resources.StringTable.GetString1619();
            // 
            // labBemerkung
            // 
            this.labBemerkung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labBemerkung.BackgroundColorOnEnter = true;
            this.labBemerkung.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labBemerkung.BorderSize = 0;
            this.labBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labBemerkung.BStyle = System.Windows.Forms.BorderStyle.None;
            this.labBemerkung.Font = new System.Drawing.Font(App.Resources.StringTable.SansSerifFontName(), 9F);
            this.labBemerkung.FontDefaultStyle = new System.Drawing.Font(App.Resources.StringTable.DefaultFontName(), 9F);
            this.labBemerkung.FontDefaultUseStammSettings = true;
            this.labBemerkung.Location = new System.Drawing.Point(84, 91);
            this.labBemerkung.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labBemerkung.Name = App.Resources.StringTable.CachedString3638();
            this.labBemerkung.Size = new System.Drawing.Size(512, 235);
            this.labBemerkung.TabIndex = 0;
            this.labBemerkung.Text = App.Resources.StringTable.RemarkText();
            this.labBemerkung.TextModus = Components.RichTextEditor.TextMode.Standard;
            this.labBemerkung.UseRTF = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(7, 25);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = App.Resources.StringTable.Label1Name();
            this.label1.Size = new System.Drawing.Size(74, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = App.Resources.StringTable.InvoiceNumberText();
            // 
            // labDatum
            // 
            this.labDatum.AutoSize = true;
            this.labDatum.Font = new System.Drawing.Font(App.Resources.StringTable.SansSerifFontName(), 9F);
            this.labDatum.Location = new System.Drawing.Point(84, 58);
            this.labDatum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labDatum.Name = App.Resources.StringTable.CachedString3639();
            this.labDatum.Size = new System.Drawing.Size(44, 15);
            this.labDatum.TabIndex = 0;
            this.labDatum.Text = App.Resources.StringTable.GetString1619();
            // 
            // labRechnungNr
            // 
            this.labRechnungNr.AutoSize = true;
            this.labRechnungNr.Font = new System.Drawing.Font(App.Resources.StringTable.SansSerifFontName(), 9F);
            this.labRechnungNr.Location = new System.Drawing.Point(84, 23);
            this.labRechnungNr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labRechnungNr.Name = App.Resources.StringTable.CachedString3640();
            this.labRechnungNr.Size = new System.Drawing.Size(72, 15);
            this.labRechnungNr.TabIndex = 0;
            this.labRechnungNr.Text = App.Resources.StringTable.InvoiceNumberText();
            // 
            // dgvRechnung
            // 
            this.dgvRechnung.AllowDrop = true;
            this.dgvRechnung.AllowUserToAddRows = false;
            this.dgvRechnung.AllowUserToDeleteRows = false;
            this.dgvRechnung.AllowUserToOrderColumns = true;
            this.dgvRechnung.AlternatingRowsDefaultCellStyle = null;
            this.dgvRechnung.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRechnung.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvRechnung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRechnung.ClearSelectionOnMouseDown = false;
            this.dgvRechnung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRechnung.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VorgangsNr,
            this.VorgangsDatum,
            this.BemerkungText});
            this.dgvRechnung.DefaultCellStyle = null;
            this.dgvRechnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRechnung.Location = new System.Drawing.Point(1, 31);
            this.dgvRechnung.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvRechnung.MultiSelect = false;
            this.dgvRechnung.Name = App.Resources.StringTable.CachedString3641();
            this.dgvRechnung.objDataBountItem = null;
            this.dgvRechnung.PaintedRedColumn = null;
            this.dgvRechnung.PaintedRedRow = null;
            this.dgvRechnung.ReadOnly = true;
            this.dgvRechnung.RowHeadersVisible = false;
            this.dgvRechnung.RowsDefaultCellStyle = null;
            this.dgvRechnung.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvRechnung.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvRechnung.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRechnung.SaveVersion = null;
            this.dgvRechnung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRechnung.Size = new System.Drawing.Size(424, 507);
            this.dgvRechnung.TabIndex = 193;
            this.dgvRechnung.TabStop = false;
            this.dgvRechnung.Tag = App.Resources.StringTable.EmptyText();
            // 
            // VorgangsNr
            // 
            this.VorgangsNr.DataPropertyName = App.Resources.StringTable.InvoiceNumberText();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.VorgangsNr.DefaultCellStyle = dataGridViewCellStyle3;
            this.VorgangsNr.HeaderText = App.Resources.StringTable.CachedString3642();
            this.VorgangsNr.Name = App.Resources.StringTable.InvoiceNumberText();
            this.VorgangsNr.ReadOnly = true;
            this.VorgangsNr.Width = 70;
            // 
            // VorgangsDatum
            // 
            this.VorgangsDatum.DataPropertyName = App.Resources.StringTable.VoucherDateColumn();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = App.Resources.StringTable.ShortDateFormat();
            this.VorgangsDatum.DefaultCellStyle = dataGridViewCellStyle4;
            this.VorgangsDatum.HeaderText = App.Resources.StringTable.GetString1619();
            this.VorgangsDatum.Name = App.Resources.StringTable.VoucherDateColumn();
            this.VorgangsDatum.ReadOnly = true;
            this.VorgangsDatum.Width = 70;
            // 
            // BemerkungText
            // 
            this.BemerkungText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BemerkungText.DataPropertyName = App.Resources.StringTable.CachedString3643();
            this.BemerkungText.HeaderText = App.Resources.StringTable.RemarkText();
            this.BemerkungText.Name = App.Resources.StringTable.CachedString3643();
            this.BemerkungText.ReadOnly = true;
            // 
            // VoucherDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(1036, 562);
            this.Controls.Add(this.dgvRechnung);
            this.Controls.Add(this.pRechts);
            this.Controls.Add(this.pFuss);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = App.Resources.StringTable.CachedString3644();
            this.Text = App.Resources.StringTable.CachedString3645();
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pFuss, 0);
            this.Controls.SetChildIndex(this.pRechts, 0);
            this.Controls.SetChildIndex(this.dgvRechnung, 0);
            Header.ResumeLayout(false);
            this.pFuss.ResumeLayout(false);
            this.pRechts.ResumeLayout(false);
            this.pRechts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechnung)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pRechts;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private Components.RichTextEditor labBemerkung;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labDatum;
        private System.Windows.Forms.Label labRechnungNr;
        /// <summary>
        /// Public, so code that holds the dialog can reach both grids.
        /// </summary>
        public Grids.CustomDataGridView dgvPositionen;
        public Grids.CustomDataGridView dgvRechnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn VorgangsNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn VorgangsDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn BemerkungText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Artikeltext;

    }
}
