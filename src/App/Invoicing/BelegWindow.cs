/*
 * Builds an embedded search window for sales or purchase documents, with one tab per document type
 * and a side menu of actions on the selected row. CreateWindow is the entry point. It always adds
 * a general tab, adds up to four type tabs and two extra tabs depending on the column
 * configuration, labels the menu items, and then selects a start tab. Every action reads the
 * selected row of the active tab's grid through GetBelegGrid or GetSelectedRow and checks rights
 * where needed. It then either opens a DocumentConversionForm itself, when adressCode is above
 * zero, or raises OnRequestOeffneBeleg for the host to open the document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Archiving;
using App.Business;
using App.Core;
using App.Documents;
using App.Text;
using App.Ui;
using Entities;


namespace App.Invoicing
{
    public class BelegWindow : SplashForm
    {

        public virtual bool IsVerkauf { get; set; }       // ist es ein Verkaufsbeleg
        public GridView dgv { get; set; }       // welche Datagrid (Einkauf oder Verkauf)
        public System.Data.DataTable dvgTable { get; set; }   // Datenquelle des Datagrids


        
        /// <summary>
        /// Set by CreateWindow. OpenBeleg checks it to decide whether this window opens the
        /// document dialog itself (above zero) or hands the request to the host through
        /// OnRequestOeffneBeleg.
        /// </summary>
        public int adressCode = 0;
        
        public int vorgangid = 0;

        public bool RechnungsSuche = false;
        


        public System.Windows.Forms.ToolStripMenuItem MENU_ZumArchiv;
        
        /// <summary>
        /// Holds BelegTabPage instances added by Init. Most members cast SelectedTab to
        /// BelegTabPage, so it must only ever contain that page type.
        /// </summary>
        public DocumentTabControl TabMain;
        public ActionMenu menu;
        public System.Windows.Forms.ToolStripMenuItem FOLDER_NeuerBeleg;
        public System.Windows.Forms.ToolStripMenuItem MENU_Wandeln;
        public System.Windows.Forms.ToolStripMenuItem miNeuAngebot;
        public System.Windows.Forms.ToolStripMenuItem miNeuAuftrag;
        public System.Windows.Forms.ToolStripMenuItem miNeuLieferschein;
        public System.Windows.Forms.ToolStripMenuItem miNeuRechnung;
        public System.Windows.Forms.ToolStripMenuItem miNeuGutschrift;
        public System.Windows.Forms.ToolStripMenuItem MENU_ListeDrucken;
        public System.Windows.Forms.ToolStripMenuItem MENU_Edit;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.ToolStripMenuItem miMahnung;
        public System.Windows.Forms.ToolStripMenuItem miMahnungKopie;
        public System.Windows.Forms.ToolStripMenuItem miMahnungLauf;
        public System.Windows.Forms.ToolStripMenuItem miMahnungZahlung;
        public System.Windows.Forms.ToolStripMenuItem miMahnungErfolglos;
        public System.Windows.Forms.ToolStripMenuItem miLieferschein;
        public System.Windows.Forms.ToolStripMenuItem miRechnung;
        public System.Windows.Forms.ToolStripMenuItem miAngebot;
        public System.Windows.Forms.ToolStripMenuItem miAuftrag;
        public System.Windows.Forms.ToolStripMenuItem miGutschrift;
        public System.Windows.Forms.ToolStripMenuItem MENU_Delete;
        public App.Ui.HelpButton hAllgemeine;
        /// <summary>
        /// Owns contextMenuStrip1, which is created with this container, and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public BelegWindow()
        {
            InitializeComponent();
            // In the designer, the runtime wiring below is skipped.
            if (Utilities.IsDesignMode)
                return;

            // InitializeComponent adds no pages and CreateWindow adds them only after
            // construction, so dgv and dvgTable are set here only if the tab control already holds
            // pages.
            if (TabMain.TabPages.Count > 0)
            {
                dgv = (TabMain.SelectedTab as BelegTabPage).SearchPanel.dgvBeleg;
                dvgTable = dgv.DataSource as DataTable;
            }
            Cursor = System.Windows.Forms.Cursors.Arrow;
        }



        public static BelegWindow CreateWindow(SearchMode vonForm, bool isVerkauf, int adressCode, int artid = 0)
        {
            // TopLevel false with Dock Fill lets the window be placed inside a host control rather
            // than shown on its own.
            BelegWindow window = new BelegWindow
            {
                adressCode = adressCode,
                Dock = DockStyle.Fill,
                TopLevel = false,
                Visible = true
            };
            
            // canAdd lists the type codes that get a tab of their own. sichtbareArten lists the
            // type codes whose side menu item is shown. Both are checked against the string form
            // of a code.
            var canAdd = ColumnConfig.ResolveCode(isVerkauf ? StringTable.GetString2346() : StringTable.GetString2347());
            var sichtbareArten = ColumnConfig.ResolveCode(isVerkauf ? StringTable.GetString2344() : StringTable.GetString2345());

            var artPages = StringTable.GetString4010();
            var artIcon = isVerkauf ? StringTable.GetText92() : StringTable.GetText93();
            // This general tab is always added first; CreateWindow falls back to it when the
            // requested start tab does not exist.
            Init(window, artPages, artIcon, StringTable.CachedString1057());
            var menueArt = ProcessType.LoadByCondition(isVerkauf ? StringTable.GetText92() : StringTable.GetText93());
            // 1=Angebot, 2=Auftrag, 3=Lieferschein, 4=Rechnung, 8= Gutschrift, 9=Leistungsrechnung,
            // 11=EK Angebote, 12=EK AUftrag, 13=EK Lieferschein, 14=EK Rechnung
            int[] artids = isVerkauf ? new [] { 4, 1, 2, 3 } : new[] { 14, 11, 12, 13 };
            // The array order (invoice, offer, order, delivery note) is the order in which the
            // type tabs are appended after the general tab.
            for (int i = 0; i < artids.Length; i++)
            {
                var aktArt = menueArt.First(x => x.VorgangsArtCode == artids[i]);
                if(aktArt == null)
                    continue;
                // Reset on every pass so that only the invoice case carries a different page
                // string into Init.
                artPages = StringTable.GetString4011();
                ToolStripMenuItem miArt, miNeu;
                // Each case pairs a sales code with its purchase counterpart, so one set of menu
                // items serves both modes.
                switch(aktArt.VorgangsArtCode)
                {
                    case (int)DocumentType.Angebot:
                    case (int)PurchaseSearchStartMode.Preisanfrage:
                        miArt = window.miAngebot;
                        miNeu = window.miNeuAngebot;
                        artIcon = isVerkauf ? StringTable.GetText82() : StringTable.GetText85();
                        break;
                    case (int)DocumentType.Rechnung:
                    case (int)PurchaseSearchStartMode.Wareneingangsrechnung:
                        miArt = window.miRechnung;
                        miNeu = window.miNeuRechnung;
                        artPages = isVerkauf ? StringTable.GetString4013() : StringTable.GetString4012();
                        artIcon = isVerkauf ? StringTable.GetText88() : StringTable.GetText90();
                        break;
                    case (int)DocumentType.Auftrag:
                    case (int)PurchaseSearchStartMode.Bestellung:
                        miArt = window.miAuftrag;
                        miNeu = window.miNeuAuftrag;
                        artIcon = isVerkauf ? StringTable.GetText83() : StringTable.GetText86();
                        break;
                    case (int)DocumentType.Lieferschein:
                    case (int)PurchaseSearchStartMode.Wareneingangslieferschein:
                        miArt = window.miLieferschein;
                        miNeu = window.miNeuLieferschein;
                        artIcon = isVerkauf ? StringTable.GetText84() : StringTable.GetText87();
                        break;
                    default:
                        // Inside the switch, continue moves on to the next array entry and leaves
                        // that type's menu items unchanged.
                        continue;
                };
                // The side item and the matching "new" submenu item share the type's display name
                // and numeric code. OnNewBelegClick reads the code back from Tag.
                miArt.Text = miNeu.Text = aktArt.vorgangsArt;
                miArt.Tag = miNeu.Tag = aktArt.VorgangsArtCode;
                miArt.Visible = sichtbareArten.Contains(aktArt.VorgangsArtCode.ToString());
                // The tab's Name is the display name, and that name is what the start-tab lookup
                // below matches against.
                if (canAdd.Contains(aktArt.VorgangsArtCode.ToString()))
                    Init(window, artPages, artIcon, aktArt.vorgangsArt);
            }
            // Reset so the two optional extra tabs use the general icon instead of the last type's
            // icon.
            artIcon = isVerkauf ? StringTable.GetText92() : StringTable.GetText93();
            if (canAdd.Contains(StringTable.GetText80()))
                Init(window, StringTable.GetString4014(), artIcon, StringTable.GetText80());
            if (canAdd.Contains(StringTable.GetText81()))
                Init(window, StringTable.GetString4015(), artIcon, StringTable.GetText81());

            // Opened from the main menu, the confirm button is hidden. Opened from the address
            // view, the whole header panel is hidden.
            if (vonForm == SearchMode.Hauptmenue)
                window.okButton2.Visible = false;
            else if (vonForm == SearchMode.Adressen)
                window.headerPanel.Hide();

            // For example, artid 12 lies in the range 11 to 19, so the tab named after
            // PurchaseSearchStartMode value 12 is looked up. An artid of 10 or 25 keeps the
            // initial value.
            var normalausLetzterTab = StringTable.GetText5();
            if (artid == 0)
                normalausLetzterTab = isVerkauf ? AppSettings.StartSucheBelegVerkauf.ToString() : AppSettings.StartSucheBelegEinkauf.ToString();
            else if(ValueConverter.InRange<int>(artid, 1,9, true, true))
                normalausLetzterTab = ((DocumentType)artid).ToString();
            else if (ValueConverter.InRange<int>(artid, 11, 19, true, true))
                normalausLetzterTab = ((PurchaseSearchStartMode)artid).ToString();

            // The TabPages string indexer returns null when no page has that name, which leaves
            // SelectedTab null.
            window.TabMain.SelectedTab = window.TabMain.TabPages[normalausLetzterTab];
            if (window.TabMain.SelectedTab == null)
            {
                // Warns the user and falls back to the general tab, which always exists.
                ToastService.Show(StringTable.GetString4016(), StringTable.GetString4017(), Color.DarkOrange, 7000);
                window.TabMain.SelectedTab = window.TabMain.TabPages[StringTable.CachedString1057()];
            }
            (window.TabMain.SelectedTab as BelegTabPage).OnTabSelected(window.TabMain.SelectedTab, new EventArgs());
            return window;
        }
        /// <summary>
        /// Creates a tab whose Name equals its title, so CreateWindow can find it later by that
        /// title.
        /// </summary>
        private static BelegTabPage Init(BelegWindow root, string artPages, string artIcon, string tabPage1)
        {
            BelegTabPage tabPage = new BelegTabPage(root, tabPage1, artPages, artIcon, BelegTabPage.TabKind.Verkauf)
            {
                Name = tabPage1
            };
            root.TabMain.Controls.Add(tabPage);
            return tabPage;
        }

        /// <summary>
        /// Called after delete and archive so that the list reflects the change.
        /// </summary>
        public void RefreshActiveTab()
        {
            (TabMain.SelectedTab as BelegTabPage).Reload();
        }
        /// <summary>
        /// The window is not top level, so the result is set on the hosting form. This requires
        /// Parent to be a Form.
        /// </summary>
        public void ConfirmDialog(object sender, EventArgs e)
        {
            (Parent as Form).DialogResult = DialogResult.OK;
        }
        public void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Handled keys return true so that no further processing happens; any other key goes to
        /// the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            GridView grid = null;
            // The search control on the active tab; the arrow, Return and F5 cases work on its
            // grid.
            ProcessSearch search = TabMain.SelectedTab.Controls.OfType<ProcessSearch>().FirstOrDefault();
            switch (keyData)
            {
                // F2 is consumed here without any action.
                case Keys.F2:
                    break;
                case Keys.Up:
                    grid = search.GetGrid();
                    // With no selected row, nothing moves, but the key is still consumed.
                    if (grid.SelectedRows.Count == 0)
                        break;
                    MoveSelection(grid, -1);
                    grid.ShiftSelection(-1);
                    break;
                case Keys.Down:
                    grid = search.GetGrid();
                    if (grid.SelectedRows.Count == 0)
                        break;
                    MoveSelection(grid, 1);
                    break;
                // Confirms only when the grid has rows and the confirm button is visible, which is
                // not the case when the window was opened from the main menu.
                case Keys.Return:
                    if (search.GetGrid().Rows.Count > 0)
                        if (okButton2.Visible)
                            okButton2.PerformClick();
                    break;
                case Keys.F5:
                    // Recalculates the totals for the active grid.
                    search.SearchData.Suche.CalculateTotals(search.GetGrid());
                    break;
                case Keys.Escape:
                    // Goes through the cancel button, whose click handler is OnCloseClick.
                    this.cancelButton.PerformClick();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }
        

        /// <summary>
        /// i is -1 or 1. Nothing moves at the first or last row, or when more than one row is
        /// selected. iDGV receives the index of the newly selected row.
        /// </summary>
        public static void MoveSelection(GridView grid, int i)
        {
            // For example, with 10 rows, index 9 and i = 1, the next line returns immediately.
            int index = grid.SelectedRows[0].Index;
            if ((i == -1 && index == 0) || (index == grid.Rows.Count - 1 && i == 1))
                return;
            if (grid.SelectedRows.Count == 1)
            {
                // For example, moving up from index 3 selects row 2. If the first visible row is
                // 3, the grid scrolls so that row 2 is at the top.
                if (index > 0 && i < 0)
                {
                    grid.Rows[index + i].Selected = true;
                    grid.iDGV = index + i;
                    if (grid.FirstDisplayedScrollingRowIndex > index + i)
                        grid.FirstDisplayedScrollingRowIndex = index + i;
                }
                else if (index < grid.Rows.Count - 1)
                {
                    grid.Rows[index + i].Selected = true;
                    grid.iDGV = index + i;
                    // DisplayedRowCount(true) also counts a partly visible row. For example, with
                    // the first visible row 0 and 10 rows shown, the last visible row is 9. Moving
                    // to row 10 scrolls so that row 10 - 10 + 1 = 1 is at the top.
                    var letzteZeile = grid.FirstDisplayedScrollingRowIndex + grid.DisplayedRowCount(true) - 1;
                    if (letzteZeile < index + i)
                        grid.FirstDisplayedScrollingRowIndex = index + i - grid.DisplayedRowCount(true) + 1;
                }
            }
        }
        /// <summary>
        /// Returns the grid of the active tab; the menu actions use it to find the selected
        /// document.
        /// </summary>
        public GridView GetBelegGrid()
        {
            GridView grid = (TabMain.SelectedTab as BelegTabPage).SearchPanel.dgvBeleg;

            return grid;
        }
        public void OnConvertClick(object sender, EventArgs e)
        {
            GridView grid = (TabMain.SelectedTab as BelegTabPage).SearchPanel.dgvBeleg;
            if (grid.SelectedRows.Count == 0)
            {
                ToastService.Show(StringTable.GetString4018(), StringTable.GetString4019(), null, 5000);
                return;
            }
            // The grid rows are bound to DataRowViews, so the underlying DataRow is reached
            // through DataBoundItem.
            DataRow row = ((DataRowView)grid?.SelectedRows[0].DataBoundItem).Row;
            if (row == null)
            {
                ToastService.Show(StringTable.GetString4020(), StringTable.GetString4021(), Color.DarkOrange, 5000);
                return;
            }
            // Missing values read as 0. Document type and id are all that TryConvert needs.
            int artVon = DataRowExtensions2.GetInt(row, StringTable.GetText106(), 0);
            int vorgangID = DataRowExtensions2.GetInt(row, StringTable.GetText41(), 0);

            TryConvert(artVon, vorgangID);
        }

        /// <summary>
        /// On success, the event asks the host to open a new document (id 0, convert mode)
        /// prefilled with the import items, the target type and the archive flag. On failure it
        /// returns false and shows nothing itself.
        /// </summary>
        bool TryConvert(int artVon, int vorgangID)
        {
            List<ImportItem> emList;
            bool archivieren;
            int art;
            if (VorgangCopyBase.TryGetImportData(artVon, vorgangID, out emList, out archivieren, out art))
            {
                OnRequestOeffneBeleg?.Invoke(this, new JobEventArgs { VorgangsID = 0, Modus = AccessRight.wandeln, AdressCode = adressCode, Art = art, Import = emList, VorbelegKomplettArchivieren = archivieren });
                return true;
            }
            else
                return false;
        }

        #region Event
        /// <summary>
        /// Raised by TryConvert and by OpenBeleg when adressCode is not above zero; the subscriber
        /// opens the document.
        /// </summary>
        public event EventHandler<JobEventArgs> OnRequestOeffneBeleg;
        #endregion
        /// <summary>
        /// When no row is selected it shows an overlay message and returns null, so callers must
        /// check for null.
        /// </summary>
        private DataGridViewRow GetSelectedRow()
        {
            GridView dgv = GetBelegGrid();
            if (dgv.SelectedRows.Count == 0)
            {
                OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString4022(), ContentAlignment.MiddleCenter, 30, 50);
                return null;
            }
            return dgv.SelectedRows[0];
        }
        void MENU_Delete_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row != null)
                if (DocumentManager.TryDeleteVorgang((row.DataBoundItem as DataRowView).Row))
                    RefreshActiveTab(); // Liste neu laden
        }

        private void MENU_ZumArchiv_Click(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row == null)
                return;
            int iVArt = (int)row.Cells[StringTable.GetText106()].Value;
            // Types 4 and 5 are not archived here. A toast appears only when the document is not
            // fully paid; otherwise the method returns silently.
            if (iVArt == 4 || iVArt == 5)
            {
                if (!((DocumentStatus)row.Cells[StringTable.CachedString3718()].Value).HasFlag(DocumentStatus.komplettbezahlt))
                    ToastService.Show(StringTable.GetString4023(), StringTable.GetString4024(), null, 5000);
                return;
            }

            if (DialogResult.Cancel == MessageBox.Show(StringTable.GetString4025(), StringTable.GetString4026(), MessageBoxButtons.OKCancel))
                return;
            // Starts from the current status and keeps every other flag; only the two cleared
            // flags change and the archive flag is added.
            DocumentStatus archiv = (DocumentStatus)row.Cells[StringTable.CachedString3718()].Value;
            archiv &= ~(DocumentStatus.unbearbeitet | DocumentStatus.teilfertig); // Druck- und E-Mail-Flag aufheben
            archiv |= DocumentStatus.Archiv;
            // The new status and the document id are appended as integers to the SQL text.
            AppState.Sql.Execute(StringTable.GetString4027() + ((int)archiv).ToString() + StringTable.GetString4028() + ((int)row.Cells[StringTable.GetText41()].Value).ToString(), false);
            // ggfs noch rechnung in archiv legen, falls vorhanden
            AppState.Sql.Execute(StringTable.GetString4029() + ((int)row.Cells[StringTable.GetText41()].Value).ToString(), false);
            RefreshActiveTab();
        }

        /// <summary>
        /// Opens the search control's convert menu by simulating a mouse event with no button on
        /// the selected row's cell in the named column.
        /// </summary>
        private void MENU_Wandeln_Click(object sender, EventArgs e)
        {
            ProcessSearch search = (GetBelegGrid().Parent as ProcessSearch);
            if (search.dgvBeleg.SelectedRows.Count == 0)
            {
                OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString4030(), ContentAlignment.MiddleCenter, 30, 50);
                return;
            }
            DataGridViewCell dataGridViewCell = search.dgvBeleg.SelectedRows[0].Cells[StringTable.StringAt713()];
            search.OpenConvertMenu(dataGridViewCell, new DataGridViewCellMouseEventArgs(dataGridViewCell.ColumnIndex, dataGridViewCell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.None, 1, 0, 0, 0)));
        }
        private void Liste_Click(object sender, EventArgs e)
        {
            // Wait cursor while the list prints; a hand cursor is set afterwards.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ProcessSearch cf = (GetBelegGrid().Parent as ProcessSearch);
            cf.PrintList(cf, e);
            Cursor = System.Windows.Forms.Cursors.Hand;
        }
        public void OnNewBelegClick(object sender, EventArgs e)
        {
            // Tag holds the type code; CreateWindow sets it as an int for the four looped types.
            int vgArt = Convert.ToInt32((sender as ToolStripMenuItem).Tag);

            App.AccessRights iRechte = App.Core.AccessRightsCheck.GetRights(vgArt);
            // Creating a document needs either the write right or the create right for that type.
            if ((iRechte & (App.AccessRights.schreiben | App.AccessRights.anlegen)) == 0)
            {
                ToastService.Show(StringTable.CachedString3710(), StringTable.CachedString3711(), Color.DarkOrange, 5000);
                return;
            }
            OpenBeleg(0, AccessRight.neu, adressCode, vgArt);
        }
        /// <summary>
        /// Branches on the adressCode field, not on the adresse parameter. From OpenSelectedBeleg,
        /// adresse and art keep their defaults 0 and 4.
        /// </summary>
        void OpenBeleg(int vorgangsID, AccessRight modus, int adresse = 0, int art = 4)
        {
            if (adressCode > 0)
            {
                // With an address set, a modal conversion form is shown here after BeginWait.
                Program.BeginWait();
                DocumentConversionForm form = new DocumentConversionForm(vorgangsID, modus, adresse, art);
                form.ShowDialog();
            }
            else
                OnRequestOeffneBeleg?.Invoke(this, new JobEventArgs { VorgangsID = vorgangsID, Modus = modus, AdressCode = adresse, Art = art });

        }
        private void MENU_Edit_MouseDown(object sender, MouseEventArgs e)
        {
            // Builds placeholder cell arguments at 0,0; OpenSelectedBeleg works from the selected
            // row instead.
            OpenSelectedBeleg(sender, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, e));
        }
        public void OpenSelectedBeleg(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewRow rowCell = GetSelectedRow();
            if (rowCell == null)
                return;
            var row = (rowCell.DataBoundItem as DataRowView).Row;
            if (row == null)
                return;
            AccessRight empty = AccessRight.kein;
            var flag = (DocumentStatus)DataRowExtensions2.GetInt(row, StringTable.CachedString3718(), 0);
            // Rights depend on the document type stored in the row.
            App.AccessRights iRechte = App.Core.AccessRightsCheck.GetRights(DataRowExtensions2.GetInt(row, StringTable.GetText106(), 0));
            // Opening requires at least one of the read, write or create rights.
            if ((iRechte & (App.AccessRights.lesen | App.AccessRights.schreiben | App.AccessRights.anlegen)) == 0)
            {
                ToastService.Show(StringTable.CachedString3710(), StringTable.CachedString3711(), Color.DarkOrange, 5000);
                return;
            }

            // The document opens for editing only if it is not fully paid, archived or locked and
            // the user has the write right. In every other case it opens read-only.
            if ((flag & (DocumentStatus.komplettbezahlt | DocumentStatus.Archiv | DocumentStatus.gesperrt)) == 0 && iRechte.HasFlag(App.AccessRights.schreiben))
                empty = AccessRight.aendern;
            else
                empty = AccessRight.lesen;
            // The document id comes from the row, with 0 when it is missing, and is opened in the
            // mode chosen above.
            OpenBeleg(DataRowExtensions2.GetInt(row, StringTable.GetText41(), 0), empty);
        }
        protected override void Dispose(bool disposing)
        {
            // components exists only after InitializeComponent has run, hence the null check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelegWindow));
            this.TabMain = new DocumentTabControl();
            this.menu = new ActionMenu();
            this.FOLDER_NeuerBeleg = new System.Windows.Forms.ToolStripMenuItem();
            this.miNeuAngebot = new System.Windows.Forms.ToolStripMenuItem();
            this.miNeuAuftrag = new System.Windows.Forms.ToolStripMenuItem();
            this.miNeuLieferschein = new System.Windows.Forms.ToolStripMenuItem();
            this.miNeuRechnung = new System.Windows.Forms.ToolStripMenuItem();
            this.miNeuGutschrift = new System.Windows.Forms.ToolStripMenuItem();
            this.miAngebot = new System.Windows.Forms.ToolStripMenuItem();
            this.miAuftrag = new System.Windows.Forms.ToolStripMenuItem();
            this.miLieferschein = new System.Windows.Forms.ToolStripMenuItem();
            this.miRechnung = new System.Windows.Forms.ToolStripMenuItem();
            this.miGutschrift = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Wandeln = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_ListeDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_ZumArchiv = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miMahnung = new System.Windows.Forms.ToolStripMenuItem();
            this.miMahnungKopie = new System.Windows.Forms.ToolStripMenuItem();
            this.miMahnungLauf = new System.Windows.Forms.ToolStripMenuItem();
            this.miMahnungZahlung = new System.Windows.Forms.ToolStripMenuItem();
            this.miMahnungErfolglos = new System.Windows.Forms.ToolStripMenuItem();
            this.hAllgemeine = new App.Ui.HelpButton();
            this.headerPanel.SuspendLayout();
            this.menu.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.AbstandY = 3;
            this.headerPanel.Controls.Add(this.hAllgemeine);
            this.headerPanel.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.HeaderText = StringTable.GetString4031();
            this.headerPanel.Logo = null;
            this.headerPanel.Size = new System.Drawing.Size(796, 32);
            this.headerPanel.Controls.SetChildIndex(this.cancelButton, 0);
            this.headerPanel.Controls.SetChildIndex(this.okButton2, 0);
            this.headerPanel.Controls.SetChildIndex(this.hAllgemeine, 0);
            // 
            // okButton2
            // 
            this.okButton2.FlatAppearance.BorderSize = 0;
            this.okButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.okButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.okButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.okButton2.Location = new System.Drawing.Point(594, 0);
            this.okButton2.Size = new System.Drawing.Size(115, 30);
            this.okButton2.TabIndex = 76;
            this.okButton2.Click += new System.EventHandler(this.ConfirmDialog);
            // 
            // cancelButton
            // 
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cancelButton.Location = new System.Drawing.Point(709, 0);
            this.cancelButton.Size = new System.Drawing.Size(87, 30);
            this.cancelButton.TabIndex = 77;
            this.cancelButton.Text = StringTable.GetString4032();
            this.cancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelButton.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // TabMain
            // 
            this.TabMain.DisplayStyle = ThemeStyle.VS2010;
            // 
            // 
            // 
            this.TabMain.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(99)))), ((int)(((byte)(61)))));
            this.TabMain.DisplayStyleProvider.FocusTrack = false;
            this.TabMain.DisplayStyleProvider.HotTrack = true;
            this.TabMain.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabMain.DisplayStyleProvider.Opacity = 1F;
            this.TabMain.DisplayStyleProvider.Overlap = 0;
            this.TabMain.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
            this.TabMain.DisplayStyleProvider.Radius = 4;
            this.TabMain.DisplayStyleProvider.ShowTabCloser = false;
            this.TabMain.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TabMain.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.TabMain.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.TabMain.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.TabMain.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TabMain.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TabMain.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
            this.TabMain.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
            this.TabMain.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.HotTrack = true;
            this.TabMain.Location = new System.Drawing.Point(122, 33);
            this.TabMain.Margin = new System.Windows.Forms.Padding(0);
            this.TabMain.Name = StringTable.StringAt885();
            this.TabMain.SelectedIndex = 0;
            this.TabMain.Size = new System.Drawing.Size(675, 419);
            this.TabMain.TabIndex = 167;
            this.TabMain.TabStop = false;
            this.TabMain.Tag = StringTable.StringAt594();
            // 
            // menu
            // 
            this.menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.menu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu.InfoCheckbox = false;
            this.menu.InfoChecked = false;
            this.menu.InfoFont = new System.Drawing.Font(StringTable.GetText213(), 9F, System.Drawing.FontStyle.Bold);
            this.menu.InfoForeColor = System.Drawing.Color.Gold;
            this.menu.InfoImage = null;
            this.menu.InfoImageAbstandX = 0;
            this.menu.InfoImageAbstandY = 0;
            this.menu.InfoImageChecked = null;
            this.menu.InfoImageUnchecked = null;
            this.menu.InfoText = StringTable.GetText5();
            this.menu.ItemMouseHover = true;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FOLDER_NeuerBeleg,
            this.miAngebot,
            this.miAuftrag,
            this.miLieferschein,
            this.miRechnung,
            this.miGutschrift,
            this.MENU_Edit,
            this.MENU_Wandeln,
            this.MENU_ListeDrucken,
            this.MENU_ZumArchiv,
            this.MENU_Delete});
            this.menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menu.Linie_Color = System.Drawing.Color.White;
            this.menu.LinieFuss_PosY = -2;
            this.menu.LinieFuss_Visible = false;
            this.menu.LinieKopf_PosY = 0;
            this.menu.LinieKopf_Visible = false;
            this.menu.Location = new System.Drawing.Point(1, 33);
            this.menu.Name = StringTable.StringAt847();
            this.menu.Size = new System.Drawing.Size(121, 419);
            this.menu.TabIndex = 168;
            this.menu.Text = StringTable.StringAt848();
            // 
            // FOLDER_NeuerBeleg
            // 
            this.FOLDER_NeuerBeleg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNeuAngebot,
            this.miNeuAuftrag,
            this.miNeuLieferschein,
            this.miNeuRechnung,
            this.miNeuGutschrift});
            this.FOLDER_NeuerBeleg.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.FOLDER_NeuerBeleg.ForeColor = System.Drawing.Color.White;
            this.FOLDER_NeuerBeleg.Image = global::Core.ImageResources.add20;
            this.FOLDER_NeuerBeleg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FOLDER_NeuerBeleg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.FOLDER_NeuerBeleg.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.FOLDER_NeuerBeleg.Name = StringTable.GetString4033();
            this.FOLDER_NeuerBeleg.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FOLDER_NeuerBeleg.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.FOLDER_NeuerBeleg.Size = new System.Drawing.Size(108, 34);
            this.FOLDER_NeuerBeleg.Text = StringTable.GetString4034();
            // 
            // miNeuAngebot
            // 
            this.miNeuAngebot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.miNeuAngebot.ForeColor = System.Drawing.SystemColors.Control;
            this.miNeuAngebot.Name = StringTable.GetString4035();
            this.miNeuAngebot.Size = new System.Drawing.Size(142, 22);
            this.miNeuAngebot.Tag = StringTable.GetText82();
            this.miNeuAngebot.Text = StringTable.CachedString1984();
            this.miNeuAngebot.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miNeuAuftrag
            // 
            this.miNeuAuftrag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.miNeuAuftrag.ForeColor = System.Drawing.SystemColors.Control;
            this.miNeuAuftrag.Name = StringTable.GetString4036();
            this.miNeuAuftrag.Size = new System.Drawing.Size(142, 22);
            this.miNeuAuftrag.Tag = StringTable.GetText83();
            this.miNeuAuftrag.Text = StringTable.CachedString922();
            this.miNeuAuftrag.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miNeuLieferschein
            // 
            this.miNeuLieferschein.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.miNeuLieferschein.ForeColor = System.Drawing.SystemColors.Control;
            this.miNeuLieferschein.Name = StringTable.GetString4037();
            this.miNeuLieferschein.Size = new System.Drawing.Size(142, 22);
            this.miNeuLieferschein.Tag = StringTable.GetText84();
            this.miNeuLieferschein.Text = StringTable.CachedString920();
            this.miNeuLieferschein.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miNeuRechnung
            // 
            this.miNeuRechnung.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.miNeuRechnung.ForeColor = System.Drawing.SystemColors.Control;
            this.miNeuRechnung.Name = StringTable.GetString4038();
            this.miNeuRechnung.Size = new System.Drawing.Size(142, 22);
            this.miNeuRechnung.Tag = StringTable.CachedString1945();
            this.miNeuRechnung.Text = StringTable.CachedString918();
            this.miNeuRechnung.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miNeuGutschrift
            // 
            this.miNeuGutschrift.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.miNeuGutschrift.ForeColor = System.Drawing.SystemColors.Control;
            this.miNeuGutschrift.Name = StringTable.GetString4039();
            this.miNeuGutschrift.Size = new System.Drawing.Size(142, 22);
            this.miNeuGutschrift.Tag = StringTable.GetText89();
            this.miNeuGutschrift.Text = StringTable.CachedString916();
            this.miNeuGutschrift.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miAngebot
            // 
            this.miAngebot.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.miAngebot.ForeColor = System.Drawing.Color.White;
            this.miAngebot.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString4040())));
            this.miAngebot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miAngebot.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAngebot.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.miAngebot.Name = StringTable.GetString4041();
            this.miAngebot.Size = new System.Drawing.Size(108, 28);
            this.miAngebot.Tag = StringTable.GetText82();
            this.miAngebot.Text = StringTable.CachedString1984();
            this.miAngebot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miAngebot.Visible = false;
            this.miAngebot.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miAuftrag
            // 
            this.miAuftrag.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.miAuftrag.ForeColor = System.Drawing.Color.White;
            this.miAuftrag.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString4042())));
            this.miAuftrag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miAuftrag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miAuftrag.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.miAuftrag.Name = StringTable.GetString4043();
            this.miAuftrag.Size = new System.Drawing.Size(108, 28);
            this.miAuftrag.Tag = StringTable.GetText83();
            this.miAuftrag.Text = StringTable.CachedString922();
            this.miAuftrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miAuftrag.Visible = false;
            this.miAuftrag.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miLieferschein
            // 
            this.miLieferschein.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.miLieferschein.ForeColor = System.Drawing.Color.White;
            this.miLieferschein.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString4044())));
            this.miLieferschein.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miLieferschein.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miLieferschein.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.miLieferschein.Name = StringTable.GetString4045();
            this.miLieferschein.Size = new System.Drawing.Size(108, 28);
            this.miLieferschein.Tag = StringTable.GetText84();
            this.miLieferschein.Text = StringTable.CachedString920();
            this.miLieferschein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miLieferschein.Visible = false;
            this.miLieferschein.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miRechnung
            // 
            this.miRechnung.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.miRechnung.ForeColor = System.Drawing.Color.White;
            this.miRechnung.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString4046())));
            this.miRechnung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miRechnung.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miRechnung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.miRechnung.Name = StringTable.GetString4047();
            this.miRechnung.Size = new System.Drawing.Size(108, 28);
            this.miRechnung.Tag = StringTable.CachedString1945();
            this.miRechnung.Text = StringTable.CachedString918();
            this.miRechnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miRechnung.Visible = false;
            this.miRechnung.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // miGutschrift
            // 
            this.miGutschrift.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.miGutschrift.ForeColor = System.Drawing.Color.White;
            this.miGutschrift.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString4048())));
            this.miGutschrift.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miGutschrift.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miGutschrift.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.miGutschrift.Name = StringTable.GetString4049();
            this.miGutschrift.Size = new System.Drawing.Size(108, 28);
            this.miGutschrift.Tag = StringTable.GetText89();
            this.miGutschrift.Text = StringTable.CachedString916();
            this.miGutschrift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miGutschrift.Visible = false;
            this.miGutschrift.Click += new System.EventHandler(this.OnNewBelegClick);
            // 
            // MENU_Edit
            // 
            this.MENU_Edit.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.MENU_Edit.ForeColor = System.Drawing.Color.White;
            this.MENU_Edit.Image = global::Core.ImageResources.edit20gray;
            this.MENU_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MENU_Edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MENU_Edit.Margin = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.MENU_Edit.Name = StringTable.GetString4050();
            this.MENU_Edit.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MENU_Edit.Size = new System.Drawing.Size(108, 34);
            this.MENU_Edit.Text = StringTable.GetString4051();
            this.MENU_Edit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MENU_Edit_MouseDown);
            // 
            // MENU_Wandeln
            // 
            this.MENU_Wandeln.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.MENU_Wandeln.ForeColor = System.Drawing.Color.White;
            this.MENU_Wandeln.Image = global::Core.ImageResources.change20hell;
            this.MENU_Wandeln.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MENU_Wandeln.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MENU_Wandeln.Name = StringTable.GetString4052();
            this.MENU_Wandeln.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MENU_Wandeln.Size = new System.Drawing.Size(108, 34);
            this.MENU_Wandeln.Text = StringTable.GetString4053();
            this.MENU_Wandeln.Click += new System.EventHandler(this.OnConvertClick);
            // 
            // MENU_ListeDrucken
            // 
            this.MENU_ListeDrucken.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.MENU_ListeDrucken.ForeColor = System.Drawing.Color.White;
            this.MENU_ListeDrucken.Image = global::Core.ImageResources.printer20blue;
            this.MENU_ListeDrucken.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MENU_ListeDrucken.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MENU_ListeDrucken.Name = StringTable.GetString4054();
            this.MENU_ListeDrucken.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MENU_ListeDrucken.Size = new System.Drawing.Size(108, 34);
            this.MENU_ListeDrucken.Text = StringTable.GetString4055();
            this.MENU_ListeDrucken.Click += new System.EventHandler(this.Liste_Click);
            // 
            // MENU_ZumArchiv
            // 
            this.MENU_ZumArchiv.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.MENU_ZumArchiv.ForeColor = System.Drawing.Color.White;
            this.MENU_ZumArchiv.Image = global::Core.ImageResources.box20;
            this.MENU_ZumArchiv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MENU_ZumArchiv.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MENU_ZumArchiv.Name = StringTable.GetString4056();
            this.MENU_ZumArchiv.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MENU_ZumArchiv.Size = new System.Drawing.Size(108, 34);
            this.MENU_ZumArchiv.Text = StringTable.GetString4057();
            this.MENU_ZumArchiv.Click += new System.EventHandler(this.MENU_ZumArchiv_Click);
            // 
            // MENU_Delete
            // 
            this.MENU_Delete.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F);
            this.MENU_Delete.ForeColor = System.Drawing.Color.White;
            this.MENU_Delete.Image = global::Core.ImageResources.delete20active;
            this.MENU_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MENU_Delete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MENU_Delete.Name = StringTable.GetString4058();
            this.MENU_Delete.Size = new System.Drawing.Size(108, 24);
            this.MENU_Delete.Text = StringTable.StringAt872();
            this.MENU_Delete.Click += new System.EventHandler(this.MENU_Delete_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMahnung,
            this.miMahnungKopie,
            this.miMahnungLauf,
            this.miMahnungZahlung,
            this.miMahnungErfolglos});
            this.contextMenuStrip1.Name = StringTable.CachedString1970();
            this.contextMenuStrip1.Size = new System.Drawing.Size(186, 134);
            // 
            // miMahnung
            // 
            this.miMahnung.ForeColor = System.Drawing.Color.White;
            this.miMahnung.Image = global::Core.ImageResources.Mahnung;
            this.miMahnung.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMahnung.Name = StringTable.GetString4059();
            this.miMahnung.Size = new System.Drawing.Size(185, 26);
            this.miMahnung.Text = StringTable.CachedString912();
            // 
            // miMahnungKopie
            // 
            this.miMahnungKopie.ForeColor = System.Drawing.Color.White;
            this.miMahnungKopie.Image = global::Core.ImageResources.MahnungKopie;
            this.miMahnungKopie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMahnungKopie.Name = StringTable.GetString4060();
            this.miMahnungKopie.Size = new System.Drawing.Size(185, 26);
            this.miMahnungKopie.Text = StringTable.GetString4061();
            // 
            // miMahnungLauf
            // 
            this.miMahnungLauf.ForeColor = System.Drawing.Color.White;
            this.miMahnungLauf.Image = global::Core.ImageResources.Mahnlauf;
            this.miMahnungLauf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMahnungLauf.Name = StringTable.GetString4062();
            this.miMahnungLauf.Size = new System.Drawing.Size(185, 26);
            this.miMahnungLauf.Text = StringTable.GetString4063();
            // 
            // miMahnungZahlung
            // 
            this.miMahnungZahlung.ForeColor = System.Drawing.Color.White;
            this.miMahnungZahlung.Image = global::Core.ImageResources.euronote;
            this.miMahnungZahlung.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMahnungZahlung.Name = StringTable.GetString4064();
            this.miMahnungZahlung.Size = new System.Drawing.Size(185, 26);
            this.miMahnungZahlung.Text = StringTable.GetString4065();
            // 
            // miMahnungErfolglos
            // 
            this.miMahnungErfolglos.ForeColor = System.Drawing.Color.White;
            this.miMahnungErfolglos.Image = global::Core.ImageResources.euronoteCross;
            this.miMahnungErfolglos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMahnungErfolglos.Name = StringTable.GetString4066();
            this.miMahnungErfolglos.Size = new System.Drawing.Size(185, 26);
            this.miMahnungErfolglos.Text = StringTable.GetString4067();
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hAllgemeine.Dock = System.Windows.Forms.DockStyle.Right;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = StringTable.GetString4068();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.GetString4069();
            this.hAllgemeine.Image = global::Core.ImageResources.iHelp;
            this.hAllgemeine.Location = new System.Drawing.Point(549, 0);
            this.hAllgemeine.Name = StringTable.StringAt777();
            this.hAllgemeine.Size = new System.Drawing.Size(45, 30);
            this.hAllgemeine.TabIndex = 122;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // BelegWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(798, 453);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.menu);
            this.ForeColor = System.Drawing.Color.White;
            this.MainMenuStrip = this.menu;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = StringTable.GetString4070();
            this.Controls.SetChildIndex(this.headerPanel, 0);
            this.Controls.SetChildIndex(this.menu, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.headerPanel.ResumeLayout(false);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
