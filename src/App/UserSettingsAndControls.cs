/*
 * Holds small WinForms helpers and per-user settings. BindingValueReader reads a control's bound
 * field from the current row of its BindingSource. UserSettings keeps per-user values in a table
 * loaded once into a static AppDataSet; it creates missing rows from built-in defaults and saves
 * after each change. HelpAwareLabel fills another label with help text on hover and lets the user
 * replace its caption through SettingCache. ClickFilterTextBox drops left-button messages, and
 * ToggleSwitch paints its own track, knob and caption and toggles on click.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.ComponentModel;
using System.Data;
using App.Core;
using App.Text;
using App.Ui;
using Core;

namespace App
{
    public class BindingValueReader
    {
        /// <summary>
        /// gibt den gebundenen Wert zurück - nur in Verbindung mit BindingSource !
        /// </summary>
        public static object GetBoundValue(Control control)
        {
            // Only the first binding is used, so a control without bindings throws here. The data
            // source must be a BindingSource whose items are DataRowView, or the cast fails.
            System.Windows.Forms.Binding binding = control.DataBindings[0];
            string field = binding.BindingMemberInfo.BindingField;
            System.Data.DataRowView current = (System.Data.DataRowView)(binding.DataSource as System.Windows.Forms.BindingSource).Current;
            // With no current row, for example an empty list, the result is null.
            return current == null ? null : current[field];
        }
    }

    public static class UserSettings
    {
        public enum UserSettingKey
        {
            ArtikelSucheErgebnisse, AdressenSucheErgebnisse
        }

        private struct SettingDefinition
        {
            public string Wert;
            public int WertInt;
            public string Beschreibung;
            public System.Type ValueType;
        }


        /// <summary>
        /// These defaults are used only when a user's row is missing; both known keys start at 500
        /// in the integer column. Any other key gets an empty definition with null strings and 0.
        /// </summary>
        private static UserSettings.SettingDefinition GetDefinition(UserSettings.UserSettingKey key)
        {
            switch (key)
            {
                case UserSettings.UserSettingKey.ArtikelSucheErgebnisse:
                    return
                    new SettingDefinition() { ValueType = typeof(int),Wert=StringTable.GetText5(), WertInt=500, Beschreibung= StringTable.StringAt725() };
                case UserSettings.UserSettingKey.AdressenSucheErgebnisse:
                    return
                    new SettingDefinition() { ValueType = typeof(int), Wert = StringTable.GetText5(), WertInt = 500, Beschreibung = StringTable.StringAt726() };
            }
            return new SettingDefinition();
        }
        /// <summary>
        /// Loaded on first use and filtered by the AppState.UserNr in effect then; later reads
        /// reuse the cached table even if UserNr changes.
        /// </summary>
        private static System.Data.DataTable MitarbeiterTable
        {
            get
            {
                if (!DS.Tables.Contains(StringTable.StringAt727()))
                    DS.LoadTable(StringTable.StringAt727(), StringTable.StringAt728() + AppState.UserNr, true, null, true);
                return DS.Tables[StringTable.StringAt727()];
            }
        }
        /// <summary>
        /// Reads a setting and creates its row from the defaults on first use. A non-null value
        /// overwrites it and saves immediately, so the call is a getter and setter in one; this
        /// holds for a row just created too.
        /// </summary>
        public static T GetSetting<T>(UserSettings.UserSettingKey key, object value = null)
        {
            T result = default(T);
            // If several rows share a key, only the first is used.
            System.Data.DataRow row = MitarbeiterTable.Select(StringTable.StringAt729() + key.ToString() + StringTable.GetText393()).FirstOrDefault();
            if (row == null)
            {

                UserSettings.SettingDefinition definition = GetDefinition(key);
                row = MitarbeiterTable.NewRow();
                row[StringTable.StringAt730()] = AppState.UserNr;
                row[StringTable.StringAt731()] = key.ToString();
                row[StringTable.StringAt479()] = definition.Wert;
                row[StringTable.StringAt732()] = definition.WertInt;
                row[StringTable.StringAt733()] = definition.Beschreibung == StringTable.GetText5() ? null : definition.Beschreibung;
                MitarbeiterTable.Rows.Add(row);
                // The new row is saved before any value is applied, so a first call that also
                // passes a value saves twice.
                DS.SaveTable(StringTable.StringAt727(), false);
            }
            if (value != null)
            {
                // Only T = string writes the text column; any other T writes the integer column.
                if (typeof(T) == typeof(string))
                    row[StringTable.StringAt479()] = value;
                else
                    row[StringTable.StringAt732()] = value;
                DS.SaveTable(StringTable.StringAt727(), false);
            }
            // Only T = int reads the integer column, and every other T reads the text column.
            // Example: on a fresh row, GetSetting<int>(ArtikelSucheErgebnisse) returns the default
            // 500, while GetSetting<int>(ArtikelSucheErgebnisse, 200) stores 200, saves and
            // returns 200. The cast unboxes, so the stored type must match T exactly.
            result = typeof(T) == typeof(int) ? (T)row[StringTable.StringAt732()] : (T)row[StringTable.StringAt479()];
            return result;
        }



        /// <summary>
        /// Static initializers run before UserSettings is first used, so DS exists whenever
        /// MitarbeiterTable is read.
        /// </summary>
        private static AppDataSet DS = new AppDataSet(StringTable.StringAt734());
    }

    /// <summary>
    /// Pairs with a second label: hovering copies HelplabelValue into Helplabel, and leaving resets
    /// it. Its own caption can be overridden per form through SettingCache, keyed by Name and
    /// FormularName.
    /// </summary>
    internal class HelpAwareLabel : Label
    {
        private Label _helplabel;
        private string _helplabelvalue = StringTable.GetText5();
        private string newText;
        private string _formname;
        private string _defaultvalue;

        public HelpAwareLabel()
        {
        }
        public Label Helplabel
        {
            get
            {
                return _helplabel;
            }
            set
            {
                _helplabel = value;
            }
        }
        public string HelplabelValue
        {
            get
            {
                return _helplabelvalue;
            }
            set
            {
                _helplabelvalue = value;
            }
        }
        public string FormularName
        {
            get
            {
                return _formname;
            }
            set
            {
                _formname = value;
            }
        }
        /// <summary>
        /// Captures Text at the first read and keeps it. That read always comes before a looked-up
        /// or user-entered caption is assigned, so this value is the default passed to
        /// SettingCache.
        /// </summary>
        private string DefaultValue
        {
            get
            {
                if (_defaultvalue == null)
                    _defaultvalue = Text;
                return _defaultvalue;
            }
        }
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (Helplabel != null)
                Helplabel.Text = HelplabelValue;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (Helplabel != null)
                Helplabel.Text = StringTable.GetText5();
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Alt plus right-click lets the user type a new caption; a value equal to the current
            // text is not saved.
            if (e.Button == MouseButtons.Right && (ModifierKeys & Keys.Alt) != 0)
            {
                ValueInputDialog dialog = new ValueInputDialog(StringTable.StringAt735(), new Size(150, Height * 2), true);
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    if (Text != dialog.Value)
                    {
                        bool asAdminDefault = false;
                        // Only user number 1 is asked the question, and the answer becomes
                        // asAdminDefault; for every other user it stays false.
                        if (AppState.UserNr == 1)
                            asAdminDefault = DialogResult.Yes == MessageBox.Show(StringTable.StringAt736(), StringTable.StringAt737(), MessageBoxButtons.YesNo);
                        SettingCache.SaveValue(Name, FormularName, dialog.Value, DefaultValue, asAdminDefault);
                        // newText is set first, so the OnTextChanged triggered here finds Text
                        // equal to newText and skips the lookup; the entered caption is therefore
                        // not replaced by a stored one.
                        Text = newText = dialog.Value;
                    }
                }
            }
            base.OnMouseUp(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!Business.Utilities.IsDesignMode)
            {
                // Looks up a stored caption whenever the text changes to something other than the
                // last applied value, but not in design mode. Assigning the result re-enters this
                // method, where Text now equals newText, so the recursion stops after one level.
                // An empty result leaves the caption unchanged.
                if (FormularName != null && Text != newText)
                {
                    newText = SettingCache.LookupValue(Name, FormularName, DefaultValue);
                    if (newText != string.Empty)
                        Text = newText;
                    Invalidate();
                }
            }
        }
    }

    /// <summary>
    /// A centred text box that is skipped by tabbing and ignores left-button messages.
    /// </summary>
    public class ClickFilterTextBox : TextBox
    {
        private int WM_LBUTTONDOWN = 0x201;
        private int WM_LBUTTONUP = 0x202;
        private int WM_LBUTTONDBLCLK = 0x203;

        public ClickFilterTextBox()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ForeColor = Color.Black;
            TabStop = false;
            TextAlign = HorizontalAlignment.Center;
        }

        protected override void WndProc(ref Message m)
        {
            // Because these messages return before the base WndProc, the TextBox never sees them.
            // Left clicks neither move the caret nor select text, and they raise no MouseDown,
            // MouseUp or Click. All other messages still pass through.
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONUP || m.Msg == WM_LBUTTONDBLCLK)
                return;
            base.WndProc(ref m);
        }
    }

    /// <summary>
    /// Draws a pill-shaped track, a round knob and a caption from the properties below. Each visual
    /// setter invalidates so that the next paint shows the change, and a click flips Checked.
    /// </summary>
    public class ToggleSwitch : UserControl
    {
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // Assigning the current value does nothing, so CheckedChanged fires only on a real
                // change, whether it comes from code or from a click.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    Invalidate();
                    RaiseCheckedChanged(EventArgs.Empty);
                }
            }
        }
        public string ToggleText
        {
            get
            {
                return _toggleText;
            }
            set
            {
                if (_toggleText != value)
                {
                    _toggleText = value;
                    Invalidate();
                }
            }
        }
        [DefaultValue((string)null)]
        [Browsable(true)]
        public string ToggleTextOff
        {
            get
            {
                // At run time a null off text falls back to ToggleText. In design mode the stored
                // null is returned, matching DefaultValue(null).
                if (!DesignMode)
                    return _toggleTextoff ?? _toggleText;
                return _toggleTextoff;
            }
            set
            {
                // Any value that ValueConverter.IsEmpty reports as empty is stored as null, which
                // brings back the fallback.
                _toggleTextoff = ValueConverter.IsEmpty(value, false) ? null : value;
                Invalidate();
            }
        }
        public Color OffBackgroundColor
        {
            get
            {
                return _offBackgroundColor;
            }
            set
            {
                if (_offBackgroundColor != value)
                {
                    _offBackgroundColor = value;
                    Invalidate();
                }
            }
        }
        public Color OnBackgroundColor
        {
            get
            {
                return _onBackgroundColor;
            }
            set
            {
                if (_onBackgroundColor != value)
                {
                    _onBackgroundColor = value;
                    Invalidate();
                }
            }
        }
        public Color OffActionColor
        {
            get
            {
                return _offActionColor;
            }
            set
            {
                if (_offActionColor != value)
                {
                    _offActionColor = value;
                    Invalidate();
                }
            }
        }
        public Color OnActionColor
        {
            get
            {
                return _onActionColor;
            }
            set
            {
                if (_onActionColor != value)
                {
                    _onActionColor = value;
                    Invalidate();
                }
            }
        }
        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                if (_textColor != value)
                {
                    _textColor = value;
                    Invalidate();
                }
            }
        }

        private bool _isChecked = false;
        private Color _offBackgroundColor = Color.LightGray;
        private Color _onBackgroundColor = Color.LimeGreen;
        private Color _offActionColor = Color.White;
        private Color _onActionColor = Color.White;
        private Color _textColor = Color.Black;
        private string _toggleText = StringTable.StringAt738();
        private string _toggleTextoff = null;
        /// <summary>
        /// Layout in pixels: a 6 px gap between track and caption, a 16 px knob and a 40 x 20
        /// track.
        /// </summary>
        private int _toggletextabstand = 6;
        private int _togglekreisdurchmesser = 16;
        private Size _togglebuttonsize = new Size(40, 20);

        public ToggleSwitch()
        {
            DoubleBuffered = true;
            Size = new Size(150, 25);
            Click += HandleClick;
        }

        public int ToggleTextAbstand
        {
            get
            {
                return _toggletextabstand;
            }
            set
            {
                _toggletextabstand = value;
                Invalidate();
            }
        }
        public int ToggleKreisDurchmesser
        {
            get
            {
                return _togglekreisdurchmesser;
            }
            set
            {
                _togglekreisdurchmesser = value;
                Invalidate();
            }
        }
        public Size ToggleButtonSize
        {
            get
            {
                return _togglebuttonsize;
            }
            set
            {
                _togglebuttonsize = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int buttonWidth = ToggleButtonSize.Width;
            int buttonHeight = ToggleButtonSize.Height;
            int diameter = ToggleKreisDurchmesser;
            int padding = 2;
            // The track sits 2 px in from the left, or from the right under RightToLeft; for
            // example, Width 150 gives x = 150 - 40 - 2 = 108 in that case.
            int buttonX = RightToLeft == RightToLeft.Yes ? Width - buttonWidth - padding : padding;
            Rectangle buttonRect = new Rectangle(buttonX, padding, buttonWidth, buttonHeight);
            Color backgroundColor = Checked ? OnBackgroundColor : OffBackgroundColor;
            Color actionColor = Checked ? OnActionColor : OffActionColor;
            using (SolidBrush brush = new SolidBrush(backgroundColor))
            {
                // A radius of half the height turns the ends into semicircles: 10 px for a 20 px
                // track.
                e.Graphics.FillPath(brush, CreateRoundedPath(buttonRect, buttonHeight / 2));
            }
            // The knob is centred vertically: 2 + (20 - 16) / 2 = 4.
            int circleY = buttonRect.Y + (buttonHeight - diameter) / 2;
            Rectangle circleRect;
            // Checked puts the knob at the far end and unchecked at the near end, with the ends
            // swapped for RightToLeft. With the defaults in left-to-right layout, checked gives x
            // = 42 - 16 - 2 = 24 and unchecked gives x = 2 + 2 = 4.
            if (Checked)
            {
                int circleX = RightToLeft == RightToLeft.Yes ? buttonRect.X + padding : buttonRect.Right - diameter - padding;
                circleRect = new Rectangle(circleX, circleY, diameter, diameter);
            }
            else
            {
                int circleX = RightToLeft == RightToLeft.Yes ? buttonRect.Right - diameter - padding : buttonRect.X + padding;
                circleRect = new Rectangle(circleX, circleY, diameter, diameter);
            }
            using (SolidBrush brush = new SolidBrush(actionColor))
            {
                e.Graphics.FillEllipse(brush, circleRect);
            }
            DrawToggleText(e, padding, buttonRect);
        }

        private void DrawToggleText(PaintEventArgs e, int padding, Rectangle buttonRect)
        {
            bool rightToLeft = RightToLeft == RightToLeft.Yes;
            using (SolidBrush brush = new SolidBrush(TextColor))
            {
                using (StringFormat format = new StringFormat())
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = rightToLeft ? StringAlignment.Far : StringAlignment.Near;
                    if (rightToLeft)
                        format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                    // In design mode ToggleTextOff can be null, so the fallback is repeated here.
                    string text = !Checked ? ToggleTextOff ?? ToggleText : ToggleText;
                    Rectangle textRect;
                    // Right-to-left text is measured and placed to the left of the track, based on
                    // the clip rectangle's size. With a clip width of 150, a 6 px gap, a 40 px
                    // track and 50 px of text, x = 150 - 96 = 54.
                    if (rightToLeft)
                    {
                        SizeF textSize = e.Graphics.MeasureString(text, Font);
                        int x = e.ClipRectangle.Width - (ToggleTextAbstand + buttonRect.Width + (int)textSize.Width);
                        int y = (e.ClipRectangle.Height - buttonRect.Height) / 2;
                        textRect = new Rectangle(x, y, (int)textSize.Width + 2, (int)textSize.Height + 2);
                    }
                    else
                    {
                        // Left-to-right text starts after the track plus the gap and fills the
                        // rest of the control. With the defaults, x = 42 + 6 = 48 and width = 150
                        // - 48 - 2 = 100, centred over the full height.
                        int x = buttonRect.Right + ToggleTextAbstand;
                        textRect = new Rectangle(x, 0, Width - x - padding, Height);
                    }
                    e.Graphics.DrawString(text, Font, brush, textRect, format);
                }
            }
        }

        /// <summary>
        /// Adds four quarter arcs clockwise from the top-left. Each AddArc is joined to the
        /// previous one by a straight line, which draws the top, right and bottom sides, and
        /// CloseFigure adds the left side.
        /// </summary>
        private GraphicsPath CreateRoundedPath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y, radius * 2, radius * 2, 180f, 90f);
            path.AddArc(rect.Right - radius * 2, rect.Y, radius * 2, radius * 2, 270f, 90f);
            path.AddArc(rect.Right - radius * 2, rect.Bottom - radius * 2, radius * 2, radius * 2, 0f, 90f);
            path.AddArc(rect.X, rect.Bottom - radius * 2, radius * 2, radius * 2, 90f, 90f);
            path.CloseFigure();
            return path;
        }

        private void HandleClick(object sender, EventArgs e)
        {
            Checked = !Checked;
        }

        protected virtual void RaiseCheckedChanged(EventArgs e)
        {
            // The null-conditional invoke works without subscribers, and derived classes can
            // override this to act before or after raising the event.
            CheckedChanged?.Invoke(this, e);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = StringTable.StringAt739();
            Size = new Size(203, 24);
            ResumeLayout(false);
        }
    }
}
