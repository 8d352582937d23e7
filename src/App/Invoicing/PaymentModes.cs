/*
 * Runs a modal print dialog around a ListLabel engine: it lists the project files in a form
 * folder, shows a live preview of the selected one, and lets the user print it, export it to a
 * chosen file format, or export it as PDF and send it by mail. Callers pass their inputs in a
 * PrintParameters object, such as recipients, export name, copy count and e-invoice data.
 * Construction always runs Init to build the controls, then ApplyStartSettings, and Form_Load with
 * LoadSteck fills the printer and template lists and renders the first preview. Every output step
 * first calls Einstellungen to copy the checkbox state into engine variables and
 * GetCurrentFilePath to resolve the selected project file. The result is reported through
 * Drucktyp, DialogResult, DruckResultFile and FibuBelegPfad. When the form closes after a print or
 * export and Druckart is Beleg, the handler exports a PDF one more time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using App.Ui;
using Core;
using combit.ListLabel20;
using Entities;
using App.Archiving;
using App;
using App.Core;
using App.Business;
using App.Text;
using Microsoft.Win32;
namespace App.Invoicing
{
    public class PaymentModes : BaseForm
    {
        #region Deklarationen
        /// <summary>
        /// Holds the PDF path that DruckLL_FormClosing exports to, or whatever
        /// MailComposer.SendMail returns after a mail; it keeps its old value when neither of those
        /// runs.
        /// </summary>
        public string DruckResultFile { get; set; }
        /// <summary>
        /// Set only in btnMail_Click. It takes the plain PDF path when no e-invoice is sent, and is
        /// then overwritten with the path of the file holding the embedded e-invoice, but only when
        /// that file exists after EmbedInPdf.
        /// </summary>
        public string FibuBelegPfad { get; set; }
        #region Druckart

        /// <summary>
        /// Of the three kinds, only Beleg changes behaviour here: DruckLL_FormClosing runs its
        /// extra PDF export only when Druckart is Beleg. The setter stores the value with no other
        /// effect.
        /// </summary>
        public enum PrintKind { Liste, Karte, Beleg }
        public PrintKind Druckart
        {
            get => _druckart;
            set
            {
                _druckart = value;
            }
        }
        private PrintKind _druckart = PrintKind.Liste;
        #endregion

        #region Vorschau
        /// <summary>
        /// DirektDruck = Keine Vorschau, Druck, PDF, Mail
        /// </summary>
        public PaymentMode DirektDruck;
        /// <summary>
        /// RunDirectAction stores the chosen mode in DirektDruck. btnEnd_Click reads it: Vorschau
        /// writes the printer settings into the project file, while any other value only sets the
        /// printer name in memory.
        /// </summary>
        public enum PaymentMode { None, Vorschau, Druck, PDF, Mail }
        #endregion
        #region Drucktyp
        /// <summary>
        /// Starts at Abbruch and changes only when a print, export or mail step runs. A dialog
        /// closed without output therefore keeps Abbruch, and DruckLL_FormClosing then skips its
        /// close-time export.
        /// </summary>
        public OutputOption Drucktyp = OutputOption.Abbruch;
        #endregion

        #region FormPath

        /// <summary>
        /// The getter adds GlobalFormularPath in front of the stored value whenever the value does
        /// not already start with it, and keeps the result. For example, a global path C:\F\ and a
        /// stored value Rech\ give C:\F\Rech\, and every later read returns that value unchanged.
        /// Because the prefix is only added on a read, the setter may take either a relative or an
        /// already prefixed path.
        /// </summary>
        public string FormPath
        {
            get
            {
                // StartsWith is called on the stored value, so the setter must never receive null,
                // or the next read throws.
                if (!_formpath.StartsWith(FormularManager.GlobalFormularPath))
                    _formpath = FormularManager.GlobalFormularPath + _formpath;

                return _formpath;
            }
            set
            {
                _formpath = value;
            }
        }
        private string _formpath = StringTable.GetText5();
        #endregion

        #region ListLabel-Funktionen
        public static bool Lib_geladen = false;
        /// <summary>
        /// A single PrinterSettings instance shared by the print paths. Printer name, copies and
        /// duplex are written into it just before it is stored in the project file, so values from
        /// an earlier print remain until they are overwritten.
        /// </summary>
        PrinterSettings settings = new PrinterSettings();
        /// <summary>
        /// Used for Print, Design and LlSetPrinterInPrinterFile calls. The export paths set
        /// LlProject.List on their ExportConfiguration whatever this value is.
        /// </summary>
        public LlProject ProjectType = LlProject.List;
        public LlAutoMasterMode autoMastermode = LlAutoMasterMode.AsFields;
        public ListLabel engine;
        /// <summary>
        /// Every GetCurrentFilePath call sets this again, to true when the resolved project file
        /// does not exist yet. btn_Design_Click passes it to ListLabelEngine.Design as the last
        /// argument.
        /// </summary>
        bool FileAlsoNew = false;

        bool _pdfNotcrypted = true;

        public PrintParameters PrParameter
        {
            get => _prparameter;
            set => _prparameter = value;
        }
        /// <summary>
        /// The default object used by the parameterless constructors has only ExportName set.
        /// MailTo, MailFrom and Values start out null until one of the Add methods or GetValues
        /// creates them.
        /// </summary>
        private PrintParameters _prparameter = new PrintParameters() { ExportName = StringTable.GetString3897() };
        /// <summary>
        /// Carries the caller's inputs into the dialog. Mail lists and Values are created lazily by
        /// their Add methods, so a new object reports null for them until something is added.
        /// </summary>
        public class PrintParameters
        {
            public List<string> MailTo { get; set; }
            public List<string> MailFrom { get; set; }
            public string MailCC { get; set; }
            public string Mailtext { get; set; }
            public string MailBetreff { get; set; }
            public string ExportName { get; set; }
            public string eRechnungXml { get; set; } = StringTable.GetText5();
            public string eMailRechnung { get; set; } = StringTable.GetText5();
            public InvoiceBuilder eRechnungGenerator { get; set; }
            public OutputProfile eRechnungExtName { get; set; }
            public int AnzahlKopien { get; set; }
            public int VorgangsArtCode { get; set; }
            public int VorgangsID { get; set; }
            public bool MailShowDialog { get; set; }     
            public bool openAdobe { get; set; }     
            public bool eRechnung { get; set; }    
            public string AdressUstId { get; set; }
            /// <summary>
            /// notset leaves the mail warning label as Init created it. agreed and any other value
            /// recolour it in Form_Load, and agreed also sets the copy count in the PrintParameters
            /// constructor.
            /// </summary>
            public ConsentResponse MailSendConfirmed { get; set; } = ConsentResponse.notset;
            public bool MailProvider { get; set; }
            /// <summary>
            /// Read by ExportDocument and btnMail_Click through two StringTable keys to build the
            /// PDF title. When those paths run, both keys must be present, or the indexer throws
            /// KeyNotFoundException.
            /// </summary>
            public Dictionary<string, string> Values { get; set; }
            /// <summary>
            /// Keys for which ValueConverter.IsEmpty(key, false) is true are skipped. Dictionary.Add
            /// throws ArgumentException on a duplicate key.
            /// </summary>
            public void AddValue(string key, string value)
            {
                if (ValueConverter.IsEmpty(key, false)) return;
                if (Values == null)
                    Values = new Dictionary<string, string>();
                Values.Add(key, value);
            }
            /// <summary>
            /// Never returns null. The first call creates the dictionary and stores it in Values,
            /// so later additions to the returned instance show up in Values as well.
            /// </summary>
            public Dictionary<string, string> GetValues()
            {
                if (Values == null)
                    Values = new Dictionary<string, string>();
                return Values;
            }

            /* MultiMail */
            public void AddMailToList(List<string> addresses)
            {
                if (MailTo == null) MailTo = new List<string>();
                foreach (string address in addresses)
                {
                    if (ValueConverter.IsEmailValid(address)) MailTo.Add(address);
                }
            }
            /// <summary>
            /// Like AddMailToList for a single address. MailTo is created before validation, so an
            /// invalid address still leaves a non-null, possibly empty list.
            /// </summary>
            public void AddMailTo(string address)
            {
                if (MailTo == null) MailTo = new List<string>();
                if (ValueConverter.IsEmailValid(address)) MailTo.Add(address);
            }
            /// <summary>
            /// Fills MailFrom the same way AddMailToList fills MailTo. After any call the list is
            /// non-null, which the PrintParameters constructor relies on when MailTo has entries.
            /// </summary>
            public void AddMailFromList(List<string> addresses)
            {
                if (MailFrom == null) MailFrom = new List<string>();
                foreach (string address in addresses)
                {
                    if (ValueConverter.IsEmailValid(address)) MailFrom.Add(address);
                }
            }
            public void AddMailFrom(string address)
            {
                if (MailFrom == null) MailFrom = new List<string>();
                if (ValueConverter.IsEmailValid(address)) MailFrom.Add(address);
            }

            /// <summary>
            /// Overwrites all five mail fields in one call; the showDialog and openAdobe defaults
            /// apply when the caller leaves them out. The this. prefix is needed because the
            /// parameter hides the openAdobe property.
            /// </summary>
            public void SetMailData(string exportName, string betreff, string text, bool showDialog = true, bool openAdobe = false)
            {
                ExportName = exportName;
                MailBetreff = betreff;
                Mailtext = text;
                MailShowDialog = showDialog;
                this.openAdobe = openAdobe;
            }
        }
        /// <summary>
        /// Creates the engine on first access. If the constructor throws, a message box is shown
        /// and engine stays null, so the next access tries again and may show the message again.
        /// Callers that go on using the result must cope with null.
        /// </summary>
        public ListLabel ListLabelEngine
        {
            get
            {
                if (engine == null)
                {
                    try
                    {
                        engine = new ListLabel();
                    }
                    catch (System.DllNotFoundException r64)
                    {
                        string msg = StringTable.GetText5();
                        // On a 64-bit OS the message points to the SystemX86 folder, otherwise to
                        // the System folder. This extended text is only built when the exception
                        // text contains the GetString3890 value; in every other case only the
                        // general prefix is shown with the exception.
                        bool is64Bit = Environment.Is64BitOperatingSystem;
                        if (r64.ToString().Contains(StringTable.GetString3890()))
                            msg = StringTable.GetString3891() + Application.StartupPath + StringTable.GetString3892() + (is64Bit ? StringTable.GetString3894() + Environment.GetFolderPath(Environment.SpecialFolder.SystemX86) : StringTable.GetString3893() + Environment.GetFolderPath(Environment.SpecialFolder.System));
                        MessageBox.Show(msg + StringTable.GetString3895() + r64.ToString());
                    }
                    catch (Exception r93)
                    {
                        MessageBox.Show(StringTable.GetString3896() + r93.ToString());
                    }
                }
                return engine;
            }
        }
        /// <summary>The engine under the short name the print callers use.</summary>
        public ListLabel LL => ListLabelEngine;
        #endregion
        #endregion


        #region Konstruktoren
        /// <summary>
        /// Removes the mail tab, because this constructor has no recipients. It subscribes
        /// cbBackground_Click to template changes, so choosing another project in cbLLDokument
        /// re-renders the preview; Form_Load itself runs later through the Load event that Init
        /// wires.
        /// </summary>
        public PaymentModes()
        {
            this.Init();
            if (this.DesignMode)
                return;
            this.ApplyStartSettings();
            TAB.TabPages.Remove(tabEMail);
            cbExports.SelectedIndex = 0;
            cbLLDokument.SelectedIndexChanged += new EventHandler(this.cbBackground_Click);
        }
        /// <summary>
        /// The NurDruck argument is not read. Form_Load runs here during construction, and Init has
        /// also wired it to Load, so it runs a second time when the form is shown.
        /// </summary>
        public PaymentModes(bool NurDruck)
        {
            this.Init();
            if (this.DesignMode)
                return;
            this.ApplyStartSettings();
            TAB.TabPages.Remove(tabEMail);
            cbExports.SelectedIndex = 0;
            this.Form_Load(this, new EventArgs());
        }
        /// <summary>
        /// PrParameter is assigned before Init and ApplyStartSettings because ApplyStartSettings already reads
        /// PrParameter.eRechnung. MailTo must be non-null here, and MailFrom too when MailTo has
        /// entries, because both are read through Count without a null check.
        /// </summary>
        public PaymentModes(PrintParameters pr)
        {
            PrParameter = pr;

            this.Init();
            if (this.DesignMode)
                return;
            this.ApplyStartSettings();
            // With recipients, the recipient combo box is filled and shows the first address, and
            // the sender list is filled the same way only when MailFrom has entries. Without
            // recipients, the mail tab is removed.
            if (PrParameter.MailTo.Count > 0)
            {
                foreach (string s in PrParameter.MailTo)
                    cbMailAdresse.Items.Add(s);

                cbMailAdresse.Text = cbMailAdresse.Items[0].ToString();
                if (PrParameter.MailFrom.Count > 0) {
                    foreach (string s in PrParameter.MailFrom)
                        cbMailFrom.Items.Add(s);

                    cbMailFrom.Text = cbMailFrom.Items[0].ToString();
                }
            }
            else
            {
                TAB.TabPages.Remove(tabEMail);
                // The copy count is AnzahlKopien plus one. For example, AnzahlKopien 2 gives 3
                // printed copies. The same rule applies below when mail consent is agreed, so a
                // mail recipient with consent also gets the extra copies preset.
                DruckCopies.Value = PrParameter.AnzahlKopien + 1;
            }
            if (PrParameter.MailSendConfirmed == ConsentResponse.agreed)
                DruckCopies.Value = PrParameter.AnzahlKopien + 1;

            // Selects the first export format, which matches the first comparison in
            // btn_Export_Click.
            cbExports.SelectedIndex = 0;
        }
        #endregion

        #region PreviewControl

        private ListLabelPreviewControl PreviewControl { get; set; }

        /// <summary>
        /// Builds the preview control on demand and docks it to fill pnlVorschau. It is created
        /// from ApplyStartSettings, and cbBackground_Click creates it again if it is still null.
        /// PageChanged is hooked to an empty handler.
        /// </summary>
        private void InitPreviewControl()
        {
            if (this.Controls.Contains(PreviewControl)) return;
            PreviewControl = new ListLabelPreviewControl();
            pnlVorschau.Controls.Add(PreviewControl);
            PreviewControl.BringToFront();
            PreviewControl.Visible = true;

            this.PreviewControl.AllowRbuttonUsage = true;
            this.PreviewControl.BackColor = System.Drawing.SystemColors.Control;
            this.PreviewControl.CloseMode = LlPreviewControlCloseMode.ReleaseProjectPreview;
            this.PreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewControl.ForceReadOnly = false;
            this.PreviewControl.Language = LlLanguage.German;
            this.PreviewControl.SlideshowMode = false;
            this.PreviewControl.TabIndex = 2;
            this.PreviewControl.TabStop = false;
            this.PreviewControl.ToolbarButtons.Exit = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.GotoFirst = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.GotoLast = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.GotoNext = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.GotoPrev = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.NextFile = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.PageRange = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.PreviousFile = LlButtonState.Default;
            // Print, slideshow and zoom buttons are forced on, while every other toolbar button
            // keeps the library default state.
            this.PreviewControl.ToolbarButtons.PrintAllPages = LlButtonState.Enabled;
            this.PreviewControl.ToolbarButtons.PrintCurrentPage = LlButtonState.Enabled;
            this.PreviewControl.ToolbarButtons.PrintToFax = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.SaveAs = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.SearchNext = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.SearchOptions = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.SearchStart = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.SearchText = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.SendTo = LlButtonState.Default;
            this.PreviewControl.ToolbarButtons.SlideshowMode = LlButtonState.Enabled;
            this.PreviewControl.ToolbarButtons.ZoomCombo = LlButtonState.Enabled;
            this.PreviewControl.ToolbarButtons.ZoomReset = LlButtonState.Enabled;
            this.PreviewControl.ToolbarButtons.ZoomRevert = LlButtonState.Enabled;
            this.PreviewControl.ToolbarButtons.ZoomTimes2 = LlButtonState.Enabled;
            this.PreviewControl.PageChanged += new combit.ListLabel20.ListLabelPreviewControl.PageChangedHandler(this.PreviewControl_PageChanged);
            pnlVorschau.Invalidate();

        }
        #endregion

        #region Hilfsfunktionen
        /// <summary>
        /// Runs the dialog's start-up without showing it. A null cbLLDokument tells that Init has
        /// not run yet on this instance, so Init and ApplyStartSettings run only then, which avoids
        /// building the controls twice. For Vorschau it goes straight on to btnEnd_Click, which
        /// renders the preview and closes the form.
        /// </summary>
        public void RunDirectAction(PaymentMode dp)
        {
            DirektDruck = dp;
            bool initialisiert = cbLLDokument != null;
            if (!initialisiert) this.Init();
            if (this.DesignMode)
                return;
            if (!initialisiert) this.ApplyStartSettings();
            this.Form_Load(this, new EventArgs());
            if (dp == PaymentMode.Vorschau)
                this.btnEnd_Click(this, new EventArgs());
        }
        /// <summary>
        /// Bounds are assigned first, and closing is cancelled while the preview control refuses to
        /// close. The receipt export below still runs when the close has been cancelled.
        /// </summary>
        private void DruckLL_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Bounds = global::App.Core.AppSettings.XML.GetWindowBounds(this, true, 0);
            e.Cancel = !PreviewControl.CanClose();

            // Exports a PDF copy only after a print or export, that is not for Mail or Abbruch,
            // and only when Druckart is Beleg. Any exception is shown as a warning and does not
            // stop the close.
            if (Drucktyp != OutputOption.Mail && Drucktyp != OutputOption.Abbruch && Druckart == PrintKind.Beleg)
            {
                try
                {
                    this.Einstellungen();

                    LlExportTarget lt = LlExportTarget.Pdf;
                    // Export
                    DruckResultFile = FileHelper.GetAvailableFilePath(AppState.UserAppData + PrParameter.ExportName + StringTable.GetString3846(), false);

                    // The target comes from FileHelper.GetAvailableFilePath on UserAppData plus
                    // ExportName plus the PDF extension string, and it is stored in
                    // DruckResultFile before the export, so callers see the path even if the
                    // export fails afterwards.
                    ExportConfiguration export = new ExportConfiguration(lt, DruckResultFile, GetCurrentFilePath()); // LL-Projekt 
                    // Reads the engine variable named by GetString3898 as an int, with 0 as the
                    // fallback. When the result is 0, both PDF encryption options are added with
                    // the GetText82 value before the export.
                    int? druckVariable = ListLabelEngine.Variables == null
                        ? (int?)null
                        : ValueConverter.ConvertTo<int>(ListLabelEngine.Variables[StringTable.GetString3898()], 0);
                    if (druckVariable.Value == 0)
                    {
                        ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEnablePrinting, StringTable.GetText82());
                        ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEncryptFile, StringTable.GetText82());
                    }

                    export.BoxType = LlBoxType.NormalMeter;
                    export.ProjectType = LlProject.List;
                    export.ShowResult = false;

                    ListLabelEngine.Export(export);
                }
                catch (Exception r188)
                {
                    MessageBox.Show(r188.Message, StringTable.GetString3899(), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// Requires Init to have run, because it touches TAB, lMailempfangWarning and
        /// chPDFEncryption. Its first line creates the engine through ListLabelEngine and loads the
        /// master-data row as variables, and PrParameter must already be assigned because eRechnung
        /// is read here.
        /// </summary>
        private void ApplyStartSettings()
        {
            ListLabelEngine.Variables.AddFromDataRow(AppState.StammDatenRow, StringTable.CachedString941());
            if (global::App.Core.AppSettings.DruckLLStartWithDrucken)
                TAB.SelectedTab = tabDrucken;

            this.InitPreviewControl();

            if (PrParameter.eRechnung)
            {
                lMailempfangWarning.Visible = false;
            }
            // The settings value replaces the checkbox state that Init sets at design time:
            // DruckPDFNotCrypted true leaves the box unchecked.
            chPDFEncryption.Checked = !global::App.Core.AppSettings.DruckPDFNotCrypted;
        }
        /// <summary>
        /// Stored per user in the registry. The value is a control name that Form_Load looks up and
        /// focuses. The read passes GetString3901, the same string Init gives btn_Druck as its
        /// Name, and the setter writes any string unchecked.
        /// </summary>
        public string StartWithButton
        {
            get
            {
                string retval = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Registry.CurrentUser, StringTable.GetText376(), StringTable.GetString3900(), StringTable.GetString3901());
                return retval;
            }
            set
            {
                RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Registry.CurrentUser, StringTable.GetText376(), StringTable.GetString3900(), value);
            }
        }
        /// <summary>
        /// Runs in this order: background checkbox and its handler, the form folder, printer list,
        /// e-invoice or consent display, templates and first preview, then focus. Problems with the
        /// folder and the printer/template section are shown as message boxes, so loading goes on
        /// after them.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            cbBackground.Checked = global::App.Core.AppSettings.DruckBackGroundDefault;
            // The handler is added on every run, and Form_Load can run twice for one instance
            // through the NurDruck constructor or RunDirectAction plus Load. Each click then
            // refreshes the preview once per subscription.
            cbBackground.Click += cbBackground_Click;

            try
            {
                if (Directory.Exists(FormPath) == false) Directory.CreateDirectory(FormPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{StringTable.GetString3902()}{ex.ToString()}");
            }

            //Drucker
            CenterToParent();
            // A form shorter than 300 pixels is reset to 825 by 580.
            if (this.Height < 300) this.Size = new System.Drawing.Size(825, 580);
            try
            {
                cbPrinter.DisplayMember = StringTable.CachedString1268(); cbPrinter.ValueMember = StringTable.CachedString1268();
                cbPrinter.DataSource = FormularManager.Printerset;
                if (cbPrinter.Items.Count > 0)
                    cbPrinter.SelectedIndex = Convert.ToInt32(FormularManager.Printerset.Select(StringTable.GetString2407(), StringTable.CachedString1267())[0][StringTable.CachedString1267()]);

                // An e-invoice hides the consent warning and shows chk_eRechnung ticked.
                // Otherwise, a known consent turns the label green with the agreed text, or tomato
                // red with the other text.
                if (PrParameter.eRechnung)
                {
                    lMailempfangWarning.Visible = false;

                    chk_eRechnung.Visible = true;
                    chk_eRechnung.Checked = true;
                }
                else
                {
                    if (PrParameter != null && PrParameter.MailSendConfirmed != ConsentResponse.notset)
                    {
                        lMailempfangWarning.Text = PrParameter.MailSendConfirmed == ConsentResponse.agreed ? StringTable.GetString3904() : StringTable.GetString3903();
                        lMailempfangWarning.BackColor = PrParameter.MailSendConfirmed == ConsentResponse.agreed ? Color.DarkSeaGreen : Color.Tomato;
                    }
                }
                LoadSteck();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            string startbutton = StartWithButton;
            // If the stored start control is the send button but there are no recipients, focus
            // goes to the print button instead. When MailTo is null, ?.Count gives null, the
            // comparison with 0 is false, and the send button name is kept.
            if (startbutton == StringTable.GetString3905() && PrParameter.MailTo?.Count == 0)
                startbutton = StringTable.GetString3901();


            // Searches all nested controls for the stored name and focuses the first match. An
            // unknown name focuses nothing.
            Control[] c = this.Controls.Find(startbutton, true);
            Control c1 = c.FirstOrDefault();
            if (c1 != null)
                c1.Focus();
            Program.EndWait();
        }




        /// <summary>
        /// Lists the project files in the template subfolder by name without extension and
        /// preselects the last file whose name ends with the GetString3906 value; with no match,
        /// index 0 is chosen. For example, files a, b and c where b and c match select index 2.
        /// When files exist it renders a preview and enables design and print.
        /// </summary>
        private void LoadSteck()
        {
            int strecker = 0;
            cbLLDokument.Items.Clear();
            foreach (string fileName in Directory.GetFiles(FormPath + StringTable.GetText179(), StringTable.CachedString1273()))
            {
                cbLLDokument.Items.Add(Path.GetFileNameWithoutExtension(fileName));
                if (fileName.EndsWith(StringTable.GetString3906()))
                    strecker = cbLLDokument.Items.Count - 1;
            }
            // With no templates, the form folder is created and an archive is downloaded to a
            // random temp path and extracted into GlobalFormularPath. Items.Count is still zero
            // afterwards in this call, so the else branch below disables picLL and btn_Druck until
            // the list is loaded again.
            if (cbLLDokument.Items.Count == 0)
            {
                string chek = FormPath; string dbExport = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

                Directory.CreateDirectory(FormPath);
                // The download address is GetString3907 followed by FormPath with the global
                // prefix removed, so only the relative form path is appended.
                RemoteFiles.DownloadFile(StringTable.GetString3907() + chek.Replace(FormularManager.GlobalFormularPath, StringTable.GetText5()), dbExport);
                ZipFile.ExtractToDirectory(dbExport, FormularManager.GlobalFormularPath, Encoding.UTF8);
            }
            if (cbLLDokument.Items.Count > 0)
            {
                cbLLDokument.SelectedIndex = strecker;
                // A preview is rendered only when the selected project file exists on disk.
                // GetCurrentFilePath also updates FileAlsoNew as a side effect.
                if (File.Exists(this.GetCurrentFilePath()))
                {
                    this.Einstellungen();
                    ListLabelEngine.PreviewControl = PreviewControl; PreviewControl.ShowUnprintableArea = true;
                    ListLabelEngine.Print(ProjectType, this.GetCurrentFilePath(), false, LlPrintMode.Preview, LlBoxType.NormalMeter);
                }
                picLL.Enabled = btn_Druck.Enabled = true;
            }
            else picLL.Enabled = btn_Druck.Enabled = false;
        }

        /// <summary>
        /// fnf tracks the steps: 0 means pick a file, 1 means copy it, 2 means done. The chosen
        /// file is copied into the template subfolder under a name from GetAvailableFilePath and
        /// the list is reloaded. Any exception shows a message and ends the method.
        /// </summary>
        private void bNeueSteckvorlageErstellen_Click(object sender, EventArgs e)
        {
            int fnf = 0;
            string file = StringTable.GetText5(); string dateiTemp = StringTable.GetText5();
            while (fnf < 2)
            {
                try
                {
                    if (fnf == 0)
                    {
                        file = this.SelectFile(FormPath, StringTable.GetString3908(), true);
                        // continue leaves fnf at 0, so the file dialog opens again. A
                        // GetString3910 result ends the method without copying.
                        if (file == StringTable.GetString3909())
                            continue;
                        if (file == StringTable.GetString3910()) return;
                        fnf = 1;
                    }

                    dateiTemp = FormPath + StringTable.GetText179() + Path.GetFileName(file);
                    dateiTemp = FileHelper.GetAvailableFilePath(dateiTemp, false);
                    File.Copy(file, dateiTemp); //Einfügen
                    LoadSteck();
                    fnf = 2;
                }
                catch (Exception eRF)
                {
                    MessageDialogs.Show(StringTable.GetString3911() + eRF.Message, StringTable.GetString3912(), MessageBoxButtons.OK,
                        ColorScheme2.DefaultBraun);
                    fnf = 2;
                    return; //Abbruch
                }
            }
        }
        /// <summary>
        /// Open mode returns the chosen path. Save mode returns the path only when its upper-cased
        /// name contains the GetString3906 value. Cancel returns GetString3914 in both modes, and
        /// any other outcome returns GetString3910. Dateiname is used only to preset the save
        /// dialog's file name.
        /// </summary>
        private string SelectFile(string verz, string msg, bool file, string Dateiname = "")
        {
            if (file)
            {
                var dialog = new OpenFileDialog();
                dialog.InitialDirectory = verz;
                dialog.Filter = StringTable.GetString3913();
                dialog.FilterIndex = 1;
                dialog.AddExtension = true;
                dialog.Multiselect = false;
                dialog.Title = msg;
                if (dialog.ShowDialog() == DialogResult.Cancel)
                    return StringTable.GetString3914();
                if (dialog.CheckFileExists)
                    return dialog.FileName;
            }
            else
            {
                var dialog = new SaveFileDialog();
                dialog.InitialDirectory = verz;
                dialog.AddExtension = true;
                dialog.Filter = StringTable.GetString3913();
                dialog.FilterIndex = 1;
                dialog.Title = msg;
                dialog.FileName = Dateiname;
                if (dialog.ShowDialog() == DialogResult.Cancel)
                    return StringTable.GetString3914();
                if (dialog.FileName.ToUpper().Contains(StringTable.GetString3906()))
                    return dialog.FileName;
            }

            return StringTable.GetString3910();
        }
        /// <summary>
        /// Dispatches on the sender's Name, so the names assigned in Init for btn_Druck, btn_Export
        /// and btn_Senden must stay equal to the strings compared here. Print and export set
        /// Drucktyp themselves; for mail it is assigned after the action has run.
        /// </summary>
        private void bOK_MouseDown(object sender, EventArgs e)
        {
            // sender must be a Control, because its Name is read without a null check.
            Control b1 = sender as Control;

            string name = b1.Name;
            if (StringTable.GetString3901() == name)
            {
                // Before printing, a document with mail recipients whose VorgangsArtCode
                // ValueConverter.IsIn matches against 4, 5 or 15 asks for confirmation. Answering No
                // leaves the dialog open and prints nothing.
                if (PrParameter?.MailTo?.Count > 0 &&
                  ValueConverter.IsIn<int>(PrParameter?.VorgangsArtCode ?? 0, new int[] { 4, 5, 15, 15 }))
                {
                    // Answering No returns before anything is printed, so Drucktyp and
                    // DialogResult stay unchanged and the dialog remains open.
                    if (System.Windows.Forms.DialogResult.No == MessageBox.Show(StringTable.GetString3916(), StringTable.GetString3917(), MessageBoxButtons.YesNo))
                    {
                        return;
                    }
                }

                this.bDrucken_Click_Ausdruck(sender, e);
            }
            else if (StringTable.GetString3915() == name)
            {
                this.btn_Export_Click(sender, e);
            }
            else if (StringTable.GetString3905() == name)
            {
                this.btnMail_Click(sender, e);
                Drucktyp = OutputOption.Mail;
            }
        }

        /// <summary>
        /// DialogResult is set to Yes before printing, so it stays Yes even when printing then
        /// fails. The printer is taken from InstalledPrinters at cbPrinter's index, which assumes
        /// the order of Printerset matches the installed printer list.
        /// </summary>
        private void bDrucken_Click_Ausdruck(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;

            //Drucker in der Static _settings PrinterSettings
            this.Einstellungen();

            //aus _settings in die Projektdatei übertragen
            settings.PrinterName = PrinterSettings.InstalledPrinters[cbPrinter.SelectedIndex];
            // Convert.ToByte throws OverflowException above 255. DruckCopies keeps the
            // NumericUpDown default Maximum of 100, which stays below that. Duplex is vertical
            // only when the printer reports CanDuplex and chkDuplex is ticked, and simplex
            // otherwise.
            settings.Copies = Convert.ToByte(DruckCopies.Value);

            // Duplex
            if (settings.CanDuplex && chkDuplex.Checked)
                settings.Duplex = Duplex.Vertical;
            else
                settings.Duplex = Duplex.Simplex;

            // Writes the printer settings into the project file so the following Print call uses
            // them. NoChange is passed as the printer index.
            ListLabelEngine.Core.LlSetPrinterInPrinterFile(ProjectType, this.GetCurrentFilePath(), LlPrinterIndex.NoChange, settings);
            try
            {
                ListLabelEngine.Print(ProjectType, this.GetCurrentFilePath(), false, LlPrintMode.Normal, LlBoxType.NormalMeter);
                Drucktyp = OutputOption.Druck;
            }
            catch (LL_Printing_Exception)
            {
                Drucktyp = OutputOption.Abbruch;
            }
            catch (LL_User_Aborted_Exception ex2)
            {
                MessageBox.Show(StringTable.GetString3918() + ex2.ToString());
            }

            Close();
        }

        /// <summary>
        /// Opens the designer on the current project, and FileAlsoNew tells it whether the file is
        /// new. Afterwards the preview is rendered again if the file now exists. Expression errors
        /// in the project are shown as a dialog, and other errors in that step propagate.
        /// </summary>
        private void btn_Design_Click(object sender, MouseEventArgs e)
        {
            try
            {
                this.Einstellungen();
                ListLabelEngine.Design(0, this.Handle, this.Text, ProjectType, this.GetCurrentFilePath(), FileAlsoNew);
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.GetString3919() + ex.ToString());
            }

            ListLabelEngine.PreviewControl = PreviewControl; PreviewControl.ShowUnprintableArea = true;
            string dokument = this.GetCurrentFilePath();
            if (File.Exists(dokument))
            {
                try
                {
                    ListLabelEngine.Print(ProjectType, dokument, false, LlPrintMode.Preview, LlBoxType.NormalMeter);
                }
                catch (LL_Expression_Exception)
                {
                    MessageDialogs.Show(StringTable.GetString3920(), StringTable.GetString3921(), MessageBoxButtons.OK,
                    ColorScheme2.DefaultBraun);
                }
            }
        }
        /// <summary>
        /// Every print, preview, export, mail and design path calls this first, so the engine
        /// variables always match the checkboxes at that moment. The five boolean variables are
        /// added under StringTable names that the project files are expected to use.
        /// </summary>
        private void Einstellungen()
        {
            //------------------------Einstellungen--------------------
            ListLabelEngine.AutoProjectFile = this.GetCurrentFilePath();
            ListLabelEngine.DesignerWorkspace.ProhibitedActions.Add(LlDesignerAction.OpenInNewWorkspace);
            ListLabelEngine.DesignerWorkspace.ProhibitedFunctions.Add(StringTable.GetString3922());

            ListLabelEngine.LicensingInfo = StringTable.GetString3923();
            ListLabelEngine.AutoMasterMode = autoMastermode;

            ListLabelEngine.Variables.Add(StringTable.GetString3924(), cbCopy.Checked);
            ListLabelEngine.Variables.Add(StringTable.GetString3925(), cbBackground.Checked);
            ListLabelEngine.Variables.Add(StringTable.GetString3926(), cbAGB.Checked);
            ListLabelEngine.Variables.Add(StringTable.GetString3927(), cbLetzteSeite.Checked);
            ListLabelEngine.Variables.Add(StringTable.GetString3928(), chAusblenden.Checked);
        }
        /// <summary>
        /// DialogResult is set to No before the preview is rendered. For Vorschau the printer
        /// settings are written into the project file; in any other mode only settings.PrinterName
        /// changes. Any exception shows a warning, and the form closes in every case.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            try
            {
                this.Einstellungen();
                if (DirektDruck != PaymentMode.Vorschau)
                    settings.PrinterName = PrinterSettings.InstalledPrinters[cbPrinter.SelectedIndex];
                else
                    ListLabelEngine.Core.LlSetPrinterInPrinterFile(LlProject.List, this.GetCurrentFilePath(), LlPrinterIndex.NoChange, settings);
                ListLabelEngine.Print(ProjectType, this.GetCurrentFilePath(), false, LlPrintMode.Preview, LlBoxType.NormalMeter);
            }
            catch (Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show(ex1.Message, StringTable.GetString3929(),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            Close();
        }
        /// <summary>
        /// Returns the form path plus the template subfolder, the selected item name and the
        /// project extension. It also updates FileAlsoNew and creates the subfolder when the file
        /// is missing. With nothing selected, the null name is concatenated as nothing, leaving
        /// just the folder and the extension.
        /// </summary>
        internal string GetCurrentFilePath()
        {

            string pFormDir = FormPath + StringTable.GetText179();
            if (!File.Exists(pFormDir + cbLLDokument.SelectedItem?.ToString() + StringTable.GetString3930()))
            {
                FileAlsoNew = true;
                if (Directory.Exists(pFormDir) == false)
                {
                    Directory.CreateDirectory(FormPath + StringTable.GetText179());
                }
            }
            else FileAlsoNew = false;
            return pFormDir + cbLLDokument.SelectedItem?.ToString() + StringTable.GetString3930();
        }

        /// <summary>
        /// Wired to bESC. It closes with No and leaves Drucktyp unchanged, so after no output the
        /// close-time export is skipped.
        /// </summary>
        private void lNeu_MouseDown(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        /// <summary>
        /// Unlike bDrucken_Click_Ausdruck, Drucktyp becomes Druck before printing, duplex is not
        /// applied, and the short Print overload is used with LlProject.List. Only a user abort is
        /// caught here, and it still leads to Close.
        /// </summary>
        private void bDrucken_Click(object sender, MouseEventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Drucktyp = OutputOption.Druck;

            //Drucker in der Static _settings PrinterSettings
            this.Einstellungen();

            //aus _settings in die Projektdatei übertragen
            settings.PrinterName = PrinterSettings.InstalledPrinters[cbPrinter.SelectedIndex];
            settings.Copies = Convert.ToByte(DruckCopies.Value);

            ListLabelEngine.Core.LlSetPrinterInPrinterFile(ProjectType, this.GetCurrentFilePath(), LlPrinterIndex.NoChange, settings);
            try
            {
                ListLabelEngine.Print(LlProject.List, this.GetCurrentFilePath(), false);
            }
            catch (LL_User_Aborted_Exception ex2)
            {
                MessageBox.Show(StringTable.GetString3918() + ex2.ToString());
            }

            Close();
        }
        /// <summary>
        /// true shows the not-encrypted label and hides and unchecks the encryption box; false does
        /// the reverse. The field changes only through this setter.
        /// </summary>
        public bool PDFSendNotEncrypted
        {
            get { return _pdfNotcrypted; }
            set
            {
                lNotCypted.Visible = _pdfNotcrypted = value;
                chPDFEncryption.Visible = chPDFEncryption.Checked = !value;
            }
        }


        /// <summary>
        /// The text of cbExports is compared against the six StringTable entries that Init adds to
        /// it, in the same order, and this picks the export target and file extension. Unknown text
        /// returns without closing. The third ExportDocument argument is 1 when encryption is
        /// ticked and 2 otherwise.
        /// </summary>
        private void btn_Export_Click(object sender, EventArgs e)
        {
            LlExportTarget lt = LlExportTarget.Pdf;
            string extent = StringTable.GetText5();
            string format = cbExports.Text;

            if (format == StringTable.GetString3931())
            {
                lt = LlExportTarget.Pdf;
                extent = StringTable.GetString3846();
            }
            else if (format == StringTable.GetString3932())
            {
                lt = LlExportTarget.Mhtml;
                extent = StringTable.GetString3937();
            }
            else if (format == StringTable.GetString3933())
            {
                lt = LlExportTarget.Xls;
                extent = StringTable.GetString3938();
            }
            else if (format == StringTable.GetString3934())
            {
                lt = LlExportTarget.MultiTiff;
                extent = StringTable.CachedString3641();
            }
            else if (format == StringTable.GetString3935())
            {
                lt = LlExportTarget.Rtf;
                extent = StringTable.GetString3937();
            }
            else if (format == StringTable.GetString3936())
            {
                lt = LlExportTarget.Jpeg;
                extent = StringTable.CachedString3637();
            }
            else return;

            // GetText5 is what ExportDocument returns on failure, and in that case it has already
            // set Cancel and closed the form, so this method just returns.
            if (ExportDocument(lt, AppState.UserAppData + PrParameter.ExportName + extent, chPDFEncryption.Checked ? 1 : 2) == StringTable.GetText5())
                return;

            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// The file name comes from StringExtensions.GetUniqueFileName on the requested path. For a
        /// PDF, PDFEncrypt is passed as the enable-printing option, the encrypt-file option is
        /// added only when the checkbox is ticked, the author is the logged-in user, and a title is
        /// added only when VorgangsID is above 0. On success Drucktyp becomes Export and the path
        /// is returned.
        /// </summary>
        private string ExportDocument(LlExportTarget exportTarget, string pFileName, int PDFEncrypt = 1)
        {
            string erg;
            try
            {
                string fileName = StringExtensions.GetUniqueFileName(pFileName, false);

                this.Einstellungen();
                ExportConfiguration export = new ExportConfiguration(exportTarget, fileName, this.GetCurrentFilePath()); // LL-Projekt 

                if (exportTarget == LlExportTarget.Pdf && PrParameter != null)
                {
                    ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEnablePrinting, PDFEncrypt.ToString());
                    if (chPDFEncryption.Checked)
                        ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEncryptFile, PDFEncrypt.ToString());
                    ListLabelEngine.ExportOptions.Add(LlExportOption.PdfAuthor, StringTable.GetString3939() + AppState.UserLogin);
                    if (PrParameter.VorgangsID > 0)
                        ListLabelEngine.ExportOptions.Add(LlExportOption.PdfTitle, PrParameter.Values[StringTable.StringAt592()] + StringTable.GetText414() + PrParameter.Values[StringTable.GetText43()]);
                }

                export.BoxType = LlBoxType.NormalMeter;
                export.ProjectType = LlProject.List;
                // The result opens after the export except for e-invoices.
                export.ShowResult = !PrParameter.eRechnung;

                ListLabelEngine.Export(export);
                Drucktyp = OutputOption.Export;

                erg = fileName;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.GetString3940(),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
                erg = StringTable.GetText5();
            }

            return erg;
        }
        /// <summary>
        /// Maps extension strings to export targets by exact comparison. Any string that matches
        /// none of the eight falls back to PDF.
        /// </summary>
        private LlExportTarget GetExportTarget(string ext)
        {
            if (ext == StringTable.GetString3941()) return LlExportTarget.Bitmap;
            if (ext == StringTable.GetString3942()) return LlExportTarget.Html;
            if (ext == StringTable.GetString3943()) return LlExportTarget.Jpeg;
            if (ext == StringTable.GetString3944()) return LlExportTarget.Emf;
            if (ext == StringTable.GetString3945()) return LlExportTarget.MultiTiff;
            if (ext == StringTable.GetString3946()) return LlExportTarget.Png;
            if (ext == StringTable.CachedString1843()) return LlExportTarget.Rtf;
            if (ext == StringTable.GetString3947()) return LlExportTarget.Xls;
            return LlExportTarget.Pdf;
        }

        /// <summary>
        /// Looks for a referenced assembly whose name, up to the GetText37 separator, equals the
        /// requested name. It then loads it from StartupPath plus GetString3948 plus that name plus
        /// GetText225. Both names must contain the separator, or Substring throws. When nothing
        /// matches, LoadFrom receives the initial sNetPath value.
        /// </summary>
        private System.Reflection.Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            System.Reflection.Assembly demoAssembly;
            string sNetPath = StringTable.GetText5();

            var currentAssembly = Assembly.GetExecutingAssembly();
            AssemblyName[] refernceAssemblies = currentAssembly.GetReferencedAssemblies();
            foreach (AssemblyName asmName in refernceAssemblies)
            {
                if (asmName.FullName.Substring(0, asmName.FullName.IndexOf(StringTable.GetText37())) == args.Name.Substring(0, args.Name.IndexOf(StringTable.GetText37())))
                {
                    sNetPath = System.Windows.Forms.Application.StartupPath + StringTable.GetString3948();
                    sNetPath = sNetPath + args.Name.Substring(0, args.Name.IndexOf(StringTable.GetText37())) + StringTable.GetText225();
                    break;
                }
            }
            demoAssembly = Assembly.LoadFrom(sNetPath);
            return demoAssembly;
        }

        /// <summary>
        /// Exports the PDF to a fixed name built from ExportName, with no unique suffix, so an
        /// existing file of that name is reused. It builds the attachments and sends them with the
        /// addresses typed in the combo boxes. The result of SendMail goes to DruckResultFile. The
        /// caller, bOK_MouseDown, sets Drucktyp to Mail after this returns, even after an error.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            string Dateiname = AppState.UserAppData + PrParameter.ExportName + StringTable.GetString3846();
            string eRechnungPath = PrParameter.eRechnung ? StringTable.GetString3949() + PrParameter.eRechnungXml : StringTable.GetText5();
            bool IsErrored = false;

            try
            {
                this.Einstellungen();
                ExportConfiguration export = new ExportConfiguration(LlExportTarget.Pdf, Dateiname, this.GetCurrentFilePath());
                if (PrParameter != null)
                {
                    ListLabelEngine.ExportOptions.Add(LlExportOption.PdfAuthor, StringTable.GetString3939() + AppState.UserLogin);
                    // Values must hold both title keys here. A null dictionary or a missing key
                    // ends up in the general catch below and closes the dialog with Cancel.
                    ListLabelEngine.ExportOptions.Add(LlExportOption.PdfTitle, PrParameter.Values[StringTable.StringAt592()] + StringTable.GetText414() + PrParameter.Values[StringTable.GetText43()]);
                }

                export.BoxType = LlBoxType.NormalMeter;
                export.ProjectType = LlProject.List;
                export.ShowResult = false;

                ListLabelEngine.Export(export);
                ListLabelEngine.Core.LlSetOption(206, 0);

                //Belege erzeugen
                List<Attachment> att = new List<Attachment>();
                // For a normal mail the plain PDF is the attachment. For an e-invoice the plain
                // PDF is left out, and only the file made by EmbedInPdf is attached, and only if
                // it exists. If no generator is set, an e-invoice mail has no attachment.
                if (!PrParameter.eRechnung)
                {
                    att.Add(new Attachment(Dateiname));
                    FibuBelegPfad = Dateiname;
                }

                if (PrParameter.eRechnungGenerator != null)
                {
                    // The e-invoice file name puts the output profile's Prefix between ExportName
                    // and the PDF extension. eRechnungExtName must be set whenever a generator is
                    // set.
                    string Attachmentname = AppState.UserAppData + PrParameter.ExportName + PrParameter.eRechnungExtName.Prefix + StringTable.GetString3846();

                    PrParameter.eRechnungGenerator.EmbedInPdf(Attachmentname, Dateiname);

                    if (File.Exists(Attachmentname))
                    {
                        att.Add(new Attachment(Attachmentname));
                        FibuBelegPfad = Attachmentname;
                    }
                }

                // E-Mail-Funktion aufrufen
                DruckResultFile = MailComposer.SendMail(att, cbMailAdresse.Text, cbMailFrom.Text, PrParameter.MailBetreff, FileHelpers.ConvertRtfToText(PrParameter.Mailtext));
            }
            catch (LL_User_Aborted_Exception)
            {
                // A user abort cancels quietly. Any other error shows a warning first. Both set
                // Cancel, and a successful send closes with Yes.
                IsErrored = true;
            }
            catch (Exception ex1)
            {
                IsErrored = true;
                System.Windows.Forms.MessageBox.Show(ex1.Message, StringTable.GetString3940(),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            DialogResult = (IsErrored ? System.Windows.Forms.DialogResult.Cancel : System.Windows.Forms.DialogResult.Yes);
            Close();
        }
        private void ReadFibuBelegPfad(string pFileName)
        {
            var vRati = Setting.FibuBelegeDateiPfad;
        }
        /// <summary>
        /// Alle Dateien und Unterverzeichnisse entfernen
        /// </summary>
        private void RemoveDirectory(DirectoryInfo pdi)
        {
            foreach (var file in pdi.GetFiles())
                file.Delete();
            foreach (var subDirectory in pdi.GetDirectories())
                subDirectory.Delete(true);
        }
        private void PreviewControl_PageChanged(object sender, ListLabelPreviewControl.PageChangedEventArgs e)
        {
        }
        #endregion


        private void chkExports_CheckedChanged(object sender, EventArgs e)
        {
            // The encryption checkbox is shown only while the first export format, the one
            // compared first in btn_Export_Click, is selected.
            chPDFEncryption.Visible = cbExports.Text == StringTable.GetString3931();
        }
        #region Kompinente
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ComboBox cbLLDokument;
        ComboBox cbPrinter;
        Label label1;
        Label label2;
        NumericUpDown DruckCopies;
        CheckBox cbBackground;
        CheckBox cbCopy;
        Label label4;
        OpenFileDialog openFileDialog;
        Panel pnlVorschau;
        HelpButton hAllgemeine;
        PageSetupDialog pageSetupDialog1;
        CheckBox chkDuplex;
        FlatImageButton bNeueDruckvorlageErstellen;
        CheckBox cbAGB;
        CheckBox cbLetzteSeite;
        CheckBox chAusblenden;
        Panel pLinieVertikal;
        Panel pnlLeft;
        TooltipButton custButton1;
        DocumentTabControl TAB;
        TabPage tabEMail;
        TooltipButton btn_Senden;
        Label lMailempfangWarning;
        public CheckBox chk_eRechnung;
        ComboBoxEx cbMailAdresse;
        ComboBoxEx cbMailFrom;
        Label lEmpfaenger;
        Label lMailvon;
        TabPage tabDrucken;
        TooltipButton btn_Druck;
        TabPage tabExport;
        TooltipButton btn_Export;
        Label lNotCypted;
        ComboBox cbExports;
        CheckBox chPDFEncryption;
        Panel pnlTop;
        System.Windows.Forms.PictureBox picLL;
        System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Builds every control and wires the events. pKopf, bOK and bESC are not created here and
        /// are only configured. The Name strings given to btn_Druck, btn_Export and btn_Senden must
        /// stay equal to the ones bOK_MouseDown and StartWithButton compare.
        /// </summary>
        private void Init()
        {
            ComponentResourceManager csLbl_E_Mail = new ComponentResourceManager(typeof(PaymentModes));
            this.cbLLDokument = new ComboBox();
            this.cbPrinter = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.DruckCopies = new NumericUpDown();
            this.cbBackground = new CheckBox();
            this.cbCopy = new CheckBox();
            this.chAusblenden = new CheckBox();
            this.cbAGB = new CheckBox();
            this.cbLetzteSeite = new CheckBox();
            this.chkDuplex = new CheckBox();
            this.label4 = new Label();
            this.openFileDialog = new OpenFileDialog();
            this.pnlVorschau = new Panel();
            this.pnlLeft = new Panel();
            this.TAB = new DocumentTabControl();
            this.tabEMail = new TabPage();
            this.btn_Senden = new TooltipButton();
            this.lMailempfangWarning = new Label();
            this.chk_eRechnung = new CheckBox();
            this.cbMailAdresse = new ComboBoxEx();
            this.cbMailFrom = new ComboBoxEx();
            this.lEmpfaenger = new Label();
            this.lMailvon = new Label();
            this.tabDrucken = new TabPage();
            this.btn_Druck = new TooltipButton();
            this.tabExport = new TabPage();
            this.cbExports = new ComboBox();
            this.btn_Export = new TooltipButton();
            this.lNotCypted = new Label();
            this.chPDFEncryption = new CheckBox();
            this.pnlTop = new Panel();
            this.custButton1 = new TooltipButton();
            this.bNeueDruckvorlageErstellen = new FlatImageButton();
            this.picLL = new System.Windows.Forms.PictureBox();
            this.hAllgemeine = new HelpButton();
            this.pLinieVertikal = new Panel();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.printPreviewDialog1 = new PrintPreviewDialog();

            // Every SuspendLayout and BeginInit here has a matching ResumeLayout or EndInit at the
            // end of Init, so layout runs once after all properties are set.
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DruckCopies)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.TAB.SuspendLayout();
            this.tabEMail.SuspendLayout();
            this.tabDrucken.SuspendLayout();
            this.tabExport.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLL)).BeginInit();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.Controls.Add(this.hAllgemeine);
            this.pKopf.HeaderText = StringTable.GetString3952();
            this.pKopf.LinieKopf_Visible = true;
            this.pKopf.Location = new System.Drawing.Point(2, 2);
            this.pKopf.Logo = ((System.Drawing.Image)(csLbl_E_Mail.GetObject(StringTable.GetText192())));
            this.pKopf.LogoAbstandY = -1;
            this.pKopf.Size = new System.Drawing.Size(852, 32);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.hAllgemeine, 0);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(738, 0);
            this.bOK.Size = new System.Drawing.Size(10, 30);
            // bOK stays hidden, because output is started from the buttons on the three tabs.
            this.bOK.Visible = false;
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Image = ImageResources.logout18w;
            this.bESC.Location = new System.Drawing.Point(748, 0);
            this.bESC.Size = new System.Drawing.Size(104, 30);
            this.bESC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // The exit button closes through lNeu_MouseDown with DialogResult No.
            this.bESC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lNeu_MouseDown);
            // 
            // cbLLDokument
            // 
            this.cbLLDokument.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLLDokument.FormattingEnabled = true;
            this.cbLLDokument.ItemHeight = 15;
            this.cbLLDokument.Location = new System.Drawing.Point(67, 38);
            this.cbLLDokument.Name = StringTable.GetString3953();
            this.cbLLDokument.Size = new System.Drawing.Size(152, 23);
            this.cbLLDokument.TabIndex = 8;
            this.cbLLDokument.TabStop = false;
            // 
            // cbPrinter
            // 
            this.cbPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.ItemHeight = 13;
            this.cbPrinter.Location = new System.Drawing.Point(68, 83);
            this.cbPrinter.Name = StringTable.GetString3954();
            this.cbPrinter.Size = new System.Drawing.Size(144, 21);
            this.cbPrinter.TabIndex = 7;
            this.cbPrinter.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 84);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = StringTable.CachedString1266();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 41);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new System.Drawing.Size(51, 15);
            this.label2.TabIndex = 78;
            this.label2.Text = StringTable.GetString3955();
            // 
            // DruckCopies
            // 
            this.DruckCopies.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.DruckCopies.Location = new System.Drawing.Point(14, 58);
            this.DruckCopies.Name = StringTable.GetString3956();
            this.DruckCopies.Size = new System.Drawing.Size(37, 20);
            this.DruckCopies.TabIndex = 5;
            this.DruckCopies.TabStop = false;
            // The decimal constructor takes lo, mid and hi words plus flags, so {1, 0, 0, 0} is
            // the value 1, one copy by default.
            this.DruckCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cbBackground
            // 
            this.cbBackground.AutoSize = true;
            this.cbBackground.Location = new System.Drawing.Point(12, 85);
            this.cbBackground.Name = StringTable.GetString3957();
            this.cbBackground.Size = new System.Drawing.Size(93, 19);
            this.cbBackground.TabIndex = 12;
            this.cbBackground.TabStop = false;
            this.cbBackground.Text = StringTable.GetString3958();
            this.cbBackground.UseVisualStyleBackColor = true;
            // 
            // cbCopy
            // 
            this.cbCopy.AutoSize = true;
            this.cbCopy.Location = new System.Drawing.Point(12, 66);
            this.cbCopy.Name = StringTable.GetString3959();
            this.cbCopy.Size = new System.Drawing.Size(90, 19);
            this.cbCopy.TabIndex = 11;
            this.cbCopy.TabStop = false;
            this.cbCopy.Text = StringTable.GetString3960();
            this.cbCopy.UseVisualStyleBackColor = true;
            // cbCopy refreshes the preview on click. cbBackground gets the same handler in
            // Form_Load, while cbAGB, cbLetzteSeite and chAusblenden have no handler and take
            // effect at the next print or preview through Einstellungen.
            this.cbCopy.Click += new System.EventHandler(this.cbBackground_Click);
            // 
            // chAusblenden
            // 
            this.chAusblenden.AutoSize = true;
            this.chAusblenden.Location = new System.Drawing.Point(12, 104);
            this.chAusblenden.Name = StringTable.GetString3961();
            this.chAusblenden.Size = new System.Drawing.Size(122, 19);
            this.chAusblenden.TabIndex = 93;
            this.chAusblenden.TabStop = false;
            this.chAusblenden.Text = StringTable.GetString3962();
            this.chAusblenden.UseVisualStyleBackColor = true;
            // 
            // cbAGB
            // 
            this.cbAGB.AutoSize = true;
            this.cbAGB.Location = new System.Drawing.Point(127, 85);
            this.cbAGB.Name = StringTable.GetString3963();
            this.cbAGB.Size = new System.Drawing.Size(51, 19);
            this.cbAGB.TabIndex = 92;
            this.cbAGB.TabStop = false;
            this.cbAGB.Text = StringTable.GetString3964();
            this.cbAGB.UseVisualStyleBackColor = true;
            // 
            // cbLetzteSeite
            // 
            this.cbLetzteSeite.AutoSize = true;
            this.cbLetzteSeite.Location = new System.Drawing.Point(127, 65);
            this.cbLetzteSeite.Name = StringTable.GetString3965();
            this.cbLetzteSeite.Size = new System.Drawing.Size(93, 19);
            this.cbLetzteSeite.TabIndex = 92;
            this.cbLetzteSeite.TabStop = false;
            this.cbLetzteSeite.Text = StringTable.GetString3966();
            this.cbLetzteSeite.UseVisualStyleBackColor = true;
            // 
            // chkDuplex
            // 
            this.chkDuplex.AutoSize = true;
            this.chkDuplex.Location = new System.Drawing.Point(117, 58);
            this.chkDuplex.Name = StringTable.GetString3967();
            this.chkDuplex.Size = new System.Drawing.Size(98, 19);
            this.chkDuplex.TabIndex = 87;
            this.chkDuplex.Text = StringTable.GetString3968();
            this.chkDuplex.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(58, 59);
            this.label4.Name = StringTable.StringAt781();
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = StringTable.GetString3969();
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = StringTable.GetString3970();
            this.openFileDialog.FileName = StringTable.GetString3971();
            this.openFileDialog.Filter = StringTable.GetString3972();
            this.openFileDialog.Title = StringTable.GetString3973();
            // 
            // pnlVorschau
            // 
            this.pnlVorschau.BackColor = System.Drawing.Color.DarkGray;
            this.pnlVorschau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVorschau.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlVorschau.Location = new System.Drawing.Point(237, 34);
            this.pnlVorschau.Name = StringTable.GetString3974();
            this.pnlVorschau.Size = new System.Drawing.Size(617, 719);
            this.pnlVorschau.TabIndex = 87;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.White;
            this.pnlLeft.BorderStyle = BorderStyle.FixedSingle;
            this.pnlLeft.Controls.Add(this.TAB);
            this.pnlLeft.Controls.Add(this.pnlTop);
            this.pnlLeft.Controls.Add(this.bNeueDruckvorlageErstellen);
            this.pnlLeft.Controls.Add(this.picLL);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlLeft.Location = new System.Drawing.Point(2, 34);
            this.pnlLeft.Name = StringTable.GetString3975();
            this.pnlLeft.Size = new System.Drawing.Size(234, 719);
            this.pnlLeft.TabIndex = 95;
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.tabEMail);
            this.TAB.Controls.Add(this.tabDrucken);
            this.TAB.Controls.Add(this.tabExport);
            this.TAB.DisplayStyle = ThemeStyle.VS2010;
            this.TAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(117, 99, 61);
            this.TAB.DisplayStyleProvider.FocusTrack = false;
            this.TAB.DisplayStyleProvider.HotTrack = true;
            this.TAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TAB.DisplayStyleProvider.Opacity = 1F;
            this.TAB.DisplayStyleProvider.Overlap = 0;
            this.TAB.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
            this.TAB.DisplayStyleProvider.Radius = 4;
            this.TAB.DisplayStyleProvider.ShowTabCloser = false;
            this.TAB.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TAB.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
            this.TAB.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.HotTrack = true;
            this.TAB.Location = new System.Drawing.Point(0, 144);
            this.TAB.Name = StringTable.StringAt790();
            this.TAB.SelectedIndex = 0;
            this.TAB.Size = new System.Drawing.Size(232, 457);
            this.TAB.TabIndex = 151;
            this.TAB.TabStop = false;
            // 
            // tabEMail
            // 
            this.tabEMail.BackColor = System.Drawing.Color.White;
            this.tabEMail.Controls.Add(this.btn_Senden);
            this.tabEMail.Controls.Add(this.lMailempfangWarning);
            this.tabEMail.Controls.Add(this.chk_eRechnung);
            this.tabEMail.Controls.Add(this.cbMailAdresse);
            this.tabEMail.Controls.Add(this.cbMailFrom);
            this.tabEMail.Controls.Add(this.lEmpfaenger);
            this.tabEMail.Controls.Add(this.lMailvon);
            this.tabEMail.Location = new System.Drawing.Point(4, 23);
            this.tabEMail.Name = StringTable.GetString3976();
            this.tabEMail.Size = new System.Drawing.Size(224, 430);
            this.tabEMail.TabIndex = 1;
            this.tabEMail.Text = StringTable.CachedString1292();
            // 
            // btn_Senden
            // 
            this.btn_Senden.AutoSize = true;
            this.btn_Senden.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btn_Senden.Cursor = Cursors.Hand;
            this.btn_Senden.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Senden.FlatAppearance.BorderSize = 10;
            this.btn_Senden.FlatStyle = FlatStyle.Flat;
            this.btn_Senden.Font = new System.Drawing.Font(StringTable.GetText6(), 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Senden.ForeColor = System.Drawing.Color.White;
            this.btn_Senden.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Senden.Location = new System.Drawing.Point(0, 0);
            // This name is the mail branch in bOK_MouseDown and the start-button value that
            // Form_Load replaces when there are no recipients.
            this.btn_Senden.Name = StringTable.GetString3905();
            this.btn_Senden.Size = new System.Drawing.Size(224, 49);
            this.btn_Senden.TabIndex = 97;
            this.btn_Senden.Text = StringTable.GetString3977();
            this.btn_Senden.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_Senden.ToolTipText = null;
            this.btn_Senden.UseVisualStyleBackColor = false;
            // Sending goes through bOK_MouseDown, which dispatches on this button's Name.
            this.btn_Senden.Click += new System.EventHandler(this.bOK_MouseDown);
            // 
            // lMailempfangWarning
            // 
            this.lMailempfangWarning.BackColor = System.Drawing.Color.Goldenrod;
            this.lMailempfangWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lMailempfangWarning.ForeColor = System.Drawing.Color.Black;
            this.lMailempfangWarning.Location = new System.Drawing.Point(0, 384);
            this.lMailempfangWarning.Name = StringTable.GetString3978();
            this.lMailempfangWarning.Padding = new System.Windows.Forms.Padding(10, 6, 3, 3);
            this.lMailempfangWarning.Size = new System.Drawing.Size(224, 46);
            this.lMailempfangWarning.TabIndex = 93;
            this.lMailempfangWarning.Text = StringTable.GetString3979();
            // 
            // chk_eRechnung
            // 
            this.chk_eRechnung.AutoSize = true;
            this.chk_eRechnung.Location = new System.Drawing.Point(12, 144);
            this.chk_eRechnung.Name = StringTable.GetString3980();
            this.chk_eRechnung.Size = new System.Drawing.Size(146, 19);
            this.chk_eRechnung.TabIndex = 89;
            this.chk_eRechnung.Text = StringTable.GetString3981();
            this.chk_eRechnung.UseVisualStyleBackColor = true;
            this.chk_eRechnung.Visible = false;
            // 
            // cbMailAdresse
            // 
            this.cbMailAdresse.BorderColor = System.Drawing.Color.DimGray;
            this.cbMailAdresse.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbMailAdresse.FormattingEnabled = true;
            this.cbMailAdresse.ItemHeight = 13;
            this.cbMailAdresse.Location = new System.Drawing.Point(10, 114);
            this.cbMailAdresse.Name = StringTable.GetString3982();
            this.cbMailAdresse.Size = new System.Drawing.Size(203, 21);
            this.cbMailAdresse.TabIndex = 58;
            this.cbMailAdresse.TabStop = false;
            // 
            // cbMailFrom
            // 
            this.cbMailFrom.BorderColor = System.Drawing.Color.DimGray;
            this.cbMailFrom.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbMailFrom.FormattingEnabled = true;
            this.cbMailFrom.ItemHeight = 13;
            this.cbMailFrom.Location = new System.Drawing.Point(10, 69);
            this.cbMailFrom.Name = StringTable.GetString3983();
            this.cbMailFrom.Size = new System.Drawing.Size(203, 21);
            this.cbMailFrom.TabIndex = 58;
            this.cbMailFrom.TabStop = false;
            // 
            // lEmpfaenger
            // 
            this.lEmpfaenger.Location = new System.Drawing.Point(10, 97);
            this.lEmpfaenger.Name = StringTable.GetString3984();
            this.lEmpfaenger.Size = new System.Drawing.Size(88, 18);
            this.lEmpfaenger.TabIndex = 89;
            this.lEmpfaenger.Text = StringTable.GetString3985();
            // 
            // lMailvon
            // 
            this.lMailvon.Location = new System.Drawing.Point(10, 52);
            this.lMailvon.Name = StringTable.GetString3986();
            this.lMailvon.Size = new System.Drawing.Size(85, 18);
            this.lMailvon.TabIndex = 85;
            this.lMailvon.Text = StringTable.GetString3987();
            // 
            // tabDrucken
            // 
            this.tabDrucken.BackColor = System.Drawing.Color.White;
            this.tabDrucken.Controls.Add(this.btn_Druck);
            this.tabDrucken.Controls.Add(this.cbPrinter);
            this.tabDrucken.Controls.Add(this.chkDuplex);
            this.tabDrucken.Controls.Add(this.label1);
            this.tabDrucken.Controls.Add(this.label4);
            this.tabDrucken.Controls.Add(this.DruckCopies);
            this.tabDrucken.Location = new System.Drawing.Point(4, 23);
            this.tabDrucken.Name = StringTable.GetString3988();
            this.tabDrucken.Size = new System.Drawing.Size(224, 430);
            this.tabDrucken.TabIndex = 0;
            this.tabDrucken.Text = StringTable.GetString1365();
            // 
            // btn_Druck
            // 
            this.btn_Druck.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btn_Druck.Cursor = Cursors.Hand;
            this.btn_Druck.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Druck.FlatAppearance.BorderSize = 10;
            this.btn_Druck.FlatStyle = FlatStyle.Flat;
            this.btn_Druck.Font = new System.Drawing.Font(StringTable.GetText6(), 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Druck.ForeColor = System.Drawing.Color.White;
            this.btn_Druck.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Druck.Location = new System.Drawing.Point(0, 0);
            // This name selects the print branch in bOK_MouseDown and is passed as the third value
            // of the StartWithButton registry read.
            this.btn_Druck.Name = StringTable.GetString3901();
            this.btn_Druck.Size = new System.Drawing.Size(224, 49);
            this.btn_Druck.TabIndex = 89;
            this.btn_Druck.TabStop = false;
            this.btn_Druck.Text = StringTable.GetString1365();
            this.btn_Druck.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_Druck.ToolTipText = null;
            this.btn_Druck.UseVisualStyleBackColor = false;
            // Printing goes through bOK_MouseDown, so the confirmation for mail-bound documents
            // applies to this button.
            this.btn_Druck.Click += new System.EventHandler(this.bOK_MouseDown);
            // 
            // tabExport
            // 
            this.tabExport.Controls.Add(this.cbExports);
            this.tabExport.Controls.Add(this.btn_Export);
            this.tabExport.Controls.Add(this.lNotCypted);
            this.tabExport.Controls.Add(this.chPDFEncryption);
            this.tabExport.Location = new System.Drawing.Point(4, 23);
            this.tabExport.Name = StringTable.GetString3989();
            this.tabExport.Size = new System.Drawing.Size(224, 430);
            this.tabExport.TabIndex = 2;
            this.tabExport.Text = StringTable.GetString3990();
            this.tabExport.UseVisualStyleBackColor = true;
            // 
            // cbExports
            // 
            this.cbExports.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbExports.FlatStyle = FlatStyle.System;
            this.cbExports.FormattingEnabled = true;
            this.cbExports.ItemHeight = 13;
            // The order and text of these six entries must match the comparisons in
            // btn_Export_Click and chkExports_CheckedChanged. The constructors select index 0.
            this.cbExports.Items.AddRange(new object[] {
                StringTable.GetString3931(),
                StringTable.GetString3932(),
                StringTable.GetString3933(),
                StringTable.GetString3934(),
                StringTable.GetString3935(),
                StringTable.GetString3936()});
            this.cbExports.Location = new System.Drawing.Point(8, 78);
            this.cbExports.Name = StringTable.GetString3991();
            this.cbExports.Size = new System.Drawing.Size(204, 21);
            this.cbExports.TabIndex = 94;
            this.cbExports.TabStop = false;
            // 
            // btn_Export
            // 
            this.btn_Export.AutoSize = true;
            this.btn_Export.BackColor = System.Drawing.SystemColors.HotTrack;
            this.btn_Export.Cursor = Cursors.Hand;
            this.btn_Export.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Export.FlatAppearance.BorderSize = 10;
            this.btn_Export.FlatStyle = FlatStyle.Flat;
            this.btn_Export.Font = new System.Drawing.Font(StringTable.GetText6(), 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Export.ForeColor = System.Drawing.Color.White;
            this.btn_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Export.Location = new System.Drawing.Point(0, 0);
            this.btn_Export.Name = StringTable.GetString3915();
            this.btn_Export.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_Export.Size = new System.Drawing.Size(224, 49);
            this.btn_Export.TabIndex = 97;
            this.btn_Export.TabStop = false;
            this.btn_Export.Text = StringTable.GetString3992();
            this.btn_Export.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btn_Export.ToolTipText = null;
            this.btn_Export.UseVisualStyleBackColor = false;
            // The export button's Click goes straight to btn_Export_Click, without passing through
            // bOK_MouseDown.
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            // 
            // lNotCypted
            // 
            this.lNotCypted.AutoSize = true;
            this.lNotCypted.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lNotCypted.Location = new System.Drawing.Point(6, 58);
            this.lNotCypted.Name = StringTable.GetString3993();
            this.lNotCypted.Size = new System.Drawing.Size(80, 13);
            this.lNotCypted.TabIndex = 96;
            this.lNotCypted.Text = StringTable.GetString3994();
            this.lNotCypted.Visible = false;
            // 
            // chPDFEncryption
            // 
            this.chPDFEncryption.AutoSize = true;
            // Checked at design time; ApplyStartSettings overrides it from the settings.
            this.chPDFEncryption.Checked = true;
            this.chPDFEncryption.CheckState = CheckState.Checked;
            this.chPDFEncryption.Location = new System.Drawing.Point(91, 57);
            this.chPDFEncryption.Name = StringTable.GetString3995();
            this.chPDFEncryption.Size = new System.Drawing.Size(125, 19);
            this.chPDFEncryption.TabIndex = 95;
            this.chPDFEncryption.TabStop = false;
            this.chPDFEncryption.Text = StringTable.GetString3996();
            this.chPDFEncryption.UseVisualStyleBackColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.custButton1);
            this.pnlTop.Controls.Add(this.cbLLDokument);
            this.pnlTop.Controls.Add(this.chAusblenden);
            this.pnlTop.Controls.Add(this.cbBackground);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.cbLetzteSeite);
            this.pnlTop.Controls.Add(this.cbAGB);
            this.pnlTop.Controls.Add(this.cbCopy);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = StringTable.GetString3997();
            this.pnlTop.Size = new System.Drawing.Size(232, 144);
            this.pnlTop.TabIndex = 0;
            // 
            // custButton1
            // 
            this.custButton1.BackColor = System.Drawing.Color.SteelBlue;
            this.custButton1.Cursor = Cursors.Hand;
            this.custButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.custButton1.FlatAppearance.BorderSize = 0;
            this.custButton1.FlatStyle = FlatStyle.Flat;
            this.custButton1.Font = new System.Drawing.Font(StringTable.GetText6(), 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.custButton1.ForeColor = System.Drawing.Color.White;
            this.custButton1.Location = new System.Drawing.Point(0, 0);
            this.custButton1.Name = StringTable.GetString3998();
            this.custButton1.Size = new System.Drawing.Size(232, 27);
            this.custButton1.TabIndex = 95;
            this.custButton1.Text = StringTable.GetString3999();
            this.custButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.custButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.custButton1.ToolTipText = null;
            this.custButton1.UseVisualStyleBackColor = false;
            // 
            // bNeueDruckvorlageErstellen
            // 
            this.bNeueDruckvorlageErstellen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bNeueDruckvorlageErstellen.Cursor = Cursors.Hand;
            this.bNeueDruckvorlageErstellen.Dock = DockStyle.Bottom;
            this.bNeueDruckvorlageErstellen.FlatAppearance.BorderSize = 0;
            this.bNeueDruckvorlageErstellen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bNeueDruckvorlageErstellen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bNeueDruckvorlageErstellen.FlatStyle = FlatStyle.Flat;
            this.bNeueDruckvorlageErstellen.Image = ((System.Drawing.Image)(csLbl_E_Mail.GetObject(StringTable.GetString4000())));
            this.bNeueDruckvorlageErstellen.ImageAlign = ContentAlignment.MiddleLeft;
            this.bNeueDruckvorlageErstellen.Location = new System.Drawing.Point(0, 601);
            this.bNeueDruckvorlageErstellen.Margin = new System.Windows.Forms.Padding(0);
            this.bNeueDruckvorlageErstellen.Name = StringTable.GetString4001();
            this.bNeueDruckvorlageErstellen.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.bNeueDruckvorlageErstellen.Size = new System.Drawing.Size(232, 28);
            this.bNeueDruckvorlageErstellen.TabIndex = 198;
            this.bNeueDruckvorlageErstellen.TabStop = false;
            this.bNeueDruckvorlageErstellen.Text = StringTable.GetString4002();
            this.bNeueDruckvorlageErstellen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bNeueDruckvorlageErstellen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bNeueDruckvorlageErstellen.UlManualX = -16;
            this.bNeueDruckvorlageErstellen.UlManualY = 1;
            this.bNeueDruckvorlageErstellen.UlWidthAdd = 5;
            this.bNeueDruckvorlageErstellen.UnderlineColor = System.Drawing.Color.DimGray;
            this.bNeueDruckvorlageErstellen.UnderlineHeight = 1;
            this.bNeueDruckvorlageErstellen.UseVisualStyleBackColor = false;
            // Opens the file picker and copies the chosen template into the form folder.
            this.bNeueDruckvorlageErstellen.Click += new System.EventHandler(this.bNeueSteckvorlageErstellen_Click);
            // 
            // picLL
            // 
            this.picLL.Dock = DockStyle.Bottom;
            this.picLL.Image = global::Data.Icons.LL;
            this.picLL.InitialImage = global::Data.Icons.LL;
            this.picLL.Location = new System.Drawing.Point(0, 629);
            this.picLL.Name = StringTable.GetString4003();
            this.picLL.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.picLL.Size = new System.Drawing.Size(232, 88);
            this.picLL.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picLL.TabIndex = 152;
            this.picLL.TabStop = false;
            // A mouse down on the logo opens the designer. LoadSteck disables picLL while there
            // are no templates.
            this.picLL.MouseDown += new MouseEventHandler(this.btn_Design_Click);
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.Cursor = Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.hAllgemeine.FlatStyle = FlatStyle.Flat;
            this.hAllgemeine.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hAllgemeine.HilfeDBName = StringTable.GetString4004();
            this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.GetString4005();
            this.hAllgemeine.Image = ImageResources.iHelp;
            this.hAllgemeine.Location = new System.Drawing.Point(661, 2);
            this.hAllgemeine.Name = StringTable.StringAt777();
            this.hAllgemeine.Size = new System.Drawing.Size(24, 24);
            this.hAllgemeine.TabIndex = 121;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // pLinieVertikal
            // 
            this.pLinieVertikal.Dock = DockStyle.Left;
            this.pLinieVertikal.Location = new System.Drawing.Point(236, 34);
            this.pLinieVertikal.Name = StringTable.GetString4006();
            this.pLinieVertikal.Size = new System.Drawing.Size(1, 719);
            this.pLinieVertikal.TabIndex = 3;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(csLbl_E_Mail.GetObject(StringTable.GetString4007())));
            this.printPreviewDialog1.Name = StringTable.GetString4008();
            this.printPreviewDialog1.Visible = false;
            // 
            // PaymentModes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(856, 755);
            this.Controls.Add(this.pnlVorschau);
            this.Controls.Add(this.pLinieVertikal);
            this.Controls.Add(this.pnlLeft);
            this.Name = StringTable.GetString4009();
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = StringTable.GetString4009();
            // FormClosing and Load are wired here, so every constructor that calls Init gets
            // Form_Load on show and the close-time export on close.
            this.FormClosing += new FormClosingEventHandler(this.DruckLL_FormClosing);
            this.Load += new EventHandler(this.Form_Load);
            // WinForms docks in reverse z-order. Putting pnlVorschau at index 0 last makes it dock
            // last, so its Fill takes the space left by pKopf, pnlLeft and pLinieVertikal.
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.Controls.SetChildIndex(this.pLinieVertikal, 0);
            this.Controls.SetChildIndex(this.pnlVorschau, 0);
            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DruckCopies)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.TAB.ResumeLayout(false);
            this.tabEMail.ResumeLayout(false);
            this.tabEMail.PerformLayout();
            this.tabDrucken.ResumeLayout(false);
            this.tabDrucken.PerformLayout();
            this.tabExport.ResumeLayout(false);
            this.tabExport.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLL)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


        #region Sonstiges
        /// <summary>
        /// Renders the preview again with the current checkbox variables, but only when the
        /// selected project file exists. Exceptions are swallowed unless their text contains the
        /// GetString3950 value, which shows a message. Used for cbCopy, cbBackground and template
        /// changes.
        /// </summary>
        private void cbBackground_Click(object sender, EventArgs e)
        {
            if (File.Exists(this.GetCurrentFilePath()))
            {
                this.Einstellungen();
                // The preview control is created here if ApplyStartSettings has not done so yet,
                // because the engine needs it before Print in preview mode.
                if (PreviewControl == null) this.InitPreviewControl();
                ListLabelEngine.PreviewControl = PreviewControl; PreviewControl.ShowUnprintableArea = true;
                try
                {
                    ListLabelEngine.Print(ProjectType, this.GetCurrentFilePath(), false, LlPrintMode.Preview, LlBoxType.NormalMeter);
                }
                catch (Exception ex)
                {
                    if (ex.ToString().Contains(StringTable.GetString3950()))
                        MessageBox.Show(StringTable.GetString3951());
                }
            }
        }
        #endregion

    }
}
