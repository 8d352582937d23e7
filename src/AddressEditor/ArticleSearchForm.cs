/*
 * Shows a searchable list of articles from the database and lets the user create, copy, edit,
 * delete or print them, or pick one when opened from a position or parts list. The search fields
 * are bound to a one-row "suchpar" table in DS, and every column change there rebuilds the SQL and
 * refreshes the "tar" table that the grid, the label and BS read from. The constructor must run
 * InitializeComponent before LoadLayout, because LoadLayout binds those controls and loads both
 * tables. Actions from the side buttons, grid icon cells, menu and keys all act on BS.Current.
 * Closing with OK is refused until CurrentRow holds a row.
 */
using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Components;
using Data;
using Grids;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AddressEditor
{
    public partial class ArticleSearchForm : LicensedForm
    {
        /// <summary>
        /// Holds both the "suchpar" and "tar" tables; every binding source and table property below
        /// is looked up from it by name.
        /// </summary>
        private CustomDataSet DS = new CustomDataSet(StringTable.SearchDataSetName());

        /// <summary>
        /// Set to true only after a new article is saved with OK or a delete succeeds, so a caller
        /// can tell that the article data changed.
        /// </summary>
        public bool ChangedRows = false;

        /// <summary>
        /// True only in Position and Stueckliste mode; it shows the OK button and makes Enter and
        /// double click pick a row instead of opening the editor.
        /// </summary>
        private bool FromPosition = false;

        private int ArtikelCode = 0;

        /// <summary>
        /// Backing cache for CurrentRow; the Enter key writes it directly with the row found by Nr.
        /// </summary>
        private DataRow _currentRow;

        public ArticleSearchForm(int AdressCode = 0, MenuSection noPickMode = MenuSection.Hauptmenue, string ZusatzFilter = "")
        {
            // Stored before InitializeComponent so the search SQL built later already sees it.
            this.ZusatzFilter = ZusatzFilter;
            InitializeComponent();
            switch (noPickMode)
            {
                case MenuSection.Hauptmenue: Header.HeaderText = StringTable.CachedString4503(); break;
                case MenuSection.Position:
                case MenuSection.Stueckliste:
                    FromPosition = true;
                    this.AdressCode = AdressCode;
                    chAdresse.Visible = true;
                    break;
                case MenuSection.Adressen: break;
                case MenuSection.Artikel: break;
            }
            // Runs after the switch, so every mode gets this header text.
            Header.HeaderText = StringTable.CachedString4503();
            OkButton.Visible = FromPosition;
            // Must follow the AdressCode assignment: LoadLayout sets chAdresse.Visible from
            // AdressCode > 0, so in Position mode with AdressCode 0 the toggle is hidden again.
            LoadLayout();
            // SendKeys only queues the keystrokes, so they reach whichever control has focus once
            // the form starts processing messages.
            if (noPickMode == MenuSection.Hauptmenue) SendKeys.Send(StringTable.SearchStartKeys());
            if (AppSettingsTable.ArtikelStartMatchCode) SendKeys.Send(StringTable.SearchStartKeys());
        }

        int AdressCode { get; set; } = 0;

        /// <summary>
        /// Settings are saved before the OK check, so they persist even when the close is cancelled
        /// below.
        /// </summary>
        private void ArticleSearchForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            EmployeeSetting.SaveSettings(tDBTop);
            EmployeeSetting.SaveSettings(chSucheKeyUp);
            EmployeeSetting.SaveSettings(chAdresse);
            if (DialogResult == System.Windows.Forms.DialogResult.OK && CurrentRow is null)
            {
                MessagePopup.Show(this, 2, StringTable.CachedString4504(), ContentAlignment.MiddleCenter, 30, 50);
                e.Cancel = true;
                return;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs before the focused control sees the key; returning true consumes it, so arrows move
        /// the grid selection even while typing in a search box. With five rows, Down on index 4
        /// and Up on index 0 do nothing.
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
                // With no selected row the first row is used. In pick mode the row is looked up
                // again in DT by Nr; setting DialogResult closes the modal form and triggers the
                // FormClosing check.
                case Keys.Enter:
                    if (dgvArtikel.Rows.Count > 0)
                    {
                        if (OkButton.Visible)
                        {
                            if (dgvArtikel.Rows.Count > 0)
                            {
                                var XNR = dgvArtikel.SelectedRows.Count == 0 ? Convert.ToInt32(dgvArtikel.Rows[0].Cells[dgvArtikel.GetColumnIndex("Nr")].Value) : Convert.ToInt32(dgvArtikel.SelectedRows[0].Cells[dgvArtikel.GetColumnIndex("Nr")].Value);
                                // If no row in DT has this Nr, CurrentRow stays null and
                                // FormClosing cancels the close with a message.
                                CurrentRow = DS.Tables[DT.TableName].Select("Nr=" + XNR.ToString()).FirstOrDefault();
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            else
                                DialogResult = System.Windows.Forms.DialogResult.None;
                        }
                        else
                            editARTIKEL(dgvArtikel.SelectedRows.Count == 0 ? Convert.ToInt32(dgvArtikel.Rows[0].Cells["Nr"].Value) : Convert.ToInt32(dgvArtikel.SelectedRows[0].Cells["Nr"].Value));
                    }
                    break;
                case Keys.Escape:
                    CancelButton.PerformClick(); break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }


        #region SuchPar

        /// <summary>
        /// Null until LoadLayout has loaded "tar"; BS depends on this.
        /// </summary>
        System.Data.DataTable DT { get { return DS.Tables["tar"]; } }


        System.Windows.Forms.BindingSource BS { get { return DT != null ? DS.GetBindingSource("tar") : null; } }
        System.Windows.Forms.BindingSource BS_SuchPar { get { return DS.GetBindingSource("suchpar"); } }
        System.Data.DataTable Table_SuchPar { get { return DS.Tables.Contains("suchpar") ? DS.Tables["suchpar"] : null; } }

        /// <summary>
        /// The TOP count comes from the suchpar row. hasAdress is the Nr of a link to AdressCode,
        /// or NULL when AdressCode is 0. LagerMenge is 0 when the stock sum is below 0.000001,
        /// otherwise the negated sum: a sum of 5 gives -5, a sum of -3 gives 0. The trailing {0} is
        /// filled with either ORDER BY or the search condition.
        /// </summary>
        string GetArtikelView { get { return "SELECT TOP " + TopSuche.ToString() + " *" + (AdressCode > 0 ? string.Format(", (SELECT TOP 1 Nr FROM dbo.ArtikelAdressen a WHERE a.NrArtikel=dbo.Artikel.Nr AND a.NrAdresse={0}) hasAdress", AdressCode) : ", NULL hasAdress") + ", (SELECT CAST(ISNULL(CASE WHEN SUM(L.IST_WERT)<0.000001 THEN 0 ELSE SUM(L.IST_WERT*-1) END, 0) AS int) FROM dbo.LAGER L WHERE L.NR_ARTIKEL=Artikel.Nr) LagerMenge FROM dbo.Artikel" + (chAdresse.Checked && AdressCode > 0 ? string.Format(" WHERE EXISTS(SELECT TOP 1 Id FROM dbo.ArtikelAdressen WHERE NrArtikel=Artikel.Nr AND NrAdresse={0})", AdressCode) : "") + " {0}"; } }

        DataRow _adressrow;

        /// <summary>
        /// Queried on first read and then cached; if the query returns null, it runs again on the
        /// next read.
        /// </summary>
        DataRow AdressRow
        {
            get
            {
                if (_adressrow is null)
                    _adressrow = AppSettings.Sql.QueryFirst<DataRow>("SELECT * FROM dbo.Adressen WHERE Nr=" + AdressCode.ToString());
                return _adressrow;
            }
        }

        /// <summary>
        /// Restores the saved control values first, then seeds the suchpar row from them. A
        /// non-numeric tDBTop text such as "abc" gives a top of 500.
        /// </summary>
        void LoadLayout()
        {
            chAdresse.Checked = EmployeeSetting.GetValue<bool>(chAdresse, DataOperation.Read, false);
            tDBTop.Text = EmployeeSetting.GetValue<string>(tDBTop, DataOperation.Read, null);
            chSucheKeyUp.Checked = EmployeeSetting.GetValue<bool>(chSucheKeyUp, DataOperation.Read, false);
            // Subscribed after Checked is restored, so loading the saved value does not show the
            // info popup.
            chSucheKeyUp.CheckedChanged += chSucheKeyUp_CheckedChanged;
            DS.LoadTable("suchpar", string.Format("SELECT 0 Nr, '10xxxxxx' matchCode, {0} withAdress, '{1}' top", chAdresse.Checked ? 1 : 0, DataExtensions.ConvertOrDefault<int>(tDBTop.Text, 500)), false, null, true);
            // Fixed at load: with OnPropertyChanged every keystroke writes the row and requeries;
            // with OnValidation the write happens only when the field is validated. Toggling the
            // checkbox later does not rebind.
            DataSourceUpdateMode duu = chSucheKeyUp.Checked ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.OnValidation;
            tNr.DataBindings.Add("Text", BS_SuchPar, "Nr", true, duu);
            tMatch.DataBindings.Add("Text", BS_SuchPar, "matchCode", true, duu);
            chAdresse.DataBindings.Add("Checked", BS_SuchPar, "withAdress", true, duu);
            tDBTop.DataBindings.Add("Text", BS_SuchPar, "top", true, duu);
            // Every change to any suchpar column reruns the article query through
            // SuchPar_ColumnChanged.
            Table_SuchPar.ColumnChanged += SuchPar_ColumnChanged;

            if (!DS.Tables.Contains("tar"))
                DS.LoadTable("tar", StringExtensions.FormatWith(GetArtikelView, new object[] { "ORDER BY matchCode" }), false, null, true);

            dgvArtikel.BindDataSource("tar", BS, false);
            lblAktiverArtikel.DataBindings.Add("Text", BS, "Nr");
            BS.PositionChanged += BS_PositionChanged;
            chAdresse.Visible = AdressCode > 0;
            // Buttons and OK stay disabled while the result is empty; BS_PositionChanged keeps
            // this in step.
            BUTTONS.Enabled = OkButton.Enabled = BS.Current != null;
        }

        /// <summary>
        /// Expects the suchpar table to be loaded; a value that cannot be converted gives 500.
        /// </summary>
        int TopSuche { get { return DataExtensions.ConvertOrDefault<int>(Table_SuchPar.Rows[0]["top"], 500); } }
        string ZusatzFilter { get; set; } = "";

        void SuchPar_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Picks AND when GetArtikelView already holds the address WHERE, else WHERE. With Nr
            // "12" and matchCode "AB" the condition reads (matchCode LIKE 'AB%' OR artText LIKE
            // '%12%' OR CAST(Nr AS varchar(63)) = '12'). ZusatzFilter follows the closing
            // parenthesis, so a nonempty value has to carry its own connective such as AND.
            var sql = StringExtensions.FormatWith(GetArtikelView, new object[] { string.Format(@"{4} (matchCode LIKE '{1}%' OR artText LIKE '%{0}%' OR CAST(Nr AS varchar(63)) = '{0}') {3}", SqlText(SuchParRow["Nr"]), SqlText(SuchParRow["matchCode"]), SqlText(SuchParRow["matchCode"]), ZusatzFilter, chAdresse.Checked && AdressCode > 0 ? "AND" : "WHERE") });
            DS.RefreshTable("tar", sql, false);
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL literal; null and DBNull become
        /// an empty string.
        /// </summary>
        static string SqlText(object value) => Convert.ToString(value).Replace("'", "''");

        int TopZeilen { get { return DataExtensions.ConvertOrDefault<int>(SuchParRow["top"], 0); } }
        /// <summary>
        /// Null when the suchpar table has no rows.
        /// </summary>
        DataRow SuchParRow { get { return Table_SuchPar.Select().FirstOrDefault(); } }
        #endregion

        /// <summary>
        /// Returns null whenever BS has no current row, even if a value was set. Otherwise the
        /// first read caches the current row, and later position changes do not replace it.
        /// </summary>
        public DataRow CurrentRow { get { return BS.Current == null ? null : (_currentRow ?? (_currentRow = ((DataRowView)BS.Current).Row)); } set { _currentRow = value; } }

        void chSucheKeyUp_CheckedChanged(object sender, EventArgs e) => menu.ShowInfo("Datensatz für Benutzer aktualisieren\r\nF5 - Taste", 3000, Icons.warnzeichen);

        private void BS_PositionChanged(object sender, EventArgs e)
        {
            BUTTONS.Enabled = OkButton.Enabled = BS.Current != null;
        }

        /// <summary>
        /// Reached only while BUTTONS is enabled, which requires a current row, so the cast has a
        /// row to read; a missing Nr gives 0.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            var dr = ((DataRowView)BS.Current).Row;
            var nr = DataRowReader.Get(dr, "Nr", 0);

            if (sender == btnArtikelKopie) editARTIKEL(nr, true);
            else if (sender == btnEdit) editARTIKEL(nr);
            else if (sender == btnDelete) deleteROW(dr);
            else if (sender == btnDrucken) DruckARTIKEL(true, nr);
        }

        /// <summary>
        /// Moves BS to the grid's current row first, so the icon-cell actions below work on the
        /// clicked row and not on a stale position. Clicks outside the icon columns only move the
        /// position.
        /// </summary>
        private void dgvArtikel_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Console.WriteLine("MouseDoun>" + dgvArtikel.CurrentRowIndex.ToString());
            if (dgvArtikel.CurrentRowIndex < 0) return;
            if (BS != null)
                if (!(BS.Position == dgvArtikel.CurrentRowIndex))
                    BS.Position = dgvArtikel.CurrentRowIndex;
            var dr = ((DataRowView)BS.Current).Row;
            if (e.ColumnIndex == EditCell.Index) editARTIKEL(DataRowReader.Get(dr, "Nr", 0));
            else if (e.ColumnIndex == DeleteCell.Index) deleteROW(dr);
            else if (e.ColumnIndex == PrinterCell.Index) DruckARTIKEL(true, DataRowReader.Get(dr, "Nr", 0));
        }

        /// <summary>
        /// Header double clicks (row -1) are ignored. Outside pick mode the editor opens only when
        /// the row's Nr is above 0.
        /// </summary>
        private void dgvArtikel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var dr = (dgvArtikel.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
            if (FromPosition)
            {
                OkButton.PerformClick();
            }
            else
            {
                var artnr = ValueConverter.ConvertTo(dgvArtikel.Rows[dgvArtikel.CurrentRowIndex].Cells["Nr"].Value, 0);
                if (artnr > 0)
                    editARTIKEL(artnr);
            }
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            editARTIKEL();
        }

        /// <summary>
        /// Header clicks are ignored; any other cell opens the editor for that row's Nr.
        /// </summary>
        private void dgvArtikel_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            editARTIKEL(Convert.ToInt32(dgvArtikel.Rows[e.RowIndex].Cells["Nr"].Value));
        }

        /// <summary>
        /// ID 0 opens an empty article and ModeKopie opens a copy. Only a new article confirmed
        /// with OK marks ChangedRows; the grid itself is not requeried here. In pick mode with an
        /// address, the user may link the new article to that address.
        /// </summary>
        void editARTIKEL(int ID = 0, bool ModeKopie = false)
        {
            Cursor = Cursors.WaitCursor;
            ArticleForm form = new ArticleForm(ID, ModeKopie);
            form.ShowDialog();

            if (ID == 0 && form.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                ChangedRows = true;

                if (FromPosition && AdressCode > 0)
                {
                    if (System.Windows.Forms.DialogResult.Yes == DialogHelper.AskSaveChangesWithOption(StringTable.CachedString4516(), StringTable.CachedString4517(), 1, "Artikel hinzufügen", StringTable.CachedString4519(), false))
                    {
                        // Inserts the link only when no row for this article and address exists
                        // yet; otherwise the update writes the same values back.
                        AppSettings.Sql.Execute(@"IF EXISTS(SELECT Id FROM dbo.ArtikelAdressen WHERE NrArtikel=" + form.ArtikelCode + " AND NrAdresse=" + AdressCode + @")
                            UPDATE dbo.ArtikelAdressen SET NrArtikel=" + form.ArtikelCode + ", NrAdresse=" + AdressCode + " WHERE NrArtikel=" + form.ArtikelCode + " AND NrAdresse=" + AdressCode + @"
                        ELSE
                            INSERT INTO dbo.ArtikelAdressen (NrArtikel, NrAdresse) VALUES (" + form.ArtikelCode + ", " + AdressCode + ")", false);
                    }
                }
            }
            Cursor = Cursors.Arrow;
        }

        void deleteROW(DataRow row)
        {
            // Acts only when exactly one grid row is selected.
            if (!(dgvArtikel.SelectedRows.Count == 1)) return;

            // Any use of the article in P_Positionen blocks the delete with a toast shown for 7000
            // ms.
            if (AppSettings.Sql.QueryInt(StringTable.UsageCountKey(), string.Format("SELECT COUNT(Id) FROM dbo.P_Positionen WHERE NR_ARTIKEL={0}", DataRowReader.Get(row, "Nr", 0))) > 0)
            {
                Toast.Show("Artikel wird verwendet", "Dieser Artikel wird im Rechnungs-System verwendet. Eine Löschen ist hier nicht möglich!", Color.DarkOrange, 7000);
                return;
            }

            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(string.Format("Möchten Sie den Artikel\n\n'{0}  {1}'\n\ngenau so löschen.", DataRowReader.Get(row, "Nr", 0), DataRowReader.Get(row, "Bez", "")), "Löschbestätigung für Nr. " + DataRowReader.Get(row, "Bez", ""), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand))
            {
                // The row leaves BS only after the database delete reports success; the stored
                // procedure below runs after every confirmed attempt.
                if (AppSettings.Sql.Execute("DELETE FROM dbo.Artikel WHERE Nr =" + DataRowReader.Get(row, "Nr", 0), false))
                {
                    ChangedRows = true;
                    BS.Remove(BS.Current);
                }
                Database2.Execute("sp_updatePARTNER", null);
            }
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            DruckARTIKEL(false, 0);
        }

        private void dgvArtikel_CellDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Prints the double-clicked row's Nr; header rows are skipped.
            DruckARTIKEL(true, Convert.ToInt32(dgvArtikel.Rows[e.RowIndex].Cells["Nr"].Value));
        }

        /// <summary>
        /// When AllesDrucken is true, DT is filtered with a literal formatted with ArtikelNr and
        /// printed with the matching form; when false, Select("") returns every row of DT. The
        /// filter must match at least one row, since CopyToDataTable throws on an empty sequence.
        /// </summary>
        private void DruckARTIKEL(bool AllesDrucken = true, int ArtikelNr = 0)
        {
            global::Data.PrintDialog report = new global::Data.PrintDialog();
            DataSet LLds = new DataSet("LL");
            report.Text = "BasicSALES Artikelliste wird gedruckt " + (AllesDrucken ? "(allen Artikel)" : "(aktuelle Artikel)");
            report.FormPath = AllesDrucken ? StringTable.CachedString4531() : StringTable.CachedString4530();
            report.autoMastermode = AllesDrucken ? combit.ListLabel20.LlAutoMasterMode.AsFields : combit.ListLabel20.LlAutoMasterMode.AsVariables;
            if (DT.Rows.Count == 0)
                MessageBox.Show("Nichts zu drucken!");
            else
            {
                var Temp_DT = DT.Select(AllesDrucken ? string.Format(StringTable.GetLiteral4534(), ArtikelNr) : "").CopyToDataTable();
                // The copy is renamed and bound to the report engine under this table name.
                Temp_DT.TableName = "tVerkaeufe";
                LLds.Tables.Add(Temp_DT);

                report.ListLabelEngine.SetDataBinding(LLds, Temp_DT.TableName);
                report.ShowDialog();
            }
        }

        private void menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Suppresses the menu when no row is selected or when the grid's idgvHeader flag is
            // set.
            if (dgvArtikel.SelectedRows.Count == 0 || dgvArtikel.idgvHeader) e.Cancel = true;
        }
    }
}
