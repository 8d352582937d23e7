namespace App
{
    /// <summary>
    /// The combo box with border line colours and own drop-down button under the name the forms write.
    /// </summary>
    public class ColoredComboBox : BorderedComboBox
    {
    }
}
