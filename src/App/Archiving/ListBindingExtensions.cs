/*
 * Binds a ComboBox or a grid combo column to a list copied from the given items, so later changes
 * to the source sequence are not shown until it is bound again.
 */
using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;

namespace App.Archiving
{
	public static class ListBindingExtensions
	{
		public static void BindList<T>(this ComboBox comboBox, IEnumerable<T> items, string displayMember, string valueMember)
		{
			comboBox.DataSource = items.ToList();
			comboBox.DisplayMember = displayMember;
			comboBox.ValueMember = valueMember;
		}

		public static void BindList<T>(this DataGridViewComboBoxColumn column, IEnumerable<T> items, string displayMember, string valueMember)
		{
			column.DataSource = items.ToList();
			column.DisplayMember = displayMember;
			column.ValueMember = valueMember;
		}
	}
}
