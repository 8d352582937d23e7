/*
 * Copies selected positions of one Vorgang into a target Vorgang for menu automation. The
 * constructor does all the work: it takes the source Vorgang ID from the first row, finds the
 * target row through FindVorgangRow, then calls CopyPosition once for each row.
 */
using System.Data;
using System.Windows.Forms;
using App.Archiving;
using App.Invoicing;
using App.Text;

namespace App.Documents
{
    /// <summary>
    /// für die Menüautomatikroutinen
    /// </summary>
    class VorgangCopyJob : VorgangCopyBase
    {
        public int AusVorgangsID { get; set; }
        public int NeueVorgangsID { get; set; }

        public VorgangCopyJob(DataRow[] Parent, int ZielbelegTyp)
        {
            // With no rows it only shows a toast, so both IDs stay 0 and VorgangRowNew stays null.
            if (Parent == null || Parent.Length == 0)
            {
                ToastService.Show(StringTable.aVD(), StringTable.apd(), null, 5000);
                return;
            }
            AusVorgangsID = Parent[0].Field<int>(StringTable.GetText41());

            VorgangRowNew = FindVorgangRow(AusVorgangsID, ZielbelegTyp );
            NeueVorgangsID = DataRowExtensions2.GetInt(VorgangRowNew, StringTable.GetText41(), 0);

            // The 1-based counter i is passed in the fourth argument slot, so the first row passes
            // 1, the second 2, and so on.
            int i = 1;
            foreach (DataRow DRSource in Parent)
            {
                int lPositionLfdNr = DRSource.Field<int>(StringTable.GetText104());
                decimal menge = DataRowExtensions2.GetDecimal(DRSource, StringTable.aNV(), 0m);
                CopyPosition(lPositionLfdNr, NeueVorgangsID, menge, i,AusVorgangsID);
                i++;
            }
        }
    }
}
