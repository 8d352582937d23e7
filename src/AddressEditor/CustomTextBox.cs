using System.Windows.Forms;

namespace AddressEditor
{
    /// <summary>
    /// The text box the date input (DateEdit) builds on.
    /// </summary>
    public class CustomTextBox : TextBox
    {
    }
}
