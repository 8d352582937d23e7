/*
 * Shows a searchable grid of articles and lets the user pick, open, create, copy, delete or print
 * them. initSuchpar creates a one-row search-parameter table whose columns are bound to the filter
 * controls, then loads the article table. Editing any bound control raises ColumnChanged, which
 * rebuilds the SQL through GetArtikelView and refreshes the article table. In Position or
 * Stueckliste mode the OK button is shown, and Return or double-click returns the chosen row
 * through CurrentRow with DialogResult OK; otherwise those actions open the article editor.
 * ChangedRows is set to true whenever an article is created or deleted here.
 */
using App.Archiving;
using App.Business;
using Core;
using combit.ListLabel20;
using App.Invoicing;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using ArticleForm2 = AddressEditor.ArticleForm;
using ArticleEditForm = AddressEditor.ArticleForm;
using System.Windows.Forms;
using App.Core;
using App.Ui;
using App;
using App.Text;

namespace AddressEditor
{
    /// <summary>
    /// Matchcode suchen
    /// </summary>
    public partial class ArticleSearchForm : BaseForm
    {
        /// <summary>
        /// The table is looked up by name on every access; DataTableCollection's string indexer
        /// returns null for a missing name, so BS returns null until initSuchpar has added the
        /// article table.
        /// </summary>
        private DataTable DT { get { return DS.Tables[StringTable.CachedText4922()]; } }
        private BindingSource BS 
        {
            get
            {
                if (DT != null)
                {
                    return DS.GetBindingSource(StringTable.CachedText4922());
                }
                else return null;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _adressCode;
        private int AdressCode 
        {
            get => _adressCode;
            set => _adressCode = value; 
        }

        private DataRow _currentRow;

        /// <summary>
        /// The first row read from BS.Current is cached, so later grid navigation does not change
        /// the value; only the setter replaces it, and a null assignment makes the getter fall back
        /// to BS.Current again.
        /// </summary>
        public DataRow CurrentRow
        {
            get
            {
                if (BS.Current == null) return null;
                if (_currentRow == null) _currentRow = ((DataRowView)BS.Current).Row;
                return _currentRow;
            }
            set => _currentRow = value;
        }

        /// <summary>
        /// DS holds both the search-parameter table and the article table, and supplies the binding
        /// sources used for the filter controls and the grid.
        /// </summary>
        private AppDataSet DS = new AppDataSet(StringTable.StringAt672());

        public bool ChangedRows = false;

        private bool FromPosition = false;
        /// <summary>
        /// Suchparameter is the table name used with DS.AddTable, DS.Tables and DS.GetBindingSource
        /// for the parameter row.
        /// </summary>
        private string Suchparameter = StringTable.CachedText4923();
        /// <summary>For the callers that name the section as MenuSection (same members, same order as SearchMode).</summary>
        public ArticleSearchForm(int AdressCode, App.SerialNumbers.MenuSection Herkunft, string zusatzFilter) : this(AdressCode, (SearchMode)Herkunft, zusatzFilter) { }

        public ArticleSearchForm(int AdressCode = 0, SearchMode Herkunft = SearchMode.Hauptmenue,string zusatzFilter = "")
        {
            // ZusatzFilter is set before any other setup; it is read later, each time a search
            // parameter changes, and is appended to the query as given.
            ZusatzFilter = zusatzFilter;
            InitializeComponent();

            switch (Herkunft)
            {
                case SearchMode.Hauptmenue:
                    pKopf.HeaderText = StringTable.CachedText4924();
                    break;
                // Both modes set FromPosition, which shows bOK, lets chAdresse start checked and
                // makes Return and double-click return a row instead of opening the editor.
                case SearchMode.Position:
                case SearchMode.Stueckliste:
                    FromPosition = true;
                    break;
                case SearchMode.Adressen:
                case SearchMode.Artikel:
                    break;

            }
            pKopf.HeaderText = StringTable.CachedText4924();
            bOK.Visible = FromPosition;
            this.AdressCode = AdressCode;
            // initSuchpar has to run before Fill, because BS stays null until it has added the
            // article table.
            initSuchpar();

            dgvArtikel.Fill(StringTable.GetText42(),BS, false);

            // The two conditions are independent, so in Hauptmenue mode with ArtikelStartMatchCode
            // enabled the same key sequence is sent twice.
            if (Herkunft == SearchMode.Hauptmenue) SendKeys.Send(StringTable.StringAt588());
            if (AppSettingsTable.ArtikelStartMatchCode) SendKeys.Send(StringTable.StringAt588());

        }
        /// <summary>
        /// Keeps the form open when it is closing with OK but no row can be resolved; because
        /// CurrentRow falls back to BS.Current, this happens only when the binding source has no
        /// current item.
        /// </summary>
        private new void Closing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && CurrentRow == null)
            {
                OverlayMessage.ShowOverlayDefault(this, 2, StringTable.CachedText4925(), ContentAlignment.MiddleCenter, 30, 50);
                e.Cancel = true; ;
            }
        }


