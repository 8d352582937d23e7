/*
 * Static helpers that turn a heading, a message and a hint into a MessageDialog or InputDialog,
 * show it modally and return the result. Show and ShowWithButtons accept a WinForms
 * MessageBoxButtons value and map it to an array of ResponseOptions through GetButtons. Each of
 * these message helpers ends in ShowMessage, which picks what to return based on the generic
 * type's name. The option and input helpers build their dialogs directly and return the entered or
 * chosen string.
 */
using App.Core;
using App.Text;
using System;
using System.Linq;
using System.Windows.Forms;
using MessageResult = Components.ResponseOptions;

namespace App.Ui
{
    /// <summary>
    /// In diesem Modul werden Nachrichten gesammelt, die an den Anwender gesendet werden, um ihm Informationen mitzuteilen.
    /// </summary>
    public static class MessageDialogs
    {

        #region portiert
        public static DialogResult Show(string SignalCaption, string caption = "Mitteilung", MessageBoxButtons messagebuttons = MessageBoxButtons.OK, ColorScheme2 signalTyp = ColorScheme2.DefaultBraun)
        {
            // A caption containing '…' is split into message and hint. "Datei fehlt…Pfad prüfen"
            // gives the message "Datei fehlt" and the hint "Pfad prüfen"; text after a second '…'
            // is dropped. Without the character, the whole caption is the message and the hint
            // comes from the string table.
            string msg = !caption.Contains("…") ? caption : caption.Split('…')[0];
            string tip = !caption.Contains("…") ? StringTable.GetText5() : caption.Split('…')[1];
            return ShowMessage<DialogResult>(SignalCaption, msg, tip, GetButtons(messagebuttons), MessageResult.OK, System.Drawing.Size.Empty, signalTyp);
        }
        /// <summary>
        /// Anzeigen einer Mitteilung mit den angegebenen Schaltflächen.
        /// </summary>
        /// <param name="SignalCaption"></param>
        /// <param name="caption"></param>
        /// <param name="messagebuttons"></param>
        /// <param name="xl"></param>
        /// <returns></returns>
        public static DialogResult ShowWithButtons(string SignalCaption, string caption, MessageBoxButtons messagebuttons, MessageResult xl, ColorScheme2 signalTyp = ColorScheme2.DefaultBraun)
        {
            string msg = !caption.Contains("…") ? caption : caption.Split('…')[0];
            string tip = !caption.Contains("…") ? StringTable.GetText5() : caption.Split('…')[1];
            return ShowMessage<DialogResult>(SignalCaption, msg, tip, GetButtons(messagebuttons), xl, System.Drawing.Size.Empty, signalTyp);
        }




        /// <summary>
        /// Anzeigen einer Mitteilung mit einer Auswahl an Schaltflächen.
        /// </summary>
        /// <param name="texterklärung"></param>
        /// <param name="caption"></param>
        public static MessageResult ShowChoice(string texterklärung, string caption, MessageResult[] pakdialogArtenSet, ColorScheme2 signalTyp = ColorScheme2.DefaultBraun)
        {
            // The first argument fills the dialog's heading slot and caption becomes the message.
            // OK is passed as the default choice.
            return ShowMessage<MessageResult>(texterklärung, caption, StringTable.GetText5(), pakdialogArtenSet, MessageResult.OK, System.Drawing.Size.Empty, signalTyp);
        }


        /// <summary>
        /// Anzeigen einer Mitteilung mit einer Auswahl an Schaltflächen und Hinweis.
        /// </summary>
        /// <param name="texterklärung"></param>
        /// <param name="caption"></param>
        /// <param name="hinweis"></param>
        /// <param name="pakdialogArtenSet"></param>
        public static MessageResult ShowChoiceWithDefault(string texterklärung, string caption, string hinweis, MessageResult[] pakdialogArtenSet, MessageResult Default = MessageResult.OK, ColorScheme2 signalTyp = ColorScheme2.DefaultBraun)
        {
            return ShowMessage<MessageResult>(texterklärung, caption, hinweis, pakdialogArtenSet, Default, System.Drawing.Size.Empty, signalTyp);
        }
        /// <param name="Heading"></param>
        /// <param name="Texterklärung"></param>
        /// <param name="hint"></param>
        /// <param name="columns"></param>
        /// <param name="MessageDialoge"></param>
        /// <returns></returns>
        public static string ShowOptions(string Heading, string Texterklärung, string hint, int columns, params String[] MessageDialoge)
        {
            MessageDialog dialog = new MessageDialog(Heading, Texterklärung, hint, MessageDialoge, columns, ColorScheme2.DefaultBraun);
            dialog.ShowDialog();
            // The string result is returned however the dialog was closed, without checking its
            // DialogResult.
            return dialog.StringResult;
        }


        public static string ShowInput(string Heading, string Texterklärung, string hint, FormStartPosition fsps = FormStartPosition.CenterScreen)
        {
            InputDialog input = new InputDialog(Heading, Texterklärung, hint, ColorScheme2.DefaultBraun, fsps);

            DialogResult r = input.ShowDialog();
            // Only an OK close returns the typed text; any other result returns a cached
            // string-table value.
            return r == DialogResult.OK ? input.StringResult : StringTable.CachedString1165();
        }
        private static X ShowMessage<X>(string Überschrift, string texterklärung, string hinweisText, MessageResult[] pakdialogArtenSet, MessageResult Default, System.Drawing.Size größe, ColorScheme2 signalTyp = ColorScheme2.DefaultBraun)
        {
            MessageDialog dialog = new MessageDialog(Überschrift, texterklärung, hinweisText, pakdialogArtenSet, Default, größe, signalTyp);
            // The return branch depends on the simple type name only. When X is named "Bitmap",
            // dialog.Dialog is returned; for every other X, dialog.DialogResult is boxed and then
            // cast to X.
            string strtype = typeof(X).Name;
            dialog.ShowDialog();

            if (strtype == "Bitmap")
            {
                return (X)(object)dialog.Dialog;
            }
            else
            {
                return (X)(object)dialog.DialogResult;
            }
        }

        /// <summary>
        /// Buttons are listed with the cancelling choice first and the confirming choice last.
        /// Values without a case, such as RetryCancel's siblings added later to the enum, fall back
        /// to OK alone.
        /// </summary>
        private static MessageResult[] GetButtons(MessageBoxButtons x)
        {
            switch (x)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    return new MessageResult[] { MessageResult.Abbrechen, MessageResult.Ignorieren, MessageResult.Wiederholen };
                case MessageBoxButtons.OK:
                    return new MessageResult[] { MessageResult.OK };
                case MessageBoxButtons.OKCancel:
                    return new MessageResult[] { MessageResult.Abbrechen, MessageResult.OK };
                case MessageBoxButtons.RetryCancel:
                    return new MessageResult[] { MessageResult.Abbrechen, MessageResult.Wiederholen };
                case MessageBoxButtons.YesNo:
                    return new MessageResult[] { MessageResult.Nein, MessageResult.Ja };
                case MessageBoxButtons.YesNoCancel:
                    return new MessageResult[] { MessageResult.Abbrechen, MessageResult.Nein, MessageResult.Ja };
                default:
                    return new MessageResult[] { MessageResult.OK };
            }
        }
        #endregion
    }
}
