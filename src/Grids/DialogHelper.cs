/*
 * Static helpers that each create a modal dialog, set its title and text where it has them, show
 * it with ShowDialog and return the dialog result or the entered value once it closes. The using
 * aliases map the local dialog names to App.Ui types. UserControlHost places a caller's
 * UserControl into a borderless form sized to that control when the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Resources;
using App.Ui;
using SaveCancelDialog = App.Ui.MessageDialog;
using SaveChoiceDialog = App.Ui.ConfirmDialog;
using ValueSelectDialog = App.Ui.ValueInputDialog;

namespace Grids {
    public class DialogHelper {
        /// <summary>
        /// Zeigt eine Meldung mit der angegebenen Breite
        /// </summary>
        /// <param name="text">Text der Meldung</param>
        /// <param name="format">Breite (1,2,3): TextformBox-Breite </param>
        public static void ShowMessage(string text, string title, int format = 1, string okTxt = "OK", string cancelTxt = "ABRECHEN") {
            // Uses the same dialog type as AskSaveChanges with okTxt as the first button text and
            // two StringTable texts for the others; nothing is returned to the caller.
            var frm = new SaveCancelDialog(format, okTxt, StringTable.GetCachedString1008(), StringTable.GetString2138());
            frm.Text = title;
            frm.TextValue = text;
            frm.ShowDialog();
        }

        public static DialogResult AskSaveChanges(string text, string title, int format = 1, string saveTxt = "SPEICHERN", string discardTxt = "NICHT SPEICHERN", string cancelTxt = "ABRECHEN") {
            // The format value is forwarded unchanged as the dialog's width setting.
            var frm = new SaveCancelDialog(format, saveTxt, discardTxt, cancelTxt);
            frm.Text = title;
            frm.TextValue = text;
            frm.ShowDialog();
            // Read after ShowDialog returns, when the user's choice is set.
            return frm.DialogResult;
        }

        public static DialogResult AskSaveChangesWithOption(string text, string title, int format = 1, string saveTxt = "SPEICHERN", string discardTxt = "NICHT SPEICHERN", bool showcheckbox = false) {
            // Unlike AskSaveChanges there is no third button text, and showcheckbox is passed
            // through to the dialog.
            var frm = new SaveChoiceDialog(format, saveTxt, discardTxt, showcheckbox);
            frm.Text = title;
            frm.TextValue = text;
            frm.ShowDialog();
            return frm.DialogResult;
        }

        public static string PromptValue() {
            var frm = new ValueSelectDialog();
            frm.ShowDialog();
            return frm.Value;
        }

        public static string PromptInput(string searchcaption, string status, string prefix = "", bool alwaysVisible = true) {
            // Same as PromptInputAdvanced with showCheckbox and isChecked both false.
            var frm = new InputDialog(searchcaption, status, false, false, prefix, alwaysVisible);
            frm.ShowDialog();
            return frm.Inputvalue;
        }

        public static string PromptInputAdvanced(string searchcaption, string status, bool showCheckbox, bool isChecked = false, string prefix = "", bool alwaysVisible = true) {
            var frm = new InputDialog(searchcaption, status, showCheckbox, isChecked, prefix, alwaysVisible);
            frm.ShowDialog();
            return frm.Inputvalue;
        }

        public static DialogResult ShowUserControlDialog(UserControl Scrc) {
            // The control is only added to the host in its Load handler, so ucontrol must be set
            // before ShowDialog.
            var x = new UserControlHost();
            x.ucontrol = Scrc;
            x.ShowDialog();
            return x.DialogResult;
        }

        private class UserControlHost : Form {
            public UserControl ucontrol;
            private IContainer components = null;

            public UserControlHost() {
                this.SuspendLayout();
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(561, 385);
                this.FormBorderStyle = FormBorderStyle.None;
                // Lets the host receive key events before the hosted control does.
                this.KeyPreview = true;
                this.Name = StringTable.CachedString2644();
                this.Padding = new System.Windows.Forms.Padding(2);
                this.ShowInTaskbar = false;
                this.Text = StringTable.CachedString2645();
                this.Load += new EventHandler(this.OnHostLoad);
                this.ResumeLayout(false);
            }

            public void OnHostLoad(object sender, EventArgs e) {
                // Sizes the host from the control before docking it; a 400x300 control gives a
                // 410x325 form, then the form is centered on its parent.
                this.Bounds = new System.Drawing.Rectangle(this.Bounds.X, this.Bounds.Y, ucontrol.Width + 10, ucontrol.Height + 25);
                this.CenterToParent();
                ucontrol.Dock = DockStyle.Fill;
                ucontrol.Visible = true;
                this.Controls.Add(ucontrol);
                // Focus is requested after the control is added so it starts with keyboard input.
                ucontrol.Focus();
            }

            protected override void Dispose(bool disposing) {
                if(disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
