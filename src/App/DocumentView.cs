/*
 * A WinForms user control that lists vouchers from a VoucherDataSet in dgvBeleg. It shows the
 * selected voucher's header fields in read-only text boxes on the right, and its positions,
 * payments, documents and linked vouchers in tabs below. The constructor only stores the address,
 * form name, status and comma-separated type codes in Data. ReloadDocumentList must be called
 * afterwards to bind the search boxes and the grid, fill the type checklist and subscribe the
 * selection handlers. Selection changes in the grid or in its binding source both lead to
 * ShowDocumentDetails. Search keys, type checkboxes, mode buttons, the search button and deletes
 * end in UpdateSummary, which writes two totals into lbl_Summe.
 */
using AddressEditor;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using combit.ListLabel20;
using Components;
using Data;
using Grids;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrintDialog = Data.PrintDialog;

namespace App
{
    /// <summary>
    /// Control zur Verwaltung aller Belege, Aufträge, Angebote, Rechnungen, Lieferungen
    /// </summary>
    public class DocumentView : UserControl
    {
        /// <summary>
        /// Backing field for Data; it is created lazily by the getter unless a value is assigned
        /// first.
        /// </summary>
        private VoucherDataSet _ds;
        /// <summary>
        /// Created on the first selection whose group ID passes the check in UpdatePaymentTab, then
        /// kept for every later selection.
        /// </summary>
        private ReceiptGrid ZahlungsGrid;
        /// <summary>
        /// Created on the first UpdateLinkTab call and reused afterwards; only its iVorgangsID is
        /// changed per selection.
        /// </summary>
        private LinkedDocumentList vorglink;
        private DataGridViewRow _lastSelectedRow = null;
        /// <summary>
        /// Text of the article cell last right-clicked in dgvPositionen, copied to the clipboard by
        /// the context menu item; it keeps its value until the next right-click.
        /// </summary>
        private string CellValue = StringTable.c();
        private IContainer components = null;

        public Panel Rechts;
        public Panel RechtsFill;
        public Label label10;
        public Label label9;
        public Label label8;
        public Label label7;
        public Label label11;
        public App.Ui.GridView dgvBeleg;
        public Label label5;
        public ValueTextBox tTop;
        public HeaderPanel KopfAdressDetails;
        public CustomDataGridView dgvPositionen;
        public Panel RechtsOben;
        public TextBox tVorgangName2;
        public TextBox tVorgangName1;
        public TextBox tVorgangsNr;
        public TextBox tVorgangMatchCode;
        private Panel pnlVorgangTop;
        public Label label14;
        public Label label13;
        public TextBox tPLZ;
        public TextBox tStrasse1;
        public Label label18;
        public TextBox tVersand;
        public Label label17;
        public TextBox tAnspr;
        public TextBox tLand;
        public TextBox tOrt;
        public Label label19;
        public TextBox tAdrNr;
        private TabPage tabPositionen;
        public StyledTabControl TabPosition;
        private TabPage tabZahlungen;
        public Panel panel6;
        public TextBox tVorgangsDatum;
        private TabPage tabLinkBelege;
        private TabPage tabDokumente;
        private Splitter splitter1;
        public Label lArt;
        public TextBox tVorgArt;
        private PictureBox CollapsLinksUnten;
        public HeaderPanel KopfSuche;
        public ValueTextBox tDatum_bis;
        public ValueTextBox tDatum_von;
        private CheckedListBox chVorgaenge;
        private UnderlineLabel lVorgandstyp;
        public ValueTextBox tSucheOrt;
        public Label lOrt;
        public Label label3;
        public ValueTextBox tSucheName;
        public Label lNamen;
        public ValueTextBox tSucheVorgangsNr;
        public Label lVorNr;
        private Button bSuche;
        public TextBox tDispodatum;
        public Label label15;
        public TextBox tGPBelegDatum;
        public Label label12;
        public TextBox tGPBelegNr;
        public Label label6;
        public TextBox tKalenderWoche;
        public Label label16;
        private Panel verkBelege;
        private Panel panel1;
        private GridContextMenu cmPosition;
        private ToolStripMenuItem inDieZwischenablageToolStripMenuItem;
        private RadioButton radBelege;
        private RadioButton radArtikel;
        public ValueTextBox tSucheArtikel;
        public Label lpArtikel;
        private Panel Pnl_LeftCenter;
        private Label lbl_Summe;
        private Label label1;
        public RichTextEditor txtBemerkung;
        public Label lblBemerkung;
        private DataGridViewTextBoxColumn Position;
        private DataGridViewTextBoxColumn vpPositionTyp;
        private DataGridViewTextBoxColumn vpArtikelNr;
        private DataGridViewTextBoxColumn cpArtikeltext;
        private DataGridViewTextBoxColumn vpMenge;
        private DataGridViewTextBoxColumn vpPreis;
        private DataGridViewTextBoxColumn vpRabatt;
        private DataGridViewTextBoxColumn VorgangsArt;
        private DataGridViewTextBoxColumn VorgangsNr;
        private DataGridViewTextBoxColumn AdressNr;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn SummeNetto;
        private DataGridViewTextBoxColumn SummeBrutto;
        private ImageActionColumn PrinterCell;
        private ImageActionColumn EditCell;
        private ImageActionColumn DeleteCell;

        /// <summary>
        /// Datenbestand der Belege
        /// </summary>
        public VoucherDataSet Data
        {
            get
            {
                // In the designer no data set is created, so Data stays null there; at run time
                // the first access creates one.
                if (_ds == null && !DesignTimeHelper.IsDesignMode) _ds = new VoucherDataSet();
                return _ds;
            }
            set
            {
                _ds = value;
            }
        }

        /// <summary>
        /// Wird beim Bearbeiten eines Vorgangs ausgelöst
        /// </summary>
        public event DataGridViewCellMouseEventHandler editVorgang;

        public RecordAction EventModus { get; set; }

        public int EventVorgangsID { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="adrNr">Adresse für die Anzeige der Belege</param>
        /// <param name="formName">Formularname der Belege</param>
        /// <param name="belegstatus">Belegstatus der Belege die angezeigt werden sollen</param>
        /// <param name="druckArt">Vorgangsarten (kommagetrennt), die angezeigt werden sollen</param>
        public DocumentView(int adrNr, string formName, string belegstatus, string druckArt)
        {
            // Der Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
            // In design mode only the designer layout is built; no data set is touched and no
            // filters are stored.
            if (DesignTimeHelper.IsDesignMode) return;

            // The grid's name becomes a prefix plus the form name, so it no longer carries the
            // name Ht() that InitializeComponent gave it. FindGridInControls and PrintReport look
            // grids up by that earlier name.
            dgvBeleg.Name = StringTable.Gf() + formName;
            // These four values only configure Data; nothing is loaded or bound until
            // ReloadDocumentList runs.
            Data.AdressCode = adrNr;
            Data.DBFormularName = formName;
            Data.DBinVorgaenge = druckArt;
            Data.belegstatus = belegstatus;

            string x = Data.Suche.ToString();
        }


        /// <summary>
        /// Initialisieren des UserControls
        /// </summary>
        public void ReloadDocumentList()
        {
            // The checklist is rebuilt from DBinVorgaenge, so the items are cleared first to avoid
            // duplicates on a reload.
            chVorgaenge.Items.Clear();

            // Each search box is tied to one search field of Data.Suche by key, so typing changes
            // the filter that CalculateTotals and CommandWhere use later.
            Data.Suche.BindTextBox(tSucheVorgangsNr, StringTable.GG());
            Data.Suche.BindTextBox(tSucheName, StringTable.Ei());
            Data.Suche.BindTextBox(tSucheOrt, StringTable.Gg());
            Data.Suche.BindTextBox(tDatum_von, StringTable.GH());
            Data.Suche.BindTextBox(tDatum_bis, StringTable.Gh());
            Data.Suche.BindTextBox(tTop, StringTable.GI());
            Data.Suche.BindTextBox(tSucheArtikel, StringTable.Gi());

            // The voucher grid shows the rows of BSVorgang, the binding source whose
            // CurrentChanged is handled below.
            dgvBeleg.BindDataSource(StringTable.aW(), Data.BSVorgang, true);

            //Vorgangsarten auslesen
            int code = 0;
            // The code list is split on commas, and each entry that does not convert to a number
            // above zero is skipped. For example "1,x,3" gives checked items for codes 1 and 3
            // only, since "x" converts to the default 0.
            for (int i = 0; i < Data.DBinVorgaenge.Split(new char[] { ',' }).Length; i++)
            {
                code = ValueConverter.ConvertTo(Data.DBinVorgaenge.Split(new char[] { ',' })[i], 0);
                if (code > 0) chVorgaenge.Items.Add(DocumentTypeTable.GetNameByCode(code), true);
            }

            // The ItemCheck handler is attached only after the items are filled, so the initial
            // fill goes through Items.Add and not through chVorgaenge_ItemCheck.
            chVorgaenge.ItemCheck += new ItemCheckEventHandler(this.chVorgaenge_ItemCheck);

            SendKeys.Send(StringTable.GJ());

            // WireCellMouseHandler runs a first summary refresh and attaches the cell mouse
            // handler that handles edit, print and delete.
            WireCellMouseHandler();

            // Both selection sources are subscribed before the first row is selected below, so
            // that selection already fills the detail panel and tabs.
            Data.BSVorgang.CurrentChanged += BSVorgang_CurrentChanged;
            dgvBeleg.SelectionChanged += dgvBeleg_SelectionChanged;
            // Selecting the first row raises SelectionChanged and shows that voucher's details.
            // With an empty grid the detail fields keep their previous content.
            if (dgvBeleg.Rows.Count > 0) dgvBeleg.Rows[0].Selected = true;
            if (dgvPositionen.Rows.Count > 0) dgvPositionen.Rows[0].Selected = true;
        }


        public void WireCellMouseHandler()
        {
            // This simulates a Space key-up in the name box. Space is neither Return nor Tab, so
            // Search_KeyUp refreshes the totals here only when the BelegSucheSucheMitKeyUp setting
            // is on.
            Search_KeyUp(tSucheName, new KeyEventArgs(Keys.Space));

            // Mouse-down, not click, decides edit, print or delete; see HandleGridCellMouse.
            dgvBeleg.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.HandleGridCellMouse);
        }

        /// <summary>
        /// SelectionChanged des Vorgangsgrids
        /// </summary>
        /// <param name="sender">dgvBeleg</param>
        /// <param name="e"></param>
        private void dgvBeleg_SelectionChanged(object sender, EventArgs e)
        {
            // Vermeiden von endlosschleifen
            dgvBeleg.SelectionChanged -= dgvBeleg_SelectionChanged;

            // MultiSelect is off, so at most one row is selected. The bound item is a DataRowView
            // whose Row is the underlying data row.
            DataRow row = dgvBeleg.SelectedRows.Count == 0 ? null :
                ((DataRowView)dgvBeleg.SelectedRows[0].DataBoundItem).Row;

            // No row selected means the details keep showing the previous voucher.
            if (row != null) ShowDocumentDetails(row);

            // Ereignishandler erneut anmelden
            dgvBeleg.SelectionChanged += dgvBeleg_SelectionChanged;
        }

        /// <summary>
        /// Current_Changed Event des BindingSource-Objektes
        /// </summary>
        /// <param name="sender">BSVorgang-Objekt</param>
        /// <param name="e"></param>
        private void BSVorgang_CurrentChanged(object sender, EventArgs e)
        {
            // Vermeiden von EventEndlosschleifen
            Data.BSVorgang.CurrentChanged -= BSVorgang_CurrentChanged;

            // A negative current index means there is no row to sync to. Only a console message is
            // written and the details are left unchanged.
            if (dgvBeleg.CurrentRowIndex < 0)
            {
                Console.WriteLine(StringTable.Gj());
            }
            else
            {
                // Setting Position would raise CurrentChanged again, which is why the handler was
                // detached above.
                Data.BSVorgang.Position = dgvBeleg.CurrentRowIndex;
                DataRow row = ((DataRowView)dgvBeleg.Rows[dgvBeleg.CurrentRowIndex].DataBoundItem)?.Row;
                if (row != null) ShowDocumentDetails(row);
            }

            // Ereignishandler erneut anmelden
            Data.BSVorgang.CurrentChanged -= BSVorgang_CurrentChanged;
            Data.BSVorgang.CurrentChanged += BSVorgang_CurrentChanged;
        }