        private void cmdOK_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Handled keys return true so the grid does not also process them. Up and Down move the
        /// selection only when exactly one row is selected, and they stop at the first and last
        /// row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    bAdd.PerformClick();
                    break;
                case Keys.Up:
                    if (dgvArtikel.SelectedRows.Count == 1 && dgvArtikel.SelectedRows[0].Index > 0)
                        dgvArtikel.Rows[dgvArtikel.SelectedRows[0].Index - 1].Selected = true;
                    break;
                case Keys.Down:
                    if (dgvArtikel.SelectedRows.Count == 1 && dgvArtikel.SelectedRows[0].Index < dgvArtikel.Rows.Count - 1)
                        dgvArtikel.Rows[dgvArtikel.SelectedRows[0].Index + 1].Selected = true;
                    break;

                case Keys.Return:
                    // Positionsartikel
                    if (dgvArtikel.Rows.Count > 0)
                    {
                        if (bOK.Visible)
                        {
                            if (dgvArtikel.Rows.Count > 0)
                            {
                                // With no selected row the first grid row is used; for example, an
                                // unselected list whose first row holds code 17 returns the
                                // article with code 17.
                                int artikelcode = dgvArtikel.SelectedRows.Count == 0 ? Convert.ToInt32(dgvArtikel.Rows[0].Cells[dgvArtikel.ColumnIndex(StringTable.GetText102())].Value) : Convert.ToInt32(dgvArtikel.SelectedRows[0].Cells[dgvArtikel.ColumnIndex(StringTable.GetText102())].Value);
                                // The row is looked up again in the article table by a filter on
                                // the code, and DialogResult OK then closes the modal form through
                                // Closing.
                                CurrentRow = DS.Tables[DT.TableName].Select(StringTable.GetText101() + artikelcode.ToString()).FirstOrDefault();
                                DialogResult = DialogResult.OK;
                            }
                            else DialogResult = DialogResult.None;
                        }
                        else
                            Artikelstamm_oeffnen(dgvArtikel.SelectedRows.Count == 0 ? Convert.ToInt32(dgvArtikel.Rows[0].Cells[StringTable.GetText102()].Value) : Convert.ToInt32(dgvArtikel.SelectedRows[0].Cells[StringTable.GetText102()].Value), false);
                    }
                    break;
                case Keys.Escape:
                    bESC.PerformClick();
                    break;

