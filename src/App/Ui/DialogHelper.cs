using System;
using System.Drawing;
using System.Windows.Forms;
using App.Text;

namespace App.Ui
{
    public class DialogHelper
    {
        /// <summary>
        /// Funktion zum Anzeigen einer Meldung.
        /// </summary>
        /// <param name="val1">String : Anzeigetext der Meldung.</param> 
        /// <param name="title">String : Anzeigetext in der Kopfzeile des Formular.</param>
        /// <param name="type">Integer : Typ des Dialogs.</param> 
        /// <param name="btn_ok">String : Text des Ok-Button.</param>
        /// <param name="btn_cancel">String : Text des Cancel-Button.</param>
        public static void ShowMessageDialog(string val1, string title, int type = 1, string btn_ok = "OK", string btn_cancel = "ABRECHEN")
        {
            // The btn_cancel parameter is ignored. The second and third button texts always come
            // from StringTable, whatever the caller passes.
            MessageDialog f = new MessageDialog(type, btn_ok, StringTable.CachedString992(), StringTable.CancelButtonText());
            f.Text = title;
            f.TextValue = val1;
            f.ShowDialog();
        }

        /// <summary>
        /// Funktion zum Anzeigen einer Abfrage mit drei Buttons.
        /// </summary>
        /// <param name="val1">String : Anzeigetext der Meldung.</param> 
        /// <param name="title">String : Anzeigetext in der Kopfzeile des Formular.</param>
        /// <param name="type">Integer : Typ des Dialogs.</param> 
        /// <param name="btn_ok">String : Text des Ok-Button.</param>
        /// <param name="btn_notok">String : Text des Notok-Button (NO).</param>
        /// <param name="btn_cancel">String : Text des Cancel-Button (CANCEL).</param>
        /// <returns>DialogResult des Dialogs</returns>
        public static DialogResult ShowSaveDialog(string val1, string title, int type = 1, string btn_ok = "SPEICHERN", string btn_notok = "NICHT SPEICHERN", string btn_cancel = "ABRECHEN")
        {
            MessageDialog f = new MessageDialog(type, btn_ok, btn_notok, btn_cancel);
            f.Text = title;
            f.TextValue = val1;
            f.ShowDialog();
            // This returns the result set when the modal dialog closed. The form is not disposed
            // here.
            return f.DialogResult;
        }

        public static DialogResult ShowConfirmDialog(string val1, string title, int type = 1, string btn_ok = "SPEICHERN", string btn_notok = "NICHT SPEICHERN", bool closeapp = false) {
            ConfirmDialog f = new ConfirmDialog(type, btn_ok, btn_notok, closeapp);
            f.Text = title;
            f.TextValue = val1;
            f.ShowDialog();
            return f.DialogResult;
        }




        // Funktion für eingabe id key lock
        public static string ShowValueDialog() {
            ValueInputDialog f = new ValueInputDialog();
            f.ShowDialog();
            // If the dialog was cancelled, this returns whatever Value holds at that point.
            return f.Value;
        }



        /// <summary>
        /// Funktion für ein einfaches Inputfeld
        /// </summary>
        /// <param name="value">given Value</param>
        /// <param name="labelValue">Name of Edit-Textbox und Header</param>
        /// <param name="lernSkriptText">Format-info Text</param>
        /// <param name="DefaultButtonIsCancel">Cancel-Button als Default-Button</param>
        /// <returns></returns>
        public static string ShowTextInput(string value, string labelValue, string lernSkriptText = "", bool DefaultButtonIsCancel = true) {
            InputDialog f = new InputDialog(value, labelValue, false, false, lernSkriptText, DefaultButtonIsCancel);
            f.ShowDialog();
            // No dialog result is returned, so callers can tell a cancel apart from input only by
            // the returned value.
            return f.Inputvalue;
        }

        /// <summary>
        /// Funktion für Inputfeld mit allen Optionen
        /// </summary>
        /// <param name="value">given Value</param>
        /// <param name="labelValue">Name of Edit-Textbox und Header</param>
        /// <param name="setDlgFormat_FormatString">Option 1 des Eingabedialogs</param>
        /// <param name="isLernSkript">Option 2 des Eingabedialogs</param>
        /// <param name="lernSkriptText">Format-info Text</param>
        /// <param name="DefaultButtonIsCancel">Cancel-Button als Default-Button</param>
        /// <returns></returns>
        public static string ShowInputDialog(string value, string labelValue, bool setDlgFormat_FormatString, bool isLernSkript = false, string lernSkriptText = "", bool DefaultButtonIsCancel = true) {
            InputDialog f = new InputDialog(value, labelValue, setDlgFormat_FormatString, isLernSkript, lernSkriptText, DefaultButtonIsCancel);
            f.ShowDialog();
            return f.Inputvalue;
        }



        /// <summary>
        /// Zeigt ein UserControl in einem eigenen Dialog an
        /// </summary>
        /// <param name="ucontrol"></param>
        /// <returns></returns>
        public static DialogResult ShowControlDialog(UserControl ucontrol) {
            // invoke class for the ucontrol on the form
            ControlHostForm aDialog = new ControlHostForm();
            // assign the Ucontrol
            aDialog.ucontrol = ucontrol;
            // invoke .show of the Instance
            aDialog.ShowDialog();
            // return result of the dialog
            return aDialog.DialogResult;
        }
        /// <summary>
        /// Borderless modal host for a UserControl. The control is only attached in Load, so
        /// ucontrol must be set before ShowDialog.
        /// </summary>
        private class ControlHostForm : Form
        {
            public UserControl ucontrol;

            private System.ComponentModel.IContainer components = null;

            public ControlHostForm()
            {
                this.SuspendLayout();
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(561, 385);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.KeyPreview = true;
                this.Name = StringTable.ControlHostFormName();
                this.Padding = new System.Windows.Forms.Padding(2);
                this.ShowInTaskbar = false;
                this.Text = StringTable.ControlHostFormText();
                this.Load += new System.EventHandler(this.OnHostLoad);

                this.ResumeLayout(false);
            }

            public void OnHostLoad(object a, EventArgs e) {

                // set new size of the parent form
                this.Bounds = new System.Drawing.Rectangle(this.Bounds.X, this.Bounds.Y, ucontrol.Width + 10, ucontrol.Height + 25);
                // The size is set first and the form is centered afterwards, so it is centered
                // using its final size.
                this.CenterToParent();

                // assign the ucontrol to the form
                ucontrol.Dock = DockStyle.Fill;
                ucontrol.Visible = true;
                // The control is added to this form and is not removed again. Disposing the form
                // therefore disposes the hosted control as well.
                this.Controls.Add(ucontrol);
                // set focus on ucontor
                ucontrol.Focus();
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
}
