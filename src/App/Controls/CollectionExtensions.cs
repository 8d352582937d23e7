/*
 * Appends de-duplicated items to a list and joins list items or DataTable column values into
 * delimited strings. Each joiner returns an empty string for null or empty input and puts the
 * separator only between entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using App;

namespace App.Controls
   {
   public static class CollectionExtensions
      {
      /// <summary>
      /// Duplicates are removed only among the incoming items and are not compared with what the
      /// list already holds, so appending [1,2] to [2] gives [2,1,2]. With a key selector, the
      /// first item for each key is kept.
      /// </summary>
      public static void AddDistinct<T>(this List<T> list ,IEnumerable<T> items, Func<T,object> keySelector=null)
         {
         if (keySelector==null)
            {
            list.AddRange(items.Distinct());
            }
         else
            {
            list.AddRange(items.DistinctBy(keySelector));
            }
         }

      public static string Listing<T>( this List<T> list, string separator = ",")
         {
         if (list == null || list.Count == 0)
            {
            return string.Empty;
            }

         var builder = new System.Text.StringBuilder();
         for (int i = 0; i < list.Count; i++)
            {
            // Each element is converted with ToString, so [1,2,3] with the default separator gives
            // 1,2,3.
            builder.Append(list[i].ToString());
            if (i < list.Count - 1)
               {
               builder.Append(separator);
               }
            }
         return builder.ToString();
         }

      public static string Listing ( this DataTable table, string column , string separator = ",")
         {
         if ( table == null || table.Rows.Count == 0 || DataExtensions.IsEmptyOrWhitespace ( column , true ) )
            {
            return string.Empty;
            }

         var builder = new System.Text.StringBuilder();
         for (int i = 0; i < table.Rows.Count; i++)
            {
            // Cells are appended as objects, so a DBNull cell adds an empty string between its
            // separators, as in a,,c.
            builder.Append(table.Rows[i][column]);
            if (i < table.Rows.Count - 1)
               {
               builder.Append(separator);
               }
            }
         return builder.ToString();
         }

      /// <summary>
      /// Builds the same text as the DataTable overload of Listing.
      /// </summary>
      public static string JoinColumnTyped<T>( this DataTable table, string column , string separator = ",")
         {
         if ( table == null || table.Rows.Count == 0 || DataExtensions.IsEmptyOrWhitespace ( column , true ) )
            {
            return string.Empty;
            }

         var builder = new System.Text.StringBuilder();
         for (int i = 0; i < table.Rows.Count; i++)
            {
            builder.Append(table.Rows[i][column]);
            if (i < table.Rows.Count - 1)
               {
               builder.Append(separator);
               }
            }
         return builder.ToString();
         }
      }
   }
