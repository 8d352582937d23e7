/*
 * Static WinForms styling helpers: toast colours, a dark vertical gradient brush, a one-pixel
 * border painter, DataGridView styling with fixed colours or a ColorScheme, and recursive
 * control-tree searches. GetFarbwerte builds its ColorScheme from Setting.Farbenwerte once and
 * caches it, so later changes to that setting are not seen. Each grid styling call overwrites the
 * grid's default, alternating and row-template cell styles.
 */
namespace App.SerialNumbers;

using Grids;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using App.Entities;
using App.Resources;

public class ThemeHelper
{
   /// <summary>
   /// This colour and the other toast colours are built anew from an HTML colour string on every
   /// read.
   /// </summary>
   public static Color ToastRED
   {
      get
      {

         return ColorTranslator.FromHtml(StringTable.DR());
      }
   }
   public static Color ToastGRAY
   {
      get
      {

         return ColorTranslator.FromHtml(StringTable.GetString1355());
      }
   }
   public static Color ToastOrangeLight
   {
      get
      {

         return ColorTranslator.FromHtml(StringTable.GetString1356());
      }
   }
   /// <summary>
   /// ApplyGridStyle reads this field and SelectionRowColor at call time, so changing them affects
   /// only grids styled afterwards.
   /// </summary>
   public static Color AlternatinRowColor = Color.Moccasin;
   public static Color SelectionRowColor = Color.FromArgb(255, 192, 128);
   private static Color BGDarkStart = Color.FromArgb(77, 77, 77);
   private static Color BGDarkEnd = Color.FromArgb(62, 62, 62);
   public static Color ButtonFunktion = Color.FromArgb(128, 255, 128);
   private static HeaderFooterStyles _values;
   
