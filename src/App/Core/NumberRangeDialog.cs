using System;
using System.Windows.Forms;

namespace App.Core
{
    /// <summary>
    /// Number ranges: the grid shows NumberRange's table as NumberRange.ConfigureGrid sets it up.
    /// The ranges are edited, not added or removed; OK saves the table, Esc drops the changes.
    /// </summary>
    public class NumberRangeDialog : TableListDialog
    {
        public NumberRangeDialog() : base(NumberRange.BindingSource)
        {
            bAdd.Visible = dgv.AllowUserToDeleteRows = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            NumberRange.ConfigureGrid(dgv);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == DialogResult.OK) NumberRange.Save();
            else NumberRange.Table.RejectChanges();
        }
    }
}
