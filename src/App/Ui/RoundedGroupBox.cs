using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace App.Ui
{
    /// <summary>
    /// GroupBox drawn with visual styles as a rounded frame: a dark outline plus a light line one
    /// pixel inside it.
    /// </summary>
    public class RoundedGroupBox : GroupBox
    {
        private Color borderColor;
        private Color borderColorLight;

        private int borderRadius;

        public Color BorderColor { get => borderColor; set => borderColor = value; }

        public Color BorderColorLight { get => borderColorLight; set => borderColorLight = value; }

        public int BorderRadius { get => borderRadius; set => borderRadius = value; }

        /// <summary>Pixels the top frame line lies below the middle of the caption.</summary>
        public int BorderTextHigh { get; set; }


        // Standardkonstruktor der Klasse (Initial werden die Werte gesetzt)
        public RoundedGroupBox()
        {
            this.borderColor = SystemColors.ControlDarkDark;
            this.borderColorLight = SystemColors.ControlLightLight;
            this.borderRadius = 5;
            // ResizeRedraw repaints the whole control on resize, so the rounded frame is redrawn
            // in full.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        // Überschriebene Methode um die eigene Zeichnung zu definieren
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Wenn das Windows-Betriebssystem
            // keine visuellen Stile rendern kann,
            // wird die ursprüngliche GroupBox gezeichnet
            if (!Application.RenderWithVisualStyles)
                base.OnPaint(pe);
            else
            {
                // Aktuelle Schriftgröße des Controls
                Size fontSize = TextRenderer.MeasureText(Text, Font);

                // Fläche in die Gezeichnet werden soll
                Rectangle gbxRect = new Rectangle(0,
                                    fontSize.Height / 2 + BorderTextHigh,
                                    ClientRectangle.Width - 1,
                                    ClientRectangle.Height - fontSize.Height / 2 - BorderTextHigh - 2);

                // Die Fläche wird verkleinert um die helle Linie darzustellen
                Rectangle gbxShadowRect = new Rectangle(1,
                             gbxRect.Y + 1,
                             gbxRect.Width - 2,
                             gbxRect.Height);

                // Pfad für Darstellung der dunklen Linie
                GraphicsPath gbxPath =
                                    // Methode GetRoundedRect() bestimmt
                                   // den Pfad aufgrund der Parameter
                                   GetRoundedRect(gbxRect,
                                                borderRadius);

                // Pfad zur Darstellung der hellen Linie
                GraphicsPath gbxShadowPath =
                                    // Methode GetRoundedRect() bestimmt
                                    // den Pfad aufgrund der Parameter
                                    GetRoundedRect(gbxShadowRect,
                                                 borderRadius);

                // Hintergund der GroupBox mit Hintergrundfarbe
                // ausfüllen
                pe.Graphics.FillPath(new SolidBrush(BackColor), gbxPath);

                // helle Linie zeichnen
                pe.Graphics.DrawPath(new Pen(borderColorLight),
                                              gbxShadowPath);

                // dunkle Line zeichnen
                pe.Graphics.DrawPath(new Pen(borderColor), gbxPath);

                // ClientRectangle bestimmt die Fläche
                // auf welcher die Überschrift gezeichnet wird
                RectangleF rectText = ClientRectangle;

                // The caption area starts 6 pixels right of the client rectangle and is the text
                // width plus 5 wide. Its background fill covers the frame line behind the caption.
                rectText.X = rectText.X + 6;
                rectText.Width = fontSize.Width;
                rectText.Width += 5;
                rectText.Height = fontSize.Height;

                // Hintergund der Überschrift-Fläche
                // mit Hintergrundfarbe der GroupBox ausfüllen
                pe.Graphics.FillRectangle(new SolidBrush(BackColor),
                                           rectText);

                // Überschrift der GroupBox darstellen
                pe.Graphics.DrawString(Text, Font,
                                  new SolidBrush(ForeColor), rectText);
            }
        }
        // Übergabe des Rechtecks an die Methode
        GraphicsPath GetRoundedRect(Rectangle rect, int radius)
        {
            // die eigene Methode führt die Berechnung durch und gibt 
            // den Pfad des abgerundeten Rechtecks zurück
            return GetRoundedRect(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }

        // erstellt den Pfad eines Rechtecks mit abgerundeten Ecken
        GraphicsPath GetRoundedRect(int x, int y, int width, int height, int radius)
        {
            // Oben Links
            bool isTopLeftCornered = true;
            // Unten Links
            bool isbottomLeftCornered = true;
            // Oben Rechts
            bool isTopRightCornered = true;
            // Unten Rechts
            bool isBottomRightCornered = true;

            // Eckkoordinaten berechnen
            int xw = x + width;
            // Example: x 0, y 7, width 199, height 140, radius 5 gives xw 199, yh 147, xwr 194,
            // yhr 142 and corner boxes of 10x10.
            int yh = y + height;
            int xwr = xw - radius;
            int yhr = yh - radius;
            int xr = x + radius;
            int yr = y + radius;
            // r2 is the side of the square that bounds each corner arc.
            int r2 = radius * 2;
            int xwr2 = xw - r2;
            int yhr2 = yh - r2;


            GraphicsPath path = new GraphicsPath();

            // Beginn der Einkreisung
            path.StartFigure();

            // All four corner flags are fixed to true, so only the arc branches run.
            if (isTopLeftCornered)
            {
                // The arcs run clockwise: 180 to 270 at top left, then 270, 0 and 90 for the other
                // corners.
                path.AddArc(x, y, r2, r2, 180, 90); // Oben links
            }
            else
            {
                path.AddLine(x, yr, x, y);
                path.AddLine(x, y, xr, y);
            }

            // Straight edges join the ends of the neighbouring arcs.
            path.AddLine(xr, y, xwr, y);
            if (isTopRightCornered)
            {
                path.AddArc(xwr2, y, r2, r2, 270, 90); // Oben rechts
            }
            else
            {
                path.AddLine(xwr, y, xw, y);
                path.AddLine(xw, y, xw, yr);
            }

            path.AddLine(xw, yr, xw, yhr);
            if (isBottomRightCornered)
            {
                path.AddArc(xwr2, yhr2, r2, r2, 0, 90); // Unten rechts
            }
            else
            {
                path.AddLine(xw, yhr, xw, yh);
                path.AddLine(xw, yh, xwr, yh);
            }

            path.AddLine(xwr, yh, xr, yh);
            if (isbottomLeftCornered)
            {
                path.AddArc(x, yhr2, r2, r2, 90, 90); // Unten links
            }
            else
            {
                path.AddLine(xr, yh, x, yh);
                path.AddLine(x, yh, x, yhr);
            }

            path.AddLine(x, yhr, x, yr);
            // Ende der Einkreisung
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Only direct children whose type is exactly RoundedGroupBox are invalidated. Nested
        /// children and subclasses are not.
        /// </summary>
        public static void InvalidateAll(Control sqr)
        {
            foreach (Control c in sqr.Controls)
                if (c.GetType() == typeof(RoundedGroupBox))
                    ((RoundedGroupBox)c).Invalidate();
        }
    }
}
