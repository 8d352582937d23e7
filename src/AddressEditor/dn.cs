namespace AddressEditor
{
    /// <summary>
    /// Tax categories, opened from the main menu: the VAT rate editor.
    /// </summary>
    public class dn : VatRateForm
    {
    }
}
