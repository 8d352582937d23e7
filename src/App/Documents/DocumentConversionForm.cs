/*
 * Hosts the dialog that creates, edits, views or converts one VoucherDocument, and switches its
 * buttons and address fields by the document's status and the user's rights. A constructor builds
 * the controls, then LoadDocument creates or loads the document, checks access and locks, binds
 * the header fields and positions grid, and counts the linked DMS documents. The BelStatus
 * property is where all status changes pass: each set redraws the status display, which shows or
 * hides the OK, booking and continue-editing buttons and can lock the address number.
 * OnEditClicked and HandleStatusSelection let the user move a finished document back into an
 * editable status through a choice dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using AddressEditor;
using App.Archiving;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;
using MessageResult = Components.ResponseOptions;
using DialogAction = Components.DialogResultAction;

namespace App.Documents
{
    public partial class DocumentConversionForm : SplashForm
    {
        /// <summary>
        /// Brings the form's window to the front once loading ends; LoadDocument calls it only for
        /// top-level forms outside RDP sessions.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public bool EnableCloseEventWhileToplevel
        {
            get => enableCloseEvent;
            set => enableCloseEvent = value;
        }
        bool enableCloseEvent = false;
        public string CloseReason
        {
            get => closeReason;
            set => closeReason = value;
        }
        string closeReason = null;
        public bool CloseEvent = false;
        public VoucherDocument Document;
        DmsControl dmsControl = null;
        ControlSource vorgangPos;
        AddressSearch AdrSuche;
        EventHandler<(DocumentStatus, int, int, DialogAction)> DataChangedEvent;
        /// <summary>
        /// Cached count of finance-booking records for the document; -1 means it has not been
        /// queried yet.
        /// </summary>
        int CountFibubelege
        {
            get => fibuCount;
            set => fibuCount = value;
        }

        int fibuCount = -1;
        string VorgangsidFuerDms = StringTable.GetText5();
        /// <summary>
        /// Runs the count query only on the first read and reuses the cached value after that, so
        /// later bookings made while the form is open are not seen. For example, with 2 records the
        /// first read stores 2 and every later read returns true without another query.
        /// </summary>
        bool FibuBelegvorhanden
        {
            get
            {
                if (CountFibubelege == -1) CountFibubelege = AppState.Sql.QuerySingle<int>($"{StringTable.BPY()}{Document.VorgangsID}");
                return CountFibubelege > 0;
            }
        }
        /// <summary>
        /// Unlike FibuBelegvorhanden, this runs its query on every read, with no caching.
        /// </summary>
        bool LinkBelegvorhanden
        {
            get
            {
                return AppState.Sql.QuerySingle<int>($"{StringTable.BPy()}{Document.VorgangsID}{StringTable.GetText40()}") > 0;
            }
        }
        DocumentStatus _belstatustemp = DocumentStatus.none;
        DataTable AdressTable = new DataTable();
        public int WandelID
        {
            get => conversionId;
            set => conversionId = value;
        }
        int conversionId = 0;
        bool WandelButtonPressed = false;
        IContainer components = null;
        // The header bar and its two buttons under the names the Designer part writes.
        HeaderBar pKopf => headerPanel;
        Button bOK => okButton2;
        Button bESC => cancelButton;
        /// <summary>
        /// Before a Document exists, the status is kept in _belstatustemp and the getter falls back
        /// to it. Once a Document is set, a set writes to Document.Status and redraws the status
        /// display, unless Document.StatusAbortSetBelegstatus suppresses the redraw.
        /// </summary>
        public DocumentStatus BelStatus
        {
            get => Document?.Status ?? _belstatustemp;
            set
            {
                if (Document == null)
                {
                    _belstatustemp = value;
                }
                else
                {
                    Document.Status = value;
                    if (!Document.StatusAbortSetBelegstatus)
                        UpdateStatusDisplay(value);
                }
            }
        }

        #region ctor
        /// <summary>
        /// Builds a conversion document from the given open orders and loads it in conversion mode.
        /// LoadDocument then skips creating a new VoucherDocument because the mode is wandeln.
        /// </summary>
        public DocumentConversionForm(System.Collections.Generic.List<ImportItem> deListofOpenOrders, bool completearchive)
        {
            InitializeForm();
            // In the Designer no document or database access is available, so setup stops after
            // the controls are built.
            if (Utilities.IsDesignMode) return;
            Document = new VoucherDocument(deListofOpenOrders)
            {
                VorbelegKomplettArchivieren = completearchive,
                Modus = AccessRight.wandeln
            };
            LoadDocument(Document.VorgangsID, AccessRight.wandeln, 0);
        }

        /// <summary>
        /// Opens an existing document, or creates a new one when pBelegModus is neu. LieferAdrID
        /// and VorgangsArt only matter in that case and for the access checks.
        /// </summary>
        public DocumentConversionForm(int db_VorgangsID, AccessRight pBelegModus, int LieferAdrID = 0, int VorgangsArt = 4)
        {
            InitializeForm();
            if (Utilities.IsDesignMode) return;
            LoadDocument(db_VorgangsID, pBelegModus, LieferAdrID, VorgangsArt);
        }
        public DocumentConversionForm() { }
        #endregion

        /// <summary>
        /// Creates the positions control and docks it to fill the positions tab; LoadDocument later
        /// hands it the document through SetVoucher.
        /// </summary>
        void InitializePositions()
        {
            vorgangPos = new ControlSource();
            tabPos.Controls.Add(vorgangPos);
            vorgangPos.BackColor = Color.FromArgb(64, 64, 64);
            vorgangPos.Dock = DockStyle.Fill;
            vorgangPos.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            vorgangPos.ForeColor = Color.DimGray;
            vorgangPos.Location = new Point(0, 0);
            vorgangPos.Margin = new Padding(4);
            vorgangPos.Name = StringTable.BPZ();
            vorgangPos.Size = new Size(1013, 537);
            vorgangPos.TabIndex = 0;
        }

        /// <summary>
        /// Builds the designer controls, then the positions control, then schedules the background
        /// refresh. Drag support on the header bar applies only when the form is a top-level
        /// window; when embedded, padding is removed. The seller tab is always taken out of the tab
        /// control, so its fields are not shown.
        /// </summary>
        void InitializeForm()
        {
            InitializeComponent();
            if (Utilities.IsDesignMode) return;
            InitializePositions();
            InitializeAfterHandleCreated();
            if (TopLevel) Bounds = FormDragHelper.AttachDragging(headerPanel);
            else Padding = new Padding(0);
            TAB.TabPages.Remove(tabSeller);
        }

        bool isLoaded = false;
        /// <summary>
        /// from ctor with neworder or editorder or wandeln
        /// connect event
        /// </summary>
        /// <param name="pDb_VorgangsID"></param>
        /// <param name="pBelegModus"></param>
        /// <param name="pLieferAdrID"></param>
        void LoadDocument(int pDb_VorgangsID, AccessRight pBelegModus, int pLieferAdrID = 0, int pVorgangsart = 4)
        {
            // In neu mode CreateDocument makes the document. Every other mode except wandeln loads
            // it from the database by ID, while wandeln keeps the Document already built by the
            // constructor.
            switch (pBelegModus)
            {
                case AccessRight.neu: { CreateDocument(pVorgangsart, pLieferAdrID); if (Document == null) return; break; }
                default:
                    if (pBelegModus != AccessRight.wandeln) Document = new VoucherDocument(pDb_VorgangsID, 0, 0);
                    BelStatus = Document.Status;
                    // A missing write right in change mode, or a missing read right in read mode,
                    // shows a message and aborts the dialog.
                    if (pBelegModus == AccessRight.aendern && !DocumentManager.CheckAccess(pVorgangsart, App.AccessRights.schreiben, true))
                    {
                        _ = MessageDialogs.Show(StringTable.BPz(), StringTable.BpA(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                        AbortDialog();
                    }
                    else if (pBelegModus == AccessRight.lesen && !DocumentManager.CheckAccess(pVorgangsart, App.AccessRights.lesen, true))
                    {
                        _ = MessageDialogs.Show(StringTable.Bpa(), StringTable.BpA(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                        AbortDialog();
                    }
                    // Finance-type documents offer the continue-editing button only when OK is
                    // hidden; other documents always show the booking button.
                    if (Document.FibubelegArt)
                        bBearbeitungFortsetzen.Visible = !okButton2.Visible;
                    else
                        bBuchen.Visible = true;
                    break;
            }
            // The mode is stored only after the switch, because in neu mode Document does not
            // exist before CreateDocument runs.
            Document.Modus = pBelegModus;
            // A locked document asks whether to unlock it. Yes resets the status to unbearbeitet
            // and runs a statement keyed by the address code. No keeps the lock and closes the
            // form with the Abort result.
            if (BelStatus.HasFlag(DocumentStatus.gesperrt))
            {
                DialogResult r = MessageDialogs.Show(StringTable.BpB(), StringTable.Bpb(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun);
                if (r == DialogResult.Yes)
                {
                    BelStatus = DocumentStatus.unbearbeitet;
                    AppState.Sql.ExecuteStatement($"{StringTable.BpC()}{Document.AdressCode}", false);
                }
                else
                {
                    BelStatus = DocumentStatus.gesperrt;
                    DialogResult = DialogResult.Abort;
                    Close();
                }
            }
            rtfBem.Font = rtfTextbl2.Font = rtfTextbl1.Font = AppSettings.DefaultRtfFont;
            vorgangPos.SetVoucher(Document);
            BindHeaderFields();
            VorgangsidFuerDms = Document.VorgangsID.ToString();
            // When the document has project rows, a process tab is added. The code expects that
            // tab at index 4 with a VorgangGrid as its first control, and appends a separator plus
            // that grid's comma-joined voucher numbers to the DMS key.
            if (Document.ProjektTable.Rows.Count > 0)
            {
                DocumentManager.AddVorgangTab(TAB, Document.VorgangsID);
                VorgangGrid eC = TAB.TabPages[4].Controls[0] as VorgangGrid;
                VorgangsidFuerDms = $"{VorgangsidFuerDms}{StringTable.GetText37()}{eC.BelegnummernKomma}";
            }
            // Keeps a separate row holding the header values as loaded, made from a new row of the
            // same table with a cloned copy of VorgangRow's values.
            Document.InitialRow = Document.Tables[StringTable.GetText31()].NewRow();
            Document.InitialRow.ItemArray = Document.VorgangRow.ItemArray.Clone() as object[];
            // Drops one trailing separator so the DMS key does not end with it when the grid had
            // no voucher numbers.
            if (VorgangsidFuerDms.EndsWith(StringTable.GetText37())) VorgangsidFuerDms = StringExtensions.RemoveLastChars(VorgangsidFuerDms, 1);
            // Counts DMS documents stored for this key and entity kind. The documents tab gets one
            // caption for zero and another caption that includes the count otherwise.
            var count = AppState.Sql.QueryValueOrTable<int>($"{StringTable.Bpc()}{VorgangsidFuerDms}{StringTable.BpD()}{EntityKind.Vorgang}{StringTable.GetText393()}");
            tabDokumente.Text = count == 0 ? StringTable.StringAt506() : $"{StringTable.StringAt505()}{count}{StringTable.GetText40()}";
            // Subscribed after binding and the snapshot, so header changes made earlier in loading
            // are not passed to OnDataColumnChanged.
            Document.VorgangTable.ColumnChanged += OnDataColumnChanged;
            adressNumberBox.EnableValuesChanged();
            // Redraws from the status column of the header row, read as an int that defaults to 0
            // when it is empty.
            UpdateStatusDisplay((DocumentStatus)DataRowExtensions2.GetInt(Document.VorgangRow, StringTable.ajN(), 0));
            // The status button is shown only for process type codes 1 and 2.
            btnBelegstatus.Visible = ValueConverter.IsIn(Document.VorgangsartCode, 1, 2);
            dgvZuAbschlag.SetDataSource(StringTable.wW(), Document.ZuAbschlagBeleg, false);
            UpdateTotals();
            // Totals are computed once here, then automatic total recalculation on the document is
            // switched off.
            Document.SummenrechnenAktiv = false;
            cancelButton.Click += OnCancelClick;
            if (TopLevel)
            {
                Program.EndWait();
                if (!Program.IsRdpSession)
                {
                    try
                    {
                        // Any exception from bringing the window forward is swallowed, so loading
                        // never fails at this step.
                        SetForegroundWindow(Handle);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        /// <summary>
        /// Totals are recalculated only when the settings dialog closes with OK.
        /// </summary>
        private void OpenSettingsDialog(object sender, EventArgs e)
        {
            VoucherSettingsDialog settingsDialog = new VoucherSettingsDialog(Document);
            if (DialogResult.OK == settingsDialog.ShowDialog())
            {
                UpdateTotals();
            }

        }

        /// <summary>
        /// If create rights are missing the dialog is aborted and Document stays unset; LoadDocument
        /// then returns before it uses Document.
        /// </summary>
        public void CreateDocument(int vorgangsart, int adrID)
        {
            if (!DocumentManager.CheckAccess(vorgangsart, App.AccessRights.anlegen, true))
            {
                _ = MessageDialogs.Show(StringTable.Bpd(), StringTable.BpA(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                AbortDialog();
            }
            else
            {
                Document = new VoucherDocument(0, vorgangsart, adrID);
                // Stamps the current user's number into the new header row and copies one header
                // column into another before setting the starting status.
                Document.VorgangRow[StringTable.aKN()] = AppState.UserNr;
                Document.VorgangRow[StringTable.StringAt594()] = Document.VorgangRow[StringTable.GetText44()];
                BelStatus = DocumentStatus.unbearbeitet;
                // Before applying a preset address, a boolean query on it can block creation; a
                // true result shows a message, aborts the dialog and returns before the payment
                // default is set.
                if (Document.AdressCode > 0)
                {
                    if (AppState.Sql.QueryValueOrTable<bool>($"{StringTable.BpE()}{Document.AdressCode}{StringTable.aTm()}"))
                    {
                        _ = MessageDialogs.Show(StringTable.Bpe(), StringTable.BpF(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                        AbortDialog();
                        return;
                    }
                    Document.AdressCode = adrID;
                    UpdateAdressStatus();
                }
                else if (AppSettings.NeuenBelegmitAdrbeginnen) OnAdressSearchClick(this, new EventArgs());
                // A configured default payment type is written only when its code is above 0.
                if (AppSettingsTable.BelegeZahlungsArtCode > 0) Document.VorgangRow.SetField(StringTable.CachedString1051(), AppSettingsTable.BelegeZahlungsArtCode);
            }
        }

        /// <summary>
        /// Starts the background refresh right away if the window handle already exists; otherwise
        /// it waits for the HandleCreated event.
        /// </summary>
        void InitializeAfterHandleCreated()
        {
            if (IsHandleCreated) OnHandleCreatedAsync(this, EventArgs.Empty);
            else HandleCreated += OnHandleCreatedAsync;
        }

        /// <summary>
        /// QueueRefresh runs on a thread-pool task, so the form's constructor does not wait for it.
        /// </summary>
        void OnHandleCreatedAsync(object sender, EventArgs e)
        {
            Task.Run(new Action(QueueRefresh));
        }

        #region Belegstatus
        /// <summary>
        /// Picks the status text by testing the conditions in order, so the first match wins. Any
        /// value below teilfertig gets the same text whatever its flags, and a status carrying both
        /// gesperrt and Archiv shows the locked text.
        /// </summary>
        void UpdateStatusDisplay(DocumentStatus dbBelstatus)
        {
            if (dbBelstatus < DocumentStatus.teilfertig) tBelegstatus.Text = StringTable.Uy();
            else if (dbBelstatus.HasFlag(DocumentStatus.gesperrt)) tBelegstatus.Text = StringTable.StringAt707();
            else if (dbBelstatus.HasFlag(DocumentStatus.Archiv)) tBelegstatus.Text = StringTable.Bpf();
            else if (dbBelstatus.HasFlag(DocumentStatus.teilfertig)) tBelegstatus.Text = StringTable.BpG();
            else if (dbBelstatus.HasFlag(DocumentStatus.komplettbezahlt)) tBelegstatus.Text = StringTable.Bpg();
            else if (dbBelstatus.HasFlag(DocumentStatus.teilbezahlt)) tBelegstatus.Text = StringTable.arS();
            else if (dbBelstatus.HasFlag(DocumentStatus.unbezahlt)) tBelegstatus.Text = StringTable.arq();
            // Unprocessed, none and converting statuses allow editing: the mode becomes aendern
            // unless converting, OK is shown, and booking is offered only once an address is set.
            if (ValueConverter.IsIn(dbBelstatus, DocumentStatus.unbearbeitet, DocumentStatus.none, DocumentStatus.wandeln))
            {
                if (Document.Modus != AccessRight.wandeln) Document.Modus = AccessRight.aendern;
                okButton2.Show();
                if (Document.AdressCode > 0) bBuchen.Show();
            }
            else if (dbBelstatus == DocumentStatus.teilfertig && !Document.FibubelegArt)
            {
                okButton2.Visible = false;
                if (Document.AdressCode > 0) bBuchen.Show();
            }
            else if (ValueConverter.IsIn(dbBelstatus, DocumentStatus.unbezahlt, DocumentStatus.teilbezahlt) && Document.FibubelegArt)
            {
                bBearbeitungFortsetzen.Visible = true;
                okButton2.Visible = bBuchen.Visible = false;
            }
            else
            {
                Document.Modus = AccessRight.lesen;
                okButton2.Visible = bBuchen.Visible = false;
            }
            tBelegstatus.ForeColor = Color.Black;
            btnBelegstatus.Image = dbBelstatus < DocumentStatus.teilfertig ? ImageResources.flagStill : ImageResources.flagYes;
            // An existing finance booking shows the green flag and skips the locked branch, so a
            // locked document that has a booking keeps the buttons set above.
            if (FibuBelegvorhanden)
                btnBelegstatus.Image = ImageResources.FlagGreen;
            else if (Document.Status.HasFlag(DocumentStatus.gesperrt))
            {
                btnBelegstatus.Image = ImageResources.flagNo;
                okButton2.Visible = false;
                bBuchen.Visible = false;
                tBelegstatus.ForeColor = Color.Crimson;
            }

            // The address number stays editable only when all of these hold: the status is at most
            // unbearbeitet, there is no source voucher, the form is not read-only, there is no
            // finance booking (or the setting allows address changes on unprocessed documents),
            // and no link record exists. For example, a new document with source voucher 0 and no
            // bookings gets the gold label. Otherwise the label turns light blue and the search
            // button and number box are switched off.
            if (!(dbBelstatus <= DocumentStatus.unbearbeitet && Document.SourceVoucherId <= 0 && Document.Modus != AccessRight.lesen && (!FibuBelegvorhanden || AppSettings.AdresseAendernBeiUnbearbeitetBelegen)) || // if unbearbeitet and ohne aus_id and not lesen and no finanbuchhaltungsbeleg
                LinkBelegvorhanden)
                {
                lblAdrNr.ForeColor = Color.LightBlue;
                lblAdrNr.UnderlineColor = Color.LightBlue;
                bAdrSuchen.Visible = adressNumberBox.Enabled = false;
            }
            else
            {
                lblAdrNr.ForeColor = Color.Gold;
                lblAdrNr.UnderlineColor = Color.Gold;
            }
        }
        /// <summary>
        /// Finance documents go through the status choice and then straight to continue editing,
        /// whichever option was chosen. Other documents open the status selection directly. Either
        /// way the mode ends as aendern.
        /// </summary>
        void OnEditClicked(object sender, EventArgs e)
        {
            if (Document.FibubelegArt)
            {
                HandleStatusSelection();
                OnContinueEditingClick(this, EventArgs.Empty);
            }
            else SelectStatus(StringTable.GetText5());
            Document.Modus = AccessRight.aendern;
        }

        /// <summary>
        /// Stops with a message if the document is archived and overwriting the archive is not
        /// permitted, or if write access is missing. A non-finance document simply returns to
        /// unbearbeitet. A finance document offers a choice of options, compared by their displayed
        /// text.
        /// </summary>
        void HandleStatusSelection()
        {
            if (!App.Core.AccessRightsCheck.ArchivUeberschreibenErlaubt && BelStatus.HasFlag(DocumentStatus.Archiv))
            {
                _ = MessageDialogs.Show(StringTable.BpH(), StringTable.alG(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                return;
            }
            if (!DocumentManager.CheckAccess(Document.VorgangsartCode, App.AccessRights.schreiben, true))
            {
                _ = MessageDialogs.Show(StringTable.Bph(), StringTable.alG(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                return;
            }
            if (!Document.FibubelegArt) { BelStatus = DocumentStatus.unbearbeitet; return; }
            string mess = StringTable.BpI();
            string response1 = MessageDialogs.ShowOptions(mess, StringTable.Bpi(), StringTable.GetText5(), 0, new string[] { StringTable.BpJ(), StringTable.Uy(), StringTable.arq(), StringTable.arS(), StringTable.Bpj() });
            switch (response1)
            {
                case var a when a == StringTable.Uy():
                    BelStatus = DocumentStatus.unbearbeitet;
                    break;

                case var a when a == StringTable.arq():
                    // When a count lookup for this process is above 0, choosing unpaid first asks
                    // for confirmation and runs a statement for the process. Cancelling returns
                    // with the status unchanged.
                    if (AppState.Sql.GetIntValue(StringTable.StringAt607(), $"{StringTable.BpK()}{Document.VorgangsID}") > 0)
                    {
                        if (BelStatus.HasFlag(DocumentStatus.none))
                        {
                            if (MessageResult.Ja == MessageDialogs.ShowChoiceWithDefault(StringTable.Bpk(), StringTable.BpL(), StringTable.GetText5(), new MessageResult[] { MessageResult.Ja, MessageResult.Abbrechen }, MessageResult.OK, ColorScheme2.DefaultBraun))
                            {
                                AppState.Sql.ExecuteStatement($"{StringTable.Bpl()}{Document.VorgangsID}", false);
                            }
                            else return;
                        }
                    }
                    BelStatus = DocumentStatus.unbezahlt;
                    bBuchen.Visible = true;
                    bBearbeitungFortsetzen.Visible = false;
                    break;

                case var a when a == StringTable.arS():
                    BelStatus = DocumentStatus.teilbezahlt;
                    bBuchen.Visible = true;
                    bBearbeitungFortsetzen.Visible = false;
                    break;

                // This option leaves the status and buttons as they are.
                case var a when a == StringTable.BpJ():
                    break;

                // Continue editing may first reset the document to unbearbeitet after
                // confirmation; cancelling returns before OnContinueEditingClick runs.
                case var a when a == StringTable.Bpj():
                    if (BelStatus.HasFlag(DocumentStatus.none))
                    {
                        if (MessageResult.Ja == MessageDialogs.ShowChoiceWithDefault(StringTable.Bpk(), StringTable.BpL(), StringTable.GetText5(), new MessageResult[] { MessageResult.Ja, MessageResult.Abbrechen }, MessageResult.OK, ColorScheme2.DefaultBraun))
                        {
                            AppState.Sql.ExecuteStatement($"{StringTable.Bpl()}{Document.VorgangsID}", false);
                            BelStatus = DocumentStatus.unbearbeitet;
                        }
                        else return;
                    }
                    OnContinueEditingClick(this, EventArgs.Empty);
                    break;

                default: break;
            }
        }
        #endregion

        /// <summary>
        /// Control fields of the form. The code above sets the positions tab's content, the
        /// documents tab caption, the status text and button, the booking buttons, the allowance
        /// grid and the address number controls; the remaining fields are used by the designer
        /// layout.
        /// </summary>
        TabPage tabPos;
        TabPage tabAllgemein;
        ValidatedTextBox tMatchCode;
        ValidatedTextBox tKundenReferenz;
        ValidatedTextBox tVorgangsArt;
        ValidatedTextBox tVorgangsNr;
        DocumentTabControl TAB;
        Label lSummen;
        Panel panel13;
        Panel pFuss;
        ValidatedTextBox tFreifeld1;
        /// <summary>
        /// The caption is set by LoadDocument from the DMS document count.
        /// </summary>
        TabPage tabDokumente;
        App.Ui.HelpButton bHilfe;
        Panel Kopf2;
        ActionMenu msMain;
        HelpAwareLabel lKundenreferenz;
        ButtonField lBemerkung;
        HelpAwareLabel lFreifeld1;
        RichTextField rtfBem;
        Label lStatus;
        ToolStripMenuItem miWandeln;
        /// <summary>
        /// Its text and colour come from UpdateStatusDisplay: black normally, crimson when the
        /// document is locked without a finance booking.
        /// </summary>
        ValidatedTextBox tBelegstatus;
        HelpAwareLabel lableCustom1;
        ComboBoxEx cbAnsprechpartner;
        Panel pAllgemeinKopf;
        ToolStripMenuItem miBestellung;
        ToolStripMenuItem druckarchivToolStripMenuItem;
        ButtonField labBemerkungAusKunde;
        Label lbl_Kundenbemerkungen;
        Panel panel1;
        ValidatedTextBox tVorgangDatum;
        HelpAwareLabel lbl_Vorgangsart;
        HelpAwareLabel lbl_VorgangsNr;
        HelpAwareLabel lbl_Vorgangsdatum;
        HelpAwareLabel lbl_MatchCode;
        App.Archiving.GroupBox grp_Rechnungdetails;
        ValidatedTextBox txt_AbrechnungVon;
        ValidatedTextBox txt_AbrechnungBis;
        Label label13;
        App.Archiving.GroupBox grpAdressen;
        ButtonField lAdressen;
        ButtonField lLieferAdr;
        Panel pAdr;
        Button bAdrSuchen;
        ButtonField btnVersandArt;
        ValidatedTextBox tAbwAdrNr;
        Label label2;
        Label label3;
        /// <summary>
        /// Gold marks the address number as editable and light blue as locked; UpdateStatusDisplay
        /// sets the colour.
        /// </summary>
        ButtonField lblAdrNr;
        Label label31;
        Label label6;
        Label label15;
        Label lOrt;
        Label label4;
        Label label20;
        ButtonField bBestellVon;
        ButtonField btnZahlBed;
        Panel panel3;
        ValidatedTextBox tAdrName1;
        ComboBoxEx cbZahlBed;
        ValidatedTextBox tAdrPLZ;
        ValidatedTextBox txt_UStId;
        ValidatedTextBox tAdrStrasse2;
        ValidatedTextBox tAdrStrasse1;
        ValidatedTextBox tAdrName3;
        ValidatedTextBox tAdrName2;
        ValidatedTextBox tAdrOrt;
        ComboBoxEx cbLand;
        ComboBoxEx cbVersandArt;
        ComboBoxEx cbAdrAP;
        Label label5;
        /// <summary>
        /// Value-change events are switched on only at the end of LoadDocument. UpdateStatusDisplay
        /// can disable it.
        /// </summary>
        IAutoCompleteTarget adressNumberBox;
        ButtonField btnLand;
        Panel pLieferAdr;
        Panel pLieferanschrift;
        Label label32;
        ButtonField lblVersandart;
        Label label1;
        Label label8;
        Label label9;
        ValidatedTextBox tLiName;
        Label label12;
        ValidatedTextBox tLiName2;
        Label label14;
        ValidatedTextBox tLiName3;
        Label label18;
        ValidatedTextBox tLiStrasse1;
        Label label16;
        ValidatedTextBox lieferNumberBox;
        ValidatedTextBox tLiStrasse2;
        ValidatedTextBox tLiPLZ;
        ValidatedTextBox tLiOrt;
        ComboBoxEx cbLiVersandArt;
        ComboBoxEx cbLiLand;
        ButtonField bLiAdrNr;
        CheckBox chkLieferAdr;
        /// <summary>
        /// Visibility of these two buttons is set by LoadDocument, UpdateStatusDisplay and
        /// HandleStatusSelection, depending on status, address and document type.
        /// </summary>
        public Button bBearbeitungFortsetzen;
        public Button bBuchen;
        HelpAwareLabel lableCustom4;
        ButtonField lblZahlungsziel;
        ComboBoxEx cbZahlArt;
        Label label23;
        ValidatedTextBox tMaileRechnung;
        /// <summary>
        /// Bound in LoadDocument to the document's allowance and surcharge table.
        /// </summary>
        public GridView dgvZuAbschlag;
        Label label21;
        Button btnNeu;
        Label lblLieferanschrift_abweichend;
        Panel panel2;
        ButtonField lblZuAbschlag;
        /// <summary>
        /// Removed from TAB in InitializeForm, so the seller fields that follow are never shown in
        /// the tab control.
        /// </summary>
        TabPage tabSeller;
        Label label55;
        ComboBoxEx cbeRechnungSeitenzahlAnzeige;
        Label label54;
        ComboBoxEx cbLogoDisplayMode;
        TextBox tSellerKontoName;
        TextBox tSellerIban;
        TextBox tSellerBLZ;
        TextBox tSellerBic;
        TextBox tSellerUstId;
        TextBox tSellerBankname;
        TextBox tSellerSteuerNr;
        Label label46;
        Label label22;
        TextBox tSellerName3;
        TextBox tSellerName1;
        TextBox tSellerName2;
        Label label28;
        Label label29;
        Label label30;
        Label label34;
        TextBox tSellerOrt;
        TextBox tSellerStrasse1;
        Label label35;
        TextBox tSellerStrasse2;
        Label label36;
        TextBox tSellerTelefon;
        TextBox tSellerFax;
        TextBox tSellerMail;
        Label label38;
        Label label41;
        Label label42;
        Label label43;
        Label label44;
        TextBox tSellerPLZ;
        Label label45;
        Label label48;
        Label label47;
        Label label49;
        ComboBoxEx cbSellerLand;
        TabPage tabTexte;
        HelpAwareLabel lFreifeld3;
        HelpAwareLabel lFreifeld2;
        HelpAwareLabel lTextfeld2;
        HelpAwareLabel lTextfeld1;
        ValidatedTextBox tFreifeld3;
        ValidatedTextBox tFreifeld2;
        /// <summary>
        /// Both text blocks and the remarks field get the default RTF font from the settings when a
        /// document is loaded.
        /// </summary>
        RichTextField rtfTextbl2;
        RichTextField rtfTextbl1;
        Label label25;
        Panel panel5;
        ToolStripMenuItem miDrucken;
        /// <summary>
        /// The image reflects the status: one flag below teilfertig, another from teilfertig up,
        /// green when a finance booking exists, and a "no" flag when locked.
        /// </summary>
        Button btnBelegstatus;
        ToolStripMenuItem toolStripMenuItem1;
        DataGridViewTextBoxColumn dgczaTypname;
        DataGridViewTextBoxColumn dgvzavalue;
        DataGridViewCheckBoxColumn dgvzaisPercent;
        DataGridViewCheckBoxColumn dgvzaisAllowance;
        DataGridViewTextBoxColumn dgvzaReason;
        ValidatedTextBox tLiUstId;
        ValidatedTextBox tLiSteuernummer;
        ComboBoxEx cbLiFibuKZ;
        Label label17;
        Label label19;
        Label label10;
        Label label11;
        ValidatedTextBox tSteuernummer;
        ComboBoxEx cbFibuKz;
        Label label27;
        Label label66;
        Panel panel4;
        Label label7;
        ComboBoxEx comboBOX1;
        Label label33;
        ComboBoxEx comboBOX2;
        TextBox textBox1;
        TextBox textBox2;
        TextBox textBox3;
        TextBox textBox4;
        TextBox textBox5;
        TextBox textBox6;
        TextBox textBox7;
        Label label37;
        Label label39;
        TextBox textBox8;
        TextBox textBox9;
        TextBox textBox10;
        Label label40;
        Label label50;
        Label label51;
        Label label52;
        TextBox textBox11;
        TextBox textBox12;
        Label label53;
        TextBox textBox13;
        Label label56;
        TextBox textBox14;
        TextBox textBox15;
        TextBox textBox16;
        Label label57;
        Label label58;
        Label label59;
        Label label60;
        Label label61;
        TextBox textBox17;
        Label label62;
        Label label63;
        Label label64;
        Label label65;
        ComboBoxEx comboBOX3;
        App.Archiving.GroupBox grpSonstiges;
        ButtonField btnlWaehrung;
        ComboBoxEx cbWaehrung;
        ValidatedTextBox tWocheJahr;
        HelpAwareLabel lValutaDatum;
        ValidatedTextBox tvalutaDatum;
        ValidatedTextBox tGpBelegDatum;
        ValidatedTextBox tDispodatum;
        HelpAwareLabel lWoche;
        HelpAwareLabel lGPArt;
        HelpAwareLabel lGPDate;
        Label lProjekt;
        ComboBoxEx cbGPBelegArt;
        Label label26;
        HelpAwareLabel lableCustom2;
        ValueTextBox tAuftragsID;
        Label label24;
        ValueTextBox tAuftragsName;
        ValidatedTextBox tGpBelegNr;
        ValueTextBox tProjektID;
        HelpAwareLabel lGPNr;
        ButtonField lblBelegstatus;
        Label label68;
        ButtonField btnDistanzAdresse;
        ValidatedTextBox tAdrAnreiseSec;
        ValidatedTextBox tAdrAnreiseMin;
        Label label67;
        Label label69;
        ValidatedTextBox tLiTelefon;
        ValidatedTextBox tLieMail;
        ButtonField btnLiDistanz;
        ValidatedTextBox txtLiAnreiseSec;
        ValidatedTextBox txtLiAnreiseMin;
        Label label71;
        ButtonField btnDistanzOverMaps;
        Label label70;
        ComboBoxEx cbeRechnungCode;
        ButtonField btn_eRechnungsForm;
    }
}
