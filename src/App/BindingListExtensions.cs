/*
 * Extension helpers that append a sequence to a BindingList and, when a copy is wanted, first copy
 * each item through a JSON round trip with Newtonsoft.Json so the list holds objects separate from
 * the sources.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace App
{

    public static class BindingListExtensions
    {

        public static T CloneObject<T>(this T source)
        {

            if (source == null) return default(T);

            string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(source);

            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(jsonString);
        }

        /// <summary>
        /// A two-argument call binds here rather than to the overload below, since C# prefers the
        /// candidate that needs no default argument; so AddRange(list, items) always clones.
        /// </summary>
        public static void AddRange<T>(this BindingList<T> list, IEnumerable<T> items)
        {
            if (list == null || items == null || items.Count() == 0) return;
            foreach (var item in items)
            {
                list.Add(item.CloneObject());
            }
        }

        public static void AddRange<T>(this BindingList<T> list, IEnumerable<T> items, bool clone = false)
        {
            if (list == null || items == null || items.Count() == 0) return;
            foreach (var item in items)
            {
                if (clone) list.Add(item.CloneObject());
                else list.Add(item);
            }
        }

    }

}
