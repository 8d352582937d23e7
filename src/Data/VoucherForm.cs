/*
 * Shows a tabbed list of sales or purchase documents inside another window and lets the user
 * create, open, convert, archive, delete and print them. CreateForm is the entry point: it loads
 * two per-employee setting lists into static fields, builds the form as a non-top-level child,
 * adds one search page for each document kind the employee may see, and picks a start tab. The
 * menu handlers and ProcessCmdKey act on the grid of the selected tab, reached through
 * GetCurrentGrid or the tab's DocumentView. Opening a document either shows a conversion dialog
 * directly, when an address code is set, or raises OnRequestOeffneBeleg for the host to handle.
 * After archiving or deleting, ReleaseCapture reruns the selected page's search so the grid shows
 * the change.
 */
using App;
using App.Controls;
using App.SerialNumbers;
using App.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static App.SerialNumbers.DesignTimeHelper;
using App.Core;
using System.Diagnostics;
using Components;
using System.ComponentModel;
using App.Resources;
using Grids;
using OrderKind = Entities.ProcessType;


namespace Data
{
    /// <summary>
    /// A child form whose pages are added by CreateForm, not by the constructor, so it should be
    /// created through CreateForm rather than with new.
    /// </summary>
    public class VoucherForm : LicensedForm
    {
        public ToolStripMenuItem MENU_ZumArchiv;
        public StyledTabControl TabMain;
        public InfoMenuStrip menu;
        public ToolStripMenuItem FOLDER_NeuerBeleg;
        public ToolStripMenuItem MENU_Wandeln;
        public ToolStripMenuItem miNeuAngebot;
        public ToolStripMenuItem miNeuAuftrag;
        public ToolStripMenuItem miNeuLieferschein;
        public ToolStripMenuItem miNeuRechnung;
        public ToolStripMenuItem miNeuGutschrift;
        public ToolStripMenuItem MENU_ListeDrucken;
        public ToolStripMenuItem MENU_Edit;
        public ToolStripMenuItem miLieferschein;
        public ToolStripMenuItem miRechnung;
        public ToolStripMenuItem miAngebot;
        public ToolStripMenuItem miAuftrag;
        public ToolStripMenuItem miGutschrift;
        public ToolStripMenuItem MENU_Delete;
        public HelpButton hAllgemeine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsVerkauf;
        public virtual bool IsVerkauf
        {
            [DebuggerStepThrough]
            get
            {
                return this._IsVerkauf;
            }
            [DebuggerStepThrough]
            set
            {
                this._IsVerkauf = value;
            }
        }

