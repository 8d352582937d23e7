/*
 * Shows a borderless dark dialog with a steel-blue header strip and a hidden gold label, frames
 * its client area in blue, closes with Cancel on Escape and swallows Return.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Text;
using Core;

namespace App
{
	public class HeaderDialog : Form
	{
		private Panel panel1;

		private Label lHeader;

		private Label lSpeichernHilfe;

		private PictureBox FormIcon;

		private int BorderSize = 3;

		private System.ComponentModel.IContainer components = null;

		public HeaderDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returning true marks Return and Escape as handled, so Return does nothing here; every
		/// other key falls through to the base handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message m, Keys keyData)
		{
			switch (keyData)
			{
			case Keys.Return:
				break;
			case Keys.Escape:
				base.DialogResult = DialogResult.Cancel;
				// Closes only this dialog, so ShowDialog returns Cancel to its
				// caller.
				base.Close();
				break;
			default:
				return base.ProcessCmdKey(ref m, keyData);
			}
			return true;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// With FormBorderStyle set to None, this inset frame of BorderSize pixels on each side
			// is redrawn on every paint to give the window its edge.
			ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, Color.Blue, BorderSize, ButtonBorderStyle.Inset, Color.Blue, BorderSize, ButtonBorderStyle.Inset, Color.Blue, BorderSize, ButtonBorderStyle.Inset, Color.Blue, BorderSize, ButtonBorderStyle.Inset);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.FormIcon = new System.Windows.Forms.PictureBox();
			this.lHeader = new System.Windows.Forms.Label();
			this.lSpeichernHilfe = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.FormIcon).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = System.Drawing.Color.SteelBlue;
			this.panel1.Controls.Add(this.lHeader);
			this.panel1.Controls.Add(this.FormIcon);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = StringTable.GetText63();
			this.panel1.Size = new System.Drawing.Size(445, 25);
			this.panel1.TabIndex = 1;
			this.FormIcon.Dock = System.Windows.Forms.DockStyle.Left;
			this.FormIcon.Image = global::Core.ImageResources.leer;
			this.FormIcon.Location = new System.Drawing.Point(0, 0);
			this.FormIcon.Name = StringTable.CachedString1084();
			this.FormIcon.Size = new System.Drawing.Size(5, 25);
			this.FormIcon.TabIndex = 8;
			this.FormIcon.TabStop = false;
			this.lHeader.Dock = System.Windows.Forms.DockStyle.Left;
			this.lHeader.Font = new System.Drawing.Font(StringTable.GetText6(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lHeader.Location = new System.Drawing.Point(5, 0);
			this.lHeader.Name = StringTable.CachedString1085();
			this.lHeader.Size = new System.Drawing.Size(367, 25);
			this.lHeader.TabIndex = 7;
			this.lHeader.Text = StringTable.CachedString1086();
			this.lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lSpeichernHilfe.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.lSpeichernHilfe.AutoSize = true;
			this.lSpeichernHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lSpeichernHilfe.ForeColor = System.Drawing.Color.Gold;
			this.lSpeichernHilfe.Location = new System.Drawing.Point(283, 514);
			this.lSpeichernHilfe.Name = StringTable.CachedString1087();
			this.lSpeichernHilfe.Size = new System.Drawing.Size(156, 13);
			this.lSpeichernHilfe.TabIndex = 5;
			this.lSpeichernHilfe.Text = StringTable.CachedString1088();
			this.lSpeichernHilfe.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			base.ClientSize = new System.Drawing.Size(445, 535);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.lSpeichernHilfe);
			this.ForeColor = System.Drawing.SystemColors.Control;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.KeyPreview = true;
			base.Name = StringTable.CachedString1089();
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = StringTable.CachedString1086();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.FormIcon).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
