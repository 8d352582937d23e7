namespace Grids
{
    /// <summary>
    /// The button with a tool tip text under the name the forms write.
    /// </summary>
    public class FlatButton : Core.TooltipButton
    {
    }
}
