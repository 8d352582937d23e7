/*
 * Turns SQL query results and DataRows into objects of T by matching each column to a public
 * property with the same name, ignoring case, and converting the value with Convert.ChangeType.
 * QueryList and QueryBindingList open a fresh connection and read every row through
 * ReadBindingList. QuerySingle reads only the first row, and MapTable, MapRows and MapRow all go
 * through MapRowValues. Columns without a matching property are ignored. A value that fails to
 * convert is written to the console and leaves the property as the constructor set it.
 */
using App;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace Data
{
	public static class DataMapper
	{

		public static List<T> QueryList<T>(string v) where T : new()
		{
			// A null result from a failed connection becomes an empty list.
			return QueryBindingList<T>(v)?.ToList() ?? new List<T>();
		}

		public static BindingList<T> QueryBindingList<T>(string v) where T : new()
		{
			return ReadBindingList<T>(new SqlCommand(v, App.Core.AppContext.Connect.CreateConnection(false)));
		}

		public static BindingList<T> ReadBindingList<T>(SqlCommand cmd = null) where T : new()
		{
			BindingList<T> result = new BindingList<T>();
			Type type = typeof(T);
			PropertyInfo[] properties = type.GetProperties();

			// The using block closes and disposes the command's connection once reading ends.
			using (SqlConnection con = cmd.Connection)
			{
				try
				{
					con.Open();
				}
				catch (SqlException)
				{
					// A failed Open shows a toast and returns null instead of throwing, so callers
					// of this method must handle null.
					Toast.Show("Verbindung zur Datenbank fehlgeschlagen!", "SELECT BY CMD ERROR", Color.Red, 7000);
					return null;
				}

				using (SqlDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						T item = new T();
						for (int i = 0; i < r.FieldCount; i++)
						{
							string columnName = r.GetName(i);
							var prop = Array.Find(properties, p => p.Name.Equals(columnName, StringComparison.OrdinalIgnoreCase));

							if (prop != null)
							{
								if (!r.IsDBNull(i))
								{
									object value = r.GetValue(i);
									Type propType = prop.PropertyType;

									// Convert.ChangeType cannot target Nullable<T>, so the
									// underlying type is used; for example, an int column read
									// into an int? property is converted to int.
									if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
									{
										propType = Nullable.GetUnderlyingType(propType);
									}

									try
									{
										object safeValue = Convert.ChangeType(value, propType);
										prop.SetValue(item, safeValue, null);
									}
									catch (Exception ex)
									{
										Console.WriteLine(@"Fehler bei Spalte """ + columnName + @""": " + ex.Message);
									}
								}
								else
								{
									// A NULL column sets only nullable value-type properties to
									// null. Other properties, strings included, keep the value the
									// constructor gave them.
									if (prop.PropertyType.IsGenericType &&
										prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
									{
										prop.SetValue(item, null, null);
									}
								}
							}
						}
						result.Add(item);
					}
				}
			}

			return result;
		}

		public static void RemoveWhere<T>(this BindingList<T> list, Func<T, bool> predicate)
		{
			// ToList takes a snapshot first, so removing items does not change the sequence being
			// enumerated.
			foreach (var item in list.Where(predicate).ToList())
			{
				list.Remove(item);
			}
		}

		public static T QuerySingle<T>(string v) where T : new()
		{
			Type type = typeof(T);
			PropertyInfo[] properties = type.GetProperties();

			using (SqlConnection con = App.Core.AppContext.Connect.CreateConnection(false))
			using (SqlCommand cmd = new SqlCommand(v, con))
			{
				// Unlike ReadBindingList, a failed Open throws here.
				con.Open();
				using (var r = cmd.ExecuteReader())
				{
					if (r.Read())
					{
						var item = new T();
						for (int i = 0; i < r.FieldCount; i++)
						{
							string columnName = r.GetName(i);
							var prop = Array.Find(properties, p => p.Name.Equals(columnName, StringComparison.OrdinalIgnoreCase));

							// A NULL column leaves the property as constructed, even for nullable
							// types.
							if (prop != null && !r.IsDBNull(i))
							{
								object value = r.GetValue(i);

								var safeType = UnwrapNullable(prop.PropertyType);
								try
								{
									object safeValue = Convert.ChangeType(value, safeType);
									prop.SetValue(item, safeValue, null);
								}
								catch (Exception ex)
								{
									Console.WriteLine(@"Fehler bei Spalte """ + columnName + @""": " + ex.Message);
								}
							}
						}
						return item;
					}
				}
			}
			// No row gives default, which is null for reference types.
			return default;
		}

		public static BindingList<T> MapRows<T>(DataRow[] v) where T : new()
		{
			BindingList<T> result = new BindingList<T>();
			if (v.Length == 0)
			{
				return result;
			}

			foreach (DataRow r in v)
			{
				T item = MapRowValues<T>(r);
				result.Add(item);
			}
			return result;
		}

		public static List<T> MapTable<T>(DataTable table) where T : new()
		{
			// A null table gives null, not an empty list, and Select() with no filter passes every
			// row on.
			if (table == null) return null;
			return MapRows<T>(table.Select()).ToList();
		}

		public static T MapRow<T>(DataRow row) where T : new()
		{
			if (row == null) return default;
			return MapRowValues<T>(row);
		}

		public static T MapRowValues<T>(DataRow row) where T : new()
		{
			T item = new T();
			Type type = typeof(T);

			// Alle Properties aus der Klasse holen
			PropertyInfo[] properties = type.GetProperties();

			foreach (DataColumn c in row.Table.Columns)
			{
				string columnName = c.ColumnName;
				PropertyInfo prop = Array.Find(properties, p => p.Name.Equals(columnName, StringComparison.OrdinalIgnoreCase));
				if (prop != null)
				{
					object value = row[columnName];

					// Skip DBNull.value values
					if (value != System.DBNull.Value)
					{
						// use the underlying type if this is a nullable type
						var safeType = UnwrapNullable(prop.PropertyType);

						try
						{
							object safeValue = Convert.ChangeType(value, safeType);
							prop.SetValue(item, safeValue, null);
						}
						catch (Exception ex)
						{
							Console.WriteLine($"Fehler bei {columnName}, Value: {value} - Info: {ex.Message}");
						}
					}
					else
					{

						// DBNull.value-Werte abfangen → nur setzen, wenn nullable
						if (isNullableType(prop.PropertyType))
						{
							prop.SetValue(item, null, null);
						}
					}
				}
			}
			return item;
		}

		// Hilfsfunktion für nullable Typen
		private static Type UnwrapNullable(Type t)
		{
			return Nullable.GetUnderlyingType(t) ?? t;
		}

		// Prüfen, ob Typ nullable ist
		private static bool isNullableType(Type t)
		{
			return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>);
		}

	}
}
