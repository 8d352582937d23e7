using System;
using System.Windows.Forms;

namespace App.Core
{
    /// <summary>
    /// Shipping methods: the grid shows ShippingMethods' table as ShippingMethods.ConfigureGrid
    /// sets it up, the Delete key asks through ShippingMethods.DeleteRow, OK saves (ShippingMethods.Save) and returns
    /// the current row's code in SelectCode, Esc drops the changes.
    /// </summary>
    public class ShippingSelectDialog : TableListDialog
    {
        public int SelectCode;

        public ShippingSelectDialog(bool TopMost = false) : base(ShippingMethods.DataStore.GetBindingSource(ShippingMethods.TableName))
        {
            this.TopMost = TopMost;
            // The grid's own delete would skip the in-use check; the Delete key goes to DeleteRow.
            dgv.AllowUserToDeleteRows = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Delete || dgv.CurrentRow == null || dgv.IsCurrentCellInEditMode) return base.ProcessCmdKey(ref msg, keyData);
            ShippingMethods.DeleteRow(dgv.CurrentRow);
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // ConfigureGrid binds the grid after handing it the layout store, so the stored
            // column layout is read.
            dgv.DataSource = null;
            ShippingMethods.ConfigureGrid(dgv);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == DialogResult.OK)
            {
                SelectCode = ValueConverter.ToIntOrDefault(Current?[ShippingMethods.PriKey], 0);
                ShippingMethods.Save();
            }
            else ShippingMethods.Table.RejectChanges();
        }
    }
}
