namespace App.SerialNumbers;

using System;
using System.Drawing;
using App.Resources;

/// <summary>
/// Klasse welche alle Standardfarben getrennt nach Formularen enthält
/// </summary>
public class ColorScheme
{
   /// <summary>
   /// The stored palettes; NONE means none was chosen (or read) yet.
   /// </summary>
   public enum ColorPalette
   {
      NONE,
      ORANGE,
      BLAU,
   }

   public ColorScheme()
   {
   }
   /// <summary>
   /// Backgroundfarbe von TextBox
   /// </summary>
   public Color TextBoxBackground;
   public Color TextBoxFont;
   public Color TextBoxSelectBackground;
   public Color DGVBackground;
   public Color DGVFont;
   public Color DGVSelectBackground;
   public Color DGVSelectFont;
   public Color DGVAltBackground;
   public Color DGVAltFont;
   public Color KopfBackground;
   public Color KopfFont;
   public Color FussBackground;
   public Color FussFont;



   public ColorScheme(ColorPalette f)
   {

      switch (f)
      {
         case ColorPalette.ORANGE:

            TextBoxBackground = Color.White;
            TextBoxFont = Color.Black;
            TextBoxSelectBackground = Color.Moccasin;

            DGVBackground = Color.White;
            DGVFont = Color.Black;
            DGVAltBackground = Color.Moccasin;
            DGVAltFont = Color.Black;
            DGVSelectBackground = Color.FromArgb(255, 192, 128);
            DGVSelectFont = Color.Black;

            KopfBackground = ParseHexColor(StringTable.GetString1357());
            KopfFont = ParseHexColor(StringTable.GetString1358());
            FussBackground = ParseHexColor(StringTable.GetString1359());
            FussFont = Color.Black;

            break;
         case ColorPalette.BLAU:


            TextBoxBackground = Color.White;
            TextBoxFont = Color.Black;
            TextBoxSelectBackground = Color.LightSteelBlue;

            DGVBackground = Color.White;
            DGVFont = Color.Black;
            DGVAltBackground = ParseHexColor(StringTable.GetString1361());
            DGVAltFont = Color.Black;
            DGVSelectBackground = Color.SteelBlue;
            DGVSelectFont = Color.White;

            KopfBackground = ParseHexColor(StringTable.GetString1357());
            KopfFont = ParseHexColor(StringTable.GetString1358());
            FussBackground = ParseHexColor(StringTable.GetString1359());
            FussFont = Color.Black;

            break;
         default:
            break;
      }

   }
   private static Color ParseHexColor(string f)
   {
      int argb = Int32.Parse(f.Replace(StringTable.dI(), StringTable.c()),System.Globalization.NumberStyles.HexNumber);

      

      return Color.FromArgb(argb);
   }
}
