using System.Windows.Forms;
using App.Core;
using App.Ui;

namespace Components
{
    /// <summary>
    /// The message box the forms call: the coloured dialog of App.Ui.MessageDialogs under the name
    /// and the call shapes the forms write.
    /// </summary>
    public static class MessageDialog
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, ColorScheme2 colors) =>
            MessageDialogs.Show(text, caption, buttons, colors);

        /// <summary>Like Show(text, caption, buttons, colors), with the button that has the focus first.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, ResponseOptions defaultButton, ColorScheme2 colors) =>
            MessageDialogs.ShowWithButtons(text, caption, buttons, defaultButton, colors);

        /// <summary>
        /// Offers the given texts as buttons and returns the text of the one clicked. defaultButton
        /// is the index of the focused button; the dialog has no setting for the flag.
        /// </summary>
        public static string ShowOptions(string heading, string text, string hint, int defaultButton, bool flag, string[] buttons) =>
            MessageDialogs.ShowOptions(heading, text, hint, defaultButton, buttons);
    }
}
