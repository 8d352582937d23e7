/*
 * Base window for borderless forms. It answers the Windows hit test itself so that edges and
 * corners still resize the window, adds a drop shadow through the window class style, and paints
 * an optional gradient and frame. The constructor builds a header with OK and Cancel buttons.
 * Saved bounds are restored from WindowStateStore on Shown, and only then is FormClosing hooked to
 * save them again. Setting RunAsControl turns off the hit testing, the shadow and the gradient
 * when the form is hosted as a child.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using App.Text;
using App.Ui;
using Core;

namespace App
{
    public class BorderlessForm : Form
    {
        private string _registrypfad;
        [Browsable(true)]

        public DateTime LizenzAuslaufDatum;
        public const int WM_NCLBUTTONDOWN = 0xA1;
        private const int CS_DROPSHADOW = 0x20000;
        public HeaderBar Header;
        public Button OkButton;
        public Button EscButton;
        /// <summary>
        /// When unset, or when its trimmed value equals StringTable.GetText5(), the path is built
        /// from two table strings around the form's Name and then cached, so the Name in effect at
        /// the first read is the one kept.
        /// </summary>
        public string RegistryPfad
        {
            get
            {
                if (_registrypfad == null || _registrypfad.Trim() == StringTable.GetText5())
                    _registrypfad = StringTable.GetText178() + Name + StringTable.GetText179();

                return _registrypfad;
            }
            set
            {
                _registrypfad = value;
            }
        }
        public string StartHinweis { get; set; }
        protected override void WndProc(ref Message m)
        {
            if (!RunAsControl)
            {
                // 0x84 is WM_NCHITTEST. Returning a hit-test code instead of calling the base
                // makes Windows treat a 16 px band along each edge as a sizing border, which a
                // form without a border style would not have. Corners are tested before edges so
                // that a point near two edges gets the diagonal code. For example, in a 688 x 450
                // client area the point (680, 440) returns 17, which is HTBOTTOMRIGHT.
                if (m.Msg == 0x84)
                {
                    // LParam packs screen x in the low 16 bits and y in the high 16 bits. For
                    // example, 0x012C00C8 gives x 200 and y 300. Both are signed, negative left of
                    // or above the primary screen.
                    int x = unchecked((short)(m.LParam.ToInt64() & 0xFFFF));
                    int y = unchecked((short)((m.LParam.ToInt64() >> 16) & 0xFFFF));
                    Point point = PointToClient(new Point(x, y));
                    Size size = ClientSize;
                    if (point.X >= size.Width - 16 && point.Y >= size.Height - 16 && size.Height >= 16)
                    {
                        // On a mirrored window, client x runs from the right, so the left and
                        // right corner codes trade places here and in the two corner cases below.
                        m.Result = (IntPtr)(IsMirrored ? 16 : 17);
                        return;
                    }
                    if (point.X <= 16 && point.Y >= size.Height - 16 && size.Height >= 16)
                    {
                        m.Result = (IntPtr)(IsMirrored ? 17 : 16);
                        return;
                    }
                    if (point.X <= 16 && point.Y <= 16 && size.Height >= 16)
                    {
                        m.Result = (IntPtr)(IsMirrored ? 14 : 13);
                        return;
                    }
                    if (point.X >= size.Width - 16 && point.Y <= 16 && size.Height >= 16)
                    {
                        m.Result = (IntPtr)(IsMirrored ? 13 : 14);
                        return;
                    }
                    if (point.Y <= 16 && size.Height >= 16)
                    {
                        m.Result = (IntPtr)12;
                        return;
                    }
                    if (point.Y >= size.Height - 16 && size.Height >= 16)
                    {
                        m.Result = (IntPtr)15;
                        return;
                    }
                    if (point.X <= 16 && size.Height >= 16)
                    {
                        m.Result = (IntPtr)10;
                        return;
                    }
                    if (point.X >= size.Width - 16 && size.Height >= 16)
                    {
                        m.Result = (IntPtr)11;
                        return;
                    }
                }
            }
            // Every other message, and every point outside the bands, gets default handling.
            base.WndProc(ref m);
        }
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]

        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseCapture")]

        public static extern bool ReleaseCapture();
        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && (Control.ModifierKeys == Keys.Control))
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, 2, 0);
            }
        }
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// CreateParams is read when the window handle is created, so a later change to
        /// RunAsControl affects the shadow only if the handle is recreated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                if (!RunAsControl)
                    createParams.ClassStyle = createParams.ClassStyle | CS_DROPSHADOW;
                return createParams;
            }
        }
        /// <summary>
        /// The header docks to the top and holds the OK and Cancel buttons docked to its right;
        /// their DialogResult values close a modal form with that result. A padding of 1 leaves a
        /// one-pixel margin around the header, and the manual start position lets HandleShown place
        /// the window.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderlessForm));
            Header = new HeaderBar();
            OkButton = new Button();
            EscButton = new Button();
            Header.SuspendLayout();
            SuspendLayout();
            Header.AbstandX = 4;
            Header.AbstandY = 1;
            Header.BackColor = Color.DimGray;
            Header.Controls.Add(OkButton);
            Header.Controls.Add(EscButton);
            Header.Dock = DockStyle.Top;
            Header.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Header.ForeColor = SystemColors.Control;
            Header.HeaderText = StringTable.GetText243();
            Header.Location = new Point(1, 1);
            Header.Logo = null;
            Header.LogoAbstandX = 0;
            Header.LogoAbstandY = 0;
            Header.LogoAbstandZurSchrift = 2;
            Header.LogoGroesseInPt = new Size(0, 0);
            Header.Name = StringTable.GetText60();
            Header.Size = new Size(686, 27);
            Header.TabIndex = 1;
            OkButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            OkButton.Cursor = Cursors.Hand;
            OkButton.DialogResult = DialogResult.OK;
            OkButton.Dock = DockStyle.Right;
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            OkButton.FlatStyle = FlatStyle.Flat;
            OkButton.Image = ImageResources.accept18W;
            OkButton.ImageAlign = ContentAlignment.MiddleLeft;
            OkButton.Location = new Point(483, 0);
            OkButton.Margin = new Padding(0);
            OkButton.Name = StringTable.GetText185();
            OkButton.Size = new Size(110, 27);
            OkButton.TabIndex = 195;
            OkButton.TabStop = false;
            OkButton.Tag = StringTable.GetText186();
            OkButton.Text = StringTable.GetText187();
            OkButton.TextAlign = ContentAlignment.MiddleRight;
            OkButton.UseVisualStyleBackColor = true;
            EscButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            EscButton.Cursor = Cursors.Hand;
            EscButton.DialogResult = DialogResult.Cancel;
            EscButton.Dock = DockStyle.Right;
            EscButton.FlatAppearance.BorderSize = 0;
            EscButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            EscButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            EscButton.FlatStyle = FlatStyle.Flat;
            EscButton.Image = ImageResources.logout18w;
            EscButton.ImageAlign = ContentAlignment.MiddleLeft;
            EscButton.Location = new Point(593, 0);
            EscButton.Margin = new Padding(0);
            EscButton.Name = StringTable.GetText64();
            EscButton.Size = new Size(93, 27);
            EscButton.TabIndex = 197;
            EscButton.TabStop = false;
            EscButton.Tag = StringTable.GetText184();
            EscButton.Text = StringTable.GetText184();
            EscButton.TextAlign = ContentAlignment.MiddleRight;
            EscButton.UseVisualStyleBackColor = true;
            BackColor = Color.Silver;
            ClientSize = new Size(688, 450);
            Controls.Add(Header);
            Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ForeColor = SystemColors.Control;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject(StringTable.GetText182());
            KeyPreview = true;
            Name = StringTable.GetText181();
            Padding = new Padding(1);
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Header.ResumeLayout(false);
            ResumeLayout(false);
        }
        public bool RunAsControl = false;
        private bool _zeichneVerlaufHintergrund = false;

        public BorderlessForm()
        {
            InitializeComponent();
            // Replaces the icon that InitializeComponent loaded from resources.
            Icon = ImageResources.ProgrammIcon;
            Shown += HandleShown;
        }

        public virtual void HandleShown(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            // Applied after the form is shown, so saved bounds override the designer size.
            System.Drawing.Rectangle bounds = WindowStateStore.LoadWindowBounds(Header, true, null);
            Bounds = bounds;
            // An area under 300 square px, for example 10 x 20 = 200, counts as no usable saved
            // size; the window then gets 1000 x 600 and is centred.
            if ((Height * Width) < 300)
            {
                Size = new Size(1000, 600);
                CenterToScreen();
            }
            // Subscribed here rather than in the constructor, so bounds are saved only for forms
            // that were shown.
            FormClosing += HandleFormClosing;
        }

        public virtual void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // A form embedded as a child (TopLevel false) does not save its bounds.
            if (TopLevel)
                WindowStateStore.SaveBounds(this);
        }
        
        [Browsable(true)]
        [Description("Hierbei wird ein 1px DimGraySchwarz und 5x Weiss Rahmen gezogen")]
        public bool PaddingWithBorder { get; set; }

        [Browsable(true)]
        [Description("Zeichnet einen Verlauf in den Hintergrund")]
        public bool ZeichneVerlaufHintergrund
        {
            get
            {
                return _zeichneVerlaufHintergrund;
            }
            set
            {
                _zeichneVerlaufHintergrund = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The gradient area extends 2 px past each side of the client area, so its outer
            // colours fall just beyond the visible edge. For a 688 x 450 client it is (-2, -2,
            // 692, 454) with its centre at (346, 227); integer division drops the half pixel for
            // odd sizes.
            if (!RunAsControl && ZeichneVerlaufHintergrund)
            {
                System.Drawing.Rectangle area = new System.Drawing.Rectangle(ClientRectangle.X - 2, ClientRectangle.Y - 2, ClientRectangle.Width + 4, ClientRectangle.Height + 4);
                using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    path.AddRectangle(area);
                    using (System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(path))
                    {
                        brush.CenterPoint = new System.Drawing.PointF((float)(area.Width / 2), (float)(area.Height / 2));
                        brush.CenterColor = BackColor;
                        // A rectangle path has four points running clockwise from the top-left, so
                        // the top corners shade toward silver, the bottom corners toward dark
                        // grey, and BackColor sits at the centre.
                        brush.SurroundColors = new Color[] { System.Drawing.Color.Silver, System.Drawing.Color.Silver, System.Drawing.Color.FromArgb(64, 64, 64), System.Drawing.Color.FromArgb(64, 64, 64) };
                        e.Graphics.FillPath(brush, path);
                    }
                }
            }
            if (PaddingWithBorder)
            {
                // A 1 px dim grey outline, then a 5 px white frame drawn inside it from 2 px in.
                using (Pen outerPen = new Pen(Color.DimGray, 1))
                    e.Graphics.DrawRectangle(outerPen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                using (Pen framePen = new Pen(Color.White, 5) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                    e.Graphics.DrawRectangle(framePen, 2, 2, ClientSize.Width - 5, ClientSize.Height - 5);
            }
            // Raising Paint after the custom drawing lets handlers draw on top of the frame and
            // gradient.
            base.OnPaint(e);
        }
    }
}
