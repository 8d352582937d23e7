/*
 * Draws a button whose underline grows out from the middle of its text and shrinks back. Mouse
 * enter and mouse leave both start one shared timer. On each tick the timer checks whether the
 * cursor is inside the button and moves underlineProgress one step toward 1 or toward 0. It stops
 * the timer at either end and then repaints. OnPaint draws that fraction of the full line width
 * given by UnderlineBounds, and a click resets the progress to zero.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace App.Archiving
{
    /// <summary>
    /// Button mit animierter Unterstrich-Animation.
    /// Beim Hovern erscheint ein goldfarbener Unterstrich, der von der Mitte aus wächst.
    /// </summary>
    public class UnderlineButton : System.Windows.Forms.Button
    {
        private Timer animationTimer;
        /// <summary>
        /// This is the only animation state: the tick and OnClick change it, and OnPaint reads it.
        /// It is clamped to the range 0 to 1.
        /// </summary>
        private float underlineProgress = 0f; // 0 = kein Unterstrich, 1 = voller Unterstrich
        private Color underlineColor = Color.Gold;
        private int underlineHeight = 1;
        private int animationDuration = 200; // ms

        public UnderlineButton()
        {
            // With user painting and double buffering, OnPaint draws the line over the base
            // rendering on every repaint.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer, true);

            animationTimer = new Timer();
            animationTimer.Interval = 16; // ~60 FPS
            animationTimer.Tick += AnimationTimer_Tick;

            this.MouseEnter += Button_MouseEnter;
            this.MouseLeave += Button_MouseLeave;
        }

        [Category("Appearance")]
        public Color UnderlineColor
        {
            get { return underlineColor; }
            set { underlineColor = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        public int UnderlineHeight
        {
            get { return underlineHeight; }
            set { underlineHeight = value; this.Invalidate(); }
        }

        [Category("Behavior")]
        public int UlAnimationDuration
        {
            get { return animationDuration; }
            // The duration only sets the step size, so no repaint is needed. A value of zero makes
            // the float step infinite, so the line jumps to its end within one tick.
            set { animationDuration = value; }
        }

        /// <summary>
        /// The tick decides the direction from the cursor position, so this argument does not
        /// change which way the line moves.
        /// </summary>
        private void AnimationStart(bool isHover)
        {
            if (isHover)
            {
                animationTimer.Start();
            }
            else
            {
                animationTimer.Start();
            }
        }

        private void AnimationTimer_Tick(object sender, EventArgs e)
        {
            // Reading the live cursor position on every tick lets the animation reverse partway
            // through if the mouse leaves or returns.
            bool isHover = this.ClientRectangle.Contains(
                this.PointToClient(Control.MousePosition));

            if (isHover)
            {
                // With a 16 ms interval and a 200 ms duration, each step is 0.08. After 13 ticks
                // the sum is 1.04, which is clamped to 1.
                underlineProgress += (float)animationTimer.Interval / animationDuration;
                if (underlineProgress >= 1f)
                {
                    underlineProgress = 1f;
                    animationTimer.Stop();
                }
            }
            else
            {
                underlineProgress -= (float)animationTimer.Interval / animationDuration;
                if (underlineProgress <= 0f)
                {
                    underlineProgress = 0f;
                    animationTimer.Stop();
                }
            }

            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            // At zero progress only the base button is painted.
            if (underlineProgress > 0)
            {
                using (Pen pen = new Pen(underlineColor, underlineHeight))
                {
                    SizeF textSize = pevent.Graphics.MeasureString(this.Text, this.Font);
                    RectangleF line = UnderlineBounds(textSize);
                    float maxWidth = line.Width * underlineProgress;
                    // The line grows from the centre. With a line width of 100 and progress 0.5,
                    // the line is 50 wide and starts 25 past its left end.
                    float startX = line.X + (line.Width - maxWidth) / 2f;
                    float y = line.Y;
                    pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    pevent.Graphics.DrawLine(pen, startX, y, startX + maxWidth, y);
                }
            }
        }

        /// <summary>
        /// Where the full underline lies: under the measured text, which is assumed to be centred,
        /// 2 px below its bottom. Height is unused.
        /// </summary>
        protected virtual RectangleF UnderlineBounds(SizeF textSize)
        {
            float textLeft = (this.Width - textSize.Width) / 2f;
            float textTop = (this.Height - textSize.Height) / 2f;
            return new RectangleF(textLeft, textTop + textSize.Height + 2, textSize.Width, 0);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click clears the underline at once. Because the timer restarts only on enter or
            // leave, the line grows again only after the next mouse enter.
            underlineProgress = 0f;
            animationTimer.Stop();
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped and released together with the control's other resources.
                animationTimer?.Stop();
                animationTimer?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            AnimationStart(true);
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            AnimationStart(false);
        }
    }
}
