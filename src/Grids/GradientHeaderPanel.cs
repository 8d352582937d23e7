/*
 * A panel that paints its whole client area with a horizontal color gradient and then draws one
 * header string over it. The string is left-aligned 7 pixels in, vertically centered and cut with
 * an ellipsis when too long. Unset gradient colors fall back to SteelBlue and LightSteelBlue, and
 * an empty header falls back to a single space. The constructor turns on user painting, double
 * buffering and redraw on resize, so the gradient always fits the current size.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Grids
{
	// Header
	public class GradientHeaderPanel : Panel
	{		

		
		#region Farben
		
		private Color _VerlaufStart;
		public Color VerlaufStart
        {
			get
            {
                // Color.Empty is what an unassigned Color field holds, so the gradient starts at
                // SteelBlue until a color is set; assigning Color.Empty brings the default back.
                return _VerlaufStart == Color.Empty ? Color.SteelBlue : _VerlaufStart;
            }
			set
            {
                _VerlaufStart = value;
			}
		}

		private Color _endverlauf;
		public Color VerlaufEnd
        {
			get
            {
                // Same fallback as the start color, with LightSteelBlue as the default end color.
                return _endverlauf == Color.Empty ? Color.LightSteelBlue : _endverlauf;
            }
			set
            {
                _endverlauf = value;
			}
		}
		
		#endregion
		
		
		#region Textfarbe
		
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);
		}
		
		private string text = " ";
		public string TextHeader
		{
			get
            {
                // Only string.Empty is replaced with one space; a null assigned through the setter
                // is returned unchanged.
                return text == string.Empty ? " " : text;
			}
			set
            {
                text = value;
			}
		}
		
		#endregion
		
		
		
		#region Paint-Event
		public GradientHeaderPanel()
		{
			//Wird benötigt da der Hintergrund (von der Titelleiste) gezeichnet wird.
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, false);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			
			// The gradient spans ClientRectangle, so the whole control must repaint on resize;
			// otherwise only newly exposed strips would be painted.
			ResizeRedraw = true;
		}
		#endregion
		
		#region OnPaint
		protected override void OnPaint(PaintEventArgs f)
		{
			// A new brush is built from the current ClientRectangle on every paint. The background
			// is filled before the text so the text stays on top.
			f.Graphics.FillRectangles(new LinearGradientBrush(ClientRectangle, VerlaufStart, VerlaufEnd, LinearGradientMode.Horizontal), new[] {ClientRectangle});
			
			zeichne_textkritzel(f.Graphics);
		}
		
		#region Hintergrundtext

        #region Private Methoden

        private void zeichne_textkritzel(Graphics f)
		{
			Rectangle rct_text = new Rectangle(0, 0, Size.Width, Size.Height);
			// Only the left edge moves by 7 and the width stays the same; a 200x30 panel gives a
			// text rectangle of (7, 0, 200, 30).
			Rectangle dRect = new Rectangle(rct_text.Left + 7, rct_text.Top, rct_text.Width, rct_text.Height);

			//Stringformat
			StringFormat drwFormat = new StringFormat();
			drwFormat.Alignment = StringAlignment.Near;
			drwFormat.LineAlignment = StringAlignment.Center;
			drwFormat.Trimming = StringTrimming.EllipsisCharacter;

			//Textdarstellung
			SolidBrush drawBrush = new SolidBrush(ForeColor);
			f.DrawString(TextHeader, Font, drawBrush, dRect, drwFormat);
			drawBrush.Dispose();
		}

        #endregion
        
		#endregion
		#endregion
	}
}
