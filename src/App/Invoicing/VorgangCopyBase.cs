/*
 * Holds the SQL steps shared by Vorgang copy jobs and a guard for the position import dialog.
 * FindVorgangRow reads one row through a formatted query that also includes the current user
 * number. CopyPosition runs a parameterized copy command and then, for import positions, a
 * follow-up statement. TryGetImportData checks the session, the rights and a pending-state query
 * before opening the import dialog, and reports the user's choices through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using App.Archiving;
using App.Core;
using App.Text;

namespace App.Invoicing
{
    public class VorgangCopyBase
    {
        public DataRow VorgangRowNew { get; set; }

        public static DataRow FindVorgangRow(int lVorgangID, int lPositionLfdNr)
        {
            // The two IDs and AppState.UserNr are formatted into the query text in that order, and
            // the first result row is returned.
            return AppState.Sql.QueryFirstRow(string.Format(StringTable.ajF(), lVorgangID, lPositionLfdNr, AppState.UserNr));
        }

        /// <summary>
        /// Kopiert eine Vorgangsposition
        /// </summary>
        /// <param name="VorgangID">Alter Vorgang</param>
        /// <param name="PositionLfdNr">Positionslfdnr</param>
        /// <param name="Menge">Neue Menge</param>
        /// <param name="VorgangIDNew">Neuer Vorgang</param>
        /// <param name="VorgangIDOld">Alter Vorgang</param>
        internal DataRow  CopyPosition(int VorgangID, int PositionLfdNr, decimal Menge, int VorgangIDNew, int VorgangIDOld)
        {
            // Returns the new position row after the import fix-up below has run; null when the
            // copy produced no row.
            DataRow PositionsRow = AppState.Sql.QueryFirstRow(string.Format(StringTable.ajf(), VorgangID));

            // The command text comes from PositionCopy. The values are sent as parameters rather
            // than formatted into the text, and Menge is typed explicitly as Decimal.
            SqlCommand Cmd = new SqlCommand(PositionCopy);
            Cmd.Parameters.AddWithValue(StringTable.ajG(), VorgangID);
            Cmd.Parameters.AddWithValue(StringTable.ajg(), PositionLfdNr);
            Cmd.Parameters.AddWithValue(StringTable.ajH(), VorgangIDNew);
            Cmd.Parameters.Add(StringTable.ajh(), SqlDbType.Decimal).Value = Menge;

            global::Core.SqlDataAccess.QueryResult NewDT = AppState.Sql.ExecuteQueryCommand(Cmd);
            DataRow NewPosRow = NewDT.RowsFirst;
            // No returned row means the copy failed and the fix-up query is skipped.
            if (NewPosRow == null)
                return NewPosRow;
            // Field<int> throws if this column is DBNull, and PositionsRow must be non-null to
            // reach this line.
            var Importposart = PositionsRow.Field<int>(StringTable.GetText116()); 
            // Only a positive import type triggers the follow-up statement. That statement gets
            // the position number, the type, the old Vorgang and the type again, in that order.
            // For example, a type of 0 skips it.
            if (Importposart> 0)
            {
                string Qry = string.Format(StringTable.ajI(), PositionLfdNr, Importposart, VorgangIDOld, Importposart);

                AppState.Sql.ExecuteStatement(Qry, false);
            }  
            return NewPosRow;
        }  
         
        private string PositionCopy
        {
            get => StringTable.aji();
        }

        /// <summary>
        /// Wrapper für das Importzeug, gibt true wenn es importiert wurde und e.import gefüllt.
        /// einigermaßen Sauber seperiert
        /// </summary>
        public static bool TryGetImportData(int Vorgang, int MandantenNr, out List<ImportItem> import, out bool archiv, out int Belegtyp)
        {
            import = null;
            // These are the defaults for every false return: import stays null, archiv stays
            // false, and Belegtyp is Vorgang + 1 (so Vorgang 3 gives 4).
            Belegtyp = Vorgang + 1;
            archiv = false;
            global::Core.UserSession session = global::Core.UserSession.FindByVorgangsId(MandantenNr);
            // The session is looked up by MandantenNr. If no session is found, the method returns
            // false without any message.
            if (session == null) return false;

            App.AccessRights ZielVararfW = App.Core.AccessRightsCheck.GetRights(Vorgang + 1);
            // The user needs at least one of the schreiben or anlegen rights on type Vorgang + 1;
            // with neither, a toast explains why and the method returns false.
            if ((ZielVararfW & (App.AccessRights.schreiben | App.AccessRights.anlegen)) == 0)
            {
                ToastService.Show(StringTable.ajJ(), StringTable.ajj(), Color.DarkOrange, 5000);

                return false;
            }
            // A positive count from this query asks the user first. Yes runs CheckSqlUser and
            // continues, No continues unchanged, and Cancel aborts with false.
            if (AppState.Sql.QueryConvertedValue<int>(string.Format(StringTable.ajK(), MandantenNr), null) > 0)
            {
                DialogResult m = System.Windows.Forms.MessageBox.Show(StringTable.ajk(), StringTable.ajL(), MessageBoxButtons.YesNoCancel);
                if(m == DialogResult.Yes)       global::Entities.Order.CheckSqlUser();
                else if(m == DialogResult.Cancel) return false;
            }

            App.Core.Program.BeginWait();
            // The using block disposes the dialog on every path, including the early return inside
            // it.
            using (AddressEditor.PositionImportDialog xx = new AddressEditor.PositionImportDialog(MandantenNr, false))
            {
                // Only OK overwrites the defaults with the dialog's positions, archive flag and
                // target type. Any other result falls through to false.
                if (xx.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    import = xx.ImportPositionen;
                    archiv = xx.BelegKomplettArchivieren;
                    Belegtyp = xx.ZielbelegTyp;
                    return true;
                }
            }
            return false;
        }
    }
}
