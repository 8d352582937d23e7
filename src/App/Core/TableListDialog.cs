using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App.Archiving;
using App.Ui;

namespace App.Core
{
    /// <summary>
    /// List dialog over a table's binding source: the grid shows and edits the rows, the add button
    /// appends a row, a double click confirms with OK. Saving on close is the derived dialog's.
    /// </summary>
    public class TableListDialog : BaseForm
    {
        protected readonly BindingSource BS;
        protected readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        protected readonly UnderlineButton bAdd = new UnderlineButton { Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat, Size = new Size(90, 27), TabStop = false };

        protected DataRowView Current => BS?.Current as DataRowView;

        public TableListDialog(BindingSource bs)
        {
            BS = bs;
            bAdd.FlatAppearance.BorderSize = 0;
            pKopf.Controls.Add(bAdd);
            pKopf.Controls.SetChildIndex(bAdd, 0);
            ClientSize = new Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(dgv);
            Controls.SetChildIndex(dgv, 0);
            dgv.DataSource = BS;
            bAdd.Click += (s, e) => BS.AddNew();
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) bOK.PerformClick(); };
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            dgv.EndEdit();
            BS?.EndEdit();
            base.OnFormClosing(e);
        }
    }
}
