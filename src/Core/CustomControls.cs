/*
 * Custom WinForms controls that share no state with one another, but draw on app-wide settings:
 * menu colors come from AppSettings.CustomColor and font family names from StringTable.
 * RightsCheckBox hides much of the CheckBox surface from the designer and carries a RightsID.
 * ComboBoxEx paints its own border after Windows paints the control, binds a DataTable with
 * fallback column choices and fills autocomplete entries from it. GradientContextMenu plugs a
 * nested renderer and color table into a ContextMenuStrip to paint gradient backgrounds, and draws
 * two horizontal lines over the finished menu. TooltipButton is a flat button that builds its
 * ToolTip on first mouse entry.
 */
using App.Core;
using App.Text;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// A CheckBox tied to a rights record by RightsID. Each property redeclared with new and
    /// [Browsable(false)] is left out of the designer's property grid. Each one is a separate
    /// auto-property, so a value set through a RightsCheckBox reference is stored only here and the
    /// base CheckBox keeps its own value, while code holding a CheckBox reference still reaches the
    /// base property.
    /// </summary>
    public class RightsCheckBox : CheckBox
    {
        [Browsable(false)]
        public new Color BackColor { get; set; }

        [Browsable(false)]
        public new string AccessibleName { get; set; }

        [Browsable(false)]
        public new string AccessibleDescription { get; set; }

        [Browsable(false)]
        public new AccessibleRole AccessibleRole { get; set; }

        [Browsable(false)]
        public new bool AllowDrop { get; set; }

        [Browsable(false)]
        public new Point AutoScrollOffset { get; set; }

        [Browsable(false)]
        public new bool AutoEllipsis { get; set; }

        [Browsable(false)]
        public new bool AutoCheck { get; set; }

        [Browsable(false)]
        public new Appearance Appearance { get; set; }

        [Browsable(false)]
        public new Image Image { get; set; }

        [Browsable(false)]
        public new Image BackgroundImage { get; set; }

        [Browsable(false)]
        public new ImageLayout BackgroundImageLayout { get; set; }

        [Browsable(false)]
        public new bool CausesValidation { get; set; }

        [Browsable(false)]
        public new ContextMenuStrip ContextMenuStrip { get; set; }

        [Browsable(false)]
        public new DockStyle Dock { get; set; }

        [Browsable(false)]
        public new FlatButtonAppearance FlatAppearance { get; set; }

        [Browsable(false)]
        public new FlatStyle FlatStyle { get; set; }

        [Browsable(false)]
        public new ContentAlignment ImageAlign { get; set; }

        [Browsable(false)]
        public new int ImageIndex { get; set; }

        [Browsable(false)]
        public new string ImageKey { get; set; }

        [Browsable(false)]
        public new ImageList ImageList { get; set; }

        [Browsable(false)]
        public new Cursors Cursor { get; set; }

        [Browsable(false)]
        public new CheckState CheckState { get; set; }

        [Browsable(false)]
        public new Padding Margin { get; set; }

        [Browsable(false)]
        public new Size MaximumSize { get; set; }

        [Browsable(false)]
        public new Size MinimumSize { get; set; }

        [Browsable(false)]
        public new Padding Padding { get; set; }

        [Browsable(false)]
        public new Size Size { get; set; }

        [Browsable(false)]
        public new int TabIndex { get; set; }

        [Browsable(false)]
        public new bool TabStop { get; set; }

        /// <summary>
        /// A plain identifier with no validation; it stays 0 until set.
        /// </summary>
        public long RightsID { get; set; }
    }
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// The base procedure paints first, then on WM_PAINT the border is drawn on top through a
        /// Graphics taken from the window handle, so the native paint cannot cover it. Other
        /// messages pass through untouched.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message r)
        {
            base.WndProc(ref r);

            if (r.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    Rectangle bounds = new Rectangle(0, 0, Width, Height);
                    // The border follows ClientRectangle and uses the current _borderColor and
                    // _borderStyle.
                    ControlPaint.DrawBorder(g, ClientRectangle, _borderColor, _borderStyle);
                }
            }
        }

        private static int WM_PAINT = 15;

        private Color _borderColor = Color.DimGray;

        /// <summary>
        /// Setting either border property invalidates the control, which leads to a WM_PAINT and a
        /// redraw with the new value.
        /// </summary>
        [Category("Appearance")]
        public Color BorderColor { get => _borderColor; set { _borderColor = value; Invalidate(); } }

        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;

        [Category("Appearance")]
        public ButtonBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The selected item's value member as text, for a data binding to a text column: bound to
        /// a country list (value LandCode, display Land), it carries the code while the name is
        /// shown. Setting it selects the item with that value; an unknown value selects none.
        /// </summary>
        [Browsable(false)]
        public string aSelectedText
        {
            get => SelectedValue?.ToString() ?? string.Empty;
            set => SelectedValue = value ?? string.Empty;
        }

        /// <summary>
        /// Raised only when DrawMode is an owner-draw mode. Index is -1 when there is no item to
        /// draw, and then only the background is painted.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index > -1)
            {
                object _itemValue = null;

                // With a DataTable source each item is a DataRowView, so the text comes from its
                // DisplayMember column; any other item is drawn by its ToString().
                if (this.DataSource != null && this.DataSource.GetType() == typeof(DataTable))
                {
                    _itemValue = ((DataRowView)this.Items[e.Index])[DisplayMember];
                }
                else
                    _itemValue = this.Items[e.Index];

                // e.Font and e.ForeColor already reflect the item's selected state, matching the
                // background drawn above.
                e.Graphics.DrawString(_itemValue.ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds);
            }
        }

        /// <summary>
        /// Returns the selected index when selectedValue matches a displayed item, otherwise -1.
        /// </summary>
        public int BindDataTable(DataTable dt, string selectedValue = "", string valuemember = "", string displaymember = "")
        {
            // Detaching the old source first lets the member names change without being checked
            // against the previous list.
            this.DataSource = null;
            // Fallback column choice when a name equals StringTable.GetText5(): the first column
            // becomes the display member, and the value member becomes the second column, or the
            // display member when the table has one column. Example: columns Name and Id with no
            // names given yield display Name and value Id, and a table with only Name uses Name
            // for both.
            this.DisplayMember = displaymember != StringTable.GetText5() ? displaymember : dt.Columns.Count > 0 ? dt.Columns[0].ColumnName : StringTable.GetText5();
            this.ValueMember = valuemember != StringTable.GetText5() ? valuemember : dt.Columns.Count > 1 ? dt.Columns[1].ColumnName : this.DisplayMember;
            this.Fill_Dropdown<DataTable>(dt, this.ValueMember, this.DisplayMember);

            if (selectedValue.Length > 0 && dt.Rows.Count > 0)
            {
                // FindStringExact compares against the displayed text, so selectedValue is matched
                // against the display column, not the value member.
                int _index = this.FindStringExact(selectedValue);
                if (_index > -1)
                {
                    this.SelectedIndex = _index;
                    this.Text = selectedValue;
                    return this.SelectedIndex;
                }
            }
            return -1;
        }

        /// <summary>
        /// The member names are assigned before DataSource, so the binding uses them at once. A
        /// name is applied only when it differs from StringTable.GetText5().
        /// </summary>
        private void Fill_Dropdown<T>(T dt, string valuemember = "", string displaymember = "")
        {
            if (valuemember != StringTable.GetText5()) this.ValueMember = valuemember;
            if (displaymember != StringTable.GetText5()) this.DisplayMember = displaymember;
            this.DataSource = dt;
            // Autocomplete is set up only for the editable DropDown style. The entries form a new
            // custom source built from the display column of every row, and a source that is not a
            // DataTable gets an empty list.
            if (this.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.AutoCompleteCustomSource = new AutoCompleteStringCollection();
                if (dt.GetType() == typeof(DataTable))
                {
                    foreach (DataRow dr in (dt as DataTable).Rows)
                        this.AutoCompleteCustomSource.Add(dr[this.DisplayMember].ToString());
                };
            }
        }
    }

    public class GradientContextMenu : ContextMenuStrip
    {

        private LinearGradientMode _backgroundColorMode = LinearGradientMode.Horizontal;

        private int _FussLinie = -2;

        private int _KopfLinie = 0;

        private Color _LinieColor = Color.White;

        /// <summary>
        /// The renderer gets MenueColorSolid as both start and end color, so the strip background
        /// comes out as a single color rather than a visible gradient.
        /// </summary>
        public GradientContextMenu()
        {
            Renderer = new GradientMenuRenderer(AppSettings.CustomColor.MenueColorSolid, AppSettings.CustomColor.MenueColorSolid);
            ForeColor = Color.White;
            Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular);
        }

        public new LinearGradientMode BackgroundColorMode
        {
            get { return _backgroundColorMode; }
            set
            {
                _backgroundColorMode = value;
                Invalidate();
            }
        }

        private Bitmap FromColor
        {
            get
            {
                Rectangle _bmpBounds = new Rectangle(0, 0, Width, 25);
                Bitmap _bitmap = new Bitmap(_bmpBounds.Width, _bmpBounds.Height);

                using (Graphics _g = Graphics.FromImage(_bitmap))
                {
                    using (LinearGradientBrush _LGBrush = new LinearGradientBrush(
                                                    _bmpBounds,
                                                    Color.FromArgb(55, 103, 142),
                                                    Color.FromArgb(88, 145, 190),
                                                    LinearGradientMode.Horizontal))
                    {
                        _LGBrush.SetSigmaBellShape(.5f);
                        _g.FillRectangle(_LGBrush, _bmpBounds);
                    }
                }
                return _bitmap;
            }
        }

        private void MenuDropdownItem_MouseHover(object sender, EventArgs e)
        {
            ToolStripMenuItem _item = (ToolStripMenuItem)sender;
            _item.Font = new Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
        }

        private void MenuDropdownItem_MouseLeave(object sender, EventArgs e)
        {
            ToolStripMenuItem _item = (ToolStripMenuItem)sender;
            _item.Font = new Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        /// <summary>
        /// Draws over the base paint, so the lines sit on top of the rendered background and items.
        /// The header line is at Top + LinieKopf_PosY and the footer at Bottom + LinieFuss_PosY.
        /// Bottom is one past the last pixel row, so with the default footer offset of -2 and a
        /// height of 100 the line lands on y=98, the row above the last. The pen is disposed at the
        /// end.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rectangle = this.ClientRectangle;
            Pen pen = new Pen(Linie_Color, 1);
            Graphics graphics = e.Graphics;
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top + LinieKopf_PosY,
                                  rectangle.Right, rectangle.Top + LinieKopf_PosY);

            graphics.DrawLine(pen, rectangle.Left, rectangle.Bottom + LinieFuss_PosY,
                                  rectangle.Right, rectangle.Bottom + LinieFuss_PosY);

            pen.Dispose();
        }

        public int LinieFuss_PosY
        {
            set
            {
                _FussLinie = value;
                Invalidate();
            }
            get
            {
                return _FussLinie;
            }
        }

        public int LinieKopf_PosY
        {
            set
            {
                _KopfLinie = value;
                Invalidate();
            }
            get
            {
                return _KopfLinie;
            }
        }

        /// <summary>
        /// Unlike the two position properties, this setter does not invalidate, so a new color
        /// shows only on the next repaint.
        /// </summary>
        public Color Linie_Color
        {
            set
            {
                _LinieColor = value;
            }
            get
            {
                return _LinieColor;
            }
        }

        /// <summary>
        /// Draws the menu with the colors of MenuColorTable plus gradient fills of its own.
        /// </summary>
        private class GradientMenuRenderer : ToolStripProfessionalRenderer
        {
            private Color Start;
            private Color End;

            public GradientMenuRenderer(Color Start, Color End) : base(new MenuColorTable())
            {
                this.Start = Start;
                this.End = End;
            }

            /// <summary>
            /// For items on a dropdown, which includes the items of this context menu, the whole
            /// visible clip is filled left to right from MenueColorStart to MenueColorEnd after the
            /// base drawing.
            /// </summary>
            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                base.OnRenderItemBackground(e);

                if (e.ToolStrip.IsDropDown)
                {
                    LinearGradientBrush gradientBrush = new LinearGradientBrush(
                                e.Graphics.VisibleClipBounds,
                                AppSettings.CustomColor.MenueColorStart,
                                AppSettings.CustomColor.MenueColorEnd,
                                LinearGradientMode.Horizontal);
                    e.Graphics.FillRectangle(gradientBrush, e.Graphics.VisibleClipBounds);
                    gradientBrush.Dispose();
                }
            }

            /// <summary>
            /// Fills the strip background with a horizontal gradient from the constructor's Start
            /// color to its End color.
            /// </summary>
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                base.OnRenderToolStripBackground(e);
                LinearGradientBrush gradientBrush = new LinearGradientBrush(
                            e.Graphics.VisibleClipBounds,
                            this.Start,
                            this.End,
                            LinearGradientMode.Horizontal);
                e.Graphics.FillRectangle(gradientBrush, e.Graphics.VisibleClipBounds);
                gradientBrush.Dispose();
            }
        }

        /// <summary>
        /// Each getter reads AppSettings.CustomColor when it is asked, so a changed setting is used
        /// by the next paint without building a new table. The transparent border keeps any menu
        /// outline from showing.
        /// </summary>
        private class MenuColorTable : ProfessionalColorTable
        {
            public override Color MenuBorder
            {
                get
                {
                    return Color.Transparent;
                }
            }

            public override Color MenuItemSelectedGradientBegin
            {
                get
                {
                    return AppSettings.CustomColor.MenueColorStart;
                }
            }

            public override Color MenuItemSelectedGradientEnd
            {
                get
                {
                    return AppSettings.CustomColor.MenueColorEnd;
                }
            }

            public override Color ToolStripDropDownBackground
            {
                get
                {
                    return AppSettings.CustomColor.MenueColorStart;
                }
            }
        }
    }

    /// <summary>
    /// A flat button that shows no focus rectangle and displays ToolTipText while the pointer
    /// hovers over it.
    /// </summary>
    public class TooltipButton : Button
    {
        public TooltipButton() : base()
        {
            FlatStyle = FlatStyle.Flat;
        }

        protected override bool ShowFocusCues => false;

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // A null or empty ToolTipText returns before any ToolTip is created or set.
            if (ToolTipText != null)
            {
                if (ToolTipText.Length == 0) return;
                // The ToolTip is created once and reused on later entries. Its delays are in
                // milliseconds: it appears after 1 s and stays 5 s, and ShowAlways lets it show
                // while the form is inactive.
                toolTip1 = toolTip1 ?? new ToolTip
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 1000,
                    ReshowDelay = 1500,
                    ShowAlways = true
                };
                // Sets the ToolTip text for the Button control
                toolTip1.SetToolTip(this, ToolTipText);
            }
        }
        private ToolTip toolTip1;

        /// <summary>
        /// Disposes the ToolTip together with the button. The field stays null if the pointer never
        /// entered while text was set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip1 != null) toolTip1.Dispose();
            base.Dispose(disposing);
        }

        private string _tooltiptext;
        public string ToolTipText { set => _tooltiptext = value; get => _tooltiptext; }

    }
}
