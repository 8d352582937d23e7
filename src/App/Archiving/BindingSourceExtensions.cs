using System.Windows.Forms;

using System.Collections.Generic;
using System.Linq;

namespace App.Archiving
{
	public static class BindingSourceExtensions
	{
		public static void RemoveWhere<T>(this BindingSource source, System.Func<T, bool> predicate)
		{
			// Matches are collected into a list first so that removing them does not alter the
			// collection being enumerated.
			List<T> itemsToRemove = source.Cast<T>().Where(predicate).ToList();
			foreach (T item in itemsToRemove)
			{
				source.Remove(item);
			}
		}
	}
}
