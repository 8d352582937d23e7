namespace Grids
{
    /// <summary>
    /// The gradient context menu of the grids under the name the forms write.
    /// </summary>
    public class GridContextMenu : Core.GradientContextMenu
    {
    }
}
