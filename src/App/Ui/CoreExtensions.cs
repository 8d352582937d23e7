/*
 * Extension helpers for the UI layer: DataTable row lookup, hex colors, conversion with a
 * fallback, range and membership tests, positional DataRow writes, Monday-based week arithmetic
 * and ComboBox binding. Both ComboBox binders follow one pattern. The first call on a box sets the
 * members and the DataSource. Every later call on that box merges new rows or items into the
 * source already bound rather than replacing it, so the bound source must stay the same kind
 * across calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App.Ui
{
    public static class CoreExtensions
    {
        #region Datatable
        /// <summary>
        /// An empty filter selects every row; any other text is a DataTable.Select expression. No
        /// match gives null.
        /// </summary>
        public static DataRow FirstRow(this DataTable table, string filter = "") {
            if (filter == "")
                return table.Select().FirstOrDefault();

			return table.Select(filter).FirstOrDefault();
		}
        #endregion

        #region Color
        /// <summary>
        /// The color argument is not read. With '#' removed, the hex text becomes an int whose top
        /// byte is alpha, so "#FF336699" gives opaque RGB 0x33, 0x66, 0x99.
        /// </summary>
        public static Color FromHexString(this Color color, string hex)
        {
            var iColor = int.Parse(hex.Replace(@"#", ""), System.Globalization.NumberStyles.HexNumber);
            return Color.FromArgb(iColor);
        }
        #endregion

        #region SafeCast_As
        //Typsichere Konvertierung, Beispiel:
        //Datatable["Field"].ConvertOrDefault(default(int))
        //Datatable["Field"].ConvertOrDefault(default(decimal))
        //DRow["Titel"].ConvertOrDefault("")
        private const int m_iNO_MOVE_OCCURED = -1;
		/// <summary>
		/// Converts with Convert.ChangeType to the runtime type of defaultValue, so a null
		/// defaultValue ends in default(T). Any failed conversion, including DBNull or null into a
		/// value type, returns default(T) and not defaultValue: DBNull.Value.ConvertOrDefault(5) is
		/// 0. Only a null value converted to a reference type such as string reaches the
		/// defaultValue branch, so ((object)null).ConvertOrDefault("x") gives "x".
		/// </summary>
		public static T ConvertOrDefault<T>(this object value, T defaultValue)
		{
			object iReturn;

			try
			{
				iReturn = Convert.ChangeType(value, defaultValue.GetType());
				return value != null ? (T)iReturn : (((defaultValue != null && defaultValue.GetType() == typeof(T)) ? defaultValue : default(T)));
			}
			catch
			{
				return default(T);
			}
		}

		/// <summary>
		/// Returns value converted to the type of defaultValue; a value that fails to convert gives
		/// default(T).
		/// </summary>
		public static T ConvertOrFallback<T>(this object value, T defaultValue)
        {
			object iReturn;

			try
			{
				iReturn = Convert.ChangeType(value, defaultValue.GetType());
				// The fallback branch tests the converted result, not value; for a reference
				// target such as string, a null value converts to null and so picks defaultValue.
				return iReturn != null ? (T)iReturn : (((defaultValue != null && defaultValue.GetType() == typeof(T)) ? defaultValue : default(T)));
			}
			catch
			{
				return default(T);
			}
		}
        #endregion

        #region MinMax
		/// <summary>
		/// min and max make the lower and upper bounds inclusive. Both true gives lower ≤ value ≤
		/// upper, min alone gives lower ≤ value &lt; upper, and max alone gives lower &lt; value ≤
		/// upper. Neither gives strict bounds, so 5.IsBetween(1, 5, max: false) is false. A lower
		/// bound above the upper bound always gives false.
		/// </summary>
		public static bool IsBetween<T>(this T value, T lower, T upper, bool min = true, bool max = true)
		{
			if (min && max) return System.Collections.Generic.Comparer<T>.Default.Compare(value, lower) >= 0 && System.Collections.Generic.Comparer<T>.Default.Compare(value, upper) <= 0;
			if (min) return System.Collections.Generic.Comparer<T>.Default.Compare(value, lower) >= 0 && System.Collections.Generic.Comparer<T>.Default.Compare(value, upper) < 0;
			if (max) return System.Collections.Generic.Comparer<T>.Default.Compare(value, lower) > 0 && System.Collections.Generic.Comparer<T>.Default.Compare(value, upper) <= 0;
			return System.Collections.Generic.Comparer<T>.Default.Compare(value, lower) > 0 && System.Collections.Generic.Comparer<T>.Default.Compare(value, upper) < 0;
		}
		#endregion

		#region In
		/// <summary>
		/// Stops at the first candidate for which value.Equals is true; an empty list gives false.
		/// </summary>
		public static bool IsIn<T>(this T value, params T[] values)
		{
			foreach (T val in values)
			{
				if (value.Equals(val))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Writes values into consecutive columns from startIndex. A failing assignment returns
		/// false, and the columns written before it keep their new values.
		/// </summary>
		public static bool SetValues<T>(this DataRow row, int startIndex, params T[] values)
		{
			int iCount = startIndex;
			try
			{
				foreach (T val in values)
				{
					row[iCount] = val;
					iCount++;
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}
        #endregion

        #region WeekOfYear
        /// <summary>
        /// Moves the date to the Thursday of its Monday-based week, then counts weeks from that
        /// Thursday's 1 January. Friday 1 Jan 2021 moves to Thursday 31 Dec 2020, day 366, and (366
        /// - 1) / 7 + 1 = 53.
        /// </summary>
        public static int GetIsoWeek(this DateTime date) =>
			// Return the week of our adjusted day
			  (date.AddDays(3 - ToMondayBasedIndex(date.DayOfWeek)).DayOfYear - 1) / 7 + 1;
        public static DateTime GetWeekStartDate(int week, int? year = null, DayOfWeek weekStart = DayOfWeek.Monday)
        {
            // 28 December always lies in the previous year's last ISO week, so stepping back to
            // its Monday and adding 7 * week reaches the requested week's Monday.
            DateTime iReturn = new DateTime((year ?? DateTime.Today.Year) - 1, 12, 28);
			// With year 2021 and week 1: 28 Dec 2020 is a Monday (index 0), and adding 7 days
			// gives Monday 4 Jan 2021.
			iReturn = iReturn.AddDays(7 * week - ToMondayBasedIndex(iReturn.DayOfWeek));
		  
		  // Adjust by number of days to desired week start
		  return iReturn.AddDays(ToMondayBasedIndex(weekStart));
        }

        /// <summary>
        /// Maps Sunday 0 through Saturday 6 to Monday 0 through Sunday 6; Sunday gives (0 + 6) % 7
        /// = 6.
        /// </summary>
        private static int ToMondayBasedIndex(this DayOfWeek day)
        {
            return ((int)day + 6) % 7;
        }
        #endregion

        #region Extensions for ComboBoxStyle
        /// <summary>
        /// A non-blank filter binds a filtered copy made by DataView.ToTable, so rows added to
        /// table afterwards don't reach the box.
        /// </summary>
        public static void BindComboBoxToTable(this ComboBox comboBox, string valueMember, string displayMember, DataTable table, string filter = "")
        {
            //Datatable ComboboxBinding
            DataTable iDatatable = null;

			if (!string.IsNullOrWhiteSpace(filter))
            {
				DataView dv = new DataView(table);
				dv.RowFilter = filter;
				iDatatable = dv.ToTable();
            }
            else
            {
                iDatatable = table;
            }

            // Nothing is bound when table is null and no filter was given.
            if(iDatatable == null) return;

			#region Bind neu erstellen
            if (comboBox.DataSource == null)
            {
                comboBox.ValueMember = valueMember;
                comboBox.DisplayMember = displayMember;
                comboBox.DataSource = iDatatable;

                //Autocomplete setzen
                if(comboBox.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown)
                {
				    comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
				    comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                    #region Problem-Workaround CustomSource von WinForms erzwingen:
				    // The autocomplete list is built only on first bind, from displayMember
				    // values; rows merged by later calls are not added to it.
				    comboBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();
				    foreach(System.Data.DataRow row in iDatatable.Rows )
					    comboBox.AutoCompleteCustomSource.Add( row[displayMember].ToString() );
				    #endregion
                }
            }    
			#endregion
			#region In Bind ergänzen
            else
            {
                DataTable iCurrent = comboBox.DataSource as DataTable;
                // The key type is judged from the first incoming row only. String keys are quoted
                // and their single quotes doubled for Select, so O'Neil is looked up as
                // valueMember='O''Neil'.
                var isStringDataSchema = iDatatable.Rows.Count > 0 && (iDatatable.Rows[0][valueMember].GetType() == typeof (string));

                foreach (System.Data.DataRow row in iDatatable.Rows)
				{
                    string iKey = isStringDataSchema ? row[valueMember].ToString().Replace("'", "''") : row[valueMember].ToString();
                    // Only rows whose key is absent from the bound table are appended, copying
                    // just the display and value columns.
                    if (iCurrent.Select(valueMember + "=" + (isStringDataSchema ? "\'" : "") + iKey + (isStringDataSchema ? "\'" : "")).Length == 0)
                    {
                        System.Data.DataRow iNewRow = iCurrent.NewRow();
                        iNewRow[displayMember] = row[displayMember];
                        iNewRow[valueMember] = row[valueMember];
                        iCurrent.Rows.Add(iNewRow);
                    }
				}
			}
			#endregion
		}

        /// <summary>
        /// Null or empty items leave the box unchanged. Later calls cast the bound source to
        /// List&lt;T&gt;, so it must be a list of the same T.
        /// </summary>
        public static void BindComboBoxToList<T>(this ComboBox comboBox, string valueMember, string displayMember, List<T> items)
        {
            if (items == null || !items.Any()) return;

			#region Bind neu erstellen
            if (comboBox.DataSource == null)
			{
				comboBox.DataSource = items;
				comboBox.ValueMember = valueMember;
				comboBox.DisplayMember = displayMember;

				//Autocomplete setzen
                if(comboBox.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown)
                {
				    comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				    comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
			}

			#endregion
			#region In Bind ergänzen
            else
            {
                List<T> iCurrent = (List<T>)comboBox.DataSource;
                // Except uses T's default equality and also drops duplicates within items.
                List<T> iDelta = items.Except(iCurrent).ToList();

				if (iDelta.Any())
                {
				    // The bound list grows in place, so DataSource is cleared and reassigned to
				    // make the box show the new items, and the members are set again.
				    iCurrent.AddRange(iDelta);
					comboBox.DataSource = null;
					comboBox.DataSource = iCurrent;

					comboBox.ValueMember = valueMember;
					comboBox.DisplayMember = displayMember;
                }
            }

			#endregion
        }
        #endregion
    }
}
