/*
 * Extends a WinForms rich text box with a padded text area, a self-drawn border, focus background
 * colours, a formatting context menu and a switch between rich-text and plain-text editing.
 * TextModus picks the editing mode. In Standard mode, WndProc paints a status label after every
 * WM_PAINT and stores its bounds in _statusRect. OnMouseMove reads that rectangle to set the
 * cursor, and the WM_LBUTTONDOWN branch reads it to flip UseRTF. Switching UseRTF off flattens the
 * formatting only once the private loaded flag is set, which happens when PropertyChanged is
 * raised or the pointer enters the label.
 */
#region using, using

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Collections.Generic;
using Newtonsoft.Json;
using App.Text;
using Core;
using Entities;

#endregion using, using

namespace App.Invoicing
{
    /// <summary>
    /// PropertyChanged is raised only from the UseRTF setter, and only while the control has data
    /// bindings.
    /// </summary>
    public class RichTextField : RichTextBox, INotifyPropertyChanged
    {
        /// <summary>
        /// The border colour, width and style are used only when BStyle is FixedSingle, because
        /// WndProc then draws the border itself.
        /// </summary>
        private Color _BorderColor = Color.DarkGray;
        private int _borderSize = 1;
        private BorderStyle _borderstyle = BorderStyle.FixedSingle;
        /// <summary>
        /// This pen is created lazily by BorderPen. BorderColor and BorderSize dispose it and set
        /// it to null, so the next paint builds a pen with the current values.
        /// </summary>
        private Pen _BorderPen;
        /// <summary>
        /// EM_SETRECT is the Win32 edit-control message that sets the rectangle text is laid out
        /// in, given in client coordinates.
        /// </summary>
        private const int EM_SETRECT = 0xB3; // 179

        /// <summary>
        /// Mirrors the Win32 RECT layout. Sequential layout keeps the field order the same when it
        /// is passed by reference to SendMessage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct NativeRect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, ref NativeRect lParam);

        /// <summary>
        /// Insets the text rectangle by _borderDistance on every side, with the top 2 pixels less.
        /// For example, a 200x50 client area with distance 5 gives the rectangle (5, 3, 195, 45).
        /// Before the native handle exists the call is skipped, and OnHandleCreated applies it
        /// later.
        /// </summary>
        private void UpdateTextRect()
        {
            if (!IsHandleCreated) return;
            NativeRect r = new NativeRect
            {
                Left = _borderDistance,
                Top = _borderDistance - 2,
                Right = ClientSize.Width - _borderDistance,
                Bottom = ClientSize.Height - _borderDistance
            };
            SendMessage(Handle, EM_SETRECT, 0, ref r);
        }

        /// <summary>
        /// There is no range check, so zero, negative or oversized values go straight into the
        /// rectangle computed by UpdateTextRect.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [DefaultValue(5)]
        [Description("Abstand des Textes von allen Rändern (in Pixeln)")]
        public int BorderDistance
        {
            get
            {
                return _borderDistance;
            }

            set
            {
                // The message is resent only when the value actually changes.
                if (_borderDistance != value) { _borderDistance = value; UpdateTextRect(); }
            }
        }

        /// <summary>
        /// Starts at 5, matching the DefaultValue attribute on BorderDistance.
        /// </summary>
        private int _borderDistance = 5;

        /// <summary>
        /// The text rectangle is derived from ClientSize, so it has to be recomputed on every
        /// resize. Invalidate repaints the border and the status label at their new positions.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateTextRect();
            Invalidate();
        }

