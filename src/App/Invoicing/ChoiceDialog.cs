/*
 * Defines a modal choice box with Cancel, OK, No and Yes buttons in a bottom strip laid out right
 * to left, plus a heading and a message label that callers can reach through public fields. Each
 * button carries its own DialogResult and shares one click handler that closes the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Text;

namespace App.Invoicing
{
	public class ChoiceDialog : Form
	{
		private MessageBoxButtons MessageBoxButtons
		{
			get
			{
				return this.messageBoxButtons;
			}
			set
			{
				this.messageBoxButtons = value;
			}
		}

		public ChoiceDialog()
		{
			this.InitializeComponent();
		}

		private void btnAbbruch_Click(object sender, EventArgs e)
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
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.btnNo = new Button();
			this.btnYes = new Button();
			this.lDescription = new Label();
			this.lMessage = new Label();
			this.flowLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.flowLayoutPanel1.BackColor = Color.Gainsboro;
			this.flowLayoutPanel1.Controls.Add(this.btnCancel);
			this.flowLayoutPanel1.Controls.Add(this.btnOK);
			this.flowLayoutPanel1.Controls.Add(this.btnNo);
			this.flowLayoutPanel1.Controls.Add(this.btnYes);
			this.flowLayoutPanel1.Dock = DockStyle.Bottom;
			this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new Point(0, 196);
			this.flowLayoutPanel1.Name = StringTable.StringAt902();
			this.flowLayoutPanel1.Padding = new Padding(0, 10, 10, 0);
			this.flowLayoutPanel1.Size = new Size(450, 48);
			this.flowLayoutPanel1.TabIndex = 13;
			this.btnCancel.AutoSize = true;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(180, 210, 240);
			this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(180, 210, 240);
			this.btnCancel.Location = new Point(336, 13);
			this.btnCancel.Name = StringTable.GetText348();
			this.btnCancel.Size = new Size(101, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = StringTable.GetText162();
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnAbbruch_Click);
			this.btnOK.AutoSize = true;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(180, 210, 240);
			this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(180, 210, 240);
			this.btnOK.Location = new Point(229, 13);
			this.btnOK.Name = StringTable.GetString3859();
			this.btnOK.Size = new Size(101, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = StringTable.GetText161();
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnAbbruch_Click);
			this.btnNo.AutoSize = true;
			this.btnNo.DialogResult = DialogResult.No;
			this.btnNo.FlatAppearance.MouseDownBackColor = Color.FromArgb(180, 210, 240);
			this.btnNo.FlatAppearance.MouseOverBackColor = Color.FromArgb(180, 210, 240);
			this.btnNo.Location = new Point(122, 13);
			this.btnNo.Name = StringTable.GetString3879();
			this.btnNo.Size = new Size(101, 23);
			this.btnNo.TabIndex = 1;
			this.btnNo.Text = StringTable.GetString3880();
			this.btnNo.UseVisualStyleBackColor = true;
			this.btnNo.Click += new EventHandler(this.btnAbbruch_Click);
			this.btnYes.AutoSize = true;
			this.btnYes.DialogResult = DialogResult.Yes;
			this.btnYes.FlatAppearance.MouseDownBackColor = Color.FromArgb(180, 210, 240);
			this.btnYes.FlatAppearance.MouseOverBackColor = Color.FromArgb(180, 210, 240);
			this.btnYes.Location = new Point(15, 13);
			this.btnYes.Name = StringTable.GetString3881();
			this.btnYes.Size = new Size(101, 23);
			this.btnYes.TabIndex = 2;
			this.btnYes.Text = StringTable.GetString3882();
			this.btnYes.UseVisualStyleBackColor = true;
			this.btnYes.Click += new EventHandler(this.btnAbbruch_Click);
			this.lDescription.AutoSize = true;
			this.lDescription.Font = new Font(StringTable.GetText9(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lDescription.ForeColor = SystemColors.HotTrack;
			this.lDescription.Location = new Point(12, 18);
			this.lDescription.Name = StringTable.GetString3857();
			this.lDescription.Size = new Size(175, 20);
			this.lDescription.TabIndex = 14;
			this.lDescription.Text = StringTable.GetString3858();
			this.lMessage.AutoSize = true;
			this.lMessage.Font = new Font(StringTable.GetText213(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lMessage.Location = new Point(13, 51);
			this.lMessage.Name = StringTable.GetString3855();
			this.lMessage.Size = new Size(261, 17);
			this.lMessage.TabIndex = 15;
			this.lMessage.Text = StringTable.GetString3856();
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			base.ClientSize = new Size(450, 244);
			base.Controls.Add(this.lMessage);
			base.Controls.Add(this.lDescription);
			base.Controls.Add(this.flowLayoutPanel1);
			this.DoubleBuffered = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringTable.GetString3883();
			this.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.GetString3883();
			this.TopMost = true;
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private MessageBoxButtons messageBoxButtons;

		public Button btnCancel;

		public Button btnNo;

		public Button btnYes;

		public Button btnOK;

		public Label lDescription;

		public Label lMessage;

		public FlowLayoutPanel flowLayoutPanel1;

		private IContainer components = null;
	}
}
