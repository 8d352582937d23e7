namespace App.Business
{
    /// <summary>
    /// The action buttons of the settings pages; the same gradient button the documents page uses
    /// for them (SettingsControl treats lStandardFontChange as a GradientButton).
    /// </summary>
    public class LinkButton : App.Ui.GradientButton
    {
    }
}
