/*
 * Borderless SteelBlue prompt with a label at the top, a ValidatedTextBox and a bottom panel
 * holding a note label. The constructors only set texts and size. ProcessCmdKey ends the dialog:
 * Return copies the box text into Inputvalue with DialogResult OK. Escape empties Inputvalue, sets
 * Abbruch and returns Cancel. StringResult exposes Inputvalue, which stays null if the form closes
 * any other way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Invoicing;
using App.Core;

namespace App.Ui
{
	public class InputDialog : Form
	{
		public string Inputvalue;
		public bool Abbruch = false;
		public Point Local;
		private ValidatedTextBox tInput;
		private Label lBemerkung;
		private Panel panel1;
		private Label Eingabebox;

		private System.ComponentModel.IContainer components = null;

		public InputDialog()
		{
			InitializeComponent();
		}

		public InputDialog(string Text, Size groesse, bool bCenter = true)
		{
			InitializeComponent();
			lBemerkung.Text = Text;

			// Heights above 40 switch the box to multiline; the form size is then taken as given.
			if (groesse.Height > 40) tInput.Multiline = true;

			this.Size = new Size(groesse.Width, groesse.Height);

			if (bCenter)	this.CenterToScreen ();
		}

		public InputDialog(string Text, string Eingabe, bool bWatermark = false, bool bEncript = false, string Wasserzeichen = "", bool bCenter = true)
		{
			InitializeComponent();
			lBemerkung.Text = Text;
			Eingabebox.Text = Eingabe;
			// Eingabe fills the top label, while the box starts out holding Wasserzeichen as its
			// text.
			tInput.Text = Wasserzeichen;

			// A label taller than the 13-pixel designer height enlarges the form around it: a
			// 200x39 label gives a 224x96 form.
			if (Eingabebox.Height > 13)
				this.Size = new Size(Eingabebox.Width + 24, Eingabebox.Height + 57);
			if (bCenter) {
				StartPosition = FormStartPosition.CenterScreen;
				this.CenterToScreen ();
			}
		}  
		
		/// <summary>
		/// The prompt of MessageDialogs.ShowInput and the API key entry: header and explanation
		/// stand above the box, the hint below it. After OK, StringResult holds the entry.
		/// </summary>
		public InputDialog(string aHeader, string aText, string aInfo, Size aSize, ColorScheme2 colorSet, FormStartPosition position)
			: this(aInfo, aHeader + Environment.NewLine + aText, false, false, "", false)
		{
			// Size.Empty keeps the size chosen by the chained constructor, which is passed bCenter
			// false, so position decides placement.
			if (aSize != Size.Empty) this.Size = aSize;
			this.StartPosition = position;
		}

		public InputDialog(string aHeader, string aText, string aInfo, ColorScheme2 colorSet, FormStartPosition position)
			: this(aHeader, aText, aInfo, Size.Empty, colorSet, position)
		{
		}

		public string StringResult { get { return Inputvalue; } }

		private void InitializeComponent()
		{
			this.lBemerkung = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.Eingabebox = new System.Windows.Forms.Label();
			this.tInput = new ValidatedTextBox ();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lBemerkung
			// 
			this.lBemerkung.AutoSize = true;
			this.lBemerkung.ForeColor = System.Drawing.SystemColors.Control;
			this.lBemerkung.Location = new System.Drawing.Point(3, 3);
			this.lBemerkung.Name = "lBemerkung";
			this.lBemerkung.Size = new System.Drawing.Size(213, 13);
			this.lBemerkung.TabIndex = 1;
			this.lBemerkung.Text = "STRG-Z wird für das Löschen verw.";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lBemerkung);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 51);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(254, 19);
			this.panel1.TabIndex = 2;

			// 
			// Eingabebox
			// 
			this.Eingabebox.AutoSize = true;
			this.Eingabebox.ForeColor = System.Drawing.SystemColors.Control;
			this.Eingabebox.Location = new System.Drawing.Point(12, 9);
			this.Eingabebox.Name = "EGinabe";
			this.Eingabebox.Size = new System.Drawing.Size(64, 13);
			this.Eingabebox.TabIndex = 3;
			this.Eingabebox.Text = App.Text.StringTable.CachedString3584();

			// 
			// tInput
			// 
			this.tInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tInput.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tInput.Location = new System.Drawing.Point(0, 31);
			this.tInput.Name = "tInput";
			this.tInput.SelectionOnEnter = false;
			this.tInput.Size = new System.Drawing.Size(254, 20);
			this.tInput.TabIndex = 0;
			// 
			// InputDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SteelBlue;
			this.ClientSize = new System.Drawing.Size(254, 70);
			this.Controls.Add(this.Eingabebox);
			this.Controls.Add(this.tInput);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "Inputbox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Eingabebox";
			this.Load += new System.EventHandler(this.Inputbox_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Runs after every constructor, so centering on the parent replaces any earlier position.
		/// </summary>
		private void Inputbox_Load(object sender, EventArgs e)
		{
			this.CenterToParent ();
			this.BringToFront();
		}

		/// <summary>
		/// The keys value includes modifiers, so Shift+Return or Ctrl+Escape match no case and pass
		/// to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message message, Keys keys)
		{
			switch(keys)
			{
				case Keys.Return:
					this.Inputvalue = this.tInput.Text;
					this.DialogResult = DialogResult.OK;
					break;
				case Keys.Escape:
					this.Inputvalue = "";
					this.Abbruch = true;
					this.DialogResult = DialogResult.Cancel;
					break;
				default:
					return base.ProcessCmdKey(ref message, keys);
			}
			// True marks Return and Escape as handled so the text box never receives them.
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
