/*
 * Extension helpers that name, bind and style a DataGridViewColumn in one call and return it for
 * chaining. Both SetColumn overloads pass the same fixed values to ApplyColumnStyle: Fill sizing,
 * black text, font state 0 and a WhiteSmoke background. ApplyColumnStyle treats each of these
 * values as "leave unchanged".
 */
using App;
using App.Archiving;
using App.Core;
using App.Text;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Core
{
    public static class DataGridViewExtensions
    {
        /// <summary>
        /// ReadOnly is set from editable first, then fhd is passed through. The default fhd of 2
        /// keeps that setting, but any other fhd overrides it; for example, editable false with fhd
        /// 0 ends as ReadOnly false. A headText equal to StringTable.GetText5() is replaced by the
        /// column name.
        /// </summary>
        public static DataGridViewColumn SetColumn(this DataGridViewColumn column, string name, bool editable, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft, string headText = "", int fhd = 2)
        {
            column.Name = name;
            column.ReadOnly = !editable;
            return column.ApplyColumnStyle(column.Name, 100, alignment, headText == StringTable.GetText5() ? column.Name : headText, fhd, StringTable.GetText5(), DataGridViewAutoSizeColumnMode.Fill, Color.Black, 0, Color.WhiteSmoke);
        }

        /// <summary>
        /// Unlike the other overload, this one leaves ReadOnly alone unless fhd differs from 2.
        /// Because Fill is passed, ApplyColumnStyle skips the width argument.
        /// </summary>
        public static DataGridViewColumn SetColumn(this DataGridViewColumn c, string name, int width = 70, DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft, string headText = "", int fhd = 2, string format = "")
        {
            c.Name = name;
            return c.ApplyColumnStyle(c.Name, width, alignment, headText == StringTable.GetText5() ? c.Name : headText, fhd, format, DataGridViewAutoSizeColumnMode.Fill, Color.Black, 0, Color.WhiteSmoke);
        }

        /// <summary>
        /// Always sets both Name and DataPropertyName to name, so the column binds to the property
        /// of that name. For fhd, 1 makes the column read-only, 2 leaves it as it is, and any other
        /// value makes it editable.
        /// </summary>
        private static DataGridViewColumn ApplyColumnStyle<T>(this T column, string name, int width, DataGridViewContentAlignment alignment, string headText, int fhd, string format, DataGridViewAutoSizeColumnMode fill, Color ForeColor, int FontState, Color BackColor)
        {
            DataGridViewColumn column1 = column as DataGridViewColumn;
            column1.Name = name;
            column1.DataPropertyName = name;

            column1.AutoSizeMode = fill;
            if (fill != DataGridViewAutoSizeColumnMode.Fill) column1.Width = width;
            column1.DefaultCellStyle.Alignment = alignment;
            if (headText != StringTable.GetText5()) column1.HeaderText = headText;
            column1.DefaultCellStyle.Format = format;
            if (fhd != 2) column1.ReadOnly = fhd == 1;

            FontStyle fontStyle = FontStyle.Regular;
            bool applyFont = true;
            // FontState 1 to 5 select bold, italic, regular, underline or strikeout, and 6 applies
            // regular. Any other value, including the 0 that both overloads pass, leaves the font
            // untouched.
            switch (FontState)
            {
                case 1:
                    fontStyle = FontStyle.Bold; break;
                case 2:
                    fontStyle = FontStyle.Italic; break;
                case 3:
                    fontStyle = FontStyle.Regular; break;
                case 4:
                    fontStyle = FontStyle.Underline; break;
                case 5:
                    fontStyle = FontStyle.Strikeout; break;
                case 6:
                    break;
                default:
                    applyFont = false;
                    break;
            }
            if (applyFont)
            {
                // The new font keeps the family and size of the column's current font, or of
                // SystemFonts.DefaultFont when the column has none.
                column1.DefaultCellStyle.Font = new Font(column1.DefaultCellStyle.Font == null ? SystemFonts.DefaultFont : column1.DefaultCellStyle.Font, fontStyle);
                column1.InheritedStyle.Font = column1.DefaultCellStyle.Font;
            }

            // Black and WhiteSmoke act as "no change" markers, so those exact colours cannot be
            // set through this method.
            if (ForeColor != Color.Black)
            {
                column1.DefaultCellStyle.ForeColor = ForeColor;
                column1.DefaultCellStyle.SelectionForeColor = ForeColor;
            }
            if (!BackColor.Equals(Color.WhiteSmoke))
            {
                column1.DefaultCellStyle.BackColor = BackColor;
            }
            return column1;
        }
    }
}
