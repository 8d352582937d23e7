/*
 * Lets the user edit the accounts of one address in a WinForms form. A grid and a detail panel
 * share one BindingSource over the BindingList passed in, so typing in the text boxes writes
 * straight into the entry currently selected in the grid. New entries are added with btnNeu and
 * deletions are collected as kz values in DeleteListe; nothing is written back until the form
 * closes. OnFormClosing branches on DialogResult: OK checks for duplicates and errors, then calls
 * AddressEntry.SaveList, while Cancel asks whether to keep pending changes. The type combo offers
 * every AccountCategory, or only those that match the given rahmen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using App.Ui;
using Core;
using Entities;
using AddressEntry = App.Entities.AccountEntry;

namespace AddressEditor
{
    /// <summary>
    /// Derives from BaseForm; the pKopf header and the bOK and bESC buttons are inherited from it,
    /// since this non-partial class uses them without declaring them.
    /// </summary>
    public class AddressAccountForm : BaseForm
    {
        // =============================================
        // === FELDDEKLARATIONEN ===
        // =============================================

        /// <summary>
        /// Der BindingList, der die angezeigten SachKonten enthält
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingList<AddressEntry> _viewList;

        /// <summary>
        /// Der KontenRahmen (vereinfacht: none, 60, 70 als bit-Flags)
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AccountCategory _konten;

        /// <summary>
        /// Die DataRow mit den Adressendaten, der die SachKonten zugeordnet sind
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataRow _adressRow;

        /// <summary>
        /// Die ausgewählte SachKonto-Zeile
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AddressEntry _selectionModel;

        private BindingList<AddressEntry> _originalList = AddressEntry.Liste;
        /// <summary>
        /// The single currency manager shared by the grid and every detail field; BS.Current is the
        /// entry the text boxes edit, and AddNew or Remove on it changes ViewList directly.
        /// </summary>
        private BindingSource BS = new BindingSource();

        /// <summary>
        /// Die zu löschenden SachKonten stehen in dieser Liste
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> _deleteListe = new List<int>();

        private IContainer components = null;

        // =============================================
        // === PROPERTIES ===
        // =============================================

        /// <summary>
        /// Der BindingList, der die angezeigten SachKonten enthält
        /// </summary>
        private BindingList<AddressEntry> ViewList
        {
            get => _viewList;
            set => _viewList = value;
        }

        /// <summary>
        /// Der KontenRahmen (vereinfacht: none, 60, 70 als bit-Flags)
        /// </summary>
        private AccountCategory konten
        {
            get => _konten;
            set => _konten = value;
        }

        /// <summary>
        /// Die Adress.Nr. der AdressRow-DataRow oder 0
        /// </summary>
        private int adresscode => AdressRow == null ? 0 : DataRowExtensions2.GetInt(AdressRow, StringTable.CachedString974(), 0);

        /// <summary>
        /// Die DataRow mit den Adressendaten, der die SachKonten zugeordnet sind
        /// </summary>
        private DataRow AdressRow
        {
            get => _adressRow;
            set => _adressRow = value;
        }

        /// <summary>
        /// Die ausgewählte SachKonto-Zeile
        /// </summary>
        public AddressEntry SelectionModel
        {
            get => _selectionModel;
            set => _selectionModel = value;
        }

        /// <summary>
        /// Die zu löschenden SachKonten stehen in dieser Liste
        /// </summary>
        private List<int> DeleteListe
        {
            get => _deleteListe;
            set => _deleteListe = value;
        }

        /// <summary>
        /// Der Konstruktor
        /// </summary>
        /// <param name="original">Die unbearbeitete Menge der zu bearbeitenden SachKonten</param>
        /// <param name="rahmen">Der zu bearbeitende KontenRahmen</param>
        /// <param name="row">Die DataRow mit den Adressendaten, der die SachKonten zugeordnet sind</param>
        public AddressAccountForm(BindingList<AddressEntry> original, AccountCategory rahmen = AccountCategory.none, DataRow row = null)
        {
            // konten is stored for btnNeu_Click, which writes its int value into the typ of each
            // new entry.
            konten = rahmen;
            AdressRow = row;

            this.InitializeComponent();

            Program.ShowToolTip("Bearbeiten Sie die SachKonten der Adresse. Bitte beachten Sie den kontenrahmen!", "SachKonten bearbeiten", 5000, ToolTipIcon.Info);

            // ViewList is the caller's list itself, so entries added or removed through BS show up
            // in that list at once, before any save.
            ViewList = original;
            BS.DataSource = ViewList;
            // The grid is bound to the same BS, so selecting a grid row moves BS.Current and
            // refreshes the bound detail fields.
            dgv.SetDataSource("SachKonten", BS, false);
            Dock = DockStyle.Fill;

            // Without a rahmen, every AccountCategory is offered. Otherwise only the categories
            // that ValueConverter.IsIn accepts for the rahmen are offered.
            if (rahmen == AccountCategory.none)
                App.Archiving.EnumExtensions.BindEnumDescriptions<AccountCategory>(cbTyp);
            else
            {
                // Each kept category becomes a TypeItem whose value is the int of the enum, so
                // cbTyp.SelectedValue is an int that the binding to the entry's typ can carry.
                var neu = new List<TypeItem>();
                foreach (var kr in Enum.GetValues(typeof(AccountCategory)).Cast<AccountCategory>())
                {
                    // none is skipped, so it can never be chosen once a rahmen is given.
                    if (kr == AccountCategory.none) continue;
                    if (ValueConverter.IsIn(rahmen, new[] { kr }))
                        neu.Add(new TypeItem { Description = App.Archiving.EnumExtensions.GetDescription(kr), Name = kr.ToString(), value = (int)kr });
                }
                cbTyp.DataSource = neu;
                cbTyp.DisplayMember = "Description";
                cbTyp.ValueMember = "value";
            }

            // Binding happens after cbTyp has its items; MoveFirst then makes the first entry
            // current so the panel shows it.
            BindFields();
            BS.MoveFirst();

            // pnlBottom starts disabled in the designer and is enabled here only if at least one
            // entry exists.
            if (dgv.Rows.Count > 0)
                pnlBottom.Enabled = bOK.Enabled = true;
        }

        private void BindFields()
        {
            // OnPropertyChanged writes each keystroke into the current entry instead of waiting
            // until focus leaves the box.
            txtKz.DataBindings.Add("Text", BS, "kz", true, DataSourceUpdateMode.OnPropertyChanged);
            txtAdressNr.DataBindings.Add("Text", BS, "AdressNr", true, DataSourceUpdateMode.OnPropertyChanged);
            txtAdressName.DataBindings.Add("Text", BS, "AdressName", true, DataSourceUpdateMode.OnPropertyChanged);
            txtbez.DataBindings.Add("Text", BS, "bez", true, DataSourceUpdateMode.OnPropertyChanged);
            txtKonto.DataBindings.Add("Text", BS, "konto", true, DataSourceUpdateMode.OnPropertyChanged);
            txtExportKonto.DataBindings.Add("Text", BS, "ExportKonto", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTyp.DataBindings.Add("SelectedValue", BS, "typ", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        // =============================================
        // === FORM CLOSING ===
        // =============================================
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Changed entries are gathered once, before the branch, and both save paths pass this
            // same snapshot to SaveList.
            var changed = ViewList.Where(x => x.HasChanges).ToList();

            switch (DialogResult)
            {
                case DialogResult.Cancel:
                    // Without edits or pending deletions the form closes with no prompt.
                    if (changed.Count > 0 || DeleteListe.Count > 0)
                    {
                        var dr = DialogHelper.ShowSaveDialog(
                            "Es wurden Änderungen vorgenommen!\n\nÜbernehmen?",
                            "Änderungen übernehmen",
                            1,
                            StringTable.StringAt862(),
                            StringTable.CachedString992(),
                            StringTable.CachedString993());

                        if (dr == DialogResult.Cancel)
                        {
                            // Setting e.Cancel and returning keeps the form open and skips
                            // base.OnFormClosing.
                            e.Cancel = true;
                            return;
                        }
                        else if (dr == DialogResult.Yes)
                        {
                            // Changes are saved even though the result stays Cancel, so the caller
                            // sees Cancel although the data was written.
                            AddressEntry.SaveList(changed, DeleteListe);
                            AddressEntry.ReloadList();
                            DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            // Any other answer clears the selection and reloads the list, dropping
                            // unsaved edits.
                            SelectionModel = null;
                            AddressEntry.ReloadList();
                        }
                    }
                    break;

                case DialogResult.OK:
                    // ValidateEntries shows its own toast, so no message is needed here.
                    if (!ValidateEntries())    // ← prüft und zeigt Meldung + blockiert Schließen
                    {
                        e.Cancel = true;  // ← Das Formular BLEIBT OFFEN!
                        return;
                    }
                    if (DialogResult == DialogResult.OK)
                    {
                        // HasErrors is checked over the whole static AddressEntry.Liste, not only
                        // the entries shown in ViewList.
                        var errors = AddressEntry.Liste.Where(x => x.HasErrors);
                        if (errors.Count() > 0)
                        {
                            MessageBox.Show("SachKonto-Konflikte sind noch vorhanden...!");
                            e.Cancel = true;
                            return;
                        }
                        //SachKonten finalisieren...
                        AddressEntry.SaveList(changed, DeleteListe);
                        // The guard counts SelectedRows, but the selection is read from
                        // dgv.CurrentRow.
                        if (dgv.SelectedRows.Count > 0)
                        {
                            SelectionModel = dgv.CurrentRow.DataBoundItem as AddressEntry;
                        }
                    }
                    break;
            }

            // Reached only when closing was not cancelled above.
            base.OnFormClosing(e);
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            return base.ProcessCmdKey(ref m, keyData);
        }

        // =============================================
        // === BUTTON NEU ===
        // =============================================
        private void btnNeu_Click(object sender, EventArgs e)
        {
            // When the address code is known and BS already holds an entry, no further entry is
            // added and a tooltip is shown instead. With adresscode 0, the else branch always
            // runs, so any number of entries can be added.
            if (BS.Count > 0 && adresscode > 0)
            {
                Program.ShowToolTip("Die Klick-Aktion ist bereits erfolgt!", "Bitte jetzt die notwendigen Daten erfassen.", 5000, ToolTipIcon.Info);
            }
            else
            {
                // MoveLast makes the new entry current, so the detail panel edits it.
                BS.AddNew();
                BS.MoveLast();

                // Entries are prefilled only for a known address: bez and AdressName both come
                // from one column of AdressRow, and AdressNr, konto and ExportKonto all take its
                // AdressNr, defaulting to 0.
                if (adresscode > 0)
                {
                    AddressEntry v = BS.Current as AddressEntry;
                    v.AdressCode = adresscode;
                    v.typ = (int)konten;
                    v.AdressName = v.bez = AdressRow == null ? null : DataRowExtensions2.GetString(AdressRow, StringTable.StringAt572(), "");
                    v.AdressNr = v.konto = AdressRow == null ? 0 : DataRowExtensions2.GetInt(AdressRow, "AdressNr", 0);
                    v.ExportKonto = AdressRow == null ? 0 : DataRowExtensions2.GetInt(AdressRow, "AdressNr", 0);
                }

                // Enables the panel so the new entry can be edited even when the grid was empty
                // before.
                pnlBottom.Enabled = true;
            }
        }

        /// <summary>
        /// Validierung der SachKonten
        /// </summary>
        private bool ValidateEntries()
        {
            // Stops at the first duplicate kz or konto and reports only that one. New entries, which
            // still have kz 0, are not compared by kz.
            List<AddressEntry> list = ViewList.ToList();
            // Each entry is compared against all others in the list. Example: A has kz 5 and konto
            // 100, and B has kz 0 and konto 100; checking A finds no other kz 5, but B shares
            // konto 100, so a toast with 100 appears and the result is false.
            bool ok = true;

            foreach (AddressEntry hintere_konto in list)
            {
                var nachkommendeKonten = list.Where(x => x != hintere_konto);

                if (hintere_konto.kz != 0 && nachkommendeKonten.Any(x => x.kz == hintere_konto.kz))
                {
                    ToastService.Show("Vorsicht, doppelte Nutzung!",
                        string.Format(StringTable.GetString6025(), hintere_konto.kz), Color.Orange, 7000);
                    ok = false;
                    break;
                }
                else if (nachkommendeKonten.Any(x => x.konto == hintere_konto.konto))
                {
                    ToastService.Show("Vorsicht, doppelte Nutzung!",
                        string.Format(StringTable.GetString6025(), hintere_konto.konto), Color.Orange, 7000);
                    ok = false;
                    break;
                }
            }

            return ok;
        }

        // =============================================
        // === CELL MOUSE DOWN ===
        // =============================================
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is a header click, so the current row is used instead; ?. yields null
            // when there is no current row.
            AddressEntry selectedItem = (e.RowIndex < 0 ? dgv.CurrentRow : dgv.Rows[e.RowIndex])?.DataBoundItem as AddressEntry;

            if (selectedItem == null)
            {
                pnlBottom.Enabled = bOK.Enabled = false;
            }
            else
            {
                pnlBottom.Enabled = bOK.Enabled = true;

                // A double click acts like pressing bOK, which sets SelectionModel through
                // bOK_Click.
                if (e.Clicks == 2)
                    bOK.PerformClick();

                // A click outside any column disables the panel and bOK even though an entry was
                // found.
                if (e.ColumnIndex < 0)
                {
                    pnlBottom.Enabled = bOK.Enabled = false;
                    return;
                }

                string columnName = dgv.Columns[e.ColumnIndex].Name;

                switch (columnName)
                {
                    // Only the DeleteCell column triggers an action; clicks in other columns just
                    // select the row.
                    case "DeleteCell":
                        ConfirmDelete(selectedItem);
                        break;
                }
            }
        }

        // =============================================
        // === BUTTON OK ===
        // =============================================
        private void bOK_Click(object sender, EventArgs e)
        {
            // SelectionModel becomes null when the grid has no current row.
            SelectionModel = dgv.CurrentRow?.DataBoundItem as AddressEntry;
        }

        // =============================================
        // === CELL DELETE ===
        // =============================================
        private void ConfirmDelete(AddressEntry eh)
        {
            // For an entry that is already saved, this is the first of two confirmations;
            // DeleteEntry asks again.
            if (DialogResult.Yes == MessageBox.Show(
                StringTable.GetString6023(),
                "Löschen bestätigen", MessageBoxButtons.YesNo))
            {
                DeleteEntry(eh);
                dgv.Refresh();
            }
        }

        private void DeleteEntry(AddressEntry eh)
        {
            // kz 0 marks an entry that was never saved, so it is only removed from BS and is
            // neither checked against the database nor queued in DeleteListe.
            if (eh.kz == 0)
            {
                BS.Remove(eh);
                return;
            }

            // The account stays if either AppState.Sql.E query returns true. The first query runs
            // only for a typ that ValueConverter.IsIn matches against 60 or 70; the second runs for
            // every typ.
            if ((ValueConverter.IsIn(eh.typ, new[] { 60, 70 }) && AppState.Sql.HasRows(string.Format(StringTable.GetString6024(), eh.konto))) ||
                 AppState.Sql.HasRows(string.Format(StringTable.GetString6026(), eh.konto)))
            {
                // The entry is kept in the list, and DeleteListe is left unchanged.
                ToastService.Show($"SachKonto {eh.kz}", "Die SachKonto wird noch benötigt!", Color.Orange, 5000);
            }
            else
            {
                var res = MessageBox.Show($"Wollen Sie das SachKonto {eh.konto} wirklich löschen!",
                    $"SachKonto {eh.konto}", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                // The box offers only Yes and No, so any result other than No goes on to delete.
                if (res == DialogResult.No) return;

                // The kz is queued for SaveList at closing, and the row disappears from the grid
                // now; the database is untouched until the form closes with a save.
                DeleteListe.Add(eh.kz);
                BS.Remove(eh);
            }
        }

        /// <summary>
        /// Disposes components only on an explicit dispose, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every grid column is ReadOnly and AllowUserToAddRows is off, so editing happens only in
        /// pnlBottom and new rows come only from btnNeu. The kz column is hidden, and pnlBottom
        /// starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddressAccountForm));
            DataGridViewCellStyle dataGridViewCellStyle_0 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle_1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle_2 = new DataGridViewCellStyle();
            dgv = new GridView();
            label1 = new Label();
            label4 = new Label();
            txtAdressName = new FilterTextBox();
            label2 = new Label();
            txtbez = new FilterTextBox();
            txtKz = new FilterTextBox();
            label3 = new Label();
            txtExportKonto = new FilterTextBox();
            pnlBottom = new Panel();
            label7 = new Label();
            txtAdressNr = new FilterTextBox();
            label6 = new Label();
            cbTyp = new BorderedComboBox();
            txtKonto = new FilterTextBox();
            label5 = new Label();
            btnNeu = new UnderlineButton();
            lHilfe = new HelpButton();
            kz = new DataGridViewTextBoxColumn();
            bez = new DataGridViewTextBoxColumn();
            typ = new DataGridViewTextBoxColumn();
            konto = new DataGridViewTextBoxColumn();
            ExportKonto = new DataGridViewTextBoxColumn();
            DeleteCell = new ActionColumn();
            pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            pnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pKopf
            // 
            pKopf.AbstandX = 5;
            pKopf.AbstandY = 3;
            pKopf.Controls.Add(lHilfe);
            pKopf.Controls.Add(btnNeu);
            pKopf.HeaderText = "SachKonten bearbeiten";
            pKopf.LinieFuss_Visible = false;
            pKopf.Logo = (System.Drawing.Image)resources.GetObject("pKopf.Logo");
            pKopf.LogoGroesseInPt = new System.Drawing.Size(25, 25);
            pKopf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pKopf.Size = new System.Drawing.Size(739, 35);
            pKopf.Controls.SetChildIndex(this.bESC, 0);
            pKopf.Controls.SetChildIndex(this.bOK, 0);
            pKopf.Controls.SetChildIndex(this.btnNeu, 0);
            pKopf.Controls.SetChildIndex(lHilfe, 0);
            // 
            // bOK
            // 
            bOK.FlatAppearance.BorderSize = 0;
            bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            bOK.Location = new System.Drawing.Point(549, 0);
            bOK.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            bOK.Size = new System.Drawing.Size(107, 33);
            bOK.Click += this.bOK_Click;
            // 
            // bESC
            // 
            bESC.FlatAppearance.BorderSize = 0;
            bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            bESC.Location = new System.Drawing.Point(656, 0);
            bESC.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            bESC.Size = new System.Drawing.Size(83, 33);
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToOrderColumns = true;
            dgv.AlternatingRowsDefaultCellStyle = null;
            dgv.BackgroundColor = System.Drawing.Color.DarkGray;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.ColumnHeadersHeight = 29;
            dgv.Columns.AddRange(new DataGridViewColumn[] { kz, bez, typ, konto, ExportKonto, DeleteCell });
            dgv.DefaultCellStyle = null;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(1, 36);
            dgv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.objDataBountItem = null;
            dgv.PaintedRedColumn = null;
            dgv.PaintedRedRow = null;
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidth = 51;
            dgv.RowsDefaultCellStyle = null;
            dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(739, 306);
            dgv.TabIndex = 19;
            dgv.TabStop = false;
            dgv.Version = "";
            dgv.CellMouseDown += this.dgv_CellMouseDown;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(20, 51);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 12);
            label1.TabIndex = 203;
            label1.Text = "Schlüssel";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(177, 152);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 12);
            label4.TabIndex = 207;
            label4.Text = "Adressenname";
            // 
            // txtAdressName
            // 
            txtAdressName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAdressName.BackColor = System.Drawing.SystemColors.Window;
            txtAdressName.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtAdressName.BorderFocusColor = System.Drawing.Color.RoyalBlue;
            txtAdressName.BorderRadius = 0;
            txtAdressName.BorderSize = 1;
            txtAdressName.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtAdressName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAdressName.ForeColor = System.Drawing.Color.Black;
            txtAdressName.Location = new System.Drawing.Point(174, 132);
            txtAdressName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtAdressName.Multiline = false;
            txtAdressName.Name = "txtAdressName";
            txtAdressName.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            txtAdressName.PasswordChar = false;
            txtAdressName.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtAdressName.PlaceholderText = "";
            txtAdressName.ReadOnly = false;
            txtAdressName.Size = new System.Drawing.Size(388, 18);
            txtAdressName.TabIndex = 40;
            txtAdressName.TabStop = false;
            txtAdressName.UnderlinedStyle = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(22, 103);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 12);
            label2.TabIndex = 204;
            label2.Text = "Bezeichnung";
            // 
            // txtbez
            // 
            txtbez.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtbez.BackColor = System.Drawing.SystemColors.Window;
            txtbez.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtbez.BorderFocusColor = System.Drawing.Color.RoyalBlue;
            txtbez.BorderRadius = 0;
            txtbez.BorderSize = 1;
            txtbez.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtbez.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtbez.ForeColor = System.Drawing.Color.Black;
            txtbez.Location = new System.Drawing.Point(20, 83);
            txtbez.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtbez.Multiline = false;
            txtbez.Name = "txtbez";
            txtbez.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            txtbez.PasswordChar = false;
            txtbez.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtbez.PlaceholderText = "";
            txtbez.ReadOnly = false;
            txtbez.Size = new System.Drawing.Size(698, 18);
            txtbez.TabIndex = 30;
            txtbez.UnderlinedStyle = true;
            // 
            // txtKz
            // 
            txtKz.BackColor = System.Drawing.SystemColors.Window;
            txtKz.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtKz.BorderFocusColor = System.Drawing.Color.RoyalBlue;
            txtKz.BorderRadius = 0;
            txtKz.BorderSize = 1;
            txtKz.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtKz.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtKz.ForeColor = System.Drawing.Color.Black;
            txtKz.Location = new System.Drawing.Point(20, 31);
            txtKz.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtKz.Multiline = false;
            txtKz.Name = "txtKz";
            txtKz.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            txtKz.PasswordChar = false;
            txtKz.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtKz.PlaceholderText = "";
            txtKz.ReadOnly = true;
            txtKz.Size = new System.Drawing.Size(128, 18);
            txtKz.TabIndex = 1;
            txtKz.UnderlinedStyle = true;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(600, 152);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(108, 12);
            label3.TabIndex = 205;
            label3.Text = "Exportiert nach SKR";
            // 
            // txtExportKonto
            // 
            txtExportKonto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtExportKonto.BackColor = System.Drawing.SystemColors.Window;
            txtExportKonto.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtExportKonto.BorderFocusColor = System.Drawing.Color.RoyalBlue;
            txtExportKonto.BorderRadius = 0;
            txtExportKonto.BorderSize = 1;
            txtExportKonto.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtExportKonto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtExportKonto.ForeColor = System.Drawing.Color.Black;
            txtExportKonto.Location = new System.Drawing.Point(599, 127);
            txtExportKonto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtExportKonto.Multiline = true;
            txtExportKonto.Name = "txtExportKonto";
            txtExportKonto.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            txtExportKonto.PasswordChar = false;
            txtExportKonto.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtExportKonto.PlaceholderText = "";
            txtExportKonto.ReadOnly = false;
            txtExportKonto.Size = new System.Drawing.Size(120, 23);
            txtExportKonto.TabIndex = 45;
            txtExportKonto.UnderlinedStyle = true;
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = System.Drawing.Color.White;
            pnlBottom.Controls.Add(label7);
            pnlBottom.Controls.Add(txtAdressNr);
            pnlBottom.Controls.Add(label6);
            pnlBottom.Controls.Add(cbTyp);
            pnlBottom.Controls.Add(txtKonto);
            pnlBottom.Controls.Add(label5);
            pnlBottom.Controls.Add(txtbez);
            pnlBottom.Controls.Add(txtExportKonto);
            pnlBottom.Controls.Add(label1);
            pnlBottom.Controls.Add(label3);
            pnlBottom.Controls.Add(label4);
            pnlBottom.Controls.Add(txtKz);
            pnlBottom.Controls.Add(txtAdressName);
            pnlBottom.Controls.Add(label2);
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottom.Enabled = false;
            pnlBottom.Location = new System.Drawing.Point(1, 342);
            pnlBottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(739, 194);
            pnlBottom.TabIndex = 0;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(21, 152);
            label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 218;
            label7.Text = "Adress-Nr.";
            // 
            // txtAdressNr
            // 
            txtAdressNr.BackColor = System.Drawing.SystemColors.Window;
            txtAdressNr.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtAdressNr.BorderFocusColor = System.Drawing.Color.RoyalBlue;
            txtAdressNr.BorderRadius = 0;
            txtAdressNr.BorderSize = 1;
            txtAdressNr.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtAdressNr.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAdressNr.ForeColor = System.Drawing.Color.Black;
            txtAdressNr.Location = new System.Drawing.Point(20, 132);
            txtAdressNr.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtAdressNr.Multiline = false;
            txtAdressNr.Name = "txtAdressNr";
            txtAdressNr.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            txtAdressNr.PasswordChar = false;
            txtAdressNr.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtAdressNr.PlaceholderText = "";
            txtAdressNr.ReadOnly = false;
            txtAdressNr.Size = new System.Drawing.Size(128, 18);
            txtAdressNr.TabIndex = 35;
            txtAdressNr.TabStop = false;
            txtAdressNr.UnderlinedStyle = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(177, 51);
            label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(24, 12);
            label6.TabIndex = 216;
            label6.Text = "Typ";
            // 
            // cbTyp
            // 
            cbTyp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbTyp.BackColor = System.Drawing.SystemColors.Window;
            cbTyp.BorderLineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            cbTyp.BorderLineSelectionColor = System.Drawing.SystemColors.HotTrack;
            cbTyp.DropDownButtonImage = (System.Drawing.Image)resources.GetObject("cbTyp.DropDownButtonImage");
            cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTyp.FixedHeight = 15;
            cbTyp.ForeColor = System.Drawing.SystemColors.WindowText;
            cbTyp.FormattingEnabled = true;
            cbTyp.IntegralHeight = false;
            cbTyp.Location = new System.Drawing.Point(174, 25);
            cbTyp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbTyp.Name = "cbTyp";
            cbTyp.Size = new System.Drawing.Size(388, 24);
            cbTyp.TabIndex = 10;
            cbTyp.TabStop = false;
            // 
            // txtKonto
            // 
            txtKonto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtKonto.BackColor = System.Drawing.SystemColors.Window;
            txtKonto.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtKonto.BorderFocusColor = System.Drawing.Color.RoyalBlue;
            txtKonto.BorderRadius = 0;
            txtKonto.BorderSize = 1;
            txtKonto.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtKonto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtKonto.ForeColor = System.Drawing.Color.Black;
            txtKonto.Location = new System.Drawing.Point(599, 31);
            txtKonto.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtKonto.Multiline = false;
            txtKonto.Name = "txtKonto";
            txtKonto.Padding = new System.Windows.Forms.Padding(3, 1, 1, 1);
            txtKonto.PasswordChar = false;
            txtKonto.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtKonto.PlaceholderText = "";
            txtKonto.ReadOnly = false;
            txtKonto.Size = new System.Drawing.Size(120, 18);
            txtKonto.TabIndex = 20;
            txtKonto.UnderlinedStyle = true;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(602, 51);
            label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 12);
            label5.TabIndex = 214;
            label5.Text = "Konto";
            // 
            // btnNeu
            // 
            btnNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNeu.Dock = System.Windows.Forms.DockStyle.Right;
            btnNeu.FlatAppearance.BorderSize = 0;
            btnNeu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnNeu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnNeu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNeu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnNeu.ForeColor = System.Drawing.Color.LightGreen;
            btnNeu.Location = new System.Drawing.Point(458, 0);
            btnNeu.Name = "btnNeu";
            btnNeu.Size = new System.Drawing.Size(91, 33);
            btnNeu.TabIndex = 198;
            btnNeu.TabStop = false;
            btnNeu.Text = "N e u";
            btnNeu.UlAnimationDuration = 200;
            btnNeu.UnderlineColor = System.Drawing.Color.LightGreen;
            btnNeu.UnderlineHeight = 1;
            btnNeu.UseVisualStyleBackColor = true;
            btnNeu.Click += this.btnNeu_Click;
            // 
            // lHilfe
            // 
            lHilfe.BackColor = System.Drawing.Color.Transparent;
            lHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            lHilfe.Dock = System.Windows.Forms.DockStyle.Right;
            lHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lHilfe.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lHilfe.ForeColor = System.Drawing.Color.PaleTurquoise;
            lHilfe.HilfeDBName = "Sachkonto eines Belegs...";
            lHilfe.HilfeGlobal_ReadOnly = false;
            lHilfe.HilfeKopfzeile = "SachKonten bearbeiten";
            lHilfe.Image = ImageResources.iHelp;
            lHilfe.Location = new System.Drawing.Point(414, 0);
            lHilfe.Name = "lHilfe";
            lHilfe.Size = new System.Drawing.Size(44, 33);
            lHilfe.TabIndex = 199;
            lHilfe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lHilfe.FlatAppearance.BorderColor = System.Drawing.Color.PaleTurquoise;
            lHilfe.FlatAppearance.BorderSize = 0;
            // 
            // kz
            // 
            kz.DataPropertyName = "kz";
            dataGridViewCellStyle_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
            kz.DefaultCellStyle = dataGridViewCellStyle_0;
            kz.FillWeight = 50F;
            kz.HeaderText = "kz";
            kz.MaxInputLength = 10;
            kz.Name = "kz";
            kz.ReadOnly = true;
            kz.Visible = false;
            kz.Width = 50;
            // 
            // bez
            // 
            bez.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            bez.DataPropertyName = "bez";
            bez.HeaderText = "Bezeichnung";
            bez.MaxInputLength = 200;
            bez.Name = "bez";
            bez.ReadOnly = true;
            // 
            // typ
            // 
            typ.DataPropertyName = "typ";
            typ.FillWeight = 130F;
            typ.HeaderText = "Typ";
            typ.Name = "typ";
            typ.ReadOnly = true;
            typ.Resizable = DataGridViewTriState.True;
            typ.Width = 130;
            // 
            // konto
            // 
            konto.DataPropertyName = "konto";
            dataGridViewCellStyle_1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            konto.DefaultCellStyle = dataGridViewCellStyle_1;
            konto.FillWeight = 60F;
            konto.HeaderText = "Konto";
            konto.MaxInputLength = 10;
            konto.Name = "konto";
            konto.ReadOnly = true;
            konto.Width = 60;
            // 
            // ExportKonto
            // 
            ExportKonto.DataPropertyName = "ExportKonto";
            dataGridViewCellStyle_2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ExportKonto.DefaultCellStyle = dataGridViewCellStyle_2;
            ExportKonto.FillWeight = 70F;
            ExportKonto.HeaderText = "Exp.-Konto";
            ExportKonto.Name = "ExportKonto";
            ExportKonto.ReadOnly = true;
            ExportKonto.Width = 70;
            // 
            // DeleteCell
            // 
            DeleteCell.CType = IconKind.Delete;
            DeleteCell.FillWeight = 30F;
            DeleteCell.HeaderText = "Löschen";
            DeleteCell.Name = "DeleteCell";
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.True;
            DeleteCell.SortMode = DataGridViewColumnSortMode.Automatic;
            DeleteCell.Width = 30;
            // 
            // AddressAccountForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(741, 537);
            Controls.Add(dgv);
            Controls.Add(pnlBottom);
            ForeColor = System.Drawing.SystemColors.ControlText;
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = StringTable.GetString6048();
            Controls.SetChildIndex(pnlBottom, 0);
            Controls.SetChildIndex(pKopf, 0);
            Controls.SetChildIndex(dgv, 0);
            pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ResumeLayout(false);
        }

        // AUS DER DESIGNER
        private GridView dgv;
        private Label label1;
        private Label label4;
        private FilterTextBox txtAdressName;
        private Label label2;
        private FilterTextBox txtbez;
        private FilterTextBox txtKz;
        private Label label3;
        private FilterTextBox txtExportKonto;
        /// <summary>
        /// Holds every detail field, so enabling or disabling it switches all editing on or off at
        /// once.
        /// </summary>
        private Panel pnlBottom;
        private UnderlineButton btnNeu;
        private FilterTextBox txtKonto;
        private Label label5;
        private BorderedComboBox cbTyp;
        private Label label6;
        private Label label7;
        private FilterTextBox txtAdressNr;
        private HelpButton lHilfe;
        private DataGridViewTextBoxColumn kz;
        private DataGridViewTextBoxColumn bez;
        private DataGridViewTextBoxColumn typ;
        private DataGridViewTextBoxColumn konto;
        private DataGridViewTextBoxColumn ExportKonto;
        private ActionColumn DeleteCell;

        /// <summary>
        /// Item type for cbTyp when a rahmen is given; its property names must match the
        /// DisplayMember "Description" and ValueMember "value" strings set in the constructor,
        /// because renaming them breaks the binding without a compile error.
        /// </summary>
        private class TypeItem
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _description;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _name;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _value;

            public string Description
            {
                get => _description;
                set => _description = value;
            }

            public string Name
            {
                get => _name;
                set => _name = value;
            }

            public int value
            {
                get => _value;
                set => _value = value;
            }
        }
    }
}
