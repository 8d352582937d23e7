/*
 * A dialog that lists the currency entries held by RateStore in a grid and lets the user add,
 * delete, re-fetch and confirm them. On Load the grid is bound to RateStore.BS, and the rate-date
 * label is filled and placed. Mouse handlers keep OkButton enabled only while a row is hit, and a
 * double-click confirms. On closing, the dialog result picks what RateStore does: OK calls
 * UpdateWaehrungList, Cancel calls DB_has_changed, and any other result calls neither.
 */
using App.Controls;
using App.Entities;
using App.Resources;
using Grids;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RateStore = Entities.Currency;

namespace AddressEditor
{
   public class CurrencyRatesDialog : LicensedForm
   {
      private bool fromMAIN;
      private CustomDataGridView dgvTHIS;
      private ContextMenuStrip cmDGV;
      private ToolStripSeparator toolStripSeparator1;
      private ToolStripMenuItem MI_SaveSet;
      private UnderlineButton bAdd;
      private UnderlineButton bAbruf;
      private Panel panel12;
      private Panel panel13;
      private Label lKursdatumEZB;
      private Label lHilfeText;
      private Panel panel3;
      private DataGridViewTextBoxColumn WaehrungsCode;
      private DataGridViewTextBoxColumn Bezeichnung;
      private DataGridViewTextBoxColumn Kurs;
      private DataGridViewTextBoxColumn Bemerkung;
      private DataGridViewTextBoxColumn KursDatum;
      private DataGridViewCheckBoxColumn gesperrt;
      private ImageActionColumn isDefault;
      private ImageActionColumn DeleteCell;
      private System.ComponentModel.IContainer components = null;
      public CurrencyRatesDialog(bool f = false)
      {
         fromMAIN = f;
         InitializeComponent();
      }

      private void CurrencyRatesDialog_Load(object sender, EventArgs e)
      {
         dgvTHIS.BindDataSource(StringTable.tabwaehrung(), RateStore.BS, false);
         dgvTHIS.CellValueChanged += this.dgvTHIS_CellValueChanged;

         lKursdatumEZB.Text = RateStore.RateDateString();
         // The label is moved only after its text is set, so its AutoSize width is final, and it
         // is right-aligned with a 3-pixel margin; for example, a form width of 1000 and a label
         // width of 193 give x = 804.
         lKursdatumEZB.Location = new Point(this.Width - lKursdatumEZB.Width - 3, lKursdatumEZB.Location.Y);
      }
      private void CurrencyRatesDialog_FormClosing(object sender, FormClosingEventArgs e)
      {
         switch (this.DialogResult)
         {
            // Abort falls through to no store call, like the other results that are not OK or
            // Cancel.
            case DialogResult.Abort:
               break;
            case DialogResult.Cancel:
               RateStore.DB_has_changed();
               break;
            case DialogResult.OK:
               RateStore.UpdateWaehrungList();
               break;
            case DialogResult.Retry:
            case DialogResult.Ignore:
            case DialogResult.Yes:
            case DialogResult.No:
            default:
               break;
         }
      }

