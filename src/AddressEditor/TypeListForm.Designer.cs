namespace AddressEditor {
    partial class TypeListForm {
        private System.ComponentModel.BindingList<App.Entities.AccountTemplate> Typen;
        #region < Windows Form-Designer-generierter Code >
        private System.Windows.Forms.BindingSource _BS;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeListForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnNeu = new App.Controls.UnderlineButton();
            this.dgv = new Grids.CustomDataGridView();
            this.pnlRechts = new System.Windows.Forms.Panel();
            this.txtGueltig = new Components.ValueTextBox();
            this.chkDefault = new App.ToggleSwitch();
            this.pRechtsTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBezeichnung = new Components.ValueTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnHilfe = new Components.HelpButton();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteCell = new Grids.ImageActionColumn();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pnlRechts.SuspendLayout();
            this.pRechtsTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandX = 5;
            this.Header.Controls.Add(this.btnHilfe);
            this.Header.Controls.Add(this.btnNeu);
            this.Header.HeaderText = "Bearbeiten";
            this.Header.LinieFuss_Visible = false;
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject("pKopf.Logo")));
            this.Header.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.Header.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Header.Size = new System.Drawing.Size(737, 30);
            this.Header.Controls.SetChildIndex(this.CancelButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.btnNeu, 0);
            this.Header.Controls.SetChildIndex(this.btnHilfe, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(531, 0);
            this.OkButton.Padding = new System.Windows.Forms.Padding(0);
            this.OkButton.Size = new System.Drawing.Size(110, 28);
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(641, 0);
            this.CancelButton.Padding = new System.Windows.Forms.Padding(0);
            this.CancelButton.Size = new System.Drawing.Size(96, 28);
            // 
            // btnNeu
            // 
            this.btnNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNeu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNeu.FlatAppearance.BorderSize = 0;
            this.btnNeu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNeu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNeu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNeu.Font = new System.Drawing.Font(App.Resources.StringTable.FontName(), 9F);
            this.btnNeu.ForeColor = System.Drawing.Color.Gold;
            this.btnNeu.Location = new System.Drawing.Point(440, 0);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(91, 28);
            this.btnNeu.TabIndex = 198;
            this.btnNeu.TabStop = false;
            this.btnNeu.Text = "&Neu";
            this.btnNeu.UlAnimationDuration = 200;
            this.btnNeu.UnderlineColor = System.Drawing.Color.Gold;
            this.btnNeu.UnderlineHeight = 1;
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeight = 29;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.bez,
            this.dgvTyp,
            this.DeleteCell});
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(1, 31);
            this.dgv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(440, 624);
            this.dgv.TabIndex = 19;
            this.dgv.TabStop = false;
            this.dgv.Version = App.Resources.StringTable.GridVersion();
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // pnlRechts
            // 
            this.pnlRechts.BackColor = System.Drawing.Color.White;
            this.pnlRechts.Controls.Add(this.txtGueltig);
            this.pnlRechts.Controls.Add(this.chkDefault);
            this.pnlRechts.Controls.Add(this.pRechtsTop);
            this.pnlRechts.Controls.Add(this.label5);
            this.pnlRechts.Controls.Add(this.txtBezeichnung);
            this.pnlRechts.Controls.Add(this.label2);
            this.pnlRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRechts.Enabled = false;
            this.pnlRechts.Location = new System.Drawing.Point(441, 31);
            this.pnlRechts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pnlRechts.Name = "pnlRechts";
            this.pnlRechts.Size = new System.Drawing.Size(297, 624);
            this.pnlRechts.TabIndex = 0;
            // 
            // txtGueltig
            // 
            this.txtGueltig.BackColor = System.Drawing.SystemColors.Window;
            this.txtGueltig.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtGueltig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGueltig.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGueltig.Font = new System.Drawing.Font(App.Resources.StringTable.FontName(), 9F);
            this.txtGueltig.ForeColor = System.Drawing.Color.Black;
            this.txtGueltig.LineTextBox = true;
            this.txtGueltig.LineTopMarging = -4;
            this.txtGueltig.Location = new System.Drawing.Point(22, 96);
            this.txtGueltig.Margin = new System.Windows.Forms.Padding(4);
            this.txtGueltig.Name = "txtGueltig";
            this.txtGueltig.Size = new System.Drawing.Size(85, 15);
            this.txtGueltig.TabIndex = 218;
            this.txtGueltig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGueltig.Value = new System.DateTime(((long)(0)));
            this.txtGueltig.ValueAllowSpace = false;
            this.txtGueltig.ValueMaxDate = new System.DateTime(((long)(0)));
            this.txtGueltig.ValueMinDate = new System.DateTime(((long)(0)));
            this.txtGueltig.ValueTyp = Components.ValueTextBox.ValueKind.Zahl;
            // 
            // chkDefault
            // 
            this.chkDefault.Checked = false;
            this.chkDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkDefault.Location = new System.Drawing.Point(18, 182);
            this.chkDefault.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.OffActionColor = System.Drawing.Color.White;
            this.chkDefault.OffBackgroundColor = System.Drawing.Color.Silver;
            this.chkDefault.OnActionColor = System.Drawing.Color.White;
            this.chkDefault.OnBackgroundColor = System.Drawing.Color.SteelBlue;
            this.chkDefault.Size = new System.Drawing.Size(107, 20);
            this.chkDefault.TabIndex = 217;
            this.chkDefault.TabStop = false;
            this.chkDefault.TextColor = System.Drawing.Color.Black;
            this.chkDefault.ToggleButtonSize = new System.Drawing.Size(30, 16);
            this.chkDefault.ToggleKreisDurchmesser = 12;
            this.chkDefault.ToggleText = "Default";
            this.chkDefault.ToggleTextAbstand = 5;
            // 
            // pRechtsTop
            // 
            this.pRechtsTop.BackColor = System.Drawing.Color.DarkGray;
            this.pRechtsTop.Controls.Add(this.label1);
            this.pRechtsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pRechtsTop.Location = new System.Drawing.Point(0, 0);
            this.pRechtsTop.Name = "pRechtsTop";
            this.pRechtsTop.Size = new System.Drawing.Size(297, 28);
            this.pRechtsTop.TabIndex = 215;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(App.Resources.StringTable.FontName(), 9F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 216;
            this.label1.Text = "Details";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(App.Resources.StringTable.FontName(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(22, 114);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 12);
            this.label5.TabIndex = 214;
            this.label5.Text = "Typ";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.BackColor = System.Drawing.SystemColors.Window;
            this.txtBezeichnung.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtBezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBezeichnung.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBezeichnung.Font = new System.Drawing.Font(App.Resources.StringTable.FontName(), 9F);
            this.txtBezeichnung.ForeColor = System.Drawing.Color.Black;
            this.txtBezeichnung.LineTextBox = true;
            this.txtBezeichnung.LineTopMarging = -4;
            this.txtBezeichnung.Location = new System.Drawing.Point(22, 50);
            this.txtBezeichnung.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Size = new System.Drawing.Size(184, 15);
            this.txtBezeichnung.TabIndex = 1;
            this.txtBezeichnung.ValueMaxDate = new System.DateTime(((long)(0)));
            this.txtBezeichnung.ValueMinDate = new System.DateTime(((long)(0)));
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(App.Resources.StringTable.FontName(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 68);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 12);
            this.label2.TabIndex = 204;
            this.label2.Text = "Bezeichnung";
            // 
            // btnHilfe
            // 
            this.btnHilfe.BackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHilfe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHilfe.FlatAppearance.BorderSize = 0;
            this.btnHilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHilfe.Font = new System.Drawing.Font(App.Resources.StringTable.FontName(), 9F);
            this.btnHilfe.ForeColor = System.Drawing.SystemColors.Control;
            this.btnHilfe.HilfeDBName = "";
            this.btnHilfe.HilfeFormularGroesse = new System.Drawing.Size(800, 600);
            this.btnHilfe.HilfeGlobal_ReadOnly = false;
            this.btnHilfe.HilfeKopfzeile = "";
            this.btnHilfe.Image = global::Data.Icons.iHelp;
            this.btnHilfe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHilfe.Location = new System.Drawing.Point(404, 0);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new System.Drawing.Size(36, 28);
            this.btnHilfe.TabIndex = 199;
            this.btnHilfe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHilfe.ToolTipText = null;
            this.btnHilfe.UseVisualStyleBackColor = false;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Id.DefaultCellStyle = dataGridViewCellStyle1;
            this.Id.FillWeight = 50F;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Id.Visible = false;
            this.Id.Width = 50;
            // 
            // bez
            // 
            this.bez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.bez.DataPropertyName = "Bezeichnung";
            this.bez.HeaderText = "Bezeichnung";
            this.bez.MaxInputLength = 50;
            this.bez.Name = "bez";
            this.bez.ReadOnly = true;
            // 
            // dgvTyp
            // 
            this.dgvTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvTyp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTyp.FillWeight = 80F;
            this.dgvTyp.HeaderText = "Typ";
            this.dgvTyp.Name = "dgvTyp";
            this.dgvTyp.ReadOnly = true;
            this.dgvTyp.Width = 80;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = Grids.RowAction.Delete;
            this.DeleteCell.FillWeight = 35F;
            this.DeleteCell.HeaderText = "";
            this.DeleteCell.Name = "DeleteCell";
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DeleteCell.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DeleteCell.Width = 35;
            // 
            // drBearbTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 656);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pnlRechts);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "drBearbTyp";
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pnlRechts, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pnlRechts.ResumeLayout(false);
            this.pnlRechts.PerformLayout();
            this.pRechtsTop.ResumeLayout(false);
            this.pRechtsTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource BS { get => _BS; set => _BS = value; }
        private App.Entities.AccountTemplate _SelectionModel;

        private App.Controls.UnderlineButton btnNeu;
        private Grids.CustomDataGridView dgv;
        private System.Windows.Forms.Panel pnlRechts;
        private System.Windows.Forms.Label label5;
        private Components.ValueTextBox txtBezeichnung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pRechtsTop;
        private System.Windows.Forms.Label label1;
        private App.ToggleSwitch chkDefault;
        private Components.ValueTextBox txtGueltig;
        private Components.HelpButton btnHilfe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn bez;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTyp;
        private Grids.ImageActionColumn DeleteCell;
    }
}
