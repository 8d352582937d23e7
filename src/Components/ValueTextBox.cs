namespace Components
{
    /// <summary>
    /// The validating input box (value kinds, date range, border colour) under the name the forms write.
    /// </summary>
    public class ValueTextBox : App.Invoicing.ValidatedTextBox
    {
    }
}
