/*
 * Edits one article record in a form: the constructor loads an ArticleModel for the given code,
 * binds its row columns to the edit controls, and binds the price-group, special-address-price and
 * address-article grids. Changes to the article row's columns drive what the form shows: the gross
 * price is recalculated, production, supplier and stock tabs are shown or hidden, and new article
 * numbers are checked for duplicates. Price edits in the grids go straight to the database, split
 * into a begin handler that remembers the old price and a commit handler that writes only real
 * changes. A background worker compares the row against a snapshot every 500 ms; its flag decides
 * whether closing with Cancel asks to save.
 */
using App.Controls;
using App;
using App.Core;
using App.SerialNumbers;
using Components;
using Grids;
using App.Entities;
using App.Resources;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace AddressEditor
{
    public partial class ArticleForm : LicensedForm
    {

        #region "Deklarationen"

        /// <summary>
        /// Backing field for the Artikel property; the attribute keeps it out of the debugger's
        /// variable views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ArticleModel article;
        /// <summary>
        /// Code passed to the constructor. A value below 1 makes the constructor treat the form as
        /// a new article. Several SQL statements, the document count and the supplier control also
        /// use it.
        /// </summary>
        public int ArtikelCode;
        /// <summary>
        /// Written only by the change watcher on the UI thread and read in OnFormClosing to decide
        /// whether to offer saving.
        /// </summary>
        private bool geaendert = false;
        /// <summary>
        /// Copy flag from the constructor; the same value is passed on to the ArticleModel.
        /// </summary>
        private bool Kopieartikel = false;
        private DocumentListControl dmsControl;
        /// <summary>
        /// Price captured when a price cell edit begins. Both grids share it, and each commit
        /// handler compares the new cell value with it so an unchanged price is not written.
        /// </summary>
        private double _preisgruppenPreis;
        /// <summary>
        /// Makes sure ArtikelCode is handed to the supplier control only the first time the
        /// supplier flag turns true.
        /// </summary>
        private bool LoadedArtikelLieferantenUC = false;
        private CustomDataSet dataBinder = new CustomDataSet();
        private IContainer components = null;

        private PictureBox pAktiv;
        private DataGridViewComboBoxColumn PGName;
        private BackgroundWorker Worker;
        private TabPage tabStuecke;
        private TabPage tabLager;
        private TabPage Preisgruppen;
        private Label label10;
        private CustomDataGridView dgvSpezAdrPreis;
        private Label lPreisGruppen;
        private CustomDataGridView dgvPreisGruppen;
        private TabPage tabHistory;
        private CustomDataGridView dgvPreisHistory;
        private TabPage tabArtikel;
        private UnderlineLabel lUrl;
        private ValueTextBox ArtikelURL;
        private Label tPosPreisBrutto;
        private ValueTextBox tNetto;
        private RichTextEditor RtfBemerkung;
        private ValueTextBox tMatchCode;
        private RichTextEditor tArtikeltext;
        private ValueTextBox tPreisEK;
        private ValueTextBox tArtikelNr;
        private Label label6;
        private UnderlineLabel lArtikelGruppe;
        private UnderlineLabel lEinheit;
        private UnderlineLabel lMwSt;
        private UnderlineLabel lPreisnetto;
        private Label ArtikelBemerkung;
        private Label lAdressNr;
        private Label lrtfText;
        private Label label7;
        private Label label1;
        private StyledTabControl TAB;
        private TabPage tabLieferant;
        private CheckBox chLieferant;
        private CheckBox chProduktion;
        private CheckBox chIsLager;
        private TabPage tabProduktion;
        private ValueTextBox tRabatt;
        private Label lRabatt;
        private ValueTextBox tMinPreis;
        private Label label3;
        private ValueTextBox tLagerMinMenge;
        private Label label4;
        private ValueTextBox tLagerMenge;
        private Label label2;
        private ThumbnailPictureBox pbBild;
        private TabPage tabDokumente;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lLagermenge;
        private ValueTextBox tLagerMenge2;
        private Label label11;
        private ValueTextBox tQrcode;
        private ValueTextBox tBarcode;
        private Label label5;
        private Label lHinweis;
        private TabPage tabArbeitsplan;
        private WorkStepPanel Arbeitsplan;
        private Label Preisuebernehmen;
        private ValueTextBox tempfVKPreis;
        private Label label12;
        private Label additionalDescLabel;
        private ValueTextBox txt_ZusatzNr;
        private ArticleSupplierControl ArtikelLieferantenUC;
        private Label lHilfetext;
        private ValueTextBox tTaxReason;
        private UnderlineLabel lTaxReason;
        private StyledComboBox cbEinheiten;
        private StyledComboBox taxComboBox;
        private StyledComboBox cbArtikelGruppe;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn gpartikelnr;
        private DataGridViewTextBoxColumn Preis2;
        private DataGridViewTextBoxColumn gprabatt;
        private DataGridViewTextBoxColumn PreisGruppenName;
        private DataGridViewTextBoxColumn PreisGruppenID;
        private DataGridViewTextBoxColumn ArtikelCode_prgr;
        private DataGridViewTextBoxColumn Preis;
        private ToggleSwitch chkAktiv;
        private ToggleSwitch chkGesperrt;
        private BomControl uc_StueckListe;
        private Label label8;
        private Label label13;
        private Label label9;
        private Panel pnlWerte;
        private Label label14;
        private Panel panel4;
        private Panel RechtsUnten;
        private UnderlineLabel btnHistory2Vorgang;
        private RichTextEditor tHistoryPosistionText;
        private Label label37;
        private Label label35;
        private ValueTextBox tHistoryArtikelNr;
        private ValueTextBox tHistoryVorgangsNr;
        private Panel RechtsOben;
        private UnderlineLabel btnHistoryRefresh;
        private Label lblHistArtikel;
        private Label label34;
        private ValueTextBox txtHistorySuche;
        private ValueTextBox txtHistoryZeilen;
        private InfoMenuStrip menu;
        private ToolStripMenuItem druckenToolStripMenuItem;
        private ToolStripMenuItem hilfeToolStripMenuItem;
        private Label label16;
        private ValueTextBox tHistoryAdressNr;
        private Label label15;
        private ValueTextBox tHistoryName1;
        private Label label21;
        private ValueTextBox tHistoryRabatt;
        private Label label19;
        private Label label20;
        private ValueTextBox tHistoryMwst;
        private ValueTextBox tHistoryEinheit;
        private Label label18;
        private Label label17;
        private ValueTextBox tHistoryMenge;
        private ValueTextBox tHistoryPreis;
        private ValueTextBox tHistoryKuerzel;
        private Label label23;
        private Label label22;
        private ValueTextBox tHistoryDatum;
        private Label label24;
        private ValueTextBox tHistoryPosition;
        private ValueTextBox tHistorySucheName;
        private Label label25;
        private Panel pnlFill;
        private CheckBox chHistoryNurRechnungen;
        private DataGridViewTextBoxColumn Kuerzel;
        private DataGridViewTextBoxColumn dgvVorgangsNr;
        private DataGridViewTextBoxColumn ArtikelText;
        private DataGridViewTextBoxColumn AdressNr;
        private DataGridViewTextBoxColumn dgvName1;
        private DataGridViewTextBoxColumn dgvArtikelNr;
        private DataGridViewTextBoxColumn Einheit;
        private DataGridViewTextBoxColumn Menge;
        private DataGridViewTextBoxColumn dgvPreis;
        private DataGridViewTextBoxColumn dgvMwstSatz;
        private DataGridViewTextBoxColumn Rabatt;
        private Label label26;
        private ValueTextBox tHistorySucheDatum;
        private RadioButton rbEinkauf;
        private RadioButton rbVerkauf;
        private Panel pnlArtikelText;
        private Label lblVariablen;
        private TabPage tabZSL;
        private Panel panel5;
        private ToggleSwitch toggleButton1;
        private Panel panel3;
        private CustomDataGridView dataGRID1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dgvZSLbez1;
        private DataGridViewTextBoxColumn dgvZSLbez2;
        private DataGridViewTextBoxColumn dgvZSLWert;
        private DataGridViewComboBoxColumn dgvZSLberech_art;
        private DataGridViewCheckBoxColumn dgvZSLoptional;
        private ImageActionColumn dgvZSLDeleCell;
        private Panel panel1;
        private Label label27;
        private Label lblZSLAdressNr;
        private CustomDataGridView dgvAdressArtikel;
        private DataGridViewTextBoxColumn dgvAdressNr;
        private DataGridViewTextBoxColumn dgvMatchCode;
        private DataGridViewTextBoxColumn dgvAdressName;
        private ImageActionColumn DeleteCell;
        private Panel panel2;
        private Label lAdressArtikelAdd;
        #endregion
        #region "Designer"

        /// <summary>
        /// The order of steps matters: layout must exist before fonts are set, design mode stops
        /// before any data access, and the combo boxes are filled before ApplyBindings binds their
        /// SelectedValue, so the bound values have items to select.
        /// </summary>
        public ArticleForm(int intArtikelCode, bool istKopieartikel = false)
        {
            Kopieartikel = istKopieartikel;
            ArtikelCode = intArtikelCode;
            BuildLayout();

            tArtikeltext.Font = RtfBemerkung.Font = tArtikeltext.FontDefaultStyle = RtfBemerkung.FontDefaultStyle = Setting.DefaultRtfFont;
            // The single & evaluates both comparisons; the form is centred only when it sits
            // exactly at X = 0 and Y = 0.
            if (Location.Y == 0 & Location.X == 0)
                CenterToScreen();
            if (DesignTimeHelper.IsDesignMode)
                return;
            TaxRate.FillComboBox(taxComboBox);
            UnitCodeMapper.FillComboBox(cbEinheiten);
            ArticleGroup.BindComboBox(cbArtikelGruppe);
            Artikel = new ArticleModel(intArtikelCode, istKopieartikel);
            // For a new article the number box is enabled and shown in dark red, and the number
            // label becomes a clickable link that fetches a fresh number through
            // ReloadArticleNumber.
            if (Artikel.NewArtikel)
            {
                tArtikelNr.ForeColor = Color.DarkRed;
                tArtikelNr.Enabled = true;
                lAdressNr.ForeColor = Color.LightGreen;
                lAdressNr.Click += new EventHandler(ReloadArticleNumber);
                lAdressNr.Cursor = Cursors.Hand;
            }
            this.dgvAdressArtikel.BindDataSource(StringTable.DefaultBindingMember(), this.Artikel.AdressArtikel, false);

            ApplyBindings();
            BindGrids();
            // A code below 1 also hides tabStuecke and puts the focus on the number field; an
            // existing article gets the focus on its text instead.
            if (ArtikelCode < 1) { tArtikelNr.Select(); tabStuecke.Hide(); }
            else tArtikeltext.Select();

            // Subscribed after all bindings exist, so every later change to a column of the
            // article table is routed through OnArticleColumnChanged. UpdateVisibility runs after
            // this and relies on the subscription.
            Artikel.ArtikelTable.ColumnChanged += new DataColumnChangeEventHandler(this.OnArticleColumnChanged);
            UpdateVisibility();
            WireHoverEvents();

            // The setting defaults to true when missing. Only then does the net price label act as
            // a link that runs OnGrossPriceChanged.
            if (Setting.GetSetting<bool>(StringTable.ShowNetValueKey(), StringTable.GetCachedString5337(), true, DataOperation.Read, null))
            {
                lPreisnetto.ForeColor = ThemeHelper.ButtonFunktion;
                lPreisnetto.Click += new EventHandler(OnGrossPriceChanged);
                lPreisnetto.Cursor = Cursors.Hand;
            }

            Header.HeaderText = string.Format(StringTable.GetCachedString5338(), Artikel.ArtikelRow[StringTable.ArticleNumberColumn()]);
            // The article code is appended to the query text. A positive count is added to the
            // documents tab caption between two StringTable fragments; for example, a count of 3
            // appears after the existing caption text.
            int cntDokumente = AppSettings.Sql.QueryScalar<int>(StringTable.GetCachedString5339() + ArtikelCode, null);
            if (cntDokumente > 0) tabDokumente.Text += StringTable.GetString1940() + cntDokumente + StringTable.ClosingBracket();
            // A failure when starting the watcher does not stop the form from opening; the
            // exception is shown only while a debugger is attached.
            try
            {
                StartChangeWatcher();
            }
            catch (Exception exc)
            {
                if (Debugger.IsAttached) MessageBox.Show(StringTable.GetCachedString5340() + exc.ToString());
            }

            // Gross price = net + net / 100 * VAT rate. For example, a net price of 100 with a
            // rate of 19 gives 100 + 1 * 19 = 119, which is then formatted with the StringTable
            // pattern.
            tPosPreisBrutto.Text = string.Format(StringTable.GetCachedString5341(), NettoPreis + NettoPreis / 100.0 * MwstSatz);
            tPosPreisBrutto.Refresh();
        }
        /// <summary>
        /// Binds every edit control to a column of the article table. OnPropertyChanged writes each
        /// edit into the row at once, and both the ColumnChanged handler and the change watcher
        /// rely on that. tArtikeltext is bound three times: once for its format flag, once for
        /// plain text and once for RTF. tLagerMenge and tLagerMenge2 share one column, so they
        /// always show the same value. Price boxes use the configured number of decimal places for
        /// net unit prices, and the article group binding is given the default group code.
        /// </summary>
        private void ApplyBindings()
        {
            var nrDezNachDB = Setting.NachkommaStellenNettoEinzelPreis;
            Artikel.DataStore.BindControl(Artikel.TableName, tArtikelNr, StringTable.ArticleNumberColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, txt_ZusatzNr, StringTable.GetString1549(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            additionalDescLabel.Text = DataRowReader.Get(Artikel.ArtikelRow, StringTable.GetString1554(), StringTable.EmptyText());
            Artikel.DataStore.BindControlWithFormat(Artikel.TableName, tArtikeltext, StringTable.GetString1544(), StringTable.EmptyText(), BindingTarget.UseRTF, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tArtikeltext, StringTable.ArticleTextColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tArtikeltext, StringTable.GetString1548(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tMatchCode, StringTable.MatchCodeColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, RtfBemerkung, StringTable.RemarkColumn(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControlWithFormat(Artikel.TableName, tPreisEK, StringTable.PurchasePriceColumn(), nrDezNachDB, BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControlWithFormat(Artikel.TableName, tNetto, StringTable.NetPriceColumn(), nrDezNachDB, BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControlWithFormat(Artikel.TableName, tMinPreis, StringTable.MinPriceColumn(), nrDezNachDB, BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControlWithFormat(Artikel.TableName, tempfVKPreis, StringTable.GetCachedString5342(), nrDezNachDB, BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, ArtikelURL, StringTable.GetString5343(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, chkAktiv, StringTable.GetString1820(), BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, chkGesperrt, StringTable.BlockedColumn(), BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, taxComboBox, StringTable.GetString1552(), BindingTarget.SelectedValue, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tTaxReason, StringTable.GetString1555(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, cbEinheiten, StringTable.GetCachedString873(), BindingTarget.SelectedValue, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, pbBild, StringTable.GetString5344(), BindingTarget.ImageLocation, DataSourceUpdateMode.OnPropertyChanged, true, null);
            pbBild.SizeMode = PictureBoxSizeMode.Zoom;
            Artikel.DataStore.BindControl(Artikel.TableName, cbArtikelGruppe, StringTable.GetString5345(), BindingTarget.SelectedValue, DataSourceUpdateMode.OnPropertyChanged, true, ArticleGroup.Default.ArtikelGruppenCode);
            Artikel.DataStore.BindControl(Artikel.TableName, tLagerMenge, StringTable.GetLiteral4567(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tLagerMenge2, StringTable.GetLiteral4567(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tLagerMinMenge, StringTable.GetString5346(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tQrcode, StringTable.GetString5347(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tBarcode, StringTable.GetString5348(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, chIsLager, StringTable.GetString1556(), BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, chProduktion, StringTable.GetString5349(), BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, chLieferant, StringTable.GetString5350(), BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, null);
            Artikel.DataStore.BindControl(Artikel.TableName, tRabatt, StringTable.DiscountColumn(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
            // Positions the binding source on the article row so that every bound control shows
            // that row.
            Artikel.DataStore.GetBindingSource(Artikel.TableName).MoveFirst();

            if (Artikel.NewArtikel)
            {
                // A new article starts with the default tax entry. The handler is attached only
                // after this; SelectionChangeCommitted is raised by user selections, not by
                // setting SelectedValue in code.
                taxComboBox.SelectedValue = TaxRate.Default.Id2;
            }
            taxComboBox.SelectionChangeCommitted += OnTaxCodeChanged;
        }
        /// <summary>
        /// Runs once from the constructor, after ColumnChanged has been hooked up.
        /// </summary>
        private void UpdateVisibility()
        {
            // For an existing article with no RTF text, the plain text is copied into the RTF
            // column and saved. AcceptChanges then marks the row as unchanged again.
            if (Artikel.ArtikelRow[StringTable.GetString1548()] == DBNull.Value && !Artikel.NewArtikel)
            {
                Artikel.ArtikelRow[StringTable.GetString1548()] = Artikel.ArtikelRow[StringTable.ArticleTextColumn()];
                SaveArticleData();
                Artikel.DataStore.AcceptChanges(); // mark RTF row as unchanged. sonst wird der Artikel beim ersten Speichern immer geändert
            }
            // Assigning the supplier column passes through OnArticleColumnChanged, which shows the
            // supplier tab and loads the supplier control.
            if (chLieferant.Checked) isLieferant = true;
            // A checked stock box that is not visible still turns on the stock tab and the
            // quantity labels through the isLager setter.
            if (chIsLager.Checked && !chIsLager.Visible) this.isLager = true;
            lLagermenge.Visible = tLagerMenge2.Visible = this.isLager;
        }
        /// <summary>
        /// The getter reads the production column, defaulting to false. The setter only shows or
        /// hides the production and work-plan tabs and never writes the row.
        /// </summary>
        bool isProduktion
        {
            get { return DataRowReader.Get(Artikel.ArtikelRow, StringTable.GetString5349(), false); }
            set { if (value) TAB.ShowPages(new TabPage[] { tabProduktion, tabArbeitsplan }); else TAB.HidePages(new TabPage[] { tabProduktion, tabArbeitsplan }); }
        }
        /// <summary>
        /// Unlike isProduktion, the setter writes the row, so the tab change happens through the
        /// ColumnChanged handler.
        /// </summary>
        bool isLieferant
        {
            get { return DataRowReader.Get(Artikel.ArtikelRow, StringTable.GetString5350(), false); }
            set { Artikel.ArtikelRow[StringTable.GetString5350()] = value; }
        }
        /// <summary>
        /// The setter writes the stock column, shows or hides the stock tab, and toggles the second
        /// quantity box and its label together.
        /// </summary>
        bool isLager
        {
            get { return DataRowReader.Get(Artikel.ArtikelRow, StringTable.GetString1556(), false); }
            set
            {
                Artikel.ArtikelRow.SetField(StringTable.GetString1556(), value);
                if (value) TAB.ShowPages(new TabPage[] { tabLager }); else TAB.HidePages(new TabPage[] { tabLager });
                lLagermenge.Visible = tLagerMenge2.Visible = value;
            }
        }
        public ArticleModel Artikel
        {
            get { return article; }

            set { article = value; }
        }
        /// <summary>
        /// Read from the model's current row; a value that cannot be converted counts as 0.
        /// </summary>
        private double NettoPreis { get { return ValueConverter.ToDouble(Artikel.Current[StringTable.NetPriceColumn()], 0d, 10); } }
        /// <summary>
        /// Takes the tax id from the combo box (0 if the selected value cannot be converted), looks
        /// up that entry's VAT rate and converts the decimal to double for the gross calculation.
        /// </summary>
        private double MwstSatz { get { int id = DataExtensions.ConvertOrDefault<int>(taxComboBox.SelectedValue, 0); decimal ds = TaxRate.FindById(id).VatRate; return Convert.ToDouble(ds); } }
        /// <summary>
        /// Dispatches on the name of the changed column. Only one branch runs per change, and
        /// columns not listed here are ignored.
        /// </summary>
        private void OnArticleColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            string columnName = e.Column.ColumnName;
            // A change to either the net price or the tax column refreshes the gross display,
            // because the tax combo's bound value lands in the tax column.
            if (columnName == StringTable.NetPriceColumn() || columnName == StringTable.GetString1552())
            {
                double dNetto = NettoPreis;
                tPosPreisBrutto.Text = string.Format(StringTable.GetCachedString5341(), dNetto + dNetto / 100.0 * MwstSatz);
                tPosPreisBrutto.Refresh();
            }
            else if (columnName == StringTable.GetString5349())
            {
                isProduktion = DataRowReader.Get(Artikel.ArtikelRow, StringTable.GetString5349(), false);
            }
            else if (columnName == StringTable.GetString5350())
            {
                // The supplier control receives the article code only on the first switch to
                // supplier. Later switches only show the tab again; switching off only hides it.
                if (isLieferant)
                {
                    TAB.ShowPages(new TabPage[] { tabLieferant });
                    if (!LoadedArtikelLieferantenUC)
                    {
                        ArtikelLieferantenUC.ArtikelCode = ArtikelCode;
                        LoadedArtikelLieferantenUC = true;
                    }

                }
                else TAB.HidePages(new TabPage[] { tabLieferant });
            }
            else if (columnName == StringTable.GetString1556())
            {
                if (isLager) TAB.ShowPages(new TabPage[] { tabLager }); else TAB.HidePages(new TabPage[] { tabLager });
            }
            else if (columnName == StringTable.ArticleNumberColumn())
            {
                // The duplicate check runs only for new articles. An empty number clears the hint.
                // Otherwise, single quotes are doubled before the number is placed inside the SQL
                // string literal; any matching row shows the hint and turns the number dark red,
                // and no match turns it black.
                if (Artikel.NewArtikel)
                {
                    string s = DataRowReader.Get(Artikel.ArtikelRow, StringTable.ArticleNumberColumn(), StringTable.EmptyText());
                    if (s.Length == 0) lHinweis.Text = StringTable.EmptyText();
                    else
                    {
                        DataTable t = AppSettings.Sql.Query(StringTable.GetString5351() + s.Replace("'", "''") + StringTable.QuoteSuffix(), StringTable.QueryTableName());
                        lHinweis.Text = t.Rows.Count == 0 ? StringTable.EmptyText() : StringTable.GetString5352();
                        tArtikelNr.ForeColor = t.Rows.Count == 0 ? Color.Black : Color.DarkRed;
                    }
                }
            }
        }
        #endregion
        #region "Datenbindung Grids"
        /// <summary>
        /// Both grids take their rows from binding collections held by the model, so removing or
        /// saving through the model updates the grids.
        /// </summary>
        private void BindGrids()
        {
            this.dgvPreisGruppen.BindDataSource(StringTable.DefaultBindingMember(), Artikel.PreisGruppenArtikel, true);
            this.dgvSpezAdrPreis.BindDataSource(StringTable.DefaultBindingMember(), Artikel.SpezAdrPreis, true);
        }
        /// <summary>
        /// Deletes in the database using the id cell of the clicked row (an empty cell adds nothing
        /// to the statement), then removes the binding list's current item.
        /// </summary>
        private void DeletePriceGroupRow(object sender, DataGridViewCellMouseEventArgs e)
        {
            AppSettings.Sql.Execute(StringTable.GetString5353() + dgvPreisGruppen.Rows[e.RowIndex].Cells[StringTable.GetString1875()].Value?.ToString(), false);
            Artikel.PreisGruppenArtikel.Remove(Artikel.PreisGruppenArtikel.Current);
        }
        /// <summary>
        /// Asks for confirmation with OK/Cancel, showing the address name. Only on OK is the
        /// database row deleted by its id (0 if missing) and the row view removed from the grid's
        /// source.
        /// </summary>
        private void DeleteSpecialPrice(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRowView drv = dgvSpezAdrPreis.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (DialogResult.OK == MessageBox.Show(StringTable.GetString5354() + DataRowReader.Get(drv.Row, StringTable.AddressNameColumn(), StringTable.EmptyText()), string.Empty, MessageBoxButtons.OKCancel))
            {
                AppSettings.Sql.Execute(string.Format(StringTable.GetString5355(), DataRowReader.Get(drv.Row, StringTable.GetCachedString970(), 0)), false);
                Artikel.SpezAdrPreis.Remove(drv);
            }
        }
        /// <summary>
        /// The dialog result is a price group id, and only a positive value counts as a choice.
        /// Find returns a negative index when the group is not yet linked to this article; only
        /// then is a row inserted, using the current net price. Invariant culture writes the
        /// decimal point as '.' whatever the user's locale. SavePriceGroups runs for any chosen
        /// group, linked before or not.
        /// </summary>
        private void AddPriceGroup(object sender, EventArgs e)
        {
            PriceGroupTable frmpf = new PriceGroupTable();
            int instgci = frmpf.ShowPriceGroupDialog(true);
            if (instgci > 0)
            {
                int prgrid = Artikel.PreisGruppenArtikel.Find(StringTable.GetString1875(), instgci);
                if (prgrid < 0)
                    AppSettings.Sql.Execute(StringTable.GetString5356() + instgci.ToString() + StringTable.CachedString2542() + ArtikelCode.ToString() + StringTable.GetString5357() + ValueConverter.ToDouble(Artikel.ArtikelRow[StringTable.NetPriceColumn()], 0d, 10).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.GetString5358(), false);
                Artikel.SavePriceGroups();
            }
        }
        private void BeginPriceGroupEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The old price is remembered only when the net price column is edited.
            if (e.ColumnIndex == dgvPreisGruppen.Columns[StringTable.NetPriceColumn()].Index)
                _preisgruppenPreis = ValueConverter.ToDouble(dgvPreisGruppen.CurrentCell.Value, 0d, 10);
            // Removing the handler before adding it keeps at most one subscription, however many
            // edits begin.
            dgvPreisGruppen.CellValueChanged -= this.CommitPriceGroupEdit;
            dgvPreisGruppen.CellValueChanged += this.CommitPriceGroupEdit;
        }
        /// <summary>
        /// Writes a changed net price with a parameterized command, keyed by the row's group id and
        /// the article code. The handler then detaches itself, so each begin/commit pair handles
        /// exactly one edit.
        /// </summary>
        private void CommitPriceGroupEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvPreisGruppen.Columns[StringTable.NetPriceColumn()].Index)
                if (_preisgruppenPreis != ValueConverter.ToDouble(dgvPreisGruppen.CurrentCell.Value, 0d, 10))
                {
                    SqlCommand c = new SqlCommand(StringTable.GetString2235());
                    c.Parameters.Add(new SqlParameter(StringTable.GetString1862(), ValueConverter.ToDouble(dgvPreisGruppen.CurrentCell.Value, 0d, 10)));
                    c.Parameters.Add(new SqlParameter(StringTable.GetString2236(), dgvPreisGruppen.Rows[e.RowIndex].Cells[StringTable.GetString2237()].Value));
                    c.Parameters.Add(new SqlParameter(StringTable.GetString1863(), ArtikelCode));
                    AppSettings.Sql.ExecuteCommand(c);
                }
            dgvPreisGruppen.CellValueChanged -= this.CommitPriceGroupEdit;
        }
        private void BeginSpecialPriceEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Without a current cell there is no value to remember. Unlike the price-group grid,
            // the commit handler is attached only when the edited column is bound to the net price
            // column.
            if (dgvSpezAdrPreis.CurrentCell == null) return;
            if (dgvSpezAdrPreis.Columns[e.ColumnIndex].DataPropertyName == StringTable.NetPriceColumn())
            {
                _preisgruppenPreis = ValueConverter.ToDouble(dgvSpezAdrPreis.CurrentCell.Value, 0d, 10);
                dgvSpezAdrPreis.CellValueChanged -= this.CommitSpecialPriceEdit;
                dgvSpezAdrPreis.CellValueChanged += this.CommitSpecialPriceEdit;
            }
        }
        /// <summary>
        /// Writes the raw cell value for the row's address number and this article, but only when
        /// it differs numerically from the remembered price; an edit back to the same number writes
        /// nothing. The handler detaches itself afterwards.
        /// </summary>
        private void CommitSpecialPriceEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSpezAdrPreis.CurrentCell == null) return;
            if (e.ColumnIndex == dgvSpezAdrPreis.Columns[StringTable.NetPriceColumn()].Index)
                if (_preisgruppenPreis != ValueConverter.ToDouble(dgvSpezAdrPreis.CurrentCell.Value, 0d, 10))
                {
                    SqlCommand c = new SqlCommand(StringTable.GetString2238());
                    c.Parameters.Add(new SqlParameter(StringTable.GetString2239(), dgvSpezAdrPreis.CurrentCell.Value));
                    c.Parameters.Add(new SqlParameter(StringTable.AddressNumberColumn(), dgvSpezAdrPreis.Rows[e.RowIndex].Cells[StringTable.AddressNumberColumn()].Value));
                    c.Parameters.Add(new SqlParameter(StringTable.ArticleCodeParameter(), ArtikelCode));
                    AppSettings.Sql.ExecuteCommand(c);
                }
            dgvSpezAdrPreis.CellValueChanged -= this.CommitSpecialPriceEdit;
        }
        #endregion
        #region "Buttons, CheckBox"

        /// <summary>
        /// Setting the text box goes through its binding into the number column, which also runs
        /// the duplicate check in OnArticleColumnChanged. The hint label then flashes a message.
        /// </summary>
        private void ReloadArticleNumber(object sender, EventArgs e)
        {
            tArtikelNr.Text = AppSettings.Sql.QueryScalar<string>(StringTable.GetString5359(), null);
            LabelFlasher.Flash(lHinweis, StringTable.GetString5360(), 3);
        }
        /// <summary>
        /// The watcher is stopped first so it no longer touches the form while closing. Saving is
        /// offered only when the form closes with Cancel and changes were detected. Yes saves,
        /// Cancel keeps the form open, and No closes without saving. Form settings are stored on
        /// every path, including when closing is cancelled.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            StopChangeWatcher();
            if (DialogResult.Cancel == DialogResult)
                if (geaendert)
                {
                    switch (DialogHelper.AskSaveChanges(StringTable.GetString5361(), StringTable.GetString5362(), 1, StringTable.GetCachedString1007(), StringTable.GetCachedString1008(), StringTable.GetCachedString1009()))
                    {
                        case DialogResult.Yes:
                            OnSaveClick(sender, e);
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            // The form stays open, so the watcher runs again.
                            if (!Worker.IsBusy) Worker.RunWorkerAsync();
                            break;
                    }
                }
            FormHelper.SaveFormSettings(this);
        }
        /// <summary>
        /// Close raises FormClosing, so all close-time checks run through OnFormClosing.
        /// </summary>
        private void OnCloseClicked(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        #region "Änderungen prüfen"
        /// <summary>
        /// NewRow creates a detached row with the article table's schema, and the cloned ItemArray
        /// copies the current values into it as the reference for HasChanges. RunWorkerAsync throws
        /// if the worker is already running, which the constructor's catch absorbs.
        /// </summary>
        private void StartChangeWatcher()
        {
            Artikel.InitialRow = Artikel.ArtikelTable.NewRow();
            Artikel.InitialRow.ItemArray = Artikel.ArtikelRow.ItemArray.Clone() as object[];
            Worker.RunWorkerAsync();
        }
        /// <summary>
        /// Only requests cancellation; the loop in WatchChanges ends at its next check.
        /// </summary>
        private void StopChangeWatcher()
        {
            if (Worker.IsBusy) Worker.CancelAsync();
        }
        /// <summary>
        /// Runs on the worker thread. Each pass hands the comparison to the UI thread through
        /// Invoke, because it reads the data row and changes controls. Cancellation is checked
        /// again inside the delegate, since it can be requested between the loop check and the
        /// Invoke. A gold OK button means changes were found, and white means none. With a 500 ms
        /// sleep, a change shows up within about half a second.
        /// </summary>
        private void WatchChanges(object sender, DoWorkEventArgs e)
        {
            while (!Worker.CancellationPending)
            {
                Invoke((MethodInvoker)delegate
                {
                    if (Worker.CancellationPending) return;
                    if (HasChanges(Artikel.InitialRow, Artikel.ArtikelRow))
                    {
                        geaendert = true;
                        OkButton.ForeColor = Color.Gold;
                    }
                    else
                    {
                        OkButton.ForeColor = Color.White;
                        geaendert = false;
                    }
                });
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Compares the two rows column by column through their string forms and returns true at
        /// the first difference. A missing initial row counts as unchanged. Because DBNull renders
        /// as an empty string, a null value and an empty text count as equal.
        /// </summary>
        private bool HasChanges(DataRow i, DataRow v)
        {
            foreach (DataColumn c in v.Table.Columns)
            {
                if (i == null) return false;
                if (i[c].ToString() != v[c].ToString()) return true;
            }
            return false;
        }

        #endregion

    }
}
