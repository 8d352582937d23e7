namespace App.Invoicing
{
    /// <summary>
    /// The text box with its own label under the name the forms write.
    /// </summary>
    public class LabeledTextBox : Components.LabeledTextBox
    {
    }
}
