using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using App.Archiving;
using App.Core;
using Core;
using Entities;

namespace App
{
    /// <summary>
    /// A bill-of-materials line as the parts-list control holds it: the stored EK line with its
    /// nesting level, loaded and saved for one article.
    /// </summary>
    public class BomItem : DocumentItem
    {
        /// <summary>
        /// The article's own line (no parent; RecLevel -1) followed by its parts, walked down the
        /// tree so that every part is one level below its parent (top-level parts have 0). Empty
        /// when the article has no parts list.
        /// </summary>
        public static List<BomItem> LoadForArticle(int artikelCode)
        {
            SqlCommand command = new SqlCommand("SELECT *, MCODE AS ParentId, SCODE AS ArtikelCode FROM EK WHERE SCODE = @SCode AND MCODE < 1");
            command.Parameters.AddIntParameter("@SCode", artikelCode);
            List<BomItem> list = ListLoader.FromTable<BomItem>(AppState.Sql.QueryCommandTable(command));
            foreach (BomItem root in list.ToList())
            {
                root.RecLevel = -1;
                AddChildren(list, root);
            }
            return list;
        }

        private static void AddChildren(List<BomItem> list, BomItem parent)
        {
            SqlCommand command = new SqlCommand("SELECT *, MCODE AS ParentId, SCODE AS ArtikelCode FROM EK WHERE MCODE = @MCode");
            command.Parameters.AddIntParameter("@MCode", parent.Id);
            foreach (BomItem item in ListLoader.FromTable<BomItem>(AppState.Sql.QueryCommandTable(command)))
            {
                item.RecLevel = parent.RecLevel + 1;
                list.Add(item);
                AddChildren(list, item);
            }
        }

        /// <summary>Deletes the removed lines and saves the list for the article (see SaveChildren).</summary>
        public static void SaveForArticle(List<BomItem> list, List<int> deleteIds, int artikelCode) => SaveChildren(list.Cast<DocumentItem>().ToList(), deleteIds, artikelCode);
    }
}
