using App.Text;
using App.Ui;
using Core;
using System.Windows.Forms;

namespace AddressEditor
{
    partial class ItemSelectionDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Komponenten-Designer generierter Code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSelectionDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.hAllgemeine = new App.Ui.HelpButton();
            this.bAdd = new App.Archiving.UnderlineButton();
            this.dgv = new App.Ui.GridView();
            this.tFilter = new App.Archiving.PasswordTextBox();
            this.pFilter = new System.Windows.Forms.Panel();
            this.chkAktiv = new System.Windows.Forms.CheckBox();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Details = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anzeige = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aktiv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.BackColor = System.Drawing.Color.DimGray;
            this.pKopf.Controls.Add(this.hAllgemeine);
            this.pKopf.Controls.Add(this.bAdd);
            this.pKopf.HeaderText = StringTable.GetString5961();
            this.pKopf.LinieFuss_Visible = false;
            this.pKopf.Location = new System.Drawing.Point(2, 1);
            this.pKopf.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText192())));
            this.pKopf.LogoGroesseInPt = new System.Drawing.Size(24, 24);
            this.pKopf.Margin = new System.Windows.Forms.Padding(0);
            this.pKopf.Size = new System.Drawing.Size(673, 31);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.bAdd, 0);
            this.pKopf.Controls.SetChildIndex(this.hAllgemeine, 0);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(474, 0);
            this.bOK.Size = new System.Drawing.Size(106, 29);
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(580, 0);
            this.bESC.Size = new System.Drawing.Size(93, 29);
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.BackgroundImage = global::Core.ImageResources.iHelp;
            this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.Dock = System.Windows.Forms.DockStyle.Right;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = StringTable.GetString5961();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.GetString5962();
            this.hAllgemeine.Location = new System.Drawing.Point(348, 0);
            this.hAllgemeine.Margin = new System.Windows.Forms.Padding(0);
            this.hAllgemeine.Name = StringTable.StringAt777();
            this.hAllgemeine.Size = new System.Drawing.Size(35, 29);
            this.hAllgemeine.TabIndex = 123;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // bAdd
            // 
            this.bAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdd.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.bAdd.ForeColor = System.Drawing.Color.LightGreen;
            this.bAdd.Location = new System.Drawing.Point(383, 0);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = StringTable.CachedString1002();
            this.bAdd.Size = new System.Drawing.Size(91, 29);
            this.bAdd.TabIndex = 78;
            this.bAdd.TabStop = false;
            this.bAdd.Text = StringTable.CachedText2674();
            this.bAdd.UlAnimationDuration = 100;
            this.bAdd.UnderlineColor = System.Drawing.Color.LightGreen;
            this.bAdd.UnderlineHeight = 1;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.Details,
            this.Anzeige,
            this.aktiv,
            this.isDefault});
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(2, 51);
            this.dgv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv.MultiSelect = false;
            this.dgv.Name = StringTable.StringAt581();
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(673, 540);
            this.dgv.TabIndex = 70;
            this.dgv.TabStop = false;
            this.dgv.Tag = StringTable.StringAt599();
            this.dgv.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DeleteColumnClick);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // tFilter
            // 
            this.tFilter.BackColor = System.Drawing.SystemColors.Window;
            this.tFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tFilter.BorderFocusColor = System.Drawing.Color.RoyalBlue;
            this.tFilter.BorderRadius = 0;
            this.tFilter.BorderSize = 1;
            this.tFilter.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tFilter.Font = new System.Drawing.Font(StringTable.GetText6(), 9.75F);
            this.tFilter.ForeColor = System.Drawing.Color.Black;
            this.tFilter.Location = new System.Drawing.Point(0, 0);
            this.tFilter.Margin = new System.Windows.Forms.Padding(4);
            this.tFilter.Multiline = false;
            this.tFilter.Name = StringTable.Text4510();
            this.tFilter.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.tFilter.PasswordChar = false;
            this.tFilter.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.tFilter.PlaceholderText = StringTable.GetString5963();
            this.tFilter.ReadOnly = false;
            this.tFilter.Size = new System.Drawing.Size(673, 19);
            this.tFilter.TabIndex = 71;
            this.tFilter.UnderlinedStyle = true;
            // 
            // pFilter
            // 
            this.pFilter.BackColor = System.Drawing.Color.Silver;
            this.pFilter.Controls.Add(this.chkAktiv);
            this.pFilter.Controls.Add(this.tFilter);
            this.pFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pFilter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pFilter.Location = new System.Drawing.Point(2, 32);
            this.pFilter.Name = StringTable.GetString5964();
            this.pFilter.Size = new System.Drawing.Size(673, 19);
            this.pFilter.TabIndex = 72;
            // 
            // chkAktiv
            // 
            this.chkAktiv.AutoSize = true;
            this.chkAktiv.Checked = true;
            this.chkAktiv.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chkAktiv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAktiv.Location = new System.Drawing.Point(560, 0);
            this.chkAktiv.Name = StringTable.Text4427();
            this.chkAktiv.Padding = new System.Windows.Forms.Padding(10, 1, 5, 0);
            this.chkAktiv.Size = new System.Drawing.Size(113, 19);
            this.chkAktiv.TabIndex = 72;
            this.chkAktiv.Text = StringTable.GetString5958();
            this.chkAktiv.ThreeState = true;
            this.chkAktiv.UseVisualStyleBackColor = true;
            // 
            // Code
            // 
            this.Code.DataPropertyName = StringTable.CachedString1136();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Code.DefaultCellStyle = dataGridViewCellStyle1;
            this.Code.FillWeight = 40F;
            this.Code.HeaderText = StringTable.CachedString1136();
            this.Code.MaxInputLength = 3;
            this.Code.Name = StringTable.CachedString1136();
            this.Code.ReadOnly = true;
            this.Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Code.Width = 40;
            // 
            // Details
            // 
            this.Details.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Details.DataPropertyName = StringTable.CachedString3715();
            this.Details.HeaderText = StringTable.CachedString3715();
            this.Details.MaxInputLength = 50;
            this.Details.Name = StringTable.CachedString3715();
            // 
            // Anzeige
            // 
            this.Anzeige.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Anzeige.DataPropertyName = StringTable.GetString5965();
            this.Anzeige.HeaderText = StringTable.GetString5965();
            this.Anzeige.MaxInputLength = 50;
            this.Anzeige.Name = StringTable.GetString5965();
            // 
            // aktiv
            // 
            this.aktiv.DataPropertyName = StringTable.StringAt792();
            this.aktiv.FillWeight = 40F;
            this.aktiv.HeaderText = StringTable.StringAt792();
            this.aktiv.Name = StringTable.StringAt792();
            this.aktiv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.aktiv.ToolTipText = StringTable.GetString5966();
            this.aktiv.Width = 40;
            // 
            // isDefault
            // 
            this.isDefault.DataPropertyName = StringTable.CachedString995();
            this.isDefault.FillWeight = 30F;
            this.isDefault.HeaderText = StringTable.CachedString1141();
            this.isDefault.Name = StringTable.CachedString995();
            this.isDefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.isDefault.Width = 30;
            // 
            // ItemSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(677, 593);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pFilter);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = StringTable.GetString5967();
            this.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.pFilter, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pFilter.ResumeLayout(false);
            this.pFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private App.Archiving.UnderlineButton bAdd;
        private App.Ui.HelpButton hAllgemeine;
        private App.Ui.GridView dgv;
        private App.Archiving.PasswordTextBox tFilter;
        private Panel pFilter;
        private CheckBox chkAktiv;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Details;
        private DataGridViewTextBoxColumn Anzeige;
        private DataGridViewCheckBoxColumn aktiv;
        private DataGridViewCheckBoxColumn isDefault;
    }
}