        /// <summary>
        /// Beschreibt den Belegkopf und die Tabs mit Belegdaten.
        /// </summary>
        /// <param name="row">Datenzeile des ausgewählten Vorgangs</param>
        private void ShowDocumentDetails(DataRow row)
        {
            // The voucher ID is stored first, because BindPositionGrid, UpdateDmsTab and
            // UpdateLinkTab all work from Data.VorgangsID.
            Data.VorgangsID = DataRowReader.GetValue<int>(row, StringTable.Bh(), 0);
            // The position grid is bound only on the first call; later selections rely on the
            // binding source itself following the current voucher.
            BindPositionGrid(dgvPositionen, Data.GetBindingSource(StringTable.GK()));
            // The group ID is read from the row only to decide in UpdatePaymentTab whether the
            // payment tab can appear.
            int iwgId = DataRowReader.GetValue<int>(row, StringTable.Bi(), 0);
            // Each header field falls back to the StringTable.c() value when its column is missing
            // or empty in the row.
            tVorgangsDatum.Text = DataRowReader.GetValue(row, StringTable.Gk(), StringTable.c());
            tGPBelegDatum.Text = DataRowReader.GetValue(row, StringTable.GL(), StringTable.c());
            tDispodatum.Text = DataRowReader.GetValue(row, StringTable.Gl(), StringTable.c());
            tVorgangsNr.Text = DataRowReader.GetValue(row, StringTable.BL(), StringTable.c());
            tAdrNr.Text = DataRowReader.GetValue(row, StringTable.GM(), StringTable.c());
            tVorgArt.Text = DataRowReader.GetValue(row, StringTable.Gm(), StringTable.c());
            tVorgangName1.Text = DataRowReader.GetValue(row, StringTable.fZ(), StringTable.c());
            tVorgangName2.Text = DataRowReader.GetValue(row, StringTable.GN(), StringTable.c());
            tVorgangMatchCode.Text = DataRowReader.GetValue(row, StringTable.Gn(), StringTable.c());
            tStrasse1.Text = DataRowReader.GetValue(row, StringTable.GO(), StringTable.c());
            tOrt.Text = DataRowReader.GetValue(row, StringTable.Go(), StringTable.c());
            tPLZ.Text = DataRowReader.GetValue(row, StringTable.GP(), StringTable.c());
            tLand.Text = DataRowReader.GetValue(row, StringTable.Gp(), StringTable.c());
            tAnspr.Text = DataRowReader.GetValue(row, StringTable.GQ(), StringTable.c());
            tVersand.Text = DataRowReader.GetValue(row, StringTable.Gq(), StringTable.c());
            tGPBelegNr.Text = DataRowReader.GetValue(row, StringTable.GR(), StringTable.c());
            tKalenderWoche.Text = DataRowReader.GetValue(row, StringTable.Gr(), StringTable.c());
            // The remark is stored as RTF and is loaded into the read-only rich text editor
            // through its Rtf property.
            txtBemerkung.Rtf = DataRowReader.GetValue(row, StringTable.GS(), StringTable.c());

            UpdatePaymentTab(Data.VorgangsID, iwgId);
            UpdateDmsTab();

            // Entscheidet, ob ein TabPage für Verknüpfungen angezeigt wird.
            UpdateLinkTab(Data.VorgangsID);
            //Summen
            UpdateSummary(true);
        }

        /// <summary>
        /// Neuaufbau der Auswahl zu suchender Vorgangsarten
        /// </summary>
        /// <param name="sender">chVorgaenge</param>
        /// <param name="e"></param>
        private void chVorgaenge_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so CheckedIndices still holds the old
            // set. The item being toggled is therefore left out and appended when checked. Each
            // code is followed by the separator, e.g. checked 1 and 3, then unchecking 3 gives 1
            // plus separator.
            string Typen = StringTable.c();
            foreach (int i in chVorgaenge.CheckedIndices)
                if (i != e.Index) Typen = Typen + DocumentTypeTable.GetCodeByName(chVorgaenge.Items[i].ToString()).ToString() + StringTable.bm();
            if (Convert.ToBoolean(e.NewValue))
                Typen = Typen + DocumentTypeTable.GetCodeByName(chVorgaenge.Items[e.Index].ToString()).ToString() + StringTable.bm();
            // Remove(Length - 1) drops the last character, the trailing separator, so one checked
            // code 1 becomes "1". With nothing checked the filter falls back to StringTable.EQ().
            Data.DBinVorgaenge = Typen.Length > 0 ? Typen.Remove(Typen.Length - 1) : StringTable.EQ();
            // Totals are recomputed for the rows listed under the new type filter, not over the
            // whole table.
            UpdateSummary(false);
            chVorgaenge.ClearSelected();
        }

        /// <summary>
        /// Bindet das Positionsgrid an die Positionen des Vorgangs
        /// </summary>
        /// <param name="dgv">Positionsgrid</param>
        /// <param name="bsVorgang">BindingSource der Positionen</param>
        public void BindPositionGrid(CustomDataGridView dgv, BindingSource bsVorgang)
        {
            // nur einmal binden
            if (dgv.DataSource != null) return;
            // Binding here happens once per control instance, guarded by the DataSource check
            // above.
            dgv.BindDataSource(StringTable.Gs(), bsVorgang, true);
            UpdateSummary(true);
        }

        /// <summary>
        /// Aktualisiert die Summenzeile (TableVorgang)
        /// </summary>
        /// <param name="bAlle">gibt an, ob die Summen über alle Vorgänge (true) oder über die gelisteten Vorgänge (false) gebildet werden. default = false</param>
        public void UpdateSummary(bool bAlle = false)
        {
            // With bAlle true, two aggregate expressions are computed over all rows of
            // VorgangTable with no row filter. DBNull or an unconvertible result becomes 0. With
            // bAlle false, CalculateTotals works on the rows currently in dgvBeleg. Either way
            // index 0 and index 1 feed the label format below.
            double[] dSummen = bAlle ? new double[] {
                        DataExtensions.ConvertOrDefault<double>(Data.VorgangTable.Compute(StringTable.GT(), StringTable.c()), 0D),
                        DataExtensions.ConvertOrDefault<double>(Data.VorgangTable.Compute(StringTable.Gt(), StringTable.c()), 0D) }
                    : Data.Suche.CalculateTotals(dgvBeleg);
                lbl_Summe.Text = string.Format(StringTable.GU(), dSummen[0], dSummen[1]);
            VoucherSearchPage formBase = Parent as VoucherSearchPage;
            // The hosting page's caption is refreshed with its row count only when the control
            // sits directly on a VoucherSearchPage and the form name is neither of the two
            // excluded names.
            if (!DataExtensions.IsIn<string>(Data.DBFormularName, new string[] { StringTable.au(), StringTable.aV() }) && formBase != null) formBase.Text = formBase.TextWithCount;
        }

        /// <summary>
        /// einen Tab (Zahlungen) hinzufügen. 
        /// Ist Zahlung nur für die Rechnung aktiv. Wenn Rechnung, dann einen Tab für Zahlungen anzeigen.
        /// </summary>
        /// <param name="tID">VorgangsID, die für Zahlungen anzuzeigen ist</param>
        /// <param name="WGID">WarengruppenID des Vorgangs um zu testen, ob es sich um Rechnungen handelt</param>
        public void UpdatePaymentTab(int tID, int WGID)
        {
            // ist Zahlung nur für die Rechnung aktiv
            if (!DataExtensions.IsIn<int>(WGID, new int[] { 4, 5, 14, 15 }))
            {
                // Any group ID other than 4, 5, 14 and 15 hides the payment tab without touching
                // ZahlungsGrid.
                TabPosition.HidePages(tabZahlungen);
                return;
            }

            // The payment grid is constructed with the ID of the first qualifying voucher. Later
            // calls only read the payment table's row count.
            if (ZahlungsGrid == null) ZahlungsGrid = new ReceiptGrid(tID, tabZahlungen, Data, false, true);
            // The tab shows only when the payment table has rows, and its caption carries the
            // count. For example, 3 rows produce the GV format filled with 3.
            int count = Data.Tables[StringTable.Gu()].Rows.Count;
            if (count == 0)
            {
                TabPosition.HidePages(tabZahlungen);
                return;
            }

            TabPosition.ShowPages(tabZahlungen);
            tabZahlungen.Text = string.Format(StringTable.GV(), count);
        }

        /// <summary>
        /// Eigenschaft DmsUserControl
        /// </summary>
        private DocumentListControl ucDMS { get; set; }

        /// <summary>
        /// Zeigt die Dokumente des Vorgangs im Tab Dokumente an. Sind keine Dokumente vorhanden, wird der Tab ausgeblendet.
        /// </summary>
        public void UpdateDmsTab()
        {
            // The document list is created once, with the voucher ID current at that moment.
            if (ucDMS == null)
                ucDMS = new DocumentListControl(EntityKind.Vorgang, Data.VorgangsID.ToString(), tabDokumente, false, false, false);

            // On the first call the list is placed into the empty tab. Later calls only switch it
            // to the current voucher through Value.
            if (tabDokumente.Controls.Count == 0)
                tabDokumente.Controls.Add(ucDMS);
            else
                ucDMS.Value = Data.VorgangsID;

            // The tab is visible only while the list for the current voucher has at least one
            // entry.
            if (ucDMS.Liste.Count > 0)
                TabPosition.ShowPages(tabDokumente);
            else
                TabPosition.HidePages(tabDokumente);
        }

        /// <summary>
        /// wird ein TabPage mit Verknüpfter Vorgang angezeigt. Wird keine Vorgangsverknüpfung gefunden, wird der Tab ausgeblendet.
        /// </summary>
        /// <param name="iVorgangsID">VorgangsID des ausgewählten Belegs</param>
        private void UpdateLinkTab(int iVorgangsID)
        {
            // Created on first use; the ID is reassigned on every call so the same list follows
            // the selection.
            if (vorglink == null) vorglink = vorglink = new LinkedDocumentList(iVorgangsID, tabLinkBelege, true, true);
            vorglink.iVorgangsID = iVorgangsID;

            if (vorglink.Count == 0)
            {
                TabPosition.HidePages(tabLinkBelege);
                return;
            }

            // The page is added back to TabPages if it is no longer in the collection, before it
            // is shown.
            if (!TabPosition.TabPages.Contains(tabLinkBelege)) TabPosition.TabPages.Add(tabLinkBelege);
            TabPosition.ShowPages(tabLinkBelege);
            // The caption comes from the link list so it can reflect the linked vouchers found.
            tabLinkBelege.Text = vorglink.BelegText;
            return;
        }

        /// <summary>
        /// KeyUp der Suchfelder: Enter, Tab oder die Einstellung "Suche mit KeyUp" aktualisiert die Summen
        /// </summary>
        /// <param name="sender">Suchfeld</param>
        /// <param name="e"></param>
        private void Search_KeyUp(object sender, KeyEventArgs e)
        {
            // Raises this control's own KeyUp event with the search box's arguments, so outer
            // subscribers see keys typed in any search field.
            base.OnKeyUp(e);

            // Return or Tab always refreshes the totals. Any other key does so only with the
            // BelegSucheSucheMitKeyUp setting on, and never when an earlier handler set Handled.
            if (!e.Handled && ((Setting.BelegSucheSucheMitKeyUp) || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab))
            {
                UpdateSummary(false);
            }
        }

        /// <summary>
        /// Liefert das Belegverzeichnis mit dem Namen des Belegsgrids aus den übergebenen Controls
        /// </summary>
        /// <param name="controls">zu durchsuchende Controls</param>
        public CustomDataGridView FindGridInControls(Control[] controls)
        {
            // Only the given array is searched, not nested children. The match is by the name
            // Ht(), the name InitializeComponent assigns to dgvBeleg.
            return controls.OfType<CustomDataGridView>().Where(c => c.Name == StringTable.Ht()).FirstOrDefault();
        }

        /// <summary>
        /// Liefert das erste Grid des Controls
        /// </summary>
        public CustomDataGridView GetFirstGridControl()
        {
            // Only direct children of this control are checked, so dgvPositionen, which sits
            // inside tabPositionen, is not found here.
            return (Controls.OfType<CustomDataGridView>()).FirstOrDefault();
        }