        /// <summary>
        /// Calls to UpdateTextRect made before the handle existed returned early, so the inset is
        /// applied here once the native control is available.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateTextRect();
        }

        #region Constants

        /// <summary>
        /// Both messages are handled in WndProc after the base control has processed them.
        /// </summary>
        private const int WM_PAINT = 0xF;
        private const int WM_LBUTTONDOWN = 0x201;

        #endregion

        #region Data

        /// <summary>
        /// Used only to draw the status label. The family name comes from StringTable.
        /// </summary>
        private Font Arial9 = new Font(StringTable.GetText314(), 9f);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _loaded = false;

        private bool _focusShowBackColor = true;
        private bool _isMouseOverStatus = false;
        public bool _backgroundcoloronenter = true;
        public bool _useRTF = true;
        /// <summary>
        /// The default mode is RTFOnly, so the status label is not drawn and UseRTF is not toggled
        /// by clicks unless TextModus is changed to Standard.
        /// </summary>
        private TextMode _textMode = TextMode.RTFOnly;
        /// <summary>
        /// Holds the bounds of the status label from the last paint. It stays empty until the label
        /// has been drawn, so Contains returns false before that.
        /// </summary>
        private Rectangle _statusRect;
        private ContextMenuStrip cMenu = new ContextMenuStrip();

        /// <summary>
        /// These items are assigned in BuildContextMenu. OnAlignClick tells the alignment items
        /// apart by reference.
        /// </summary>
        private ToolStripMenuItem bFontStileBold
        , bFontItalic, bFontUnderline, bFontStrikeout, bFontColors, bFontStyle, bAlign, alignCenter, alignRight, alignLeft;

        private ToolStripSeparator miSep;

        #endregion Data

        /// <summary>
        /// Builds the formatting menu and listens for bindings being added, so that
        /// OnDataBindingsChanging can react before the binding is attached.
        /// </summary>
        public RichTextField()
        {
            if (DesignMode) return;
            BuildContextMenu();
            this.ContextMenuStrip = cMenu;

            SuspendLayout();
            ResumeLayout(false);
            this.DataBindings.CollectionChanging += OnDataBindingsChanging;
        }

        /// <summary>
        /// Runs on the CollectionChanging event for the bindings collection. For an added binding
        /// whose PropertyName equals the StringTable value, it copies Rtf into Text and then raises
        /// BindingAdded. Removals and other actions are ignored.
        /// </summary>
        private void OnDataBindingsChanging(object sender, CollectionChangeEventArgs e)
        {
            if (sender == null) return;
            if (e.Action == CollectionChangeAction.Add)
            {
                Binding binding = null;
                if (e.Element is Binding) binding = e.Element as Binding;
                if (binding.PropertyName == StringTable.CachedString1843())
                {
                    Text = Rtf;
                    OnBindingAdded(EventArgs.Empty);
                }
            }
        }

        private bool loaded { get => _loaded; set => _loaded = value; }

        #region INotifyPropertyChanged Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Each accessor reads the current delegate, builds a combined one and stores it with
        /// CompareExchange only if the field is still unchanged. Otherwise it retries with the
        /// newer value, so concurrent subscriptions do not overwrite each other.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                } while ((object)current != (object)previous);
            }

            // Same retry loop as add, with Delegate.Remove taking the place of Delegate.Combine.
            remove
            {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// After raising the event, this sets loaded to true, which enables the confirmation and
        /// conversion path in the UseRTF setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            loaded = true;
        }
        #endregion

        #region BindingAdded Event (Custom Event)

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler _bindingAdded;

        /// <summary>
        /// Uses the same compare-and-swap subscription loop as PropertyChanged.
        /// </summary>
        public event EventHandler BindingAdded
        {
            add
            {
                EventHandler current = this._bindingAdded;
                EventHandler previous;
                do
                {
                    previous = current;
                    EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._bindingAdded, combined, previous);
                } while ((object)current != (object)previous);
            }

            remove
            {
                EventHandler current = this._bindingAdded;
                EventHandler previous;
                do
                {
                    previous = current;
                    EventHandler combined = (EventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._bindingAdded, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Handlers run first. Afterwards, if Rtf does not begin with the StringTable prefix, Rtf
        /// is assigned to Text.
        /// </summary>
        protected virtual void OnBindingAdded(EventArgs e)
        {
            EventHandler handler = this._bindingAdded;
            if (null != handler) handler(this, e);
            if (!Rtf.StartsWith(StringTable.GetText172()))
            {
                this.Text = Rtf;
            }
        }

        #endregion BindingAdded Event (Custom Event)

        #region FocusShowBackColor
        /// <summary>
        /// When this is true, OnGotFocus and OnLostFocus swap BackColor between the two colours
        /// from the application settings.
        /// </summary>
        [DefaultValue(true)]
        public bool FocusShowBackColor
        {
            get
            {
                return _focusShowBackColor;
            }

            set
            {
                _focusShowBackColor = value;
            }
        }

        /// <summary>
        /// Invalidate makes the new background show at once, together with the border and the label
        /// drawn over it.
        /// </summary>
        protected override void OnGotFocus(EventArgs m)
        {
            base.OnGotFocus(m);
            if (FocusShowBackColor)
            {
                BackColor = App.Core.AppSettings.CustomColor.TextboxSelected;
                this.Invalidate();
            }
        }

        protected override void OnLostFocus(EventArgs m)
        {
            base.OnLostFocus(m);
            if (FocusShowBackColor)
            {
                BackColor = App.Core.AppSettings.CustomColor.TextBoxBackground;
                this.Invalidate();
            }
        }
        #endregion FocusShowBackColor

        /// <summary>
        /// In plain-text mode, Ctrl+V pastes only the clipboard's text into the selection, so no
        /// formatting comes in. The key is marked handled even when the clipboard holds no text,
        /// and then nothing is pasted. All other keys, and every key in rich-text mode, take the
        /// default path.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!UseRTF && e.Control && e.KeyCode == Keys.V)
            {
                if (Clipboard.ContainsText())
                {
                    string text = Clipboard.GetText();
                    SelectedText = text;
                }
                e.Handled = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// In rich-text mode, a double-click edits the content in TextEditorForm. The result
        /// replaces Rtf only when the dialog returns OK, the text actually changed and the user
        /// answers Yes. Any other outcome keeps the current content.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (UseRTF)
            {
                TextEditorForm editor = new TextEditorForm(Rtf);
                if (System.Windows.Forms.DialogResult.OK == editor.ShowDialog())
                {
                    if (Rtf == editor.RTFValue) return;
                    if (DialogResult.Yes == MessageBox.Show(StringTable.CachedString3643(), StringTable.CachedString3644(), MessageBoxButtons.YesNo))
                    {
                        Rtf = editor.RTFValue;
                    }
                    else return;
                }
            }
        }

        /// <summary>
        /// Only links that TryGetWebLink accepts are opened, and they are handed to the shell as
        /// absolute URIs. Any other link text is ignored.
        /// </summary>
        protected override void OnLinkClicked(LinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            Uri link;
            if (!TryGetWebLink(e.LinkText, out link)) return;
            _ = Process.Start(link.AbsoluteUri);
        }

        /// <summary>
        /// The text is trimmed and must parse as an absolute URI with the http, https or mailto
        /// scheme. Null text fails to parse and returns false, and a file-scheme link parses but is
        /// rejected.
        /// </summary>
        private static bool TryGetWebLink(string linkText, out Uri link)
        {
            if (!Uri.TryCreate(linkText?.Trim(), UriKind.Absolute, out link)) return false;
            return link.Scheme == Uri.UriSchemeHttp
                || link.Scheme == Uri.UriSchemeHttps
                || link.Scheme == Uri.UriSchemeMailto;
        }

        /// <summary>
        /// The cursor changes only when the pointer crosses the label's edge, tracked through
        /// _isMouseOverStatus. Hovering the label also sets loaded, so a later click on it goes
        /// through the conversion prompt in UseRTF.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_statusRect.Contains(e.Location))
            {
                loaded = true;

                if (!_isMouseOverStatus)
                {
                    Cursor = Cursors.Hand;
                    _isMouseOverStatus = true;
                }
            }
            else
            {
                if (_isMouseOverStatus)
                {
                    Cursor = Cursors.Default;
                    _isMouseOverStatus = false;
                }
            }
        }

        /// <summary>
        /// Repaints on every text change so the self-drawn border and label are redrawn over the
        /// new content.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Refresh repaints synchronously, so the border and label are redrawn at once over the
        /// scrolled content.
        /// </summary>
        protected override void OnHScroll(EventArgs e)
        {
            base.OnHScroll(e);
            this.Refresh();
        }
        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            this.Refresh();
        }


        /// <summary>
        /// Works on the box passed in, not on this control. It sets the tab stops, enables tab
        /// input, replaces the text with the StringTable value and returns the same instance.
        /// </summary>
        public RichTextBox ConfigureTabs(RichTextBox rtb, int[] la)
        {
            rtb.SelectionTabs = la;
            rtb.AcceptsTab = true;
            rtb.Text = StringTable.GetText5();
            return rtb;
        }

        public bool BackgroundColorOnEnter
        {
            get
            {
                return _backgroundcoloronenter;
            }

            set
            {
                _backgroundcoloronenter = value;
            }
        }

        /// <summary>
        /// The full switching path runs only when loaded is set, the value changes and TextModus is
        /// Standard. In every other case the value is simply stored.
        /// </summary>
        [Category("ohParamter")]
        [Browsable(true)]
        [Description("Schaltet RTF/TextOnly bei DataBinding")]
        public bool UseRTF
        {
            get
            {
                return _useRTF;
            }

            set
            {
                if (loaded && _useRTF != value && TextModus == TextMode.Standard)
                {
                    // Turning rich text off needs a Yes answer. The text is rebuilt as RTF from
                    // the plain Text and all of it is reset to black in FontDefaultStyle. In
                    // design mode, or when the user answers No, the setter returns and UseRTF
                    // keeps its old value. Turning rich text on asks nothing.
                    if (!value)
                    {
                        if (!DesignMode && DialogResult.Yes == MessageBox.Show(StringTable.CachedString3645(), StringTable.CachedString3646(), MessageBoxButtons.YesNo))
                        {

                            Rtf = App.Ui.FileHelpers.ConvertTextToRtf(this.Text);
                            this.SelectAll();
                            SelectionColor = Color.Black;
                            SelectionFont = FontDefaultStyle;
                            this.HideSelection = false;
                            this.HideSelection = true;
                            Font = FontDefaultStyle;
                        }
                        else return;
                    }
                    _useRTF = value;

                    // For example, with loaded set, Standard mode and the user answering Yes,
                    // setting false flattens the text, stores false and raises PropertyChanged if
                    // any binding exists.
                    if (DataBindings.Count > 0) OnPropertyChanged(StringTable.CachedString3647());
                }
                else _useRTF = value;
            }
        }

        /// <summary>
        /// TextModeChanged is raised before ApplyTextMode runs, so handlers see the new mode but
        /// the previous UseRTF.
        /// </summary>
        [Category("DataBinding")]
        [Browsable(true)]
        [Description("Standard: Beide Werte werden berücksichtigt und der Umschalter wird aktiviert, RTFOnly + TextOnly Switch wird deaktiviert")]
        public TextMode TextModus
        {
            get => _textMode;

            set
            {
                if (_textMode != value)
                {
                    _textMode = value;
                    OnTextModeChanged();
                    ApplyTextMode();
                }
            }
        }

        /// <summary>
        /// RTFOnly and TextOnly force UseRTF. The mode is no longer Standard, so the setter stores
        /// the value without a prompt or conversion. Standard keeps the current UseRTF. An
        /// undefined enum value throws, after the mode has already been stored and the event
        /// raised.
        /// </summary>
        private void ApplyTextMode()
        {
            switch (TextModus)
            {
                case TextMode.Standard:
                    break;
                case TextMode.RTFOnly:
                    UseRTF = true;
                    break;
                case TextMode.TextOnly:
                    UseRTF = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Only in the designer, the control repaints so the status label appears or disappears
            // right away.
            if (DesignMode) Invalidate();
        }

        #region RTFModus Editor Events

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler _textModeChanged;

        public event EventHandler TextModeChanged
        {
            add
            {
                EventHandler current = this._textModeChanged;
                EventHandler previous;
                do
                {
                    previous = current;
                    EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._textModeChanged, combined, previous);
                } while ((object)current != (object)previous);
            }

            remove
            {
                EventHandler current = this._textModeChanged;
                EventHandler previous;
                do
                {
                    previous = current;
                    EventHandler combined = (EventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._textModeChanged, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Raise TextModeChanged Event.
        /// </summary>
        protected virtual void OnTextModeChanged()
        {
            // Copying the field into a local keeps the null check and the call on the same
            // delegate, even if subscriptions change in between.
            EventHandler handler = this._textModeChanged;
            if (null == handler)
                return;
            handler(this, EventArgs.Empty);
        }

        #endregion RTFModus Editor Events

        #region Border

        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }

            set
            {
                _BorderColor = value;
                _BorderPen?.Dispose();
                _BorderPen = null;
                Invalidate();
            }
        }

        public int BorderSize
        {
            get
            {
                return _borderSize;
            }

            set
            {
                _borderSize = value;
                _BorderPen?.Dispose();
                _BorderPen = null;
                Invalidate();
            }
        }

        /// <summary>
        /// The native border is Fixed3D only when Fixed3D is requested and none otherwise, because
        /// FixedSingle is drawn by WndProc. The requested value is kept separately in _borderstyle.
        /// </summary>
        public BorderStyle BStyle
        {
            get
            {
                return _borderstyle;
            }

            set
            {
                this.BorderStyle = value == BorderStyle.Fixed3D ? BorderStyle.Fixed3D : BorderStyle.None;

                _borderstyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Creates a pen from the current colour and width on first use and reuses it until a
        /// border property clears it.
        /// </summary>
        private Pen BorderPen
        {
            get
            {
                if (_BorderPen == null)
                    _BorderPen = new Pen(BorderColor, BorderSize);
                return _BorderPen;
            }
        }

        #endregion Border

        /// <summary>
        /// Painting happens after the base paint, so the border and label sit on top of the text.
        /// </summary>
        [DebuggerStepThrough]
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    if (BStyle == BorderStyle.FixedSingle)
                    {
                        // The rectangle is one pixel smaller than the client area so that the
                        // right and bottom edges fall inside the drawable area.
                        g.DrawRectangle(BorderPen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                    }

                    if (TextModus == TextMode.Standard)
                    {
                        string text = UseRTF ? StringTable.CachedString3648() : StringTable.GetText7();
                        SizeF textSize = g.MeasureString(text, Font);


                        // The label is anchored to the bottom-right corner with a 5-pixel margin.
                        // A 200x60 client area and a 40x14 measured text give x = 155 and y = 41.
                        // The rectangle is refreshed on each paint and is what the hover and click
                        // handling test.
                        int x = ClientSize.Width - (int)textSize.Width - 5;
                        int y = ClientSize.Height - (int)textSize.Height - 5;

                        g.DrawString(text, Arial9, Brushes.Black, x, y);
                        _statusRect = new Rectangle(x, y, (int)textSize.Width, (int)textSize.Height);
                    }
                }
            }
            else if (TextModus == TextMode.Standard && m.Msg == WM_LBUTTONDOWN)
            {
                // lParam packs the client x in its low 16 bits and the client y in its high 16
                // bits. Casting to short keeps them signed.
                int x = (short)m.LParam;
                int y = (short)(m.LParam.ToInt64() >> 16);

                if (_statusRect.Contains(x, y))
                {
                    // This goes through the UseRTF setter, so switching to plain text can still
                    // prompt and convert the content.
                    UseRTF = !UseRTF;
                    Invalidate();
                }
            }
        }

        #region Format Menus Event Handlers

        /// <summary>
        /// The dialog opens with the current selection colour, and the new colour is applied only
        /// on OK and only if it differs.
        /// </summary>
        private void OnFontColorClick(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = SelectionColor;
            if (cd.ShowDialog() == DialogResult.OK && cd.Color != SelectionColor)
            {
                SelectionColor = cd.Color;
            }
        }

        /// <summary>
        /// The dialog opens with the current selection font, and the new font is applied only on OK
        /// and only when it is a different Font.
        /// </summary>
        private void OnFontClick(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = SelectionFont;

            if (fd.ShowDialog() == DialogResult.OK && fd.Font != SelectionFont)
            {
                SelectionFont = fd.Font;
            }
        }

        private void OnBoldClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Bold);
        }

        private void OnItalicClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Italic);
        }

        private void OnUnderlineClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Underline);
        }

        private void OnStrikeoutClick(object sender, EventArgs e)
        {
            ToggleFontStyle(FontStyle.Strikeout);
        }

        /// <summary>
        /// Checks whether the style's name list contains the flag. For example, Bold combined with
        /// Italic prints as a list that contains Bold, so XOR clears Bold and leaves Italic.
        /// Otherwise OR adds the flag. A null SelectionFont, which a selection spanning several
        /// fonts returns, leaves the selection unchanged, and exceptions from building the font are
        /// swallowed.
        /// </summary>
        private void ToggleFontStyle(FontStyle f)
        {
            try
            {
                if (SelectionFont == null) return;
                if (SelectionFont.Style.ToString().Contains(f.ToString()))
                    SelectionFont = new Font(SelectionFont, SelectionFont.Style ^ f);
                else
                    SelectionFont = new Font(SelectionFont, SelectionFont.Style | f);
            }
            catch { }
        }

        #endregion Format Menus Event Handlers

        /// <summary>
        /// Each item gets its caption, image, click handler and name from StringTable and
        /// ImageResources. The three alignment items form a submenu, and the last item calls
        /// ResetSelectionFormat. The Opening handler decides whether the menu appears at all.
        /// </summary>
        public void BuildContextMenu()
        {
            this.ContextMenuStrip = cMenu;

            bFontStileBold = new ToolStripMenuItem(StringTable.CachedString3649(), ImageResources.bold, OnBoldClick, StringTable.CachedString3650());
            bFontItalic = new ToolStripMenuItem(StringTable.CachedString3651(), ImageResources.italic, OnItalicClick, StringTable.CachedString3652());
            bFontUnderline = new ToolStripMenuItem(StringTable.CachedString3653(), ImageResources.underline, OnUnderlineClick, StringTable.CachedString3654());
            bFontStrikeout = new ToolStripMenuItem(StringTable.CachedString3655(), ImageResources.strikeout, OnStrikeoutClick, StringTable.CachedString3656());
            alignCenter = new ToolStripMenuItem(StringTable.CachedString3657(), ImageResources.aligncenter, OnAlignClick, StringTable.CachedString3658());
            alignLeft = new ToolStripMenuItem(StringTable.CachedString3659(), ImageResources.alignleft, OnAlignClick, StringTable.CachedString3660());
            alignRight = new ToolStripMenuItem(StringTable.CachedString3661(), ImageResources.alignright, OnAlignClick, StringTable.CachedString3662());


            bAlign = new ToolStripMenuItem(StringTable.CachedString3504(), ImageResources.align, new ToolStripItem[] { alignCenter, alignLeft, alignRight });
            miSep = new ToolStripSeparator();
            bFontStyle = new ToolStripMenuItem(StringTable.CachedString3663(), ImageResources.font, OnFontClick, StringTable.CachedString3664());
            bFontColors = new ToolStripMenuItem(StringTable.GetText339(), ImageResources.Colors, OnFontColorClick, StringTable.CachedString3665());

            ToolStripMenuItem btnRefresh = new ToolStripMenuItem(StringTable.CachedString3666(), ImageResources.refresh, ResetSelectionFormat, StringTable.CachedString3667());

            cMenu.Items.AddRange(new ToolStripItem[] { bFontStileBold, bFontItalic, bFontUnderline, bFontStrikeout, bFontStrikeout, bAlign, miSep, bFontColors, bFontStyle, btnRefresh, });
            if (cMenu.Items.Count > 0) cMenu.Opening += this.OnContextMenuOpening;
        }

        /// <summary>
        /// Does nothing without a selected text. Otherwise it sends the keystroke string stored in
        /// StringTable for the clicked item through SendKeys to the active window.
        /// </summary>
        private void OnAlignClick(object sender, EventArgs e)
        {
            if (SelectedText.Count() == 0) return;
            if (sender as ToolStripMenuItem == alignCenter) SendKeys.Send(StringTable.CachedString3668());
            if (sender as ToolStripMenuItem == alignLeft) SendKeys.Send(StringTable.CachedString3669());
            if (sender as ToolStripMenuItem == alignRight) SendKeys.Send(StringTable.CachedString3670());
        }

        /// <summary>
        /// When this is true, FontDefaultStyle always returns the application's default RTF font
        /// and ignores any font assigned to this control.
        /// </summary>
        [Category("FontDefaultStyle")]
        [Browsable(true)]
        [Description("Standard: ")]
        public bool FontDefaultUseStammSettings { get => _fontDefaultUseStammSettings; set => _fontDefaultUseStammSettings = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _fontDefaultUseStammSettings;

        private Font _fontDefaultStyle;

        [Browsable(true)]
        [Description("Standard: Dieser Font wird ausgewertet ")]
        public Font FontDefaultStyle
        {
            // Without that flag, the getter returns the assigned font. If none is assigned, it
            // caches the application default on first read, and assigning null makes the next read
            // cache it again.
            get
            {
                if (FontDefaultUseStammSettings) return App.Core.AppSettings.DefaultRtfFont;
                return _fontDefaultStyle ?? (_fontDefaultStyle = App.Core.AppSettings.DefaultRtfFont);
            }
            set
            {
                _fontDefaultStyle = value;
            }
        }

        /// <summary>
        /// With nothing selected, all of the text is reset to black in FontDefaultStyle and
        /// HideSelection is toggled. With a selection, only that range is reset.
        /// </summary>
        public void ResetSelectionFormat(object sender, EventArgs e)
        {
            if (SelectedText.Count() == 0)
            {
                this.SelectAll();
                SelectionColor = Color.Black;
                SelectionFont = FontDefaultStyle;
                HideSelection = false;
                HideSelection = true;
            }
            else
            {
                SelectionColor = Color.Black;
                SelectionFont = FontDefaultStyle;
            }
        }

        /// <summary>
        /// Cancels the menu in plain-text mode or while the strip is disabled, so formatting
        /// commands are offered only for rich text.
        /// </summary>
        private void OnContextMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!UseRTF || !ContextMenuStrip.Enabled) e.Cancel = true;
        }

        /// <summary>
        /// Standard shows the clickable status label and lets the user switch. RTFOnly and TextOnly
        /// fix UseRTF and hide the label.
        /// </summary>
        public enum TextMode
        {
            Standard = 0,
            RTFOnly = 1,
            TextOnly = 2
        }
    }
}
