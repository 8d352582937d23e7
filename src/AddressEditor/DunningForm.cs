/*
 * Edits one reminder letter for one address. The constructor loads the address's open items into
 * the grid through BSKundenOP and the header row through BSMahnKopf. It binds the editable
 * controls to that header row and then copies a level template into it through MahnstufeInit.
 * Every table sits in the single AppDataSet DS and is filled the first time its binding-source
 * property is read, so the load order in the constructor matters. The level combo and the level
 * dialog rewrite the header from a template row, and the checkbox reloads the items with a changed
 * query. Printing passes the header, the address row and the item table to the List & Label
 * engine. On a confirmed dialog it saves the header and position rows, stores the output file as a
 * blob and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using combit.ListLabel20;

namespace AddressEditor
{
    /// <summary>
    /// Relies on Header, OkButton and EscButton from BorderlessForm; the layout code below
    /// positions them and hides OkButton, so bDruck is the only way to finish with a result.
    /// </summary>
    public class DunningForm : BorderlessForm
    {
        /// <summary>
        /// A stored letter is loaded only when neueMahnung is false and mahnungKey is above zero;
        /// any other mix takes the new-letter path. bearbeiten is used only for a stored letter,
        /// where false makes the form read-only for saving.
        /// </summary>
        public DunningForm(int AdressCode, bool neueMahnung = true, int mahnungKey = 0, bool bearbeiten = true)
        {
            this.AdressCode = AdressCode;
            InitializeComponent();
            this.CenterToParent();
            this.Bounds = FormDragHelper.AttachDragging(this.Header);
            // Order matters: Grid_Init loads the open-items table through BSKundenOP,
            // MahnungBindings loads the header table, and MahnstufeInit then reads both, so
            // neither call may move below MahnstufeInit. A stored letter's key is set first, so
            // the item table is filled with that letter's own items.
            if (!neueMahnung && mahnungKey > 0) MahnungID = mahnungKey;
            Grid_Init(dgvRechnungen);
            MahnungBindings();
            MahnstufeInit(false, 0);
            if (!neueMahnung && mahnungKey > 0)
            {
                // Reads the stored letter's row by its key; the header row loaded by
                // MahnungBindings is for the address, so this row supplies the letter's own
                // values.
                DataRow mahnung = AppState.Sql.SelectFirst<DataRow>(StringTable.CachedText4732() + mahnungKey.ToString());
                // Runs after MahnstufeInit, so the stored values replace the template values that
                // call just wrote into the header. The values are passed as a list, not by column
                // name, so a change to the header columns means changing this list.
                App.ValueConverter.InsertUpdate<object>(RowMahnKopf, 0, mahnung[StringTable.StringAt706()], 0, mahnung[StringTable.CachedString974()],
                    mahnung[StringTable.StringAt591()], mahnung[StringTable.StringAt572()], mahnung[StringTable.StringAt593()], mahnung[StringTable.CachedString1284()],
                    mahnung[StringTable.StringAt595()], mahnung[StringTable.CachedString1286()], mahnung[StringTable.StringAt597()], mahnung[StringTable.StringAt596()],
                    mahnung[StringTable.CachedText2690()], 0, mahnung[StringTable.CachedText2692()], mahnung[StringTable.CachedText2748()],
                    mahnung[StringTable.CachedText2745()], mahnung[StringTable.CachedText2746()], mahnung[StringTable.CachedText2747()],
                    mahnung[StringTable.GetText49()], mahnung[StringTable.CachedString985()], mahnung[StringTable.CachedText2712()]);
                // When true, bDruck_Click still prints and closes, but it skips SchreibeMahnung
                // and the blob store.
                nurlesen = !bearbeiten;
                // Read back from the header row after the copy, so it holds the key value that
                // came from the stored row.
                MahnungID = RowMahnKopf.Field<int>(StringTable.CachedText2712());
                Header.HeaderText = StringTable.CachedText4733() + (bearbeiten ? StringTable.CachedText4735() : StringTable.CachedText4734());
                // Assumes the combo lists the levels in order starting at 1, so level 1 selects
                // index 0 and level 3 selects index 2. This runs before the change handler is
                // attached, so it does not overwrite the stored header with template values.
                cbMahnstufenVorlage.SelectedIndex = mahnung.Field<int>(StringTable.CachedText2690()) - 1;
            }
            else
            {
                // The cap is the level column of the first template row under the given sort; this
                // is the same lookup MahnstufeInit uses as its maximum.
                int MahnStufeMax = DT_MahnStufe.Select(StringTable.GetText5(), StringTable.CachedText4736()).FirstOrDefault().Field<int>(StringTable.CachedText4737());
                // Raises each open item by one level in memory only; nothing is written until
                // SchreibeMahnung. With a cap of 3, an item at level 1 with a past date goes to 2,
                // an item already at 3 stays at 3, and an item dated in the future is left
                // unchanged.
                foreach (DataRow opRow in DS.Tables[KundenMitOP].Select())
                {
                    if (opRow.Field<DateTime>(StringTable.CachedText4738()) > DateTime.Now) continue;
                    if (!(opRow.Field<int>(StringTable.CachedText4725()) < MahnStufeMax)) continue;
                    opRow.SetField<int>(StringTable.CachedText4725(), opRow.Field<int>(StringTable.CachedText4725()) + 1);
                }
            }
            // Attached last, so the programmatic changes made by MahnstufeInit's rebinding and by
            // the SelectedIndex line above do not fire MahnstufeUpdateValue.
            cbMahnstufenVorlage.SelectedValueChanged += new System.EventHandler(this.MahnstufeUpdateValue);
        }

        /// <summary>
        /// Address key used by every query here: open items, header, templates, the address row and
        /// the contact lookup.
        /// </summary>
        private int AdressCode;
        private App.Ui.GridView dgvRechnungen;
        private App.Ui.HelpButton hHilfe;
        private System.Windows.Forms.Label label1;
        private ValidatedTextBox tBemerkung;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelWithHelp3;
        private ValidatedTextBox tDatum;
        private System.Windows.Forms.Label lMahnbez;
        private ValidatedTextBox tMahnBez;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private RichTextField rtfText1;
        private RichTextField rtfText2;
        private RichTextField rtfText3;
        private System.Windows.Forms.Button bDruck;
        private System.Windows.Forms.Label label7;
        private ValidatedTextBox tName2;
        private System.Windows.Forms.Label label8;
        private ValidatedTextBox tName3;
        private System.Windows.Forms.Label label9;
        private ValidatedTextBox tStrasse1;
        private ValidatedTextBox tPLZ;
        private System.Windows.Forms.Label label10;
        private ValidatedTextBox tOrt;
        private System.Windows.Forms.Label label11;
        private ValidatedTextBox tName1;
        /// <summary>
        /// Starts checked, so the first toggle runs the unchecked branch of
        /// chkFaellig_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFaellig;
        private ValidatedTextBox tAdrNr;
        private System.Windows.Forms.Label label12;
        private ValidatedTextBox tStrasse2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pli;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// A Label used as a button; its Click opens the level dialog in bMahnSufen_Click.
        /// </summary>
        private System.Windows.Forms.Label bMahnSufen;
        /// <summary>
        /// Items come from the template table through ComboBoxBinder in MahnstufeInit; its change
        /// handler is attached in the constructor, not in the layout code.
        /// </summary>
        private ComboBoxEx cbMahnstufenVorlage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Bound to the header's fee column, which both template paths overwrite when the level
        /// changes.
        /// </summary>
        private ValidatedTextBox tGebuehr;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Bound to the header's days column, which Rechnung_fkMahnung adds to the letter date.
        /// </summary>
        private ValidatedTextBox tTage;
        private App.Ui.HelpButton bHilfe;
        /// <summary>
        /// Resolved from DS on every read rather than cached, so it follows any table that
        /// MahnstufeInit removes and fills again.
        /// </summary>
        DataTable DT_MahnStufe => DS.Tables[StringTable.CachedText4725()];
                
        /// <summary>
        /// Set only for a stored letter opened with bearbeiten false.
        /// </summary>
        bool nurlesen = false;
        /// <summary>
        /// Kopfdaten der Mahnung
        /// </summary>
        private string MahnKopf = StringTable.CachedText4730();
        /// <summary>
        /// Kunden mit überfälliger OP
        /// </summary>
        string KundenMitOP = StringTable.CachedText4731();
        /// <summary>
        /// Bei Bearbeiten die Keys der Mahnung
        /// </summary>
        int MahnungID = 0;
        /// <summary>
        /// Owns every table the form uses: open items, header, templates, and the header and
        /// position tables written in SchreibeMahnung.
        /// </summary>
        AppDataSet DS = new AppDataSet(StringTable.Text4523());

        /// <summary>
        /// Fills the open-item table only when DS does not contain it yet; later reads return the
        /// same binding source without querying again. Reloading goes through RefreshTable in
        /// chkFaellig_CheckedChanged.
        /// </summary>
        BindingSource BSKundenOP
        {
            get
            {
                if (!DS.Tables.Contains(KundenMitOP)) DS.FillTable(KundenMitOP, KundenOPCommand, false, null, true);
                return DS.GetBindingSource(KundenMitOP);
            }
        }
        /// <summary>
        /// Rebuilt on every read. It picks the stored-letter fragment whenever MahnungID is above
        /// zero, so after SchreibeMahnung has set the key, a later refresh uses that branch too.
        /// </summary>
        string KundenOPCommand
        {
            get
            {
                return string.Format(StringTable.CachedText4726(), AdressCode, (MahnungID > 0 ? StringTable.Text4579() + MahnungID.ToString() : StringTable.CachedText4727()));
            }
        }

        /// <summary>
        /// Same lazy fill as BSKundenOP. The header query is built from the address code alone, not
        /// from MahnungID.
        /// </summary>
        BindingSource BSMahnKopf
        {
            get
            {
                if (!DS.Tables.Contains(MahnKopf))
                {
                    DS.FillTable(MahnKopf, StringTable.CachedText4728() + AdressCode.ToString() + StringTable.CachedText4729(), false, null, true);
                }
                return DS.GetBindingSource(MahnKopf);
            }
        }

        /// <summary>
        /// Needs a current row in the header binding source. With an empty header table Current is
        /// null and this read throws, so every caller depends on BSMahnKopf having loaded at least
        /// one row.
        /// </summary>
        DataRow RowMahnKopf
        {
            get
            {
                return ((DataRowView)DS.GetBindingSource(MahnKopf).Current).Row;
            }
        }

        /// <summary>
        /// Guarded by the binding count on tMahnBez, so a second call adds no duplicate bindings.
        /// </summary>
        void MahnungBindings()
        {
            if (tMahnBez.DataBindings.Count > 0) return;
            // Mahnkopf-Tabelle laden
            _ = BSMahnKopf;

            // Each binding writes to the header row as the property changes, so typed text reaches
            // RowMahnKopf before printing without an explicit EndEdit. tDatum gets its own format
            // string, and the three rich text fields bind their Rtf property rather than Text.
            DS.AddBindings(MahnKopf, new AppDataSet.ControlBinding[] {
                            new AppDataSet.ControlBinding(tMahnBez, StringTable.GetString2553(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tDatum, StringTable.GetText47(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText48(), null),
                            new AppDataSet.ControlBinding(tBemerkung, StringTable.GetText49(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(rtfText1, StringTable.CachedText2745(), BindableProperty.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(rtfText2, StringTable.CachedText2746(), BindableProperty.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(rtfText3, StringTable.CachedText2747(), BindableProperty.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tAdrNr, StringTable.StringAt591(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tName1, StringTable.StringAt572(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tName2, StringTable.StringAt593(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tName3, StringTable.CachedString1284(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tStrasse1, StringTable.StringAt595(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tStrasse2, StringTable.CachedString1286(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tPLZ, StringTable.StringAt597(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tOrt, StringTable.StringAt596(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tTage, StringTable.CachedText2757(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
                            new AppDataSet.ControlBinding(tGebuehr, StringTable.CachedText4743(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null) });
        }

        /// <summary>
        /// Daten der Mahnstufe in den Kopf übernehmen
        /// </summary>
        /// <param name="cMahnstuferefresh">MahnKopf wird neu eingelesen</param>
        /// <param name="DBMahnStufe">Stufe, die festgeschrieben wird</param>
        int MahnstufeInit(bool cMahnstuferefresh = false, int DBMahnStufe = 0)
        {
            // With the refresh flag set, the template table is dropped so that the next line
            // queries it again.
            if (cMahnstuferefresh) DS.Tables.Remove(StringTable.CachedText2724());
            if (!DS.Tables.Contains(StringTable.CachedText2724()))
                DS.FillTable(StringTable.CachedText2724(), String.Format(StringTable.CachedText4739(), AdressCode), false, null, true);
            DataRow Row = DT_MahnStufe.Select().FirstOrDefault();
            // Returns -1 when the address has no template rows, before the header or the combo is
            // touched.
            if (Row == null) return -1;
            // The current level is taken from the first open-item row under the given sort.
            int MahnStufe = DS.Tables[KundenMitOP].Select(StringTable.GetText5(), StringTable.CachedText4740()).FirstOrDefault().Field<int>(StringTable.CachedText4725());
            int MahnStufeMax = DT_MahnStufe.Select(StringTable.GetText5(), StringTable.CachedText4736()).FirstOrDefault().Field<int>(StringTable.CachedText4737());
            int DBMahnStufeGer = 0;
            // An explicit level wins; otherwise the next level, capped at the maximum. With
            // current 2 and maximum 3 the result is 3; with current 3 and maximum 3 it stays 3;
            // with DBMahnStufe 1 it is 1 whatever the items hold.
            DBMahnStufeGer = DBMahnStufe == 0 ? MahnStufeMax > MahnStufe ? MahnStufe+1 : MahnStufe : DBMahnStufe;
            DataRow dRow = null;
            // Looks up the template row for the chosen level with a filter built from that number.
            dRow = DT_MahnStufe.Select(StringTable.CachedText4741() + DBMahnStufeGer.ToString()).FirstOrDefault();
            // Copies five template fields into the header. The template's text column feeds the
            // header's first rich text column, and the template's level goes into the header's
            // level column, which SchreibeMahnung and DlDataRow read later.
            RowMahnKopf[StringTable.GetString2553()] = dRow[StringTable.GetString2553()];
            RowMahnKopf[StringTable.CachedText2745()] = dRow[StringTable.CachedText4742()].ToString();
            RowMahnKopf[StringTable.CachedText2757()] = dRow[StringTable.CachedText2757()].ToString();
            RowMahnKopf[StringTable.CachedText4743()] = dRow[StringTable.CachedText4743()].ToString();
            RowMahnKopf[StringTable.CachedText4677()] = dRow[StringTable.CachedText4737()].ToString();
            // Commits the pending edit so the bound controls show the new values.
            BSMahnKopf.EndEdit();
            // Captured before the combo is bound again below.
            int _DBMahnStufeGer = App.ValueConverter.ConvertTo<int>(cbMahnstufenVorlage.SelectedValue, 0);
            ComboBoxBinder.BindDataTable((object)cbMahnstufenVorlage, StringTable.CachedString985(), StringTable.CachedText4737(), DS.Tables[StringTable.CachedText2724()]);
            // Returns the earlier combo value when it was above zero. Otherwise it returns the
            // value selected after binding when the combo has items, and 0 when it is empty. On
            // the first call from the constructor the earlier value is 0, so the freshly bound
            // selection is returned.
            _DBMahnStufeGer = _DBMahnStufeGer > 0 ? _DBMahnStufeGer : cbMahnstufenVorlage.Items.Count > 0 ? App.ValueConverter.ConvertTo<int>(cbMahnstufenVorlage.SelectedValue, 0) : 0;
            return _DBMahnStufeGer;
        }

        /// <summary>
        /// Mahnkopf aus Mahnstufenvorlage mit cancel Datarowview ändern, ohne DBSource
        /// </summary>
        void MahnstufeUpdateValue(object Sender, EventArgs e)
        {
            // Finds the template by the combo's displayed text inside a filter expression, not by
            // SelectedValue, so two templates with equal text resolve to the first. It writes the
            // same five header columns as MahnstufeInit, without the ToString conversion.
            DataRow Row = DT_MahnStufe.Select(StringTable.CachedText4744() + cbMahnstufenVorlage.Text + StringTable.GetText393()).FirstOrDefault();
            RowMahnKopf[StringTable.GetString2553()] = Row[StringTable.GetString2553()];
            RowMahnKopf[StringTable.CachedText2745()] = Row[StringTable.CachedText4742()];
            RowMahnKopf[StringTable.CachedText2757()] = Row[StringTable.CachedText2757()];
            RowMahnKopf[StringTable.CachedText4743()] = Row[StringTable.CachedText4743()];
            RowMahnKopf[StringTable.CachedText4677()] = Row[StringTable.CachedText4737()];
            BSMahnKopf.EndEdit();
        }

        /// <summary>
        /// Assigning DataSource reads BSKundenOP, which fills the open-item table on first use; the
        /// constructor relies on this.
        /// </summary>
        void Grid_Init(App.Ui.GridView dgvRechnungen)
        {
            dgvRechnungen.ThisHeaders = AppState.ThisHeaders;
            dgvRechnungen.DataSource = BSKundenOP;
            // When SaveVersion already holds this marker, the column setup is skipped. The last
            // line of this method writes the marker, so the setup runs only while it is absent.
            if (dgvRechnungen.SaveVersion == StringTable.GetText41()) return;
            // Every column starts hidden and read-only; the blocks below reveal the wanted ones
            // and open only some of them for editing.
            foreach (DataGridViewColumn col in dgvRechnungen.Columns)
            {
                col.ReadOnly = true;
                col.Visible = false;
            }
            // A narrow editable column, the first one shown.
            dgvRechnungen.Columns[StringTable.CachedText4745()].Width = 35;
            dgvRechnungen.Columns[StringTable.CachedText4745()].HeaderText = StringTable.CachedText4746();
            dgvRechnungen.Columns[StringTable.CachedText4745()].Visible = true;
            dgvRechnungen.Columns[StringTable.CachedText4745()].ReadOnly = false;

            dgvRechnungen.Columns[StringTable.GetText44()].Width = 75;
            dgvRechnungen.Columns[StringTable.GetText44()].HeaderText = StringTable.GetText47();
            dgvRechnungen.Columns[StringTable.GetText44()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvRechnungen.Columns[StringTable.GetText44()].DefaultCellStyle.Format = StringTable.GetText48();
            dgvRechnungen.Columns[StringTable.GetText44()].Visible = true;

            dgvRechnungen.Columns[StringTable.StringAt592()].Width = 90;
            dgvRechnungen.Columns[StringTable.StringAt592()].HeaderText = StringTable.StringAt631();
            dgvRechnungen.Columns[StringTable.StringAt592()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvRechnungen.Columns[StringTable.StringAt592()].Visible = true;

            dgvRechnungen.Columns[StringTable.GetText43()].Width = 60;
            dgvRechnungen.Columns[StringTable.GetText43()].HeaderText = StringTable.GetText46();
            dgvRechnungen.Columns[StringTable.GetText43()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvRechnungen.Columns[StringTable.GetText43()].Visible = true;

            // This column and the next two right-aligned numeric columns share one format string.
            dgvRechnungen.Columns[StringTable.CachedText4747()].Width = 90;
            dgvRechnungen.Columns[StringTable.CachedText4747()].HeaderText = StringTable.StringAt710();
            dgvRechnungen.Columns[StringTable.CachedText4747()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvRechnungen.Columns[StringTable.CachedText4747()].DefaultCellStyle.Format = StringTable.Text4530();
            dgvRechnungen.Columns[StringTable.CachedText4747()].Visible = true;

            dgvRechnungen.Columns[StringTable.Text4602()].Width = 90;
            dgvRechnungen.Columns[StringTable.Text4602()].HeaderText = StringTable.Text4602();
            dgvRechnungen.Columns[StringTable.Text4602()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvRechnungen.Columns[StringTable.Text4602()].DefaultCellStyle.Format = StringTable.Text4530();
            dgvRechnungen.Columns[StringTable.Text4602()].Visible = true;

            dgvRechnungen.Columns[StringTable.CachedText4748()].Width = 75;
            dgvRechnungen.Columns[StringTable.CachedText4748()].HeaderText = StringTable.CachedText4749();
            dgvRechnungen.Columns[StringTable.CachedText4748()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvRechnungen.Columns[StringTable.CachedText4748()].Visible = true;
            dgvRechnungen.Columns[StringTable.CachedText4748()].ReadOnly = false;

            dgvRechnungen.Columns[StringTable.CachedText2724()].Width = 55;
            dgvRechnungen.Columns[StringTable.CachedText2724()].HeaderText = StringTable.CachedText4677();
            dgvRechnungen.Columns[StringTable.CachedText2724()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvRechnungen.Columns[StringTable.CachedText2724()].Visible = true;
            dgvRechnungen.Columns[StringTable.CachedText2724()].ReadOnly = false;

            dgvRechnungen.Columns[StringTable.CachedText4743()].Width = 60;
            dgvRechnungen.Columns[StringTable.CachedText4743()].HeaderText = StringTable.Text4675();
            dgvRechnungen.Columns[StringTable.CachedText4743()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvRechnungen.Columns[StringTable.CachedText4743()].DefaultCellStyle.Format = StringTable.Text4530();
            dgvRechnungen.Columns[StringTable.CachedText4743()].Visible = true;
            dgvRechnungen.Columns[StringTable.CachedText4743()].ReadOnly = false;


            // Fills the width the fixed-width columns leave and stays editable.
            dgvRechnungen.Columns[StringTable.GetText49()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRechnungen.Columns[StringTable.GetText49()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvRechnungen.Columns[StringTable.GetText49()].Visible = true;
            dgvRechnungen.Columns[StringTable.GetText49()].ReadOnly = false;
            dgvRechnungen.SaveVersion = StringTable.GetText41();
        }

        /// <summary>
        /// True: Filtern alles fällige unfälligen Positionen. False: alle
        /// </summary>        
        void chkFaellig_CheckedChanged(object sender, EventArgs e)
        {
            // The two branches swap the same pair of fragments in opposite directions within the
            // freshly built command text. A branch has an effect only if its fragment appears in
            // the text that KundenOPCommand returns.
            if (chkFaellig.CheckState == CheckState.Checked)
                DS.RefreshTable(KundenMitOP, KundenOPCommand.Replace(StringTable.CachedText4750(), StringTable.CachedText4751()), false);
            else
                DS.RefreshTable(KundenMitOP, KundenOPCommand.Replace(StringTable.CachedText4751(), StringTable.CachedText4750()), false);
        }

        /// <summary>
        /// Adressfelder
        /// </summary>
        public DataRow AdressRow
        {
            get
            {
                // Queried again on every read. It yields null when the address query returns no
                // row, and bDruck_Click passes the result straight to the print variables.
                return (AppState.Sql.QueryRowOrTable(StringTable.CachedText4752() + AdressCode.ToString(), StringTable.GetText118()).Select().FirstOrDefault());
            }
        }

        private void DunningForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Bounds = App.Core.AppSettings.XML.GetWindowBounds(this, true, 0);
        }

        private void bDruck_Click(object sender, EventArgs e)
        {
            // Also wired to label14's Click, so both controls start the same print flow.
            this.Cursor = Cursors.WaitCursor;
            // Print parameters come from the current header row; see DlDataRow for how the mail
            // addresses are gathered.
            PaymentModes dl = new PaymentModes(DlDataRow(RowMahnKopf)) { Druckart = PaymentModes.PrintKind.Beleg };
            dl.Text = StringTable.CachedText2700();
            dl.FormPath = StringTable.CachedText4753();
            string FormFileName = FormularManager.EnsureDirectory(dl.FormPath + StringTable.CachedText4754());
            // Single rows are handed over as variables: header row 0 and the address row, each
            // with its own prefix. The open-item table is bound as the data source for the item
            // list.
            dl.autoMastermode = LlAutoMasterMode.AsVariables;
            dl.ListLabelEngine.Variables.AddFromDataRow(DS.Tables[MahnKopf].Rows[0], StringTable.CachedText4755());
            dl.ListLabelEngine.Variables.AddFromDataRow(AdressRow, StringTable.CachedText4756());
            dl.ListLabelEngine.SetDataBinding(DS, KundenMitOP);

            // Only Yes counts as confirmation; any other result leaves the form open and nothing
            // saved.
            if (DialogResult.Yes == dl.ShowDialog())
            {
                if (!nurlesen)
                {
                    // Must run before _AnfuegenSqlDruck, which stores the blob under the MahnungID
                    // that this call sets.
                    SchreibeMahnung();
                    if (dl.Drucktyp != OutputOption.Abbruch)
                    {
                        // The blob is stored only when the output kind is not the cancel option
                        // and a result file name was set.
                        if (dl.DruckResultFile != null) _AnfuegenSqlDruck(dl, MahnungID);
                    }
                }
                // Reached in read-only mode as well, so the caller gets OK whether or not anything
                // was written.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            // Runs on both the confirmed and the unconfirmed path; an exception thrown above skips
            // it.
            this.Cursor = Cursors.Arrow;
        }

        private void _AnfuegenSqlDruck(PaymentModes dl, int MahnungID)
        {
            // Reads the whole output file into memory and inserts it with the letter key, the user
            // number and the output kind as an integer. It then deletes the file. A delete failure
            // is shown in a message box and not rethrown; read or insert errors propagate to
            // bDruck_Click.
            FileStream Lese = File.OpenRead(dl.DruckResultFile);

            byte[] Emls = new byte[Lese.Length];
            Lese.Read(Emls, 0, (int)Lese.Length);
            Lese.Close();

            AppState.Sql.InsertBlob(StringTable.CachedText4757() + MahnungID.ToString() + StringTable.GetText37() + AppState.UserNr.ToString() + StringTable.GetText37() + ((int)dl.Drucktyp).ToString(), Emls);

            try
            {
                if (File.Exists(dl.DruckResultFile))
                    File.Delete(dl.DruckResultFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.CachedText4758() + ex.ToString());
            }
        }

        /// <summary>
        /// rtn MahnungID
        /// </summary>        
        private void SchreibeMahnung()
        {
            // Loads the header row for the current MahnungID and expects row 0 to exist after the
            // fill, for a new letter with key 0 as well.
            DS.FillTable(StringTable.CachedText4759(), StringTable.CachedText4760() + MahnungID.ToString() + StringTable.CachedText4761(), true, null, true);
            // A false result only shows a message; saving goes on.
            if (!App.ValueConverter.InsertUpdate<object>(DS.Tables[StringTable.CachedText4759()].Rows[0], 1, RowMahnKopf[StringTable.CachedText4677()],
                RowMahnKopf[StringTable.CachedString974()], RowMahnKopf[StringTable.GetText49()], RowMahnKopf[StringTable.GetText47()], RowMahnKopf[StringTable.GetString2553()], 
                RowMahnKopf[StringTable.CachedText2745()], RowMahnKopf[StringTable.CachedText2746()], RowMahnKopf[StringTable.CachedText2747()], RowMahnKopf[StringTable.CachedText4743()]))
            {
                MessageBox.Show(StringTable.CachedText4762());
            }
            // The key is read from the row's first column, and every position row below uses it.
            this.MahnungID = DS.Tables[StringTable.CachedText4759()].Rows[0].Field<int>(0);
            DS.FillTable(StringTable.CachedText4763(), StringTable.CachedText4764() + MahnungID.ToString() + StringTable.CachedText4765(), true, null, true);
            // Only the item rows that match this filter become positions. Each row gets a new
            // position row and an update to its invoice.
            foreach (DataRow dRow in DS.Tables[KundenMitOP].Select(StringTable.CachedText4766()))
            {
                DataRow Mahnungspos = DS.Tables[StringTable.CachedText4763()].NewRow();
                App.ValueConverter.InsertUpdate<object>(Mahnungspos, 0, MahnungID, dRow[StringTable.GetText41()], dRow[StringTable.CachedText4725()], dRow[StringTable.CachedText4743()], dRow[StringTable.CachedText4767()], dRow[StringTable.GetText49()]);
                DS.Tables[StringTable.CachedText4763()].Rows.Add(Mahnungspos);
                // Runs as a direct statement inside the loop, before the two SaveTable calls
                // below.
                Rechnung_fkMahnung(dRow.Field<int>(StringTable.GetText41()));
            }
            // The header table is saved before the position table.
            DS.SaveTable(StringTable.CachedText4759(), false);
            DS.SaveTable(StringTable.CachedText4763(), false);
        }

        /// <summary>
        /// MahnredId in Rechnungen für die letzte Mahnung setzen....
        /// </summary>
        void Rechnung_fkMahnung(int kRechnung)
        {
            // The new date is the letter date plus the level's days (the tTage column), 7 when
            // empty. A letter dated 1 March with 14 days gives 15 March.
            DateTime datenplus7 = Convert.ToDateTime(RowMahnKopf[StringTable.GetText47()]).AddDays(App.ValueConverter.ToIntOrDefault(RowMahnKopf[StringTable.CachedText2757()], 7));
            // The date is placed in the statement as text in the current culture's short date
            // format.
            AppState.Sql.ExecuteNonQuery(StringTable.CachedText4768() + datenplus7.ToShortDateString() + StringTable.CachedText4769() + kRechnung.ToString(), false);
        }

        /// <summary>
        /// Cancel does nothing. OK sets the level given by the dialog's row, or 1 when that row has
        /// no value. Yes lets MahnstufeInit compute the next level. Both of these reload the
        /// template table first.
        /// </summary>
        private void bMahnSufen_Click(object sender, EventArgs e)
        {
            DunningPositionForm stufenForm = new DunningPositionForm(SearchMode.Mahnung, 0);

            switch (stufenForm.ShowDialog())
            {
                case DialogResult.Cancel:
                    break;

                case DialogResult.OK:
                    int mahnstufefesthalten = DataRowExtensions2.GetInt(stufenForm.MahnPosRow, StringTable.CachedText4737(), 1);
                    MahnstufeInit(true, mahnstufefesthalten);
                    break;

                case DialogResult.Yes:
                    MahnstufeInit(true, 0);
                    break;
            }
        }

        /// <summary>
        /// Datarowview in dictionary umwandeln
        /// </summary>
        private PaymentModes.PrintParameters DlDataRow(DataRow dRow)
        {
            // Fills the values dictionary with the header key, the header level, a fixed export
            // string and the login.
            PaymentModes.PrintParameters param = new PaymentModes.PrintParameters();
            param.Values = new Dictionary<string, string>() { { StringTable.GetText41(), dRow[StringTable.GetText41()].ToString() }, { StringTable.GetText43(), dRow[StringTable.CachedText4677()].ToString() },
                        { StringTable.StringAt592(), StringTable.CachedString912() }, { StringTable.CachedText4770(), AppState.UserLogin } };
            param.MailFrom = new List<string>();
            // Takes row 0 of the user query, so a user number without a row throws here.
            string userMail = AppState.Sql.QueryRowOrTable(StringTable.CachedText4771() + AppState.UserNr.ToString(), StringTable.GetText118()).Rows[0][StringTable.CachedString1292()].ToString();
            // The user's address comes before the company address in the sender list; each is
            // added only when it matches the pattern.
            if (Utilities.MatchesPattern(userMail)) param.MailFrom.Add(userMail);
            string firmenMail = AppState.StammDatenRow[StringTable.CachedString1292()].ToString();
            if (Utilities.MatchesPattern(firmenMail)) param.MailFrom.Add(firmenMail);
            param.MailTo = new List<string>();
            // Every contact of the header's address whose mail matches the pattern becomes a
            // recipient.
            DataTable kontakte = AppState.Sql.QueryRowOrTable(StringTable.CachedText4772() + dRow[StringTable.CachedString974()]?.ToString(), StringTable.GetText118());
            foreach (DataRow kontakt in kontakte.Select())
            {
                if (Utilities.MatchesPattern(kontakt[StringTable.CachedString1292()].ToString())) param.MailTo.Add(kontakt[StringTable.CachedString1292()].ToString());
            }
            param.AnzahlKopien = 1;
            param.ExportName = StringTable.CachedString912();
            param.MailBetreff = dRow[StringTable.GetString2553()].ToString();
            // The body is the plain text of the first rich text column, followed by a separator
            // and the configured signature.
            param.Mailtext = FileHelpers.ConvertRtfToText(dRow[StringTable.CachedText2745()].ToString()) + StringTable.GetText451() + App.Core.AppSettings.SignaturFuerMahnungSenden;
            param.MailShowDialog = true;
            return param;
        }

        /// <summary>
        /// Releases the components container built in InitializeComponent before the base form
        /// disposes.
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
        /// Creates and places the controls and wires the click, check-state and closing handlers.
        /// bDruck and label14 share one handler. The combo's change handler is left to the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvRechnungen = new App.Ui.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.hHilfe = new App.Ui.HelpButton();
            this.tBemerkung = new App.Invoicing.ValidatedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelWithHelp3 = new System.Windows.Forms.Label();
            this.tDatum = new App.Invoicing.ValidatedTextBox();
            this.lMahnbez = new System.Windows.Forms.Label();
            this.tMahnBez = new App.Invoicing.ValidatedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.rtfText1 = new App.Invoicing.RichTextField();
            this.rtfText2 = new App.Invoicing.RichTextField();
            this.rtfText3 = new App.Invoicing.RichTextField();
            this.label7 = new System.Windows.Forms.Label();
            this.tName2 = new App.Invoicing.ValidatedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tName3 = new App.Invoicing.ValidatedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tStrasse1 = new App.Invoicing.ValidatedTextBox();
            this.tPLZ = new App.Invoicing.ValidatedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tOrt = new App.Invoicing.ValidatedTextBox();
            this.bDruck = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.tName1 = new App.Invoicing.ValidatedTextBox();
            this.chkFaellig = new System.Windows.Forms.CheckBox();
            this.tAdrNr = new App.Invoicing.ValidatedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tStrasse2 = new App.Invoicing.ValidatedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pli = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bMahnSufen = new System.Windows.Forms.Label();
            this.cbMahnstufenVorlage = new Core.ComboBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tGebuehr = new App.Invoicing.ValidatedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tTage = new App.Invoicing.ValidatedTextBox();
            this.bHilfe = new App.Ui.HelpButton();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechnungen)).BeginInit();
            this.SuspendLayout();
            // Header
            this.Header.AbstandX = 2;
            this.Header.AbstandY = 0;
            this.Header.Controls.Add(this.bHilfe);
            this.Header.Controls.Add(this.hHilfe);
            this.Header.HeaderText = StringTable.CachedText4773();
            this.Header.Size = new System.Drawing.Size(848, 27);
            this.Header.Controls.SetChildIndex(this.EscButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.hHilfe, 0);
            this.Header.Controls.SetChildIndex(this.bHilfe, 0);
            // OkButton
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(645, 0);
            this.OkButton.Size = new System.Drawing.Size(110, 25);
            this.OkButton.Visible = false;
            // EscButton
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(755, 0);
            // dgvRechnungen
            this.dgvRechnungen.AllowUserToAddRows = false;
            this.dgvRechnungen.AllowUserToOrderColumns = true;
            this.dgvRechnungen.AlternatingRowsDefaultCellStyle = null;
            this.dgvRechnungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRechnungen.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgvRechnungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRechnungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRechnungen.DefaultCellStyle = null;
            this.dgvRechnungen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRechnungen.Location = new System.Drawing.Point(19, 376);
            this.dgvRechnungen.Name = StringTable.CachedText4774();
            this.dgvRechnungen.objDataBountItem = null;
            this.dgvRechnungen.PaintedRedColumn = null;
            this.dgvRechnungen.PaintedRedRow = null;
            this.dgvRechnungen.RowHeadersVisible = false;
            this.dgvRechnungen.RowsDefaultCellStyle = null;
            this.dgvRechnungen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvRechnungen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvRechnungen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRechnungen.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRechnungen.SaveVersion = null;
            this.dgvRechnungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRechnungen.Size = new System.Drawing.Size(816, 195);
            this.dgvRechnungen.TabIndex = 2;
            this.dgvRechnungen.TabStop = false;
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 355);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new System.Drawing.Size(146, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = StringTable.CachedString1946();
            // hHilfe
            this.hHilfe.BackColor = System.Drawing.Color.Transparent;
            this.hHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hHilfe.FlatAppearance.BorderSize = 0;
            this.hHilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hHilfe.HilfeDBName = StringTable.CachedText4775();
            this.hHilfe.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hHilfe.HilfeGlobal_ReadOnly = false;
            this.hHilfe.HilfeKopfzeile = StringTable.CachedText4773();
            this.hHilfe.Image = null;
            this.hHilfe.Location = new System.Drawing.Point(628, 4);
            this.hHilfe.Name = StringTable.CachedText4776();
            this.hHilfe.Size = new System.Drawing.Size(8, 18);
            this.hHilfe.TabIndex = 4;
            this.hHilfe.Text = StringTable.CachedString2053();
            this.hHilfe.ToolTipText = null;
            this.hHilfe.UseVisualStyleBackColor = false;
            // tBemerkung
            this.tBemerkung.BorderColor = System.Drawing.Color.DarkGray;
            this.tBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBemerkung.ForeColor = System.Drawing.Color.Black;
            this.tBemerkung.Location = new System.Drawing.Point(406, 224);
            this.tBemerkung.Multiline = true;
            this.tBemerkung.Name = StringTable.StringAt799();
            this.tBemerkung.Size = new System.Drawing.Size(430, 37);
            this.tBemerkung.TabIndex = 10;
            this.tBemerkung.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tBemerkung.ValueMinDate = new System.DateTime(((long)(0)));
            // label3
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(331, 226);
            this.label3.Name = StringTable.GetText71();
            this.label3.Size = new System.Drawing.Size(75, 33);
            this.label3.TabIndex = 38;
            this.label3.Text = StringTable.GetText49();
            // labelWithHelp3
            this.labelWithHelp3.BackColor = System.Drawing.Color.DimGray;
            this.labelWithHelp3.ForeColor = System.Drawing.SystemColors.Control;
            this.labelWithHelp3.Location = new System.Drawing.Point(511, 68);
            this.labelWithHelp3.Name = StringTable.Text4643();
            this.labelWithHelp3.Size = new System.Drawing.Size(50, 19);
            this.labelWithHelp3.TabIndex = 32;
            this.labelWithHelp3.Text = StringTable.Text4675();
            this.labelWithHelp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tDatum
            this.tDatum.BorderColor = System.Drawing.Color.DarkGray;
            this.tDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDatum.ForeColor = System.Drawing.Color.Black;
            this.tDatum.Location = new System.Drawing.Point(406, 68);
            this.tDatum.Name = StringTable.Text4644();
            this.tDatum.Size = new System.Drawing.Size(105, 21);
            this.tDatum.TabIndex = 4;
            this.tDatum.Text = StringTable.CachedText4777();
            this.tDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tDatum.Value = new System.DateTime(2026, 4, 13, 0, 0, 0, 0);
            this.tDatum.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tDatum.ValueMinDate = new System.DateTime(((long)(0)));
            this.tDatum.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.Date;
            // lMahnbez
            this.lMahnbez.BackColor = System.Drawing.Color.DimGray;
            this.lMahnbez.ForeColor = System.Drawing.Color.White;
            this.lMahnbez.Location = new System.Drawing.Point(478, 46);
            this.lMahnbez.Name = StringTable.CachedText4778();
            this.lMahnbez.Size = new System.Drawing.Size(33, 23);
            this.lMahnbez.TabIndex = 34;
            this.lMahnbez.Text = StringTable.CachedString3697();
            this.lMahnbez.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tMahnBez
            this.tMahnBez.BorderColor = System.Drawing.Color.DarkGray;
            this.tMahnBez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tMahnBez.ForeColor = System.Drawing.Color.Black;
            this.tMahnBez.Location = new System.Drawing.Point(508, 48);
            this.tMahnBez.Name = StringTable.CachedText4779();
            this.tMahnBez.Size = new System.Drawing.Size(328, 21);
            this.tMahnBez.TabIndex = 3;
            this.tMahnBez.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tMahnBez.ValueMinDate = new System.DateTime(((long)(0)));
            // label2
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(331, 88);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new System.Drawing.Size(75, 137);
            this.label2.TabIndex = 44;
            this.label2.Text = StringTable.CachedText2745();
            // label4
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(331, 260);
            this.label4.Name = StringTable.StringAt781();
            this.label4.Size = new System.Drawing.Size(75, 34);
            this.label4.TabIndex = 44;
            this.label4.Text = StringTable.CachedText2746();
            // label5
            this.label5.BackColor = System.Drawing.Color.DimGray;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(331, 295);
            this.label5.Name = StringTable.GetText69();
            this.label5.Size = new System.Drawing.Size(75, 36);
            this.label5.TabIndex = 46;
            this.label5.Text = StringTable.CachedText2747();
            // rtfText1
            this.rtfText1.BackgroundColorOnEnter = true;
            this.rtfText1.BorderColor = System.Drawing.Color.DimGray;
            this.rtfText1.BorderSize = 1;
            this.rtfText1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfText1.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfText1.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.rtfText1.FontDefaultUseStammSettings = false;
            this.rtfText1.Location = new System.Drawing.Point(406, 87);
            this.rtfText1.Name = StringTable.CachedText4780();
            this.rtfText1.Size = new System.Drawing.Size(430, 139);
            this.rtfText1.TabIndex = 8;
            this.rtfText1.Text = StringTable.GetText5();
            this.rtfText1.TextModus = App.Invoicing.RichTextField.TextMode.RTFOnly;
            this.rtfText1.UseRTF = true;
            // rtfText2
            this.rtfText2.BackgroundColorOnEnter = true;
            this.rtfText2.BorderColor = System.Drawing.Color.DimGray;
            this.rtfText2.BorderSize = 1;
            this.rtfText2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfText2.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfText2.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.rtfText2.FontDefaultUseStammSettings = false;
            this.rtfText2.Location = new System.Drawing.Point(406, 259);
            this.rtfText2.Name = StringTable.CachedText4781();
            this.rtfText2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtfText2.Size = new System.Drawing.Size(430, 37);
            this.rtfText2.TabIndex = 12;
            this.rtfText2.Text = StringTable.GetText5();
            this.rtfText2.TextModus = App.Invoicing.RichTextField.TextMode.RTFOnly;
            this.rtfText2.UseRTF = true;
            // rtfText3
            this.rtfText3.BackgroundColorOnEnter = true;
            this.rtfText3.BorderColor = System.Drawing.Color.DimGray;
            this.rtfText3.BorderSize = 1;
            this.rtfText3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfText3.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfText3.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.rtfText3.FontDefaultUseStammSettings = false;
            this.rtfText3.Location = new System.Drawing.Point(406, 294);
            this.rtfText3.Name = StringTable.CachedText4782();
            this.rtfText3.Size = new System.Drawing.Size(430, 37);
            this.rtfText3.TabIndex = 14;
            this.rtfText3.Text = StringTable.GetText5();
            this.rtfText3.TextModus = App.Invoicing.RichTextField.TextMode.RTFOnly;
            this.rtfText3.UseRTF = true;
            // label7
            this.label7.BackColor = System.Drawing.Color.DimGray;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(18, 86);
            this.label7.Name = StringTable.StringAt653();
            this.label7.Size = new System.Drawing.Size(88, 18);
            this.label7.TabIndex = 34;
            this.label7.Text = StringTable.StringAt593();
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tName2
            this.tName2.BorderColor = System.Drawing.Color.DarkGray;
            this.tName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName2.ForeColor = System.Drawing.Color.Black;
            this.tName2.Location = new System.Drawing.Point(105, 85);
            this.tName2.Name = StringTable.GetString1350();
            this.tName2.ReadOnly = true;
            this.tName2.Size = new System.Drawing.Size(209, 21);
            this.tName2.TabIndex = 43;
            this.tName2.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName2.ValueMinDate = new System.DateTime(((long)(0)));
            // label8
            this.label8.BackColor = System.Drawing.Color.DimGray;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(18, 105);
            this.label8.Name = StringTable.StringAt651();
            this.label8.Size = new System.Drawing.Size(88, 18);
            this.label8.TabIndex = 34;
            this.label8.Text = StringTable.CachedString1284();
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tName3
            this.tName3.BorderColor = System.Drawing.Color.DarkGray;
            this.tName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName3.ForeColor = System.Drawing.Color.Black;
            this.tName3.Location = new System.Drawing.Point(105, 104);
            this.tName3.Name = StringTable.GetString1351();
            this.tName3.ReadOnly = true;
            this.tName3.Size = new System.Drawing.Size(209, 21);
            this.tName3.TabIndex = 43;
            this.tName3.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName3.ValueMinDate = new System.DateTime(((long)(0)));
            // label9
            this.label9.BackColor = System.Drawing.Color.DimGray;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(18, 124);
            this.label9.Name = StringTable.StringAt650();
            this.label9.Size = new System.Drawing.Size(88, 18);
            this.label9.TabIndex = 34;
            this.label9.Text = StringTable.StringAt595();
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tStrasse1
            this.tStrasse1.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tStrasse1.ForeColor = System.Drawing.Color.Black;
            this.tStrasse1.Location = new System.Drawing.Point(105, 123);
            this.tStrasse1.Name = StringTable.StringAt635();
            this.tStrasse1.ReadOnly = true;
            this.tStrasse1.Size = new System.Drawing.Size(209, 21);
            this.tStrasse1.TabIndex = 43;
            this.tStrasse1.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tStrasse1.ValueMinDate = new System.DateTime(((long)(0)));
            // tPLZ
            this.tPLZ.BorderColor = System.Drawing.Color.DarkGray;
            this.tPLZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPLZ.ForeColor = System.Drawing.Color.Black;
            this.tPLZ.Location = new System.Drawing.Point(105, 161);
            this.tPLZ.Name = StringTable.StringAt634();
            this.tPLZ.ReadOnly = true;
            this.tPLZ.Size = new System.Drawing.Size(58, 21);
            this.tPLZ.TabIndex = 51;
            this.tPLZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tPLZ.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tPLZ.ValueMinDate = new System.DateTime(((long)(0)));
            // label10
            this.label10.BackColor = System.Drawing.Color.DimGray;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(18, 162);
            this.label10.Name = StringTable.StringAt649();
            this.label10.Size = new System.Drawing.Size(88, 20);
            this.label10.TabIndex = 50;
            this.label10.Text = StringTable.CachedText4783();
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tOrt
            this.tOrt.BorderColor = System.Drawing.Color.DarkGray;
            this.tOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tOrt.ForeColor = System.Drawing.Color.Black;
            this.tOrt.Location = new System.Drawing.Point(161, 161);
            this.tOrt.Name = StringTable.StringAt629();
            this.tOrt.ReadOnly = true;
            this.tOrt.Size = new System.Drawing.Size(153, 21);
            this.tOrt.TabIndex = 52;
            this.tOrt.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tOrt.ValueMinDate = new System.DateTime(((long)(0)));
            // bDruck
            this.bDruck.BackColor = System.Drawing.Color.Transparent;
            this.bDruck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bDruck.FlatAppearance.BorderSize = 0;
            this.bDruck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bDruck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bDruck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bDruck.Font = new System.Drawing.Font(StringTable.GetText6(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDruck.ForeColor = System.Drawing.Color.Navy;
            this.bDruck.Image = global::Core.ImageResources.printer1;
            this.bDruck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDruck.Location = new System.Drawing.Point(14, 265);
            this.bDruck.Name = StringTable.CachedText4784();
            this.bDruck.Size = new System.Drawing.Size(135, 39);
            this.bDruck.TabIndex = 53;
            this.bDruck.Text = StringTable.GetString1365();
            this.bDruck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bDruck.UseVisualStyleBackColor = false;
            this.bDruck.Click += new System.EventHandler(this.bDruck_Click);
            // label11
            this.label11.BackColor = System.Drawing.Color.DimGray;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(18, 66);
            this.label11.Name = StringTable.StringAt632();
            this.label11.Size = new System.Drawing.Size(88, 19);
            this.label11.TabIndex = 34;
            this.label11.Text = StringTable.StringAt572();
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tName1
            this.tName1.BorderColor = System.Drawing.Color.DarkGray;
            this.tName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tName1.ForeColor = System.Drawing.Color.Black;
            this.tName1.Location = new System.Drawing.Point(105, 66);
            this.tName1.Name = StringTable.GetString1349();
            this.tName1.ReadOnly = true;
            this.tName1.Size = new System.Drawing.Size(209, 21);
            this.tName1.TabIndex = 43;
            this.tName1.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tName1.ValueMinDate = new System.DateTime(((long)(0)));
            // chkFaellig
            this.chkFaellig.AutoSize = true;
            this.chkFaellig.BackColor = System.Drawing.Color.Transparent;
            this.chkFaellig.Checked = true;
            this.chkFaellig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFaellig.ForeColor = System.Drawing.SystemColors.Control;
            this.chkFaellig.Location = new System.Drawing.Point(699, 338);
            this.chkFaellig.Name = StringTable.CachedText4785();
            this.chkFaellig.Size = new System.Drawing.Size(138, 19);
            this.chkFaellig.TabIndex = 53;
            this.chkFaellig.TabStop = false;
            this.chkFaellig.Text = StringTable.CachedText4786();
            this.chkFaellig.UseVisualStyleBackColor = false;
            this.chkFaellig.CheckStateChanged += new System.EventHandler(this.chkFaellig_CheckedChanged);
            // tAdrNr
            this.tAdrNr.BorderColor = System.Drawing.Color.DarkGray;
            this.tAdrNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAdrNr.ForeColor = System.Drawing.Color.Black;
            this.tAdrNr.Location = new System.Drawing.Point(105, 46);
            this.tAdrNr.Name = StringTable.StringAt655();
            this.tAdrNr.ReadOnly = true;
            this.tAdrNr.Size = new System.Drawing.Size(73, 21);
            this.tAdrNr.TabIndex = 55;
            this.tAdrNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tAdrNr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tAdrNr.ValueMinDate = new System.DateTime(((long)(0)));
            // label12
            this.label12.BackColor = System.Drawing.Color.DimGray;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(18, 46);
            this.label12.Name = StringTable.StringAt622();
            this.label12.Size = new System.Drawing.Size(88, 19);
            this.label12.TabIndex = 54;
            this.label12.Text = StringTable.CachedText4787();
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tStrasse2
            this.tStrasse2.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tStrasse2.ForeColor = System.Drawing.Color.Black;
            this.tStrasse2.Location = new System.Drawing.Point(105, 142);
            this.tStrasse2.Name = StringTable.GetString1353();
            this.tStrasse2.ReadOnly = true;
            this.tStrasse2.Size = new System.Drawing.Size(209, 21);
            this.tStrasse2.TabIndex = 57;
            this.tStrasse2.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tStrasse2.ValueMinDate = new System.DateTime(((long)(0)));
            // label13
            this.label13.BackColor = System.Drawing.Color.DimGray;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(18, 143);
            this.label13.Name = StringTable.StringAt648();
            this.label13.Size = new System.Drawing.Size(88, 18);
            this.label13.TabIndex = 56;
            this.label13.Text = StringTable.CachedString1286();
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pli
            this.pli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pli.Location = new System.Drawing.Point(1, 26);
            this.pli.Name = StringTable.CachedText4788();
            this.pli.Size = new System.Drawing.Size(1, 556);
            this.pli.TabIndex = 58;
            // panel1
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(848, 26);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Size = new System.Drawing.Size(1, 556);
            this.panel1.TabIndex = 59;
            // panel2
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel2.Location = new System.Drawing.Point(1, 582);
            this.panel2.Name = StringTable.GetText58();
            this.panel2.Size = new System.Drawing.Size(848, 1);
            this.panel2.TabIndex = 60;
            // bMahnSufen
            this.bMahnSufen.BackColor = System.Drawing.Color.DimGray;
            this.bMahnSufen.ForeColor = System.Drawing.Color.Gold;
            this.bMahnSufen.Location = new System.Drawing.Point(331, 46);
            this.bMahnSufen.Name = StringTable.CachedText4789();
            this.bMahnSufen.Size = new System.Drawing.Size(75, 22);
            this.bMahnSufen.TabIndex = 34;
            this.bMahnSufen.Text = StringTable.CachedText4677();
            this.bMahnSufen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bMahnSufen.Click += new System.EventHandler(this.bMahnSufen_Click);
            // cbMahnstufenVorlage
            this.cbMahnstufenVorlage.BorderColor = System.Drawing.Color.DimGray;
            this.cbMahnstufenVorlage.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbMahnstufenVorlage.FormattingEnabled = true;
            this.cbMahnstufenVorlage.Location = new System.Drawing.Point(406, 46);
            this.cbMahnstufenVorlage.Name = StringTable.CachedText4790();
            this.cbMahnstufenVorlage.Size = new System.Drawing.Size(73, 23);
            this.cbMahnstufenVorlage.TabIndex = 61;
            // label14
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(58, 295);
            this.label14.Name = StringTable.StringAt646();
            this.label14.Size = new System.Drawing.Size(187, 15);
            this.label14.TabIndex = 62;
            this.label14.Text = StringTable.CachedText4791();
            this.label14.Click += new System.EventHandler(this.bDruck_Click);
            // label15
            this.label15.BackColor = System.Drawing.Color.DimGray;
            this.label15.ForeColor = System.Drawing.SystemColors.Control;
            this.label15.Location = new System.Drawing.Point(331, 69);
            this.label15.Name = StringTable.StringAt619();
            this.label15.Size = new System.Drawing.Size(75, 18);
            this.label15.TabIndex = 64;
            this.label15.Text = StringTable.GetText47();
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tGebuehr
            this.tGebuehr.BorderColor = System.Drawing.Color.DarkGray;
            this.tGebuehr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tGebuehr.ForeColor = System.Drawing.Color.Black;
            this.tGebuehr.Location = new System.Drawing.Point(561, 68);
            this.tGebuehr.Name = StringTable.CachedText4792();
            this.tGebuehr.Size = new System.Drawing.Size(88, 21);
            this.tGebuehr.TabIndex = 63;
            this.tGebuehr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tGebuehr.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tGebuehr.ValueMinDate = new System.DateTime(((long)(0)));
            // label16
            this.label16.BackColor = System.Drawing.Color.DimGray;
            this.label16.ForeColor = System.Drawing.SystemColors.Control;
            this.label16.Location = new System.Drawing.Point(649, 68);
            this.label16.Name = StringTable.StringAt616();
            this.label16.Size = new System.Drawing.Size(144, 19);
            this.label16.TabIndex = 65;
            this.label16.Text = StringTable.CachedText4793();
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tTage
            this.tTage.BorderColor = System.Drawing.Color.DarkGray;
            this.tTage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tTage.ForeColor = System.Drawing.Color.Black;
            this.tTage.Location = new System.Drawing.Point(791, 68);
            this.tTage.Name = StringTable.CachedText4794();
            this.tTage.Size = new System.Drawing.Size(45, 21);
            this.tTage.TabIndex = 66;
            this.tTage.Text = StringTable.CachedText4795();
            this.tTage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tTage.Value = new System.DateTime(2026, 6, 14, 0, 0, 0, 0);
            this.tTage.ValueAllowSpace = false;
            this.tTage.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tTage.ValueMinDate = new System.DateTime(((long)(0)));
            this.tTage.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.Date;
            // bHilfe
            this.bHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bHilfe.BackColor = System.Drawing.Color.Transparent;
            this.bHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bHilfe.FlatAppearance.BorderSize = 0;
            this.bHilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bHilfe.HilfeDBName = StringTable.CachedText4773();
            this.bHilfe.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.bHilfe.HilfeGlobal_ReadOnly = false;
            this.bHilfe.HilfeKopfzeile = StringTable.CachedText4796();
            this.bHilfe.Image = global::Core.ImageResources.iHelp;
            this.bHilfe.Location = new System.Drawing.Point(597, 0);
            this.bHilfe.Name = StringTable.StringAt561();
            this.bHilfe.Size = new System.Drawing.Size(25, 25);
            this.bHilfe.TabIndex = 67;
            this.bHilfe.TabStop = false;
            this.bHilfe.ToolTipText = null;
            this.bHilfe.UseVisualStyleBackColor = false;
            // DunningForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 585);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.bDruck);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pli);
            this.Controls.Add(this.tStrasse2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tAdrNr);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chkFaellig);
            this.Controls.Add(this.tOrt);
            this.Controls.Add(this.tPLZ);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.rtfText3);
            this.Controls.Add(this.rtfText2);
            this.Controls.Add(this.rtfText1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tStrasse1);
            this.Controls.Add(this.tName3);
            this.Controls.Add(this.tName1);
            this.Controls.Add(this.tName2);
            this.Controls.Add(this.tBemerkung);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelWithHelp3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tDatum);
            this.Controls.Add(this.bMahnSufen);
            this.Controls.Add(this.lMahnbez);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvRechnungen);
            this.Controls.Add(this.tGebuehr);
            this.Controls.Add(this.tMahnBez);
            this.Controls.Add(this.cbMahnstufenVorlage);
            this.Controls.Add(this.tTage);
            this.Controls.Add(this.label16);
            this.Name = StringTable.CachedText4775();
            this.Text = StringTable.CachedText4797();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DunningForm_FormClosing);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.tTage, 0);
            this.Controls.SetChildIndex(this.cbMahnstufenVorlage, 0);
            this.Controls.SetChildIndex(this.tMahnBez, 0);
            this.Controls.SetChildIndex(this.tGebuehr, 0);
            this.Controls.SetChildIndex(this.dgvRechnungen, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lMahnbez, 0);
            this.Controls.SetChildIndex(this.bMahnSufen, 0);
            this.Controls.SetChildIndex(this.tDatum, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.labelWithHelp3, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tBemerkung, 0);
            this.Controls.SetChildIndex(this.tName2, 0);
            this.Controls.SetChildIndex(this.tName1, 0);
            this.Controls.SetChildIndex(this.tName3, 0);
            this.Controls.SetChildIndex(this.tStrasse1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.rtfText1, 0);
            this.Controls.SetChildIndex(this.rtfText2, 0);
            this.Controls.SetChildIndex(this.rtfText3, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.tPLZ, 0);
            this.Controls.SetChildIndex(this.tOrt, 0);
            this.Controls.SetChildIndex(this.chkFaellig, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.tAdrNr, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.tStrasse2, 0);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pli, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.bDruck, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechnungen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
