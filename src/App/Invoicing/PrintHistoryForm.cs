/*
 * Lists the stored print attachments of one process in a grid and lets the user open or delete
 * them. The constructor loads them into the shared static list Attachment2.Liste and binds the
 * grid to it, so each handler reads and changes that same list. Clicks on the open and delete icon
 * columns are routed through CellClick.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Core;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using App.Ui;
using App.Core;
using App.Text;
using App.Archiving;
using Entities;

namespace App.Invoicing
{
    public class PrintHistoryForm : AppFormBase
    {
        private AppDataSet DS { get; set; }

        private int VorgangsID { get; set; }
        private string Name1 { get; set; }
        private string VorgangsNr { get; set; }
        private ProcessType VorgangsArt { get; set; }
        private BindingSource BS { get; set; }

        /// <summary>
        /// Set to Abort by the constructor when no attachments were loaded for the process;
        /// otherwise it keeps its default value.
        /// </summary>
        public DialogResult Result;

        private System.ComponentModel.IContainer components = null;

        public PrintHistoryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// eingabeart is a numeric type code converted to a ProcessType; the number, name and type
        /// are kept only to pass to OpenDocument.
        /// </summary>
        public PrintHistoryForm(int VorgangID, string vorgangsnr, string name1, int eingabeart)
        {
            this.VorgangsID = VorgangID;
            this.VorgangsArt = ProcessType.FindByTypeCode(eingabeart);
            this.VorgangsNr = vorgangsnr;
            this.Name1 = name1;
            Attachment2.LoadByVorgangsId(VorgangID);
            // This check runs before InitializeComponent, so the form is still built and bound to
            // the empty list.
            if (Attachment2.Liste.Count == 0) this.Result = DialogResult.Abort;
            InitializeComponent();
            var BS = new BindingSource();
            BS.DataSource = Attachment2.Liste;
            this.dgvDrucke.Init(StringTable.GetText83(), BS, false);
        }

        private void dgvDrucke_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Attachment2 AD = this.dgvDrucke.CurrentRow.DataBoundItem as Attachment2;
            AD.OpenDocument(this.VorgangsNr, this.Name1, this.VorgangsArt);
        }

        private void dgvDrucke_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, which must not trigger open or delete.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == this.DeleteCell.Index)
                this.dgvDrucke_btnDelete(sender, e);
            else if (e.ColumnIndex == this.OpenCell.Index)
                this.dgvDrucke_CellEndEdit(sender, e);
        }

        private void dgvDrucke_btnDelete(object sender, DataGridViewCellEventArgs e)
        {
            Attachment2 DE = this.dgvDrucke.CurrentRow.DataBoundItem as Attachment2;

            // Only the confirmation text differs between the last remaining attachment and one of
            // several; both branches return on No.
            if (Attachment2.Liste.Count < 2) // Singlemode
            {
                if (DialogResult.No == MessageDialogs.Show(StringTable.GetString4180(), StringTable.GetString4181(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun)) return;
            }
            else
            {
                if (DialogResult.No == MessageDialogs.Show(StringTable.GetString4182(), StringTable.GetString4183(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun)) return;
            }
            // The database row is deleted before the list entry is removed, and Refresh then
            // redraws the bound grid without it.
            AppState.Sql.Query(string.Format(StringTable.GetString4184(), DE.ID), false);
            Attachment2.Liste.Remove(DE);

            this.dgvDrucke.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only, single-selection grid that fills the form below the header panel;
        /// the inherited OK button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDrucke = new GridView();
            this.OpenCell = new ActionColumn();
            this.Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnzeigeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DruckTypName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteCell = new ActionColumn();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrucke)).BeginInit();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.AbstandY = -3;
            this.pKopf.HeaderText = StringTable.GetString4185();
            this.pKopf.LinieFuss_Visible = false;
            this.pKopf.Location = new System.Drawing.Point(4, 4);
            this.pKopf.Logo = ImageResources.paper20;
            this.pKopf.Size = new System.Drawing.Size(640, 30);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(439, 0);
            this.bOK.Size = new System.Drawing.Size(109, 28);
            this.bOK.Visible = false;
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(548, 0);
            this.bESC.Size = new System.Drawing.Size(92, 28);
            // 
            // dgvDrucke
            // 
            this.dgvDrucke.AllowUserToAddRows = false;
            this.dgvDrucke.AllowUserToOrderColumns = true;
            this.dgvDrucke.AlternatingRowsDefaultCellStyle = null;
            this.dgvDrucke.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDrucke.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvDrucke.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDrucke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrucke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OpenCell,
            this.Datum,
            this.filename,
            this.AnzeigeName,
            this.DruckTypName,
            this.ext,
            this.DeleteCell});
            this.dgvDrucke.DefaultCellStyle = null;
            this.dgvDrucke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDrucke.iDGV = 0;
            this.dgvDrucke.Location = new System.Drawing.Point(4, 34);
            this.dgvDrucke.MultiSelect = false;
            this.dgvDrucke.Name = StringTable.GetString4186();
            this.dgvDrucke.objDataBountItem = null;
            this.dgvDrucke.PaintedRedColumn = null;
            this.dgvDrucke.PaintedRedRow = null;
            this.dgvDrucke.ReadOnly = true;
            this.dgvDrucke.RowHeadersVisible = false;
            this.dgvDrucke.RowsDefaultCellStyle = null;
            this.dgvDrucke.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvDrucke.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvDrucke.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvDrucke.SaveVersion = StringTable.GetString4187();
            this.dgvDrucke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrucke.Size = new System.Drawing.Size(640, 303);
            this.dgvDrucke.TabIndex = 114;
            this.dgvDrucke.TabStop = false;
            this.dgvDrucke.Version = StringTable.GetText84();
            this.dgvDrucke.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDrucke_CellClick);
            // 
            // OpenCell
            // 
            this.OpenCell.CType = IconKind.Open;
            this.OpenCell.FillWeight = 30F;
            this.OpenCell.HeaderText = StringTable.GetString4188();
            this.OpenCell.Name = StringTable.GetString4189();
            this.OpenCell.ReadOnly = true;
            this.OpenCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OpenCell.Width = 30;
            // 
            // Datum
            // 
            this.Datum.DataPropertyName = StringTable.GetText47();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = StringTable.GetText48();
            this.Datum.DefaultCellStyle = dataGridViewCellStyle1;
            this.Datum.FillWeight = 80F;
            this.Datum.HeaderText = StringTable.GetText47();
            this.Datum.Name = StringTable.GetText47();
            this.Datum.ReadOnly = true;
            this.Datum.Width = 80;
            // 
            // filename
            // 
            this.filename.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.filename.DataPropertyName = StringTable.GetString4190();
            this.filename.HeaderText = StringTable.GetString4191();
            this.filename.Name = StringTable.GetString4190();
            this.filename.ReadOnly = true;
            // 
            // AnzeigeName
            // 
            this.AnzeigeName.DataPropertyName = StringTable.CachedString1769();
            this.AnzeigeName.HeaderText = StringTable.CachedString931();
            this.AnzeigeName.Name = StringTable.CachedString1769();
            this.AnzeigeName.ReadOnly = true;
            // 
            // DruckTypName
            // 
            this.DruckTypName.DataPropertyName = StringTable.GetString4192();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DruckTypName.DefaultCellStyle = dataGridViewCellStyle2;
            this.DruckTypName.FillWeight = 75F;
            this.DruckTypName.HeaderText = StringTable.StringAt512();
            this.DruckTypName.Name = StringTable.GetString4192();
            this.DruckTypName.ReadOnly = true;
            this.DruckTypName.Width = 75;
            // 
            // ext
            // 
            this.ext.DataPropertyName = StringTable.GetString4193();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ext.DefaultCellStyle = dataGridViewCellStyle3;
            this.ext.FillWeight = 45F;
            this.ext.HeaderText = StringTable.GetString4194();
            this.ext.Name = StringTable.GetString4193();
            this.ext.ReadOnly = true;
            this.ext.Width = 45;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = IconKind.Delete;
            this.DeleteCell.FillWeight = 35F;
            this.DeleteCell.HeaderText = StringTable.StringAt716();
            this.DeleteCell.Name = StringTable.StringAt507();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteCell.Width = 35;
            // 
            // PrintHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(648, 341);
            this.Controls.Add(this.dgvDrucke);
            this.Name = StringTable.GetString4195();
            this.Padding = new System.Windows.Forms.Padding(4);
            this.PaddingBorder1Color = System.Drawing.SystemColors.WindowFrame;
            this.PaddingBorderwidth = 1;
            this.PaddingWithBorder = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString4195();
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.dgvDrucke, 0);
            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrucke)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// CellClick matches clicks against OpenCell.Index and DeleteCell.Index.
        /// </summary>
        internal GridView dgvDrucke;
        private ActionColumn OpenCell;
        private DataGridViewTextBoxColumn Datum;
        private DataGridViewTextBoxColumn filename;
        private DataGridViewTextBoxColumn AnzeigeName;
        private DataGridViewTextBoxColumn DruckTypName;
        private DataGridViewTextBoxColumn ext;
        private ActionColumn DeleteCell;
    }
}
