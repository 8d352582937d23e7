/*
 * User control with five validated text boxes and their labels, docked to fill its parent. It
 * works on the VoucherDocument passed to the constructor. AdressCode reads through that document,
 * and BS loads a fixed-command table into it on first use, then returns that table's binding
 * source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App.Text;

namespace App.Invoicing
{
	public class ArticleAddressPanel : UserControl
	{
		private int artikelCode;

		private VoucherDocument ds;

		private ValidatedTextBox tgp_Preis;

		private ValidatedTextBox tgp_zeichnung;

		private ValidatedTextBox tgp_Rabatt;

		private ValidatedTextBox tgp_Artikelnr;

		private ValidatedTextBox tgp_barcode;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Label label10;

		public int ArtikelCode
		{
			get
			{
				return artikelCode;
			}
			set
			{
				artikelCode = value;
			}
		}

		public int AdressCode
		{
			get
			{
				// Relies on DS being non-null, which the constructor ensures.
				return DS.AdressCode;
			}
		}

		private VoucherDocument DS
		{
			get
			{
				return ds;
			}
			set
			{
				ds = value;
			}
		}

		private BindingSource BS
		{
			get
			{
				// The table is filled only when DS lacks it, so later reads reuse the loaded rows
				// instead of querying again.
				if (!DS.Tables.Contains(StringTable.GetString2374()))
				{
					DS.FillTable(StringTable.GetString2374(), _cmd_ArtikelAdresse, true, null, true);
				}
				return DS.GetBindingSource(StringTable.GetString2374());
			}
		}

		private string _cmd_ArtikelAdresse = StringTable.CachedString3833();

		private IContainer components = null;

		public ArticleAddressPanel(VoucherDocument DS)
		{
			// DS is stored before the controls are built, so it is already set when any member
			// reads it.
			this.DS = DS;
			InitializeComponent();
			base.Dock = DockStyle.Fill;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			tgp_Preis = new ValidatedTextBox();
			tgp_zeichnung = new ValidatedTextBox();
			tgp_Rabatt = new ValidatedTextBox();
			tgp_Artikelnr = new ValidatedTextBox();
			tgp_barcode = new ValidatedTextBox();
			label6 = new Label();
			label7 = new Label();
			label8 = new Label();
			label9 = new Label();
			label10 = new Label();
			SuspendLayout();
			tgp_Preis.BindingParameter = null;
			tgp_Preis.BorderColor = System.Drawing.Color.DarkGray;
			tgp_Preis.BorderStyle = BorderStyle.FixedSingle;
			tgp_Preis.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			tgp_Preis.ForeColor = System.Drawing.Color.Black;
			tgp_Preis.isRegDescription = StringTable.GetText5();
			tgp_Preis.Location = new Point(157, 102);
			tgp_Preis.MaxLength = 5;
			tgp_Preis.Name = StringTable.CachedString3834();
			tgp_Preis.SelectionOnEnter = true;
			tgp_Preis.Size = new Size(208, 21);
			tgp_Preis.TabIndex = 202;
			tgp_Preis.Text = StringTable.GetText35();
			tgp_Preis.TextAlign = HorizontalAlignment.Right;
			tgp_Preis.Value = null;
			tgp_Preis.ValueAllowNullValue = false;
			tgp_Preis.ValueAllowSpace = true;
			tgp_Preis.ValueAutoJahreswechsel = false;
			tgp_Preis.ValueCurrencyChar = '€';
			tgp_Preis.ValueDescription = null;
			tgp_Preis.ValueMaxDate = new DateTime(0L);
			tgp_Preis.ValueMinDate = new DateTime(0L);
			tgp_Preis.ValuePlusMinus = false;
			tgp_Preis.ValueRegExKey = StringTable.GetText5();
			tgp_Preis.ValueStellenNachKomma = 3;
			tgp_Preis.ValueStellenVorKomma = 0;
			tgp_Preis.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
			tgp_Preis.WochenTag = DayOfWeek.Monday;
			tgp_Preis.WordWrap = false;
			tgp_zeichnung.AutoCompleteSource = AutoCompleteSource.CustomSource;
			tgp_zeichnung.BackColor = System.Drawing.Color.White;
			tgp_zeichnung.BindingParameter = null;
			tgp_zeichnung.BorderColor = System.Drawing.Color.DarkGray;
			tgp_zeichnung.BorderStyle = BorderStyle.FixedSingle;
			tgp_zeichnung.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			tgp_zeichnung.ForeColor = System.Drawing.Color.Black;
			tgp_zeichnung.isRegDescription = StringTable.GetText5();
			tgp_zeichnung.Location = new Point(157, 62);
			tgp_zeichnung.MaxLength = 5;
			tgp_zeichnung.Name = StringTable.CachedString3835();
			tgp_zeichnung.ReadOnly = true;
			tgp_zeichnung.SelectionOnEnter = false;
			tgp_zeichnung.Size = new Size(208, 21);
			tgp_zeichnung.TabIndex = 200;
			tgp_zeichnung.Value = null;
			tgp_zeichnung.ValueAllowNullValue = false;
			tgp_zeichnung.ValueAllowSpace = true;
			tgp_zeichnung.ValueAutoJahreswechsel = false;
			tgp_zeichnung.ValueCurrencyChar = '€';
			tgp_zeichnung.ValueDescription = null;
			tgp_zeichnung.ValueMaxDate = new DateTime(0L);
			tgp_zeichnung.ValueMinDate = new DateTime(0L);
			tgp_zeichnung.ValuePlusMinus = false;
			tgp_zeichnung.ValueRegExKey = StringTable.GetText5();
			tgp_zeichnung.ValueStellenNachKomma = 2;
			tgp_zeichnung.ValueStellenVorKomma = 0;
			tgp_zeichnung.ValueTyp = ValidatedTextBox.ValueKind.None;
			tgp_zeichnung.WochenTag = DayOfWeek.Monday;
			tgp_Rabatt.AutoCompleteSource = AutoCompleteSource.CustomSource;
			tgp_Rabatt.BackColor = System.Drawing.Color.White;
			tgp_Rabatt.BindingParameter = null;
			tgp_Rabatt.BorderColor = System.Drawing.Color.DarkGray;
			tgp_Rabatt.BorderStyle = BorderStyle.FixedSingle;
			tgp_Rabatt.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			tgp_Rabatt.ForeColor = System.Drawing.Color.Black;
			tgp_Rabatt.isRegDescription = StringTable.GetText5();
			tgp_Rabatt.Location = new Point(157, 82);
			tgp_Rabatt.Name = StringTable.CachedString3836();
			tgp_Rabatt.ReadOnly = true;
			tgp_Rabatt.SelectionOnEnter = false;
			tgp_Rabatt.Size = new Size(208, 21);
			tgp_Rabatt.TabIndex = 201;
			tgp_Rabatt.Text = StringTable.GetText35();
			tgp_Rabatt.TextAlign = HorizontalAlignment.Right;
			tgp_Rabatt.Value = null;
			tgp_Rabatt.ValueAllowNullValue = false;
			tgp_Rabatt.ValueAllowSpace = false;
			tgp_Rabatt.ValueAutoJahreswechsel = false;
			tgp_Rabatt.ValueCurrencyChar = '€';
			tgp_Rabatt.ValueDescription = null;
			tgp_Rabatt.ValueMaxDate = new DateTime(0L);
			tgp_Rabatt.ValueMinDate = new DateTime(0L);
			tgp_Rabatt.ValuePlusMinus = false;
			tgp_Rabatt.ValueRegExKey = StringTable.GetText5();
			tgp_Rabatt.ValueStellenNachKomma = 4;
			tgp_Rabatt.ValueStellenVorKomma = 0;
			tgp_Rabatt.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
			tgp_Rabatt.WochenTag = DayOfWeek.Monday;
			tgp_Rabatt.WordWrap = false;
			tgp_Artikelnr.BackColor = System.Drawing.Color.White;
			tgp_Artikelnr.BindingParameter = null;
			tgp_Artikelnr.BorderColor = System.Drawing.Color.DarkGray;
			tgp_Artikelnr.BorderStyle = BorderStyle.FixedSingle;
			tgp_Artikelnr.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			tgp_Artikelnr.ForeColor = System.Drawing.Color.Black;
			tgp_Artikelnr.isRegDescription = StringTable.GetText5();
			tgp_Artikelnr.Location = new Point(157, 22);
			tgp_Artikelnr.MaxLength = 20;
			tgp_Artikelnr.Name = StringTable.CachedString3837();
			tgp_Artikelnr.SelectionOnEnter = true;
			tgp_Artikelnr.Size = new Size(208, 21);
			tgp_Artikelnr.TabIndex = 198;
			tgp_Artikelnr.Text = StringTable.GetText35();
			tgp_Artikelnr.TextAlign = HorizontalAlignment.Right;
			tgp_Artikelnr.Value = null;
			tgp_Artikelnr.ValueAllowNullValue = false;
			tgp_Artikelnr.ValueAllowSpace = false;
			tgp_Artikelnr.ValueAutoJahreswechsel = false;
			tgp_Artikelnr.ValueCurrencyChar = '€';
			tgp_Artikelnr.ValueDescription = null;
			tgp_Artikelnr.ValueMaxDate = new DateTime(0L);
			tgp_Artikelnr.ValueMinDate = new DateTime(0L);
			tgp_Artikelnr.ValuePlusMinus = true;
			tgp_Artikelnr.ValueRegExKey = StringTable.GetText5();
			tgp_Artikelnr.ValueStellenNachKomma = 4;
			tgp_Artikelnr.ValueStellenVorKomma = 0;
			tgp_Artikelnr.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
			tgp_Artikelnr.WochenTag = DayOfWeek.Monday;
			tgp_Artikelnr.WordWrap = false;
			tgp_barcode.BindingParameter = null;
			tgp_barcode.BorderColor = System.Drawing.Color.DarkGray;
			tgp_barcode.BorderStyle = BorderStyle.FixedSingle;
			tgp_barcode.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			tgp_barcode.ForeColor = System.Drawing.Color.Black;
			tgp_barcode.isRegDescription = StringTable.GetText5();
			tgp_barcode.Location = new Point(157, 42);
			tgp_barcode.MaxLength = 20;
			tgp_barcode.Name = StringTable.CachedString3838();
			tgp_barcode.SelectionOnEnter = true;
			tgp_barcode.Size = new Size(208, 21);
			tgp_barcode.TabIndex = 199;
			tgp_barcode.TextAlign = HorizontalAlignment.Right;
			tgp_barcode.Value = null;
			tgp_barcode.ValueAllowNullValue = false;
			tgp_barcode.ValueAllowSpace = true;
			tgp_barcode.ValueAutoJahreswechsel = false;
			tgp_barcode.ValueCurrencyChar = '€';
			tgp_barcode.ValueDescription = null;
			tgp_barcode.ValueMaxDate = new DateTime(0L);
			tgp_barcode.ValueMinDate = new DateTime(0L);
			tgp_barcode.ValuePlusMinus = true;
			tgp_barcode.ValueRegExKey = StringTable.GetText5();
			tgp_barcode.ValueStellenNachKomma = 4;
			tgp_barcode.ValueStellenVorKomma = 0;
			tgp_barcode.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
			tgp_barcode.WochenTag = DayOfWeek.Monday;
			tgp_barcode.WordWrap = false;
			label6.BackColor = System.Drawing.Color.Gray;
			label6.Cursor = Cursors.Hand;
			label6.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label6.ForeColor = System.Drawing.Color.White;
			label6.Location = new Point(25, 22);
			label6.Name = StringTable.GetText67();
			label6.Size = new Size(136, 20);
			label6.TabIndex = 203;
			label6.Text = StringTable.CachedString3839();
			label6.TextAlign = ContentAlignment.MiddleLeft;
			label7.BackColor = System.Drawing.Color.Gray;
			label7.Cursor = Cursors.Hand;
			label7.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label7.ForeColor = System.Drawing.Color.White;
			label7.Location = new Point(25, 83);
			label7.Name = StringTable.StringAt653();
			label7.Size = new Size(136, 19);
			label7.TabIndex = 207;
			label7.Text = StringTable.GetText122();
			label7.TextAlign = ContentAlignment.MiddleLeft;
			label8.BackColor = System.Drawing.Color.Gray;
			label8.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label8.ForeColor = System.Drawing.Color.White;
			label8.Location = new Point(25, 103);
			label8.Name = StringTable.StringAt651();
			label8.Size = new Size(136, 20);
			label8.TabIndex = 206;
			label8.Text = StringTable.GetText136();
			label8.TextAlign = ContentAlignment.MiddleLeft;
			label9.BackColor = System.Drawing.Color.Gray;
			label9.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label9.ForeColor = System.Drawing.Color.White;
			label9.Location = new Point(25, 63);
			label9.Name = StringTable.StringAt650();
			label9.Size = new Size(136, 19);
			label9.TabIndex = 205;
			label9.Text = StringTable.CachedString3840();
			label9.TextAlign = ContentAlignment.MiddleLeft;
			label10.BackColor = System.Drawing.Color.Gray;
			label10.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label10.ForeColor = System.Drawing.Color.White;
			label10.Location = new Point(25, 43);
			label10.Name = StringTable.StringAt649();
			label10.Size = new Size(136, 19);
			label10.TabIndex = 204;
			label10.Text = StringTable.CachedString3841();
			label10.TextAlign = ContentAlignment.MiddleLeft;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(tgp_Preis);
			base.Controls.Add(tgp_zeichnung);
			base.Controls.Add(tgp_Rabatt);
			base.Controls.Add(tgp_Artikelnr);
			base.Controls.Add(tgp_barcode);
			base.Controls.Add(label6);
			base.Controls.Add(label7);
			base.Controls.Add(label8);
			base.Controls.Add(label9);
			base.Controls.Add(label10);
			base.Name = StringTable.CachedString3842();
			base.Size = new Size(600, 225);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
