/*
 * Lets the user pick a target document type and mark positions of a source order, then runs SQL
 * statements for the marked positions. The constructor checks the address code and write access,
 * loads the source order, reads the source kind from the header row, builds one radio button per
 * allowed target type and binds the position table to the grid. Choosing a target type assigns
 * ZielbelegTyp, whose setter loads or refreshes the position table in the shared DSBeleg data set,
 * and every later step reads that table. Grid edits pass through OnPositionColumnChanged, which
 * keeps per-row flags, the archive checkbox and the convert button in step. The convert button
 * runs its statements and closes with OK, after which OnFormClosing runs one more statement per
 * related row when NeueVorgangsID has been set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using Core;

using App;
using App.Business;
using App.Core;
using App.Ui;
using App.Text;
using App.Invoicing;
using Entities;

namespace AddressEditor
{
    public class ConversionDialog : BorderlessForm
    {
        /// <summary>
        /// Table names in DSBeleg: AusVorgang holds the source header row read by
        /// RowVorgangVorbeleg, and AusVorgangPos holds the positions loaded by the ZielbelegTyp
        /// setter and bound to the grid.
        /// </summary>
        private string AusVorgang = StringTable.GetString4196();
        private string AusVorgangPos = StringTable.Text4308();

        private Order AusModelVorgang
        {
            get;
            set;
        }
        private Order AuftragModelVorgang
        {
            get;
            set;
        }
        private string AuftragsNr
        {
            get
            {
                return AuftragModelVorgang?.VorgangsNr;
            }
        }
        private int? AuftragsId
        {
            get
            {
                return AuftragModelVorgang?.VorgangsID;
            }
        }
        private Order ZielModelVorgang
        {
            get;
            set;
        }
        private BindingList<OrderPosition2> AusModelVorgangPos
        {
            get;
            set;
        }
        private BindingList<OrderPosition2> ZielModelVorgangPos
        {
            get;
            set;
        }
        private PositionImportDialog Wandeln
        {
            get;
            set;
        }

        private int _zieltyp;
        /// <summary>
        /// Assigning a different value reloads the AusVorgangPos table, while assigning the same
        /// value does nothing. Because _zieltyp starts at 0, the first non-zero assignment always
        /// loads. The filter is built from AusVorgangsID and a fragment picked by AusVorgangArt, so
        /// AusVorgangArt must be set before the first assignment.
        /// </summary>
        public int ZielbelegTyp
        {
            get
            {
                return _zieltyp;
            }
            set
            {
                if (value != _zieltyp)
                {
                    _zieltyp = value;
                    // Kinds outside 1 to 5 fall back to the same fragment as kind 5.
                    string s = StringTable.GetText35();
                    switch (AusVorgangArt)
                    {
                        case 1: s = StringTable.Text4302(); break;
                        case 2: s = StringTable.Text4303(); break;
                        case 3: s = StringTable.CachedString1945(); break;
                        case 4: s = StringTable.GetText89(); break;
                        case 5: s = StringTable.GetText35(); break;
                    }
                    // The chosen fragment is inserted twice into the filter text.
                    string Bed = StringTable.Text4304() + AusVorgangsID.ToString() + StringTable.Text4305() + s + StringTable.Text4306() + s + StringTable.Text4307();
                    // An existing table is reloaded with GetTable and a missing one is created
                    // with FillTable; both use the same filter.
                    if (DSBeleg.Tables.Contains(AusVorgangPos)) DSBeleg.GetTable(AusVorgangPos, Bed, false);
                    else DSBeleg.FillTable(AusVorgangPos, Bed, false, null, true);
                }
            }
        }

        int AusVorgangsID;
        public int AdressCode;
        string ZielPos = StringTable.Text4309();
        int AusVorgangArt;
        /// <summary>
        /// Set by the constructor only when the source kind is below 10 and the caller passed true;
        /// OnConvertClick then skips the archive statement.
        /// </summary>
        bool AusVkZuEk = false;
        public int ZielArt;
        /// <summary>
        /// Public and 0 by default; OnFormClosing acts only when it is greater than AusVorgangsID.
        /// </summary>
        public int NeueVorgangsID = 0;
        
        /// <summary>
        /// Shared data set holding both the source header table and the position table; every
        /// handler reaches them by table name.
        /// </summary>
        AppDataSet DSBeleg = new AppDataSet(StringTable.Text4310());

        private IContainer components = null;
        private ValidatedTextBox tVorbelegNr;
        private ValidatedTextBox tAdrName2;
        private ValidatedTextBox tAdrName3;
        private ValidatedTextBox tAdrName1;
        private Label label10;
        private Label label20;
        private Label label19;
        private Label lAdrNr;
        private DocumentTabControl TabMain;
        private TabPage tabRechte;
        private Label label1;
        private ValidatedTextBox tAdrNr;
        private Label label2;
        private ValidatedTextBox tVorbelegArt;
        private Panel panel1;
        private GridView dgvPos;
        private ValidatedTextBox tVorbelegDatum;
        private Label label4;
        private ValidatedTextBox tMatchCode;
        private HelpButton buttonHilfe1;
        private Label label7;
        private Label label3;
        private Label label5;
        private Button bWandeln;
        private Label label9;
        private Label label8;
        private ValidatedTextBox tAuftragsNr;
        private ValidatedTextBox tProjektID;
        private FlowLayoutPanel flowZielBelegTyp;
        private CheckBox cbBelegArchivieren;
        private Label label11;

        /// <summary>
        /// First row of the source header table; it fails if that table is missing or empty, and
        /// every header read in the constructor and ShowHeaderData goes through it.
        /// </summary>
        private DataRow RowVorgangVorbeleg
        {
            get
            {
                return DSBeleg.Tables[AusVorgang].Rows[0];
            }
        }
        /// <summary>
        /// IstVk goes to the write-access check. AusVkZuEk selects the option set in
        /// BuildTargetTypeOptions and, for source kinds below 10, also sets the field that
        /// suppresses the archive statement.
        /// </summary>
        public ConversionDialog(int AusVorgangsID, int AdressCode, bool AusVkZuEk = false, int IstVk = 1)
        {
            if (AdressCode <= 0)
            {
                MessageBox.Show(StringTable.Text4311());
                Close();
                // Returning skips InitializeComponent, and the Load handler closes the form again
                // once it is shown, so a caller that still shows it gets an immediately closed
                // form.
                Load += (s, a) => Close();
                return;
            }

            else if (!DocumentManager.CheckAccess(IstVk, AccessRights.schreiben, true))
            {
                MessageBox.Show(StringTable.Text4312());
                Close();
                Load += (s, a) => Close();
                return;
            }
            InitializeComponent();
            this.AusVorgangsID = AusVorgangsID;
            this.AdressCode = AdressCode;
            // In the designer no data is loaded.
            if (Utilities.IsDesignMode) return;
            AusModelVorgang = Order.LoadByOrderId(AusVorgangsID);
            AuftragModelVorgang = AusModelVorgang.Auftrag;
            BindingList<OrderPosition2> ModelZielPos = LoadPositions(AusModelVorgang.AdressCode, AusModelVorgang.VersandArtCode);
            // The source kind must be read before BuildTargetTypeOptions, because its preselection
            // triggers the ZielbelegTyp setter, which uses AusVorgangArt.
            AusVorgangArt = Convert.ToInt32(RowVorgangVorbeleg[StringTable.GetText106()]);
            if (AusVorgangArt < 10 & AusVkZuEk) this.AusVkZuEk = true;
            // The raw parameter is passed here, not the field set on the line above.
            BuildTargetTypeOptions(AusVorgangArt, AusVkZuEk);
            // Grid binding needs the position table created by the setter call inside
            // BuildTargetTypeOptions, hence this order.
            ConfigureGrid(dgvPos);
            ShowHeaderData();
            // Subscribed last so the initial load and the header display run without the edit
            // rules.
            DSBeleg.Tables[AusVorgangPos].ColumnChanged += new DataColumnChangeEventHandler(OnPositionColumnChanged);
        }
        public static BindingList<OrderPosition2> LoadPositions(int adressCode, int versandArtCode)
        {
            // versandArtCode is the first format argument and adressCode the second.
            return ListLoader.LoadBindingList<OrderPosition2>(string.Format(StringTable.Text4313(), versandArtCode, adressCode));
        }
        /// <summary>
        /// Enforces the per-row rules after any cell change. For example, with GetText105 at 10 and
        /// Text4316 at 4 the remainder is 6, so entering 5 in Text4314 clears GetString4102, while
        /// 6 keeps it.
        /// </summary>
        private void OnPositionColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Runs before the early return, so the checkbox and button reflect the latest value
            // even for rows that are otherwise skipped.
            UpdateArchiveCheckbox();
            // The convert button is enabled only while at least one row matches the GetString4207
            // filter, the same test OnConvertClick repeats.
            bWandeln.Enabled = DSBeleg.Tables[AusVorgangPos].Select(StringTable.GetString4207()).Count() > 0;
            if (e.Row[StringTable.GetText141()].ToString() == StringTable.GetText142()) return; //kein Archivierungsstatus wird geändert innerhalb der Belegliste
            // The handler detaches itself because the writes below raise ColumnChanged again; it
            // reattaches at the end.
            DSBeleg.Tables[AusVorgangPos].ColumnChanged -= new DataColumnChangeEventHandler(OnPositionColumnChanged);
            // A non-double value such as DBNull is replaced by 0 so the casts below succeed.
            if (!(e.Row[StringTable.Text4314()] is double)) e.Row[StringTable.Text4314()] = 0;
            // A zero or negative Text4314 value clears the GetString4053 flag.
            if ((double)e.Row[StringTable.Text4314()] <= 0) e.Row[StringTable.GetString4053()] = 0;
            // When GetString4102 itself changed, the checkbox is checked only if no row matches
            // Text4315. Otherwise the flag is cleared when Text4314 falls short of the remainder,
            // or when GetString4053 was switched off.
            if (e.Column.ColumnName == StringTable.GetString4102()) cbBelegArchivieren.Checked = DSBeleg.Tables[AusVorgangPos].Select(StringTable.Text4315()).Length == 0;
            else if (e.Column.ColumnName == StringTable.Text4314() && (double)e.Row[StringTable.Text4314()] < (double)e.Row[StringTable.GetText105()] - (double)e.Row[StringTable.Text4316()])
                e.Row[StringTable.GetString4102()] = 0;
            else if (e.Column.ColumnName == StringTable.GetString4053() && !(bool)e.Row[StringTable.GetString4053()])
                e.Row[StringTable.GetString4102()] = 0;
            // Accepting marks the row unchanged, so these edits are not kept as pending changes in
            // the data set.
            e.Row.AcceptChanges();
            DSBeleg.Tables[AusVorgangPos].ColumnChanged += new DataColumnChangeEventHandler(OnPositionColumnChanged);
        }

        private void OnPositionCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row index -1.
            if (e.RowIndex < 0) return;
            // Only the three editable columns are committed at once, so a click there reaches the
            // bound row and fires OnPositionColumnChanged without leaving the cell.
            if (ValueConverter.IsIn<string>(dgvPos.Columns[e.ColumnIndex].Name, new string[] { StringTable.GetString4053(), StringTable.GetString4102(), StringTable.Text4314() }))
            {
                dgvPos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Archivieren-Checkbox Zustand aktualisieren
        /// </summary>
        private void UpdateArchiveCheckbox()
        {
            // Pending grid edits are pushed to the table first so the cells read below hold
            // current values.
            DSBeleg.GetBindingSource(AusVorgangPos).EndEdit();
            // The box ends unchecked as soon as one row has Text4314 below GetText105 minus
            // Text4316 or has its GetString4053 flag off; an empty grid leaves it checked.
            foreach (DataGridViewRow gDr in dgvPos.Rows)
            {
                // Empty or unconvertible cells count as 0.0 and false.
                double menge = ValueConverter.ConvertTo<double>(gDr.Cells[StringTable.Text4314()].Value, 0.0);
                double menge1 = ValueConverter.ConvertTo<double>(gDr.Cells[StringTable.GetText105()].Value, 0.0);
                double menge2 = ValueConverter.ConvertTo<double>(gDr.Cells[StringTable.Text4316()].Value, 0.0);
                if (menge < menge1 - menge2)
                {
                    cbBelegArchivieren.Checked = false;
                    return;
                }
                if (!ValueConverter.ConvertTo<bool>(gDr.Cells[StringTable.GetString4053()].Value, false))
                {
                    cbBelegArchivieren.Checked = false;
                    return;
                }
            }
            cbBelegArchivieren.Checked = true;
        }
        
        private void ConfigureGrid(GridView dgv)
        {
            dgv.ThisHeaders = AppState.ThisHeaders;
            dgv.DataSource = DSBeleg.GetBindingSource(AusVorgangPos);
            // Once SaveVersion equals Text4317, the column setup below is skipped, so changing the
            // layout also requires changing that marker.
            if (dgv.SaveVersion == StringTable.Text4317()) return;

            dgv.SetVisibleColumns(false, StringTable.GetText50(), StringTable.GetText51(), StringTable.GetText141(), StringTable.GetText52(), StringTable.GetText105(), StringTable.Text4316(), StringTable.Text4314(), StringTable.GetString4053(), StringTable.GetString4102());

            dgv.FormatColumn(StringTable.GetText50(), 30, DataGridViewContentAlignment.TopCenter, true, StringTable.GetText53(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(StringTable.GetText51(), 100, DataGridViewContentAlignment.TopLeft, true, StringTable.GetText54(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(StringTable.GetText141(), 30, DataGridViewContentAlignment.TopCenter, true, StringTable.StringAt512(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(StringTable.GetText52(), 100, DataGridViewContentAlignment.TopLeft, true, StringTable.StringAt511(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.Fill);
            dgv.Columns[StringTable.GetText52()].DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgv.FormatColumn(StringTable.GetText105(), 60, DataGridViewContentAlignment.TopCenter, true, StringTable.GetText105(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(StringTable.Text4316(), 60, DataGridViewContentAlignment.TopCenter, true, StringTable.Text4318(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            // The fourth argument is true for the display columns and false for the three columns
            // that OnPositionCellContentClick commits.
            dgv.FormatColumn(StringTable.Text4314(), 60, DataGridViewContentAlignment.TopCenter, false, StringTable.Text4314(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(StringTable.GetString4053(), 60, DataGridViewContentAlignment.TopCenter, false, StringTable.GetString4053(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dgv.FormatColumn(StringTable.GetString4102(), 70, DataGridViewContentAlignment.TopCenter, false, StringTable.CachedString2128(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);

            dgv.SaveVersion = StringTable.Text4317();
        }

        private void OnTakeAllClick(object sender, EventArgs e)
        {
            // The per-row rules stay detached during the bulk write, so the archive checkbox and
            // convert button are not recomputed here.
            DSBeleg.Tables[AusVorgangPos].ColumnChanged -= new DataColumnChangeEventHandler(OnPositionColumnChanged);
            foreach (DataRow Dr in DSBeleg.Tables[AusVorgangPos].Rows)
            {
                // Each row takes the full remainder: 10 minus 4 gives 6 and sets GetString4053
                // true, while 5 minus 5 gives 0 and sets it false. The casts assume both source
                // columns hold doubles.
                Dr[StringTable.Text4314()] = (double)Dr[StringTable.GetText105()] - (double)Dr[StringTable.Text4316()];
                Dr[StringTable.GetString4053()] = (double)Dr[StringTable.Text4314()] > 0;
            }
            DSBeleg.Tables[AusVorgangPos].ColumnChanged += new DataColumnChangeEventHandler(OnPositionColumnChanged);
        }
        private void ShowHeaderData()
        {
            tMatchCode.Text = RowVorgangVorbeleg[StringTable.StringAt594()].ToString();
            tVorbelegNr.Text = RowVorgangVorbeleg[StringTable.GetText43()].ToString();
            // Convert.ToDateTime throws on DBNull, so the header row needs a date.
            tVorbelegDatum.Text = Convert.ToDateTime(RowVorgangVorbeleg[StringTable.GetText44()]).ToString(StringTable.Text4319());
            tAdrNr.Text = RowVorgangVorbeleg[StringTable.StringAt591()].ToString();
            // Only for source kind 2, an empty CachedString3751 field is filled with the source id
            // in the in-memory header row.
            if (AusVorgangArt == 2 && RowVorgangVorbeleg[StringTable.CachedString3751()] == DBNull.Value) RowVorgangVorbeleg[StringTable.CachedString3751()] = AusVorgangsID;
            tVorbelegArt.Text = AusVorgangArt.ToString();
            tAdrName1.Text = RowVorgangVorbeleg[StringTable.StringAt572()].ToString();
            tAdrName2.Text = RowVorgangVorbeleg[StringTable.StringAt593()].ToString();
            tAdrName3.Text = RowVorgangVorbeleg[StringTable.CachedString1284()].ToString();
            tAuftragsNr.Text = RowVorgangVorbeleg[StringTable.GetText128()].ToString();
            tProjektID.Text = RowVorgangVorbeleg[StringTable.StringAt609()].ToString();
        }
        /// <summary>
        /// Builds a '|'-separated list of target-type labels from NumberRange ids, chosen by the
        /// source kind and by NurAufEKWandeln, and turns each entry into a radio button. An entry
        /// starting with Text4320 is preselected, and that preselection assigns ZielbelegTyp, which
        /// loads the positions.
        /// </summary>
        private void BuildTargetTypeOptions(int AusVorgArt, bool NurAufEKWandeln = true)
        {
            string sVorgart = StringTable.GetText5();
            if (NurAufEKWandeln)
                switch (AusVorgArt)
                {
                    // In this branch kinds 1 and 2 offer ids 11 and 12, and kinds 3 and 4 offer 11
                    // to 14 with no preselection. The setting decides whether kind 2 gets a
                    // preselection.
                    case 1: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(11) + StringTable.StringAt549() + NumberRange.GetLabelById(12); break;
                    case 2:
                        if (AppSettings.AuftragzuEKWandelnInAnfragestarten) sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(11) + StringTable.StringAt549() + NumberRange.GetLabelById(12);
                        else sVorgart = NumberRange.GetLabelById(11) + StringTable.Text4321() + NumberRange.GetLabelById(12);
                        break;
                    case 3:
                    case 4:
                        sVorgart = NumberRange.GetLabelById(11) + StringTable.Text4321() + NumberRange.GetLabelById(12) + StringTable.StringAt549() +
                                        NumberRange.GetLabelById(13) + StringTable.StringAt549() + NumberRange.GetLabelById(14);
                        break;
                }
            else
            {
                // Each kind offers the later ids of its own range, with the first one preselected:
                // kind 1 gives 2, 3 and 4, kind 11 gives 12, 13 and 14, and kind 4 gives only 5.
                switch (AusVorgArt)
                {
                    case 1: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(2) + StringTable.StringAt549() + NumberRange.GetLabelById(3) + StringTable.StringAt549() + NumberRange.GetLabelById(4); break;
                    case 2: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(3) + StringTable.StringAt549() + NumberRange.GetLabelById(4); break;
                    case 3: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(4); break;
                    case 4: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(5); break;
                    case 11: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(12) + StringTable.StringAt549() + NumberRange.GetLabelById(13) + StringTable.StringAt549() + NumberRange.GetLabelById(14); break;
                    case 12: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(13) + StringTable.StringAt549() + NumberRange.GetLabelById(14); break;
                    case 13: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(14); break;
                    case 14: sVorgart = StringTable.Text4320() + NumberRange.GetLabelById(15); break;

                }
            }
            foreach (string s in sVorgart.Split('|'))
            {
                // The preselection prefix is replaced before the label is mapped back to its id.
                int ZielVorgang = NumberRange.GetIdByName(s.Replace(StringTable.Text4320(), StringTable.GetText5()));

                flowZielBelegTyp.Controls.Add(new RadioButton()
                {
                    Name = StringTable.Text4322() + ZielVorgang.ToString(),
                    TabStop = false,
                    Cursor = Cursors.Hand,
                    Font = new Font(StringTable.GetText6(), 9.75f),
                    Text = NumberRange.GetLabelById(ZielVorgang),
                    Width = flowZielBelegTyp.ClientSize.Width - 20
                });
                // The new button is fetched again by its id-based name so its state and click
                // handler can be set.
                RadioButton rdo = flowZielBelegTyp.Controls.Find(StringTable.Text4322() + ZielVorgang.ToString(), false).FirstOrDefault() as RadioButton;
                if (s.StartsWith(StringTable.Text4320()))
                {
                    rdo.Checked = true;
                    // This assignment loads the position table through the setter.
                    ZielbelegTyp = ZielVorgang;
                }
                rdo.Click += new EventHandler(OnTargetTypeClick);
            }
        }
        private void OnTargetTypeClick(object sender, EventArgs e)
        {
            // The button text maps back to the id, and the setter reloads only when that id
            // differs from the current one.
            ZielbelegTyp = NumberRange.GetIdByName((sender as RadioButton).Text);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // As a top-level window the header gets drag support and the form takes the returned
            // bounds; when embedded, the padding is removed.
            if (TopLevel) Bounds = FormDragHelper.AttachDragging(this.Header);
            else Padding = new Padding(0);
        }
        private void OnCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wandeln
        /// </summary>
        private void OnConvertClick(object sender, EventArgs e)
        {
            // This is the same filter that enables the convert button.
            if (DSBeleg.Tables[AusVorgangPos].Select(StringTable.GetString4207()).Count() == 0)
            {
                MessageBox.Show(StringTable.Text4323());
                return;
            }

            PositionImportDialog wandeln = new PositionImportDialog();

            // The archive statement runs only when the box is checked, the source kind is not 4,
            // 5, 14 or 15, and the AusVkZuEk field is false.
            if (this.cbBelegArchivieren.Checked && !ValueConverter.IsIn<int>(AusVorgangArt, new int[] { 4, 5, 14, 15 }) && !AusVkZuEk)
            {
                AppState.Sql.ExecuteStatement(StringTable.GetString4027() + 32.ToString() + StringTable.GetString4028() + AusVorgangsID.ToString(), false);
            }
            // One statement runs per row matching Text4324, built from that row's GetText104
            // value.
            foreach (DataRow Dr in DSBeleg.Tables[AusVorgangPos].Select(StringTable.Text4324()))
            {
                AppState.Sql.ExecuteStatement(StringTable.Text4325() + Dr[StringTable.GetText104()]?.ToString() + StringTable.Text4326(), false);
            }

            // Setting OK before Close lets OnFormClosing run its follow-up statements.
            DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Returns false as soon as one row has GetString4053 set or has GetText105 equal to
        /// Text4314. It returns true otherwise, including for an empty table; the casts assume
        /// non-null values.
        /// </summary>
        public bool IsFullyProcessed(bool ArchivierenInteressiertNicht = false)
        {
            foreach (DataRow Dr in DSBeleg.Tables[AusVorgangPos].Rows)
            {
                if ((bool)Dr[StringTable.GetString4053()]) return false;
                if ((double)Dr[StringTable.GetText105()] == (double)Dr[StringTable.Text4314()]) return false;
            }
            return true;
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text editors get the key filter.
            TextBox editedCell = e.Control as TextBox;
            if (editedCell != null)
            {
                editedCell.KeyPress += new KeyPressEventHandler(OnNumericKeyPress);
            }
        }
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only after an OK close and only when NeueVorgangsID, which starts at 0, has
            // been set above the source id.
            if (DialogResult == DialogResult.OK && NeueVorgangsID > AusVorgangsID)
            {
                // Each row found for the source id produces one statement combining NeueVorgangsID
                // with that row's StringAt528 value.
                DataRow[] dAnhangVorg = AppState.Sql.QueryRowOrTable(string.Format(StringTable.Text4327(), AusVorgangsID), StringTable.GetText118()).Select();
                if (dAnhangVorg.Length > 0)
                {
                    foreach (DataRow r in dAnhangVorg)
                    {
                        AppState.Sql.ExecuteStatement(StringTable.Text4328() + string.Format(StringTable.Text4329(), NeueVorgangsID, r[StringTable.StringAt528()]), false);
                    }
                }
            }
        }

        /// <summary>
        /// Filters keystrokes in grid text editors by the current culture; setting Handled drops
        /// the character.
        /// </summary>
        private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = nfi.NumberDecimalSeparator; // ","
            string negativeSign = nfi.NegativeSign; // "-"
            string charVonEingabe = e.KeyChar.ToString();

            // A separator longer than one character never equals a single typed character, so in
            // such cultures the separator falls to the final branch and is blocked.
            if (char.IsDigit(e.KeyChar))
            {
                // Zahlen werden immer übernommen!
            }
            else if (charVonEingabe.Equals(decimalSeparator))
            {
                // Bei einer Trenner das Trenner-Zeichen noch ein zweites Mal?
                if ((sender as TextBox).Text.Contains(charVonEingabe)) e.Handled = true;
            }
            else if (charVonEingabe.Equals(negativeSign))
            {
                // Minus-Zeichen noch ein zweites Mal?
                if ((sender as TextBox).Text.ToArray().Count(x => x == e.KeyChar) > 1) e.Handled = true;

                // wurde das Minus-Zeichen innerhalb einer bestehenden Zahl gesetzt?
                if ((sender as TextBox).SelectionStart != 0) e.Handled = true;
            }
            else if (e.KeyChar == 8) // BackSpace-Taste
            {
                return;
            }
            // sonstige Zeichen
            else
            {
                e.Handled = true; // Eingabe verhindern
            }
        }
        /// <summary>
        /// Wenn Belegarchivieren gesetzt wird, dann alle andern Zustände auf akutell setzen
        /// damit die Selektierungskriterien passen
        /// </summary>
        private void OnArchiveCheckMouseUp(object sender, MouseEventArgs e)
        {
            // After a click that leaves the box checked, rows matching Text4315 get GetString4102
            // set to 1. Each write raises OnPositionColumnChanged, which rechecks the box from
            // that same filter.
            if (cbBelegArchivieren.Checked)
            {
                foreach (DataRow r in DSBeleg.Tables[AusVorgangPos].Select(StringTable.Text4315()))
                    r[StringTable.GetString4102()] = 1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The OK button is hidden and Esc closes the form. Grid clicks and double
        /// clicks both commit edits, and label11 triggers OnTakeAllClick. The archive box starts
        /// checked, and Load and FormClosing are wired to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tVorbelegNr = new ValidatedTextBox();
            this.tAdrName2 = new ValidatedTextBox();
            this.tAdrName3 = new ValidatedTextBox();
            this.tAdrName1 = new ValidatedTextBox();
            this.label10 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.lAdrNr = new Label();
            this.TabMain = new DocumentTabControl();
            this.tabRechte = new TabPage();
            this.dgvPos = new GridView();
            this.label1 = new Label();
            this.tAdrNr = new ValidatedTextBox();
            this.label2 = new Label();
            this.tVorbelegArt = new ValidatedTextBox();
            this.panel1 = new Panel();
            this.cbBelegArchivieren = new CheckBox();
            this.label9 = new Label();
            this.buttonHilfe1 = new HelpButton();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.bWandeln = new Button();
            this.tAuftragsNr = new ValidatedTextBox();
            this.tVorbelegDatum = new ValidatedTextBox();
            this.label4 = new Label();
            this.tMatchCode = new ValidatedTextBox();
            this.tProjektID = new ValidatedTextBox();
            this.flowZielBelegTyp = new FlowLayoutPanel();
            this.label11 = new Label();
            this.Header.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.tabRechte.SuspendLayout();
            ((ISupportInitialize)this.dgvPos).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandY = -1;
            this.Header.Controls.Add(this.buttonHilfe1);
            this.Header.HeaderText = StringTable.Text4330();
            this.Header.Size = new Size(831, 28);
            this.Header.Controls.SetChildIndex(this.buttonHilfe1, 0);
            this.Header.Controls.SetChildIndex(this.EscButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.OkButton.Image = ImageResources.accept18;
            this.OkButton.Location = new Point(629, 0);
            this.OkButton.Size = new Size(109, 26);
            this.OkButton.Visible = false;
            // 
            // EscButton
            // 
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.EscButton.Image = ImageResources.cancel18;
            this.EscButton.Location = new Point(738, 0);
            this.EscButton.Size = new Size(93, 26);
            this.EscButton.Click += new EventHandler(this.OnCancelClick);
            // 
            // tVorbelegNr
            // 
            this.tVorbelegNr.BorderColor = Color.DarkGray;
            this.tVorbelegNr.BorderStyle = BorderStyle.FixedSingle;
            this.tVorbelegNr.Cursor = Cursors.Default;
            this.tVorbelegNr.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegNr.ForeColor = Color.Black;
            this.tVorbelegNr.Location = new Point(153, 19);
            this.tVorbelegNr.MaxLength = 50;
            this.tVorbelegNr.Name = StringTable.GetString4260();
            this.tVorbelegNr.ReadOnly = true;
            this.tVorbelegNr.Size = new Size(163, 21);
            this.tVorbelegNr.TabIndex = 143;
            this.tVorbelegNr.TabStop = false;
            this.tVorbelegNr.ValueMaxDate = new DateTime(0L);
            this.tVorbelegNr.ValueMinDate = new DateTime(0L);
            // 
            // tAdrName2
            // 
            this.tAdrName2.BorderColor = Color.DarkGray;
            this.tAdrName2.BorderStyle = BorderStyle.FixedSingle;
            this.tAdrName2.Cursor = Cursors.Default;
            this.tAdrName2.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName2.ForeColor = Color.Black;
            this.tAdrName2.Location = new Point(153, 99);
            this.tAdrName2.MaxLength = 50;
            this.tAdrName2.Name = StringTable.Text4261();
            this.tAdrName2.ReadOnly = true;
            this.tAdrName2.Size = new Size(275, 21);
            this.tAdrName2.TabIndex = 145;
            this.tAdrName2.TabStop = false;
            this.tAdrName2.ValueMaxDate = new DateTime(0L);
            this.tAdrName2.ValueMinDate = new DateTime(0L);
            // 
            // tAdrName3
            // 
            this.tAdrName3.BorderColor = Color.DarkGray;
            this.tAdrName3.BorderStyle = BorderStyle.FixedSingle;
            this.tAdrName3.Cursor = Cursors.Default;
            this.tAdrName3.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName3.ForeColor = Color.Black;
            this.tAdrName3.Location = new Point(153, 119);
            this.tAdrName3.MaxLength = 50;
            this.tAdrName3.Name = StringTable.Text4331();
            this.tAdrName3.ReadOnly = true;
            this.tAdrName3.Size = new Size(275, 21);
            this.tAdrName3.TabIndex = 146;
            this.tAdrName3.TabStop = false;
            this.tAdrName3.ValueMaxDate = new DateTime(0L);
            this.tAdrName3.ValueMinDate = new DateTime(0L);
            // 
            // tAdrName1
            // 
            this.tAdrName1.BorderColor = Color.DarkGray;
            this.tAdrName1.BorderStyle = BorderStyle.FixedSingle;
            this.tAdrName1.Cursor = Cursors.Default;
            this.tAdrName1.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tAdrName1.ForeColor = Color.Black;
            this.tAdrName1.Location = new Point(153, 79);
            this.tAdrName1.MaxLength = 50;
            this.tAdrName1.Name = StringTable.Text4263();
            this.tAdrName1.ReadOnly = true;
            this.tAdrName1.Size = new Size(275, 21);
            this.tAdrName1.TabIndex = 144;
            this.tAdrName1.TabStop = false;
            this.tAdrName1.ValueMaxDate = new DateTime(0L);
            this.tAdrName1.ValueMinDate = new DateTime(0L);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = Cursors.Arrow;
            this.label10.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.FromArgb(64, 64, 64);
            this.label10.Location = new Point(9, 3);
            this.label10.Name = StringTable.StringAt649();
            this.label10.Size = new Size(96, 15);
            this.label10.TabIndex = 155;
            this.label10.Text = StringTable.Text4332();
            // 
            // label20
            // 
            this.label20.BackColor = Color.Gray;
            this.label20.Cursor = Cursors.Arrow;
            this.label20.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label20.ForeColor = SystemColors.Control;
            this.label20.Location = new Point(9, 120);
            this.label20.Name = StringTable.GetString1541();
            this.label20.Size = new Size(144, 20);
            this.label20.TabIndex = 106;
            this.label20.Text = StringTable.CachedString1284();
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = Color.Gray;
            this.label19.Cursor = Cursors.Arrow;
            this.label19.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label19.ForeColor = SystemColors.Control;
            this.label19.Location = new Point(9, 100);
            this.label19.Name = StringTable.StringAt656();
            this.label19.Size = new Size(144, 19);
            this.label19.TabIndex = 107;
            this.label19.Text = StringTable.StringAt593();
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lAdrNr
            // 
            this.lAdrNr.BackColor = Color.Gray;
            this.lAdrNr.Cursor = Cursors.Arrow;
            this.lAdrNr.Font = new Font(StringTable.GetText6(), 8.25F);
            this.lAdrNr.ForeColor = Color.White;
            this.lAdrNr.Location = new Point(9, 19);
            this.lAdrNr.Name = StringTable.CachedString1119();
            this.lAdrNr.Size = new Size(82, 20);
            this.lAdrNr.TabIndex = 105;
            this.lAdrNr.Text = StringTable.GetString4259();
            this.lAdrNr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TabMain
            // 
            this.TabMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TabMain.Controls.Add(this.tabRechte);
            this.TabMain.DisplayStyle = ThemeStyle.VS;
            this.TabMain.DisplayStyleProvider.BorderColor = Color.DimGray;
            this.TabMain.DisplayStyleProvider.BorderColorHot = SystemColors.ControlDark;
            this.TabMain.DisplayStyleProvider.BorderColorSelected = Color.DimGray;
            this.TabMain.DisplayStyleProvider.FocusTrack = false;
            this.TabMain.DisplayStyleProvider.HotTrack = true;
            this.TabMain.DisplayStyleProvider.ImageAlign = ContentAlignment.MiddleLeft;
            this.TabMain.DisplayStyleProvider.Opacity = 1F;
            this.TabMain.DisplayStyleProvider.Overlap = 0;
            this.TabMain.DisplayStyleProvider.Padding = new Point(0, 0);
            this.TabMain.DisplayStyleProvider.ShowTabCloser = false;
            this.TabMain.DisplayStyleProvider.tabBackgroundDark = Color.Silver;
            this.TabMain.DisplayStyleProvider.tabBackgroundLight = Color.LightGray;
            this.TabMain.DisplayStyleProvider.tabMouseHoverColor1 = Color.Silver;
            this.TabMain.DisplayStyleProvider.tabMouseHoverColor2 = Color.WhiteSmoke;
            this.TabMain.DisplayStyleProvider.tabSelectedColor1 = Color.DarkSeaGreen;
            this.TabMain.DisplayStyleProvider.tabSelectedColor2 = Color.WhiteSmoke;
            this.TabMain.DisplayStyleProvider.tabSelectedColorLine = Color.DimGray;
            this.TabMain.DisplayStyleProvider.TextColor = SystemColors.ControlText;
            this.TabMain.DisplayStyleProvider.TextColorDisabled = SystemColors.ControlDark;
            this.TabMain.DisplayStyleProvider.TextColorSelected = SystemColors.ControlText;
            this.TabMain.HotTrack = true;
            this.TabMain.Location = new Point(-1, 206);
            this.TabMain.Margin = new Padding(0);
            this.TabMain.Name = StringTable.StringAt885();
            this.TabMain.SelectedIndex = 0;
            this.TabMain.Size = new Size(834, 351);
            this.TabMain.TabIndex = 165;
            this.TabMain.TabStop = false;
            // 
            // tabRechte
            // 
            this.tabRechte.BackColor = Color.Silver;
            this.tabRechte.Controls.Add(this.dgvPos);
            this.tabRechte.Location = new Point(4, 25);
            this.tabRechte.Name = StringTable.StringAt886();
            this.tabRechte.Size = new Size(826, 322);
            this.tabRechte.TabIndex = 1;
            this.tabRechte.Tag = StringTable.StringAt792();
            this.tabRechte.Text = StringTable.Text4274();
            // 
            // dgvPos
            // 
            this.dgvPos.AllowUserToAddRows = false;
            this.dgvPos.AllowUserToDeleteRows = false;
            this.dgvPos.AllowUserToOrderColumns = true;
            this.dgvPos.AlternatingRowsDefaultCellStyle = null;
            this.dgvPos.BackgroundColor = Color.Silver;
            this.dgvPos.BorderStyle = BorderStyle.None;
            this.dgvPos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPos.DefaultCellStyle = null;
            this.dgvPos.Dock = DockStyle.Top;
            this.dgvPos.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvPos.Location = new Point(0, 0);
            this.dgvPos.Margin = new Padding(0);
            this.dgvPos.Name = StringTable.Text4276();
            this.dgvPos.PaintedRedColumn = null;
            this.dgvPos.PaintedRedRow = null;
            this.dgvPos.RowHeadersVisible = false;
            this.dgvPos.RowHeadersWidth = 62;
            this.dgvPos.RowsDefaultCellStyle = null;
            this.dgvPos.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvPos.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgvPos.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgvPos.SaveVersion = StringTable.GetString4187();
            this.dgvPos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPos.Size = new Size(826, 322);
            this.dgvPos.TabIndex = 0;
            this.dgvPos.TabStop = false;
            this.dgvPos.CellContentClick += new DataGridViewCellEventHandler(this.OnPositionCellContentClick);
            this.dgvPos.CellContentDoubleClick += new DataGridViewCellEventHandler(this.OnPositionCellContentClick);
            this.dgvPos.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Gray;
            this.label1.Cursor = Cursors.Arrow;
            this.label1.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(9, 80);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new Size(144, 19);
            this.label1.TabIndex = 166;
            this.label1.Text = StringTable.StringAt572();
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tAdrNr
            // 
            this.tAdrNr.BorderColor = Color.DarkGray;
            this.tAdrNr.BorderStyle = BorderStyle.FixedSingle;
            this.tAdrNr.Cursor = Cursors.Default;
            this.tAdrNr.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tAdrNr.ForeColor = Color.Black;
            this.tAdrNr.Location = new Point(153, 59);
            this.tAdrNr.MaxLength = 50;
            this.tAdrNr.Name = StringTable.StringAt655();
            this.tAdrNr.ReadOnly = true;
            this.tAdrNr.Size = new Size(275, 21);
            this.tAdrNr.TabIndex = 143;
            this.tAdrNr.TabStop = false;
            this.tAdrNr.ValueMaxDate = new DateTime(0L);
            this.tAdrNr.ValueMinDate = new DateTime(0L);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Gray;
            this.label2.Cursor = Cursors.Arrow;
            this.label2.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(9, 60);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new Size(144, 19);
            this.label2.TabIndex = 105;
            this.label2.Text = StringTable.GetString4258();
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tVorbelegArt
            // 
            this.tVorbelegArt.BorderColor = Color.DarkGray;
            this.tVorbelegArt.BorderStyle = BorderStyle.FixedSingle;
            this.tVorbelegArt.Cursor = Cursors.Default;
            this.tVorbelegArt.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegArt.ForeColor = Color.Black;
            this.tVorbelegArt.Location = new Point(315, 19);
            this.tVorbelegArt.MaxLength = 50;
            this.tVorbelegArt.Name = StringTable.GetString4257();
            this.tVorbelegArt.ReadOnly = true;
            this.tVorbelegArt.Size = new Size(113, 21);
            this.tVorbelegArt.TabIndex = 167;
            this.tVorbelegArt.TabStop = false;
            this.tVorbelegArt.TextAlign = HorizontalAlignment.Center;
            this.tVorbelegArt.ValueMaxDate = new DateTime(0L);
            this.tVorbelegArt.ValueMinDate = new DateTime(0L);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Silver;
            this.panel1.Controls.Add(this.cbBelegArchivieren);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.bWandeln);
            this.panel1.Controls.Add(this.tAuftragsNr);
            this.panel1.Controls.Add(this.tVorbelegDatum);
            this.panel1.Controls.Add(this.tVorbelegArt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lAdrNr);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.tAdrNr);
            this.panel1.Controls.Add(this.tMatchCode);
            this.panel1.Controls.Add(this.tVorbelegNr);
            this.panel1.Controls.Add(this.tAdrName2);
            this.panel1.Controls.Add(this.tProjektID);
            this.panel1.Controls.Add(this.tAdrName3);
            this.panel1.Controls.Add(this.tAdrName1);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.flowZielBelegTyp);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.ForeColor = Color.FromArgb(64, 64, 64);
            this.panel1.Location = new Point(1, 29);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Size = new Size(831, 177);
            this.panel1.TabIndex = 169;
            // 
            // cbBelegArchivieren
            // 
            this.cbBelegArchivieren.AutoSize = true;
            this.cbBelegArchivieren.Checked = true;
            this.cbBelegArchivieren.CheckState = CheckState.Checked;
            this.cbBelegArchivieren.ImageAlign = ContentAlignment.TopLeft;
            this.cbBelegArchivieren.Location = new Point(699, 85);
            this.cbBelegArchivieren.Name = StringTable.Text4333();
            this.cbBelegArchivieren.Size = new Size(126, 49);
            this.cbBelegArchivieren.TabIndex = 176;
            this.cbBelegArchivieren.Text = StringTable.Text4334();
            this.cbBelegArchivieren.TextAlign = ContentAlignment.TopLeft;
            this.cbBelegArchivieren.UseVisualStyleBackColor = true;
            this.cbBelegArchivieren.MouseUp += new MouseEventHandler(this.OnArchiveCheckMouseUp);
            // 
            // label9
            // 
            this.label9.BackColor = Color.Gray;
            this.label9.Cursor = Cursors.Arrow;
            this.label9.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label9.ForeColor = SystemColors.Control;
            this.label9.Location = new Point(81, 141);
            this.label9.Name = StringTable.StringAt650();
            this.label9.Size = new Size(72, 19);
            this.label9.TabIndex = 175;
            this.label9.Text = StringTable.GetString4251();
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonHilfe1
            // 
            this.buttonHilfe1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonHilfe1.BackColor = Color.Transparent;
            this.buttonHilfe1.Cursor = Cursors.Hand;
            this.buttonHilfe1.FlatAppearance.BorderSize = 0;
            this.buttonHilfe1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.buttonHilfe1.FlatStyle = FlatStyle.Flat;
            this.buttonHilfe1.HilfeDBName = StringTable.Text4335();
            this.buttonHilfe1.HilfeFormularGroesse = new Size(460, 520);
            this.buttonHilfe1.HilfeGlobal_ReadOnly = false;
            this.buttonHilfe1.HilfeKopfzeile = StringTable.Text4330();
            this.buttonHilfe1.Image = ImageResources.iHelp;
            this.buttonHilfe1.Location = new Point(569, 2);
            this.buttonHilfe1.Name = StringTable.Text4273();
            this.buttonHilfe1.Size = new Size(31, 24);
            this.buttonHilfe1.TabIndex = 174;
            this.buttonHilfe1.TabStop = false;
            this.buttonHilfe1.ToolTipText = null;
            this.buttonHilfe1.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Gray;
            this.label8.Cursor = Cursors.Arrow;
            this.label8.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label8.ForeColor = SystemColors.Control;
            this.label8.Location = new Point(9, 141);
            this.label8.Name = StringTable.StringAt651();
            this.label8.Size = new Size(71, 19);
            this.label8.TabIndex = 173;
            this.label8.Text = StringTable.GetString4252();
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Gray;
            this.label7.Cursor = Cursors.Arrow;
            this.label7.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label7.ForeColor = SystemColors.Control;
            this.label7.Location = new Point(92, 40);
            this.label7.Name = StringTable.StringAt653();
            this.label7.Size = new Size(61, 19);
            this.label7.TabIndex = 173;
            this.label7.Text = StringTable.GetText47();
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Gray;
            this.label3.Cursor = Cursors.Arrow;
            this.label3.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(92, 19);
            this.label3.Name = StringTable.GetText71();
            this.label3.Size = new Size(61, 20);
            this.label3.TabIndex = 172;
            this.label3.Text = StringTable.StringAt631();
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.FromArgb(64, 64, 64);
            this.label5.Location = new Point(444, 3);
            this.label5.Name = StringTable.GetText69();
            this.label5.Size = new Size(59, 15);
            this.label5.TabIndex = 169;
            this.label5.Text = StringTable.Text4336();
            // 
            // bWandeln
            // 
            this.bWandeln.Location = new Point(699, 137);
            this.bWandeln.Name = StringTable.Text4337();
            this.bWandeln.Size = new Size(122, 23);
            this.bWandeln.TabIndex = 1;
            this.bWandeln.TabStop = false;
            this.bWandeln.Text = StringTable.Text4338();
            this.bWandeln.UseVisualStyleBackColor = true;
            this.bWandeln.Click += new EventHandler(this.OnConvertClick);
            // 
            // tAuftragsNr
            // 
            this.tAuftragsNr.BorderColor = Color.DarkGray;
            this.tAuftragsNr.BorderStyle = BorderStyle.FixedSingle;
            this.tAuftragsNr.Cursor = Cursors.Default;
            this.tAuftragsNr.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tAuftragsNr.ForeColor = Color.Black;
            this.tAuftragsNr.Location = new Point(290, 139);
            this.tAuftragsNr.MaxLength = 50;
            this.tAuftragsNr.Name = StringTable.GetString4255();
            this.tAuftragsNr.ReadOnly = true;
            this.tAuftragsNr.Size = new Size(138, 21);
            this.tAuftragsNr.TabIndex = 168;
            this.tAuftragsNr.TabStop = false;
            this.tAuftragsNr.TextAlign = HorizontalAlignment.Center;
            this.tAuftragsNr.ValueMaxDate = new DateTime(0L);
            this.tAuftragsNr.ValueMinDate = new DateTime(0L);
            // 
            // tVorbelegDatum
            // 
            this.tVorbelegDatum.BorderColor = Color.DarkGray;
            this.tVorbelegDatum.BorderStyle = BorderStyle.FixedSingle;
            this.tVorbelegDatum.Cursor = Cursors.Default;
            this.tVorbelegDatum.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tVorbelegDatum.ForeColor = Color.Black;
            this.tVorbelegDatum.Location = new Point(315, 39);
            this.tVorbelegDatum.MaxLength = 50;
            this.tVorbelegDatum.Name = StringTable.GetString4256();
            this.tVorbelegDatum.ReadOnly = true;
            this.tVorbelegDatum.Size = new Size(113, 21);
            this.tVorbelegDatum.TabIndex = 168;
            this.tVorbelegDatum.TabStop = false;
            this.tVorbelegDatum.TextAlign = HorizontalAlignment.Center;
            this.tVorbelegDatum.ValueMaxDate = new DateTime(0L);
            this.tVorbelegDatum.ValueMinDate = new DateTime(0L);
            // 
            // label4
            // 
            this.label4.BackColor = Color.Gray;
            this.label4.Cursor = Cursors.Arrow;
            this.label4.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label4.ForeColor = SystemColors.Control;
            this.label4.Location = new Point(9, 40);
            this.label4.Name = StringTable.StringAt781();
            this.label4.Size = new Size(82, 19);
            this.label4.TabIndex = 105;
            this.label4.Text = StringTable.StringAt594();
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tMatchCode
            // 
            this.tMatchCode.BorderColor = Color.DarkGray;
            this.tMatchCode.BorderStyle = BorderStyle.FixedSingle;
            this.tMatchCode.Cursor = Cursors.Default;
            this.tMatchCode.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tMatchCode.ForeColor = Color.Black;
            this.tMatchCode.Location = new Point(153, 39);
            this.tMatchCode.MaxLength = 50;
            this.tMatchCode.Name = StringTable.StringAt824();
            this.tMatchCode.ReadOnly = true;
            this.tMatchCode.Size = new Size(163, 21);
            this.tMatchCode.TabIndex = 143;
            this.tMatchCode.TabStop = false;
            this.tMatchCode.ValueMaxDate = new DateTime(0L);
            this.tMatchCode.ValueMinDate = new DateTime(0L);
            // 
            // tProjektID
            // 
            this.tProjektID.BorderColor = Color.DarkGray;
            this.tProjektID.BorderStyle = BorderStyle.FixedSingle;
            this.tProjektID.Cursor = Cursors.Default;
            this.tProjektID.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tProjektID.ForeColor = Color.Black;
            this.tProjektID.Location = new Point(153, 139);
            this.tProjektID.MaxLength = 50;
            this.tProjektID.Name = StringTable.Text4262();
            this.tProjektID.ReadOnly = true;
            this.tProjektID.Size = new Size(138, 21);
            this.tProjektID.TabIndex = 146;
            this.tProjektID.TabStop = false;
            this.tProjektID.TextAlign = HorizontalAlignment.Center;
            this.tProjektID.ValueMaxDate = new DateTime(0L);
            this.tProjektID.ValueMinDate = new DateTime(0L);
            // 
            // flowZielBelegTyp
            // 
            this.flowZielBelegTyp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowZielBelegTyp.BackColor = Color.Silver;
            this.flowZielBelegTyp.FlowDirection = FlowDirection.TopDown;
            this.flowZielBelegTyp.Location = new Point(443, 21);
            this.flowZielBelegTyp.Name = StringTable.Text4339();
            this.flowZielBelegTyp.Size = new Size(240, 139);
            this.flowZielBelegTyp.TabIndex = 177;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Cursor = Cursors.Hand;
            this.label11.Font = new Font(StringTable.GetText6(), 8.25F);
            this.label11.ForeColor = Color.GreenYellow;
            this.label11.Location = new Point(796, 208);
            this.label11.Name = StringTable.StringAt632();
            this.label11.Size = new Size(30, 20);
            this.label11.TabIndex = 176;
            this.label11.Text = StringTable.Text4340();
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            this.label11.Click += new EventHandler(this.OnTakeAllClick);
            // 
            // ConversionDialog
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(833, 557);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TabMain);
            this.ForeColor = Color.FromArgb(64, 64, 64);
            this.Name = StringTable.Text4341();
            this.Text = StringTable.GetText16();
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.OnFormLoad);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Header.ResumeLayout(false);
            this.TabMain.ResumeLayout(false);
            this.tabRechte.ResumeLayout(false);
            ((ISupportInitialize)this.dgvPos).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
