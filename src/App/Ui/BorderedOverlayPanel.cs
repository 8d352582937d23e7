/*
 * A panel whose paint fills its client area with BackColor at a chosen percentage of opacity, and
 * can outline it with a rounded border. Setting WS_EX_TRANSPARENT in CreateParams gives the window
 * the Win32 transparent extended style. The translucent fill and the border are both drawn in
 * OnPaint before base painting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Ui
{
    public class BorderedOverlayPanel : Panel
    {
        private const int WS_EX_TRANSPARENT = 0x20;
        private int opacity = 50;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int borderRadius;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private int borderSize;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Color borderColor;
    
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Description("Für BorderRectangle")]
        public int BorderRadius { get => borderRadius; set => borderRadius = value; }
        [System.ComponentModel.Browsable(true)] public int BorderSize { get => borderSize; set => borderSize = value; }
        [System.ComponentModel.Browsable(true)] public Color BorderColor { get => borderColor; set => borderColor = value; }
        [System.ComponentModel.Browsable(true)]
        public int Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                // Accepts only 0 to 100, a percentage that OnPaint converts to an alpha value.
                if (value < 0 || value > 100)
                    throw new ArgumentException("value must be between 0 and 100");
                this.opacity = value;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Converts the percentage to alpha: the default of 50 gives 50*255/100 = 127.
            using (SolidBrush b = new SolidBrush(Color.FromArgb(this.opacity * 255 / 100, this.BackColor)))
            {
                e.Graphics.FillRectangle(b, this.ClientRectangle);
            }
            // The border is drawn only when both radius and size are positive.
            if (BorderRadius > 0 && BorderSize > 0)
            {
                Pen pen = new Pen(BorderColor, BorderSize);
                Draw(e.Graphics, pen, 0, 0, this.Width, this.Height, BorderRadius);
            }
            base.OnPaint(e);
        }

        private void Draw(Graphics g, Pen pen, float x, float y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Adds the four corner arcs clockwise, starting at the top-right; CloseFigure joins
            // them with straight sides. With width 200 and radius 10, the top-right arc's bounding
            // box starts at x = 180.
            gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(pen, gp);
            gp.Dispose();
        }
    }
}
