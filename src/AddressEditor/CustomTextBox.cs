using System.Windows.Forms;

namespace AddressEditor
{
    /// <summary>
    /// The text box the date input (DateEdit) builds on: the bordered box (border, placeholder,
    /// underline) whose inner box passes key-up and mouse-down on as the control's own events.
    /// </summary>
    public class CustomTextBox : App.Archiving.FilterTextBox
    {
        public CustomTextBox()
        {
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
        }
    }
}
