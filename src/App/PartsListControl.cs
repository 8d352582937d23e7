namespace App
{
    /// <summary>
    /// The parts list (Stueckliste) of an article under the name the article form writes.
    /// </summary>
    public class PartsListControl : BomControl
    {
    }
}