        /// <summary>
        /// zeigt oder beschneidet die angezeigten Panels im linken unteren Eck des Vorgangsfensters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CollapsLinksUnten_Click(object sender, EventArgs e)
        {
            // Heights above 25 collapse to 25, otherwise the panel expands to 213, its designer
            // height.
            RechtsFill.Size = new System.Drawing.Size(RechtsFill.Size.Width, RechtsFill.Height > 25 ? 25 : 213);
            // The icon is chosen from the new height: after collapsing to 25 it shows up16, after
            // expanding to 213 it shows down.
            CollapsLinksUnten.BackgroundImage = RechtsFill.Height > 25 ? Icons.down : Icons.up16;
        }

        /// <summary>
        /// Toggled das Umschalten des Bildes, was gerade anzeigt wird
        /// </summary>
        /// <param name="sender">PictureBox</param>
        /// <param name="e"></param>
        private void pb_Orderdetails_Click(object sender, EventArgs e)
        {
            PictureBox pBox = sender as PictureBox;
            // Tag works as a two-state flag. Tag 1 shows the down icon and flips Tag to 0.
            // Anything else, including a null Tag that converts to 0, shows up16 and sets Tag to
            // 1.
            pBox.BackgroundImage = ValueConverter.ConvertTo(pBox.Tag, 0) == 1 ? Icons.down : Icons.up16;
            pBox.Tag = ValueConverter.ConvertTo(pBox.Tag, 0) == 1 ? 0 : 1;
            Refresh();
        }
        /// <summary>
        /// Klick auf den Suchbutton aktualisiert die Summen
        /// </summary>
        /// <param name="sender">bSuche</param>
        /// <param name="e"></param>
        public void OnSearchClick(object sender, EventArgs e)
        {
            UpdateSummary(false);
        }

