using System.Drawing;
using App.Core;
using MessageResult = Components.ResponseOptions;

namespace App
{
    /// <summary>
    /// A question answered with Yes, No or Abort (Abort also when the dialog is closed otherwise).
    /// </summary>
    internal class DialogPrompt : App.Ui.MessageDialog
    {
        public DialogPrompt(string question)
            : base(question, string.Empty, string.Empty, new[] { MessageResult.Ja, MessageResult.Nein, MessageResult.Abbrechen }, MessageResult.Ja, Size.Empty, ColorScheme2.DefaultBraun)
        {
        }
    }
}
