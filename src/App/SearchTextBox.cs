namespace App
{
    /// <summary>
    /// Article and address number box with its suggestion list; the auto-complete text box under
    /// the name the position editor and the invoice entry form use.
    /// </summary>
    public class SearchTextBox : global::Entities.AutoCompleteTextBox
    {
    }
}
