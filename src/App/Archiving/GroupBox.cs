namespace App.Archiving
{
    /// <summary>
    /// The rounded group box of the forms under the name the document forms write.
    /// </summary>
    public class GroupBox : App.Ui.RoundedGroupBox
    {
    }
}
