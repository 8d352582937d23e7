/*
 * Describes a colour palette for forms, grids, labels, menus, headers and footers, built either
 * from a ThemeKind preset or from an encoded colour string. Both constructors first assign the
 * colour fields and then call DGVInit, which copies the row, font and selection colours into two
 * DataGridViewCellStyle objects. ApplyGridTheme hands those styles and colours to a DataGridView.
 * Color is a struct, so the cell styles keep the values they had when DGVInit ran. Changing a
 * public colour field after construction therefore does not reach dgvStyle or dgvAltStyle. Colours
 * read from strings pass through SetColor, which parses hexadecimal text and always yields a fully
 * opaque colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.Text;

namespace App.Core
{
    public class ColorTheme
    {
        #region "Variablen"
        /// <summary>
        /// Background-Color
        /// </summary>
        public Color Kopfzeile = Color.DimGray;
        /// <summary>
        /// Colour fields that neither a constructor nor an initializer assigns keep Color.Empty.
        /// </summary>
        public Color TextboxSelected;
        public Color TextBoxBackground;
        public Color TextBoxFont;
        public Color dgvBackgroundColor;
        public Color dgvGridColor;
        /// <summary>
        /// These three private colours are read only by DGVInit, so they affect grids only through
        /// dgvStyle and dgvAltStyle.
        /// </summary>
        private Color DGVRowBackground;
        private Color DGVRowAltBackground;
        private Color DGVAltFont;
        public Color DGVSelectBackground;
        public Color DGVSelectFont;
        public Color DGVFont;
        public Color DGVBackGround;
        public Color KopfBackground;
        public Color FussBackground;
        public Color KopfFont;
        public Color FussFont;
        public Color MenueColorStart;
        public Color MenueColorEnd;
        public Color MenueColorSolid;
        #endregion
        #region "Properties"
        public enum ThemeKind
        {
            NONE,
            ORANGE,
            BLAU,
            Custom
        }

        /// <summary>
        /// Cell style for ordinary grid rows, created by DGVInit; ApplyGridTheme assigns this same
        /// instance to each grid it themes.
        /// </summary>
        public DataGridViewCellStyle dgvStyle { get; set; }
        public DataGridViewCellStyle dgvAltStyle { get; set; }
        public Color LabelBG { get; set; } = Color.Gray;
        public Color LabelForeColor { get; set; } = Color.White;
        public Color LabelButtonGoldForeColor { get; set; } = Color.Gold;
        public Color LabelButtonGreenForeColor { get; set; } = Color.LightGreen;
        public Color LabelBGOver { get; set; } = SystemColors.WindowFrame;

        #endregion
        /// <summary>
        /// ThemeKind.Custom matches no case, so only the field and property initializers apply
        /// before DGVInit runs. Kopfzeile is not touched in any branch and keeps DimGray.
        /// </summary>
        public ColorTheme(ThemeKind f = ThemeKind.BLAU)
        {
            switch (f)
            {
                case ThemeKind.ORANGE:
                    {
                        TextBoxBackground = Color.White;
                        TextBoxFont = Color.Black;
                        TextboxSelected = Color.Moccasin;
                        DGVBackGround = Color.FromArgb(62, 62, 62);
                        DGVRowBackground = Color.White;
                        DGVFont = Color.Black;
                        DGVRowAltBackground = Color.Moccasin;
                        DGVAltFont = Color.Black;
                        DGVSelectBackground = Color.FromArgb(255, 192, 128);
                        DGVSelectFont = Color.Black;
                        KopfBackground = SetColor(StringTable.OrangeKopfBackgroundColor());
                        KopfFont = SetColor(StringTable.OrangeKopfFontColor());
                        FussBackground = SetColor(StringTable.FussBackgroundColor());
                        FussFont = Color.Black;
                        // The chained assignment gives the solid menu colour the same value as the
                        // gradient start.
                        MenueColorStart = MenueColorSolid = SetColor(StringTable.MenueColorStartDefault());
                        MenueColorEnd = SetColor(StringTable.MenueColorEndDefault());
                        LabelBG = Color.Gray;
                        LabelForeColor = Color.White;
                        LabelButtonGoldForeColor = Color.Gold;
                        LabelButtonGreenForeColor = Color.LightGreen;
                        LabelBGOver = SystemColors.WindowFrame;
                        break;
                    }

                // NONE shares the BLAU palette.
                case ThemeKind.NONE:
                case ThemeKind.BLAU:
                    {
                        TextBoxBackground = Color.White;
                        TextBoxFont = Color.Black;
                        // The same colour is used for the selected text box and the alternating
                        // grid rows.
                        TextboxSelected = SetColor(StringTable.SelectedYellowColor());
                        DGVBackGround = Color.FromArgb(62, 62, 62);
                        DGVRowBackground = Color.White;
                        DGVFont = Color.Black;
                        DGVRowAltBackground = SetColor(StringTable.SelectedYellowColor());
                        DGVAltFont = Color.Black;
                        DGVSelectBackground = Color.SteelBlue;
                        DGVSelectFont = Color.White;
                        KopfBackground = Color.Gray;
                        KopfFont = Color.White;
                        FussBackground = SetColor(StringTable.FussBackgroundColor());
                        FussFont = Color.Black;
                        MenueColorStart = MenueColorSolid = SetColor(StringTable.MenueColorStartDefault());
                        MenueColorEnd = SetColor(StringTable.MenueColorEndDefault());
                        LabelBG = Color.Gray;
                        LabelForeColor = Color.White;
                        LabelButtonGoldForeColor = Color.Gold;
                        LabelButtonGreenForeColor = Color.LightGreen;
                        LabelBGOver = SystemColors.WindowFrame;

                        break;
                    }
            }

            // This must come after the switch, because DGVInit copies the colour values that the
            // switch has just set.
            DGVInit();
        }

        /// <summary>
        /// Both styles share the selection colours and differ only in background and text colour.
        /// Each style gets its own Font instance at 8.25 points.
        /// </summary>
        void DGVInit()
        {
            dgvStyle = new DataGridViewCellStyle()
            {
                BackColor = DGVRowBackground,
                ForeColor = DGVFont,
                SelectionBackColor = DGVSelectBackground,
                SelectionForeColor = DGVSelectFont,
                Font = new Font(StringTable.GetText6(), 8.25f)
            };

            dgvAltStyle = new DataGridViewCellStyle()
            {
                BackColor = DGVRowAltBackground,
                ForeColor = DGVAltFont,
                SelectionBackColor = DGVSelectBackground,
                SelectionForeColor = DGVSelectFont,
                Font = new Font(StringTable.GetText6(), 8.25f)
            };
        }

        /// <summary>
        /// Konstruktor empfängt den Stylecode
        /// </summary>
        /// <param name="f">Colorcodes</param>
        public ColorTheme(string f)
        {
            // Entries are separated by '|', and each entry is colour text, then '&', then a key.
            // An entry without '&' throws IndexOutOfRangeException, which includes an empty input
            // string, and a null input throws NullReferenceException.
            var colorsplit = f.Split('|');
            foreach (var clrString in colorsplit)
            {
                var colortype = clrString.Split('&')[1];
                // A key that matches no case is skipped. When a key appears twice, the later entry
                // wins, and any colour that is never listed keeps its default.
                switch (colortype)
                {
                    case var @case when @case == StringTable.TextBoxBackgroundKey():
                        {
                            TextBoxBackground = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case1 when case1 == StringTable.TextBoxFontKey():
                        {
                            TextBoxFont = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case2 when case2 == StringTable.TextBoxSelectedKey():
                        {
                            TextboxSelected = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case3 when case3 == StringTable.DgvBackgroundKey():
                        {
                            DGVBackGround = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case4 when case4 == StringTable.DgvRowBackgroundKey():
                        {
                            DGVRowBackground = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case5 when case5 == StringTable.DgvFontKey():
                        {
                            DGVFont = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case6 when case6 == StringTable.DgvAltRowBackgroundKey():
                        {
                            DGVRowAltBackground = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case7 when case7 == StringTable.DgvAltRowFontKey():
                        {
                            DGVAltFont = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case8 when case8 == StringTable.DgvSelectedKey():
                        {
                            DGVSelectBackground = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case9 when case9 == StringTable.DgvSelectedFontKey():
                        {
                            DGVSelectFont = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case10 when case10 == StringTable.KopfBackgroundKey():
                        {
                            KopfBackground = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case11 when case11 == StringTable.KopfFontKey():
                        {
                            KopfFont = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case12 when case12 == StringTable.FussBackgroundKey():
                        {
                            FussBackground = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case13 when case13 == StringTable.FussFontKey():
                        {
                            FussFont = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    // MenueColorSolid is read separately here, unlike the presets, which copy it
                    // from the start colour.
                    case var case14 when case14 == StringTable.MenueColorSolidKey():
                        {
                            MenueColorSolid = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case15 when case15 == StringTable.MenueColorStartKey():
                        {
                            MenueColorStart = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case16 when case16 == StringTable.MenueColorEndKey():
                        {
                            MenueColorEnd = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case17 when case17 == StringTable.LabelBackgroundKey():
                        {
                            LabelBG = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case18 when case18 == StringTable.LabelForeColorKey():
                        {
                            LabelForeColor = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case19 when case19 == StringTable.LabelButtonGoldKey():
                        {
                            LabelButtonGoldForeColor = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case20 when case20 == StringTable.LabelButtonGreenKey():
                        {
                            LabelButtonGreenForeColor = SetColor(clrString.Split('&')[0]);
                            break;
                        }

                    case var case21 when case21 == StringTable.LabelBGOverKey():
                        {
                            LabelBGOver = SetColor(clrString.Split('&')[0]);
                            break;
                        }
                }
            }

            // Runs after every entry has been read, so the cell styles reflect the final parsed
            // values.
            DGVInit();
        }

        private Color SetColor(string f)
        {
            // The text is parsed as hexadecimal after one substring is replaced. For eight hex
            // digits, Int32.Parse with HexNumber reads the value as two's complement, so
            // "FF336699" gives a negative int rather than overflowing.
            int argb = Int32.Parse(f.Replace(StringTable.GetText326(), StringTable.GetText5()), System.Globalization.NumberStyles.HexNumber);
            var cp = System.Drawing.Color.FromArgb(argb);
            // Rebuilding from R, G and B alone drops the parsed alpha and makes the result opaque.
            // For example, "336699" parses to 0x00336699, which has alpha 0, and comes back as
            // opaque (0x33, 0x66, 0x99).
            return Color.FromArgb(cp.R, cp.G, cp.B);
        }

        public void ApplyGridTheme(DataGridView f)
        {
            try
            {
                f.BackgroundColor = DGVBackGround;
                // The grid receives the theme's own style object rather than a copy, so every grid
                // themed from one ColorTheme shares it.
                f.DefaultCellStyle = dgvStyle;
                // The row template is set as well so that rows created later pick up the font and
                // selection colours.
                f.RowTemplate.DefaultCellStyle.ForeColor = DGVFont;
                f.RowTemplate.DefaultCellStyle.SelectionBackColor = DGVSelectBackground;
                f.RowTemplate.DefaultCellStyle.SelectionForeColor = DGVSelectFont;
                f.AlternatingRowsDefaultCellStyle = dgvAltStyle;
            }
            catch
            {
                // ignored
            }
        }
    }
}
