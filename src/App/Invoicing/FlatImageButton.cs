namespace App.Invoicing
{
    /// <summary>
    /// The flat image button with a hand-placed hover underline under the name the forms write.
    /// </summary>
    public class FlatImageButton : App.PositionedUnderlineButton
    {
    }
}
