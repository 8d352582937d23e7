/*
 * Shows a form for one record id: the constructor loads three tables into a shared AppDataSet
 * filtered by that id, links two of them through their binding sources, builds the controls and
 * then fills the address label and both grids. The properties AdressRow, BSKontrakt and
 * BSKontraktPosition look up the data set again on every access instead of caching.
 * InitializeDataGridViews either applies a fixed column layout or restores a saved one, then binds
 * the detail text boxes. Clicking the article label opens an article search dialog seeded from the
 * address row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using App;
using App.Business;
using App.Text;
using Core;
using App.Ui;
using App.Invoicing;
using AddressEditor;

namespace App.Documents
{
    public class ContractForm : BorderlessForm
    {
        #region Fields
        private Label label2;
        private RichTextField tPosBez;
        private ValidatedTextBox trrRabatt;
        private ValidatedTextBox trrPreisNetto;
        private Label label20;
        private Label lrrPreisnetto;
        private IAutoCompleteTarget trrArtikel;
        private ValidatedTextBox trrMwSt;
        private Label lrrEinheit;
        private Label lrrRabatt;
        private Label lrrMwSt;
        private ValidatedTextBox trrEinheit;
        private ValidatedTextBox trrMenge;
        private Label lrrMenge;
        private CheckBox chRTF;
        private Label lrrArtikel;
        private ValidatedTextBox terstellt;
        private Label label1;
        private ValidatedTextBox TextB;
        private Label label3;
        private Label label4;
        private ValidatedTextBox tVertragsEnde;
        private Label lAdresse;
        private GridView dgvKontrakt;
        private GridView dgvKontraktPos;
        #endregion

        /// <summary>
        /// Returns the first row of the loaded address table, or null when the query returned no
        /// rows; each access runs Select again.
        /// </summary>
        private DataRow AdressRow
        {
            get
            {
                return DS.Tables[StringTable.CachedString1784()].Select().FirstOrDefault();
            }
        }
        /// <summary>
        /// Fetched from DS by table name on each access, so it reflects whatever DS holds at that
        /// moment.
        /// </summary>
        private BindingSource BSKontrakt
        {
            get
            {
                return DS.GetBindingSource(StringTable.Text6987());
            }
        }

        private BindingSource BSKontraktPosition
        {
            get
            {
                return DS.GetBindingSource(StringTable.Text6988());
            }
        }

        /// <summary>
        /// Constructed with the same table name that BSKontrakt and the second LoadTable use.
        /// </summary>
        private AppDataSet DS = new AppDataSet(StringTable.Text6987());
        /// <summary>
        /// Holds designer components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public ContractForm(int AnlageId)
        {
            // Ids below 1 stop here with a message, so no table is loaded and InitializeComponent
            // never runs.
            if (AnlageId < 1)
            {
                MessageBox.Show(StringTable.Text6989());
                Close();
                return;
            }

            DS.LoadTable(StringTable.CachedString1784(), StringTable.Text6990() + AnlageId.ToString(), true, null, true);
            // The same filter text is reused in the third load, wrapped by further query text, so
            // both result sets depend on one id.
            string qry = StringTable.Text6991() + AnlageId.ToString() + StringTable.Text6992();
            DS.LoadTable(StringTable.Text6987(), qry, true, null, true);
            DS.LoadTable(StringTable.Text6988(), StringTable.Text6993() + qry + StringTable.GetText40(), true, null, true);

            // Placed after all three loads and before any grid binding, because it takes both
            // binding sources from DS.
            DS.AddRelationWithSources(StringTable.Text6994(), StringTable.GetText104(), StringTable.Text6995(), BSKontrakt, BSKontraktPosition);

            // Must run before lAdresse is used below, because the designer code creates that
            // label.
            InitializeComponent();

            // With no address row the label keeps its designer text; null column values become
            // empty pieces through ?. and string concatenation.
            if (AdressRow != null)
            lAdresse.Text =
                AdressRow[StringTable.StringAt591()]?.ToString() + StringTable.GetText238() +
                AdressRow[StringTable.StringAt572()]?.ToString() + StringTable.GetText238() +
                AdressRow[StringTable.StringAt597()]?.ToString() + StringTable.GetText16() +
                AdressRow[StringTable.StringAt596()]?.ToString();

            InitializeDataGridViews();
        }
        #endregion

        #region Initialisation
        private void InitializeDataGridViews()
        {
            dgvKontrakt.DataSource = BSKontrakt;
            dgvKontraktPos.DataSource = BSKontraktPosition;

            string dgvKontraktVIEW_VERSION = StringTable.GetText42();

            // When the grid's stored version differs from the current one, columns are hidden and
            // formatted and the new version is stored; otherwise the saved layout for that version
            // is loaded.
            if (dgvKontrakt.SaveVersion != dgvKontraktVIEW_VERSION)
            {
                dgvKontrakt.SetVisibleColumns(
                  true
                 , StringTable.Text6996()
                 , StringTable.Text6997()
                 , StringTable.GetText52()

                );
                dgvKontrakt.FormatColumn(
                    StringTable.Text6996()
                  , 50
                  , DataGridViewContentAlignment.MiddleCenter
                  , StringTable.Text6998()
                  , StringTable.GetText5()
                  , DataGridViewAutoSizeColumnMode.NotSet
                );

                dgvKontrakt.FormatColumn(
                    StringTable.Text6999()
                  , 50
                  , DataGridViewContentAlignment.MiddleCenter
                  , StringTable.Text7000()
                  , StringTable.GetText48()
                  , DataGridViewAutoSizeColumnMode.NotSet
                );

                dgvKontrakt.FormatColumn(
                    StringTable.GetText52()
                  , 50
                  , DataGridViewContentAlignment.MiddleCenter
                  , StringTable.Text6998()
                  , StringTable.GetText5()
                  , DataGridViewAutoSizeColumnMode.Fill
                );

                dgvKontrakt.SaveVersion = dgvKontraktVIEW_VERSION;
            }
            else
            {
                dgvKontrakt.LoadLayout(dgvKontraktVIEW_VERSION);
            }

            // Every binding targets the table named like BSKontrakt and writes back on each
            // property change, not on validation.
            DS.AddBindings(
                StringTable.Text6987()
              , new AppDataSet.ControlBinding(trrArtikel, StringTable.GetText51(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
              , new AppDataSet.ControlBinding(trrMenge, StringTable.GetText105(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
              , new AppDataSet.ControlBinding(trrPreisNetto, StringTable.GetText136(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
              , new AppDataSet.ControlBinding(tPosBez, StringTable.GetText52(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
              , new AppDataSet.ControlBinding(trrRabatt, StringTable.GetText122(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
              , new AppDataSet.ControlBinding(trrEinheit, StringTable.StringAt828(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
              , new AppDataSet.ControlBinding(trrMwSt, StringTable.Text7001(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
              , new AppDataSet.ControlBinding(trrMwSt, StringTable.Text7002(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null)
            );
        }
        #endregion

        #region Artikelbestellbare Artikel klicken
        private void lrrArtikel_Click(object sender, EventArgs e)
        {
            // A null AdressRow makes the indexer throw; a missing or unconvertible id value
            // becomes 0 through the default.
            ArticleSearchForm AV = new ArticleSearchForm(ValueConverter.ConvertTo<int>(AdressRow[StringTable.CachedString974()], 0), SearchMode.Position, StringTable.GetText5());

            if (DialogResult.OK == AV.ShowDialog())
            {
                DataRow row = AV.CurrentRow;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container only for an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout: creates every control, wires the article label's Click handler and sets
        /// z-order. Each SetChildIndex(x, 0) moves x to the front, so the last call leaves
        /// dgvKontraktPos frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractForm));
            this.label2 = new System.Windows.Forms.Label();
            this.tPosBez = new RichTextField();
            this.trrRabatt = new ValidatedTextBox();
            this.trrPreisNetto = new ValidatedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lrrPreisnetto = new System.Windows.Forms.Label();
            this.trrArtikel = new IAutoCompleteTarget();
            this.trrMwSt = new ValidatedTextBox();
            this.lrrEinheit = new System.Windows.Forms.Label();
            this.lrrRabatt = new System.Windows.Forms.Label();
            this.lrrMwSt = new System.Windows.Forms.Label();
            this.trrEinheit = new ValidatedTextBox();
            this.trrMenge = new ValidatedTextBox();
            this.lrrMenge = new System.Windows.Forms.Label();
            this.chRTF = new System.Windows.Forms.CheckBox();
            this.lrrArtikel = new System.Windows.Forms.Label();
            this.terstellt = new ValidatedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextB = new ValidatedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tVertragsEnde = new ValidatedTextBox();
            this.lAdresse = new System.Windows.Forms.Label();
            this.dgvKontrakt = new GridView();
            this.dgvKontraktPos = new GridView();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKontrakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKontraktPos)).BeginInit();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandX = 2;
            this.Header.HeaderText = StringTable.Text7003();
            this.Header.Size = new System.Drawing.Size(814, 27);
            // 
            // OkButton
            // 
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(611, 0);
            // 
            // EscButton
            // 
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(721, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(275, 42);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new System.Drawing.Size(409, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = StringTable.Text7004();
            // 
            // tPosBez
            // 
            this.tPosBez.BackColor = System.Drawing.Color.White;
            this.tPosBez.BackgroundColorOnEnter = true;
            this.tPosBez.BorderColor = System.Drawing.Color.DimGray;
            this.tPosBez.BorderSize = 1;
            this.tPosBez.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tPosBez.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPosBez.EnableAutoDragDrop = true;
            this.tPosBez.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPosBez.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
            this.tPosBez.Location = new System.Drawing.Point(339, 322);
            this.tPosBez.Name = StringTable.CachedString2171();
            this.tPosBez.Size = new System.Drawing.Size(451, 129);
            this.tPosBez.TabIndex = 179;
            this.tPosBez.Text = StringTable.GetText5();
            this.tPosBez.UseRTF = true;
            // 
            // trrRabatt
            // 
            this.trrRabatt.BindingParameter = null;
            this.trrRabatt.BorderColor = System.Drawing.Color.DarkGray;
            this.trrRabatt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trrRabatt.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trrRabatt.ForeColor = System.Drawing.Color.Black;
            this.trrRabatt.isRegDescription = StringTable.GetText5();
            this.trrRabatt.Location = new System.Drawing.Point(128, 401);
            this.trrRabatt.MaxLength = 5;
            this.trrRabatt.Name = StringTable.GetString2176();
            this.trrRabatt.SelectionOnEnter = true;
            this.trrRabatt.Size = new System.Drawing.Size(114, 21);
            this.trrRabatt.TabIndex = 183;
            this.trrRabatt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.trrRabatt.Value = null;
            this.trrRabatt.ValueAllowNullValue = false;
            this.trrRabatt.ValueAllowSpace = true;
            this.trrRabatt.ValueAutoJahreswechsel = false;
            this.trrRabatt.ValueCurrencyChar = '€';
            this.trrRabatt.ValueDescription = null;
            this.trrRabatt.ValueMaxDate = new System.DateTime(0);
            this.trrRabatt.ValueMinDate = new System.DateTime(0);
            this.trrRabatt.ValuePlusMinus = false;
            this.trrRabatt.ValueRegExKey = StringTable.GetText5();
            this.trrRabatt.ValueStellenNachKomma = 3;
            this.trrRabatt.ValueStellenVorKomma = 0;
            this.trrRabatt.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
            this.trrRabatt.WochenTag = System.DayOfWeek.Monday;
            this.trrRabatt.WordWrap = false;
            // 
            // trrPreisNetto
            // 
            this.trrPreisNetto.BindingParameter = null;
            this.trrPreisNetto.BorderColor = System.Drawing.Color.DarkGray;
            this.trrPreisNetto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trrPreisNetto.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trrPreisNetto.ForeColor = System.Drawing.Color.Black;
            this.trrPreisNetto.isRegDescription = StringTable.GetText5();
            this.trrPreisNetto.Location = new System.Drawing.Point(128, 431);
            this.trrPreisNetto.MaxLength = 20;
            this.trrPreisNetto.Name = StringTable.GetString2177();
            this.trrPreisNetto.SelectionOnEnter = true;
            this.trrPreisNetto.Size = new System.Drawing.Size(114, 21);
            this.trrPreisNetto.TabIndex = 184;
            this.trrPreisNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.trrPreisNetto.Value = null;
            this.trrPreisNetto.ValueAllowNullValue = false;
            this.trrPreisNetto.ValueAllowSpace = true;
            this.trrPreisNetto.ValueAutoJahreswechsel = false;
            this.trrPreisNetto.ValueCurrencyChar = '€';
            this.trrPreisNetto.ValueDescription = null;
            this.trrPreisNetto.ValueMaxDate = new System.DateTime(0);
            this.trrPreisNetto.ValueMinDate = new System.DateTime(0);
            this.trrPreisNetto.ValuePlusMinus = true;
            this.trrPreisNetto.ValueRegExKey = StringTable.GetText5();
            this.trrPreisNetto.ValueStellenNachKomma = 4;
            this.trrPreisNetto.ValueStellenVorKomma = 0;
            this.trrPreisNetto.ValueTyp = ValidatedTextBox.ValueKind.Money;
            this.trrPreisNetto.WochenTag = System.DayOfWeek.Monday;
            this.trrPreisNetto.WordWrap = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Gray;
            this.label20.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(264, 322);
            this.label20.Name = StringTable.GetString1541();
            this.label20.Size = new System.Drawing.Size(76, 129);
            this.label20.TabIndex = 192;
            this.label20.Text = StringTable.GetText7();
            // 
            // lrrPreisnetto
            // 
            this.lrrPreisnetto.BackColor = System.Drawing.Color.Gray;
            this.lrrPreisnetto.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrrPreisnetto.ForeColor = System.Drawing.Color.White;
            this.lrrPreisnetto.Location = new System.Drawing.Point(17, 431);
            this.lrrPreisnetto.Name = StringTable.GetString2180();
            this.lrrPreisnetto.Size = new System.Drawing.Size(112, 20);
            this.lrrPreisnetto.TabIndex = 187;
            this.lrrPreisnetto.Text = StringTable.GetString2181();
            this.lrrPreisnetto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trrArtikel
            // 
            this.trrArtikel.AutoCompleteList = ((System.Collections.Generic.List<string>)(resources.GetObject(StringTable.GetString2182())));
            this.trrArtikel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.trrArtikel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.trrArtikel.BindingParameter = null;
            this.trrArtikel.BorderColor = System.Drawing.Color.DarkGray;
            this.trrArtikel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trrArtikel.CaseSensitive = false;
            this.trrArtikel.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trrArtikel.ForeColor = System.Drawing.Color.Black;
            this.trrArtikel.isRegDescription = StringTable.GetText5();
            this.trrArtikel.ListpanelWidth = 350;
            this.trrArtikel.Location = new System.Drawing.Point(127, 321);
            this.trrArtikel.MinTypedCharacters = 1;
            this.trrArtikel.Name = StringTable.GetString2183();
            this.trrArtikel.searchColumn = StringTable.GetText51();
            this.trrArtikel.searchCommand = StringTable.Text7005();
            this.trrArtikel.SelectedIndex = -1;
            this.trrArtikel.SelectionOnEnter = false;
            this.trrArtikel.SelectItemSplitter = '•';
            this.trrArtikel.SelectItemSplitterIndex = 0;
            this.trrArtikel.Size = new System.Drawing.Size(115, 21);
            this.trrArtikel.TabIndex = 185;
            this.trrArtikel.TabStop = false;
            this.trrArtikel.Value = null;
            this.trrArtikel.ValueAllowNullValue = false;
            this.trrArtikel.ValueAllowSpace = true;
            this.trrArtikel.ValueAutoJahreswechsel = false;
            this.trrArtikel.ValueCurrencyChar = '€';
            this.trrArtikel.ValueDescription = null;
            this.trrArtikel.ValueMaxDate = new System.DateTime(0);
            this.trrArtikel.ValueMinDate = new System.DateTime(0);
            this.trrArtikel.ValuePlusMinus = false;
            this.trrArtikel.ValueRegExKey = StringTable.GetText5();
            this.trrArtikel.ValueStellenNachKomma = 0;
            this.trrArtikel.ValueStellenVorKomma = 0;
            this.trrArtikel.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.trrArtikel.WochenTag = System.DayOfWeek.Monday;
            // 
            // trrMwSt
            // 
            this.trrMwSt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.trrMwSt.BackColor = System.Drawing.Color.White;
            this.trrMwSt.BindingParameter = null;
            this.trrMwSt.BorderColor = System.Drawing.Color.DarkGray;
            this.trrMwSt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trrMwSt.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trrMwSt.ForeColor = System.Drawing.Color.Black;
            this.trrMwSt.isRegDescription = StringTable.GetText5();
            this.trrMwSt.Location = new System.Drawing.Point(128, 361);
            this.trrMwSt.MaxLength = 5;
            this.trrMwSt.Name = StringTable.GetString2185();
            this.trrMwSt.ReadOnly = true;
            this.trrMwSt.SelectionOnEnter = false;
            this.trrMwSt.Size = new System.Drawing.Size(114, 21);
            this.trrMwSt.TabIndex = 181;
            this.trrMwSt.Value = null;
            this.trrMwSt.ValueAllowNullValue = false;
            this.trrMwSt.ValueAllowSpace = true;
            this.trrMwSt.ValueAutoJahreswechsel = false;
            this.trrMwSt.ValueCurrencyChar = '€';
            this.trrMwSt.ValueDescription = null;
            this.trrMwSt.ValueMaxDate = new System.DateTime(0);
            this.trrMwSt.ValueMinDate = new System.DateTime(0);
            this.trrMwSt.ValuePlusMinus = false;
            this.trrMwSt.ValueRegExKey = StringTable.GetText5();
            this.trrMwSt.ValueStellenNachKomma = 2;
            this.trrMwSt.ValueStellenVorKomma = 0;
            this.trrMwSt.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.trrMwSt.WochenTag = System.DayOfWeek.Monday;
            // 
            // lrrEinheit
            // 
            this.lrrEinheit.BackColor = System.Drawing.Color.Gray;
            this.lrrEinheit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lrrEinheit.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrrEinheit.ForeColor = System.Drawing.Color.White;
            this.lrrEinheit.Location = new System.Drawing.Point(18, 382);
            this.lrrEinheit.Name = StringTable.GetString2186();
            this.lrrEinheit.Size = new System.Drawing.Size(111, 19);
            this.lrrEinheit.TabIndex = 191;
            this.lrrEinheit.Text = StringTable.StringAt828();
            this.lrrEinheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lrrRabatt
            // 
            this.lrrRabatt.BackColor = System.Drawing.Color.Gray;
            this.lrrRabatt.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrrRabatt.ForeColor = System.Drawing.Color.White;
            this.lrrRabatt.Location = new System.Drawing.Point(18, 402);
            this.lrrRabatt.Name = StringTable.GetString2187();
            this.lrrRabatt.Size = new System.Drawing.Size(111, 20);
            this.lrrRabatt.TabIndex = 190;
            this.lrrRabatt.Text = StringTable.GetText122();
            this.lrrRabatt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lrrMwSt
            // 
            this.lrrMwSt.BackColor = System.Drawing.Color.Gray;
            this.lrrMwSt.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrrMwSt.ForeColor = System.Drawing.Color.Gold;
            this.lrrMwSt.Location = new System.Drawing.Point(18, 362);
            this.lrrMwSt.Name = StringTable.GetString2189();
            this.lrrMwSt.Size = new System.Drawing.Size(111, 19);
            this.lrrMwSt.TabIndex = 189;
            this.lrrMwSt.Text = StringTable.GetString2232();
            this.lrrMwSt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trrEinheit
            // 
            this.trrEinheit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.trrEinheit.BackColor = System.Drawing.Color.White;
            this.trrEinheit.BindingParameter = null;
            this.trrEinheit.BorderColor = System.Drawing.Color.DarkGray;
            this.trrEinheit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trrEinheit.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trrEinheit.ForeColor = System.Drawing.Color.Black;
            this.trrEinheit.isRegDescription = StringTable.GetText5();
            this.trrEinheit.Location = new System.Drawing.Point(127, 381);
            this.trrEinheit.Name = StringTable.GetString2191();
            this.trrEinheit.ReadOnly = true;
            this.trrEinheit.SelectionOnEnter = false;
            this.trrEinheit.Size = new System.Drawing.Size(115, 21);
            this.trrEinheit.TabIndex = 182;
            this.trrEinheit.Value = null;
            this.trrEinheit.ValueAllowNullValue = false;
            this.trrEinheit.ValueAllowSpace = true;
            this.trrEinheit.ValueAutoJahreswechsel = false;
            this.trrEinheit.ValueCurrencyChar = '€';
            this.trrEinheit.ValueDescription = null;
            this.trrEinheit.ValueMaxDate = new System.DateTime(0);
            this.trrEinheit.ValueMinDate = new System.DateTime(0);
            this.trrEinheit.ValuePlusMinus = false;
            this.trrEinheit.ValueRegExKey = StringTable.GetText5();
            this.trrEinheit.ValueStellenNachKomma = 0;
            this.trrEinheit.ValueStellenVorKomma = 0;
            this.trrEinheit.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.trrEinheit.WochenTag = System.DayOfWeek.Monday;
            // 
            // trrMenge
            // 
            this.trrMenge.BindingParameter = null;
            this.trrMenge.BorderColor = System.Drawing.Color.DarkGray;
            this.trrMenge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trrMenge.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trrMenge.ForeColor = System.Drawing.Color.Black;
            this.trrMenge.isRegDescription = StringTable.GetText5();
            this.trrMenge.Location = new System.Drawing.Point(128, 341);
            this.trrMenge.MaxLength = 20;
            this.trrMenge.Name = StringTable.GetString2195();
            this.trrMenge.SelectionOnEnter = true;
            this.trrMenge.Size = new System.Drawing.Size(114, 21);
            this.trrMenge.TabIndex = 180;
            this.trrMenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.trrMenge.Value = null;
            this.trrMenge.ValueAllowNullValue = false;
            this.trrMenge.ValueAllowSpace = true;
            this.trrMenge.ValueAutoJahreswechsel = false;
            this.trrMenge.ValueCurrencyChar = '€';
            this.trrMenge.ValueDescription = null;
            this.trrMenge.ValueMaxDate = new System.DateTime(0);
            this.trrMenge.ValueMinDate = new System.DateTime(0);
            this.trrMenge.ValuePlusMinus = true;
            this.trrMenge.ValueRegExKey = StringTable.GetText5();
            this.trrMenge.ValueStellenNachKomma = 4;
            this.trrMenge.ValueStellenVorKomma = 0;
            this.trrMenge.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
            this.trrMenge.WochenTag = System.DayOfWeek.Monday;
            this.trrMenge.WordWrap = false;
            // 
            // lrrMenge
            // 
            this.lrrMenge.BackColor = System.Drawing.Color.Gray;
            this.lrrMenge.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrrMenge.ForeColor = System.Drawing.Color.White;
            this.lrrMenge.Location = new System.Drawing.Point(18, 342);
            this.lrrMenge.Name = StringTable.GetString2198();
            this.lrrMenge.Size = new System.Drawing.Size(111, 19);
            this.lrrMenge.TabIndex = 188;
            this.lrrMenge.Text = StringTable.GetText105();
            this.lrrMenge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chRTF
            // 
            this.chRTF.AutoSize = true;
            this.chRTF.BackColor = System.Drawing.Color.Gray;
            this.chRTF.ForeColor = System.Drawing.Color.White;
            this.chRTF.Location = new System.Drawing.Point(267, 432);
            this.chRTF.Name = StringTable.Text7006();
            this.chRTF.Size = new System.Drawing.Size(72, 19);
            this.chRTF.TabIndex = 211;
            this.chRTF.TabStop = false;
            this.chRTF.Text = StringTable.GetString3935();
            this.chRTF.UseVisualStyleBackColor = false;
            // 
            // lrrArtikel
            // 
            this.lrrArtikel.BackColor = System.Drawing.Color.Gray;
            this.lrrArtikel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lrrArtikel.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrrArtikel.ForeColor = System.Drawing.Color.Gold;
            this.lrrArtikel.Location = new System.Drawing.Point(18, 321);
            this.lrrArtikel.Name = StringTable.CachedString2172();
            this.lrrArtikel.Size = new System.Drawing.Size(111, 20);
            this.lrrArtikel.TabIndex = 186;
            this.lrrArtikel.Text = StringTable.StringAt683();
            this.lrrArtikel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lrrArtikel.Click += new System.EventHandler(this.lrrArtikel_Click);
            // 
            // terstellt
            // 
            this.terstellt.BindingParameter = null;
            this.terstellt.BorderColor = System.Drawing.Color.DarkGray;
            this.terstellt.ForeColor = System.Drawing.Color.Black;
            this.terstellt.isRegDescription = StringTable.GetText5();
            this.terstellt.Location = new System.Drawing.Point(128, 232);
            this.terstellt.Name = StringTable.Text7007();
            this.terstellt.SelectionOnEnter = false;
            this.terstellt.Size = new System.Drawing.Size(114, 21);
            this.terstellt.TabIndex = 212;
            this.terstellt.Value = null;
            this.terstellt.ValueAllowNullValue = false;
            this.terstellt.ValueAllowSpace = true;
            this.terstellt.ValueAutoJahreswechsel = false;
            this.terstellt.ValueCurrencyChar = '€';
            this.terstellt.ValueDescription = null;
            this.terstellt.ValueMaxDate = new System.DateTime(0);
            this.terstellt.ValueMinDate = new System.DateTime(0);
            this.terstellt.ValuePlusMinus = false;
            this.terstellt.ValueRegExKey = StringTable.GetText5();
            this.terstellt.ValueStellenNachKomma = 0;
            this.terstellt.ValueStellenVorKomma = 0;
            this.terstellt.ValueTyp = ValidatedTextBox.ValueKind.Date;
            this.terstellt.WochenTag = System.DayOfWeek.Monday;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(18, 233);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new System.Drawing.Size(111, 19);
            this.label1.TabIndex = 186;
            this.label1.Text = StringTable.Text7008();
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextB
            // 
            this.TextB.BindingParameter = null;
            this.TextB.BorderColor = System.Drawing.Color.DarkGray;
            this.TextB.Font = new System.Drawing.Font(StringTable.GetText6(), 8.5F);
            this.TextB.ForeColor = System.Drawing.Color.Black;
            this.TextB.isRegDescription = StringTable.GetText5();
            this.TextB.Location = new System.Drawing.Point(128, 252);
            this.TextB.Name = StringTable.GetText8();
            this.TextB.SelectionOnEnter = false;
            this.TextB.Size = new System.Drawing.Size(114, 21);
            this.TextB.TabIndex = 214;
            this.TextB.Value = null;
            this.TextB.ValueAllowNullValue = false;
            this.TextB.ValueAllowSpace = true;
            this.TextB.ValueAutoJahreswechsel = false;
            this.TextB.ValueCurrencyChar = '€';
            this.TextB.ValueDescription = null;
            this.TextB.ValueMaxDate = new System.DateTime(0);
            this.TextB.ValueMinDate = new System.DateTime(0);
            this.TextB.ValuePlusMinus = false;
            this.TextB.ValueRegExKey = StringTable.GetText5();
            this.TextB.ValueStellenNachKomma = 0;
            this.TextB.ValueStellenVorKomma = 0;
            this.TextB.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.TextB.WochenTag = System.DayOfWeek.Monday;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(18, 253);
            this.label3.Name = StringTable.GetText71();
            this.label3.Size = new System.Drawing.Size(111, 19);
            this.label3.TabIndex = 213;
            this.label3.Text = StringTable.Text7009();
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(18, 273);
            this.label4.Name = StringTable.StringAt781();
            this.label4.Size = new System.Drawing.Size(111, 19);
            this.label4.TabIndex = 213;
            this.label4.Text = StringTable.Text6999();
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tVertragsEnde
            // 
            this.tVertragsEnde.BindingParameter = null;
            this.tVertragsEnde.BorderColor = System.Drawing.Color.DarkGray;
            this.tVertragsEnde.ForeColor = System.Drawing.Color.Black;
            this.tVertragsEnde.isRegDescription = StringTable.GetText5();
            this.tVertragsEnde.Location = new System.Drawing.Point(128, 272);
            this.tVertragsEnde.Name = StringTable.Text7010();
            this.tVertragsEnde.SelectionOnEnter = false;
            this.tVertragsEnde.Size = new System.Drawing.Size(114, 21);
            this.tVertragsEnde.TabIndex = 214;
            this.tVertragsEnde.Value = null;
            this.tVertragsEnde.ValueAllowNullValue = false;
            this.tVertragsEnde.ValueAllowSpace = true;
            this.tVertragsEnde.ValueAutoJahreswechsel = false;
            this.tVertragsEnde.ValueCurrencyChar = '€';
            this.tVertragsEnde.ValueDescription = null;
            this.tVertragsEnde.ValueMaxDate = new System.DateTime(0);
            this.tVertragsEnde.ValueMinDate = new System.DateTime(0);
            this.tVertragsEnde.ValuePlusMinus = false;
            this.tVertragsEnde.ValueRegExKey = StringTable.GetText5();
            this.tVertragsEnde.ValueStellenNachKomma = 0;
            this.tVertragsEnde.ValueStellenVorKomma = 0;
            this.tVertragsEnde.ValueTyp = ValidatedTextBox.ValueKind.Date;
            this.tVertragsEnde.WochenTag = System.DayOfWeek.Monday;
            // 
            // lAdresse
            // 
            this.lAdresse.AutoSize = true;
            this.lAdresse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lAdresse.Location = new System.Drawing.Point(16, 42);
            this.lAdresse.Name = StringTable.GetString5771();
            this.lAdresse.Size = new System.Drawing.Size(112, 15);
            this.lAdresse.TabIndex = 3;
            this.lAdresse.Text = StringTable.Text7011();
            // 
            // dgvKontrakt
            // 
            this.dgvKontrakt.AllowDrop = true;
            this.dgvKontrakt.AllowUserToAddRows = false;
            this.dgvKontrakt.AllowUserToDeleteRows = false;
            this.dgvKontrakt.AllowUserToOrderColumns = true;
            this.dgvKontrakt.AlternatingRowsDefaultCellStyle = null;
            this.dgvKontrakt.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvKontrakt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dgvKontrakt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvKontrakt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKontrakt.DefaultCellStyle = null;
            this.dgvKontrakt.Location = new System.Drawing.Point(265, 120);
            this.dgvKontrakt.MultiSelect = false;
            this.dgvKontrakt.Name = StringTable.Text7012();
            this.dgvKontrakt.ReadOnly = true;
            this.dgvKontrakt.RowHeadersVisible = false;
            this.dgvKontrakt.RowsDefaultCellStyle = null;
            this.dgvKontrakt.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvKontrakt.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvKontrakt.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvKontrakt.SaveUserNr = 0;
            this.dgvKontrakt.SaveVersion = null;
            this.dgvKontrakt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKontrakt.Size = new System.Drawing.Size(165, 173);
            this.dgvKontrakt.TabIndex = 215;
            this.dgvKontrakt.TabStop = false;
            this.dgvKontrakt.Tag = StringTable.GetText5();
            // 
            // dgvKontraktPos
            // 
            this.dgvKontraktPos.AllowDrop = true;
            this.dgvKontraktPos.AllowUserToAddRows = false;
            this.dgvKontraktPos.AllowUserToDeleteRows = false;
            this.dgvKontraktPos.AllowUserToOrderColumns = true;
            this.dgvKontraktPos.AlternatingRowsDefaultCellStyle = null;
            this.dgvKontraktPos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvKontraktPos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.dgvKontraktPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvKontraktPos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKontraktPos.DefaultCellStyle = null;
            this.dgvKontraktPos.Location = new System.Drawing.Point(436, 120);
            this.dgvKontraktPos.MultiSelect = false;
            this.dgvKontraktPos.Name = StringTable.Text7013();
            this.dgvKontraktPos.ReadOnly = true;
            this.dgvKontraktPos.RowHeadersVisible = false;
            this.dgvKontraktPos.RowsDefaultCellStyle = null;
            this.dgvKontraktPos.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvKontraktPos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvKontraktPos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvKontraktPos.SaveUserNr = 0;
            this.dgvKontraktPos.SaveVersion = null;
            this.dgvKontraktPos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKontraktPos.Size = new System.Drawing.Size(354, 173);
            this.dgvKontraktPos.TabIndex = 215;
            this.dgvKontraktPos.TabStop = false;
            this.dgvKontraktPos.Tag = StringTable.GetText5();
            // 
            // ContractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 473);
            this.Controls.Add(this.dgvKontraktPos);
            this.Controls.Add(this.dgvKontrakt);
            this.Controls.Add(this.tVertragsEnde);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TextB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.terstellt);
            this.Controls.Add(this.chRTF);
            this.Controls.Add(this.tPosBez);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lrrArtikel);
            this.Controls.Add(this.trrRabatt);
            this.Controls.Add(this.trrPreisNetto);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lrrPreisnetto);
            this.Controls.Add(this.trrArtikel);
            this.Controls.Add(this.trrMwSt);
            this.Controls.Add(this.lrrEinheit);
            this.Controls.Add(this.lrrRabatt);
            this.Controls.Add(this.lrrMwSt);
            this.Controls.Add(this.trrEinheit);
            this.Controls.Add(this.trrMenge);
            this.Controls.Add(this.lrrMenge);
            this.Controls.Add(this.lAdresse);
            this.Controls.Add(this.label2);
            this.Name = StringTable.Text7014();
            this.Text = StringTable.Text7015();
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lAdresse, 0);
            this.Controls.SetChildIndex(this.lrrMenge, 0);
            this.Controls.SetChildIndex(this.trrMenge, 0);
            this.Controls.SetChildIndex(this.trrEinheit, 0);
            this.Controls.SetChildIndex(this.lrrMwSt, 0);
            this.Controls.SetChildIndex(this.lrrRabatt, 0);
            this.Controls.SetChildIndex(this.lrrEinheit, 0);
            this.Controls.SetChildIndex(this.trrMwSt, 0);
            this.Controls.SetChildIndex(this.trrArtikel, 0);
            this.Controls.SetChildIndex(this.lrrPreisnetto, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.trrPreisNetto, 0);
            this.Controls.SetChildIndex(this.trrRabatt, 0);
            this.Controls.SetChildIndex(this.lrrArtikel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.tPosBez, 0);
            this.Controls.SetChildIndex(this.chRTF, 0);
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.terstellt, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.TextB, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tVertragsEnde, 0);
            this.Controls.SetChildIndex(this.dgvKontrakt, 0);
            this.Controls.SetChildIndex(this.dgvKontraktPos, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKontrakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKontraktPos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
