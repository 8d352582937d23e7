/*
 * Lets the user record incoming payments against open receivables per address and manage the
 * dunning records of each address, all on one shared AppDataSet. The constructor loads the address
 * and open-item tables, and InitializeRelations chains the binding sources so that payments follow
 * the current open item and dunning rows follow the current address. Payment edits raise row
 * events that recompute the paid sum in UpdateOpenAmount, whose writes make OnOpColumnChanged
 * derive the payment status. Nothing reaches the database for open items or payments until
 * SaveChanges runs. The dunning and document deletes and OnUncollectibleClick run their statements
 * immediately.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Documents;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;

namespace AddressEditor
{
    public partial class ReceivablesForm : BaseForm
    {
        public ReceivablesForm()
        {
            // The controls must exist before anything below binds to them.
            InitializeComponent();

            // Loaded only when absent, so the table is not queried twice.
            if (!DS.Tables.Contains(Adressen)) DS.FillTable(Adressen, ADRstring, false, null, true);

            // Both address grids share BS_Adr, so picking an address on either tab moves the same
            // current row.
            dgvAdressen.SetDataSource(StringTable.GetText82(), BS_Adr, true);
            dgvAdrMahn.SetDataSource(StringTable.GetText82(), BS_Adr, true);

            // The open-item table has to be loaded before InitializeRelations, because the
            // relations index DS.Tables[OP] directly.
            if (!DS.Tables.Contains(OP)) DS.FillTable(OP, OPstring, false, null, true);
            InitializeRelations(true);

            Bounds = FormDragHelper.AttachDragging(pKopf);
            // A position at the origin is taken to mean there is no usable location, so the form
            // is centered on its parent.
            if (Bounds.Location.Y == 0 && Bounds.Location.X == 0) CenterToParent();

            tSuche.TextChanged += new EventHandler(OnSearchTextChanged);
            BS_Adr.CurrentChanged += new EventHandler(OnAddressChanged);
            // CurrentChanged only fires on later moves, so the handler is called once by hand to
            // apply the first filter and the address label.
            OnAddressChanged(this, EventArgs.Empty);
            // The stored setting says whether the panel is open, so its negation is passed as the
            // collapsed flag.
            SetAddressPanelCollapsed(!global::App.Core.AppSettings.OPAdressenPanelOffen);
        }

        /// <summary>
        /// Builds the four parent-child relations and then binds the grids and attaches the row and
        /// column events. It runs once from the constructor, because DS.Relations.Add would fail if
        /// a relation name were added a second time.
        /// </summary>
        private void InitializeRelations(bool h)
        {
            // Reading BS_Zahl runs its getter, which fills the payment table if it is missing. The
            // relation below then finds DS.Tables[Zahl].
            if (BS_Zahl == null)
            {
            }
            // The payment binding source uses the open-item binding source as its DataSource and
            // this relation as its DataMember. The payment grid therefore shows only the payments
            // of the current open item.
            DS.Relations.Add(new DataRelation(StringTable.Text4521(),
                 DS.Tables[OP].Columns[StringTable.GetText41()], DS.Tables[Zahl].Columns[StringTable.GetText41()]));
            DS.GetBindingSource(Zahl).DataSource = DS.GetBindingSource(OP);
            DS.GetBindingSource(Zahl).DataMember = StringTable.Text4521();
            //Mahnungen
            if (BS_Mahn == null) { }
            // The false argument stops this relation from creating unique or foreign-key
            // constraints between the address table and the dunning table.
            DS.Relations.Add(new DataRelation(StringTable.Text4522(),
                 DS.Tables[Adressen].Columns[StringTable.CachedString974()], DS.Tables[StringTable.Text4523()].Columns[StringTable.CachedString974()], false));
            DS.GetBindingSource(StringTable.Text4523()).DataSource = DS.GetBindingSource(Adressen);
            DS.GetBindingSource(StringTable.Text4523()).DataMember = StringTable.Text4522();
            //MahnPos
            if (BS_MahnPos == null) { }
            // The dunning positions and, below, the dunning documents are both children of the
            // dunning table on the same column. Both follow its current row.
            DS.Relations.Add(new DataRelation(StringTable.Text4524(),
                 DS.Tables[StringTable.Text4523()].Columns[StringTable.CachedText2712()], DS.Tables[StringTable.Text4525()].Columns[StringTable.CachedText2712()]));
            DS.GetBindingSource(StringTable.Text4525()).DataSource = DS.GetBindingSource(StringTable.Text4523());
            DS.GetBindingSource(StringTable.Text4525()).DataMember = StringTable.Text4524();
            //PDF
            if (BS_MahnPDF == null) { }
            DS.Relations.Add(new DataRelation(StringTable.Text4526(),
                 DS.Tables[StringTable.Text4523()].Columns[StringTable.CachedText2712()], DS.Tables[StringTable.Text4527()].Columns[StringTable.CachedText2712()]));
            DS.GetBindingSource(StringTable.Text4527()).DataSource = DS.GetBindingSource(StringTable.Text4523());
            DS.GetBindingSource(StringTable.Text4527()).DataMember = StringTable.Text4526();

            // The grids are bound only after the relations exist, so their binding sources already
            // point at the related views.
            dgvOP.SetDataSource(StringTable.GetText83(), BS_OP, true);
            InitializePaymentGrid(dgvZahlungen);
            InitializeDunningGrid(dgvMahn);
            dgvMahnPos.SetDataSource(StringTable.GetText84(), BS_MahnPos, true); 
            dgvMahnPDF.SetDataSource(StringTable.GetText84(), BS_MahnPDF, true);

            // The open-item grid and the dunning-position grid share one click handler, which
            // opens the document of the clicked row.
            dgvMahnPos.CellClick += new DataGridViewCellEventHandler(OnGridCellClick);
            dgvOP.CellClick += new DataGridViewCellEventHandler(OnGridCellClick);
            // Additions, edits and deletions of payments all go to the same handler, so the paid
            // sum is recomputed after each of them.
            DS.Tables[Zahl].RowChanged += new DataRowChangeEventHandler(OnPaymentRowChanged);
            DS.Tables[Zahl].RowDeleted += new DataRowChangeEventHandler(OnPaymentRowChanged);
            // Writes to the open-item row, such as the paid sum or the kpl flag, come back here to
            // derive the status.
            DS.Tables[OP].ColumnChanged += new DataColumnChangeEventHandler(OnOpColumnChanged);
        }

        /// <summary>
        /// Binds the payment grid and its payment-method combo column. It then binds the edit panel
        /// controls to the payment table and makes them write through on each change.
        /// </summary>
        private void InitializePaymentGrid(GridView h)
        {
            dgvZahlungen.SetDataSource(StringTable.GetText83(), BS_Zahl, true);
            // The column is found by its Name, which InitializeComponent sets to "Zahlungsart_ID".
            // If that name changes, the cast yields null and the next line throws.
            var iComboBoxColumn = dgvZahlungen.Columns["Zahlungsart_ID"] as DataGridViewComboBoxColumn;
            iComboBoxColumn.DataSource = PaymentMethods.BindingSource;
            iComboBoxColumn.ValueMember = "id";
            iComboBoxColumn.DisplayMember = StringTable.CachedString1052();
            h.EditMode = DataGridViewEditMode.EditOnEnter;
            h.EditingControlShowing += (s, e) =>
            {
                // With EditOnEnter the editor opens with its whole text selected. Collapsing the
                // selection to the caret stops the first keystroke from replacing the cell
                // content.
                if (e.Control is TextBox tb)
                {
                    // Verzögern, damit .NET am Ende des Übernehmens wieder alles zurücksetzen darf
                    tb.BeginInvoke((Action)(() =>
                    {
                        int selPos = tb.SelectionStart;
                        tb.SelectionLength = 0;
                        tb.SelectionStart = selPos;
                    }));
                }
            };
            h.CurrentCellDirtyStateChanged += (s, a) =>
            {
                // Check boxes and combo boxes are committed as soon as they become dirty, so
                // CellValueChanged fires on the pick itself rather than when the cell is left.
                if (h.CurrentCell is DataGridViewCheckBoxCell || h.CurrentCell is DataGridViewComboBoxCell)
                {
                    if (h.IsCurrentCellDirty)
                        h.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };

            h.CellValueChanged += (s, e) =>
            {
                // Header cells report a row index of -1 and have no bound row.
                if (e.RowIndex < 0) return;
                try
                {
                    var row = (h.Rows[e.RowIndex].DataBoundItem as DataRowView).Row; //eine Zeile des Binding Source
                    if (row == null) return;
                    var topic = h.Columns[e.ColumnIndex].DataPropertyName;

                    // Ending the edit commits the row to the payment table. That raises
                    // RowChanged, and OnPaymentRowChanged then recomputes the paid sum.
                    this.BS_Zahl.EndEdit();
                }
                catch (Exception)
                {
                }
            };
            // Pseudo Binding im gemeinsamen AppDataSet. Keine Problematik mit 2 Grids und verschiedenen BindingSource
            // Speicherung der Zahlungen erfolgt immer auf der tblZahlungen von DS.
            if (tAuszug.DataBindings.Count > 0) return;
            // This point is reached only while tAuszug has no bindings, so the panel is bound and
            // its handlers are attached at most once.
            PaymentMethods.FillCombo(cbZahlart, "id");
            // The amount is shown as currency (C2) and the date as a short date (d). The other
            // fields are shown as plain text.
            DS.Bind(Zahl, new AppDataSet.ControlBinding[]
            {
                new AppDataSet.ControlBinding(cbZahlart, "Zahlungsart_ID", BindableProperty.SelectedValue, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new AppDataSet.ControlBinding(tAuszug, "auszugs_nr", BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new AppDataSet.ControlBinding(tBetrag, "zahlbetrag", BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null){Format="C2"},
                new AppDataSet.ControlBinding(tDatum, "zahldatum", BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null){Format="d"},
                new AppDataSet.ControlBinding(tSkonto, "skontobetrag", BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new AppDataSet.ControlBinding(tBemerkung, "bemerkung", BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null)
            });

            // Each value is written to the data row on every keystroke or pick. The grid row is
            // refreshed through BeginInvoke, so the reset runs after the current change event has
            // finished.
            foreach (Control iControl in pZahlungEdit.Controls)
            {
                if (iControl is TextBox t) t.TextChanged += (s, e) =>
                {
                    t.DataBindings["Text"]?.WriteValue();
                    BeginInvoke(new Action(() => BS_Zahl.ResetCurrentItem()));
                };
                else if (iControl is ComboBox c) c.SelectedValueChanged += (s, e) =>
                {
                    c.DataBindings["SelectedValue"].WriteValue();
                    BeginInvoke(new Action(() => BS_Zahl.ResetCurrentItem()));
                };
            }
        }

        private void OnFormClosing(object h, FormClosingEventArgs i)
        {
            // This is skipped when the form is hosted inside another control rather than shown as
            // its own window.
            if (this.TopLevel) Bounds = global::App.Core.AppSettings.XML.GetWindowBounds(this, true, 0);
        }

        /// <summary>
        /// Sends the pending changes to the database in a fixed order: open-item deletes, payment
        /// deletes, payment updates, payment inserts, then open-item status updates. At the end all
        /// changes are accepted, so the next save sees only newer edits.
        /// </summary>
        private void SaveChanges()
        {
            // Pending control edits have to be committed first, or they would be missing from
            // GetChanges.
            BS_OP.EndEdit();
            BS_Zahl.EndEdit();

            if (DS.Tables[OP].GetChanges(DataRowState.Deleted) != null)
            {
                //Änderungen an OP
                foreach (DataRow row in DS.Tables[OP].GetChanges(DataRowState.Deleted).AsEnumerable())
                {
                    // Deleted rows can only be read through their Original version. This line
                    // keeps 544 as it is and maps every other value, including an unreadable one
                    // that defaults to 0, to 1.
                    int artId = global::App.ValueConverter.ConvertTo<int>(row[StringTable.CachedString3788(), DataRowVersion.Original], 0) == 544 ? 544 : 1;
                    AppState.Sql.TryExecuteScalar(StringTable.CachedString3816() + row[StringTable.GetText41(), DataRowVersion.Original]?.ToString() + StringTable.Text4532() + artId.ToString() + StringTable.Text4533() + row[StringTable.GetText41(), DataRowVersion.Original]?.ToString());
                }
            }

            if (DS.Tables[Zahl].GetChanges(DataRowState.Deleted) != null) //Zahlung gelöscht?
                foreach (DataRow row in DS.Tables[Zahl].GetChanges(DataRowState.Deleted).AsEnumerable())
                {
                    // A deleted payment whose key is missing or not positive gets no statement.
                    if (global::App.ValueConverter.ToIntOrDefault(row[StringTable.GetText104(), DataRowVersion.Original], 0) > 0)
                        AppState.Sql.TryExecuteScalar(StringTable.Text4534() + row[StringTable.GetText104(), DataRowVersion.Original]?.ToString());
                }

            //Änderungen an Zahlungen
            if (DS.Tables[Zahl].GetChanges(DataRowState.Modified) != null) //Zahlung wurde verändert.
                foreach (DataRow row in DS.Tables[Zahl].GetChanges(DataRowState.Modified).AsEnumerable())
                {
                    // Updates pass every field as a parameter, and each value is taken from the
                    // row's current version.
                    var cmd = new SqlCommand(StringTable.Text4535());
                    SqlParameterExtensions.AddParameterFromRow(cmd.Parameters, StringTable.GetText104(), SqlDbType.Int, row, null, null);
                    SqlParameterExtensions.AddParameterFromRow(cmd.Parameters, "zahldatum", SqlDbType.DateTime, row, null, null);
                    SqlParameterExtensions.AddParameterFromRow(cmd.Parameters, "zahlbetrag", SqlDbType.Float, row, null, null);
                    SqlParameterExtensions.AddParameterFromRow(cmd.Parameters, "skontobetrag", SqlDbType.Float, row, null, null);
                    SqlParameterExtensions.AddParameterFromRow(cmd.Parameters, "Zahlungsart_ID", SqlDbType.Int, row, null, null);
                    SqlParameterExtensions.AddParameterFromRow(cmd.Parameters, "auszugs_nr", SqlDbType.NVarChar, row, null, null);
                    SqlParameterExtensions.AddParameterFromRow(cmd.Parameters, "bemerkung", SqlDbType.NVarChar, row, null, null);
                    AppState.Sql.ExecuteCommand(cmd);
                }
            // Some values go into the command text and the rest go in as parameters. The date is
            // sent as Date, so any time part is dropped, unlike the DateTime used for updates
            // above. The key the database gives a new payment is written back into its live row,
            // so a later update or delete in this session finds it; the key changes no amount,
            // so the payment handler is detached meanwhile.
            if (DS.Tables[Zahl].GetChanges(DataRowState.Added) != null) //neue Zahlung wurde erstellt.
            {
                DS.Tables[Zahl].RowChanged -= new DataRowChangeEventHandler(OnPaymentRowChanged);
                foreach (DataRow row in DS.Tables[Zahl].Select("", "", DataViewRowState.Added))
                {
                    var cmd = new SqlCommand(StringTable.Text4536() + row[StringTable.GetText41()]?.ToString() + StringTable.Text4537() + row["Zahlungsart_ID"]?.ToString() + StringTable.Text4538() + row[StringTable.CachedString3792()]?.ToString() + StringTable.Text4539() + "; SELECT CAST(SCOPE_IDENTITY() AS int)");
                    cmd.Parameters.Add("@zahldatum", SqlDbType.Date).Value = row["zahldatum"];
                    cmd.Parameters.Add("@zahlbetrag", SqlDbType.Float).Value = row["zahlbetrag"];
                    cmd.Parameters.Add("@skontobetrag", SqlDbType.Float).Value = row["skontobetrag"];
                    cmd.Parameters.Add("@auszugs_nr", SqlDbType.NVarChar).Value = row["auszugs_nr"];
                    cmd.Parameters.Add("@bemerkung", SqlDbType.NVarChar).Value = row["bemerkung"];
                    row[StringTable.GetText104()] = AppState.Sql.ExecuteScalar<int>(cmd, 0);
                }
                DS.Tables[Zahl].RowChanged += new DataRowChangeEventHandler(OnPaymentRowChanged);
            }

            if (DS.Tables[OP].GetChanges(DataRowState.Modified) != null)
                foreach (DataRow row in DS.Tables[OP].GetChanges(DataRowState.Modified).AsEnumerable())
                {
                    // The status value derived in OnOpColumnChanged is mapped here: 1 gives 8, 2
                    // gives 48, and anything else, including 0, gives 4.
                    int iZahl = 4;
                    if (global::App.ValueConverter.ToIntOrDefault(row[StringTable.CachedString3788()], 0) == 1) iZahl = 8;
                    else if (global::App.ValueConverter.ToIntOrDefault(row[StringTable.CachedString3788()], 0) == 2) iZahl = 48;
                    AppState.Sql.TryExecuteScalar(StringTable.Text4545() + DateTime.Now.ToShortDateString() + StringTable.Text4546() + row[StringTable.CachedString3788()]?.ToString() + StringTable.Text4547() + row[StringTable.GetText41()]?.ToString() + StringTable.Text4532() + iZahl.ToString() + StringTable.GetString4028() + row[StringTable.GetText41()]?.ToString());
                    DocumentStatus iZahlstatus = (DocumentStatus)iZahl;
                    // If the mapped value carries the komplettbezahlt flag, the open item leaves
                    // the local table.
                    if (iZahlstatus.HasFlag(DocumentStatus.komplettbezahlt))
                    {
                        // GetChanges returns a copy, so removing the live row does not disturb
                        // this loop.
                        DS.Tables[OP].Rows.Remove(DS.Tables[OP].Select(StringTable.StringAt568() + row[StringTable.GetText41()]?.ToString()).FirstOrDefault());
                    }
                }
            // Only after this do the deleted, modified and added states reset, so a second save
            // does not repeat these statements.
            DS.AcceptChanges();
        }

        private void OnGridCellClick(object h, DataGridViewCellEventArgs i)
        {
            // Clicks on the header row are ignored.
            if (i.RowIndex < 0) return;
            GridView dgv = h as GridView;
            // Only columns whose name contains the StringTable text open the document. Other cells
            // just select the row.
            if (dgv.Columns[i.ColumnIndex].Name.Contains(StringTable.Text4548()))
            {
                DataRowView r = dgv.Rows[i.RowIndex].DataBoundItem as DataRowView;
                OpenDocument(r.Row.Field<int>(StringTable.GetText41()));
            }
        }

        private void OpenDocument(int h)
        {
            // The document form is opened non-modally with read access, so this form stays usable
            // while it is shown.
            Program.BeginWait();
            DocumentConversionForm c = new DocumentConversionForm(h, AccessRight.lesen, 0, 4);
            c.StartPosition = FormStartPosition.CenterParent;
            c.Show();
        }

        private void OnDocumentFormClosed(object h, FormClosedEventArgs i)
        {
            (h as DocumentConversionForm).FormClosed -= new FormClosedEventHandler(OnDocumentFormClosed);
            ReloadOP();
        }

        private void OnSearchTextChanged(object h, EventArgs i)
        {
            // Single quotes are doubled so the search text cannot end the string literal inside
            // the filter: O'Brien becomes O''Brien.
            BS_OP.Filter = string.Format(StringTable.Text4549(), tSuche.Text.Replace("'", "''"));
            dgvOP.Refresh();
        }

        private void OnPrintClick(object h, EventArgs i)
        {
            Cursor = Cursors.WaitCursor;
            PrintOverview();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The overview is printed from a fresh query with OPstring rather than from DS, so unsaved
        /// edits in the form do not appear in it.
        /// </summary>
        private void PrintOverview()
        {
            Cursor = Cursors.WaitCursor;
            PaymentModes ListLabel_Uebersicht = new PaymentModes();
            ListLabel_Uebersicht.Text = "Mahnübersicht";
            ListLabel_Uebersicht.FormPath = FormularManager.EnsureDirectory("Mahnuebersicht.lst");
            ListLabel_Uebersicht.autoMastermode = combit.ListLabel20.LlAutoMasterMode.AsVariables;
            DataSet iDS = new DataSet(StringTable.Text4552());

            // The result table is named by GetText31, and the print binding below refers to that
            // same name.
            iDS.Tables.Add(AppState.Sql.QueryRowOrTable(OPstring, StringTable.GetText31()));
            ListLabel_Uebersicht.ListLabelEngine.SetDataBinding(iDS,
                StringTable.GetText31());
            // ShowDialog is modal, so the caller resets the cursor only after the print window
            // closes.
            ListLabel_Uebersicht.ShowDialog();
        }

        private void OnSaveClick(object h, EventArgs i)
        {
            SaveChanges();
        }

        private void OnCancelClick(object h, EventArgs i)
        {
            // Only the open-item and payment tables are checked for changes. Dunning deletes are
            // written immediately and never show up here.
            DataTable iChangesOP = DS.Tables[OP].GetChanges();
            DataTable iChangesZahl = DS.Tables[Zahl].GetChanges();

            if ((iChangesOP != null && iChangesOP.Rows.Count > 0) || (iChangesZahl!=null && iChangesZahl.Rows.Count > 0))
            {
                switch (MessageDialogs.Show("Es liegen Änderungen vor.",
                    "Sollen die Änderungen gespeichert werden?", MessageBoxButtons.YesNoCancel, ColorScheme2.DefaultBraun))

                {
                    // Cancel keeps the form open with its edits in place.
                    case System.Windows.Forms.DialogResult.Cancel:
                        break;

                    // No closes the form without saving.
                    case System.Windows.Forms.DialogResult.No:
                        Close();
                        break;

                    case System.Windows.Forms.DialogResult.Yes:
                        SaveChanges();
                        Close();
                        break;
                }
            }
            else Close();
        }

        /// <summary>
        /// Works out which open item the changed payment belongs to, then sums all of that item's
        /// remaining payments and hands the total to UpdateOpenAmount.
        /// </summary>
        private void OnPaymentRowChanged(object h, DataRowChangeEventArgs i)
        {
            int iOPID = 0;
            // A detached row has no usable values yet, so the current open item supplies the key.
            if (i.Row.RowState == DataRowState.Detached) //neue Zahlung, dann sind noch keine Werte vorhanden
                iOPID = global::App.ValueConverter.ConvertTo<int>(opRow[StringTable.GetText41()], 0);
            else if (i.Row.RowState == DataRowState.Deleted) iOPID = global::App.ValueConverter.ToIntOrDefault(i.Row[StringTable.GetText41(), DataRowVersion.Original], 0);
            else iOPID = global::App.ValueConverter.ToIntOrDefault(i.Row[StringTable.GetText41()], 0);
            // DataTable.Select skips deleted rows. A payment is stored with its discount already
            // taken off, so it settles zahlbetrag plus skontobetrag: 98 with a discount of 2 plus
            // 50 without gives 150.
            double iZahlungSumme = DS.Tables[Zahl].Select(StringTable.StringAt568() + iOPID.ToString()).Sum(row => global::App.ValueConverter.ConvertTo<double>(row["zahlbetrag"], 0d) + global::App.ValueConverter.ConvertTo<double>(row["skontobetrag"], 0d));
            UpdateOpenAmount(iZahlungSumme, i.Row);

            // Commits the open-item edits that UpdateOpenAmount just made.
            BS_OP.EndEdit();
        }

        /// <summary>
        /// Every column write lands here, but only kpl and the paid sum decide the status.
        /// </summary>
        private void OnOpColumnChanged(object h, DataColumnChangeEventArgs i)
        {
            // Example: paid 0 gives "nichts bezahlt" and status 0. kpl true gives "bezahlt" and
            // status 2. Paid 50 of a 150 total with kpl false gives "teilweise bezahlt" and status
            // 1. Paid 150 of 150 with kpl false leaves the status as it was.
            if (i.Column.ColumnName == "kpl" || i.Column.ColumnName == "bereits_bezahlt")
            {
                if (global::App.ValueConverter.ToDoubleOrDefault(i.Row["bereits_bezahlt"], 0d, 10) == 0d)
                {//nichts bezahlt
                    i.Row["ZahlStatus"] = "nichts bezahlt";
                    // Writing ZahlStatus and the status column raises ColumnChanged again, but
                    // neither is one of the two columns checked above, so this does not recurse.
                    i.Row[StringTable.CachedString3788()] = 0;
                }
                else if ((bool)i.Row["kpl"]) //komplett bezahlt
                {
                    i.Row["ZahlStatus"] = "bezahlt";
                    i.Row[StringTable.CachedString3788()] = 2;
                }
                else if (global::App.ValueConverter.ToDoubleOrDefault(i.Row["bereits_bezahlt"], 0d, 10) < global::App.ValueConverter.ToDoubleOrDefault(i.Row[StringTable.Text4559()], 0d, 10))
                {
                    i.Row["ZahlStatus"] = "teilweise bezahlt";
                    i.Row[StringTable.CachedString3788()] = 1;
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message h, Keys i)
        {
            // When the form is shown modally, setting DialogResult closes it, and this path does
            // not go through OnCancelClick's save prompt.
            if (i == Keys.Escape) DialogResult = System.Windows.Forms.DialogResult.Cancel;
            return base.ProcessCmdKey(ref h, i);
        }

        /// <summary>
        /// The open-item grid and the payment grid share this handler. It acts on the grid's
        /// CurrentRow, not on the clicked cell's row index.
        /// </summary>
        private void OnDeleteColumnClick(object h, DataGridViewCellMouseEventArgs i)
        {
            GridView dgv = h as GridView;
            DataRow row = (dgv.CurrentRow.DataBoundItem as DataRowView).Row;
            bool isdgvOP = dgv == dgvOP;
            if (isdgvOP)
            {
                // Rows without a positive key are ignored.
                bool isValid = DataRowExtensions2.GetInt(row, StringTable.GetText41(), 0) > 0;
                if (isValid)
                {
                    // If the payment table has any row matching the formatted filter for this key,
                    // deletion is refused here.
                    bool hasMahnwesenpos = DS.Tables["Zahlungen"].Select(string.Format(StringTable.GetString4105(), DataRowExtensions2.GetInt(row, StringTable.GetText41(), 0))).Length != 0;
                    if (hasMahnwesenpos)
                    {
                        MessageDialogs.Show("Zahlung kann hier nicht gelöscht werden.",
                        "Zum löschen bitte ein Storno an der Sachdatenrechnung vornehmen.", MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                    }
                    else
                    {
                        bool yes = DialogResult.Yes == MessageDialogs.Show("Kompletten Vorgang wirklich löschen?",
                            "Diese Aktion kann nicht rückgängig gemacht werden.", MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun);
                        if (yes)
                        {
                            // This only marks the row as deleted. SaveChanges issues the database
                            // statement later.
                            row.Delete();
                        }
                    }
                }
            }
            else
            {
                bool isgdvZahlung = dgv == dgvZahlungen;
                if (isgdvZahlung)
                {
                    bool YesNo = DialogResult.Yes == MessageBox.Show("Zahlung nicht länger zuordnen?","Zahlung wird ohne Datenbankeintrag gelöscht!",MessageBoxButtons.YesNo);
                    if (YesNo)
                    {
                        // Deleting raises RowDeleted, so the paid sum of the open item is
                        // recomputed at once.
                        row.Delete();
                    }
                    dgvZahlungen.Visible = dgvZahlungen.Rows.Count != 0;
                    DataRowView r = (DataRowView)BS_OP.Current;
                    if (r == null || !YesNo)
                    {
                        return;
                    }
                    // Clearing kpl makes OnOpColumnChanged recompute the status of the open item.
                    r["kpl"] = false;
                }
            }
        }

        private void OnOpGridMouseDown(object h, MouseEventArgs i) //OP - Datagrid
        {
            System.Windows.Forms.DataGridView.HitTestInfo HTI = dgvOP.HitTest(i.X, i.Y);
            dgvOP.iDGV = HTI.RowIndex;
            // Moving BS_OP also moves the payment view through the relation. The grid below is
            // shown only when the new item has payments.
            BS_OP.Position = dgvOP.iDGV;
            dgvZahlungen.Visible = dgvZahlungen.Rows.Count != 0;
        }

        /// <summary>
        /// Removes the current open item locally right away and runs one formatted statement with
        /// the item key twice and the address key.
        /// </summary>
        private void OnUncollectibleClick(object h, EventArgs i)//Zahlung zurück
        {
            if (dgvOP.SelectedRows.Count == 0) return;
            var delrowIx = dgvOP.SelectedRows[0].Index; //markierte row holen
            DialogResult r = MessageDialogs.Show("Die Zahlung wird gelöscht und alle OP verbundenen Bebuchungen entfernt.",
                "Fortsetzen?", MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun);
            if (DialogResult.OK == r)
            {
                // Both keys are read before the row is deleted, because a deleted row no longer
                // gives its current values.
                int iVorgangId = opRow.Field<int>(StringTable.GetText41());
                int iAdrID = opRow.Field<int>(StringTable.CachedString974());
                DataRow gRow = opRow;
                gRow.Delete();
                // Accepting the delete detaches the row, so SaveChanges will not issue its own
                // delete for it as well.
                gRow.AcceptChanges();
                AppState.Sql.ExecuteStatement(string.Format(StringTable.Text4568(), iVorgangId, iVorgangId, iAdrID), false);
            }
        }

        /// <summary>
        /// Handles both menu items: the sender decides whether the dunning date or the discount
        /// date column is edited.
        /// </summary>
        private void OnChangeDateClick(object h, EventArgs i)//Datum änderung von Mahn oder Skontodatum
        {
            if (dgvOP.SelectedRows.Count == 0) return;
            int iDateCol = h == miMahndatumAendern ? dgvOP.SelectedRows[0].Cells["mdDatum"].ColumnIndex : dgvOP.SelectedRows[0].Cells["skontodatum"].ColumnIndex;

            Point MainTableLocation = dgvOP.PointToScreen(Point.Empty);
            Rectangle r_rect = dgvOP.GetCellDisplayRectangle(iDateCol, dgvOP.SelectedRows[0].Index, false);
            // The input dialog is placed over the cell: the grid's screen origin plus the cell's
            // display rectangle, sized to the column width and row height.
            Rectangle rect = new Rectangle(r_rect.X + MainTableLocation.X, r_rect.Y + MainTableLocation.Y, dgvOP.Columns[iDateCol].Width, dgvOP.SelectedRows[0].Height);
            ValueInputDialog cg = new ValueInputDialog(rect, ValueInputDialog.InputKind.Date);
            if (DialogResult.OK == cg.ShowDialog())
            {
                // The value goes into the bound cell, so the open-item row is marked modified and
                // SaveChanges picks it up.
                dgvOP.SelectedRows[0].Cells[iDateCol].Value = global::App.ValueConverter.ToDateTimeOrDefault(cg.Value, null);
            }
        }

        /// <summary>
        /// Unlike OnDeleteColumnClick, this runs the database delete immediately after marking the
        /// row. It returns whatever TryExecuteScalar reports.
        /// </summary>
        private bool DeletePayment(DataRowView h) //Auszug löschen
        {
            if (DialogResult.No == MessageBox.Show("Zahlung wirklich löschen?", "Zahlung löschen?", MessageBoxButtons.YesNo)) return false;
            // The key is read before Delete. An unsaved payment yields 0 here.
            int iDel = global::App.ValueConverter.ToIntOrDefault(h[StringTable.GetText104()], 0);
            h.Delete();
            return AppState.Sql.TryExecuteScalar(StringTable.Text4534() + iDel.ToString());
        }

        private void OnNewPaymentClick(object h, EventArgs i) //Neue Zahlung
        {
            // A payment can only be added to a selected open item.
            if (dgvOP.SelectedRows.Count == 0) { MessageBox.Show("Bitte mittels der OP-Grid einen Vorgang wählen."); return; }
            BS_Zahl.AddNew();
            BS_Zahl.MoveLast();
            DataRowView r = (DataRowView)BS_OP.Current;
            // The open amount is the total minus what is already paid. Example: 150 total and 50
            // paid give 100.
            double d = Convert.ToDouble(r[StringTable.Text4573()]) - global::App.ValueConverter.ToDoubleOrDefault(r["bereits_bezahlt"], 0d, 10);
            double iSkonto = 0;
            // Today counts while the whole-day difference is not positive. A date of today at
            // 00:00 checked at 14:00 gives 0.58 days, floored to 0, so it counts. Yesterday floors
            // to 1, so it does not. Continuing the example, with the first discount date still
            // valid and a first discount of 2, the payment becomes 98 with a discount of 2.
            if (global::System.Math.Floor((DateTime.Now - global::App.ValueConverter.ToDateTimeOrDefault(r["skontodatum"], null)).TotalDays) <= 0) iSkonto = global::App.ValueConverter.ToDoubleOrDefault(r[StringTable.Text4574()], 0d, 10);
            else if (global::System.Math.Floor((DateTime.Now - global::App.ValueConverter.ToDateTimeOrDefault(r["skonto2datum"], null)).TotalDays) <= 0) iSkonto = global::App.ValueConverter.ToDoubleOrDefault(r["skonto2betrag"], 0d, 10);


            DataRowView iZahlung = (DataRowView)BS_Zahl.Current;
            iZahlung["zahldatum"] = DateTime.Now.ToShortDateString();
            iZahlung[StringTable.GetText41()] = r[StringTable.GetText41()];
            iZahlung[StringTable.CachedString3792()] = AppState.UserNr;
            iZahlung["zahlbetrag"] = d - iSkonto;
            iZahlung["skontobetrag"] = iSkonto;
            iZahlung["Zahlungsart_ID"] = PaymentMethods.DefaultValue;
            iZahlung["auszugs_nr"] = auszug_nr;
            // Ending the edit raises RowChanged, so the sum is recomputed before the check box is
            // set below. Setting the check box to true then writes kpl through
            // OnRestbetragCheckedChanged.
            if (BS_Zahl != null) BS_Zahl.EndEdit();
            dgvZahlungen.Visible = chkIstRestbetrag.Checked = true;
        }

        private void OnPaymentModeLabelClick(object h, EventArgs i) //Zahlungsart Auswahl
        {
            PaymentMethods.SelectFromDialog(cbZahlart, false);
        }

        /// <summary>
        /// After an edit, the Restbetrag box is cleared when the payments plus discounts fall short
        /// of the total. Example: rows of 98+2 against 150 give 100, so the box is cleared. It is
        /// never set again here.
        /// </summary>
        private void OnPaymentFieldLeave(object h, EventArgs i) //Zahlung änderung
        {
            if (BS_Zahl != null) BS_Zahl.EndEdit();
            double d = dgvZahlungen.Rows.Cast<DataGridViewRow>().Sum(row => global::App.ValueConverter.ConvertTo<double>(row.Cells["zahlbetrag"].Value, 0d) + global::App.ValueConverter.ConvertTo<double>(row.Cells["skontobetrag"].Value, 0d));
            double g = global::App.ValueConverter.ConvertTo<double>(opRow[StringTable.Text4573()], 0d);
            if (g > d) chkIstRestbetrag.Checked = false;
        }

        /// <summary>
        /// h is the summed payment total and i is the payment row that changed. Saved payments are
        /// made read-only and only a newly added one stays editable.
        /// </summary>
        private void UpdateOpenAmount(double h, DataRow i) //OP Den Restbetrag aktualisieren, Checkbox „kompklett bezahlt" anpassen.
        {
            DataRowView r = (DataRowView)BS_OP.Current;
            if (dgvZahlungen.Rows.Count > 0 && BS_Zahl.Current != null)
            {
                if (((DataRowView)BS_Zahl.Current).Row.RowState == DataRowState.Added)
                {
                    if (dgvZahlungen.SelectedRows.Count > 0) dgvZahlungen.SelectedRows[0].ReadOnly = false;
                }
                else
                {
                    if (dgvZahlungen.SelectedRows.Count > 0) dgvZahlungen.SelectedRows[0].ReadOnly = true;
                }
            }
            // A deleted or detached payment, or a total of 0, always clears kpl. Otherwise kpl
            // follows the Restbetrag check box.
            if ((i.RowState == DataRowState.Deleted || i.RowState == DataRowState.Detached) || h == 0d) opRow.SetField("kpl", false);
            else opRow.SetField("kpl", chkIstRestbetrag.Checked);

            // kpl is written first and the paid sum second. Each write passes through
            // OnOpColumnChanged, so the final status reflects both.
            r["bereits_bezahlt"] = h;
            if (h == 0d) r["ZahlStatus"] = "nichts bezahlt";
        }

        private void OnRestbetragCheckedChanged(object h, EventArgs i) //mit diesem Geldeingang ist Vorgang Komplettbezahlt?
        {
            // Writes to the current open item and triggers a status recomputation in
            // OnOpColumnChanged.
            opRow["kpl"] = chkIstRestbetrag.Checked;
        }

        private void OnPaymentGridMouseDown(object h, MouseEventArgs i)//Zahlung - Grid
        {
            System.Windows.Forms.DataGridView.HitTestInfo HTI = dgvZahlungen.HitTest(i.X, i.Y);
            dgvZahlungen.iDGV = HTI.RowIndex;
            // BS_Zahl is moved even when the click misses a row. The early return only skips the
            // read-only setting.
            BS_Zahl.Position = dgvZahlungen.iDGV;
            if (dgvZahlungen.iDGV < 0) return;
            // Only a payment that has not been saved yet stays editable in the grid.
            dgvZahlungen.Rows[dgvZahlungen.iDGV].ReadOnly = zahlRow.RowState != DataRowState.Added;
        }

        private void OnManualDunningClick(object h, EventArgs i)
        {
            if (dgvAdrMahn.SelectedRows.Count == 0) OverlayMessage.ShowOverlayDefault(this, 3, "Bitte mittels der ADR-Grid e Adresse wählen.",ContentAlignment.BottomCenter, 30, 50);
            else OpenDunningForm(0, false);
        }

        #region Mahngrid
        
        /// <summary>
        /// Each read of this property calls LoadBindingSource with the dunning query.
        /// </summary>
        private BindingSource BS_Mahn => DS.LoadBindingSource(StringTable.Text4523(), BS_MahnCommand, false);
        private string BS_MahnCommand => StringTable.Text4578();

        private void InitializeDunningGrid(GridView h)
        {
            dgvMahn.SetDataSource(StringTable.GetText82(), BS_Mahn, false);
        }

        private void OnDunningDeleteClick(object h, DataGridViewCellMouseEventArgs i)
        {

            // The id comes from the cell named by the StringTable call. The row is removed
            // locally, not marked deleted, and then deleted in the database at once, outside
            // SaveChanges.
            int iMD_id = global::App.ValueConverter.ConvertTo<int>(dgvMahn.Rows[i.RowIndex].Cells[StringTable.CachedText2712()].Value, 0);
            DS.Tables[StringTable.Text4523()].Rows.Remove(DS.Tables[StringTable.Text4523()].Select(StringTable.Text4579() + iMD_id.ToString()).FirstOrDefault());
            AppState.Sql.ExecuteStatement(StringTable.Text4580() + iMD_id.ToString(), false);
        }

        private void OnDunningDoubleClick(object h, DataGridViewCellMouseEventArgs i)
        {
            // Double-clicks on the header are ignored.
            if (i.RowIndex < 0) return;

            int iMD_id = global::App.ValueConverter.ConvertTo<int>(dgvMahn.Rows[i.RowIndex].Cells[StringTable.CachedText2712()].Value, 0);
            OpenDunningForm(iMD_id, false);
        }
        #endregion
        #region Mahnungn
        private void OpenDunningForm(int h = 0, bool i = false)
        {
            // The selected row index is kept so the same position can be reselected after the
            // reload.
            int iIndex = dgvAdrMahn.SelectedRows[0].Index;
            int iAdrID = global::App.ValueConverter.ConvertTo<int>(dgvAdrMahn.SelectedRows[0].Cells[StringTable.CachedString974()].Value, 0);
            DunningForm f = new DunningForm(iAdrID, i, h, true);
            if (DialogResult.OK == f.ShowDialog())
            {
            }
            // All three dunning tables are reloaded whatever the dialog returned, so the grids
            // show what DunningForm may have changed.
            DS.GetTable(StringTable.Text4523(), BS_MahnCommand, false);
            DS.GetTable(StringTable.Text4525(), BS_MahnPosCommand, false);
            DS.GetTable(StringTable.Text4527(), BS_MahnPDFCommand, false);

            dgvAdrMahn.ClearSelection();
            // This reselects the row by position, which assumes the address grid kept the same
            // order.
            dgvAdrMahn.Rows[iIndex].Selected = true;
        }
        #endregion
        #region MWP
        private BindingSource BS_MahnPos => DS.LoadBindingSource(StringTable.Text4525(), BS_MahnPosCommand, false);
        private string BS_MahnPosCommand => StringTable.Text4581();
        #endregion
        #region MPDF

        private BindingSource BS_MahnPDF => DS.LoadBindingSource(StringTable.Text4527(), BS_MahnPDFCommand, false);
        private string BS_MahnPDFCommand => StringTable.Text4582();
        /// <summary>
        /// Works like OnDunningDeleteClick: the local row is removed and the database delete runs
        /// immediately.
        /// </summary>
        private void OnDunningPdfDeleteClick(object h, DataGridViewCellMouseEventArgs i)
        {
            int iMD_Dok_id = global::App.ValueConverter.ConvertTo<int>(dgvMahnPDF.Rows[i.RowIndex].Cells["MahnDokument_ID"].Value,0);
            DS.Tables[StringTable.Text4527()].Rows.Remove(DS.Tables[StringTable.Text4527()].Select(StringTable.StringAt553() + iMD_Dok_id.ToString()).FirstOrDefault());
            AppState.Sql.ExecuteStatement(StringTable.Text4583() + iMD_Dok_id.ToString(), false);
        }

        private void OnDunningPdfDoubleClick(object h, DataGridViewCellMouseEventArgs i)
        {
            if (i.RowIndex < 0) return;
            int iPDF_id = global::App.ValueConverter.ConvertTo<int>(dgvMahnPDF.Rows[i.RowIndex].Cells["MahnDokument_ID"].Value,0);
            // The document is read with a parameterized query, written to a file under the user's
            // app data folder, and opened with the program the system associates with it.
            using (SqlConnection c = new SqlConnection(AppState.Sql.ConnectionString))
            {
                string tmpfile = global::App.FileHelper.GetAvailableFilePath(AppState.UserAppData + @"\Mahndokument" + iPDF_id.ToString() + ".pdf", true);
                c.Open();
                SqlCommand iCom = c.CreateCommand();
                iCom.CommandText = "SELECT MahnDokument_Data FROM MahnDokument_basicPLAN WHERE MahnDokument_ID=@id";
                iCom.Parameters.Add("@id", SqlDbType.Int).Value = iPDF_id;
                byte[] b = (byte[])iCom.ExecuteScalar();
                File.WriteAllBytes(tmpfile, b);
                Process.Start(tmpfile);
            }
        }
        #endregion
        private void OnCollapseClick(object h, EventArgs i)
        {
            // A splitter distance above 30 means the panel is open, so this toggles it: 300
            // collapses to 18, and 18 opens to 300.
            SetAddressPanelCollapsed(splitCont.SplitterDistance > 30);
        }

        private void SetAddressPanelCollapsed(bool h)
        {
            dgvAdressen.Visible = !h;
            splitCont.SplitterDistance = h ? 18 : 300;
            bAdrCollaps.Image = h ? ImageResources.rechts : ImageResources.links;

            // With no current address the method returns before the filter and search-box lines,
            // so those keep their previous state.
            if (BS_Adr.Current == null) return;
            // When collapsed, the fixed filter from Text4586 is used and the search box is shown.
            // When open, the list is filtered to the current address's key.
            BS_OP.Filter = h ? StringTable.Text4586() : StringTable.CachedText2730() + ((DataRowView)BS_Adr.Current).Row[StringTable.CachedString974()]?.ToString();

            lSuche.Visible = tSuche.Visible = h;
            dgvOP.Refresh();
        }

        /// <summary>
        /// Refilters only the grid on the visible tab. The address label is updated in every case.
        /// </summary>
        private void OnAddressChanged(object h, EventArgs i)
        {
            if (BS_Adr.Count == 0) return;
            DataRow r = ((DataRowView)BS_Adr.Current).Row;
            if (r != null)
            {
                if (TAB.SelectedTab == tabZahl)
                {
                    // This uses the search box's visibility to make the same choice as
                    // SetAddressPanelCollapsed, so both stay consistent.
                    BS_OP.Filter = tSuche.Visible ? StringTable.Text4586() : StringTable.CachedText2730() + r[StringTable.CachedString974()]?.ToString();
                    dgvOP.Refresh();
                }
                if (TAB.SelectedTab == tabMahn)
                {
                    BS_Mahn.Filter = StringTable.CachedText2730() + r[StringTable.CachedString974()]?.ToString();
                    dgvMahn.Refresh();
                }
                lAdrNr.Text = r["adr_nr"]?.ToString() + " - " + r["name1"]?.ToString();
            }
        }

        private void OnPaymentSelectionChanged(object h, EventArgs i)
        {
            // The edit panel and delete button appear only while a payment row is selected.
            pZahlungEdit.Visible = bZahlungDelete.Visible = dgvZahlungen.SelectedRows.Count > 0;
        }

        private void OnPaymentBindingComplete(object h, DataGridViewBindingCompleteEventArgs i)
        {
            // Rebinding, for example after the open item changes, can clear the selection, so the
            // same visibility rule is applied here too.
            pZahlungEdit.Visible = bZahlungDelete.Visible = dgvZahlungen.SelectedRows.Count > 0;
        }

        private void OnDeletePaymentClick(object h, EventArgs i)
        {
            DeletePayment((DataRowView)BS_Zahl.Current);
        }

        private void OnPrinterColumnClick(object h, DataGridViewCellMouseEventArgs i)
        {
            GridView dgv = h as GridView;
            // The InvoicePrinter is created for the row's document key and is not kept. The grid
            // is then refreshed.
            new InvoicePrinter(global::App.ValueConverter.ConvertTo<int>(dgv.Rows[i.RowIndex].Cells[StringTable.GetText41()].Value, 0), h, PaymentModes.PaymentMode.None);
            dgvOP.Refresh();
        }
    }
}
