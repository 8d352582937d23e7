namespace App
{
    /// <summary>
    /// The label that carries a help text key under the name the forms write.
    /// </summary>
    internal class HelpLabel : HelpAwareLabel
    {
    }
}
