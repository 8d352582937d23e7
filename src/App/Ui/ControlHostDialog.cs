/*
 * Hosts a UserControl in a borderless form sized to fit it. The caller must assign ucontrol before
 * the form loads, because OnLoad reads its size and only then docks it. AcceptAndClose raises
 * SFormUebernehmen and then closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
 

namespace App.Ui
{
	public class ControlHostDialog : Form
	{
		public event EventHandler SFormUebernehmen;
		public UserControl ucontrol;
		private System.ComponentModel.IContainer components = null;

		public ControlHostDialog()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(561, 385);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "UC Wrapper";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wrapper für UCAnreise";
			this.Load += new System.EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Adds 10 and 25 pixels around the control: a 400x300 control gives a 410x325 form.
			this.Bounds = new Rectangle(this.Bounds.X, this.Bounds.Y, ucontrol.Width+10, ucontrol.Height+25);
			this.CenterToParent();
			ucontrol.Dock = DockStyle.Fill;
			ucontrol.Visible = true;
			this.Controls.Add(ucontrol);
			ucontrol.Focus();
		}

		/// <summary>
		/// Has the EventHandler signature, so it can be attached directly to an event; subscribers
		/// run before the form closes.
		/// </summary>
		public void AcceptAndClose(object sender, EventArgs e)
		{
			if (SFormUebernehmen != null)
				SFormUebernehmen(sender, e);
			this.Close();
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
