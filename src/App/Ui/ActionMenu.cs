/*
 * Menu strip that draws optional top and bottom rules and a right-aligned info area holding a
 * checkbox image, a text and a picture, laid out from the right edge leftward. ShowInfoTimed arms
 * a shared WinForms timer whose tick hides the info again. The other Show methods and HideInfo
 * stop that timer first, so an earlier countdown cannot hide newer content. OnPaint stores the
 * checkbox bounds in _infoCheckboxRect, and the mouse handlers hit-test that rectangle to switch
 * the cursor and raise InfoCheckboxClicked. A nested renderer with its own color table paints
 * gradient backgrounds from AppSettings.CustomColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace App.Ui
{
    /// <summary>
    /// The constructor replaces rendering with GradientMenuRenderer, so the strip background, item
    /// highlights and dropdown text come from that nested class. OnPaint adds the rules and the
    /// info area on top of it.
    /// </summary>
    public class ActionMenu : MenuStrip
    {
        #region Felder
        /// <summary>
        /// Default info text comes from the string table. Painting skips the whole text block when
        /// this is null or empty.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _infoText = App.Text.StringTable.GetText5();

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Drawing.Image _infoImage;

        /// <summary>
        /// Bold 9 pt font used both to measure and to draw the info text, so changing it also moves
        /// where the text starts.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Drawing.Font _infoFont = new System.Drawing.Font(App.Text.StringTable.GetText213(), 9f, FontStyle.Bold);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Drawing.Color _infoForeColor = Color.Gold;

        /// <summary>
        /// When set, painting draws InfoImageChecked or InfoImageUnchecked at the far right, and
        /// the mouse handlers treat its rectangle as clickable.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _infoCheckbox = false;

        /// <summary>
        /// Master switch for the info area. Only the Show methods set it true; HideInfo and the
        /// timer tick clear it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _infoVisible = false;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Drawing.Image _infoImageChecked;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Drawing.Image _infoImageUnchecked;

        /// <summary>
        /// Exposed as InfoImageAbstandX and also used as the top and bottom inset of the checkbox
        /// image. Painting writes 3 into it whenever a checkbox image is drawn.
        /// </summary>
        private int edge = 0;

        /// <summary>
        /// Exposed as InfoImageAbstandY. Painting moves the info picture down by this many pixels
        /// and also right by the same amount, because it is added back when nextRight is reduced.
        /// </summary>
        private int hoehe = 0;
        #endregion

        // ToolStrip: Image on the right side: link1   link2   [Image] 

        #region Eigenschaften
        public string InfoText { get => _infoText; set => _infoText = value; }
        public Image InfoImage { get => _infoImage; set => _infoImage = value; }

        public Font InfoFont { get => _infoFont; set => _infoFont = value; }
        public Color InfoForeColor { get => _infoForeColor; set => _infoForeColor = value; }
        public bool InfoCheckbox { get => _infoCheckbox; set => _infoCheckbox = value; }
        /// <summary>
        /// The setter is private, so outside code changes visibility only through the Show and Hide
        /// methods, which also handle the timer and the repaint.
        /// </summary>
        public bool InfoVisible { get => _infoVisible; private set => _infoVisible = value; }

        private bool _infoChecked = false;
        private bool _fusslinievisisble = true;
        private bool _kopflinievisisble = true;
        /// <summary>
        /// Offset from ClientRectangle.Bottom. The default -2 puts the bottom rule two pixels above
        /// that edge, inside the control.
        /// </summary>
        private int _FussLinie = -2;
        private int _KopfLinie = 0;
        private Color _LinieColor = Color.White;
        private Font _font = new Font(App.Text.StringTable.GetText6(), 8.25f, FontStyle.Regular);
        private Color _forecolor = Color.White;
        private bool _itemmousehover = false;
        /// <summary>
        /// Bounds of the last drawn checkbox image. It stays Empty until a paint draws one and then
        /// keeps its last value, so the mouse handlers also check InfoVisible and InfoCheckbox.
        /// </summary>
        private Rectangle _infoCheckboxRect = Rectangle.Empty;

        public Image InfoImageChecked { get => _infoImageChecked; set => _infoImageChecked = value; }
        public Image InfoImageUnchecked { get => _infoImageUnchecked; set => _infoImageUnchecked = value; }
        public int InfoImageAbstandX { get => edge; set => edge = value; }
        public int InfoImageAbstandY { get => hoehe; set => hoehe = value; }
        /// <summary>
        /// Only chooses which checkbox image is painted. A click does not flip it, so
        /// InfoCheckboxClicked handlers have to set it themselves.
        /// </summary>
        public bool InfoChecked
        {
            get => _infoChecked;
            set
            {
                _infoChecked = value;
                Invalidate();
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
            }
        }

        /// <summary>
        /// Applied to each item only at the moment it is added, in OnItemAdded. Items already added
        /// keep their earlier font when this changes.
        /// </summary>
        public Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        /// <summary>
        /// Like Font, this is copied onto items as they are added; existing items are not
        /// recolored.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                return _forecolor;
            }
            set
            {
                _forecolor = value;
            }
        }

        /// <summary>
        /// Read only in OnItemAdded, so it has to be true before items are added for those items to
        /// open their dropdowns on hover.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool ItemMouseHover
        {
            get
            {
                return _itemmousehover;
            }
            set
            {
                _itemmousehover = value;
            }
        }
        #endregion

        #region Ereignisse
        /// <summary>
        /// Raised from OnMouseDown when a click lands inside the drawn checkbox image. No event
        /// data is passed.
        /// </summary>
        public event EventHandler InfoCheckboxClicked;

        #endregion

        /// <summary>
        /// Both gradient colors are the same solid menu color, so the strip background comes out as
        /// a flat fill.
        /// </summary>
        public ActionMenu()
        {
            Renderer = new GradientMenuRenderer(App.Core.AppSettings.CustomColor.MenueColorSolid, App.Core.AppSettings.CustomColor.MenueColorSolid);
        }

        /// <summary>
        /// duration is the timer interval in milliseconds; for example, 3000 hides the info about
        /// three seconds later through InfoTimer_Tick. The timer is created once and reused, and
        /// stopping it first restarts the countdown on repeated calls. A null image clears any
        /// earlier picture. Values below 1 are rejected by the Timer.Interval setter.
        /// </summary>
        public void ShowInfoTimed(string text, int duration, System.Drawing.Image image = null)
        {
            if (_infoTimer != null) _infoTimer.Stop();
            InfoText = text;
            InfoImage = image;
            InfoCheckbox = false;
            InfoVisible = true;
            if (_infoTimer == null)
                {
                    _infoTimer = new System.Windows.Forms.Timer();
                    _infoTimer.Tick += (new EventHandler(this.InfoTimer_Tick));
                }
            _infoTimer.Interval = duration;
            _infoTimer.Start();
            Invalidate();
        }

        /// <summary>
        /// No timer is started, so the info stays until HideInfo or another Show call. Null
        /// arguments keep the current picture, font and color, so earlier settings carry over.
        /// </summary>
        public void ShowInfoCheckbox(string text, Image image = null, Font font = null, Color? foreColor = null)
        {
            if (_infoTimer != null) _infoTimer.Stop();
            InfoText = text;
            if (image != null)
                InfoImage = image;
            if (font != null) InfoFont = font;
            if (foreColor.HasValue) InfoForeColor = foreColor.Value;
            InfoCheckbox = true;
            InfoVisible = true;
            Invalidate();
        }

        /// <summary>
        /// Shows the text in the info area until HideInfo, without checkbox (e.g. the registered
        /// name after a registration).
        /// </summary>
        public void ShowInfoUntilHidden(string text)
        {
            // InfoImage is left unchanged, so a picture from an earlier Show call is still drawn
            // next to this text.
            if (_infoTimer != null) _infoTimer.Stop();
            InfoText = text;
            InfoCheckbox = false;
            InfoVisible = true;
            Invalidate();
        }

        /// <summary>
        /// Text, picture and checkbox state are kept; only visibility changes.
        /// </summary>
        public void HideInfo()
        {
            InfoVisible = false;
            if (_infoTimer != null) _infoTimer.Stop();
            Invalidate();
        }

        /// <summary>
        /// The hand cursor marks the checkbox as clickable; every other move resets the cursor to
        /// Default.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (InfoVisible && InfoCheckbox && _infoCheckboxRect.Contains(e.Location))
                this.Cursor = Cursors.Hand;
            else
                this.Cursor = Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (InfoVisible && InfoCheckbox && _infoCheckboxRect.Contains(e.Location))

            {
                InfoCheckboxClicked?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rect = ClientRectangle;
            Graphics g = e.Graphics;

            using (Pen pen = new System.Drawing.Pen(Linie_Color, 1f))
            {
                // The rules are drawn after base.OnPaint, so they lie over the items.
                // LinieKopf_PosY 0 puts the top rule on the first pixel row.
                if (LinieKopf_Visible)
                    g.DrawLine(pen, rect.Left, rect.Top + LinieKopf_PosY, rect.Right, rect.Top + LinieKopf_PosY);
                if (LinieFuss_Visible)
                    g.DrawLine(pen, rect.Left, rect.Bottom + LinieFuss_PosY, rect.Right, rect.Bottom + LinieFuss_PosY);
            }

            if (InfoVisible)
            {
                // Layout runs from right to left. nextRight starts 10 px in from the right edge,
                // and each drawn block subtracts its width plus a 10 px gap.
                int nextRight = rect.Right - 10;

                if (InfoCheckbox)
                {
                    Image checkImage = _infoChecked ? InfoImageChecked : InfoImageUnchecked;
                    if (checkImage != null)
                    {
                        edge = 3;
                        // In a 30 px tall strip the checkbox is 24 px high; a 32x16 image then
                        // gets a width of 32/16*24 = 48, which keeps its aspect ratio.
                        int checkHeight = rect.Height - (edge * 2);
                        int checkWidth = (int)((double)checkImage.Width / checkImage.Height * checkHeight);

                        nextRight -= checkWidth;
                        _infoCheckboxRect = new Rectangle(nextRight, edge, checkWidth, checkHeight);
                        g.DrawImage(checkImage, _infoCheckboxRect);

                        nextRight -= 10;
                    }
                }

                if (!string.IsNullOrEmpty(InfoText))
                {
                    // The text is measured with the same Graphics and font it is drawn with, so
                    // the subtracted width matches what appears. The top position centres it
                    // vertically.
                    Size textsize = TextRenderer.MeasureText(g, InfoText, InfoFont);
                    nextRight -= textsize.Width;
                    Point point = new Point(nextRight, (rect.Height - textsize.Height) / 2);

                    TextRenderer.DrawText(g, InfoText, InfoFont, point, InfoForeColor);
                    nextRight -= 10;
                }

                if (InfoImage != null)
                {
                    int sizex = InfoImage.Width;
                    int sizey = InfoImage.Height;
                    // Pictures taller than the strip height minus 6 are scaled down with their
                    // proportions kept. For example, a 40x40 image in a 30 px strip gets rate 0.6
                    // and becomes 24x24; smaller pictures keep their size.
                    int maxh = rect.Height - 6;

                    if (sizey > maxh)
                    {
                        double rate = (double)maxh / sizey;
                        sizex = (int)(sizex * rate);
                        sizey = maxh;
                    }

                    nextRight -= sizex - InfoImageAbstandY;
                    int y = (rect.Height - sizey) / 2;
                    Rectangle destRect = new Rectangle(nextRight, y + InfoImageAbstandY, sizex, sizey);

                    // Nearest-neighbour sampling keeps scaled icons hard-edged instead of blurred.
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.DrawImage(InfoImage, destRect);
                    nextRight--;
                }
            }
        }

        /// <summary>
        /// Font and color are set on each item before the base call runs. The hover handler is
        /// attached only when ItemMouseHover is already true.
        /// </summary>
        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            e.Item.ForeColor = ForeColor;
            e.Item.Font = Font;

            if (ItemMouseHover)
                e.Item.MouseHover += new EventHandler(this.Item_MouseHover);

            base.OnItemAdded(e);
        }

        /// <summary>
        /// Opens the dropdown of a hovered item when it has entries and is not already open, so
        /// hovering does the job of a click. Senders that are not ToolStripDropDownItem are
        /// ignored.
        /// </summary>
        private void OpenDropDown(object sender, EventArgs e)
        {
            ToolStripDropDownItem toolStripDropDownItem = sender as System.Windows.Forms.ToolStripDropDownItem;
            if (toolStripDropDownItem != null && toolStripDropDownItem.HasDropDownItems && !toolStripDropDownItem.DropDown.Visible)
            {
                toolStripDropDownItem.ShowDropDown();
            }
        }

        /// <summary>
        /// Stopping the timer here makes it fire only once per ShowInfoTimed call.
        /// </summary>
        private void InfoTimer_Tick(object sender, EventArgs e)
        {
            InfoVisible = false;
            _infoTimer.Stop();
            Invalidate();
        }

        private void Item_MouseHover(object sender, EventArgs e) => OpenDropDown(sender, e);


        private System.Windows.Forms.Timer _infoTimer;

        /// <summary>
        /// Passing the custom color table to the base keeps every color this renderer does not draw
        /// itself in line with AppSettings.
        /// </summary>
        private class GradientMenuRenderer : ToolStripProfessionalRenderer
        {
            private System.Drawing.Color Start;

            private System.Drawing.Color End;


            public GradientMenuRenderer(System.Drawing.Color start, System.Drawing.Color end)
                : base(new ActionMenu.MenuColorTable())
            {
                Start = start;
                End = end;
            }

            /// <summary>
            /// Fills the whole strip with a horizontal gradient from Start to End.
            /// </summary>
            protected override void OnRenderToolStripBackground (ToolStripRenderEventArgs e)
                {
                    using (System.Drawing.Drawing2D.LinearGradientBrush brush = new LinearGradientBrush(e.ToolStrip.ClientRectangle, Start, End, LinearGradientMode.Horizontal))
                        e.Graphics.FillRectangle(brush, e.ToolStrip.ClientRectangle);
                }

            /// <summary>
            /// Highlighted items and every dropdown entry get the same start-to-end gradient.
            /// Unselected items on the strip itself get no fill here, so the strip background shows
            /// through.
            /// </summary>
            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (e.Item.Selected || e.Item.Pressed)
                    {
                    Rectangle rect = new System.Drawing.Rectangle(Point.Empty, e.Item.Size);
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, App.Core.AppSettings.CustomColor.MenueColorStart, App.Core.AppSettings.CustomColor.MenueColorEnd, LinearGradientMode.Horizontal))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                }
                else if (e.ToolStrip.IsDropDown)
                {
                    Rectangle rect = new System.Drawing.Rectangle(Point.Empty, e.Item.Size);
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, App.Core.AppSettings.CustomColor.MenueColorStart, App.Core.AppSettings.CustomColor.MenueColorEnd, LinearGradientMode.Horizontal))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                }
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                //do nothing, so effectively no border
            }

            /// <summary>
            /// Selected dropdown entries are redrawn underlined, centred vertically from the
            /// measured height of the underlined text. All other items use the default text
            /// rendering.
            /// </summary>
            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (e.ToolStrip.IsDropDown && e.Item.Selected)
                    {
                    using (Font font = new Font(e.TextFont, FontStyle.Underline))
                    {
                        Size size = TextRenderer.MeasureText(e.Text, font);

                        int y = (e.Item.Height - size.Height) / 2; // vertikale Mitte

                        Rectangle textRect = new Rectangle(e.TextRectangle.X, y, e.TextRectangle.Width, size.Height);

                        TextRenderer.DrawText(e.Graphics, e.Text, font, textRect, e.TextColor, Color.Transparent, TextFormatFlags.VerticalCenter);
                    }
                }
                else
                {
                    base.OnRenderItemText(e);
                }
            }
        }



        /// <summary>
        /// Supplies the colors the base professional renderer still uses, such as the dropdown
        /// background. The transparent border matches the border renderer, which draws nothing.
        /// </summary>
        private class MenuColorTable : ProfessionalColorTable
        {
            public override Color MenuBorder
            {
                get => Color.Transparent;
            }
            public override Color MenuItemSelectedGradientBegin
            {
                get => App.Core.AppSettings.CustomColor.MenueColorStart;
            }
            public override Color MenuItemSelectedGradientEnd
            {
                get => App.Core.AppSettings.CustomColor.MenueColorEnd;
            }

            public override Color ToolStripDropDownBackground
            {
                get => App.Core.AppSettings.CustomColor.MenueColorStart;
            }
        }
    }
}
