using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Core
{
    /// <summary>
    /// Borderless text box on a panel: the text sits TextOffsetX/TextOffsetY inside, a line runs
    /// along the bottom in LineColor (SelectionColor while focused) and, when RightLineHeight is
    /// above 0, a line of that height stands at the right end.
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class StyledTextBox : UserControl
    {
        private readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.None };
        private Color lineColor = Color.DimGray, selectionColor = SystemColors.HotTrack;
        private int rightLineHeight, textOffsetX, textOffsetY = 3;

        public StyledTextBox()
        {
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            textBox.Enter += (s, e) => Invalidate();
            textBox.Leave += (s, e) => Invalidate();
            Controls.Add(textBox);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            PlaceTextBox();
        }

        [Category("Appearance")] public Color LineColor { get => lineColor; set { lineColor = value; Invalidate(); } }
        [Category("Appearance")] public Color SelectionColor { get => selectionColor; set { selectionColor = value; Invalidate(); } }
        [Category("Appearance")] public int RightLineHeight { get => rightLineHeight; set { rightLineHeight = value; Invalidate(); } }
        [Category("Appearance")] public int TextOffsetX { get => textOffsetX; set { textOffsetX = value; PlaceTextBox(); } }
        [Category("Appearance")] public int TextOffsetY { get => textOffsetY; set { textOffsetY = value; PlaceTextBox(); } }
        [Category("Appearance")] public HorizontalAlignment TextAlign { get => textBox.TextAlign; set => textBox.TextAlign = value; }
        [Category("Behavior")] public char PasswordChar { get => textBox.PasswordChar; set => textBox.PasswordChar = value; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true)]
        public override string Text { get => textBox.Text; set => textBox.Text = value; }

        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; textBox.BackColor = value; } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; textBox.ForeColor = value; } }
        public override Font Font { get => base.Font; set { base.Font = value; textBox.Font = value; PlaceTextBox(); } }

        private void PlaceTextBox()
        {
            textBox.Location = new Point(Padding.Left + textOffsetX, Padding.Top + textOffsetY);
            textBox.Width = Math.Max(1, Width - textBox.Left - Padding.Right - (rightLineHeight > 0 ? 2 : 0));
        }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); PlaceTextBox(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); textBox.Focus(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(textBox.Focused ? selectionColor : lineColor))
            {
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                if (rightLineHeight > 0) e.Graphics.DrawLine(pen, Width - 1, Height - 1, Width - 1, Math.Max(0, Height - 1 - rightLineHeight));
            }
        }
    }
}
