/*
 * Draws a trackbar as a horizontal colour gradient with a round thumb, and exposes its position as
 * an alpha value. The constructor fixes the range at 0 to 100, and both Alpha and the thumb
 * position divide by 100, so they rely on that range. Each value change forces a repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App
{
    public class GradientTrackBar : TrackBar
    {
        public int Alpha
        {
            get
            {
                // Maps 0 to 100 onto 0 to 255, and the cast truncates. Value 50 gives 127.
                return (int)((float)Value / 100 * 255);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Color gradientColor = Color.Blue;
        public Color GradientColor { get => gradientColor; set => gradientColor = value; }

        public GradientTrackBar()
        {
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer, true);

            // Alpha and OnPaint assume this 0 to 100 range.
            Minimum = 0;
            Maximum = 100;
            Value = 100;
            TickStyle = TickStyle.None;

            this.Invalidate();
        }

        protected override void OnValueChanged(System.EventArgs e)
        {
            base.OnValueChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int barHeight = 8; // Höhe der Leiste
            // The bar is 8 pixels high, vertically centred, and inset 10 pixels on both sides.
            Rectangle barRect = new Rectangle(10, this.Height / 2 - barHeight / 2, this.Width - 20, barHeight);

            Color endColor = Color.FromArgb(255, this.GradientColor);
            using (LinearGradientBrush brush = new LinearGradientBrush(barRect,
                Color.FromArgb(0, this.GradientColor),
                endColor,
                LinearGradientMode.Horizontal))
            {
                // The gradient runs from fully transparent to fully opaque GradientColor.
                e.Graphics.FillRectangle(brush, barRect);
            }

            int thumbSize = 16; // Durchmesser des runden Griffs
            // Maps Value into the 10-pixel-inset bar. For Width 120 and Value 50 the centre is 60,
            // so thumbX is 52.
            int thumbCenterX = (int)((float)Value / 100 * (this.Width - 20)) + 10;
            int thumbX = thumbCenterX - thumbSize / 2;
            int thumbY = this.Height / 2 - thumbSize / 2;

            e.Graphics.FillEllipse(Brushes.White, thumbX, thumbY, thumbSize, thumbSize);
            e.Graphics.DrawEllipse(Pens.DarkGray, thumbX, thumbY, thumbSize, thumbSize);
        }
    }
}
