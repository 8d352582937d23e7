/*
 * Shows the shared CodedEntry.Liste in a grid and lets the user filter, add, delete and save
 * entries. BS binds lazily to that shared list, and the filter handler later swaps its DataSource
 * for filtered List copies. Clicking a row sets Current and enables OK only when the row has a
 * Code. OK saves every entry in the list, not just the selected one.
 */
using App;
using App.Archiving;
using App.Text;
using App.Ui;
using Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AddressEditor
{
    public partial class ItemSelectionDialog : BaseForm
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CodedEntry current;
        private BindingSource BS
        {
            get
            {
                // The first read binds the shared list, so any code touching BS before filtering
                // shows every entry unfiltered.
                if (bs.DataSource == null) bs.DataSource = CodedEntry.Liste; return bs;
            }
        }
        BindingList<CodedEntry> Liste { get => CodedEntry.Liste; }
        /// <summary>
        /// Set by dgv_MouseDown from the current row. It stays null until a row is clicked.
        /// </summary>
        public CodedEntry Current { get => current; set => current = value; }
        private BindingSource bs = new BindingSource();
        public ItemSelectionDialog()
        {
            InitializeComponent();
            // When DesignMode is true, grid binding and event hookup are skipped.
            if (DesignMode) return;
            dgv.Init(StringTable.CachedString1754(), BS, false);
            tFilter._TextChanged += tFilter_TextChanged;
            chkAktiv.CheckedChanged += ChkAktiv_CheckedChanged;
        }

        private void ChkAktiv_CheckedChanged(object sender, EventArgs e)
        {
            // The three states select which entries show. Indeterminate shows all of them, Checked
            // shows only active ones and Unchecked shows only inactive ones; the label text
            // follows the state.
            if (chkAktiv.CheckState == CheckState.Indeterminate) chkAktiv.Text = StringTable.GetString5958();
            else if (chkAktiv.CheckState == CheckState.Checked) chkAktiv.Text = StringTable.GetString5959();
            else chkAktiv.Text = StringTable.GetString5960();

            // Reapplies the filter at once so the new active-state rule takes effect without
            // typing.
            tFilter_TextChanged(tFilter, EventArgs.Empty);
        }
        private void tFilter_TextChanged(object sender, EventArgs e)
        {
            // Matching is case-insensitive and ignores surrounding spaces. For example, " Ab "
            // matches an entry whose Anzeige is "Tab".
            string suchText = tFilter.Text.Trim().ToLower();
            if (string.IsNullOrEmpty(suchText))
            {
                // Wenn kein Suchtext, alle Datensätze des gewählten Aktiv-Status anzeigen
                List<CodedEntry> normaleSortierung =
                    (from t in CodedEntry.Liste
                     where chkAktiv.CheckState == CheckState.Indeterminate || t.aktiv == (chkAktiv.CheckState == CheckState.Checked)
                     select t).ToList();
                // After this the grid shows a List copy rather than Liste itself, so later
                // additions to Liste no longer appear automatically.
                BS.DataSource = normaleSortierung;
            }
            else
            {
                // Treffer in Details oder Anzeige
                var sortierteListe =
                    (from t in CodedEntry.Liste
                     where (t.Details != null && t.Details.ToLower().Contains(suchText)
                         || t.Anzeige != null && t.Anzeige.ToLower().Contains(suchText))
                     && (chkAktiv.CheckState == CheckState.Indeterminate || t.aktiv == (chkAktiv.CheckState == CheckState.Checked))
                     select t).ToList();
                BS.DataSource = sortierteListe;
            }
        }
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = (sender as GridView).HitTest(e.X, e.Y);
            if (dgv.CurrentRow == null) return;
            Current = dgv.CurrentRow.DataBoundItem as CodedEntry;

            // An entry with an empty Code cannot be confirmed. A double-click on a row with a Code
            // confirms at once.
            if (ValueConverter.IsEmpty(Current.Code, false))
            {
                bOK.Enabled = false;
            }
            else
            {
                bOK.Enabled = true;
                if (e.Clicks == 2) bOK.PerformClick();
            }
        }
        private void bOK_Click(object sender, EventArgs e)
        {
            CodedEntry.SaveAll();
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            CodedEntry.Create(null);
            CodedEntry lastStp = Liste.LastOrDefault();
            // When BS shows a filtered copy, the new last entry is appended to the view by hand.
            // When BS is bound to Liste directly, binding already shows it.
            if (lastStp != null && BS.DataSource != Liste) BS.Add(lastStp);
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the Code column are checked.
            if (dgv.CurrentCell != dgv.CurrentCell.OwningRow.Cells[StringTable.CachedString1136()]) return;
            if (Convert.ToString(dgv.CurrentCell.Value) == StringTable.GetText5())
            {
                dgv.CurrentCell.Style.SelectionForeColor = dgv.CurrentCell.Style.ForeColor = Color.Crimson;
            }
            else
            {
                // The count includes the edited row itself. With codes A, B, A, editing either A
                // gives 2, so it turns crimson.
                int IDc = dgv.Rows.Cast<DataGridViewRow>().Where(r => object.Equals(r.Cells[StringTable.CachedString1136()].Value, dgv.CurrentCell.Value)).Count();
                dgv.CurrentCell.Style.SelectionForeColor = dgv.CurrentCell.Style.ForeColor =
                    IDc > 1 ? Color.Crimson : Color.Black;
            }
        }

        private void dgv_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CodedEntry t = Current;
            // Acts on Current from the last mouse-down, not on the row in e.
            t.ConfirmDelete();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2: bAdd.PerformClick(); break;
                case Keys.Escape: bESC.PerformClick(); break;
                default: return base.ProcessCmdKey(ref msg, keyData);
            }
            // Returning true marks F2 and Escape as handled so they go no further.
            return true;
        }
    }
}
