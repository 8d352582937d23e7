/*
 * A Windows Forms text box for entering dates, with a calendar picture docked on the right.
 * Clicking that picture or right-clicking the box opens a DatePickerForm just below the box.
 * ApplyTypedText turns typed shorthand into date text when Return is pressed, or when focus is
 * lost with empty text and nulls disallowed. bDatumParse then parses that text, may move it a year
 * ahead, and stores it in Value, which raises ChangeValue; DatumChanged follows. The border is
 * painted by hand on WM_NCPAINT, and focus changes switch its color.
 */
using App.Archiving;
using App.Core;
using App.Text;
using App.Ui;
using Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Invoicing {
    public class DateTextBox : System.Windows.Forms.TextBox {

        /// <summary>
        /// Captures the starting colors before ForeColor is overridden, so BorderColorUnSelected
        /// gets the DarkGray from the field initializer. Reading CalenderButton here creates the
        /// button through its lazy getter, which also wires up its click.
        /// </summary>
        public DateTextBox() : base() {
            OrgColor = this.ForeColor;
            BorderColorUnSelected = this.BorderColor;
            BorderColorSelected = Color.RoyalBlue;
            this.ForeColor = AppSettings.CustomColor.TextBoxFont;

            this.Controls.Add(this.CalenderButton);
        }

        protected override void OnLostFocus(EventArgs e) {
            base.OnLostFocus(e);
            this.BorderColor = this.BorderColorUnSelected;
            // Empty text is converted only when nulls are disallowed. If no StringTable pattern
            // matches, the fallback branch of ApplyTypedText fills in today's day, month and year.
            if (this.Text.Length == 0 && !this.ValueAllowNullValue) this.ApplyTypedText(e);
            this.Invalidate();
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            this.BorderColor = this.BorderColorSelected;
            this.Invalidate();
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            this.Invalidate();
        }

        protected override void OnKeyUp(KeyEventArgs kea) {
            base.OnKeyUp(kea);
            if (!this.Enabled || this.ReadOnly) return;

            // Only Return triggers conversion, so other keys leave the typed text untouched.
            if (kea.KeyCode == Keys.Return) this.ApplyTypedText(kea);
        }

        protected override void OnMouseDown(MouseEventArgs mea) {
            // The right button opens the picker before the base class handles the press.
            if (mea.Button == MouseButtons.Right) {

                this.bCalendar();
            }
            base.OnMouseDown(mea);
        }

        private void bCalendar() {

            DatePickerForm f = new DatePickerForm(this);
            // Limits are applied only when max is strictly greater than min. With both left at the
            // default DateTime they are equal, so the calendar keeps its own range.
            if (this.ValueMaxDate > this.ValueMinDate) {
                f.Calendar.MaxDate = this.ValueMaxDate;
                f.Calendar.MinDate = this.ValueMinDate;
            }

            // Screen coordinates of the box's bottom-left corner, so the picker opens directly
            // beneath it. ShowDialog is modal and returns only after the picker closes.
            var p = this.PointToScreen(new Point(0, this.Height));
            f.Location = p;
            f.BringToFront();
            f.ShowDialog();

        }

        /// <summary>
        /// Raised at the end of ApplyTypedText with this control as sender and the caller's event
        /// args.
        /// </summary>
        public event EventHandler DatumChanged;
        private Color OrgColor;
        private Color BorderColorUnSelected;

        /// <summary>
        /// Raised by the Value setter with the new value (possibly null) as sender.
        /// </summary>
        public event EventHandler ChangeValue;

        public Color BorderColorSelected { get; set; }

        private PictureBox _calenderbutton;

        /// <summary>
        /// Built on first read; any value assigned is discarded, so the getter always returns that
        /// one button.
        /// </summary>
        public PictureBox CalenderButton {
            get {
                if (this._calenderbutton == null) {
                    this._calenderbutton = new PictureBox() {
                        BackgroundImage = ImageResources.calendarDark,
                        Cursor = Cursors.Hand,
                        Size = new Size(16, 16),
                        Dock = DockStyle.Right,
                        BackColor = this.BackColor,
                        BackgroundImageLayout = ImageLayout.Stretch
                    };
                    this._calenderbutton.Click += _calenderbutton_Click;
                }
                return this._calenderbutton;
            }
            set {
            }
        }

        private System.Drawing.Image _calendarIcon = ImageResources.calendarDark;

        private System.Drawing.Image calendarIcon {
            get { return this._calendarIcon; }
            set { this._calendarIcon = value; }
        }

        /// <summary>
        /// Used only by bCalendar, together with ValueMaxDate, to bound the picker.
        /// </summary>
        private DateTime _valueMinDate;

        [Browsable(true)]
        [System.ComponentModel.Description("Wir nur bei ValueTyp 'Date' benutzt")]
        public DateTime ValueMinDate {
            get { return this._valueMinDate; }
            set {
                this._valueMinDate = value;
            }
        }

        private DateTime _valueMaxdate;

        public DateTime ValueMaxDate {
            get { return this._valueMaxdate; }
            set {
                this._valueMaxdate = value;
            }
        }

        private object _customValue;

        /// <summary>
        /// Holds null (empty text with nulls allowed) or a DateTime from bDatumParse. Every
        /// assignment raises ChangeValue, even an unchanged value.
        /// </summary>
        public object Value {
            get { return this._customValue; }
            set {
                this._customValue = value;

                if ((object)this.ChangeValue != null) {
                    this.ChangeValue(value, new EventArgs());
                }
            }
        }

        private bool _allowNullValue = false;

        /// <summary>
        /// When true, empty text sets Value to null and ApplyTypedText returns false without
        /// raising DatumChanged.
        /// </summary>
        public bool ValueAllowNullValue {
            get { return this._allowNullValue; }
            set { this._allowNullValue = value; }
        }

        private bool dbSelectionOnEnter;

        public bool SelectionOnEnter {
            get { return this.dbSelectionOnEnter; }
            set { this.dbSelectionOnEnter = value; }
        }

        /// <summary>
        /// Passed to GetWeekStartDate for both week-number inputs.
        /// </summary>
        private DayOfWeek _wochentag = DayOfWeek.Monday;

        [Browsable(false)]
        [System.ComponentModel.Description("Dieser Wert ist für den Wochentag in Verbindung mit Add Wochen")]
        public DayOfWeek WochenTag {
            get { return this._wochentag; }
            set { this._wochentag = value; }
        }

        private bool _datumGroesserJahreswechsel = false;

        [Browsable(true)]
        [System.ComponentModel.Description("Wenn das Datum größer Heute ist, dann Jahreswechsel")]
        public bool ValueAutoJahreswechsel {
            get { return this._datumGroesserJahreswechsel; }
            set { this._datumGroesserJahreswechsel = value; }
        }

        private Color _borderColor = Color.DarkGray;

        [Browsable(true)]
        public Color BorderColor {
            get { return this._borderColor; }
            set { this._borderColor = value; this.Invalidate(); }
        }

        private Pen BorderPen {
            get {
                // Creates a new Pen on every read.
                return new Pen(BorderColor);
            }
        }

        /// <summary>
        /// Win32 message sent when the window frame (non-client area) must be painted.
        /// </summary>
        private const int WM_NCPAINT = 0x85;

        [DllImport("user32")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        protected override void WndProc(ref Message m) {

            // Default painting runs first so the custom rectangle is drawn over the standard
            // frame.
            base.WndProc(ref m);

            if (m.Msg == WM_NCPAINT) {
                // Paint non-client area

                IntPtr hdc = GetWindowDC(this.Handle);
                // GetWindowDC covers the whole window including the frame, so (0,0) is the outer
                // corner. Width-1 and Height-1 keep the one-pixel rectangle inside the window.
                using (Graphics g = Graphics.FromHdc(hdc)) {

                    g.DrawRectangle(this.BorderPen, 0, 0, this.Width - 1, this.Height - 1);
                }
                // The DC is released only after the Graphics built on it has been disposed.
                ReleaseDC(this.Handle, hdc);
            }
        }

        private DateTime DatumParse;

        /// <summary>
        /// Returns the text parsed by DateTime.TryParse. If that fails, it runs ApplyTypedText
        /// once, which may rewrite Text and raise events, then parses again. If the text still does
        /// not parse, it returns default(DateTime).
        /// </summary>
        public DateTime DatumValue {
            get {
                if (this.Text.Length == 0 && !this.ValueAllowNullValue) DatumParse = new DateTime();
                if (DateTime.TryParse(this.Text, out DatumParse)) {
                    return DatumParse;
                } else {
                    ApplyTypedText(EventArgs.Empty);
                    if (System.DateTime.TryParse(this.Text, out DatumParse)) {
                        return DatumParse;
                    }
                    DatumParse = new DateTime();
                    return DatumParse;
                }
            }
        }

        public bool ApplyTypedText(EventArgs e) {
            // Trimming first means every later length check sees the trimmed text.
            this.Text = this.Text.Trim();
            bool doJahre = this._datumGroesserJahreswechsel;

            if (this.Text.Length == 0 && this.ValueAllowNullValue) {
                this.Value = null;
                return false;
            }

            // Only text shorter than 10 characters that DateTime.TryParse rejects is rewritten.
            // Anything else goes straight to bDatumParse.
            if (this.Text.Length < 10 && System.DateTime.TryParse(this.Text, out DateTime dt) == false) {

                if (System.Text.RegularExpressions.Regex.IsMatch(this.Text.Trim(), StringTable.aJt())) {
                    // The whole text is a day offset from now; if it is not an integer, convText
                    // gives 0, which means today.
                    this.Text = System.DateTime.Now.AddDays(this.convText(this.Text.Trim())).ToShortDateString();
                } else if (System.Text.RegularExpressions.Regex.IsMatch(this.Text.Trim(), StringTable.aJU())) {
                    // After the first two characters, the rest is a count of weeks added to now.
                    int mons = this.convText(this.Text.Trim().Remove(0, 2));

                    this.Text = DataRowExtensions2.AddWeeks(System.DateTime.Now, mons).ToShortDateString();

                } else if (System.Text.RegularExpressions.Regex.IsMatch(this.Text.Trim(), StringTable.aJu())) {

                    // After the first character, the number is a week of the current year,
                    // starting on WochenTag.
                    int week = this.convText(this.Text.Trim().Remove(0, 1));
                    this.Text = CoreExtensions.GetWeekStartDate(week, DateTime.Now.Year, this.WochenTag).ToShortDateString();

                } else if (System.Text.RegularExpressions.Regex.IsMatch(this.Text.Trim(), StringTable.aJV())) {
                    // Assumes the form "Kww/yy" or "Kwwyyyy": two week digits after the first
                    // character, the year from the fourth character on after any slash. A two-digit year becomes
                    // 20yy, so "K05/24" gives year 2024.
                    int kw = this.convText(this.Text.Trim().Remove(0, 1).Remove(2));
                    int year = this.convText(this.Text.Trim().Remove(0, 3).TrimStart('/'));
                    if (this.Text.Trim().Remove(0, 3).TrimStart('/').Length == 2) year = year + 2000;
                    this.Text = CoreExtensions.GetWeekStartDate(kw, year, this.WochenTag).ToShortDateString();
                    doJahre = false;
                } else {
                    // Each part defaults to today's value, and only parts found in the text
                    // replace them.
                    string day = DateTime.Now.Day.ToString();
                    string mon = DateTime.Now.Month.ToString();
                    string jar = DateTime.Now.Year.ToString();
                    // Text containing the StringTable.GetText168 separator is split on '.' into
                    // day, month and an optional year. A non-numeric or missing part sets Text to
                    // StringTable.GetText5 and returns false without raising DatumChanged.
                    if (this.Text.Contains(StringTable.GetText168())) {
                        try {
                            day = Convert.ToInt32(this.Text.Split('.')[0]).ToString();
                            mon = Convert.ToInt32(this.Text.Split('.')[1]).ToString();
                            if (this.Text.Split('.').Length > 2) {
                                jar = Convert.ToInt32(this.Text.Split('.')[2]).ToString();
                                doJahre = false;
                            }
                        } catch {
                            this.Text = StringTable.GetText5();
                            return false;
                        }
                    } else if (this.Text.Length > 3) {
                        try {
                            // Without the separator, digits are positional: "0503" gives day "5"
                            // and month "3", since the Convert.ToInt32 round trip drops leading
                            // zeros.
                            day = Convert.ToInt32(this.Text.Substring(0, 2)).ToString();
                            mon = Convert.ToInt32(this.Text.Substring(2, 2)).ToString();
                        } catch { this.Text = StringTable.GetText5(); }
                        if (this.Text.Length > 5) {
                            // Characters from index 4 onward are the year, so "050324" yields
                            // "24". If they are not numeric, the current year is used and doJahre
                            // is kept.
                            try { jar = Convert.ToInt32(this.Text.Substring(4)).ToString(); doJahre = false; } catch { jar = (DateTime.Now.Year).ToString(); }
                        }
                    }
                    var j = Convert.ToInt32(jar);

                    // A year below 100 is read as two digits: 24 becomes 2024.
                    if (j < 100) {
                        j += 2000;
                        jar = j.ToString();
                    }


                    // Rejoins the parts with the separator and validates them with TryParse. A
                    // valid one-digit day or month gets the StringTable.GetText35 prefix; an
                    // invalid result becomes StringTable.GetText5.
                    this.Text = System.DateTime.TryParse(day + StringTable.GetText168() + mon + StringTable.GetText168() + jar, out dt) ? ((day.Length == 1) ? (StringTable.GetText35() + day) : day) + StringTable.GetText168() + ((mon.Length == 1) ? (StringTable.GetText35() + mon) : mon) + StringTable.GetText168() + jar : StringTable.GetText5();
                }
            }
            // Runs for every non-empty input, including text that already parsed and so skipped
            // the rewrite above.
            this.bDatumParse(this.Text, doJahre);
            // Returns true only when a DatumChanged handler is attached, even if the text was
            // converted successfully; DatumValue retries its parse in either case.
            if ((object)this.DatumChanged != null) {
                DatumChanged(this, e);
                return true;
            }
            return false;
        }

        /// <summary>
        /// If the text parses, its date becomes Value. With jahreswechsel set, a date more than
        /// three months in the past moves one year ahead and Text is rewritten. For example, a date
        /// four months ago becomes one eight months ahead, while a date two months ago stays. Text
        /// that does not parse leaves Value unchanged.
        /// </summary>
        private void bDatumParse(string txt, bool jahreswechsel) {
            if (System.DateTime.TryParse(txt, out DateTime dt)) {

                var d = Convert.ToDateTime(this.Text);
                if (jahreswechsel && (d < System.DateTime.Now.AddMonths(-3))) {
                    d = d.AddYears(+1);
                    this.Text = d.ToShortDateString();
                }
                this.Value = d;
            }
        }

        /// <summary>
        /// Any text Convert.ToInt32 cannot handle, such as letters or an overflowing number,
        /// becomes 0, so a bad offset or week count falls back to zero.
        /// </summary>
        private int convText(string txt) {
            try {
                return Convert.ToInt32(txt);
            } catch {
                return 0;
            }
        }

        public string _bindingParameter;

        [Browsable(true)]
        [System.ComponentModel.Description("columnname in database")]
        public string BindingParameter {
            get { return this._bindingParameter; }
            set { this._bindingParameter = value; }
        }

        /// <summary>
        /// Opens the same picker as a right-click on the box.
        /// </summary>
        private void _calenderbutton_Click(object sender, EventArgs e) { this.bCalendar(); }
    }
}
