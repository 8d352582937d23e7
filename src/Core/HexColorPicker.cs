/*
 * Displays a color as a label, a read-only six-digit hex text box, a spacer and a clickable
 * swatch. Setting Color updates the swatch and the text, then raises SetFarben. Clicking the
 * swatch opens ColorPickerDialog; on OK it sets Color and then overwrites the text with the
 * dialog's hex value. ParseHex turns a 6- or 8-digit hex string into a Color, and the two-argument
 * constructor uses it to set the starting color.
 */
using App.Business;
using App;
using App.Core;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using App.Ui;
using System.Security.Policy;
using System.ComponentModel;
using App.Archiving;
using App.Text;

namespace Core
{
    public class HexColorPicker : UserControl
    {
        Color _color;
        private ColorDialog cp_TextBoxBackground;
        private FilterTextBox txt_box;
        private Panel picker;
        private Label lbl_Name;
        private Panel panel2;
        private IContainer components = null;
        /// <summary>
        /// Raised on every Color set, after the swatch and text box have been updated.
        /// </summary>
        public event EventHandler SetFarben = null;
        /// <summary>
        /// This attribute applies to the Color property below; the blank line does not detach it.
        /// </summary>
        [Browsable(true)]

        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                // Both branches write the same text. The mask drops alpha, so ARGB 80FF0000 shows
                // "FF0000".
                if(value.A < 255)
                {
                    picker.BackColor = Color.FromArgb(value.A, value.R, value.G, value.B);
                    txt_box.Text = (value.ToArgb() & 0x00FFFFFF).ToString("X6");
                } else
                {
                    picker.BackColor = Color.FromArgb(value.R, value.G, value.B);
                    txt_box.Text = (value.ToArgb() & 0x00FFFFFF).ToString("X6");
                }
                //raise event
                SetFarben?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Reads and writes the text box directly, without changing Color or raising SetFarben.
        /// </summary>
        public string Hexwert
        {
            get
            {
                return txt_box.Text;
            }
            set
            {
                txt_box.Text = value;
            }
        }
        public static Color ParseHex(string Hex)
        {
            
            // A leading '#' is optional.
            if(Hex.StartsWith("#"))
            {
                Hex = Hex.Substring(1);
            }
            Boolean hatAlpha = (Hex.Length > 6);
            if (!ValueConverter.IsIn<int>(Hex.Length, new int[] { 8, 6 }))
            {
                // A wrong length shows a message and returns opaque white. Non-hex digits at a
                // valid length make byte.Parse throw instead.
                MessageBox.Show("Ungültiger Hexwert! Achten Sie auf die formale Korrektheit des Wertes (6-stellig, Alpha-Kanal optional)");
                return Color.FromArgb(255, Color.White);
            }
            // With alpha, "80FF8000" gives alpha 128, red 255, green 128 and blue 0; "FF8000"
            // gives the same color with alpha 255.
            byte alpha =  hatAlpha ? byte.Parse(Hex.Substring(0,2), System.Globalization.NumberStyles.HexNumber) : (byte)255;
            byte rot =  byte.Parse(Hex.Substring(hatAlpha?2:0, 2), System.Globalization.NumberStyles.HexNumber);
            byte gruen =  byte.Parse(Hex.Substring(hatAlpha ? 4 : 2, 2), System.Globalization.NumberStyles.HexNumber);
            byte blau =  byte.Parse(Hex.Substring(hatAlpha ? 6 : 4, 2), System.Globalization.NumberStyles.HexNumber);

            return Color.FromArgb(alpha, rot, gruen, blau);
        }

