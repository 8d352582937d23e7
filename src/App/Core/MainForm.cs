/*
 * Runs the program's borderless main window. The left side of a splitter holds the module buttons,
 * and the right side (Panel2) holds one docked, non-top-level form at a time; each opener first
 * calls AktPanelEntleeren, which disposes the previous form. The constructor applies rights,
 * theme, window bounds and the saved splitter width, then starts a thread that compares the
 * running version with an online one and shows pUpdate through Invoke. A document opened by
 * OpenTransaction collapses and disables the side panel and menu until it closes, and its closing
 * result can reopen a document list or start a conversion. Closing is cancelled until the
 * ProgrammEndeSofort flag on Program.StartForm is set by LogoutAndClose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Archiving;
using App.Business;
using Core;
using App.Invoicing;
using Entities;
using App;
using App.Ui;
using AddressEditor;
using App.Documents;
using App.Text;
using DialogAction = Components.DialogResultAction;
namespace App.Core
{
    /// <summary>
    /// FormBorderStyle is None (set in InitializeComponent), so the border painting, hit-testing,
    /// Ctrl-drag and drop-shadow members below stand in for the system frame.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Backing field of NewVersion. Only ShowUpdateAvailable sets it, on the UI thread.
        /// </summary>
        private System.Version _newVersion;
        /// <summary>
        /// Cached list windows for ContentVorgangsIcon(true) and ContentVorgangsIcon(false). The
        /// FormClosed handler attached there resets the matching field to null, and a disposed
        /// instance is replaced on next use.
        /// </summary>
        private BelegWindow _cacheVK, _cacheEK;
        /// <summary>
        /// The ReceivablesForm that miVKStueckliste_Click last docked into Panel2.
        /// </summary>
        private ReceivablesForm _Zahl;
        private HelpButton NeuHilfe;
        /// <summary>
        /// Created lazily by MiHilfe_Click on first use, then reused.
        /// </summary>
        private HelpButton AllgemeinHilfe;
        /// <summary>
        /// Re-entrancy guard for AktPanelEntleeren. A nested call made while controls are being
        /// removed or disposed returns at once instead of walking the same panel again.
        /// </summary>
        private bool _inPanelClear = false;
        #region frmmain_Display_Border
                 /// <summary>
         /// Paints the form
         /// </summary>
         protected override void OnPaint(PaintEventArgs e)
         {
             // The base painting runs first, so the one-pixel frame is drawn on top of the
             // background.
             base.OnPaint(e);

             using (Pen pen = new Pen(Color.DimGray, 1))
             {
                 // DrawRectangle with a 1-pixel pen covers width+1 by height+1 pixels, hence the
                 // -1. For example, on a 1259x736 client the frame runs from 0 to 1258 and from 0
                 // to 735.
                 e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
             }
         }
         #region WndProc
         /// <summary>
         /// Create border for healthy resizing
         /// </summary>
         /// <param name="m">The Windows Message to process.</param>
         protected override void WndProc(ref Message m)
         {
             // 0x84 is the Windows WM_NCHITTEST message. The base handler runs first, so points
             // away from the edges keep the default result. The codes set below are the standard
             // HT values (the existing comments give each direction), which make Windows show
             // resize cursors and resize this frameless window.
             if (m.Msg == 0x84)
             {
                 // Resize - Build a imaginary border
                 base.WndProc(ref m);
                 //get form top left bot right 
                 Point p = this.PointToClient(Cursor.Position);
                 // Corner zones (20 px) are tested before edge zones (8 px), so a corner always
                 // wins. On a 1259x736 client, the point (1250, 5) gives 14 (top right), while
                 // (600, 5) matches no corner and has Y <= 8, so it gives 12 (top).
                 int buffer = 8;      // Size of the corners. 
                 int extBuffer = 20;  // Holds the corners together. 

                 if (p.X <= extBuffer && p.Y <= extBuffer) // Top Left 
                     m.Result = (IntPtr)(13);
                 else if (p.X >= this.ClientSize.Width - extBuffer && p.Y <= extBuffer) // Top Right 
                     m.Result = (IntPtr)(14);
                 else if (p.X <= extBuffer && p.Y >= this.ClientSize.Height - extBuffer) // Bottom Left 
                     m.Result = (IntPtr)(16);
                 else if (p.X >= this.ClientSize.Width - extBuffer && p.Y >= this.ClientSize.Height - extBuffer) // Bottom Right 
                     m.Result = (IntPtr)(17);
                 else if (p.X <= buffer) // Left 
                     m.Result = (IntPtr)(10);
                 else if (p.X >= this.ClientSize.Width - buffer) // Right 
                     m.Result = (IntPtr)(11);
                 else if (p.Y <= buffer) // Top 
                     m.Result = (IntPtr)(12);
                 else if (p.Y >= this.ClientSize.Height - buffer) // Bottom 
                     m.Result = (IntPtr)(15);
             }
             else
                 base.WndProc(ref m);
         }
         #endregion

         /// <summary>
         /// Sending a left-button-down on the caption area makes Windows start its own move loop,
         /// as if the title bar had been grabbed.
         /// </summary>
         public const int WM_NCLBUTTONDOWN = 0xA1;
         public const int HT_CAPTION = 0x2;

         [DllImportAttribute("user32.dll")]
         public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
         [DllImportAttribute("user32.dll")]
         public static extern bool ReleaseCapture();

         /// <summary>
         /// Attached to the form, pKopf, the side panel and pFooter, so Ctrl plus left-drag on any
         /// of them moves the window. ReleaseCapture comes first because the control that got the
         /// mouse-down holds the capture, which would keep the move loop from starting.
         /// </summary>
         private void frmMain_MouseDown(object sender, MouseEventArgs e)
         {
             if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control)
                  {
                      ReleaseCapture();
                      SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                  }
         }

         /// <summary>
         /// Class-style flag for a drop shadow. It is ORed in each time CreateParams is read for a
         /// new window handle.
         /// </summary>
         private const int CS_DROPSHADOW = 0x00020000;
         protected override CreateParams CreateParams
         {
             get
             {
                 CreateParams cp = base.CreateParams;
                 cp.ClassStyle |= CS_DROPSHADOW;
                 return cp;
             }
         }
         #endregion
        private System.ComponentModel.IContainer components = null;                             
        #region New
        public MainForm()
        {
            AppState.DBName = string.Format(StringTable.CachedString1899(), AppState.Sql.Con.DataSource, AppState.Sql.Con.Database, Program.Connect.GetServerVersion(StringTable.GetText5()));
            InitializeComponent();
            // Everything after this is runtime setup and is skipped when DesignMode is true.
            if (DesignMode) return;
            // UserPaint with double buffering lets OnPaint draw the frame without flicker.
            // ResizeRedraw repaints the whole client on resize, so the frame follows the new
            // edges.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            ColumnConfig.UserNr = AppState.UserNr;
            RegistryStore.WriteValue(StringTable.CachedString1900(), Program.Mitarbeiter.UserLogin, StringTable.GetText376());
            btnBenutzer.Text = Program.Mitarbeiter.AnzeigeName ?? Program.Mitarbeiter.UserLogin;
            // sRechtezuweisung, called a few lines below, assigns mbtnAuswertungen.Visible again,
            // so its result is the one that stays.
            if (Debugger.IsAttached) mbtnAuswertungen.Visible = true;
            lRegisterName.Text = AppState.RegName;
            tDBInfo.Text = AppState.DBName;
            var r = AppState.RechteValues;
            mbtnArtikel.Visible = AppState.HasRight(AppState.RechteValues.Artikel, AccessRights.lesen);
            mbtnAdresse.Visible = AppState.HasRight(AppState.RechteValues.Adressen, AccessRights.lesen);
            // Applies the rights-dependent visibility of the side-panel entries. The same method
            // runs again after the settings and user-display dialogs.
            sRechtezuweisung();
            // True only when the effective global-help right includes the write flag. The value is
            // passed into the form position store.
            bool hInfo = AppState.RechteValues.GlobaleHilfe.M_iRechtEffectiv.HasFlag(AccessRights.schreiben);
            AppSettings.XML = new FormPositionStore(this, hInfo);
            #region Theme Einlesen
            // A preset theme is built from Farbenwerte unless that is Custom, in which case the
            // user colours from Program.RegUserColors are used.
            AppSettings.CustomColor = global::App.Core.AppSettings.Farbenwerte != ColorTheme.ThemeKind.Custom ? new ColorTheme(global::App.Core.AppSettings.Farbenwerte) : new ColorTheme(Program.RegUserColors);
                                  
            Currency.UpdateRates(false);
            #endregion            
			// AttachDragging on the header returns a rectangle. It becomes the window bounds only
			// if WindowStateStore finds it visible on a screen; otherwise the window is centred.
			var r2 = FormDragHelper.AttachDragging(pKopf);
            if (WindowStateStore.IsVisibleOnScreen(r2)) Bounds = r2;
            else CenterToScreen();
			// If either dimension is below 300, the default size of 1050x650 is applied instead.
			if (this.Size.Height < 300 || this.Size.Width < 300) this.Size = new Size(1050, 650);
            pKopf.HeaderText = $"basicPLAN {Application.ProductVersion}";           
            Visible = true;
            // With false, ObBegruessung reads the stored splitter width instead of writing it,
            // then compacts or expands the side panel to match.
            ObBegruessung(false);            
            BringToFront();
            // Places the credits 20 px from the bottom-right corner of Panel2. Its Bottom|Right
            // anchor keeps it there on later resizes.
            hauptFormCredits1.Location = new Point(MainBox.Panel2.Width - hauptFormCredits1.Width - 20, MainBox.Panel2.Height - hauptFormCredits1.Height - 20);            
           // The version check runs on its own thread so a slow network does not hold up startup.
           // A plain Thread is a foreground thread, so the process waits for it to finish.
           new Thread(new ThreadStart(this.CheckForUpdate)).Start(); // Automatisches Update
        }
        public void SetRegisterName(string v) => lRegisterName.Text = v;
        /// <summary>
        /// Each side-panel entry is shown only when two conditions hold: the user has the read
        /// right, where one is checked, and ResolveCode for the entry's key returns the same
        /// reference string. When the right is missing, the ternary gives false without calling
        /// ResolveCode.
        /// </summary>
        private void sRechtezuweisung()
        {
            mbtnVorgang.Visible = AppState.HasRight(AppState.RechteValues.Verkauf, AccessRights.lesen);
            pnl_Einkauf.Visible = AppState.HasRight(AppState.RechteValues.Einkauf, AccessRights.lesen) ? ColumnConfig.ResolveCode(StringTable.CachedString1902()) == StringTable.CachedString1174() : false;
            mbtnAuswertungen.Visible = ColumnConfig.ResolveCode(StringTable.CachedString1903()) == StringTable.CachedString1174();
            mbtnOffenePosten.Visible = ColumnConfig.ResolveCode(StringTable.CachedString1904()) == StringTable.CachedString1174();
            pnl_Adressen.Visible = AppState.HasRight(AppState.RechteValues.Adressen, AccessRights.lesen) ? ColumnConfig.ResolveCode(StringTable.CachedString1905()) == StringTable.CachedString1174() : false;            
            mbtnArtikel.Visible = AppState.HasRight(AppState.RechteValues.Artikel, AccessRights.lesen) ? ColumnConfig.ResolveCode(StringTable.CachedString1906()) == StringTable.CachedString1174() : false;       
        }
        /// <summary>
        /// Runs on the worker thread started by the constructor. Only the Invoke call touches
        /// controls.
        /// </summary>
        private void CheckForUpdate() //Automatisches Update
        {
            // Registry.GetValue returns the given default (the startup path) when the value is
            // absent, and null when the key is absent. The write below therefore happens only when
            // another path is stored or the key does not exist yet.
            var f = (string)Microsoft.Win32.Registry.GetValue($"{Microsoft.Win32.Registry.CurrentUser?.ToString()}{StringTable.CachedString1907()}", StringTable.CachedString1908(), Application.StartupPath);
            if (f != Application.StartupPath) Microsoft.Win32.Registry.SetValue($"{Microsoft.Win32.Registry.CurrentUser?.ToString()}{StringTable.CachedString1907()}", StringTable.CachedString1908(), Application.StartupPath);
            try
            {
                // Returns silently when the main domain does not resolve, so an offline start
                // causes no delay or error.
                if (!Utilities.IsResolvable(RemoteFiles.MainDomain)) return;  //Prüfen Online verfügbar
                // The current product version is sent with the request. A null result means no
                // version text came back and nothing is shown.
                string pfad_update = WebHelper.DownloadText(RemoteFiles.httpsUri + StringTable.CachedString1909(), Application.ProductVersion);  //Prüfen Online Server mit Aktueller Version
                if (pfad_update != null)
                {
                    // The Version constructor throws on malformed text. The empty catch below
                    // swallows that and any network error, so a failed check just leaves pUpdate
                    // hidden.
                    Version onlineVersion = new Version(pfad_update);
                    Version AktVersion = new Version(Application.ProductVersion);
                    if (new Version(Application.ProductVersion) < onlineVersion && AktVersion < onlineVersion)
                        this.Invoke(new Func<Version, Version>(this.ShowUpdateAvailable), onlineVersion);
                }
            }
            catch { }
        }
        private Version NewVersion { get => _newVersion; set => _newVersion = value; }
        /// <summary>
        /// Matches the Func&lt;Version, Version&gt; used by Invoke. It shows pUpdate with the new
        /// version in its text, records the version and returns it unchanged.
        /// </summary>
        private Version ShowUpdateAvailable(Version vari)
        {
            pUpdate.Visible = true;
            pUpdate.Text = StringTable.CachedString1910() + vari.ToString() + StringTable.GetText40();
            NewVersion = vari;
            return vari;
        }
        #endregion
        #region ------------------------------------ !  F O R M E V E N T S  !  --------------------------------
        /// <summary>
        /// Closeevent fires on every close attempt, including the ones cancelled here. The close
        /// goes through only after the start form's ProgrammEndeSofort flag has been set.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            tDBInfo.Text = AppState.DBName;
            lRegisterName.Text = AppState.RegName;
            this.Bounds = AppSettings.XML.GetWindowBounds(this, true, 0);
            if (!Program.StartForm.ProgrammEndeSofort) e.Cancel = true;
            Closeevent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler Closeevent;
        /// <summary>
        /// Routed through Program.StartForm, so the logout and close act on the start form's
        /// instance and flag.
        /// </summary>
        private void miBeenden_Click(object sender, EventArgs e) => Program.StartForm.LogoutAndClose(this, e);

        /// <summary>
        /// Set only on the way out (LogoutAndClose), so frmMain_FormClosing lets the window close.
        /// </summary>
        public bool ProgrammEndeSofort { get; private set; }

        /// <summary>
        /// Null when Program.StartForm is null, through the null-conditional access.
        /// </summary>
        public static ActionMenu HauptMenue => Program.StartForm?.Hauptmenue;

        /// <summary>
        /// Ends the user's session and closes the main window, which ends the program. The flag is
        /// set first, so a second call (e.g. from the session shutdown) returns at once.
        /// </summary>
        public void LogoutAndClose(object sender, EventArgs e)
        {
            if (ProgrammEndeSofort) return;
            ProgrammEndeSofort = true;
            // The finally ensures Close runs even when Logout throws. Because the flag is already
            // set, frmMain_FormClosing does not cancel that close.
            try { Program.LogIn.Logout(); }
            finally { Close(); }
        }

        /// <summary>
        /// Forced logout from the session heartbeat (a thread-pool thread), so it is moved to the UI
        /// thread.
        /// </summary>
        public void btnLogout_Click(object sender, EventArgs e)
        {
            // BeginInvoke only queues the call, so the calling thread does not wait for the logout
            // to finish.
            if (InvokeRequired) BeginInvoke(new EventHandler(LogoutAndClose), sender, e);
            else LogoutAndClose(sender, e);
        }

        /// <summary>
        /// Created on first use and registered in components, which disposes it together with the
        /// form.
        /// </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// Balloon with title and icon at the bottom of the window for TimeMS milliseconds; calls
        /// from other threads are moved to the UI thread.
        /// </summary>
        public void ShowToolTip(string Titel, string Message, int TimeMS, ToolTipIcon icon)
        {
            // Calls from another thread are re-queued on the UI thread with the same arguments and
            // then return.
            if (InvokeRequired) { BeginInvoke(new Action(() => ShowToolTip(Titel, Message, TimeMS, icon))); return; }
            if (_toolTip == null) _toolTip = new ToolTip(components) { IsBalloon = true };
            _toolTip.ToolTipTitle = Titel;
            _toolTip.ToolTipIcon = icon;
            // The balloon is anchored 20 px right of the footer's left edge, at its top, in form
            // client coordinates.
            _toolTip.Show(Message, this, pFooter.Left + 20, pFooter.Top, TimeMS);
        }
        /// <summary>
        /// Ctrl+F1 to Ctrl+F5 click the matching module buttons, and returning true keeps the key
        /// from the focused control. Button.PerformClick raises Click only when the button can be
        /// selected, so a button hidden by rights is not reached by its shortcut.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.F1:
                    mbtnAdresse.PerformClick();
                    return true;
                case Keys.Control | Keys.F2:
                    mbtnArtikel.PerformClick();
                    return true;			
						 case Keys.Control | Keys.F3:
                    mbtnVorgang.PerformClick();
                    return true;
			
                case Keys.Control | Keys.F4:
                    mbtnEinkauf.PerformClick();
                    return true;
                case Keys.Control | Keys.F5:
                    mbtnOffenePosten.PerformClick();
                    return true;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        #endregion
        #region ------------------------------------ !  P A N E L M A N A G E M E N T  !  ----------------------


        #region --------------------  P A N E L    !  C L E A R  !  ----------------------
        /// <summary>
        /// Empties Panel2 except lStatusMitte and hauptFormCredits1. Every module opener calls it
        /// before docking a new form.
        /// </summary>
        private void AktPanelEntleeren()  //Alle ContolsFromAktPanel werden Disposed
        {
            if (_inPanelClear) return;
            _inPanelClear = true;
            try
            {
                lStatusMitte.Text = StringTable.CachedString1911();
                // Controls are gathered into a list first, because removing them while enumerating
                // Panel2.Controls would change the collection under the loop.
                var toDispose = new List<Control>();
                // Alles außer lStatusMitte und hauptFormCredits1 nach toDispose und aus der Form entfernen
                foreach (Control c in MainBox.Panel2.Controls)
                    if (c != lStatusMitte && c != hauptFormCredits1)
                        toDispose.Add(c);

                foreach (var c in toDispose)
                {
                    // Each Remove raises Panel2.ControlRemoved, which is handled by the overload
                    // below.
                    MainBox.Panel2.Controls.Remove(c); // erst aus der Form
                    // A failing Dispose is swallowed so the remaining controls are still removed.
                    try { c.Dispose(); } catch { /* Control war evtl. schon dispose't */ }
                }
                // Refresh repaints the status label at once, because the message loop does not run
                // again until the click handler returns.
                lStatusMitte.Refresh();
            }
            finally
            {
                // Reset in finally so an exception cannot leave later clears blocked.
                _inPanelClear = false;
            }

        }
        /// <summary>
        /// ControlRemoved handler for Panel2. When at most one control is left, it resets the
        /// status text and repaints it immediately.
        /// </summary>
        private void AktPanelEntleeren(object sender, ControlEventArgs e)
        {
            if (MainBox.Panel2.Controls.Count < 2)
            {
                lStatusMitte.Text = StringTable.GetText5();
                lStatusMitte.Refresh();
            }
        }
        #endregion


        /// <summary>
        /// Caps the splitter at 140, then calls ObBegruessung(true), which stores the width and
        /// re-applies it. For example, a drag to 200 becomes 140.
        /// </summary>
        private void MainBox_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (MainBox.SplitterDistance > 140)
                MainBox.SplitterDistance = 140;
            ObBegruessung(true);
        }

        /// <summary>
        /// Stores or reads the splitter width, depending on vRefresh, and then adapts the
        /// side-panel controls. The width string comes back from the registry call and is parsed
        /// with 140 as the fallback. Below 140, controls with the first name prefix have their text
        /// blanked; above 50, controls with the second prefix are shown. For example, a stored "60"
        /// blanks the labels and keeps those buttons visible, 140 restores the texts, and 45
        /// (Panel1MinSize) hides the buttons.
        /// </summary>
        private void ObBegruessung(bool vRefresh) // Eventhandler für Splitter
        {
            // vRefresh only chooses which RegistryAction value is passed: 2 when true, 0 when
            // false.
            RegistryStore.RegistryAction SaveTo = (RegistryStore.RegistryAction)(vRefresh == true ? 2 : 0);
            string s = RegistryStore.AccessSubKeyValue(SaveTo, Microsoft.Win32.Registry.CurrentUser, StringTable.CachedString1912(), StringTable.CachedString1913(), MainBox.SplitterDistance.ToString());
            MainBox.SplitterDistance = ValueConverter.ConvertTo<int>(s, 140);
            bool aktiv = MainBox.SplitterDistance < 140 ? true : false;
            bool buttonVisible = MainBox.SplitterDistance > 50 ? true : false;
            Color colorin = MainBox.Panel1.BackColor;
            foreach (Control lb in DistanceService.GetChildControls(MainBox.Panel1))
            {
                if (lb.Name.StartsWith(StringTable.CachedString1914()))
                {
                    // The original text is kept in Tag the first time, so blanking and restoring
                    // can repeat any number of times.
                    if (lb.Tag == null) lb.Tag = lb.Text;
                    lb.Text = aktiv == true ? StringTable.GetText5() : lb.Tag.ToString();
                }
                else if (lb.Name.StartsWith(StringTable.CachedString1915()))
                    lb.Visible = buttonVisible;
            }
        }




        #endregion
        #region ----------------------------------------------  I C O N   !   A K T I O N  !  -------------------------------------------------

        #region MainIcons

        /// <summary>
        /// This is the pattern every opener follows: wait cursor, clear the panel, then create the
        /// form with TopLevel false, because WinForms refuses to add a top-level form to another
        /// control's Controls. The form is docked to fill, added to Panel2 and brought to the
        /// front.
        /// </summary>
        private void mbtnArtikel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            AktPanelEntleeren();
            ArticleSearchForm Artikelmain = new ArticleSearchForm(0, SearchMode.Hauptmenue, StringTable.GetText5())
            {
                TopLevel = false,
                Dock = System.Windows.Forms.DockStyle.Fill,
                Visible = true,
                Margin = new Padding(0)
            };
            MainBox.Panel2.Controls.Add(Artikelmain);
            Artikelmain.BringToFront();
            Artikelmain.Focus();
            Artikelmain.Select();
            Cursor = Cursors.Arrow;
        }
        private void mbtnAdresse_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            AktPanelEntleeren();
            ArticleSearchForm Adressemain = new ArticleSearchForm(0, SearchMode.Hauptmenue, StringTable.GetText5())
            {
                TopLevel = false,
                Dock = DockStyle.Fill,
                Visible = true,
                Margin = new Padding(0)
            };
            MainBox.Panel2.Controls.Add(Adressemain);
            Adressemain.BringToFront();
            Adressemain.Focus();
            Adressemain.Select();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Art is chosen from the sender: miKunden gives 1, miLieferanten 2, miInteressenten 8, and
        /// any other sender, such as mbtnAdresse (wired here in InitializeComponent), keeps 0.
        /// </summary>
        private void miAdrListe_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            AktPanelEntleeren();
            int Art = 0;
            if (sender as ToolStripMenuItem == miKunden) Art = 1;
            else if (sender as ToolStripMenuItem == miLieferanten) Art = 2;
            else if (sender as ToolStripMenuItem == miInteressenten) Art = 8;
            Form frm = new AddressSearch(SearchMode.Hauptmenue, StringTable.GetText5(), StringTable.GetText5(), Art)
            {
                TopLevel = false,
                Dock = DockStyle.Fill,
                Visible = true,
                Margin = new Padding(0)
            };
            MainBox.Panel2.Controls.Add(frm);
            frm.BringToFront();
            frm.Focus();
            frm.Select();
            // SendKeys queues the keystrokes to whichever control has focus, which is the search
            // form just focused above.
            SendKeys.Send(StringTable.CachedString1916());
            Cursor = Cursors.Arrow;
        }

        private void miPflege_Click(object sender, EventArgs e) => ContentVorgangsIcon(false);


        private void miVorgaenge_Click(object sender, EventArgs e) => ContentVorgangsIcon(true);


        /// <summary>
        /// Non-zero only while frmM_SuchenListeIstGeoeffnet reopens a list. It holds the tab from
        /// the closing result and is set back to 0 right after.
        /// </summary>
        int SuchenlisteTab { get; set; } = 0;
        /// <summary>
        /// Receives the closing result of a docked DocumentConversionForm and clears the panel
        /// first. A conversion result whose import data is found opens the conversion instead of a
        /// list. Every other path unlocks the side panel and menu and reopens a list.
        /// </summary>
        private void frmM_SuchenListeIstGeoeffnet(object sender, (DocumentStatus key, int vorgangsID, int idtab, DialogAction) Result)
        {
            try
            {

                AktPanelEntleeren();
                if (Result.Item4 == DialogAction.Wandeln)
                {
                    if (VorgangCopyBase.TryGetImportData(Result.idtab, Result.vorgangsID, out var importItems, out var archivieren, out int zielartcode))
                    {
                        List<ImportItem> import = importItems;
                        int locZiel = zielartcode;
                        bool locArch = archivieren;
                        // BeginInvoke defers the new conversion form until the current event and
                        // the closing form's call stack have returned. If it throws, the error is
                        // logged and the input lock is released.
                        BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                OpenTransaction(0, AccessRight.wandeln, 0, locZiel, import, locArch);
                            }
                            catch (Exception ex) { Program.LogException(ex, StringTable.GetString5752(), true); EingabeesperreVektor(false); }
                        }));
                        return;
                    }

                    else EingabeesperreVektor(false);
                }
                else
                    EingabeesperreVektor(false);
                SuchenlisteTab = Result.idtab;
                // A tab from 1 to 5 inclusive reopens ContentVorgangsIcon(true); any other value
                // uses false. For example, tab 3 opens the true list, while 0 or 7 opens the false
                // one.
                if (ValueConverter.IsBetween<int>(Result.idtab, 1, 5, true, true))
                    miVorgaenge_Click(this, EventArgs.Empty);
                else
                    miPflege_Click(this, EventArgs.Empty);
                SuchenlisteTab = 0;
            }
            catch (Exception ex) {
                // On any failure the error is logged and the lock is released in its own try, so
                // the UI does not stay collapsed and disabled.
                Program.LogException(ex, StringTable.CachedString1917(), true);
                try
                {
                    EingabeesperreVektor(false);
                }
                catch { }
            }

        }

        /// <summary>
        /// Shows one of the two cached list windows, chosen by the flag, creating it when the cache
        /// is empty or disposed.
        /// </summary>
        private void ContentVorgangsIcon(bool VKoderEK)
        {
            // The local function captures VKoderEK, so closing a window clears only the cache
            // field it was stored in.
            void _cacheVK_FormClosed(object s, FormClosedEventArgs e)
            {
                if (VKoderEK) _cacheVK = null; else _cacheEK = null;
            }
            Cursor = Cursors.WaitCursor;
            AktPanelEntleeren();
            BelegWindow vkFrm = VKoderEK ? _cacheVK : _cacheEK;
            // The IsDisposed test matters because AktPanelEntleeren, called just above, disposes
            // whatever was docked in Panel2, which can be the cached window itself.
            if (vkFrm == null || vkFrm.IsDisposed)
            {
                vkFrm = BelegWindow.CreateWindow(SearchMode.Hauptmenue, VKoderEK, 0, 0);
                vkFrm.OnRequestOeffneBeleg += vkFrmOnRequestOeffneBeleg;
                vkFrm.FormClosed += new FormClosedEventHandler(_cacheVK_FormClosed);
                if (VKoderEK) _cacheVK = vkFrm; else _cacheEK = vkFrm;
            }
            else
            {
                if (vkFrm.Parent != null) vkFrm.Parent.Controls.Remove(vkFrm);
            }
            MainBox.Panel2.Controls.Add(vkFrm);
            vkFrm.BringToFront();
            // The active tab is reloaded each time the window is shown.
            vkFrm.RefreshActiveTab();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Passes all fields of the list window's open request straight to OpenTransaction.
        /// </summary>
        private void vkFrmOnRequestOeffneBeleg(object sender, JobEventArgs e)
        {
            OpenTransaction(e.VorgangsID, e.Modus, e.AdressCode, e.Art, e.Import, e.VorbelegKomplettArchivieren);

        }

        private void miVKVorgangsart_Click(object sender, EventArgs e)
        {
            // The item's Tag string is converted to the new document's type number. A non-numeric
            // Tag makes Convert.ToInt32 throw.
            int modus = Convert.ToInt32((sender as ToolStripMenuItem).Tag);
            OpenTransaction(vorgangsID: 0, AccessRight.neu, adressCode: 0, modus, null);
        }
        /// <summary>
        /// Docks a DocumentConversionForm, built from the import list when one is given and
        /// otherwise from ID, mode, address and type. A form whose DialogResult is already Abort
        /// after construction is not docked; only the status text is reset and the panel stays
        /// empty.
        /// </summary>
        public void OpenTransaction(int vorgangsID, AccessRight vorgangsmodus, int adressCode = 0, int vorgangsartdesNeugranztenVorgangs = 4, List<ImportItem> import = null, bool vorbelegKomplettArchivieren = false)
        {
            Cursor = Cursors.WaitCursor;
            AktPanelEntleeren();
            DocumentConversionForm instance;
            if (import != null) instance = new DocumentConversionForm(import, vorbelegKomplettArchivieren);
            else instance = new DocumentConversionForm(vorgangsID, vorgangsmodus, adressCode, vorgangsartdesNeugranztenVorgangs);
            if (instance == null || instance.DialogResult == DialogResult.Abort)
            {
                lStatusMitte.Text = StringTable.GetText5();
                Cursor = Cursors.Arrow;
            }
            else
            {
                // When the string read from VorgangRow (with a default if absent) is not empty,
                // the session lookup for this document ID runs.
                if (!ValueConverter.IsEmpty(DataRowExtensions2.GetString(instance.Document.VorgangRow, StringTable.GetText43(), StringTable.GetText5()), false)) UserSession.FindByVorgangsId(instance.Document.VorgangsID);
                instance.Dock = DockStyle.Fill;
                instance.TopLevel = false;
                instance.Visible = true;
                // The closing result goes to frmM_SuchenListeIstGeoeffnet, which can reopen a list
                // or chain a conversion.
                instance.VorgangsFormClosingResultEvent += new System.EventHandler<(DocumentStatus, int, int, DialogAction)>(this.frmM_SuchenListeIstGeoeffnet);
                MainBox.Panel2.Controls.Add(instance);
                instance.BringToFront();
                Cursor = Cursors.Arrow;
                // Locks the rest of the UI while the document is open. VorgangsID_Closed, on
                // FormClosed, or frmM_SuchenListeIstGeoeffnet releases it.
                EingabeesperreVektor(true);
                instance.FormClosed += new FormClosedEventHandler(this.VorgangsID_Closed);
            }
        }

        /// <summary>
        /// true collapses the side panel and disables the menu, side panel and user button; false
        /// undoes all of it. The chained assignment sets all three Enabled properties to !v.
        /// </summary>
        private void EingabeesperreVektor(bool v)
        {

            MainBox.Panel1Collapsed = v;
            Hauptmenue.Enabled = MainBox.Panel1.Enabled = btnBenutzer.Enabled = !v;
        }
        /// <summary>
        /// Wired to mbtnOffenePosten. It docks a new ReceivablesForm and keeps the UI locked until
        /// that form closes.
        /// </summary>
        private void miVKStueckliste_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            AktPanelEntleeren();
            _Zahl = new ReceivablesForm()
            {
                TopLevel = false,
                Dock = DockStyle.Fill,
                Visible = true,
                Margin = new Padding(0)
            };
            MainBox.Panel2.Controls.Add(_Zahl);
            _Zahl.BringToFront();
            Cursor = Cursors.Arrow;
            EingabeesperreVektor(true);
            _Zahl.FormClosed += new FormClosedEventHandler(this.VorgangsID_Closed);


        }

        #endregion
        #region Menu Eingabesperre
        private void VorgangsID_Closed(object sender, FormClosedEventArgs e) => EingabeesperreVektor(false);

        /// <summary>
        /// The clicked item's Name selects the module, and any unmatched name keeps Angebot. A form
        /// that comes back from construction with DialogResult Cancel has no matching template; it
        /// is disposed and an overlay explains why. Otherwise it is shown modally.
        /// </summary>
        private void miEKEingabe_Click(object sender, EventArgs e)
        {
            ModuleId _BArt = ModuleId.Angebot;
            string itemName = (sender as ToolStripMenuItem).Name;
            if (itemName == StringTable.CachedString1918()) _BArt = ModuleId.Angebot;
            else if (itemName == StringTable.CachedString1919()) _BArt = ModuleId.Lieferschein;
            else if (itemName == StringTable.CachedString1920()) _BArt = ModuleId.Auftrag;
            else if (itemName == StringTable.CachedString1921()) _BArt = ModuleId.Rechnung;
            OrderDocumentForm ErfassungsWahl = new OrderDocumentForm(_BArt);
            if (ErfassungsWahl.DialogResult == DialogResult.Cancel)
            {
                ErfassungsWahl.Dispose();
                OverlayMessage.ShowOverlayDefault(this, 5, $"{_BArt} kann nicht eröffnet werden. Keine passende Vorlage vorhanden.", ContentAlignment.MiddleCenter, 30, 50);
            }
            else ErfassungsWahl.ShowDialog();
        }



        #endregion


        #endregion


        #region ---------------------------------------------- M A I N M E N U  -------------------------------------------------
        /// <summary>
        /// Switches between maximized and normal and keeps the menu check mark in step.
        /// </summary>
        private void miTopVollbild_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                miVollbild.Checked = false;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
                miVollbild.Checked = true;
            }
        }

        #region Eingabe usw.
        private void miTBNummernkreise_Click(object sender, EventArgs e)
        {
            NumberRange.OpenEditor();
        }

        private void miTBVersandarten_Click(object sender, EventArgs e)
        {
            // Each of these settings dialogs gets a fresh ComboBox that is not kept, so only the
            // changes made inside the dialog last.
            ShippingMethods.ShowSelectionDialog(new ComboBox(), true);
        }

        private void miTBStammdaten_Click(object sender, EventArgs e)
        {
            SettingsControl _controlopen = new SettingsControl();
            ControlHostDialog vF = new ControlHostDialog { ucontrol = _controlopen };
            vF.ShowDialog();
            // ShowDialog blocks until the settings dialog closes, so the rights are re-applied
            // with any changed settings.
            sRechtezuweisung();
        }

        private void miTBBenutzer_Click(object sender, EventArgs e)
        {            
            EmployeeForm frmUsersEdit = new EmployeeForm();
            frmUsersEdit.ShowDialog();
        }

        private void miEinstellungZahlungsziele_Click(object sender, EventArgs e)
        {
            PaymentTerms.SelectFromDialog(new ComboBox(), true);
        }

        private void miWaehrung_Click(object sender, EventArgs e)
        {
             Currency.SelectCurrency(new ComboBox(), true);
        }

        private void miMahnst_Click(object sender, EventArgs e)
        {
            ReminderStore.ChooseReminder(new ComboBox(), SearchMode.Hauptmenue);
        }
        #endregion

        /// <summary>
        /// Re-reads the rights each time the menu opens, so changes apply without a restart. For
        /// user number 1 nothing is changed and the items keep their current visibility.
        /// </summary>
        private void miTopEinstellungen_DropDownOpening(object sender, EventArgs e)
        {
            if (AppState.UserNr != 1)
            {
                miBenutzer.Visible = AppState.HasRight(AppState.RechteValues.Mitarbeiter, AccessRights.lesen);
                miNummernkreise.Visible = AppState.HasRight(AppState.RechteValues.Vorgangsarten, AccessRights.lesen);
                miVersandArten.Visible = AppState.HasRight(AppState.RechteValues.Versandarten, AccessRights.lesen);
                miZahlungsziele.Visible = AppState.HasRight(AppState.RechteValues.Zahlungsziele, AccessRights.lesen);
                miZahlungsArten.Visible = AppState.HasRight(AppState.RechteValues.Zahlungsarten, AccessRights.lesen);
                miMahnstufen.Visible = AppState.HasRight(AppState.RechteValues.Mahnstufen, AccessRights.lesen);
                miWaehrungen.Visible = AppState.HasRight(AppState.RechteValues.Waehrungen, AccessRights.lesen);
                miStammdaten.Visible = AppState.HasRight(AppState.RechteValues.Stammdaten, AccessRights.lesen);
            }
        }

        private void miTopSystem_DropDownOpening(object sender, EventArgs e)      // Stammdateneinsicht
        {
            miStammdaten.Visible = AppState.HasRight(AppState.RechteValues.Stammdaten, AccessRights.lesen);
        }
        private void miTDtEinstellungen_Click(object sender, System.EventArgs e)
        {
            // The list form opens only when the value entered in this input dialog equals a fixed
            // string.
            ValueInputDialog o = new ValueInputDialog(StringTable.CachedString1925(), new Size(250, 20), true);         
            o.ShowDialog();
            if (o.Value == StringTable.CachedString1926())
            {
                ArticleListForm u = new ArticleListForm();
                u.ShowDialog();
            }
        }
        #endregion
        #region miTopHelp

        private void miMinimieren_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;

        }

        /// <summary>
        /// The help button is created once and added to the form's Controls, so it is parented and
        /// disposed with the form. Later clicks reuse it.
        /// </summary>
        private void MiHilfe_Click(object sender, EventArgs e)
        {
            if (this.AllgemeinHilfe == null)
            {
                this.AllgemeinHilfe = new HelpButton()
                {
                    HilfeDBName = StringTable.StringAt817(),
                    HilfeKopfzeile = StringTable.StringAt818()
                };
                this.Controls.Add(this.AllgemeinHilfe);
            }
            this.AllgemeinHilfe.PerformClick();
        }

        private void miNeuerungen_Click(object sender, EventArgs e)
        {
            AgreementForm vFNU = new AgreementForm(StringTable.CachedString1927() + Application.ProductVersion, SettingsCategory.none, StringTable.GetText5(), StringTable.CachedString1928() + Application.ProductVersion + StringTable.CachedString1929(), StringTable.GetText5(), false, StringTable.GetText206(), StringTable.GetText5());
            vFNU.Owner = this;
            vFNU.StartPosition = FormStartPosition.CenterParent;
            // Opened non-modal and owned by this form, so it stays above it and closes with it.
            if (vFNU.AccessibilityObject != null) vFNU.Show(this);

        }

        #endregion

        #region -------------------------------  V O R G A N G    H I N Z U F Ü G E N  -----------------------
        //Vorgang Hinzufügen Contextmenu in Panel!!!
        private void baddVK_Click(object sender, EventArgs e)
        {
            // The add menus open at the cursor's screen position.
            cmsVorgangAdd.Show(Cursor.Position.X, Cursor.Position.Y);
        }
        private void baddEK_Click(object sender, EventArgs e)
        {
            cmsEinkaufAdd.Show(Cursor.Position.X, Cursor.Position.Y);
        }
        /// <summary>
        /// Shared by the three add menus, it removes the image margin from each item's dropdown.
        /// The foreach casts every item to ToolStripMenuItem, so these menus may hold only menu
        /// items, which is all InitializeComponent puts in them.
        /// </summary>
        private void cmsVorgangAdd_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (ToolStripMenuItem item in (sender as ContextMenuStrip).Items)

            ((ToolStripDropDownMenu)item.DropDown).ShowImageMargin=false;
        }

        private void baddAdr_Click(object sender, EventArgs e)
        {
            cmsAdressen.Show(Cursor.Position.X, Cursor.Position.Y);
        }
        private void miOffeneLieferscheine_Click(object sender, System.EventArgs e)
        {
            WaitOverlay.ShowWait();
        }

        private void miOffeneAngebote_Click(object sender, EventArgs e)
        {
            WaitOverlay.Hide();
        }

        private void miAuswertungen_Click(object sender, EventArgs e)
        {
            cmAuswertungen.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void miZahlungsArten_Click(object sender, EventArgs e)
        {
            PaymentMethods.SelectFromDialog(new ComboBox(), true);
        }

        #endregion

        #region miTopSystem

        private void cmPasswortAendern_Click(object sender, EventArgs e)
        {
            new PasswordChangeDialog().ShowDialog();
        }

        private void btnBenutzer_MouseClick(object sender, MouseEventArgs e)
        {
            // Shown in form coordinates, right-aligned with the window and 35 px down, just under
            // the header.
            cmUserIcon.Show(this, new Point(this.Width - cmUserIcon.Width, 35));
        }

        private void cmHilfe_Click(object sender, EventArgs e)
        {
            // MiHilfe.PerformClick runs MiHilfe_Click, so both entries share one help button.
            MiHilfe.PerformClick();
        }

        private void miBenutzerspezifischeAnzeige_Click(object sender, EventArgs e)
        {
            UserForm PwAendern = new UserForm(AppState.UserNr);
            PwAendern.ShowDialog();
            // After the dialog, ColumnConfig is pointed at the current user again and the side
            // panel rights are re-applied.
            ColumnConfig.UserNr = AppState.UserNr;
            sRechtezuweisung();
        }

        /// <summary>
        /// InitializeComponent wires this to steuerKatergoryToolStripMenuItem; it shows TaxCodeForm
        /// modally.
        /// </summary>
        private void miProgrammendeSicher_Click(object sender, EventArgs e)
        {
            AddressEditor.TaxCodeForm ProgrammendeSicherheitsabfrage = new AddressEditor.TaxCodeForm();
            ProgrammendeSicherheitsabfrage.ShowDialog();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components holds cmUserIcon and the lazily created tool tip, so both are
                // released here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void pUpdate_Click(object sender, System.EventArgs e)
        {
            // Without a valid certificate, and outside a debugger, only an error box appears.
            // Otherwise the update agreement form opens non-modal and owned by this form.
            if (Program.ValidCert == false && Debugger.IsAttached == false)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.CachedString1923(), StringTable.CachedString1924(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                AgreementForm ctrl = new AgreementForm(StringTable.CachedString1176(), SettingsCategory.none, StringTable.GetText5(), StringTable.CachedString1177(), StringTable.GetText5(), true, StringTable.GetText206(), StringTable.GetText5());
                
                ctrl.Owner = this;
                ctrl.StartPosition = FormStartPosition.CenterParent;
                ctrl.Show(this);
            }
        }

        #region Selection Changed
        /// <summary>
        /// Follows the same docking pattern, but without a margin and without the input lock.
        /// </summary>
        private void mbtnProjekte_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            AktPanelEntleeren();
            ProjectSearchForm Projekte = new ProjectSearchForm(0, false) { TopLevel = false, Dock = System.Windows.Forms.DockStyle.Fill, Visible = true };
            MainBox.Panel2.Controls.Add(Projekte);
            Projekte.BringToFront();
            Cursor = Cursors.Arrow;
            Cursor = Cursors.Arrow;
        }
         #endregion

        #region Designer
        /// <summary>
        /// Fields created in InitializeComponent. The handlers use the Name values of the
        /// cmAuswertungen items, the numeric Tag strings of the add-menu items and the identities
        /// of miKunden, miLieferanten and miInteressenten.
        /// </summary>
        private SplitContainer MainBox;
        private ActionMenu Hauptmenue;
        private ToolStripMenuItem miTopDatei;
        private ToolStripMenuItem miTopEinstellungen;
        private ToolStripMenuItem miTopAnsicht;
        private ToolStripMenuItem miVollbild;
        private Panel pFooter;
        private ToolStripMenuItem miTopSystem;
        private ToolStripMenuItem miNummernkreise;
        private ToolStripMenuItem bendenToolStripMenuItem;
        private Panel panel2;
        private ToolStripMenuItem miStammdaten;
        private ToolStripMenuItem miVersandArten;
        private Label lRegisterName;
        private ToolStripMenuItem miBenutzer;
        private TextBox tDBInfo;
        private ToolStripMenuItem MiHilfe;
        private Button mbtnDruckProbleme;
        private Button pUpdate;
        private Button mbtnVorgang;
        private Button mbtnArtikel;
        private Button mbtnAdresse;
        private ToolStripMenuItem ListenSet;
        private Button mbtnProjekte;
        private Button mbtnoffenEinkauf;
        private ToolStripMenuItem neuerungenToolStripMenuItem;
        private Panel FillPanel;
        private Panel pAction;
        private Button mbtnEinkauf;
        private Button mbtnOffenePosten;
        private HeaderBar pKopf;
        private Panel pnl_Vorgang;
        private Button baddVK;
        private GradientContextMenu cmsVorgangAdd;
        private ToolStripMenuItem angebotItem;
        private ToolStripMenuItem auftragItem;
        private ToolStripMenuItem lieferscheinItem;
        private ToolStripMenuItem rechnungItem1;
        private ToolStripMenuItem gutschriftItem;
        private Panel pnl_Einkauf;
        private Button baddEK;
        private GradientContextMenu cmsEinkaufAdd;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private Panel pnl_Adressen;
        private Button baddAdr;
        private GradientContextMenu cmsAdressen;
        private ToolStripMenuItem miKunden;
        private ToolStripMenuItem miLieferanten;
        private ToolStripMenuItem miInteressenten;
        private Label lStatusMitte;
        private Button mbtnAuswertungen;
        private GradientContextMenu cmAuswertungen;
        private ToolStripMenuItem miOffeneAngebote;
        private ToolStripMenuItem miOffeneAufträge;
        private ToolStripMenuItem miOffeneLieferscheine;
        private ToolStripMenuItem miOffeneRechnungen;
        private PlanHeaderControl hauptFormCredits1;
        private ToolStripMenuItem fibuToolStripMenuItem;
        private ToolStripMenuItem miZahlungsArten;
        private ToolStripMenuItem miZahlungsziele;
        private ToolStripMenuItem miWaehrungen;
        private ToolStripMenuItem miMahnstufen;
        private ToolStripMenuItem steuerKatergoryToolStripMenuItem;
        private Button btnBenutzer;
        private ContextMenuStrip cmUserIcon;
        private ToolStripMenuItem cmPasswortAendern;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmProgramBeenden;
        private ToolStripMenuItem cmProgrammMinimieren;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem cmHilfe;
        private ToolStripMenuItem miBenutzerspezifischeAnzeige;

        /// <summary>
        /// Builds the layout, but the wiring matters too. Panel2.ControlRemoved goes to the
        /// AktPanelEntleeren overload, and SplitterMoved goes to the 140 cap. Mouse-down on the
        /// form, pKopf, Panel1 and pFooter leads to the Ctrl-drag. mbtnAdresse and the three
        /// address items share miAdrListe_Click, and every add-menu item shares
        /// miVKVorgangsart_Click. FormBorderStyle is None and Padding is 6 px, leaving the edge
        /// strip used by the hit-testing, and KeyPreview is on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainBox = new SplitContainer();
            this.mbtnDruckProbleme = new Button();
            this.mbtnAuswertungen = new Button();
            this.cmAuswertungen = new GradientContextMenu();
            this.miOffeneAngebote = new ToolStripMenuItem();
            this.miOffeneAufträge = new ToolStripMenuItem();
            this.miOffeneLieferscheine = new ToolStripMenuItem();
            this.miOffeneRechnungen = new ToolStripMenuItem();
            this.mbtnoffenEinkauf = new Button();
            this.mbtnProjekte = new Button();
            this.mbtnOffenePosten = new Button();
            this.pnl_Einkauf = new Panel();
            this.mbtnEinkauf = new Button();
            this.baddEK = new Button();
            this.pnl_Vorgang = new Panel();
            this.mbtnVorgang = new Button();
            this.baddVK = new Button();
            this.mbtnArtikel = new Button();
            this.pnl_Adressen = new Panel();
            this.baddAdr = new Button();
            this.cmsAdressen = new GradientContextMenu();
            this.miKunden = new ToolStripMenuItem();
            this.miLieferanten = new ToolStripMenuItem();
            this.miInteressenten = new ToolStripMenuItem();
            this.mbtnAdresse = new Button();
            this.hauptFormCredits1 = new PlanHeaderControl();
            this.lStatusMitte = new Label();
            this.cmsVorgangAdd = new GradientContextMenu();
            this.angebotItem = new ToolStripMenuItem();
            this.auftragItem = new ToolStripMenuItem();
            this.lieferscheinItem = new ToolStripMenuItem();
            this.rechnungItem1 = new ToolStripMenuItem();
            this.gutschriftItem = new ToolStripMenuItem();
            this.Hauptmenue = new ActionMenu();
            this.miTopDatei = new ToolStripMenuItem();
            this.bendenToolStripMenuItem = new ToolStripMenuItem();
            this.miTopEinstellungen = new ToolStripMenuItem();
            this.miNummernkreise = new ToolStripMenuItem();
            this.miBenutzer = new ToolStripMenuItem();
            this.ListenSet = new ToolStripMenuItem();
            this.miVersandArten = new ToolStripMenuItem();
            this.fibuToolStripMenuItem = new ToolStripMenuItem();
            this.miZahlungsArten = new ToolStripMenuItem();
            this.miZahlungsziele = new ToolStripMenuItem();
            this.miWaehrungen = new ToolStripMenuItem();
            this.miMahnstufen = new ToolStripMenuItem();
            this.steuerKatergoryToolStripMenuItem = new ToolStripMenuItem();
            this.miTopAnsicht = new ToolStripMenuItem();
            this.miVollbild = new ToolStripMenuItem();
            this.miTopSystem = new ToolStripMenuItem();
            this.miStammdaten = new ToolStripMenuItem();
            this.neuerungenToolStripMenuItem = new ToolStripMenuItem();
            this.MiHilfe = new ToolStripMenuItem();
            this.pFooter = new Panel();
            this.panel2 = new Panel();
            this.lRegisterName = new Label();
            this.tDBInfo = new TextBox();
            this.pUpdate = new Button();
            this.FillPanel = new Panel();
            this.pAction = new Panel();
            this.pKopf = new HeaderBar();
            this.btnBenutzer = new Button();
            this.cmUserIcon = new ContextMenuStrip(this.components);
            this.cmPasswortAendern = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cmProgramBeenden = new ToolStripMenuItem();
            this.cmProgrammMinimieren = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.cmHilfe = new ToolStripMenuItem();
            this.miBenutzerspezifischeAnzeige = new ToolStripMenuItem();
            this.cmsEinkaufAdd = new GradientContextMenu();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainBox)).BeginInit();
            this.MainBox.Panel1.SuspendLayout();
            this.MainBox.Panel2.SuspendLayout();
            this.MainBox.SuspendLayout();
            this.cmAuswertungen.SuspendLayout();
            this.pnl_Einkauf.SuspendLayout();
            this.pnl_Vorgang.SuspendLayout();
            this.pnl_Adressen.SuspendLayout();
            this.cmsAdressen.SuspendLayout();
            this.cmsVorgangAdd.SuspendLayout();
            this.Hauptmenue.SuspendLayout();
            this.pFooter.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.pKopf.SuspendLayout();
            this.cmUserIcon.SuspendLayout();
            this.cmsEinkaufAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainBox
            // 
            this.MainBox.BackColor = Color.WhiteSmoke;
            this.MainBox.Dock = DockStyle.Fill;
            this.MainBox.FixedPanel = FixedPanel.Panel1;
            this.MainBox.Location = new Point(0, 26);
            this.MainBox.Name = StringTable.CachedString1930();
            this.MainBox.Panel1.BackColor = Color.SteelBlue;
            this.MainBox.Panel1.Controls.Add(this.mbtnDruckProbleme);
            this.MainBox.Panel1.Controls.Add(this.mbtnAuswertungen);
            this.MainBox.Panel1.Controls.Add(this.mbtnoffenEinkauf);
            this.MainBox.Panel1.Controls.Add(this.mbtnProjekte);
            this.MainBox.Panel1.Controls.Add(this.mbtnOffenePosten);
            this.MainBox.Panel1.Controls.Add(this.pnl_Einkauf);
            this.MainBox.Panel1.Controls.Add(this.pnl_Vorgang);
            this.MainBox.Panel1.Controls.Add(this.mbtnArtikel);
            this.MainBox.Panel1.Controls.Add(this.pnl_Adressen);
            this.MainBox.Panel1.Cursor = Cursors.Hand;
            this.MainBox.Panel1.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MainBox.Panel1MinSize = 45;
            this.MainBox.Panel2.BackColor = Color.SteelBlue;
            this.MainBox.Panel2.Controls.Add(this.hauptFormCredits1);
            this.MainBox.Panel2.Controls.Add(this.lStatusMitte);
            this.MainBox.Panel2.ForeColor = Color.FromArgb(70, 70, 70);
            this.MainBox.Panel2.ControlRemoved += new ControlEventHandler(this.AktPanelEntleeren);
            this.MainBox.Panel2MinSize = 300;
            this.MainBox.Size = new Size(1247, 644);
            this.MainBox.SplitterDistance = 145;
            this.MainBox.SplitterWidth = 1;
            this.MainBox.TabIndex = 101;
            this.MainBox.TabStop = false;
            this.MainBox.SplitterMoved += new SplitterEventHandler(this.MainBox_SplitterMoved);
            // 
            // mbtnDruckProbleme
            // 
            this.mbtnDruckProbleme.Dock = DockStyle.Bottom;
            this.mbtnDruckProbleme.FlatAppearance.BorderSize = 0;
            this.mbtnDruckProbleme.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.mbtnDruckProbleme.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.mbtnDruckProbleme.FlatStyle = FlatStyle.Flat;
            this.mbtnDruckProbleme.ForeColor = Color.White;
            this.mbtnDruckProbleme.Image = ((Image)(resources.GetObject(StringTable.CachedString1931())));
            this.mbtnDruckProbleme.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnDruckProbleme.Location = new Point(0, 606);
            this.mbtnDruckProbleme.Name = StringTable.CachedString1932();
            this.mbtnDruckProbleme.Size = new Size(145, 38);
            this.mbtnDruckProbleme.TabIndex = 17;
            this.mbtnDruckProbleme.Text = StringTable.CachedString1933();
            this.mbtnDruckProbleme.TextAlign = ContentAlignment.MiddleRight;
            this.mbtnDruckProbleme.UseVisualStyleBackColor = true;
            this.mbtnDruckProbleme.Visible = false;
            // 
            // mbtnAuswertungen
            // 
            this.mbtnAuswertungen.BackColor = Color.SteelBlue;
            this.mbtnAuswertungen.BackgroundImageLayout = ImageLayout.None;
            this.mbtnAuswertungen.ContextMenuStrip = this.cmAuswertungen;
            this.mbtnAuswertungen.Cursor = Cursors.Hand;
            this.mbtnAuswertungen.Dock = DockStyle.Top;
            this.mbtnAuswertungen.FlatAppearance.BorderSize = 0;
            this.mbtnAuswertungen.FlatStyle = FlatStyle.Flat;
            this.mbtnAuswertungen.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnAuswertungen.ForeColor = Color.White;
            this.mbtnAuswertungen.Image = ((Image)(resources.GetObject(StringTable.CachedString1934())));
            this.mbtnAuswertungen.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnAuswertungen.Location = new Point(0, 271);
            this.mbtnAuswertungen.Name = StringTable.CachedString1935();
            this.mbtnAuswertungen.Size = new Size(145, 39);
            this.mbtnAuswertungen.TabIndex = 25;
            this.mbtnAuswertungen.TabStop = false;
            this.mbtnAuswertungen.Text = StringTable.CachedString1936();
            this.mbtnAuswertungen.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnAuswertungen.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnAuswertungen.UseVisualStyleBackColor = false;
            this.mbtnAuswertungen.Visible = false;
            this.mbtnAuswertungen.Click += new EventHandler(this.miAuswertungen_Click);
            // 
            // cmAuswertungen
            // 
            this.cmAuswertungen.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmAuswertungen.Font = new Font(StringTable.GetText6(), 9F);
            this.cmAuswertungen.ForeColor = Color.White;
            this.cmAuswertungen.ImageScalingSize = new Size(20, 20);
            this.cmAuswertungen.Items.AddRange(new ToolStripItem[] {
            this.miOffeneAngebote,
            this.miOffeneAufträge,
            this.miOffeneLieferscheine,
            this.miOffeneRechnungen});
            this.cmAuswertungen.Linie_Color = Color.White;
            this.cmAuswertungen.LinieFuss_PosY = -2;
            this.cmAuswertungen.LinieKopf_PosY = 0;
            this.cmAuswertungen.Name = StringTable.CachedString1937();
            this.cmAuswertungen.Size = new Size(210, 124);
            // 
            // miOffeneAngebote
            // 
            this.miOffeneAngebote.Image = ((Image)(resources.GetObject(StringTable.CachedString1938())));
            this.miOffeneAngebote.ImageScaling = ToolStripItemImageScaling.None;
            this.miOffeneAngebote.Name = StringTable.CachedString1918();
            this.miOffeneAngebote.Size = new Size(209, 30);
            this.miOffeneAngebote.Tag = StringTable.GetText82();
            this.miOffeneAngebote.Text = StringTable.CachedString1939();
            this.miOffeneAngebote.Click += new EventHandler(this.miEKEingabe_Click);
            // 
            // miOffeneAufträge
            // 
            this.miOffeneAufträge.Image = ((Image)(resources.GetObject(StringTable.CachedString1940())));
            this.miOffeneAufträge.ImageScaling = ToolStripItemImageScaling.None;
            this.miOffeneAufträge.Name = StringTable.CachedString1920();
            this.miOffeneAufträge.Size = new Size(209, 30);
            this.miOffeneAufträge.Tag = StringTable.GetText83();
            this.miOffeneAufträge.Text = StringTable.CachedString1941();
            this.miOffeneAufträge.Click += new EventHandler(this.miEKEingabe_Click);
            // 
            // miOffeneLieferscheine
            // 
            this.miOffeneLieferscheine.Image = ((Image)(resources.GetObject(StringTable.CachedString1942())));
            this.miOffeneLieferscheine.ImageScaling = ToolStripItemImageScaling.None;
            this.miOffeneLieferscheine.Name = StringTable.CachedString1919();
            this.miOffeneLieferscheine.Size = new Size(209, 30);
            this.miOffeneLieferscheine.Tag = StringTable.GetText84();
            this.miOffeneLieferscheine.Text = StringTable.CachedString1943();
            this.miOffeneLieferscheine.Click += new EventHandler(this.miEKEingabe_Click);
            // 
            // miOffeneRechnungen
            // 
            this.miOffeneRechnungen.Image = ((Image)(resources.GetObject(StringTable.CachedString1944())));
            this.miOffeneRechnungen.ImageScaling = ToolStripItemImageScaling.None;
            this.miOffeneRechnungen.Name = StringTable.CachedString1921();
            this.miOffeneRechnungen.Size = new Size(209, 30);
            this.miOffeneRechnungen.Tag = StringTable.CachedString1945();
            this.miOffeneRechnungen.Text = StringTable.CachedString1946();
            this.miOffeneRechnungen.Click += new EventHandler(this.miEKEingabe_Click);
            // 
            // mbtnoffenEinkauf
            // 
            this.mbtnoffenEinkauf.BackColor = Color.SteelBlue;
            this.mbtnoffenEinkauf.BackgroundImageLayout = ImageLayout.None;
            this.mbtnoffenEinkauf.Cursor = Cursors.Hand;
            this.mbtnoffenEinkauf.Dock = DockStyle.Top;
            this.mbtnoffenEinkauf.FlatAppearance.BorderSize = 0;
            this.mbtnoffenEinkauf.FlatStyle = FlatStyle.Flat;
            this.mbtnoffenEinkauf.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnoffenEinkauf.ForeColor = Color.White;
            this.mbtnoffenEinkauf.Image = ((Image)(resources.GetObject(StringTable.CachedString1947())));
            this.mbtnoffenEinkauf.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnoffenEinkauf.Location = new Point(0, 232);
            this.mbtnoffenEinkauf.Name = StringTable.CachedString1948();
            this.mbtnoffenEinkauf.Size = new Size(145, 39);
            this.mbtnoffenEinkauf.TabIndex = 19;
            this.mbtnoffenEinkauf.TabStop = false;
            this.mbtnoffenEinkauf.Text = StringTable.CachedString1949();
            this.mbtnoffenEinkauf.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnoffenEinkauf.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnoffenEinkauf.UseVisualStyleBackColor = false;
            this.mbtnoffenEinkauf.Visible = false;
            this.mbtnoffenEinkauf.Click += new EventHandler(this.miPflege_Click);
            // 
            // mbtnProjekte
            // 
            this.mbtnProjekte.BackColor = Color.SteelBlue;
            this.mbtnProjekte.BackgroundImageLayout = ImageLayout.None;
            this.mbtnProjekte.Cursor = Cursors.Hand;
            this.mbtnProjekte.Dock = DockStyle.Top;
            this.mbtnProjekte.FlatAppearance.BorderSize = 0;
            this.mbtnProjekte.FlatStyle = FlatStyle.Flat;
            this.mbtnProjekte.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnProjekte.ForeColor = Color.White;
            this.mbtnProjekte.Image = ((Image)(resources.GetObject(StringTable.CachedString1950())));
            this.mbtnProjekte.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnProjekte.Location = new Point(0, 193);
            this.mbtnProjekte.Name = StringTable.CachedString1951();
            this.mbtnProjekte.Size = new Size(145, 39);
            this.mbtnProjekte.TabIndex = 18;
            this.mbtnProjekte.TabStop = false;
            this.mbtnProjekte.Text = StringTable.CachedString1952();
            this.mbtnProjekte.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnProjekte.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnProjekte.UseVisualStyleBackColor = false;
            this.mbtnProjekte.Visible = false;
            this.mbtnProjekte.Click += new EventHandler(this.mbtnProjekte_Click);
            // 
            // mbtnOffenePosten
            // 
            this.mbtnOffenePosten.BackColor = Color.SteelBlue;
            this.mbtnOffenePosten.BackgroundImageLayout = ImageLayout.None;
            this.mbtnOffenePosten.Cursor = Cursors.Hand;
            this.mbtnOffenePosten.Dock = DockStyle.Top;
            this.mbtnOffenePosten.FlatAppearance.BorderSize = 0;
            this.mbtnOffenePosten.FlatStyle = FlatStyle.Flat;
            this.mbtnOffenePosten.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnOffenePosten.ForeColor = Color.White;
            this.mbtnOffenePosten.Image = ImageResources.coins;
            this.mbtnOffenePosten.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnOffenePosten.Location = new Point(0, 154);
            this.mbtnOffenePosten.Name = StringTable.CachedString1953();
            this.mbtnOffenePosten.Size = new Size(145, 39);
            this.mbtnOffenePosten.TabIndex = 21;
            this.mbtnOffenePosten.TabStop = false;
            this.mbtnOffenePosten.Text = StringTable.CachedString1954();
            this.mbtnOffenePosten.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnOffenePosten.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnOffenePosten.UseVisualStyleBackColor = false;
            this.mbtnOffenePosten.Click += new EventHandler(this.miVKStueckliste_Click);
            // 
            // pnl_Einkauf
            // 
            this.pnl_Einkauf.Controls.Add(this.mbtnEinkauf);
            this.pnl_Einkauf.Controls.Add(this.baddEK);
            this.pnl_Einkauf.Dock = DockStyle.Top;
            this.pnl_Einkauf.Location = new Point(0, 115);
            this.pnl_Einkauf.Name = StringTable.CachedString1955();
            this.pnl_Einkauf.Size = new Size(145, 39);
            this.pnl_Einkauf.TabIndex = 23;
            // 
            // mbtnEinkauf
            // 
            this.mbtnEinkauf.BackColor = Color.SteelBlue;
            this.mbtnEinkauf.BackgroundImageLayout = ImageLayout.None;
            this.mbtnEinkauf.Cursor = Cursors.Hand;
            this.mbtnEinkauf.Dock = DockStyle.Fill;
            this.mbtnEinkauf.FlatAppearance.BorderSize = 0;
            this.mbtnEinkauf.FlatStyle = FlatStyle.Flat;
            this.mbtnEinkauf.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnEinkauf.ForeColor = Color.White;
            this.mbtnEinkauf.Image = ImageResources.cart_in;
            this.mbtnEinkauf.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnEinkauf.Location = new Point(0, 0);
            this.mbtnEinkauf.Name = StringTable.CachedString1956();
            this.mbtnEinkauf.Size = new Size(121, 39);
            this.mbtnEinkauf.TabIndex = 20;
            this.mbtnEinkauf.TabStop = false;
            this.mbtnEinkauf.Text = StringTable.CachedString1957();
            this.mbtnEinkauf.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnEinkauf.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnEinkauf.UseVisualStyleBackColor = false;
            this.mbtnEinkauf.Click += new EventHandler(this.miPflege_Click);
            // 
            // baddEK
            // 
            this.baddEK.Dock = DockStyle.Right;
            this.baddEK.FlatAppearance.BorderSize = 0;
            this.baddEK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.baddEK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.baddEK.FlatStyle = FlatStyle.Flat;
            this.baddEK.ForeColor = Color.White;
            this.baddEK.Image = ((Image)(resources.GetObject(StringTable.CachedString1958())));
            this.baddEK.Location = new Point(121, 0);
            this.baddEK.Name = StringTable.CachedString1959();
            this.baddEK.Size = new Size(24, 39);
            this.baddEK.TabIndex = 13;
            this.baddEK.UseVisualStyleBackColor = true;
            this.baddEK.Click += new EventHandler(this.baddEK_Click);
            // 
            // pnl_Vorgang
            // 
            this.pnl_Vorgang.Controls.Add(this.mbtnVorgang);
            this.pnl_Vorgang.Controls.Add(this.baddVK);
            this.pnl_Vorgang.Dock = DockStyle.Top;
            this.pnl_Vorgang.Location = new Point(0, 76);
            this.pnl_Vorgang.Name = StringTable.CachedString1960();
            this.pnl_Vorgang.Size = new Size(145, 39);
            this.pnl_Vorgang.TabIndex = 22;
            // 
            // mbtnVorgang
            // 
            this.mbtnVorgang.BackColor = Color.SteelBlue;
            this.mbtnVorgang.BackgroundImageLayout = ImageLayout.None;
            this.mbtnVorgang.Cursor = Cursors.Hand;
            this.mbtnVorgang.Dock = DockStyle.Fill;
            this.mbtnVorgang.FlatAppearance.BorderSize = 0;
            this.mbtnVorgang.FlatStyle = FlatStyle.Flat;
            this.mbtnVorgang.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnVorgang.ForeColor = Color.White;
            this.mbtnVorgang.Image = ImageResources.cart_out;
            this.mbtnVorgang.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnVorgang.Location = new Point(0, 0);
            this.mbtnVorgang.Name = StringTable.CachedString1961();
            this.mbtnVorgang.Size = new Size(121, 39);
            this.mbtnVorgang.TabIndex = 12;
            this.mbtnVorgang.TabStop = false;
            this.mbtnVorgang.Text = StringTable.CachedString1962();
            this.mbtnVorgang.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnVorgang.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnVorgang.UseVisualStyleBackColor = false;
            this.mbtnVorgang.Click += new EventHandler(this.miVorgaenge_Click);
            // 
            // baddVK
            // 
            this.baddVK.Dock = DockStyle.Right;
            this.baddVK.FlatAppearance.BorderSize = 0;
            this.baddVK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.baddVK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.baddVK.FlatStyle = FlatStyle.Flat;
            this.baddVK.ForeColor = Color.White;
            this.baddVK.Image = ((Image)(resources.GetObject(StringTable.CachedString1963())));
            this.baddVK.Location = new Point(121, 0);
            this.baddVK.Name = StringTable.CachedString1964();
            this.baddVK.Size = new Size(24, 39);
            this.baddVK.TabIndex = 13;
            this.baddVK.UseVisualStyleBackColor = true;
            this.baddVK.Click += new EventHandler(this.baddVK_Click);
            // 
            // mbtnArtikel
            // 
            this.mbtnArtikel.BackColor = Color.SteelBlue;
            this.mbtnArtikel.BackgroundImageLayout = ImageLayout.None;
            this.mbtnArtikel.Cursor = Cursors.Hand;
            this.mbtnArtikel.Dock = DockStyle.Top;
            this.mbtnArtikel.FlatAppearance.BorderSize = 0;
            this.mbtnArtikel.FlatStyle = FlatStyle.Flat;
            this.mbtnArtikel.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnArtikel.ForeColor = Color.White;
            this.mbtnArtikel.Image = ImageResources.box_open;
            this.mbtnArtikel.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnArtikel.Location = new Point(0, 37);
            this.mbtnArtikel.Name = StringTable.CachedString1965();
            this.mbtnArtikel.Size = new Size(145, 39);
            this.mbtnArtikel.TabIndex = 11;
            this.mbtnArtikel.TabStop = false;
            this.mbtnArtikel.Text = StringTable.CachedString1966();
            this.mbtnArtikel.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnArtikel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnArtikel.UseVisualStyleBackColor = false;
            this.mbtnArtikel.Click += new EventHandler(this.mbtnArtikel_Click);
            // 
            // pnl_Adressen
            // 
            this.pnl_Adressen.Controls.Add(this.baddAdr);
            this.pnl_Adressen.Controls.Add(this.mbtnAdresse);
            this.pnl_Adressen.Dock = DockStyle.Top;
            this.pnl_Adressen.Location = new Point(0, 0);
            this.pnl_Adressen.Name = StringTable.CachedString1967();
            this.pnl_Adressen.Size = new Size(145, 37);
            this.pnl_Adressen.TabIndex = 24;
            // 
            // baddAdr
            // 
            this.baddAdr.ContextMenuStrip = this.cmsAdressen;
            this.baddAdr.Dock = DockStyle.Right;
            this.baddAdr.FlatAppearance.BorderSize = 0;
            this.baddAdr.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.baddAdr.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.baddAdr.FlatStyle = FlatStyle.Flat;
            this.baddAdr.ForeColor = Color.White;
            this.baddAdr.Image = ((Image)(resources.GetObject(StringTable.CachedString1968())));
            this.baddAdr.Location = new Point(121, 0);
            this.baddAdr.Name = StringTable.CachedString1969();
            this.baddAdr.Size = new Size(24, 37);
            this.baddAdr.TabIndex = 14;
            this.baddAdr.UseVisualStyleBackColor = true;
            this.baddAdr.Click += new EventHandler(this.baddAdr_Click);
            // 
            // cmsAdressen
            // 
            this.cmsAdressen.BackColor = Color.SteelBlue;
            this.cmsAdressen.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmsAdressen.Font = new Font(StringTable.GetText6(), 9F);
            this.cmsAdressen.ForeColor = Color.White;
            this.cmsAdressen.ImageScalingSize = new Size(20, 20);
            this.cmsAdressen.Items.AddRange(new ToolStripItem[] {
            this.miKunden,
            this.miLieferanten,
            this.miInteressenten});
            this.cmsAdressen.Linie_Color = Color.White;
            this.cmsAdressen.LinieFuss_PosY = -2;
            this.cmsAdressen.LinieKopf_PosY = 0;
            this.cmsAdressen.Name = StringTable.CachedString1970();
            this.cmsAdressen.Size = new Size(169, 82);
            this.cmsAdressen.Opening += new System.ComponentModel.CancelEventHandler(this.cmsVorgangAdd_Opening);
            // 
            // miKunden
            // 
            this.miKunden.Image = ((Image)(resources.GetObject(StringTable.CachedString1971())));
            this.miKunden.ImageScaling = ToolStripItemImageScaling.None;
            this.miKunden.Name = StringTable.CachedString1972();
            this.miKunden.Size = new Size(168, 26);
            this.miKunden.Text = StringTable.CachedString1973();
            this.miKunden.Click += new EventHandler(this.miAdrListe_Click);
            // 
            // miLieferanten
            // 
            this.miLieferanten.Image = ((Image)(resources.GetObject(StringTable.CachedString1974())));
            this.miLieferanten.ImageScaling = ToolStripItemImageScaling.None;
            this.miLieferanten.Name = StringTable.CachedString1975();
            this.miLieferanten.Size = new Size(168, 26);
            this.miLieferanten.Text = StringTable.CachedString1976();
            this.miLieferanten.Click += new EventHandler(this.miAdrListe_Click);
            // 
            // miInteressenten
            // 
            this.miInteressenten.Image = ((Image)(resources.GetObject(StringTable.CachedString1977())));
            this.miInteressenten.ImageScaling = ToolStripItemImageScaling.None;
            this.miInteressenten.Name = StringTable.CachedString1978();
            this.miInteressenten.Size = new Size(168, 26);
            this.miInteressenten.Text = StringTable.CachedString1279();
            this.miInteressenten.Click += new EventHandler(this.miAdrListe_Click);
            // 
            // mbtnAdresse
            // 
            this.mbtnAdresse.BackColor = Color.SteelBlue;
            this.mbtnAdresse.BackgroundImageLayout = ImageLayout.None;
            this.mbtnAdresse.Cursor = Cursors.Hand;
            this.mbtnAdresse.Dock = DockStyle.Fill;
            this.mbtnAdresse.FlatAppearance.BorderSize = 0;
            this.mbtnAdresse.FlatStyle = FlatStyle.Flat;
            this.mbtnAdresse.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mbtnAdresse.ForeColor = Color.White;
            this.mbtnAdresse.Image = ImageResources.group;
            this.mbtnAdresse.ImageAlign = ContentAlignment.MiddleLeft;
            this.mbtnAdresse.Location = new Point(0, 0);
            this.mbtnAdresse.Name = StringTable.CachedString1979();
            this.mbtnAdresse.Size = new Size(145, 37);
            this.mbtnAdresse.TabIndex = 10;
            this.mbtnAdresse.TabStop = false;
            this.mbtnAdresse.Text = StringTable.CachedString1980();
            this.mbtnAdresse.TextAlign = ContentAlignment.MiddleLeft;
            this.mbtnAdresse.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.mbtnAdresse.UseVisualStyleBackColor = false;
            this.mbtnAdresse.Click += new EventHandler(this.miAdrListe_Click);
            // 
            // hauptFormCredits1
            // 
            this.hauptFormCredits1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.hauptFormCredits1.BackColor = Color.Transparent;
            this.hauptFormCredits1.Location = new Point(730, 503);
            this.hauptFormCredits1.Margin = new Padding(4);
            this.hauptFormCredits1.Name = StringTable.CachedString1981();
            this.hauptFormCredits1.Size = new Size(406, 113);
            this.hauptFormCredits1.TabIndex = 1;
            // 
            // lStatusMitte
            // 
            this.lStatusMitte.AutoSize = true;
            this.lStatusMitte.Font = new Font(StringTable.GetText6(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lStatusMitte.Location = new Point(34, 37);
            this.lStatusMitte.Name = StringTable.CachedString1982();
            this.lStatusMitte.Size = new Size(17, 16);
            this.lStatusMitte.TabIndex = 0;
            this.lStatusMitte.Text = StringTable.StringAt552();
            this.lStatusMitte.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmsVorgangAdd
            // 
            this.cmsVorgangAdd.BackColor = Color.SteelBlue;
            this.cmsVorgangAdd.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmsVorgangAdd.Font = new Font(StringTable.GetText6(), 9F);
            this.cmsVorgangAdd.ForeColor = Color.White;
            this.cmsVorgangAdd.ImageScalingSize = new Size(20, 20);
            this.cmsVorgangAdd.Items.AddRange(new ToolStripItem[] {
            this.angebotItem,
            this.auftragItem,
            this.lieferscheinItem,
            this.rechnungItem1,
            this.gutschriftItem});
            this.cmsVorgangAdd.Linie_Color = Color.White;
            this.cmsVorgangAdd.LinieFuss_PosY = -2;
            this.cmsVorgangAdd.LinieKopf_PosY = 0;
            this.cmsVorgangAdd.Name = StringTable.CachedString1970();
            this.cmsVorgangAdd.Size = new Size(155, 144);
            this.cmsVorgangAdd.Opening += new System.ComponentModel.CancelEventHandler(this.cmsVorgangAdd_Opening);
            // 
            // angebotItem
            // 
            this.angebotItem.ForeColor = SystemColors.Control;
            this.angebotItem.ImageScaling = ToolStripItemImageScaling.None;
            this.angebotItem.ImageTransparentColor = Color.SteelBlue;
            this.angebotItem.Name = StringTable.CachedString1983();
            this.angebotItem.Size = new Size(154, 28);
            this.angebotItem.Tag = StringTable.GetText82();
            this.angebotItem.Text = StringTable.CachedString1984();
            this.angebotItem.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // auftragItem
            // 
            this.auftragItem.ForeColor = SystemColors.Control;
            this.auftragItem.ImageScaling = ToolStripItemImageScaling.None;
            this.auftragItem.ImageTransparentColor = Color.SteelBlue;
            this.auftragItem.Name = StringTable.CachedString1985();
            this.auftragItem.Size = new Size(154, 28);
            this.auftragItem.Tag = StringTable.GetText83();
            this.auftragItem.Text = StringTable.CachedString922();
            this.auftragItem.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.auftragItem.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // lieferscheinItem
            // 
            this.lieferscheinItem.ForeColor = SystemColors.Control;
            this.lieferscheinItem.Image = ((Image)(resources.GetObject(StringTable.CachedString1986())));
            this.lieferscheinItem.ImageScaling = ToolStripItemImageScaling.None;
            this.lieferscheinItem.ImageTransparentColor = Color.SteelBlue;
            this.lieferscheinItem.Name = StringTable.CachedString1987();
            this.lieferscheinItem.Size = new Size(154, 28);
            this.lieferscheinItem.Tag = StringTable.GetText84();
            this.lieferscheinItem.Text = StringTable.CachedString920();
            this.lieferscheinItem.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.lieferscheinItem.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // rechnungItem1
            // 
            this.rechnungItem1.ForeColor = SystemColors.Control;
            this.rechnungItem1.Image = ((Image)(resources.GetObject(StringTable.CachedString1988())));
            this.rechnungItem1.ImageScaling = ToolStripItemImageScaling.None;
            this.rechnungItem1.ImageTransparentColor = Color.SteelBlue;
            this.rechnungItem1.Name = StringTable.CachedString1989();
            this.rechnungItem1.Size = new Size(154, 28);
            this.rechnungItem1.Tag = StringTable.CachedString1945();
            this.rechnungItem1.Text = StringTable.CachedString918();
            this.rechnungItem1.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.rechnungItem1.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // gutschriftItem
            // 
            this.gutschriftItem.ForeColor = SystemColors.Control;
            this.gutschriftItem.ImageScaling = ToolStripItemImageScaling.None;
            this.gutschriftItem.ImageTransparentColor = Color.SteelBlue;
            this.gutschriftItem.Name = StringTable.CachedString1990();
            this.gutschriftItem.Size = new Size(154, 28);
            this.gutschriftItem.Tag = StringTable.GetText89();
            this.gutschriftItem.Text = StringTable.CachedString916();
            this.gutschriftItem.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.gutschriftItem.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // Hauptmenue
            // 
            this.Hauptmenue.BackColor = Color.SkyBlue;
            this.Hauptmenue.BackgroundImage = ((Image)(resources.GetObject(StringTable.CachedString1991())));
            this.Hauptmenue.ImageScalingSize = new Size(20, 20);
            this.Hauptmenue.InfoCheckbox = false;
            this.Hauptmenue.InfoChecked = false;
            this.Hauptmenue.InfoFont = new Font(StringTable.GetText6(), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Hauptmenue.InfoForeColor = Color.Gold;
            this.Hauptmenue.InfoImage = null;
            this.Hauptmenue.InfoImageAbstandX = 0;
            this.Hauptmenue.InfoImageAbstandY = 0;
            this.Hauptmenue.InfoImageChecked = null;
            this.Hauptmenue.InfoImageUnchecked = null;
            this.Hauptmenue.InfoText = StringTable.GetText5();
            this.Hauptmenue.ItemMouseHover = false;
            this.Hauptmenue.Items.AddRange(new ToolStripItem[] {
            this.miTopDatei,
            this.miTopEinstellungen,
            this.miTopAnsicht,
            this.miTopSystem,
            this.MiHilfe});
            this.Hauptmenue.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.Hauptmenue.Linie_Color = Color.WhiteSmoke;
            this.Hauptmenue.LinieFuss_PosY = -2;
            this.Hauptmenue.LinieFuss_Visible = true;
            this.Hauptmenue.LinieKopf_PosY = 0;
            this.Hauptmenue.LinieKopf_Visible = true;
            this.Hauptmenue.Location = new Point(0, 0);
            this.Hauptmenue.Name = StringTable.CachedString1992();
            this.Hauptmenue.Padding = new Padding(4, 1, 0, 1);
            this.Hauptmenue.Size = new Size(1247, 26);
            this.Hauptmenue.TabIndex = 8;
            this.Hauptmenue.Text = StringTable.CachedString1992();
            // 
            // miTopDatei
            // 
            this.miTopDatei.DropDownItems.AddRange(new ToolStripItem[] {
            this.bendenToolStripMenuItem});
            this.miTopDatei.Font = new Font(StringTable.GetText6(), 8.25F);
            this.miTopDatei.ForeColor = Color.White;
            this.miTopDatei.Name = StringTable.CachedString1993();
            this.miTopDatei.Size = new Size(49, 24);
            this.miTopDatei.Text = StringTable.CachedString1994();
            // 
            // bendenToolStripMenuItem
            // 
            this.bendenToolStripMenuItem.ForeColor = SystemColors.Control;
            this.bendenToolStripMenuItem.Image = ((Image)(resources.GetObject(StringTable.CachedString1995())));
            this.bendenToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.bendenToolStripMenuItem.Name = StringTable.CachedString1996();
            this.bendenToolStripMenuItem.Size = new Size(119, 24);
            this.bendenToolStripMenuItem.Text = StringTable.CachedString1997();
            this.bendenToolStripMenuItem.Click += new EventHandler(this.miBeenden_Click);
            // 
            // miTopEinstellungen
            // 
            this.miTopEinstellungen.DropDownItems.AddRange(new ToolStripItem[] {
            this.miNummernkreise,
            this.miBenutzer,
            this.ListenSet,
            this.miVersandArten,
            this.fibuToolStripMenuItem});
            this.miTopEinstellungen.Font = new Font(StringTable.GetText6(), 8.25F);
            this.miTopEinstellungen.ForeColor = Color.White;
            this.miTopEinstellungen.Name = StringTable.CachedString1998();
            this.miTopEinstellungen.Size = new Size(94, 24);
            this.miTopEinstellungen.Text = StringTable.CachedString1186();
            this.miTopEinstellungen.DropDownOpening += new EventHandler(this.miTopEinstellungen_DropDownOpening);
            // 
            // miNummernkreise
            // 
            this.miNummernkreise.ForeColor = SystemColors.Control;
            this.miNummernkreise.Image = ((Image)(resources.GetObject(StringTable.CachedString1999())));
            this.miNummernkreise.ImageScaling = ToolStripItemImageScaling.None;
            this.miNummernkreise.Name = StringTable.CachedString2000();
            this.miNummernkreise.Size = new Size(272, 28);
            this.miNummernkreise.Text = StringTable.CachedString2001();
            this.miNummernkreise.Click += new EventHandler(this.miTBNummernkreise_Click);
            // 
            // miBenutzer
            // 
            this.miBenutzer.ForeColor = SystemColors.Control;
            this.miBenutzer.Image = ((Image)(resources.GetObject(StringTable.CachedString2002())));
            this.miBenutzer.ImageScaling = ToolStripItemImageScaling.None;
            this.miBenutzer.Name = StringTable.CachedString2003();
            this.miBenutzer.Size = new Size(272, 28);
            this.miBenutzer.Text = StringTable.CachedString2004();
            this.miBenutzer.Click += new EventHandler(this.miTBBenutzer_Click);
            // 
            // ListenSet
            // 
            this.ListenSet.ForeColor = SystemColors.Control;
            this.ListenSet.ImageScaling = ToolStripItemImageScaling.None;
            this.ListenSet.Name = StringTable.CachedString2005();
            this.ListenSet.Size = new Size(272, 28);
            this.ListenSet.Text = StringTable.CachedString2006();
            this.ListenSet.Visible = false;
            this.ListenSet.Click += new EventHandler(this.miTDtEinstellungen_Click);
            // 
            // miVersandArten
            // 
            this.miVersandArten.ForeColor = SystemColors.Control;
            this.miVersandArten.Image = ((Image)(resources.GetObject(StringTable.CachedString2007())));
            this.miVersandArten.ImageScaling = ToolStripItemImageScaling.None;
            this.miVersandArten.Name = StringTable.CachedString2008();
            this.miVersandArten.Size = new Size(272, 28);
            this.miVersandArten.Text = StringTable.CachedString929();
            this.miVersandArten.Click += new EventHandler(this.miTBVersandarten_Click);
            // 
            // fibuToolStripMenuItem
            // 
            this.fibuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.miZahlungsArten,
            this.miZahlungsziele,
            this.miWaehrungen,
            this.miMahnstufen,
            this.steuerKatergoryToolStripMenuItem});
            this.fibuToolStripMenuItem.ForeColor = SystemColors.Control;
            this.fibuToolStripMenuItem.Image = ((Image)(resources.GetObject(StringTable.CachedString2009())));
            this.fibuToolStripMenuItem.Name = StringTable.CachedString2010();
            this.fibuToolStripMenuItem.Size = new Size(272, 28);
            this.fibuToolStripMenuItem.Text = StringTable.CachedString2011();
            // 
            // miZahlungsArten
            // 
            this.miZahlungsArten.ForeColor = SystemColors.Control;
            this.miZahlungsArten.Image = ((Image)(resources.GetObject(StringTable.CachedString2012())));
            this.miZahlungsArten.ImageScaling = ToolStripItemImageScaling.None;
            this.miZahlungsArten.Name = StringTable.CachedString2013();
            this.miZahlungsArten.Size = new Size(222, 30);
            this.miZahlungsArten.Text = StringTable.CachedString2014();
            this.miZahlungsArten.Click += new EventHandler(this.miZahlungsArten_Click);
            // 
            // miZahlungsziele
            // 
            this.miZahlungsziele.ForeColor = SystemColors.Control;
            this.miZahlungsziele.Image = ((Image)(resources.GetObject(StringTable.CachedString2015())));
            this.miZahlungsziele.ImageScaling = ToolStripItemImageScaling.None;
            this.miZahlungsziele.Name = StringTable.CachedString2016();
            this.miZahlungsziele.Size = new Size(222, 30);
            this.miZahlungsziele.Text = StringTable.CachedString905();
            this.miZahlungsziele.Click += new EventHandler(this.miEinstellungZahlungsziele_Click);
            // 
            // miWaehrungen
            // 
            this.miWaehrungen.ForeColor = SystemColors.Control;
            this.miWaehrungen.Image = ((Image)(resources.GetObject(StringTable.CachedString2017())));
            this.miWaehrungen.ImageScaling = ToolStripItemImageScaling.None;
            this.miWaehrungen.Name = StringTable.CachedString2018();
            this.miWaehrungen.Size = new Size(222, 30);
            this.miWaehrungen.Text = StringTable.CachedString2019();
            this.miWaehrungen.Click += new EventHandler(this.miWaehrung_Click);
            // 
            // miMahnstufen
            // 
            this.miMahnstufen.ForeColor = SystemColors.Control;
            this.miMahnstufen.Image = ImageResources.Mahnung;
            this.miMahnstufen.ImageScaling = ToolStripItemImageScaling.None;
            this.miMahnstufen.Name = StringTable.CachedString2020();
            this.miMahnstufen.Size = new Size(222, 30);
            this.miMahnstufen.Text = StringTable.CachedString2021();
            this.miMahnstufen.Click += new EventHandler(this.miMahnst_Click);
            // 
            // steuerKatergoryToolStripMenuItem
            // 
            this.steuerKatergoryToolStripMenuItem.ForeColor = SystemColors.Control;
            this.steuerKatergoryToolStripMenuItem.Image = ((Image)(resources.GetObject(StringTable.CachedString2022())));
            this.steuerKatergoryToolStripMenuItem.Name = StringTable.CachedString2023();
            this.steuerKatergoryToolStripMenuItem.Size = new Size(222, 30);
            this.steuerKatergoryToolStripMenuItem.Text = StringTable.CachedString2024();
            this.steuerKatergoryToolStripMenuItem.Click += new EventHandler(this.miProgrammendeSicher_Click);
            // 
            // miTopAnsicht
            // 
            this.miTopAnsicht.DropDownItems.AddRange(new ToolStripItem[] {
            this.miVollbild});
            this.miTopAnsicht.Font = new Font(StringTable.GetText6(), 8.25F);
            this.miTopAnsicht.ForeColor = Color.White;
            this.miTopAnsicht.Name = StringTable.CachedString2025();
            this.miTopAnsicht.Size = new Size(60, 24);
            this.miTopAnsicht.Text = StringTable.CachedString2026();
            // 
            // miVollbild
            // 
            this.miVollbild.ForeColor = SystemColors.Control;
            this.miVollbild.Image = ((Image)(resources.GetObject(StringTable.CachedString2027())));
            this.miVollbild.Name = StringTable.CachedString2028();
            this.miVollbild.Size = new Size(119, 26);
            this.miVollbild.Text = StringTable.CachedString2029();
            this.miVollbild.Click += new EventHandler(this.miTopVollbild_Click);
            // 
            // miTopSystem
            // 
            this.miTopSystem.Checked = true;
            this.miTopSystem.CheckState = CheckState.Checked;
            this.miTopSystem.DropDownItems.AddRange(new ToolStripItem[] {
            this.miStammdaten,
            this.neuerungenToolStripMenuItem});
            this.miTopSystem.Font = new Font(StringTable.GetText6(), 8.25F);
            this.miTopSystem.ForeColor = Color.White;
            this.miTopSystem.Name = StringTable.CachedString2030();
            this.miTopSystem.Size = new Size(62, 24);
            this.miTopSystem.Text = StringTable.CachedString2031();
            this.miTopSystem.DropDownOpening += new EventHandler(this.miTopSystem_DropDownOpening);
            // 
            // miStammdaten
            // 
            this.miStammdaten.ForeColor = SystemColors.Control;
            this.miStammdaten.Image = ImageResources.settings32;
            this.miStammdaten.ImageScaling = ToolStripItemImageScaling.None;
            this.miStammdaten.Name = StringTable.CachedString2032();
            this.miStammdaten.Size = new Size(254, 38);
            this.miStammdaten.Text = StringTable.CachedString2033();
            this.miStammdaten.Click += new EventHandler(this.miTBStammdaten_Click);
            // 
            // neuerungenToolStripMenuItem
            // 
            this.neuerungenToolStripMenuItem.ForeColor = SystemColors.Control;
            this.neuerungenToolStripMenuItem.Image = ImageResources.emblem_note;
            this.neuerungenToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.neuerungenToolStripMenuItem.Name = StringTable.CachedString2034();
            this.neuerungenToolStripMenuItem.Size = new Size(254, 38);
            this.neuerungenToolStripMenuItem.Text = StringTable.CachedString2035();
            this.neuerungenToolStripMenuItem.Click += new EventHandler(this.miNeuerungen_Click);
            // 
            // MiHilfe
            // 
            this.MiHilfe.Checked = true;
            this.MiHilfe.CheckState = CheckState.Checked;
            this.MiHilfe.Font = new Font(StringTable.GetText6(), 8.25F);
            this.MiHilfe.ForeColor = Color.White;
            this.MiHilfe.Image = ImageResources.iHelp20;
            this.MiHilfe.ImageScaling = ToolStripItemImageScaling.None;
            this.MiHilfe.Name = StringTable.CachedString2036();
            this.MiHilfe.Size = new Size(32, 24);
            this.MiHilfe.Click += new EventHandler(this.MiHilfe_Click);
            // 
            // pFooter
            // 
            this.pFooter.BackColor = Color.SteelBlue;
            this.pFooter.Controls.Add(this.panel2);
            this.pFooter.Controls.Add(this.lRegisterName);
            this.pFooter.Controls.Add(this.tDBInfo);
            this.pFooter.Dock = DockStyle.Bottom;
            this.pFooter.Location = new Point(6, 707);
            this.pFooter.Name = StringTable.StringAt558();
            this.pFooter.Size = new Size(1247, 23);
            this.pFooter.TabIndex = 104;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = StringTable.GetText58();
            this.panel2.Size = new Size(1247, 1);
            this.panel2.TabIndex = 106;
            // 
            // lRegisterName
            // 
            this.lRegisterName.AutoSize = true;
            this.lRegisterName.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lRegisterName.ForeColor = Color.WhiteSmoke;
            this.lRegisterName.Location = new Point(3, 3);
            this.lRegisterName.Name = StringTable.CachedString2037();
            this.lRegisterName.Size = new Size(327, 16);
            this.lRegisterName.TabIndex = 1;
            this.lRegisterName.Text = StringTable.CachedString1897();
            // 
            // tDBInfo
            // 
            this.tDBInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tDBInfo.BackColor = Color.SteelBlue;
            this.tDBInfo.BorderStyle = BorderStyle.None;
            this.tDBInfo.ForeColor = Color.LightGray;
            this.tDBInfo.Location = new Point(822, 6);
            this.tDBInfo.Name = StringTable.CachedString2038();
            this.tDBInfo.ReadOnly = true;
            this.tDBInfo.Size = new Size(421, 13);
            this.tDBInfo.TabIndex = 1000;
            this.tDBInfo.TabStop = false;
            this.tDBInfo.TextAlign = HorizontalAlignment.Right;
            // 
            // pUpdate
            // 
            this.pUpdate.BackColor = Color.Transparent;
            this.pUpdate.BackgroundImageLayout = ImageLayout.None;
            this.pUpdate.Cursor = Cursors.Hand;
            this.pUpdate.Dock = DockStyle.Right;
            this.pUpdate.FlatAppearance.BorderSize = 0;
            this.pUpdate.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.pUpdate.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.pUpdate.FlatStyle = FlatStyle.Flat;
            this.pUpdate.ImageAlign = ContentAlignment.MiddleLeft;
            this.pUpdate.Location = new Point(944, 0);
            this.pUpdate.Margin = new Padding(0);
            this.pUpdate.Name = StringTable.CachedString2039();
            this.pUpdate.Size = new Size(237, 29);
            this.pUpdate.TabIndex = 122;
            this.pUpdate.TabStop = false;
            this.pUpdate.Text = StringTable.CachedString2040();
            this.pUpdate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.pUpdate.UseVisualStyleBackColor = false;
            this.pUpdate.Visible = false;
            this.pUpdate.Click += new EventHandler(this.pUpdate_Click);
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.MainBox);
            this.FillPanel.Controls.Add(this.Hauptmenue);
            this.FillPanel.Dock = DockStyle.Fill;
            this.FillPanel.Location = new Point(6, 37);
            this.FillPanel.Name = StringTable.CachedString2041();
            this.FillPanel.Size = new Size(1247, 670);
            this.FillPanel.TabIndex = 1001;
            // 
            // pAction
            // 
            this.pAction.BackColor = Color.Silver;
            this.pAction.Dock = DockStyle.Fill;
            this.pAction.Location = new Point(6, 37);
            this.pAction.Name = StringTable.CachedString2042();
            this.pAction.Size = new Size(1247, 670);
            this.pAction.TabIndex = 20;
            this.pAction.Visible = false;
            // 
            // pKopf
            // 
            this.pKopf.AbstandX = 0;
            this.pKopf.AbstandY = -3;
            this.pKopf.BackColor = Color.DimGray;
            this.pKopf.Controls.Add(this.pUpdate);
            this.pKopf.Controls.Add(this.btnBenutzer);
            this.pKopf.Dock = DockStyle.Top;
            this.pKopf.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pKopf.ForeColor = Color.WhiteSmoke;
            this.pKopf.HeaderText = StringTable.CachedString1209();
            this.pKopf.Linie_Color = Color.White;
            this.pKopf.Linie_ColorFuss = Color.White;
            this.pKopf.LinieFuss_PosY = -2;
            this.pKopf.LinieFuss_Visible = false;
            this.pKopf.LinieKopf_PosY = 0;
            this.pKopf.LinieKopf_Visible = false;
            this.pKopf.Location = new Point(6, 6);
            this.pKopf.Logo = ((Image)(resources.GetObject(StringTable.GetText192())));
            this.pKopf.LogoAbstandX = 3;
            this.pKopf.LogoAbstandY = 0;
            this.pKopf.LogoAbstandZurSchrift = 2;
            this.pKopf.LogoGroesseInPt = new Size(24, 21);
            this.pKopf.Name = StringTable.GetText60();
            this.pKopf.Padding = new Padding(0, 0, 0, 2);
            this.pKopf.Size = new Size(1247, 31);
            this.pKopf.TabIndex = 0;
            // 
            // btnBenutzer
            // 
            this.btnBenutzer.AutoSize = true;
            this.btnBenutzer.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnBenutzer.ContextMenuStrip = this.cmUserIcon;
            this.btnBenutzer.Cursor = Cursors.Hand;
            this.btnBenutzer.Dock = DockStyle.Right;
            this.btnBenutzer.FlatAppearance.BorderSize = 0;
            this.btnBenutzer.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnBenutzer.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnBenutzer.FlatStyle = FlatStyle.Flat;
            this.btnBenutzer.Image = ImageResources.Adresse32;
            this.btnBenutzer.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBenutzer.Location = new Point(1181, 0);
            this.btnBenutzer.Name = StringTable.CachedString2043();
            this.btnBenutzer.Size = new Size(66, 29);
            this.btnBenutzer.TabIndex = 123;
            this.btnBenutzer.TabStop = false;
            this.btnBenutzer.Text = StringTable.CachedString1155();
            this.btnBenutzer.TextAlign = ContentAlignment.MiddleRight;
            this.btnBenutzer.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnBenutzer.MouseClick += new MouseEventHandler(this.btnBenutzer_MouseClick);
            // 
            // cmUserIcon
            // 
            this.cmUserIcon.Items.AddRange(new ToolStripItem[] {
            this.cmPasswortAendern,
            this.toolStripSeparator1,
            this.cmProgramBeenden,
            this.cmProgrammMinimieren,
            this.toolStripSeparator2,
            this.cmHilfe,
            this.miBenutzerspezifischeAnzeige});
            this.cmUserIcon.Name = StringTable.CachedString2044();
            this.cmUserIcon.Size = new Size(231, 166);
            // 
            // cmPasswortAendern
            // 
            this.cmPasswortAendern.Image = ImageResources.pwfield;
            this.cmPasswortAendern.ImageScaling = ToolStripItemImageScaling.None;
            this.cmPasswortAendern.Name = StringTable.CachedString2045();
            this.cmPasswortAendern.Size = new Size(230, 30);
            this.cmPasswortAendern.Text = StringTable.CachedString2046();
            this.cmPasswortAendern.Click += new EventHandler(this.cmPasswortAendern_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringAt877();
            this.toolStripSeparator1.Size = new Size(227, 6);
            // 
            // cmProgramBeenden
            // 
            this.cmProgramBeenden.Image = ImageResources.logout16;
            this.cmProgramBeenden.Name = StringTable.CachedString2047();
            this.cmProgramBeenden.Size = new Size(230, 30);
            this.cmProgramBeenden.Text = StringTable.CachedString2048();
            this.cmProgramBeenden.Click += new EventHandler(this.miBeenden_Click);
            // 
            // cmProgrammMinimieren
            // 
            this.cmProgrammMinimieren.Image = ImageResources.minimbl;
            this.cmProgrammMinimieren.Name = StringTable.CachedString2049();
            this.cmProgrammMinimieren.Size = new Size(230, 30);
            this.cmProgrammMinimieren.Text = StringTable.CachedString2050();
            this.cmProgrammMinimieren.Click += new EventHandler(this.miMinimieren_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.CachedString2051();
            this.toolStripSeparator2.Size = new Size(227, 6);
            // 
            // cmHilfe
            // 
            this.cmHilfe.Image = ImageResources.iHelp20;
            this.cmHilfe.ImageScaling = ToolStripItemImageScaling.None;
            this.cmHilfe.Name = StringTable.CachedString2052();
            this.cmHilfe.Size = new Size(230, 30);
            this.cmHilfe.Text = StringTable.CachedString2053();
            this.cmHilfe.Click += new EventHandler(this.cmHilfe_Click);
            // 
            // miBenutzerspezifischeAnzeige
            // 
            this.miBenutzerspezifischeAnzeige.Image = ImageResources.eyeicon;
            this.miBenutzerspezifischeAnzeige.Name = StringTable.CachedString2054();
            this.miBenutzerspezifischeAnzeige.Size = new Size(230, 30);
            this.miBenutzerspezifischeAnzeige.Text = StringTable.CachedString2055();
            this.miBenutzerspezifischeAnzeige.Click += new EventHandler(this.miBenutzerspezifischeAnzeige_Click);
            // 
            // cmsEinkaufAdd
            // 
            this.cmsEinkaufAdd.BackColor = Color.SteelBlue;
            this.cmsEinkaufAdd.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.cmsEinkaufAdd.Font = new Font(StringTable.GetText6(), 9F);
            this.cmsEinkaufAdd.ForeColor = Color.White;
            this.cmsEinkaufAdd.ImageScalingSize = new Size(20, 20);
            this.cmsEinkaufAdd.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.cmsEinkaufAdd.Linie_Color = Color.White;
            this.cmsEinkaufAdd.LinieFuss_PosY = -2;
            this.cmsEinkaufAdd.LinieKopf_PosY = 0;
            this.cmsEinkaufAdd.Name = StringTable.CachedString1970();
            this.cmsEinkaufAdd.Size = new Size(255, 144);
            this.cmsEinkaufAdd.Opening += new System.ComponentModel.CancelEventHandler(this.cmsVorgangAdd_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = SystemColors.Control;
            this.toolStripMenuItem1.Image = ((Image)(resources.GetObject(StringTable.CachedString2056())));
            this.toolStripMenuItem1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.ImageTransparentColor = Color.SteelBlue;
            this.toolStripMenuItem1.Name = StringTable.CachedString2057();
            this.toolStripMenuItem1.Size = new Size(254, 28);
            this.toolStripMenuItem1.Tag = StringTable.GetText85();
            this.toolStripMenuItem1.Text = StringTable.CachedString2058();
            this.toolStripMenuItem1.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ForeColor = SystemColors.Control;
            this.toolStripMenuItem2.Image = ((Image)(resources.GetObject(StringTable.CachedString2059())));
            this.toolStripMenuItem2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.ImageTransparentColor = Color.SteelBlue;
            this.toolStripMenuItem2.Name = StringTable.CachedString2060();
            this.toolStripMenuItem2.Size = new Size(254, 28);
            this.toolStripMenuItem2.Tag = StringTable.GetText86();
            this.toolStripMenuItem2.Text = StringTable.CachedString2061();
            this.toolStripMenuItem2.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolStripMenuItem2.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.ForeColor = SystemColors.Control;
            this.toolStripMenuItem3.Image = ((Image)(resources.GetObject(StringTable.CachedString2062())));
            this.toolStripMenuItem3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.ImageTransparentColor = Color.SteelBlue;
            this.toolStripMenuItem3.Name = StringTable.CachedString2063();
            this.toolStripMenuItem3.Size = new Size(254, 28);
            this.toolStripMenuItem3.Tag = StringTable.GetText87();
            this.toolStripMenuItem3.Text = StringTable.CachedString2064();
            this.toolStripMenuItem3.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolStripMenuItem3.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.ForeColor = SystemColors.Control;
            this.toolStripMenuItem4.Image = ((Image)(resources.GetObject(StringTable.CachedString2065())));
            this.toolStripMenuItem4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.ImageTransparentColor = Color.SteelBlue;
            this.toolStripMenuItem4.Name = StringTable.CachedString2066();
            this.toolStripMenuItem4.Size = new Size(254, 28);
            this.toolStripMenuItem4.Tag = StringTable.CachedString2067();
            this.toolStripMenuItem4.Text = StringTable.CachedString2068();
            this.toolStripMenuItem4.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolStripMenuItem4.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.ForeColor = SystemColors.Control;
            this.toolStripMenuItem5.Image = ((Image)(resources.GetObject(StringTable.CachedString2069())));
            this.toolStripMenuItem5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem5.ImageTransparentColor = Color.SteelBlue;
            this.toolStripMenuItem5.Name = StringTable.CachedString2070();
            this.toolStripMenuItem5.Size = new Size(254, 28);
            this.toolStripMenuItem5.Tag = StringTable.GetText91();
            this.toolStripMenuItem5.Text = StringTable.CachedString2071();
            this.toolStripMenuItem5.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.toolStripMenuItem5.Click += new EventHandler(this.miVKVorgangsart_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1259, 736);
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.pAction);
            this.Controls.Add(this.pFooter);
            this.Controls.Add(this.pKopf);
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText182())));
            this.KeyPreview = true;
            this.MainMenuStrip = this.Hauptmenue;
            this.MinimumSize = new Size(800, 651);
            this.Name = StringTable.CachedString2072();
            this.Padding = new Padding(6);
            this.StartPosition = FormStartPosition.Manual;
            this.Text = StringTable.CachedString1209();
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
            this.pKopf.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
            this.MainBox.Panel1.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
            this.pFooter.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
            this.MainBox.Panel1.ResumeLayout(false);
            this.MainBox.Panel2.ResumeLayout(false);
            this.MainBox.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainBox)).EndInit();
            this.MainBox.ResumeLayout(false);
            this.cmAuswertungen.ResumeLayout(false);
            this.pnl_Einkauf.ResumeLayout(false);
            this.pnl_Vorgang.ResumeLayout(false);
            this.pnl_Adressen.ResumeLayout(false);
            this.cmsAdressen.ResumeLayout(false);
            this.cmsVorgangAdd.ResumeLayout(false);
            this.Hauptmenue.ResumeLayout(false);
            this.Hauptmenue.PerformLayout();
            this.pFooter.ResumeLayout(false);
            this.pFooter.PerformLayout();
            this.FillPanel.ResumeLayout(false);
            this.FillPanel.PerformLayout();
            this.pKopf.ResumeLayout(false);
            this.pKopf.PerformLayout();
            this.cmUserIcon.ResumeLayout(false);
            this.cmsEinkaufAdd.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }

}
