/*
 * Shows supplier price records for one address or one article, in a grid with detail text boxes
 * bound to the same BindingSource. Setting AdressCode or ArtikelCode to a positive value calls
 * Liefer. Liefer loads the list, builds a new BindingSource, binds the grid and then rebinds every
 * text box. The add, delete and save buttons work on the list and the grid row left by the last
 * load. The grid's delete-column click goes through the same delete path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Controls;
using App.Resources;
using Grids;
using Components;
using App.Entities;

namespace App.Core {
public class ArticleSupplierControl : UserControl {
	

		/// <summary>
		/// Hides the backing field from debugger views, so only the property below appears there.
		/// </summary>
		[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BindingList<AddressArticlePrice> _artikelLieferanten;
		private BindingList<AddressArticlePrice> artikelLieferanten {
         get => _artikelLieferanten;
			set => _artikelLieferanten = value;
     }

		private System.ComponentModel.IContainer components = null;

		private BindingSource BS;
		public Panel pnlRechts;
		private Panel pnlParameter;
		private Label lblPreis;
		private Label lblWert;
		private ValueTextBox tgppreis;
		public ValueTextBox tgprabatt;
		private Panel PanelAdresse;
		public CustomDataGridView SupplierGrid;
		private UnderlineButton btnAdd;
		private UnderlineButton btnDelete;
		private Label label1;
		private ValueTextBox tgpzeichnungsnr;
		private Label lblArtNr;
		private ValueTextBox tgpartikelnr;
		private Label label2;
		private ValueTextBox tgpbarcode;
		private UnderlineButton btnSave;
		private Label label3;
		public CustomDataGridView dgvLiArtHistory;
		private Panel panelLiefParameter;
		private Label label7;
		private ValueTextBox tPLZ;
		private Label label6;
		private ValueTextBox tName1;
		private Label label5;
		private Panel panel2;
		private Label label8;
		private ValueTextBox tTelefon1;
		private UnderlineLabel lAdressNr;
		private ValueTextBox tAdressNr;
		private Panel kopfLieferantenHist;
		private Label label4;
		private Panel panelArtikel;
		private UnderlineLabel lArtikelNr;
		private ValueTextBox tArtikelNr;
		private Label lVKPreis;
		private ValueTextBox tVKPreis;
		private Label label11;
		private ValueTextBox tArtikeltext;
		private Label label12;
		private ValueTextBox tOrt;
		private DataGridViewTextBoxColumn dgv1Name1;
		private DataGridViewTextBoxColumn dgvArtikelNr;
		private DataGridViewTextBoxColumn dgvGpArtikelNr;
		private DataGridViewTextBoxColumn dgvEKPreis;
		private DataGridViewTextBoxColumn dgvVKPreis;
		private Panel panel1;
		/// <summary>
		/// Both codes are stored for any value; only a positive one triggers a load, so setting 0
		/// keeps the list already shown.
		/// </summary>
		int adresscode = 0;
		int artikelcode = 0;
		public int AdressCode {
			get => adresscode;
			set {
				adresscode = value;
				// The other filter is passed as 0; for example, AdressCode = 42 calls Liefer(42,
				// 0).
				if (value > 0) Liefer(value, 0);
			}
		}
		public int ArtikelCode {
			get => artikelcode;
			set {
				artikelcode = value;
				if (value > 0) Liefer(0, value);
			}
		}
		public ArticleSupplierControl() {
			InitializeComponent();
		}
		/// <summary>
		/// Each call replaces both the list and the BindingSource. The text boxes still point at
		/// the old source until SetDataBindings runs, so that call has to come last.
		/// </summary>
		private void Liefer(int adressnr, int artikelnr) {
			artikelLieferanten = AddressArticlePrice.LoadArticles(adressnr, artikelnr);
			BS = new BindingSource(artikelLieferanten, StringTable.c());
			SupplierGrid.BindDataSource(StringTable.GetString2087(), BS, true);
			SetDataBindings();
		}
		/// <summary>
		/// Datenbindungen der Items setzen
		/// </summary>
		private void SetDataBindings() 
		{

			// Runs on every load; boxes that are already bound raise a toast while a debugger
			// is attached, and their old bindings are cleared before the bindings below are added.
			if (tAdressNr.DataBindings.Count > 0)  {
				if (Debugger.IsAttached) Toast.Show(StringTable.GetString2088(), StringTable.GetString2089(), null, 5000);
			}
			// WinForms throws if two bindings in one collection target the same property, so every
			// box is cleared before its binding is added again on each load.
			tAdressNr.DataBindings.Clear();
			tName1.DataBindings.Clear();
			tPLZ.DataBindings.Clear();
			tOrt.DataBindings.Clear();
			tTelefon1.DataBindings.Clear();
			tArtikelNr.DataBindings.Clear();
			tArtikeltext.DataBindings.Clear();
			tVKPreis.DataBindings.Clear();
			tgpartikelnr.DataBindings.Clear();
			tgpzeichnungsnr.DataBindings.Clear();
			tgpbarcode.DataBindings.Clear();
			tgprabatt.DataBindings.Clear();
			tgppreis.DataBindings.Clear();

			// Each box binds the same control property to a different member of BS, so all boxes
			// follow the grid's current row.
			tAdressNr.DataBindings.Add(StringTable.d(),BS, StringTable.GM());
			tName1.DataBindings.Add(StringTable.d(),BS, StringTable.fZ());
			tPLZ.DataBindings.Add(StringTable.d(),BS, StringTable.GP());
			tOrt.DataBindings.Add(StringTable.d(),BS, StringTable.Go());
			tTelefon1.DataBindings.Add(StringTable.d(),BS, StringTable.GetCachedString1187());

			tArtikelNr.DataBindings.Add(StringTable.d(),BS, StringTable.Bz());
			tArtikeltext.DataBindings.Add(StringTable.d(),BS, StringTable.Gv());
			tVKPreis.DataBindings.Add(StringTable.d(),BS, StringTable.GetString2090());
			tgpartikelnr.DataBindings.Add(StringTable.d(),BS, StringTable.GetString1867());
			tgpzeichnungsnr.DataBindings.Add(StringTable.d(),BS, StringTable.GetString1869());
			tgpbarcode.DataBindings.Add(StringTable.d(),BS, StringTable.GetString1871());
			tgprabatt.DataBindings.Add(StringTable.d(),BS, StringTable.GetString2091());
			tgppreis.DataBindings.Add(StringTable.d(),BS, StringTable.Bx());
		}

		/// <summary>
		/// When a record is added, this moves the current cell to the first visible cell of the new
		/// row. Any failure is swallowed, for instance when the row has no visible cell and
		/// FirstOrDefault gives null.
		/// </summary>
		private void OnListChanged(object sender, ListChangedEventArgs e) {
		if (e.ListChangedType == ListChangedType.ItemAdded) {
            if (e.NewIndex >= 0 && SupplierGrid.Rows.Count > 0) {
               try {
						SupplierGrid.CurrentCell = SupplierGrid.Rows[e.NewIndex].Cells.Cast <DataGridViewCell>().FirstOrDefault(f => f.Visible);
					} catch {
						// ignored
					}
				}
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e) {
         // Built from both stored codes; a null result leaves the list unchanged.
         AddressArticlePrice li = AddressArticlePrice.CreateFromSelection(AdressCode, ArtikelCode);
         if (li != null)
			   artikelLieferanten.Add(li);
		}

      private void btnDelete_Click(object sender, System.EventArgs e) {
         // Null when no row is current or the row is not bound to an AddressArticlePrice, and
         // nothing happens then.
         AddressArticlePrice liArt = SupplierGrid.CurrentRow?.DataBoundItem as AddressArticlePrice;
         if (liArt == null) return;
         // The row is removed only when Delete returns true.
         if (liArt.Delete()) {
             artikelLieferanten.Remove(liArt);
             SupplierGrid.Invalidate();
         }
		}
		private void btnSave_Click(object sender, System.EventArgs e) {
         AddressArticlePrice li = SupplierGrid.CurrentRow?.DataBoundItem as AddressArticlePrice;
         // Only the current row is saved; other edited rows are not written.
         li?.Save();
		}
		private void SupplierGrid_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e) {
         // Passes EventArgs.Empty; the handler reads only the grid's current row, not the sender
         // or the event data.
         btnDelete_Click(sender, System.EventArgs.Empty);
		}

      protected override void Dispose(bool disposing) {
			// components is never assigned in InitializeComponent, so here it stays null and only
			// the base disposal runs.
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while properties are set and resumed at the end. Docking follows
		/// z-order, so pnlRechts, added last, docks right first. Next panel2 and the history panel
		/// take the bottom, and SupplierGrid fills what remains. The address and article boxes are
		/// disabled and read-only, so they only display values.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlRechts = new System.Windows.Forms.Panel();
			this.pnlParameter = new System.Windows.Forms.Panel();
			this.panelLiefParameter = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tgpbarcode = new Components.ValueTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tgpzeichnungsnr = new Components.ValueTextBox();
			this.lblArtNr = new System.Windows.Forms.Label();
			this.tgpartikelnr = new Components.ValueTextBox();
			this.lblPreis = new System.Windows.Forms.Label();
			this.lblWert = new System.Windows.Forms.Label();
			this.tgppreis = new Components.ValueTextBox();
			this.tgprabatt = new Components.ValueTextBox();
			this.panelArtikel = new System.Windows.Forms.Panel();
			this.lArtikelNr = new App.UnderlineLabel();
			this.tArtikelNr = new Components.ValueTextBox();
			this.lVKPreis = new System.Windows.Forms.Label();
			this.tVKPreis = new Components.ValueTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.tArtikeltext = new Components.ValueTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.PanelAdresse = new System.Windows.Forms.Panel();
			this.lAdressNr = new App.UnderlineLabel();
			this.tAdressNr = new Components.ValueTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tTelefon1 = new Components.ValueTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.tOrt = new Components.ValueTextBox();
			this.tPLZ = new Components.ValueTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.tName1 = new Components.ValueTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSave = new App.Controls.UnderlineButton();
			this.btnDelete = new App.Controls.UnderlineButton();
			this.btnAdd = new App.Controls.UnderlineButton();
			this.dgvLiArtHistory = new Grids.CustomDataGridView();
			this.SupplierGrid = new Grids.CustomDataGridView();
			this.dgv1Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvGpArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvEKPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvVKPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.kopfLieferantenHist = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.pnlRechts.SuspendLayout();
			this.pnlParameter.SuspendLayout();
			this.panelLiefParameter.SuspendLayout();
			this.panelArtikel.SuspendLayout();
			this.PanelAdresse.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvLiArtHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SupplierGrid)).BeginInit();
			this.kopfLieferantenHist.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlRechts
			// 
			this.pnlRechts.BackColor = System.Drawing.Color.White;
			this.pnlRechts.Controls.Add(this.pnlParameter);
			this.pnlRechts.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRechts.Font = new System.Drawing.Font(StringTable.D(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlRechts.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnlRechts.Location = new System.Drawing.Point(662, 0);
			this.pnlRechts.Name = StringTable.GetString2092();
			this.pnlRechts.Size = new System.Drawing.Size(324, 495);
			this.pnlRechts.TabIndex = 196;
			// 
			// pnlParameter
			// 
			this.pnlParameter.BackColor = System.Drawing.Color.DimGray;
			this.pnlParameter.Controls.Add(this.panelLiefParameter);
			this.pnlParameter.Controls.Add(this.panelArtikel);
			this.pnlParameter.Controls.Add(this.PanelAdresse);
			this.pnlParameter.Controls.Add(this.panel1);
			this.pnlParameter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlParameter.Location = new System.Drawing.Point(0, 0);
			this.pnlParameter.Name = StringTable.GetString2093();
			this.pnlParameter.Padding = new System.Windows.Forms.Padding(1);
			this.pnlParameter.Size = new System.Drawing.Size(324, 495);
			this.pnlParameter.TabIndex = 206;
			// 
			// panelLiefParameter
			// 
			this.panelLiefParameter.BackColor = System.Drawing.Color.White;
			this.panelLiefParameter.Controls.Add(this.label3);
			this.panelLiefParameter.Controls.Add(this.label2);
			this.panelLiefParameter.Controls.Add(this.tgpbarcode);
			this.panelLiefParameter.Controls.Add(this.label1);
			this.panelLiefParameter.Controls.Add(this.tgpzeichnungsnr);
			this.panelLiefParameter.Controls.Add(this.lblArtNr);
			this.panelLiefParameter.Controls.Add(this.tgpartikelnr);
			this.panelLiefParameter.Controls.Add(this.lblPreis);
			this.panelLiefParameter.Controls.Add(this.lblWert);
			this.panelLiefParameter.Controls.Add(this.tgppreis);
			this.panelLiefParameter.Controls.Add(this.tgprabatt);
			this.panelLiefParameter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLiefParameter.Location = new System.Drawing.Point(1, 28);
			this.panelLiefParameter.Name = StringTable.GetString2094();
			this.panelLiefParameter.Size = new System.Drawing.Size(322, 194);
			this.panelLiefParameter.TabIndex = 218;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.ForestGreen;
			this.label3.Location = new System.Drawing.Point(4, 6);
			this.label3.Name = StringTable.cU();
			this.label3.Size = new System.Drawing.Size(131, 15);
			this.label3.TabIndex = 211;
			this.label3.Text = StringTable.GetString2095();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label2.Location = new System.Drawing.Point(14, 128);
			this.label2.Name = StringTable.co();
			this.label2.Size = new System.Drawing.Size(46, 12);
			this.label2.TabIndex = 215;
			this.label2.Text = StringTable.GetString2096();
			// 
			// tgpbarcode
			// 
			this.tgpbarcode.BindingParameter = null;
			this.tgpbarcode.BorderColor = System.Drawing.Color.Gray;
			this.tgpbarcode.ForeColor = System.Drawing.Color.Black;
			this.tgpbarcode.isRegDescription = StringTable.c();
			this.tgpbarcode.Location = new System.Drawing.Point(66, 124);
			this.tgpbarcode.Name = StringTable.GetString2097();
			this.tgpbarcode.SelectionOnEnter = false;
			this.tgpbarcode.Size = new System.Drawing.Size(145, 21);
			this.tgpbarcode.TabIndex = 214;
			this.tgpbarcode.Value = null;
			this.tgpbarcode.ValueAllowNullValue = false;
			this.tgpbarcode.ValueAllowSpace = true;
			this.tgpbarcode.ValueAutoJahreswechsel = false;
			this.tgpbarcode.ValueCurrencyChar = '€';
			this.tgpbarcode.ValueDescription = null;
			this.tgpbarcode.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tgpbarcode.ValueMinDate = new System.DateTime(((long)(0)));
			this.tgpbarcode.ValuePlusMinus = false;
			this.tgpbarcode.ValueRegExKey = StringTable.c();
			this.tgpbarcode.ValueStellenNachKomma = 0;
			this.tgpbarcode.ValueStellenVorKomma = 0;
			this.tgpbarcode.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tgpbarcode.WochenTag = System.DayOfWeek.Monday;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label1.Location = new System.Drawing.Point(7, 105);
			this.label1.Name = StringTable.cR();
			this.label1.Size = new System.Drawing.Size(54, 12);
			this.label1.TabIndex = 213;
			this.label1.Text = StringTable.GetString2098();
			// 
			// tgpzeichnungsnr
			// 
			this.tgpzeichnungsnr.BindingParameter = null;
			this.tgpzeichnungsnr.BorderColor = System.Drawing.Color.Gray;
			this.tgpzeichnungsnr.ForeColor = System.Drawing.Color.Black;
			this.tgpzeichnungsnr.isRegDescription = StringTable.c();
			this.tgpzeichnungsnr.Location = new System.Drawing.Point(66, 101);
			this.tgpzeichnungsnr.Name = StringTable.GetString2099();
			this.tgpzeichnungsnr.SelectionOnEnter = false;
			this.tgpzeichnungsnr.Size = new System.Drawing.Size(145, 21);
			this.tgpzeichnungsnr.TabIndex = 212;
			this.tgpzeichnungsnr.Value = null;
			this.tgpzeichnungsnr.ValueAllowNullValue = false;
			this.tgpzeichnungsnr.ValueAllowSpace = true;
			this.tgpzeichnungsnr.ValueAutoJahreswechsel = false;
			this.tgpzeichnungsnr.ValueCurrencyChar = '€';
			this.tgpzeichnungsnr.ValueDescription = null;
			this.tgpzeichnungsnr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tgpzeichnungsnr.ValueMinDate = new System.DateTime(((long)(0)));
			this.tgpzeichnungsnr.ValuePlusMinus = false;
			this.tgpzeichnungsnr.ValueRegExKey = StringTable.c();
			this.tgpzeichnungsnr.ValueStellenNachKomma = 0;
			this.tgpzeichnungsnr.ValueStellenVorKomma = 0;
			this.tgpzeichnungsnr.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tgpzeichnungsnr.WochenTag = System.DayOfWeek.Monday;
			// 
			// lblArtNr
			// 
			this.lblArtNr.AutoSize = true;
			this.lblArtNr.BackColor = System.Drawing.Color.Transparent;
			this.lblArtNr.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblArtNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblArtNr.Location = new System.Drawing.Point(9, 82);
			this.lblArtNr.Name = StringTable.GetString2100();
			this.lblArtNr.Size = new System.Drawing.Size(51, 12);
			this.lblArtNr.TabIndex = 195;
			this.lblArtNr.Text = StringTable.Bz();
			// 
			// tgpartikelnr
			// 
			this.tgpartikelnr.BindingParameter = null;
			this.tgpartikelnr.BorderColor = System.Drawing.Color.Gray;
			this.tgpartikelnr.ForeColor = System.Drawing.Color.Black;
			this.tgpartikelnr.isRegDescription = StringTable.c();
			this.tgpartikelnr.Location = new System.Drawing.Point(66, 78);
			this.tgpartikelnr.Name = StringTable.GetString2101();
			this.tgpartikelnr.SelectionOnEnter = false;
			this.tgpartikelnr.Size = new System.Drawing.Size(145, 21);
			this.tgpartikelnr.TabIndex = 6;
			this.tgpartikelnr.Value = null;
			this.tgpartikelnr.ValueAllowNullValue = false;
			this.tgpartikelnr.ValueAllowSpace = true;
			this.tgpartikelnr.ValueAutoJahreswechsel = false;
			this.tgpartikelnr.ValueCurrencyChar = '€';
			this.tgpartikelnr.ValueDescription = null;
			this.tgpartikelnr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tgpartikelnr.ValueMinDate = new System.DateTime(((long)(0)));
			this.tgpartikelnr.ValuePlusMinus = false;
			this.tgpartikelnr.ValueRegExKey = StringTable.c();
			this.tgpartikelnr.ValueStellenNachKomma = 0;
			this.tgpartikelnr.ValueStellenVorKomma = 0;
			this.tgpartikelnr.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tgpartikelnr.WochenTag = System.DayOfWeek.Monday;
			// 
			// lblPreis
			// 
			this.lblPreis.AutoSize = true;
			this.lblPreis.BackColor = System.Drawing.Color.Transparent;
			this.lblPreis.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblPreis.Location = new System.Drawing.Point(18, 36);
			this.lblPreis.Name = StringTable.GetString2102();
			this.lblPreis.Size = new System.Drawing.Size(45, 12);
			this.lblPreis.TabIndex = 198;
			this.lblPreis.Text = StringTable.GetString2103();
			// 
			// lblWert
			// 
			this.lblWert.AutoSize = true;
			this.lblWert.BackColor = System.Drawing.Color.Transparent;
			this.lblWert.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblWert.Location = new System.Drawing.Point(20, 59);
			this.lblWert.Name = StringTable.GetString2104();
			this.lblWert.Size = new System.Drawing.Size(38, 12);
			this.lblWert.TabIndex = 197;
			this.lblWert.Text = StringTable.BR();
			// 
			// tgppreis
			// 
			this.tgppreis.BindingParameter = null;
			this.tgppreis.BorderColor = System.Drawing.Color.Gray;
			this.tgppreis.ForeColor = System.Drawing.Color.Black;
			this.tgppreis.isRegDescription = StringTable.c();
			this.tgppreis.Location = new System.Drawing.Point(66, 32);
			this.tgppreis.Name = StringTable.GetString2105();
			this.tgppreis.SelectionOnEnter = false;
			this.tgppreis.Size = new System.Drawing.Size(99, 21);
			this.tgppreis.TabIndex = 0;
			this.tgppreis.Value = null;
			this.tgppreis.ValueAllowNullValue = false;
			this.tgppreis.ValueAllowSpace = true;
			this.tgppreis.ValueAutoJahreswechsel = false;
			this.tgppreis.ValueCurrencyChar = '€';
			this.tgppreis.ValueDescription = null;
			this.tgppreis.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tgppreis.ValueMinDate = new System.DateTime(((long)(0)));
			this.tgppreis.ValuePlusMinus = false;
			this.tgppreis.ValueRegExKey = StringTable.c();
			this.tgppreis.ValueStellenNachKomma = 0;
			this.tgppreis.ValueStellenVorKomma = 0;
			this.tgppreis.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tgppreis.WochenTag = System.DayOfWeek.Monday;
			// 
			// tgprabatt
			// 
			this.tgprabatt.BindingParameter = null;
			this.tgprabatt.BorderColor = System.Drawing.Color.Gray;
			this.tgprabatt.ForeColor = System.Drawing.Color.Black;
			this.tgprabatt.isRegDescription = StringTable.c();
			this.tgprabatt.Location = new System.Drawing.Point(66, 55);
			this.tgprabatt.Name = StringTable.GetString2106();
			this.tgprabatt.SelectionOnEnter = false;
			this.tgprabatt.Size = new System.Drawing.Size(99, 21);
			this.tgprabatt.TabIndex = 0;
			this.tgprabatt.Value = null;
			this.tgprabatt.ValueAllowNullValue = false;
			this.tgprabatt.ValueAllowSpace = true;
			this.tgprabatt.ValueAutoJahreswechsel = false;
			this.tgprabatt.ValueCurrencyChar = '€';
			this.tgprabatt.ValueDescription = null;
			this.tgprabatt.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tgprabatt.ValueMinDate = new System.DateTime(((long)(0)));
			this.tgprabatt.ValuePlusMinus = false;
			this.tgprabatt.ValueRegExKey = StringTable.c();
			this.tgprabatt.ValueStellenNachKomma = 0;
			this.tgprabatt.ValueStellenVorKomma = 0;
			this.tgprabatt.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tgprabatt.WochenTag = System.DayOfWeek.Monday;
			// 
			// panelArtikel
			// 
			this.panelArtikel.BackColor = System.Drawing.Color.White;
			this.panelArtikel.Controls.Add(this.lArtikelNr);
			this.panelArtikel.Controls.Add(this.tArtikelNr);
			this.panelArtikel.Controls.Add(this.lVKPreis);
			this.panelArtikel.Controls.Add(this.tVKPreis);
			this.panelArtikel.Controls.Add(this.label11);
			this.panelArtikel.Controls.Add(this.tArtikeltext);
			this.panelArtikel.Controls.Add(this.label12);
			this.panelArtikel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelArtikel.Location = new System.Drawing.Point(1, 222);
			this.panelArtikel.Name = StringTable.GetString2107();
			this.panelArtikel.Size = new System.Drawing.Size(322, 136);
			this.panelArtikel.TabIndex = 226;
			// 
			// lArtikelNr
			// 
			this.lArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lArtikelNr.AutoSize = true;
			this.lArtikelNr.BackColor = System.Drawing.Color.Transparent;
			this.lArtikelNr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lArtikelNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lArtikelNr.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lArtikelNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.lArtikelNr.Location = new System.Drawing.Point(11, 29);
			this.lArtikelNr.Name = StringTable.GetString1980();
			this.lArtikelNr.Size = new System.Drawing.Size(51, 12);
			this.lArtikelNr.TabIndex = 225;
			this.lArtikelNr.Text = StringTable.Bz();
			this.lArtikelNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lArtikelNr.UnderlineAnimationDuration = 200;
			this.lArtikelNr.UnderlineColor = System.Drawing.Color.Gold;
			this.lArtikelNr.UnderlineHeight = 1;
			this.lArtikelNr.UnderlineHorizontelMargin = 1;
			// 
			// tArtikelNr
			// 
			this.tArtikelNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tArtikelNr.BindingParameter = null;
			this.tArtikelNr.BorderColor = System.Drawing.Color.Gray;
			this.tArtikelNr.Enabled = false;
			this.tArtikelNr.ForeColor = System.Drawing.Color.Black;
			this.tArtikelNr.isRegDescription = StringTable.c();
			this.tArtikelNr.Location = new System.Drawing.Point(67, 25);
			this.tArtikelNr.Name = StringTable.IT();
			this.tArtikelNr.ReadOnly = true;
			this.tArtikelNr.SelectionOnEnter = false;
			this.tArtikelNr.Size = new System.Drawing.Size(114, 21);
			this.tArtikelNr.TabIndex = 224;
			this.tArtikelNr.Value = null;
			this.tArtikelNr.ValueAllowNullValue = false;
			this.tArtikelNr.ValueAllowSpace = true;
			this.tArtikelNr.ValueAutoJahreswechsel = false;
			this.tArtikelNr.ValueCurrencyChar = '€';
			this.tArtikelNr.ValueDescription = null;
			this.tArtikelNr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tArtikelNr.ValueMinDate = new System.DateTime(((long)(0)));
			this.tArtikelNr.ValuePlusMinus = false;
			this.tArtikelNr.ValueRegExKey = StringTable.c();
			this.tArtikelNr.ValueStellenNachKomma = 0;
			this.tArtikelNr.ValueStellenVorKomma = 0;
			this.tArtikelNr.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tArtikelNr.WochenTag = System.DayOfWeek.Monday;
			// 
			// lVKPreis
			// 
			this.lVKPreis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lVKPreis.AutoSize = true;
			this.lVKPreis.BackColor = System.Drawing.Color.Transparent;
			this.lVKPreis.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lVKPreis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lVKPreis.Location = new System.Drawing.Point(18, 76);
			this.lVKPreis.Name = StringTable.GetString2108();
			this.lVKPreis.Size = new System.Drawing.Size(46, 12);
			this.lVKPreis.TabIndex = 221;
			this.lVKPreis.Text = StringTable.GetString2090();
			// 
			// tVKPreis
			// 
			this.tVKPreis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tVKPreis.BindingParameter = null;
			this.tVKPreis.BorderColor = System.Drawing.Color.Gray;
			this.tVKPreis.Enabled = false;
			this.tVKPreis.ForeColor = System.Drawing.Color.Black;
			this.tVKPreis.isRegDescription = StringTable.c();
			this.tVKPreis.Location = new System.Drawing.Point(67, 71);
			this.tVKPreis.Name = StringTable.GetString2109();
			this.tVKPreis.ReadOnly = true;
			this.tVKPreis.SelectionOnEnter = false;
			this.tVKPreis.Size = new System.Drawing.Size(114, 21);
			this.tVKPreis.TabIndex = 220;
			this.tVKPreis.Value = null;
			this.tVKPreis.ValueAllowNullValue = false;
			this.tVKPreis.ValueAllowSpace = true;
			this.tVKPreis.ValueAutoJahreswechsel = false;
			this.tVKPreis.ValueCurrencyChar = '€';
			this.tVKPreis.ValueDescription = null;
			this.tVKPreis.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tVKPreis.ValueMinDate = new System.DateTime(((long)(0)));
			this.tVKPreis.ValuePlusMinus = false;
			this.tVKPreis.ValueRegExKey = StringTable.c();
			this.tVKPreis.ValueStellenNachKomma = 0;
			this.tVKPreis.ValueStellenVorKomma = 0;
			this.tVKPreis.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tVKPreis.WochenTag = System.DayOfWeek.Monday;
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label11.Location = new System.Drawing.Point(35, 52);
			this.label11.Name = StringTable.gh();
			this.label11.Size = new System.Drawing.Size(28, 12);
			this.label11.TabIndex = 219;
			this.label11.Text = StringTable.d();
			// 
			// tArtikeltext
			// 
			this.tArtikeltext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tArtikeltext.BindingParameter = null;
			this.tArtikeltext.BorderColor = System.Drawing.Color.Gray;
			this.tArtikeltext.Enabled = false;
			this.tArtikeltext.ForeColor = System.Drawing.Color.Black;
			this.tArtikeltext.isRegDescription = StringTable.c();
			this.tArtikeltext.Location = new System.Drawing.Point(67, 48);
			this.tArtikeltext.Name = StringTable.GetString2110();
			this.tArtikeltext.ReadOnly = true;
			this.tArtikeltext.SelectionOnEnter = false;
			this.tArtikeltext.Size = new System.Drawing.Size(237, 21);
			this.tArtikeltext.TabIndex = 218;
			this.tArtikeltext.Value = null;
			this.tArtikeltext.ValueAllowNullValue = false;
			this.tArtikeltext.ValueAllowSpace = true;
			this.tArtikeltext.ValueAutoJahreswechsel = false;
			this.tArtikeltext.ValueCurrencyChar = '€';
			this.tArtikeltext.ValueDescription = null;
			this.tArtikeltext.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tArtikeltext.ValueMinDate = new System.DateTime(((long)(0)));
			this.tArtikeltext.ValuePlusMinus = false;
			this.tArtikeltext.ValueRegExKey = StringTable.c();
			this.tArtikeltext.ValueStellenNachKomma = 0;
			this.tArtikeltext.ValueStellenVorKomma = 0;
			this.tArtikeltext.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tArtikeltext.WochenTag = System.DayOfWeek.Monday;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.Color.ForestGreen;
			this.label12.Location = new System.Drawing.Point(7, 6);
			this.label12.Name = StringTable.gC();
			this.label12.Size = new System.Drawing.Size(44, 15);
			this.label12.TabIndex = 217;
			this.label12.Text = StringTable.HH();
			// 
			// PanelAdresse
			// 
			this.PanelAdresse.BackColor = System.Drawing.Color.White;
			this.PanelAdresse.Controls.Add(this.lAdressNr);
			this.PanelAdresse.Controls.Add(this.tAdressNr);
			this.PanelAdresse.Controls.Add(this.label8);
			this.PanelAdresse.Controls.Add(this.tTelefon1);
			this.PanelAdresse.Controls.Add(this.label7);
			this.PanelAdresse.Controls.Add(this.tOrt);
			this.PanelAdresse.Controls.Add(this.tPLZ);
			this.PanelAdresse.Controls.Add(this.label6);
			this.PanelAdresse.Controls.Add(this.tName1);
			this.PanelAdresse.Controls.Add(this.label5);
			this.PanelAdresse.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelAdresse.Location = new System.Drawing.Point(1, 358);
			this.PanelAdresse.Name = StringTable.GetString2111();
			this.PanelAdresse.Padding = new System.Windows.Forms.Padding(2);
			this.PanelAdresse.Size = new System.Drawing.Size(322, 136);
			this.PanelAdresse.TabIndex = 211;
			// 
			// lAdressNr
			// 
			this.lAdressNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lAdressNr.AutoSize = true;
			this.lAdressNr.BackColor = System.Drawing.Color.Transparent;
			this.lAdressNr.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lAdressNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lAdressNr.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lAdressNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.lAdressNr.Location = new System.Drawing.Point(9, 31);
			this.lAdressNr.Name = StringTable.GetString2112();
			this.lAdressNr.Size = new System.Drawing.Size(53, 12);
			this.lAdressNr.TabIndex = 225;
			this.lAdressNr.Text = StringTable.GM();
			this.lAdressNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lAdressNr.UnderlineAnimationDuration = 200;
			this.lAdressNr.UnderlineColor = System.Drawing.Color.Gold;
			this.lAdressNr.UnderlineHeight = 1;
			this.lAdressNr.UnderlineHorizontelMargin = 1;
			// 
			// tAdressNr
			// 
			this.tAdressNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tAdressNr.BindingParameter = null;
			this.tAdressNr.BorderColor = System.Drawing.Color.Gray;
			this.tAdressNr.Enabled = false;
			this.tAdressNr.ForeColor = System.Drawing.Color.Black;
			this.tAdressNr.isRegDescription = StringTable.c();
			this.tAdressNr.Location = new System.Drawing.Point(65, 27);
			this.tAdressNr.Name = StringTable.GetString2113();
			this.tAdressNr.ReadOnly = true;
			this.tAdressNr.SelectionOnEnter = false;
			this.tAdressNr.Size = new System.Drawing.Size(114, 21);
			this.tAdressNr.TabIndex = 224;
			this.tAdressNr.Value = null;
			this.tAdressNr.ValueAllowNullValue = false;
			this.tAdressNr.ValueAllowSpace = true;
			this.tAdressNr.ValueAutoJahreswechsel = false;
			this.tAdressNr.ValueCurrencyChar = '€';
			this.tAdressNr.ValueDescription = null;
			this.tAdressNr.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tAdressNr.ValueMinDate = new System.DateTime(((long)(0)));
			this.tAdressNr.ValuePlusMinus = false;
			this.tAdressNr.ValueRegExKey = StringTable.c();
			this.tAdressNr.ValueStellenNachKomma = 0;
			this.tAdressNr.ValueStellenVorKomma = 0;
			this.tAdressNr.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tAdressNr.WochenTag = System.DayOfWeek.Monday;
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label8.Location = new System.Drawing.Point(20, 101);
			this.label8.Name = StringTable.gR();
			this.label8.Size = new System.Drawing.Size(42, 12);
			this.label8.TabIndex = 223;
			this.label8.Text = StringTable.GetString2114();
			// 
			// tTelefon1
			// 
			this.tTelefon1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tTelefon1.BindingParameter = null;
			this.tTelefon1.BorderColor = System.Drawing.Color.Gray;
			this.tTelefon1.Enabled = false;
			this.tTelefon1.ForeColor = System.Drawing.Color.Black;
			this.tTelefon1.isRegDescription = StringTable.c();
			this.tTelefon1.Location = new System.Drawing.Point(65, 96);
			this.tTelefon1.Name = StringTable.GetCachedString1254();
			this.tTelefon1.ReadOnly = true;
			this.tTelefon1.SelectionOnEnter = false;
			this.tTelefon1.Size = new System.Drawing.Size(237, 21);
			this.tTelefon1.TabIndex = 222;
			this.tTelefon1.Value = null;
			this.tTelefon1.ValueAllowNullValue = false;
			this.tTelefon1.ValueAllowSpace = true;
			this.tTelefon1.ValueAutoJahreswechsel = false;
			this.tTelefon1.ValueCurrencyChar = '€';
			this.tTelefon1.ValueDescription = null;
			this.tTelefon1.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tTelefon1.ValueMinDate = new System.DateTime(((long)(0)));
			this.tTelefon1.ValuePlusMinus = false;
			this.tTelefon1.ValueRegExKey = StringTable.c();
			this.tTelefon1.ValueStellenNachKomma = 0;
			this.tTelefon1.ValueStellenVorKomma = 0;
			this.tTelefon1.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tTelefon1.WochenTag = System.DayOfWeek.Monday;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label7.Location = new System.Drawing.Point(22, 78);
			this.label7.Name = StringTable.gS();
			this.label7.Size = new System.Drawing.Size(40, 12);
			this.label7.TabIndex = 221;
			this.label7.Text = StringTable.GetString2115();
			// 
			// tOrt
			// 
			this.tOrt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tOrt.BindingParameter = null;
			this.tOrt.BorderColor = System.Drawing.Color.Gray;
			this.tOrt.Enabled = false;
			this.tOrt.ForeColor = System.Drawing.Color.Black;
			this.tOrt.isRegDescription = StringTable.c();
			this.tOrt.Location = new System.Drawing.Point(127, 73);
			this.tOrt.Name = StringTable.gG();
			this.tOrt.ReadOnly = true;
			this.tOrt.SelectionOnEnter = false;
			this.tOrt.Size = new System.Drawing.Size(175, 21);
			this.tOrt.TabIndex = 220;
			this.tOrt.Value = null;
			this.tOrt.ValueAllowNullValue = false;
			this.tOrt.ValueAllowSpace = true;
			this.tOrt.ValueAutoJahreswechsel = false;
			this.tOrt.ValueCurrencyChar = '€';
			this.tOrt.ValueDescription = null;
			this.tOrt.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tOrt.ValueMinDate = new System.DateTime(((long)(0)));
			this.tOrt.ValuePlusMinus = false;
			this.tOrt.ValueRegExKey = StringTable.c();
			this.tOrt.ValueStellenNachKomma = 0;
			this.tOrt.ValueStellenVorKomma = 0;
			this.tOrt.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tOrt.WochenTag = System.DayOfWeek.Monday;
			// 
			// tPLZ
			// 
			this.tPLZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tPLZ.BindingParameter = null;
			this.tPLZ.BorderColor = System.Drawing.Color.Gray;
			this.tPLZ.Enabled = false;
			this.tPLZ.ForeColor = System.Drawing.Color.Black;
			this.tPLZ.isRegDescription = StringTable.c();
			this.tPLZ.Location = new System.Drawing.Point(65, 73);
			this.tPLZ.Name = StringTable.gi();
			this.tPLZ.ReadOnly = true;
			this.tPLZ.SelectionOnEnter = false;
			this.tPLZ.Size = new System.Drawing.Size(56, 21);
			this.tPLZ.TabIndex = 220;
			this.tPLZ.Value = null;
			this.tPLZ.ValueAllowNullValue = false;
			this.tPLZ.ValueAllowSpace = true;
			this.tPLZ.ValueAutoJahreswechsel = false;
			this.tPLZ.ValueCurrencyChar = '€';
			this.tPLZ.ValueDescription = null;
			this.tPLZ.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tPLZ.ValueMinDate = new System.DateTime(((long)(0)));
			this.tPLZ.ValuePlusMinus = false;
			this.tPLZ.ValueRegExKey = StringTable.c();
			this.tPLZ.ValueStellenNachKomma = 0;
			this.tPLZ.ValueStellenVorKomma = 0;
			this.tPLZ.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tPLZ.WochenTag = System.DayOfWeek.Monday;
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font(StringTable.D(), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.label6.Location = new System.Drawing.Point(28, 54);
			this.label6.Name = StringTable.gd();
			this.label6.Size = new System.Drawing.Size(34, 12);
			this.label6.TabIndex = 219;
			this.label6.Text = StringTable.bn();
			// 
			// tName1
			// 
			this.tName1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tName1.BindingParameter = null;
			this.tName1.BorderColor = System.Drawing.Color.Gray;
			this.tName1.Enabled = false;
			this.tName1.ForeColor = System.Drawing.Color.Black;
			this.tName1.isRegDescription = StringTable.c();
			this.tName1.Location = new System.Drawing.Point(65, 50);
			this.tName1.Name = StringTable.GetCachedString1248();
			this.tName1.ReadOnly = true;
			this.tName1.SelectionOnEnter = false;
			this.tName1.Size = new System.Drawing.Size(237, 21);
			this.tName1.TabIndex = 218;
			this.tName1.Value = null;
			this.tName1.ValueAllowNullValue = false;
			this.tName1.ValueAllowSpace = true;
			this.tName1.ValueAutoJahreswechsel = false;
			this.tName1.ValueCurrencyChar = '€';
			this.tName1.ValueDescription = null;
			this.tName1.ValueMaxDate = new System.DateTime(((long)(0)));
			this.tName1.ValueMinDate = new System.DateTime(((long)(0)));
			this.tName1.ValuePlusMinus = false;
			this.tName1.ValueRegExKey = StringTable.c();
			this.tName1.ValueStellenNachKomma = 0;
			this.tName1.ValueStellenVorKomma = 0;
			this.tName1.ValueTyp = Components.ValueTextBox.ValueKind.None;
			this.tName1.WochenTag = System.DayOfWeek.Monday;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.ForestGreen;
			this.label5.Location = new System.Drawing.Point(9, 8);
			this.label5.Name = StringTable.ct();
			this.label5.Size = new System.Drawing.Size(53, 15);
			this.label5.TabIndex = 217;
			this.label5.Text = StringTable.GetString2116();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightGray;
			this.panel1.Controls.Add(this.btnSave);
			this.panel1.Controls.Add(this.btnDelete);
			this.panel1.Controls.Add(this.btnAdd);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(1, 1);
			this.panel1.Name = StringTable.M();
			this.panel1.Size = new System.Drawing.Size(322, 27);
			this.panel1.TabIndex = 227;
			// 
			// btnSave
			// 
			this.btnSave.AutoSize = true;
			this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSave.FlatAppearance.BorderSize = 0;
			this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.ForeColor = System.Drawing.Color.Green;
			this.btnSave.Location = new System.Drawing.Point(244, 0);
			this.btnSave.Name = StringTable.GetString2117();
			this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.btnSave.Size = new System.Drawing.Size(78, 27);
			this.btnSave.TabIndex = 216;
			this.btnSave.Text = StringTable.GetString2118();
			this.btnSave.UlAnimationDuration = 200;
			this.btnSave.UnderlineColor = System.Drawing.Color.Green;
			this.btnSave.UnderlineHeight = 1;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.BackColor = System.Drawing.Color.LightGray;
			this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnDelete.FlatAppearance.BorderSize = 0;
			this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelete.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.ForeColor = System.Drawing.Color.Crimson;
			this.btnDelete.Location = new System.Drawing.Point(101, 0);
			this.btnDelete.Name = StringTable.GetString2119();
			this.btnDelete.Size = new System.Drawing.Size(88, 27);
			this.btnDelete.TabIndex = 199;
			this.btnDelete.Text = StringTable.Dg();
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDelete.UlAnimationDuration = 200;
			this.btnDelete.UnderlineColor = System.Drawing.Color.Crimson;
			this.btnDelete.UnderlineHeight = 2;
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.LightGray;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAdd.FlatAppearance.BorderSize = 0;
			this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Font = new System.Drawing.Font(StringTable.D(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.btnAdd.Location = new System.Drawing.Point(0, 0);
			this.btnAdd.Name = StringTable.GetString2120();
			this.btnAdd.Size = new System.Drawing.Size(101, 27);
			this.btnAdd.TabIndex = 198;
			this.btnAdd.Text = StringTable.GetString2121();
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAdd.UlAnimationDuration = 200;
			this.btnAdd.UnderlineColor = System.Drawing.SystemColors.HotTrack;
			this.btnAdd.UnderlineHeight = 2;
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// dgvLiArtHistory
			// 
			this.dgvLiArtHistory.AllowDrop = true;
			this.dgvLiArtHistory.AllowUserToAddRows = false;
			this.dgvLiArtHistory.AllowUserToDeleteRows = false;
			this.dgvLiArtHistory.AllowUserToOrderColumns = true;
			this.dgvLiArtHistory.AlternatingRowsDefaultCellStyle = null;
			this.dgvLiArtHistory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvLiArtHistory.BackgroundColor = System.Drawing.Color.Silver;
			this.dgvLiArtHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvLiArtHistory.ClearSelectionOnMouseDown = false;
			this.dgvLiArtHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvLiArtHistory.DefaultCellStyle = null;
			this.dgvLiArtHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvLiArtHistory.Location = new System.Drawing.Point(0, 20);
			this.dgvLiArtHistory.MultiSelect = false;
			this.dgvLiArtHistory.Name = StringTable.GetString2122();
			this.dgvLiArtHistory.ReadOnly = true;
			this.dgvLiArtHistory.RowHeadersVisible = false;
			this.dgvLiArtHistory.RowHeadersWidth = 62;
			this.dgvLiArtHistory.RowsDefaultCellStyle = null;
			this.dgvLiArtHistory.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dgvLiArtHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dgvLiArtHistory.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.dgvLiArtHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvLiArtHistory.Size = new System.Drawing.Size(662, 163);
			this.dgvLiArtHistory.TabIndex = 198;
			this.dgvLiArtHistory.TabStop = false;
			this.dgvLiArtHistory.Tag = StringTable.c();
			// 
			// SupplierGrid
			// 
			this.SupplierGrid.AllowDrop = true;
			this.SupplierGrid.AllowUserToAddRows = false;
			this.SupplierGrid.AllowUserToDeleteRows = false;
			this.SupplierGrid.AllowUserToOrderColumns = true;
			this.SupplierGrid.AlternatingRowsDefaultCellStyle = null;
			this.SupplierGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.SupplierGrid.BackgroundColor = System.Drawing.Color.Silver;
			this.SupplierGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SupplierGrid.ClearSelectionOnMouseDown = false;
			this.SupplierGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.SupplierGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv1Name1,
            this.dgvArtikelNr,
            this.dgvGpArtikelNr,
            this.dgvEKPreis,
            this.dgvVKPreis});
			this.SupplierGrid.DefaultCellStyle = null;
			this.SupplierGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SupplierGrid.Location = new System.Drawing.Point(0, 0);
			this.SupplierGrid.MultiSelect = false;
			this.SupplierGrid.Name = StringTable.Gf();
			this.SupplierGrid.ReadOnly = true;
			this.SupplierGrid.RowHeadersVisible = false;
			this.SupplierGrid.RowHeadersWidth = 62;
			this.SupplierGrid.RowsDefaultCellStyle = null;
			this.SupplierGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.SupplierGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.SupplierGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
			this.SupplierGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.SupplierGrid.Size = new System.Drawing.Size(662, 284);
			this.SupplierGrid.TabIndex = 197;
			this.SupplierGrid.TabStop = false;
			this.SupplierGrid.Tag = StringTable.c();
			this.SupplierGrid.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SupplierGrid_DeleteColumnClick);
			// 
			// dgv1Name1
			// 
			this.dgv1Name1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgv1Name1.DataPropertyName = StringTable.fZ();
			this.dgv1Name1.HeaderText = StringTable.bn();
			this.dgv1Name1.Name = StringTable.GetString2123();
			this.dgv1Name1.ReadOnly = true;
			// 
			// dgvArtikelNr
			// 
			this.dgvArtikelNr.DataPropertyName = StringTable.Bz();
			this.dgvArtikelNr.HeaderText = StringTable.Bz();
			this.dgvArtikelNr.Name = StringTable.GetString2124();
			this.dgvArtikelNr.ReadOnly = true;
			// 
			// dgvGpArtikelNr
			// 
			this.dgvGpArtikelNr.DataPropertyName = StringTable.GetString1867();
			this.dgvGpArtikelNr.HeaderText = StringTable.GetString2125();
			this.dgvGpArtikelNr.Name = StringTable.GetString2126();
			this.dgvGpArtikelNr.ReadOnly = true;
			// 
			// dgvEKPreis
			// 
			this.dgvEKPreis.DataPropertyName = StringTable.Bx();
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Format = StringTable.bk();
			this.dgvEKPreis.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgvEKPreis.FillWeight = 80F;
			this.dgvEKPreis.HeaderText = StringTable.GetString2103();
			this.dgvEKPreis.Name = StringTable.GetString2127();
			this.dgvEKPreis.ReadOnly = true;
			this.dgvEKPreis.Width = 80;
			// 
			// dgvVKPreis
			// 
			this.dgvVKPreis.DataPropertyName = StringTable.GetString2090();
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = StringTable.bk();
			this.dgvVKPreis.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvVKPreis.FillWeight = 80F;
			this.dgvVKPreis.HeaderText = StringTable.GetString2090();
			this.dgvVKPreis.Name = StringTable.GetString2128();
			this.dgvVKPreis.ReadOnly = true;
			this.dgvVKPreis.Width = 80;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.LightGray;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 467);
			this.panel2.Name = StringTable.cT();
			this.panel2.Size = new System.Drawing.Size(662, 28);
			this.panel2.TabIndex = 200;
			// 
			// kopfLieferantenHist
			// 
			this.kopfLieferantenHist.BackColor = System.Drawing.Color.White;
			this.kopfLieferantenHist.Controls.Add(this.dgvLiArtHistory);
			this.kopfLieferantenHist.Controls.Add(this.label4);
			this.kopfLieferantenHist.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kopfLieferantenHist.ForeColor = System.Drawing.Color.DimGray;
			this.kopfLieferantenHist.Location = new System.Drawing.Point(0, 284);
			this.kopfLieferantenHist.Name = StringTable.GetString2129();
			this.kopfLieferantenHist.Size = new System.Drawing.Size(662, 183);
			this.kopfLieferantenHist.TabIndex = 207;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Top;
			this.label4.ForeColor = System.Drawing.Color.ForestGreen;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = StringTable.hX();
			this.label4.Size = new System.Drawing.Size(662, 20);
			this.label4.TabIndex = 226;
			this.label4.Text = StringTable.GetString2130();
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ArticleSupplierControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SupplierGrid);
			this.Controls.Add(this.kopfLieferantenHist);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.pnlRechts);
			this.Name = StringTable.GetString2131();
			this.Size = new System.Drawing.Size(986, 495);
			this.pnlRechts.ResumeLayout(false);
			this.pnlParameter.ResumeLayout(false);
			this.panelLiefParameter.ResumeLayout(false);
			this.panelLiefParameter.PerformLayout();
			this.panelArtikel.ResumeLayout(false);
			this.panelArtikel.PerformLayout();
			this.PanelAdresse.ResumeLayout(false);
			this.PanelAdresse.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvLiArtHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SupplierGrid)).EndInit();
			this.kopfLieferantenHist.ResumeLayout(false);
			this.ResumeLayout(false);

		}
   }
}
