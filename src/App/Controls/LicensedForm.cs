/*
 * Borderless base form with a header bar holding OK and Esc buttons. It adds its own edge
 * resizing, a drop shadow and optional gradient and frame painting. WndProc answers hit tests near
 * the edges so the captionless window can still be resized, and CreateParams adds the shadow;
 * RunAsControl turns these and the gradient off. The constructor subscribes OnFormShown, which
 * restores the saved bounds through WindowBoundsStore under RegistryPfad. Only then does it
 * subscribe OnFormClosingPersist, so bounds are saved only for forms that were shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;

using Data;
using System.ComponentModel.DataAnnotations.Schema;
using App;

namespace App.Controls
   {
   public class LicensedForm : Form
      {

      /// <summary>
      /// Win32 message and hit-test code that together start a window move as if the caption had
      /// been dragged.
      /// </summary>
      public const int WM_NCLBUTTONDOWN = 0xA1;
      public const int HT_CAPTION = 0x2;


      [DllImportAttribute ( "user32.dll" )]
      public static extern int SendMessage(
                   IntPtr hWnd,      // Handle to window
                   int Mes,          // Message
                   int wParam,       // First message parameter
                   int lParam );     // Second message parameter

      [DllImportAttribute("user32.dll")]
      public static extern bool ReleaseCapture();



      /// <summary>
      /// Window class style for a drop shadow, added in CreateParams.
      /// </summary>
      const int CS_DROPSHADOW = 0x00020000;
      public global::Components.HeaderPanel Header;
      public UnderlineButton OkButton;
      public new UnderlineButton CancelButton;
      private string _registrypfad;

      [Browsable(true)]
      public DateTime LizenzAuslaufDatum;


      public string RegistryPfad {
         // Built once from two string table entries placed around the form's Name and then cached,
         // so a later change of Name does not alter the key unless the property is set.
         get => _registrypfad ?? ( _registrypfad = App.Text.StringTable.GetText178() + Name + App.Text.StringTable.GetText179() );
         set => _registrypfad = value;
         }


      private bool brv = false;
      private Color brw = Color.DimGray;
      private Color brx = Color.White;
      private int bry = 5;
      private string brz;
      private bool bsa;

      [Browsable(true)]
      [Description("Hierbei wird ein 1px DimGraySchwarz und 5x Weiss Rahmen gezogen")]
      public bool PaddingWithBorder {
         get=>brv;
         set=>brv=value;
         }

      public Color PaddingBorder1Color {
         get=>brw;
         set=>brw=value;
         }

      public Color PaddingBorder5Color {
         get=>brx;
         set=>brx=value;
         }

      public int PaddingBorderwidth {
         get=>bry;
         set=>bry=value;
         }

      public string StartHinweis {
         get=>brz;
         set=>brz=value;
         }

      [Browsable(true)]
      [DefaultValue(false)]
      public bool SkipMouseMoveEvent {
         get=>bsa;
         set=>bsa=value;
         }

      public bool RunAsControl = false;
      protected override void WndProc( ref Message m )
         {
         // 0x84 is WM_NCHITTEST. Within 16 px of an edge the handler returns a resize hit-test
         // code; every other message or point goes on to base.WndProc.
         if ( !RunAsControl )
            {
            // Ermöglicht die Änderung der Größe an den Rändern
            // Dabei bleibt die Umrandung erhalten

            if ( m.Msg == 0x84 )
               {
               // LParam packs the screen coordinates as signed 16-bit halves, and the short cast
               // keeps negative values: a low word of 0xFFF6 becomes x = -10 on a monitor to the
               // left of the primary one.
               int x = unchecked((short)((long)m.LParam & 0xFFFF));
               int y = unchecked((short)(((long)m.LParam >> 16) & 0xFFFF));
               Point pos = PointToClient(new Point(x, y));
               Size size = ClientSize;
               // Corners are tested before edges, so a point near two edges resizes diagonally:
               // with ClientSize 688x450, point (680,440) returns 17, bottom-right. IsMirrored
               // swaps the left and right corner codes for right-to-left layout.
               if (pos.X >= size.Width - 16 && pos.Y >= size.Height - 16 && size.Height >= 16)
                  {
                  m.Result = IsMirrored ? (IntPtr)16 : (IntPtr)17;
                  return;
                  }
               if (pos.X <= 16 && pos.Y >= size.Height - 16 && size.Height >= 16)
                  {
                  m.Result = IsMirrored ? (IntPtr)17 : (IntPtr)16;
                  return;
                  }
               if (pos.X <= 16 && pos.Y <= 16 && size.Height >= 16)
                  {
                  m.Result = IsMirrored ? (IntPtr)14 : (IntPtr)13;
                  return;
                  }
               if (pos.X >= size.Width - 16 && pos.Y <= 16 && size.Height >= 16)
                  {
                  m.Result = IsMirrored ? (IntPtr)13 : (IntPtr)14;
                  return;
                  }
               // Plain edges follow: 12 top, 15 bottom, 10 left and 11 right, none of them swapped
               // for mirroring.
               if (pos.Y <= 16 && size.Height >= 16)
                  {
                  m.Result = (IntPtr)12;
                  return;
                  }
               if (pos.Y >= size.Height - 16 && size.Height >= 16)
                  {
                  m.Result = (IntPtr)15;
                  return;
                  }
               if (pos.X <= 16 && size.Height >= 16)
                  {
                  m.Result = (IntPtr)10;
                  return;
                  }
               if (pos.X >= size.Width - 16 && size.Height >= 16)
                  {
                  m.Result = (IntPtr)11;
                  return;
                  }
               }
            }
         base.WndProc(ref m);
         }

      private void OnMouseDownMove( object sender, MouseEventArgs e )
         {
         // A Ctrl+left press releases mouse capture and sends the window a caption click, so
         // Windows drags the whole form from wherever it was grabbed.
         if ( e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control )
            {
            ReleaseCapture();
            SendMessage ( Handle , WM_NCLBUTTONDOWN , HT_CAPTION , 0 );
            }
         }

      protected override CreateParams CreateParams {
         get {
            CreateParams cp = base.CreateParams;
            // The shadow style is added only when the form runs as a window rather than as an
            // embedded control.
            if (!RunAsControl) cp.ClassStyle |= CS_DROPSHADOW;
            return cp;
            }
         }

      /// <summary>
      /// The header is docked at the top with both buttons docked right inside it. The buttons
      /// carry DialogResult OK and Cancel, so clicking one closes a modal dialog with that result.
      /// </summary>
      private void InitializeComponent()
         {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicensedForm));
         this.Header = new global::Components.HeaderPanel();
         this.OkButton = new UnderlineButton();
         this.CancelButton = new UnderlineButton();
         this.Header.SuspendLayout();
         this.SuspendLayout();
         //
         // Header
         //
         this.Header.AbstandX = 2;
         this.Header.AbstandY = 0;
         this.Header.BackColor = Color.Gray;
         this.Header.Controls.Add(this.OkButton);
         this.Header.Controls.Add(this.CancelButton);
         this.Header.Dock = System.Windows.Forms.DockStyle.Top;
         this.Header.Font = new Font(App.Text.StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.Header.ForeColor = SystemColors.Control;
         this.Header.HeaderText = App.Text.StringTable.GetText243();
         this.Header.Linie_Color = System.Drawing.Color.White;
         this.Header.Linie_ColorFuss = System.Drawing.Color.White;
         this.Header.LinieFuss_PosY = -2;
         this.Header.LinieFuss_Visible = true;
         this.Header.LinieKopf_PosY = 0;
         this.Header.LinieKopf_Visible = false;
         this.Header.Location = new System.Drawing.Point(1, 1);
         this.Header.Logo = ((System.Drawing.Image)(resources.GetObject("$Jalvinor.Logo")));
         this.Header.LogoAbstandX = 3;
         this.Header.LogoAbstandY = 0;
         this.Header.LogoAbstandZurSchrift = 2;
         this.Header.LogoGroesseInPt = new System.Drawing.Size(20, 20);
         this.Header.Name = "pKopf";
         this.Header.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
         this.Header.Size = new System.Drawing.Size(686, 30);
         this.Header.TabIndex = 1;
         //
         // OkButton
         //
         this.OkButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.OkButton.Cursor = System.Windows.Forms.Cursors.Hand;
         this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
         this.OkButton.FlatAppearance.BorderSize = 0;
         this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.OkButton.Font = new System.Drawing.Font(App.Text.StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.OkButton.ForeColor = System.Drawing.Color.WhiteSmoke;
         this.OkButton.Location = new System.Drawing.Point(500, 0);
         this.OkButton.Margin = new System.Windows.Forms.Padding(0);
         this.OkButton.Name = "bOK";
         this.OkButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
         this.OkButton.Size = new System.Drawing.Size(104, 28);
         this.OkButton.TabIndex = 195;
         this.OkButton.TabStop = false;
         this.OkButton.Tag = "ok";
         this.OkButton.Text = "OK";
         this.OkButton.UlAnimationDuration = 200;
         this.OkButton.UnderlineColor = System.Drawing.Color.WhiteSmoke;
         this.OkButton.UnderlineHeight = 1;
         this.OkButton.UseVisualStyleBackColor = true;
         //
         // CancelButton
         //
         this.CancelButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.CancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
         this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
         this.CancelButton.FlatAppearance.BorderSize = 0;
         this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.CancelButton.Font = new System.Drawing.Font(App.Text.StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.CancelButton.ForeColor = System.Drawing.Color.WhiteSmoke;
         this.CancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.CancelButton.Location = new System.Drawing.Point(604, 0);
         this.CancelButton.Margin = new System.Windows.Forms.Padding(0);
         this.CancelButton.Name = "bESC";
         this.CancelButton.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
         this.CancelButton.Size = new System.Drawing.Size(82, 28);
         this.CancelButton.TabIndex = 197;
         this.CancelButton.TabStop = false;
         this.CancelButton.Tag = "Esc";
         this.CancelButton.Text = "Esc";
         this.CancelButton.UlAnimationDuration = 200;
         this.CancelButton.UnderlineColor = System.Drawing.Color.WhiteSmoke;
         this.CancelButton.UnderlineHeight = 1;
         this.CancelButton.UseVisualStyleBackColor = true;
         //
         // LicensedForm
         //
         this.BackColor = Color.Silver;
         this.ClientSize = new Size(688, 450);
         this.Controls.Add(this.Header);
         this.Font = new Font(App.Text.StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.ForeColor = SystemColors.Control;
         FormBorderStyle = FormBorderStyle.None;
         Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
         KeyPreview = true;
         this.Name = "P";
         this.Padding = new System.Windows.Forms.Padding(1);
         ShowIcon = false;
         StartPosition = FormStartPosition.Manual;
         this.Header.ResumeLayout(false);
         this.ResumeLayout(false);
         }

      public LicensedForm()
         {
         if ( PaddingWithBorder )
            {
            Padding = new Padding(6);
            }

         InitializeComponent ( );

         // Replaces the icon loaded from resources in InitializeComponent.
         Icon = Icons.ProgrammIcon;

         if ( TopLevel )
            {
            // Top-level forms paint double-buffered, and ResizeRedraw repaints the whole client
            // area on resize, so the size-dependent gradient and frame are redrawn completely.
            SetStyle ( ( ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint
               | ControlStyles.OptimizedDoubleBuffer ) , true );
            UpdateStyles ( );
            }

         if ( !SkipMouseMoveEvent ) Shown += OnFormShown;
         }

      public virtual void OnFormShown ( object sender , EventArgs e )
         {
         if ( DesignMode ) return;

         if ( TopLevel )
            {
            Rectangle bounds = WindowBoundsStore.TrackAndRestoreBoundsWithKey ( Header , this , StartPosition == FormStartPosition.Manual , RegistryPfad );

            // Saved bounds are applied only if they are visible on a screen; otherwise the form is
            // centered.
            if ( WindowBoundsStore.IsVisibleOnScreen ( bounds ) ) Bounds = bounds;
            else CenterToScreen ( );


            }

         // A form area under 300 square pixels, such as 10x20 = 200, is reset to 1000x600 and
         // centered.
         if ( Height * Width < 300 )
            {
            Size = new Size ( 1000 , 600 );
            CenterToScreen ( );
            }

         FormClosing += OnFormClosingPersist;
         }


      public virtual void OnFormClosingPersist ( object sender , FormClosingEventArgs e )
         {
         if ( TopLevel ) WindowBoundsStore.SaveBounds ( this );
         }

      /// <summary>
      /// Zeichnet einen Verlauf in den Hintergrund
      /// </summary>
      private bool _zeichneVerlaufHintergrund = false;

      [Browsable(true)]
      [Description("Zeichnet einen Verlauf in den Hintergrund")]
      public bool ZeichneVerlaufHintergrund {
         get {
            return _zeichneVerlaufHintergrund;
            }
         set {
            _zeichneVerlaufHintergrund = value;
            }
         }

      protected override void OnPaint( PaintEventArgs e )
         {
         if ( !RunAsControl && ZeichneVerlaufHintergrund )
            {
            // The rectangle reaches 2 px past the client area on each side, so the outermost
            // gradient colors lie just outside what is visible.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(ClientRectangle.X - 2, ClientRectangle.Y - 2, ClientRectangle.Width + 4, ClientRectangle.Height + 4);
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(rect);
            var brush = new System.Drawing.Drawing2D.PathGradientBrush(path);
            brush.CenterPoint = new System.Drawing.PointF(rect.Width / 2, rect.Height / 2);
            brush.CenterColor = BackColor;
            // One color per point of the rectangle path: the first two corners get Silver and the
            // last two dark gray, and all of them blend toward BackColor at the centre.
            brush.SurroundColors = new System.Drawing.Color[] {
            Color.Silver,
            Color.Silver,
            System.Drawing.Color.FromArgb(64,64,64),
            System.Drawing.Color.FromArgb(64,64,64)};
            e.Graphics.FillPath(brush, path);

            brush.Dispose();
            path.Dispose();
            }

         if ( PaddingWithBorder )
            {
            using ( Pen outerPen = new Pen ( Color.DimGray , 1 ) )
               {
               // Width - 1 and Height - 1 keep the right and bottom lines of the 1 px outline
               // inside the client area.
               e.Graphics.DrawRectangle ( outerPen , 0 , 0 , ClientSize.Width - 1 , ClientSize.Height - 1 );
               }
            using ( Pen framePen = new Pen ( Color.White , PaddingBorderwidth ) )
               {
               // Inset alignment draws the PaddingBorderwidth stroke inward from a rectangle 2 px
               // in from the edge, so it does not cover the outline.
               framePen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
               int inset = 2;
               e.Graphics.DrawRectangle ( framePen , inset , inset , ClientSize.Width - 1 - inset * 2 , ClientSize.Height - 1 - inset * 2 );
               }


            }

         // Base painting runs last, so Paint event handlers draw over the background and frame.
         base.OnPaint ( e );
         }
      }
   }
