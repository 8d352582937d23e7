namespace App.Controls
{
    /// <summary>
    /// The button with the animated underline under the name the forms write.
    /// </summary>
    public class UnderlineButton : App.Archiving.UnderlineButton
    {
    }
}
