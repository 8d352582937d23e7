/*
 * Shows a notice that a user session is blocked; the constructor writes the given title and text
 * into the two labels after the designer setup, replacing their default texts. The single OK
 * button carries DialogResult.OK, which closes a modally shown dialog with that result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Text;

namespace App.Invoicing
{
	public class SessionDialog : Form
	{
		public SessionDialog(string sTitel = "UserSession Blocked", string sText = "Deine Sitzung ist gesperrt")
		{
			this.InitializeComponent();
			base.StartPosition = FormStartPosition.CenterParent;
			this.lDescription.Text = sTitel;
			this.lMessage.Text = sText;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			base.Close();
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SessionDialog));
			this.lMessage = new Label();
			this.lDescription = new Label();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.btnOK = new Button();
			this.flowLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.lMessage.AutoSize = true;
			this.lMessage.Font = new Font(StringTable.GetText213(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lMessage.Location = new Point(13, 49);
			this.lMessage.Name = StringTable.GetString3855();
			this.lMessage.Size = new Size(261, 17);
			this.lMessage.TabIndex = 18;
			this.lMessage.Text = StringTable.GetString3856();
			this.lDescription.AutoSize = true;
			this.lDescription.Font = new Font(StringTable.GetText9(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lDescription.ForeColor = SystemColors.HotTrack;
			this.lDescription.Location = new Point(12, 16);
			this.lDescription.Name = StringTable.GetString3857();
			this.lDescription.Size = new Size(175, 20);
			this.lDescription.TabIndex = 17;
			this.lDescription.Text = StringTable.GetString3858();
			this.flowLayoutPanel1.BackColor = Color.Gainsboro;
			this.flowLayoutPanel1.Controls.Add(this.btnOK);
			this.flowLayoutPanel1.Dock = DockStyle.Bottom;
			this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new Point(0, 149);
			this.flowLayoutPanel1.Name = StringTable.StringAt902();
			this.flowLayoutPanel1.Padding = new Padding(0, 10, 10, 0);
			this.flowLayoutPanel1.Size = new Size(410, 48);
			this.flowLayoutPanel1.TabIndex = 16;
			this.btnOK.AutoSize = true;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(180, 210, 240);
			this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(180, 210, 240);
			this.btnOK.Location = new Point(296, 13);
			this.btnOK.Name = StringTable.GetString3859();
			this.btnOK.Size = new Size(101, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = StringTable.GetText161();
			this.btnOK.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(410, 197);
			base.Controls.Add(this.lMessage);
			base.Controls.Add(this.lDescription);
			base.Controls.Add(this.flowLayoutPanel1);
			base.Icon = (Icon)resources.GetObject(StringTable.GetText182());
			base.Name = StringTable.GetString3860();
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.GetString3861();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public Label lMessage;

		public Label lDescription;

		public FlowLayoutPanel flowLayoutPanel1;

		public Button btnOK;

		private IContainer components = null;
	}
}