        /// <summary>
        /// Setzt den Tooltip für mehrzeilige Artikeltexte
        /// </summary>
        /// <param name="sender">dgvPositionen</param>
        /// <param name="e"></param>
        private void dgvPositionen_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvPositionen.Columns.Contains(StringTable.Gv()) && e.ColumnIndex == dgvPositionen.Columns[StringTable.Gv()].Index)
            {
                // The cell is read again from the grid because the event arguments carry only the
                // indices and the value.
                DataGridViewCell cell = dgvPositionen.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // A tooltip is set only for texts of two or more lines: CountNewlines counts the
                // line breaks, plus one when the text does not end in a line break.
                if (DataExtensions.CountNewlines(cell.Value.ToString()) < 2) return;
                // The tooltip holds the full multi-line text, which the single-line cell may cut
                // off.
                cell.ToolTipText = cell.Value.ToString();
            }
        }

        /// <summary>
        /// Eect all/none checkboxes
        /// </summary>
        /// <param name="sender">lVorgandstyp</param>
        /// <param name="e"></param>
        private void lVorgandstyp_Click(object sender, EventArgs e)
        {
            // If nothing is checked, every item gets checked; otherwise every item gets unchecked.
            // For example, with 2 of 3 checked, all 3 become unchecked.
            bool blnNew = (chVorgaenge.CheckedItems.Count == 0);
            // Each SetItemChecked raises ItemCheck, which rebuilds DBinVorgaenge and refreshes the
            // totals per item.
            for (int i = 0; i < chVorgaenge.Items.Count; i++)
                chVorgaenge.SetItemChecked(i, blnNew);
            // Clicking the search button runs OnSearchClick for a final totals refresh.
            bSuche.PerformClick();
        }

        /// <summary>
        /// Rechtsklickmenü (+Wertkopieren) für dgvPos rufen
        /// </summary>
        /// <param name="sender">dgvPositionen</param>
        /// <param name="e"></param>
        private void dgvPositionen_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right-clicks on data rows count; header clicks have RowIndex -1.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgvPositionen.Columns[StringTable.Gv()].Index)
                {
                    // The value is stored before the menu opens, because the menu's click handler
                    // reads only CellValue.
                    CellValue = dgvPositionen.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    // The menu opens at the cursor's screen position taken from MousePosition.
                    cmPosition.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Platziert Wert in Clipboard
        /// </summary>
        /// <param name="sender">Clipboard</param>
        /// <param name="e"></param>
        private void Clipboard_Click(object sender, EventArgs e)
        {
            // Nothing is copied while no article cell has been right-clicked or its text was
            // empty.
            if (!string.IsNullOrEmpty(CellValue)) Clipboard.SetText(CellValue);
        }

        /// <summary>
        /// CheckedChanged des SearchMode (rdo_SearchMode)
        /// </summary>
        /// <param name="sender">radBelege, radArtikel</param>
        /// <param name="e"></param>
        private void radBelege_CheckedChanged(object sender, EventArgs e)
        {
            // The voucher number and article search boxes share nearly the same spot, so exactly
            // one of the pair is visible depending on the mode.
            lVorNr.Visible = tSucheVorgangsNr.Visible = radBelege.Checked;
            lpArtikel.Visible = tSucheArtikel.Visible = radArtikel.Checked;
            // This switches Data.Suche between voucher search and article search before the totals
            // are recomputed.
            Data.Suche.Belegsuche = radBelege.Checked;
            UpdateSummary(false);
        }

        private void radArtikel_Click(object sender, EventArgs e)
        {
            // Removing before adding leaves exactly one CheckedChanged subscription on radArtikel,
            // however often either button is clicked.
            radArtikel.CheckedChanged -= radBelege_CheckedChanged;
            radArtikel.CheckedChanged += new System.EventHandler(this.radBelege_CheckedChanged);
            // The direct call updates the view at once for the button that was just clicked.
            radBelege_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Maus-Klicks im Belegverzeichnis.
        /// <list type="bullet">
        /// <item><description>Doppelklick oder Bearbeiten-Spalte: Bearbeiten des Vorganges</description></item>
        /// <item><description>Drucker-Spalte: Drucken des Belegs</description></item>
        /// <item><description>Löschen-Spalte: Löschen des Vorganges</description></item>
        /// </list>
        /// </summary>
        /// <param name="sender">dgvBeleg</param>
        /// <param name="e"></param>
        public void HandleGridCellMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header rows are ignored.
            if (e.RowIndex < 0) return;
            // The double-click check comes first, so a double-click on the print or delete column
            // edits instead. Subscribers get the row as sender here but the grid in the
            // edit-column case.
            if (e.Clicks == 2) editVorgang?.Invoke(dgvBeleg.Rows[dgvBeleg.CurrentRowIndex], e);
            else if (e.ColumnIndex == EditCell.Index) editVorgang?.Invoke(sender as CustomDataGridView, e);
            else if (e.ColumnIndex == PrinterCell.Index) PrintRowDocument(sender, e);
            else if (e.ColumnIndex == DeleteCell.Index)
            {
                // The row index from the event, not the current row, decides which voucher is
                // deleted. The totals are refreshed only when TryDeleteRecord reports success.
                DataRow row = ((DataRowView)dgvBeleg.Rows[e.RowIndex].DataBoundItem).Row;
                if (DocumentTabHelper.TryDeleteRecord(row)) UpdateSummary(false);
            }
        }

        /// <summary>
        /// Löscht den Datensatz zur angeklickten Zeile und aktualisiert die Summen.
        /// </summary>
        /// <param name="sender">Grid</param>
        /// <param name="e"></param>
        internal void RefreshAfterRowCheck(object sender, DataGridViewCellMouseEventArgs e)
        {
            CustomDataGridView dgv = sender as CustomDataGridView;
            // The table named after the form is filtered by the prefix fX() joined with the
            // clicked row's Bh cell value. The first match, or null when none is found, goes to
            // TryDeleteRecord.
            DataRow form = Data.Tables[Data.DBFormularName.ToString()].Select(StringTable.fX() + dgv.Rows[e.RowIndex].Cells[StringTable.Bh()].Value?.ToString()).FirstOrDefault();
            if (DocumentTabHelper.TryDeleteRecord(form)) UpdateSummary(false);
        }

        /// <summary>
        /// Beleg drucken
        /// </summary>
        /// <param name="sender">dgvBeleg</param>
        /// <param name="e"></param>
        public void PrintRowDocument(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header rows are ignored.
            if (e.RowIndex < 0) return;
            DataRow rVorgang = ((DataRowView)dgvBeleg.Rows[e.RowIndex].DataBoundItem).Row;
            int iVorgangsId = DataRowReader.GetValue(rVorgang, StringTable.Bh(), 0);

            // The question is asked only when the row's fx column is true or missing, since the
            // fallback is true.
            if (DataRowReader.GetValue(rVorgang, StringTable.fx(), true))
            {
                // This counts the target records of the voucher; above one, the plural text parts
                // are filled into the prompt.
                int iZiele = Database2.CountScalar(string.Format(StringTable.fY(), iVorgangsId), null);
                DialogPrompt question = new DialogPrompt(StringTable.fy() 
                    + DataRowReader.GetValue(rVorgang, StringTable.fZ(), StringTable.c()) + StringTable.fz() 
                    + string.Format(StringTable.GA(), DataRowReader.GetValue(rVorgang, StringTable.BL(), StringTable.c())
                    , iZiele > 1 ? StringTable.Ga() : StringTable.c(), iZiele,  iZiele > 1 ? StringTable.aL() : StringTable.c()));

                // Yes opens the target-voucher dialog and ends without printing. No falls through
                // to printing. Any other result ends without printing.
                var result = question.ShowDialog();
                if (result == DialogResult.Yes) 
                {
                    // Ja, Zielbeleg bearbeiten...
                    PaymentDialog manageZielBeleg = new PaymentDialog(DataRowReader.GetValue(rVorgang, StringTable.Bh(), 0), DataRowReader.GetValue(rVorgang, StringTable.BL(), StringTable.c()), DataRowReader.GetValue(rVorgang, StringTable.fZ(), StringTable.c()), DataRowReader.GetValue(rVorgang, StringTable.Bi(), 0));
                    manageZielBeleg.ShowDialog();
                    return;
                }
                else if (result != DialogResult.No)
                {
                    return;
                }
            }
            // The ID comes from the Bh cell of the clicked row, the same column as iVorgangsId
            // above.
            int iFormID = DataExtensions.ConvertOrDefault<int>(dgvBeleg.Rows[e.RowIndex].Cells[StringTable.Bh()].Value, 0);
            // The print form instance is discarded; only its construction is used here.
            _ = new PrintForm(iFormID, null, PrintDialog.PrintAction.None);

            Data.Suche.CalculateTotals(dgvBeleg);
        }

        #region Listendruck

        /// <summary>
        /// Druckt die Liste der gefundenen Belege.
        /// </summary>
        /// <param name="sender">auslösendes Control</param>
        /// <param name="e"></param>
        public void PrintReport(object sender, EventArgs e)
        {
            // The wait cursor covers the SQL queries and stays until the dialog closes.
            Cursor = Cursors.WaitCursor;
            // The report file path is the global form path plus one of two layout names. The
            // Rechnung form gets its own layout, and every other form uses the GC one.
            PrintDialog frmListeLL = new PrintDialog
            {
                Text = StringTable.GB() + Data.DBFormularName.ToString(),
                FormPath = App.Business.FormularManager.GlobalFormularPath + (StringTable.Gb() + (Data.DBFormularName == DocumentType.Rechnung.ToString() ? StringTable.Gc() : StringTable.GC()))
            };

            // Related data are passed to the report as variables rather than as a separate master
            // table.
            frmListeLL.autoMastermode = LlAutoMasterMode.AsVariables;

            // Both tables use Data.Suche.CommandWhere, so the report lists the same vouchers as
            // the current search. The first table, named GE, is the report's main data source.
            DataSet set = new DataSet(Data.DBFormularName.ToString());
            set.Tables.Add(AppSettings.Sql.QueryRowOrTable(StringTable.GD() + Data.DBFormularName + StringTable.Gd() + Data.Suche.CommandWhere, StringTable.GE()));
            set.Tables.Add(AppSettings.Sql.QueryRowOrTable(StringTable.Ge() + Data.Suche.CommandWhere + StringTable.bs(), StringTable.GF()));
            frmListeLL.ListLabelEngine.SetDataBinding(set, StringTable.GE());

            frmListeLL.ShowDialog();
            // After the dialog the cursor is set to Hand, not back to the default.
            Cursor = Cursors.Hand;
            // Suche im aufrufenden Formular aktualisieren
            Form f = App.Archiving.DistanceService.FindParentForm(sender);
            CustomDataGridView dgv = f.Controls.OfType<CustomDataGridView>().Where(c => c.Name == StringTable.Ht()).FirstOrDefault();
            Data.Suche.CalculateTotals(dgv);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the container created in InitializeComponent; it is disposed only
            // on an explicit Dispose, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. dgvBeleg fills the left area above the totals bar
        /// (Pnl_LeftCenter), a one-pixel splitter and RechtsFill, which holds the tabs and the
        /// collapse button at the 213 height that CollapsLinksUnten_Click toggles. Rechts is docked
        /// right with the search panel on top and the read-only header fields below. Every search
        /// box KeyUp goes to Search_KeyUp, both radio buttons' Click goes to radArtikel_Click,
        /// bSuche goes to OnSearchClick, and dgvBeleg disallows multi-select, which
        /// dgvBeleg_SelectionChanged relies on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentView));
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            Rechts = new Panel();
            pnlVorgangTop = new Panel();
            txtBemerkung = new RichTextEditor();
            KopfAdressDetails = new HeaderPanel();
            lblBemerkung = new Label();
            tKalenderWoche = new TextBox();
            label16 = new Label();
            tDispodatum = new TextBox();
            label15 = new Label();
            tGPBelegDatum = new TextBox();
            label12 = new Label();
            tGPBelegNr = new TextBox();
            label6 = new Label();
            tVersand = new TextBox();
            tAnspr = new TextBox();
            tLand = new TextBox();
            tOrt = new TextBox();
            lArt = new Label();
            label11 = new Label();
            tPLZ = new TextBox();
            tStrasse1 = new TextBox();
            tVorgangName2 = new TextBox();
            tVorgangName1 = new TextBox();
            tVorgangsNr = new TextBox();
            tVorgangMatchCode = new TextBox();
            tVorgArt = new TextBox();
            tVorgangsDatum = new TextBox();
            label18 = new Label();
            label17 = new Label();
            label14 = new Label();
            label13 = new Label();
            label10 = new Label();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            tAdrNr = new TextBox();
            label19 = new Label();
            RechtsOben = new Panel();
            tSucheVorgangsNr = new ValueTextBox();
            lVorNr = new Label();
            tTop = new ValueTextBox();
            tSucheOrt = new ValueTextBox();
            radBelege = new RadioButton();
            lOrt = new Label();
            radArtikel = new RadioButton();
            tSucheName = new ValueTextBox();
            chVorgaenge = new CheckedListBox();
            lVorgandstyp = new UnderlineLabel();
            KopfSuche = new HeaderPanel();
            bSuche = new Button();
            tDatum_bis = new ValueTextBox();
            tDatum_von = new ValueTextBox();
            label3 = new Label();
            label5 = new Label();
            tSucheArtikel = new ValueTextBox();
            lpArtikel = new Label();
            lNamen = new Label();
            panel6 = new Panel();
            RechtsFill = new Panel();
            TabPosition = new StyledTabControl();
            tabPositionen = new TabPage();
            dgvPositionen = new CustomDataGridView();
            Position = new DataGridViewTextBoxColumn();
            vpPositionTyp = new DataGridViewTextBoxColumn();
            vpArtikelNr = new DataGridViewTextBoxColumn();
            cpArtikeltext = new DataGridViewTextBoxColumn();
            vpMenge = new DataGridViewTextBoxColumn();
            vpPreis = new DataGridViewTextBoxColumn();
            vpRabatt = new DataGridViewTextBoxColumn();
            tabDokumente = new TabPage();
            tabZahlungen = new TabPage();
            tabLinkBelege = new TabPage();
            verkBelege = new Panel();
            panel1 = new Panel();
            CollapsLinksUnten = new PictureBox();
            splitter1 = new Splitter();
            dgvBeleg = new App.Ui.GridView();
            VorgangsArt = new DataGridViewTextBoxColumn();
            VorgangsNr = new DataGridViewTextBoxColumn();
            AdressNr = new DataGridViewTextBoxColumn();
            Name1 = new DataGridViewTextBoxColumn();
            SummeNetto = new DataGridViewTextBoxColumn();
            SummeBrutto = new DataGridViewTextBoxColumn();
            PrinterCell = new ImageActionColumn();
            EditCell = new ImageActionColumn();
            DeleteCell = new ImageActionColumn();
            cmPosition = new GridContextMenu();
            inDieZwischenablageToolStripMenuItem = new ToolStripMenuItem();
            Pnl_LeftCenter = new Panel();
            label1 = new Label();
            lbl_Summe = new Label();
            Rechts.SuspendLayout();
            pnlVorgangTop.SuspendLayout();
            RechtsOben.SuspendLayout();
            KopfSuche.SuspendLayout();
            RechtsFill.SuspendLayout();
            TabPosition.SuspendLayout();
            tabPositionen.SuspendLayout();
            ((ISupportInitialize)dgvPositionen).BeginInit();
            verkBelege.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)CollapsLinksUnten).BeginInit();
            ((ISupportInitialize)dgvBeleg).BeginInit();
            cmPosition.SuspendLayout();
            Pnl_LeftCenter.SuspendLayout();
            SuspendLayout();
            // 
            // Rechts
            // 
            Rechts.Controls.Add(pnlVorgangTop);
            Rechts.Controls.Add(RechtsOben);
            Rechts.Controls.Add(panel6);
            Rechts.Dock = DockStyle.Right;
            Rechts.Location = new Point(809, 0);
            Rechts.Margin = new Padding(4, 3, 4, 3);
            Rechts.Name = StringTable.GW();
            Rechts.Size = new Size(290, 708);
            Rechts.TabIndex = 113;
            // 
            // pnlVorgangTop
            // 
            pnlVorgangTop.BackColor = Color.Silver;
            pnlVorgangTop.Controls.Add(txtBemerkung);
            pnlVorgangTop.Controls.Add(KopfAdressDetails);
            pnlVorgangTop.Controls.Add(lblBemerkung);
            pnlVorgangTop.Controls.Add(tKalenderWoche);
            pnlVorgangTop.Controls.Add(label16);
            pnlVorgangTop.Controls.Add(tDispodatum);
            pnlVorgangTop.Controls.Add(label15);
            pnlVorgangTop.Controls.Add(tGPBelegDatum);
            pnlVorgangTop.Controls.Add(label12);
            pnlVorgangTop.Controls.Add(tGPBelegNr);
            pnlVorgangTop.Controls.Add(label6);
            pnlVorgangTop.Controls.Add(tVersand);
            pnlVorgangTop.Controls.Add(tAnspr);
            pnlVorgangTop.Controls.Add(tLand);
            pnlVorgangTop.Controls.Add(tOrt);
            pnlVorgangTop.Controls.Add(lArt);
            pnlVorgangTop.Controls.Add(label11);
            pnlVorgangTop.Controls.Add(tPLZ);
            pnlVorgangTop.Controls.Add(tStrasse1);
            pnlVorgangTop.Controls.Add(tVorgangName2);
            pnlVorgangTop.Controls.Add(tVorgangName1);
            pnlVorgangTop.Controls.Add(tVorgangsNr);
            pnlVorgangTop.Controls.Add(tVorgangMatchCode);
            pnlVorgangTop.Controls.Add(tVorgArt);
            pnlVorgangTop.Controls.Add(tVorgangsDatum);
            pnlVorgangTop.Controls.Add(label18);
            pnlVorgangTop.Controls.Add(label17);
            pnlVorgangTop.Controls.Add(label14);
            pnlVorgangTop.Controls.Add(label13);
            pnlVorgangTop.Controls.Add(label10);
            pnlVorgangTop.Controls.Add(label9);
            pnlVorgangTop.Controls.Add(label8);
            pnlVorgangTop.Controls.Add(label7);
            pnlVorgangTop.Controls.Add(tAdrNr);
            pnlVorgangTop.Controls.Add(label19);
            pnlVorgangTop.Dock = DockStyle.Fill;
            pnlVorgangTop.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            pnlVorgangTop.ForeColor = SystemColors.ControlText;
            pnlVorgangTop.Location = new Point(1, 234);
            pnlVorgangTop.Margin = new Padding(4, 3, 4, 3);
            pnlVorgangTop.Name = StringTable.Gw();
            pnlVorgangTop.Size = new Size(289, 474);
            pnlVorgangTop.TabIndex = 277;
            // 
            // txtBemerkung
            // 
            txtBemerkung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtBemerkung.BackColor = SystemColors.Control;
            txtBemerkung.BackgroundColorOnEnter = true;
            txtBemerkung.BorderColor = Color.DarkGray;
            txtBemerkung.BorderSize = 1;
            txtBemerkung.BorderStyle = BorderStyle.None;
            txtBemerkung.BStyle = BorderStyle.FixedSingle;
            txtBemerkung.Cursor = Cursors.Arrow;
            txtBemerkung.FontDefaultStyle = new Font(StringTable.D(), 9f);
            txtBemerkung.FontDefaultUseStammSettings = false;
            txtBemerkung.Location = new Point(13, 308);
            txtBemerkung.Margin = new Padding(4, 3, 4, 3);
            txtBemerkung.Name = StringTable.GX();
            txtBemerkung.ReadOnly = true;
            txtBemerkung.Size = new Size(264, 152);
            txtBemerkung.TabIndex = 297;
            txtBemerkung.TabStop = false;
            txtBemerkung.Text = StringTable.c();
            txtBemerkung.TextModus = RichTextEditor.TextMode.RTFOnly;
            txtBemerkung.UseRTF = true;
            // 
            // KopfAdressDetails
            // 
            KopfAdressDetails.AbstandX = 2;
            KopfAdressDetails.AbstandY = 0;
            KopfAdressDetails.BackColor = Color.Gray;
            KopfAdressDetails.Dock = DockStyle.Top;
            KopfAdressDetails.Font = new Font(StringTable.D(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            KopfAdressDetails.ForeColor = Color.White;
            KopfAdressDetails.HeaderText = StringTable.GE();
            KopfAdressDetails.Linie_Color = Color.White;
            KopfAdressDetails.Linie_ColorFuss = Color.White;
            KopfAdressDetails.LinieFuss_PosY = -1;
            KopfAdressDetails.LinieFuss_Visible = true;
            KopfAdressDetails.LinieKopf_PosY = 0;
            KopfAdressDetails.LinieKopf_Visible = true;
            KopfAdressDetails.Location = new Point(0, 0);
            KopfAdressDetails.Logo = null;
            KopfAdressDetails.LogoAbstandX = 0;
            KopfAdressDetails.LogoAbstandY = 0;
            KopfAdressDetails.LogoAbstandZurSchrift = 0;
            KopfAdressDetails.LogoGroesseInPt = new Size(0, 0);
            KopfAdressDetails.Margin = new Padding(4, 3, 4, 3);
            KopfAdressDetails.Name = StringTable.Gx();
            KopfAdressDetails.Padding = new Padding(0, 0, 0, 2);
            KopfAdressDetails.Size = new Size(289, 29);
            KopfAdressDetails.TabIndex = 269;
            // 
            // lblBemerkung
            // 
            lblBemerkung.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblBemerkung.BackColor = Color.Silver;
            lblBemerkung.Font = new Font(StringTable.e(), 7.5f);
            lblBemerkung.ForeColor = SystemColors.ControlText;
            lblBemerkung.Location = new Point(198, 283);
            lblBemerkung.Margin = new Padding(4, 0, 4, 0);
            lblBemerkung.Name = StringTable.GY();
            lblBemerkung.Size = new Size(79, 22);
            lblBemerkung.TabIndex = 280;
            lblBemerkung.Text = StringTable.GS();
            lblBemerkung.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tKalenderWoche
            // 
            tKalenderWoche.BorderStyle = BorderStyle.FixedSingle;
            tKalenderWoche.Location = new Point(210, 259);
            tKalenderWoche.Margin = new Padding(4, 3, 4, 3);
            tKalenderWoche.Name = StringTable.Gy();
            tKalenderWoche.ReadOnly = true;
            tKalenderWoche.Size = new Size(67, 21);
            tKalenderWoche.TabIndex = 296;
            tKalenderWoche.TabStop = false;
            tKalenderWoche.TextAlign = HorizontalAlignment.Center;
            // 
            // label16
            // 
            label16.BackColor = Color.Transparent;
            label16.ForeColor = SystemColors.ControlText;
            label16.Location = new Point(164, 262);
            label16.Margin = new Padding(4, 0, 4, 0);
            label16.Name = StringTable.GZ();
            label16.Size = new Size(49, 15);
            label16.TabIndex = 295;
            label16.Text = StringTable.Gz();
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tDispodatum
            // 
            tDispodatum.BorderStyle = BorderStyle.FixedSingle;
            tDispodatum.Location = new Point(79, 259);
            tDispodatum.Margin = new Padding(4, 3, 4, 3);
            tDispodatum.Name = StringTable.gA();
            tDispodatum.ReadOnly = true;
            tDispodatum.Size = new Size(84, 21);
            tDispodatum.TabIndex = 293;
            tDispodatum.TabStop = false;
            tDispodatum.TextAlign = HorizontalAlignment.Center;
            // 
            // label15
            // 
            label15.BackColor = Color.Transparent;
            label15.ForeColor = SystemColors.ControlText;
            label15.Location = new Point(12, 260);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = StringTable.ga();
            label15.Padding = new Padding(0, 0, 0, 2);
            label15.Size = new Size(70, 20);
            label15.TabIndex = 294;
            label15.Text = StringTable.gB();
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tGPBelegDatum
            // 
            tGPBelegDatum.BorderStyle = BorderStyle.FixedSingle;
            tGPBelegDatum.Location = new Point(79, 239);
            tGPBelegDatum.Margin = new Padding(4, 3, 4, 3);
            tGPBelegDatum.Name = StringTable.gb();
            tGPBelegDatum.ReadOnly = true;
            tGPBelegDatum.Size = new Size(198, 21);
            tGPBelegDatum.TabIndex = 291;
            tGPBelegDatum.TabStop = false;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.ForeColor = SystemColors.ControlText;
            label12.Location = new Point(12, 240);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = StringTable.gC();
            label12.Size = new Size(70, 19);
            label12.TabIndex = 292;
            label12.Text = StringTable.gc();
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tGPBelegNr
            // 
            tGPBelegNr.BorderStyle = BorderStyle.FixedSingle;
            tGPBelegNr.Location = new Point(79, 219);
            tGPBelegNr.Margin = new Padding(4, 3, 4, 3);
            tGPBelegNr.Name = StringTable.gD();
            tGPBelegNr.ReadOnly = true;
            tGPBelegNr.Size = new Size(198, 21);
            tGPBelegNr.TabIndex = 289;
            tGPBelegNr.TabStop = false;
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(12, 220);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = StringTable.gd();
            label6.Size = new Size(70, 19);
            label6.TabIndex = 290;
            label6.Text = StringTable.gE();
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tVersand
            // 
            tVersand.BorderStyle = BorderStyle.FixedSingle;
            tVersand.Location = new Point(79, 199);
            tVersand.Margin = new Padding(4, 3, 4, 3);
            tVersand.Name = StringTable.ge();
            tVersand.ReadOnly = true;
            tVersand.Size = new Size(198, 21);
            tVersand.TabIndex = 283;
            tVersand.TabStop = false;
            // 
            // tAnspr
            // 
            tAnspr.BorderStyle = BorderStyle.FixedSingle;
            tAnspr.Location = new Point(79, 179);
            tAnspr.Margin = new Padding(4, 3, 4, 3);
            tAnspr.Name = StringTable.gF();
            tAnspr.ReadOnly = true;
            tAnspr.Size = new Size(198, 21);
            tAnspr.TabIndex = 281;
            tAnspr.TabStop = false;
            // 
            // tLand
            // 
            tLand.BorderStyle = BorderStyle.FixedSingle;
            tLand.Location = new Point(214, 159);
            tLand.Margin = new Padding(4, 3, 4, 3);
            tLand.Name = StringTable.gf();
            tLand.ReadOnly = true;
            tLand.Size = new Size(63, 21);
            tLand.TabIndex = 280;
            tLand.TabStop = false;
            // 
            // tOrt
            // 
            tOrt.BorderStyle = BorderStyle.FixedSingle;
            tOrt.Location = new Point(122, 159);
            tOrt.Margin = new Padding(4, 3, 4, 3);
            tOrt.Name = StringTable.gG();
            tOrt.ReadOnly = true;
            tOrt.Size = new Size(93, 21);
            tOrt.TabIndex = 278;
            tOrt.TabStop = false;
            // 
            // lArt
            // 
            lArt.BackColor = Color.Transparent;
            lArt.ForeColor = SystemColors.ControlText;
            lArt.Location = new Point(159, 60);
            lArt.Margin = new Padding(4, 0, 4, 0);
            lArt.Name = StringTable.gg();
            lArt.Size = new Size(38, 15);
            lArt.TabIndex = 275;
            lArt.Text = StringTable.gH();
            lArt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.ForeColor = SystemColors.ControlText;
            label11.Location = new Point(159, 39);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = StringTable.gh();
            label11.Size = new Size(38, 20);
            label11.TabIndex = 275;
            label11.Text = StringTable.gI();
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tPLZ
            // 
            tPLZ.BorderStyle = BorderStyle.FixedSingle;
            tPLZ.Location = new Point(79, 159);
            tPLZ.Margin = new Padding(4, 3, 4, 3);
            tPLZ.Name = StringTable.gi();
            tPLZ.ReadOnly = true;
            tPLZ.Size = new Size(44, 21);
            tPLZ.TabIndex = 273;
            tPLZ.TabStop = false;
            // 
            // tStrasse1
            // 
            tStrasse1.BorderStyle = BorderStyle.FixedSingle;
            tStrasse1.Location = new Point(79, 139);
            tStrasse1.Margin = new Padding(4, 3, 4, 3);
            tStrasse1.Name = StringTable.gJ();
            tStrasse1.ReadOnly = true;
            tStrasse1.Size = new Size(198, 21);
            tStrasse1.TabIndex = 273;
            tStrasse1.TabStop = false;
            // 
            // tVorgangName2
            // 
            tVorgangName2.BorderStyle = BorderStyle.FixedSingle;
            tVorgangName2.Location = new Point(79, 119);
            tVorgangName2.Margin = new Padding(4, 3, 4, 3);
            tVorgangName2.Name = StringTable.gj();
            tVorgangName2.ReadOnly = true;
            tVorgangName2.Size = new Size(198, 21);
            tVorgangName2.TabIndex = 273;
            tVorgangName2.TabStop = false;
            // 
            // tVorgangName1
            // 
            tVorgangName1.BorderStyle = BorderStyle.FixedSingle;
            tVorgangName1.Location = new Point(79, 99);
            tVorgangName1.Margin = new Padding(4, 3, 4, 3);
            tVorgangName1.Name = StringTable.gK();
            tVorgangName1.ReadOnly = true;
            tVorgangName1.Size = new Size(198, 21);
            tVorgangName1.TabIndex = 273;
            tVorgangName1.TabStop = false;
            // 
            // tVorgangsNr
            // 
            tVorgangsNr.BorderStyle = BorderStyle.FixedSingle;
            tVorgangsNr.Location = new Point(79, 39);
            tVorgangsNr.Margin = new Padding(4, 3, 4, 3);
            tVorgangsNr.Name = StringTable.gk();
            tVorgangsNr.ReadOnly = true;
            tVorgangsNr.Size = new Size(80, 21);
            tVorgangsNr.TabIndex = 271;
            tVorgangsNr.TabStop = false;
            // 
            // tVorgangMatchCode
            // 
            tVorgangMatchCode.BorderStyle = BorderStyle.FixedSingle;
            tVorgangMatchCode.Location = new Point(79, 79);
            tVorgangMatchCode.Margin = new Padding(4, 3, 4, 3);
            tVorgangMatchCode.Name = StringTable.gL();
            tVorgangMatchCode.ReadOnly = true;
            tVorgangMatchCode.Size = new Size(198, 21);
            tVorgangMatchCode.TabIndex = 263;
            tVorgangMatchCode.TabStop = false;
            // 
            // tVorgArt
            // 
            tVorgArt.BorderStyle = BorderStyle.FixedSingle;
            tVorgArt.Location = new Point(197, 59);
            tVorgArt.Margin = new Padding(4, 3, 4, 3);
            tVorgArt.Name = StringTable.gl();
            tVorgArt.ReadOnly = true;
            tVorgArt.Size = new Size(80, 21);
            tVorgArt.TabIndex = 288;
            tVorgArt.TabStop = false;
            tVorgArt.TextAlign = HorizontalAlignment.Center;
            // 
            // tVorgangsDatum
            // 
            tVorgangsDatum.BorderStyle = BorderStyle.FixedSingle;
            tVorgangsDatum.Location = new Point(197, 39);
            tVorgangsDatum.Margin = new Padding(4, 3, 4, 3);
            tVorgangsDatum.Name = StringTable.gM();
            tVorgangsDatum.ReadOnly = true;
            tVorgangsDatum.Size = new Size(80, 21);
            tVorgangsDatum.TabIndex = 288;
            tVorgangsDatum.TabStop = false;
            tVorgangsDatum.TextAlign = HorizontalAlignment.Center;
            // 
            // label18
            // 
            label18.BackColor = Color.Transparent;
            label18.ForeColor = SystemColors.ControlText;
            label18.Location = new Point(12, 200);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = StringTable.gm();
            label18.Size = new Size(70, 19);
            label18.TabIndex = 284;
            label18.Text = StringTable.gN();
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.BackColor = Color.Transparent;
            label17.ForeColor = SystemColors.ControlText;
            label17.Location = new Point(12, 181);
            label17.Margin = new Padding(4, 0, 4, 0);
            label17.Name = StringTable.gn();
            label17.Size = new Size(70, 18);
            label17.TabIndex = 282;
            label17.Text = StringTable.gO();
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.BackColor = Color.Transparent;
            label14.ForeColor = SystemColors.ControlText;
            label14.Location = new Point(12, 161);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = StringTable.go();
            label14.Size = new Size(70, 19);
            label14.TabIndex = 277;
            label14.Text = StringTable.gP();
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.BackColor = Color.Transparent;
            label13.ForeColor = SystemColors.ControlText;
            label13.Location = new Point(12, 140);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = StringTable.gp();
            label13.Size = new Size(70, 19);
            label13.TabIndex = 274;
            label13.Text = StringTable.GO();
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.ForeColor = SystemColors.ControlText;
            label10.Location = new Point(12, 120);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = StringTable.gQ();
            label10.Size = new Size(70, 19);
            label10.TabIndex = 274;
            label10.Text = StringTable.GN();
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.ForeColor = SystemColors.ControlText;
            label9.Location = new Point(12, 100);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = StringTable.gq();
            label9.Size = new Size(70, 19);
            label9.TabIndex = 274;
            label9.Text = StringTable.fZ();
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.ForeColor = SystemColors.ControlText;
            label8.Location = new Point(12, 39);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = StringTable.gR();
            label8.Size = new Size(70, 19);
            label8.TabIndex = 272;
            label8.Text = StringTable.gr();
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(12, 80);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = StringTable.gS();
            label7.Size = new Size(70, 19);
            label7.TabIndex = 270;
            label7.Text = StringTable.gs();
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tAdrNr
            // 
            tAdrNr.BorderStyle = BorderStyle.FixedSingle;
            tAdrNr.Location = new Point(79, 59);
            tAdrNr.Margin = new Padding(4, 3, 4, 3);
            tAdrNr.Name = StringTable.gT();
            tAdrNr.ReadOnly = true;
            tAdrNr.Size = new Size(80, 21);
            tAdrNr.TabIndex = 285;
            tAdrNr.TabStop = false;
            // 
            // label19
            // 
            label19.BackColor = Color.Transparent;
            label19.ForeColor = SystemColors.ControlText;
            label19.Location = new Point(12, 60);
            label19.Margin = new Padding(4, 0, 4, 0);
            label19.Name = StringTable.gt();
            label19.Size = new Size(70, 19);
            label19.TabIndex = 286;
            label19.Text = StringTable.GM();
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RechtsOben
            // 
            RechtsOben.BackColor = Color.Silver;
            RechtsOben.Controls.Add(tSucheVorgangsNr);
            RechtsOben.Controls.Add(lVorNr);
            RechtsOben.Controls.Add(tTop);
            RechtsOben.Controls.Add(tSucheOrt);
            RechtsOben.Controls.Add(radBelege);
            RechtsOben.Controls.Add(lOrt);
            RechtsOben.Controls.Add(radArtikel);
            RechtsOben.Controls.Add(tSucheName);
            RechtsOben.Controls.Add(chVorgaenge);
            RechtsOben.Controls.Add(lVorgandstyp);
            RechtsOben.Controls.Add(KopfSuche);
            RechtsOben.Controls.Add(tDatum_bis);
            RechtsOben.Controls.Add(tDatum_von);
            RechtsOben.Controls.Add(label3);
            RechtsOben.Controls.Add(label5);
            RechtsOben.Controls.Add(tSucheArtikel);
            RechtsOben.Controls.Add(lpArtikel);
            RechtsOben.Controls.Add(lNamen);
            RechtsOben.Dock = DockStyle.Top;
            RechtsOben.ForeColor = SystemColors.ControlText;
            RechtsOben.Location = new Point(1, 0);
            RechtsOben.Margin = new Padding(0);
            RechtsOben.Name = StringTable.gU();
            RechtsOben.Size = new Size(289, 234);
            RechtsOben.TabIndex = 114;
            // 
            // tSucheVorgangsNr
            // 
            tSucheVorgangsNr.BorderColor = Color.DarkGray;
            tSucheVorgangsNr.BorderStyle = BorderStyle.FixedSingle;
            tSucheVorgangsNr.ForeColor = Color.Black;
            tSucheVorgangsNr.Location = new Point(70, 78);
            tSucheVorgangsNr.Margin = new Padding(4, 3, 4, 3);
            tSucheVorgangsNr.Name = StringTable.gu();
            tSucheVorgangsNr.Size = new Size(102, 21);
            tSucheVorgangsNr.TabIndex = 30;
            tSucheVorgangsNr.ValueAllowNullValue = true;
            tSucheVorgangsNr.ValueAllowSpace = false;
            tSucheVorgangsNr.ValueMaxDate = new DateTime(0L);
            tSucheVorgangsNr.ValueMinDate = new DateTime(0L);
            tSucheVorgangsNr.KeyUp += new KeyEventHandler(this.Search_KeyUp);
            // 
            // lVorNr
            // 
            lVorNr.BackColor = Color.Transparent;
            lVorNr.ForeColor = SystemColors.ControlText;
            lVorNr.Location = new Point(10, 80);
            lVorNr.Margin = new Padding(4, 0, 4, 0);
            lVorNr.Name = StringTable.gV();
            lVorNr.Size = new Size(57, 20);
            lVorNr.TabIndex = 275;
            lVorNr.Text = StringTable.gr();
            lVorNr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tTop
            // 
            tTop.BorderColor = Color.DarkGray;
            tTop.BorderStyle = BorderStyle.FixedSingle;
            tTop.ForeColor = Color.Black;
            tTop.Location = new Point(201, 198);
            tTop.Margin = new Padding(4, 3, 4, 3);
            tTop.Name = StringTable.gv();
            tTop.Size = new Size(76, 21);
            tTop.TabIndex = 50;
            tTop.TabStop = false;
            tTop.Text = StringTable.gW();
            tTop.TextAlign = HorizontalAlignment.Center;
            tTop.ValueAllowSpace = false;
            tTop.ValueMaxDate = new DateTime(0L);
            tTop.ValueMinDate = new DateTime(0L);
            tTop.ValueTyp = ValueTextBox.ValueKind.Zahl;
            tTop.KeyUp += new KeyEventHandler(this.Search_KeyUp);
            // 
            // tSucheOrt
            // 
            tSucheOrt.BorderColor = Color.DarkGray;
            tSucheOrt.BorderStyle = BorderStyle.FixedSingle;
            tSucheOrt.ForeColor = Color.Black;
            tSucheOrt.Location = new Point(203, 78);
            tSucheOrt.Margin = new Padding(4, 3, 4, 3);
            tSucheOrt.Name = StringTable.gw();
            tSucheOrt.Size = new Size(73, 21);
            tSucheOrt.TabIndex = 12;
            tSucheOrt.ValueMaxDate = new DateTime(0L);
            tSucheOrt.ValueMinDate = new DateTime(0L);
            tSucheOrt.ValueRegExKey = StringTable.gX();
            tSucheOrt.ValueTyp = ValueTextBox.ValueKind.RegExKey;
            tSucheOrt.KeyUp += new KeyEventHandler(this.Search_KeyUp);
            // 
            // radBelege
            // 
            radBelege.AutoSize = true;
            radBelege.Checked = true;
            radBelege.Location = new Point(70, 32);
            radBelege.Margin = new Padding(4, 3, 4, 3);
            radBelege.Name = StringTable.gx();
            radBelege.Size = new Size(90, 19);
            radBelege.TabIndex = 272;
            radBelege.TabStop = true;
            radBelege.Text = StringTable.gY();
            radBelege.UseVisualStyleBackColor = true;
            radBelege.Click += new EventHandler(this.radArtikel_Click);
            // 
            // lOrt
            // 
            lOrt.BackColor = Color.Transparent;
            lOrt.ForeColor = SystemColors.ControlText;
            lOrt.Location = new Point(176, 79);
            lOrt.Margin = new Padding(4, 0, 4, 0);
            lOrt.Name = StringTable.gy();
            lOrt.Size = new Size(29, 20);
            lOrt.TabIndex = 1;
            lOrt.Text = StringTable.Go();
            lOrt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radArtikel
            // 
            radArtikel.AutoSize = true;
            radArtikel.Location = new Point(172, 32);
            radArtikel.Margin = new Padding(4, 3, 4, 3);
            radArtikel.Name = StringTable.gZ();
            radArtikel.Size = new Size(108, 19);
            radArtikel.TabIndex = 276;
            radArtikel.Text = StringTable.gz();
            radArtikel.UseVisualStyleBackColor = true;
            radArtikel.Click += new EventHandler(this.radArtikel_Click);
            // 
            // tSucheName
            // 
            tSucheName.BackColor = Color.White;
            tSucheName.BorderColor = Color.DarkGray;
            tSucheName.BorderStyle = BorderStyle.FixedSingle;
            tSucheName.ForeColor = Color.Black;
            tSucheName.Location = new Point(70, 58);
            tSucheName.Margin = new Padding(4, 3, 4, 3);
            tSucheName.Name = StringTable.HA();
            tSucheName.Size = new Size(206, 21);
            tSucheName.TabIndex = 10;
            tSucheName.ValueAllowNullValue = true;
            tSucheName.ValueMaxDate = new DateTime(0L);
            tSucheName.ValueMinDate = new DateTime(0L);
            tSucheName.ValueRegExKey = StringTable.gX();
            tSucheName.ValueTyp = ValueTextBox.ValueKind.RegExKey;
            tSucheName.KeyUp += new KeyEventHandler(this.Search_KeyUp);
            // 
            // chVorgaenge
            // 
            chVorgaenge.BackColor = Color.Silver;
            chVorgaenge.BorderStyle = BorderStyle.None;
            chVorgaenge.CheckOnClick = true;
            chVorgaenge.ForeColor = Color.Black;
            chVorgaenge.FormattingEnabled = true;
            chVorgaenge.Location = new Point(13, 135);
            chVorgaenge.Margin = new Padding(4, 3, 4, 0);
            chVorgaenge.Name = StringTable.Ha();
            chVorgaenge.Size = new Size(156, 96);
            chVorgaenge.TabIndex = 273;
            chVorgaenge.TabStop = false;
            // 
            // lVorgandstyp
            // 
            lVorgandstyp.BackColor = Color.Silver;
            lVorgandstyp.Cursor = Cursors.Hand;
            lVorgandstyp.FlatStyle = FlatStyle.Flat;
            lVorgandstyp.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lVorgandstyp.ForeColor = Color.SeaGreen;
            lVorgandstyp.Location = new Point(10, 111);
            lVorgandstyp.Margin = new Padding(4, 0, 4, 0);
            lVorgandstyp.Name = StringTable.HB();
            lVorgandstyp.Size = new Size(92, 25);
            lVorgandstyp.TabIndex = 272;
            lVorgandstyp.Text = StringTable.Gm();
            lVorgandstyp.TextAlign = ContentAlignment.MiddleLeft;
            lVorgandstyp.UnderlineColor = Color.SeaGreen;
            lVorgandstyp.Click += new EventHandler(this.lVorgandstyp_Click);
            // 
            // KopfSuche
            // 
            KopfSuche.AbstandX = 4;
            KopfSuche.AbstandY = -3;
            KopfSuche.BackColor = Color.Gray;
            KopfSuche.Controls.Add(bSuche);
            KopfSuche.Dock = DockStyle.Top;
            KopfSuche.Font = new Font(StringTable.D(), 8.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            KopfSuche.ForeColor = Color.WhiteSmoke;
            KopfSuche.HeaderText = StringTable.Hb();
            KopfSuche.Linie_Color = Color.White;
            KopfSuche.Linie_ColorFuss = Color.White;
            KopfSuche.LinieFuss_PosY = -2;
            KopfSuche.LinieFuss_Visible = true;
            KopfSuche.LinieKopf_PosY = 0;
            KopfSuche.LinieKopf_Visible = false;
            KopfSuche.Location = new Point(0, 0);
            KopfSuche.Logo = null;
            KopfSuche.LogoAbstandX = 0;
            KopfSuche.LogoAbstandY = 0;
            KopfSuche.LogoAbstandZurSchrift = 2;
            KopfSuche.LogoGroesseInPt = new Size(0, 0);
            KopfSuche.Margin = new Padding(4, 3, 4, 3);
            KopfSuche.Name = StringTable.HC();
            KopfSuche.Padding = new Padding(0, 0, 0, 2);
            KopfSuche.Size = new Size(289, 28);
            KopfSuche.TabIndex = 270;
            // 
            // bSuche
            // 
            bSuche.Font = new Font(StringTable.D(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            bSuche.ForeColor = Color.Black;
            bSuche.Image = Icons.refresh;
            bSuche.ImageAlign = ContentAlignment.MiddleLeft;
            bSuche.Location = new Point(146, 1);
            bSuche.Margin = new Padding(4, 3, 4, 3);
            bSuche.Name = StringTable.Hc();
            bSuche.Size = new Size(142, 23);
            bSuche.TabIndex = 277;
            bSuche.Text = StringTable.HD();
            bSuche.TextAlign = ContentAlignment.MiddleRight;
            bSuche.UseVisualStyleBackColor = true;
            bSuche.Click += new EventHandler(this.OnSearchClick);
            // 
            // tDatum_bis
            // 
            tDatum_bis.BorderColor = Color.DarkGray;
            tDatum_bis.BorderStyle = BorderStyle.FixedSingle;
            tDatum_bis.ForeColor = Color.Black;
            tDatum_bis.Location = new Point(201, 150);
            tDatum_bis.Margin = new Padding(4, 3, 4, 3);
            tDatum_bis.Name = StringTable.Hd();
            tDatum_bis.SelectionOnEnter = true;
            tDatum_bis.Size = new Size(76, 21);
            tDatum_bis.TabIndex = 22;
            tDatum_bis.Text = StringTable.HE();
            tDatum_bis.TextAlign = HorizontalAlignment.Center;
            tDatum_bis.Value = new DateTime(2020, 1, 27, 0, 0, 0, 0);
            tDatum_bis.ValueAllowSpace = false;
            tDatum_bis.ValueMaxDate = new DateTime(0L);
            tDatum_bis.ValueMinDate = new DateTime(0L);
            tDatum_bis.ValueTyp = ValueTextBox.ValueKind.Date;
            tDatum_bis.KeyUp += new KeyEventHandler(this.Search_KeyUp);
            // 
            // tDatum_von
            // 
            tDatum_von.BorderColor = Color.DarkGray;
            tDatum_von.BorderStyle = BorderStyle.FixedSingle;
            tDatum_von.ForeColor = Color.Black;
            tDatum_von.Location = new Point(201, 130);
            tDatum_von.Margin = new Padding(4, 3, 4, 3);
            tDatum_von.Name = StringTable.He();
            tDatum_von.SelectionOnEnter = true;
            tDatum_von.Size = new Size(76, 21);
            tDatum_von.TabIndex = 20;
            tDatum_von.Text = StringTable.HE();
            tDatum_von.TextAlign = HorizontalAlignment.Center;
            tDatum_von.Value = new DateTime(2020, 1, 27, 0, 0, 0, 0);
            tDatum_von.ValueAllowSpace = false;
            tDatum_von.ValueMaxDate = new DateTime(0L);
            tDatum_von.ValueMinDate = new DateTime(0L);
            tDatum_von.ValueTyp = ValueTextBox.ValueKind.Date;
            tDatum_von.KeyUp += new KeyEventHandler(this.Search_KeyUp);
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(200, 110);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = StringTable.cU();
            label3.Size = new Size(57, 21);
            label3.TabIndex = 260;
            label3.Text = StringTable.HF();
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(200, 178);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = StringTable.ct();
            label5.Size = new Size(75, 21);
            label5.TabIndex = 267;
            label5.Text = StringTable.Hf();
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tSucheArtikel
            // 
            tSucheArtikel.BorderColor = Color.DarkGray;
            tSucheArtikel.BorderStyle = BorderStyle.FixedSingle;
            tSucheArtikel.ForeColor = Color.Black;
            tSucheArtikel.Location = new Point(70, 76);
            tSucheArtikel.Margin = new Padding(4, 3, 4, 3);
            tSucheArtikel.Name = StringTable.HG();
            tSucheArtikel.Size = new Size(102, 21);
            tSucheArtikel.TabIndex = 278;
            tSucheArtikel.ValueAllowNullValue = true;
            tSucheArtikel.ValueMaxDate = new DateTime(0L);
            tSucheArtikel.ValueMinDate = new DateTime(0L);
            tSucheArtikel.KeyUp += new KeyEventHandler(this.Search_KeyUp);
            // 
            // lpArtikel
            // 
            lpArtikel.BackColor = Color.Transparent;
            lpArtikel.ForeColor = SystemColors.ControlText;
            lpArtikel.Location = new Point(12, 76);
            lpArtikel.Margin = new Padding(4, 0, 4, 0);
            lpArtikel.Name = StringTable.Hg();
            lpArtikel.Size = new Size(57, 20);
            lpArtikel.TabIndex = 279;
            lpArtikel.Text = StringTable.HH();
            lpArtikel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lNamen
            // 
            lNamen.BackColor = Color.Transparent;
            lNamen.ForeColor = SystemColors.ControlText;
            lNamen.Location = new Point(10, 60);
            lNamen.Margin = new Padding(4, 0, 4, 0);
            lNamen.Name = StringTable.Hh();
            lNamen.Size = new Size(57, 20);
            lNamen.TabIndex = 1;
            lNamen.Text = StringTable.bn();
            lNamen.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            panel6.BackColor = Color.White;
            panel6.Dock = DockStyle.Left;
            panel6.Location = new Point(0, 0);
            panel6.Margin = new Padding(4, 3, 4, 3);
            panel6.Name = StringTable.HI();
            panel6.Size = new Size(1, 708);
            panel6.TabIndex = 287;
            // 
            // RechtsFill
            // 
            RechtsFill.BackColor = Color.Silver;
            RechtsFill.Controls.Add(TabPosition);
            RechtsFill.Controls.Add(verkBelege);
            RechtsFill.Dock = DockStyle.Bottom;
            RechtsFill.Location = new Point(0, 495);
            RechtsFill.Margin = new Padding(0);
            RechtsFill.Name = StringTable.Hi();
            RechtsFill.Size = new Size(809, 213);
            RechtsFill.TabIndex = 262;
            // 
            // TabPosition
            // 
            TabPosition.Controls.Add(tabPositionen);
            TabPosition.Controls.Add(tabDokumente);
            TabPosition.Controls.Add(tabZahlungen);
            TabPosition.Controls.Add(tabLinkBelege);
            TabPosition.DisplayStyle = ThemeStyle.VS20102;
            TabPosition.DisplayStyleProvider.BorderColor = Color.DimGray;
            TabPosition.DisplayStyleProvider.BorderColorHot = Color.DimGray;
            TabPosition.DisplayStyleProvider.BorderColorSelected = Color.DimGray;
            TabPosition.DisplayStyleProvider.CloserColor = Color.FromArgb(117, 99, 61);
            TabPosition.DisplayStyleProvider.FocusTrack = false;
            TabPosition.DisplayStyleProvider.HotTrack = true;
            TabPosition.DisplayStyleProvider.ImageAlign = ContentAlignment.MiddleLeft;
            TabPosition.DisplayStyleProvider.Opacity = 1f;
            TabPosition.DisplayStyleProvider.Overlap = 0;
            TabPosition.DisplayStyleProvider.Padding = new Point(2, 2);
            TabPosition.DisplayStyleProvider.Radius = 4;
            TabPosition.DisplayStyleProvider.ShowTabCloser = false;
            TabPosition.DisplayStyleProvider.tabBackgroundDark = Color.Silver;
            TabPosition.DisplayStyleProvider.tabBackgroundLight = Color.LightGray;
            TabPosition.DisplayStyleProvider.tabMouseHoverColor1 = Color.Silver;
            TabPosition.DisplayStyleProvider.tabMouseHoverColor2 = Color.WhiteSmoke;
            TabPosition.DisplayStyleProvider.tabSelectedColor1 = Color.DarkSeaGreen;
            TabPosition.DisplayStyleProvider.tabSelectedColor2 = Color.WhiteSmoke;
            TabPosition.DisplayStyleProvider.tabSelectedColorLine = Color.DimGray;
            TabPosition.DisplayStyleProvider.TextColor = Color.Black;
            TabPosition.DisplayStyleProvider.TextColorDisabled = Color.DimGray;
            TabPosition.DisplayStyleProvider.TextColorSelected = SystemColors.ControlText;
            TabPosition.Dock = DockStyle.Fill;
            TabPosition.HotTrack = true;
            TabPosition.InfoChecked = false;
            TabPosition.InfoFont = new Font(StringTable.n(), 9f, FontStyle.Bold);
            TabPosition.InfoForeColor = Color.Gold;
            TabPosition.InfoImage = null;
            TabPosition.InfoText = StringTable.c();
            TabPosition.Location = new Point(0, 0);
            TabPosition.Margin = new Padding(0);
            TabPosition.Name = StringTable.HJ();
            TabPosition.SelectedIndex = 0;
            TabPosition.Size = new Size(789, 213);
            TabPosition.TabIndex = 150;
            TabPosition.TabStop = false;
            // 
            // tabPositionen
            // 
            tabPositionen.BackColor = Color.Silver;
            tabPositionen.Controls.Add(dgvPositionen);
            tabPositionen.ForeColor = Color.FromArgb(64, 64, 64);
            tabPositionen.Location = new Point(4, 23);
            tabPositionen.Margin = new Padding(0);
            tabPositionen.Name = StringTable.Hj();
            tabPositionen.Size = new Size(781, 186);
            tabPositionen.TabIndex = 0;
            tabPositionen.Text = StringTable.HK();
            // 
            // dgvPositionen
            // 
            dgvPositionen.AllowUserToAddRows = false;
            dgvPositionen.AllowUserToDeleteRows = false;
            dgvPositionen.AllowUserToOrderColumns = true;
            dgvPositionen.AlternatingRowsDefaultCellStyle = null;
            dgvPositionen.BackgroundColor = Color.Silver;
            dgvPositionen.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(StringTable.e(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvPositionen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvPositionen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPositionen.Columns.AddRange(new DataGridViewColumn[] { Position, vpPositionTyp, vpArtikelNr, cpArtikeltext, vpMenge, vpPreis, vpRabatt });
            dgvPositionen.DefaultCellStyle = null;
            dgvPositionen.Dock = DockStyle.Fill;
            dgvPositionen.GridColor = SystemColors.ControlDarkDark;
            dgvPositionen.Location = new Point(0, 0);
            dgvPositionen.Margin = new Padding(4, 3, 4, 3);
            dgvPositionen.Name = StringTable.Hk();
            dgvPositionen.objDataBountItem = null;
            dgvPositionen.PaintedRedColumn = null;
            dgvPositionen.PaintedRedRow = null;
            dgvPositionen.ReadOnly = true;
            dgvPositionen.RowHeadersVisible = false;
            dgvPositionen.RowHeadersWidth = 62;
            dgvPositionen.RowsDefaultCellStyle = null;
            dgvPositionen.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvPositionen.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvPositionen.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvPositionen.SaveVersion = StringTable.c();
            dgvPositionen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPositionen.Size = new Size(781, 186);
            dgvPositionen.TabIndex = 149;
            dgvPositionen.TabStop = false;
            dgvPositionen.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvPositionen_CellFormatting);
            dgvPositionen.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvPositionen_CellMouseClick);
            // 
            // Position
            // 
            Position.DataPropertyName = StringTable.Bg();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Position.DefaultCellStyle = dataGridViewCellStyle2;
            Position.FillWeight = 40f;
            Position.HeaderText = StringTable.HL();
            Position.MinimumWidth = 6;
            Position.Name = StringTable.Bg();
            Position.ReadOnly = true;
            Position.Width = 40;
            // 
            // vpPositionTyp
            // 
            vpPositionTyp.DataPropertyName = StringTable.bA();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vpPositionTyp.DefaultCellStyle = dataGridViewCellStyle3;
            vpPositionTyp.FillWeight = 35f;
            vpPositionTyp.HeaderText = StringTable.fK();
            vpPositionTyp.MinimumWidth = 6;
            vpPositionTyp.Name = StringTable.Hl();
            vpPositionTyp.ReadOnly = true;
            vpPositionTyp.Width = 35;
            // 
            // vpArtikelNr
            // 
            vpArtikelNr.DataPropertyName = StringTable.Bz();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vpArtikelNr.DefaultCellStyle = dataGridViewCellStyle4;
            vpArtikelNr.FillWeight = 60f;
            vpArtikelNr.HeaderText = StringTable.HM();
            vpArtikelNr.MinimumWidth = 6;
            vpArtikelNr.Name = StringTable.Hm();
            vpArtikelNr.ReadOnly = true;
            vpArtikelNr.Width = 60;
            // 
            // cpArtikeltext
            // 
            cpArtikeltext.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cpArtikeltext.DataPropertyName = StringTable.Gv();
            cpArtikeltext.HeaderText = StringTable.fe();
            cpArtikeltext.MinimumWidth = 6;
            cpArtikeltext.Name = StringTable.HN();
            cpArtikeltext.ReadOnly = true;
            // 
            // vpMenge
            // 
            vpMenge.DataPropertyName = StringTable.BI();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = StringTable.bk();
            vpMenge.DefaultCellStyle = dataGridViewCellStyle5;
            vpMenge.FillWeight = 70f;
            vpMenge.HeaderText = StringTable.BI();
            vpMenge.MinimumWidth = 6;
            vpMenge.Name = StringTable.Hn();
            vpMenge.ReadOnly = true;
            vpMenge.Width = 70;
            // 
            // vpPreis
            // 
            vpPreis.DataPropertyName = StringTable.Bx();
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = StringTable.HO();
            vpPreis.DefaultCellStyle = dataGridViewCellStyle6;
            vpPreis.FillWeight = 70f;
            vpPreis.HeaderText = StringTable.Bx();
            vpPreis.MinimumWidth = 6;
            vpPreis.Name = StringTable.Ho();
            vpPreis.ReadOnly = true;
            vpPreis.Width = 70;
            // 
            // vpRabatt
            // 
            vpRabatt.DataPropertyName = StringTable.BR();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = StringTable.bk();
            vpRabatt.DefaultCellStyle = dataGridViewCellStyle7;
            vpRabatt.FillWeight = 70f;
            vpRabatt.HeaderText = StringTable.BR();
            vpRabatt.MinimumWidth = 6;
            vpRabatt.Name = StringTable.HP();
            vpRabatt.ReadOnly = true;
            vpRabatt.Width = 70;
            // 
            // tabDokumente
            // 
            tabDokumente.BackColor = Color.Silver;
            tabDokumente.ForeColor = Color.FromArgb(64, 64, 64);
            tabDokumente.Location = new Point(4, 23);
            tabDokumente.Margin = new Padding(0);
            tabDokumente.Name = StringTable.Hp();
            tabDokumente.Size = new Size(781, 186);
            tabDokumente.TabIndex = 3;
            tabDokumente.Text = StringTable.Fn();
            // 
            // tabZahlungen
            // 
            tabZahlungen.BackColor = Color.Silver;
            tabZahlungen.ForeColor = Color.FromArgb(64, 64, 64);
            tabZahlungen.Location = new Point(4, 23);
            tabZahlungen.Margin = new Padding(0);
            tabZahlungen.Name = StringTable.HQ();
            tabZahlungen.Size = new Size(781, 186);
            tabZahlungen.TabIndex = 1;
            tabZahlungen.Text = StringTable.Gu();
            // 
            // tabLinkBelege
            // 
            tabLinkBelege.BackColor = Color.Silver;
            tabLinkBelege.ForeColor = Color.FromArgb(64, 64, 64);
            tabLinkBelege.Location = new Point(4, 23);
            tabLinkBelege.Margin = new Padding(0);
            tabLinkBelege.Name = StringTable.Hq();
            tabLinkBelege.Size = new Size(781, 186);
            tabLinkBelege.TabIndex = 2;
            tabLinkBelege.Text = StringTable.HR();
            // 
            // verkBelege
            // 
            verkBelege.Controls.Add(panel1);
            verkBelege.Dock = DockStyle.Right;
            verkBelege.Location = new Point(789, 0);
            verkBelege.Margin = new Padding(4, 3, 4, 3);
            verkBelege.Name = StringTable.Hr();
            verkBelege.Size = new Size(20, 213);
            verkBelege.TabIndex = 265;
            // 
            // panel1
            // 
            panel1.Controls.Add(CollapsLinksUnten);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(4, 3, 4, 3);
            panel1.Name = StringTable.M();
            panel1.Size = new Size(20, 20);
            panel1.TabIndex = 266;
            // 
            // CollapsLinksUnten
            // 
            CollapsLinksUnten.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CollapsLinksUnten.BackColor = Color.Silver;
            CollapsLinksUnten.BackgroundImage = (Image)resources.GetObject(StringTable.HS());
            CollapsLinksUnten.BackgroundImageLayout = ImageLayout.Center;
            CollapsLinksUnten.Cursor = Cursors.Hand;
            CollapsLinksUnten.Location = new Point(2, 0);
            CollapsLinksUnten.Margin = new Padding(4, 3, 4, 3);
            CollapsLinksUnten.Name = StringTable.Hs();
            CollapsLinksUnten.Size = new Size(18, 18);
            CollapsLinksUnten.TabIndex = 264;
            CollapsLinksUnten.TabStop = false;
            CollapsLinksUnten.Click += new EventHandler(this.CollapsLinksUnten_Click);
            // 
            // splitter1
            // 
            splitter1.Cursor = Cursors.HSplit;
            splitter1.Dock = DockStyle.Bottom;
            splitter1.Location = new Point(0, 494);
            splitter1.Margin = new Padding(4, 3, 4, 3);
            splitter1.Name = StringTable.HT();
            splitter1.Size = new Size(809, 1);
            splitter1.TabIndex = 263;
            splitter1.TabStop = false;
            // 
            // dgvBeleg
            // 
            dgvBeleg.AllowUserToAddRows = false;
            dgvBeleg.AllowUserToDeleteRows = false;
            dgvBeleg.AllowUserToOrderColumns = true;
            dgvBeleg.AlternatingRowsDefaultCellStyle = null;
            dgvBeleg.BackgroundColor = Color.Silver;
            dgvBeleg.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            dgvBeleg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dgvBeleg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBeleg.Columns.AddRange(new DataGridViewColumn[] { VorgangsArt, VorgangsNr, AdressNr, Name1, SummeNetto, SummeBrutto, PrinterCell, EditCell, DeleteCell });
            dgvBeleg.DefaultCellStyle = null;
            dgvBeleg.Dock = DockStyle.Fill;
            dgvBeleg.CurrentRowIndex = 0;
            dgvBeleg.Location = new Point(0, 0);
            dgvBeleg.Margin = new Padding(0);
            dgvBeleg.MultiSelect = false;
            dgvBeleg.Name = StringTable.Ht();
            dgvBeleg.objDataBountItem = null;
            dgvBeleg.PaintedRedColumn = StringTable.HU();
            dgvBeleg.PaintedRedRow = StringTable.Hu();
            dgvBeleg.ReadOnly = true;
            dgvBeleg.RowHeadersVisible = false;
            dgvBeleg.RowHeadersWidth = 62;
            dgvBeleg.RowsDefaultCellStyle = null;
            dgvBeleg.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvBeleg.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvBeleg.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvBeleg.SaveVersion = StringTable.c();
            dgvBeleg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBeleg.Size = new Size(809, 473);
            dgvBeleg.TabIndex = 112;
            dgvBeleg.TabStop = false;
            dgvBeleg.Version = StringTable.Gs();
            // 
            // VorgangsArt
            // 
            VorgangsArt.DataPropertyName = StringTable.Gm();
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            VorgangsArt.DefaultCellStyle = dataGridViewCellStyle9;
            VorgangsArt.Frozen = true;
            VorgangsArt.HeaderText = StringTable.Gm();
            VorgangsArt.MaxInputLength = 30;
            VorgangsArt.MinimumWidth = 6;
            VorgangsArt.Name = StringTable.Gm();
            VorgangsArt.ReadOnly = true;
            VorgangsArt.Width = 80;
            // 
            // VorgangsNr
            // 
            VorgangsNr.DataPropertyName = StringTable.BL();
            VorgangsNr.FillWeight = 75f;
            VorgangsNr.Frozen = true;
            VorgangsNr.HeaderText = StringTable.BL();
            VorgangsNr.MinimumWidth = 6;
            VorgangsNr.Name = StringTable.BL();
            VorgangsNr.ReadOnly = true;
            VorgangsNr.Width = 75;
            // 
            // AdressNr
            // 
            AdressNr.DataPropertyName = StringTable.GM();
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AdressNr.DefaultCellStyle = dataGridViewCellStyle10;
            AdressNr.Frozen = true;
            AdressNr.HeaderText = StringTable.GM();
            AdressNr.MinimumWidth = 6;
            AdressNr.Name = StringTable.GM();
            AdressNr.ReadOnly = true;
            AdressNr.Width = 70;
            // 
            // Name1
            // 
            Name1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Name1.DataPropertyName = StringTable.fZ();
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            Name1.DefaultCellStyle = dataGridViewCellStyle11;
            Name1.FillWeight = 210f;
            Name1.HeaderText = StringTable.bn();
            Name1.MinimumWidth = 20;
            Name1.Name = StringTable.fZ();
            Name1.ReadOnly = true;
            // 
            // SummeNetto
            // 
            SummeNetto.DataPropertyName = StringTable.bj();
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = StringTable.HO();
            SummeNetto.DefaultCellStyle = dataGridViewCellStyle12;
            SummeNetto.HeaderText = StringTable.HV();
            SummeNetto.MinimumWidth = 6;
            SummeNetto.Name = StringTable.bj();
            SummeNetto.ReadOnly = true;
            SummeNetto.Width = 80;
            // 
            // SummeBrutto
            // 
            SummeBrutto.DataPropertyName = StringTable.Hv();
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = StringTable.HO();
            SummeBrutto.DefaultCellStyle = dataGridViewCellStyle13;
            SummeBrutto.HeaderText = StringTable.HW();
            SummeBrutto.Name = StringTable.Hv();
            SummeBrutto.ReadOnly = true;
            SummeBrutto.Width = 80;
            // 
            // PrinterCell
            // 
            PrinterCell.CType = RowAction.Printer;
            PrinterCell.DataPropertyName = StringTable.Hw();
            PrinterCell.FillWeight = 25f;
            PrinterCell.HeaderText = StringTable.HX();
            PrinterCell.Name = StringTable.Hx();
            PrinterCell.ReadOnly = true;
            PrinterCell.Resizable = DataGridViewTriState.False;
            PrinterCell.Width = 25;
            // 
            // EditCell
            // 
            EditCell.CType = RowAction.Edit;
            EditCell.FillWeight = 25f;
            EditCell.HeaderText = StringTable.HY();
            EditCell.Name = StringTable.Hy();
            EditCell.ReadOnly = true;
            EditCell.Resizable = DataGridViewTriState.False;
            EditCell.Width = 25;
            // 
            // DeleteCell
            // 
            DeleteCell.CType = RowAction.Delete;
            DeleteCell.FillWeight = 25f;
            DeleteCell.HeaderText = StringTable.fv();
            DeleteCell.Name = StringTable.fW();
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.False;
            DeleteCell.Width = 25;
            // 
            // cmPosition
            // 
            cmPosition.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            cmPosition.Font = new Font(StringTable.D(), 9f);
            cmPosition.ForeColor = Color.White;
            cmPosition.ImageScalingSize = new Size(24, 24);
            cmPosition.Items.AddRange(new ToolStripItem[] { inDieZwischenablageToolStripMenuItem });
            cmPosition.Linie_Color = Color.White;
            cmPosition.LinieFuss_PosY = -2;
            cmPosition.LinieKopf_PosY = 0;
            cmPosition.Name = StringTable.HZ();
            cmPosition.Size = new Size(223, 34);
            // 
            // inDieZwischenablageToolStripMenuItem
            // 
            inDieZwischenablageToolStripMenuItem.Image = Icons.invoice;
            inDieZwischenablageToolStripMenuItem.Name = StringTable.Hz();
            inDieZwischenablageToolStripMenuItem.Size = new Size(222, 30);
            inDieZwischenablageToolStripMenuItem.Text = StringTable.hA();
            inDieZwischenablageToolStripMenuItem.Click += new EventHandler(this.Clipboard_Click);
            // 
            // Pnl_LeftCenter
            // 
            Pnl_LeftCenter.BackColor = Color.Silver;
            Pnl_LeftCenter.Controls.Add(label1);
            Pnl_LeftCenter.Controls.Add(lbl_Summe);
            Pnl_LeftCenter.Dock = DockStyle.Bottom;
            Pnl_LeftCenter.Location = new Point(0, 473);
            Pnl_LeftCenter.Margin = new Padding(4, 3, 4, 3);
            Pnl_LeftCenter.Name = StringTable.ha();
            Pnl_LeftCenter.Size = new Size(809, 21);
            Pnl_LeftCenter.TabIndex = 267;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Right;
            label1.ForeColor = Color.DimGray;
            label1.Location = new Point(544, 0);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = StringTable.cR();
            label1.Padding = new Padding(0, 2, 0, 0);
            label1.Size = new Size(100, 17);
            label1.TabIndex = 268;
            label1.Text = StringTable.hB();
            label1.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lbl_Summe
            // 
            lbl_Summe.AutoSize = true;
            lbl_Summe.Dock = DockStyle.Right;
            lbl_Summe.Font = new Font(StringTable.D(), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lbl_Summe.ForeColor = SystemColors.HotTrack;
            lbl_Summe.Location = new Point(644, 0);
            lbl_Summe.Margin = new Padding(4, 1, 4, 0);
            lbl_Summe.Name = StringTable.hb();
            lbl_Summe.Padding = new Padding(0, 1, 0, 0);
            lbl_Summe.Size = new Size(165, 17);
            lbl_Summe.TabIndex = 0;
            lbl_Summe.Text = StringTable.hC();
            lbl_Summe.TextAlign = ContentAlignment.TopCenter;
            // 
            // DocumentView
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            Controls.Add(dgvBeleg);
            Controls.Add(Pnl_LeftCenter);
            Controls.Add(splitter1);
            Controls.Add(RechtsFill);
            Controls.Add(Rechts);
            Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ForeColor = SystemColors.Control;
            Margin = new Padding(0);
            Name = StringTable.hc();
            Size = new Size(1099, 708);
            Rechts.ResumeLayout(false);
            pnlVorgangTop.ResumeLayout(false);
            pnlVorgangTop.PerformLayout();
            RechtsOben.ResumeLayout(false);
            RechtsOben.PerformLayout();
            KopfSuche.ResumeLayout(false);
            RechtsFill.ResumeLayout(false);
            TabPosition.ResumeLayout(false);
            tabPositionen.ResumeLayout(false);
            ((ISupportInitialize)dgvPositionen).EndInit();
            verkBelege.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)CollapsLinksUnten).EndInit();
            ((ISupportInitialize)dgvBeleg).EndInit();
            cmPosition.ResumeLayout(false);
            Pnl_LeftCenter.ResumeLayout(false);
            Pnl_LeftCenter.PerformLayout();
            ResumeLayout(false);
        }
    }
}
