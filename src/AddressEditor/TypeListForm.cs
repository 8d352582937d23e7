/*
 * Shows the account templates passed in through one BindingSource, both in the grid and in two
 * side-panel text boxes, and lets the user add, edit, delete and choose one entry. A mouse press
 * on a row turns on the side panel and sets SelectionModel, and a double click presses OK. When
 * the form closes with OK, it checks for duplicates, needs a selected row and saves any changed
 * templates in AccountTemplate.Liste. When it closes with Cancel and there are changes, it asks
 * whether to save them, throw them away by reloading, or keep the form open.
 */
using App;
using App.Controls;
using App.Entities;
using App.Resources;
using Grids;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AddressEditor {
    public partial class TypeListForm : LicensedForm {
        public TypeListForm(BindingList<AccountTemplate> Typen = null) {
            InitializeComponent();

            this.Typen = Typen;

            // InitializeComponent never creates _BS, so the binding source is made here, before
            // the grid or the text boxes bind to it.
            if (BS == null) BS = new BindingSource();
            BS.DataSource = this.Typen;

            dgv.BindDataSource(StringTable.GridLayoutName(), BS, false);

            this.Dock = DockStyle.Fill;

            // Must run after DataSource is set, because the text boxes bind to the BindingSource's
            // current item.
            DatenBindung();
        }
        private void DatenBindung() {
            // OnPropertyChanged writes every keystroke into the current template at once, so
            // HasChanges can already be true before the user confirms anything.
            txtBezeichnung.DataBindings.Add(StringTable.BoundPropertyName(), BS, "Bezeichnung", true, DataSourceUpdateMode.OnPropertyChanged);
            txtGueltig.DataBindings.Add(StringTable.BoundPropertyName(), BS, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        protected override void OnFormClosing(FormClosingEventArgs e) {
            // Gathered once, before the switch, from every template in AccountTemplate.Liste, not
            // only from the bound list.
            var neue = AccountTemplate.Liste.Where(i => i.HasChanges).ToList();
            switch (DialogResult) {
                case DialogResult.Cancel:
                    if (neue.Count > 0) {
                        DialogResult dr = DialogHelper.AskSaveChanges(StringTable.GetCachedString1005(), StringTable.GetCachedString5207(), 1, StringTable.GetCachedString1007(), StringTable.GetCachedString1008(), StringTable.GetCachedString1009());
                        if (dr == DialogResult.Cancel) {
                            e.Cancel = true;

                            return;
                        } else {
                            // On Yes, the OK branch runs the same checks and the save.
                            // DialogResult is still Cancel there, so the selected-row check is
                            // skipped and SelectionModel stays null.
                            if (dr == DialogResult.Yes) {
                                this.SelectionModel = null;
                                goto case DialogResult.OK;
                            } else {
                                this.SelectionModel = null;
                                // On No, the changes are thrown away by reloading the templates.
                                AccountTemplate.Reload();
                            }
                        }
                    }
                    break;
                case DialogResult.OK:
                    if (ValidateEntries() == false) {
                        e.Cancel = true;
                        return;
                    }

                    if (this.DialogResult == DialogResult.OK) {
                        if (this.dgv.SelectedRows.Count == 0) {
                            Toast.Show(StringTable.GetCachedString5208(), StringTable.GetCachedString5209(), null, 5000);
                            e.Cancel = true;
                            return;
                        }

                        this.SelectionModel = dgv.CurrentRow.DataBoundItem as AccountTemplate;
                    }

                    if (neue.Count > 0) {
                        var leer = AccountTemplate.Liste.Where(i => i.HasErrors);
                        if (leer.Count() > 0) {
                            System.Windows.Forms.MessageBox.Show(StringTable.GetCachedString5210());
                            e.Cancel = true;
                            return;
                        } else {
                            AccountTemplate.SaveChanges();
                        }
                    }
                    break;
            }

            base.OnFormClosing(e);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

            if (keyData == Keys.Escape) {
                // Setting Cancel first sends Close into the Cancel branch of OnFormClosing, where
                // the save question is asked.
                DialogResult = DialogResult.Cancel;
                Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void btnNeu_Click(object sender, EventArgs e) {
            BS.AddNew();
            BS.MoveLast();
            pnlRechts.Enabled = true;
        }
        private bool ValidateEntries() {
            var items = (BindingList<AccountTemplate>)BS.DataSource;
            bool result = true;
            // A null source counts as valid.
            if (items == null) return result;

            foreach (var item in items) {
                // Two items conflict when they share Type or Bezeichnung and the other one has Id
                // > 0. For example, a new item with Id 0 and Type 3 fails against a stored item
                // with Id 7 and Type 3. Two new items with Id 0 and the same Type pass, and only
                // the first conflict found is reported.
                if (items.Any(i => i != item && (i.Type == item.Type || i.Bezeichnung == item.Bezeichnung) && i.Id > 0)) {
                    Toast.Show(StringTable.GetCachedString5212(), string.Format(StringTable.LoadString5888(), item.Bezeichnung, item.Type), Color.Orange, 10000);
                    result = false;
                    break;
                }
            }
            return result;
        }
        public AccountTemplate SelectionModel { get => _SelectionModel; set => _SelectionModel = value; }

        private void dgv_MouseDown(object sender, MouseEventArgs e) {
            var info = dgv.HitTest(e.X, e.Y);
            // HitTest gives row index -1 for a click on the header or on empty space, and that
            // turns off both the panel and OK.
            dgv.CurrentRowIndex = info.RowIndex;
            if (info.RowIndex < 0) {
                this.pnlRechts.Enabled = OkButton.Enabled = false;
            } else {
                this.pnlRechts.Enabled = OkButton.Enabled = true;
                this.SelectionModel = dgv.Rows[info.RowIndex].DataBoundItem as AccountTemplate;
                // On a double click, OK is pressed before the delete-column check below runs.
                if (e.Clicks == 2) OkButton.PerformClick();

                // A negative column index is mapped to null, so only a click on the DeleteCell
                // column itself matches.
                switch (info.ColumnIndex < 0 ? null : dgv.Columns[info.ColumnIndex].Name) {
                    case "DeleteCell":
                        ConfirmDelete(this.SelectionModel);
                        break;
                    default:
                        break;
                }
            }
        }
        private void ConfirmDelete(AccountTemplate model) {
            var result = MessageBox.Show(StringTable.LoadString5889(), StringTable.LoadString5890(), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes) {
                model.Delete();
                // Repaints the grid so the change made by Delete shows at once.
                dgv.Refresh();
            }
        }

        private void OkButton_Click(object sender, EventArgs e) {
            this.SelectionModel = dgv.CurrentRow.DataBoundItem as AccountTemplate;
        }
    }
}
