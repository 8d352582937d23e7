using System.Windows.Forms;

namespace App.Core
{
    /// <summary>
    /// Price groups (code and name) of a PriceGroupTable: Delete asks through the table, OK saves
    /// and returns the current row's code in PreisgruppeID, Esc drops the changes.
    /// </summary>
    public class IdNameDialog : TableListDialog
    {
        private readonly PriceGroupTable table;

        public int PreisgruppeID = 0;

        public IdNameDialog(PriceGroupTable table) : base(table.BS)
        {
            this.table = table;
            dgv.UserDeletingRow += (s, e) => { e.Cancel = true; table.DeleteRow(e.Row); };
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == DialogResult.OK)
            {
                // Reload writes the table's changes back.
                table.Reload();
                PreisgruppeID = ValueConverter.A(Current?["PreisgruppeCode"], 0);
            }
            else table.Table.RejectChanges();
        }
    }
}
