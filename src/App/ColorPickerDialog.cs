/*
 * Lets the user pick a color together with an opacity. Hovering over the stretched color image
 * previews the pixel under the cursor in a label, and pressing the mouse applies that pixel
 * through ApplyColor. ApplyColor puts the opaque pixel on the full-tone button and the track bar,
 * and the same color with the track bar's alpha on the OK button. Moving the track bar changes
 * only the alpha of the OK button's background. Clicking either button copies that button's
 * background into SelectedColor, hexValue and KnownColor, then sets DialogResult to OK. An
 * expandable grid lists known colors and can be filtered by name; clicking a row also goes through
 * ApplyColor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace App
{
    public partial class ColorPickerDialog : Form
    {

        #region "Properties"
        /// <summary>
        /// Selected Color as text (HTML format for opaque colors, otherwise ARGB values)
        /// </summary>
        public string hexValue { get; set; } = "";

        /// <summary>
        /// Known Color Name Text (if any), otherwise an empty string
        /// </summary>
        public string KnownColor { get; set; } = "";

        /// <summary>
        /// Stays White until ApplyHexValue or a color button click assigns it; the constructor that
        /// takes a color only paints the buttons and does not set this.
        /// </summary>
        private Color _selectedcolor = Color.White;

        /// <summary>
        /// Selected Color from the dialog
        /// </summary>
        public Color SelectedColor
        {
            get { return _selectedcolor; }
            set { _selectedcolor = value; }
        }
        #endregion



        #region "Constructor"



        /// <summary>
        /// Initializing Color Dialog box with bew style
        /// </summary>
        public ColorPickerDialog()
        {
            InitializeDialog();
        }

        /// <summary>
        /// Initializing Color Dialog box with bew style with initially loaded color
        /// </summary>
        /// <param name="selectedcolor">Initially load this color</param>
        public ColorPickerDialog(Color selectedcolor)
        {
            // Must run first so the buttons exist. Assigning both backgrounds raises
            // ColorButton_BackColorChanged, which recolors their text for contrast.
            InitializeDialog();
            btnSelectVollTon.BackColor = btnSelectedColor.BackColor = selectedcolor;
            opacityTrackBar.EndColor = selectedcolor;
        }
        #endregion



        #region "Form Events"

        #region "Initialize"

        private void InitializeDialog()
        {
            InitializeComponent();
            // The form starts 515 high, which cuts it off above the palette grid at y 506;
            // btnShowPalette_Click toggles the height between 515 and 695.
            this.Size = new System.Drawing.Size(380, 515);

            // These mouse handlers on the color image drive the live preview label and the
            // click-to-apply selection.
            PickerField.MouseMove += new System.Windows.Forms.MouseEventHandler(PickerField_MouseMove);
            PickerField.MouseDown += new System.Windows.Forms.MouseEventHandler(PickerField_MouseDown);
            PickerField.MouseEnter += new System.EventHandler(PickerField_MouseEnter);
            PickerField.MouseLeave += new System.EventHandler(PickerField_MouseLeave);
        }
        #endregion

        #region "Events"

        private void PickerField_MouseLeave(object sender, EventArgs e)
        {
            lblColorSmall.Visible = false;
        }

        private void PickerField_MouseEnter(object sender, EventArgs e)
        {
            lblColorSmall.Visible = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape cancels from any focused control. Setting DialogResult closes a modal dialog,
            // and the key still goes on to the base handler.
            if (keyData == (Keys.Escape))
            {
                this.DialogResult = DialogResult.Cancel;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Maps a point on the picture box to a pixel of its image, which is needed because the
        /// image is stretched to fill the box. Example: an image 740 wide in a 370-wide box gives
        /// multX 2, so mouse X 100 reads pixel X 200. The result can fall outside the image, so
        /// callers check the bounds.
        /// </summary>
        private Point TranslateToImageLocation(System.Windows.Forms.PictureBox pictureBox, Point location)
        {

            float imageWidth = pictureBox.Image.Width;
            float imageHeight = pictureBox.Image.Height;
            float picBoxWidth = pictureBox.Width;
            float picBoxHeight = pictureBox.Height;
            float multX = imageWidth / picBoxWidth;
            float multY = imageHeight / picBoxHeight;

            Point loc = new Point((int)(location.X * multX), (int)(location.Y * multY));

            return loc;
        }

        private void PickerField_MouseMove(object sender, MouseEventArgs e)
        {
            Bitmap currentimage = (Bitmap)PickerField.Image;
            Point loc = TranslateToImageLocation(PickerField, e.Location);

            // The mouse can report points outside the image, for example while the button is held
            // and the cursor leaves the box. GetPixel would throw for those points, so such moves
            // are ignored.
            if (loc.X >= 0 && loc.Y >= 0 && loc.X < currentimage.Width && loc.Y < currentimage.Height)
            {
                Color selectedColor = (currentimage.GetPixel(loc.X, loc.Y));
                lblColorSmall.BackColor = selectedColor;
                // This only previews: it updates KnownColor and the label but not SelectedColor.
                // The label shows the pixel with the track bar's alpha applied; for example,
                // opacity 50 gives alpha (50/100)*255 = 127.5, truncated to 127.
                this.KnownColor = (selectedColor.IsKnownColor == true ? selectedColor.Name : "");
                lblColorSmall.Text = "Farbe: " + (selectedColor.IsKnownColor == true ? selectedColor.Name : ArgbFromRgb(Color.FromArgb((int)(((float)(opacityTrackBar.Value) / 100) * 255), selectedColor)));
                lblColorSmall.ForeColor = ContrastHelper.GetContrastColor(selectedColor);
            }
        }

        private void PickerField_MouseDown(object sender, MouseEventArgs e)
        {
            Bitmap currentimage = (Bitmap)PickerField.Image;
            Point loc = TranslateToImageLocation(PickerField, e.Location);

            if (loc.X >= 0 && loc.Y >= 0 && loc.X < currentimage.Width && loc.Y < currentimage.Height)
            {
                Color selectedColor = (currentimage.GetPixel(loc.X, loc.Y));
                ApplyColor(selectedColor);
            }

            // Repaints the track bar so its gradient shows the EndColor set by ApplyColor.
            this.opacityTrackBar.Invalidate();
        }

        /// <summary>
        /// Applying color to the Controls 
        /// </summary>
        /// <param name="selectedColor"></param>
        private void ApplyColor(Color selectedColor)
        {
            // The input is kept as given because the KnownColor name and the full-tone button use
            // it before its alpha is replaced. FromArgb(alpha, color) keeps the RGB and swaps only
            // the alpha, and a color built this way no longer counts as a known color.
            Color opaqueColor = selectedColor;
            selectedColor = Color.FromArgb((int)(((float)(opacityTrackBar.Value) / 100) * 255), selectedColor);

            this.KnownColor = (opaqueColor.IsKnownColor == true ? opaqueColor.Name : "");
            this.hexValue = ArgbFromRgb(selectedColor);
            this.SelectedColor = selectedColor;
            btnSelectedColor.BackColor = selectedColor;
            // The OK button's background is what ColorButton_Click later reads, so it carries the
            // alpha. The full-tone button keeps the color as given.
            btnSelectedColor.Text = "OK: " + ArgbFromRgb(this.SelectedColor);
            btnSelectVollTon.BackColor = opaqueColor;
            opacityTrackBar.EndColor = opaqueColor;
            btnSelectVollTon.Text = "100%: " + ArgbFromRgb(opaqueColor) + (this.KnownColor.Length > 0 ? "\nVolltonfarbe(RGB): " + opaqueColor.Name : "");
        }
        /// <summary>
        /// Formats a color as readable text, not hex. Alpha 255 gives "RGB = 218,195,101"; any
        /// other alpha gives "ARGB = 127,218,195,101".
        /// </summary>
        private static string ArgbFromRgb(Color c)
        {
            if (c.A == 255)
                return (string.Format("RGB = {0},{1},{2}", c.R, c.G, c.B));
            return (string.Format("ARGB = {0},{1},{2},{3}", c.A, c.R, c.G, c.B));
        }

        /// <summary>
        /// Strips spaces and '#' and accepts exactly 6 or 8 hex digits, otherwise it throws
        /// ArgumentException; non-hex characters make Convert.ToInt32 throw FormatException. Six
        /// digits mean alpha 255. opacityValue is the alpha as a rounded percentage: alpha 0x80 =
        /// 128 gives 128/255*100 = 50.2, so 50.
        /// </summary>
        private void ParseArgbHex(string ArgbHexNumber, out Color selectedColor, out int opacityValue)
        {
            ArgbHexNumber = ArgbHexNumber.Trim().Replace("#", "");

            int alpha = 255;
            int red = 0;
            int green = 0;
            int blue = 0;

            if (ArgbHexNumber.Length == 6) // Handling RGB Numbers e.g.) #DAC365 
            {
                red = Convert.ToInt32(ArgbHexNumber.Substring(0, 2), 16);
                green = Convert.ToInt32(ArgbHexNumber.Substring(2, 2), 16);
                blue = Convert.ToInt32(ArgbHexNumber.Substring(4, 2), 16);
            }
            else if (ArgbHexNumber.Length == 8) // Handling ARGB Numbers e.g.) #FFDAC365 
            {
                alpha = Convert.ToInt32(ArgbHexNumber.Substring(0, 2), 16);
                red = Convert.ToInt32(ArgbHexNumber.Substring(2, 2), 16);
                green = Convert.ToInt32(ArgbHexNumber.Substring(4, 2), 16);
                blue = Convert.ToInt32(ArgbHexNumber.Substring(6, 2), 16);
            }
            else
            {
                throw new ArgumentException(@"Bitte gültige Hxadezimalzahlen angeben. Dies können sein:
* RRGGBB -> Bspw. DAC365
* AARRGGBB -> Bspw. FFDAC365");
            }

            selectedColor = Color.FromArgb(alpha, red, green, blue);
            opacityValue = (int)Math.Round((double)(alpha / 255f * 100f));
        }
        /// <summary>
        /// A tolerant version of the parsing above: lengths other than 6 or 8 do nothing, and any
        /// exception is swallowed, so bad text leaves the dialog as it was. Valid text sets
        /// SelectedColor, the preview label and the track bar position.
        /// </summary>
        private void ApplyHexValue(string hexValue)
        {
            hexValue = hexValue.Trim().Replace("#", "");

            try
            {
                if (hexValue.Length == 6 || hexValue.Length == 8)
                {
                    Color c = System.Drawing.ColorTranslator.FromHtml("#" + hexValue);
                    int alpha = (hexValue.Length == 8 ? Convert.ToInt32(hexValue.Substring(0, 2), 16) : 255);
                    int opacity = (int)Math.Round((double)(alpha / 255f * 100f));

                    this.SelectedColor = Color.FromArgb(alpha, c.R, c.G, c.B);
                    lblColorSmall.BackColor = this.SelectedColor;
                    opacityTrackBar.Value = opacity;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the track bar value, 0 to 100, and is copied in opacityTrackBar_ValueChanged.
        /// </summary>
        int _opacityPercentage = 100;
        /// <summary>
        /// Opacity value in percentage
        /// </summary>
        private int OpacityPercentage { get => _opacityPercentage; set => _opacityPercentage = value; }//0-100


        private void opacityTrackBar_ValueChanged(object sender, EventArgs e)
        {
            OpacityPercentage = opacityTrackBar.Value;
            // Replaces only the alpha of the OK button's background and keeps its RGB; for
            // example, value 25 gives 0.25*255 = 63.75, truncated to 63. SelectedColor is not
            // touched here, because the button's background holds the pending choice until the
            // button is clicked.
            if (btnSelectedColor.BackColor != Color.Empty)
            {
                Color selectedColor = Color.FromArgb((int)(((float)(OpacityPercentage) / 100) * 255), btnSelectedColor.BackColor);
                btnSelectedColor.BackColor = selectedColor;
                btnSelectedColor.Text = "OK: " + ArgbFromRgb(selectedColor);
            }
        }
        /// <summary>
        /// Shared by both color buttons: the clicked button's background becomes the result. Opaque
        /// colors get HTML text from ColorTranslator.ToHtml plus a KnownColor name. Translucent
        /// colors get the ArgbFromRgb text and leave KnownColor as it was last set.
        /// </summary>
        private void ColorButton_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.BackColor.A == 255)
            {
                this.KnownColor = (btn.BackColor.IsKnownColor == true ? btn.BackColor.Name : "");
                this.hexValue = System.Drawing.ColorTranslator.ToHtml(btn.BackColor);
            }
            else
            {
                this.hexValue = ArgbFromRgb(btn.BackColor);
            }

            this.SelectedColor = btn.BackColor;
            // Setting DialogResult on a modal dialog closes it, so the results must be assigned
            // before this line.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #endregion

        #region Custom Code

        /// <summary>
        /// Runs on every background change of either color button, so their text color follows each
        /// ApplyColor call, each track bar move and the constructor's assignment.
        /// </summary>
        private void ColorButton_BackColorChanged(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.ForeColor = ContrastHelper.GetContrastColor(btn.BackColor, btn.Parent.BackColor);
        }

        private void dgvView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. The Farbe cells hold Color values from the
            // known-colors table, so the cast takes the row's color directly.
            if (e.RowIndex >= 0)
                ApplyColor((Color)dgvView.Rows[e.RowIndex].Cells["Farbe"].Value);
        }


        private void btnShowPalette_Click(object sender, EventArgs e)
        {
            // The known-colors table and its binding source are built on the first click only;
            // later clicks just toggle the view.
            if (tableKnownColors == null)
            {
                tableKnownColors = ContrastHelper.GetKnownColorsTable(tableKnownColors);
                bsKnownColors = new BindingSource();
                bsKnownColors.DataSource = tableKnownColors;
                dgvView.DataSource = bsKnownColors;
                bsKnownColors.EndEdit();
            }
            // The button text doubles as the expand state. "< Zurück" means the palette is
            // showing, so the click shrinks the form to 515 and restores the label; otherwise it
            // grows the form to 695.
            Size = new System.Drawing.Size(380, btnShowPalette.Text == "< Zurück" ? 515 : 695);
            btnShowPalette.Text = (btnShowPalette.Text == "< Zurück" ? "Palette ausklappen" : "< Zurück");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only shows or hides the search box; the filtering happens in txtSearch_KeyUp.
            txtSearch.Visible = !txtSearch.Visible;
        }


        /// <summary>
        /// Null until the palette is first expanded. bsKnownColors wraps this table and carries the
        /// search filter, so the grid and CellFormatting read rows through the binding source.
        /// </summary>
        private System.Data.DataTable tableKnownColors { get; set; }

        private System.Windows.Forms.BindingSource bsKnownColors { get; set; }

        private void dgvView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.RowIndex >= 0) && (!(e.ColumnIndex < 0)))
            {
                // Reads the row through the binding source so the index matches the filtered rows
                // the grid shows.
                System.Data.DataRowView drv = bsKnownColors[e.RowIndex] as System.Data.DataRowView;

                if (drv != null)
                {
                    Color r = (Color)drv["Farbe"];

                    if (dgvView.Columns[e.ColumnIndex].Name == "Farbe")
                    {
                        // The Farbe column shows a swatch by painting the cell in the row's color.
                        e.CellStyle.BackColor = r;
                    }

                    e.FormattingApplied = true;
                }
            }
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Someone hit a number or letter.
            char c = (char)e.KeyData;
            // KeyData is cast straight to a char, so letters, digits and control codes such as
            // Back (8) refilter the list; any other key only sets Handled.
            if (Char.IsLetterOrDigit(c) || Char.IsControl(c))
            {
                // Keeps only names that contain the typed text anywhere; bsKnownColors is created
                // in btnShowPalette_Click.
                bsKnownColors.Filter = "[Farbname] like '%" + EscapeLikeValue(txtSearch.Text) + "%'";
            }
            else
            {
                // Stop the propogation of all other keys typed
                e.Handled = true;
            }

        }

        /// <summary>
        /// Makes text literal inside a LIKE pattern: *, %, [ and ] are wrapped in brackets, and a
        /// single quote is doubled so it stays inside the quoted literal. Example: 50%'s becomes
        /// 50[%]''s.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        #endregion

    }
}
