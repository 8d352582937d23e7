/*
 * Fills combo boxes and grid combo columns with the members of an enum type as Text and Value
 * pairs. Value is each member's integer, and Text is its name or its Description attribute. Each
 * binder takes DisplayMember and ValueMember from string table entries, which must name those two
 * properties for binding to resolve.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using App.Text;

namespace App.Archiving
{
	public static class EnumExtensions
	{
		/// <summary>
		/// Combobox from EnumType, showing the names of the values
		/// </summary>
		/// <param name="comboBox">The combobox to fill</param>
		public static void BindEnumValues<T>(this ComboBox comboBox) where T : Enum
		{
			// Convert.ToInt32 throws for members of a wider underlying type whose value does not
			// fit in an int.
			var items = Enum.GetValues(typeof(T))
				.Cast<T>()
				.Select(e => new { Text = e.ToString(), Value = Convert.ToInt32(e) })
				.ToList();

			comboBox.DataSource = items;
			comboBox.DisplayMember = StringTable.GetText169();
			comboBox.ValueMember = StringTable.GetText170();
		}

		/// <summary>
		/// Combobox from EnumType, use Description attribute for Name
		/// </summary>
		/// <param name="comboBox">The combobox to fill</param>
		public static void BindEnumDescriptions<T>(this ComboBox comboBox) where T : Enum
		{
			var items = Enum.GetValues(typeof(T))
				.Cast<T>()
				.Select(e => new { Text = GetDescription(e), Value = Convert.ToInt32(e) })
				.ToList();

			comboBox.DataSource = items;
			comboBox.DisplayMember = StringTable.GetText169();
			comboBox.ValueMember = StringTable.GetText170();
		}

		public static string GetDescription(Enum value)
		{
			// GetField finds only declared members; a combined flag or undeclared number yields
			// null here and falls back to ToString.
			FieldInfo field = value.GetType().GetField(value.ToString());

			DescriptionAttribute attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;

			return attribute != null ? attribute.Description : value.ToString();
		}

		public static void BindEnumColumn<T>(this DataGridViewComboBoxColumn column, bool useDescription) where T : Enum
		{
			column.DataSource = GetEnumItems<T>(useDescription);
			column.DisplayMember = StringTable.GetText169();
			column.ValueMember = StringTable.GetText170();
			column.ValueType = typeof(int);   // Typ des gespeicherten Wertes
		}

		private static object GetEnumItems<T>(bool useDescription) where T : Enum
		{
			var items = Enum.GetValues(typeof(T))
				.Cast<T>()
				.Select(e => new
				{
					Text = useDescription ? GetDescription(e) : e.ToString(),
					Value = Convert.ToInt32(e)
				})
				.ToList();

			return items;
		}

	}
}
