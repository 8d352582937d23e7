using System.Data;
using App.Resources;

namespace App.Core
{
    /// <summary>
    /// The dunning levels and their stages that AddressEditor.DunningPositionForm edits, each table
    /// loaded whole under the name the form binds. The stages' binding source follows the current
    /// level, so a filtered level shows only its own stages.
    /// </summary>
    internal class DataStore
    {
        public static string TableName => StringTable.GetString2193();
        public static string TablePosName => StringTable.GetString2195();

        private static CustomDataSet _ds;
        public static CustomDataSet DS
        {
            get
            {
                if (_ds == null)
                {
                    _ds = new CustomDataSet("MahnstufenTable");
                    // No command builder: the form writes the changes with its own SQL.
                    _ds.FillTable(TableName, "select * from " + TableName, false, null, true);
                    _ds.FillTable(TablePosName, "select * from " + TablePosName, false, null, true);
                    // The level key to the stages' level column, the relation the form's print
                    // builds as well.
                    DataRelation relation = new DataRelation(StringTable.GetCachedString5107(), _ds.Tables[TableName].Columns[StringTable.BH()], _ds.Tables[TablePosName].Columns[StringTable.GetCachedString980()]);
                    _ds.Relations.Add(relation);
                    _ds.GetBindingSource(TablePosName).DataSource = _ds.GetBindingSource(TableName);
                    _ds.GetBindingSource(TablePosName).DataMember = relation.RelationName;
                }
                return _ds;
            }
            set => _ds = value;
        }

        public static DataTable Table => DS.Tables[TableName];
        public static DataTable TablePos => DS.Tables[TablePosName];
        public static DataRowView CurrentMahn => DS.GetBindingSource(TableName).Current as DataRowView;
        public static DataRowView CurrentMahnPos => DS.GetBindingSource(TablePosName).Current as DataRowView;
    }
}
