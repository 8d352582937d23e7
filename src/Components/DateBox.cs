namespace Components
{
    /// <summary>
    /// The date input box under the name the forms write.
    /// </summary>
    public class DateBox : App.Invoicing.DateTextBox
    {
    }
}
