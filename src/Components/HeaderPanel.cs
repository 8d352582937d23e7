namespace Components
{
    /// <summary>
    /// The header bar of the dialogs (header text, logo) under the name the forms write.
    /// </summary>
    public class HeaderPanel : App.Ui.HeaderBar
    {
    }
}
