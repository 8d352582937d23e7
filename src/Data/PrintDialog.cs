/*
 * Shows a report dialog around the ListLabel engine: the user picks a .lst layout from the form
 * folder's verkauf subfolder, sees it rendered in an embedded preview, and then prints it, exports
 * it to a file format, or exports a PDF and hands it to a mail composer. Caller data arrives
 * through PrintParameters, whose load methods gather recipient and sender addresses, copy count
 * and mail texts from data rows; the constructors copy these into the controls before Load runs.
 * DCheck pushes the checkbox states and the project path into the engine before every preview,
 * print, design or export call, and GetProjectFilePath resolves the selected layout on each use.
 * The result goes back to the caller through DialogResult, Drucktyp, DruckResultFile and
 * FibuBelegPfad. Closing a dialog whose Druckart is Beleg writes an extra PDF unless Drucktyp is
 * Mail or Abbruch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using combit.ListLabel20;
using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Components;
using Grids;
using AppContext = App.Core.AppContext;

namespace Data
{
   public class PrintDialog : LicensedForm
   {
      /// <summary>
      /// Only Beleg changes behaviour in the shown code: PrintDialog_FormClosing then writes an
      /// additional PDF export when the dialog closes.
      /// </summary>
      public enum ListSource { Liste, Karte, Beleg }

      /// <summary>
      /// DirektDruck holds one of these values, but only Vorschau is acted on, in RunDirectAction
      /// and Drucken_Click; None is the default for a field that is never set.
      /// </summary>
      public enum PrintAction
      {
         None = 0,
         Vorschau,
         Druck,
         PDF,
         Mail
      };

      private ListSource _druckart = ListSource.Liste;
      public ListSource Druckart
      {
         get { return _druckart; }
         set { _druckart = value; }
      }
      
      /// <summary>
      /// Holds the PDF path written by PrintDialog_FormClosing for Beleg dialogs, or the value
      /// returned by MailComposer.ComposeAndOpenEmail after a mail send.
      /// </summary>
      private string _druckresultfile;
      public string DruckResultFile
      {
         get { return _druckresultfile; }
         set { _druckresultfile = value; }
      }
      /// <summary>
      /// Set by Button25_Click to the PDF that was attached last. When an e-invoice generator
      /// embeds its data, this is the embedded copy and not the plain export.
      /// </summary>
      private string _fibubelegpfad;
      public string FibuBelegPfad
      {
         get { return _fibubelegpfad; }
         set { _fibubelegpfad = value; }
      }

      public PrintAction DirektDruck;
      /// <summary>
      /// Result for the caller. It starts as Abbruch and is only changed by the print, export and
      /// mail paths. PrintDialog_FormClosing also reads it to decide whether a Beleg export is
      /// written.
      /// </summary>
      public App.SerialNumbers.PrintAction Drucktyp = App.SerialNumbers.PrintAction.Abbruch;
      private string _formpath = "";
      public string FormPath
      {
         get {
            // Prefixes the global form path once and stores the result, so later reads find the
            // prefix and do not add it again. For example, "kunde\" with global path "G:\Forms\"
            // becomes "G:\Forms\kunde\". The initial empty value yields the global path itself.
            if (!_formpath.StartsWith(ReportLocations.GlobalFormularPath)) _formpath = ReportLocations.GlobalFormularPath + _formpath;
            return _formpath; }
         set { _formpath = value; }
      }

      public static Boolean Lib_geladen;
      public ListLabel listLabel;
      /// <summary>
      /// Shared printer settings. button2_Click fills them from the Drucken tab and writes them
      /// into the project file; Drucken_Click either sets only the printer name or writes them
      /// unchanged.
      /// </summary>
      System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
      public ListLabel ListLabelEngine
      {
          get
          {
              // The engine is created lazily on first access, so LL_Init, which runs from every
              // constructor, is the first caller.
              if (listLabel == null)
              {
                  try
                  {
                      listLabel = new ListLabel();
                  }
                  catch (System.DllNotFoundException ex)
                  {
                      string errmsg = "";
                      Boolean is64 = Environment.Is64BitOperatingSystem;
                      // The install hint is only built when the exception text contains that
                      // library marker; for other missing DLLs, errmsg stays empty and only the
                      // exception text is shown.
                      if (ex.ToString().Contains("llXx"))
                          errmsg = "Die Datei llxx20x64.lib konnte nicht geladen werden, können Sie die bitte von folgender Stelle laden:\n\n" + System.Windows.Forms.Application.StartupPath +
                               "\\LLInstall\\llxx19x64.lib und im Verzeichnis \n" + (is64 ? "\r" + Environment.GetFolderPath(Environment.SpecialFolder.SystemX86) : "\r" + Environment.GetFolderPath(Environment.SpecialFolder.System)) + " ablegen";
                      MessageBox.Show(errmsg + " Wenn Sie torrinex Workstation verwenden, starten Sie bitte Schritt für Schritt die Installationsdatei unter downloads.example/llinstall.zip herunter,\r" + ex.ToString());
                  }
                  catch (System.Exception ex)
                  {
                      MessageBox.Show("nicht zur Behandlung im Programm bekannt - bitte melden! " + ex.ToString());
                  }
                  listLabel = new ListLabel();
              }
              return listLabel;
          }
      }

      /// <summary>
      /// Created by initVorschau and placed inside pnlVorschau. Print calls render into it once it
      /// is assigned to ListLabelEngine.PreviewControl.
      /// </summary>
      private ListLabelPreviewControl PreviewControl { get; set; }

      public PrintDialog()
      {
         InitializeComponent();
         if (DesignMode) return;

         LL_Init();

         // Without PrintParameters there are no recipients, so the e-mail tab is removed.
         TAB.TabPages.Remove(tabEMail);
         cbExports.SelectedIndex = 0;
      }
      public PrintDialog(Boolean Init)
      {
         InitializeComponent();
         if (DesignMode) return;

         LL_Init();

         TAB.TabPages.Remove(tabEMail);
         cbExports.SelectedIndex = 0;
         // Runs the Load logic immediately. InitializeComponent also subscribes PrintDialog_Load
         // to Form.Load, so showing the form runs it a second time.
         PrintDialog_Load(this, new EventArgs());

      }
      public PrintParameters PrParameter
      {
         get { return _prparameter; }
         set { _prparameter = value; }
      }
      public PrintDialog(PrintParameters pr)
      {
         // Must be assigned before LL_Init, because LL_Init reads PrParameter.eRechnung.
         PrParameter = pr;

         InitializeComponent();
         if (DesignMode) return;

         LL_Init();

         // The e-mail tab is kept only when there is at least one recipient. The first recipient
         // and the first sender become the preselected text in their combo boxes.
         if (PrParameter.MailTo.Count > 0)
         {
            foreach (string anr in PrParameter.MailTo) cbMailAdresse.Items.Add(anr);
            cbMailAdresse.Text = cbMailAdresse.Items[0].ToString();

            if (PrParameter.MailFrom.Count > 0)
            {
               foreach (string anr in PrParameter.MailFrom) cbMailFrom.Items.Add(anr);
               cbMailFrom.Text = cbMailFrom.Items[0].ToString();
            }
         }
         else
         {
            TAB.TabPages.Remove(tabEMail);
            // AnzahlKopien counts extra copies, so the spinner shows one more; for example,
            // AnzahlKopien 2 gives 3 printed copies.
            DruckCopies.Value = PrParameter.AnzahlKopien+1;
         }
         // When the recipient has agreed to mail, the copy count is also set here, because the
         // branch above skipped it whenever recipients exist.
         if (PrParameter.MailSendConfirmed == ApprovalState.agreed)  DruckCopies.Value = PrParameter.AnzahlKopien + 1;

         cbExports.SelectedIndex = 0;
      }
      void LL_Init()
      {
         // Master data fields become report variables before any layout is rendered, so every
         // later preview or print can use them.
         ListLabelEngine.Variables.AddFromDataRow(AppSettings.StammDatenRow, StringTable.GetCachedString953());

         if (Setting.DruckLLStartWithDrucken) TAB.SelectedTab = tabDrucken;
         initVorschau();

         if (PrParameter.eRechnung)
         {
            lMailempfangWarning.Visible = false;
         }

         chPDFEncryption.Checked = !Setting.DruckPDFNotCrypted;
         // Wiring the handler here, after initialization, means selection changes made later in
         // configCBLLDocument re-render the preview.
         cbLLDokument.SelectedIndexChanged += new EventHandler(cbLLDokument_SelectedIndexChanged);
      }
      /// <summary>
      /// The field initializer runs before any constructor body, so the parameterless constructors
      /// still have a PrintParameters instance with this export name.
      /// </summary>
      private PrintParameters _prparameter = new PrintParameters() { ExportName = "Drucken_Exportdatei.pdf" };
      /// <summary>
      /// ProjectType and autoMastermode are passed to the engine on each print and in DCheck;
      /// exports override the project type with List.
      /// </summary>
      public LlProject ProjectType = LlProject.List;
      public LlAutoMasterMode autoMastermode = LlAutoMasterMode.AsFields;


      /// <summary>
      /// Set by GetProjectFilePath: true when the selected .lst file does not exist yet. The
      /// designer in lbPreview_MouseDown uses it to open the file as new.
      /// </summary>
      private Boolean FileAlsoNew = false;

      private void initVorschau()
      {
         // Skips creation when the form's own Controls collection already holds the preview
         // control.
         if (Controls.Contains(PreviewControl)) return;

         PreviewControl = new ListLabelPreviewControl();
         pnlVorschau.Controls.Add(PreviewControl);
         PreviewControl.BringToFront();
         PreviewControl.Visible = true;
         PreviewControl.AllowRbuttonUsage = true;
         PreviewControl.BackColor = System.Drawing.SystemColors.Control;
         PreviewControl.CloseMode = LlPreviewControlCloseMode.Beep;
         PreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
         PreviewControl.ForceReadOnly = false;
         PreviewControl.Language = LlLanguage.German;
         PreviewControl.SlideshowMode = false;
         PreviewControl.TabIndex = 2;
         PreviewControl.TabStop = false;

         PreviewControl.ToolbarButtons.Exit = LlButtonState.Default;
         PreviewControl.ToolbarButtons.GotoFirst = LlButtonState.Default;
         PreviewControl.ToolbarButtons.GotoLast = LlButtonState.Default;
         PreviewControl.ToolbarButtons.GotoNext = LlButtonState.Default;
         PreviewControl.ToolbarButtons.GotoPrev = LlButtonState.Default;
         PreviewControl.ToolbarButtons.NextFile = LlButtonState.Default;
         PreviewControl.ToolbarButtons.PageRange = LlButtonState.Default;
         PreviewControl.ToolbarButtons.PreviousFile = LlButtonState.Default;
         PreviewControl.ToolbarButtons.PrintAllPages = LlButtonState.Enabled;
         PreviewControl.ToolbarButtons.PrintCurrentPage = LlButtonState.Enabled;
         PreviewControl.ToolbarButtons.PrintToFax = LlButtonState.Default;
         PreviewControl.ToolbarButtons.SaveAs = LlButtonState.Default;
         PreviewControl.ToolbarButtons.SearchNext = LlButtonState.Default;
         PreviewControl.ToolbarButtons.SearchOptions = LlButtonState.Default;
         PreviewControl.ToolbarButtons.SearchStart = LlButtonState.Default;
         PreviewControl.ToolbarButtons.SearchText = LlButtonState.Default;
         PreviewControl.ToolbarButtons.SendTo = LlButtonState.Default;
         PreviewControl.ToolbarButtons.SlideshowMode = LlButtonState.Enabled;
         PreviewControl.ToolbarButtons.ZoomCombo = LlButtonState.Enabled;
         PreviewControl.ToolbarButtons.ZoomReset = LlButtonState.Enabled;
         PreviewControl.ToolbarButtons.ZoomRevert = LlButtonState.Enabled;
         PreviewControl.ToolbarButtons.ZoomTimes2 = LlButtonState.Enabled;
         // The PageChanged handler is empty; subscribing has no further effect in the shown code.
         PreviewControl.PageChanged += new ListLabelPreviewControl.PageChangedHandler(PreviewControl1_PageChanged);
         pnlVorschau.Invalidate();
      }

      /// <summary>
      /// Builds the components only if they do not exist yet and runs the Load logic directly.
      /// Only Vorschau starts an action here; other values are just stored in DirektDruck.
      /// </summary>
      public void RunDirectAction(PrintAction pdfmail)
      {
         // Store the action first, because Drucken_Click checks DirektDruck to decide how printer
         // settings are applied.
         DirektDruck = pdfmail;

         // pnlLeft is null only while InitializeComponent has not run, which is why it serves as
         // the marker for building the controls.
         if (pnlLeft == null)
         {
            InitializeComponent();
            if (DesignMode) return;

            LL_Init();
         }
         PrintDialog_Load(this, new EventArgs());
         if (pdfmail == PrintAction.Vorschau) Drucken_Click(this, new EventArgs());
      }
      private void PrintDialog_FormClosing(object sender, FormClosingEventArgs e)
      {
          // Applies the bounds returned by GetWindowBounds before the close is decided.
          Bounds = App.Core.AppSettings.XML.GetWindowBounds(this, true, 0);
         // The close is cancelled while the embedded preview control refuses to close.
         e.Cancel = !PreviewControl.CanClose();
         if (Drucktyp != App.SerialNumbers.PrintAction.Mail && Drucktyp != App.SerialNumbers.PrintAction.Abbruch)
         {
            if (this.Druckart == ListSource.Beleg)
            {
               try
               {
                  DCheck();
                  LlExportTarget exporttarget = LlExportTarget.Pdf;
                  // GetAvailableFilePath is called with the export name plus the PDF suffix under
                  // the user's app-data folder, so an existing file there is not reused directly.
                  DruckResultFile = FileHelper.GetAvailableFilePath(AppSettings.UserAppData + this.PrParameter.ExportName + StringTable.CachedString2883(), false);
                  ExportConfiguration exconfig = new ExportConfiguration(exporttarget, DruckResultFile, this.GetProjectFilePath());
                  // A missing or unconvertible PrintPreview variable counts as 0, which also adds
                  // the two encryption options with value "0".
                  if (DataExtensions.ConvertOrDefault<int>(ListLabelEngine.Variables["PrintPreview"], 0) == 0)
                  {
                     ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEnablePrinting, "0");
                     ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEncryptFile, "0");
                  }

                  exconfig.BoxType = LlBoxType.NormalMeter;
                  exconfig.ProjectType = LlProject.List;
                  exconfig.ShowResult = false;

                  ListLabelEngine.Export(exconfig);
               }
               catch (Exception ex)
               {
                  MessageBox.Show(ex.Message, "Exportieren", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }

            }
         }
      }
      public string StartWithButton
      {
         get
         {

            // Reads the name of the control to focus on opening from HKCU under the product name;
            // "btnfertig" is the default. The names match the Name values assigned in
            // InitializeComponent.
            string startbutton = RegistryStore.AccessKeyValue(RegistryStore.RegistryAction.read, Microsoft.Win32.Registry.CurrentUser, Application.ProductName, "PrintDialogStartWith", "btnfertig");

            return startbutton;
         }
         set
         {
            RegistryStore.AccessKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, Application.ProductName, "PrintDialogStartWith", value);

         }

      }
      private void PrintDialog_Load(object sender, EventArgs e)
      {
         cbBackground.Checked = Setting.DruckBackGroundDefault;
         // Toggling the background checkbox re-renders the preview through the same handler as a
         // document change, because DCheck reads the checkbox into the BackGround variable.
         cbBackground.Click += new EventHandler(cbLLDokument_SelectedIndexChanged);
         try
         {
            // A failure to create the form folder is only reported; configCBLLDocument later tries
            // to fill it from the downloaded archive.
            if (!Directory.Exists(FormPath)) Directory.CreateDirectory(FormPath);
         }
         catch (Exception ex) { MessageBox.Show("Angepasstes Verzeichnis für Berichte kann nicht gefunden oder erzeugt werden. Wählen Sie unter Einstellungen/...Druck ein individuelles Verzeichnis oder korrigieren bitte die Berechtigungen für " + ex.ToString()); }
         CenterToParent();

         // Applies a default size when the stored height is below 300 pixels.
         if (Height < 300) Size = new Size(825, 580);
         try
         {
            cbPrinter.DisplayMember = "Display";
            cbPrinter.ValueMember = "Display";
            cbPrinter.DataSource = ReportLocations.Printerset;
            // The selected printer index comes from the PDrucker column of the first row matching
            // the filter. If no row matches, the indexer throws and the catch below shows the
            // exception.
            if (cbPrinter.Items.Count > 0) cbPrinter.SelectedIndex = Convert.ToInt32((ReportLocations.Printerset.Select(StringTable.GetString1849(), "PDrucker"))[0]["PDrucker"]);

            // E-invoices hide the consent warning and show a checked e-invoice box. Otherwise, a
            // known consent state is shown as green text when agreed and red text when refused.
            if (PrParameter.eRechnung)
            {
               lMailempfangWarning.Visible = false;
               chk_eRechnung.Visible = true;
               chk_eRechnung.Checked = true;
            }
            else if (PrParameter != null && PrParameter.MailSendConfirmed != ApprovalState.notset)
            {
               lMailempfangWarning.Text = PrParameter.MailSendConfirmed == ApprovalState.agreed ? "Dieser Adresse darf Informationen mailen" : "Keine Einverständniserklärung des Empfängers abgegeben";
               lMailempfangWarning.BackColor = PrParameter.MailSendConfirmed == ApprovalState.agreed ? Color.DarkSeaGreen : Color.Tomato;
            }

            configCBLLDocument();
         }
         catch (Exception ex) { MessageBox.Show(ex.ToString()); }

         string startwith = StartWithButton;
         // Focusing the mail button makes no sense without recipients, so it falls back to the
         // print button. A null MailTo list does not compare equal to 0 and keeps the stored
         // choice.
         if (startwith == "btnmailsenden" && PrParameter.MailTo?.Count == 0) startwith = "btnfertig";
         Control c = this.Controls.Find(startwith, true).FirstOrDefault();
          if (c != null) c.Focus();

         AppContext.EndWait();
      }
      /// <summary>
      /// Listet Dokumente im ProgDir auf und markiert Vorkommen von ...mitMWST...
      /// </summary>
      private void configCBLLDocument()
      {
         int mitwst = 0;
         cbLLDokument.Items.Clear();

         // Each .lst file name without its extension becomes an item. mitwst remembers the index
         // of the last file ending with the StringTable suffix and stays 0 when none matches.
         if (Directory.Exists(FormPath + "verkauf\\"))
         foreach (string f in Directory.GetFiles( FormPath + "verkauf\\", "*.lst"))
         {
            cbLLDokument.Items.Add(Path.GetFileNameWithoutExtension(f));
            if (f.EndsWith(StringTable.CachedString3346())) mitwst = cbLLDokument.Items.Count - 1;
         }
         // With no local layouts, the remote path is built from FormPath without the global
         // prefix, with "verkauf\" replaced by "Listen\" and "Berichte.zip" appended. The archive
         // is fetched, extracted into FormPath, listed again and then deleted.
         if (cbLLDokument.Items.Count == 0)
         {
            string formstandartverzeichnis = FormPath;
            try
            {
               string pfadirrtuemlich = formstandartverzeichnis.Replace(ReportLocations.GlobalFormularPath, "");
               string fs = pfadirrtuemlich.Replace("verkauf\\", "Listen\\")+ "Berichte.zip";
               string localzip = FormPath + "Berichte.zip";
               Directory.CreateDirectory(FormPath);
               RemoteFileClient.FetchToFile(ModuleCategory.Berichte, fs, null);
               // ZipFile.ExtractToDirectory throws when a target file already exists. Any failure
               // in this block, fetch or extraction, ends in the offline toast below.
               ZipFile.ExtractToDirectory(FormPath + "Berichte.zip", FormPath, Encoding.UTF8);
               Toast.Show("Es wurden Vorlagen heruntergeladen", "Kundenstamm", Color.DarkOrange, 5000);
               new TextDialog(FormPath).ShowDialog();

               foreach (string f in Directory.GetFiles(FormPath + "verkauf\\", "*.lst"))
               {
                  cbLLDokument.Items.Add(Path.GetFileNameWithoutExtension(f));
                  if (f.EndsWith(StringTable.CachedString3346())) mitwst = cbLLDokument.Items.Count - 1;
               }
               if (System.IO.File.Exists(localzip)) System.IO.File.Delete(localzip);
            }
            catch{ Toast.Show("Das Programm ist nicht online. Die Formularvorlagen stehen nur online zur Verfügung, da die Rechte für deren Nutzung beim Lizenz-Owner liegen.", "Kundenstamm", Color.DarkOrange, 5000);  }
         }
         if (cbLLDokument.Items.Count > 0)
         {
            // When the index changes, setting SelectedIndex also raises
            // cbLLDokument_SelectedIndexChanged, which was wired in LL_Init.
            cbLLDokument.SelectedIndex = mitwst;
            if (File.Exists(GetProjectFilePath()))
            {
               DCheck();
               ListLabelEngine.PreviewControl = PreviewControl;
               PreviewControl.ShowUnprintableArea = true;
               ListLabelEngine.Print(ProjectType, GetProjectFilePath(), false, LlPrintMode.Preview, LlBoxType.NormalMeter, "", false,"");
            }
            // Printing and opening the designer through picLL are only enabled while at least one
            // layout is listed.
            btn_Druck.Enabled = picLL.Enabled = true;
         }
         else
         {
            btn_Druck.Enabled = picLL.Enabled = false;
         }
      }
      private void btn_FormAnlegen_Click(object sender, EventArgs e)
      {
         int durchlauf = 0;
         string openfiledatei = "", savefiledatei = "";
         // Two passes: pass 0 asks for the source file, and the copy step runs in the same
         // iteration after durchlauf becomes 1. Pass 1 ends at 2 and leaves the loop.
         while (durchlauf < 2)
         {
            try
            {
               if (durchlauf == 0)
               {
                  openfiledatei = FileSelectLoadpath(FormPath, "Block 731: Formular auswählen", true);
                  // When the picker returns the value of StringTable.CachedString3353, the loop
                  // repeats pass 0 and shows the dialog again; "NULL" aborts without copying.
                  if (openfiledatei == StringTable.CachedString3353()) continue;
                  else if (openfiledatei == "NULL") return;
                  durchlauf++;
               }

               savefiledatei = FormPath + "verkauf\\" + Path.GetFileName(openfiledatei);
               // GetAvailableFilePath is applied to the target name, so File.Copy does not write
               // to a name that already exists in verkauf.
               savefiledatei = FileHelper.GetAvailableFilePath(savefiledatei, false);
               File.Copy(openfiledatei, savefiledatei);
               // The list is rebuilt so the copied layout appears in the combo box.
               configCBLLDocument();
               durchlauf++;
            }
            catch (Exception ex)
            {
               App.Ui.MessageDialogs.Show("PrintDialog_Click, NeueVorlage\n" + ex.Message, "Fehler", MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
               // Any error ends the loop and the handler after the message.
               durchlauf = 2;
               return;
            }
         }
      }
      /// <param name="formPath">Formularpfad wird über die Einstellungen vorgegeben</param>
      /// <param name="title">Meldungsunterschrift im Dialog</param>
      /// <param name="loadfile">wird ladefile oder speicherfile abgefragt</param>
      string FileSelectLoadpath(string formPath, string title, Boolean loadfile, string def_SaveDir = "")
      {
         // Returns the CachedString3358 value on cancel, the chosen path on success, and "NULL" in
         // other cases. In save mode, a path is only returned when its upper-cased form contains
         // the CachedString3346 text.
         if (loadfile)
         {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = formPath;
            ofd.Filter = "LL_DOCUMENT 2007(*.lst)|*.lst";
            ofd.FilterIndex = 1;
            ofd.AddExtension = true;
            ofd.Multiselect = false;
            ofd.Title = title;
            if (ofd.ShowDialog() == DialogResult.Cancel) return StringTable.CachedString3358();
            if (ofd.CheckFileExists) return ofd.FileName;
         }
         else
         {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = formPath;
            sfd.AddExtension = true;
            sfd.Filter = "LL_DOCUMENT 2007(*.lst)|*.lst";
            sfd.FilterIndex = 1;
            sfd.Title = title;
            sfd.FileName = def_SaveDir;
            if (sfd.ShowDialog() == DialogResult.Cancel) return StringTable.CachedString3358();
            if (sfd.FileName.ToUpper().Contains(StringTable.CachedString3346())) return sfd.FileName;
         }
         return "NULL";
      }
      private void button_Click(object sender, EventArgs e)
      {
         // Dispatches on the control Name set in InitializeComponent. btn_Export is wired directly
         // to btnExport_Click, so the btnexport case only runs when another caller passes that
         // control.
         Control btn = sender as Control;
         switch (btn.Name)
         {
            case "btnfertig":
               // Invoices with a recipient and a type code of 4, 5 or 15 ask for confirmation
               // first; answering No returns without printing.
               if (PrParameter?.MailTo?.Count > 0 && DataExtensions.IsIn(PrParameter?.VorgangsArtCode ?? 0, new int[] { 4, 5, 15, 15 }))
                  if (DialogResult.No == MessageBox.Show("Bitte denken App Sie daran, Elektronische Phisikalische Rechnungen nur digital zu versenden,\n\nMöchen Sie die Rechnung hier d-rucken und dann von Ihr als email an den Kunden versenden?", "Vorsicht! - Druck", MessageBoxButtons.YesNo))
                     return;

               button2_Click(sender, e);
               Drucktyp = App.SerialNumbers.PrintAction.Druck;
               break;
            case "btnexport":
               btnExport_Click(sender, e);
               Drucktyp = App.SerialNumbers.PrintAction.Export;
               break;
            case "btnmailsenden":
               Button25_Click(sender, e);
               Drucktyp = App.SerialNumbers.PrintAction.Mail;
               break;
         }
      }
      /// <summary>
      /// Drucken
      /// </summary>
      private void button2_Click(object sender, EventArgs e)
      {
         DialogResult = DialogResult.Yes;
         DCheck();
         // The combo index is used directly as an index into InstalledPrinters, so
         // ReportLocations.Printerset must list printers in the same order.
         settings.PrinterName = PrinterSettings.InstalledPrinters[cbPrinter.SelectedIndex];
         // Convert.ToByte throws for copy counts above 255.
         settings.Copies = Convert.ToByte(DruckCopies.Value);
         // Vertical duplex is used only when the printer supports it and the box is checked;
         // otherwise printing is simplex.
         settings.Duplex = ((settings.CanDuplex && chkDuplex.Checked) ? Duplex.Vertical : Duplex.Simplex);
         // Writing the printer into the project file before Print makes the engine use these
         // settings instead of the ones stored in the layout.
         ListLabelEngine.Core.LlSetPrinterInPrinterFile(ProjectType, GetProjectFilePath(), LlPrinterIndex.Current, settings);
         try
         {
            ListLabelEngine.Print(ProjectType, GetProjectFilePath(), false, LlPrintMode.Normal, LlBoxType.NormalMeter, "", false, "");
            Drucktyp = App.SerialNumbers.PrintAction.Druck;
         }
         catch (LL_Printing_Exception) { Drucktyp = App.SerialNumbers.PrintAction.Abbruch; }
         catch (LL_User_Aborted_Exception ex)
         {
            MessageBox.Show("Sie haben den Druckvorgang abgebrochen!" + ex.ToString());
         }
         Close();
      }
      private void lbPreview_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         try
         {
            DCheck();
            // Arguments are evaluated left to right, so GetProjectFilePath sets FileAlsoNew before
            // it is read. A missing layout therefore opens as new.
            ListLabelEngine.Design(0, Handle, this.Text, ProjectType, GetProjectFilePath(), FileAlsoNew);
         }
         catch (Exception ex) { MessageBox.Show("Druckdesign" + ex.ToString()); }
         // After the designer closes, the layout is rendered again so the preview shows the saved
         // changes.
         ListLabelEngine.PreviewControl = PreviewControl;
         PreviewControl.ShowUnprintableArea = true;
         string projectpfad = GetProjectFilePath();
         if (File.Exists(projectpfad)) 
         {
            try
            {
               ListLabelEngine.Print(ProjectType, projectpfad, false, LlPrintMode.Preview, LlBoxType.NormalMeter, "", false, "");
            }
            catch (LL_Expression_Exception) {
                App.Ui.MessageDialogs.Show("Die Datei konte nicht gedruckt werden - prüfen Sie die Datenbankeingaben bitte. Bei Bedarf melden Sie sich bitte bei support@vendor.example", "Druckvorlage", MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
            }
         }
      }
      private void DCheck()
      {
         // Called before each engine operation. It points the engine at the current layout and
         // refreshes the five checkbox variables the layouts can read.
         ListLabelEngine.AutoProjectFile = GetProjectFilePath();
         ListLabelEngine.DesignerWorkspace.ProhibitedActions.Add(LlDesignerAction.OpenInNewWorkspace);
         ListLabelEngine.DesignerWorkspace.ProhibitedFunctions.Add("Iif");
         ListLabelEngine.LicensingInfo = "<LISTLABEL_LICENSING_INFO>";
         ListLabelEngine.AutoMasterMode = autoMastermode;
         ListLabelEngine.Variables.Add("MitWst", cbCopy.Checked);
         ListLabelEngine.Variables.Add("BackGround", cbBackground.Checked);
         ListLabelEngine.Variables.Add("bAgb", cbAGB.Checked);
         ListLabelEngine.Variables.Add("bLetzteSeite", cbLetzteSeite.Checked);
         ListLabelEngine.Variables.Add("Ausblenden", chAusblenden.Checked);
      }
      /// <summary>
      /// Drucken
      /// </summary>
      private void Drucken_Click(object sender, EventArgs e)
      {
         DialogResult = DialogResult.No;
         try
         {
            DCheck();
            // Outside a direct preview, only the printer name is stored in the shared settings. A
            // direct preview instead writes the current settings into the project file.
            if (DirektDruck != PrintAction.Vorschau) settings.PrinterName = PrinterSettings.InstalledPrinters[cbPrinter.SelectedIndex];
            else ListLabelEngine.Core.LlSetPrinterInPrinterFile(LlProject.List, GetProjectFilePath(), LlPrinterIndex.Current, settings);
            ListLabelEngine.Print(ProjectType, GetProjectFilePath(), false, LlPrintMode.Preview, LlBoxType.NormalMeter, "", false, "");
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         // The form closes even after an error, with DialogResult No.
         Close();
      }
      internal string GetProjectFilePath()
      {
         // For example, a selected item "Rechnung" gives "<FormPath>verkauf\Rechnung.lst". With no
         // selection, the name part is empty.
         string lpfad = (FormPath + "verkauf\\");
         if (!File.Exists(lpfad + cbLLDokument.SelectedItem?.ToString() + ".lst"))
         {
            // A missing file also makes sure the verkauf folder exists, so the designer can save a
            // new layout there.
            FileAlsoNew = true;
            if (!Directory.Exists(lpfad))
            {
               Directory.CreateDirectory(FormPath + "verkauf\\");
            }
         }
         else FileAlsoNew = false;
         return lpfad + cbLLDokument.SelectedItem?.ToString() + ".lst";
      }
      private void CopyLL_Click(object sender, MouseEventArgs e)
      {
         this.DialogResult = DialogResult.No;
         this.Close();

      }


      public Boolean PDFSendNotEncrypted
      {
         get { return _pdfNotcrypted; }
         // True shows the not-encrypted label and hides and unchecks the encryption box; false
         // does the reverse. btnExport_Click then passes 2 or 1 depending on that box.
         set { _pdfNotcrypted = lNotCypted.Visible = value; chPDFEncryption.Visible = chPDFEncryption.Checked = !value; }
      }
      private Boolean _pdfNotcrypted = true;

      private void btnExport_Click(object sender, EventArgs e)
      {
         LlExportTarget exportTo;
         string suffix = "";
         string Exports = cbExports.Text;
         // The combo text selects the target and the file suffix. Any text not listed returns
         // without exporting.
         switch (Exports)
         {
            case "PDF":
               exportTo = LlExportTarget.Pdf;
               suffix = StringTable.CachedString2883();
               break;
            case "Word":
               exportTo = LlExportTarget.Docx;
               suffix = StringTable.CachedString3381();
               break;
            case "Html":
               exportTo = LlExportTarget.Html;
               suffix = StringTable.CachedString3382();
               break;
            case "Excel":
               exportTo = LlExportTarget.Xls;
               suffix = StringTable.CachedString2698();
               break;
            case "CSV":
               exportTo = LlExportTarget.Text;
               suffix = ".csv";
               break;
            case "XML":
               exportTo = LlExportTarget.Xml;
               suffix = StringTable.CachedString2694();
               break;
            default:
               return;
         }

         // An empty return means fertigExport_Click failed and has already closed the form with
         // Cancel.
         if (fertigExport_Click(exportTo, AppSettings.UserAppData + PrParameter.ExportName + suffix, chPDFEncryption.Checked ? 1 : 2) == "") return;
         DialogResult = DialogResult.Yes;
         Close();
      }

      /// <summary>
      /// Exportiert die Datei im gewählten Format
      /// </summary>
      /// <param name="exportTo">Zielformat</param>
      /// <param name="exportpath">Exportpfad / Dateiname</param>
      /// <param name="pdfcrypted">So wird verfahren, wenn es als PDF exportiert wird</param>
      private string fertigExport_Click(LlExportTarget exportTo, string exportpath, int pdfcrypted = 1)
      {
         try
         {
            string ret;
            // GetUniqueFileName is applied to the requested path, and the returned name is the one
            // exported and handed back to the caller.
            string exportfile = StringExtensions.GetUniqueFileName(exportpath, false);
            DCheck();
            ExportConfiguration exconfig = new ExportConfiguration(exportTo, exportfile, GetProjectFilePath());

            //Documentinfo bereits anzeigen beim Documentclosedialog, deshalb muss etwas vorgegeben sein
            if (exportTo == LlExportTarget.Pdf && PrParameter != null)
            {
               // pdfcrypted is written as the printing option, and as the file-encryption option
               // only while the encryption box is checked. The title is only set for a known
               // Vorgang (ID above 0).
               ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEnablePrinting, pdfcrypted.ToString());
               if (this.chPDFEncryption.Checked) ListLabelEngine.ExportOptions.Add(LlExportOption.PdfEncryptionEncryptFile, pdfcrypted.ToString());
               ListLabelEngine.ExportOptions.Add(LlExportOption.PdfAuthor, StringTable.CachedString3383() + AppContext.Mitarbeiter.UserLogin);
               if (PrParameter.VorgangsID > 0) ListLabelEngine.ExportOptions.Add(LlExportOption.PdfTitle, PrParameter.VorgangsArt + " " + PrParameter.VorgangsNr);
            }

            exconfig.BoxType = LlBoxType.NormalMeter;
            exconfig.ProjectType = LlProject.List;
            // E-invoice exports do not open the result.
            exconfig.ShowResult = !PrParameter.eRechnung;

            ListLabelEngine.Export(exconfig);

            // The export path and Drucktyp Export are only returned after Export completes; any
            // exception returns "" after closing with Cancel.
            Drucktyp = App.SerialNumbers.PrintAction.Export;
            ret = exportfile;
            return ret;
         }

         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "Exportieren", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            DialogResult = DialogResult.Cancel;
            Close();
         }
         return "";
      }

      private void Button25_Click(object sender, EventArgs e)
      {
         // The mail PDF always goes to a fixed name built from ExportName under app data, without
         // the uniqueness step used by other exports.
         string email_Docpath = AppSettings.UserAppData + PrParameter.ExportName + StringTable.CachedString2883();

         Boolean abgebrochen = false;
         try
         {
            DCheck();
            ExportConfiguration ex = new ExportConfiguration(LlExportTarget.Pdf, email_Docpath, GetProjectFilePath());
            //Documentinfo bereits anzeigen beim Documentclosedialog, deshalb muss etwas vorgegeben sein
            if (PrParameter != null)
            {
               ListLabelEngine.ExportOptions.Add(LlExportOption.PdfAuthor, StringTable.CachedString3383() + AppContext.Mitarbeiter.UserLogin);

               ListLabelEngine.ExportOptions.Add(LlExportOption.PdfTitle, PrParameter.VorgangsArt + " " + PrParameter.VorgangsNr);
            }

            ex.BoxType = LlBoxType.NormalMeter;
            ex.ProjectType = LlProject.List;
            ex.ShowResult = false;

            ListLabelEngine.Export(ex);

            ListLabelEngine.Core.LlSetOption(206, 0);
            List<Attachment> attmails = new List<Attachment>();
            // Plain invoices attach the exported PDF. E-invoices skip it and attach only the copy
            // produced by EmbedInPdf, and only if that file was created.
            if (!PrParameter.eRechnung)
            {
               attmails.Add(new Attachment(email_Docpath));
               FibuBelegPfad = email_Docpath;
            }
            if (PrParameter.eRechnungGenerator != null)
            {
               // The embedded copy is named ExportName plus the profile prefix plus the PDF
               // suffix. EmbedInPdf receives the target path and the source PDF.
               string zfpdfpath = AppSettings.UserAppData + PrParameter.ExportName + PrParameter.eRechnungExtName.Prefix + StringTable.CachedString2883();
               PrParameter.eRechnungGenerator.EmbedInPdf(zfpdfpath, email_Docpath);
               if (System.IO.File.Exists(zfpdfpath))
               {
                  attmails.Add(new Attachment(zfpdfpath));
                  FibuBelegPfad = zfpdfpath;
               }
            }

            // The mail is built from the attachments, the recipient and sender texts as edited in
            // the combo boxes, and the mail body converted from RTF to plain text.
            DruckResultFile = MailComposer.ComposeAndOpenEmail(attmails, cbMailAdresse.Text, cbMailFrom.Text, PrParameter.MailBetreff, RtfConverter.RtfToText(PrParameter.Mailtext));
         }
         catch (LL_User_Aborted_Exception) { abgebrochen = true; }
         catch (Exception ex)
         {
            abgebrochen = true;
            MessageBox.Show(ex.Message, "Exportieren", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
         // A user abort or any error reports Cancel; otherwise the result is Yes.
         DialogResult = abgebrochen ? DialogResult.Cancel : DialogResult.Yes;
         Close();
      }
      private void PreviewControl1_PageChanged(object sender, ListLabelPreviewControl.PageChangedEventArgs e)
      {
      }

      /// <summary>
      /// Also wired to cbCopy.Click and cbBackground.Click, so toggling those boxes re-renders the
      /// preview with the new variables. Render errors are silent unless their text contains
      /// "Parameter".
      /// </summary>
      private void cbLLDokument_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (File.Exists(GetProjectFilePath()))
         {
            DCheck();
            // Creates the preview on demand in case this handler fires before initVorschau has
            // run.
            if (PreviewControl == null) initVorschau();
            ListLabelEngine.PreviewControl = PreviewControl;
            PreviewControl.ShowUnprintableArea = true;
            try
            {
               ListLabelEngine.Print(ProjectType, GetProjectFilePath(), false, LlPrintMode.Preview, LlBoxType.NormalMeter, "", false, "");
            }
            catch (Exception ex)
            {
               if (ex.ToString().Contains("Parameter")) MessageBox.Show("Die Datei konte nicht gedruckt werde - bitte melde dich bei dev@vendor.example");
            }
         }
      }

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Disposes the component container only on explicit disposal, then lets the base form
      /// release its controls.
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
      /// Builds and lays out all controls and subscribes Load, FormClosing and the button handlers.
      /// The Name values "btnfertig", "btnexport" and "btnmailsenden" are the keys button_Click and
      /// StartWithButton look up, so renaming them changes behaviour.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintDialog));
         this.cbLLDokument = new System.Windows.Forms.ComboBox();
         this.cbPrinter = new System.Windows.Forms.ComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.DruckCopies = new System.Windows.Forms.NumericUpDown();
         this.cbBackground = new System.Windows.Forms.CheckBox();
         this.cbCopy = new System.Windows.Forms.CheckBox();
         this.chAusblenden = new System.Windows.Forms.CheckBox();
         this.cbAGB = new System.Windows.Forms.CheckBox();
         this.cbLetzteSeite = new System.Windows.Forms.CheckBox();
         this.chkDuplex = new System.Windows.Forms.CheckBox();
         this.label4 = new System.Windows.Forms.Label();
         this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
         this.pnlVorschau = new System.Windows.Forms.Panel();
         this.pnlLeft = new System.Windows.Forms.Panel();
         this.TAB = new Components.StyledTabControl();
         this.tabEMail = new System.Windows.Forms.TabPage();
         this.btn_Senden = new Grids.FlatButton();
         this.lMailempfangWarning = new System.Windows.Forms.Label();
         this.chk_eRechnung = new System.Windows.Forms.CheckBox();
         this.cbMailAdresse = new Grids.StyledComboBox();
         this.cbMailFrom = new Grids.StyledComboBox();
         this.lEmpfaenger = new System.Windows.Forms.Label();
         this.lMailvon = new System.Windows.Forms.Label();
         this.tabDrucken = new System.Windows.Forms.TabPage();
         this.btn_Druck = new Grids.FlatButton();
         this.tabExport = new System.Windows.Forms.TabPage();
         this.cbExports = new System.Windows.Forms.ComboBox();
         this.btn_Export = new Grids.FlatButton();
         this.lNotCypted = new System.Windows.Forms.Label();
         this.chPDFEncryption = new System.Windows.Forms.CheckBox();
         this.pnlTop = new System.Windows.Forms.Panel();
         this.custButton1 = new Grids.FlatButton();
         this.bNeueDruckvorlageErstellen = new App.PositionedUnderlineButton();
         this.picLL = new System.Windows.Forms.PictureBox();
         this.hAllgemeine = new Components.HelpButton();
         this.pLinieVertikal = new System.Windows.Forms.Panel();
         this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
         this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
         this.Header.SuspendLayout();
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
         // Header
         // 
         this.Header.Controls.Add(this.hAllgemeine);
         this.Header.HeaderText = StringTable.CachedString3396();
         this.Header.LinieKopf_Visible = true;
         this.Header.Location = new System.Drawing.Point(2, 2);
         this.Header.Logo = ((System.Drawing.Image)(resources.GetObject(StringTable.HeaderLogoKey())));
         this.Header.LogoAbstandY = -1;
         this.Header.Size = new System.Drawing.Size(852, 32);
         this.Header.Controls.SetChildIndex(this.CancelButton, 0);
         this.Header.Controls.SetChildIndex(this.OkButton, 0);
         this.Header.Controls.SetChildIndex(this.hAllgemeine, 0);
         // 
         // OkButton
         // 
         this.OkButton.FlatAppearance.BorderSize = 0;
         this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.OkButton.Location = new System.Drawing.Point(738, 0);
         this.OkButton.Size = new System.Drawing.Size(10, 30);
         this.OkButton.Visible = false;
         // 
         // CancelButton
         // 
         this.CancelButton.FlatAppearance.BorderSize = 0;
         this.CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.CancelButton.Image = Icons.logout18w;
         this.CancelButton.Location = new System.Drawing.Point(748, 0);
         this.CancelButton.Size = new System.Drawing.Size(104, 30);
         this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.CancelButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CopyLL_Click);
         // 
         // cbLLDokument
         // 
         this.cbLLDokument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbLLDokument.FormattingEnabled = true;
         this.cbLLDokument.ItemHeight = 15;
         this.cbLLDokument.Location = new System.Drawing.Point(67, 38);
         this.cbLLDokument.Name = StringTable.CachedString3397();
         this.cbLLDokument.Size = new System.Drawing.Size(152, 23);
         this.cbLLDokument.TabIndex = 8;
         this.cbLLDokument.TabStop = false;
         // 
         // cbPrinter
         // 
         this.cbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbPrinter.FormattingEnabled = true;
         this.cbPrinter.ItemHeight = 13;
         this.cbPrinter.Location = new System.Drawing.Point(68, 83);
         this.cbPrinter.Name = StringTable.CachedString3398();
         this.cbPrinter.Size = new System.Drawing.Size(144, 21);
         this.cbPrinter.TabIndex = 7;
         this.cbPrinter.TabStop = false;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(9, 84);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(45, 13);
         this.label1.TabIndex = 77;
         this.label1.Text = StringTable.GetCachedString1165();
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(10, 41);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(51, 15);
         this.label2.TabIndex = 78;
         this.label2.Text = StringTable.CachedString3399();
         // 
         // DruckCopies
         // 
         this.DruckCopies.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.DruckCopies.Location = new System.Drawing.Point(14, 58);
         this.DruckCopies.Name = StringTable.CachedString3400();
         this.DruckCopies.Size = new System.Drawing.Size(37, 20);
         this.DruckCopies.TabIndex = 5;
         this.DruckCopies.TabStop = false;
         this.DruckCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
         // 
         // cbBackground
         // 
         this.cbBackground.AutoSize = true;
         this.cbBackground.Location = new System.Drawing.Point(12, 85);
         this.cbBackground.Name = StringTable.CachedString3401();
         this.cbBackground.Size = new System.Drawing.Size(93, 19);
         this.cbBackground.TabIndex = 12;
         this.cbBackground.TabStop = false;
         this.cbBackground.Text = StringTable.CachedString3402();
         this.cbBackground.UseVisualStyleBackColor = true;
         // 
         // cbCopy
         // 
         this.cbCopy.AutoSize = true;
         this.cbCopy.Location = new System.Drawing.Point(12, 66);
         this.cbCopy.Name = StringTable.CachedString3403();
         this.cbCopy.Size = new System.Drawing.Size(90, 19);
         this.cbCopy.TabIndex = 11;
         this.cbCopy.TabStop = false;
         this.cbCopy.Text = StringTable.CachedString3404();
         this.cbCopy.UseVisualStyleBackColor = true;
         this.cbCopy.Click += new System.EventHandler(this.cbLLDokument_SelectedIndexChanged);
         // 
         // chAusblenden
         // 
         this.chAusblenden.AutoSize = true;
         this.chAusblenden.Location = new System.Drawing.Point(12, 104);
         this.chAusblenden.Name = StringTable.CachedString3405();
         this.chAusblenden.Size = new System.Drawing.Size(122, 19);
         this.chAusblenden.TabIndex = 93;
         this.chAusblenden.TabStop = false;
         this.chAusblenden.Text = StringTable.CachedString3406();
         this.chAusblenden.UseVisualStyleBackColor = true;
         // 
         // cbAGB
         // 
         this.cbAGB.AutoSize = true;
         this.cbAGB.Location = new System.Drawing.Point(127, 85);
         this.cbAGB.Name = StringTable.CachedString3407();
         this.cbAGB.Size = new System.Drawing.Size(51, 19);
         this.cbAGB.TabIndex = 92;
         this.cbAGB.TabStop = false;
         this.cbAGB.Text = StringTable.CachedString3408();
         this.cbAGB.UseVisualStyleBackColor = true;
         // 
         // cbLetzteSeite
         // 
         this.cbLetzteSeite.AutoSize = true;
         this.cbLetzteSeite.Location = new System.Drawing.Point(127, 65);
         this.cbLetzteSeite.Name = StringTable.CachedString3409();
         this.cbLetzteSeite.Size = new System.Drawing.Size(93, 19);
         this.cbLetzteSeite.TabIndex = 92;
         this.cbLetzteSeite.TabStop = false;
         this.cbLetzteSeite.Text = StringTable.CachedString3410();
         this.cbLetzteSeite.UseVisualStyleBackColor = true;
         // 
         // chkDuplex
         // 
         this.chkDuplex.AutoSize = true;
         this.chkDuplex.Location = new System.Drawing.Point(117, 58);
         this.chkDuplex.Name = StringTable.CachedString3411();
         this.chkDuplex.Size = new System.Drawing.Size(98, 19);
         this.chkDuplex.TabIndex = 87;
         this.chkDuplex.Text = StringTable.CachedString3412();
         this.chkDuplex.UseVisualStyleBackColor = true;
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(58, 59);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(37, 13);
         this.label4.TabIndex = 86;
         this.label4.Text = StringTable.CachedString3413();
         // 
         // openFileDialog
         // 
         this.openFileDialog.DefaultExt = StringTable.CachedString3414();
         this.openFileDialog.FileName = StringTable.CachedString3415();
         this.openFileDialog.Filter = StringTable.CachedString3416();
         this.openFileDialog.Title = StringTable.CachedString3417();
         // 
         // pnlVorschau
         // 
         this.pnlVorschau.BackColor = System.Drawing.Color.DarkGray;
         this.pnlVorschau.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlVorschau.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
         this.pnlVorschau.Location = new System.Drawing.Point(237, 34);
         this.pnlVorschau.Name = StringTable.CachedString3418();
         this.pnlVorschau.Size = new System.Drawing.Size(617, 719);
         this.pnlVorschau.TabIndex = 87;
         // 
         // pnlLeft
         // 
         this.pnlLeft.BackColor = System.Drawing.Color.White;
         this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.pnlLeft.Controls.Add(this.TAB);
         this.pnlLeft.Controls.Add(this.pnlTop);
         this.pnlLeft.Controls.Add(this.bNeueDruckvorlageErstellen);
         this.pnlLeft.Controls.Add(this.picLL);
         this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
         this.pnlLeft.ForeColor = System.Drawing.SystemColors.ControlText;
         this.pnlLeft.Location = new System.Drawing.Point(2, 34);
         this.pnlLeft.Name = StringTable.CachedString3419();
         this.pnlLeft.Size = new System.Drawing.Size(234, 719);
         this.pnlLeft.TabIndex = 95;
         // 
         // TAB
         // 
         this.TAB.Controls.Add(this.tabEMail);
         this.TAB.Controls.Add(this.tabDrucken);
         this.TAB.Controls.Add(this.tabExport);
         this.TAB.DisplayStyle = ThemeStyle.VS20102;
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
         this.TAB.Name = "TAB";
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
         this.tabEMail.Name = StringTable.CachedString3420();
         this.tabEMail.Size = new System.Drawing.Size(224, 430);
         this.tabEMail.TabIndex = 1;
         this.tabEMail.Text = StringTable.GetCachedString1191();
         // 
         // btn_Senden
         // 
         this.btn_Senden.AutoSize = true;
         this.btn_Senden.BackColor = System.Drawing.SystemColors.HotTrack;
         this.btn_Senden.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btn_Senden.Dock = System.Windows.Forms.DockStyle.Top;
         this.btn_Senden.FlatAppearance.BorderSize = 10;
         this.btn_Senden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btn_Senden.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btn_Senden.ForeColor = System.Drawing.Color.White;
         this.btn_Senden.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btn_Senden.Location = new System.Drawing.Point(0, 0);
         this.btn_Senden.Name = "btnmailsenden";
         this.btn_Senden.Size = new System.Drawing.Size(224, 49);
         this.btn_Senden.TabIndex = 97;
         this.btn_Senden.Text = StringTable.CachedString3421();
         this.btn_Senden.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
         this.btn_Senden.ToolTipText = null;
         this.btn_Senden.UseVisualStyleBackColor = false;
         this.btn_Senden.Click += new System.EventHandler(this.button_Click);
         // 
         // lMailempfangWarning
         // 
         this.lMailempfangWarning.BackColor = System.Drawing.Color.Goldenrod;
         this.lMailempfangWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.lMailempfangWarning.ForeColor = System.Drawing.Color.Black;
         this.lMailempfangWarning.Location = new System.Drawing.Point(0, 384);
         this.lMailempfangWarning.Name = StringTable.CachedString3422();
         this.lMailempfangWarning.Padding = new System.Windows.Forms.Padding(10, 6, 3, 3);
         this.lMailempfangWarning.Size = new System.Drawing.Size(224, 46);
         this.lMailempfangWarning.TabIndex = 93;
         this.lMailempfangWarning.Text = StringTable.CachedString3423();
         // 
         // chk_eRechnung
         // 
         this.chk_eRechnung.AutoSize = true;
         this.chk_eRechnung.Location = new System.Drawing.Point(12, 144);
         this.chk_eRechnung.Name = StringTable.CachedString3424();
         this.chk_eRechnung.Size = new System.Drawing.Size(146, 19);
         this.chk_eRechnung.TabIndex = 89;
         this.chk_eRechnung.Text = StringTable.CachedString3425();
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
         this.cbMailAdresse.Name = StringTable.CachedString3426();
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
         this.cbMailFrom.Name = StringTable.CachedString3427();
         this.cbMailFrom.Size = new System.Drawing.Size(203, 21);
         this.cbMailFrom.TabIndex = 58;
         this.cbMailFrom.TabStop = false;
         // 
         // lEmpfaenger
         // 
         this.lEmpfaenger.Location = new System.Drawing.Point(10, 97);
         this.lEmpfaenger.Name = StringTable.CachedString3428();
         this.lEmpfaenger.Size = new System.Drawing.Size(88, 18);
         this.lEmpfaenger.TabIndex = 89;
         this.lEmpfaenger.Text = StringTable.CachedString3429();
         // 
         // lMailvon
         // 
         this.lMailvon.Location = new System.Drawing.Point(10, 52);
         this.lMailvon.Name = StringTable.CachedString3430();
         this.lMailvon.Size = new System.Drawing.Size(85, 18);
         this.lMailvon.TabIndex = 85;
         this.lMailvon.Text = StringTable.CachedString3431();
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
         this.tabDrucken.Name = StringTable.CachedString3432();
         this.tabDrucken.Size = new System.Drawing.Size(224, 430);
         this.tabDrucken.TabIndex = 0;
         this.tabDrucken.Text = StringTable.GetCachedString1269();
         // 
         // btn_Druck
         // 
         this.btn_Druck.BackColor = System.Drawing.SystemColors.HotTrack;
         this.btn_Druck.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btn_Druck.Dock = System.Windows.Forms.DockStyle.Top;
         this.btn_Druck.FlatAppearance.BorderSize = 10;
         this.btn_Druck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btn_Druck.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btn_Druck.ForeColor = System.Drawing.Color.White;
         this.btn_Druck.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btn_Druck.Location = new System.Drawing.Point(0, 0);
         this.btn_Druck.Name = "btnfertig";
         this.btn_Druck.Size = new System.Drawing.Size(224, 49);
         this.btn_Druck.TabIndex = 89;
         this.btn_Druck.TabStop = false;
         this.btn_Druck.Text = StringTable.GetCachedString1269();
         this.btn_Druck.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
         this.btn_Druck.ToolTipText = null;
         this.btn_Druck.UseVisualStyleBackColor = false;
         this.btn_Druck.Click += new System.EventHandler(this.button_Click);
         // 
         // tabExport
         // 
         this.tabExport.Controls.Add(this.cbExports);
         this.tabExport.Controls.Add(this.btn_Export);
         this.tabExport.Controls.Add(this.lNotCypted);
         this.tabExport.Controls.Add(this.chPDFEncryption);
         this.tabExport.Location = new System.Drawing.Point(4, 23);
         this.tabExport.Name = StringTable.CachedString3433();
         this.tabExport.Size = new System.Drawing.Size(224, 430);
         this.tabExport.TabIndex = 2;
         this.tabExport.Text = StringTable.CachedString3434();
         this.tabExport.UseVisualStyleBackColor = true;
         // 
         // cbExports
         // 
         this.cbExports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbExports.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.cbExports.FormattingEnabled = true;
         this.cbExports.ItemHeight = 13;
         this.cbExports.Items.AddRange(new object[] {
            "PDF",
            "Word",
            "Html",
            "Excel",
            "CSV",
            "XML"});
         this.cbExports.Location = new System.Drawing.Point(8, 78);
         this.cbExports.Name = StringTable.CachedString3435();
         this.cbExports.Size = new System.Drawing.Size(204, 21);
         this.cbExports.TabIndex = 94;
         this.cbExports.TabStop = false;
         // 
         // btn_Export
         // 
         this.btn_Export.AutoSize = true;
         this.btn_Export.BackColor = System.Drawing.SystemColors.HotTrack;
         this.btn_Export.Cursor = System.Windows.Forms.Cursors.Hand;
         this.btn_Export.Dock = System.Windows.Forms.DockStyle.Top;
         this.btn_Export.FlatAppearance.BorderSize = 10;
         this.btn_Export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btn_Export.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btn_Export.ForeColor = System.Drawing.Color.White;
         this.btn_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.btn_Export.Location = new System.Drawing.Point(0, 0);
         this.btn_Export.Name = "btnexport";
         this.btn_Export.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.btn_Export.Size = new System.Drawing.Size(224, 49);
         this.btn_Export.TabIndex = 97;
         this.btn_Export.TabStop = false;
         this.btn_Export.Text = StringTable.CachedString3436();
         this.btn_Export.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
         this.btn_Export.ToolTipText = null;
         this.btn_Export.UseVisualStyleBackColor = false;
         this.btn_Export.Click += new System.EventHandler(this.btnExport_Click);
         // 
         // lNotCypted
         // 
         this.lNotCypted.AutoSize = true;
         this.lNotCypted.ForeColor = System.Drawing.Color.DarkSlateGray;
         this.lNotCypted.Location = new System.Drawing.Point(6, 58);
         this.lNotCypted.Name = StringTable.CachedString3437();
         this.lNotCypted.Size = new System.Drawing.Size(80, 13);
         this.lNotCypted.TabIndex = 96;
         this.lNotCypted.Text = StringTable.CachedString3438();
         this.lNotCypted.Visible = false;
         // 
         // chPDFEncryption
         // 
         this.chPDFEncryption.AutoSize = true;
         this.chPDFEncryption.Checked = true;
         this.chPDFEncryption.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chPDFEncryption.Location = new System.Drawing.Point(91, 57);
         this.chPDFEncryption.Name = StringTable.CachedString3439();
         this.chPDFEncryption.Size = new System.Drawing.Size(125, 19);
         this.chPDFEncryption.TabIndex = 95;
         this.chPDFEncryption.TabStop = false;
         this.chPDFEncryption.Text = StringTable.CachedString3440();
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
         this.pnlTop.Name = StringTable.CachedString3441();
         this.pnlTop.Size = new System.Drawing.Size(232, 144);
         this.pnlTop.TabIndex = 0;
         // 
         // custButton1
         // 
         this.custButton1.BackColor = System.Drawing.Color.SteelBlue;
         this.custButton1.Cursor = System.Windows.Forms.Cursors.Hand;
         this.custButton1.Dock = System.Windows.Forms.DockStyle.Top;
         this.custButton1.FlatAppearance.BorderSize = 0;
         this.custButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.custButton1.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.custButton1.ForeColor = System.Drawing.Color.White;
         this.custButton1.Location = new System.Drawing.Point(0, 0);
         this.custButton1.Name = StringTable.CachedString3442();
         this.custButton1.Size = new System.Drawing.Size(232, 27);
         this.custButton1.TabIndex = 95;
         this.custButton1.Text = StringTable.CachedString3443();
         this.custButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.custButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.custButton1.ToolTipText = null;
         this.custButton1.UseVisualStyleBackColor = false;
         // 
         // bNeueDruckvorlageErstellen
         // 
         this.bNeueDruckvorlageErstellen.BackColor = System.Drawing.Color.LightSteelBlue;
         this.bNeueDruckvorlageErstellen.Cursor = System.Windows.Forms.Cursors.Hand;
         this.bNeueDruckvorlageErstellen.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.bNeueDruckvorlageErstellen.FlatAppearance.BorderSize = 0;
         this.bNeueDruckvorlageErstellen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.bNeueDruckvorlageErstellen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.bNeueDruckvorlageErstellen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.bNeueDruckvorlageErstellen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.CachedString3444())));
         this.bNeueDruckvorlageErstellen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.bNeueDruckvorlageErstellen.Location = new System.Drawing.Point(0, 601);
         this.bNeueDruckvorlageErstellen.Margin = new System.Windows.Forms.Padding(0);
         this.bNeueDruckvorlageErstellen.Name = StringTable.CachedString3445();
         this.bNeueDruckvorlageErstellen.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
         this.bNeueDruckvorlageErstellen.Size = new System.Drawing.Size(232, 28);
         this.bNeueDruckvorlageErstellen.TabIndex = 198;
         this.bNeueDruckvorlageErstellen.TabStop = false;
         this.bNeueDruckvorlageErstellen.Text = StringTable.CachedString3446();
         this.bNeueDruckvorlageErstellen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.bNeueDruckvorlageErstellen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.bNeueDruckvorlageErstellen.UlManualX = -16;
         this.bNeueDruckvorlageErstellen.UlWidthAdd = 5;
         this.bNeueDruckvorlageErstellen.UnderlineColor = System.Drawing.Color.DimGray;
         this.bNeueDruckvorlageErstellen.UnderlineHeight = 1;
         this.bNeueDruckvorlageErstellen.UseVisualStyleBackColor = false;
         this.bNeueDruckvorlageErstellen.Click += new System.EventHandler(this.btn_FormAnlegen_Click);
         // 
         // picLL
         // 
         this.picLL.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.picLL.Image = Icons.LL;
         this.picLL.InitialImage = Icons.LL;
         this.picLL.Location = new System.Drawing.Point(0, 629);
         this.picLL.Name = StringTable.CachedString3447();
         this.picLL.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
         this.picLL.Size = new System.Drawing.Size(232, 88);
         this.picLL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.picLL.TabIndex = 152;
         this.picLL.TabStop = false;
         this.picLL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbPreview_MouseDown);
         // 
         // hAllgemeine
         // 
         this.hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
         this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
         this.hAllgemeine.FlatAppearance.BorderSize = 0;
         this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
         this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
         this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.hAllgemeine.Font = new System.Drawing.Font(StringTable.DefaultFontName(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.hAllgemeine.HilfeDBName = StringTable.CachedString3448();
         this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
         this.hAllgemeine.HilfeGlobal_ReadOnly = false;
         this.hAllgemeine.HilfeKopfzeile = StringTable.CachedString3449();
         this.hAllgemeine.Image = Icons.iHelp;
         this.hAllgemeine.Location = new System.Drawing.Point(661, 2);
         this.hAllgemeine.Name = "hAllgemeine";
         this.hAllgemeine.Size = new System.Drawing.Size(24, 24);
         this.hAllgemeine.TabIndex = 121;
         this.hAllgemeine.TabStop = false;
         this.hAllgemeine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.hAllgemeine.ToolTipText = null;
         this.hAllgemeine.UseVisualStyleBackColor = false;
         // 
         // pLinieVertikal
         // 
         this.pLinieVertikal.Dock = System.Windows.Forms.DockStyle.Left;
         this.pLinieVertikal.Location = new System.Drawing.Point(236, 34);
         this.pLinieVertikal.Name = StringTable.CachedString3450();
         this.pLinieVertikal.Size = new System.Drawing.Size(1, 719);
         this.pLinieVertikal.TabIndex = 3;
         // 
         // printPreviewDialog1
         // 
         this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
         this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
         this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
         this.printPreviewDialog1.Enabled = true;
         this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.CachedString3451())));
         this.printPreviewDialog1.Name = StringTable.CachedString3452();
         this.printPreviewDialog1.Visible = false;
         // 
         // PrintDialog
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
         this.ClientSize = new System.Drawing.Size(856, 755);
         this.Controls.Add(this.pnlVorschau);
         this.Controls.Add(this.pLinieVertikal);
         this.Controls.Add(this.pnlLeft);
         this.Name = StringTable.CachedString3453();
         this.Padding = new System.Windows.Forms.Padding(2);
         this.Text = StringTable.CachedString3453();
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintDialog_FormClosing);
         this.Load += new System.EventHandler(this.PrintDialog_Load);
         this.Controls.SetChildIndex(this.Header, 0);
         this.Controls.SetChildIndex(this.pnlLeft, 0);
         this.Controls.SetChildIndex(this.pLinieVertikal, 0);
         this.Controls.SetChildIndex(this.pnlVorschau, 0);
         this.Header.ResumeLayout(false);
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

      /// <summary>
      /// Holds layout names without extension; GetProjectFilePath turns the selection into the full
      /// .lst path.
      /// </summary>
      private System.Windows.Forms.ComboBox cbLLDokument;
      private System.Windows.Forms.ComboBox cbPrinter;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.NumericUpDown DruckCopies;
      private System.Windows.Forms.CheckBox cbBackground;
      private System.Windows.Forms.CheckBox cbCopy;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.OpenFileDialog openFileDialog;
      private System.Windows.Forms.Panel pnlVorschau;
      private Components.HelpButton hAllgemeine;
      private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
      private System.Windows.Forms.CheckBox chkDuplex;
      private App.PositionedUnderlineButton bNeueDruckvorlageErstellen;
      private System.Windows.Forms.CheckBox cbAGB;
      private System.Windows.Forms.CheckBox cbLetzteSeite;
      private System.Windows.Forms.CheckBox chAusblenden;
      private System.Windows.Forms.Panel pLinieVertikal;
      private System.Windows.Forms.Panel pnlLeft;
      private Grids.FlatButton custButton1;
      private Components.StyledTabControl TAB;
      private System.Windows.Forms.TabPage tabEMail;
      private Grids.FlatButton btn_Senden;
      private System.Windows.Forms.Label lMailempfangWarning;
      public System.Windows.Forms.CheckBox chk_eRechnung;
      private Grids.StyledComboBox cbMailAdresse;
      private Grids.StyledComboBox cbMailFrom;
      private System.Windows.Forms.Label lEmpfaenger;
      private System.Windows.Forms.Label lMailvon;
      private System.Windows.Forms.TabPage tabDrucken;
      private Grids.FlatButton btn_Druck;
      private System.Windows.Forms.TabPage tabExport;
      private Grids.FlatButton btn_Export;
      private System.Windows.Forms.Label lNotCypted;
      private System.Windows.Forms.ComboBox cbExports;
      private System.Windows.Forms.CheckBox chPDFEncryption;
      private System.Windows.Forms.Panel pnlTop;
      private System.Windows.Forms.PictureBox picLL;
      private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

      /// <summary>
      /// Collects everything the dialog needs from the caller. LoadFromVorgang and LoadFromMahnung
      /// fill it from data rows, and several properties read those stored rows on each access.
      /// </summary>
      public class PrintParameters
      {
         /// <summary>
         /// Order matters: the dialog preselects the first entry, and an empty list removes the
         /// e-mail tab.
         /// </summary>
         public List<string> MailTo { get; set; } = new List<string>();
         public List<string> MailFrom { get; set; } = new List<string>();
         public string MailCC { get; set; }
         public string Mailtext { get; set; }
         public string MailBetreff { get; set; }
         public string ExportName { get; set; }
         public string eRechnungXml { get; set; } = "";
         public string eMailRechnung
         {
            get { return DataRowReader.GetValue(AdressRow, StringTable.CachedString2823(), ""); }
         }
         public App.Invoicing.InvoiceBuilder eRechnungGenerator { get; set; }
         public Entities.OutputProfile eRechnungExtName { get; set; }
         /// <summary>
         /// Number of extra copies; the dialog adds one for the original.
         /// </summary>
         public int AnzahlKopien { get; set; }
         public int VorgangsArtCode
         {
            get { return DataRowReader.GetValue(VorgangRow, StringTable.VorgangsArtCodeKey(), 0); }
         }
         public int VorgangsID { get; set; }
         public string VorgangsNr { get; set; }
         public string VorgangsArt { get; set; }
         public string UserLogin
         {
            get { return AppContext.Mitarbeiter.UserLogin; }
         }
         public Boolean MailShowDialog { get; set; }
         public Boolean openAdobe { get; set; }
         /// <summary>
         /// True when the Vorgang row's flag column holds a value above 0; a missing row or value
         /// yields the default 0 and therefore false.
         /// </summary>
         public Boolean eRechnung
         {
            get { return DataRowReader.GetValue(VorgangRow, StringTable.CachedString2828(), 0) > 0; }
         }
         public string AdressUstId
         {
            get { return DataRowReader.GetValue(AdressRow, StringTable.CachedString4278(), ""); }
         }
         /// <summary>
         /// Stays notset unless LoadAddresses finds at least one recipient; PrintDialog_Load only
         /// shows the consent text when it is not notset.
         /// </summary>
         public ApprovalState MailSendConfirmed { get; set; } = ApprovalState.notset;
         public Boolean MailProvider { get; set; }
         public Dictionary<string, string> Values { get; set; }

         /// <summary>
         /// Adds only non-empty values that are not yet listed. The comparison is
         /// exact, so case variants count as different entries.
         /// </summary>
         public void AddMailTo(string mailto)
         {
            // A blank or whitespace-only address is skipped; for example, "  " adds nothing.
            if (!string.IsNullOrWhiteSpace(mailto) && MailTo.Count(m => m == mailto) == 0) MailTo.Add(mailto);
         }
         public void AddMailFrom(string mailfrom)
         {
            if (!string.IsNullOrWhiteSpace(mailfrom) && MailFrom.Count(m => m == mailfrom) == 0) MailFrom.Add(mailfrom);
         }
         /// <summary>
         /// showDialog and openAdobeReader are only stored here; the shown dialog code does not
         /// read MailShowDialog or openAdobe.
         /// </summary>
         public void SetMailDefaults(string exportName, string betreff, string mailtext, Boolean showDialog = true, Boolean openAdobeReader = false)
         {
            ExportName = exportName;
            MailBetreff = betreff;
            Mailtext = mailtext;
            MailShowDialog = showDialog;
            openAdobe = openAdobeReader;
         }

         /// <summary>
         /// The rows stay referenced so the computed properties above can read current column
         /// values later.
         /// </summary>
         private DataRow VorgangRow { get; set; }
         private DataRow AdressRow { get; set; }
         private DataRow VorgangsArtRow { get; set; }
         private DataRow MahnRow { get; set; }

         public void LoadFromVorgang(DataRow vorgang, DataRow adresse, DataRow vorgangsart)
         {
            VorgangRow = vorgang;
            AdressRow = adresse;
            VorgangsArtRow = vorgangsart;
            VorgangsArt = DataRowReader.GetValue(vorgang, StringTable.VorgangsArtKey(), "");
            VorgangsID = DataRowReader.GetValue(vorgang, StringTable.IdKey(), 0);
            VorgangsNr = DataRowReader.GetValue(vorgang, StringTable.VorgangsNrKey(), "");
            // Recipients are gathered before senders, and AnzahlKopien and the mail texts come
            // from the Vorgangsart row.
            LoadAddresses(adresse, vorgang);
            LoadMailAddresses();
            AnzahlKopien = DataRowReader.GetValue(vorgangsart, StringTable.GetCachedString5160(), 0);
            // The export name is the Vorgangsart name (or the default name) followed by the
            // Vorgang number. The last two columns go through Convert.ToBoolean, which throws on
            // DBNull, so they must hold values.
            SetMailDefaults(DataRowReader.GetValue(vorgangsart, StringTable.GetCachedString5164(), StringTable.DefaultName()) + DataRowReader.GetValue(vorgang, StringTable.VorgangsNrKey(), 0).ToString(),
               DataRowReader.GetValue(vorgangsart, StringTable.GetCachedString5162(), StringTable.LoadString7475()),
               DataRowReader.GetValue(vorgangsart, StringTable.GetCachedString5163(), ""),
               Convert.ToBoolean(vorgangsart[StringTable.GetCachedString5167()]),
               Convert.ToBoolean(vorgangsart[StringTable.GetCachedString5166()]));
         }
         public void LoadFromMahnung(DataRow mahnung, DataRow adresse)
         {
            MahnRow = mahnung;
            AdressRow = adresse;
            VorgangsID = DataRowReader.GetValue(mahnung, StringTable.IdKey(), 0);
            VorgangsNr = DataRowReader.GetValue(mahnung, StringTable.CachedString4242(), "");
            VorgangsArt = StringTable.GetCachedString920();
            LoadAddresses(adresse, null);
            LoadMailAddresses();
            // Contact rows for the referenced record add further recipients; duplicates are
            // dropped by AddMailTo.
            DataTable kontakte = AppSettings.Sql.GetTable(string.Format(StringTable.LoadString7476(), DataRowReader.GetValue(mahnung, StringTable.GetCachedString970(), 0)), StringTable.DefaultName());
            foreach (DataRow kontakt in kontakte.Select())
            {
               AddMailTo(DataRowReader.GetValue(kontakt, StringTable.GetCachedString1191(), ""));
            }
            // The mail body is the RTF text converted to plain text, followed by the separator and
            // the configured reminder signature.
            SetMailDefaults(StringTable.GetCachedString920(), DataRowReader.GetValue(mahnung, StringTable.GetString1992(), ""), RtfConverter.RtfToText(DataRowReader.GetValue(mahnung, StringTable.GetString2187(), "")) + StringTable.SignatureSeparator() + Setting.SignaturFuerMahnungSenden, true, false);
            // Reminders print no extra copies, so the dialog shows a count of 1.
            AnzahlKopien = 0;
         }
         public void LoadAddresses(DataRow adresse, DataRow vorgang)
         {
            // Candidate recipients in priority order: the Vorgang's mail address (falling back to
            // the address row's), an address from the SQL lookup, then the address row's second
            // mail column. The first added becomes the dialog default.
            AddMailTo(DataRowReader.GetValue(vorgang, StringTable.CachedString2823(), DataRowReader.GetValue(adresse, StringTable.CachedString2823(), "")));
            AddMailTo(AppSettings.Sql.GetScalar<string>(string.Format(StringTable.LoadString7477(), DataRowReader.GetValue(vorgang, StringTable.GetCachedString970(), 0), DataRowReader.GetValue(vorgang, StringTable.CachedString2800(), 0))));
            AddMailTo(DataRowReader.GetValue(adresse, StringTable.GetCachedString1191(), ""));
            // The consent state comes from the address row, with 2 as the default, and is only
            // read when some recipient exists.
            if (MailTo.Count > 0) MailSendConfirmed = (ApprovalState)DataRowReader.GetValue(adresse, StringTable.GetString5597(), 2);
         }
         public void LoadMailAddresses()
         {
            // Sender candidates in priority order: the Vorgangsart's sender, the logged-in
            // employee, then the company master data.
            if (VorgangsArtRow != null) AddMailFrom(DataRowReader.GetValue(VorgangsArtRow, StringTable.GetCachedString5165(), ""));
            AddMailFrom(AppContext.Mitarbeiter.eMail);
            AddMailFrom(AppContext.Stammdaten.eMail);
         }
      }
   }
}