        private Color hex2Color(string hex)
        {
            // The whole string is read as ARGB, so a six-digit "FF0000" becomes 0x00FF0000 with
            // alpha 0.
            int i = int.Parse(hex.Replace("#",""), System.Globalization.NumberStyles.HexNumber);
            return Color.FromArgb(i);
        }
        private void picker_Click(object sender, EventArgs e)
        {
            ColorPickerDialog farbPicker = new ColorPickerDialog(Color);
            if (DialogResult.OK == farbPicker.ShowDialog())
            {
                // Setting Color writes the masked hex first, and Hexwert then replaces it with the
                // dialog's own text.
                Color = farbPicker.SelectedColor;
                Hexwert = farbPicker.hexValue;
            }
            this.Invalidate();
        }
        [Browsable(true)]
        public String Text
        {
            get { return lbl_Name.Text; }
            set {
                lbl_Name.Text = value;
                this.Invalidate(); }
        }
        public HexColorPicker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hexwert is set before Color, so the Color setter leaves the six-digit masked form in the
        /// text box. SetFarben fires here before anyone can subscribe.
        /// </summary>
        public HexColorPicker(string HexValue, string Name)
        {
            InitializeComponent();
            Text = Name;
            this.Hexwert = HexValue;
            Color = ParseHex(HexValue);
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Right-docked controls take the edge in reverse order of adding, so picker sits
        /// rightmost, then panel2, then txt_box, and lbl_Name fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            cp_TextBoxBackground = new ColorDialog();
            picker = new Panel();
            lbl_Name = new Label();
            panel2 = new Panel();
            txt_box = new FilterTextBox();
            this.SuspendLayout();
            cp_TextBoxBackground.ShowHelp = true;
            cp_TextBoxBackground.SolidColorOnly = true;
            picker.BackColor = SystemColors.ActiveCaption;
            picker.BorderStyle = BorderStyle.FixedSingle;
            picker.Dock = DockStyle.Right;
            picker.Location = new Point(160, 0);
            picker.Name = StringTable.CachedText2767();
            picker.Size = new Size(19, 19);
            picker.TabIndex = 1;
            picker.Click += new EventHandler(this.picker_Click);
            lbl_Name.BackColor = Color.White;
            lbl_Name.Dock = DockStyle.Fill;
            lbl_Name.ForeColor = Color.Black;
            lbl_Name.Location = new Point(0, 0);
            lbl_Name.Name = StringTable.CachedText2768();
            lbl_Name.Padding = new Padding(0, 0, 3, 0);
            lbl_Name.Size = new Size(71, 19);
            lbl_Name.TabIndex = 2;
            lbl_Name.Text = StringTable.CachedText2769();
            lbl_Name.TextAlign = ContentAlignment.MiddleRight;
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(155, 0);
            panel2.Name = StringTable.GetText58();
            panel2.Size = new Size(5, 19);
            panel2.TabIndex = 3;
            txt_box.BackColor = SystemColors.Window;
            txt_box.BorderColor = Color.FromArgb(64, 64, 64);
            txt_box.BorderFocusColor = Color.RoyalBlue;
            txt_box.BorderRadius = 0;
            txt_box.BorderSize = 1;
            txt_box.Cursor = Cursors.IBeam;
            txt_box.Dock = DockStyle.Right;
            txt_box.Font = new Font(StringTable.GetText6(), 9.75f);
            txt_box.ForeColor = Color.Black;
            txt_box.Location = new Point(71, 0);
            txt_box.Margin = new Padding(4);
            txt_box.Multiline = false;
            txt_box.Name = StringTable.CachedText2770();
            txt_box.Padding = new Padding(3, 1, 1, 1);
            txt_box.PasswordChar = false;
            txt_box.PlaceholderColor = Color.DarkGray;
            txt_box.PlaceholderText = "";
            txt_box.ReadOnly = true;
            txt_box.Size = new Size(84, 19);
            txt_box.TabIndex = 1;
            txt_box.UnderlinedStyle = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(lbl_Name);
            this.Controls.Add(txt_box);
            this.Controls.Add(panel2);
            this.Controls.Add(picker);
            this.Name = StringTable.CachedText2771();
            this.Size = new Size(179, 19);
            this.ResumeLayout(false);
        }
    }
}
