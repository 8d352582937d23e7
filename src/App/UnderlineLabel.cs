using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Clickable text with the animated hover underline of UnderlineButton. The line follows the
    /// text alignment and reaches UnderlineHorizontelMargin pixels past the text on each side.
    /// </summary>
    public class UnderlineLabel : App.Archiving.UnderlineButton
    {
        [Category("Behavior")]
        public int UnderlineAnimationDuration
        {
            get => UlAnimationDuration;
            set => UlAnimationDuration = value;
        }

        private int horizontalMargin;
        [Category("Appearance")]
        public int UnderlineHorizontelMargin
        {
            get => horizontalMargin;
            set { horizontalMargin = value; Invalidate(); }
        }

        protected override RectangleF UnderlineBounds(SizeF textSize)
        {
            RectangleF line = base.UnderlineBounds(textSize);
            // Left and right aligned text sits at the padding, not in the centre.
            if (TextAlign == ContentAlignment.TopLeft || TextAlign == ContentAlignment.MiddleLeft || TextAlign == ContentAlignment.BottomLeft)
                line.X = Padding.Left;
            else if (TextAlign == ContentAlignment.TopRight || TextAlign == ContentAlignment.MiddleRight || TextAlign == ContentAlignment.BottomRight)
                line.X = Width - Padding.Right - textSize.Width;
            line.X -= horizontalMargin;
            line.Width += 2 * horizontalMargin;
            return line;
        }
    }
}
