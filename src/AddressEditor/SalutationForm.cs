/*
 * Shows the salutation records from Salutation.Source in an editable grid and lets the user pick,
 * add and delete them. F2 and the add button create a record and move to the last row. Delete
 * clicks on the grid remove the current record. A click on a row enables OK, and a double-click
 * confirms. A context menu item stores the grid's column layout.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using App.Text;
using App.Archiving;
using App.Ui;
using Core;

namespace AddressEditor
{
	public class SalutationForm : BaseForm
	{
		System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.ContextMenuStrip cmDGV;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem MI_SaveSet;
		private UnderlineButton bAdd;
		private HelpButton hAllgemeine;
		private GridView dgv;
		private System.Windows.Forms.DataGridViewTextBoxColumn Anrede;
		private System.Windows.Forms.DataGridViewCheckBoxColumn isDefault;
		private System.ComponentModel.IContainer components = null;

		public SalutationForm()
		{
			InitializeComponent();
			if(DesignMode) { return; } //---------------------------------------------------------
			dgv.cbData(StringTable.GetText42(), Salutation.Source, false);
		}
		private void cbMD(object sender, MouseEventArgs e) //--------------------------------------------
		{
			// HitTest gives -1 when the click lands outside any row, such as on the header, so OK
			// is disabled there.
			dgv.iDGV = (sender as GridView).HitTest(e.X, e.Y).RowIndex;
			if (dgv.iDGV < 0) { bOK.Enabled = false; } else { bOK.Enabled = true; if (e.Clicks == 2) bOK.PerformClick(); }
		}
		private void cmDGVCl(object sender , EventArgs e) //----------------------------------------------
		{
			Salutation.AddNew();
			Salutation.Source.MoveLast();
		}
		private void dgvCCA(object sender, DataGridViewCellEventArgs e)
		{
			// Only cells in the column named by StringTable.CachedString994() are recolored. Any
			// other cell returns at once.
			if (dgv.CurrentCell != dgv.CurrentCell.OwningRow.Cells[StringTable.CachedString994()]) { return; }
			if (dgv.CurrentCell.Value.ToString() == StringTable.CachedString996())
			{
				dgv.CurrentCell.Style.SelectionForeColor = dgv.CurrentCell.Style.ForeColor = Color.Crimson;
			}
			else
			{
				// The count includes the current row itself. So a value of 2 or more means another
				// row holds the same text, and the cell turns crimson.
				int DoubletteCount = dgv.Rows.Cast<DataGridViewRow>().Where(dgvAnrede).Count();
				dgv.CurrentCell.Style.SelectionForeColor = dgv.CurrentCell.Style.ForeColor = DoubletteCount > 1 ? Color.Crimson : Color.Black;
			}
		}
		/// <summary>
		/// Deletes the record current in Salutation, not a row taken from e.
		/// </summary>
		private void dgvCMdown(object sender, DataGridViewCellMouseEventArgs e) { Salutation.Current.Delete(); }
		// Setting SaveVersion stores the grid's present columns as its layout.
		private void MI_SaveSetCl(object sender, EventArgs e) { dgv.SaveVersion = dgv.SaveVersion; }

		protected override bool ProcessCmdKey(ref Message message, Keys keydata)
		{
			var keyData = keydata;
			switch (keyData)
			{ 
				case Keys.F2: 
					bAdd.PerformClick(); 
					break;

				case Keys.Escape:
					bESC.PerformClick(); 
					break; 

				default: return base.ProcessCmdKey(ref message, keydata);
			} // switch
			// Returning true marks F2 and Escape as handled, so the base class does not process
			// them again.
			return true;
		}
		protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); }; base.Dispose(disposing); }
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            this.hAllgemeine = new HelpButton();
            this.bAdd = new UnderlineButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dgv = new GridView();
            this.Anrede = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pKopf.SuspendLayout();
            this.cmDGV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.BackColor = System.Drawing.Color.DimGray;
            this.pKopf.Controls.Add(this.hAllgemeine);
            this.pKopf.Controls.Add(this.bAdd);
            this.pKopf.HeaderText = "Anrede";
            this.pKopf.Location = new System.Drawing.Point(2, 1);
            this.pKopf.Logo = null;
            this.pKopf.Margin = new System.Windows.Forms.Padding(0);
            this.pKopf.Size = new System.Drawing.Size(399, 31);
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
            this.bOK.Location = new System.Drawing.Point(200, 0);
            this.bOK.Size = new System.Drawing.Size(106, 29);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(306, 0);
            this.bESC.Size = new System.Drawing.Size(93, 29);
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.MI_SaveSet});
            this.cmDGV.Name = "cmDGV";
            this.cmDGV.Size = new System.Drawing.Size(209, 32);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // MI_SaveSet
            // 
            this.MI_SaveSet.Image = ((System.Drawing.Image)(ImageResources.save16));
            this.MI_SaveSet.Name = "MI_SaveSet";
            this.MI_SaveSet.Size = new System.Drawing.Size(208, 22);
            this.MI_SaveSet.Text = "Ansicht als Standard speichern";
            this.MI_SaveSet.Click += new System.EventHandler(this.MI_SaveSetCl);
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.Dock = System.Windows.Forms.DockStyle.Right;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = "Anrede";
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = "Hilfe Stammdaten - Anrede";
            this.hAllgemeine.Image = null;
            this.hAllgemeine.Location = new System.Drawing.Point(86, 0);
            this.hAllgemeine.Margin = new System.Windows.Forms.Padding(0);
            this.hAllgemeine.Name = "hAllgemeine";
            this.hAllgemeine.Size = new System.Drawing.Size(23, 29);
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
            this.bAdd.Location = new System.Drawing.Point(109, 0);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(91, 29);
            this.bAdd.TabIndex = 78;
            this.bAdd.TabStop = false;
            this.bAdd.Text = "F2 Neu";
            this.bAdd.UlAnimationDuration = 100;
            this.bAdd.UnderlineColor = System.Drawing.Color.LightGreen;
            this.bAdd.UnderlineHeight = 1;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.cmDGVCl);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(2, 32);
            this.panel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(399, 1);
            this.panel8.TabIndex = 51;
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
            this.Anrede,
            this.isDefault});
            this.dgv.ContextMenuStrip = this.cmDGV;
            this.dgv.DefaultCellStyle = null;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.Location = new System.Drawing.Point(2, 33);
            this.dgv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(399, 339);
            this.dgv.TabIndex = 70;
            this.dgv.TabStop = false;
            this.dgv.Tag = "controlCaptionWhenEmbbed";
            this.dgv.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCMdown);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbMD);
            // 
            // Anrede
            // 
            this.Anrede.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Anrede.DataPropertyName = "Anrede";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Anrede.DefaultCellStyle = dataGridViewCellStyle24;
            this.Anrede.HeaderText = "Anrede";
            this.Anrede.MaxInputLength = 20;
            this.Anrede.Name = "Anrede";
            // 
            // isDefault
            // 
            this.isDefault.DataPropertyName = "isDefault";
            this.isDefault.FillWeight = 50F;
            this.isDefault.HeaderText = "Standard";
            this.isDefault.Name = "isDefault";
            this.isDefault.Width = 50;
            // 
            // dV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(403, 374);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel8);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "dV";
            this.Padding = new System.Windows.Forms.Padding(2, 1, 2, 2);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.pKopf.ResumeLayout(false);
            this.cmDGV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Predicate for the duplicate count: true when this row's salutation cell equals the
		/// current cell's value.
		/// </summary>
		private bool dgvAnrede(System.Windows.Forms.DataGridViewRow ROW) => ROW.Cells[StringTable.CachedString994()].Value.Equals(dgv.CurrentCell.Value);
	}
}
