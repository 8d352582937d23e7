using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The name the forms use for App.Ui.FormDragHelper: AttachDragging(header) hooks dragging onto the header
    /// and returns the stored bounds; SaveFormLayout(form) and the closing names store the form's bounds.
    /// </summary>
    public class FormHelper : App.Ui.FormDragHelper
    {
        public static void HandleFormClosing(Form form) => SaveFormLayout(form);
        public static void SaveFormSettings(Form form) => SaveFormLayout(form);
        public static void SaveLayout(Form form) => SaveFormLayout(form);
    }
}
