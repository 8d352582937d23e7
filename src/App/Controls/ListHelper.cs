/*
 * Looks up properties by name through a thread-safe reflection cache and builds new BindingLists
 * from items that pass a predicate or whose property values contain given text. Both
 * GetCachedProperty overloads share one cache, and the filter methods read property values through
 * it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using App.Resources;

namespace App.Controls
{
	public static class ListHelper
	{
		/// <summary>
		/// The key is the pair (type, property name). A lookup that finds no property throws inside
		/// the GetOrAdd factory, so no entry is stored and the next call tries reflection again.
		/// </summary>
		private static readonly ConcurrentDictionary<(Type, string), PropertyInfo> _cache = new();

		public static PropertyInfo GetCachedProperty(Type chang, string PropName)
		{
			return _cache.GetOrAdd((chang, PropName), key =>
			{
				PropertyInfo prop = key.Item1.GetProperty(key.Item2);
				return prop ?? throw new ArgumentException(StringTable.alB() + key.Item2 + StringTable.alb() + key.Item1.Name);
			});
		}

		public static PropertyInfo GetCachedProperty<TBasis>(Type chang, string PropName)
		{
			// This check runs on every call, whether or not the cache already holds the entry.
			if (!typeof(TBasis).IsAssignableFrom(chang))
				throw new InvalidOperationException(StringTable.DJ() + typeof(TBasis).Name);

			return _cache.GetOrAdd((chang, PropName), key =>
			{
				PropertyInfo prop = key.Item1.GetProperty(key.Item2);
				return prop ?? throw new ArgumentException(StringTable.alB() + key.Item2 + StringTable.alb() + key.Item1.Name);
			});
		}

		public static BindingList<T> FilterList<T>(IEnumerable<T> allBins, Func<T, bool> predicate)
		{
			return new BindingList<T>(allBins.Where(predicate).ToList());
		}

		public static BindingList<T> FilterListByProperty<T>(IEnumerable<T> Daten, string PropName, string l)
		{
			var prop	= GetCachedProperty(typeof(T), PropName);

			// A null property value or a null ToString result rejects the item. string.Contains is
			// ordinal, so the match is case-sensitive.
			bool Filter(T abst) => prop.GetValue(abst)?.ToString()?.Contains(l) ?? false;

			var filterd = Daten.Where(Filter);
			return new BindingList<T>(filterd.ToList());
		}

		public static BindingList<T> FilterListByProperties<T>(IEnumerable<T> Daten, Dictionary<string, string> filters)
		{
			// Every filter must match. An empty dictionary keeps every item.
			bool Filter(T abst)
			{
				foreach (var f in filters)
				{
					var prop	= GetCachedProperty(typeof(T), f.Key);
					string value = prop.GetValue(abst)?.ToString();
					if (value == null || !value.Contains(f.Value))
						return false;
				}
				return true;
			}

			IEnumerable<T> filterd = Daten.Where(Filter);
			return new BindingList<T>(filterd.ToList());
		}
	}
}
