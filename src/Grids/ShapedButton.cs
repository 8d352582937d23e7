/*
 * Owner-draws a button as a gradient-filled ellipse or rounded rectangle in place of the standard
 * face. All drawing and the hover hit test use centerRect, which is recomputed at construction and
 * on every resize. OnPaint paints the parent background, then the fill, border, optional image,
 * hover outline and text, in that order, and the virtual helpers let subclasses replace single
 * steps. Appearance setters invalidate so the next paint uses the new value, and mouse moves
 * toggle the hover state, which also repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Grids
{
    /// <summary>
    /// Button mit Farbverlauf und runder oder abgerundeter Form
    /// </summary>
    public class ShapedButton : Button
    {
        /// <summary>
        /// Shapetyp: Round, Rectangle
        /// </summary>
        public enum ShapeKind { Round = 0, Rectangle = 1 }  // ShapeTyp 
        ShapeKind shapeTyp = ShapeKind.Rectangle;

        bool _mouseover = false;
        /// <summary>
        /// The setter invalidates on every assignment, even when the value is unchanged, so each
        /// mouse move over the button triggers a repaint.
        /// </summary>
        bool mouseOver
        {
            get { return _mouseover; }
            set { _mouseover = value; Invalidate(); }
        }

        /// <summary>
        /// Passed to CreateRoundedPath; the default 4 gives corner arcs of diameter 8.
        /// </summary>
        int _cornerRadius = 4;                                              // RundungsRadius
        Color _colorTop = Color.FromArgb(170, 230, 170);                    // Farben - Verlauf
        Color _colorBottom = Color.FromArgb(40, 130, 40);
        Color _colorBorder = Color.Black;
        Color _colorFocus = Color.FromArgb(0, 192, 192);
        Color _colorMouseHover = Color.FromArgb(192, 255, 192);
        int _MouseHoverWidth = 3;
        int _BorderWidth = 1;

        /// <summary>
        /// Drawing and hit-test area shared by all paint helpers and OnMouseMove; only
        /// InitClickRect sets it.
        /// </summary>
        RectangleF centerRect;

        private IContainer components = null;

        #region öffentliche Eigenschaften
        /// <summary>
        /// Breite vom Rand des Rechteck
        /// </summary>
        [Browsable(true)]
        [DefaultValue(1)]
        [Category("Appearance")]
        public int ButtonBorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; Invalidate(); }
        }

        /// <summary>
        /// Rand
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Color ButtonColorBorder
        {
            get { return _colorBorder; }
            set { _colorBorder = value; Invalidate(); }
        }
        /// <summary>
        /// oberen Farbe vom Verlauf
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Color ButtonColorTop
        {
            get { return _colorTop; }
            set { _colorTop = value; Invalidate(); }
        }
        /// <summary>
        /// untere Farbe vom Verlauf
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Color ButtonColorBottom
        {
            get { return _colorBottom; }
            set { _colorBottom = value; Invalidate(); }
        }
        /// <summary>
        /// ShapeType 
        /// </summary>
        [Browsable(true)]
        [DefaultValue(typeof(ShapeKind), "Rectangle")]
        [Category("Appearance")]
        public ShapeKind ShapeType
        {
            get { return shapeTyp; }
            set { shapeTyp = value; Invalidate(); }
        }
        /// <summary>
        /// CornerRadius
        /// </summary>
        [Browsable(true)]
        [DefaultValue(10)]
        [Category("Appearance")]
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; Invalidate(); }
        }
        /// <summary>
        /// FocusColor
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Color FocusColor
        {
            get { return _colorFocus; }
            set { _colorFocus = value; Invalidate(); }
        }
        /// <summary>
        /// MouseHoverColor
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Color ButtonMouseHoverColor
        {
            get { return _colorMouseHover; }
            set { _colorMouseHover = value; Invalidate(); }
        }
        /// <summary>
        /// BreiteMauseHover
        /// </summary>
        [Browsable(true)]
        [DefaultValue(3)]
        [Category("Appearance")]
        public int ButtonMouseHoverWidth
        {
            get { return _MouseHoverWidth; }
            set { _MouseHoverWidth = value; }
        }
        #endregion

        public ShapedButton()
        {
            // UserPaint hands all drawing to OnPaint, and the two buffering styles reduce flicker.
            // ResizeRedraw repaints after size changes. SupportsTransparentBackColor must be set
            // before BackColor can be Transparent below, which WinForms otherwise rejects.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);

            InitializeComponent();
            SuspendLayout();

            // Voreinstellungen:
            BackColor = Color.Transparent;
            ForeColor = Color.FromArgb(70, 70, 70);
            Image = null;
            TextAlign = ContentAlignment.MiddleCenter;
            // 80 x 30 yields a centerRect of 78 x 28 once InitClickRect runs.
            Size = new Size(80, 30);

            // Verwendung der Eigenschaften
            InitClickRect();

            ResumeLayout(true);
            Invalidate();  
          }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// benötigt, falls die Komponente Komponentendesigner verwendet
        /// Der Inhalt der Methode kann nicht mit dem Code-Editor verändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Neuberechnung der Zeichenfläche bei Änderung der Größe
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Each resize rebuilds centerRect so the fill, border and hover hit test follow the
            // new size.
            base.OnResize(e);
            InitClickRect();
            Invalidate();
        }
        /// <summary>
        /// Zeichnet den Button
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Only the background is painted, not base.OnPaint, so the standard button face never
            // shows and a transparent BackColor lets the parent's background appear around the
            // shape.
            base.OnPaintBackground(pevent);
            Graphics g = pevent.Graphics;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // RectangleF.IsEmpty is true when width or height is zero or less; for example, a 2 x
            // 2 control gives a 0 x 0 rectangle, and then only the background is painted.
            if (centerRect.IsEmpty) return;

            // Füllen
            DrawBackground(g);

            // Border zeichnen
            DrawBorder(g);

            // Wenn mit Image - selber zeichnen
            if (Image != null) g.DrawImage(Image, centerRect);

            // Drawn after the image and before the text, so the text stays above the hover ring.
            if (mouseOver) DrawMouseHoverOutline(g);

            // Text zeichnen
            DrawText(g);
        }
        /// <summary>
        /// wenn abgewählt
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (mevent.Button != MouseButtons.Left)
                return;
        }
        /// <summary>
        /// selected
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (mevent.Button != MouseButtons.Left)
                return;
        }
        /// <summary>
        /// über das Rec-Rechteck
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Hover counts only inside centerRect, so the 2-pixel strip at the right and bottom
            // does not trigger it. For Round the whole bounding rectangle counts, corners
            // included.
            mouseOver = centerRect.Contains(e.Location);
        }
        /// <summary>
        /// nicht drüber
        /// </summary>
        /// <param name="e"></param>

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
        }
        #region Hilfsroutinen
        /// <summary>
        /// Overridable Paint routines
        /// </summary>
        protected virtual void DrawBorder(Graphics g)
        {
           // A focused button draws its border in FocusColor instead of ButtonColorBorder, both
           // with ButtonBorderWidth as the pen width.
           using (Pen pen = new Pen(Focused ? FocusColor : ButtonColorBorder, ButtonBorderWidth))
            {
                DrawShapeOutline(g, pen, centerRect);
            }
        }
        protected virtual void DrawBackground(Graphics g)
        {
            // A disabled button is filled flat gray and ignores both gradient colors.
            if (Enabled)
            {
                // The vertical gradient runs from ButtonColorTop at the top edge of centerRect to
                // ButtonColorBottom at its bottom edge.
                using (LinearGradientBrush brush = new LinearGradientBrush(centerRect, ButtonColorTop, ButtonColorBottom, LinearGradientMode.Vertical))
                {
                    FillShape(g, brush, centerRect);
                }
            }
            else
                using (SolidBrush brush = new SolidBrush(Color.Gray))
                {
                    FillShape(g, brush, centerRect);
                }
        }
        protected virtual void DrawText(Graphics g)
        {
            // Text that does not fit is cut off with an ellipsis.
            StringFormat sf = new StringFormat(StringFormat.GenericDefault) { Trimming = StringTrimming.EllipsisCharacter };
            // Trailing spaces are counted so the measured size matches what is drawn.
            sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            // XOR flips the LineLimit bit relative to the GenericDefault flags.
            sf.FormatFlags ^= StringFormatFlags.LineLimit;
            // An ampersand in Text is drawn as an underline under the next character rather than
            // shown.
            sf.HotkeyPrefix = HotkeyPrefix.Show;

            // Measured within centerRect's size, so long text wraps to the width of centerRect.
            SizeF drawSize = g.MeasureString(Text, Font, new SizeF(centerRect.Width, centerRect.Height), sf);

            RectangleF recText = AlignTextRect(TextAlign, centerRect, drawSize);    // Allineamento
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                g.DrawString(Text, Font, brush, recText, sf);
            }
        }
        /// <summary>
        /// zeichne die Umrahmung - vor allem für Hoover über dem Steuerelement 
        /// </summary>
        protected virtual void DrawMouseHoverOutline(Graphics g)
        {
            RectangleF rect = centerRect;
            // Shrinking by 2 on each side pulls the ring inward: a 78 x 28 centerRect becomes 74 x
            // 24 at (2, 2).
            rect.Inflate(-2, -2);
            using (Pen pen = new Pen(ButtonMouseHoverColor, ButtonMouseHoverWidth ))
                if (ShapeType == ShapeKind.Round)
                    g.DrawEllipse(pen, rect);
                else
                    g.DrawPath(pen, CreateRoundedPath(g, rect, CornerRadius));
        }

        protected virtual void DrawShapeOutline(Graphics g, Pen pen, RectangleF r)
        {
            if (ShapeType == ShapeKind.Round)
                g.DrawEllipse(pen, r);
            else
            {
                using (GraphicsPath path = CreateRoundedPath(g, r, CornerRadius))
                {
                    g.DrawPath(pen, path);
                }
            }
        }

        protected virtual void FillShape(Graphics g, Brush fill, RectangleF r)
        {
            if (ShapeType == ShapeKind.Round)
                g.FillEllipse(fill, r);
            else
            {
                using (GraphicsPath path = CreateRoundedPath(g, r, CornerRadius))
                {
                    g.FillPath(fill, path);
                }
            }
        }
        /// <summary>
        /// berechne für Darstellung von Round
        /// </summary>
        public static GraphicsPath CreateRoundedPath(Graphics g, RectangleF bounds, float radius)
        {
            // DrawShapeOutline and FillShape dispose the returned path through using.
            GraphicsPath path = new GraphicsPath();
            // Radius 4 gives diameter 8, the side of each corner arc's bounding square.
            float diameter = radius * 2.0f;
            // A radius of zero or less yields a plain rectangle with square corners.
            if (diameter <= 0)
            {
                path.AddRectangle(bounds);
                return path;
            }
            // Corners are added clockwise starting top-right. Each AddArc takes a diameter-sized
            // square in its corner, with a start angle of 270, 0, 90 or 180 degrees and a
            // 90-degree sweep, and GraphicsPath joins consecutive arcs with straight edges. For 78
            // x 28 and radius 4, the top-right square starts at (70, 0).
            path.AddArc(bounds.X + bounds.Width - diameter, bounds.Y, diameter, diameter, 270, 90);
            path.AddArc(bounds.X + bounds.Width - diameter, bounds.Y + bounds.Height - diameter, diameter, diameter, 0, 90);
            path.AddArc(bounds.X, bounds.Y + bounds.Height - diameter, diameter, diameter, 90, 90);
            path.AddArc(bounds.X, bounds.Y, diameter, diameter, 180, 90);
            // Closing the figure adds the top edge, from the end of the top-left arc back to the
            // start of the top-right arc.
            path.CloseFigure();
            return path;
        }
        /// <summary>
        /// TextAlign im Rechteck
        /// </summary>
        public static RectangleF AlignTextRect(ContentAlignment alignment, RectangleF rect, SizeF size)
        {
            float x = rect.Left, y = rect.Y;

            // ContentAlignment values are distinct bits, so OR-ing the three right-hand values
            // tests the column in one step.
            if ((alignment & (ContentAlignment.BottomRight | ContentAlignment.MiddleRight | ContentAlignment.TopRight)) != 0)
            {
                x = rect.Right - size.Width;
            }
            else if ((alignment & (ContentAlignment.BottomCenter | ContentAlignment.MiddleCenter | ContentAlignment.TopCenter)) != 0)
            {
                // Horizontal centering: width 78 and text 30 wide give x = 39 - 15 + 0 = 24.
                x = (rect.Width / 2) - (size.Width / 2) + rect.Left;
            }

            if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                y = rect.Bottom - size.Height;
            }
            else if ((alignment & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
            {
                // Vertical centering: height 28 and text 14 high give y = 14 - 7 + 0 = 7.
                y = (rect.Height / 2) - (size.Height / 2) + rect.Y;
            }
            return new RectangleF(x, y, size.Width, size.Height);
        }
        /// <summary>
        /// Erstellt das Rechteck der Zeichenfläche
        /// </summary>
        private void InitClickRect()
        {
            // Starts at the origin and is 2 pixels smaller than the control in each direction, so
            // 80 x 30 gives 78 x 28. A control 2 pixels or less wide or high yields an empty
            // rectangle.
            centerRect = new RectangleF(0, 0, Width - 2, Height - 2);
        }
        #endregion
    }
}
