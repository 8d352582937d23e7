using System.ComponentModel;
using System.Drawing;

namespace App
{
    /// <summary>
    /// UnderlineButton whose line is placed by hand: moved by UlManualX/UlManualY and made
    /// UlWidthAdd pixels wider, for buttons whose text is pushed aside by an image.
    /// </summary>
    public class PositionedUnderlineButton : App.Archiving.UnderlineButton
    {
        private int manualX, manualY, widthAdd;

        [Category("Appearance")]
        public int UlManualX { get => manualX; set { manualX = value; Invalidate(); } }

        [Category("Appearance")]
        public int UlManualY { get => manualY; set { manualY = value; Invalidate(); } }

        [Category("Appearance")]
        public int UlWidthAdd { get => widthAdd; set { widthAdd = value; Invalidate(); } }

        protected override RectangleF UnderlineBounds(SizeF textSize)
        {
            RectangleF line = base.UnderlineBounds(textSize);
            line.X += manualX;
            line.Y += manualY;
            line.Width += widthAdd;
            return line;
        }
    }
}
