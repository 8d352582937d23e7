/*
 * Single-box borderless form laid over the rectangle r. Its ValidatedTextBox is configured from
 * the InputKind. Return accepts the text into Value, after a date check for Date; Escape clears
 * Value and cancels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using App.Invoicing;

namespace App.Ui
{
	public class TypedInputDialog : Form
	{
		public string Value;
		public enum InputKind {String, Mail, Int, Double, Date};
		InputKind Input_Type = InputKind.String;
		ValidatedTextBox tInput = new ValidatedTextBox ();

		private System.ComponentModel.IContainer components = null;

		public TypedInputDialog (Rectangle r, InputKind Input)
		{
			this.Input_Type = Input;
			this.SuspendLayout();

			// Only the String kind allows spaces.
			if (Input == InputKind.String) tInput.ValueAllowSpace = true; else tInput.ValueAllowSpace = false;
			tInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tInput.Dock = System.Windows.Forms.DockStyle.Fill;
			tInput.ForeColor = System.Drawing.Color.Black;

			// Int and Double both use Zahl, and Double adds 4 decimal places. Mail maps to Mail,
			// and String keeps the box's default kind.
			if (Input == InputKind.Mail)
				tInput.ValueTyp = ValidatedTextBox.ValueKind.Mail;
			else if (Input == InputKind.Int)
				tInput.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
			else if (Input == InputKind.Double) 
			{
				tInput.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
				tInput.ValueStellenNachKomma = 4;
			}
			
			tInput.isRegDescription = "";
			tInput.ValueRegExKey = "";
	
			if (Input == InputKind.Date)
			{
				tInput.ValueTyp = ValidatedTextBox.ValueKind.Date;
			}

			// Dock Fill overrides this location, so the box covers the whole client area.
			tInput.Location = new System.Drawing.Point(r.X, r.Y);
			tInput.Name = "tInput";

			// The client area takes r's size, and the form is placed at r's top-left corner.
			this.ClientSize = new System.Drawing.Size(r.Width, r.Height);
			this.Location = new System.Drawing.Point(r.X, r.Y);
			this.Controls.Add(this.tInput);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "Inputbox";

			this.ResumeLayout(false);
			this.PerformLayout();
			this.BringToFront();
		}

		protected override bool ProcessCmdKey(ref Message message, Keys keys)
		{
			switch(keys)
			{   
				case Keys.Return:    
					if (Input_Type == InputKind.Date)
					{
						// When FormatDate reports false, Convert.ToDateTime makes the final call.
						if (tInput.FormatDate(new EventArgs()) == false)
						{
							try
							{
								// The parse only tests validity: Value still receives the typed
								// text, not d.
								DateTime d = Convert.ToDateTime(tInput.Text);
							}
							catch
							{
								// An unparsable date hands Return to the base handler and sets no
								// DialogResult, so the form stays open for correction.
								return base.ProcessCmdKey(ref message, keys);
							}  
						}
					}

					this.Value = this.tInput.Text;
					this.DialogResult = DialogResult.OK;
					break;

				case Keys.Escape:
					this.Value = "";
					this.DialogResult = DialogResult.Cancel;
					break;
				default:
					return base.ProcessCmdKey(ref message, keys);
			}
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
