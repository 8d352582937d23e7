/*
 * Provides a Windows Forms text box that checks each key press against a regular expression before
 * accepting it, and tidies number, money, date and mail input when the field is left. ValueTyp
 * selects the behaviour: Zahl and Money build their pattern from the digit and sign settings,
 * RegExKey uses ValueRegExKey as given, and Date turns shorthand such as "+3", "w12" or "0503"
 * into a full date. Date input is stored in Value, which raises ChangeValue, and then DatumChanged
 * is raised. Optional owner drawing adds an underline, a focus colour and a non-client border.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using App.Ui;
using App.Core;
using App.Archiving;
using App.Text;

namespace App.Invoicing
{
    public class ValidatedTextBox : TextBox
    {
        #region Properties

        /// <summary>
        /// Holds the ForeColor the control had before the constructor applied the application's
        /// text box font colour.
        /// </summary>
        private Color OrgColor;

        private ValueKind _valuetyp = ValueKind.None;
        /// <summary>
        /// Wenn 0 dann Ohne Komma
        /// </summary>
        private int  _stellennachkomma = 0;
        /// <summary>
        /// Wenn 0 dann unendlich lang
        /// </summary>
        private int _stellenvorkomma = 0;
        /// <summary>
        /// Wenn True ist Zeich +- im Text Erlaubt 
        /// </summary>
        private bool _plusminus = false;
        /// <summary>
        /// Wenn ValueKind == Money wird dieses CurrencyChar benutzt   
        /// </summary>
        private char _CurrencyChar = '€';
      
        /// <summary>
        /// A non-empty description is required before the key-press popup can appear.
        /// </summary>
        private string _isRegDescr = string.Empty; 
     
        /// <summary>
        /// Pattern that every key press is checked against. Zahl and Money write their generated
        /// pattern back into this field.
        /// </summary>
        private string _isregexkey = string.Empty;
     
        private bool _allowSpace = true;
     
        private bool _allowNullValue = false;
       
        private DayOfWeek _wochentag = DayOfWeek.Monday;
       
        /// <summary>
        /// Starting value of the year rollover flag in FormatDate. Typing an explicit year clears
        /// the flag for that one call.
        /// </summary>
        private bool _datumGroesserJahreswechsel = false;

        /// <summary>
        /// Both limits stay at DateTime.MinValue unless set, so the calendar only gets limits once
        /// max is later than min.
        /// </summary>
        private DateTime _valueMinDate;
        private DateTime _valueMaxdate;
        /// <summary>
        /// Backing store for Value. Date fields store the parsed DateTime here, or null for an
        /// allowed empty date.
        /// </summary>
        private object? _customValue;
        private string? _valueDescription;
        /// <summary>
        /// Database column name for this field. It is public as a field and also exposed through
        /// BindingParameter.
        /// </summary>
        public string? _bindingParameter;

        /// <summary>
        /// Wenn TRUE wird mit WM_NCPaint eine Linie mitgezeichnet ( Für Randlose Textbox)
        /// </summary>
        private bool linetextbox = false;
        /// <summary>
        /// Underline colour when the control is not focused. The LineColor getter switches to
        /// _lineSelectionColor while focused.
        /// </summary>
        private Color _lineColor = SystemColors.GrayText;
        private Color _lineSelectionColor = SystemColors.HotTrack;
        private int _lineThickness = 1;
        /// <summary>
        /// Top offset of the rectangle OnPaint draws the text into. The default -2 shifts the text
        /// two pixels up.
        /// </summary>
        private int linetopmargin = -2;

        [Browsable(true)]
        [Description("Wir nur bei ValueTyp 'Date' benutzt")]
        public DateTime ValueMinDate
        {
            get { return _valueMinDate; }
            set
            {
                _valueMinDate = value;
            }
        }

        [Browsable(true)]
        [Description("Wir nur bei ValueTyp 'Date' benutzt")]
        public DateTime ValueMaxDate
        {
            get { return _valueMaxdate; }
            set
            {
                _valueMaxdate = value;
            }
        }

        [DefaultValue(null)]
        public object? Value
        {
            get => _customValue;
            set
            {
                _customValue = value;
                // Fires on every assignment, including null and an unchanged value. The new value
                // is passed as sender, not the control.
                ChangeValue?.Invoke(value, new EventArgs());
            }
        }

        [DefaultValue(ValueKind.None)]
        [Browsable(true)]
        [Description("Dieser Wert überschreibt die Werte beginnend mit is...")]
        public ValueKind ValueTyp
        {
            get { return _valuetyp; }
            set
            {
                _valuetyp = value;
                // Repaints, because the paint and focus handlers depend on the value kind.
                this.Invalidate();
            }
        }

        [DefaultValue(0)]
        [Browsable(true)]
        [Description("Für ValueType.Zahl und ValueType.Money - Wenn Zahl und 0 --> Int"  )]
        public int ValueStellenNachKomma
        {
            get { return _stellennachkomma; }
            set
            {
                _stellennachkomma = value;
            }
        }

        [DefaultValue(0)]
        [Browsable(true)]
        [Description("0 = unendlich\r\nFür ValueType.Zahl und ValueType.Money 0 = unendlich")]
        public int ValueStellenVorKomma
        {
            get { return _stellenvorkomma; }
            set
            {
                _stellenvorkomma = value;
            }
        }

        [DefaultValue(false)]
        [Description("Erlaubt das +- Zeichen an erster Stelle")]
        public bool ValuePlusMinus
        {
            get { return _plusminus; }
            set
            {
                _plusminus = value;
            }
        }

        [DefaultValue('€')]
        [Description("Währungszeichen")]
        public char ValueCurrencyChar
        {
            get { return _CurrencyChar; }
            set
            {
                _CurrencyChar = value;
            }
        }

        [DefaultValue((string?) null)]
        public string? ValueDescription
        {
            get { return _valueDescription; }
            set
            {
                _valueDescription = value;
            }
        }

        [DefaultValue("")]
        public string isRegDescription
        {
            get { return _isRegDescr; }
            set
            {
                _isRegDescr = value;
            }
        }
        /// <summary>
        /// ^[A-Za-z0-9._#]*$  --> a-Z 0-9 Sonderzeichen ._#
        /// ^[<>0-9]([0-9]{0,7}$)  --> Beispiel: >100  
        /// \d ersetzt 0-9 \w ersetzt Buchstaben \s ersetzt Space
        /// \k Deutsche Sonderzeichen
        /// ^\d{0,10}(\,\d{0,4})?$ --> 2255662356,0054 o. 0
        /// ^[-+]?\d{0,10}(\,\d{0,4})?$ --> -20,345
        /// </summary>
        [DefaultValue("")]
        [Description("^[A-Za-z0-9._#]*$  --> a-Z 0-9 Sonderzeichen ._#\r\n" +
            "^[<>0-9]([0-9]{0,7}$)  --> Beispiel: >100  \r\n" +
            "\\d ersetzt 0-9 \\w ersetzt Buchstaben \\s ersetzt Space\r\n" +
            "\\k Deutsche Sonderzeichen\r\n" +
            "^\\d{0,10}(\\,\\d{0,4})?$ --> 2255662356,0054 o. 0\r\n" +
            "^[-+]?\\d{0,10}(\\,\\d{0,4})?$ --> -20,345")]
        public string ValueRegExKey
        {
            // The Zahl case in OnKeyPress only builds a pattern while this is blank, so the first
            // generated pattern is kept for later presses.
            get { return _isregexkey; }
            set
            {
                _isregexkey = value;
            }
        }
        /// <summary>
        /// When false, OnKeyPress rejects the space key before any other check, for every ValueTyp.
        /// </summary>
        [DefaultValue(true)]
        public bool  ValueAllowSpace
        {
            get { return _allowSpace; }
            set
            {
                _allowSpace = value;
            }
        }

        /// <summary>
        /// For Date fields, an empty text is left empty and Value becomes null. Otherwise an empty
        /// date is filled with today's date.
        /// </summary>
        [DefaultValue(false)]
        public bool ValueAllowNullValue
        {
            get { return _allowNullValue; }
            set
            {
                _allowNullValue = value;
            }
        }
        /// <summary>
        /// When true, gaining focus selects the whole existing text.
        /// </summary>
        [DefaultValue(false)]
        public bool SelectionOnEnter { get; set; } = false;

        [DefaultValue(DayOfWeek.Monday)]
        [Browsable(false)]
        [Description("Dieser Wert ist für den Wochentag in Verbindung mit Add Wochen")]
        public DayOfWeek WochenTag
        {
            get { return _wochentag; }
            set
            {
                _wochentag = value;
            }
        }

        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Wenn das Datum größer Heute ist, dann Jahreswechsel")]
        public bool ValueAutoJahreswechsel
        {
            get { return _datumGroesserJahreswechsel; }
            set
            {
                _datumGroesserJahreswechsel = value;
            }
        }

        [DefaultValue(null)]
        [Browsable(true)]
        [Description("columnname in database")]
        public string? BindingParameter
        {
            get { return _bindingParameter; }
            set
            {
                _bindingParameter = value;
            }
        }

        /// <summary>
        /// Turns on the underline style drawn in OnPaintBackground instead of a border.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Description("Wenn das True ist wird ein Background gezeichnet aber als Linie")]
        public bool LineTextBox
        {
            get => linetextbox;
            set
            {
                linetextbox = value;
                // Only true removes the border. False leaves BorderStyle unchanged.
                if (value)
                    BorderStyle = BorderStyle.None;

                // Owner drawing is switched on for either value, so OnPaint and OnPaintBackground
                // run from then on.
                this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "GrayText")]
        public Color LineColor
        {
            // Returning the selection colour while focused lets the same underline code highlight
            // the active field. The focus handlers invalidate to repaint it.
            get => this.Focused ? LineSelectionColor : _lineColor;
            set
            {
                _lineColor = value;
                this.Invalidate();  // re-draws the control
            }
        }

        [DefaultValue(typeof(Color), "HotTrack")]
        public Color LineSelectionColor
        {
            get => _lineSelectionColor;
            set => _lineSelectionColor = value;
        }

        [DefaultValue(1)]
        public int LineThickness
        {
            get => _lineThickness;
            set
            {
                _lineThickness = value;
                this.Invalidate();  // re-draws the control
            }
        }

        [DefaultValue(-2)]
        public int LineTopMarging
        {
            get => linetopmargin;
            set
            {
                linetopmargin = value;
                this.Invalidate();  // re-draws the control
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Wird ausgelöst, nachdem das Datum formatiert wurde.
        /// </summary>
        public event EventHandler DatumChanged;
        /// <summary>
        /// Wird ausgelöst, wenn Value gesetzt wird; der neue Wert wird als sender übergeben.
        /// </summary>
        public event EventHandler ChangeValue;
        #endregion
        #region Constructors

        public ValidatedTextBox()
        {
            // Saves the designer colour first, because the next line overwrites ForeColor with the
            // application-wide font colour.
            OrgColor = this.ForeColor;
            this.ForeColor = AppSettings.CustomColor.TextBoxFont;

            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Zeichnet die Linie unter dem Text, wenn LineTextBox gesetzt ist.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The underline is drawn after the base background, so it stays on top of the fill.
            base.OnPaintBackground(e);

            if (LineTextBox)
            {
                using var p = new Pen(LineColor, LineThickness);
                // Uses the bottom pixel row of the client area. Thicker pens grow around this
                // line.
                int yPos = ClientSize.Height - 1;
                e.Graphics.DrawLine(p, 0, yPos, ClientSize.Width, yPos);
            }

        }


        protected override void OnPaint(PaintEventArgs e)
        {

            // With UserPaint set the text is drawn again below, so the text box shows the custom
            // layout.
            base.OnPaint(e); // Let the textbox draw itself

            
            using var s = new SolidBrush(this.ForeColor);

            // Four pixels are left free on the right, and the top is shifted by LineTopMarging.
            // The text is then centred vertically in this rectangle.
            Rectangle r = new Rectangle(0, LineTopMarging, ClientSize.Width - 4, ClientSize.Height);

            TextRenderer.DrawText(e.Graphics, Text, this.Font, r, this.ForeColor, TextFormatFlags.VerticalCenter);

        }
   
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Runs the base handler and subscribers first. The checks below decide e.Handled only
            // afterwards.
            base.OnKeyPress(e);

            // Ctrl+C (3), Ctrl+X (24) and Backspace (8) skip validation entirely. Ctrl+V (22) is
            // still checked below.
            if (e.KeyChar == 3 || e.KeyChar == 24 || e.KeyChar == 8)  //^C Kopiert nicht in Datensatz. ^X
            {
                e.Handled = false;
                return;
            }


            if (ValueAllowSpace == false && e.KeyChar == 32) // Leerzeichen keine Leerzeichen Erlauben !
            {
                e.Handled = true;
                return;
            }
            // Among the defined kinds, only UstId has both flag bits 2 and 4 set, so only it
            // returns here, leaving the key to default handling.
            if (ValueTyp.HasFlag(ValueKind.UstId))
            {
                return;
            }
            if (ValueTyp == ValueKind.None)
            { e.Handled = false; return; }


            // The final Handled value comes from the pattern match below. This flag is only read
            // by the popup check.
            if (!this.Enabled || this.ReadOnly)
                e.Handled = true;

            switch (this.ValueTyp)
            {
                // The pattern is generated once and then reused. Example: two decimals, no sign
                // allowed gives ^\d{0,10}(\,\d{0,2})?$, which accepts "123,45".
                case ValueKind.Zahl:
                    if (ValueRegExKey.Trim() != string.Empty)
                        break;

                    if (ValueStellenNachKomma == 0)
                        ValueRegExKey = @"^[-+]?\d{0,10}$";
                    else
                        ValueRegExKey = @"^[-+]?\d{0,10}(\,\d{0,4})?$";

                    // The template contains a single "4", the maximum number of decimals, so this
                    // swaps in the configured count.
                    if (ValueStellenNachKomma > 0)
                        ValueRegExKey = ValueRegExKey.Replace("4", ValueStellenNachKomma.ToString());

                    if (ValueStellenVorKomma > 0)
                        ValueRegExKey = ValueRegExKey.Replace("0", ValueStellenVorKomma.ToString());

                    // Without ValuePlusMinus the "[-+]?" text is removed from the pattern, so a
                    // leading sign is not accepted.
                    if (ValuePlusMinus == false)
                        ValueRegExKey = ValueRegExKey.Replace("[-+]?", string.Empty);

                    break;

                // Unlike Zahl, the money pattern is rebuilt on every key press, so changes to the
                // settings take effect immediately.
                case ValueKind.Money:
                    // As for Zahl, with an optional currency sign at the end: "-20,34€".
                    ValueRegExKey = @"^[-+]?\d{0,10}(\,\d{0,4})?" + ValueCurrencyChar + "?$";

                    // Zero decimals removes the whole comma group, leaving ^[-+]?\d{0,10}€? with
                    // the default currency sign.
                    if (ValueStellenNachKomma == 0)
                        ValueRegExKey = ValueRegExKey.Replace(@"(\,\d{0,4})?", string.Empty);
                    else
                        ValueRegExKey = ValueRegExKey.Replace("4", ValueStellenNachKomma.ToString());

                    if (ValueStellenVorKomma > 0)
                        ValueRegExKey = ValueRegExKey.Replace("0", ValueStellenVorKomma.ToString());

                    if (ValuePlusMinus == false)
                        ValueRegExKey = ValueRegExKey.Replace("[-+]?", string.Empty);
                    break;

                // A user pattern is used as is. An empty ValueRegExKey matches every string, so
                // every key is then accepted.
                case ValueKind.RegExKey:
                    if (ValueRegExKey.Trim().Length == 0)
                        ValueRegExKey = "";
                    break;


                // Date and Mail keep whatever ValueRegExKey holds. Left empty, it accepts every
                // key, and the real checks run in FormatDate and Validate.
                default:
                    e.Handled = false;
                    break;

            }

            // Builds the text as it would be after this key replaces the current selection.
            // Example: "12,3" with the caret at the end and key '4' gives "12,34".
            string STR = string.Empty;
            if (this.SelectionStart == Text.Length)
                STR = Text + e.KeyChar;
            else if (this.SelectionStart == 0)
                STR = e.KeyChar + Text.Substring(this.SelectionLength);
            else
            {
                // Keeps the text before the selection and after it, and drops the selected part
                // that the typed character replaces.
                string str40 = Text.Remove(this.SelectionStart);
                string str41 = Text.Substring(this.SelectionStart + this.SelectionLength);
                STR = str40 + e.KeyChar.ToString() + str41;
            }

            string oldtext = this.Text;

            // For paste, the candidate is the current text with the selection replaced by the
            // whole clipboard text, so a pasted block is validated as one.
            if (e.KeyChar == 22) // CTRL V
                STR = Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, System.Windows.Forms.Clipboard.GetText());

            if (!Regex.IsMatch(STR, ValueRegExKey)) // Zeiche entspricht dem Key false wenn nicht
            {
                // Rejection works through e.Handled. Reassigning the old text also undoes anything
                // a subscriber may have changed.
                this.Text = oldtext;

                // The popup shows ValueDescription 25 pixels below the mouse pointer.
                if ((e.Handled == true) && (_isRegDescr.Length > 0))
                    Help.ShowPopup(this, ValueDescription, new Point(MousePosition.X, MousePosition.Y + 25));

                e.Handled = true;

            }
            else
                e.Handled = false;

        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Restores the normal background that OnGotFocus replaced with the selection colour.
            this.BackColor = AppSettings.CustomColor.TextBoxBackground;

            // An empty date field that may not be null is filled by FormatDate. Empty text falls
            // through to its default branch, which yields today's date.
            if (ValueTyp == ValueKind.Date)
            {
                if (Text.Length == 0 && !ValueAllowNullValue)
                    FormatDate(e);
            }
            else if (ValueTyp == ValueKind.Mail)
                Validate();

            else if (ValueTyp == ValueKind.Money || ValueTyp == ValueKind.Zahl)
            {

                // Blank number or money text becomes "0". Digits with an optional leading currency
                // sign get a "0" prepended. Text with the currency sign in any other form is reset
                // to "0".
                if (String.IsNullOrWhiteSpace(Text))
                    Text = "0";
                else if (Regex.IsMatch(Text, @"^" + ValueCurrencyChar + @"?[0-9]+$"))
                {
                    Text = "0" + Text;
                }
                else if (Text.Contains(ValueCurrencyChar) && !Regex.IsMatch(Text, @"^[0-9]+" + ValueCurrencyChar + @"?$"))
                    Text = "0";
            }

            // Repaints so the underline drops back from the selection colour to LineColor.
            this.Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Repeats the empty-date fill from OnLostFocus. Whichever runs second finds the text
            // already filled.
            if (ValueTyp == ValueKind.Date)
            {
                if (Text.Length == 0 && !ValueAllowNullValue)
                    FormatDate(EventArgs.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // Disabled or read-only fields keep their normal colour and selection.
            if (!Enabled || ReadOnly) return;

            // Line-style boxes keep their background and show focus only through the underline
            // colour.
            if (!LineTextBox)
                BackColor = AppSettings.CustomColor.TextboxSelected;

            if (!string.IsNullOrEmpty(Text) && SelectionOnEnter == true)
            {
                this.SelectionStart = 0;
                this.SelectionLength = Text.Length;
            }
            this.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            this.Invalidate();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Disabled or read-only fields get no formatting from key releases.
            if (!Enabled || ReadOnly)
                return;

            // Enter completes a date, so a shorthand such as "+7" is expanded at once rather than
            // on leaving the field.
            if (e.KeyCode == Keys.Return && ValueTyp == ValueKind.Date)
            {
                FormatDate(e);
            }
            else if (ValueTyp == ValueKind.Money)
            {
                // Blank money text is trimmed to empty here. The zero is only added on Enter or
                // when focus is lost.
                if (String.IsNullOrWhiteSpace(Text))
                    Text = Text.Trim();
                else if (e.KeyCode == Keys.Return && Regex.IsMatch(Text, @"^" + ValueCurrencyChar + @"?[0-9]+$"))
                {
                    Text = "0" + Text;
                }
                else if (this.DataBindings.Count > 0)
                {
                    // Here the number of decimals is inserted directly, so ValueStellenNachKomma 2
                    // gives \d{0,2}.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(Text, @"^[-+]?\d{0,10}(\,\d{0," + ValueStellenNachKomma + @"})?" + ValueCurrencyChar + "?$"))
                    {
                        foreach (char zeichen in Text)
                        {
                            if (!System.Text.RegularExpressions.Regex.IsMatch(Text, @"1234567890.,-"))
                                Text.Replace(zeichen.ToString(), string.Empty);
                        }
                    }
                }
            }
            else if (ValueTyp == ValueKind.Mail)
            {
                Validate();
            }
        }

        protected override void OnDoubleClick(
        EventArgs e)
        {
            base.OnDoubleClick(e);
            if (ValueTyp == ValueKind.Mail)
            {
                // Validate also colours the text red or black, so a double-click on an invalid
                // address marks it without opening anything.
                if (Validate())
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Opens the system handler for the mailto URI built from the text. The wait
                    // cursor covers the start call only.
                    System.Diagnostics.Process.Start("Mailto:" + this.Text);
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {

            // Date fields return before base.OnMouseDown for every button, so the base mouse-down
            // handling is skipped for them.
            if (ValueTyp == ValueKind.Date)
            {
                if (e.Button != MouseButtons.Right)
                    return;

                //Umkalender darf nicht 2x offen sein                
                foreach (Form frmcheck in Application.OpenForms)
                {
                    // Closes the first open DatePickerForm from any field, so only one calendar is
                    // open at a time.
                    if (frmcheck is global::Grids.DatePickerForm)
                    {
                        frmcheck.Close();
                        break;
                    }
                }

                // The picker receives this box, which is its only link back to the field.
                global::Grids.DatePickerForm frmCalender = new global::Grids.DatePickerForm(this);
                Form parent = this.FindForm();

                // Limits are only set when max is later than min. This also means the default
                // MinValue pair is never applied.
                if (ValueMaxDate > ValueMinDate)
                {
                    frmCalender.Calendar.MaxDate = ValueMaxDate;
                    frmCalender.Calendar.MinDate = ValueMinDate;
                }

                // Converts the bottom-left corner of the box to screen coordinates, so the
                // calendar opens directly below the field.
                System.Drawing.Point pos = this.PointToScreen(new Point(0, this.Height));
                frmCalender.StartPosition = FormStartPosition.Manual;
                frmCalender.Location = pos;

                // Showing with the form as owner keeps the calendar above that form without
                // blocking it.
                frmCalender.Show(parent);

                // An empty ContextMenuStrip replaces the text box's built-in edit menu, so no menu
                // appears alongside the calendar.
                if (ContextMenuStrip == null || ContextMenuStrip.Items.Count == 0)
                {
                    //Create Menu
                    this.ContextMenuStrip = new ContextMenuStrip();
                }
                return;
            }

            base.OnMouseDown(e);

        }


        private Color _borderColor = Color.DarkGray;
        /// <summary>
        /// Windows message sent when a window's frame, the non-client area, must be painted.
        /// </summary>
        private const int WM_NCPAINT = 0x85;

        [Browsable(true)]
        public Color BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Every access creates a new Pen in the current BorderColor.
        /// </summary>
        private Pen BorderPen => new(BorderColor);

        /// <summary>
        /// Gets a device context for the whole window, including the frame, which Graphics from
        /// OnPaint cannot reach.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetWindowDC")]
        private static extern IntPtr GetWindowDC(System.IntPtr hWnd);

        /// <summary>
        /// Releases a device context obtained from GetWindowDC for the same window.
        /// </summary>
        [DllImport("user32")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DebuggerStepThrough()]
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Draws after the base frame painting, so the one-pixel rectangle covers the standard
            // border.
            if (m.Msg == WM_NCPAINT)
            {
                //draws the border.

                IntPtr hdc = GetWindowDC(this.Handle);
                using (Graphics g = Graphics.FromHdc(hdc))
                {
                    // Width - 1 and Height - 1 keep the rectangle's right and bottom edges inside
                    // the window.
                    g.DrawRectangle(BorderPen, 0, 0, this.Width - 1, this.Height - 1);
                }
                // The handle from GetWindowDC is released only after the Graphics wrapping it has
                // been disposed.
                ReleaseDC(this.Handle, hdc);
            }
        }


        #endregion

        /// <summary>
        /// Shared result slot for DatumValue. The parse calls write into it directly.
        /// </summary>
        private DateTime DatumParse;

        /// <summary>
        /// Überprüft die Eingabe als Email.
        /// Gibt FALSE aus wenn die email  falsch ist.
        /// </summary>
        public bool Validate()
        {

            // Whole-text check against a pattern from StringTable. Mail fields call it on key
            // release, on focus loss and before opening the mail program.
            var IsGood = Regex.IsMatch(this.Text, StringTable.GetText402());
            this.ForeColor = !IsGood ? Color.Red : Color.Black;

            return IsGood;
        }

        /// <summary>
        /// Gibt entweder einen Parsed DateTime Wert aus oder DateTime.MinValue wenn kein Datum im TextBox steht.
        /// </summary>
        public DateTime DatumValue
        {
            // Reading this can rewrite Text and raise ChangeValue and DatumChanged, because
            // unparsable text is passed through FormatDate.
            get
            {
                // Fields that are not dates always report DateTime.MinValue.
                if (ValueTyp != ValueKind.Date)
                    DatumParse = DateTime.MinValue;
                else
                {
                    if (Text.Length == 0 && !ValueAllowNullValue)
                        DatumParse = DateTime.MinValue;

                    if (DateTime.TryParse(Text, out DatumParse))
                    { }
                    else
                    {
                        // A second parse after formatting turns shorthand such as "k12" into a
                        // date. If that still fails, the result is MinValue.
                        FormatDate(EventArgs.Empty);
                        if (DateTime.TryParse(Text, out DatumParse))
                        { }
                        else
                            DatumParse = DateTime.MinValue;
                    }
                }
                return DatumParse;
            }
        }


        /// <summary>
        /// Returns true only when the date was processed and a DatumChanged handler was attached.
        /// An allowed empty date or an unreadable dotted date returns false without raising the
        /// event.
        /// </summary>
        public bool FormatDate(EventArgs e)
        {
            // Trims first, so the length checks and shorthand patterns below see the text without
            // spaces.
            this.Text = this.Text.Trim();
            // Local copy of the rollover flag, so an explicit year can switch it off for this call
            // only.
            var datum = _datumGroesserJahreswechsel;
            // An allowed empty date clears Value, raising ChangeValue with null, and stops before
            // the event.
            if (Text.Length == 0 && ValueAllowNullValue)
            {
                this.Value = null;
                return false;
            }

            DateTime datumt;

            // Text of ten or more characters, or text that already parses, is kept as typed and
            // only passed to the rollover check.
            if (this.Text.Length < 10 && !System.DateTime.TryParse(Text, out datumt))
            {

                // One to three digits with an optional sign is a day offset from now. For example,
                // "+3" or "3" gives three days later and "-2" two days earlier.
                if (Regex.IsMatch(this.Text.Trim(), @"^[+-]?\d{1,3}$"))
                {
                    this.Text = DateTime.Now.AddDays(EmptyStringToInt(this.Text)).ToShortDateString();
                }
                else if (Regex.IsMatch(this.Text.Trim(), @"^[+-][wWkK]\d{1,3}$"))
                {
                    // Skips the sign and the letter. "-w2" reads 2, which the minus sign then
                    // turns into -2 weeks from now.
                    var wochen = EmptyStringToInt(this.Text.Trim().Remove(0, 2));
                    if (this.Text.StartsWith("-"))
                        wochen *= -1;
                    this.Text = DataRowExtensions2.AddWeeks(DateTime.Now, wochen).ToShortDateString();
                }
                else if (Regex.IsMatch(this.Text.Trim(), @"^[wWkK]\d{1,2}$"))
                {
                    // A letter with one or two digits is a week number in the current year. "k12"
                    // gives the start day of week 12, as set by WochenTag.
                    var woche = EmptyStringToInt(this.Text.Trim().Remove(0, 1));
                    this.Text = CoreExtensions.GetWeekStartDate(woche, DateTime.Now.Year, WochenTag).ToShortDateString();
                }
                else if (Regex.IsMatch(this.Text.Trim(), @"^[wWkK]\d{1,4}$"))
                {
                    // Three or four digits here are the week followed by the year. "w1225" splits
                    // into week 12 and year 25, which becomes 2025.
                    var woche = EmptyStringToInt(this.Text.Trim().Remove(0, 1).Remove(2));
                    var Jahr = EmptyStringToInt(this.Text.Trim().Remove(0, 3));
                    if (this.Text.Trim().Remove(0, 3).Length == 2)
                        Jahr += 2000;
                    this.Text = CoreExtensions.GetWeekStartDate(woche, Jahr, WochenTag).ToShortDateString();
                    // An explicit year switches off the rollover into next year.
                    datum = false;

                }
                else
                {
                    // Parts not typed default to today's day, month and year.
                    string TagS = DateTime.Now.Day.ToString();
                    string MonatS = DateTime.Now.Month.ToString();
                    string JahrS = DateTime.Now.Year.ToString();

                    // Dotted input supplies day, month and optionally year. "5.3" gives 5 March of
                    // the current year, and "5.3.24" gives 2024. A part that is not a number
                    // clears the text and returns false.
                    if (this.Text.Contains("."))
                    {
                        try
                        { 
                            TagS = Convert.ToInt32(Text.Split('.')[0]).ToString();
                            MonatS = Convert.ToInt32(Text.Split('.')[1]).ToString();
                            if (Text.Split('.').Length > 2)
                            {
                                JahrS = Convert.ToInt32(Text.Split('.')[2]).ToString();
                                datum = false;
                            }
                        }
                        catch
                        {
                            this.Text = string.Empty;
                            return false;
                        }
                    }
                    else if (this.Text.Length > 3)
                    {
                        // Compact input of four or more characters reads two digits each for day
                        // and month, then the rest as the year. "050324" gives 5, 3 and 24.
                        try
                        {
                            TagS = Convert.ToInt32(Text.Substring(0, 2)).ToString();
                            MonatS = Convert.ToInt32(Text.Substring(2, 2)).ToString();
                        }
                        catch { this.Text = string.Empty; }
                        if (Text.Length > 5)
                        {
                            try
                            {
                                JahrS = Convert.ToInt32(Text.Substring(4)).ToString();
                                datum = false;
                            }
                            catch { JahrS = DateTime.Now.Year.ToString(); }
                        }
                    }
                    // Two-digit years are placed in the 2000s, so 24 becomes 2024.
                    int Jahrint = Convert.ToInt32(JahrS);
                    if (Jahrint < 100)
                    {
                        Jahrint += 2000;
                        JahrS = Jahrint.ToString();
                    }

                    // Converting the parts to int dropped any leading zeros, so day and month are
                    // padded back. "5.3.2024" is written as "05.03.2024". A date that does not
                    // exist clears the text.
                    if (DateTime.TryParse(TagS + "." + MonatS + "." + JahrS, out datumt))
                        this.Text = TagS.Length == 1 ? "0" + TagS + "." + (MonatS.Length == 1 ? "0" + MonatS : MonatS) + "." + JahrS : TagS + "." + (MonatS.Length == 1 ? "0" + MonatS : MonatS) + "." + JahrS;
                    else
                        Text = string.Empty;

                }


            }

            // Applies the rollover and stores the parsed date in Value before subscribers are
            // told.
            OnLeave(this.Text, datum);

            if (DatumChanged != null)
            {
                DatumChanged(this, e);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a date that lies more than three months before now to the next year when rollover
        /// is active. For example, "5.1" entered late in a year yields January of the current year,
        /// which then moves forward a year.
        /// </summary>
        private void OnLeave(string text, bool checkjahreswechsel)
        {
          
            if (DateTime.TryParse(text, out DateTime datumt))
            {
                datumt = Convert.ToDateTime(Text);
                if (checkjahreswechsel && datumt < DateTime.Now.AddMonths(-3))
                {
                    //Datum zu klein, deswegen wird nächstes Jahr hinzugefügt.
                    datumt = datumt.AddYears(1);
                    this.Text = datumt.ToShortDateString();
                }
                // Value is only set when the text parses, so unreadable text leaves the previous
                // Value in place.
                this.Value = datumt;
            }
        }
        /// <summary>
        /// Returns 0 for any text Convert.ToInt32 rejects, such as letters or numbers out of range.
        /// </summary>
        private int EmptyStringToInt(string Wert)
        {
            try
            {
                return Convert.ToInt32(Wert);
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        /// <summary>
        /// The numeric values are read as flags by the UstId check in OnKeyPress.
        /// </summary>
        public enum ValueKind : int
        {
            None = 0,
            Zahl = 1,
            Money = 2,
            Date = 3,
            Mail = 4,
            RegExKey = 5,
            UstId = 6,
        }

    }
}
