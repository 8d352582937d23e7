/*
 * Lists the columns of an existing DataGridView as rows of an editable grid, one row per column,
 * showing header text, name, bound property, alignment text, visibility, wrap mode, fill mode,
 * format and display index. The constructor builds the layout, attaches the header context menu to
 * the visibility column, shrinks the form toward the source grid's size, then fills the rows
 * through LoadFromDataGridView. LoadFromDataGridView filters the source columns and hands each
 * kept column to AppendRow. The context menu sets the visibility cell of every row at once, and
 * the OK handler stores the window bounds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using App;
using App.Controls;
using App.Resources;
using Components;
using Grids;

namespace App.Entities {
    /// <summary>
    /// Header, OkButton and CancelButton are inherited from LicensedForm and only configured in
    /// InitializeComponent.
    /// </summary>
    public class ColumnSettingsForm : LicensedForm {
        /// <summary>
        /// Index through DisplayIndex form dgvSpalten's columns in this order, and AppendRow fills
        /// them by position, so reordering these columns requires reordering the Rows.Add
        /// arguments.
        /// </summary>
        private DataGridViewTextBoxColumn Index;
        private DataGridViewTextBoxColumn Headertext;
        private DataGridViewTextBoxColumn ColName;
        private DataGridViewTextBoxColumn ParameterName;
        private DataGridViewComboBoxColumn Ausrichtung;
        private DataGridViewCheckBoxColumn sichtbar;
        private DataGridViewCheckBoxColumn Umbruch;
        private DataGridViewCheckBoxColumn AutoSizeCol;
        private DataGridViewTextBoxColumn Format;
        private DataGridViewTextBoxColumn DisplayIndex;
        /// <summary>
        /// Context menu shown on the header cell of the sichtbar column; both of its items call
        /// ZeilenAuswaehlen_Click.
        /// </summary>
        private GridContextMenu HeaderCellMenue;
        private ToolStripMenuItem alleSpaltenAuswaehlen;
        private ToolStripMenuItem alleSpaltenAbwaehlen;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;

        public DataGridView dgvSpalten;

        private IContainer components = null;

        /// <summary>
        /// With a null dgv the form keeps its designer size and the row grid stays empty.
        /// </summary>
        public ColumnSettingsForm(DataGridView dgv) {
            InitializeComponent();

            // Kontextmenü für den Spaltenkopf "sichtbar" (alle Spalten an-/abwählen)
            sichtbar.HeaderCell.ContextMenuStrip = this.HeaderCellMenue;

            //--Auf minimale Breite/Höhe des Eltern-Grid boxen...
            if(dgv != null && dgv.Width < this.Width)
                this.Size = new Size(dgv.Width - 60, Height);

            // This check runs after the width check, so it uses the width that check may already
            // have set; requested sizes below MinimumSize are raised to it, so a 400-high source
            // asks for 340 but gets 462.
            if(dgv != null && dgv.Height < this.Height)
                this.Size = new Size(Width, dgv.Height - 60);

            // DGV in lokale Eigenschaften des DGV-Configs (die wir hier editieren)
            if(dgv != null) {
                this.LoadFromDataGridView(dgv);
            }
        }

        /// <summary>
        /// Lädt die Konfiguration des DataGridViews in den dgvSpalten
        /// </summary>
        private void LoadFromDataGridView(DataGridView dgv) {
            // Clearing first means repeated loads never accumulate rows.
            dgvSpalten.Rows.Clear();

            // Holds the DataPropertyName values already listed, so the first column bound to a
            // property wins and later ones are skipped; unbound columns never enter this set.
            var addedProperties = new HashSet<string>();

            // BindingSource extrahieren
            PropertyDescriptorCollection props = null;
            // Property metadata is only available for a BindingSource; for any other DataSource
            // the collection filter below is skipped.
            var bindingSource = dgv.DataSource as BindingSource;
            if(bindingSource != null) {
                props = bindingSource.GetItemProperties(null);
            }

            foreach(DataGridViewColumn col in dgv.Columns) {
                // Ungebundene Spalten ohne DataPropertyName direkt übernehmen
                if(string.IsNullOrEmpty(col.DataPropertyName)) {
                    // Unbound columns are added before the name filter and the duplicate check, so
                    // neither applies to them.
                    AppendRow(col);
                    continue;
                }

                // Filter: bestimmte Standard-Spalten ignorieren
                if(DataExtensions.IsIn(col.Name, new string[] {
            StringTable.GetString6570(),
            StringTable.GetString6571()
        })) {
                    // Matched against the column Name, not the bound property.
                    continue;
                }

                if(props != null && !string.IsNullOrEmpty(col.DataPropertyName)) {
                    // The indexer yields null for an unknown property name, in which case the
                    // column is kept.
                    var prop = props[col.DataPropertyName];
                    if(prop != null) {
                        // Collection-Properties ausblenden
                        if(typeof(System.Collections.IEnumerable).IsAssignableFrom(prop.PropertyType) &&
                           prop.PropertyType != typeof(string)) {
                            // String is exempted because it implements IEnumerable as well; lists,
                            // arrays and other sequences are left out.
                            continue;
                        }
                    }
                }

                // Duplikat-Spalten verhindern
                if(addedProperties.Contains(col.DataPropertyName)) {
                    continue;
                }

                AppendRow(col);
                addedProperties.Add(col.DataPropertyName);
            }
        }

        private void AppendRow(DataGridViewColumn col) {
            // An empty header text falls back to the column Name.
            var txtHeadertext = string.IsNullOrEmpty(col.HeaderText) ? col.Name : col.HeaderText;

            // Alignment prefers the column's own style and uses the inherited one only when it is
            // NotSet; wrap is checked only for True, so NotSet shows unchecked; the size box is
            // checked only for Fill.
            dgvSpalten.Rows.Add(
                col.Index,
                txtHeadertext,
                col.Name,
                col.DataPropertyName,
                GetAlignment(col.DefaultCellStyle.Alignment == DataGridViewContentAlignment.NotSet ? col.InheritedStyle.Alignment : col.DefaultCellStyle.Alignment),
                col.Visible,
                col.DefaultCellStyle.WrapMode == DataGridViewTriState.True,
                col.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill,
                col.DefaultCellStyle.Format,
                col.DisplayIndex);
        }

        private static Boolean GetAutoSize(DataGridViewAutoSizeColumnMode state) {
            return (state == DataGridViewAutoSizeColumnMode.Fill);
        }

        /// <summary>
        /// NotSet and False both give false.
        /// </summary>
        private static Boolean GetWrapMode(DataGridViewTriState state) {
            if(state == DataGridViewTriState.True) return true;
            else return false;
        }

        /// <summary>
        /// Returns the same strings that fill the Ausrichtung combo items, so the combo cell
        /// accepts the value; NotSet and any unlisted value map to the tenth entry.
        /// </summary>
        private string GetAlignment(DataGridViewContentAlignment align) {
            switch(align) {
                case DataGridViewContentAlignment.TopLeft: return StringTable.GetString6572();
                case DataGridViewContentAlignment.TopCenter: return StringTable.GetString6573();
                case DataGridViewContentAlignment.TopRight: return StringTable.GetString6574();
                case DataGridViewContentAlignment.MiddleLeft: return StringTable.GetString6575();
                case DataGridViewContentAlignment.MiddleCenter: return StringTable.GetString6576();
                case DataGridViewContentAlignment.MiddleRight: return StringTable.GetString6577();
                case DataGridViewContentAlignment.BottomLeft: return StringTable.GetString6578();
                case DataGridViewContentAlignment.BottomCenter: return StringTable.GetString6579();
                case DataGridViewContentAlignment.BottomRight: return StringTable.GetString6580();
                default: return StringTable.GetString6581();
            }
        }

        /// <summary>
        /// Wired to both OkButton and CancelButton, so the bounds are saved on either button.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            WindowBoundsStore.SaveBounds(this);
        }

        /// <summary>
        /// Gibt den Ressourcen die verwendet werden, frei.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(Boolean disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnSettingsForm));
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
            this.HeaderCellMenue = new GridContextMenu();
            this.alleSpaltenAuswaehlen = new System.Windows.Forms.ToolStripMenuItem();
            this.alleSpaltenAbwaehlen = new System.Windows.Forms.ToolStripMenuItem();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpalten)).BeginInit();
            this.HeaderCellMenue.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = 4;
            this.Header.HeaderText = StringTable.GetString6582();
            this.Header.Location = new System.Drawing.Point(2, 0);
            this.Header.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.HeaderLogoKey())));
            this.Header.LogoGroesseInPt = new System.Drawing.Size(16, 16);
            this.Header.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Header.Size = new System.Drawing.Size(896, 35);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(687, 0);
            this.OkButton.Size = new System.Drawing.Size(113, 33);
            this.OkButton.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CancelButton.Location = new System.Drawing.Point(800, 0);
            this.CancelButton.Size = new System.Drawing.Size(96, 33);
            this.CancelButton.Click += new System.EventHandler(this.buttonOK_Click);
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
            this.dgvSpalten.Name = StringTable.GetString6583();
            this.dgvSpalten.RowHeadersVisible = false;
            this.dgvSpalten.Size = new System.Drawing.Size(896, 463);
            this.dgvSpalten.TabIndex = 0;
            this.dgvSpalten.TabStop = false;
            // 
            // Index
            // 
            this.Index.Frozen = true;
            this.Index.HeaderText = StringTable.GetString6584();
            this.Index.Name = StringTable.CachedString2586();
            this.Index.ReadOnly = true;
            this.Index.Width = 30;
            // 
            // Headertext
            // 
            this.Headertext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Headertext.HeaderText = StringTable.GetString6585();
            this.Headertext.Name = StringTable.GetString6586();
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColName.HeaderText = StringTable.GetString6587();
            this.ColName.Name = StringTable.GetString6588();
            this.ColName.ReadOnly = true;
            // 
            // ParameterName
            // 
            this.ParameterName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ParameterName.HeaderText = StringTable.ParameterNameHeaderText();
            this.ParameterName.Name = StringTable.GetString6589();
            this.ParameterName.ReadOnly = true;
            // 
            // Ausrichtung
            // 
            this.Ausrichtung.HeaderText = StringTable.CachedString2588();
            this.Ausrichtung.Items.AddRange(new object[] {
            StringTable.GetString6572(),
            StringTable.GetString6573(),
            StringTable.GetString6574(),
            StringTable.GetString6575(),
            StringTable.GetString6576(),
            StringTable.GetString6577(),
            StringTable.GetString6578(),
            StringTable.GetString6579(),
            StringTable.GetString6580(),
            StringTable.GetString6581()});
            this.Ausrichtung.Name = StringTable.CachedString2588();
            // 
            // sichtbar
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F);
            dataGridViewCellStyle2.NullValue = false;
            this.sichtbar.DefaultCellStyle = dataGridViewCellStyle2;
            this.sichtbar.HeaderText = StringTable.CachedString2589();
            this.sichtbar.Name = StringTable.CachedString2589();
            this.sichtbar.ToolTipText = StringTable.GetString6590();
            this.sichtbar.Width = 60;
            // 
            // Umbruch
            // 
            this.Umbruch.HeaderText = StringTable.CachedString2590();
            this.Umbruch.Name = StringTable.CachedString2590();
            this.Umbruch.Width = 65;
            // 
            // AutoSizeCol
            // 
            this.AutoSizeCol.HeaderText = StringTable.GetString6591();
            this.AutoSizeCol.Name = StringTable.CachedString2591();
            this.AutoSizeCol.Width = 65;
            // 
            // Format
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Format.DefaultCellStyle = dataGridViewCellStyle3;
            this.Format.HeaderText = StringTable.CachedString2592();
            this.Format.MaxInputLength = 40;
            this.Format.Name = StringTable.CachedString2592();
            this.Format.ToolTipText = StringTable.GetString6592();
            this.Format.Width = 55;
            // 
            // DisplayIndex
            // 
            this.DisplayIndex.HeaderText = StringTable.GetString6593();
            this.DisplayIndex.Name = StringTable.GetString6594();
            this.DisplayIndex.Visible = false;
            this.DisplayIndex.Width = 50;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F);
            dataGridViewCellStyle4.NullValue = false;
            this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCheckBoxColumn1.Frozen = true;
            this.dataGridViewCheckBoxColumn1.HeaderText = StringTable.CachedString2589();
            this.dataGridViewCheckBoxColumn1.Name = StringTable.GetString6595();
            this.dataGridViewCheckBoxColumn1.Width = 50;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.Frozen = true;
            this.dataGridViewCheckBoxColumn2.HeaderText = StringTable.CachedString2590();
            this.dataGridViewCheckBoxColumn2.Name = StringTable.GetString6596();
            this.dataGridViewCheckBoxColumn2.Width = 60;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.Frozen = true;
            this.dataGridViewCheckBoxColumn3.HeaderText = StringTable.GetString6591();
            this.dataGridViewCheckBoxColumn3.Name = StringTable.GetString6597();
            this.dataGridViewCheckBoxColumn3.Width = 55;
            // 
            // HeaderCellMenue
            // 
            this.HeaderCellMenue.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.HeaderCellMenue.Font = new System.Drawing.Font(StringTable.MenuFontName(), 9F);
            this.HeaderCellMenue.ForeColor = System.Drawing.Color.White;
            this.HeaderCellMenue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alleSpaltenAuswaehlen,
            this.alleSpaltenAbwaehlen});
            this.HeaderCellMenue.Linie_Color = System.Drawing.Color.White;
            this.HeaderCellMenue.LinieFuss_PosY = -2;
            this.HeaderCellMenue.LinieKopf_PosY = 0;
            this.HeaderCellMenue.Name = StringTable.GetString6598();
            this.HeaderCellMenue.Size = new System.Drawing.Size(222, 48);
            // 
            // alleSpaltenAuswaehlen
            // 
            this.alleSpaltenAuswaehlen.Image = global::Data.Icons.accept18;
            this.alleSpaltenAuswaehlen.Name = StringTable.GetString6599();
            this.alleSpaltenAuswaehlen.Size = new System.Drawing.Size(221, 22);
            this.alleSpaltenAuswaehlen.Text = StringTable.GetString6600();
            this.alleSpaltenAuswaehlen.Click += new System.EventHandler(this.ZeilenAuswaehlen_Click);
            // 
            // alleSpaltenAbwaehlen
            // 
            this.alleSpaltenAbwaehlen.Image = global::Data.Icons.cancel18;
            this.alleSpaltenAbwaehlen.Name = StringTable.GetString6601();
            this.alleSpaltenAbwaehlen.Size = new System.Drawing.Size(221, 22);
            this.alleSpaltenAbwaehlen.Text = StringTable.GetString6602();
            this.alleSpaltenAbwaehlen.Click += new System.EventHandler(this.ZeilenAuswaehlen_Click);
            // 
            // ColumnSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvSpalten);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(677, 462);
            this.Name = StringTable.GetString6603();
            this.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.dgvSpalten, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpalten)).EndInit();
            this.HeaderCellMenue.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Shared by both menu items, told apart by sender; any sender other than
        /// alleSpaltenAuswaehlen clears the boxes.
        /// </summary>
        private void ZeilenAuswaehlen_Click(object sender, EventArgs e) {
            var AnzeigenWaehlen = sender == this.alleSpaltenAuswaehlen;

            // Uses the sichtbar column's index, so the cell is found even if columns are
            // reordered.
            foreach(DataGridViewRow Zeile in dgvSpalten.Rows)
                Zeile.Cells[this.sichtbar.Index].Value = AnzeigenWaehlen; //Angezeigt
        }
    }
}