   public static ColorScheme GetFarbwerte
   {
      get
      {
         if (_getfarbwerte == null) _getfarbwerte = new ColorScheme(Setting.Farbenwerte);
         return _getfarbwerte;
      }
   }
   private static ColorScheme _getfarbwerte;
   public static System.Drawing.Drawing2D.LinearGradientBrush CreateDarkGradientBrush(Rectangle f)
   {

      // The caller owns the returned brush and must dispose it. A rectangle with zero width or
      // height makes the constructor throw.
      return new System.Drawing.Drawing2D.LinearGradientBrush(f,
               BGDarkStart,
               BGDarkEnd,
               System.Drawing.Drawing2D.LinearGradientMode.Vertical);
   }
   public static Control DrawControlBorder(Object f,PaintEventArgs g, Color h)
   {
      // f must be a Control, or d is null and the next line throws. The top line is drawn at y = 1
      // and the sides start at y = 2, so the first pixel row stays unpainted. For a 100×30
      // control, the bottom line runs along y = 29 and the right line along x = 99.
      Control d = f as Control;
      Graphics gg = g.Graphics;
      int rectH = d.Height;
      int rectW = d.Width;
      Pen mypen = new Pen(h);
      gg.DrawLine(mypen, 0, 1, rectW, 1);
      gg.DrawLine(mypen, 0, (rectH - 1), (rectW - 1), (rectH - 1));
      gg.DrawLine(mypen, 0, 2, 0, (rectH - 1));
      gg.DrawLine(mypen, (rectW - 1), 2, (rectW - 1), (rectH - 1));
      return d;
   }
   /// <summary>
   /// The three public entry points differ only in parameter type, and the ref parameters are never
   /// reassigned. StyleGridIfCn ignores anything that is not a CustomDataGridView.
   /// </summary>
   public static void StyleGridByRef(ref DataGridView c)
   {
      ApplyGridStyle(c);
   }
   public static void StyleGridIfCn(object c)
   {
      if (!(c is CustomDataGridView)) return;
      ApplyGridStyle(c as DataGridView);
   }
   public static void StyleGridRefCn(ref CustomDataGridView c)
   {
      ApplyGridStyle(c);
   }
   private static void ApplyGridStyle(DataGridView c)
   {

      c.GridColor = SystemColors.ControlDark;
      // The grid background stays dark regardless of theme; only the cell styles carry light
      // colours.
      c.BackgroundColor = Color.FromArgb(62, 62, 62);
      c.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      c.MultiSelect = false;
      c.TabStop = false;
      c.AllowUserToAddRows = false;
      DataGridViewCellStyle d = new DataGridViewCellStyle
      {
         BackColor = Color.White,
         ForeColor = Color.Black,
         SelectionBackColor = SelectionRowColor,
         SelectionForeColor = Color.Black,
         Font = new Font(StringTable.D(), 8.25f)
      };

      c.DefaultCellStyle = d;
      // Alternating rows use the same selection colours as the default style, so a selected row
      // looks the same on even and odd lines.
      DataGridViewCellStyle e = new DataGridViewCellStyle
      {
         BackColor = AlternatinRowColor,
         ForeColor = Color.Black,
         SelectionBackColor = SelectionRowColor,
         SelectionForeColor = Color.Black,
         Font = new Font(StringTable.D(), 8.25f)
      };
      c.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
      c.RowTemplate.DefaultCellStyle.SelectionBackColor = SelectionRowColor;
      c.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
      c.AlternatingRowsDefaultCellStyle = e;

   }
   public static void ApplyGridStyleWithScheme(CustomDataGridView h, ColorScheme f)
   {

      h.GridColor = SystemColors.ControlDark;
      h.BackgroundColor = Color.FromArgb(62, 62, 62);
      h.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      h.MultiSelect = false;
      h.TabStop = false;
      h.AllowUserToAddRows = false;
      DataGridViewCellStyle g = new DataGridViewCellStyle
      {
         BackColor = f.DGVBackground,
         ForeColor = f.DGVFont,
         SelectionBackColor = f.DGVSelectBackground,
         SelectionForeColor = f.DGVSelectFont,
         Font = new Font(StringTable.D(), 8.25f)
      };
      h.DefaultCellStyle = g;
      // This style sets no font, so alternating rows inherit the font from DefaultCellStyle.
      DataGridViewCellStyle d = new DataGridViewCellStyle
      {
         BackColor = f.DGVAltBackground,
         ForeColor = f.DGVAltFont,
         SelectionBackColor = f.DGVSelectBackground,
         SelectionForeColor = f.DGVSelectFont

      };
      h.RowTemplate.DefaultCellStyle.ForeColor = f.DGVFont;
      h.RowTemplate.DefaultCellStyle.SelectionBackColor = f.DGVSelectBackground;
      h.RowTemplate.DefaultCellStyle.SelectionForeColor = f.DGVSelectFont;
      h.AlternatingRowsDefaultCellStyle = d;

   }
   /// <summary>
   /// g is compared with each control's exact runtime type, so g is expected to be a Type and
   /// subclasses do not match. Matches are collected depth-first.
   /// </summary>
   public static List<Control> FindControlsByType(Control f,object g)
   {
      List<Control> h= new List<Control>();
      CollectControlsByType(f, g,h);
      return h;
   }
   public static List<Control> GetAllChildControls(Control f)
   {
      List<Control> h = new List<Control>();
      CollectChildControls(f, h);
      return h;
   }
   private static void CollectControlsByType(Control f, object g, List<Control> h)
   {
      foreach (Control i in f.Controls)
      {
         if(i.GetType().Equals(g)) h.Add(i);
         CollectControlsByType(i, g, h);
      }
   }
   /// <summary>
   /// The walk is depth-first pre-order: a panel holding a button yields the panel first, then the
   /// button.
   /// </summary>
   private static void CollectChildControls(Control f,List<Control> g)
   {
      foreach (Control i in f.Controls)
      {
         g.Add(i);
         CollectChildControls(i,  g);
      }
   }
   private struct HeaderFooterStyles
   {
      public bool geladen;
      public HeaderStyle Header;
      public FooterStyle Fuss;
      public struct HeaderStyle
      {
         public Color Backgroundcolor;
         public Color Forecolor;
      }
      public struct FooterStyle
      {
         public Color Backgroundcolor;
         public Color Forecolor;
      }
   }
   /// <summary>
   /// The four colours are parsed on first read, and geladen marks them as cached. The struct is
   /// returned by value, so callers get a copy.
   /// </summary>
   private static HeaderFooterStyles Values
   {
      get
      {
         if (!_values.geladen)
         {
            _values.Header.Backgroundcolor = ParseHexColor(StringTable.GetString1357());
            _values.Header.Forecolor = ParseHexColor(StringTable.GetString1358());
            _values.Fuss.Backgroundcolor = ParseHexColor(StringTable.GetString1359());
            _values.Fuss.Forecolor = ParseHexColor(StringTable.GetString1360());

            _values.geladen = true;
         }
         return _values;
      }
   }

   /// <summary>
   /// Parses colours the same way as ColorScheme's helper: hex ARGB after removing
   /// StringTable.dI().
   /// </summary>
   private static Color ParseHexColor(string f)
   {
      int argb = Int32.Parse(f.Replace(StringTable.dI(), StringTable.c()),System.Globalization.NumberStyles.HexNumber);

      

      return Color.FromArgb(argb);
   }
   /// <summary>
   /// Accepts any form that ColorTranslator.FromHtml understands, such as #RRGGBB or a named
   /// colour.
   /// </summary>
   private static Color ParseHtmlColor(string color)
   {

      return ColorTranslator.FromHtml(color);
   }
}
