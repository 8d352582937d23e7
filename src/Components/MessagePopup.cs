using System.Windows.Forms;
using App.Ui;

namespace Components
{
    /// <summary>
    /// A short note laid over a control that disappears after the given seconds
    /// (App.Ui.OverlayMessage).
    /// </summary>
    public static class MessagePopup
    {
        public static void Show(Control control, int seconds, string text, System.Drawing.ContentAlignment align, int height, int distance) =>
            OverlayMessage.ShowOverlayDefault(control, seconds, text, align, height, distance);
    }
}
