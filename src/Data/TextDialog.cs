/*
 * Shows a notice window whose RTF text comes from the form resources, with each "%" replaced by
 * the constructor argument. Its OK button carries DialogResult Cancel, which closes the window
 * when it is shown with ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Data
{
	public class TextDialog : Form
	{
		public TextDialog(string txt = "")
		{
			InitializeComponent();
			StartPosition = FormStartPosition.CenterParent;
			Box1.Text = Box1.Text.Replace("%", txt);
		}
		private void CloseDialog(object sender, System.EventArgs e)
		{
			Close();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextDialog));
			this.btnOK = new System.Windows.Forms.Button();
			this.FILL = new System.Windows.Forms.Panel();
			this.BOTTOM = new System.Windows.Forms.Panel();
			this.Box1 = new Components.RichTextEditor();
			this.FILL.SuspendLayout();
			this.BOTTOM.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.AutoSize = true;
			this.btnOK.BackColor = Color.WhiteSmoke;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(180, 210, 240);
			this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(180, 210, 240);
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(355, 13);
			this.btnOK.Margin = new System.Windows.Forms.Padding(4);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(106, 28);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			// 
			// FILL
			// 
			this.FILL.BackColor = System.Drawing.Color.White;
			this.FILL.Controls.Add(this.Box1);
			this.FILL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FILL.Location = new System.Drawing.Point(0, 0);
			this.FILL.Name = "FILL";
			this.FILL.Padding = new System.Windows.Forms.Padding(15);
			this.FILL.Size = new System.Drawing.Size(477, 183);
			this.FILL.TabIndex = 18;
			// 
			// BOTTOM
			// 
			this.BOTTOM.BackColor = System.Drawing.Color.LightGray;
			this.BOTTOM.Controls.Add(this.btnOK);
			this.BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BOTTOM.Location = new System.Drawing.Point(0, 183);
			this.BOTTOM.Name = "BOTTOM";
			this.BOTTOM.Size = new System.Drawing.Size(477, 53);
			this.BOTTOM.TabIndex = 18;
			// 
			// Box1
			// 
			this.Box1.BackColor = System.Drawing.Color.White;
			this.Box1.BackgroundColorOnEnter = true;
			this.Box1.BorderColor = System.Drawing.Color.DarkGray;
			this.Box1.BorderSize = 1;
			this.Box1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Box1.BStyle = System.Windows.Forms.BorderStyle.None;
			this.Box1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Box1.FontDefaultStyle = new System.Drawing.Font("Calibri Light", 9F);
			this.Box1.FontDefaultUseStammSettings = false;
			this.Box1.Location = new System.Drawing.Point(15, 15);
			this.Box1.Name = "Box1";
			this.Box1.Size = new System.Drawing.Size(447, 153);
			this.Box1.TabIndex = 17;
			this.Box1.TabStop = false;
			this.Box1.Text = resources.GetString("$this.Text");
			this.Box1.TextModus = Components.RichTextEditor.TextMode.RTFOnly;
			this.Box1.UseRTF = true;
			// 
			// DialogX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(477, 236);
			this.Controls.Add(this.FILL);
			this.Controls.Add(this.BOTTOM);
			this.Font = new System.Drawing.Font("Calibri Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "DialogX";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Hinweis";
			this.FILL.ResumeLayout(false);
			this.BOTTOM.ResumeLayout(false);
			this.BOTTOM.PerformLayout();
			this.ResumeLayout(false);

		}
		public System.Windows.Forms.Button btnOK;
		private Components.RichTextEditor Box1;
		private System.Windows.Forms.Panel FILL;
		private System.Windows.Forms.Panel BOTTOM;
		private System.ComponentModel.IContainer components = null;
	}
}
