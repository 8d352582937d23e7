/*
 * Draws a border around a ComboBox after the native control paints itself. Each WM_PAINT message
 * is first handled by the base, then a border in the chosen color and style is drawn over the
 * client rectangle.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Grids
{
    public class BorderedComboBox : ComboBox
    {
        private const int WM_PAINT = 0x000F;

        protected override void WndProc(ref Message m)
        {
            // The base call runs first so native painting has finished and the border lands on top
            // of it.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case WM_PAINT:
                    using (var gs = Graphics.FromHwnd(Handle))
                    {
                        ControlPaint.DrawBorder(gs, ClientRectangle, _borderColor, _borderStyle);
                    }
                    break;
            }
        }

        private Color _borderColor = Color.DimGray;
        [Category("Appearance")]
        public Color BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        [Category("Appearance")]
        public ButtonBorderStyle BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }
    }
}
