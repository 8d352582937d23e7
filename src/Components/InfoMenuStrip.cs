using System.Drawing;

namespace Components
{
    /// <summary>
    /// The menu strip with the info area at its right end (ActionMenu) under the name the forms
    /// write. ShowInfo and SetTextAndTag show a message there for the given milliseconds.
    /// </summary>
    public class InfoMenuStrip : App.Ui.ActionMenu
    {
        public void ShowInfo(string text, int duration, Image image = null) => ShowInfoTimed(text, duration, image);
        public void SetTextAndTag(string text, int duration, Image image = null) => ShowInfoTimed(text, duration, image);
    }
}
