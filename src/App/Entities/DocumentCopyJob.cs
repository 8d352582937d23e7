/*
 * Copies the selected position rows of one document into a target document row that is looked up
 * for the user, numbering the copies 1, 2, 3 in selection order.
 */
using App.Controls;
using Components;
using System;
using System.Data;
using static App.Resources.StringTable;

namespace App.Entities
{
    internal class DocumentCopyJob : DocumentService
    {
        public int AusVorgangsID { get; set; }
        public int NeueVorgangsID { get; set; }
        public DocumentCopyJob(DataRow[] selectedRow, int userNr)
        {
            // With no selection a notice is shown and the constructor returns, leaving both IDs at
            // 0 and VorgangRowNew unset.
            if (selectedRow.Length == 0)
            {
                Toast.Show(CachedString4465(), CachedString4466(), default, 5000);
                return;
            }

            AusVorgangsID = selectedRow[0].Field<int>(KeyColumn());

            VorgangRowNew = FindDocumentRow(AusVorgangsID, userNr);

            NeueVorgangsID = DataRowReader.Get(VorgangRowNew, KeyColumn(), 0);
            int position = 1;

            foreach (DataRow pos in selectedRow)
            {
                int artikelID = pos.Field<int>("artikel");
                decimal menge = DataRowReader.Get(pos, "menge", Decimal.Zero);

                CopyPosition(artikelID, NeueVorgangsID, menge, position, AusVorgangsID);
                position += 1;
            }
        }
    }
}