      private void dgvTHIS_MouseDown(object sender, MouseEventArgs e)
      {
         // HitTest gives RowIndex -1 for headers or empty space, and that value is stored as the
         // current row before the check below.
         DataGridView.HitTestInfo t = (sender as CustomDataGridView).HitTest(e.X, e.Y);
         (sender as CustomDataGridView).CurrentRowIndex = t.RowIndex;
         if ((sender as CustomDataGridView).CurrentRowIndex < 0) 
         { 
            this.OkButton.Enabled = false; 
         }
         else
         {
            this.OkButton.Enabled = true;
            // A double-click on a row confirms it through the OK button.
            if (e.Clicks == 2) OkButton.PerformClick();
         }
      }
      private void dgvTHIS_CellValueChanged(object sender, DataGridViewCellEventArgs e)
      {
         // Only edits in the column named by StringTable.Bezeichnung() are checked; the test uses
         // CurrentCell rather than e.ColumnIndex.
         if (dgvTHIS.CurrentCell != dgvTHIS.CurrentCell.OwningRow.Cells[StringTable.Bezeichnung()]) return;

         if (Convert.ToString(dgvTHIS.CurrentCell.Value) == StringTable.GetCachedString1010())
         {
            this.dgvTHIS.CurrentCell.Style.ForeColor =
            this.dgvTHIS.CurrentCell.Style.SelectionForeColor = Color.Crimson;
         }
         else
         {
            // The count includes the edited row itself, so c > 1 means another row has the same
            // name; two rows both named "Dollar" give c = 2 and a crimson cell.
            int c = dgvTHIS.Rows.Cast<DataGridViewRow>().Where(r => object.Equals(r.Cells[StringTable.Bezeichnung()].Value, dgvTHIS.CurrentCell.Value)).Count();
            dgvTHIS.CurrentCell.Style.SelectionForeColor =
            dgvTHIS.CurrentCell.Style.ForeColor = c > 1 ? Color.Crimson : Color.Black;
         }
      }

      private void dgvTHIS_QueryResize(object sender, CancelEventArgs e)
      {
         // This handler is wired to the context menu's Opening event, so the menu is suppressed
         // whenever the grid's idgvHeader flag is set.
         if (dgvTHIS.idgvHeader)
         {
            e.Cancel = true;
         }
      }

      // Setting SaveVersion stores the grid's present columns as its layout.
      private void MI_SaveSet_Click(object sender, EventArgs e) { dgvTHIS.SaveVersion = dgvTHIS.SaveVersion; }

      private void dgvTHIS_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
      {
         // Header clicks have RowIndex -1 and are ignored, which also keeps the Rows lookup below
         // in range.
         if (e.RowIndex < 0) return;

         if (e.ColumnIndex == DeleteCell.Index)
         {
            // The row's bound item is passed straight to RateStore.Delete.
            RateStore cu = (RateStore)dgvTHIS.Rows[e.RowIndex].DataBoundItem;
            RateStore.Delete(cu);
         }
      }
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         switch (keyData)
         {
            case Keys.F2:
               this.bAdd.PerformClick();
               break;
            case Keys.Escape:
               this.CancelButton.PerformClick();
               break;
            default:
               return base.ProcessCmdKey(ref msg, keyData);
         }
         // Returning true marks F2 and Escape as handled; every other key goes to the base class.
         return true;
      }
      private void bAdd_Click(object sender, EventArgs e)
      {
         // Called by the add button and by F2, passing null instead of a row's entry.
         RateStore.EditRate(null);
      }

