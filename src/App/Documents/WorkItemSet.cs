/*
 * Builds a data set of work items for one module kind. The VorgangsIDs getter loads an ID table
 * filtered by ItemKind once and joins its ID column into a string. The constructor uses that
 * string to load a positions table and a details table, and uses another column of the ID table to
 * load a parent table. It links the four tables with three relations. It then exposes two chained
 * BindingSources that follow the current parent row down to its positions.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;

namespace App.Documents
{

    public class WorkItemSet : global::Core.AppDataSet
    {
        /// <summary>
        /// Set by the constructor before VorgangsIDs is first read, because the ID query embeds its
        /// integer value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::App.Business.ModuleId _itemKind;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingSource _vorgangBindingSource;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingSource _vorgangsPosBindingSource;

        public string VorgangsIDs
        {
            get
            {
                // The number of trailing characters cut off the joined result, which drops the
                // separator appended after the last ID.
                int num = 1;
                // The ID table is loaded only once per data set, so changing ItemKind later
                // returns IDs from the cached rows.
                if (!Tables.Contains(global::App.Text.StringTable.GetText31()))
                {
                    LoadTable(global::App.Text.StringTable.GetText31(), global::App.Text.StringTable.VorgangsIdsSelectStart() + ((int)this.ItemKind).ToString() + global::App.Text.StringTable.VorgangsIdsSelectEnd(), false, null, true);
                }
                string text = global::App.Text.StringTable.GetText5();
                if (Tables[global::App.Text.StringTable.GetText31()].Rows.Count > 0)
                {
                    foreach (DataRow dataRow in Tables[global::App.Text.StringTable.GetText31()].Rows)
                    {
                        // Each ID is followed by a separator; a DBNull cell becomes an empty
                        // string, so it adds only the separator.
                        text = text + dataRow[global::App.Text.StringTable.GetText41()]?.ToString() + global::App.Text.StringTable.GetText37();
                    }
                }
                return global::App.StringExtensions.RemoveLastChars(text, num);
            }
        }

        public string VorgangpositionenCommand => global::App.Text.StringTable.VorgangpositionenCommandText();

        public global::App.Business.ModuleId ItemKind
        {
            get
            {
                return this._itemKind;
            }
            set
            {
                this._itemKind = value;
            }
        }

        public WorkItemSet(global::App.Business.ModuleId List_V_unten)
        {
            DataSetName = global::App.Text.StringTable.WorkItemDataSetName();
            ItemKind = List_V_unten;
            // Reading VorgangsIDs here loads the ID table. When the result is empty, the
            // constructor returns with no child tables or relations, and both binding sources stay
            // null.
            if (global::App.ValueConverter.IsNullOrEmpty(VorgangsIDs, false))
            {
                return;
            }
            // VorgangsIDs is rebuilt from the cached rows on each read and passed through
            // string.Format into each child query.
            LoadTable(global::App.Text.StringTable.GetText38(), string.Format(global::App.Text.StringTable.VorgangpositionenCommandText(), VorgangsIDs), true, null, true);
            LoadTable(global::App.Text.StringTable.StringAt607(), string.Format(global::App.Text.StringTable.VorgangDetailsCommandText(), VorgangsIDs), true, null, true);
            // Joins the ID table's column that later links to the parent table. A trailing
            // separator is trimmed before that list goes into the parent query.
            string text = global::App.ValueConverter.JoinColumn(Tables[global::App.Text.StringTable.GetText31()], global::App.Text.StringTable.CachedString974(), false);
            if (text.EndsWith(global::App.Text.StringTable.GetText37()))
            {
                text = global::App.StringExtensions.RemoveLastChars(text, 1);
            }
            LoadTable(global::App.Text.StringTable.CachedString936(), global::App.Text.StringTable.VorgangSelectStart() + text + global::App.Text.StringTable.GetText40(), true, null, true);
            // Each DataRelation built this way also adds a unique constraint on the parent column
            // and a foreign key on the child. Add therefore throws if parent keys repeat or a
            // child row lacks a parent.
            Relations.Add(new DataRelation(global::App.Text.StringTable.VorgangRelationName(), Tables[global::App.Text.StringTable.CachedString936()].Columns[global::App.Text.StringTable.CachedString974()], Tables[global::App.Text.StringTable.GetText31()].Columns[global::App.Text.StringTable.CachedString974()]));
            Relations.Add(new DataRelation(global::App.Text.StringTable.VorgangsPosRelationName(), Tables[global::App.Text.StringTable.GetText31()].Columns[global::App.Text.StringTable.GetText41()], Tables[global::App.Text.StringTable.GetText38()].Columns[global::App.Text.StringTable.GetText41()]));
            Relations.Add(new DataRelation(global::App.Text.StringTable.VorgangDetailsRelationName(), Tables[global::App.Text.StringTable.GetText31()].Columns[global::App.Text.StringTable.GetText41()], Tables[global::App.Text.StringTable.StringAt607()].Columns[global::App.Text.StringTable.GetText41()]));
            // Needs the relations above. bsVorgang lists the ID rows under the current parent row,
            // and bsVorgangsPos lists the positions of bsVorgang's current row.
            bsVorgang = new BindingSource(Tables[global::App.Text.StringTable.CachedString936()], global::App.Text.StringTable.VorgangRelationName());
            bsVorgangsPos = new BindingSource(bsVorgang, global::App.Text.StringTable.VorgangsPosRelationName());
        }

        /// <summary>
        /// Assigning a new value does not rebind bsVorgangsPos, which still reads from the original
        /// source.
        /// </summary>
        public BindingSource bsVorgang
        {
            get
            {
                return this._vorgangBindingSource;
            }
            set
            {
                this._vorgangBindingSource = value;
            }
        }

        public BindingSource bsVorgangsPos
        {
            get
            {
                return this._vorgangsPosBindingSource;
            }
            set
            {
                this._vorgangsPosBindingSource = value;
            }
        }
    }
}
