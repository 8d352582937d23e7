/*
 * Wraps database tables in AppDataSet instances and gives WinForms code binding sources, current
 * rows, save, delete and add-row actions, combo binding and grid layout. Each class fills its data
 * set lazily on the first read of DS, except ArticleBinding, whose table properties each fill
 * their own table on first read. ColumnConfig reads code/value settings from a system table and a
 * per-user table held in one data set, and UserNr decides which of the two SetValue writes to.
 * SalutationBinding and UnitBinding are static, so every caller shares one data set and one
 * current row. AddressBinding, AddressListBinding and ArticleBinding are per instance and load
 * rows filtered by the code given to the constructor. ArticleBinding also links a plan table and a
 * step table through a DataRelation, so the step binding source follows the selected plan.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using App;
using App.Archiving;
using App.Business;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;
using TaxRate = App.Entities.TaxRate;
using ArticleGroupDefaults = App.Entities.ArticleGroup;

using PickerDialog = AddressEditor.SalutationForm;

namespace App.Core {

    /// <summary>
    /// Makes the connection to the commands to load Information from the System and the from the Actually User
    /// </summary>
    public class ColumnConfig {

        #region A
        /// <summary>
        /// Values above 0 select per-user mode, and 0 or less selects system mode. Usercommand
        /// formats this number into the user fill command, which is only read when DS first loads.
        /// Changing UserNr afterwards switches CurrentTable and the column names but does not
        /// reload the user rows.
        /// </summary>
        public static int UserNr { get; set; }

        /// <summary>
        /// Key column of the table CurrentTable points at. SetValue writes the code into it when it
        /// creates a row.
        /// </summary>
        public static string ColumnName => UserNr > 0 ? StringTable.wA() : StringTable.StringAt731();

        /// <summary>
        /// Value column for the active mode. BuildValues reads the system value by StringAt479 and
        /// the user value by wa, the same two strings chosen here.
        /// </summary>
        public static string ColumnValueName => UserNr > 0 ? StringTable.wa() : StringTable.StringAt479();

        /// <summary>
        /// Codes that start with the wB prefix reduce to two outcomes: wb if either the system
        /// value or the user value equals wb, otherwise CachedString1174. The non-short-circuit |
        /// evaluates both comparisons. For example, system value wb with any user value gives wb.
        /// Other codes pass both values to StringExtensions.JoinCommonValues. A code not handled by
        /// GetValues gets null back, and the prefix branch then throws NullReferenceException. A
        /// null f throws at StartsWith.
        /// </summary>
        public static string ResolveCode(string f) {
            if (f.StartsWith(StringTable.wB())) {
                string[] values = GetValues(f);
                return values[0] == StringTable.wb() | values[1] == StringTable.wb() ? StringTable.wb() : StringTable.CachedString1174();
            }
            else return StringExtensions.JoinCommonValues(GetValues(f));
        }

        /// <summary>
        /// g == 0 returns the system value at index 0. Any other g, including negatives, returns
        /// the user value at index 1.
        /// </summary>
        public static string GetPart(string f, int g) {
            return GetValues(f)[g == 0 ? 0 : 1];
        }

        /// <summary>
        /// The codes GetValues knows, in its order.
        /// </summary>
        public static string[] Codes => new[] { StringTable.wC(), StringTable.wc(), StringTable.wD(), StringTable.wd(), StringTable.Sq(), StringTable.SR(), StringTable.SP(), StringTable.Sp(), StringTable.SQ() };

        /// <summary>
        /// Checks the known codes in order with exact, case-sensitive string equality, and the
        /// first match wins. Each branch passes the same code as the key for both tables, plus a
        /// default per table for BuildValues. Every call builds a new array and queries both tables
        /// again. Unmatched codes return null.
        /// </summary>
        static string[] GetValues(string f) {
            if (f == StringTable.wC()) return BuildValues(StringTable.wC(), StringTable.wC(), StringTable.wE(), StringTable.wE());
            if (f == StringTable.wc()) return BuildValues(StringTable.wc(), StringTable.wc(), StringTable.we(), StringTable.we());
            if (f == StringTable.wD()) return BuildValues(StringTable.wD(), StringTable.wD(), StringTable.wF(), StringTable.wF());
            if (f == StringTable.wd()) return BuildValues(StringTable.wd(), StringTable.wd(), StringTable.wf(), StringTable.wf());
            // Several codes share CachedString1174 as their default, while Sp defaults to wb, the
            // value ResolveCode compares against.
            if (f == StringTable.Sq()) return BuildValues(StringTable.Sq(), StringTable.Sq(), StringTable.CachedString1174(), StringTable.CachedString1174());
            if (f == StringTable.SR()) return BuildValues(StringTable.SR(), StringTable.SR(), StringTable.CachedString1174(), StringTable.CachedString1174());
            if (f == StringTable.SP()) return BuildValues(StringTable.SP(), StringTable.SP(), StringTable.CachedString1174(), StringTable.CachedString1174());
            if (f == StringTable.Sp()) return BuildValues(StringTable.Sp(), StringTable.Sp(), StringTable.wb(), StringTable.wb());
            if (f == StringTable.SQ()) return BuildValues(StringTable.SQ(), StringTable.SQ(), StringTable.CachedString1174(), StringTable.CachedString1174());
            return null;
        }

        /// <summary>
        /// The Current Table of your selected commands
        /// </summary>
        public static DataTable CurrentTable => UserNr > 0 ? UserTable : SystemTable;

        /// <summary>
        /// Element 0 comes from SystemTable, using a filter made of the StringAt729 prefix, f and
        /// the GetText393 suffix. Element 1 comes from UserTable, using the wG prefix with g.
        /// DataTable.Select plus FirstOrDefault yields null when no row matches, and that null row
        /// goes to DataRowExtensions2.GetString along with the fallback h or i. A null h or i is
        /// first replaced by GetText5.
        /// </summary>
        static string[] BuildValues(string f, string g, string h, string i) {
            return new string[] {
                DataRowExtensions2.GetString(SystemTable.Select(StringTable.StringAt729() + f + StringTable.GetText393()).
                    FirstOrDefault(), StringTable.StringAt479(), h ?? StringTable.GetText5()),
                DataRowExtensions2.GetString(UserTable.Select(StringTable.wG() + g + StringTable.GetText393()).
                    FirstOrDefault(), StringTable.wa(), i ?? StringTable.GetText5())
            };
        }

        /// <summary>
        /// One data set shared by all callers. It is created on the first DS read and replaced only
        /// through the setter.
        /// </summary>
        static AppDataSet _ds;

        /// <summary>
        /// The Connection to all needed Commands
        /// </summary>
        public static AppDataSet DS {
            // The first read fills both tables into the same data set: the system rows come from
            // command and the user rows from Usercommand, which embeds UserNr. SystemTable,
            // UserTable and BuildValues all index this data set by those two table names.
            get {
                if (_ds == null) {
                    _ds = new AppDataSet();
                    _ds.FillTable(StringTable.wg(), command, true, null, true);
                    _ds.FillTable(StringTable.wH(), Usercommand, true, null, true);
                }
                return _ds;
            }

            // An assigned data set skips the lazy fill, so it must already contain both named
            // tables. Assigning null makes the next read load them again.
            set {
                _ds = value;
            }
        }

        /// <summary>
        /// The table to the system 
        /// </summary>
        public static DataTable SystemTable => DS.Tables[StringTable.wg()];

        /// <summary>
        /// The table to the current user
        /// </summary>
        public static DataTable UserTable => DS.Tables[StringTable.wH()];

        /// <summary>
        /// Formats wh with UserNr as argument 0. The user rows in DS therefore match the UserNr in
        /// effect at the first DS access.
        /// </summary>
        static string Usercommand => string.Format(StringTable.wh(), UserNr);

        static string command => StringTable.wI();

        /// <summary>
        /// Writes value for code f into CurrentTable (per-user or system, by UserNr), adding the row
        /// when the code has none yet, and saves that table.
        /// </summary>
        public static void SetValue(string f, string value) {
            // Looks the row up with the same filter prefix BuildValues uses for the active table:
            // wG in user mode, StringAt729 in system mode.
            DataRow row = CurrentTable.Select((UserNr > 0 ? StringTable.wG() : StringTable.StringAt729()) + f + StringTable.GetText393()).FirstOrDefault();
            if (row == null) {
                row = CurrentTable.NewRow();
                row[ColumnName] = f;
                // The user number column of the per-user settings rows (as in UserSettings).
                if (UserNr > 0 && CurrentTable.Columns.Contains(StringTable.StringAt730())) row[StringTable.StringAt730()] = UserNr;
                CurrentTable.Rows.Add(row);
            }
            // The value is written to an existing row or to the one just added, and then the whole
            // CurrentTable is saved by name. Each SetValue call therefore performs its own save.
            row[ColumnValueName] = value;
            DS.SaveTable(CurrentTable.TableName, false);
        }
        #endregion

    }

    /// <summary>
    /// Static binding for one lookup table, so the data set, binding source and current row are
    /// shared by every caller. TableName, PriKey and SuchSpalte all start as CachedString994, which
    /// DeleteCurrent, FormatGrid and EditAndSelect also use directly as the key column name.
    /// </summary>
    internal class SalutationBinding {

        #region A
        public static string AnredeCurrent;

        /// <summary>
        /// These are public static fields, not constants. Reassigning one changes the table or
        /// column that every member uses from then on, but DS uses TableName only on its first
        /// fill.
        /// </summary>
        public static string TableName = StringTable.CachedString994();

        public static string PriKey = StringTable.CachedString994();

        public static string SuchSpalte = StringTable.CachedString994();

        static AppDataSet _ds;

        /// <summary>
        /// The main Connection to the database
        /// </summary>
        public static AppDataSet DS {
            // On first read, creates the data set with the wi argument and fills the table using
            // CachedString1020 followed by the table name as the command text.
            get {
                if (_ds == null) {
                    _ds = new AppDataSet(StringTable.wi());
                    _ds.FillTable(TableName, StringTable.CachedString1020() + TableName, true, null, true);
                }
                return _ds;
            }

            set {
                _ds = value;
            }
        }

        public static BindingSource BS => DS.GetBindingSource(TableName);

        /// <summary>
        /// Null when the binding source has no current item. DeleteCurrent and EditAndSelect read
        /// this shared row.
        /// </summary>
        public static DataRowView Current => (DataRowView)DS.GetBindingSource(TableName).Current;

        /// <summary>
        /// Returns the filled table, or asks DS.GetTable to load it with the wJ command when the
        /// data set has no table of that name.
        /// </summary>
        public static DataTable Table => DS.Tables[TableName] ?? DS.GetTable(TableName, StringTable.wJ(), true, null);

        /// <summary>
        /// Saves the Table
        /// </summary>
        public static void Save() {
            DS.SaveTable(TableName, false);
        }

        /// <summary>
        /// Deletes the current row if it is not in use
        /// </summary>
        public static void DeleteCurrent() {
            // Counts rows in the CachedString936 table whose CachedString994 column equals the
            // current key. Any count above zero only shows a message. With no current row, Current
            // is null and this line throws.
            int count = AppState.Sql.CountReferences(new string[] { StringTable.CachedString936() }, StringTable.CachedString994(), Current[StringTable.CachedString994()]);
            if (count > 0) {
                MessageBox.Show(StringTable.CachedString977());
            }
            else {
                // The confirm text and the caption both append the current key. Only Yes removes
                // the row, through the binding source, and this method does not call Save.
                if (DialogResult.Yes == MessageBox.Show(StringTable.wj() + Current[StringTable.CachedString994()]?.ToString(), StringTable.CachedString979() + Current[StringTable.CachedString994()]?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand)) {
                    DS.GetBindingSource(TableName).Remove(Current);
                }
            }
        }

        /// <summary>
        /// Creates a new row and moves to it
        /// </summary>
        public static void AddNewRow() {
            // The new key starts as CachedString996. The CachedString995 flag is true only when
            // the table was empty, because Rows.Count is read before Rows.Add. For example, an
            // empty table gives true, and a table with 3 rows gives false.
            DataRow R = DS.Tables[TableName].NewRow();
            R[PriKey] = StringTable.CachedString996();
            R[StringTable.CachedString995()] = DS.Tables[TableName].Rows.Count == 0;
            DS.Tables[TableName].Rows.Add(R);
            // Moving to the last position makes Current refer to the appended row, ready for
            // editing.
            DS.GetBindingSource(TableName).MoveLast();
        }


        /// <summary>
        /// Binds the Table with the commbobox
        /// </summary>
        /// <param name="comboBox">The commbobox</param>
        public static void BindCombo(System.Windows.Forms.ComboBox comboBox) {
            // Passes PriKey and SuchSpalte, which both start as the same column, with the table to
            // ComboBoxBinder.BindDataTable.
            ComboBoxBinder.BindDataTable((object)comboBox, PriKey, SuchSpalte, DS.Tables[TableName]);
        }

        /// <summary>
        /// The optics for the table
        /// </summary>
        /// <param name="grid"></param>
        public static void FormatGrid(GridView grid) {
            // Both columns are looked up by name. A missing column makes the indexer return null
            // and the assignment throw. SaveVersion is set to GetText42, the same value
            // AddressListBinding.FormatAddressOptionGrid checks before skipping its layout.
            grid.Columns[StringTable.CachedString994()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Columns[StringTable.CachedString995()].Width = 35;
            grid.Columns[StringTable.CachedString995()].HeaderText = StringTable.CachedString1141();
            grid.SaveVersion = StringTable.GetText42();
        }

        /// <summary>
        /// An empty table selects nothing. Otherwise the default key is selected only when its text
        /// is not empty.
        /// </summary>
        public static void SelectDefault(System.Windows.Forms.ComboBox comboBox) {
            if (DS.Tables[TableName].Rows.Count == 0)
                return;
            if (DefaultValue.Length > 0)
                comboBox.SelectedValue = DefaultValue;
        }

        /// <summary>
        /// Key of the row that DataRowHelper.FirstOrNewRow returns, as text. A DBNull key becomes
        /// an empty string, which SelectDefault treats as having no default.
        /// </summary>
        public static string DefaultValue => DataRowHelper.FirstOrNewRow(DS.Tables[TableName])[PriKey].ToString();

        /// <summary>
        /// Opens the Automatic Form and sets the selected value to the created one
        /// </summary>
        /// <param name="comboBox"></param>
        public static void EditAndSelect(System.Windows.Forms.ComboBox comboBox) {
            // Keeps the selection at entry as text in Tag so the Yes branch can restore it. If
            // nothing is selected, Tag keeps whatever it held before.
            if (comboBox.SelectedValue != null)
                comboBox.Tag = comboBox.SelectedValue.ToString();
            PickerDialog f = new PickerDialog();
            f.ShowDialog();
            // On OK, the combo is rebound and the shared Current row's key is selected, unless
            // that key equals GetText5.
            if (DialogResult.OK == f.DialogResult) {
                BindCombo(comboBox);
                if (Current != null && Current[StringTable.CachedString994()].ToString() != StringTable.GetText5())
                    comboBox.SelectedValue = Current.Row[StringTable.CachedString994()];
            }

            else if (DialogResult.Yes == f.DialogResult) {
                // On Yes, the combo is rebound and the value in Tag is restored. Any other dialog
                // result leaves the combo as it was.
                BindCombo(comboBox);
                if (comboBox.Tag != null)
                    comboBox.SelectedValue = comboBox.Tag;
            }
        }

        /// <summary>
        /// Links Datagridview buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void HandleHeaderClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Acts only on header clicks in the CachedString995 column and passes the grid, Table
            // and PriKey to DataRowHelper.MarkSelectedRow. A sender that is not a GridView makes
            // the as-cast null and the column access throw.
            if ((sender as GridView).Columns[e.ColumnIndex].Name == StringTable.CachedString995())
                DataRowHelper.MarkSelectedRow(sender as GridView, Table, PriKey);
        }
        #endregion

    }
    
    /// <summary>
    /// Per-instance binding for the rows of one address code. Each instance owns a data set that
    /// holds only that code's rows, so two instances are independent copies.
    /// </summary>
    public class AddressBinding {

        #region A
        /// <summary>
        /// Read by DS only on its first fill and by AppendRow for every new row. Changing it later
        /// does not reload the table.
        /// </summary>
        public int AdressCode;

        public string TableName = StringTable.fn();

        public string PriKey = StringTable.RD();

        public string SuchSpalte = StringTable.Ra();

        public AddressBinding(int AdressCode) {
            this.AdressCode = AdressCode;
        }

        AppDataSet _ds;

        /// <summary>
        /// Main Connection to the Database
        /// </summary>
        public AppDataSet DS {
            get {
                if (_ds == null) {
                    _ds = new AppDataSet(StringTable.wK());
                    // The fill command is CachedString1020, the table name, wk, the address code
                    // as integer text, and wL.
                    _ds.FillTable(TableName, StringTable.CachedString1020() + TableName + StringTable.wk() + AdressCode.ToString() + StringTable.wL(), true, null, true);
                }
                return _ds;
            }

            set {
                _ds = value;
            }
        }

        public DataRowView Current => (DataRowView)DS.GetBindingSource(TableName).Current;

        public DataTable Table => DS.Tables[TableName];

        /// <summary>
        /// Save Table
        /// </summary>
        public void Save() {
            DS.SaveTable(TableName, false);
        }

        /// <summary>
        /// The passed grid row supplies only the RD and StringAt572 cells for the confirm texts.
        /// The row actually removed is the binding source's Current, so the caller must pass the
        /// current row. No reference count is taken. Exceptions from Remove are shown with their
        /// full text and not rethrown.
        /// </summary>
        public void DeleteRow(DataGridViewRow DataRow) {
            if (DialogResult.Yes == MessageBox.Show(StringTable.wl() + DataRow.Cells[StringTable.RD()].Value?.ToString(), StringTable.CachedString979() + DataRow.Cells[StringTable.StringAt572()].Value?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand)) {
                DataRowView DRV = (DataRowView)DS.GetBindingSource(TableName).Current;
                try {
                    DS.GetBindingSource(TableName).Remove(DRV);
                }
                catch (Exception ex) {
                    MessageBox.Show(StringTable.wM() + ex.ToString());
                }
            }
        }
        
        /// <summary>
        /// Create New Position with the Chosen Adress
        /// </summary>
        public void AppendRow() {
            DataRow DR = DS.Tables[TableName].NewRow();
            DR[StringTable.CachedString974()] = AdressCode;
            // The next number comes from the RD value of the first row returned by Select(wm), or
            // 0 when the table is empty. For example, if that row holds 7, the new row gets 8, and
            // an empty table gives 1. On a non-empty table, Select must return at least one row or
            // the [0] index throws.
            object nr = DS.Tables[TableName].Rows.Count == 0 ? 0 : DS.Tables[TableName].Select(StringTable.wm())[0][StringTable.RD()];
            // Convert.ToInt32 turns the stored object into an int. A DBNull RD value throws here.
            DR[PriKey] = System.Convert.ToInt32(nr) + 1;
            DR[StringTable.CachedString986()] = StringTable.CachedString987();
            DR[StringTable.RC()] = true;
            // As in SalutationBinding.AddNewRow, the CachedString995 flag is true only for the
            // first row, because the count is taken before Rows.Add.
            DR[StringTable.CachedString995()] = DS.Tables[TableName].Rows.Count == 0;
            DS.Tables[TableName].Rows.Add(DR);
            DS.GetBindingSource(TableName).MoveLast();
        }

        /// <summary>
        /// Binds Table and ComboBox
        /// </summary>
        /// <param name="ComboBox"></param>
        public void BindComboToTable(System.Windows.Forms.ComboBox ComboBox) {
            // Uses Ra directly rather than SuchSpalte, so reassigning SuchSpalte does not change
            // this binding.
            ComboBoxBinder.BindDataTable((object)ComboBox, PriKey, StringTable.Ra(), DS.Tables[TableName]);
        }

        /// <summary>
        /// Sets optics
        /// </summary>
        /// <param name="V"></param>
        public void FormatAddressGrid(GridView V) {
            // wN is a comma-separated list of column names to hide. Split keeps any spaces, so
            // each name must match a grid column exactly, or the indexer returns null and the
            // assignment throws.
            string[] enu = StringTable.wN().Split(',');
            foreach (string i in enu)
                V.Columns[i].Visible = false;
            V.Columns[StringTable.RD()].Width = 30;
            V.Columns[StringTable.RD()].HeaderText = StringTable.NK();
            V.Columns[StringTable.GetText169()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            V.Columns[StringTable.RA()].Width = 100;
            V.Columns[StringTable.ne()].Width = 130;
            V.Columns[StringTable.CachedString1292()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            V.Columns[StringTable.CachedString995()].Width = 30;
            V.Columns[StringTable.CachedString995()].HeaderText = StringTable.CachedString1141();
            V.Columns[StringTable.RC()].Width = 37;
            V.Columns[StringTable.RC()].HeaderText = StringTable.wn();
            // Unlike FormatAddressOptionGrid, this method does not check SaveVersion first, so it
            // applies the layout again on every call.
            V.SaveVersion = StringTable.wO();
        }

        /// <summary>
        /// Selects only when the table has rows and DefaultValue is positive. A first row whose key
        /// converts to 0 selects nothing.
        /// </summary>
        public void SelectDefaultValue(System.Windows.Forms.ComboBox comboBox) {
            if (DS.Tables[TableName].Rows.Count == 0)
                return;
            if (DefaultValue > 0)
                comboBox.SelectedValue = DefaultValue;
        }

        /// <summary>
        /// Key of the row that FirstOrNewRow returns, converted by ValueConverter.ToIntOrDefault
        /// with 0 passed as the fallback.
        /// </summary>
        public int DefaultValue => ValueConverter.ToIntOrDefault(DataRowHelper.FirstOrNewRow(Table)[PriKey], 0);

        #endregion
    }

    /// <summary>
    /// Loads one article into its own data set, or prepares a new one, and exposes related tables
    /// on demand. Each related table is filled the first time its property is read and kept
    /// afterwards, filtered by ArtikelCode as it was at that moment.
    /// </summary>
    public class ArticleBinding {
        public DataRow InitialRow;

        public bool NewArtikel {
            get;
            set;
        } = false;

        public string TableName {
            get; set;
        } = StringTable.StringAt683();

        /// <summary>
        /// The Articlecode that is in the Connection
        /// </summary>
        public int ArtikelCode {
            get; set;
        } = 0;

        /// <summary>
        /// Formats wo with the ArtikelCode property. ArtikelTable uses it whenever the table is
        /// missing.
        /// </summary>
        string str_Artikel => String.Format(StringTable.wo(), ArtikelCode);

        /// <summary>
        /// The Main class of creating an or changing an Article
        /// </summary>
        /// <param name="ArtikelCode"></param>
        /// <param name="NewArt"></param>
        public ArticleBinding(int ArtikelCode, bool NewArt = false) {
            // A zero code or NewArt takes the new-row path, and the | evaluates both operands.
            // With NewArt, an existing row is queried by code and has wp appended to its GetText51
            // value. With code 0 and no NewArt, a blank row gets defaults from TaxRate,
            // ArticleGroupDefaults and MeasureUnit.
            if (ArtikelCode == 0 | NewArt) {
                NewArtikel = true;
                DataRow DR;
                if (NewArt) {
                    DR = AppState.Sql.QuerySingle<DataRow>(StringTable.wP() + ArtikelCode.ToString());
                    DR[StringTable.GetText51()] = DR[StringTable.GetText51()]?.ToString() + StringTable.wp();

                }
                else {
                    // The ArtikelCode property is still 0 here, so ArtikelTable's getter fills the
                    // table via str_Artikel formatted with 0.
                    DR = ArtikelTable.NewRow();
                    DR[StringTable.Uc()] = TaxRate.Default.id;
                    DR[StringTable.wQ()] = ArticleGroupDefaults.Default.ArtikelGruppenCode;
                    DR[StringTable.StringAt828()] = MeasureUnit.Default.Einheit;
                    DR[StringTable.RC()] = true;
                    DR[StringTable.StringAt707()] = false;
                    DR[StringTable.GetText136()] = 0;

                }
                // Both paths set RC and StringAt707 again, so a copied article starts with these
                // values too. The date is stored as short date text in the current culture, and
                // the user number comes from AppState.
                DR[StringTable.RC()] = true;
                DR[StringTable.StringAt707()] = false;
                DR[StringTable.StringAt514()] = DateTime.Now.ToShortDateString();
                DR[StringTable.StringAt730()] = AppState.UserNr;
                // Rows.Add with ItemArray adds a new row that carries DR's values, not DR itself.
                // For the copy path, the queried row's columns must line up by position with
                // ArtikelTable's columns.
                ArtikelTable.Rows.Add(DR.ItemArray);
                DS.GetBindingSource(TableName).MoveLast();
            }
            else {
                // An existing article is filled with wq followed by the code.
                DS.FillTable(TableName, StringTable.wq() + ArtikelCode.ToString(), false, null, true);
            }
            // Reads the GetText102 column of Rows[0], with 0 as the fallback. If loading produced
            // no row, Rows[0] throws IndexOutOfRangeException.
            this.ArtikelCode = DataRowExtensions2.GetInt(ArtikelRow, StringTable.GetText102(), 0);
        }

        AppDataSet _ds;

        /// <summary>
        /// Only creates the data set and fills nothing. Each table property fills its own table on
        /// first read.
        /// </summary>
        public AppDataSet DS {
            get {
                if (_ds == null) {
                    _ds = new AppDataSet(StringTable.StringAt683());
                }
                return _ds;
            }

            set {
                _ds = value;
            }
        }

        public DataRowView Current => (DataRowView)DS.GetBindingSource(TableName).Current;

        public DataTable ArtikelTable {
            // Fills the table via str_Artikel only when the data set does not contain it yet.
            // After that, the loaded rows stay until LoadArticleTable reloads them.
            get {
                if (!DS.Tables.Contains(TableName)) {
                    DS.FillTable(TableName, str_Artikel, true, null, true);
                }
                return DS.Tables[TableName];
            }
        }

        /// <summary>
        /// Always the first row, whatever the binding source's position.
        /// </summary>
        public DataRow ArtikelRow => ArtikelTable.Rows[0];

        /// <summary>
        /// Generates the Binding of the Prices Adresses
        /// </summary>
        public BindingSource AdressArtikel {
            // Filled once with wr plus ArtikelCode. Later changes to ArtikelCode do not reload it.
            get {
                if (!DS.Tables.Contains(StringTable.wR())) {
                    DS.FillTable(StringTable.wR(), StringTable.wr() + ArtikelCode.ToString(), false, null, true);
                }
                return DS.GetBindingSource(StringTable.wR());
            }
        }

        /// <summary>
        /// Saves the article table
        /// </summary>
        public void Save() {
            DS.SaveTable(TableName, false);
        }

        /// <summary>
        /// Deletes the Current row and shows messagebox to inform the user
        /// </summary>
        /// <param name="DataRow"></param>
        public void DeleteArticle(DataGridViewRow DataRow) {
            // References are counted in the GetText38 table by the current row's GetText102 value.
            // The confirm texts come from the passed grid row's GetText51 cell, and the removed
            // row is again the binding source's Current.
            int count = AppState.Sql.CountReferences(new string[] { StringTable.GetText38() }, StringTable.GetText102(), Current[StringTable.GetText102()]);
            if (count > 0) {
                MessageBox.Show(StringTable.CachedString977());
            }
            else {
                if (DialogResult.Yes == MessageBox.Show(StringTable.wS() + DataRow.Cells[StringTable.GetText51()].Value?.ToString(), StringTable.CachedString979() + DataRow.Cells[StringTable.GetText51()].Value?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand)) {
                    DataRowView DRV = (DataRowView)DS.GetBindingSource(TableName).Current;
                    try {
                        DS.GetBindingSource(TableName).Remove(DRV);
                    }
                    catch (Exception ex) {
                        MessageBox.Show(StringTable.ws() + ex.ToString());
                    }
                }
            }
        }

        public BindingSource PreisGruppenArtikel {
            // The fill command is wt, the article code and GetText40, and it is loaded only if the
            // table is missing.
            get {
                if (!DS.Tables.Contains(StringTable.wT())) DS.FillTable(StringTable.wT(), StringTable.wt() + 
                        ArtikelCode.ToString() + 
                        StringTable.GetText40(), false, null, true);
                return DS.GetBindingSource(StringTable.wT());
            }
        }

        /// <summary>
        /// creates new BindingSource Point or reload the Points
        /// </summary>
        public void RefreshPriceGroups() {
            // If the table is loaded, it is reloaded through DS.GetTable with the same command
            // that PreisGruppenArtikel uses. Reading the property then returns the binding source,
            // filling the table first if it was missing. EndEdit commits any pending edit on the
            // current item.
            if (DS.Tables.Contains(StringTable.wT()))
                DS.GetTable(StringTable.wT(), StringTable.wt() + ArtikelCode.ToString() + StringTable.GetText40(), false);
            PreisGruppenArtikel.EndEdit();
        }

        public BindingSource SpezAdrPreis {
            get {
                // The fill command is wu, the article code and wV, and it is read only on first
                // access.
                if (!DS.Tables.Contains(StringTable.wU())) DS.FillTable(StringTable.wU(), StringTable.wu() +
                        ArtikelCode.ToString() + StringTable.wV(), true, null, true);
                return DS.GetBindingSource(StringTable.wU());
            }
        }

        public BindingSource BSArtikelHistory {
            get {
                // History rows are loaded once, with wv formatted with ArtikelCode.
                if (!DS.Tables.Contains(StringTable.CachedString1262()))
                    DS.FillTable(StringTable.CachedString1262(), String.Format(StringTable.wv(), ArtikelCode), false, null, true);

                return DS.GetBindingSource(StringTable.CachedString1262());
            }
        }

        public void FormatArticleGrid(GridView dataGridView1) {
            // The data source is assigned first so the columns exist. If LoadColumnSettings finds
            // a layout stored under wW, it returns true and the defaults below are skipped.
            // Otherwise the listed columns are made visible, each is formatted, and SaveVersion is
            // set to the same wW key.
            dataGridView1.DataSource = BSArtikelHistory;
            if (dataGridView1.LoadColumnSettings(StringTable.wW()))
                return;
            dataGridView1.SetVisibleColumns(true, StringTable.StringAt591(), StringTable.StringAt572(), 
                    StringTable.GetText43(), StringTable.ww(), 
                    StringTable.GetText51(), StringTable.GetText52(), 
                    StringTable.StringAt828(), StringTable.GetText137(), 
                    StringTable.GetText136(), StringTable.GetText105(), 
                    StringTable.GetText122());
            dataGridView1.FormatColumn(StringTable.StringAt591(), 60, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.StringAt572(), 130, DataGridViewContentAlignment.MiddleLeft, StringTable.wX(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.GetText51(), 100, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.StringAt828(), 40, DataGridViewContentAlignment.MiddleCenter, StringTable.wx(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.GetText52(), true, StringTable.GetText5(), 80, true, StringTable.GetText5());
            dataGridView1.FormatColumn(StringTable.GetText43(), 70, DataGridViewContentAlignment.MiddleCenter, StringTable.StringAt652(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.GetText137(), 50, DataGridViewContentAlignment.MiddleCenter, StringTable.VY(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.GetText105(), 40, DataGridViewContentAlignment.MiddleCenter, StringTable.wY(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.GetText122(), 40, DataGridViewContentAlignment.MiddleCenter, StringTable.wy(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.GetText136(), 80, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText136(), StringTable.StringAt694(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.FormatColumn(StringTable.ww(), 40, DataGridViewContentAlignment.MiddleCenter, StringTable.StringAt471(), StringTable.GetText5(), DataGridViewAutoSizeColumnMode.NotSet);
            dataGridView1.SaveVersion = StringTable.wW();
        }

        /// <summary>
        /// Refreshes the Artikeltable
        /// </summary>
        public DataTable LoadArticleTable(string where) {
            // Reloads the StringAt683 table with the caller's where text and returns ArtikelTable.
            // The two refer to the same table only while TableName keeps its initial value
            // StringAt683.
            DS.GetTable(StringTable.StringAt683(), where, true);
            return ArtikelTable;
        }

        public DataTable ArbeitsFolgen {
            get {
                // The local TableName hides the property. The step table is filled once with a
                // command that embeds IDArbeitsplan, the ids of the plans loaded at that moment.
                // IDArbeitsplan reads DS.Tables[XB], so the plan table must already be loaded, or
                // the lookup returns null and Select throws.
                string TableName = StringTable.wZ();
                if (!DS.Tables.Contains(TableName)) {
                    DS.FillTable(TableName, StringTable.wz() + TableName + StringTable.XA() + IDArbeitsplan + StringTable.Xa(), true, null, true);
                }
                return DS.Tables[TableName];
            }
        }

        /// <summary>
        /// Reading Arbeitsplan here also creates the relation and chains the binding sources on
        /// first use.
        /// </summary>
        public DataRowView CurrentArbeitsplan => (DataRowView)DS.GetBindingSource(Arbeitsplan.TableName).Current;

        /// <summary>
        /// After Arbeitsplan has set up the chain, this binding source lists only the steps of the
        /// current plan, so Current is one of them.
        /// </summary>
        public DataRowView CurrentArbeitsgang => (DataRowView)DS.GetBindingSource(ArbeitsFolgen.TableName).Current;

        public DataTable Arbeitsplan {
            get {
                string TableName = StringTable.XB();
                if (!DS.Tables.Contains(TableName)) {
                    // The plan table is filled first, with a command built from Xb, the code, XC,
                    // the table name, Xc, the code again and XD.
                    DS.FillTable(TableName, StringTable.Xb() + ArtikelCode.ToString() + StringTable.XC() + TableName + StringTable.Xc() + ArtikelCode.ToString() + StringTable.XD(), true, null, true);
                }
                // Runs once: the plan's GetText378 column is the parent and the step table's XE
                // column the child, with constraints created. Plan ids must therefore be unique,
                // and every loaded step must point at a loaded plan. The steps binding source is
                // then bound to the plan binding source with the relation as its data member.
                if (!DS.Relations.Contains(StringTable.Xd())) {
                    System.Data.DataColumn DCind = ArbeitsFolgen.Columns[StringTable.XE()];
                    DS.Relations.Add(new DataRelation(StringTable.Xd(), DS.Tables[TableName].Columns[StringTable.GetText378()], DCind, true));
                    DS.GetBindingSource(ArbeitsFolgen.TableName).DataSource = DS.GetBindingSource(TableName);
                    DS.GetBindingSource(ArbeitsFolgen.TableName).DataMember = StringTable.Xd();
                }
                return DS.Tables[TableName];
            }
        }

        /// <summary>
        /// Appends each plan's GetText378 value followed by GetText37, then removes the final
        /// character with RemoveLastChars. If the built text is one character or shorter, for
        /// example when no plans are loaded, GetText35 is returned instead. ArbeitsFolgen inserts
        /// the result into its command unchanged.
        /// </summary>
        string IDArbeitsplan {
            get {
                string ids = StringTable.GetText5();
                foreach (DataRow item in DS.Tables[StringTable.XB()].Select()) {
                    ids = ids + item[StringTable.GetText378()].ToString() + StringTable.GetText37();
                }
                if (ids.Length > 1) ids = StringExtensions.RemoveLastChars(ids, 1);
                else ids = StringTable.GetText35();
                return ids;
            }
        }
    }

    /// <summary>
    /// Static binding for the unit table, shared by every caller. Its key column (StringAt828) and
    /// search column (StringAt511) are separate, and Reload saves the table and then refills it.
    /// </summary>
    class UnitBinding {

        public static string TableName = StringTable.CachedString933();

        /// <summary>
        /// Private, so unlike SuchSpalte, code outside the class cannot reassign the key column.
        /// </summary>
        static string PriKey = StringTable.StringAt828();

        public static string SuchSpalte = StringTable.StringAt511();

        public static string EinheitCurrent;

        static AppDataSet _ds;

        public static AppDataSet DS {
            get {
                if (_ds == null) {
                    _ds = new AppDataSet(StringTable.Xe());
                    _ds.FillTable(TableName, StringTable.CachedString1020() + TableName, true, null, true);
                }
                return _ds;
            }

            set {
                _ds = value;
            }
        }

        public static BindingSource BS => DS.GetBindingSource(TableName);

        public static DataRowView Current => (DataRowView)DS.GetBindingSource(TableName).Current;

        public static DataTable Table => DS.Tables[TableName];

        public static void Reload() {
            // The table is saved and then reloaded in the same data set, so binding sources handed
            // out earlier keep pointing at it.
            DS.SaveTable(TableName, false);
            // Refills with the same command used for the first load.
            DS.RefreshTable(TableName, StringTable.CachedString1020() + TableName);
        }

        /// <summary>
        /// Deletes the current unit if it is not in use
        /// </summary>
        public static void DeleteUnit() {
            // References are counted in both the StringAt683 and the GetText38 tables by the
            // StringAt828 column, so a unit used in either one blocks deletion.
            int count = AppState.Sql.CountReferences(new string[] { StringTable.StringAt683(), StringTable.GetText38() }, StringTable.StringAt828(), Current[StringTable.StringAt828()]);
            if (count > 0) {
                MessageBox.Show(StringTable.CachedString977());
            }
            else {
                if (DialogResult.Yes == MessageBox.Show(StringTable.XF() + Current[StringTable.StringAt828()]?.ToString(), StringTable.CachedString979() + Current[StringTable.StringAt828()]?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand)) {
                    DS.GetBindingSource(TableName).Remove(Current);
                }
            }
        }

        public static void AddNewUnit() {
            DataRow R = DS.Tables[TableName].NewRow();
            R[PriKey] = StringTable.CachedString996();
            // Both the key and the search column start as CachedString996. The CachedString995
            // flag is true only for the first row, because the count is read before Rows.Add.
            R[StringTable.StringAt511()] = StringTable.CachedString996();
            R[StringTable.CachedString995()] = DS.Tables[TableName].Rows.Count == 0;
            DS.Tables[TableName].Rows.Add(R);
            DS.GetBindingSource(TableName).MoveLast();
        }

        public static void BindUnitCombo(ComboBox comboBox) {
            ComboBoxBinder.BindDataTable((object)comboBox, PriKey, SuchSpalte, DS.Tables[TableName]);
        }

        public static void SelectUnitDefault(ComboBox comboBox) {
            if (DS.Tables[TableName].Rows.Count == 0)
                return;
            if (DefaultValue.Length > 0)
                comboBox.SelectedValue = DefaultValue;
        }

        /// <summary>
        /// Key of the row that FirstOrNewRow returns, as text. A DBNull key becomes empty, and
        /// SelectUnitDefault then selects nothing.
        /// </summary>
        public static string DefaultValue => DataRowHelper.FirstOrNewRow(DS.Tables[TableName])[PriKey].ToString();

        public static void EditUnitAndSelect(ComboBox comboBox) {
            // Stays null when nothing is selected.
            string s = comboBox.SelectedValue?.ToString();
            UnitDialog f = new UnitDialog();
            f.ShowDialog();
            // On OK, the combo is rebound and the shared Current unit key is selected unless it
            // equals GetText5. On Yes, the combo is rebound and the local s is restored. Any other
            // result changes nothing.
            if (DialogResult.OK == f.DialogResult) {
                BindUnitCombo(comboBox);
                if (Current != null && Current[StringTable.StringAt828()].ToString() != StringTable.GetText5())
                    comboBox.SelectedValue = Current.Row[StringTable.StringAt828()];
            }
            else if (DialogResult.Yes == f.DialogResult) {
                BindUnitCombo(comboBox);
                if (s != null)
                    comboBox.SelectedValue = s;
            }
        }

        /// <summary>
        /// Uses ShowDialog's return value. On OK, the text box receives the shared Current unit key
        /// as text unless that key equals GetText5, and any other result leaves the text unchanged.
        /// </summary>
        public static void ShowUnitDialogForText(ValidatedTextBox TB) {
            UnitDialog f = new UnitDialog();
            if (DialogResult.OK == f.ShowDialog()) {
                if (Current != null && Current[StringTable.StringAt828()].ToString() != StringTable.GetText5())
                    TB.Text = Current.Row[StringTable.StringAt828()].ToString();
            }
        }

        public static void HandleUnitHeaderClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Only header clicks in the CachedString995 column mark a row, keyed by StringAt828.
            if ((sender as GridView).Columns[e.ColumnIndex].Name == StringTable.CachedString995())
                DataRowHelper.MarkSelectedRow(sender as GridView, Table, PriKey);
        }
    }

    /// <summary>
    /// Per-instance binding for the CachedString1256 rows of one address code, keyed by GetText378
    /// and shown by StringAt572. Each instance owns its own data set.
    /// </summary>
    internal class AddressListBinding {

        #region A
        public int AdressCode;

        public string TableName = StringTable.CachedString1256();

        public string PriKey = StringTable.GetText378();

        public string SuchSpalte = StringTable.StringAt572();

        public AddressListBinding(int AdressCode) {
            this.AdressCode = AdressCode;
        }

        AppDataSet _ds;

        /// <summary>
        /// The Main connection to the Database
        /// </summary>
        public AppDataSet DS {
            get {
                if (_ds == null) {
                    _ds = new AppDataSet(StringTable.Rz());
                    // The fill command is CachedString1020, the table name, wk, the address code
                    // and Xf, and it runs only on first access.
                    _ds.FillTable(TableName, StringTable.CachedString1020() + TableName + StringTable.wk() + AdressCode.ToString() + StringTable.Xf(), true, null, true);
                }
                return _ds;
            }

            set {
                _ds = value;
            }
        }

        /// <summary>
        /// The Current DataRowView
        /// </summary>
        public DataRowView Current => (DataRowView)DS.GetBindingSource(TableName).Current;

        public DataTable Table => DS.Tables[TableName];

        public BindingSource BS => DS.GetBindingSource(TableName);

        /// <summary>
        /// Saves the Table
        /// </summary>
        public void Save() {
            DS.SaveTable(TableName, false);
        }


        /// <summary>
        /// Asks for confirmation and deletes the current row
        /// </summary>
        /// <param name="DataRow"></param>
        public void DeleteAddressRow(DataGridViewRow DataRow) {
            // There is no reference check. The confirm text is the fixed XG string, and the
            // caption uses the passed row's StringAt572 cell. The row removed is the binding
            // source's Current, and exceptions from Remove are shown rather than rethrown.
            if (DialogResult.Yes == MessageBox.Show(StringTable.XG(), StringTable.CachedString979() + DataRow.Cells[StringTable.StringAt572()].Value?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand)) {
                DataRowView DRV = (DataRowView)DS.GetBindingSource(TableName).Current;
                try {
                    DS.GetBindingSource(TableName).Remove(DRV);
                }
                catch (Exception ex) {
                    MessageBox.Show(StringTable.Xg() + ex.ToString());
                }
            }
        }


        /// <summary>
        /// Optics of the Datagridview for this table
        /// </summary>
        /// <param name="V"></param>
        public void FormatAddressOptionGrid(GridView V) {
            // Returns early when SaveVersion already equals GetText42, the value set at the end,
            // so the layout is applied only once per grid. SalutationBinding.FormatGrid sets the
            // same value, so a grid formatted there is skipped here too.
            if (V.SaveVersion == StringTable.GetText42())
                return;
            // XH is a comma-separated list of column names to hide. Each name must exist in the
            // grid exactly as written, or the indexer returns null and the assignment throws.
            string[] enu = StringTable.XH().Split(',');
            foreach (string i in enu)
                V.Columns[i].Visible = false;
            V.Columns[StringTable.StringAt572()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            V.Columns[StringTable.StringAt593()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            V.Columns[StringTable.CachedString1284()].Width = 100;
            V.Columns[StringTable.StringAt596()].Width = 120;
            V.Columns[StringTable.CachedString995()].Width = 30;
            V.Columns[StringTable.CachedString995()].HeaderText = StringTable.CachedString1141();
            V.SaveVersion = StringTable.GetText42();
        }


        /// <summary>
        /// Key of the row that FirstOrNewRow returns for the table, converted with
        /// ValueConverter.ToIntOrDefault with 0 as the fallback.
        /// </summary>
        public int DefaultValue => ValueConverter.ToIntOrDefault(DataRowHelper.FirstOrNewRow(DS.Tables[TableName])[PriKey], 0);

        #endregion
    }
}
