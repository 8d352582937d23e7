namespace Components
{
    /// <summary>
    /// The help button the App.Controls forms place: the same control as App.Ui.HelpButton.
    /// </summary>
    public class HelpButton : App.Ui.HelpButton
    {
    }
}
