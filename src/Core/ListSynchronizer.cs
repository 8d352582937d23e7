using System.Collections;
using System.Linq;

namespace App.Archiving
{
    /// <summary>
    /// Copies a fresh load into an existing instance, so bindings that hold the target stay
    /// attached: a list gets the source's items, any other object the source's property values.
    /// </summary>
    public static class ListSynchronizer
    {
        public static void CopyInto<T>(T source, T target, string[] except = null)
        {
            if (source == null || target == null)
                return;
            if (target is IList list)
            {
                var items = ((IEnumerable)source).Cast<object>().ToList();
                list.Clear();
                foreach (var item in items)
                    list.Add(item);
                return;
            }
            foreach (var property in typeof(T).GetProperties())
            {
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
                    continue;
                if (except != null && except.Contains(property.Name))
                    continue;
                property.SetValue(target, property.GetValue(source));
            }
        }

        public static void SetNotNull<T>(T source, T target) => CopyInto(source, target);

        public static void Refresh<T>(T source, T target) => CopyInto(source, target);

        public static void ReloadAppend<T>(T source, T target, string[] except) => CopyInto(source, target, except);
    }
}
