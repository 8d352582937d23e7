namespace AddressEditor
{
    /// <summary>
    /// Tax categories, opened from the main menu: the VAT rate editor over TaxCode.Liste.
    /// </summary>
    public class TaxCodeForm : VatRateForm
    {
        public TaxCodeForm() : base(App.Entities.TaxCode.Liste) { }
    }
}
