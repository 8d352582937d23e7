/*
 * Draws a combo box itself, in place of the native look: a flat background, the selected item's
 * text, a drop-down image at the right edge and a bottom line whose colour and thickness depend on
 * focus. OnPaint builds each frame from the fields and properties below and calls
 * DrawDropDownButton in the middle. SetBoundsCore replaces any requested height with FixedHeight,
 * so the control's height changes only through that property. Focus changes and image, height and
 * offset setters trigger a repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public class BorderedComboBox : ComboBox
    {
        /// <summary>
        /// These fields are hidden from debugger windows. OnPaint reads them through the BorderLine
        /// properties, whose setters do not repaint, so a new value shows at the next paint.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Color borderLineColor = Color.DarkGray;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Color borderLineSelectionColor = SystemColors.HotTrack;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int borderLineHeight = 1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int borderLineSelectionHeight = 1;


        /// <summary>
        /// DrawDropDownButton draws this image scaled to 14 by 14 pixels and skips it when null.
        /// </summary>
        private Image _dropdownimage = null;
        [Browsable(true)]
        public Image DropDownButtonImage { get => _dropdownimage; set { _dropdownimage = value; this.Invalidate(); } }


        /// <summary>
        /// SetBoundsCore applies this height on every bounds change.
        /// </summary>
        private int _fixedHeight = 20;
        private int _abstandy = 2;
        private int _abstandx = 2;

        public BorderedComboBox()
        {
            // With DropDownList there is no edit box, so the painted text always comes from
            // SelectedItem.
            DropDownStyle = ComboBoxStyle.DropDownList;

            // UserPaint makes OnPaint run for this control, and double buffering keeps the full
            // repaint from flickering.
            SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            this.DropDownButtonImage = global::Core.ImageResources.dropdown;
            // With IntegralHeight off, the drop-down list is not resized to fit only whole items.
            IntegralHeight = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Hintergrund zeichnen
            using (SolidBrush backBrush = new SolidBrush(this.BackColor))
            {
                // Filling the whole client area covers anything the base class painted.
                e.Graphics.FillRectangle(backBrush, this.ClientRectangle);
            }

            // Text zeichnen
            string text = this.GetItemText(this.SelectedItem);
            using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
            {
                // Berechnen der Y-Position für den Text, um ihn vertikal zu zentrieren
                Size textSize = TextRenderer.MeasureText(text, this.Font);
                // Integer division rounds down, so with Height 20 and a text height of 15, textY
                // is 2.
                int textY = (this.Height - textSize.Height) / 2;

                // Zeichnen des Texts
                e.Graphics.DrawString(text, this.Font, textBrush, AbstandTextX, textY);
            }

            // Dropdown-Button zeichnen
            DrawDropDownButton(e.Graphics);


            // Linie unten zeichnen
            using (Pen linePen = this.Focused ? new Pen(BorderLineSelectionColor, BorderLineSelectionHeight) : new Pen(BorderLineColor, BorderLineHeight))
            {
                // The line is drawn on the last pixel row, Height - 1, from x 0 to Width.
                e.Graphics.DrawLine(linePen, 0, this.Height - 1, this.Width, this.Height - 1);
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);

            // Setzen der Höhe auf die feste Höhe
            this.Height = FixedHeight;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The requested height is ignored. Asking for 40 while FixedHeight is 20 gives a
            // height of 20.
            base.SetBoundsCore(x, y, width, FixedHeight, specified);
        }

        [Category("Layout")]
        [Description("Erzwingt eine feste Höhe")]
        public int FixedHeight
        {
            get { return _fixedHeight; }
            set
            {
                // The field must be set before Height, because the Height assignment goes through
                // SetBoundsCore, which reads FixedHeight. In the other order the old height would
                // be applied again.
                _fixedHeight = value;
                this.Height = value;
                this.Invalidate();
            }
        }

        [Category("BorderLines")]
        [DefaultValue(typeof(Color), "DarkGray")]
        public Color BorderLineColor { get => borderLineColor; set => borderLineColor = value; }

        [Category("BorderLines")]
        [DefaultValue(typeof(SystemColors), "HotTrack")]
        public Color BorderLineSelectionColor { get => borderLineSelectionColor; set => borderLineSelectionColor = value; }

        [Category("BorderLines")]
        [DefaultValue(1)]
        public int BorderLineHeight { get => borderLineHeight; set => borderLineHeight = value; }

        [Category("BorderLines")]
        [DefaultValue(1)]
        public int BorderLineSelectionHeight { get => borderLineSelectionHeight; set => borderLineSelectionHeight = value; }


        [Category("Abstand")]
        [DefaultValue(2)]
        public int AbstandTextY
        {
            get { return _abstandy; }
            set
            {
                _abstandy = value;
                this.Invalidate();
            }
        }

        [Category("Abstand")]
        [DefaultValue(2)]
        public int AbstandTextX
        {
            get { return _abstandx; }
            set
            {
                _abstandx = value;
                this.Invalidate();
            }
        }
        private void DrawDropDownButton(Graphics graphics)
        {
            // The button area is the rightmost 20 pixels. For Width 150 and Height 20 the image is
            // drawn at x 133 and y 3.
            Rectangle buttonRect = new Rectangle(this.Width - 20, 0, 20, this.Height);

            // Image für den Button zeichnen
            if (this.DropDownButtonImage != null)
            {
                int imageWidth = 14; // Breite des Images
                int imageHeight = 14; // Höhe des Images
                int imageX = buttonRect.X + (buttonRect.Width - imageWidth) / 2;
                int imageY = (this.Height - imageHeight) / 2;
                graphics.DrawImage(this.DropDownButtonImage, imageX, imageY, imageWidth, imageHeight);
            }
        }

        /// <summary>
        /// A repaint on focus gain and loss swaps the bottom line between the selection and normal
        /// pen.
        /// </summary>
        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }
    }
}
