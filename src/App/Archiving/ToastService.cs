/*
 * Shows stacked, fading notification windows in the bottom-right corner of the primary screen.
 * Show moves onto the UI thread, creates a ToastForm, adds it to a shared list and recomputes
 * every toast's target position. Each ToastForm then fades in and slides toward its target on its
 * own timer. When its duration passes or it is clicked, the form fades out and calls CloseToast,
 * which drops it from the list, disposes it and restacks the rest.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Text;

namespace App.Archiving
{
    public static class ToastService
    {
        [SuppressMessage("Performance", "CA1859")]
        public static void Show(string title, string message, Color? color = null, int duration = 5000)
        {
            // Calls from another thread are re-run on the thread of the first open form; with no
            // open form, the toast is built on the calling thread.
            if (Application.OpenForms.Count > 0 && Application.OpenForms[0].InvokeRequired)
            {
                Application.OpenForms[0].Invoke(new Action(() => Show(title, message, color, duration)));
                return;
            }

            var bg = color ?? Color.FromArgb(45, 45, 48);
            var toast = new ToastForm(title, message, bg, duration);
            // Appending before RepositionToasts gives the new toast the slot above those already
            // shown.
            _openToasts.Add(toast);
            toast.Show();
            RepositionToasts();
        }

        /// <summary>
        /// The Conditional attribute removes calls to this method from builds without DEBUG, and
        /// even in those builds it only shows while a debugger is attached.
        /// </summary>
        [Conditional("DEBUG")]
        public static void ShowDebug(string title, string message, Color? color = null, int duration = 5000)
        {
            if (Debugger.IsAttached)
            {
                Show(StringTable.GetText293() + title, message, color, duration);
            }
        }

        public static void CloseToast(ToastForm toast)
        {
            // Removing the toast and restacking lets the remaining toasts slide down into the
            // freed space.
            _openToasts.Remove(toast);
            toast.Dispose();
            RepositionToasts();
        }

        private static List<ToastForm> _openToasts = new List<ToastForm>();

        private static void RepositionToasts()
        {
            var screen = Screen.PrimaryScreen.WorkingArea;
            int margin = Margin;
            // Stacks from the working-area bottom upward in list order, right-aligned. With the
            // bottom at 1040, a first toast 100 high targets Y 930 and leaves y at 920, so a
            // second toast 80 high targets 840.
            int y = screen.Bottom - margin;
            // Nach Close/Dispose die Positionen neu errechnen
            var toasts = _openToasts.ToList();
            foreach (var toast in toasts)
            {
                toast.TargetY = y - toast.Height;
                toast.TargetX = screen.Right - toast.Width - margin;
                y -= toast.Height + margin;
            }
        }

        private const int Margin = 10;
    }

    public class ToastForm : Form
    {
        private int _targetY;
        private int _targetX;
        private Timer _animTimer;
        private Color _borderColor1;

        public int TargetY { get => _targetY; set => _targetY = value; }
        public int TargetX { get => _targetX; set => _targetX = value; }
        private Color _borderColor { get => _borderColor1; set => _borderColor1 = value; }

        private bool _isClosing = false;
        private int _radius = 10;

        public ToastForm(string title, string message, Color backgroundColor, int duration)
        {
            // The blended color serves both as the border and as the text color of both labels.
            _borderColor = ColorUtils.Blend(backgroundColor, Color.White);

            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = backgroundColor;
            Opacity = 0;

            // Padding & Größe
            Padding = new Padding(20, 15, 20, 15);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // Layout
            var panel = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.TopDown,
                AutoSize = true,
                BackColor = Color.Transparent,
                Dock = DockStyle.Fill,
                Margin = new Padding(0)
            };
            panel.Controls.Add(new Label
            {
                Text = title,
                Font = new Font(StringTable.GetText213(), 13F, FontStyle.Bold),
                ForeColor = _borderColor,
                AutoSize = true,
                Margin = new Padding(0, 0, 0, 10)
            });
            panel.Controls.Add(new Label
            {
                Text = message,
                Font = new Font(StringTable.GetText213(), 11F),
                ForeColor = _borderColor,
                AutoSize = true,
                MaximumSize = new Size(350, 0),   // fixe maximale Breite
                Margin = new Padding(2)
            });
            Controls.Add(panel);

            // Animation starten
            _animTimer = new Timer { Interval = 20 };
            _animTimer.Tick += AnimTimer_Tick;
            _animTimer.Start();

            // After duration milliseconds the continuation only sets _isClosing; the fade-out and
            // the close happen in the timer tick.
            Task.Delay(duration).ContinueWith(OnDurationElapsed);

            this.Click += (s, e) => _isClosing = true;
            panel.Click += (s, e) => _isClosing = true;

            ApplyRoundedRegion();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= 0x20000;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Rectangle rect = new Rectangle(0, 0, Width, Height);
            // Shrinking by one pixel keeps the 1-pixel border inside the clipped rounded region.
            rect.Inflate(-1, -1);
            using (var path = CreateRoundedPath(rect, _radius))
            using (var pen = new Pen(_borderColor, 1))
            {
                e.Graphics.DrawPath(pen, path);
            }
        }
        private void AnimTimer_Tick(object sender, EventArgs e)
        {
            if (!_isClosing)
            {
                // Starting from 0, Opacity rises by 0.1 every 20 ms, reaching full opacity after
                // about ten ticks, since the last step goes from 0.9 upward.
                if (Opacity < 0.95) Opacity += 0.1;
            }
            else
            {
                // The timer stops before CloseToast disposes the form, so no further tick runs
                // against it.
                if (Opacity > 0) Opacity -= 0.1; else { _animTimer.Stop(); ToastService.CloseToast(this); }
            }
            Left = TargetX;
            // Top moves a quarter of the remaining distance per tick using integer division, so it
            // eases in and can stop up to 3 pixels short; Left jumps straight to TargetX.
            Top += (TargetY - Top) / 4;
        }
        private void ApplyRoundedRegion()
        {
            // Clips the window to the rounded shape using Width and Height as they are when this
            // runs.
            Region = new Region(CreateRoundedPath(new Rectangle(0, 0, Width, Height), _radius));
        }

        private System.Drawing.Drawing2D.GraphicsPath CreateRoundedPath(Rectangle bounds, int radius)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            // Each corner arc is drawn in a square of side radius × 1.5, so radius 10 gives
            // 15-pixel squares. The arcs run clockwise from the top left, and CloseFigure adds the
            // straight edges between them.
            float d = radius * 1.5F;
            SizeF size = new SizeF(d, d);
            RectangleF arc = new RectangleF(bounds.Location, size);
            path.AddArc(arc, 180, 90);

            // oben rechts
            arc.X = bounds.Right - d;
            path.AddArc(arc, 270, 90);

            // unten rechts
            arc.Y = bounds.Bottom - d;
            path.AddArc(arc, 0, 90);

            // unten links
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        // Fokus zum Shell geben (für Enter etc.)
        protected override bool ShowWithoutActivation => true;

        /// <summary>
        /// Returns the flag only to match the ContinueWith delegate signature.
        /// </summary>
        private bool OnDurationElapsed(Task task) => _isClosing = true;
    }
}
