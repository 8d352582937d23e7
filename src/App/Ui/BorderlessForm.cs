/*
 * Provides a borderless WinForms base window with a header bar that holds OK and Cancel buttons.
 * Resizing comes from answering WM_NCHITTEST for a 16-pixel band along the edges, a drop shadow is
 * added through the window class style, and a gradient background can be painted; RunAsControl
 * switches all three off. When the form is shown it restores bounds from WindowHelper, falling
 * back to a centered 1000x600 window. It subscribes to FormClosing so a top-level form saves its
 * position again. It can also open a LoadingDialog, either modally on a new thread or non-modally
 * on the caller's thread.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Security.Cryptography;
using App.Invoicing;
using App.Text;
using Core;
using Components;

namespace App.Ui
{
    public class BorderlessForm : Form
    {

        public HeaderBar HeaderPanel;
        public System.Windows.Forms.Button OkButton;
        /// <summary>
        /// The new modifier hides Form.CancelButton, so assigning this field does not register the
        /// button as the form's cancel button.
        /// </summary>
        public new System.Windows.Forms.Button CancelButton;
        /// <summary>
        /// When true, the hit-test resizing, the drop shadow and the gradient background are all
        /// skipped, so the form can be hosted inside another control.
        /// </summary>
        public bool RunAsControl = false;

        private string _registrypfad = null;
        public string RegistryPfad
        {
            get
            {
                // Built lazily when the field is null or blank: the form's Name is placed between
                // two string-table texts. Setting an empty or whitespace value therefore makes the
                // next read rebuild the default.
                if (this._registrypfad == null || this._registrypfad.Trim() == "") this._registrypfad = StringTable.GetText178() + this.Name + StringTable.GetText179();
                return this._registrypfad;
            }
            set
            {
                this._registrypfad = value;
            }
        }

        private bool _zeichneVerlaufHintergrund = false;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Zeichnet einen Verlauf in den Hintergrund")]
        public bool ZeichneVerlaufHintergrund { get { return this._zeichneVerlaufHintergrund; } set { this._zeichneVerlaufHintergrund = value; } }

        [System.ComponentModel.Browsable(true)]
        public DateTime LizenzAuslaufDatum;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _StartHinweis;
        public string StartHinweis
        {
            get { return _StartHinweis; }
            set { _StartHinweis = value; }
        }

        #region Halten !!

        #region Events

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        #endregion


        /// <summary>
        /// Because the border style is None, Windows has no frame to resize, so this method reports
        /// edge and corner hit codes itself.
        /// </summary>
        protected override void WndProc(ref Message message)
        {


            if (!RunAsControl)
            {
                if (message.Msg == 0x84) // WM_NCHITTEST
                {

                    // Get the point coordinates for the hit test.
                    int posx = (short)(message.LParam.ToInt64() & 0xFFFF); //  x & y
                    int posy = (short)((message.LParam.ToInt64() >> 16) & 0xFFFF);
                    // Convert the screen coordinates to client coordinates.
                    Point clientPoint = this.PointToClient(new Point(posx, posy));
                    Size ClientRect = this.ClientSize;
                    const int defBorder = 16; // border width

                    // Corners are checked before edges, so a point in both bands counts as a
                    // corner. Example: with a 688x450 client, the point (680,440) has X at least
                    // 672 and Y at least 434, so it returns 0x11 (bottom-right). IsMirrored swaps
                    // the left and right codes for right-to-left layouts.
                    if (clientPoint.X >= ClientRect.Width - defBorder && clientPoint.Y >= ClientRect.Height - defBorder && ClientRect.Height >= 16)
                    {
                        message.Result = (IntPtr)(IsMirrored ? 0x10 : 0x11);
                        return;
                    }

                    if (clientPoint.X <= defBorder && clientPoint.Y >= ClientRect.Height - defBorder && ClientRect.Height >= 16)
                    {
                        message.Result = (IntPtr)(IsMirrored ? 0x11 : 0x10);
                        return;
                    }
                    if (clientPoint.X <= defBorder && clientPoint.Y <= defBorder && ClientRect.Height >= 16)
                    {
                        message.Result = (IntPtr)(IsMirrored ? 0xE : 0xD);
                        return;
                    }
                    if (clientPoint.X >= ClientRect.Width - defBorder && clientPoint.Y <= defBorder && ClientRect.Height >= 16)
                    {
                        message.Result = (IntPtr)(IsMirrored ? 0xD : 0xE);
                        return;
                    }

                    // Edge codes are 12 for top, 15 for bottom, 10 for left and 11 for right. Top
                    // is tested before bottom, so on a client of 32 pixels or less a point can
                    // match the top band first. Points outside every band fall through to the
                    // default handling.
                    if (clientPoint.Y <= defBorder && ClientRect.Height >= 16) { message.Result = (IntPtr)(12); return; }
                    else if (clientPoint.Y >= ClientRect.Height - defBorder && ClientRect.Height >= 16) { message.Result = (IntPtr)(15); return; }
                    else if (clientPoint.X <= defBorder && ClientRect.Height >= 16) { message.Result = (IntPtr)10; return; }
                    else if (clientPoint.X >= ClientRect.Width - defBorder && ClientRect.Height >= 16) { message.Result = (IntPtr)11; return; }
                }
            }
            base.WndProc(ref message);
        }




        /// <summary>
        /// Ctrl plus a left click drags the whole window. Mouse capture is released and
        /// WM_NCLBUTTONDOWN is sent with HT_CAPTION, so Windows treats the press as a press on a
        /// title bar.
        /// </summary>
        private void BorderlessForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int CS_DROPSHADOW = 0x00020000;
                CreateParams cp = base.CreateParams;
                // CS_DROPSHADOW is a class style, so it is applied when the window handle is
                // created.
                if (!RunAsControl) cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderlessForm));
            this.HeaderPanel = new HeaderBar();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.AbstandX = 4;
            this.HeaderPanel.AbstandY = 1;
            this.HeaderPanel.BackColor = Color.DimGray;
            this.HeaderPanel.Controls.Add(this.OkButton);
            this.HeaderPanel.Controls.Add(this.CancelButton);
            this.HeaderPanel.Dock = DockStyle.Top;
            this.HeaderPanel.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeaderPanel.ForeColor = SystemColors.Control;
            this.HeaderPanel.HeaderText = StringTable.GetText243();
            this.HeaderPanel.Location = new Point(1, 1);
            this.HeaderPanel.Name = StringTable.GetText60();
            this.HeaderPanel.Size = new Size(686, 27);
            this.HeaderPanel.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OkButton.Cursor = Cursors.Hand;
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Dock = DockStyle.Right;
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.OkButton.FlatStyle = FlatStyle.Flat;
            this.OkButton.Image = ImageResources.accept18;
            this.OkButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.OkButton.Location = new Point(483, 0);
            this.OkButton.Margin = new Padding(0);
            this.OkButton.Name = StringTable.GetText185();
            this.OkButton.Size = new Size(110, 27);
            this.OkButton.TabIndex = 195;
            this.OkButton.TabStop = false;
            this.OkButton.Tag = StringTable.GetText186();
            this.OkButton.Text = StringTable.GetText187();
            this.OkButton.TextAlign = ContentAlignment.MiddleRight;
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CancelButton
            // 
            this.CancelButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton.Cursor = Cursors.Hand;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton.Dock = DockStyle.Right;
            this.CancelButton.FlatAppearance.BorderSize = 0;
            this.CancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.CancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.CancelButton.FlatStyle = FlatStyle.Flat;
            this.CancelButton.Image = ImageResources.cancel18;
            this.CancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.CancelButton.Location = new Point(593, 0);
            this.CancelButton.Margin = new Padding(0);
            this.CancelButton.Name = StringTable.GetText64();
            this.CancelButton.Size = new Size(93, 27);
            this.CancelButton.TabIndex = 197;
            this.CancelButton.TabStop = false;
            this.CancelButton.Tag = StringTable.GetText184();
            this.CancelButton.Text = StringTable.GetText184();
            this.CancelButton.TextAlign = ContentAlignment.MiddleRight;
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // BorderlessForm
            // 
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(688, 450);
            this.Controls.Add(this.HeaderPanel);
            this.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = SystemColors.Control;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject(StringTable.GetText182())));
            this.KeyPreview = true;
            this.Name = StringTable.GetText181();
            this.Padding = new Padding(1);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.Manual;
            this.HeaderPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public BorderlessForm()
        {
            // HandleShown is attached only after InitializeComponent, so layout is complete before
            // the saved bounds are applied.
            InitializeComponent();
            this.Shown += new EventHandler(HandleShown);
        }
        public virtual void HandleShown(object sender, EventArgs e)
        {
            if (this.DesignMode) return;

            // StartPosition is Manual, so these restored bounds are not overridden by the runtime.
            // An area below 300 square pixels, for example a 0x0 rectangle when nothing was saved,
            // is replaced by a 1000x600 window centered on screen.
            Rectangle r = WindowHelper.WindowPosition(this.HeaderPanel);
            this.Bounds = r;
            if (this.Height * this.Width < 300)
            {
                this.Size = new Size(1000, 600);
                this.CenterToScreen();
            }
            // The handler is attached on Shown rather than in the constructor, so a form that was
            // never shown never saves its position.
            this.FormClosing += new FormClosingEventHandler(HandleFormClosing);
        }

        public virtual void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only top-level windows save their position; a form embedded as a control does not.
            if (this.TopLevel) WindowHelper.SaveWindowPosition(this);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (!RunAsControl)
            {
                if (ZeichneVerlaufHintergrund)
                {
                    // The rectangle is grown by 2 pixels on every side. The gradient center is
                    // computed with integer division; a 688x450 client gives a 692x454 border and
                    // a center of (346,227).
                    Rectangle border = new Rectangle(this.ClientRectangle.X - 2, this.ClientRectangle.Y - 2, this.ClientRectangle.Width + 4, this.ClientRectangle.Height + 4);
                    System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
                    gp.AddRectangle(border);
                    System.Drawing.Drawing2D.PathGradientBrush pgb = new System.Drawing.Drawing2D.PathGradientBrush(gp);
                    pgb.CenterPoint = new PointF((float)(border.Width / 2), (float)(border.Height / 2));
                    pgb.CenterColor = this.BackColor;
                    // The four surround colors map onto the rectangle path's four points, so the
                    // first two corners are Silver and the last two are dark gray, blending toward
                    // BackColor at the center.
                    pgb.SurroundColors = new Color[] { Color.Silver, Color.Silver, Color.FromArgb(64, 64, 64), Color.FromArgb(64, 64, 64) };
                    e.Graphics.FillPath(pgb, gp);
                    pgb.Dispose();
                    gp.Dispose();
                }
            }

            base.OnPaint(e);
        }

        public LoadingDialog loadingForm;
        public System.Threading.Thread loadthread;

        /// <summary>
        /// ShowLoad runs on a new thread, so the modal loading dialog gets its own message loop and
        /// loadingForm is assigned from that thread. Any exception while creating or starting the
        /// thread is swallowed.
        /// </summary>
        public void StartLoading()
        {
            try
            {
                loadthread = new System.Threading.Thread(ShowLoad);
                loadthread.Start();
            }
            catch
            {
            }
        }
        private void ShowLoad()
        {
            loadingForm = new LoadingDialog();
            loadingForm.ShowDialog();
        }
        /// <summary>
        /// Takes an object and casts it with as, so an argument that is not a Form reaches
        /// LoadingDialog as null. The dialog is shown non-modally on the calling thread.
        /// </summary>
        public void ShowLoadingForm(object formAsObj)
        {
            Form formx = formAsObj as Form;
            loadingForm = new LoadingDialog(formx);
            loadingForm.Show();
        }
    }


}
