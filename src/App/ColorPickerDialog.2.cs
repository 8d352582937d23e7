/*
 * A borderless dialog lets the user pick a color by clicking a stretched gradient image or a row
 * in a grid of known colors. It combines that color with an opacity from a slider and hands the
 * result back through SelectedColor, hexValue and KnownColor, with DialogResult OK. Both
 * constructors run InitializeMyColorPicker, which builds the controls in InitComponents and then
 * hooks the picker's mouse events. SelectColor stores the opaque pick on btnSelectVollTon and the
 * slider-blended pick on btnSelectedColor. Clicking either button copies that button's back color
 * into the results. The known-color table and its binding source are created on the first palette
 * toggle and shared by the grid's click, formatting and search handlers.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App.Text;
using Core;

namespace App
{
    public class ColorPickerDialog : Form
    {
        #region Private Felder

        /// <summary>
        /// SelectedColor starts as white. Only a button click, a pick through SelectColor or
        /// hexValueTextBox_TextChanged replace it, so a caller can read white after Cancel.
        /// </summary>
        private Color _selectedcolor = Color.White;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _hexValue = StringTable.GetText5();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _knownColor = StringTable.GetText5();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _opacityPercentage = 100;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataTable _tableKnownColors;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingSource _bsKnownColors;

        #endregion


        #region Constructor
        public ColorPickerDialog()
        {
            InitializeMyColorPicker();
        }
        /// <summary>
        /// Setting both back colors fires Control_BackColorChanged for each button, which recolors
        /// their text. SelectedColor itself is not changed here: it becomes this color only when
        /// one of the buttons is clicked.
        /// </summary>
        public ColorPickerDialog(Color Color)
        {
            InitializeMyColorPicker();
            btnSelectVollTon.BackColor = btnSelectedColor.BackColor = Color;
            opacityTrackBar.EndColor = Color;
        }

        /// <summary>
        /// InitComponents must run first because the handlers below reference PickerField. The Size
        /// set afterwards replaces the designer ClientSize of 475x869 with 380x515, the collapsed
        /// height that btnShowPalette_Click toggles back to.
        /// </summary>
        private void InitializeMyColorPicker()
        {
            InitComponents();
            Size = new Size(380, 515);
            PickerField.MouseDown += new MouseEventHandler(PickerField_MouseDown);
            PickerField.MouseMove += new MouseEventHandler(PickerField_MouseMove);
            PickerField.MouseEnter += new EventHandler(PickerField_MouseEnter);
            PickerField.MouseLeave += new EventHandler(PickerField_MouseLeave);
        }
        #endregion

        #region Events
        /// <summary>
        /// The preview label is shown only while the pointer is over the picker image, paired with
        /// the MouseEnter handler below.
        /// </summary>
        private void PickerField_MouseLeave(object sender, EventArgs e) =>lblColorSmall.Visible = false;

        private void PickerField_MouseEnter(object sender, EventArgs e)=>   lblColorSmall.Visible = true;

        /// <summary>
        /// The form has no border or close box, so Escape is mapped to Cancel here. Setting
        /// DialogResult on a modal form closes it, and the key is still passed on to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == (Keys.Escape))
            {
                this.DialogResult = DialogResult.Cancel;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// PickerField uses StretchImage, so control coordinates must be scaled to bitmap pixels.
        /// If the image were 300 pixels wide in a 465-wide box, ratioX would be about 0.645 and a
        /// mouse X of 232 would map to pixel 149. The cast truncates toward zero.
        /// </summary>
        private Point ConvertPoint(PictureBox pictureBox, Point point)
        {
            float ratioX = (float)pictureBox.Image.Width / (float)pictureBox.Width;
            float ratioY = (float)pictureBox.Image.Height / (float)pictureBox.Height;
            return new Point((int)(point.X * ratioX), (int)(point.Y * ratioY));
        }
        /// <summary>
        /// Only previews and never changes the selection. The bounds check is needed because, while
        /// a button is held, the mouse stays captured, so coordinates can be negative or past the
        /// image edge, and GetPixel would throw there.
        /// </summary>
        private void PickerField_MouseMove(object sender, MouseEventArgs e)
        {
            var E = (Bitmap)PickerField.Image;
            var converted = ConvertPoint(PickerField, e.Location); // Zoom-aware conversion
            if (converted.X >= 0 && converted.Y >= 0 && converted.X < E.Width && converted.Y < E.Height)
            {
                Color c = E.GetPixel(converted.X, converted.Y);
                lblColorSmall.BackColor = c;
                KnownColor = c.IsKnownColor ? c.Name : StringTable.GetText5();
                // The preview alpha comes from the slider: at 50, (50 / 100) * 255 = 127.5, which
                // truncates to 127.
                lblColorSmall.Text = StringTable.GetText321() + (c.IsKnownColor ? c.Name : ColorToHex(Color.FromArgb((int)(((float)opacityTrackBar.Value / 100) * 255), c)));
                lblColorSmall.ForeColor = ColorUtils.ContrastColor(c);
            }
        }
        /// <summary>
        /// Commits the pixel under the cursor through SelectColor. The slider is repainted even
        /// when the point is outside the image, so it picks up any new EndColor.
        /// </summary>
        private void PickerField_MouseDown(object sender, MouseEventArgs e)
        {
            var E = (Bitmap)PickerField.Image;
            var converted = ConvertPoint(PickerField, e.Location); // Zoom-aware conversion
            if (converted.X >= 0 && converted.Y >= 0 && converted.X < E.Width && converted.Y < E.Height)
            {
                SelectColor(E.GetPixel(converted.X, converted.Y));
            }
            this.opacityTrackBar.Invalidate();
        }
        /// <summary>
        /// prev keeps the color exactly as picked, while color gets the slider's alpha with the
        /// same RGB. For example, pure red at slider 75 becomes alpha (int)191.25 = 191. The opaque
        /// version goes to btnSelectVollTon and the slider's EndColor. The blended version goes to
        /// btnSelectedColor, SelectedColor and hexValue.
        /// </summary>
        private void SelectColor(Color color)
        {
            Color prev = color;
            // Calculate opacity percentage using the track bar value then ARGB
            color = Color.FromArgb((int)((((float)opacityTrackBar.Value / 100) * 255)), color);
            // KnownColor is taken from the unblended color, because FromArgb returns a new color
            // that is not a known color.
            KnownColor = prev.IsKnownColor ? prev.Name : StringTable.GetText5();
            hexValue = ColorToHex(color);
            SelectedColor = color;
            btnSelectedColor.BackColor = color;
            btnSelectedColor.Text = StringTable.GetText322() + ColorToHex(SelectedColor);
            btnSelectVollTon.BackColor = prev;
            opacityTrackBar.EndColor = prev;
            // The color name is appended only when KnownColor is non-empty, that is, when prev was
            // a known color.
            btnSelectVollTon.Text = StringTable.GetText323() + ColorToHex(prev) + (KnownColor.Length > 0 ? StringTable.GetText238() + prev.Name : StringTable.GetText5());
        }

        /// <summary>
        /// The format is chosen by alpha: an alpha of 255 passes only R, G and B, while any other
        /// alpha passes A first and then R, G and B, so translucency shows in the text.
        /// </summary>
        private static string ColorToHex(Color color)
        {
            if (color.A == 255) return string.Format(StringTable.GetText324(), color.R, color.G, color.B);
            else return string.Format(StringTable.GetText325(), color.A, color.R, color.G, color.B);
        }
        private void Lackmuskopie(string sHexCode, out System.Drawing.Color c, out int i)
        {
            sHexCode = sHexCode.Trim().Replace(StringTable.GetText326(), StringTable.GetText5());
            int a = 255, r = 0, g = 0, b = 0;
            if (sHexCode.Length == 6)
            {
                r = Convert.ToInt32(sHexCode.Substring(0, 2), 16);
                g = Convert.ToInt32(sHexCode.Substring(2, 2), 16);
                b = Convert.ToInt32(sHexCode.Substring(4, 2), 16);
            }
            else if (sHexCode.Length == 8)
            {
                a = Convert.ToInt32(sHexCode.Substring(0, 2), 16);
                r = Convert.ToInt32(sHexCode.Substring(2, 2), 16);
                g = Convert.ToInt32(sHexCode.Substring(4, 2), 16);
                b = Convert.ToInt32(sHexCode.Substring(6, 2), 16);
            }
            else
            {
                throw new ArgumentException(StringTable.GetText327());
            }
            c = Color.FromArgb(a, r, g, b);
            i = (int)Math.Round((a / 255f) * 100);
        }
        private void hexValueTextBox_TextChanged(string sHexCode)
        {
            sHexCode = sHexCode.Trim().Replace(StringTable.GetText326(), StringTable.GetText5());
            try
            {
                if (sHexCode.Length == 6 || sHexCode.Length == 8)
                {
                    Color col = ColorTranslator.FromHtml(StringTable.GetText326() + sHexCode);
                    int a = sHexCode.Length == 8 ? Convert.ToInt32(sHexCode.Substring(0, 2), 16) : 255;
                    int p = (int)Math.Round((a / 255f) * 100);
                    SelectedColor = Color.FromArgb(a, col.R, col.G, col.B);
                    lblColorSmall.BackColor = SelectedColor;
                    opacityTrackBar.Value = p;
                }
            }
            catch { }
        }
        private int OpacityPercentage { get => _opacityPercentage; set => _opacityPercentage = value; }
        /// <summary>
        /// Applies the new alpha to btnSelectedColor's current back color. FromArgb(alpha, color)
        /// keeps the RGB and replaces only the alpha, so repeated moves do not drift the hue. At
        /// slider 20 the alpha becomes (int)51.0 = 51.
        /// </summary>
        private void opacityTrackBar_ValueChanged(object sender, EventArgs e)
        {
            OpacityPercentage = opacityTrackBar.Value;
            if (btnSelectedColor.BackColor != Color.Empty)
            {
                Color c = Color.FromArgb((int)((((float)OpacityPercentage / 100) * 255)), btnSelectedColor.BackColor);
                btnSelectedColor.BackColor = c;
                btnSelectedColor.Text = StringTable.GetText328() + ColorToHex(c);
            }
        }
        #region - Event - btnSelectVollTon_Click -

        /// <summary>
        /// Handles clicks on both btnSelectVollTon and btnSelectedColor, so sender decides which
        /// color is returned. An opaque color gets its hex text from ColorTranslator.ToHtml and
        /// refreshes KnownColor. A translucent one goes through ColorToHex so the alpha survives,
        /// and KnownColor keeps whatever the last SelectColor stored. The dialog then ends with OK.
        /// </summary>
        private void btnSelectVollTon_Click(object sender, EventArgs e)
        {
            Button control = (Button)sender;
            if (control.BackColor.A == 255)
            {
                KnownColor = control.BackColor.IsKnownColor ? control.BackColor.Name : StringTable.GetText5();
                hexValue = ColorTranslator.ToHtml(control.BackColor);
            }
            else
            {
                hexValue = ColorToHex(control.BackColor);
            }
            SelectedColor = control.BackColor;
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region - Event - BackColorChanged -

        /// <summary>
        /// Shared by both color buttons. The text color is blended from the new back color and the
        /// parent's back color so the label stays readable. The parent is pnlFill, which both
        /// buttons join in InitComponents before any back color is set.
        /// </summary>
        private void Control_BackColorChanged(object sender, EventArgs e)
        {
            Button control = (Button)sender;
            control.ForeColor = ColorUtils.Blend(control.BackColor, control.Parent.BackColor);
        }
        #endregion
        #endregion

        #region Public Properties
        /// <summary>
        /// Result properties that the caller reads after the dialog returns OK. SelectColor and
        /// btnSelectVollTon_Click write hexValue and KnownColor, and SelectedColor is written there
        /// and in hexValueTextBox_TextChanged.
        /// </summary>
        public string hexValue { get => _hexValue; set => _hexValue = value; }
        public string KnownColor { get => _knownColor; set => _knownColor = value; }
        public Color SelectedColor { get => _selectedcolor; set => _selectedcolor = value; }
        #endregion

        private DataGridView dgvView;
        /// <summary>
        /// Row index -1 is the header row, which has no color cell. A grid pick goes through
        /// SelectColor like an image pick, so it gets the slider alpha and does not close the
        /// dialog.
        /// </summary>
        private void dgvView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            SelectColor((Color)dgvView.Rows[e.RowIndex].Cells[StringTable.GetText356()].Value);
        }

        private Label btnShowPalette;
        private DataGridViewTextBoxColumn Farbe1;
        private DataGridViewTextBoxColumn Farbe2;
        private DataGridViewTextBoxColumn Farbe;
        private DataGridViewTextBoxColumn RGB;
        private DataGridViewTextBoxColumn FarbName;
        private DataGridViewTextBoxColumn HexWert;
        private PictureBox btnSearch;
        private TextBox txtSearch;
        private Panel panel1;
        private Label ExportColor2Excel;
        /// <summary>
        /// The first click builds the known-color table once and binds it to the grid through
        /// bsKnownColors; later clicks reuse it. The label text starts as GetText335, so the first
        /// click grows the form to 695 and switches the text to GetText357. The next click sees
        /// GetText357, shrinks back to 515 and restores the text. The width stays at 380.
        /// </summary>
        private void btnShowPalette_Click(object sender, EventArgs e)
        {
            if (tableKnownColors == null)
            {
                tableKnownColors = ColorUtils.BuildKnownColorTable(tableKnownColors);
                bsKnownColors = new BindingSource();
                bsKnownColors.DataSource = tableKnownColors;
                dgvView.DataSource = bsKnownColors;
                bsKnownColors.EndEdit();
            }
        Size = new Size(380,btnShowPalette.Text == StringTable.GetText357() ? 515: 695);
            btnShowPalette.Text = btnShowPalette.Text == StringTable.GetText357() ? StringTable.GetText335() : StringTable.GetText357();
        }

        /// <summary>
        /// Only shows or hides the search box. Any filter already applied to bsKnownColors stays in
        /// effect while it is hidden.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            txtSearch.Visible = !txtSearch.Visible;
        }

        private DataTable tableKnownColors { get => _tableKnownColors; set => _tableKnownColors = value; }
        private BindingSource bsKnownColors { get => _bsKnownColors; set => _bsKnownColors = value; }

        /// <summary>
        /// Grid rows are bound to bsKnownColors, so the grid row index is also the binding-source
        /// position of the filtered view. Only the column whose Name matches GetText339 gets its
        /// background set to the row's stored Color.
        /// </summary>
        private void dgvView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var row = bsKnownColors[e.RowIndex] as DataRowView;
            if (row != null)
            {
                Color _color = (Color)row[StringTable.GetText356()];
                if (dgvView.Columns[e.ColumnIndex].Name == StringTable.GetText339())
                {
                        e.CellStyle.BackColor = _color;
                }
                // This is set for every column of a bound row, not just the color column, so none
                // of those cells receive further value formatting.
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Wired to KeyUp, so txtSearch.Text already contains the typed character when the filter
        /// is rebuilt. Single quotes are doubled so a quote in the text cannot end the string
        /// literal inside the DataView filter expression. Keys that do not map to a letter, digit
        /// or control character leave the filter unchanged.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyEventArgs e)
        {
            char c = (char)e.KeyData;
            if (Char.IsLetterOrDigit(c) || Char.IsControl(c))            {
                bsKnownColors.Filter = StringTable.GetText358() + txtSearch.Text.Replace("'", "''") + StringTable.GetText359();
            }
            else e.Handled = true;
        }

        /// <summary>
        /// Creates and lays out every control. BeginInit and SuspendLayout calls at the start are
        /// matched by EndInit and ResumeLayout at the end, so layout runs once after all properties
        /// are set.
        /// </summary>
        private void InitComponents()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            PickerField = new PictureBox();
            pnlFill = new Panel();
            ExportColor2Excel = new Label();
            panel1 = new Panel();
            txtSearch = new TextBox();
            btnSearch = new PictureBox();
            btnShowPalette = new Label();
            dgvView = new DataGridView();
            Farbe1 = new DataGridViewTextBoxColumn();
            Farbe2 = new DataGridViewTextBoxColumn();
            Farbe = new DataGridViewTextBoxColumn();
            RGB = new DataGridViewTextBoxColumn();
            FarbName = new DataGridViewTextBoxColumn();
            HexWert = new DataGridViewTextBoxColumn();
            btnSelectVollTon = new Button();
            opacityTrackBar = new ValueSlider();
            btnCancel = new Button();
            btnSelectedColor = new Button();
            lblColorSmall = new Label();
            pForm = new Panel();
            ((System.ComponentModel.ISupportInitialize)(PickerField)).BeginInit();
            pnlFill.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvView)).BeginInit();
            pForm.SuspendLayout();
            SuspendLayout();
            // 
            // PickerField
            // 
            PickerField.Dock = DockStyle.Top;
            // StretchImage scales the bitmap to the box, which is why the mouse handlers convert
            // coordinates before calling GetPixel.
            PickerField.Image = (Image)ImageResources.RGBScale;
            PickerField.Location = new Point(0, 0);
            PickerField.Margin = new Padding(4);
            PickerField.Name = StringTable.GetText329();
            PickerField.Size = new Size(465, 292);
            PickerField.SizeMode = PictureBoxSizeMode.StretchImage;
            PickerField.TabIndex = 2;
            PickerField.TabStop = false;
            // 
            // pnlFill
            // 
            pnlFill.Controls.Add(ExportColor2Excel);
            pnlFill.Controls.Add(panel1);
            pnlFill.Controls.Add(btnShowPalette);
            pnlFill.Controls.Add(dgvView);
            pnlFill.Controls.Add(btnSelectVollTon);
            pnlFill.Controls.Add(opacityTrackBar);
            pnlFill.Controls.Add(btnCancel);
            pnlFill.Controls.Add(btnSelectedColor);
            pnlFill.Controls.Add(PickerField);
            pnlFill.Controls.Add(lblColorSmall);
            pnlFill.Dock = DockStyle.Fill;
            pnlFill.ForeColor = SystemColors.ControlText;
            pnlFill.Location = new Point(2, 2);
            pnlFill.Margin = new Padding(4);
            pnlFill.Name = StringTable.GetText330();
            pnlFill.Size = new Size(465, 859);
            pnlFill.TabIndex = 3;
            // 
            // ExportColor2Excel
            // 
            ExportColor2Excel.AutoSize = true;
            ExportColor2Excel.Location = new Point(296, 334);
            ExportColor2Excel.Margin = new Padding(4, 0, 4, 0);
            ExportColor2Excel.Name = StringTable.GetText331();
            ExportColor2Excel.Size = new Size(117, 16);
            ExportColor2Excel.TabIndex = 13;
            ExportColor2Excel.Text = StringTable.GetText331();
            ExportColor2Excel.Visible = false;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(txtSearch);
            panel1.Controls.Add(btnSearch);
            panel1.Location = new Point(172, 636);
            panel1.Margin = new Padding(4);
            panel1.Name = StringTable.GetText63();
            panel1.Size = new Size(136, 20);
            panel1.TabIndex = 12;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = SystemColors.Info;
            txtSearch.BorderStyle = BorderStyle.None;
            txtSearch.Cursor = Cursors.IBeam;
            txtSearch.Dock = DockStyle.Fill;
            txtSearch.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtSearch.ForeColor = Color.RoyalBlue;
            txtSearch.Location = new Point(0, 0);
            txtSearch.Margin = new Padding(0);
            txtSearch.Name = StringTable.GetText332();
            txtSearch.Size = new Size(112, 17);
            txtSearch.TabIndex = 0;
            txtSearch.Visible = false;
            // KeyUp rather than KeyPress is hooked, which is what lets the handler read the
            // updated text.
            txtSearch.KeyUp += txtSearch_KeyPress;
            // 
            // btnSearch
            // 
            btnSearch.BackgroundImage = (Image)ImageResources.zoom2;
            btnSearch.BackgroundImageLayout = ImageLayout.Center;
            btnSearch.Dock = DockStyle.Right;
            btnSearch.Location = new Point(112, 0);
            btnSearch.Margin = new Padding(4);
            btnSearch.Name = StringTable.GetText333();
            btnSearch.Size = new Size(24, 20);
            btnSearch.TabIndex = 1;
            btnSearch.TabStop = false;
            btnSearch.Click += btnSearch_Click;
            // 
            // btnShowPalette
            // 
            btnShowPalette.Font = new Font(StringTable.GetText9(), 8.25F, FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            btnShowPalette.ForeColor = Color.Blue;
            btnShowPalette.Location = new Point(145, 599);
            btnShowPalette.Margin = new Padding(4, 0, 4, 0);
            btnShowPalette.Name = StringTable.GetText334();
            btnShowPalette.Size = new Size(166, 28);
            btnShowPalette.TabIndex = 11;
            btnShowPalette.Text = StringTable.GetText335();
            btnShowPalette.TextAlign = ContentAlignment.TopCenter;
            btnShowPalette.Click += btnShowPalette_Click;
            // 
            // dgvView
            // 
            dgvView.AllowUserToAddRows = false;
            dgvView.AllowUserToDeleteRows = false;
            dgvView.BackgroundColor = SystemColors.Control;
            dgvView.BorderStyle = BorderStyle.None;
            dgvView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns are added in this order. Farbe1, Farbe2 and RGB are hidden, which leaves the
            // color swatch, the name and the hex value visible.
            dgvView.Columns.AddRange(new DataGridViewColumn[] { Farbe1, Farbe2, Farbe, RGB, FarbName, HexWert });
            dgvView.Location = new Point(24, 632);
            dgvView.Margin = new Padding(4);
            dgvView.MultiSelect = false;
            dgvView.Name = StringTable.GetText336();
            dgvView.ReadOnly = true;
            dgvView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvView.RowHeadersVisible = false;
            dgvView.RowHeadersWidth = 51;
            dgvView.ScrollBars = ScrollBars.Vertical;
            dgvView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvView.Size = new Size(412, 199);
            dgvView.TabIndex = 10;
            dgvView.TabStop = false;
            dgvView.CellClick += dgvView_CellClick;
            dgvView.CellFormatting += dgvView_CellFormatting;
            // 
            // Farbe1
            // 
            Farbe1.DataPropertyName = StringTable.GetText337();
            Farbe1.Frozen = true;
            Farbe1.HeaderText = StringTable.GetText337();
            Farbe1.MinimumWidth = 6;
            Farbe1.Name = StringTable.GetText337();
            Farbe1.ReadOnly = true;
            Farbe1.Visible = false;
            Farbe1.Width = 125;
            // 
            // Farbe2
            // 
            Farbe2.DataPropertyName = StringTable.GetText338();
            Farbe2.Frozen = true;
            Farbe2.HeaderText = StringTable.GetText338();
            Farbe2.MinimumWidth = 6;
            Farbe2.Name = StringTable.GetText338();
            Farbe2.ReadOnly = true;
            Farbe2.Visible = false;
            Farbe2.Width = 125;
            // 
            // Farbe
            // 
            Farbe.DataPropertyName = StringTable.GetText339();
            dataGridViewCellStyle1.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            Farbe.DefaultCellStyle = dataGridViewCellStyle1;
            Farbe.Frozen = true;
            Farbe.HeaderText = StringTable.GetText340();
            Farbe.MinimumWidth = 6;
            Farbe.Name = StringTable.GetText339();
            Farbe.ReadOnly = true;
            Farbe.Resizable = DataGridViewTriState.True;
            Farbe.SortMode = DataGridViewColumnSortMode.NotSortable;
            Farbe.Width = 70;
            // 
            // RGB
            // 
            RGB.DataPropertyName = StringTable.GetText341();
            RGB.Frozen = true;
            RGB.HeaderText = StringTable.GetText341();
            RGB.MinimumWidth = 6;
            RGB.Name = StringTable.GetText341();
            RGB.ReadOnly = true;
            RGB.Visible = false;
            RGB.Width = 125;
            // 
            // FarbName
            // 
            FarbName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FarbName.DataPropertyName = StringTable.GetText169();
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            FarbName.DefaultCellStyle = dataGridViewCellStyle2;
            FarbName.HeaderText = StringTable.GetText169();
            FarbName.MinimumWidth = 6;
            FarbName.Name = StringTable.GetText342();
            FarbName.ReadOnly = true;
            // 
            // HexWert
            // 
            HexWert.DataPropertyName = StringTable.GetText343();
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            HexWert.DefaultCellStyle = dataGridViewCellStyle3;
            HexWert.HeaderText = StringTable.GetText343();
            HexWert.MinimumWidth = 6;
            HexWert.Name = StringTable.GetText344();
            HexWert.ReadOnly = true;
            HexWert.Width = 90;
            // 
            // btnSelectVollTon
            // 
            btnSelectVollTon.Cursor = Cursors.Hand;
            btnSelectVollTon.Location = new Point(234, 410);
            btnSelectVollTon.Margin = new Padding(4);
            btnSelectVollTon.Name = StringTable.GetText345();
            btnSelectVollTon.Size = new Size(204, 86);
            btnSelectVollTon.TabIndex = 9;
            btnSelectVollTon.Text = StringTable.GetText346();
            btnSelectVollTon.BackColorChanged += Control_BackColorChanged;
            btnSelectVollTon.Click += btnSelectVollTon_Click;
            // 
            // opacityTrackBar
            // 
            opacityTrackBar.EndColor = Color.Gray;
            opacityTrackBar.Location = new Point(24, 365);
            opacityTrackBar.Margin = new Padding(4);
            // A 0 to 100 range matches the Value / 100 conversions that turn the slider position
            // into an alpha from 0 to 255.
            opacityTrackBar.Maximum = 100;
            opacityTrackBar.Minimum = 0;
            opacityTrackBar.Name = StringTable.GetText347();
            opacityTrackBar.Size = new Size(412, 24);
            opacityTrackBar.StartColor = Color.White;
            opacityTrackBar.TabIndex = 8;
            opacityTrackBar.TabStop = false;
            // Value is assigned before ValueChanged is attached on the next line, so this initial
            // 50 does not run opacityTrackBar_ValueChanged.
            opacityTrackBar.Value = 50;
            opacityTrackBar.ValueChanged += opacityTrackBar_ValueChanged;
            // 
            // btnCancel
            // 
            btnCancel.Cursor = Cursors.Hand;
            // This button's DialogResult alone closes a modal dialog with Cancel; it has no click
            // handler.
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(24, 504);
            btnCancel.Margin = new Padding(4);
            btnCancel.Name = StringTable.GetText348();
            btnCancel.Size = new Size(412, 74);
            btnCancel.TabIndex = 7;
            btnCancel.Text = StringTable.GetText349();
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSelectedColor
            // 
            btnSelectedColor.Cursor = Cursors.Hand;
            btnSelectedColor.Location = new Point(24, 410);
            btnSelectedColor.Margin = new Padding(4);
            btnSelectedColor.Name = StringTable.GetText350();
            btnSelectedColor.Size = new Size(202, 86);
            btnSelectedColor.TabIndex = 6;
            btnSelectedColor.Text = StringTable.GetText351();
            btnSelectedColor.BackColorChanged += Control_BackColorChanged;
            // Shares btnSelectVollTon's click handler, which reads the color from whichever button
            // sent the event.
            btnSelectedColor.Click += btnSelectVollTon_Click;
            // 
            // lblColorSmall
            // 
            lblColorSmall.BackColor = Color.FromArgb(1, 173, 11);
            lblColorSmall.ForeColor = SystemColors.Control;
            lblColorSmall.Location = new Point(0, 295);
            lblColorSmall.Margin = new Padding(4, 0, 4, 0);
            lblColorSmall.Name = StringTable.GetText352();
            lblColorSmall.Size = new Size(466, 28);
            lblColorSmall.TabIndex = 3;
            lblColorSmall.Text = StringTable.GetText353();
            lblColorSmall.TextAlign = ContentAlignment.MiddleCenter;
            lblColorSmall.Visible = false;
            // 
            // pForm
            // 
            pForm.BorderStyle = BorderStyle.FixedSingle;
            pForm.Controls.Add(pnlFill);
            pForm.Dock = DockStyle.Fill;
            pForm.Location = new Point(2, 2);
            pForm.Margin = new Padding(0);
            pForm.Name = StringTable.GetText354();
            pForm.Padding = new Padding(2);
            pForm.Size = new Size(471, 865);
            pForm.TabIndex = 4;
            // Designer sizes assume 120 DPI and are scaled to the running DPI. ClientSize is
            // overridden afterwards by the Size set in InitializeMyColorPicker.
            AutoScaleDimensions = new SizeF(120F, 120F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.White;
            ClientSize = new Size(475, 869);
            Controls.Add(pForm);
            // Without a border there is no title-bar close button, so closing relies on the
            // buttons and the Escape handling in ProcessCmdKey.
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(5, 4, 5, 4);
            Name = StringTable.GetText355();
            Padding = new Padding(2);
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetText355();
            ((System.ComponentModel.ISupportInitialize)(PickerField)).EndInit();
            pnlFill.ResumeLayout(false);
            pnlFill.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvView)).EndInit();
            pForm.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Panel pForm;
        private Panel pnlFill;
        private ValueSlider opacityTrackBar;
        private PictureBox PickerField;
        private Label lblColorSmall;
        private Button btnSelectedColor;
        private Button btnCancel;
        private Button btnSelectVollTon;
    }
}
