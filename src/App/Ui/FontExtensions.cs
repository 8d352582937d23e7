/*
 * Returns a new Font with one style removed if the font already has it, or added if it doesn't.
 */
using System.Drawing;

namespace App.Ui
{
    public static class FontExtensions
    {
        #region Add Style (To Font)

        public static Font ToggleFontStyle(this Font font, FontStyle style)
        {
            // Presence is tested on the style names, so "Bold, Italic" contains "Bold".
            if (font.Style.ToString().Contains(style.ToString()))
                font = new Font(font, font.Style ^ style); // Remove
            else
                font = new Font(font, font.Style | style); // Add
            return font;
        }
        #endregion
    }
}
