using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace App.Core
{
    /// <summary>
    /// Builds a table with one column per public property of TEntity, named and typed like the
    /// property.
    /// </summary>
    public static class DataTableExtensions2
    {
        /// <summary>
        /// Takes entity list and converts to DataTable.
        /// </summary>
        /// <param name="entityList">Entity list.</param>
        /// <returns></returns>
        public static DataTable ToDataTable<TEntity>(this IEnumerable<TEntity> entityList)
        {
            //GetTableDetails from entity with reflection
            DataTable entityTable = new DataTable(typeof(TEntity).Name);
            PropertyInfo[] properties = typeof(TEntity).GetProperties();
            //create DataTable columns
            foreach (PropertyInfo prop in properties)
            {
                // A nullable property type is mapped to its underlying type, as columns cannot be
                // Nullable<T>.
                entityTable.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            //create DataTable Rows
            foreach (TEntity item in entityList)
            {
                DataRow dr = entityTable.NewRow();
                for (int i = 0; i < properties.Length; i++)
                {
                    // Null property values become DBNull, since DataRow cannot hold null.
                    dr[properties[i].Name] = properties[i].GetValue(item) ?? DBNull.Value;
                }
                entityTable.Rows.Add(dr);
            }
            return entityTable;
        }
    }
}
