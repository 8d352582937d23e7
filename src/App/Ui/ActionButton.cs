using System.Windows.Forms;
using MessageResult = Components.ResponseOptions;

namespace App.Ui
{
    /// <summary>
    /// A button of MessageDialog: Dialog is the answer it stands for, read back by the dialog
    /// when the button is clicked.
    /// </summary>
    internal class ActionButton : Button
    {
        public MessageResult Dialog = MessageResult.OK;
    }
}