      private void bAbruf_Click(object sender, EventArgs e)
      {
         RateStore.Read_EZB_LATEST(true);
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
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         components = new System.ComponentModel.Container();
         DataGridViewCellStyle WaehrungsCodeStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle DatumStyle = new DataGridViewCellStyle();
         this.dgvTHIS = new Grids.CustomDataGridView();
         this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
         this.bAbruf = new App.Controls.UnderlineButton();
         this.bAdd = new App.Controls.UnderlineButton();
         this.panel12 = new System.Windows.Forms.Panel();
         this.panel3 = new System.Windows.Forms.Panel();
         this.panel13 = new System.Windows.Forms.Panel();
         this.lKursdatumEZB = new System.Windows.Forms.Label();
         this.lHilfeText = new System.Windows.Forms.Label();
         this.WaehrungsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Bezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Kurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.Bemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.KursDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.gesperrt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
         this.isDefault = new Grids.ImageActionColumn();
         this.DeleteCell = new Grids.ImageActionColumn();
         this.Header.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvTHIS)).BeginInit();
         this.cmDGV.SuspendLayout();
         this.panel12.SuspendLayout();
         this.SuspendLayout();
         // 
         // Header
         // 
         this.Header.Controls.Add(this.bAbruf);
         this.Header.Controls.Add(this.bAdd);
         this.Header.HeaderText = "";
         this.Header.Location = new System.Drawing.Point(3, 3);
         this.Header.Size = new System.Drawing.Size(991, 34);
         this.Header.Controls.SetChildIndex(this.CancelButton, 0);
         this.Header.Controls.SetChildIndex(this.OkButton, 0);
         this.Header.Controls.SetChildIndex(this.bAdd, 0);
         this.Header.Controls.SetChildIndex(this.bAbruf, 0);
         // 
         // OkButton
         // 
         this.OkButton.FlatAppearance.BorderSize = 0;
         this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.OkButton.Location = new System.Drawing.Point(806, 0);
         this.OkButton.Size = new System.Drawing.Size(99, 32);
         // 
         // CancelButton
         // 
         this.CancelButton.FlatAppearance.BorderSize = 0;
         this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.CancelButton.Location = new System.Drawing.Point(905, 0);
         this.CancelButton.Size = new System.Drawing.Size(86, 32);
         // 
         // dgvTHIS
         // 
         this.dgvTHIS.AllowUserToAddRows = false;
         this.dgvTHIS.AllowUserToDeleteRows = false;
         this.dgvTHIS.AllowUserToOrderColumns = true;
         this.dgvTHIS.AlternatingRowsDefaultCellStyle = null;
         this.dgvTHIS.BackgroundColor = System.Drawing.Color.Silver;
         this.dgvTHIS.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.dgvTHIS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvTHIS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WaehrungsCode,
            this.Bezeichnung,
            this.Kurs,
            this.Bemerkung,
            this.KursDatum,
            this.gesperrt,
            this.isDefault,
            this.DeleteCell});
         this.dgvTHIS.ContextMenuStrip = this.cmDGV;
         this.dgvTHIS.DefaultCellStyle = null;
         this.dgvTHIS.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dgvTHIS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
         this.dgvTHIS.Location = new System.Drawing.Point(3, 37);
         this.dgvTHIS.MultiSelect = false;
         this.dgvTHIS.Name = "dgvTHIS";
         this.dgvTHIS.objDataBountItem = null;
         this.dgvTHIS.PaintedRedColumn = null;
         this.dgvTHIS.PaintedRedRow = null;
         this.dgvTHIS.RowHeadersVisible = false;
         this.dgvTHIS.RowHeadersWidth = 51;
         this.dgvTHIS.RowsDefaultCellStyle = null;
         this.dgvTHIS.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
         this.dgvTHIS.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
         this.dgvTHIS.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
         this.dgvTHIS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.dgvTHIS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvTHIS.Size = new System.Drawing.Size(991, 476);
         this.dgvTHIS.TabIndex = 70;
         this.dgvTHIS.TabStop = false;
         this.dgvTHIS.Tag = "Ezdefs";
         this.dgvTHIS.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTHIS_CellMouseDown);
         this.dgvTHIS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvTHIS_MouseDown);
         // 
         // cmDGV
         // 
         this.cmDGV.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmDGV.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.MI_SaveSet});
         this.cmDGV.Name = "cmDgvHebel";
         this.cmDGV.Size = new System.Drawing.Size(213, 36);
         this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.dgvTHIS_QueryResize);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
         // 
         // MI_SaveSet
         // 
         this.MI_SaveSet.Image = global::Data.Icons.save16;
         this.MI_SaveSet.Name = "MI_SaveSet";
         this.MI_SaveSet.Size = new System.Drawing.Size(212, 26);
         this.MI_SaveSet.Text = "&Einstellungen SPEICHERN";
         this.MI_SaveSet.Click += new System.EventHandler(this.MI_SaveSet_Click);
         // 
         // bAbruf
         // 
         this.bAbruf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
         this.bAbruf.Cursor = System.Windows.Forms.Cursors.Hand;
         this.bAbruf.Dock = System.Windows.Forms.DockStyle.Right;
         this.bAbruf.FlatAppearance.BorderSize = 0;
         this.bAbruf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.bAbruf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.bAbruf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.bAbruf.Font = new System.Drawing.Font("Century Gothic", 8F);
         this.bAbruf.ForeColor = System.Drawing.Color.WhiteSmoke;
         this.bAbruf.Location = new System.Drawing.Point(607, 0);
         this.bAbruf.Margin = new System.Windows.Forms.Padding(0);
         this.bAbruf.Name = "bAbruf";
         this.bAbruf.Size = new System.Drawing.Size(92, 32);
         this.bAbruf.TabIndex = 124;
         this.bAbruf.TabStop = false;
         this.bAbruf.Text = "Kurs abrufen";
         this.bAbruf.UlAnimationDuration = 200;
         this.bAbruf.UnderlineColor = System.Drawing.Color.WhiteSmoke;
         this.bAbruf.UnderlineHeight = 1;
         this.bAbruf.UseVisualStyleBackColor = true;
         this.bAbruf.Click += new System.EventHandler(this.bAbruf_Click);
         // 
         // bAdd
         // 
         this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
         this.bAdd.Dock = System.Windows.Forms.DockStyle.Right;
         this.bAdd.FlatAppearance.BorderSize = 0;
         this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.bAdd.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.bAdd.ForeColor = System.Drawing.Color.Aquamarine;
         this.bAdd.Location = new System.Drawing.Point(699, 0);
         this.bAdd.Margin = new System.Windows.Forms.Padding(0);
         this.bAdd.Name = "bAdd";
         this.bAdd.Size = new System.Drawing.Size(107, 32);
         this.bAdd.TabIndex = 78;
         this.bAdd.TabStop = false;
         this.bAdd.Text = "neu (F2)";
         this.bAdd.UlAnimationDuration = 200;
         this.bAdd.UnderlineColor = System.Drawing.Color.Aquamarine;
         this.bAdd.UnderlineHeight = 1;
         this.bAdd.UseVisualStyleBackColor = true;
         this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
         // 
         // panel12
         // 
         this.panel12.BackColor = System.Drawing.Color.Gainsboro;
         this.panel12.Controls.Add(this.panel3);
         this.panel12.Controls.Add(this.panel13);
         this.panel12.Controls.Add(this.lKursdatumEZB);
         this.panel12.Controls.Add(this.lHilfeText);
         this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.panel12.ForeColor = System.Drawing.SystemColors.ControlText;
         this.panel12.Location = new System.Drawing.Point(3, 513);
         this.panel12.Name = "panel12";
         this.panel12.Size = new System.Drawing.Size(991, 22);
         this.panel12.TabIndex = 140;
         // 
         // panel3
         // 
         this.panel3.BackColor = System.Drawing.Color.DimGray;
         this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel3.Location = new System.Drawing.Point(0, 1);
         this.panel3.Margin = new System.Windows.Forms.Padding(2);
         this.panel3.Name = "panel3";
         this.panel3.Size = new System.Drawing.Size(991, 1);
         this.panel3.TabIndex = 140;
         // 
         // panel13
         // 
         this.panel13.BackColor = System.Drawing.Color.WhiteSmoke;
         this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
         this.panel13.Location = new System.Drawing.Point(0, 0);
         this.panel13.Name = "panel13";
         this.panel13.Size = new System.Drawing.Size(991, 1);
         this.panel13.TabIndex = 51;
         // 
         // lKursdatumEZB
         // 
         this.lKursdatumEZB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.lKursdatumEZB.AutoSize = true;
         this.lKursdatumEZB.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lKursdatumEZB.ForeColor = System.Drawing.SystemColors.ControlText;
         this.lKursdatumEZB.Location = new System.Drawing.Point(696, 4);
         this.lKursdatumEZB.Name = "lKursdatumEZB";
         this.lKursdatumEZB.Size = new System.Drawing.Size(193, 16);
         this.lKursdatumEZB.TabIndex = 138;
         this.lKursdatumEZB.Text = "EZB-Kurse: Datum";
         // 
         // lHilfeText
         // 
         this.lHilfeText.AutoSize = true;
         this.lHilfeText.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lHilfeText.ForeColor = System.Drawing.SystemColors.Control;
         this.lHilfeText.Location = new System.Drawing.Point(8, 3);
         this.lHilfeText.Name = "lHilfeText";
         this.lHilfeText.Size = new System.Drawing.Size(19, 16);
         this.lHilfeText.TabIndex = 139;
         this.lHilfeText.Text = "...";
         // 
         // WaehrungsCode
         // 
         this.WaehrungsCode.DataPropertyName = "WaehrungsCode";
         WaehrungsCodeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         this.WaehrungsCode.DefaultCellStyle = WaehrungsCodeStyle;
         this.WaehrungsCode.HeaderText = "Symbol";
         this.WaehrungsCode.Name = "WaehrungsCode";
         this.WaehrungsCode.Width = 60;
         // 
         // Bezeichnung
         // 
         this.Bezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.Bezeichnung.DataPropertyName = "Bezeichnung";
         this.Bezeichnung.HeaderText = "Bezeichnung";
         this.Bezeichnung.Name = "Bezeichnung";
         // 
         // Kurs
         // 
         this.Kurs.DataPropertyName = "Kurs";
         this.Kurs.HeaderText = "Kurs";
         this.Kurs.Name = "Kurs";
         // 
         // Bemerkung
         // 
         this.Bemerkung.DataPropertyName = "Bemerkung";
         this.Bemerkung.HeaderText = "Bemerkung";
         this.Bemerkung.Name = "Bemerkung";
         this.Bemerkung.Width = 180;
         // 
         // KursDatum
         // 
         this.KursDatum.DataPropertyName = "KursDatum";
         DatumStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         DatumStyle.Format = "d";
         this.KursDatum.DefaultCellStyle = DatumStyle;
         this.KursDatum.HeaderText = "KursDatum";
         this.KursDatum.Name = "KursDatum";
         // 
         // gesperrt
         // 
         this.gesperrt.DataPropertyName = "gesperrt";
         this.gesperrt.HeaderText = "gesperrt";
         this.gesperrt.Name = "gesperrt";
         this.gesperrt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
         this.gesperrt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.gesperrt.Width = 60;
         // 
         // isDefault
         // 
         this.isDefault.CType = Grids.RowAction.Standard;
         this.isDefault.DataPropertyName = "isDefault";
         this.isDefault.HeaderText = "default";
         this.isDefault.Name = "isDefault";
         this.isDefault.ReadOnly = true;
         this.isDefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.isDefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.isDefault.Width = 25;
         // 
         // DeleteCell
         // 
         this.DeleteCell.CType = Grids.RowAction.Delete;
         this.DeleteCell.HeaderText = "";
         this.DeleteCell.Name = "DeleteCell";
         this.DeleteCell.ReadOnly = true;
         this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.DeleteCell.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.DeleteCell.Width = 25;
         // 
         // CurrencyRatesDialog
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.BackColor = System.Drawing.Color.WhiteSmoke;
         this.ClientSize = new System.Drawing.Size(997, 538);
         this.Controls.Add(this.dgvTHIS);
         this.Controls.Add(this.panel12);
         this.Name = "CurrencyRatesDialog";
         this.Padding = new System.Windows.Forms.Padding(3);
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CurrencyRatesDialog_FormClosing);
         this.Load += new System.EventHandler(this.CurrencyRatesDialog_Load);
         this.Controls.SetChildIndex(this.panel12, 0);
         this.Controls.SetChildIndex(this.Header, 0);
         this.Controls.SetChildIndex(this.dgvTHIS, 0);
         this.Header.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dgvTHIS)).EndInit();
         this.cmDGV.ResumeLayout(false);
         this.panel12.ResumeLayout(false);
         this.panel12.PerformLayout();
         this.ResumeLayout(false);
      }
   }
}
