namespace App
{
    /// <summary>
    /// The auto-complete text box under the name the contract and document forms use; they
    /// create it with new, so it is a class.
    /// </summary>
    public class IAutoCompleteTarget : global::Entities.AutoCompleteTextBox
    {
    }
}
