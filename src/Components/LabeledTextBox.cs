/*
 * Combines a label docked left and a ValueTextBox filling the rest into one control. It passes the
 * text box's text, value kind, multiline flag, data bindings and its TextChanged and KeyUp events
 * through the wrapper. The wrapper's height follows the text box, and the label width is either
 * fixed by TextLabelWidth or measured from the label text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static App.Resources.StringTable;

namespace Components
{
    public class LabeledTextBox : UserControl
    {
        private Label label;
        public ValueTextBox textbox;
        private IContainer components = null;

        /// <summary>
        /// Hides the base TextChanged; it is raised with the inner text box as sender, not this
        /// control.
        /// </summary>
        [Browsable(true)]
        public event EventHandler TextChanged;

        [Browsable(true)]
        public string Text
        {
            get { return textbox.Text; }
            set { textbox.Text = value; this.Invalidate(); }
        }

        [Browsable(true)]
        public ValueTextBox.ValueKind ValueTyp
        {
            get { return textbox.ValueTyp; }
            set { textbox.ValueTyp = value; this.Invalidate(); }
        }

        [Browsable(true)]
        public bool Multiline
        {
            get { return textbox.Multiline; }
            set { textbox.Multiline = value; this.Invalidate(); }
        }

        [Browsable(true)]
        public event KeyEventHandler KeyUpp;

        /// <summary>
        /// Zero or less means the label width is measured from its text; a positive value fixes it.
        /// </summary>
        int _width = 0;

        public string TextLabel
        {
            get { return label.Text; }
            set { label.Text = value; setLabelWidth(); this.Invalidate(); }
        }

        public int TextLabelWidth
        {
            get { return _width; }
            set { _width = value; setLabelWidth(); this.Invalidate(); }
        }

        public LabeledTextBox()
        {
            InitializeComponent();

            textbox.Resize += Textbox_Resize;

            textbox.TextChanged += Textbox_TextChanged;

            textbox.KeyUp += Textbox_KeyUp;
        }

        private void Textbox_KeyUp(Object sender, KeyEventArgs e)
        {
            KeyUpp?.Invoke(sender, e);
        }

        private void Textbox_TextChanged(Object sender, EventArgs e)
        {
            TextChanged?.Invoke(sender, e);
        }

        private void Textbox_Resize(Object sender, EventArgs e)
        {
            this.Height = textbox.Height;
        }

        /// <summary>
        /// Every resize sets the height back to the text box's height and recomputes the label
        /// width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Height = textbox.Height;
            setLabelWidth();
            this.Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            setLabelWidth();
            this.Invalidate();
        }

        public ControlBindingsCollection DataBindings
        {
            get { return textbox.DataBindings; }
        }

        private void setLabelWidth()
        {
            // With _width 0, a label reading "Name" gets its rendered width measured inside a 1000
            // by 1000 area; with _width 60 it is 60. The height is kept either way.
            label.Size = new System.Drawing.Size(_width > 0 ? _width : TextRenderer.MeasureText(label.Text, label.Font, new System.Drawing.Size(1000, 1000)).Width, label.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.Label();
            this.textbox = new ValueTextBox();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.Dock = System.Windows.Forms.DockStyle.Left;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = CachedString2754();
            this.label.Size = new System.Drawing.Size(28, 20);
            this.label.TabIndex = 0;
            this.label.Text = CachedString2755();
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textbox
            // 
            this.textbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textbox.ForeColor = System.Drawing.Color.Black;
            this.textbox.isRegDescription = CommonText();
            this.textbox.Location = new System.Drawing.Point(28, 0);
            this.textbox.Name = CachedString2756();
            this.textbox.SelectionOnEnter = false;
            this.textbox.Size = new System.Drawing.Size(124, 20);
            this.textbox.TabIndex = 1;
            this.textbox.Value = null;
            this.textbox.ValueAllowNullValue = false;
            this.textbox.ValueAllowSpace = true;
            this.textbox.ValueAutoJahreswechsel = false;
            this.textbox.ValueCurrencyChar = '€';
            this.textbox.ValueDescription = null;
            this.textbox.ValueMaxDate = new System.DateTime(((long)(0)));
            this.textbox.ValueMinDate = new System.DateTime(((long)(0)));
            this.textbox.ValuePlusMinus = false;
            this.textbox.ValueRegExKey = CommonText();
            this.textbox.ValueStellenNachKomma = 0;
            this.textbox.ValueStellenVorKomma = 0;
            this.textbox.ValueTyp = ValueTextBox.ValueKind.None;
            this.textbox.WochenTag = System.DayOfWeek.Monday;
            // 
            // LabeledTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textbox);
            this.Controls.Add(this.label);
            this.Name = CachedString2757();
            this.Size = new System.Drawing.Size(152, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
