/*
 * Creates GDI+ bitmaps: gradient fills, a lazily cached solid strip, and resized copies of images
 * that keep their aspect ratio.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace App.Business
{
    class ImageFactory
    {
        private static Bitmap _steelblue;
        public static Bitmap steelblue
        {
            get
            {
                // Built once on first access and reused; equal start and end colors make a plain
                // 3000x24 SteelBlue strip.
                if (_steelblue == null)
                    _steelblue = CreateGradientBitmap(new Rectangle(0, 0, 3000, 24), Color.SteelBlue, Color.SteelBlue);
                return _steelblue;
            }
        }

        public static Bitmap  CreateGradientBitmap(Rectangle rect, Color FromColor, Color ToColor, LinearGradientMode Mode = LinearGradientMode.Vertical)
        {
            Bitmap img = new Bitmap(rect.Width, rect.Height);
            using (Graphics gp = Graphics.FromImage(img))
            using (LinearGradientBrush lgb = new LinearGradientBrush(rect, FromColor, ToColor, Mode))
            {
                // A bell shape focused at 0.5 blends from FromColor at both edges to ToColor in
                // the middle along the gradient direction.
                lgb.SetSigmaBellShape(0.5f);
                gp.FillRectangle(lgb, new Rectangle(0, 0, rect.Width, rect.Height));
            }
            return img;
        }
        public static Bitmap ResizeImage(System.Drawing.Image img, int outWidth, int outHeight)
        {
            double ratioX = (double)outWidth / (double)img.Width;
            double ratioY = (double)outHeight / (double)img.Height;
            // The smaller ratio keeps the aspect ratio: fitting 400x200 into 100x100 gives ratios
            // 0.25 and 0.5, so 0.25 is used and the result is 100x50.
            double ratio = Math.Min(ratioX, ratioY);

            int newWidth = (int)(img.Width * ratio);
            int newHeight = (int)(img.Height * ratio);

            Bitmap bmp = new Bitmap(newWidth, newHeight);
            Graphics G = Graphics.FromImage(bmp);
            G.DrawImage(img, 0, 0, newWidth, newHeight);

            Bitmap NewBMP = new Bitmap(bmp);
            return NewBMP;
        }
    }
}
