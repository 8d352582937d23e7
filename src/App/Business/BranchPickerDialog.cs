using System.Data;
using System.Windows.Forms;
using App.Core;
using Core;

namespace App.Business
{
    /// <summary>
    /// Sectors (Branche, Bezeichnung): lists and edits the table and saves it with OK. With
    /// Uebernehmen, OK also returns the current sector's code in Result (-1 when none).
    /// </summary>
    public class BranchPickerDialog : TableListDialog
    {
        private static readonly AppDataSet ds = new AppDataSet("Branche");

        public bool Uebernehmen;
        public int Result = -1;

        public DataTable dbBranche => ds.Tables["Branche"];

        public BranchPickerDialog() : base(Load()) { }

        private static BindingSource Load()
        {
            ds.GetTable("Branche", "select * from Branche", true, null);
            return ds.GetBindingSource("Branche");
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == DialogResult.OK)
            {
                ds.SaveTable("Branche", false);
                if (Uebernehmen) Result = ValueConverter.ToInt(Current?["Branche"], -1);
            }
            else dbBranche.RejectChanges();
        }
    }
}
