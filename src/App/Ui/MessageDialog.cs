/*
 * Shows a borderless, modal message window with a header, a message text, an optional info line
 * and a row of buttons built from either response-option enum values or plain strings. Each
 * constructor funnels into Initialize, which adds one button per entry, selects the default button
 * by name and then sizes the window from the preferred sizes of the text and button panels. A
 * button click copies that button's Dialog value, caption and DialogResult into the form and
 * closes it, so callers read those after ShowDialog returns. ShowMessageOnce wraps this with a
 * check box whose tick is stored in the current user's registry.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using App.Core;
using Core;
using MessageResult = Components.ResponseOptions;

namespace App.Ui
{
	internal class MessageDialog : Form
	{
		private Label lInfo;
		private Label lHeader;
		private Label lText;
		private FlowLayoutPanel ButtonPanel;
		private Panel panelRight;
		private Panel panelLeft;
		private FlowLayoutPanel Textpanel;

		/// <summary>
		/// Field initializers run before any constructor body, so the Yes/No/Cancel constructor
		/// always passes DefaultBraun from here to Initialize.
		/// </summary>
		private ColorScheme2 ColorSet = ColorScheme2.DefaultBraun;
		/// <summary>
		/// These keep their starting values if the window closes without a button click.
		/// </summary>
		public MessageResult Dialog = MessageResult.OK;
		public string StringResult = App.Text.StringTable.GetText5();

		private IContainer components = null;

		public MessageDialog(string aText, string aHeader, string aInfo, MessageResult[] aButtons, MessageResult DefaultButton, Size aSize, ColorScheme2 colorSet)
		{
			Initialize(aText, aHeader, aInfo, aButtons, DefaultButton, colorSet, aSize);
		}

		public MessageDialog(string aText, string aHeader, string aInfo, string[] aButtons, int DefaultButton, ColorScheme2 colorSet)
		{
			// DefaultButton indexes aButtons, so an out-of-range index throws before the form is
			// built. Size is read before Initialize runs; unless it is empty, AdjustSize applies
			// it unchanged instead of measuring.
			Initialize(aText, aHeader, aInfo, aButtons, aButtons[DefaultButton], colorSet, Size);
		}

		/// <summary>
		/// The dialog of DialogHelper: the button texts answer Yes, No and Cancel in this order (a
		/// null aCancel leaves that button out). Text and TextValue are set after construction;
		/// Text is shown as the header. type is the caller's width format (1 to 3).
		/// </summary>
		public MessageDialog(int type, string aYes, string aNo, string aCancel)
		{
			string[] texts = aCancel == null ? new[] { aYes, aNo } : new[] { aYes, aNo, aCancel };
			Initialize(string.Empty, string.Empty, string.Empty, texts, aYes, ColorSet, Size.Empty);
			// String-built buttons get no DialogResult from Addbuttons, so it is assigned here by
			// caption: a match with aYes wins over aNo, and any other caption becomes Cancel.
			foreach (ActionButton b in ButtonPanel.Controls)
				b.DialogResult = b.Text == aYes ? DialogResult.Yes : b.Text == aNo ? DialogResult.No : DialogResult.Cancel;
			// Callers set Text after construction, so the header follows each change.
			TextChanged += (s, e) => lHeader.Text = Text;
		}

		/// <summary>The message text below the header.</summary>
		public string TextValue
		{
			get { return lText.Text; }
			// Resizing after each change keeps the window fitted to the new text.
			set { lText.Text = value; AdjustSize(Size.Empty); }
		}

		/// <summary>
		/// Shows the message with an OK button and the footer as a check box, unless that box was
		/// ticked before: the tick is remembered through RegistryStore under section and key.
		/// </summary>
		public static void ShowMessageOnce(string section, string key, string title, string text, string footer)
		{
			// Only a stored value equal to bool.TrueString skips the dialog; any other result
			// shows it.
			if (RegistryStore.AccessKeyValue(RegistryStore.RegistryAction.readOnly, Microsoft.Win32.Registry.CurrentUser, section, key) == bool.TrueString)
				return;
			using (MessageDialog dlg = new MessageDialog(text, title, string.Empty, new[] { MessageResult.OK }, MessageResult.OK, Size.Empty, ColorScheme2.DefaultBraun))
			{
				CheckBox cbOnce = new CheckBox { AutoSize = true, Text = footer };
				// The check box lands below the message text, and the window is measured again
				// because the text panel has grown.
				dlg.Textpanel.Controls.Add(cbOnce);
				dlg.AdjustSize(Size.Empty);
				dlg.ShowDialog();
				// Read after ShowDialog returns, so only a tick present when the window closes is
				// saved.
				if (cbOnce.Checked)
					RegistryStore.AccessKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, section, key, bool.TrueString);
			}
		}

		private void Initialize<T>(string aText, string aHeader, string aInfo, T[] aButtons, T DefaultButton, ColorScheme2 colorSet, Size aSize)
		{
			this.ColorSet = colorSet;
			this.InitializeComponent();
			lHeader.Text = aHeader;
			lText.Text = aText;

			this.Addbuttons(aButtons);

			// the Default Button, only if we find it
			if (this.ButtonPanel.Controls.ContainsKey(DefaultButton.ToString()))
				// grab first button with the default button name
				this.ButtonPanel.Controls.Find(DefaultButton.ToString(), false).FirstOrDefault().Select();

			if (aInfo.Length > 0)
			{
				lInfo = new Label()
				{
					AutoSize = true,
					Dock = DockStyle.Top,
					ForeColor = Color.DeepSkyBlue,
					Text = aInfo,
					Padding = new Padding(0, 10, 0, 0)
				};
				// With the StringAt549 text present, the part before the first '|' is shown and
				// the second part goes to Tag for LInfoOnClick; without a '|', the [1] index
				// throws IndexOutOfRangeException.
				if (aInfo.Contains(App.Text.StringTable.StringAt549()))
				{
					lInfo.Text = aInfo.Split('|')[0];
					lInfo.Tag = aInfo.Split('|')[1];
					lInfo.Click += LInfoOnClick;
					lInfo.Cursor = Cursors.Hand;
				}
				Textpanel.Controls.Add(lInfo);
			}
			// lText is only added here, after the optional info label, so the top-down order is
			// header, info, text.
			Textpanel.Controls.Add(lText);
			Invalidate();
			AdjustSize(aSize);
		}

		private void AdjustSize(Size controlSize)
		{
			// falls eine Größe festgelegt wurde, diese übernehmen
			if (controlSize != Size.Empty)
			{
				Size = controlSize;
				return;
			}
			// Width follows the text panel; height is the text and button panels' preferred
			// heights with a floor of 140, plus 4. For example 90 + 48 = 138 gives 144, while 200
			// + 48 = 248 gives 252.
			Size = new Size(this.Textpanel.PreferredSize.Width, (this.Textpanel.PreferredSize.Height + this.ButtonPanel.PreferredSize.Height > 140 ? this.Textpanel.PreferredSize.Height + this.ButtonPanel.PreferredSize.Height : 140) + 4);
		}

		private void Addbuttons<T>(T[] aButtons)
		{
			// The button panel flows right to left, so reversing first shows the buttons in the
			// order given; the caller's array ends up reversed.
			Array.Reverse(aButtons);
			foreach (T abutton in aButtons)
			{
				ActionButton b1 = new ActionButton() { Name = abutton.ToString(), Text = abutton.ToString() };
				// Only enum entries get Dialog and DialogResult here; string entries keep the
				// button's defaults until the caller sets them.
				if (typeof(T) == typeof(MessageResult))
				{
					b1.Dialog = (MessageResult)Enum.Parse(typeof(MessageResult), abutton.ToString());
					switch (b1.Dialog)
					{
						case MessageResult.Ignorieren:
							b1.DialogResult = DialogResult.Ignore;
							break;

						case MessageResult.OK:
							b1.DialogResult = DialogResult.OK;
							break;

						case MessageResult.Ja:
							b1.DialogResult = DialogResult.Yes;
							break;

						case MessageResult.Nein:
							b1.DialogResult = DialogResult.No;
							break;

						case MessageResult.Verwerfen:
							b1.DialogResult = DialogResult.Cancel;
							break;

						case MessageResult.Abbrechen:
							b1.DialogResult = DialogResult.Abort;
							break;

						case MessageResult.Wiederholen:
							b1.DialogResult = DialogResult.Retry;
							break;

						// Any other option value closes the dialog with OK.
						default:
							b1.DialogResult = DialogResult.OK;
							break;
					}
				}

				b1.AutoSize = true;
				b1.MinimumSize = new Size(75, 23);
				b1.Click += B1Click;
				ButtonPanel.Controls.Add(b1);
			}
		}

		private void Addbuttons(string[] aButtons)
		{
			foreach (string abutton in aButtons)
			{
				ActionButton b1 = new ActionButton() { Name = abutton.ToString(), Tag = abutton, Text = abutton.ToString() };
				b1.AutoSize = true;
				b1.MinimumSize = new Size(75, 23);
				b1.Click += B1Click;
				ButtonPanel.Controls.Add(b1);
			}
		}

		/// <summary>
		/// Same mapping as in Addbuttons; combined values and any value not listed fall through to
		/// OK.
		/// </summary>
		private DialogResult DialogResultFromDialog(MessageResult Dialog)
		{
			switch (Dialog)
			{
				case MessageResult.Ignorieren: return DialogResult.Ignore;
				case MessageResult.OK: return DialogResult.OK;
				case MessageResult.Ja: return DialogResult.Yes;
				case MessageResult.Nein: return DialogResult.No;
				case MessageResult.Verwerfen: return DialogResult.Cancel;
				case MessageResult.Abbrechen: return DialogResult.Abort;
				case MessageResult.Wiederholen: return DialogResult.Retry;
				case MessageResult.OK | MessageResult.Ja: break;
				case MessageResult.OK | MessageResult.Nein: break;
				case MessageResult.Ja | MessageResult.Nein: break;
				case MessageResult.OK | MessageResult.Ja | MessageResult.Nein: break;
			}
			return DialogResult.OK;
		}

		// Button betätigt
		private void B1Click(object sender, EventArgs e)
		{
			// For string-built buttons Dialog is whatever the ActionButton carries, so
			// StringResult is what tells those buttons apart.
			Dialog = (sender as ActionButton).Dialog;
			StringResult = (sender as ActionButton).Text;
			DialogResult = (sender as ActionButton).DialogResult;
			Close();
		}

		private void LInfoOnClick(object sender, EventArgs e)
		{
			// URL wenn erreichbar, öffnen im Browser
			if (EnvironmentInfo.IsUrlReachable((sender as Control).Tag.ToString(), 1000))
			{
				// Tag holds the second '|' part stored by Initialize.
				Process.Start((sender as Control).Tag.ToString());
			}
			else
			{
				(sender as Control).Text = (sender as Control).Text + App.Text.StringTable.CachedString3619() + (sender as Control).Tag.ToString() + App.Text.StringTable.GetText393();
				// An unreachable target is appended to the label and the window refitted; each
				// further click appends again.
				AdjustSize(Size.Empty);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docking is resolved from the last-added control back, so the two side bars take the full
		/// height, the button row spans between them at the bottom and the text panel fills the
		/// rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.lHeader = new Label();
			this.lText = new Label();
			this.ButtonPanel = new FlowLayoutPanel();
			this.panelRight = new Panel();
			this.panelLeft = new Panel();
			this.Textpanel = new FlowLayoutPanel();
			this.Textpanel.SuspendLayout();
			this.SuspendLayout();
			//
			// lHeader
			//
			this.lHeader.AutoSize = true;
			this.lHeader.Dock = DockStyle.Top;
			this.lHeader.Font = new Font(App.Text.StringTable.GetText9(), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lHeader.Location = new Point(3, 0);
			this.lHeader.Name = App.Text.StringTable.CachedString1085();
			this.lHeader.Padding = new Padding(0, 17, 0, 0);
			this.lHeader.Size = new Size(137, 42);
			this.lHeader.TabIndex = 0;
			this.lHeader.Text = App.Text.StringTable.CachedString3620();
			//
			// lText
			//
			this.lText.AutoSize = true;
			this.lText.Dock = DockStyle.Top;
			this.lText.Location = new Point(3, 63);
			this.lText.Name = App.Text.StringTable.CachedString3621();
			this.lText.Padding = new Padding(2, 6, 0, 0);
			this.lText.Size = new Size(177, 66);
			this.lText.TabIndex = 1;
			this.lText.Text = App.Text.StringTable.CachedString3622();
			//
			// ButtonPanel
			//
			this.ButtonPanel.AutoSize = true;
			this.ButtonPanel.BackColor = Color.DimGray;
			this.ButtonPanel.Dock = DockStyle.Bottom;
			this.ButtonPanel.Location = new Point(32, 59);
			this.ButtonPanel.Name = App.Text.StringTable.CachedString3632();
			this.ButtonPanel.Padding = new Padding(0, 15, 0, 10);
			this.ButtonPanel.RightToLeft = RightToLeft.Yes;
			this.ButtonPanel.Size = new Size(207, 25);
			this.ButtonPanel.TabIndex = 3;
			this.ButtonPanel.WrapContents = false;
			//
			// panelRight
			//
			this.panelRight.BackColor = Color.DimGray;
			this.panelRight.Dock = DockStyle.Left;
			this.panelRight.Location = new Point(2, 2);
			this.panelRight.Name = App.Text.StringTable.CachedString3625();
			this.panelRight.Size = new Size(30, 82);
			this.panelRight.TabIndex = 4;
			//
			// panelLeft
			//
			this.panelLeft.BackColor = Color.DimGray;
			this.panelLeft.Dock = DockStyle.Right;
			this.panelLeft.Location = new Point(239, 2);
			this.panelLeft.Name = App.Text.StringTable.CachedString3626();
			this.panelLeft.Size = new Size(30, 82);
			this.panelLeft.TabIndex = 5;
			//
			// Textpanel
			//
			this.Textpanel.AutoSize = true;
			this.Textpanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Textpanel.BackColor = Color.DimGray;
			this.Textpanel.Controls.Add(this.lHeader);
			this.Textpanel.Dock = DockStyle.Fill;
			this.Textpanel.FlowDirection = FlowDirection.TopDown;
			this.Textpanel.Location = new Point(32, 2);
			this.Textpanel.Name = App.Text.StringTable.CachedString3627();
			this.Textpanel.Size = new Size(207, 57);
			this.Textpanel.TabIndex = 0;
			this.Textpanel.WrapContents = false;
			//
			// MessageDialog
			//
			this.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = Color.DodgerBlue;
			this.ClientSize = new Size(271, 86);
			this.Controls.Add(this.Textpanel);
			this.Controls.Add(this.ButtonPanel);
			this.Controls.Add(this.panelLeft);
			this.Controls.Add(this.panelRight);
			this.Font = new Font(App.Text.StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ForeColor = SystemColors.Control;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = App.Text.StringTable.CachedString3629();
			this.Padding = new Padding(2);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = App.Text.StringTable.CachedString3629();
			this.Textpanel.ResumeLayout(false);
			this.Textpanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// The two-button MessageDialog of DialogHelper.ShowConfirmDialog: the first text answers Yes,
	/// the second No.
	/// </summary>
	internal class ConfirmDialog : MessageDialog
	{
		/// <summary>
		/// The null cancel text gives the base exactly the Yes and No buttons, with Yes selected as
		/// default.
		/// </summary>
		public ConfirmDialog(int type, string aYes, string aNo, bool closeapp) : base(type, aYes, aNo, null)
		{
		}
	}
}
