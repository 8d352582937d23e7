/*
 * Panel drawn as a header with optional top and bottom rules, an optional logo at the left and a
 * header text placed after the logo. Every layout setter invalidates and ResizeRedraw repaints on
 * resize, so OnPaint recomputes all positions from the current values each time. Double-clicking
 * toggles a top-level parent form between maximized and normal. The background color follows
 * AppSettings.CustomColor whenever that is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App.Core;
using App.Text;

namespace App.Ui
{
    public class HeaderBar : Panel
    {
        private Image _logo;

        /// <summary>
        /// Size of the logo. The Logo setter takes it from the image, and LogoGroesseInPt replaces
        /// it.
        /// </summary>
        private Size _logoSize;

        private int _logoabstandX = 2;

        private int _logoabstandY = 0;

        private int _logoabstandzurschrift = 2;

        private int _abstandX = 4;

        private int _abstandY = 0;

        private bool _fusslinievisisble = false;

        private bool _kopflinievisisble = false;

        /// <summary>
        /// Offset of the bottom rule from ClientRectangle.Bottom; -2 places it two pixels up.
        /// </summary>
        private int _FussLinie = -2;

        private int _KopfLinie = 0;

        private Color _LinieColor = Color.White;

        private Color _LinieFussColor = Color.White;

        /// <summary>
        /// Initial header text from the string table. HeaderText replaces an empty value with a
        /// fallback.
        /// </summary>
        private string text = StringTable.CachedString3503();

        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Setting null keeps the previous _logoSize, so LogoGroesseInPt still reports the old
        /// size.
        /// </summary>
        public Image Logo
        {
            get
            {
                return _logo;
            }
            set
            {
                _logo = value;
                if (_logo != null)
                    _logoSize = _logo.Size;
                Invalidate();
            }
        }

        public int LogoAbstandX
        {
            get
            {
                return _logoabstandX;
            }
            set
            {
                _logoabstandX = value;
                Invalidate();
            }
        }

        public int LogoAbstandY
        {
            get
            {
                return _logoabstandY;
            }
            set
            {
                _logoabstandY = value;
                Invalidate();
            }
        }

        public int LogoAbstandZurSchrift
        {
            get
            {
                return _logoabstandzurschrift;
            }
            set
            {
                _logoabstandzurschrift = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Rescales by building a new Bitmap from the current logo at the given size, so each call
        /// resamples the already resized image. Set before Logo, it only stores the size, which the
        /// Logo setter then overwrites.
        /// </summary>
        public Size LogoGroesseInPt
        {
            get
            {
                return _logoSize;
            }
            set
            {
                if (_logo != null)
                    _logo = new Bitmap(_logo, value);
                _logoSize = value;
                Invalidate();
            }
        }


        /// <summary>
        /// User painting with double buffering draws the whole header in one pass. ResizeRedraw
        /// makes a width change repaint the full-width rules.
        /// </summary>
        public HeaderBar()
        {
            Location = new Point(0, 0);
            Height = 30;
            Width = 400;
            Dock = DockStyle.Top;//This can be set in the designer to make the control glue to the parent control boundries.
            this.Padding = new Padding(0, 0, 0, 2);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            ResizeRedraw = true;
            Invalidate();
        }

        /// <summary>
        /// Reading the property writes AppSettings.CustomColor.Kopfzeile into the base value
        /// whenever that settings object exists. A value given to the setter therefore lasts only
        /// while CustomColor is null.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                if (AppSettings.CustomColor != null)
                    base.BackColor = AppSettings.CustomColor.Kopfzeile;
                return base.BackColor;
            }
            set
            {

                base.BackColor = value;
            }
        }



        public int AbstandX
        {
            get
            {
                return _abstandX;
            }
            set
            {
                _abstandX = value;
                Invalidate();
            }
        }

        public int AbstandY
        {
            get
            {
                return _abstandY;
            }
            set
            {
                _abstandY = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Acts only when the direct parent is a top-level Form; a header inside a nested panel
        /// ignores the double-click.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            //When our header is doubleclicked
            //Check to see if the parent is a form and if it is a toplevel form
            if (this.Parent is Form)
            {
                Form frm = this.Parent as Form;
                if (frm.TopLevel)
  
                {

                    //Toggle the window state from min to max and vice versa.
                    frm.WindowState = (frm.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized);
                    
                }
                
            }
           
        }

        public bool LinieFuss_Visible
        {
            get
            {
                return _fusslinievisisble;
            }
            set
            {
                _fusslinievisisble = value;
                this.Invalidate();
            }
        }
        public bool LinieKopf_Visible
        {
            get
            {
                return _kopflinievisisble;
            }
            set
            {
                _kopflinievisisble = value;
                this.Invalidate();
            }
        }

        public int LinieFuss_PosY
        {
            get
            {
                return _FussLinie;
            }
            set
            {

                _FussLinie = value;
                this.Invalidate();
            }
        }
        public int LinieKopf_PosY
        {
            get
            {
                return _KopfLinie;
            }
            set
            {

                _KopfLinie = value;
                this.Invalidate();
            }
        }

        public Color Linie_Color
        {
            get
            {
                return _LinieColor;
            }
            set
            {
                _LinieColor = value;
                Invalidate();
            }
        }

        public Color Linie_ColorFuss
        {
            get
            {
                return _LinieFussColor;
            }
            set
            {
                _LinieFussColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rect = ClientRectangle;
            Graphics g = e.Graphics;

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (System.Drawing.Pen pen = new Pen(Linie_Color, 1f))
                if (LinieKopf_Visible)
                    g.DrawLine(pen, rect.Left, rect.Top + LinieKopf_PosY, rect.Right, rect.Top + LinieKopf_PosY);

            using (System.Drawing.Pen pen = new Pen(Linie_ColorFuss, 1f))
                if (LinieFuss_Visible)
                    g.DrawLine(pen, rect.Left, rect.Bottom + LinieFuss_PosY, rect.Right, rect.Bottom + LinieFuss_PosY);

            // i is the horizontal shift the logo adds to the text; without a logo it stays 0.
            int i = 0;
            if (Logo != null)
            {
                // The logo sits 2 px plus LogoAbstandX from the left edge, is centred vertically
                // and is then shifted by LogoAbstandY.
                e.Graphics.DrawImage(Logo, new Point(2 + LogoAbstandX, (Height - Logo.Height) / 2 + LogoAbstandY));
                // Pushes the text past the logo. With a 16 px wide logo, gap 2 and AbstandX 4, the
                // text starts 22 px from the left edge.
                i = LogoAbstandZurSchrift + Logo.Width;
            }

            // Font family and the fixed size 12.75 are read on every paint, and the text uses the
            // control's ForeColor. The layout rectangle starts at AbstandX plus the logo shift,
            // AbstandY from the top.
            e.Graphics.DrawString(HeaderText, new Font(thisFontFamily, FontSize), new SolidBrush(ForeColor),
                                  new Rectangle(AbstandX + i, AbstandY, Width, Size.Height),
                                  new StringFormat { Alignment = StringAlignment.Near });
        }

        /// <summary>
        /// Builds a new FontFamily from the string table on every access.
        /// </summary>
        private System.Drawing.FontFamily thisFontFamily { get { return new System.Drawing.FontFamily(StringTable.CachedString998()); } }

        private float FontSize
        {
            get
            {


                return 12.75f;
            }
        }

        private void OnPaint(Graphics g)
        {
            g.DrawString(HeaderText, new Font(thisFontFamily, FontSize), new SolidBrush(ForeColor),
                                  new Rectangle(Location.X + 4, Location.Y, Width, Size.Height),
                                  new StringFormat { Alignment = StringAlignment.Near });

        }

        /// <summary>
        /// Only an exact empty string falls back to the string-table text; any other value, null
        /// included, is returned as stored.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return text == String.Empty ? StringTable.GetText5() : text;
            }

            set
            {
                text = value;
                Invalidate();
            }
        }
    }
}
