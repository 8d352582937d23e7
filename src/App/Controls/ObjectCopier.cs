/*
 * Shallow-copies public instance properties between two objects of the same type by reflection. It
 * copies either every readable and writable property except the excluded names, or only the named
 * ones; Clone pairs the first way with a new instance.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace App.Controls
   {
   public static class ObjectCopier
      {
      public static void CopyProperties<T>(T source, T target, params string[] excludeProperties) where T : class
         {

         if ( source == null || target == null ) return;
         // Properties come from typeof(T), not from the runtime type, so when T is a base class
         // the derived class's extra properties are not copied. Indexers are skipped because
         // GetValue would need index arguments.
         System.Collections.Generic.IEnumerable<System.Reflection.PropertyInfo> properties = typeof(T)
             .GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
             .Where(prop => prop.CanRead && prop.CanWrite &&
                            prop.GetIndexParameters().Length == 0 &&
                            !excludeProperties.Contains(prop.Name));

         foreach ( System.Reflection.PropertyInfo property in properties )
            {
            object value = property.GetValue ( source );
            // Reference-type values are assigned as they are, so source and target end up sharing
            // the same nested objects.
            property.SetValue ( target , value );
            }
         }

      public static T Clone<T>(T source, params string[] excludeProperties) where T : class, new()
         {
         // A null source returns null; otherwise a new T from the parameterless constructor
         // receives the copy.
         if (source == null) return null;

         var copy = new T();
         CopyProperties(source, copy, excludeProperties);
         return copy;
         }


      public static void CopyIncludedProperties<T>(T source, T target, params string[] includeProperties) where T : class
         {
         if ( source == null || target == null ) return;
         // Names match exactly and case-sensitively, and a name with no matching readable and
         // writable property is ignored.
         System.Collections.Generic.IEnumerable<System.Reflection.PropertyInfo> properties = typeof(T)
            .GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
            .Where(prop => prop.CanRead && prop.CanWrite && includeProperties.Contains(prop.Name));

         foreach ( System.Reflection.PropertyInfo property in properties )
            {
            object value = property.GetValue ( source );
            property.SetValue ( target , value );
            }
         }
      }
   }
