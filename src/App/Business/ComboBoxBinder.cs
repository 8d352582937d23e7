/*
 * Binds Windows Forms combo boxes to DataTables, DataRow arrays or typed sequences and turns on
 * suggest-and-append autocomplete. The object-typed entry points cast the control and go through
 * the private BindWithAutoComplete helpers. Those helpers rebind on every call and, for editable
 * DropDown boxes, fill a custom autocomplete list from the display column or property. The
 * ComboBox-typed overloads bind only when no data source is set yet, force DropDown style, and
 * take suggestions from the list items themselves.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;

using System.Collections;
using App;


namespace App.Business
{
    internal class ComboBoxBinder
    {
        /// <summary>
        /// If the argument is not a ComboBox, the cast yields null and the helper throws on its
        /// first property assignment.
        /// </summary>
        public static void BindDataTable(object comboBox, string valueMember, string displayMember, DataTable dataSource)
        {
            BindWithAutoComplete(comboBox as ComboBox, valueMember, displayMember, dataSource);
        }
        /// <summary>
        /// The filter only matters in the helper: when ValueConverter.IsEmpty reports it as not
        /// empty, the custom autocomplete list is left empty.
        /// </summary>
        public static void BindEnumerable<T>(object comboBox, string valueMember, string displayMember, System.Collections.Generic.IEnumerable<T> dataSource, string filter = "", int dropDownWidth = 0)
        {
            ComboBoxBinder.BindWithAutoComplete<T>(comboBox as ComboBox, valueMember, displayMember, dataSource, filter, dropDownWidth);
        }
        public static void BindDataTable(ComboBox comboBox, string valueMember, string displayMember, DataTable dataSource, int dropDownWidth = 0)
        {
            // An existing DataSource is kept, so a repeat call changes only the width and
            // autocomplete settings, not the items.
            if (comboBox.DataSource == null)
            {
                // The members are set before DataSource so the list fills with the right value and
                // display fields already in place.
                comboBox.ValueMember = valueMember;
                comboBox.DisplayMember = displayMember;

                comboBox.DataSource = dataSource;
            }

            // Zero or a negative width leaves the current drop-down width unchanged.
            if (dropDownWidth > 0) comboBox.DropDownWidth = dropDownWidth;

            // DropDown style makes the box editable, which autocomplete needs; ListItems draws
            // suggestions from the bound items' display text.
            comboBox.DropDownStyle = ComboBoxStyle.DropDown;
            comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public static void BindEnumerable<T>(ComboBox comboBox, string valueMember, string displayMember, System.Collections.Generic.IEnumerable<T> dataSource, int dropDownWidth = 0)
        {
            if (comboBox.DataSource == null)
            {
                comboBox.ValueMember = valueMember;
                comboBox.DisplayMember = displayMember;

                comboBox.DataSource = dataSource;
            }

            if (dropDownWidth > 0) comboBox.DropDownWidth = dropDownWidth;

            comboBox.DropDownStyle = ComboBoxStyle.DropDown;
            comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        public static void BindDataRows(object comboBox, string valueMember, string displayMember, DataRow[] rows)
        {
            // An empty array returns early and leaves the control untouched, because
            // CopyToDataTable throws on an empty sequence.
            if (rows.Length == 0) return;

            BindWithAutoComplete(comboBox as ComboBox, valueMember, displayMember, rows.CopyToDataTable());
        }
        private static void BindWithAutoComplete(ComboBox comboBox, string valueMember, string displayMember, DataTable dataSource)
        {
            // map to controls
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
            comboBox.DataSource = dataSource;

            // Only editable boxes get the custom list; DropDownList or Simple boxes are bound but
            // keep their autocomplete settings.
            if (comboBox.DropDownStyle == ComboBoxStyle.DropDown)
            {
                comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                comboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                // A fresh collection replaces any earlier entries, so rebinding does not pile up
                // duplicates.
                comboBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();

                // A DBNull cell becomes an empty-string entry through ToString.
                foreach (DataRow row in dataSource.Rows)
                    comboBox.AutoCompleteCustomSource.Add(row[displayMember].ToString());
            }
        }
        private static void BindWithAutoComplete<T>(ComboBox comboBox, string valueMember, string displayMember, System.Collections.Generic.IEnumerable<T> dataSource, string filter, int dropDownWidth)
        {
            // map to controls
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
            if (dropDownWidth > 0) comboBox.DropDownWidth = dropDownWidth;
            comboBox.DataSource = dataSource;

            if (comboBox.DropDownStyle == ComboBoxStyle.DropDown)
            {
                comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                comboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                comboBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();

                // The lookup is by exact name and finds public instance properties only, so a
                // field or a misspelled name gives null and no suggestions.
                PropertyInfo property = typeof(T).GetProperty(displayMember);

                if (property != null)
                {
                    if (ValueConverter.IsEmpty(filter, false))
                    {
                        // For example, items whose display values are "Oslo", null and "Rome" add
                        // two entries, because the null value is skipped.
                        foreach (T item in dataSource)
                        {
                            string text = property.GetValue(item)?.ToString();

                            if (text != null)
                            {
                                comboBox.AutoCompleteCustomSource.Add(text);
                            }
                        }
                    }
                }
            }
        }
    }
}