                default: return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Builds the article query with TopSuche as its row limit. When an address code exists and
        /// chAdresse is checked, that query and the address code are placed into a second template.
        /// </summary>
        private string GetArtikelView
        {
            get
            {
                string Basissql = string.Format(StringTable.CachedText4926(), TopSuche);
                // wenn Adressbezug vorhanden bitte AdressCode ausgeben
                if (AdressCode > 0 && chAdresse.Checked)
                {
                    return string.Format(StringTable.CachedText4927(), Basissql,AdressCode);
                }
                return Basissql;
            }
        }
        private DataRow _adressrow;
        /// <summary>
        /// Loads the address row once and then reuses it; AdressCode is assigned only in the
        /// constructor, so the cached row cannot go out of date.
        /// </summary>
        private DataRow AdressRow
        {
            get
            { 
                if (_adressrow == null) _adressrow = AppState.Sql.QuerySingle<DataRow>(StringTable.CachedString1254() + AdressCode.ToString());
                return _adressrow;
            }

        }
        /// <summary>
        /// chAdresse starts checked only in Position or Stueckliste mode with AdressArtikelAuswahl
        /// on, and it is hidden when there is no address code.
        /// </summary>
        private void initSuchpar()
        {
            if (AdressCode > 0)
            {
                chAdresse.Checked = FromPosition && AppSettingsTable.AdressArtikelAuswahl;
                chAdresse.Text = StringTable.CachedText4928() + AdressRow[StringTable.StringAt591()]?.ToString() + StringTable.GetText238() + AdressRow[StringTable.StringAt572()]?.ToString();
            }
            else chAdresse.Visible = false;

            // The parameter query is assembled from the checkbox state as 1 or 0 and the user's
            // result-count setting.
            DS.AddTable(Suchparameter, StringTable.CachedText4929() + (chAdresse.Checked ? 1 : 0).ToString() + StringTable.CachedText4930() + UserSettings.GetSetting<int>(UserSettings.UserSettingKey.ArtikelSucheErgebnisse, null).ToString() + StringTable.CachedText4931(), false, null, true);

            // With ArtikelSucheSucheMitKeyUp each keystroke writes to the parameter row and
            // triggers a new search; otherwise the value is written only when the control
            // validates.
            DataSourceUpdateMode dmod = AppSettings.ArtikelSucheSucheMitKeyUp ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.OnValidation;
            tNr.DataBindings.Add(StringTable.GetText7(), DS.GetBindingSource(Suchparameter), StringTable.GetText51(), true, dmod);
            tMatch.DataBindings.Add(StringTable.GetText7(), DS.GetBindingSource(Suchparameter), StringTable.CachedText4932(), true, dmod);
            chAdresse.DataBindings.Add(StringTable.GetString1424(), DS.GetBindingSource(Suchparameter), StringTable.CachedText4933(), true, dmod);
            tDBTop.DataBindings.Add(StringTable.GetText7(), DS.GetBindingSource(Suchparameter), StringTable.CachedText4934(), true, dmod);

            // The handler is attached after the bindings are created. The article table is added
            // only when it is missing, and GetArtikelView reads TopSuche from the parameter row,
            // so the parameter table must already exist at that point.
            DS.Tables[Suchparameter].ColumnChanged += Suchpar_ColumnChanged;
            if (!DS.Tables.Contains(StringTable.CachedText4922())) DS.AddTable(StringTable.CachedText4922(), GetArtikelView, false, null, true);

        }
        /// <summary>
        /// Reads the limit from Rows[0], so the parameter table must hold a row; the second
        /// argument, 500, is the default that ConvertTo falls back to.
        /// </summary>
        private int TopSuche =>  App.ValueConverter.ConvertTo<int>(DS.Tables[Suchparameter].Rows[0][StringTable.CachedText4934()], 500);
        private string ZusatzFilter
        {
            get => _zusatzFilter;
            set => _zusatzFilter = value; 
        }
        /// <summary>
        /// Runs on a change to any parameter column. It nests GetArtikelView in the search template
        /// with the escaped number and match text (the match text fills two placeholders) plus
        /// ZusatzFilter, then reloads the table. It sets iDGV to -1 because the old grid index no
        /// longer applies.
        /// </summary>
        private void Suchpar_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            string sql = string.Format(StringTable.CachedText4935(), GetArtikelView, SqlText(SuchParRow[StringTable.GetText51()]), SqlText(SuchParRow[StringTable.CachedText4932()]), SqlText(SuchParRow[StringTable.CachedText4932()]), ZusatzFilter);
            DS.RefreshTable(StringTable.CachedText4922(), sql, false);
            dgvArtikel.iDGV = -1;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside one SQL string literal, for example
        /// O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlText(object value) => Convert.ToString(value).Replace("'", "''");

        private int TopZeilen
        {
            get
            {
                return App.ValueConverter.ConvertTo<int>(SuchParRow[StringTable.CachedText4934()], 0);
            }
        }

        /// <summary>
        /// Unlike TopSuche, this returns null rather than throwing when the parameter table is
        /// empty.
        /// </summary>
        private DataRow SuchParRow => DS.Tables[Suchparameter].Select().FirstOrDefault();

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _zusatzFilter;

