namespace Grids
{
    /// <summary>
    /// The combo box with a drawn border under the name the forms write.
    /// </summary>
    public class StyledComboBox : BorderedComboBox
    {
    }
}
