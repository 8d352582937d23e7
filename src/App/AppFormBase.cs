using App.Controls;

namespace App
{
    /// <summary>
    /// Base of the older dialogs: App.Controls.LicensedForm, with its header bar and buttons also
    /// reachable as pKopf, bOK and bESC.
    /// </summary>
    public class AppFormBase : LicensedForm
    {
        protected global::Components.HeaderPanel pKopf => Header;
        protected UnderlineButton bOK => OkButton;
        protected UnderlineButton bESC => CancelButton;
    }
}
