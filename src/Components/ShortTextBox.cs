using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The short single-line input of the address form (account numbers, travel time).
    /// </summary>
    public class ShortTextBox : TextBox
    {
    }
}
