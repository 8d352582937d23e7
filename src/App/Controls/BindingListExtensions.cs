/*
 * Converts between collection types with LINQ: FilterToList copies the items that pass a predicate
 * into a new List, and ToBindingList copies any sequence into a new BindingList.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace App.Controls
   {
   public static class BindingListExtensions
      {
      public static List<object> FilterToList ( this BindingList<object> list , System.Predicate<object> match )
         {
         return list.Where ( item => match ( item ) ).ToList ( );
         }

      public static BindingList<T> ToBindingList<T>(this IEnumerable<T> items)
         {
         return new BindingList<T>(items.ToList());
         }
      }
   }
