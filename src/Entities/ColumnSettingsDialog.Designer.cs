using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using App.Archiving;
using App.Text;
using App.Ui;

namespace Entities {
    public class ColumnSettingsDialog : BaseForm {

        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Headertext;
        private DataGridViewTextBoxColumn ColName;
        private DataGridViewTextBoxColumn ParameterName;

        private DataGridViewComboBoxColumn Ausrichtung;
        private DataGridViewCheckBoxColumn sichtbar;

        private DataGridViewCheckBoxColumn Umbruch;
        private DataGridViewCheckBoxColumn AutoSizeCol;
        private DataGridViewTextBoxColumn Format;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayIndex;
        private Core.GradientContextMenu HeaderCellMenue;
        private System.Windows.Forms.ToolStripMenuItem alleSpaltenAuswaehlen;
        private System.Windows.Forms.ToolStripMenuItem alleSpaltenAbwaehlen;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dgvSpalten;


        public ColumnSettingsDialog(DataGridView f) {
            this.InitializeComponent();

            sichtbar.HeaderCell.ContextMenuStrip = HeaderCellMenue;

            if (f != null && f.Width < this.Width)
                this.Size = new System.Drawing.Size(f.Width-60, this.Height);
            if (f != null && f.Height < this.Height)
                this.Size = new System.Drawing.Size(this.Width , f.Height - 60);

            if (f != null)
                dgv_spaltenEinstellungen(f);
        }

        private void dgv_spaltenEinstellungen(DataGridView d) {

            this.dgvSpalten.Rows.Clear();

            HashSet<string>                             colnames    = new HashSet<string>();
            PropertyDescriptorCollection                descCol     = null;
            BindingSource                               bs7         = d.DataSource as BindingSource;
            if (bs7 != null) {
                descCol = bs7.GetItemProperties(null);
            }

            foreach (DataGridViewColumn r in d.Columns) {
                if (string.IsNullOrEmpty(r.DataPropertyName)) {
                    addcol(r);
                }
                else {
                    if (CoreExtensions.IsIn<string>(r.Name, new string[] { StringTable.Text6932(), StringTable.Text6933() })) continue;

                    if (descCol != null && !string.IsNullOrEmpty(r.DataPropertyName)) {
                        PropertyDescriptor pp = descCol[r.DataPropertyName];
                        if (pp != null) {
                            if (typeof(System.Collections.IEnumerable).IsAssignableFrom(pp.PropertyType) && pp.PropertyType != typeof(string)) {
                                continue;
                            }
                        }
                    }


                    // doppelte Spalten rausfiltern
                    if (!colnames.Contains(r.DataPropertyName))
                        addcol(r);

                    if (!string.IsNullOrEmpty(r.DataPropertyName))
                        colnames.Add(r.DataPropertyName);

                }
            }
        }

        private void addcol(DataGridViewColumn r) {
            string ht = string.IsNullOrEmpty(r.HeaderText) ? r.Name : r.HeaderText;

            dgvSpalten.Rows.Add(new object[] {
                        r.Index,
                        ht,
                        r.Name,
                        r.DataPropertyName,
                        getcellstyle(r.DefaultCellStyle.Alignment == DataGridViewContentAlignment.NotSet ? r.InheritedStyle.Alignment
                            : r.DefaultCellStyle.Alignment),
                        r.Visible,
                        r.DefaultCellStyle.WrapMode == DataGridViewTriState.True,
                        IsColumnFillet(r.AutoSizeMode),
                        r.DefaultCellStyle.Format,
                        r.DisplayIndex});
        }

        private static bool IsColumnFillet(DataGridViewAutoSizeColumnMode f) {
            if (f == DataGridViewAutoSizeColumnMode.Fill) return true; else return false;
        }

        private static bool IsColResizeable(DataGridViewTriState f) {
            if (f == DataGridViewTriState.True) return true; else return false;
        }

