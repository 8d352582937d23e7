using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App.Archiving
{
    /// <summary>
    /// Text box with a drawn border: BorderSize wide in BorderColor, BorderFocusColor while it has
    /// the focus, rounded by BorderRadius, or only a bottom line with UnderlinedStyle. An empty box
    /// shows PlaceholderText in PlaceholderColor.
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class FilterTextBox : UserControl
    {
        protected readonly TextBox textBox = new TextBox();
        private Color borderColor = Color.DimGray, borderFocusColor = Color.RoyalBlue, placeholderColor = Color.DarkGray;
        private int borderSize = 1, borderRadius;
        private bool underlinedStyle, passwordChar, focused, showsPlaceholder;
        private string placeholderText = "";

        public FilterTextBox()
        {
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) => { if (!showsPlaceholder) OnTextChanged(e); };
            textBox.Enter += (s, e) => { focused = true; HidePlaceholder(); Invalidate(); };
            textBox.Leave += (s, e) => { focused = false; ShowPlaceholder(); Invalidate(); };
            textBox.Click += (s, e) => OnClick(e);
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(textBox);
            Padding = new Padding(7);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [Category("Appearance")] public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }
        [Category("Appearance")] public Color BorderFocusColor { get => borderFocusColor; set { borderFocusColor = value; Invalidate(); } }
        [Category("Appearance")] public int BorderSize { get => borderSize; set { borderSize = value; Invalidate(); } }
        [Category("Appearance")] public int BorderRadius { get => borderRadius; set { borderRadius = value; Invalidate(); } }
        [Category("Appearance")] public bool UnderlinedStyle { get => underlinedStyle; set { underlinedStyle = value; Invalidate(); } }

        [Category("Appearance")]
        public Color PlaceholderColor { get => placeholderColor; set { placeholderColor = value; if (showsPlaceholder) textBox.ForeColor = value; } }

        [Category("Appearance")]
        public string PlaceholderText { get => placeholderText; set { HidePlaceholder(); placeholderText = value ?? ""; ShowPlaceholder(); } }

        /// <summary>True hides the typed characters.</summary>
        [Category("Behavior")]
        public bool PasswordChar { get => passwordChar; set { passwordChar = value; if (!showsPlaceholder) textBox.UseSystemPasswordChar = value; } }

        [Category("Behavior")] public bool Multiline { get => textBox.Multiline; set => textBox.Multiline = value; }
        [Category("Behavior")] public bool ReadOnly { get => textBox.ReadOnly; set => textBox.ReadOnly = value; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true)]
        public override string Text
        {
            get => showsPlaceholder ? "" : textBox.Text;
            set { HidePlaceholder(); textBox.Text = value; if (!focused) ShowPlaceholder(); }
        }

        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; textBox.BackColor = value; } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; if (!showsPlaceholder) textBox.ForeColor = value; } }
        public override Font Font { get => base.Font; set { base.Font = value; textBox.Font = value; } }

        private void ShowPlaceholder()
        {
            if (showsPlaceholder || placeholderText.Length == 0 || textBox.Text.Length > 0) return;
            showsPlaceholder = true;
            textBox.UseSystemPasswordChar = false;
            textBox.ForeColor = placeholderColor;
            textBox.Text = placeholderText;
        }

        private void HidePlaceholder()
        {
            if (!showsPlaceholder) return;
            showsPlaceholder = false;
            textBox.Text = "";
            textBox.ForeColor = ForeColor;
            textBox.UseSystemPasswordChar = passwordChar;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderSize <= 0) return;
            Graphics g = e.Graphics;
            using (Pen pen = new Pen(focused ? borderFocusColor : borderColor, borderSize) { Alignment = PenAlignment.Inset })
            {
                if (underlinedStyle)
                    g.DrawLine(pen, 0, Height - 1 - (borderSize - 1) / 2f, Width, Height - 1 - (borderSize - 1) / 2f);
                else if (borderRadius > 1)
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    RectangleF r = new RectangleF(borderSize / 2f, borderSize / 2f, Width - borderSize, Height - borderSize);
                    float d = Math.Min(borderRadius * 2, Math.Min(r.Width, r.Height));
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        path.AddArc(r.X, r.Y, d, d, 180, 90);
                        path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
                        path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
                        path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
                        path.CloseFigure();
                        g.DrawPath(pen, path);
                    }
                }
                else g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); textBox.Focus(); }
    }
}
