namespace App
{
    partial class ColorPickerDialog
    {
        private System.Windows.Forms.Panel pForm;
        private System.Windows.Forms.DataGridView dgvView;
        private System.Windows.Forms.Label btnShowPalette;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox btnSearch;
        private System.Windows.Forms.Label ExportColor2Excel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Farbe1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Farbe2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Farbe;
        private System.Windows.Forms.DataGridViewTextBoxColumn RGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn FarbName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexWert;
        private GradientTrackBar opacityTrackBar;
        private System.Windows.Forms.PictureBox PickerField;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Label lblColorSmall;
        private System.Windows.Forms.Button btnSelectedColor;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelectVollTon;

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            PickerField = new System.Windows.Forms.PictureBox();
            pnlFill = new System.Windows.Forms.Panel();
            ExportColor2Excel = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            txtSearch = new System.Windows.Forms.TextBox();
            btnSearch = new System.Windows.Forms.PictureBox();
            btnShowPalette = new System.Windows.Forms.Label();
            dgvView = new System.Windows.Forms.DataGridView();
            Farbe1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Farbe2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Farbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FarbName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            HexWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnSelectVollTon = new System.Windows.Forms.Button();
            opacityTrackBar = new GradientTrackBar();
            btnCancel = new System.Windows.Forms.Button();
            btnSelectedColor = new System.Windows.Forms.Button();
            lblColorSmall = new System.Windows.Forms.Label();
            pForm = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)PickerField).BeginInit();
            pnlFill.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvView).BeginInit();
            pForm.SuspendLayout();
            SuspendLayout();
            // 
            // PickerField
            // 
            PickerField.Dock = System.Windows.Forms.DockStyle.Top;
            PickerField.Image = global::Data.Icons.RGBScale;
            PickerField.Location = new System.Drawing.Point(0, 0);
            PickerField.Name = "PickerField";
            PickerField.Size = new System.Drawing.Size(370, 234);
            PickerField.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PickerField.TabIndex = 2;
            PickerField.TabStop = false;
            // 
            // pnlFill
            // 
            pnlFill.Controls.Add(ExportColor2Excel);
            pnlFill.Controls.Add(panel1);
            pnlFill.Controls.Add(btnShowPalette);
            pnlFill.Controls.Add(dgvView);
            pnlFill.Controls.Add(btnSelectVollTon);
            pnlFill.Controls.Add(opacityTrackBar);
            pnlFill.Controls.Add(btnCancel);
            pnlFill.Controls.Add(btnSelectedColor);
            pnlFill.Controls.Add(PickerField);
            pnlFill.Controls.Add(lblColorSmall);
            pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlFill.ForeColor = System.Drawing.SystemColors.ControlText;
            pnlFill.Location = new System.Drawing.Point(2, 2);
            pnlFill.Name = "pnlFill";
            pnlFill.Size = new System.Drawing.Size(370, 685);
            pnlFill.TabIndex = 3;
            // 
            // ExportColor2Excel
            // 
            ExportColor2Excel.AutoSize = true;
            ExportColor2Excel.Location = new System.Drawing.Point(237, 267);
            ExportColor2Excel.Name = "ExportColor2Excel";
            ExportColor2Excel.Size = new System.Drawing.Size(93, 13);
            ExportColor2Excel.TabIndex = 13;
            ExportColor2Excel.Text = "ExportColor2Excel";
            ExportColor2Excel.Visible = false;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(txtSearch);
            panel1.Controls.Add(btnSearch);
            panel1.Location = new System.Drawing.Point(138, 509);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(109, 16);
            panel1.TabIndex = 12;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.SystemColors.Info;
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtSearch.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSearch.ForeColor = System.Drawing.Color.RoyalBlue;
            txtSearch.Location = new System.Drawing.Point(0, 0);
            txtSearch.Margin = new System.Windows.Forms.Padding(0);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(90, 14);
            txtSearch.TabIndex = 0;
            txtSearch.Visible = false;
            txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(txtSearch_KeyUp);
            // 
            // btnSearch
            // 
            btnSearch.BackgroundImage = global::Data.Icons.zoom2;
            btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            btnSearch.Location = new System.Drawing.Point(90, 0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(19, 16);
            btnSearch.TabIndex = 1;
            btnSearch.TabStop = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // btnShowPalette
            // 
            btnShowPalette.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnShowPalette.ForeColor = System.Drawing.Color.Blue;
            btnShowPalette.Location = new System.Drawing.Point(116, 479);
            btnShowPalette.Name = "btnShowPalette";
            btnShowPalette.Size = new System.Drawing.Size(133, 22);
            btnShowPalette.TabIndex = 11;
            btnShowPalette.Text = "Palette ausklappen";
            btnShowPalette.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            btnShowPalette.Click += new System.EventHandler(btnShowPalette_Click);
            // 
            // dgvView
            // 
            dgvView.AllowUserToAddRows = false;
            dgvView.AllowUserToDeleteRows = false;
            dgvView.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Farbe1, Farbe2, Farbe, RGB, FarbName, HexWert });
            dgvView.Location = new System.Drawing.Point(19, 506);
            dgvView.MultiSelect = false;
            dgvView.Name = "dgvView";
            dgvView.ReadOnly = true;
            dgvView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvView.RowHeadersVisible = false;
            dgvView.RowHeadersWidth = 51;
            dgvView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvView.Size = new System.Drawing.Size(330, 159);
            dgvView.TabIndex = 10;
            dgvView.TabStop = false;
            dgvView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvView_CellClick);
            dgvView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgvView_CellFormatting);
            // 
            // Farbe1
            // 
            Farbe1.DataPropertyName = "Farbe1";
            Farbe1.Frozen = true;
            Farbe1.HeaderText = "Farbe1";
            Farbe1.MinimumWidth = 6;
            Farbe1.Name = "Farbe1";
            Farbe1.ReadOnly = true;
            Farbe1.Visible = false;
            Farbe1.Width = 125;
            // 
            // Farbe2
            // 
            Farbe2.DataPropertyName = "Farbe2";
            Farbe2.Frozen = true;
            Farbe2.HeaderText = "Farbe2";
            Farbe2.MinimumWidth = 6;
            Farbe2.Name = "Farbe2";
            Farbe2.ReadOnly = true;
            Farbe2.Visible = false;
            Farbe2.Width = 125;
            // 
            // Farbe
            // 
            Farbe.DataPropertyName = "Farbe";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            Farbe.DefaultCellStyle = dataGridViewCellStyle1;
            Farbe.Frozen = true;
            Farbe.HeaderText = "Farbe";
            Farbe.MinimumWidth = 6;
            Farbe.Name = "Farbe";
            Farbe.ReadOnly = true;
            Farbe.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Farbe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Farbe.Width = 70;
            // 
            // RGB
            // 
            RGB.DataPropertyName = "RGB";
            RGB.Frozen = true;
            RGB.HeaderText = "RGB";
            RGB.MinimumWidth = 6;
            RGB.Name = "RGB";
            RGB.ReadOnly = true;
            RGB.Visible = false;
            RGB.Width = 125;
            // 
            // FarbName
            // 
            FarbName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            FarbName.DataPropertyName = "Farbname";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            FarbName.DefaultCellStyle = dataGridViewCellStyle2;
            FarbName.HeaderText = "Farbname";
            FarbName.MinimumWidth = 6;
            FarbName.Name = "FarbName";
            FarbName.ReadOnly = true;
            // 
            // HexWert
            // 
            HexWert.DataPropertyName = "Hexwert";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            HexWert.DefaultCellStyle = dataGridViewCellStyle3;
            HexWert.HeaderText = "Hexwert";
            HexWert.MinimumWidth = 6;
            HexWert.Name = "HexWert";
            HexWert.ReadOnly = true;
            HexWert.Width = 90;
            // 
            // btnSelectVollTon
            // 
            btnSelectVollTon.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSelectVollTon.Location = new System.Drawing.Point(187, 328);
            btnSelectVollTon.Name = "btnSelectVollTon";
            btnSelectVollTon.Size = new System.Drawing.Size(163, 69);
            btnSelectVollTon.TabIndex = 9;
            btnSelectVollTon.Text = "Vollton";
            btnSelectVollTon.BackColorChanged += new System.EventHandler(ColorButton_BackColorChanged);
            btnSelectVollTon.Click += new System.EventHandler(ColorButton_Click);
            // 
            // opacityTrackBar
            // 
            opacityTrackBar.EndColor = System.Drawing.Color.Gray;
            opacityTrackBar.Location = new System.Drawing.Point(19, 292);
            opacityTrackBar.Maximum = 100;
            opacityTrackBar.Minimum = 0;
            opacityTrackBar.Name = "opacityTrackBar";
            opacityTrackBar.Size = new System.Drawing.Size(330, 19);
            opacityTrackBar.StartColor = System.Drawing.Color.White;
            opacityTrackBar.TabIndex = 8;
            opacityTrackBar.TabStop = false;
            opacityTrackBar.Value = 50;
            opacityTrackBar.ValueChanged += new System.EventHandler(opacityTrackBar_ValueChanged);
            // 
            // btnCancel
            // 
            btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(19, 403);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(330, 59);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Abbrechen";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSelectedColor
            // 
            btnSelectedColor.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSelectedColor.Location = new System.Drawing.Point(19, 328);
            btnSelectedColor.Name = "btnSelectedColor";
            btnSelectedColor.Size = new System.Drawing.Size(162, 69);
            btnSelectedColor.TabIndex = 6;
            btnSelectedColor.Text = "OK";
            btnSelectedColor.BackColorChanged += new System.EventHandler(ColorButton_BackColorChanged);
            btnSelectedColor.Click += new System.EventHandler(ColorButton_Click);
            // 
            // lblColorSmall
            // 
            lblColorSmall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(173)))), ((int)(((byte)(11)))));
            lblColorSmall.ForeColor = System.Drawing.SystemColors.Control;
            lblColorSmall.Location = new System.Drawing.Point(0, 236);
            lblColorSmall.Name = "lblColorSmall";
            lblColorSmall.Size = new System.Drawing.Size(373, 22);
            lblColorSmall.TabIndex = 3;
            lblColorSmall.Text = "Farbe";
            lblColorSmall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblColorSmall.Visible = false;
            // 
            // pForm
            // 
            pForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pForm.Controls.Add(pnlFill);
            pForm.Dock = System.Windows.Forms.DockStyle.Fill;
            pForm.Location = new System.Drawing.Point(2, 2);
            pForm.Margin = new System.Windows.Forms.Padding(0);
            pForm.Name = "pForm";
            pForm.Padding = new System.Windows.Forms.Padding(2);
            pForm.Size = new System.Drawing.Size(376, 691);
            pForm.TabIndex = 4;
            // 
            // ColorPickerDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(380, 695);
            Controls.Add(pForm);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "ColorPickerDialog";
            Padding = new System.Windows.Forms.Padding(2);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "ColorPickerDialog";
            ((System.ComponentModel.ISupportInitialize)PickerField).EndInit();
            pnlFill.ResumeLayout(false);
            pnlFill.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvView).EndInit();
            pForm.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
