/*
 * Borderless dialog that collects a password and returns it encrypted. The caller passes a key
 * string to the constructor. Pressing Return encrypts the typed text with the upper-cased key into
 * Password and closes with OK, while Escape closes with Cancel. Clicking the label beside the box
 * toggles masking.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Invoicing;
using App.Text;

namespace App.Business
{
    public class PasswordPromptForm : Form
    {
        /// <summary>
        /// Set only on Return and holds the encrypted text, not what was typed; it stays null if
        /// the dialog is cancelled.
        /// </summary>
        public string Password;
        private string ekeystring;
        private ValidatedTextBox tPassword;
        private Label label1;
        private Panel panel1;
        private Label label2;
        private IContainer components = null;

        public PasswordPromptForm(string keyString)
        {
            InitializeComponent();
            ekeystring = keyString;
            CenterToParent();
        }

        private void TogglePasswordVisibility(object sender, EventArgs e)
        {
            // '\0' means no mask, so each click flips between showing and hiding the characters.
            tPassword.PasswordChar = tPassword.PasswordChar == '•' ? '\0' : '•';
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Return:
                    // An empty box is replaced by a StringTable value before encrypting. Because
                    // the key is upper-cased, keys that differ only in case give the same result.
                    Password = CryptoHelper.Encrypt(tPassword.Text.Length == 0 ? StringTable.GetText370() : tPassword.Text, ekeystring.ToUpper());
                    DialogResult = DialogResult.OK;
                    break;
                case Keys.Escape:
                    DialogResult = DialogResult.Cancel;
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            // Returning true marks Return and Escape as handled, so no control processes them as
            // well.
            return true;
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
            tPassword = new ValidatedTextBox();
            label1 = new Label();
            panel1 = new Panel();
            label2 = new Label();
            panel1.SuspendLayout();
            SuspendLayout();
            tPassword.ValueAllowSpace = true;
            tPassword.Location = new Point(66, 25);
            tPassword.Name = StringTable.CachedString1220();
            tPassword.PasswordChar = '•';
            tPassword.SelectionOnEnter = false;
            tPassword.Size = new Size(126, 21);
            tPassword.TabIndex = 0;
            label1.AutoSize = true;
            label1.ForeColor = Color.LimeGreen;
            label1.Location = new Point(5, 29);
            label1.Name = StringTable.GetText73();
            label1.Size = new Size(58, 15);
            label1.TabIndex = 1;
            label1.Text = StringTable.CachedString1218();
            label1.Click += new EventHandler(TogglePasswordVisibility);
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.SteelBlue;
            panel1.Controls.Add(label2);
            panel1.Location = new Point(0, 0);
            panel1.Name = StringTable.GetText63();
            panel1.Size = new Size(200, 18);
            panel1.TabIndex = 2;
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Silver;
            label2.Location = new Point(113, 2);
            label2.Name = StringTable.GetText260();
            label2.Size = new Size(79, 12);
            label2.TabIndex = 3;
            label2.Text = StringTable.CachedString1276();
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(60, 60, 60);
            ClientSize = new Size(199, 53);
            Controls.Add(panel1);
            Controls.Add(label1);
            Controls.Add(tPassword);
            Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = SystemColors.Control;
            FormBorderStyle = FormBorderStyle.None;
            Name = StringTable.CachedString1277();
            Text = StringTable.CachedString1277();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
