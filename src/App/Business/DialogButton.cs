namespace App.Business
{
    /// <summary>
    /// The OK and Esc buttons of the settings (bOK, bESC): the tool tip button the other dialogs
    /// use for them.
    /// </summary>
    public class DialogButton : global::Core.TooltipButton
    {
    }
}
