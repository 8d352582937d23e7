using System.Windows.Forms;

namespace AddressEditor
{
    /// <summary>
    /// Contact-person area of the address form (field ucAnsprechpartner1); the form uses no member
    /// of it beyond those of a UserControl.
    /// </summary>
    public class ContactPersonControl : UserControl
    {
    }
}
