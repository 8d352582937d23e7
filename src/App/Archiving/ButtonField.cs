namespace App.Archiving
{
    /// <summary>
    /// The clickable field caption with hover underline under the name the forms write.
    /// </summary>
    public class ButtonField : App.UnderlineLabel
    {
    }
}
