/*
 * Styles WinForms grids and walks control trees. Two styling paths exist: a fixed orange look and
 * one driven by a GridColorScheme. Both set the same layout (full-row select, single selection, no
 * tab stop, no new-row line) and then assign the default, alternating and row-template cell
 * styles. GridColorScheme picks its colors from a ThemeKind, with header and footer colors parsed
 * from hex strings. GetFarbwerte caches one scheme built from AppSettings.Farbenwerte. The
 * recursive helpers collect descendant controls depth-first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;
using App.Archiving;
using App;
using App.Business;
using App.Text;
using App.Ui;

namespace App.Core
{
	public class GridTheme
	{
		private static GridColorScheme _getfarbwerte;
		/// <summary>
		/// Built once from the setting at first read; later changes to the setting are not picked
		/// up.
		/// </summary>
		public static GridColorScheme GetFarbwerte => _getfarbwerte ?? (_getfarbwerte = new GridColorScheme(AppSettings.Farbenwerte));
        public static Color AlternatinRowColor = Color.Moccasin;
        public static Color SelectionRowColor = Color.FromArgb(255, 192, 128);
        static Color BGDarkStart = Color.FromArgb(77, 77, 77);
        static Color BGDarkEnd = Color.FromArgb(62, 62, 62);
        public static System.Drawing.Drawing2D.LinearGradientBrush CreateGradientBrush(Rectangle r)
        {
            // Vertical gradient from the lighter to the darker gray across the rectangle. The
            // caller owns the brush.
            return new System.Drawing.Drawing2D.LinearGradientBrush(r, BGDarkStart, BGDarkEnd, LinearGradientMode.Vertical);
        }
        public static Color ButtonFunktion = Color.FromArgb(128, 255, 128);
		/// <summary>
		/// Draws a one-pixel frame with the top edge at y=1 and the sides starting at y=2. For a
		/// 100x20 control: top line at y=1 from x=0 to 100, bottom line at y=19, left side at x=0,
		/// right side at x=99. An argument that is not a Control becomes null through the as-cast.
		/// </summary>
		public static Control DrawControlBorder(object control, PaintEventArgs e, Color rahmenfarbe)
		{
			Control actcontrol = control as Control;
			Graphics g = e.Graphics;


			int height = actcontrol.Height;
			int width = actcontrol.Width;

			Pen pen = new Pen(rahmenfarbe);
			g.DrawLine(pen, 0, 1, width, 1);
			g.DrawLine(pen, 0, height - 1, width - 1, height - 1);
			g.DrawLine(pen, 0, 2, 0, height - 1);
			g.DrawLine(pen, width - 1, 2, width - 1, height - 1);
			return actcontrol;
		}
		/// <summary>
		/// The ref parameter is never reassigned; this only forwards to ApplyGridStyle.
		/// </summary>
		public static void ApplyGridStyleByRef(ref DataGridView dgv)
		{
			ApplyGridStyle(dgv);
		}

		public static void ApplyGridStyleIfCompatible(object dgv)
		{
			// Only GridView instances are styled; any other object is ignored without error.
			if (!(dgv is GridView)) return;
			ApplyGridStyle(dgv as DataGridView);
		   
		}
		public static void ApplyGridStyleToCustomGrid(ref GridView dgv)
		{
			ApplyGridStyle(dgv);
		}
		/// <summary>
		/// Fixed orange palette. The style named columnHeaderStyle becomes the grid's default cell
		/// style, not the header style.
		/// </summary>
		static void ApplyGridStyle(DataGridView dgv)
		{
            dgv.GridColor = SystemColors.ControlDark;
            dgv.BackgroundColor = Color.FromArgb(62,62,62);
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.TabStop = false;
            dgv.AllowUserToAddRows = false;
			DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle
			{
				BackColor = Color.White,
				ForeColor = Color.Black,
				SelectionBackColor = SelectionRowColor,
				SelectionForeColor = Color.Black,
				Font = new Font(StringTable.GetText6(), 8.25f)
			};
            dgv.DefaultCellStyle = columnHeaderStyle;
			DataGridViewCellStyle alterntingCellStyle = new DataGridViewCellStyle
			{
                BackColor = AlternatinRowColor,
				ForeColor = Color.Black,
                SelectionBackColor = SelectionRowColor,
				SelectionForeColor = Color.Black,
				Font = new Font(StringTable.GetText6(), 8.25f)
			};
			// The row template sets only foreground and selection colors; the back color comes
			// from the default cell style.
			dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = SelectionRowColor;
			dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;

            dgv.AlternatingRowsDefaultCellStyle = alterntingCellStyle;
     
        }
        /// <summary>
        /// Same layout as ApplyGridStyle, but colors come from the scheme. The alternating style
        /// sets no font, so DataGridView falls back to the default cell style's font.
        /// </summary>
        public static void ApplyColorScheme(GridView dgv, GridColorScheme colors)
        {
            dgv.GridColor = SystemColors.ControlDark;
            dgv.BackgroundColor = Color.FromArgb(62, 62, 62);
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
            dgv.TabStop = false;
            dgv.AllowUserToAddRows = false;
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle
            {
                BackColor = colors.DGVBackground,
                ForeColor = colors.DGVFont,
                SelectionBackColor = colors.DGVSelectBackground,
                SelectionForeColor = colors.DGVSelectFont,
                Font = new Font(StringTable.GetText6(), 8.25f)
            };
            dgv.DefaultCellStyle = columnHeaderStyle;
            DataGridViewCellStyle alterntingCellStyle = new DataGridViewCellStyle
            {
                BackColor = colors.DGVAltBackground,
                ForeColor = colors.DGVAltFont,
                SelectionBackColor = colors.DGVSelectBackground,
                SelectionForeColor = colors.DGVSelectFont  
            };
            dgv.RowTemplate.DefaultCellStyle.ForeColor = colors.DGVFont;
            dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = colors.DGVSelectBackground;
            dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = colors.DGVSelectFont;

            dgv.AlternatingRowsDefaultCellStyle = alterntingCellStyle;

        }
		/// <summary>
		/// typ is compared with GetType() via Equals, so pass a Type such as typeof(TextBox). Only
		/// exact type matches are collected; subclasses are skipped.
		/// </summary>
		public static List<Control> FindControlsOfType(Control ctl, object typ)
		{
			List<Control> output = new List<Control>();
			FindControlsOfType(ctl, typ, output);
			return output;
		}
		public static List<Control> GetAllControls(Control ctl)
		{
			List<Control> output = new List<Control>();
			GetAllControls(ctl, output);
			return output;
		}
		/// <summary>
		/// Depth-first traversal: each control is added before its own children are searched.
		/// </summary>
		static void FindControlsOfType(Control ctl, object typ, List<Control> output)
		{
			foreach (Control actCtrl in ctl.Controls)
			{
				if (actCtrl.GetType().Equals(typ)) output.Add(actCtrl);
				FindControlsOfType(actCtrl, typ, output);
			}
		}
		static void GetAllControls(Control ctl, List<Control> output)
		{
			foreach (Control actCtrl in ctl.Controls)
			{
				output.Add(actCtrl);
				GetAllControls(actCtrl, output);
			}
		}
        /// <summary>
        /// geladen marks whether the colors below have been parsed yet.
        /// </summary>
        struct ThemeValues
        {
            public bool geladen;
            public HeaderColors Header; public FooterColors Fuss;

            public struct HeaderColors
            {
                public Color Backgroundcolor; public Color Forecolor;
            }
            public struct FooterColors
            {
                public Color Backgroundcolor; public Color Forecolor;
            }
        }
        static ThemeValues _val1;
        /// <summary>
        /// Parsed once on first read. Because ThemeValues is a struct, callers receive a copy.
        /// </summary>
        private static ThemeValues Values
        {
            get
            {
                if(!_val1.geladen)
                {
                    _val1.Header.Backgroundcolor = tocolor(StringTable.SE());
                    _val1.Header.Forecolor = tocolor(StringTable.Se());
                    _val1.Fuss.Backgroundcolor = tocolor(StringTable.SF());
                    _val1.Fuss.Forecolor = tocolor(StringTable.Sf());
                    _val1.geladen = true;
                }
                return _val1;
            }
        }
        /// <summary>
        /// Removes a marker text and parses the rest as a hex ARGB value. For example, "FF336699"
        /// gives alpha 0xFF, red 0x33, green 0x66, blue 0x99. Eight digits overflow into a negative
        /// int, which FromArgb still reads bitwise. Six digits give alpha 0, which is fully
        /// transparent.
        /// </summary>
        private static Color tocolor(string value)
        {
            int toInt32 = int.Parse(value.Replace(StringTable.GetText326(), (StringTable.GetText5())), System.Globalization.NumberStyles.HexNumber);

            return Color.FromArgb(toInt32); 
        }
    }
    /// <summary>
    /// Plain color holder; the parameterless constructor leaves every field as Color.Empty.
    /// </summary>
    public class GridColorScheme
    {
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
        public GridColorScheme() { }
        /// <summary>
        /// Any ThemeKind other than ORANGE or BLAU matches no case and leaves all colors empty.
        /// </summary>
        public GridColorScheme(ColorTheme.ThemeKind theme)
        {
            switch(theme)
            {
                case ColorTheme.ThemeKind.ORANGE:
                    TextBoxBackground = Color.White;
                    TextBoxFont = Color.Black;
                    TextBoxSelectBackground = Color.Moccasin;
                    DGVBackground = Color.White;
                    DGVFont = Color.Black;
                    DGVAltBackground = Color.Moccasin;
                    DGVAltFont = Color.Black;
                    DGVSelectBackground = Color.FromArgb(255, 192, 128);
                    DGVSelectFont = Color.Black;
                    KopfBackground = tocolor(StringTable.SE());
                    KopfFont = tocolor(StringTable.Se());
                    FussBackground = tocolor(StringTable.SF());
                    FussFont = Color.Black;
                    break;
                case ColorTheme.ThemeKind.BLAU:
                    TextBoxBackground = Color.White;
                    TextBoxFont = Color.Black;
                    TextBoxSelectBackground = Color.LightSteelBlue;
                    DGVBackground = Color.White;
                    DGVFont = Color.Black;
                    // BLAU differs from ORANGE in its alternating, text-box selection and grid
                    // selection colors; header and footer colors come from the same strings.
                    DGVAltBackground = tocolor(StringTable.SG());
                    DGVAltFont = Color.Black;
                    DGVSelectBackground = Color.SteelBlue;
                    DGVSelectFont = Color.White;
                    KopfBackground = tocolor(StringTable.SE());
                    KopfFont = tocolor(StringTable.Se());
                    FussBackground = tocolor(StringTable.SF());
                    FussFont = Color.Black;
                    break;
               }
        }
        /// <summary>
        /// Same hex parsing as GridTheme.tocolor: marker text removed, remainder read as ARGB.
        /// </summary>
        private static Color tocolor(string value)
        {
            int toInt32 = int.Parse(value.Replace(StringTable.GetText326(), (StringTable.GetText5())), System.Globalization.NumberStyles.HexNumber);

            return Color.FromArgb(toInt32);
        }
    }
}
