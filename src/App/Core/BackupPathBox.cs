/*
 * Hosts a borderless TextBox inside a white UserControl and paints its own frame: a 1.5-pixel line
 * along the bottom and a vertical line RightLineHeight pixels high at the bottom-right corner.
 * Text, font, alignment and masking pass straight through to the inner box. The inner box's
 * TextChanged is re-raised with this control as sender. Focus changes on the inner box trigger
 * repaints, so the lines switch between SelectionColor and LineColor.
 */
using App.Text;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Core
{
    /// <summary>
    /// Makes TextChanged the event the Windows Forms designer wires on double-click, which here
    /// resolves to the re-raised event declared with new below.
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class BackupPathBox : UserControl
    {
        private TextBox innerTextBox;
        private Color selectionColor = SystemColors.HotTrack;
        private Color lineColor = Color.DarkGray;
        private int rightLineHeight = 0;

        [Category("Appearance")]
        public Color SelectionColor {
            get { return this.selectionColor; }
            set { this.selectionColor = value; }
        }

        [Category("Appearance")]
        public Color LineColor {
            get { return this.lineColor; }
            set { this.lineColor = value; }
        }

        [Category("Appearance")]
        public int RightLineHeight {
            get { return this.rightLineHeight; }
            set { this.rightLineHeight = value; }
        }

        [
            Category("Appearance"),
            Browsable(true),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public override string Text {
            get => innerTextBox.Text;
            set => innerTextBox.Text = value;
        }

        public HorizontalAlignment TextAlign {
            get => innerTextBox.TextAlign;
            set => innerTextBox.TextAlign = value;
        }

        [Category("Appearance")]
        public override Font Font {
            get => innerTextBox.Font;
            set {
                // Setting base.Font as well keeps the control's own font in step, while the getter
                // always reports the inner box's font.
                base.Font = value;
                innerTextBox.Font = value;
            }
        }

        [Category("Appearance")]
        public int TextOffsetX {
            get => innerTextBox.Location.X;
            set {
                innerTextBox.Location = new Point(value, innerTextBox.Location.Y);
                // Keeps an equal margin on both sides: with Width 130 and value 5 the box sits at
                // x 5 and is 120 wide.
                innerTextBox.Width = Width - value * 2;
            }
        }

        [Category("Appearance")]
        public int TextOffsetY {
            get => innerTextBox.Location.Y;
            set {
                innerTextBox.Location = new Point(innerTextBox.Location.X, value);
            }
        }

        [
            Browsable(true),
            Description("• dieses Zeichen mit als ALT + 0149 und '\0' ist Code für keine Maskierung 👁")
        ]
        public char PasswordChar {
            get => innerTextBox.PasswordChar;
            set {
                innerTextBox.PasswordChar = value;
                Invalidate();
            }
        }

        [Browsable(false)]
        public TextBox UnderlyingTextBox => innerTextBox;

        // Das neue Event, welches bei Textänderung aufgerufen wird
        public new event EventHandler TextChanged;

        public BackupPathBox()
        {
            DoubleBuffered = true;
            Padding = new Padding(0);
            BackColor = System.Drawing.Color.White;
            Size = new System.Drawing.Size(130, 19);
            InitializeComponent();
            // The net effect of these two assignments is the inner box at x 0 spanning the full
            // control width, replacing the 5-pixel inset and Width - 10 set in
            // InitializeComponent.
            TextOffsetX = 3;
            TextOffsetX = 0;

            if (DesignMode)
                innerTextBox.Enabled = false;
        }

        /// <summary>
        /// Runs after Size is set in the constructor, so Width is already 130 here, while
        /// innerTextBox is still null before this call; OnResize guards against that. Forwarding
        /// TextChanged through the new event gives subscribers this control, not the inner box, as
        /// sender.
        /// </summary>
        private void InitializeComponent()
        {
            innerTextBox = new System.Windows.Forms.TextBox();
            innerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            innerTextBox.BackColor = BackColor;
            innerTextBox.Font = new Font(StringTable.GetText6(), 9f);
            innerTextBox.Location = new Point(5, 5);
            innerTextBox.Width = Width - 10;
            innerTextBox.TextChanged += (s, e) => TextChanged?.Invoke(this, e);
            innerTextBox.GotFocus += (s, e) => Invalidate();
            innerTextBox.LostFocus += (s, e) => Invalidate();
            Controls.Add(innerTextBox);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Copies BackColor on every paint so a changed control background also reaches the
            // inner box.
            innerTextBox.BackColor = BackColor;

            using (Pen p = new Pen(innerTextBox.Focused ? SelectionColor : LineColor, 1.5f))
            {
                e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
                // The vertical line rises RightLineHeight pixels from the bottom-right corner: at
                // Height 19 and RightLineHeight 6 it runs from y 18 to y 12, and with 0 it has no
                // length.
                e.Graphics.DrawLine(p, Width - 1, Height - 1, Width - 1, Height - 1 - RightLineHeight);
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            if (innerTextBox != null)
            {
                // Recomputes width from the current left offset, keeping the symmetric margin that
                // TextOffsetX set.
                innerTextBox.Width = Width - innerTextBox.Left * 2;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Clicks on the painted area outside the inner box still put the caret in it.
            innerTextBox.Focus();
            base.OnMouseDown(e);
        }
    }
}
