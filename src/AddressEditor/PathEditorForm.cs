/*
 * Loads one dataset table and shows it in the left grid. The constructor builds the controls,
 * loads the table and binds it to the grid. A second grid sits beside it, above a bottom panel.
 */
using App;
using App.Ui;
using App.Text;
using System.Windows.Forms;

namespace AddressEditor
{
    public class PathEditorForm : BorderlessForm
    {
        private Core.AppDataSet DS;
        private System.ComponentModel.IContainer components = null;
        private GridView dgv;
        private Panel panel1;
        private GridView dgvDMS;
        private DataGridViewTextBoxColumn dpos;
        private DataGridViewTextBoxColumn dtyp;
        private DataGridViewTextBoxColumn ddatenpfad;
        private DataGridViewTextBoxColumn dneuerdatenpfad;
        private DataGridViewTextBoxColumn isDefault;

        public PathEditorForm()
        {
            // Must run first, because it creates dgv, which the binding below uses.
            InitializeComponent();

            DS = new Core.AppDataSet(StringTable.StringAt498());
            DS.LoadTable(StringTable.GetString5941(), StringTable.GetString5942(), true, null, true);

            // The table name here matches the one passed to LoadTable, so the grid shows the rows
            // just loaded.
            dgv.BindDataSource(StringTable.GetText42(), DS.Tables[StringTable.GetString5941()], false);
        }

        #region *** Designer ***
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            var cellStyle = new DataGridViewCellStyle();
            dgv = new GridView();
            panel1 = new Panel();
            dgvDMS = new GridView();
            dpos = new DataGridViewTextBoxColumn();
            dtyp = new DataGridViewTextBoxColumn();
            ddatenpfad = new DataGridViewTextBoxColumn();
            dneuerdatenpfad = new DataGridViewTextBoxColumn();
            isDefault = new DataGridViewTextBoxColumn();
            Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvDMS).BeginInit();
            SuspendLayout();
            //
            // Header
            //
            Header.HeaderText = StringTable.GetString5941();
            Header.Margin = new Padding(4, 2, 4, 2);
            Header.Size = new System.Drawing.Size(924, 32);
            //
            // OkButton
            //
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            OkButton.Location = new System.Drawing.Point(667, 0);
            OkButton.Size = new System.Drawing.Size(141, 30);
            //
            // EscButton
            //
            EscButton.FlatAppearance.BorderSize = 0;
            EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            EscButton.Location = new System.Drawing.Point(808, 0);
            EscButton.Size = new System.Drawing.Size(116, 30);
            //
            // dgv
            //
            dgv.AllowDrop = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = true;
            dgv.AlternatingRowsDefaultCellStyle = null;
            dgv.BackgroundColor = System.Drawing.Color.Silver;
            dgv.BorderStyle = BorderStyle.None;
            dgv.ClearSelectionOnMouseDown = true;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { dpos, dtyp, ddatenpfad, dneuerdatenpfad, isDefault });
            dgv.DefaultCellStyle = null;
            dgv.Dock = DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(1, 33);
            dgv.Margin = new Padding(4);
            dgv.MultiSelect = false;
            dgv.Name = StringTable.StringAt581();
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidth = 51;
            dgv.RowsDefaultCellStyle = null;
            dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            dgv.SaveUserNr = 0;
            dgv.SaveVersion = null;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(455, 350);
            dgv.TabIndex = 57;
            dgv.TabStop = false;
            //
            // panel1
            //
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(1, 383);
            panel1.Margin = new Padding(4);
            panel1.Name = StringTable.GetText63();
            panel1.Size = new System.Drawing.Size(924, 120);
            panel1.TabIndex = 58;
            //
            // dgvDMS
            //
            dgvDMS.AllowDrop = true;
            dgvDMS.AllowUserToAddRows = false;
            dgvDMS.AllowUserToDeleteRows = false;
            dgvDMS.AllowUserToOrderColumns = true;
            dgvDMS.AlternatingRowsDefaultCellStyle = null;
            dgvDMS.BackgroundColor = System.Drawing.Color.Silver;
            dgvDMS.BorderStyle = BorderStyle.None;
            dgvDMS.ClearSelectionOnMouseDown = true;
            dgvDMS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDMS.DefaultCellStyle = null;
            dgvDMS.Dock = DockStyle.Right;
            dgvDMS.Location = new System.Drawing.Point(456, 33);
            dgvDMS.Margin = new Padding(4);
            dgvDMS.MultiSelect = false;
            dgvDMS.Name = StringTable.CachedString1879();
            dgvDMS.RowHeadersVisible = false;
            dgvDMS.RowHeadersWidth = 51;
            dgvDMS.RowsDefaultCellStyle = null;
            dgvDMS.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            dgvDMS.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dgvDMS.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            dgvDMS.SaveUserNr = 0;
            dgvDMS.SaveVersion = null;
            dgvDMS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDMS.Size = new System.Drawing.Size(469, 350);
            dgvDMS.TabIndex = 59;
            dgvDMS.TabStop = false;
            //
            // dpos
            //
            dpos.DataPropertyName = StringTable.GetString5943();
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dpos.DefaultCellStyle = cellStyle;
            dpos.HeaderText = StringTable.GetString2497();
            dpos.MinimumWidth = 6;
            dpos.Name = StringTable.GetString5944();
            dpos.ReadOnly = true;
            dpos.Width = 40;
            //
            // dtyp
            //
            dtyp.DataPropertyName = StringTable.GetString2503();
            dtyp.HeaderText = StringTable.StringAt512();
            dtyp.MinimumWidth = 6;
            dtyp.Name = StringTable.GetString5945();
            dtyp.Width = 60;
            //
            // ddatenpfad
            //
            ddatenpfad.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ddatenpfad.DataPropertyName = StringTable.GetString5946();
            ddatenpfad.HeaderText = StringTable.GetString5947();
            ddatenpfad.MinimumWidth = 6;
            ddatenpfad.Name = StringTable.GetString5948();
            //
            // dneuerdatenpfad
            //
            dneuerdatenpfad.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dneuerdatenpfad.DataPropertyName = StringTable.GetString5949();
            dneuerdatenpfad.HeaderText = StringTable.GetString5949();
            dneuerdatenpfad.MinimumWidth = 6;
            dneuerdatenpfad.Name = StringTable.GetString5950();
            //
            // isDefault
            //
            isDefault.DataPropertyName = StringTable.CachedString995();
            isDefault.HeaderText = StringTable.CachedString1141();
            isDefault.MinimumWidth = 6;
            isDefault.Name = StringTable.CachedString995();
            isDefault.Width = 35;
            //
            // PathEditorForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(926, 504);
            Controls.Add(dgv);
            Controls.Add(dgvDMS);
            Controls.Add(panel1);
            Margin = new Padding(4, 2, 4, 2);
            Name = StringTable.GetString5941();
            Text = StringTable.GetString5941();
            Controls.SetChildIndex(Header, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(dgvDMS, 0);
            Controls.SetChildIndex(dgv, 0);
            Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvDMS).EndInit();
            ResumeLayout(false);
        }

        #endregion *** Designer ***
    }
}
