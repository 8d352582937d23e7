/*
 * Lets a user set a new password. The trimmed text is written to the matching entry in
 * User2.Liste. When the target is the signed-in user, the password is also stored under DPAPI
 * protection or removed from the registry, according to the Save toggle. The target is UserNr from
 * the int constructor, or otherwise the signed-in user. Enter and Escape are routed to OK and
 * Cancel, and a small label toggles masking.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Core;
using App.Text;
using Entities;

namespace App.Invoicing
{
	public class PasswordChangeDialog : Form
	{
		public string InputResult
		{
			get
			{
				return this.inputResult;
			}
			set
			{
				this.inputResult = value;
			}
		}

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

		public PasswordChangeDialog()
		{
			this.InitializeComponent();
			this.lMeldung.Text = StringTable.GetText5();
		}

		public int UserNr
		{
			get
			{
				return this.userNr;
			}
			set
			{
				this.userNr = value;
			}
		}

		public PasswordChangeDialog(int UserNr)
		{
			this.InitializeComponent();
			this.UserNr = UserNr;
			this.lMeldung.Text = StringTable.GetText5();
		}

		/// <summary>
		/// Return triggers OK and Escape triggers Cancel through simulated clicks, and the key is
		/// still passed to the base handler afterwards.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys key)
		{
			if (key == Keys.Return)
			{
				this.btnOK.PerformClick();
			}
			else if (key == Keys.Escape)
			{
				this.btnCancel.PerformClick();
			}
			return base.ProcessCmdKey(ref msg, key);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string passwd = this.newPasswort.Text.Trim();
			// Trimming shortens input that has outer whitespace; for example " abc " (5
			// characters) becomes "abc" (3). The user then sees a 5000 ms tooltip, but the trimmed
			// value is still saved.
			if (passwd.Length != this.newPasswort.Text.Length)
			{
				Program.ShowToolTip(StringTable.GetString3863(), StringTable.GetString3864(), 5000, ToolTipIcon.Info);
			}
			// With the parameterless constructor UserNr stays -1; a negative UserNr targets the
			// signed-in user, as in IsTargetUser.
			if (this.UserNr < 0 || this.UserNr == Program.Mitarbeiter.UserNr)
			{
				if (this.Save.Checked)
				{
					DpapiProtector.SaveProtected(StringTable.GetText296(), passwd);
				}
				else
				{
					RegistryStore.DeleteValue(StringTable.GetText296(), StringTable.GetText376(), true, false);
				}
			}
			// First throws if no entry in User2.Liste matches the target user number.
			User2 uzer = User2.Liste.Where(new Func<User2, bool>(this.IsTargetUser)).First<User2>();
			uzer.UserPassword = passwd;
			uzer.ShowPasswordStatus();
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void lanzeigen_Click(object sender, EventArgs e)
		{
			// This is true when the label shows its initial text, meaning the password is masked.
			// The click then swaps the text and unmasks the field, and the next click reverses
			// both.
			bool checkstatus = this.lanzeigen.Text == StringTable.GetString3865();
			this.lanzeigen.Text = (checkstatus ? StringTable.GetString3866() : StringTable.GetString3865());
			this.newPasswort.PasswordChar = !checkstatus;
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
			this.lDescription = new Label();
			this.lMessage = new Label();
			this.newPasswort = new PasswordTextBox();
			this.Save = new ToggleSwitch();
			this.lMeldung = new Label();
			this.lanzeigen = new Label();
			this.flowLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.flowLayoutPanel1.BackColor = Color.Gainsboro;
			this.flowLayoutPanel1.Controls.Add(this.btnCancel);
			this.flowLayoutPanel1.Controls.Add(this.btnOK);
			this.flowLayoutPanel1.Dock = DockStyle.Bottom;
			this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new Point(0, 185);
			this.flowLayoutPanel1.Name = StringTable.StringAt902();
			this.flowLayoutPanel1.Padding = new Padding(0, 10, 10, 0);
			this.flowLayoutPanel1.Size = new Size(464, 56);
			this.flowLayoutPanel1.TabIndex = 13;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(180, 210, 240);
			this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(180, 210, 240);
			this.btnCancel.Location = new Point(350, 13);
			this.btnCancel.Name = StringTable.GetText348();
			this.btnCancel.Size = new Size(101, 28);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = StringTable.GetString3867();
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.FlatAppearance.MouseDownBackColor = Color.FromArgb(180, 210, 240);
			this.btnOK.FlatAppearance.MouseOverBackColor = Color.FromArgb(180, 210, 240);
			this.btnOK.Location = new Point(243, 13);
			this.btnOK.Name = StringTable.GetString3859();
			this.btnOK.Size = new Size(101, 28);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = StringTable.GetString3868();
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.lDescription.AutoSize = true;
			this.lDescription.Font = new Font(StringTable.GetText9(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lDescription.ForeColor = SystemColors.HotTrack;
			this.lDescription.Location = new Point(12, 18);
			this.lDescription.Name = StringTable.GetString3857();
			this.lDescription.Size = new Size(200, 20);
			this.lDescription.TabIndex = 14;
			this.lDescription.Text = StringTable.GetString3869();
			this.lMessage.AutoSize = true;
			this.lMessage.Font = new Font(StringTable.GetText213(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lMessage.Location = new Point(13, 51);
			this.lMessage.Name = StringTable.GetString3855();
			this.lMessage.Size = new Size(339, 34);
			this.lMessage.TabIndex = 15;
			this.lMessage.Text = StringTable.GetString3870();
			this.newPasswort.BackColor = SystemColors.Window;
			this.newPasswort.BorderColor = Color.FromArgb(64, 64, 64);
			this.newPasswort.BorderFocusColor = Color.RoyalBlue;
			this.newPasswort.BorderRadius = 0;
			this.newPasswort.BorderSize = 1;
			this.newPasswort.Cursor = Cursors.IBeam;
			this.newPasswort.Font = new Font(StringTable.GetText6(), 9.75f);
			this.newPasswort.ForeColor = Color.Black;
			this.newPasswort.Location = new Point(16, 141);
			this.newPasswort.Margin = new Padding(4);
			this.newPasswort.Multiline = false;
			this.newPasswort.Name = StringTable.GetString3871();
			this.newPasswort.Padding = new Padding(4, 1, 1, 1);
			this.newPasswort.PasswordChar = true;
			this.newPasswort.PlaceholderColor = Color.DarkGray;
			this.newPasswort.PlaceholderText = StringTable.GetString3872();
			this.newPasswort.ReadOnly = false;
			this.newPasswort.Size = new Size(173, 19);
			this.newPasswort.TabIndex = 9;
			this.newPasswort.UnderlinedStyle = true;
			this.Save.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.Save.Checked = true;
			this.Save.Font = new Font(StringTable.GetText9(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Save.Location = new Point(287, 141);
			this.Save.Name = StringTable.GetString3873();
			this.Save.OffActionColor = Color.White;
			this.Save.OffBackgroundColor = Color.LightGray;
			this.Save.OnActionColor = Color.White;
			this.Save.OnBackgroundColor = Color.SteelBlue;
			this.Save.Padding = new Padding(0, 0, 0, 2);
			this.Save.RightToLeft = RightToLeft.Yes;
			this.Save.Size = new Size(163, 25);
			this.Save.TabIndex = 17;
			this.Save.TextColor = Color.Black;
			this.Save.ToggleButtonSize = new Size(33, 18);
			this.Save.ToggleKreisDurchmesser = 14;
			this.Save.ToggleText = StringTable.CachedString1215();
			this.Save.ToggleTextAbstand = 6;
			this.lMeldung.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.lMeldung.AutoSize = true;
			this.lMeldung.Font = new Font(StringTable.GetText213(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lMeldung.ForeColor = Color.Brown;
			this.lMeldung.Location = new Point(13, 94);
			this.lMeldung.Name = StringTable.GetString3874();
			this.lMeldung.Size = new Size(60, 17);
			this.lMeldung.TabIndex = 18;
			this.lMeldung.Text = StringTable.GetString3875();
			this.lanzeigen.AutoSize = true;
			this.lanzeigen.Cursor = Cursors.Hand;
			this.lanzeigen.Font = new Font(StringTable.GetText9(), 7f);
			this.lanzeigen.ForeColor = Color.Gray;
			this.lanzeigen.Location = new Point(194, 144);
			this.lanzeigen.Name = StringTable.GetString3876();
			this.lanzeigen.Size = new Size(50, 13);
			this.lanzeigen.TabIndex = 20;
			this.lanzeigen.Text = StringTable.GetString3865();
			this.lanzeigen.Click += new EventHandler(this.lanzeigen_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.CancelButton = this.btnCancel;
			base.ClientSize = new Size(464, 241);
			base.Controls.Add(this.lanzeigen);
			base.Controls.Add(this.Save);
			base.Controls.Add(this.lMeldung);
			base.Controls.Add(this.newPasswort);
			base.Controls.Add(this.lMessage);
			base.Controls.Add(this.lDescription);
			base.Controls.Add(this.flowLayoutPanel1);
			this.DoubleBuffered = true;
			base.MaximizeBox = false;
			this.MaximumSize = new Size(480, 280);
			base.MinimizeBox = false;
			this.MinimumSize = new Size(480, 280);
			base.Name = StringTable.GetString3877();
			this.ShowIcon = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.GetString3878();
			this.TopMost = true;
			this.flowLayoutPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private bool IsTargetUser(User2 p)
		{
			return p.UserNr == ((this.UserNr > -1) ? this.UserNr : Program.Mitarbeiter.UserNr);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string inputResult = StringTable.GetString3862();

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int userNr = -1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private MessageBoxButtons messageBoxButtons;

		private FlowLayoutPanel flowLayoutPanel1;

		private Button btnCancel;

		private Button btnOK;

		private Label lDescription;

		private Label lMessage;

		private PasswordTextBox newPasswort;

		private ToggleSwitch Save;

		private Label lMeldung;

		private Label lanzeigen;

		private IContainer components = null;
	}
}
