/*
 * Starts the Windows Forms application. Main first hooks up the exception handlers and assembly
 * resolvers. It then checks the install folder and prepares the native libraries, settings and
 * required libraries. Next it loops on a connection dialog until the database user is connected,
 * runs a database update when the stored version is behind, shows a login dialog, and finally runs
 * MainForm. The static properties Connect, Mitarbeiter, StartForm and IniFile hold process-wide
 * state that is set during this sequence. LogException serves both global exception handlers, and
 * BeginWait and EndWait share one counter so that nested calls switch the cursor only once.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddressEditor;
using App.Archiving;
using App.Business;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;

namespace App.Core
{
    static internal class Program
    {
       

        /// <summary>
        /// Set once in Main from SignatureVerifier.VerifyCurrentProcess and false until then;
        /// startup continues whatever the result.
        /// </summary>
        public static bool ValidCert { get; set; } = false;


        /// <summary>
        /// Created at type initialization, so it already exists when LogInUser calls Login on it.
        /// </summary>
        internal static SessionManager LogIn { get; set; } = new SessionManager();

        #region start

        #region Variablen

        /// <summary>
        /// Called from Main after the folder checks. The StringTable.GetText224() subfolder of the
        /// base directory is added to the native DLL search path only when it exists. Any failure
        /// in either step shows a warning, and startup continues.
        /// </summary>
        static private void InitializeNativeLibraries()
        {
            try
            {
                var path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetText224());

                if (System.IO.Directory.Exists(path))
                {
                    NativeMethods.SetDllDirectory(path);                   
                }

                // Runs before any window is created, because Main calls this method ahead of every
                // dialog and MainForm.
                NativeMethods.SetProcessDPIAware();            
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.ve() + ex.Message, StringTable.vF(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static DatabaseConnection _connect;

        /// <summary>
        /// Serializes appends in LogException, because the UI-thread and non-UI-thread handlers can
        /// both log at the same time.
        /// </summary>
        private static readonly object _logLock = new object();

        public static DatabaseConnection Connect { get => _connect; set => _connect = value; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static private User2 _mitarbeiter;

        public static User2 Mitarbeiter { get => _mitarbeiter; set => _mitarbeiter = value; }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static private MainForm _startForm;

        public static MainForm StartForm { get => _startForm; set => _startForm = value; }

        /// <summary>
        /// Reads MainForm's static HauptMenue, so it does not depend on StartForm having been
        /// assigned.
        /// </summary>
        static public ActionMenu HauptMenu => MainForm.HauptMenue;

        /// <summary>
        /// Before the main window exists (login, its constructor) the note is shown as a toast.
        /// </summary>
        static public void ShowToolTip(string Titel, string Message, int TimeMS = 5000, ToolTipIcon icon = ToolTipIcon.Info)
        {
            // On the toast path the icon argument is not passed on; only title, message and time
            // reach ToastService.
            if (StartForm == null) ToastService.Show(Titel, Message, null, TimeMS);
            else StartForm.ShowToolTip(Titel, Message, TimeMS, icon);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static private IniFile _iniFile;
        public static IniFile IniFile { get => _iniFile; set => _iniFile = value; }

        /// <summary>
        /// Stored under the current-user key StringTable.GetText376() with value name
        /// StringTable.nZ(). When read, StringTable.vf() serves both as the registry default and as
        /// the fallback whenever the stored text does not end with StringTable.vG(). The setter
        /// writes the value without that check.
        /// </summary>
        public static string RegUserColors
        {
            get
            {
                string RegDefaultColors = StringTable.vf();
                string rt = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Microsoft.Win32.Registry.CurrentUser, StringTable.GetText376(), StringTable.nZ(), RegDefaultColors);
                if (!rt.EndsWith(StringTable.vG())) return RegDefaultColors; else return rt;
            }
            set
            {

                RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, StringTable.GetText376(), StringTable.nZ(), value);
            }
        }

     
        public static string ConnectionBezeichnung { get; set; }


        #endregion

        [STAThread]
        static private void Main(string[] args)
        {

            #region Proc

            // Add the event handler for handling UI thread exceptions to the event.
            Application.ThreadException += (sender, e) => LogException(e.Exception, StringTable.BDq(), true);

            // Add the event handler for handling non-UI thread exceptions to the event. 
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => LogException(e.ExceptionObject as Exception, StringTable.BDR(), true);

            // Set the unhandled exception mode to force all Windows Forms errors to go through our handler.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);


            // These two calls must precede creation of any control;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #endregion

            #region Cert

            // The result is only stored; nothing in Main branches on it.
            ValidCert = SignatureVerifier.VerifyCurrentProcess();

            // hier hinzufügen, sonst zu spät geladen!
            AppDomain.CurrentDomain.AssemblyResolve += LoadLibraryAssembly;

            #endregion

            #region Settingsordner prüfen

            string currentDir = AppDomain.CurrentDomain.BaseDirectory;
            // Only with a debugger attached, the process exits silently when the GetText196()
            // folder cannot be ensured. Otherwise InstallSettings ensures the same folder later.
            if (System.Diagnostics.Debugger.IsAttached && !ValueConverter.EnsureDirectory(currentDir + StringTable.GetText196())) Environment.Exit(0);

            // A base directory under the Desktop path plus StringTable.vg() is rejected, compared
            // case-insensitively. Otherwise the vI() folder must exist under StartupPath. Each
            // failure shows a warning and ends the process with code 0.
            if (currentDir.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + StringTable.vg(), StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show(StringTable.vH(), StringTable.vh(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Environment.Exit(0);
            }
            else if (!System.IO.Directory.Exists(System.IO.Path.Combine(Application.StartupPath, StringTable.vI())))
            {
                MessageBox.Show(StringTable.vi(), StringTable.vh(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Environment.Exit(0);
            }

            InitializeNativeLibraries();

            #endregion

            // A second resolver, registered after LoadLibraryAssembly. It looks for the requested
            // simple name plus GetText225() in the BDr() subfolder of the base directory and
            // returns null when that file is absent.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string fileName = new System.Reflection.AssemblyName(e.Name).Name + StringTable.GetText225();
                string libPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.BDr(), fileName);
                if (System.IO.File.Exists(libPath)) return System.Reflection.Assembly.LoadFrom(libPath);
                return null;
            };

            #region remalisieren

            // Makes the legacy code-page encodings available through Encoding.GetEncoding; it must
            // run before anything asks for them.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            #endregion



            #region Wenn gewünscht kann sich der Admin anmelden

            // Any argument makes this a one-shot run that ends with Environment.Exit(0) and never
            // reaches the database or login. Only an argument whose upper-cased form starts with
            // vJ() creates a backup. Split(':')[1] takes just the text between the first and
            // second colon, so "x:abc:d" yields "ABC". An argument without a colon makes that
            // index throw.
            if (args.Length > 0)
            {
                if (args[0].ToUpper().StartsWith(StringTable.vJ()))
                {
                    var designation = new Designation
                    {
                        Bezeichnung = args[0].Split(':')[1].ToUpper()
                    };
                    var result = designation.CreateBackup();



                }
                else
                {
                    MessageBox.Show(StringTable.vj());
                }

                Environment.Exit(0);
            }

            #endregion

            AppDomainSetup appSettings = new AppDomainSetup();
            appSettings.PrivateBinPath = Application.StartupPath + StringTable.vK();

            #region Settings und DLLs installieren

            // CheckRequiredFiles must come second, because it inspects the folder that
            // InstallSettings may just have filled through ExtractLibraries. Both return values
            // are ignored here.
            InstallSettings();
            CheckRequiredFiles();

            #endregion



       
            DatabaseConnection.Connection = null;

            Connect = DatabaseConnection.Connection;

            // Ohne Datenbank öffnen die Verbindungseinstellungen, bis die Verbindung steht oder abgebrochen wird
            while (!Connect.sqlUser)
            {
                // The using block disposes the dialog on each round. After OK, the static
                // connection is reset and read again for the next loop test.
                using (var settings = new ConnectionSettingsForm())
                    if (settings.ShowDialog() != DialogResult.OK) Environment.Exit(0);
                DatabaseConnection.Connection = null;
                Connect = DatabaseConnection.Connection;
            }

            // Datenbankstand älter als das Programm: Update (beendet das Programm bei Fehler)
            int dbVersion = AppState.aktuelleDatenbankVersion;
            if (dbVersion < new Version(Application.ProductVersion).Revision) global::Core.DatabaseUpdater.RunUpdate(dbVersion);

            // Cancelling the login ends the process before MainForm exists.
            if (!LogInUser()) Environment.Exit(0);

            // From this assignment on, ShowToolTip routes notes to the form instead of toasts.
            StartForm = new MainForm();
            Application.Run(StartForm);
        }

        /// <summary>
        /// Anmeldung: Benutzer aus User2.Liste (zuletzt angemeldeter vorgewählt), Passwort vorbelegt
        /// mit der lokal geschützten Kopie, die dann aktuell gehalten wird. Der Dialog bleibt, bis
        /// SessionManager.Login gelingt; Abbrechen liefert false.
        /// </summary>
        static private bool LogInUser()
        {
            // A non-empty saved copy both pre-fills the password box and becomes the third Login
            // argument, true.
            string savedPassword = DpapiProtector.LoadProtected(StringTable.GetText296());
            string lastLogin = RegistryStore.ReadValue(StringTable.CachedString1900(), StringTable.GetText5(), StringTable.GetText376());
            // Binding by UserLogin lets the Load handler preselect the last user through
            // SelectedValue.
            var users = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = nameof(User2.UserLogin), ValueMember = nameof(User2.UserLogin), DataSource = User2.Liste };
            var password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true, Text = savedPassword };
            var ok = new Button { Dock = DockStyle.Bottom, Text = StringTable.GetString3868(), DialogResult = DialogResult.OK };
            var cancel = new Button { Dock = DockStyle.Bottom, Text = StringTable.GetString3867(), DialogResult = DialogResult.Cancel };
            using (var form = new Form { Text = StringTable.CachedString1209(), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterScreen, ClientSize = new System.Drawing.Size(260, 100), AcceptButton = ok, CancelButton = cancel })
            {
                // Docking is laid out from the last control in the collection backwards, so users
                // sits above password and cancel sits below ok.
                form.Controls.AddRange(new Control[] { ok, cancel, password, users });
                form.Load += (s, e) => { users.SelectedValue = lastLogin; form.ActiveControl = password; };
                // A failed Login re-shows the same dialog with its entries kept; only Cancel or
                // closing the window ends the loop with false. With no user selected, the dialog
                // simply reappears.
                while (form.ShowDialog() == DialogResult.OK)
                {
                    if (!(users.SelectedItem is User2 user)) continue;
                    // Assigned before Login is tried, so Mitarbeiter keeps the last chosen user
                    // even when the method returns false.
                    Mitarbeiter = user;
                    if (LogIn.Login(user, password.Text, !string.IsNullOrEmpty(savedPassword))) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// zeigt einen Fehler an und schreibt ihn in eine Datei
        /// </summary>
        static public void LogException(Exception ex, string titel, bool showMsg = true)
        {
            // Null arrives from the non-UI handler when the thrown object is not an Exception,
            // because of the as cast there.
            if (ex == null) return;

            try
            {
                // The folder under LocalApplicationData is built from CachedString1209() and vk();
                // CreateDirectory does nothing when the folder already exists.
                string baseDir = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    StringTable.CachedString1209(),
                    StringTable.vk());
                System.IO.Directory.CreateDirectory(baseDir);

                // The file name comes from vL() formatted with the current time, so that format
                // decides when a new log file begins.
                string logFile = System.IO.Path.Combine(
                    baseDir,
                    string.Format(StringTable.vL(), DateTime.Now));

                lock (_logLock)
                {
                    // Each entry holds the title line, the terminal-session flag, user, machine,
                    // primary screen bounds and bit depth, then the full ex.ToString() with stack
                    // trace.
                    System.IO.File.AppendAllText(
                        logFile,
                        string.Format(StringTable.vl(), DateTime.Now, titel) +
                        string.Format(StringTable.vM(), SystemInformation.TerminalServerSession) + StringTable.vm() + Environment.UserName +
                        StringTable.vN() + Environment.MachineName + StringTable.GetText238() + string.Format(StringTable.vn(), Screen.PrimaryScreen?.Bounds, Screen.PrimaryScreen?.BitsPerPixel) +
                        ex.ToString() + StringTable.GetText238());
                }
            }
            catch
            { }

            // Both operands are plain bools, so the box shows whenever showMsg is true or a
            // debugger is attached. A failing MessageBox is swallowed so that the handler itself
            // never throws.
            if (System.Diagnostics.Debugger.IsAttached | showMsg)
            {
                try
                {
                    MessageBox.Show(ex.Message, StringTable.vO(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// The first resolver registered in Main. It looks for the simple assembly name plus
        /// GetText225() in the GetText224() folder under StartupPath. If the file is missing, it
        /// shows the path, downloads it through RemoteFiles into that same path and loads it. Any
        /// exception is shown with the assembly name, and null lets resolution fail.
        /// </summary>
        static private System.Reflection.Assembly LoadLibraryAssembly(Object sender, ResolveEventArgs e)
        {
            try
            {
                string name = new System.Reflection.AssemblyName(e.Name).Name;

                var libDir = System.IO.Path.Combine(Application.StartupPath, StringTable.GetText224());
                string path = System.IO.Path.Combine(libDir, name + StringTable.GetText225());

                if (System.IO.File.Exists(path)) return System.Reflection.Assembly.LoadFrom(path);

                MessageBox.Show(path);

                if (RemoteFiles.DownloadToFile(SettingsCategory.Libs, name + StringTable.GetText225(), path))
                {
                    MessageBox.Show(path);
                    if (System.IO.File.Exists(path)) return System.Reflection.Assembly.LoadFrom(path);
                }
            }
            catch (Exception exx) { MessageBox.Show(StringTable.GetText226() + e.Name + StringTable.GetText227() + exx.Message); };

            return null;
        }


        #region Installation Verknüpfung und Settings 

        /// <summary>
        /// The desktop link is created only when the file at StartupPath plus vo() is missing. The
        /// link is named after the entry assembly with a .lnk extension, points at it with
        /// StartupPath as working directory, and takes that same vo() path as its icon location.
        /// </summary>
        public static void EnsureShortcut()
        {
            string path = Application.StartupPath + StringTable.vo();
            if (!System.IO.File.Exists(path))
                CreateShortcut(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly().Location) + ".lnk"), System.Reflection.Assembly.GetEntryAssembly().Location, StringTable.GetText5(), Application.StartupPath, StringTable.GetText5(), StringTable.GetText5(), path);

        }

        public static void CreateShortcut(string VerknPfadname, string ZielPfadname, string Parameter, string Ordner, string Kurzbezeichnung, string Tastenkombi, string IconPfad)
        {
            string pathDesktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // m_type and m_shell are evaluated anew here, so a fresh shell object is created from
            // the ProgID and its vP() member is invoked late-bound with the link path.
            IShortcut objShortcut = (IShortcut)m_type.InvokeMember(StringTable.vP(), System.Reflection.BindingFlags.InvokeMethod, null, m_shell, new object[] { VerknPfadname });
            objShortcut.Description = Kurzbezeichnung;
            objShortcut.Hotkey = Tastenkombi;
            objShortcut.TargetPath = ZielPfadname;
            objShortcut.WorkingDirectory = Ordner;
            objShortcut.Arguments = Parameter;
            // An empty IconPfad leaves the link's icon at the shell default.
            if (!string.IsNullOrEmpty(IconPfad)) objShortcut.IconLocation = IconPfad;
            objShortcut.Save();
        }

        /// <summary>
        /// Installiert die DLLs und lädt die Settings
        /// </summary>
        static private bool InstallSettings()
        {
            string path = Application.StartupPath + StringTable.vp();

            try
            {
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                    ExtractLibraries();
                }
                else
                {
                    if (!System.IO.Directory.Exists(path + StringTable.vQ())) System.IO.Directory.CreateDirectory(path + StringTable.vQ());
                    else System.IO.Directory.Delete(path + StringTable.vQ(), true);

                }

            }
            catch (Exception er)
            {
                if (AppState.UserLogin.ToLower() == StringTable.vq()) MessageBox.Show(StringTable.vR() + er.Message);
                return false;
            }

            ValueConverter.EnsureDirectory(Application.StartupPath + StringTable.GetText196());

            // Settings file at StartupPath plus vr(), shared through the static IniFile property.
            IniFile = new IniFile(Application.StartupPath + StringTable.vr());

            #region Installiert Json                        

            // The embedded Newtonsoft_Json bytes are rewritten on every start. The parent folder
            // is created first, because WriteAllBytes does not create folders.
            string FilePath = Application.StartupPath + StringTable.vS();
            string packagePath = System.IO.Path.GetDirectoryName(FilePath);
            if (!System.IO.Directory.Exists(packagePath)) System.IO.Directory.CreateDirectory(packagePath);
            System.IO.File.WriteAllBytes(FilePath, ImageResources.Newtonsoft_Json);

            #endregion

            return true;
        }

        /// <summary>
        /// Prüft die ReqDLLs und installiert diese neu bei Fehler
        /// </summary>
        static private bool CheckRequiredFiles()
        {
            string path = Application.StartupPath + StringTable.vp();
            string[] reqFiles = { StringTable.vs(), StringTable.vT(), StringTable.vt(), StringTable.vU(), StringTable.vu(), StringTable.vV(), StringTable.vv(), StringTable.vW() , StringTable.vw(),
            StringTable.vX(), StringTable.vx(), StringTable.vY(), StringTable.vy(), StringTable.vZ(),StringTable.vz(), StringTable.WA(), StringTable.Wa(), StringTable.WB(), StringTable.Wb(),
            StringTable.WC(), StringTable.Wc(), StringTable.WD(), StringTable.Wd(), StringTable.WE(), StringTable.We(), StringTable.WF(), StringTable.Wf()};

            bool install = false;
            foreach (string file in reqFiles)
            {
                if (!System.IO.File.Exists(path + file))
                {
                    MessageBox.Show(StringTable.WG() + file + StringTable.Wg());
                    install = true;
                    break;
                }
            }

            if (install)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(path);
                    ExtractLibraries();
                }
                catch { Environment.Exit(0);  }
            }

            return true;
        }

        /// <summary>
        /// Ensures the vQ() subfolder and deletes only the top-level files of the vp() folder,
        /// keeping subfolders. It then downloads WH() to the Wh() path and unpacks the WI() archive
        /// into the folder, reading entry names as UTF-8.
        /// </summary>
        static private void ExtractLibraries()
        {
            string path = Application.StartupPath + StringTable.vp();
            if (!System.IO.Directory.Exists(path + StringTable.vQ())) System.IO.Directory.CreateDirectory(path + StringTable.vQ());

            foreach (string f in System.IO.Directory.GetFiles(path))
            {
                System.IO.File.Delete(f);
            }

            RemoteFiles.DownloadFile(StringTable.WH(), path + StringTable.Wh());
            System.IO.Compression.ZipFile.ExtractToDirectory(path + StringTable.WI(), path, System.Text.Encoding.UTF8);
        }

        #endregion

        /// <summary>
        /// Meldet ob eine RDP-Session verwendet wird.
        /// </summary>
        public static bool IsRdpSession => System.Windows.Forms.SystemInformation.TerminalServerSession;

        #region Cursor

        /// <summary>
        /// Funktion zum Anzeigen des Sanduhr-Cursors; First line of call!
        /// </summary>
        public static void BeginWait()
        {
            try
            {
                _waitCounter++;
                if (_waitCounter > 1) return;
                Cursor.Current = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                LogException(ex, StringTable.Wi(), true);
            }
        }

        /// <summary>
        /// Funktion zum Anzeigen des Default-Cursors; First line of call!
        /// </summary>		
        public static void EndWait()
        {
            try
            {
                if (_waitCounter > 0) _waitCounter--;
                if (_waitCounter > 0) return;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                LogException(ex, StringTable.WJ(), true);
            }
        }
        #endregion

        /// <summary>
        /// Both are expression-bodied, so every read repeats the ProgID lookup and CreateInstance
        /// makes a new object; CreateShortcut reads m_type twice per call.
        /// </summary>
        static Type m_type => Type.GetTypeFromProgID(StringTable.Wj());
        static object m_shell => Activator.CreateInstance(m_type);
        /// <summary>
        /// The nesting depth shared by BeginWait and EndWait.
        /// </summary>
        static int _waitCounter = 0;
        #endregion

        /// <summary>
        /// P/Invoke declarations used by InitializeNativeLibraries.
        /// </summary>
        internal static class NativeMethods
        {
            /// <summary>
            /// CharSet.Auto binds to the Unicode SetDllDirectoryW export on current Windows.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDllDirectory(string lpPathName);

            [DllImport("user32.dll")]
            public static extern bool SetProcessDPIAware();
        }

        /// <summary>
        /// Shortcut object of the shell's CreateShortcut (IWshShortcut), called late-bound by name.
        /// </summary>
        [ComImport, Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
        internal interface IShortcut
        {
            /// <summary>
            /// The interface is dispatch-only, so each member is called by name at run time; these
            /// names must match the shell object's members.
            /// </summary>
            string Arguments { get; set; }
            string Description { get; set; }
            string Hotkey { get; set; }
            string IconLocation { get; set; }
            string TargetPath { get; set; }
            string WorkingDirectory { get; set; }
            void Save();
        }
    }
}
