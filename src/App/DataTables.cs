/*
 * Gives static access to two extra tables in the shared dataset from App.Core.AppState and to
 * their binding sources. Each table is loaded into the dataset on first access. The first read of
 * TableDistinct also links the two tables with a relation and chains TableAll's binding source to
 * TableDistinct's. Until then, BSAll is not filtered by the other table.
 */
using System;
using System.Linq;


using System.Windows.Forms;
using System.Data;

using App.Text;

namespace App
{
    public static class DataTables
    {
        #region Datasets

        public static global::Core.AppDataSet DSGlobal
        {
            get
            {
                return App.Core.AppState.DSGlobal;
            }
        }

        /// <summary>
        /// Reading TableDistinct here triggers loading both tables and setting up the relation
        /// before the binding source is fetched.
        /// </summary>
        public static BindingSource BSDistinct { get { string tn = TableDistinct.TableName; return DSGlobal.GetBindingSource(tn); } }
        /// <summary>
        /// BindingSource.Current is null when the source has no items, so this returns null in that
        /// case.
        /// </summary>
        public static DataRowView CurrentRowDistinct { get { return (DataRowView)DataTables.BSDistinct.Current; } }

        public static BindingSource BSAll { get { string tn = TableAll.TableName; return DSGlobal.GetBindingSource(tn); } }
        public static DataRowView CurrentRowAll { get { return (DataRowView)DataTables.BSAll.Current; } }

        /// <summary>
        /// Calls TableAll inside its getter, so reading this property loads both tables.
        /// </summary>
        public static DataTable TableDistinct
        {
            get
            {
                if (!DSGlobal.Tables.Contains(App.Text.StringTable.GetText381())) DSGlobal.LoadAdditionalTable(App.Text.StringTable.GetText381(), App.Text.StringTable.GetText382(), false, null, true);

                // The Relations.Contains check makes the relation and rebinding happen only once,
                // however often the property is read.
                if (!App.Core.AppState.DSGlobal.Relations.Contains(App.Text.StringTable.GetText383()) && TableAll!=null)
                {
                    System.Data.DataColumn parentColumn2 = TableAll.Columns[App.Text.StringTable.GetText379()];
                    // The relation's parent column comes from the distinct table and the child
                    // column from TableAll. With constraints on, the parent column must hold
                    // unique values or Add throws.
                    App.Core.AppState.DSGlobal.Relations.Add (new System.Data.DataRelation(App.Text.StringTable.GetText383(), App.Core.AppState.DSGlobal.Tables[App.Text.StringTable.GetText381()].Columns[App.Text.StringTable.GetText379()], parentColumn2, true));
                    // Binding to the parent source with the relation as DataMember makes BSAll
                    // show only the rows related to the current distinct row.
                    App.Core.AppState.DSGlobal.GetBindingSource(TableAll.TableName).DataSource = App.Core.AppState.DSGlobal.GetBindingSource(App.Text.StringTable.GetText381());
                    App.Core.AppState.DSGlobal.GetBindingSource(TableAll.TableName).DataMember = App.Text.StringTable.GetText383(); 
                }

                return App.Core.AppState.DSGlobal.Tables[App.Text.StringTable.GetText381()];
            }
        }

        public static DataTable TableAll
        {
            get
            {
                if (!DSGlobal.Tables.Contains(App.Text.StringTable.GetText384())) DSGlobal.LoadAdditionalTable(App.Text.StringTable.GetText384(), App.Text.StringTable.GetText385(), false, null, true);

                return App.Core.AppState.DSGlobal.Tables[App.Text.StringTable.GetText384()];
            }
        }

        #endregion

        #region Update

        public static void ClearAllData()
        {
            // Only TableAll is cleared. TableDistinct keeps its rows.
            DSGlobal.ClearTable(TableAll.TableName, false);
        }
        public static void RefreshTables()
        {
            DSGlobal.UpdateAdditionalTable(TableDistinct.TableName, App.Text.StringTable.GetText5(), false);
            DSGlobal.UpdateAdditionalTable(TableAll.TableName, App.Text.StringTable.GetText5(), true);

        }

        #endregion

        #region Modale Maske

        /// <summary>
        /// Returns the given id unchanged unless the dialog closes with OK. For example, passing 7
        /// and cancelling returns 7.
        /// </summary>
        public static int PickCurrentId(int id)
        {
            AddressEditor.SelectionDialog f = new AddressEditor.SelectionDialog(StringTable.GetText5()) { CurrentId = id };
            if (DialogResult.OK == f.ShowDialog())
            {
                id = f.CurrentId;
            }

            return id;
        }

        #endregion
    }
}
