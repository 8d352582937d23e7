namespace Components
{
    /// <summary>
    /// The help button (Hilfe* settings) under the name the forms write.
    /// </summary>
    public class HelpButton : App.Ui.HelpButton
    {
    }
}
