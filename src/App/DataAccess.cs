/*
 * Holds one shared CustomDataSet and exposes two of its tables, their binding sources and the
 * current row of each. Each table getter calls FillTable the first time it runs against a dataset
 * that lacks the table. The first read of TableDistinct also links the two tables and chains the
 * all-table binding source to the distinct one, so that source follows the current distinct row.
 * Assigning a new DSGlobal drops what was built earlier, and the getters set it up again on their
 * next read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using App.Core;
using App.Resources;
using AddressEditor;

namespace App
{
    public static class  DataAccess 
    {
        /// <summary>
        /// Backing store for DSGlobal; the attribute only hides it from the debugger's variable
        /// views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static CustomDataSet bvs = new CustomDataSet();

        /// <summary>
        /// The global dataset.
        /// </summary>
        public static CustomDataSet DSGlobal { get => bvs; set => bvs = value; }


        /// <summary>
        /// Returns the binding source of the distinct table.
        /// </summary>
        public static BindingSource BSDistinct
        {
            get
            {
                string TN = TableDistinct.TableName;
                return DSGlobal.GetBindingSource(TN);
            }
        }
        
        /// <summary>
        /// Returns the current Data Row View for the distinct table.
        /// </summary>
        public static   DataRowView CurrentRowDistinct
        {
            get
            {
                // BindingSource.Current is null when there is no current item, so this returns
                // null rather than throwing.
                return (DataRowView)BSDistinct.Current;
            }
        }

        public static BindingSource BSAll
        {
            get
            {

                string TN = TableAll.TableName;
                return DSGlobal.GetBindingSource(TN);
            }
        }
        public static DataRowView CurrentRowAll
        {
            get
            {
                return (DataRowView)BSAll.Current;
            }
        }

        public static DataTable TableDistinct
        {
            get
            {

                if (!DSGlobal.Tables.Contains(StringTable.Ej()))
                    DSGlobal.FillTable(
                        StringTable.Ej(),
                        StringTable.EK(),
                        false,
                        null,
                        true);

                // The relation is added once per dataset. Reading TableAll here creates that table
                // if it is missing. The distinct table is the parent and the all table is the
                // child, and the final true also creates constraints.
                if(!DSGlobal.Relations.Contains(StringTable.Ek()) && TableAll != null)
                {
                    DataColumn MasterColumn = TableAll.Columns[StringTable.Ei()];
                    DSGlobal.Relations.Add(new DataRelation(StringTable.Ek(), DSGlobal.Tables[StringTable.Ej()].Columns[StringTable.Ei()], MasterColumn, true));

                    // Pointing the child source at the parent source, with the relation name as
                    // DataMember, limits it to rows related to the current distinct row.
                    DSGlobal.GetBindingSource(TableAll.TableName).DataSource = DSGlobal.GetBindingSource(StringTable.Ej());
                    DSGlobal.GetBindingSource(TableAll.TableName).DataMember = StringTable.Ek();
                }

                return DSGlobal.Tables[StringTable.Ej()];
            }
        }

        public static DataTable TableAll
        {
            get
            {
                if (!DSGlobal.Tables.Contains(StringTable.EL()))
                    DSGlobal.FillTable(
                        StringTable.EL(), 
                        StringTable.El(),
                        false,
                        null,
                        true);

                return DSGlobal.Tables[StringTable.EL()];
            }
        }

        public static void ResetAllTable()
        {
            DSGlobal.SaveTable(TableAll.TableName,false);
        }

        /// <summary>
        /// Refreshes the distinct table and then the all table.
        /// </summary>
        public static void ResetTables()
        {
            // Both getters run first, so a missing table is created before it is refreshed.
            DSGlobal.RefreshTable(TableDistinct.TableName, StringTable.c(), false);
            DSGlobal.RefreshTable(TableAll.TableName, StringTable.c(), true);
        }

        public static int PickCurrentId(int ID)
        {
            // The caller's ID comes back unchanged unless the dialog closes with OK.
            DrawingForm F = new DrawingForm(StringTable.c());
            F.CurrentId = ID;
            if (DialogResult.OK == F.ShowDialog())
            {
                ID = F.CurrentId;
            }
            return ID;

        }
    }
}
