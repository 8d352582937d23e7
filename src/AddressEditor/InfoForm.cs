namespace AddressEditor
{
    /// <summary>
    /// The older settings' registration window: RegistrationForm2, whose Register event the
    /// settings hand to RegisterClick.
    /// </summary>
    public class InfoForm : App.Business.RegistrationForm2
    {
    }
}