        /// <summary>
        /// A header click (RowIndex -1) disables OK. A data-cell click enables it and then acts by
        /// column: the edit column opens the editor, the delete column deletes, and the printer
        /// column prints that single article.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                 bOK.Enabled = false;
            }
            else
            {
                bOK.Enabled = true;
                DataRow dr = (dgvArtikel.CurrentRow.DataBoundItem as DataRowView).Row;

                if (e.ColumnIndex == EditCell.Index)
                    Artikelstamm_oeffnen(DataRowExtensions2.GetInt(dr, StringTable.GetText102(), 0), false);
                else if (e.ColumnIndex == DeleteCell.Index)
                    deleteArtikel();
                else if (e.ColumnIndex == PrinterCell.Index)
                    DruckenArtikel(true, DataRowExtensions2.GetInt(dr, StringTable.GetText102(), 0));

            }

        }
        /// <summary>
        /// In position mode the click is handed to bOK; otherwise the code is read at iDGV, and
        /// codes of 0 or below are ignored.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRow dr = (dgvArtikel.CurrentRow.DataBoundItem as DataRowView).Row;
            if (FromPosition)
            {
                bOK.PerformClick();
            }
            else
            {

                int ArtikelCode = App.ValueConverter.ToIntOrDefault(dgvArtikel.Rows[dgvArtikel.iDGV].Cells[StringTable.GetText102()].Value, 0);
                if (ArtikelCode > 0) Artikelstamm_oeffnen(ArtikelCode, false);
            }
        }
        private void bAdd_Click(object sender, EventArgs e)
        {
            Artikelstamm_oeffnen(0, false);
        }
        private void dgvArtikel_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Artikelstamm_oeffnen(Convert.ToInt32(dgvArtikel.Rows[e.RowIndex].Cells[StringTable.GetText102()].Value),false);
        }
        /// <summary>
        /// Opens the editor modally, where code 0 means a new article. Only a new article confirmed
        /// with OK sets ChangedRows. In position mode with an address it also offers to link the
        /// article, and on Yes it runs a template that takes the new code and the address code,
        /// each twice.
        /// </summary>
        private void Artikelstamm_oeffnen(int Artikelcode = 0, bool Kopie = false)
        {
            Cursor = Cursors.WaitCursor;

            ArticleForm2 f = new ArticleForm2(Artikelcode, Kopie);
            f.ShowDialog();
            if (Artikelcode == 0 && f.DialogResult == DialogResult.OK)
            {
                ChangedRows = true;
                if (FromPosition && AdressCode>0)
                {
                    if (DialogResult.Yes == DialogHelper.ShowConfirmDialog(StringTable.CachedText4936(), StringTable.CachedText4937(), 1, StringTable.CachedText4938(), StringTable.CachedText4939(), false))

                    {
                        AppState.Sql.Execute(string.Format(StringTable.CachedText4940(), f.ArtikelCode, AdressCode,f.ArtikelCode, AdressCode), false);
                    }

                }

            }

            Cursor = Cursors.Arrow;
        }

        private void dgvArtikel_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Selection and reference checks and the confirmation prompt all take place inside
            // deleteArtikel.
            deleteArtikel();
        }

        /// <summary>
        /// Works only with exactly one selected row. If any rows in the related table reference the
        /// code, a warning toast is shown for 7000 ms and nothing is deleted. After confirmation
        /// and a successful delete, the item is removed from the binding source so the grid updates
        /// without a new query.
        /// </summary>
        private void deleteArtikel()
        {
            if (dgvArtikel.SelectedRows.Count != 1) return;
            int intrelations = AppState.Sql.CountRows(StringTable.GetText38(), StringTable.CachedText4941() + dgvArtikel.CellValue(dgvArtikel.iDGV, StringTable.GetText102()));
            if (intrelations > 0)
            {
                ToastService.Show(StringTable.CachedText4942(), StringTable.CachedString977(), Color.DarkOrange,7000); return;
            }
            if (DialogResult.Yes == MessageBox.Show(StringTable.CachedText4943() + dgvArtikel.CellValue(dgvArtikel.iDGV, StringTable.GetText102()) + StringTable.CachedText4944() + dgvArtikel.CellValue(dgvArtikel.iDGV, StringTable.GetText51()), StringTable.CachedString979() + dgvArtikel.SelectedRows[0].Cells[StringTable.GetText51()].Value.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
            {
                if (AppState.Sql.Execute(StringTable.CachedText4945() + dgvArtikel.CellValue(dgvArtikel.iDGV, StringTable.GetText102()), false))
                {
                    ChangedRows = true;
                    BS.Remove(BS.Current);
                }
            }
        }

        private void dgvArtikel_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            DruckenArtikel(true, Convert.ToInt32(dgvArtikel.Rows[e.RowIndex].Cells[StringTable.GetText102()].Value));
        }

        private void miDrucken_Click(object sender, EventArgs e)
        {
            DruckenArtikel(false, 0);
        }

        /// <summary>
        /// f hosts the report engine. With All true the rows are filtered to Artikelcode and the
        /// master data is passed as variables; with All false a fixed filter is used and the master
        /// data is passed as fields. An empty article table only shows a message, and
        /// CopyToDataTable throws if the filter matches no rows.
        /// </summary>
        private void DruckenArtikel(bool All = true, int Artikelcode = 0)
        {
            PaymentModes f = new PaymentModes();
            DataSet ds = new DataSet(StringTable.CachedText4946());

            f.Text = StringTable.CachedString1109() + (All ? StringTable.CachedText4948() : StringTable.CachedText4947());
            f.FormPath = All ? StringTable.CachedText4950() : StringTable.CachedText4949();
            f.autoMastermode = All ? LlAutoMasterMode.AsVariables : LlAutoMasterMode.AsFields;
            if (DT.Rows.Count == 0)
            {
                MessageBox.Show(StringTable.CachedString1114());
            }
            else
            {
                DataTable dt = DT.Select(All ? string.Format(StringTable.CachedText4952(), Artikelcode) : StringTable.CachedText4951()).CopyToDataTable();
                dt.TableName = StringTable.StringAt683();
                ds.Tables.Add(dt);
                f.ListLabelEngine.SetDataBinding(ds, dt.TableName);
                f.ShowDialog();
            }

        }
        private void cmsKopie_Click(object sender, EventArgs e)
        {
            // Prints only when the grid's current index value converts to a positive code.
            if (App.ValueConverter.ToIntOrDefault(dgvArtikel.CurrentIndexValue,0) > 0) 
                DruckenArtikel(true,Convert.ToInt32(dgvArtikel.CurrentIndexValue));
        }

        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (App.ValueConverter.ToIntOrDefault(dgvArtikel.CurrentIndexValue,0) > 0)
                Artikelstamm_oeffnen(Convert.ToInt32(dgvArtikel.CurrentIndexValue), false);
        }
        private void Mi_loeschen_Click(object sender, EventArgs e)
        {
            deleteArtikel();
        }

        private void bearbeitenNeuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (App.ValueConverter.ToIntOrDefault(dgvArtikel.CurrentIndexValue,0) > 0)
                kopieArtikel(Convert.ToInt32(dgvArtikel.CurrentIndexValue), false);

        }
        /// <summary>
        /// Works like Artikelstamm_oeffnen but hides the editor's taskbar button and reads the new
        /// code from f.Artikel. When called with Kopie true from cmsKopieRow the code is nonzero,
        /// so ChangedRows and the link prompt are skipped.
        /// </summary>
        private void kopieArtikel(int Artikelcode = 0, bool Kopie = false)
        {
            this.Cursor = Cursors.WaitCursor;

            ArticleEditForm f = new ArticleEditForm(Artikelcode, Kopie);
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (Artikelcode == 0 && f.DialogResult == DialogResult.OK)
            {
                ChangedRows = true;
                if (FromPosition && AdressCode > 0)
                {
                    if (DialogResult.Yes == DialogHelper.ShowConfirmDialog(StringTable.CachedText4936(), StringTable.CachedText4937(), 1, StringTable.CachedText4938(), StringTable.CachedText4939(), false))
                    {

                        AppState.Sql.Execute(string.Format(StringTable.CachedText4940(), f.Artikel.ArtikelCode, AdressCode, f.Artikel.ArtikelCode, AdressCode), false);
                    }

                }

            }

            this.Cursor = Cursors.Arrow;
        }

        private void cmsKopieRow_Click(object sender, EventArgs e)
        {
            // Expects a selected row; Cx_Opening cancels the context menu whenever nothing is
            // selected.
            int artikelcode = App.ValueConverter.ConvertTo<int>(dgvArtikel.SelectedRows[0].Cells[StringTable.GetText102()].Value, 0);

            kopieArtikel(artikelcode, true);
        }
        /// <summary>
        /// Stops the context menu when no row is selected or when idgvHeader is set.
        /// </summary>
        private void Cx_Opening(object sender, CancelEventArgs e)
        {
            if (dgvArtikel.SelectedRows.Count == 0 || dgvArtikel.idgvHeader) e.Cancel = true;
        }
    }
}
