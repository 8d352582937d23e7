/*
 * Joins selected values into one string, and lazily yields the items whose key has not been seen
 * before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;

namespace App.Controls
   {
   public static class EnumerableExtensions
      {
      public static string ListingBy<T, TValue>( this IEnumerable<T> source, Func<T, TValue> selector, bool asInList = false, string separator = ",")
         {
         if (source == null) return string.Empty;
         // Null selected values are dropped before conversion, so they leave no empty slot between
         // separators.
         var values= source.Select(selector).Where(value => value != null).Select(value => value.ToString());
         if (asInList) return string.Join(separator, new[] { string.Format(Lx._In, string.Join(separator, values)) });
         return string.Join(separator, values);
         }

      public static IEnumerable<T> DistinctBy<T, TKey>( this IEnumerable<T> source, Func<T, TKey> keySelector)
         {
         var seenKeys= new HashSet<TKey>();
         foreach (T item in source)
            {
            // HashSet.Add returns false for a key already seen, so only the first item for each
            // key is yielded.
            if (seenKeys.Add(keySelector(item)))
               {
               yield return item;
               }
            }
         }
      }
   }
