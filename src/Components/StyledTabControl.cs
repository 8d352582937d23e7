using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The drawn tab control of the dialogs: DocumentTabControl with the Components theme names,
    /// ShowPages/HidePages and short status messages in the info area (ShowError, ShowWarning,
    /// ShowSuccess).
    /// </summary>
    public class StyledTabControl : App.Invoicing.DocumentTabControl
    {
        public new ThemeStyle DisplayStyle
        {
            get => (ThemeStyle)System.Enum.Parse(typeof(ThemeStyle), base.DisplayStyle.ToString());
            set => base.DisplayStyle = value == ThemeStyle.Rounded ? App.Invoicing.ThemeStyle.Rounded
                : value == ThemeStyle.None ? App.Invoicing.ThemeStyle.None
                : value == ThemeStyle.VS ? App.Invoicing.ThemeStyle.VS : App.Invoicing.ThemeStyle.Default;
        }

        public void HidePages(params TabPage[] pages) => HideTabs(pages);
        public void ShowPages(params TabPage[] pages) => ShowTabs(pages);

        /// <summary>Shows an error message in InfoRedColor.</summary>
        public void ShowError(string text) => ShowInfo(text, InfoRedColor);
        /// <summary>Shows a warning in InfoGoldColor.</summary>
        public void ShowWarning(string text) => ShowInfo(text, InfoGoldColor);
        /// <summary>Shows a confirmation in InfoForeColor.</summary>
        public void ShowSuccess(string text) => ShowInfo(text, InfoForeColor);
    }
}
