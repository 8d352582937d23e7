/*
 * Renders SVG icons into 20-pixel bitmaps on first access and caches each one in a static field.
 * The hover variant first replaces a placeholder color in the SVG text with dark gray.
 */
using System;
using System.Drawing;
using System.Text;
using Data;
using Svg;

namespace App.Controls
   {
   internal static class LockIcons
      {
      private static Bitmap _lockOpen20;
      public static Bitmap LockOpen20 {
         // A null render leaves the field null, so the next access tries again; otherwise one
         // Bitmap is shared by every caller.
         get=>_lockOpen20??(_lockOpen20=SvgRenderer.RenderSvgObject(Icons.SchlossOpen,20));
         }

      private static Bitmap _lockClosed20;
      public static Bitmap LockClosed20 {
         get=>_lockClosed20??(_lockClosed20=SvgRenderer.RenderSvgObject(Icons.SchlossClosed,20));
         }

      private static Bitmap _lockOpen20Hover;
      public static Bitmap LockOpen20Hover {
         // ColorTranslator.ToHtml turns this gray into #444444, which replaces the placeholder.
         get=>_lockOpen20Hover??(_lockOpen20Hover=SvgRenderer.RenderSvgReplacingColor(Icons.SchlossOpen,20,ColorTranslator.ToHtml(Color.FromArgb(0x44,0x44,0x44))));
         }


      internal static class SvgRenderer
         {
         public static Bitmap RenderSvgText ( string svgText , int size )
            {
            using ( var stream = new System.IO.MemoryStream ( Encoding.UTF8.GetBytes ( svgText ) ) )
               {
               SvgDocument document = SvgDocument.Open<SvgDocument> ( stream );
               document.Width = size;
               document.Height = size;
               return document.Draw ( );
               }
            }

         public static Bitmap RenderSvgReplacingColor ( object svg , int size , string color = null )
            {
            if ( svg == null ) return null;
            string svgText;
            // Byte arrays are decoded as UTF-8; any other object is rendered from its ToString
            // text.
            if ( svg is byte [ ]  bytes )
               svgText = Encoding.UTF8.GetString ( bytes );
            else
               svgText = svg.ToString ( );

            if ( !string.IsNullOrEmpty ( color ) )
               {

               // The match is exact and case-sensitive, so a lower-case placeholder in the SVG is
               // left unchanged.
               svgText = svgText.Replace( "#FF5F1F", color); // Platzhalter ersetzen
               }
            return RenderSvgText( svgText,  size);
            }

         public static Bitmap RenderSvgObject ( object svg , int size ) { return RenderSvgReplacingColor ( svg , size , null ); }
         }
      }
   }
