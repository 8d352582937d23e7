/*
 * Toggles a quick-info area on a Form or UserControl, fetching four controls from the container's
 * Controls collection by StringTable keys. Three of these controls are shown exactly when the
 * legend panel is hidden, and the legend panel's own visibility is never changed here.
 */
using System;
using System.Windows.Forms;

using App.Invoicing;
using App.Text;

namespace App.Business
{
    class DetailsToggler
    {
        public static void ToggleDetails(Form form)
        {
            var _label_CollapseIcon    = form.Controls[StringTable.CachedString1150()];
            var _label_QuickInfo       = form.Controls[StringTable.CachedString1151()];
            var _panel_ButtonQuickInfo = form.Controls[StringTable.CachedString1152()];

            var _panel_QuickInfoLegend = form.Controls[StringTable.CachedString1153()];

            // The new state is the inverse of the legend: a visible legend hides the three
            // controls, and a hidden legend shows them.
            Boolean _stateLimitLegend = ! _panel_QuickInfoLegend.Visible;

            _panel_ButtonQuickInfo.Visible = _label_QuickInfo.Visible
                                           = _label_CollapseIcon.Visible
                                           = _stateLimitLegend;

            // The legend's Visible property is untouched above, so this branch mirrors the state
            // just set: hidden controls get their text reset, and shown ones get focus.
            if (_panel_QuickInfoLegend.Visible)
                (_panel_ButtonQuickInfo as ValidatedTextBox).Text = StringTable.GetText5();
            else
            {
                // Select(0, 0) leaves the caret at the start of the text with nothing selected.
                form.Controls[StringTable.CachedString1152()].Focus();
                (form.Controls[StringTable.CachedString1152()] as ValidatedTextBox).Select(0, 0);
            }
        }

        /// <summary>
        /// Same steps as the Form overload, for controls hosted in a UserControl.
        /// </summary>
        public static void ToggleDetails(UserControl form)
        {
            var _label_CollapseIcon    = form.Controls[StringTable.CachedString1150()];
            var _label_QuickInfo       = form.Controls[StringTable.CachedString1151()];
            var _panel_ButtonQuickInfo = form.Controls[StringTable.CachedString1152()];

            var _panel_QuickInfoLegend = form.Controls[StringTable.CachedString1153()];

            Boolean _stateLimitLegend = !_panel_QuickInfoLegend.Visible;

            _panel_ButtonQuickInfo.Visible =
            _label_QuickInfo.Visible =
                    _label_CollapseIcon.Visible = _stateLimitLegend;

            if (_panel_QuickInfoLegend.Visible)
                (_panel_ButtonQuickInfo as ValidatedTextBox).Text = StringTable.GetText5();
            else
            {
                form.Controls[StringTable.CachedString1152()].Focus(); // Tastatur Eingabe Bereich
                (form.Controls[StringTable.CachedString1152()] as ValidatedTextBox).Select(0, 0); // Cursor an Textfeld Pos 0, 0
            }
        }
    }
}
