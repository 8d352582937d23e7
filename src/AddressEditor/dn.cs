namespace AddressEditor
{
    /// <summary>
    /// Tax categories, opened from the main menu: the VAT rate editor over TaxCode.Liste.
    /// </summary>
    public class dn : VatRateForm
    {
        public dn() : base(App.Entities.TaxCode.Liste) { }
    }
}
