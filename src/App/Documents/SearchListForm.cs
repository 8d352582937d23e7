/*
 * Builds a borderless search window: a grey strip at the top holds name and number boxes on the
 * left and two date boxes on the right, a one-pixel line sits under it, and a read-only grid fills
 * the rest. The grid selects full rows, and an empty panel is docked on the left.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data.SqlTypes;
using Dapper;

namespace App.Documents
{
    public class SearchListForm : App.BorderlessForm
    {
        global::Core.AppDataSet DS = new global::Core.AppDataSet(App.Text.StringTable.GetCachedString7346());
        
        private System.Windows.Forms.Panel pSuchparameter;
        private App.Ui.GridView dgv;
        private System.Windows.Forms.Panel pLine;
        /// <summary>
        /// These two boxes are docked right and validate their input as dates; tNr and tName1 are
        /// docked left and accept any text.
        /// </summary>
        private App.Invoicing.LabeledTextBox tDatumBis;
        private App.Invoicing.LabeledTextBox tDatumVon;
        private App.Invoicing.LabeledTextBox tNr;
        private App.Invoicing.LabeledTextBox tName1;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;
        #region Methods
        public SearchListForm()
        {
            // All control fields stay null until this call creates them.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates components, so it stays null and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pSuchparameter = new System.Windows.Forms.Panel();
            this.tDatumBis = new App.Invoicing.LabeledTextBox();
            this.tDatumVon = new App.Invoicing.LabeledTextBox();
            this.tNr = new App.Invoicing.LabeledTextBox();
            this.tName1 = new App.Invoicing.LabeledTextBox();
            this.pLine = new System.Windows.Forms.Panel();
            this.dgv = new App.Ui.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Header.SuspendLayout();
            this.pSuchparameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(835, 0);
            this.OkButton.Visible = false;
            // 
            // Header
            // 
            this.Header.BackColor = System.Drawing.Color.SteelBlue;
            this.Header.HeaderText = App.Text.StringTable.GetString5857();
            this.Header.Size = new System.Drawing.Size(1038, 27);
            // 
            // EscButton
            // 
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(945, 0);
            // 
            // pSuchparameter
            // 
            this.pSuchparameter.BackColor = System.Drawing.Color.Gainsboro;
            this.pSuchparameter.Controls.Add(this.tDatumVon);
            this.pSuchparameter.Controls.Add(this.tDatumBis);
            this.pSuchparameter.Controls.Add(this.tNr);
            this.pSuchparameter.Controls.Add(this.tName1);
            this.pSuchparameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSuchparameter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pSuchparameter.Location = new System.Drawing.Point(218, 28);
            this.pSuchparameter.Name = App.Text.StringTable.GetCachedString7347();
            this.pSuchparameter.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.pSuchparameter.Size = new System.Drawing.Size(821, 29);
            this.pSuchparameter.TabIndex = 0;
            // 
            // tDatumBis
            // 
            this.tDatumBis.Dock = System.Windows.Forms.DockStyle.Right;
            this.tDatumBis.Location = new System.Drawing.Point(663, 4);
            this.tDatumBis.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tDatumBis.Multiline = false;
            this.tDatumBis.Name = App.Text.StringTable.GetCachedString7348();
            this.tDatumBis.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tDatumBis.Size = new System.Drawing.Size(158, 21);
            this.tDatumBis.TabIndex = 4;
            this.tDatumBis.TextLabel = App.Text.StringTable.GetString4125();
            this.tDatumBis.TextLabelWidth = 0;
            this.tDatumBis.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.Date;
            // 
            // tDatumVon
            // 
            this.tDatumVon.Dock = System.Windows.Forms.DockStyle.Right;
            this.tDatumVon.Location = new System.Drawing.Point(500, 4);
            this.tDatumVon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tDatumVon.Multiline = false;
            this.tDatumVon.Name = App.Text.StringTable.GetCachedString7349();
            this.tDatumVon.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tDatumVon.Size = new System.Drawing.Size(163, 21);
            this.tDatumVon.TabIndex = 3;
            this.tDatumVon.TextLabel = App.Text.StringTable.GetString4128();
            this.tDatumVon.TextLabelWidth = 0;
            this.tDatumVon.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.Date;
            // 
            // tNr
            // 
            this.tNr.Dock = System.Windows.Forms.DockStyle.Left;
            this.tNr.Location = new System.Drawing.Point(149, 4);
            this.tNr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tNr.Multiline = false;
            this.tNr.Name = App.Text.StringTable.CachedString1125();
            this.tNr.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tNr.Size = new System.Drawing.Size(151, 21);
            this.tNr.TabIndex = 2;
            this.tNr.TextLabel = App.Text.StringTable.GetString1372();
            this.tNr.TextLabelWidth = 0;
            this.tNr.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            // 
            // tName1
            // 
            this.tName1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tName1.Location = new System.Drawing.Point(0, 4);
            this.tName1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tName1.Multiline = false;
            this.tName1.Name = App.Text.StringTable.GetString1349();
            this.tName1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tName1.Size = new System.Drawing.Size(149, 21);
            this.tName1.TabIndex = 1;
            this.tName1.TextLabel = App.Text.StringTable.GetText169();
            this.tName1.TextLabelWidth = 0;
            this.tName1.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.DimGray;
            this.pLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLine.Location = new System.Drawing.Point(218, 57);
            this.pLine.Name = App.Text.StringTable.GetCachedString7350();
            this.pLine.Size = new System.Drawing.Size(821, 1);
            this.pLine.TabIndex = 5;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.BackgroundColor = System.Drawing.Color.Silver;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ClearSelectionOnMouseDown = true;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgv.Location = new System.Drawing.Point(218, 57);
            this.dgv.Name = App.Text.StringTable.StringAt581();
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 62;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.SaveUserNr = 0;
            this.dgv.SaveVersion = null;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(821, 607);
            this.dgv.TabIndex = 1;
            this.dgv.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 28);
            this.panel1.Name = App.Text.StringTable.GetText63();
            this.panel1.Size = new System.Drawing.Size(217, 636);
            this.panel1.TabIndex = 5;
            // 
            // SearchListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1040, 665);
            this.Controls.Add(this.pLine);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pSuchparameter);
            this.Controls.Add(this.panel1);
            this.Name = App.Text.StringTable.GetCachedString7351();
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pSuchparameter, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Controls.SetChildIndex(this.pLine, 0);
            this.Header.ResumeLayout(false);
            this.pSuchparameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }    
}