        /// <summary>
        /// The constructor fills this from the tab selected at that moment; the menu handlers in
        /// this class do not read it and reach the grid through GetCurrentGrid or the selected tab
        /// instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CustomDataGridView _dgv;
        public CustomDataGridView DataGrid
        {
            [DebuggerStepThrough]
            get
            {
                return this._dgv;
            }
            [DebuggerStepThrough]
            set
            {
                this._dgv = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataTable _dvgTable;
        public DataTable dvgTable
        {
            [DebuggerStepThrough]
            get
            {
                return this._dvgTable;
            }
            [DebuggerStepThrough]
            set
            {
                this._dvgTable = value;
            }
        }

        /// <summary>
        /// Set by CreateForm. When it is greater than zero, OpenVoucher shows the conversion dialog
        /// itself instead of raising OnRequestOeffneBeleg; TryConvert also passes it on as
        /// AdressCode.
        /// </summary>
        public int adressCode = 0;
        public int vorgangid = 0;
        public bool RechnungsSuche = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates TabMain; in design mode the
        /// constructor stops there so the designer never casts a tab page.
        /// </summary>
        public VoucherForm()
        {
            InitializeComponent();
            if (DesignTimeHelper.IsDesignMode) return;

            // The guard avoids casting SelectedTab when the tab control has no pages yet.
            if (TabMain.TabPages.Count > 0)
            {
                DataGrid = ((VoucherSearchPage)TabMain.SelectedTab).grid.dgvBeleg;
                dvgTable = DataGrid.DataSource as DataTable;
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Static, so every instance shares it and each CreateForm call replaces it; Show_BtnAdd
        /// reads it, so the list must be loaded before that is called.
        /// </summary>
        private static List<EmployeeSetting> ListeBtnAdd;

        /// <summary>
        /// Takes the first setting whose WertName contains f as a substring, so with f = "1" a
        /// setting whose name contains "11" also matches if it comes first. With no match the
        /// result is false; a null Wert is replaced by the default string and written back into the
        /// setting, which then counts as shown.
        /// </summary>
        private static bool Show_BtnAdd(string f)
        {
            return ListeBtnAdd.FirstOrDefault(x => x.WertName.Contains(f.ToString())) is { } setting && (setting.Wert ??= StringTable.GetString1922()) == StringTable.GetString1922();
        }

        private static List<EmployeeSetting> ListeTabPage;

        /// <summary>
        /// Same rule as Show_BtnAdd, but read from the tab-page settings list.
        /// </summary>
        private static bool Show_TabPage(string f)
        {
            return ListeTabPage.FirstOrDefault(x => x.WertName.Contains(f.ToString())) is { } setting && (setting.Wert ??= StringTable.GetString1922()) == StringTable.GetString1922();
        }

        /// <summary>
        /// g chooses sales (true) or purchase (false) settings, codes and icons; h becomes
        /// adressCode; i picks the start tab; f decides whether the OK button or the header is
        /// hidden.
        /// </summary>
        public static VoucherForm CreateForm(MenuSection f, bool g, int h, int i = 0)
        {
            ListeBtnAdd = EmployeeSetting.GetList(g ? StringTable.CachedString3455() : StringTable.CachedString3454(), true);
            ListeTabPage = EmployeeSetting.GetList(g ? StringTable.CachedString3457() : StringTable.CachedString3456(), true);

            var frmDataBind = new VoucherForm { adressCode = h };
            frmDataBind.Dock = DockStyle.Fill;
            frmDataBind.TopLevel = false;
            frmDataBind.Visible = true;

            string tabPage_Name = g ? StringTable.CachedString3458() : StringTable.CachedString3458();
            string tabPage_Text = tabPage_Name;
            string menuItem_Icon = g ? StringTable.Ba() : StringTable.BB();
            // This first page is always added, and its key is the fallback start tab used further
            // down.
            _ = AddSearchPage(frmDataBind, tabPage_Name, menuItem_Icon, StringTable.CachedString3459());

            var artcodelist = OrderKind.LoadByCondition(g ? StringTable.Ba() : StringTable.BB());
            // The array order sets the tab order. Sales codes 1 to 4 pair with purchase codes 11
            // to 14, so each switch case covers one kind for both sides; for example g = false and
            // code 14 selects the invoice items with purchase icons.
            int[] vorgangsArtCodeLst = g ? new[] { 4, 1, 2, 3 } : new[] { 14, 11, 12, 13 };
            string tabPageName_Prf = StringTable.CachedString3460() + (g ? StringTable.CachedString3462() : StringTable.CachedString3461()) + StringTable.CachedString3463();
            string tabPageName_Csv = StringTable.CachedString3460() + (g ? StringTable.CachedString3462() : StringTable.CachedString3461()) + StringTable.CachedString2906();

            foreach (var iart in vorgangsArtCodeLst)
            {
                // Codes that LoadByCondition did not return get neither a menu label nor a tab.
                var artcode = artcodelist.FirstOrDefault(x => x.VorgangsArtCode == iart);
                if (artcode is not null)
                {
                    // Reset on each pass because only the invoice case picks its own page title.
                    tabPage_Name = StringTable.CachedString3464();
                    ToolStripMenuItem MenuItem3;
                    ToolStripMenuItem Menu_Item;
                    string menuItem_Icon1 = StringTable.c();
                    switch (artcode.VorgangsArtCode)
                    {
                        case 1 or 11:
                            {
                                MenuItem3 = frmDataBind.miAngebot;
                                Menu_Item = frmDataBind.miNeuAngebot;
                                menuItem_Icon1 = g ? StringTable.av() : StringTable.aX();
                                break;
                            }

                        case 4 or 14:
                            {
                                MenuItem3 = frmDataBind.miRechnung;
                                Menu_Item = frmDataBind.miNeuRechnung;
                                tabPage_Name = g ? StringTable.CachedString3466() : StringTable.CachedString3465();
                                menuItem_Icon1 = g ? StringTable.ay() : StringTable.az();
                                break;
                            }

                        case 2 or 12:
                            {
                                MenuItem3 = frmDataBind.miAuftrag;
                                Menu_Item = frmDataBind.miNeuAuftrag;
                                menuItem_Icon1 = g ? StringTable.aW() : StringTable.ax();
                                break;
                            }

                        case 3 or 13:
                            {
                                MenuItem3 = frmDataBind.miLieferschein;
                                Menu_Item = frmDataBind.miNeuLieferschein;
                                menuItem_Icon1 = g ? StringTable.aw() : StringTable.aY();
                                break;
                            }

                        default:
                            {
                                continue;
                            }
                    }

                    // The side menu item and its New submenu item share the label and Tag; the Tag
                    // carries the numeric code that NewVoucherClick turns back into an int,
                    // replacing the tag set in InitializeComponent.
                    MenuItem3.Text = Menu_Item.Text = artcode.vorgangsArt;
                    MenuItem3.Tag = Menu_Item.Tag = artcode.VorgangsArtCode;
                    // Only the side menu item's visibility comes from the settings; the matching
                    // New submenu item keeps its own visibility.
                    MenuItem3.Visible = Show_BtnAdd(iart.ToString());
                    bool Show_TabPage1 = Show_TabPage(iart.ToString());

                    if (Show_TabPage1)
                    {
                        // The page key is artcode.vorgangsArt, which the start-tab lookup below
                        // matches against.
                        _ = AddSearchPage(frmDataBind, tabPage_Name, menuItem_Icon1, artcode.vorgangsArt);
                    }
                }
            }

            bool is_preisliste_visible = Show_TabPage(StringTable.au());
            if (Show_TabPage(StringTable.au()))
            {
                _ = AddSearchPage(frmDataBind, StringTable.CachedString3467(), menuItem_Icon, StringTable.au());
            }

            if (Show_TabPage(StringTable.aV()))
            {
                _ = AddSearchPage(frmDataBind, StringTable.CachedString3468(), menuItem_Icon, StringTable.aV());
            }

            if (f == MenuSection.Hauptmenue)
                frmDataBind.OkButton.Visible = false;
            else if (f == MenuSection.Adressen)
                frmDataBind.Header.Hide();

            string Ziel = StringTable.c();

            // i = 0 takes the stored start setting for sales or purchase; 1 to 9 and 11 to 19 use
            // the name of the matching enum value, so i = 4 looks up the tab whose key equals
            // ((DocumentType)4).ToString(). Any other value leaves Ziel at its initial value.
            if (i == 0)
                Ziel = g ? Setting.StartSucheBelegVerkauf : Setting.StartSucheBelegEinkauf;
            else if (i.IsBetween(1, 9, true, true))
                Ziel = ((DocumentType)i).ToString();
            else if (i.IsBetween(11, 19, true, true))
                Ziel = ((PurchaseDocumentType)i).ToString();

            // The string indexer of TabPages returns null when no page has that key, which is what
            // the next check catches.
            frmDataBind.TabMain.SelectedTab = frmDataBind.TabMain.TabPages[Ziel];

            // A start tab that is hidden or was never added produces a notice, and the first page
            // is shown instead.
            if (frmDataBind.TabMain.SelectedTab == null)
            {
                Toast.Show(StringTable.CachedString3469(), StringTable.CachedString3470(), Color.DarkOrange, 7000);
                frmDataBind.TabMain.SelectedTab = frmDataBind.TabMain.TabPages[StringTable.CachedString3459()];
            }

            // Runs the page's entry logic for the start tab before the form is returned.
            if (frmDataBind.TabMain.SelectedTab is VoucherSearchPage tab)
                tab.OnPageEnter(frmDataBind.TabMain.SelectedTab, new EventArgs());

            return frmDataBind;
        }

        /// <summary>
        /// Name is set to ts so the page can be found later through TabPages[ts].
        /// </summary>
        private static VoucherSearchPage AddSearchPage(VoucherForm cf, string n, string i, string ts)
        {
            var returnValue = new VoucherSearchPage(cf, ts, n, i, VoucherSearchPage.VoucherGroup.Verkauf) { Name = ts };

            cf.TabMain.Controls.Add(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Reruns the search of the selected page so the grid reloads after an archive or delete;
        /// it casts, so the selected tab must be a VoucherSearchPage.
        /// </summary>
        public void ReleaseCapture()

        {
            (TabMain.SelectedTab as VoucherSearchPage).RefreshSearch();
        }

        /// <summary>
        /// Wired to OkButton.Click; it sets DialogResult on the parent, so the parent must be a
        /// Form.
        /// </summary>
        public  void OnFormShown(object sender, System.EventArgs e)
        {
            (Parent as Form).DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        public void CancelClick(object sender, System.EventArgs e)
        {
            this.Close();
        }




        /// <summary>
        /// Keys handled here return true so the focused control never sees them; any other key goes
        /// to the base class. F2 is consumed without further action here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            CustomDataGridView dgv = null;
            DocumentView tab = TabMain.SelectedTab.Controls.OfType<DocumentView>().FirstOrDefault();

            switch (keyData)
            {
                case Keys.F2:
                    {
                        break;
                    }

                // With nothing selected the key is still consumed and the selection stays put.
                case Keys.Up:
                    {
                        dgv = tab.GetFirstGridControl();
                        if (dgv.SelectedRows.Count == 0)
                            break;
                        MoveSelection(dgv, -1);
                        break;
                    }

                case Keys.Down:
                    {
                        dgv = tab.GetFirstGridControl();
                        if (dgv.SelectedRows.Count == 0)
                            break;
                        MoveSelection(dgv, +1);
                        break;
                    }

                // Enter confirms only when the grid has rows and the OK button is visible, which
                // it is not when opened from the main menu.
                case Keys.Enter:
                    {
                        if (tab.GetFirstGridControl().Rows.Count > 0)
                            if (OkButton.Visible) OkButton.PerformClick();

                        break;
                    }

                case Keys.F5:
                    {
                        tab.Data.Suche.CalculateTotals(tab.GetFirstGridControl());
                        break;
                    }

                // Escape goes through the Cancel button, whose handler closes the form.
                case Keys.Escape:
                    {
                        CancelButton.PerformClick();
                        break;
                    }

                default:
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
            }

            return true;
        }


        /// <summary>
        /// g is the step, -1 for up and +1 for down. Selection moves only when exactly one row is
        /// selected. Moving up scrolls when the target lies above the first shown row: with first
        /// shown row 5, x = 5 and g = -1, row 4 is selected and becomes the first shown row.
        /// </summary>
        public static void MoveSelection(CustomDataGridView f, int g)
        {
            int x = f.SelectedRows[0].Index;
            // At an edge nothing moves: x = 0 with g = -1, or the last row with g = 1, returns at
            // once.
            if (x == 0 && g == -1 || x == f.Rows.Count - 1 && g == 1)
                return;
            if (f.SelectedRows.Count == 1)
            {
                if (x > 0 && g < 0)
                {
                    f.Rows[x + g].Selected = true;
                    f.CurrentRowIndex = x + g;
                    if (f.FirstDisplayedScrollingRowIndex > x + g)
                        f.FirstDisplayedScrollingRowIndex = x + g;
                }
                else if (x < f.Rows.Count - 1)
                {
                    f.Rows[x + g].Selected = true;
                    f.CurrentRowIndex = x + g;
                    // With first shown row 10 and 8 rows shown, the last shown row is 17. For new
                    // row 18 the first shown row becomes 18 - 8 + 1 = 11.
                    int dispRows = f.FirstDisplayedScrollingRowIndex + f.DisplayedRowCount(true) - 1;
                    if (dispRows < x + g)
                        f.FirstDisplayedScrollingRowIndex = x + g - f.DisplayedRowCount(true) + 1;
                }
            }
        }

        public CustomDataGridView GetCurrentGrid()
        {

            CustomDataGridView dgv = (TabMain.SelectedTab as VoucherSearchPage).grid.dgvBeleg;
            return dgv;
        }

        /// <summary>
        /// Converting needs a selected row and read access to that row's document kind; both are
        /// checked before TryConvert.
        /// </summary>
        public  void ConvertClick(System.Object sender, System.EventArgs e)
        {
            CustomDataGridView dgv = (TabMain.SelectedTab as VoucherSearchPage).grid.dgvBeleg;
            if (dgv.SelectedRows.Count == 0)
            {
                Toast.Show(StringTable.CachedString3471(), StringTable.CachedString3472(), null, 5000);
                return;
            }

            // Type and id come from the data row behind the grid row.
            var row = ((DataRowView)dgv?.SelectedRows[0].DataBoundItem).Row;
            if (row is null)
            {
                Toast.Show(StringTable.CachedString3473(), StringTable.CachedString3474(), Color.DarkOrange, 5000);
                return;
            }

            int geartVgArt = DataRowReader.GetValue(row, StringTable.Bi(), 0);
            int vorgangsID = DataRowReader.GetValue(row, StringTable.Bh(), 0);
            var zugriff = AccessControl2.GetModuleAccess(geartVgArt);

            if (!zugriff.Lesen)
            {
                Toast.Show(StringTable.CachedString2768(), StringTable.CachedString3475(), Color.DarkOrange, 5000);
                return;
            }
            _ = TryConvert(geartVgArt, vorgangsID);
        }

        /// <summary>
        /// When TryPickPositions succeeds the host is asked, through OnRequestOeffneBeleg, to open
        /// a new document (VorgangsID 0) in conversion mode, filled with the picked positions and
        /// carrying the archiving choice and target kind from the picker. If it returns false no
        /// event is raised.
        /// </summary>
        private bool TryConvert(int aendartvg, int vgid)
        {

            if (DocumentService.TryPickPositions(aendartvg, vgid, out var received, out bool vorbelegKomplettArchivieren, out int Art))
            {
                OnRequestOeffneBeleg?.Invoke(this, new ProcessEventArgs()
                {
                    VorgangsID = 0,
                    Modus = RecordAction.wandeln,
                    AdressCode = adressCode,
                    Art = Art,
                    Import = received,
                    VorbelegKomplettArchivieren = vorbelegKomplettArchivieren
                });
                return true;
            }
            else return false;

        }

        /// <summary>
        /// Raised to have the host open a document; handlers receive id, mode, address code and
        /// kind in ProcessEventArgs.
        /// </summary>
        public event EventHandler<ProcessEventArgs> OnRequestOeffneBeleg;

        /// <summary>
        /// With no selection it shows an overlay message and returns null, so callers must check
        /// for null.
        /// </summary>
        private DataGridViewRow GetSelectedRow()
        {
            var dgv = GetCurrentGrid();
            if (dgv.SelectedRows.Count == 0)
            {
                App.Ui.OverlayMessage.ShowOverlayDefault(this, 2, StringTable.CachedString3476(), ContentAlignment.MiddleCenter, 30, 50);
                return null;
            }

            return dgv.SelectedRows[0];
        }

        /// <summary>
        /// The list is refreshed only when TryDeleteRecord reports success.
        /// </summary>
        private void MENUE_Delete(object sender, EventArgs e)
        {
            var row = GetSelectedRow();
            if (row != null && DocumentTabHelper.TryDeleteRecord((row.DataBoundItem as DataRowView)?.Row))
                ReleaseCapture();
        }

        /// <summary>
        /// Invoices and credit notes are never archived here: if not fully paid a notice explains
        /// why, and in both cases the method returns before the confirmation.
        /// </summary>
        private void MENUE_ZumArchiv(object sender, EventArgs e)
        {
            var selectedRow = GetSelectedRow();
            if (selectedRow is null)
            {
                return;
            }
            int vg_art;
            switch (vg_art = (int)selectedRow.Cells[StringTable.Bi()].Value)
            {
                case var @case when @case == (int)DocumentType.Rechnung || @case == (int)DocumentType.Gutschrift:
                    {
                        if (!((DocumentState)selectedRow.Cells[StringTable.CachedString2776()].Value).HasFlag(DocumentState.komplettbezahlt))
                            Toast.Show(StringTable.CachedString3477(), StringTable.CachedString3478(), null, 5000);
                        return;
                    }
            }

            if ((DialogResult.Cancel == MessageBox.Show(StringTable.CachedString3479(), StringTable.CachedString3480(), MessageBoxButtons.OKCancel)))
                return;
            // The unprocessed and partly-done flags are cleared and the archive flag is set,
            // keeping every other flag; for example unbearbeitet plus gesperrt becomes gesperrt
            // plus Archiv.
            var state = (DocumentState)selectedRow.Cells[StringTable.CachedString2776()].Value;
            state &= ~(DocumentState.unbearbeitet | DocumentState.teilfertig);
            state |= DocumentState.Archiv;
            // Both statements are built by appending the integer state and the record id to fixed
            // text, then the list is refreshed.
            AppSettings.Sql.ExecuteStatement(StringTable.CachedString3481() + ((int)state).ToString() + StringTable.CachedString3482() + ((int)selectedRow.Cells[StringTable.Bh()].Value).ToString(), false);
            AppSettings.Sql.ExecuteStatement(StringTable.CachedString3483() + ((int)selectedRow.Cells[StringTable.Bh()].Value).ToString(), false);
            ReleaseCapture();
        }

        private void MENUE_VorgangBearbeiten(object sender, System.EventArgs e)
        {
            var tab = GetCurrentGrid().Parent as DocumentView;
            if (tab.dgvBeleg.SelectedRows.Count == 0)
                App.Ui.OverlayMessage.ShowOverlayDefault(this, 2, StringTable.CachedString3484(), ContentAlignment.MiddleCenter, 30, 50);
            else
            {
                var cell = tab.dgvBeleg.SelectedRows[0].Cells[StringTable.Hx()];
                // Builds mouse event arguments for the cell of the selected row so
                // PrintRowDocument can run as if that cell had been clicked.
                tab.PrintRowDocument(cell, new DataGridViewCellMouseEventArgs(cell.ColumnIndex, cell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.None, 1, 0, 0, 0)));
            }
        }

        private void MENUE_ListeDrucken(object sender, System.EventArgs e)
        {
            // A wait cursor is shown while PrintReport runs.
            Cursor = Cursors.WaitCursor;

            var tab = GetCurrentGrid().Parent as DocumentView;

            tab.PrintReport(tab, e);
            Cursor = Cursors.Hand;
        }

        public void NewVoucherClick(object sender, EventArgs e)
        {
            // The Tag holds the document-kind code that CreateForm stored; the create right is
            // checked for that kind before opening.
            int art = Convert.ToInt32((sender as ToolStripMenuItem).Tag);
            var zugriff = AccessControl2.GetModuleAccess(art);
            if (!zugriff.Anlegen)
            {
                Toast.Show(StringTable.CachedString2768(), StringTable.CachedString3485(), Color.DarkOrange, 5000);
                return;
            }

            OpenVoucher(0, RecordAction.neu, adressCode, art);
        }

        /// <summary>
        /// Uses the field adressCode, not the code parameter, to choose the path: above zero a
        /// modal conversion dialog opens here with mod cast to AccessRight, otherwise the host is
        /// asked through the event.
        /// </summary>
        private void OpenVoucher(int vgId, RecordAction mod, int code = 0, int art = 4)
        {

            if (adressCode > 0)
            {
                App.Core.AppContext.BeginWait();
                var f = new App.Documents.DocumentConversionForm(vgId, (App.Business.AccessRight)mod, code, art);
                f.ShowDialog();

                return;
            }

            OnRequestOeffneBeleg?.Invoke(this, new  ProcessEventArgs() { VorgangsID = vgId, Modus = mod, AdressCode = code, Art = art });
        }

        /// <summary>
        /// Reuses the double-click handler with dummy cell coordinates; the handler works from the
        /// selected row, not from the event arguments.
        /// </summary>
        private void EditMouseDown(object sender, MouseEventArgs e) => GridCellDoubleClick(sender, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, e));

        /// <summary>
        /// Read access is required. The document opens for editing only when none of the paid,
        /// archived or locked flags is set, the user has write access and ArchivAendern accepts;
        /// otherwise it opens read-only, so an archived document with write access is still only
        /// viewed.
        /// </summary>
        public void GridCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var selectedRow = GetSelectedRow();
            if (selectedRow is null) return;
            var row = (selectedRow.DataBoundItem as DataRowView).Row;
            int art = DataRowReader.GetValue(row, StringTable.Bi(), 0);
            if (row is null) return;
            var modus = RecordAction.kein;
            var state = (DocumentState)DataRowReader.GetValue(row, StringTable.CachedString2776(), 0);
            var zugriff = AccessControl2.GetModuleAccess(art);
            if (!zugriff.Lesen)
            {
                Toast.Show(StringTable.CachedString2768(), StringTable.CachedString2769(), Color.DarkOrange, 5000);
                return;
            }

            if ((state & (DocumentState.komplettbezahlt | DocumentState.Archiv | DocumentState.gesperrt)) == 0 && zugriff.Schreiben && AccessControl2.ArchivAendern.Akzeptieren)
                modus = RecordAction.aendern;
            else
                modus = RecordAction.lesen;
            OpenVoucher(DataRowReader.GetValue(row, StringTable.Bh(), 0), modus, 0, 4);
        }


        /// <summary>
        /// Releases the designer's component container before the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is not null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the per-kind side menu items start hidden until CreateForm shows them,
        /// F2 is the shortcut of the New folder, and the click handlers of the menu items and of
        /// the OK and Cancel buttons are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(VoucherForm));
            TabMain = new StyledTabControl();
            menu = new InfoMenuStrip();
            FOLDER_NeuerBeleg = new ToolStripMenuItem();
            miNeuAngebot = new ToolStripMenuItem();
            miNeuAuftrag = new ToolStripMenuItem();
            miNeuLieferschein = new ToolStripMenuItem();
            miNeuRechnung = new ToolStripMenuItem();
            miNeuGutschrift = new ToolStripMenuItem();
            miAngebot = new ToolStripMenuItem();
            miAuftrag = new ToolStripMenuItem();
            miLieferschein = new ToolStripMenuItem();
            miRechnung = new ToolStripMenuItem();
            miGutschrift = new ToolStripMenuItem();
            MENU_Edit = new ToolStripMenuItem();
            MENU_Wandeln = new ToolStripMenuItem();
            MENU_ListeDrucken = new ToolStripMenuItem();
            MENU_ZumArchiv = new ToolStripMenuItem();
            MENU_Delete = new ToolStripMenuItem();
            hAllgemeine = new HelpButton();
            Header.SuspendLayout();
            menu.SuspendLayout();
            SuspendLayout();
            // 
            // Header
            // 
            Header.AbstandY = 3;
            Header.Controls.Add(hAllgemeine);
            Header.Font = new Font(StringTable.D(), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Header.HeaderText = StringTable.CachedString3486();
            Header.Logo = null;
            Header.Size = new Size(796, 32);
            Header.Controls.SetChildIndex(CancelButton, 0);
            Header.Controls.SetChildIndex(OkButton, 0);
            Header.Controls.SetChildIndex(hAllgemeine, 0);
            // 
            // OkButton
            // 
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            OkButton.ImageAlign = ContentAlignment.MiddleLeft;
            OkButton.Location = new Point(594, 0);
            OkButton.Size = new Size(115, 30);
            OkButton.TabIndex = 76;
            OkButton.Click += OnFormShown;
            // 
            // CancelButton
            // 
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            CancelButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            CancelButton.Location = new Point(709, 0);
            CancelButton.Size = new Size(87, 30);
            CancelButton.TabIndex = 77;
            CancelButton.Text = StringTable.CachedString3487();
            CancelButton.TextAlign = ContentAlignment.MiddleRight;
            CancelButton.Click += CancelClick;
            // 
            // TabMain
            // 
            TabMain.DisplayStyle = ThemeStyle.VS20102;
            TabMain.DisplayStyleProvider.BorderColor = Color.DimGray;
            TabMain.DisplayStyleProvider.BorderColorHot = Color.DimGray;
            TabMain.DisplayStyleProvider.BorderColorSelected = Color.DimGray;
            TabMain.DisplayStyleProvider.CloserColor = Color.FromArgb(117, 99, 61);
            TabMain.DisplayStyleProvider.FocusTrack = false;
            TabMain.DisplayStyleProvider.HotTrack = true;
            TabMain.DisplayStyleProvider.ImageAlign = ContentAlignment.MiddleLeft;
            TabMain.DisplayStyleProvider.Opacity = 1f;
            TabMain.DisplayStyleProvider.Overlap = 0;
            TabMain.DisplayStyleProvider.Padding = new Point(2, 2);
            TabMain.DisplayStyleProvider.Radius = 4;
            TabMain.DisplayStyleProvider.ShowTabCloser = false;
            TabMain.DisplayStyleProvider.tabBackgroundDark = Color.Silver;
            TabMain.DisplayStyleProvider.tabBackgroundLight = Color.LightGray;
            TabMain.DisplayStyleProvider.tabMouseHoverColor1 = Color.Silver;
            TabMain.DisplayStyleProvider.tabMouseHoverColor2 = Color.WhiteSmoke;
            TabMain.DisplayStyleProvider.tabSelectedColor1 = Color.DarkSeaGreen;
            TabMain.DisplayStyleProvider.tabSelectedColor2 = Color.WhiteSmoke;
            TabMain.DisplayStyleProvider.tabSelectedColorLine = Color.DimGray;
            TabMain.DisplayStyleProvider.TextColor = Color.Black;
            TabMain.DisplayStyleProvider.TextColorDisabled = Color.DimGray;
            TabMain.DisplayStyleProvider.TextColorSelected = SystemColors.ControlText;
            TabMain.Dock = DockStyle.Fill;
            TabMain.HotTrack = true;
            TabMain.InfoChecked = false;
            TabMain.InfoFont = new Font(StringTable.n(), 9f, FontStyle.Bold);
            TabMain.InfoForeColor = Color.Gold;
            TabMain.InfoImage = null;
            TabMain.InfoText = StringTable.c();
            TabMain.Location = new Point(122, 33);
            TabMain.Margin = new Padding(0);
            TabMain.Name = StringTable.CachedString3488();
            TabMain.SelectedIndex = 0;
            TabMain.Size = new Size(675, 419);
            TabMain.TabIndex = 167;
            TabMain.TabStop = false;
            TabMain.Tag = StringTable.Gn();
            // 
            // menu
            // 
            menu.Dock = DockStyle.Left;
            menu.ImageScalingSize = new Size(24, 24);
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
            menu.Items.AddRange(new ToolStripItem[] { FOLDER_NeuerBeleg, miAngebot, miAuftrag, miLieferschein, miRechnung, miGutschrift, MENU_Edit, MENU_Wandeln, MENU_ListeDrucken, MENU_ZumArchiv, MENU_Delete });
            menu.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            menu.Linie_Color = Color.White;
            menu.LinieFuss_PosY = -2;
            menu.LinieFuss_Visible = false;
            menu.LinieKopf_PosY = 0;
            menu.LinieKopf_Visible = false;
            menu.Location = new Point(1, 33);
            menu.Name = StringTable.GetCachedString891();
            menu.Size = new Size(121, 419);
            menu.TabIndex = 168;
            menu.Text = StringTable.GetCachedString892();
            // 
            // FOLDER_NeuerBeleg
            // 
            FOLDER_NeuerBeleg.DropDownItems.AddRange(new ToolStripItem[] { miNeuAngebot, miNeuAuftrag, miNeuLieferschein, miNeuRechnung, miNeuGutschrift });
            FOLDER_NeuerBeleg.Font = new Font(StringTable.D(), 8.25f);
            FOLDER_NeuerBeleg.ForeColor = Color.White;
            FOLDER_NeuerBeleg.Image = Icons.add20;
            FOLDER_NeuerBeleg.ImageAlign = ContentAlignment.MiddleLeft;
            FOLDER_NeuerBeleg.ImageScaling = ToolStripItemImageScaling.None;
            FOLDER_NeuerBeleg.Margin = new Padding(0, 5, 0, 0);
            FOLDER_NeuerBeleg.Name = StringTable.CachedString3489();
            FOLDER_NeuerBeleg.Padding = new Padding(4, 5, 4, 5);
            FOLDER_NeuerBeleg.ShortcutKeys = Keys.F2;
            FOLDER_NeuerBeleg.Size = new Size(108, 34);
            FOLDER_NeuerBeleg.Text = StringTable.CachedString3490();
            // 
            // miNeuAngebot
            // 
            miNeuAngebot.DisplayStyle = ToolStripItemDisplayStyle.Text;
            miNeuAngebot.ForeColor = SystemColors.Control;
            miNeuAngebot.Name = StringTable.CachedString3491();
            miNeuAngebot.Size = new Size(142, 22);
            miNeuAngebot.Tag = StringTable.av();
            miNeuAngebot.Text = StringTable.GetString1451();
            miNeuAngebot.Click += NewVoucherClick;
            // 
            // miNeuAuftrag
            // 
            miNeuAuftrag.DisplayStyle = ToolStripItemDisplayStyle.Text;
            miNeuAuftrag.ForeColor = SystemColors.Control;
            miNeuAuftrag.Name = StringTable.CachedString3492();
            miNeuAuftrag.Size = new Size(142, 22);
            miNeuAuftrag.Tag = StringTable.aW();
            miNeuAuftrag.Text = StringTable.GetCachedString930();
            miNeuAuftrag.Click += NewVoucherClick;
            // 
            // miNeuLieferschein
            // 
            miNeuLieferschein.DisplayStyle = ToolStripItemDisplayStyle.Text;
            miNeuLieferschein.ForeColor = SystemColors.Control;
            miNeuLieferschein.Name = StringTable.CachedString3493();
            miNeuLieferschein.Size = new Size(142, 22);
            miNeuLieferschein.Tag = StringTable.aw();
            miNeuLieferschein.Text = StringTable.GetCachedString928();
            miNeuLieferschein.Click += NewVoucherClick;
            // 
            // miNeuRechnung
            // 
            miNeuRechnung.DisplayStyle = ToolStripItemDisplayStyle.Text;
            miNeuRechnung.ForeColor = SystemColors.Control;
            miNeuRechnung.Name = StringTable.CachedString3494();
            miNeuRechnung.Size = new Size(142, 22);
            miNeuRechnung.Tag = StringTable.FO();
            miNeuRechnung.Text = StringTable.GetCachedString926();
            miNeuRechnung.Click += NewVoucherClick;
            // 
            // miNeuGutschrift
            // 
            miNeuGutschrift.DisplayStyle = ToolStripItemDisplayStyle.Text;
            miNeuGutschrift.ForeColor = SystemColors.Control;
            miNeuGutschrift.Name = StringTable.CachedString3495();
            miNeuGutschrift.Size = new Size(142, 22);
            miNeuGutschrift.Tag = StringTable.aZ();
            miNeuGutschrift.Text = StringTable.GetCachedString924();
            miNeuGutschrift.Click += NewVoucherClick;
            // 
            // miAngebot
            // 
            miAngebot.Font = new Font(StringTable.D(), 8.25f);
            miAngebot.ForeColor = Color.White;
            miAngebot.Image = (Image)resources.GetObject(StringTable.CachedString3496());
            miAngebot.ImageAlign = ContentAlignment.MiddleLeft;
            miAngebot.ImageScaling = ToolStripItemImageScaling.None;
            miAngebot.Margin = new Padding(0, 5, 0, 0);
            miAngebot.Name = StringTable.CachedString3497();
            miAngebot.Size = new Size(108, 28);
            miAngebot.Tag = StringTable.av();
            miAngebot.Text = StringTable.GetString1451();
            miAngebot.TextAlign = ContentAlignment.MiddleLeft;
            miAngebot.Visible = false;
            miAngebot.Click += NewVoucherClick;
            // 
            // miAuftrag
            // 
            miAuftrag.Font = new Font(StringTable.D(), 8.25f);
            miAuftrag.ForeColor = Color.White;
            miAuftrag.Image = (Image)resources.GetObject(StringTable.CachedString3498());
            miAuftrag.ImageAlign = ContentAlignment.MiddleLeft;
            miAuftrag.ImageScaling = ToolStripItemImageScaling.None;
            miAuftrag.Margin = new Padding(0, 5, 0, 0);
            miAuftrag.Name = StringTable.CachedString3499();
            miAuftrag.Size = new Size(108, 28);
            miAuftrag.Tag = StringTable.aW();
            miAuftrag.Text = StringTable.GetCachedString930();
            miAuftrag.TextAlign = ContentAlignment.MiddleLeft;
            miAuftrag.Visible = false;
            miAuftrag.Click += NewVoucherClick;
            // 
            // miLieferschein
            // 
            miLieferschein.Font = new Font(StringTable.D(), 8.25f);
            miLieferschein.ForeColor = Color.White;
            miLieferschein.Image = (Image)resources.GetObject(StringTable.CachedString3500());
            miLieferschein.ImageAlign = ContentAlignment.MiddleLeft;
            miLieferschein.ImageScaling = ToolStripItemImageScaling.None;
            miLieferschein.Margin = new Padding(0, 5, 0, 0);
            miLieferschein.Name = StringTable.CachedString3501();
            miLieferschein.Size = new Size(108, 28);
            miLieferschein.Tag = StringTable.aw();
            miLieferschein.Text = StringTable.GetCachedString928();
            miLieferschein.TextAlign = ContentAlignment.MiddleLeft;
            miLieferschein.Visible = false;
            miLieferschein.Click += NewVoucherClick;
            // 
            // miRechnung
            // 
            miRechnung.Font = new Font(StringTable.D(), 8.25f);
            miRechnung.ForeColor = Color.White;
            miRechnung.Image = (Image)resources.GetObject(StringTable.CachedString3502());
            miRechnung.ImageAlign = ContentAlignment.MiddleLeft;
            miRechnung.ImageScaling = ToolStripItemImageScaling.None;
            miRechnung.Margin = new Padding(0, 5, 0, 0);
            miRechnung.Name = StringTable.CachedString3503();
            miRechnung.Size = new Size(108, 28);
            miRechnung.Tag = StringTable.FO();
            miRechnung.Text = StringTable.GetCachedString926();
            miRechnung.TextAlign = ContentAlignment.MiddleLeft;
            miRechnung.Visible = false;
            miRechnung.Click += NewVoucherClick;
            // 
            // miGutschrift
            // 
            miGutschrift.Font = new Font(StringTable.D(), 8.25f);
            miGutschrift.ForeColor = Color.White;
            miGutschrift.Image = (Image)resources.GetObject(StringTable.CachedString3504());
            miGutschrift.ImageAlign = ContentAlignment.MiddleLeft;
            miGutschrift.ImageScaling = ToolStripItemImageScaling.None;
            miGutschrift.Margin = new Padding(0, 5, 0, 0);
            miGutschrift.Name = StringTable.CachedString3505();
            miGutschrift.Size = new Size(108, 28);
            miGutschrift.Tag = StringTable.aZ();
            miGutschrift.Text = StringTable.GetCachedString924();
            miGutschrift.TextAlign = ContentAlignment.MiddleLeft;
            miGutschrift.Visible = false;
            miGutschrift.Click += NewVoucherClick;
            // 
            // MENU_Edit
            // 
            MENU_Edit.Font = new Font(StringTable.D(), 8.25f);
            MENU_Edit.ForeColor = Color.White;
            MENU_Edit.Image = Icons.edit20gray;
            MENU_Edit.ImageAlign = ContentAlignment.MiddleLeft;
            MENU_Edit.ImageScaling = ToolStripItemImageScaling.None;
            MENU_Edit.Margin = new Padding(0, 25, 0, 0);
            MENU_Edit.Name = StringTable.CachedString3506();
            MENU_Edit.Padding = new Padding(4, 5, 4, 5);
            MENU_Edit.Size = new Size(108, 34);
            MENU_Edit.Text = StringTable.CachedString3507();
            MENU_Edit.MouseDown += EditMouseDown;
            // 
            // MENU_Wandeln
            // 
            MENU_Wandeln.Font = new Font(StringTable.D(), 8.25f);
            MENU_Wandeln.ForeColor = Color.White;
            MENU_Wandeln.Image = Icons.change20hell;
            MENU_Wandeln.ImageAlign = ContentAlignment.MiddleLeft;
            MENU_Wandeln.ImageScaling = ToolStripItemImageScaling.None;
            MENU_Wandeln.Name = StringTable.CachedString3508();
            MENU_Wandeln.Padding = new Padding(4, 5, 4, 5);
            MENU_Wandeln.Size = new Size(108, 34);
            MENU_Wandeln.Text = StringTable.CachedString3509();
            MENU_Wandeln.Click += ConvertClick;
            // 
            // MENU_ListeDrucken
            // 
            MENU_ListeDrucken.Font = new Font(StringTable.D(), 8.25f);
            MENU_ListeDrucken.ForeColor = Color.White;
            MENU_ListeDrucken.Image = Icons.printer20blue;
            MENU_ListeDrucken.ImageAlign = ContentAlignment.MiddleLeft;
            MENU_ListeDrucken.ImageScaling = ToolStripItemImageScaling.None;
            MENU_ListeDrucken.Name = StringTable.CachedString3510();
            MENU_ListeDrucken.Padding = new Padding(4, 5, 4, 5);
            MENU_ListeDrucken.Size = new Size(108, 34);
            MENU_ListeDrucken.Text = StringTable.CachedString3511();
            MENU_ListeDrucken.Click += MENUE_ListeDrucken;
            // 
            // MENU_ZumArchiv
            // 
            MENU_ZumArchiv.Font = new Font(StringTable.D(), 8.25f);
            MENU_ZumArchiv.ForeColor = Color.White;
            MENU_ZumArchiv.Image = Icons.box20;
            MENU_ZumArchiv.ImageAlign = ContentAlignment.MiddleLeft;
            MENU_ZumArchiv.ImageScaling = ToolStripItemImageScaling.None;
            MENU_ZumArchiv.Name = StringTable.CachedString3512();
            MENU_ZumArchiv.Padding = new Padding(4, 5, 4, 5);
            MENU_ZumArchiv.Size = new Size(108, 34);
            MENU_ZumArchiv.Text = StringTable.CachedString3513();
            MENU_ZumArchiv.Click += MENUE_ZumArchiv;
            // 
            // MENU_Delete
            // 
            MENU_Delete.Font = new Font(StringTable.D(), 8.25f);
            MENU_Delete.ForeColor = Color.White;
            MENU_Delete.Image = Icons.delete20active;
            MENU_Delete.ImageAlign = ContentAlignment.MiddleLeft;
            MENU_Delete.ImageScaling = ToolStripItemImageScaling.None;
            MENU_Delete.Name = StringTable.CachedString3514();
            MENU_Delete.Size = new Size(108, 24);
            MENU_Delete.Text = StringTable.GetCachedString1267();
            MENU_Delete.Click += MENUE_Delete;
            // 
            // hAllgemeine
            // 
            hAllgemeine.BackColor = Color.Transparent;
            hAllgemeine.BackgroundImageLayout = ImageLayout.Stretch;
            hAllgemeine.Cursor = Cursors.Hand;
            hAllgemeine.Dock = DockStyle.Right;
            hAllgemeine.FlatAppearance.BorderSize = 0;
            hAllgemeine.FlatAppearance.MouseDownBackColor = Color.Transparent;
            hAllgemeine.FlatAppearance.MouseOverBackColor = Color.Transparent;
            hAllgemeine.FlatStyle = FlatStyle.Flat;
            hAllgemeine.HilfeDBName = StringTable.CachedString3515();
            hAllgemeine.HilfeFormularGroesse = new Size(460, 520);
            hAllgemeine.HilfeGlobal_ReadOnly = false;
            hAllgemeine.HilfeKopfzeile = StringTable.CachedString3516();
            hAllgemeine.Image = Icons.iHelp;
            hAllgemeine.Location = new Point(549, 0);
            hAllgemeine.Name = StringTable.hV();
            hAllgemeine.Size = new Size(45, 30);
            hAllgemeine.TabIndex = 122;
            hAllgemeine.TabStop = false;
            hAllgemeine.TextAlign = ContentAlignment.TopLeft;
            hAllgemeine.ToolTipText = null;
            hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // VoucherForm
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(798, 453);
            Controls.Add(TabMain);
            Controls.Add(menu);
            ForeColor = Color.White;
            MainMenuStrip = menu;
            Margin = new Padding(4, 3, 4, 3);
            Name = StringTable.CachedString3517();
            Controls.SetChildIndex(Header, 0);
            Controls.SetChildIndex(menu, 0);
            Controls.SetChildIndex(TabMain, 0);
            Header.ResumeLayout(false);
            menu.ResumeLayout(false);
            menu.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

      }
}
