/*
 * A search window for address records that keeps a one-row parameter table bound to the filter
 * boxes and type checkboxes, and rebuilds and reruns a result query whenever any parameter column
 * changes. The constructor order matters. Designer setup comes first, then the type and section
 * switches set the checkboxes. SetzeAdressanzeigeKontrolloptionen then creates and binds the
 * parameter table and hooks ColumnChanged before writing the start values, so the result table is
 * filled before the grid binds to it. Grid clicks, keys and menu items all funnel into
 * iAdrNeuEditSchreiben, which opens CustomerForm either embedded in the parent or as a modal
 * dialog. The selection state in iAdressCode, CurrentRow and OkButton.Enabled is kept in step by
 * the row-state handler and Ok_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using App; using App.Controls; using App.SerialNumbers; using App.Core; using App.Entities; using App.Resources; using Grids; using Components; using Data;
using DistanceService = App.Archiving.DistanceService;

namespace AddressEditor
{
    public class AddressSearchForm : LicensedForm
    {
        /// <summary>
        /// The result row of the selected address, found by its code in the result table, or null
        /// when nothing is selected; it is set by the row-state handler and by Ok_Click.
        /// </summary>
        public DataRow CurrentRow;
        /// <summary>
        /// The calling section. In the constructor it decides whether OK is shown and which type
        /// checkbox is cleared, and in Ok_Click it decides which check runs before confirming.
        /// </summary>
        private MenuSection vonFormular;
        /// <summary>
        /// True when the embedded editor was opened with code 0; frm_FormClosed then reloads the
        /// result table with a query that also takes in the returned code.
        /// </summary>
        private bool neueAdresse;
        private CustomDataGridView dgvAdressen;
        private Panel pFuss;
        private Panel panel2;
        private Label lBisAdrNr;
        private ValueTextBox tNamen;
        private Label label3;
        private Label label1;
        private ValueTextBox tTelelfon;
        private ValueTextBox tAdrNrVon;
        private Label label4;
        private ValueTextBox tMail;
        private ValueTextBox tDBTop;
        private Label label5;
        private ToolStripMenuItem miNeueAdresse;
        private ToolStripMenuItem bPrintArtikel;
        private ToolStripMenuItem bEdit;
        private ValueTextBox tAdrNrBis;
        private Label label7;
        private ValueTextBox tOrt;
        private Label label6;
        /// <summary>
        /// Ticking this enables tAdrNrBis, and FilterAdressNr reads that Enabled flag to choose
        /// between an exact number and a range.
        /// </summary>
        private CheckBox chAdrBis;
        private CheckBox chInteressent;
        private CheckBox chLieferant;
        private CheckBox chKunden;
        private ToolStripMenuItem miNeuerKunde;
        private ToolStripMenuItem miNeuerLieferant;
        private ToolStripMenuItem miNeuerInteressent;
        private GridContextMenu cmsDGV;
        private ToolStripMenuItem cmsKopie;
        private ToolStripMenuItem cmsCopyKunde;
        private ToolStripMenuItem cmsCopyLieferant;
        private ToolStripMenuItem miEntfernungVomStandort;
        private InfoMenuStrip menu;
        private ToolStripMenuItem mmiEntfernungVomStandort;
        private Components.HelpButton hAllgemeine;
        private DataGridViewTextBoxColumn AdressNr;
        private DataGridViewTextBoxColumn MatchCode;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn PLZ;
        private DataGridViewTextBoxColumn Ort;
        private DataGridViewTextBoxColumn Telefon1;
        private DataGridViewTextBoxColumn email;
        private ImageActionColumn PrinterCell;
        private ImageActionColumn EditCell;
        private ImageActionColumn DeleteCell;
        /// <summary>
        /// Picks the update mode of the text box bindings: checked binds with OnPropertyChanged, so
        /// each keystroke writes the parameter row and requeries; unchecked uses OnValidation, so
        /// the write happens when the box is left. It is read only at load, and the value is saved
        /// on closing.
        /// </summary>
        private CheckBox chSucheKeyUp;

        /// <summary>
        /// Set in the main-menu case; it suppresses the layout save on closing and the border
        /// shading in the paint handler.
        /// </summary>
        public bool RunAsControl = false;
        /// <summary>
        /// The type fixed by the caller. Values 1, 2 and 8 preselect a checkbox and a header text,
        /// and any other value shows the generic header. It is also the type handed to the editor
        /// by F2 and by the top new-address item.
        /// </summary>
        private int adressTyp = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Code of the selected or last edited address; 0 means none.
        /// </summary>
        public int iAdressCode { get; set; } = 0;

        /// <summary>
        /// Name of the one-row parameter table that SuchParRow reads and that every filter getter
        /// draws from.
        /// </summary>
        private string Suchparameter { get; set; } = StringTable.GetString2056();

        /// <summary>
        /// Column key used with FindRowIndexByValue to reselect a row by code after editing; it is
        /// the same key used elsewhere to read the code cell.
        /// </summary>
        public string PriKeyCode { get; set; } = StringTable.GetCachedString970();

        private AddressRepository adressen { get; set; }

        /// <summary>
        /// Shortcut to the repository's data set, which holds both the parameter table and the
        /// result table.
        /// </summary>
        private CustomDataSet DS
        {
            get { return adressen.DS; }
        }

        /// <summary>
        /// The defaults describe the main-menu case: all types, no start search text and OK hidden.
        /// Example: AdressTyp 2 called from Einkauf ticks chLieferant, and the Einkauf case then
        /// clears chKunden, while chInteressent keeps its designer default of unchecked, so only
        /// type 2 is searched.
        /// </summary>
        public AddressSearchForm(
            MenuSection vonFormular = MenuSection.Hauptmenue, string SuchNamen = "", string SuchVon = "", int AdressTyp = 0)
            : base()
        {
            this.InitializeComponent();

            this.adressen = new AddressRepository(AdressTyp);
            this.vonFormular = vonFormular;
            this.adressTyp = AdressTyp;
            // Each of types 1, 2 and 8 ticks only its own box, and the others keep their designer
            // state with chKunden and chLieferant ticked. So type 8 still searches all three types
            // unless the section switch below clears one.
            switch (this.adressTyp)
            {
                case 1:
                    chKunden.Checked = true;
                    Header.HeaderText = StringTable.GetCachedString5250();
                    break;
                case 2:
                    chLieferant.Checked = true;
                    Header.HeaderText = StringTable.GetCachedString5251();
                    break;
                case 8:
                    chInteressent.Checked = true;
                    Header.HeaderText = StringTable.GetCachedString5252();
                    break;
                default:
                    Header.HeaderText = StringTable.GetCachedString5253();
                    break;
            }
            // With a fixed type, the three typed subitems are hidden and the top item opens the
            // editor itself. Without one, the top item only opens its dropdown; removing a handler
            // that was never added has no effect.
            if (this.adressTyp > 0)
            {
                miNeuerInteressent.Visible = false;
                miNeuerKunde.Visible = false;
                miNeuerLieferant.Visible = false;
                miNeueAdresse.Click += this.iAdrNeu;
            }
            else
            {
                miNeueAdresse.Click -= this.iAdrNeu;
            }
            // For the main menu the form runs embedded with OK hidden, so a double click and Enter
            // open the editor instead of confirming.
            switch (vonFormular)
            {
                case MenuSection.Hauptmenue:
                    OkButton.Visible = false;
                    RunAsControl = true;
                    break;
                case MenuSection.Einkauf:
                case MenuSection.Bestellung:
                    chKunden.Checked = false;
                    break;
                case MenuSection.Vorgang:
                    chLieferant.Checked = false;
                    break;
            }
            if (!this.TopLevel)
            {
                SendKeys.Send(StringTable.GJ());
            }
            // Registered for every mode, so the saved settings are written for embedded and
            // top-level use alike.
            this.FormClosing += this.AddressSearchForm_FormClosing;
            // This must run before the grid binding below, because its final writes to the
            // parameter row raise ColumnChanged, which creates the result table that the grid
            // binds to.
            this.SetzeAdressanzeigeKontrolloptionen(SuchNamen, SuchVon);
            this.dgvAdressen.BindDataSource(StringTable.GetCachedString1004(), this.DS.GetBindingSource(StringTable.GetCachedString946()), false);
        }

        /// <summary>
        /// The layout is saved only for a top-level window. The row limit and the typing option are
        /// saved every time and read back in SetzeAdressanzeigeKontrolloptionen.
        /// </summary>
        private void AddressSearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.RunAsControl)
            {
                FormHelper.SaveFormLayout(this);
            }
            EmployeeSetting.SaveSettings(this.tDBTop);
            EmployeeSetting.SaveSettings(this.chSucheKeyUp);
        }

        /// <summary>
        /// Fills the client area, grown by 2 pixels on each side, with a path gradient running from
        /// the back colour at the centre to silver and dark grey edges, which draws a shaded frame;
        /// embedded forms skip this. The brush and the path are created on each paint and disposed
        /// here.
        /// </summary>
        private void AddressSearchForm_Paint(object sender, PaintEventArgs e)
        {
            if (!this.RunAsControl)
            {
                Rectangle rect = new Rectangle(ClientRectangle.X - 2, ClientRectangle.Y - 2, ClientRectangle.Width + 4, ClientRectangle.Height + 4);
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddRectangle(rect);
                System.Drawing.Drawing2D.PathGradientBrush shadowBrush = new System.Drawing.Drawing2D.PathGradientBrush(path);
                shadowBrush.CenterPoint = new System.Drawing.PointF(rect.Width / 2, rect.Height / 2);
                shadowBrush.CenterColor = BackColor;
                shadowBrush.SurroundColors = new System.Drawing.Color[] { Color.Silver, Color.Silver, Color.FromArgb(64, 64, 64), Color.FromArgb(64, 64, 64) };
                e.Graphics.FillPath(shadowBrush, path);

                shadowBrush.Dispose();
                path.Dispose();
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// This branch runs on any change of a row's Selected flag, whichever way it goes. It reads
        /// the code from the code cell, looks up CurrentRow and enables OK. Any other state change,
        /// when no row is selected, resets everything.
        /// </summary>
        private void dgvAdressen_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if (e.StateChanged == DataGridViewElementStates.Selected)
            {
                DataGridViewRow row = dgvAdressen.Rows[e.Row.Index];
                dgvAdressen.CurrentRowIndex = row.Index;
                this.iAdressCode = DataExtensions.ConvertOrDefault<int>(row.Cells[StringTable.GetCachedString970()].Value, 0);
                // The filter is a string-table prefix followed by the code, so code 1042 appends
                // "1042". FirstOrDefault gives null when no result row has that code.
                CurrentRow = DS.Tables[StringTable.GetCachedString946()].Select(StringTable.GetString2172() + iAdressCode.ToString()).FirstOrDefault();
                OkButton.Enabled = true;
            }
            else if (dgvAdressen.SelectedRows.Count == 0)
            {
                // These are the no-selection values: code 0, no row, no current index and OK
                // disabled.
                CurrentRow = null;
                iAdressCode = 0;
                dgvAdressen.CurrentRowIndex = -1;
                OkButton.Enabled = false;
            }
        }

        /// <summary>
        /// A click on the header row (index -1) disables OK and stops. For data rows, the code
        /// comes from the bound DataRow and is then used according to the click count and the
        /// column.
        /// </summary>
        private void dgvAdressen_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                OkButton.Enabled = false;
                return;
            }
            else
            {
                OkButton.Enabled = true;
            }

            // This code from the bound row feeds the edit, print and delete branches alike.
            DataRow drDelete = ((DataRowView)dgvAdressen.Rows[e.RowIndex].DataBoundItem).Row;
            int intDelete = DataRowReader.GetValue(drDelete, StringTable.GetCachedString970(), 0);
            // In dialog use a double click confirms through OK, and when embedded it opens the
            // editor. The column checks below run for single and double clicks alike.
            if (e.Clicks == 2)
            {
                if (OkButton.Visible) OkButton.PerformClick();
                else { this.iAdrNeuEditSchreiben(intDelete); }
            }

            if (e.ColumnIndex == EditCell.Index)
            {
                this.iAdrNeuEditSchreiben(intDelete);
            }
            else if (e.ColumnIndex == PrinterCell.Index)
            {
                new ReportPrinter(intDelete, this);
            }
            else if (e.ColumnIndex == DeleteCell.Index)
            {
                // Counts rows in two string-table-named tables that refer to this code. Any
                // reference blocks deletion with a five-second toast, so only unreferenced
                // addresses reach the confirmation box, whose texts include the name column.
                int iExists = AppSettings.Sql.CountReferences(new string[] { StringTable.GE(), StringTable.GetCachedString920() }, StringTable.GetCachedString970(), dgvAdressen.Rows[e.RowIndex].Cells[StringTable.GetCachedString970()].Value);

                if (iExists > 0) { Toast.Show(StringTable.GetCachedString973(), StringTable.GetCachedString5254(), System.Drawing.Color.DarkOrange, 5000); }
                else if (DialogResult.Yes == MessageBox.Show(
                    StringTable.GetCachedString5255() + DataRowReader.GetValue(drDelete, StringTable.fZ(), StringTable.c()) + StringTable.GetCachedString5256()
                    , StringTable.GetCachedString1201() + DataRowReader.GetValue(drDelete, StringTable.fZ(), StringTable.c()) + StringTable.GetCachedString5257()
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                {
                    // After the delete statement, which is formatted with the integer code, the
                    // integer parameter column is raised by one (3 becomes 4, say). That write
                    // fires ColumnChanged, which reruns the search so the deleted row leaves the
                    // grid.
                    AppSettings.Sql.TryExecuteScalar(string.Format(StringTable.GetCachedString5258(), intDelete));
                    SuchParRow[StringTable.GetCachedString5259()] = (int)SuchParRow[StringTable.GetCachedString5259()] + 1;
                }
            }
        }

        /// <summary>
        /// Keeps the header caption equal to the window text whenever Text changes.
        /// </summary>
        private void AddressSearchForm_TextChanged(object sender, EventArgs e)
        {
            Header.HeaderText = this.Text;
        }


        private void SetzeAdressanzeigeKontrolloptionen(string SuchName, string SuchVon)
        {
            // The saved row limit is restored before the parameter table is created, so the fill
            // query below picks it up.
            tDBTop.Text = EmployeeSetting.GetValue<string>(tDBTop, DataOperation.Read, null);
            // The parameter table comes from a query formatted with the three type flags as 1 or 0
            // and the row limit, with 500 as the default. Example: suppliers and customers ticked
            // with limit 200 give the arguments 1, 1, 0, 200. The bound controls then show this
            // row.
            this.DS.FillTable(Suchparameter,
                string.Format(StringTable.GetCachedString5260(), new object[] {
                        chLieferant.Checked ? 1 : 0,
                        chKunden.Checked ? 1 : 0,
                        chInteressent.Checked ? 1 : 0,
                        DataExtensions.ConvertOrDefault<int>(tDBTop.Text, 500) }),
                false, null, true);
            // The saved typing option only chooses the update mode for the six text boxes;
            // changing the box later does not rebind them.
            var Readcontrol = EmployeeSetting.GetValue<bool>(chSucheKeyUp, DataOperation.Read, false);
            chSucheKeyUp.CheckedChanged += this.chSucheKeyUp_CheckedChanged;
            DataSourceUpdateMode WriteRead = Readcontrol == true ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.OnValidation;
            // Text boxes use the chosen mode, but the three type checkboxes always use
            // OnPropertyChanged, so ticking one reruns the search at once.
            DS.BindControls(Suchparameter, new[] {
                      new CustomDataSet.BindingInfo(tAdrNrVon        , StringTable.GetCachedString5261()   , BindingTarget.Text     , WriteRead, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(tAdrNrBis        , StringTable.GetCachedString5262()   , BindingTarget.Text     , WriteRead, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(tNamen           , StringTable.GetCachedString5263()   , BindingTarget.Text     , WriteRead, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(tTelelfon        , StringTable.GetString2114()         , BindingTarget.Text     , WriteRead, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(tOrt             , StringTable.Go()                    , BindingTarget.Text     , WriteRead, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(tMail            , StringTable.GetCachedString1191()   , BindingTarget.Text     , WriteRead, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(chLieferant      , StringTable.GetCachedString5264()   , BindingTarget.Checked  , DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(chKunden         , StringTable.GetCachedString5265()   , BindingTarget.Checked  , DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(chInteressent    , StringTable.GetCachedString5266()   , BindingTarget.Checked  , DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c(), null),
                      new CustomDataSet.BindingInfo(tDBTop           , StringTable.CachedString4512()      , BindingTarget.Text     , WriteRead, true, StringTable.c(), null)
                   });

            // From here on, every write to any parameter column, whether from a bound control or
            // from code, reruns the search.
            DS.Tables[Suchparameter].ColumnChanged += SucheParameterDS_ColumnChanged;

            // These two writes apply the caller's start values. Through ColumnChanged the first
            // one fills the result table and the second refreshes it.
            SuchParRow[StringTable.GetCachedString5263()] = SuchName;
            SuchParRow[StringTable.GetCachedString5261()] = SuchVon;
        }

        /// <summary>
        /// DS für Anzeige.
        /// </summary>
        private void SucheParameterDS_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Runs after the new value is stored, so the filter getters that read SuchParRow see
            // it. The query is a fixed head, the row limit, a middle part, then each filter
            // fragment in turn. Example: limit 200 with only a name entered gives head + "200" +
            // middle + type clause + address number fragment + name clause, with the inactive
            // fragments adding nothing.
            string SelectCommand = StringTable.GetCachedString5267() + this.TopZeilen.ToString() + StringTable.GetCachedString5268() +
                                this.FilterAdressTyp +
                                this.FilterAdressNr +
                                this.FilterNamen +
                                this.FilterTelefon +
                                this.FilterMail +
                                this.FilterOrt;
            // The first call creates the result table under its name, and later calls refresh the
            // existing table of that name, which the grid is bound to.
            if (!DS.Tables.Contains(StringTable.GetCachedString946()))
            {
                DS.FillTable(StringTable.GetCachedString946(), SelectCommand, false, null, true);
            }
            else
            {
                DS.RefreshTable(StringTable.GetCachedString946(), SelectCommand, false);
            }
            // Clears the grid's current index after every reload, so no earlier position carries
            // over.
            dgvAdressen.CurrentRowIndex = -1;
        }
        


        /// <summary>
        /// The row limit from the parameter row, or 0 when it cannot be converted, for example from
        /// an empty box.
        /// </summary>
        private int TopZeilen { get => DataExtensions.ConvertOrDefault<int>(SuchParRow[StringTable.CachedString4512()], 0); }

        /// <summary>
        /// Each ticked box adds its fragment, and customers or suppliers also add one shared
        /// fragment; for example, customers and suppliers ticked give three fragments. With no box
        /// ticked, a fixed clause is returned. Each loop pass replaces the placeholder with the
        /// fragment followed by a marker, and the last step turns every marker into the joining
        /// text. A second fragment can only land if that marker itself carries the placeholder.
        /// </summary>
        private string FilterAdressTyp
        {
            get
            {
                List<string> filter = new List<string>();
                string whereStatement = StringTable.GetCachedString5269();

                if (chKunden.Checked) { filter.Add(StringTable.av()); }
                if (chLieferant.Checked) { filter.Add(StringTable.aW()); }
                if (chInteressent.Checked) { filter.Add(StringTable.CachedString4357()); }

                if (chKunden.Checked || chLieferant.Checked) { filter.Add(StringTable.aw()); }

                if (filter.Count == 0) { return StringTable.GetCachedString5270(); }

                foreach (string filterStr in filter) { whereStatement = whereStatement.Replace(StringTable.GetCachedString5271(), filterStr + StringTable.GetCachedString5272()); }
                return whereStatement.Replace(StringTable.GetCachedString5272(), StringTable.GetString1942());
            }
        }

        /// <summary>
        /// With tAdrNrBis disabled, the result is an exact-number clause, or empty for numbers
        /// below 1. With it enabled, a range clause is formatted: a lower value below 1 becomes a
        /// fixed lower text, and an upper value below 1 or below the lower value becomes a fixed
        /// upper text. Example: from 100 to 50 gives "100" and the upper text. Otherwise the second
        /// argument keeps its initial string.
        /// </summary>
        private string FilterAdressNr
        {
            get
            {
                string filterVonAdressNr = StringTable.c();
                string filterBisAdressNr = StringTable.c();
                int vonAdressNr = DataExtensions.ConvertOrDefault<int>(SuchParRow[StringTable.GetCachedString5261()], 0);

                if (!tAdrNrBis.Enabled)
                {
                    return vonAdressNr < 1 ? StringTable.c() : string.Format(StringTable.GetCachedString5273(), vonAdressNr);
                }
                if (DataExtensions.ConvertOrDefault<int>(SuchParRow[StringTable.GetCachedString5262()], 0) < 1 || DataExtensions.ConvertOrDefault<int>(SuchParRow[StringTable.GetCachedString5262()], 0) < DataExtensions.ConvertOrDefault<int>(SuchParRow[StringTable.GetCachedString5261()], 0)) { filterBisAdressNr = StringTable.GetCachedString5274(); }
                if (vonAdressNr < 1) { filterVonAdressNr = StringTable.GetCachedString5275(); }
                else { filterVonAdressNr = vonAdressNr.ToString(); }
                return string.Format(StringTable.GetCachedString5276(), filterVonAdressNr, filterBisAdressNr);
            }
        }

        /// <summary>
        /// A blank name adds nothing; otherwise the escaped text is inserted three times into one
        /// clause.
        /// </summary>
        private string FilterNamen
        {
            get
            {
                return String.IsNullOrWhiteSpace(SuchParRow[StringTable.GetCachedString5263()].ToString()) ? StringTable.c() : StringTable.GetCachedString5277() + SqlText(SuchParRow[StringTable.GetCachedString5263()]) + StringTable.GetCachedString5278() + SqlText(SuchParRow[StringTable.GetCachedString5263()]) + StringTable.GetCachedString5279() + SqlText(SuchParRow[StringTable.GetCachedString5263()]) + StringTable.GetCachedString5280();
            }
        }

        /// <summary>
        /// A blank phone value adds nothing; otherwise the escaped text is inserted twice into one
        /// clause.
        /// </summary>
        private string FilterTelefon
        {
            get
            {
                return String.IsNullOrWhiteSpace(SuchParRow[StringTable.GetString2114()].ToString()) ? StringTable.c() : StringTable.GetCachedString5281() + SqlText(SuchParRow[StringTable.GetString2114()]) + StringTable.GetCachedString5282() + SqlText(SuchParRow[StringTable.GetString2114()]) + StringTable.GetCachedString5280();
            }
        }

        /// <summary>
        /// A blank mail value adds nothing; otherwise the escaped text is inserted once.
        /// </summary>
        private string FilterMail
        {
            get
            {
                return String.IsNullOrWhiteSpace(SuchParRow[StringTable.GetCachedString1191()].ToString()) ? StringTable.c() : StringTable.GetCachedString5283() + SqlText(SuchParRow[StringTable.GetCachedString1191()]) + StringTable.CachedString3530();
            }
        }

        /// <summary>
        /// A blank place adds nothing; otherwise the escaped text is inserted twice into one
        /// clause.
        /// </summary>
        private string FilterOrt
        {
            get
            {
                return String.IsNullOrWhiteSpace(SuchParRow[StringTable.Go()].ToString()) ? StringTable.c() : StringTable.GetCachedString5284() + SqlText(SuchParRow[StringTable.Go()]) + StringTable.GetCachedString5285() + SqlText(SuchParRow[StringTable.Go()]) + StringTable.GetCachedString5280();
            }
        }

        /// <summary>
        /// Doubles single quotes so that the value stays inside a quoted SQL literal; for example,
        /// l'eau becomes l''eau. A null value stays null, and string concatenation then treats it
        /// as empty.
        /// </summary>
        private static string SqlText(object value)
        {
            return value?.ToString()?.Replace("'", "''");
        }

        /// <summary>
        /// Reads the first parameter row again on each access. If the table were empty, it would be
        /// null and every indexer on it would throw.
        /// </summary>
        private DataRow SuchParRow
        {
            get
            {
                return this.DS.Tables[Suchparameter].Select().FirstOrDefault();
            }
        }

        /// <summary>
        /// Enables the upper bound box and changes the shade of its label. No parameter column
        /// changes here, so the search reruns only at the next parameter write.
        /// </summary>
        private void chAdrBis_CheckedChanged(object sender, EventArgs e)
        {
            tAdrNrBis.Enabled = chAdrBis.Checked;
            lBisAdrNr.BackColor = chAdrBis.Checked ? Color.Gray : Color.DarkGray;
        }

        /// <summary>
        /// Every item passes 0, which marks a new address: the three typed items with their type,
        /// the top item, wired only when a type is fixed, with the list's type.
        /// </summary>
        private void iAdrNeu(object sender, EventArgs e)
        {
            // Compares the sender by identity with the menu fields; any other sender does nothing.
            if (sender as ToolStripMenuItem == miNeuerKunde) { this.iAdrNeuEditSchreiben(AdressModify: 0, iAdressTyp: 1); }
            else if (sender as ToolStripMenuItem == miNeuerLieferant) { this.iAdrNeuEditSchreiben(AdressModify: 0, iAdressTyp: 2); }
            else if (sender as ToolStripMenuItem == miNeuerInteressent) { this.iAdrNeuEditSchreiben(AdressModify: 0, iAdressTyp: 8); }
            else if (sender as ToolStripMenuItem == miNeueAdresse) { this.iAdrNeuEditSchreiben(AdressModify: 0, iAdressTyp: this.adressTyp); }
        }

        /// <summary>
        /// The editor opens with the type passed; the list keeps its own type. Embedded, the editor
        /// replaces this form in the same parent and frm_FormClosed restores it. Top-level, it is
        /// modal, and on OK the returned address is selected.
        /// </summary>
        private void iAdrNeuEditSchreiben(int AdressModify, int iAdressTyp = 0, int iCopyFrom = 0)
        {
            global::App.Core.AppContext.BeginWait();
            // The integer type is cast straight to PartyType, so the 8 from miNeuerInteressent
            // arrives as that value and 0 arrives for an open type.
            CustomerForm frm = new CustomerForm(AdressModify, (PartyType)iAdressTyp, iCopyFrom);

            // Recorded for frm_FormClosed, which is attached only on the embedded path.
            this.neueAdresse = AdressModify == 0;
            if (!TopLevel)
            {
                frm.FormClosed += this.frm_FormClosed;
                // Hides this form and undocks it so that the editor can fill the parent;
                // frm_FormClosed reverses each of these steps.
                this.Visible = false;
                Dock = DockStyle.None;
                Parent?.Refresh();
                frm.TopLevel = false;
                frm.Dock = DockStyle.Fill;
                frm.Visible = true;
                Parent?.Controls.Add(frm);
                frm.BringToFront();
            }
            else
            {
                frm.ShowInTaskbar = true;
                frm.Visible = false;
                // On the modal path, control returns here when the editor closes, and only OK
                // moves the selection to the returned code.
                if (DialogResult.OK == frm.ShowDialog())
                {
                    this.iAdressCode = frm.AdressCode;
                    if (iAdressCode > 0 && dgvAdressen.Rows.Count > 0)
                    {
                        this.dgvAdressen.Rows[this.dgvAdressen.FindRowIndexByValue(this.PriKeyCode, this.iAdressCode.ToString())].Selected = true;
                    }
                    tNamen.Select();
                }
            }
        }
        /// <summary>
        /// Restores this form after the embedded editor closes. On OK, chAdrBis is ticked, which
        /// enables the upper bound box. For a new address, the result table is reloaded from a
        /// format given the limit, the code twice, and the filter fragments, with mail and place
        /// joined into one argument. For example, limit 200 and code 1050 give 200, 1050, the
        /// fragments and 1050. Edits reload nothing here.
        /// </summary>
        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.iAdressCode = (sender as CustomerForm).AdressCode;
            if ((sender as CustomerForm).DialogResult == DialogResult.OK)
            {
                chAdrBis.Checked = true;
            }
            if (neueAdresse)
            {
                var s = string.Format(
                        StringTable.GetCachedString5286(), 
                        this.TopZeilen, iAdressCode, FilterAdressTyp, FilterAdressNr, FilterNamen, FilterTelefon, FilterMail + FilterOrt, iAdressCode
                        );
                this.DS.RefreshTable(StringTable.GetCachedString946(), s, false);
            }
            this.Visible = true;
            this.Dock = DockStyle.Fill;
            this.BringToFront();
            // Reselects the returned code only when it is positive and the grid has rows.
            if (this.iAdressCode > 0 && dgvAdressen.Rows.Count > 0)
            {
                this.dgvAdressen.Rows[this.dgvAdressen.FindRowIndexByValue(this.PriKeyCode, this.iAdressCode.ToString())].Selected = true;
            }
            tNamen.Select();
        }
        /// <summary>
        /// Both the Cancel button and Escape, through CancelButton, end here.
        /// </summary>
        private void miESC_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the editor for a new address with type 0.
        /// </summary>
        private void miNeuAdrAusmasse_Click(object sender, System.EventArgs e)
        {
            this.iAdrNeuEditSchreiben(AdressModify: 0, iAdressTyp: 0);
        }

        /// <summary>
        /// Every column of the first master-data row becomes a report variable, and then the result
        /// table is bound as the list data, so the report covers the current search result.
        /// </summary>
        private void bPrintArtikel_Click(object sender, System.EventArgs e)
        {
            global::Data.PrintDialog liste = new global::Data.PrintDialog();
            liste.Text = StringTable.GetCachedString5287();
            liste.FormPath = StringTable.GetCachedString5288();
            liste.autoMastermode = combit.ListLabel20.LlAutoMasterMode.AsVariables;

            foreach (DataColumn firma in AppSettings.StammDaten.Columns)
            {
                liste.ListLabelEngine.Variables.Add(firma.ColumnName, AppSettings.StammDaten.Rows[0][firma.ColumnName]);
            }
            liste.ListLabelEngine.SetDataBinding(DS, StringTable.GetCachedString946());
            liste.ShowDialog();
        }

        /// <summary>
        /// Each case still goes on to the base call, so the key is not marked as handled here. Up
        /// and Down move a single selection by one row and stop at the ends; with 10 rows, Down on
        /// index 9 does nothing. Enter confirms in dialog use, or otherwise opens the editor for
        /// the selected row, or for the first row when none is selected.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msgData, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    this.iAdrNeuEditSchreiben(0, iAdressTyp: this.adressTyp);
                    break;
                case Keys.Up:
                    if (dgvAdressen.SelectedRows.Count == 1 && dgvAdressen.SelectedRows[0].Index > 0) dgvAdressen.Rows[dgvAdressen.SelectedRows[0].Index - 1].Selected = true;
                    break;
                case Keys.Down:
                    if (dgvAdressen.SelectedRows.Count == 1 && dgvAdressen.SelectedRows[0].Index < dgvAdressen.Rows.Count - 1) dgvAdressen.Rows[dgvAdressen.SelectedRows[0].Index + 1].Selected = true;
                    break;
                case Keys.Enter:
                    if (dgvAdressen.Rows.Count > 0)
                    {
                        if (OkButton.Visible) OkButton.PerformClick();
                        else { this.iAdrNeuEditSchreiben(dgvAdressen.SelectedRows.Count == 0 ? Convert.ToInt32(dgvAdressen.Rows[0].Cells[StringTable.GetCachedString970()].Value) : Convert.ToInt32(dgvAdressen.SelectedRows[0].Cells[StringTable.GetCachedString970()].Value)); }
                    }
                    break;
                case Keys.Escape:
                    CancelButton.PerformClick();
                    break;
            }
            return base.ProcessCmdKey(ref msgData, keyData);
        }

        /// <summary>
        /// Cancels the menu when the grid reports the click as being on its header.
        /// </summary>
        private void cmsDGV_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgvAdressen.idgvHeader)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Hands the whole data set to ReportPrinter, whereas the printer column in CellMouseDown
        /// passes a single code.
        /// </summary>
        private void bEmailVorlage_Click(object sender, System.EventArgs e)
        {
            new ReportPrinter(DS, this);
        }

        /// <summary>
        /// Confirms the selection with a check that depends on the section. For Bestellung and
        /// Einkauf, a row whose string-table int column is not 2 asks the user first: OK runs an
        /// update statement for this code and then confirms, and Cancel returns without a result.
        /// Other sections run a bool query on the code and refuse when it is true. A
        /// RowNotInTableException leaves DialogResult at None, so the form stays open.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAdressen.SelectedRows.Count == 0)
                {
                    MessagePopup.Show(this, 2, StringTable.GetCachedString5289(), ContentAlignment.MiddleCenter, 30, 50);
                    return;
                }

                // Recomputed from the selected row, so that the code and row match what is being
                // confirmed.
                iAdressCode = DataExtensions.ConvertOrDefault<int>(dgvAdressen.SelectedRows[0].Cells[StringTable.GetCachedString970()].Value, 0);
                CurrentRow = DS.Tables[StringTable.GetCachedString946()].Select(StringTable.GetString2172() + iAdressCode.ToString()).FirstOrDefault();

                if (vonFormular == MenuSection.Bestellung || vonFormular == MenuSection.Einkauf)
                {

                    if (CurrentRow.Field<int>(StringTable.GetCachedString5290()) != 2)
                    {
                        if (DialogResult.OK == MessageDialog.Show(StringTable.GetCachedString5291(), StringTable.GetCachedString5292(), MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun))
                        {
                            AppSettings.Sql.ExecuteStatement(StringTable.GetCachedString5293() + CurrentRow.Field<int>(StringTable.GetCachedString970()).ToString(), false);
                        }
                        else { return; }

                    }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    if (DataExtensions.ConvertOrDefault<bool>(AppSettings.Sql.QueryScalar<bool>(StringTable.GetCachedString5294() + iAdressCode.ToString(), null), false))
                    {
                        System.Windows.Forms.MessageBox.Show(StringTable.GetCachedString5295());
                        return;
                    }
                    else { DialogResult = DialogResult.OK; }
                }
            }
            catch (RowNotInTableException)
            {
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Opens the editor for the selected address with type 0; with no selection it does
        /// nothing.
        /// </summary>
        private void bEdit_Click(object sender, EventArgs e)
        {
            if (this.dgvAdressen.SelectedRows.Count > 0)
            {
                global::App.Core.AppContext.BeginWait();
                this.iAdrNeuEditSchreiben(DataExtensions.ConvertOrDefault<int>(this.dgvAdressen.SelectedRows[0].Cells[StringTable.GetCachedString970()].Value, 0), 0);
            }
        }

        /// <summary>
        /// Reached from the two copy items. The context menu opens only when a row is selected,
        /// through cmsDGV_Opening_1, so SelectedRows[0] exists. The item's Tag becomes the type, or
        /// 0 if it cannot be converted, and the editor opens as new (code 0) with the source code
        /// in iCopyFrom.
        /// </summary>
        private void miCopy_Click(object sender, EventArgs e)
        {
            int iAdresscode = DataExtensions.ConvertOrDefault<int>(dgvAdressen.SelectedRows[0].Cells[StringTable.GetCachedString970()].Value, 0);
            if (iAdresscode > 0)
            {
                int iAdressTyp = ValueConverter.ConvertTo((sender as ToolStripMenuItem).Tag, 0);
                global::App.Core.AppContext.BeginWait();
                this.iAdrNeuEditSchreiben(AdressModify: 0, iAdressTyp: iAdressTyp, iCopyFrom: iAdresscode);
            }
        }

        /// <summary>
        /// The Opening handler attached to the grid menu; it blocks the menu when no row is
        /// selected or the click is on a header.
        /// </summary>
        private void cmsDGV_Opening_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgvAdressen.SelectedRows.Count == 0 || dgvAdressen.idgvHeader) e.Cancel = true;

        }

        /// <summary>
        /// Reads the row before the await, formats a destination from three of its columns and
        /// awaits the distance lookup for the row's code. Because this is an async void handler,
        /// the UI stays usable while waiting. A result with a null destination shows nothing;
        /// otherwise start, distance, duration and destination are shown.
        /// </summary>
        private async void mmiEntfernungVomStandort_Click(object sender, EventArgs e)
        {
            if (dgvAdressen.SelectedRows.Count > 0)
            {
                DataRow row = (dgvAdressen.SelectedRows[0].DataBoundItem as DataRowView).Row;
                // Zielstraße
                string zielAdresse = string.Format(StringTable.Ea(), row[StringTable.GO()], row[StringTable.Go()], row[StringTable.GetCachedString981()]);

                DistanceService.DistanceResult mapResult = await DistanceService.GetDistanceAsync(row.Field<int>(StringTable.GetCachedString970()), zielAdresse, true);
                if (mapResult.ZielAdresse != null)
                {
                    System.Windows.Forms.MessageBox.Show(
                          StringTable.LoadString7500() + mapResult.StartAdresse + StringTable.LoadString7501()
                        + mapResult.DistanzText + StringTable.LoadString7502()
                        + mapResult.DauerText + StringTable.LoadString7503() 
                        + mapResult.ZielAdresse
                        );
                }
            }
        }

        /// <summary>
        /// Only shows a hint for 3 seconds; the binding mode changes when the form next loads,
        /// because the modes are set once in SetzeAdressanzeigeKontrolloptionen.
        /// </summary>
        private void chSucheKeyUp_CheckedChanged(object sender, EventArgs e) => menu.ShowInfoTimed(StringTable.GetLiteral4578(), 3000, Icons.warnzeichen);

        /// <summary>
        /// Disposes the designer components, then the base form.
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
        /// Builds the designer layout: the grid fills the space, the filter panel is docked right
        /// and the menu strip sits above. The checkbox ticks and the disabled tAdrNrBis set here
        /// are the starting state that the constructor adjusts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressSearchForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            pFuss = new Panel();
            chSucheKeyUp = new CheckBox();
            chInteressent = new CheckBox();
            chLieferant = new CheckBox();
            chKunden = new CheckBox();
            tDBTop = new ValueTextBox();
            label5 = new Label();
            chAdrBis = new CheckBox();
            panel2 = new Panel();
            tMail = new ValueTextBox();
            tAdrNrBis = new ValueTextBox();
            tOrt = new ValueTextBox();
            tNamen = new ValueTextBox();
            tTelelfon = new ValueTextBox();
            tAdrNrVon = new ValueTextBox();
            label1 = new Label();
            label7 = new Label();
            label6 = new Label();
            lBisAdrNr = new Label();
            label3 = new Label();
            label4 = new Label();
            dgvAdressen = new CustomDataGridView();
            AdressNr = new DataGridViewTextBoxColumn();
            MatchCode = new DataGridViewTextBoxColumn();
            Name1 = new DataGridViewTextBoxColumn();
            PLZ = new DataGridViewTextBoxColumn();
            Ort = new DataGridViewTextBoxColumn();
            Telefon1 = new DataGridViewTextBoxColumn();
            email = new DataGridViewTextBoxColumn();
            PrinterCell = new ImageActionColumn();
            EditCell = new ImageActionColumn();
            DeleteCell = new ImageActionColumn();
            cmsDGV = new GridContextMenu();
            cmsKopie = new ToolStripMenuItem();
            cmsCopyKunde = new ToolStripMenuItem();
            cmsCopyLieferant = new ToolStripMenuItem();
            mmiEntfernungVomStandort = new ToolStripMenuItem();
            miNeueAdresse = new ToolStripMenuItem();
            miNeuerKunde = new ToolStripMenuItem();
            miNeuerLieferant = new ToolStripMenuItem();
            miNeuerInteressent = new ToolStripMenuItem();
            bPrintArtikel = new ToolStripMenuItem();
            bEdit = new ToolStripMenuItem();
            hAllgemeine = new Components.HelpButton();
            miEntfernungVomStandort = new ToolStripMenuItem();
            menu = new InfoMenuStrip();
            Header.SuspendLayout();
            pFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvAdressen).BeginInit();
            cmsDGV.SuspendLayout();
            menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            Header.BackColor = SystemColors.GrayText;
            Header.Controls.Add(hAllgemeine);
            Header.Font = new Font(StringTable.D(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Header.HeaderText = StringTable.GetCachedString5296();
            Header.Logo = (Image)resources.GetObject(StringTable.CD());
            Header.LogoGroesseInPt = new Size(26, 26);
            Header.Size = new Size(1070, 30);
            Header.Controls.SetChildIndex(CancelButton, 0);
            Header.Controls.SetChildIndex(OkButton, 0);
            Header.Controls.SetChildIndex(hAllgemeine, 0);
            // 
            // OkButton
            // 
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            OkButton.Location = new Point(848, 0);
            OkButton.Size = new Size(127, 28);
            OkButton.Click += this.Ok_Click;
            // 
            // CancelButton
            // 
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            CancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            CancelButton.Location = new Point(975, 0);
            CancelButton.Size = new Size(95, 28);
            CancelButton.Click += this.miESC_Click;
            // 
            // pFuss
            // 
            pFuss.BackColor = Color.Gainsboro;
            pFuss.Controls.Add(chSucheKeyUp);
            pFuss.Controls.Add(chInteressent);
            pFuss.Controls.Add(chLieferant);
            pFuss.Controls.Add(chKunden);
            pFuss.Controls.Add(tDBTop);
            pFuss.Controls.Add(label5);
            pFuss.Controls.Add(chAdrBis);
            pFuss.Controls.Add(panel2);
            pFuss.Controls.Add(tMail);
            pFuss.Controls.Add(tAdrNrBis);
            pFuss.Controls.Add(tOrt);
            pFuss.Controls.Add(tNamen);
            pFuss.Controls.Add(tTelelfon);
            pFuss.Controls.Add(tAdrNrVon);
            pFuss.Controls.Add(label1);
            pFuss.Controls.Add(label7);
            pFuss.Controls.Add(label6);
            pFuss.Controls.Add(lBisAdrNr);
            pFuss.Controls.Add(label3);
            pFuss.Controls.Add(label4);
            pFuss.Dock = DockStyle.Right;
            pFuss.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            pFuss.ForeColor = Color.Black;
            pFuss.Location = new Point(862, 31);
            pFuss.Margin = new Padding(4, 3, 4, 3);
            pFuss.Name = StringTable.Ca();
            pFuss.Size = new Size(209, 667);
            pFuss.TabIndex = 3;
            // 
            // chSucheKeyUp
            // 
            chSucheKeyUp.AccessibleName = StringTable.GetCachedString5297();
            chSucheKeyUp.AutoSize = true;
            chSucheKeyUp.BackColor = Color.Transparent;
            chSucheKeyUp.CheckAlign = ContentAlignment.TopLeft;
            chSucheKeyUp.Checked = true;
            chSucheKeyUp.CheckState = CheckState.Checked;
            chSucheKeyUp.Location = new Point(16, 618);
            chSucheKeyUp.Margin = new Padding(4);
            chSucheKeyUp.Name = StringTable.GetLiteral4560();
            chSucheKeyUp.Size = new Size(151, 34);
            chSucheKeyUp.TabIndex = 146;
            chSucheKeyUp.Text = StringTable.GetLiteral4562();
            chSucheKeyUp.TextAlign = ContentAlignment.TopLeft;
            chSucheKeyUp.UseVisualStyleBackColor = false;
            // 
            // chInteressent
            // 
            chInteressent.AutoSize = true;
            chInteressent.CheckAlign = ContentAlignment.TopLeft;
            chInteressent.Location = new Point(16, 357);
            chInteressent.Margin = new Padding(4, 3, 4, 3);
            chInteressent.Name = StringTable.GetCachedString5298();
            chInteressent.Size = new Size(139, 19);
            chInteressent.TabIndex = 145;
            chInteressent.TabStop = false;
            chInteressent.Text = StringTable.GetCachedString5299();
            chInteressent.TextAlign = ContentAlignment.TopLeft;
            chInteressent.UseVisualStyleBackColor = true;
            // 
            // chLieferant
            // 
            chLieferant.AutoSize = true;
            chLieferant.CheckAlign = ContentAlignment.TopLeft;
            chLieferant.Checked = true;
            chLieferant.CheckState = CheckState.Checked;
            chLieferant.Location = new Point(16, 328);
            chLieferant.Margin = new Padding(4, 3, 4, 3);
            chLieferant.Name = StringTable.GetCachedString5300();
            chLieferant.Size = new Size(124, 19);
            chLieferant.TabIndex = 145;
            chLieferant.TabStop = false;
            chLieferant.Text = StringTable.GetCachedString5301();
            chLieferant.TextAlign = ContentAlignment.TopLeft;
            chLieferant.UseVisualStyleBackColor = true;
            // 
            // chKunden
            // 
            chKunden.AutoSize = true;
            chKunden.CheckAlign = ContentAlignment.TopLeft;
            chKunden.Checked = true;
            chKunden.CheckState = CheckState.Checked;
            chKunden.Location = new Point(16, 299);
            chKunden.Margin = new Padding(4, 3, 4, 3);
            chKunden.Name = StringTable.GetCachedString5302();
            chKunden.Size = new Size(103, 19);
            chKunden.TabIndex = 145;
            chKunden.TabStop = false;
            chKunden.Text = StringTable.GetCachedString5303();
            chKunden.TextAlign = ContentAlignment.TopLeft;
            chKunden.UseVisualStyleBackColor = true;
            // 
            // tDBTop
            // 
            tDBTop.AccessibleName = StringTable.GetCachedString5304();
            tDBTop.BorderColor = Color.DarkGray;
            tDBTop.BorderStyle = BorderStyle.FixedSingle;
            tDBTop.ForeColor = Color.Black;
            tDBTop.Location = new Point(93, 203);
            tDBTop.Margin = new Padding(4, 3, 4, 3);
            tDBTop.MaxLength = 6;
            tDBTop.Name = StringTable.hx();
            tDBTop.Size = new Size(104, 21);
            tDBTop.TabIndex = 11;
            tDBTop.Text = StringTable.GetLiteral4547();
            tDBTop.TextAlign = HorizontalAlignment.Center;
            tDBTop.ValueMaxDate = new DateTime(0L);
            tDBTop.ValueMinDate = new DateTime(0L);
            tDBTop.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // label5
            // 
            label5.BackColor = Color.Gray;
            label5.ForeColor = SystemColors.Control;
            label5.Location = new Point(13, 204);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = StringTable.ct();
            label5.Size = new Size(80, 20);
            label5.TabIndex = 144;
            label5.Text = StringTable.Hf();
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chAdrBis
            // 
            chAdrBis.AutoSize = true;
            chAdrBis.CheckAlign = ContentAlignment.MiddleCenter;
            chAdrBis.Location = new Point(183, 65);
            chAdrBis.Margin = new Padding(4, 3, 4, 3);
            chAdrBis.Name = StringTable.GetCachedString5305();
            chAdrBis.Size = new Size(15, 14);
            chAdrBis.TabIndex = 80;
            chAdrBis.TabStop = false;
            chAdrBis.UseVisualStyleBackColor = true;
            chAdrBis.CheckedChanged += this.chAdrBis_CheckedChanged;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(64, 64, 64);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(4, 3, 4, 3);
            panel2.Name = StringTable.cT();
            panel2.Size = new Size(209, 1);
            panel2.TabIndex = 138;
            // 
            // tMail
            // 
            tMail.BorderColor = Color.DarkGray;
            tMail.BorderStyle = BorderStyle.FixedSingle;
            tMail.ForeColor = Color.Black;
            tMail.Location = new Point(92, 122);
            tMail.Margin = new Padding(4, 3, 4, 3);
            tMail.Name = StringTable.GetLiteral4881();
            tMail.Size = new Size(105, 21);
            tMail.TabIndex = 9;
            tMail.ValueAllowNullValue = true;
            tMail.ValueAllowSpace = false;
            tMail.ValueMaxDate = new DateTime(0L);
            tMail.ValueMinDate = new DateTime(0L);
            tMail.ValueTyp = ValueTextBox.ValueKind.Mail;
            // 
            // tAdrNrBis
            // 
            tAdrNrBis.BorderColor = Color.DarkGray;
            tAdrNrBis.BorderStyle = BorderStyle.FixedSingle;
            tAdrNrBis.Enabled = false;
            tAdrNrBis.ForeColor = Color.Black;
            tAdrNrBis.Location = new Point(92, 61);
            tAdrNrBis.Margin = new Padding(4, 3, 4, 3);
            tAdrNrBis.Name = StringTable.GetCachedString5306();
            tAdrNrBis.Size = new Size(86, 21);
            tAdrNrBis.TabIndex = 7;
            tAdrNrBis.ValueMaxDate = new DateTime(0L);
            tAdrNrBis.ValueMinDate = new DateTime(0L);
            tAdrNrBis.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // tOrt
            // 
            tOrt.BorderColor = Color.DarkGray;
            tOrt.BorderStyle = BorderStyle.FixedSingle;
            tOrt.ForeColor = Color.Black;
            tOrt.Location = new Point(92, 98);
            tOrt.Margin = new Padding(4, 3, 4, 3);
            tOrt.Name = StringTable.gG();
            tOrt.Size = new Size(105, 21);
            tOrt.TabIndex = 8;
            tOrt.ValueMaxDate = new DateTime(0L);
            tOrt.ValueMinDate = new DateTime(0L);
            tOrt.ValueRegExKey = StringTable.GetCachedString5307();
            tOrt.ValueTyp = ValueTextBox.ValueKind.RegExKey;
            // 
            // tNamen
            // 
            tNamen.BorderColor = Color.DarkGray;
            tNamen.BorderStyle = BorderStyle.FixedSingle;
            tNamen.ForeColor = Color.Black;
            tNamen.Location = new Point(92, 13);
            tNamen.Margin = new Padding(4, 3, 4, 3);
            tNamen.Name = StringTable.GetCachedString5308();
            tNamen.Size = new Size(105, 21);
            tNamen.TabIndex = 1;
            tNamen.ValueMaxDate = new DateTime(0L);
            tNamen.ValueMinDate = new DateTime(0L);
            tNamen.ValueRegExKey = StringTable.GetCachedString5309();
            tNamen.ValueTyp = ValueTextBox.ValueKind.RegExKey;
            // 
            // tTelelfon
            // 
            tTelelfon.BorderColor = Color.DarkGray;
            tTelelfon.BorderStyle = BorderStyle.FixedSingle;
            tTelelfon.ForeColor = Color.Black;
            tTelelfon.Location = new Point(92, 146);
            tTelelfon.Margin = new Padding(4, 3, 4, 3);
            tTelelfon.Name = StringTable.GetCachedString5310();
            tTelelfon.Size = new Size(105, 21);
            tTelelfon.TabIndex = 10;
            tTelelfon.ValueMaxDate = new DateTime(0L);
            tTelelfon.ValueMinDate = new DateTime(0L);
            tTelelfon.ValueRegExKey = StringTable.GetCachedString5311();
            // 
            // tAdrNrVon
            // 
            tAdrNrVon.BorderColor = Color.DarkGray;
            tAdrNrVon.BorderStyle = BorderStyle.FixedSingle;
            tAdrNrVon.ForeColor = Color.Black;
            tAdrNrVon.Location = new Point(92, 37);
            tAdrNrVon.Margin = new Padding(4, 3, 4, 3);
            tAdrNrVon.Name = StringTable.GetCachedString5312();
            tAdrNrVon.Size = new Size(105, 21);
            tAdrNrVon.TabIndex = 5;
            tAdrNrVon.ValueMaxDate = new DateTime(0L);
            tAdrNrVon.ValueMinDate = new DateTime(0L);
            tAdrNrVon.ValueRegExKey = StringTable.GetCachedString5313();
            // 
            // label1
            // 
            label1.BackColor = Color.Gray;
            label1.ForeColor = SystemColors.Control;
            label1.Location = new Point(13, 38);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = StringTable.cR();
            label1.Size = new Size(80, 20);
            label1.TabIndex = 134;
            label1.Text = StringTable.ajZ();
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.BackColor = Color.Gray;
            label7.ForeColor = SystemColors.Control;
            label7.Location = new Point(13, 123);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = StringTable.gS();
            label7.Size = new Size(80, 20);
            label7.TabIndex = 134;
            label7.Text = StringTable.GetCachedString1191();
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.BackColor = Color.Gray;
            label6.ForeColor = SystemColors.Control;
            label6.Location = new Point(13, 99);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = StringTable.gd();
            label6.Size = new Size(80, 20);
            label6.TabIndex = 134;
            label6.Text = StringTable.Go();
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lBisAdrNr
            // 
            lBisAdrNr.BackColor = Color.DarkGray;
            lBisAdrNr.ForeColor = SystemColors.Control;
            lBisAdrNr.Location = new Point(13, 62);
            lBisAdrNr.Margin = new Padding(4, 0, 4, 0);
            lBisAdrNr.Name = StringTable.GetCachedString5314();
            lBisAdrNr.Size = new Size(80, 20);
            lBisAdrNr.TabIndex = 136;
            lBisAdrNr.Text = StringTable.GetCachedString5315();
            lBisAdrNr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.BackColor = Color.Gray;
            label3.ForeColor = SystemColors.Control;
            label3.Location = new Point(13, 14);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = StringTable.cU();
            label3.Size = new Size(80, 21);
            label3.TabIndex = 134;
            label3.Text = StringTable.GetCachedString5263();
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.BackColor = Color.Gray;
            label4.ForeColor = SystemColors.Control;
            label4.Location = new Point(13, 147);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = StringTable.hX();
            label4.Size = new Size(80, 20);
            label4.TabIndex = 140;
            label4.Text = StringTable.GetString2114();
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvAdressen
            // 
            dgvAdressen.AllowUserToAddRows = false;
            dgvAdressen.AllowUserToDeleteRows = false;
            dgvAdressen.AllowUserToOrderColumns = true;
            dgvAdressen.AlternatingRowsDefaultCellStyle = null;
            dgvAdressen.BackgroundColor = Color.Silver;
            dgvAdressen.BorderStyle = BorderStyle.None;
            dgvAdressen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAdressen.Columns.AddRange(new DataGridViewColumn[] { AdressNr, MatchCode, Name1, PLZ, Ort, Telefon1, email, PrinterCell, EditCell, DeleteCell });
            dgvAdressen.ContextMenuStrip = cmsDGV;
            dgvAdressen.DefaultCellStyle = null;
            dgvAdressen.Dock = DockStyle.Fill;
            dgvAdressen.CurrentRowIndex = 0;
            dgvAdressen.Location = new Point(1, 55);
            dgvAdressen.Margin = new Padding(4, 3, 4, 3);
            dgvAdressen.MultiSelect = false;
            dgvAdressen.Name = StringTable.CachedString4227();
            dgvAdressen.objDataBountItem = null;
            dgvAdressen.PaintedRedColumn = null;
            dgvAdressen.PaintedRedRow = null;
            dgvAdressen.ReadOnly = true;
            dgvAdressen.RowHeadersVisible = false;
            dgvAdressen.RowHeadersWidth = 51;
            dgvAdressen.RowsDefaultCellStyle = null;
            dgvAdressen.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvAdressen.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvAdressen.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvAdressen.SaveVersion = StringTable.c();
            dgvAdressen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAdressen.Size = new Size(861, 643);
            dgvAdressen.StandardTab = true;
            dgvAdressen.TabIndex = 1;
            dgvAdressen.TabStop = false;
            dgvAdressen.Version = StringTable.CachedString4454();
            dgvAdressen.CellMouseDown += this.dgvAdressen_CellMouseDown;
            dgvAdressen.RowStateChanged += this.dgvAdressen_RowStateChanged;
            // 
            // AdressNr
            // 
            AdressNr.DataPropertyName = StringTable.GM();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
            AdressNr.DefaultCellStyle = dataGridViewCellStyle1;
            AdressNr.FillWeight = 65f;
            AdressNr.HeaderText = StringTable.GM();
            AdressNr.Name = StringTable.GM();
            AdressNr.ReadOnly = true;
            AdressNr.Width = 65;
            // 
            // MatchCode
            // 
            MatchCode.DataPropertyName = StringTable.Gn();
            MatchCode.HeaderText = StringTable.Gn();
            MatchCode.Name = StringTable.Gn();
            MatchCode.ReadOnly = true;
            MatchCode.Visible = false;
            // 
            // Name1
            // 
            Name1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Name1.DataPropertyName = StringTable.fZ();
            Name1.HeaderText = StringTable.fZ();
            Name1.Name = StringTable.fZ();
            Name1.ReadOnly = true;
            // 
            // PLZ
            // 
            PLZ.DataPropertyName = StringTable.GP();
            PLZ.FillWeight = 50f;
            PLZ.HeaderText = StringTable.GP();
            PLZ.Name = StringTable.GP();
            PLZ.ReadOnly = true;
            PLZ.Width = 50;
            // 
            // Ort
            // 
            Ort.DataPropertyName = StringTable.Go();
            Ort.FillWeight = 80f;
            Ort.HeaderText = StringTable.Go();
            Ort.Name = StringTable.Go();
            Ort.ReadOnly = true;
            Ort.Width = 80;
            // 
            // Telefon1
            // 
            Telefon1.DataPropertyName = StringTable.GetCachedString1187();
            Telefon1.FillWeight = 120f;
            Telefon1.HeaderText = StringTable.GetCachedString1187();
            Telefon1.Name = StringTable.GetCachedString1187();
            Telefon1.ReadOnly = true;
            Telefon1.Width = 120;
            // 
            // email
            // 
            email.DataPropertyName = StringTable.CachedString2895();
            email.FillWeight = 150f;
            email.HeaderText = StringTable.GetCachedString1191();
            email.Name = StringTable.CachedString2895();
            email.ReadOnly = true;
            email.Width = 150;
            // 
            // PrinterCell
            // 
            PrinterCell.CType = RowAction.Printer;
            PrinterCell.DataPropertyName = StringTable.Hw();
            PrinterCell.HeaderText = StringTable.aMi();
            PrinterCell.Name = StringTable.Hx();
            PrinterCell.ReadOnly = true;
            PrinterCell.Resizable = DataGridViewTriState.False;
            PrinterCell.Width = 25;
            // 
            // EditCell
            // 
            EditCell.CType = RowAction.Edit;
            EditCell.HeaderText = StringTable.GetLiteral4570();
            EditCell.Name = StringTable.Hy();
            EditCell.ReadOnly = true;
            EditCell.Resizable = DataGridViewTriState.False;
            EditCell.Width = 25;
            // 
            // DeleteCell
            // 
            DeleteCell.CType = RowAction.Delete;
            DeleteCell.HeaderText = StringTable.fv();
            DeleteCell.Name = StringTable.fW();
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.False;
            DeleteCell.Width = 25;
            // 
            // cmsDGV
            // 
            cmsDGV.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            cmsDGV.Font = new Font(StringTable.D(), 9f);
            cmsDGV.ForeColor = Color.White;
            cmsDGV.ImageScalingSize = new Size(20, 20);
            cmsDGV.Items.AddRange(new ToolStripItem[] { cmsKopie, mmiEntfernungVomStandort });
            cmsDGV.Linie_Color = Color.White;
            cmsDGV.LinieFuss_PosY = -2;
            cmsDGV.LinieKopf_PosY = 0;
            cmsDGV.Name = StringTable.GetCachedString5316();
            cmsDGV.Size = new Size(234, 48);
            cmsDGV.Opening += this.cmsDGV_Opening_1;
            // 
            // cmsKopie
            // 
            cmsKopie.DropDownItems.AddRange(new ToolStripItem[] { cmsCopyKunde, cmsCopyLieferant });
            cmsKopie.ImageScaling = ToolStripItemImageScaling.None;
            cmsKopie.Name = StringTable.GetCachedString5317();
            cmsKopie.Size = new Size(233, 22);
            cmsKopie.Text = StringTable.GetCachedString5318();
            // 
            // cmsCopyKunde
            // 
            cmsCopyKunde.ForeColor = SystemColors.Control;
            cmsCopyKunde.Name = StringTable.GetCachedString5319();
            cmsCopyKunde.Size = new Size(130, 22);
            cmsCopyKunde.Tag = StringTable.av();
            cmsCopyKunde.Text = StringTable.GetCachedString5320();
            cmsCopyKunde.Click += this.miCopy_Click;
            // 
            // cmsCopyLieferant
            // 
            cmsCopyLieferant.ForeColor = SystemColors.Control;
            cmsCopyLieferant.Name = StringTable.GetCachedString5321();
            cmsCopyLieferant.Size = new Size(130, 22);
            cmsCopyLieferant.Tag = StringTable.aW();
            cmsCopyLieferant.Text = StringTable.CachedString3667();
            cmsCopyLieferant.Click += this.miCopy_Click;
            // 
            // mmiEntfernungVomStandort
            // 
            mmiEntfernungVomStandort.Name = StringTable.GetCachedString5322();
            mmiEntfernungVomStandort.Size = new Size(233, 22);
            mmiEntfernungVomStandort.Text = StringTable.GetCachedString5323();
            mmiEntfernungVomStandort.Click += this.mmiEntfernungVomStandort_Click;
            // 
            // miNeueAdresse
            // 
            miNeueAdresse.DropDownItems.AddRange(new ToolStripItem[] { miNeuerKunde, miNeuerLieferant, miNeuerInteressent });
            miNeueAdresse.Font = new Font(StringTable.D(), 8.25f);
            miNeueAdresse.ForeColor = Color.White;
            miNeueAdresse.Name = StringTable.GetCachedString5324();
            miNeueAdresse.ShowShortcutKeys = false;
            miNeueAdresse.Size = new Size(98, 20);
            miNeueAdresse.Text = StringTable.GetCachedString5325();
            // 
            // miNeuerKunde
            // 
            miNeuerKunde.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            miNeuerKunde.ForeColor = Color.White;
            miNeuerKunde.ImageScaling = ToolStripItemImageScaling.None;
            miNeuerKunde.Name = StringTable.GetCachedString5326();
            miNeuerKunde.Size = new Size(189, 22);
            miNeuerKunde.Text = StringTable.GetCachedString5327();
            miNeuerKunde.Click += this.iAdrNeu;
            // 
            // miNeuerLieferant
            // 
            miNeuerLieferant.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            miNeuerLieferant.ForeColor = Color.White;
            miNeuerLieferant.ImageScaling = ToolStripItemImageScaling.None;
            miNeuerLieferant.Name = StringTable.GetCachedString5328();
            miNeuerLieferant.Size = new Size(189, 22);
            miNeuerLieferant.Text = StringTable.GetCachedString5329();
            miNeuerLieferant.Click += this.iAdrNeu;
            // 
            // miNeuerInteressent
            // 
            miNeuerInteressent.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            miNeuerInteressent.ForeColor = Color.White;
            miNeuerInteressent.ImageScaling = ToolStripItemImageScaling.None;
            miNeuerInteressent.Name = StringTable.GetCachedString5330();
            miNeuerInteressent.Size = new Size(189, 22);
            miNeuerInteressent.Text = StringTable.GetCachedString5331();
            miNeuerInteressent.Click += this.iAdrNeu;
            // 
            // bPrintArtikel
            // 
            bPrintArtikel.Font = new Font(StringTable.D(), 8.25f);
            bPrintArtikel.ForeColor = Color.White;
            bPrintArtikel.Name = StringTable.GetCachedString5332();
            bPrintArtikel.Size = new Size(97, 20);
            bPrintArtikel.Text = StringTable.amG();
            bPrintArtikel.Click += this.bEmailVorlage_Click;
            // 
            // bEdit
            // 
            bEdit.Font = new Font(StringTable.D(), 8.25f);
            bEdit.ForeColor = Color.White;
            bEdit.Name = StringTable.GetCachedString5333();
            bEdit.Size = new Size(112, 20);
            bEdit.Text = StringTable.GetLiteral4576();
            bEdit.Click += this.bEdit_Click;
            // 
            // hAllgemeine
            // 
            hAllgemeine.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            hAllgemeine.BackColor = Color.Transparent;
            hAllgemeine.BackgroundImageLayout = ImageLayout.Stretch;
            hAllgemeine.Cursor = Cursors.Hand;
            hAllgemeine.FlatAppearance.BorderSize = 0;
            hAllgemeine.FlatAppearance.MouseDownBackColor = Color.Transparent;
            hAllgemeine.FlatAppearance.MouseOverBackColor = Color.Transparent;
            hAllgemeine.FlatStyle = FlatStyle.Flat;
            hAllgemeine.HilfeDBName = StringTable.GetCachedString5334();
            hAllgemeine.HilfeFormularGroesse = new Size(460, 520);
            hAllgemeine.HilfeGlobal_ReadOnly = false;
            hAllgemeine.HilfeKopfzeile = StringTable.GetCachedString5335();
            hAllgemeine.Image = Icons.iHelp;
            hAllgemeine.Location = new Point(740, 1);
            hAllgemeine.Margin = new Padding(4, 3, 4, 3);
            hAllgemeine.Name = StringTable.hV();
            hAllgemeine.Size = new Size(24, 24);
            hAllgemeine.TabIndex = 198;
            hAllgemeine.TabStop = false;
            hAllgemeine.TextAlign = ContentAlignment.MiddleRight;
            hAllgemeine.ToolTipText = null;
            hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // miEntfernungVomStandort
            // 
            miEntfernungVomStandort.Font = new Font(StringTable.D(), 8.25f);
            miEntfernungVomStandort.ForeColor = Color.White;
            miEntfernungVomStandort.Name = StringTable.GetCachedString5336();
            miEntfernungVomStandort.Size = new Size(163, 20);
            miEntfernungVomStandort.Text = StringTable.GetCachedString5323();
            miEntfernungVomStandort.Click += this.mmiEntfernungVomStandort_Click;
            // 
            // menu
            // 
            menu.ImageScalingSize = new Size(20, 20);
            menu.InfoCheckbox = false;
            menu.InfoChecked = false;
            menu.InfoFont = new Font(StringTable.n(), 9f, FontStyle.Bold);
            menu.InfoForeColor = Color.Gold;
            menu.InfoImage = null;
            menu.InfoImageAbstandX = 0;
            menu.InfoImageAbstandY = 0;
            menu.InfoImageChecked = null;
            menu.InfoImageUnchecked = null;
            menu.InfoText = StringTable.c();
            menu.ItemMouseHover = true;
            menu.Items.AddRange(new ToolStripItem[] { miNeueAdresse, bPrintArtikel, bEdit, miEntfernungVomStandort });
            menu.Linie_Color = Color.White;
            menu.LinieFuss_PosY = -2;
            menu.LinieFuss_Visible = true;
            menu.LinieKopf_PosY = 0;
            menu.LinieKopf_Visible = true;
            menu.Location = new Point(1, 31);
            menu.Name = StringTable.GetCachedString891();
            menu.Padding = new Padding(9, 2, 0, 2);
            menu.Size = new Size(861, 24);
            menu.TabIndex = 171;
            menu.Text = StringTable.GetCachedString892();
            // 
            // AddressSearchForm
            // 
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(1072, 699);
            this.Controls.Add(dgvAdressen);
            this.Controls.Add(menu);
            this.Controls.Add(pFuss);
            this.ForeColor = Color.WhiteSmoke;
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = StringTable.GetCachedString5334();
            this.StartPosition = FormStartPosition.CenterParent;
            this.TextChanged += this.AddressSearchForm_TextChanged;
            this.Controls.SetChildIndex(Header, 0);
            this.Controls.SetChildIndex(pFuss, 0);
            this.Controls.SetChildIndex(menu, 0);
            this.Controls.SetChildIndex(dgvAdressen, 0);
            Header.ResumeLayout(false);
            pFuss.ResumeLayout(false);
            pFuss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvAdressen).EndInit();
            cmsDGV.ResumeLayout(false);
            menu.ResumeLayout(false);
            menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Holds the data set of an address search for one address type. The search form fills its
    /// parameter and result tables itself; the type reaches the query through its parameter row.
    /// </summary>
    public class AddressRepository
    {
        public AddressRepository(int adressTyp)
        {
            // Starts empty; the search form adds both the parameter table and the result table
            // through FillTable.
            DS = new CustomDataSet();
        }

        /// <summary>
        /// Get-only and set once in the constructor, so the form's DS shortcut always sees the same
        /// data set.
        /// </summary>
        public CustomDataSet DS { get; }
    }
}
