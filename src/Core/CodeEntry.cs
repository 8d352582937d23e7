/*
 * Describes code entries, loads them once into a shared static list, and looks them up by numeric
 * code.
 */
using App.Text;
using Dapper;
using System.Collections.Generic;
using System.Linq;

namespace Core
{
    public class CodeEntry
    {
        [System.ComponentModel.DataAnnotations.Key]
        public int Code { get; set; } = 0;
        public string TypeName { get; set; }
        public string DefaultText { get; set; }
        public string Beschreibung { get; set; }
        public bool isAllowance { get; set; }
        static List<CodeEntry> _list;

        public static List<CodeEntry> Liste
        {
            get
            {
                // Loads the list on first access only, so later calls return the same cached list.
                if (_list == null) _list = ListLoader.ToObjectList<CodeEntry>(StringTable.aGt());
                return _list;
            }
        }

        /// <summary>
        /// Returns the first entry whose code matches, or null when none does.
        /// </summary>
        public static CodeEntry FindByCode(int f) => Liste.FirstOrDefault(l => l.Code == f);
    }
}