        private string getcellstyle(DataGridViewContentAlignment f) {
            switch (f) {
                case DataGridViewContentAlignment.TopLeft:
                    return StringTable.Text6934();
                case DataGridViewContentAlignment.TopCenter:
                    return StringTable.Text6935();
                case DataGridViewContentAlignment.TopRight:
                    return StringTable.Text6936();
                case DataGridViewContentAlignment.MiddleLeft:
                    return StringTable.Text6937();
                case DataGridViewContentAlignment.MiddleCenter:
                    return StringTable.Text6938();
                case DataGridViewContentAlignment.MiddleRight:
                    return StringTable.Text6939();
                case DataGridViewContentAlignment.BottomLeft:
                    return StringTable.Text6940();
                case DataGridViewContentAlignment.BottomCenter:
                    return StringTable.Text6941();
                case DataGridViewContentAlignment.BottomRight:
                    return StringTable.Text6942();
                default:
                    return StringTable.Text6943();
            }
        }

        void ClickOK(object sender, EventArgs e) {
            FormDragHelper.SaveFormLayout(this);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Initializes the Dialog Controls
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnSettingsDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSpalten = new System.Windows.Forms.DataGridView();
            this.Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Headertext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParameterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ausrichtung = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sichtbar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Umbruch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AutoSizeCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Format = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.HeaderCellMenue = new Core.GradientContextMenu();
            this.alleSpaltenAuswaehlen = new System.Windows.Forms.ToolStripMenuItem();
            this.alleSpaltenAbwaehlen = new System.Windows.Forms.ToolStripMenuItem();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpalten)).BeginInit();
            this.HeaderCellMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.AbstandY = 4;
            this.pKopf.HeaderText = StringTable.Text6944();
            this.pKopf.Location = new System.Drawing.Point(2, 0);
            this.pKopf.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.GetText192())));
            this.pKopf.LogoGroesseInPt = new System.Drawing.Size(16, 16);
            this.pKopf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pKopf.Size = new System.Drawing.Size(896, 35);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(687, 0);
            this.bOK.Size = new System.Drawing.Size(113, 33);
            this.bOK.Click += new System.EventHandler(this.ClickOK);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(800, 0);
            this.bESC.Size = new System.Drawing.Size(96, 33);
            this.bESC.Click += new System.EventHandler(this.ClickOK);
            // 
            // dgvSpalten
            // 
            this.dgvSpalten.AllowUserToAddRows = false;
            this.dgvSpalten.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            this.dgvSpalten.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSpalten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpalten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.Headertext,
            this.ColName,
            this.ParameterName,
            this.Ausrichtung,
            this.sichtbar,
            this.Umbruch,
            this.AutoSizeCol,
            this.Format,
            this.DisplayIndex});
            this.dgvSpalten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSpalten.Location = new System.Drawing.Point(2, 35);
            this.dgvSpalten.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgvSpalten.MultiSelect = false;
            this.dgvSpalten.Name = StringTable.Text6945();
            this.dgvSpalten.RowHeadersVisible = false;
            this.dgvSpalten.Size = new System.Drawing.Size(896, 463);
            this.dgvSpalten.TabIndex = 0;
            this.dgvSpalten.TabStop = false;
            // 
            // Index
            // 
            this.Index.Frozen = true;
            this.Index.HeaderText = StringTable.Text6946();
            this.Index.Name = StringTable.CachedString3502();
            this.Index.ReadOnly = true;
            this.Index.Width = 30;
            // 
            // Headertext
            // 
            this.Headertext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Headertext.HeaderText = StringTable.Text6947();
            this.Headertext.Name = StringTable.Text6948();
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.HeaderText = StringTable.Text6949();
            this.ColName.Name = StringTable.Text6950();
            this.ColName.ReadOnly = true;
            // 
            // ParameterName
            // 
            this.ParameterName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ParameterName.HeaderText = StringTable.GetText376();
            this.ParameterName.Name = StringTable.Text6951();
            this.ParameterName.ReadOnly = true;
            // 
            // Ausrichtung
            // 
            this.Ausrichtung.HeaderText = StringTable.CachedString3504();
            this.Ausrichtung.Items.AddRange(new object[] {
            StringTable.Text6934(),
            StringTable.Text6935(),
            StringTable.Text6936(),
            StringTable.Text6937(),
            StringTable.Text6938(),
            StringTable.Text6939(),
            StringTable.Text6940(),
            StringTable.Text6941(),
            StringTable.Text6942(),
            StringTable.Text6943()});
            this.Ausrichtung.Name = StringTable.CachedString3504();
            // 
            // sichtbar
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            dataGridViewCellStyle2.NullValue = false;
            this.sichtbar.DefaultCellStyle = dataGridViewCellStyle2;
            this.sichtbar.HeaderText = StringTable.CachedString3505();
            this.sichtbar.Name = StringTable.CachedString3505();
            this.sichtbar.ToolTipText = StringTable.Text6952();
            this.sichtbar.Width = 60;
            // 
            // Umbruch
            // 
            this.Umbruch.HeaderText = StringTable.CachedString3506();
            this.Umbruch.Name = StringTable.CachedString3506();
            this.Umbruch.Width = 65;
            // 
            // AutoSizeCol
            // 
            this.AutoSizeCol.HeaderText = StringTable.CachedString3526();
            this.AutoSizeCol.Name = StringTable.CachedString3507();
            this.AutoSizeCol.Width = 65;
            // 
            // Format
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Format.DefaultCellStyle = dataGridViewCellStyle3;
            this.Format.HeaderText = StringTable.CachedString3508();
            this.Format.MaxInputLength = 40;
            this.Format.Name = StringTable.CachedString3508();
            this.Format.ToolTipText = StringTable.Text6953();
            this.Format.Width = 55;
            // 
            // DisplayIndex
            // 
            this.DisplayIndex.HeaderText = StringTable.Text6954();
            this.DisplayIndex.Name = StringTable.CachedString3524();
            this.DisplayIndex.Visible = false;
            this.DisplayIndex.Width = 50;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            dataGridViewCellStyle4.NullValue = false;
            this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCheckBoxColumn1.Frozen = true;
            this.dataGridViewCheckBoxColumn1.HeaderText = StringTable.CachedString3505();
            this.dataGridViewCheckBoxColumn1.Name = StringTable.Text6955();
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.Frozen = true;
            this.dataGridViewCheckBoxColumn2.HeaderText = StringTable.CachedString3506();
            this.dataGridViewCheckBoxColumn2.Name = StringTable.Text6956();
            this.dataGridViewCheckBoxColumn2.Width = 60;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.Frozen = true;
            this.dataGridViewCheckBoxColumn3.HeaderText = StringTable.CachedString3526();
            this.dataGridViewCheckBoxColumn3.Name = StringTable.Text6957();
            this.dataGridViewCheckBoxColumn3.Width = 55;
            // 
            // HeaderCellMenue
            // 
            this.HeaderCellMenue.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.HeaderCellMenue.Font = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.HeaderCellMenue.ForeColor = System.Drawing.Color.White;
            this.HeaderCellMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alleSpaltenAuswaehlen,
            this.alleSpaltenAbwaehlen});
            this.HeaderCellMenue.Linie_Color = System.Drawing.Color.White;
            this.HeaderCellMenue.LinieFuss_PosY = -2;
            this.HeaderCellMenue.LinieKopf_PosY = 0;
            this.HeaderCellMenue.Name = StringTable.Text6958();
            this.HeaderCellMenue.Size = new System.Drawing.Size(222, 48);
            // 
            // alleSpaltenAuswaehlen
            // 
            this.alleSpaltenAuswaehlen.Image = global::Core.ImageResources.accept18;
            this.alleSpaltenAuswaehlen.Name = StringTable.Text6959();
            this.alleSpaltenAuswaehlen.Size = new System.Drawing.Size(221, 22);
            this.alleSpaltenAuswaehlen.Text = StringTable.Text6960();
            this.alleSpaltenAuswaehlen.Click += new System.EventHandler(this.Ale);
            // 
            // alleSpaltenAbwaehlen
            // 
            this.alleSpaltenAbwaehlen.Image = global::Core.ImageResources.cancel18;
            this.alleSpaltenAbwaehlen.Name = StringTable.Text6961();
            this.alleSpaltenAbwaehlen.Size = new System.Drawing.Size(221, 22);
            this.alleSpaltenAbwaehlen.Text = StringTable.Text6962();
            this.alleSpaltenAbwaehlen.Click += new System.EventHandler(this.Ale);
            // 
            // ColumnSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvSpalten);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(677, 462);
            this.Name = StringTable.Box();
            this.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.dgvSpalten, 0);

            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpalten)).EndInit();
            this.HeaderCellMenue.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void Ale(object sender, EventArgs e) {
            bool ch = (sender == this.alleSpaltenAuswaehlen) ? true : false;
            foreach (DataGridViewRow dr in this.dgvSpalten.Rows)
                dr.Cells[this.sichtbar.Index].Value = ch;
        }

        #endregion
    }
}
