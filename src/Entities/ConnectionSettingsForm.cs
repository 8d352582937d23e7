/*
 * A WinForms dialog for editing a SQL Server connection. It binds the shared DatabaseConnection
 * taken from Program.Connect to text boxes and switches, tests it, lists the server's databases
 * and hands the connection back through Result when OK succeeds. btn_Test_Click is the hub:
 * choosing a server row or committing a database choice clicks it from code, and its outcome sets
 * the user and admin switches, which then decide whether the OK button and the new-database button
 * are available. A Tools tab can fetch a backup file and restore it under a new name with SQL
 * commands, and a backup tab passes the same connection to the embedded BackupPanel. The
 * connection's Status flags decide which server- and database-dependent steps run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using AddressEditor;
using App;
using App.Archiving;
using App.Business;
using StringExtensions = App.StringExtensions;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;

namespace Entities
{
    /// <summary>
    /// Derives from BaseForm, which provides the pKopf header panel and the bOK and bESC buttons
    /// that InitializeComponent arranges and wires.
    /// </summary>
    public class ConnectionSettingsForm : BaseForm
    {
        /// <summary>
        /// Backing field for connect. Assign through the property so the backup panel always holds
        /// the same object.
        /// </summary>
        private DatabaseConnection con;
        string lastServer { get; set; } = StringTable.GetText5();
        /// <summary>
        /// Every connection the form works on goes through this setter, which mirrors it into the
        /// BackupPanel. The panel must already exist, so the setter may only run after
        /// InitializeComponent.
        /// </summary>
        DatabaseConnection connect
        {
            get
            {
                return this.con;
            }
            set
            {
                this.con = value;
                // sicherung is created in InitializeComponent, and it sets the panel's connect to
                // null there. This line is what hands the real connection to the panel.
                this.sicherung.connect = con;
            }
        }

        /// <summary>
        /// Binding source over connect. The Enabled and Checked bindings of the switches and the
        /// new-database button go through it, not straight to the connection. Its DataSource is set
        /// in the Shown handler.
        /// </summary>
        System.Windows.Forms.BindingSource BS { get; set; } = new System.Windows.Forms.BindingSource();

        /// <summary>
        /// nur ein Kürzel
        /// </summary>
        IniFile Ini { get { return Program.IniFile; } }

        /// <summary>
        /// InitializeComponent must come first because the connect setter writes into the sicherung
        /// control it creates.
        /// </summary>
        public ConnectionSettingsForm()
        {
            InitializeComponent();

            this.connect = Program.Connect;

            // Gives DataBase a non-null value before the Shown handler binds the database combo
            // box to it.
            if (connect != null && connect.DataBase == null) connect.DataBase = StringTable.GetText5();

            // Data bindings are deferred to the Shown handler. Only event wiring and the instance
            // label are set up here.
            this.Shown += this.ConnectionSettingsForm_Shown;
            this.txt_Instanz.TextChanged += this.txt_Instanz_TextChanged;

            // No binding exists yet at this point, so txt_Instanz still holds its designer text.
            // The label is refreshed by txt_Instanz_TextChanged once the binding fills the box.
            if (connect.Status.HasFlag(ConnectionFlags.Server))
            {
                lblInstanz.Text = StringTable.Text6835()
                    + this.txt_Instanz.Text;
                this.lblInstanz.ForeColor = System.Drawing.Color.DarkGreen;
            }
        }

        System.Drawing.Image checkedImage { get { return ImageResources.FlagGreen; } }
        System.Drawing.Image failedImage { get { return ImageResources.FlagRed; } }

        /// <summary>
        /// Runs once when the form first appears. If it was built without a connection it fetches
        /// Program.Connect again. If a database is already selected, it clears the static shared
        /// connection before any binding is made.
        /// </summary>
        private async void ConnectionSettingsForm_Shown(object sender, EventArgs e)
        {
            if (connect == null) connect = Program.Connect;
            if (connect.Status.HasFlag(ConnectionFlags.DataBase))
            {
                await this.DatenbankWechseln();
            }

            // BS must have its DataSource before the bindings below that name BS as their source.
            this.BS.DataSource = this.connect;

            // Each binding ties a control property to a connection property whose name comes from
            // StringTable. Edits in the boxes therefore write straight into connect, which
            // btn_Test_Click and btn_OK_Click read.
            this.txt_Instanz.DataBindings.Add(StringTable.GetText7(), this.connect, StringTable.Text4370());
            this.txt_Benutzer.DataBindings.Add(StringTable.GetText7(), this.connect, StringTable.CachedString3266());
            this.txt_Password.DataBindings.Add(StringTable.GetText7(), this.connect, StringTable.GetText296());
            this.tPort.DataBindings.Add(StringTable.GetText7(), this.connect, StringTable.Text4373());

            //Database
            this.cb_Datenbank.DataBindings.Add(StringTable.GetString1368(), this.connect, StringTable.Text4371());
            this.chk_LoginWithoutUser.DataBindings.Add(StringTable.GetString1424(), this.connect, StringTable.Text4372());
            this.btn_NeueDatenbank.DataBindings.Add(StringTable.GetCachedString7446(), this.BS, StringTable.Text4374());
            // The switch bindings go through BS. btn_Test_Click and dgvServer_RowStateChanged also
            // set Checked from code.
            this.chk_Admin.DataBindings.Add(StringTable.GetString1424(), this.BS, StringTable.Text4374());
            this.chk_User.DataBindings.Add(StringTable.GetString1424(), this.BS, StringTable.Text4375());
            this.chTrustServerCert.DataBindings.Add(StringTable.GetString1424(), this.BS, StringTable.Text4376());
            // With a database already chosen, the combo box is filled from the server at once. If
            // the server lists none, DataBase is cleared so the connection does not point to a
            // database the list lacks.
            if (connect.Status.HasFlag(ConnectionFlags.DataBase))
            {
                this.DataBases = RecentConnections.LoadDatabases(this.cb_Datenbank, this.connect.Connectionstring);
                if (this.cb_Datenbank.Items.Count == 0) connect.DataBase = string.Empty;
            }
        }

        /// <summary>
        /// Only resets the static DatabaseConnection.Connection. Nothing in it is awaited, so the
        /// await in the Shown handler finishes at once.
        /// </summary>
        private async Task DatenbankWechseln()
        {
            DatabaseConnection.Connection = null;
        }

        /// <summary>
        /// Tests the connection using the database currently chosen in the combo box. The UI is
        /// first set to the failed state: red button, switches off, new-database controls disabled.
        /// Only a successful, unsuppressed test turns them back on. Called directly by the button,
        /// and also through PerformClick from cb_Datenbank_SelectionChangeCommitted and
        /// dgvServer_RowStateChanged.
        /// </summary>
        private void btn_Test_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected or the value is not a string. In that
            // case the StringTable default is used as the database name.
            string newDB = cb_Datenbank.SelectedValue as string ?? StringTable.GetText5();
            this.connect.DataBase = newDB;
            btn_Test.BackColor = System.Drawing.Color.Firebrick;
            // Clearing the switches fires chk_Admin_CheckedChanged, which hides bOK until a new
            // successful test sets chk_User again.
            chk_User.Checked = false;
            chk_Admin.Checked = false;
            this.btn_NeueDatenbank.Enabled = false;
            this.lblInstanz.ForeColor = System.Drawing.Color.DarkGreen;
            pnlCreateDB.Enabled = false;

            // With integrated security both credentials are overwritten by the chained assignment.
            // Without it, an empty user ends the test before any connection attempt.
            if (connect.IntegratedSecurity)
            {
                connect.Password = connect.User = StringTable.GetText5();
            }
            else if (ValueConverter.IsEmpty(this.connect.User, false))
            {
                // When messages are suppressed, the combo box is left as it is, but the method
                // still returns.
                if (!this.MeldungenUnterdruecken)
                {
                    ToastService.Show(StringTable.Text6836(), StringTable.Text6837(), System.Drawing.Color.Firebrick);
                    this.cb_Datenbank.Items.Clear();
                }
                return;
            }

            // Connectionstring is read after DataBase was set above, so the test runs against the
            // selected database.
            if (this.connect.TryConnect(this.connect.Connectionstring, this.MeldungenUnterdruecken))
            {
                // Copies the server-reported rights into the switches. Each assignment raises
                // chk_Admin_CheckedChanged, which recolours btn_Test, enables the new-database
                // button and shows bOK.
                this.chk_User.Checked = this.connect.sqlUser;
                this.chk_Admin.Checked = this.connect.sqlMaster;
                if (!this.MeldungenUnterdruecken)
                {
                    // In suppressed mode these enablements and colours are skipped, even though
                    // the switches were already set above.
                    ToastService.Show(StringTable.Text6838(), StringTable.CachedText2948(), System.Drawing.Color.ForestGreen);
                    this.btn_NeueDatenbank.Enabled = true;
                    pnlCreateDB.Enabled = true;

                    this.btn_Test.BackColor = System.Drawing.Color.ForestGreen;
                    this.lblInstanz.ForeColor = System.Drawing.Color.DarkGreen;
                }
            }
            else
            {
                // On failure with messages suppressed there is no return. The method falls through
                // to the admin check, which finds chk_Admin still cleared from the reset at the
                // top.
                if (!this.MeldungenUnterdruecken)
                {
                    ToastService.Show(StringTable.Text6839(), StringTable.Text6840(), System.Drawing.Color.Firebrick);
                    return;
                }
            }

            //Zeige alle anwählbaren DBs an
            if (this.chk_Admin.Checked)
            {
                // Only an admin connection reloads the database list. Reselecting newDB keeps the
                // combo box on the database that was just tested.
                this.DataBases = RecentConnections.LoadDatabases(this.cb_Datenbank, this.connect.Connectionstring);
                cb_Datenbank.SelectedValue = newDB;
            }
        }

        /// <summary>
        /// The last database list read from the server. It stays null until LoadDatabases runs, and
        /// DatabaseExists checks against it.
        /// </summary>
        System.Collections.Generic.List<RecentConnections> DataBases { get; set; } = null;
        System.Data.DataTable DataBaseTable { get; set; } = null;

        /// <summary>
        /// Shared by btnRestoreDataBase and btn_NeueDatenbank, and the sender decides the path. The
        /// restore button puts only the backup folder into txtBackupfile. The other button adds the
        /// versioned file name and downloads that backup file to it. Both paths require the Server
        /// status flag and end by showing pnlCreateDB.
        /// </summary>
        private void btn_RestoreDataBase_Click(object sender, EventArgs e)
        {
            // DefaultPath is set only here. LblDateiMDF_Click and BtnBackupfileNeuanlage_Click
            // read it later, so they depend on this handler having run.
            DefaultPath = PathSettings.FromConnection(connect.Connectionstring);

            txtBackupfile.Text = sender == btnRestoreDataBase ? DefaultPath.BackupPath : Path.Combine(DefaultPath.BackupPath, aktuellerDatenbankName);
            txtMdfPfad.Text = DefaultPath.DataPath;

            if (!connect.Status.HasFlag(ConnectionFlags.Server))
            {
                ToastService.Show(StringTable.Text6841(), StringTable.Text6842(), System.Drawing.Color.Firebrick, 10000);
            }
            else
            {
                if (sender == btnRestoreDataBase)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.Text6843(), StringTable.Text6844());
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.Text6845(), StringTable.Text6846());
                    try
                    {
                        RemoteFiles.DownloadToFile(SettingsCategory.none, string.Format(StringTable.Text6847(), new Version(System.Windows.Forms.Application.ProductVersion).MinorRevision), txtBackupfile.Text);
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show(StringTable.Text6848());
                    }
                }
                // The panel is shown even when the download failed, so a backup path can still be
                // chosen by hand.
                pnlCreateDB.Visible = true;
            }
        }

        /// <summary>
        /// Stays null until btn_OK_Click succeeds. It then refers to the same connection object the
        /// form edited.
        /// </summary>
        public DatabaseConnection Result { get; set; }
        /// <summary>
        /// Settings are saved before any check, so even a later Abort leaves them saved. An
        /// instance starting with either StringTable prefix needs only a confirmation and skips the
        /// user-rights check. Any other instance requires chk_User.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            bool c = connect.SaveSettings();

            if (!c)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Text6849());
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                return;
            }

            // The first prefix is compared case-sensitively. The second is compared against the
            // lowercased text.
            if (txt_Instanz.Text.StartsWith(StringTable.Text6850()) || txt_Instanz.Text.ToLower().StartsWith(StringTable.Text6851()))
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(StringTable.Text6852(), StringTable.Text6853(),
                System.Windows.Forms.MessageBoxButtons.OKCancel);
                if (dr == System.Windows.Forms.DialogResult.Cancel)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                    return;
                }
            }
            else if (!chk_User.Checked)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Text6854());
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                return;
            }

            this.Result = connect;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Handles both switches, because the designer also wires chk_User to it. The test button
        /// is green exactly while admin is set, bOK is visible exactly while user is set, and
        /// creating a database needs admin on a local server.
        /// </summary>
        private void chk_Admin_CheckedChanged(object sender, EventArgs e)
        {
            this.btn_Test.BackColor = (this.chk_Admin.Checked) ? System.Drawing.Color.ForestGreen : System.Drawing.Color.Firebrick;

            // The host is the part before the first backslash. For example "srv01\SQLEXPRESS"
            // gives "srv01". A null Instanz falls back to the StringTable default.
            string h = this.connect.Instanz?.Split('\\')[0] ?? StringTable.GetText5(); //[Instanz] kann null sein
            // A host counts as local if it is non-empty and either equals, lowercased, one of the
            // two StringTable names or is reported local by Utilities.IsLocalAddress.
            bool isLocalServer = !ValueConverter.IsEmpty(h, false) && (ValueConverter.IsAnyOf(h.ToLower(), StringTable.GetText168(), StringTable.Text6855()) || Utilities.IsLocalAddress(h));

            // Non-short-circuit & on two bools gives the same result as &&. Both sides are already
            // computed.
            this.btn_NeueDatenbank.Enabled = this.chk_Admin.Checked & isLocalServer;
            this.bOK.Visible = this.chk_User.Checked;
        }

        private System.Collections.Generic.List<SqlServerInstance> networklist { get; set; } = null;
        /// <summary>
        /// Each click toggles the server grid. The row handler is detached first, so rows added or
        /// selected while the grid is filled do not trigger test connections.
        /// </summary>
        private void btn_SearchSQLServer_Click(object sender, EventArgs e)
        {
            dgvServer.Visible = !dgvServer.Visible;
            this.dgvServer.RowStateChanged -= this.dgvServer_RowStateChanged;

            // When the grid is hidden, only the caption is reset. The row handler stays detached
            // until the grid is shown and filled again.
            if (!this.dgvServer.Visible)
            {
                this.btn_SearchSqlServer.Text = StringTable.Text6856();
            }
            else
            {
                // A scan runs when the grid is empty or the user agrees to rescan. Declining
                // returns with the grid visible and the row handler still detached.
                if (this.dgvServer.Rows.Count == 0 || (this.dgvServer.Rows.Count > 0 && DialogResult.Yes == MessageDialogs.Show(StringTable.Text6857(), StringTable.Text6858(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun)))
                {
                    // GetInstances runs synchronously on the UI thread, bracketed by the program's
                    // wait indicator.
                    Program.BeginWait();
                    this.networklist = SqlServerInstance.GetInstances();
                    Program.EndWait();
                    if (this.networklist.Count > 0)
                    {
                        dgvServer.BindData(StringTable.GetText82(), this.networklist);
                    }
                    else ToastService.Show(StringTable.Text6859(), StringTable.Text6860());
                }
                else return;

                // Reattached only after the data is bound, so from now on a row the user selects
                // triggers a test.
                this.dgvServer.RowStateChanged += this.dgvServer_RowStateChanged;
                this.btn_SearchSqlServer.Text = StringTable.Text6861();

                // When the scan finds nothing, the grid is hidden again and a message is shown.
                if (this.dgvServer.Rows.Count == 0)
                {
                    this.dgvServer.Visible = false;
                    MessageDialogs.Show(StringTable.Text6862(), StringTable.GetString3912());
                }
            }

        }

        /// <summary>
        /// Fires for every row-state change, selection included. The chosen server's name and port
        /// are copied into the connection and a visible test runs. Then, with messages suppressed,
        /// the first listed database is selected and tested again. The suppression flag is set only
        /// after the first test, so that test still reports its result.
        /// </summary>
        private void dgvServer_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            SqlServerInstance server = e.Row.DataBoundItem as SqlServerInstance;
            // Detaching the combo box's data source lets the next test refill it for the new
            // server.
            this.cb_Datenbank.DataSource = null;
            this.connect.Instanz = server.FullName;
            // A port that cannot be converted becomes 0.
            this.connect.Port = ValueConverter.ToValue<int>(server.TcpPort, 0);
            btn_Test.PerformClick();
            this.MeldungenUnterdruecken = true;
            if (this.cb_Datenbank.Items.Count > 0)
            {
                this.cb_Datenbank.SelectedItem = this.cb_Datenbank.Items[0];
                btn_Test.PerformClick();
            }
            // Reset so later manual tests show their messages again.
            this.MeldungenUnterdruecken = false;
            this.btn_SearchSqlServer.Text = StringTable.Text6856();
        }

        /// <summary>
        /// Besides hiding toasts, it changes btn_Test_Click's flow: the combo box is not cleared on
        /// a missing user, and a failed connection does not return early.
        /// </summary>
        private bool MeldungenUnterdruecken { get; set; } = false;
        /// <summary>
        /// SelectionChangeCommitted fires only for a choice made by the user, so selections set
        /// from code do not trigger a test.
        /// </summary>
        private void cb_Datenbank_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.btn_Test.PerformClick();
        }
        /// <summary>
        /// öffnet die SQL Server Installationsdatei
        /// </summary>
        private void btn_SQLServer_Click(object sender, EventArgs e)
        {

            // The installer lives under a subfolder of the startup directory. If it is missing
            // there, it is downloaded first, with the remote path taken from the relative path by
            // one character replacement. The wait cursor covers only the download.
            string sqlServerZip = StringTable.Text6863();
            string zipFile = Path.Combine(StringTable.Text6864(), sqlServerZip);
            string fullFile = Path.Combine(System.Windows.Forms.Application.StartupPath, zipFile);

            if (!File.Exists(fullFile))
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                RemoteFiles.DownloadToFile(SettingsCategory.none, zipFile.Replace(StringTable.GetText179(), StringTable.GetText284()), fullFile);
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            System.Diagnostics.Process.Start(fullFile);

        }

        /// <summary>
        /// The configuration file path from StringTable is used as is. If the file is absent, a
        /// toast names the path. Otherwise a program from StringTable starts through the shell with
        /// a verb and the path as its argument.
        /// </summary>
        private void btn_SqlKonfiguration_Click(object sender, EventArgs e)
        {
            string sqlKonfiguration = StringTable.Text6865();
            string fullFile = sqlKonfiguration;
            if (!System.IO.File.Exists(fullFile))
            {
                ToastService.Show(StringTable.Text6866(), StringTable.CachedText4798() + fullFile + StringTable.Text6867(), System.Drawing.Color.DarkOrange, 10000);
            }
            else System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = StringTable.Text6868(),
                Arguments = $@"{StringTable.Text6869()}{fullFile}",
                Verb = StringTable.Text6870(),
                UseShellExecute = true,
            });
        }
        /// <summary>
        /// Opens the guide in an AgreementForm owned by this form and centred on it. Show(this)
        /// keeps it non-modal, so both windows stay usable.
        /// </summary>
        private void btnKurzanleitung_Click(object sender, EventArgs e)
        {
            string text = StringTable.Text6871();
            var form = new AgreementForm(text, SettingsCategory.Messages, StringTable.Text6872(), StringTable.Text6873(), StringTable.Text6874(), false, StringTable.GetText206(), StringTable.GetText5());
            form.Owner = this;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            form.Show(this);
        }
        /// <summary>
        /// Makes sure the document folder exists, downloads the file into it if missing, and stops
        /// with a message when the download reports failure. It then starts a program through the
        /// shell with the file path wrapped between two StringTable fragments.
        /// </summary>
        private void openPDF(string file)
        {
            string dir = Path.Combine(System.Windows.Forms.Application.StartupPath, StringTable.Text6864());
            ValueConverter.CreateFolder(dir);
            string fullFile = Path.Combine(dir, file);
            if (!File.Exists(fullFile))
            {
                var itDone = RemoteFiles.DownloadToFile(SettingsCategory.Allgemein, StringTable.Text6875() + file, dir);
                if (!itDone)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.CachedText4798() + file + StringTable.Text6876());
                    return;
                }
            }
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = StringTable.Text6877(),
                Arguments = $"{StringTable.Text6878()}{fullFile}{StringTable.StringAt551()}",
                Verb = StringTable.Text6870(),
                UseShellExecute = true,
            });
        }
        /// <summary>
        /// Recomputed on every read from the format string and the product version's MinorRevision.
        /// It therefore stays the same for one build of the program.
        /// </summary>
        string aktuellerDatenbankName => string.Format(StringTable.Text6775(), new Version(System.Windows.Forms.Application.ProductVersion).MinorRevision);
        /// <summary>
        /// Red means the name cannot be used: the text is empty or matches a loaded database. The
        /// expression !(!empty &amp;&amp; !exists) reduces to empty || exists. So "Demo" shows red
        /// when DataBases holds "demo", and black when the list is still null.
        /// </summary>
        private void TxtDatenbankname_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool bereits = DatabaseExists();
            this.txtDatenbankname.ForeColor = !(!ValueConverter.IsEmpty(this.txtDatenbankname.Text, false) && !bereits)
                ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        /// <summary>
        /// Starts at txtBackupfile when that text is an existing folder, otherwise at the
        /// configured backup folder. Path.GetDirectoryName yields the parent of a path without a
        /// trailing separator, for example "C:\Backup" gives "C:\". CheckFileExists is off, so a
        /// name not yet on disk can be chosen as the target.
        /// </summary>
        private void LblDateiWH_Click(object sender, EventArgs e)
        {
            string dir = System.IO.Directory.Exists(txtBackupfile.Text) ? txtBackupfile.Text : ValueConverter.GetFolder(DefaultPaths.Backup);

            if (!StringExtensions.HasFullAccess(dir))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Text6801() + dir + StringTable.Text6802(), StringTable.Text6803());
            }
            else
            {
                var f = new System.Windows.Forms.OpenFileDialog
                {
                    InitialDirectory = Path.GetDirectoryName(dir),
                    DefaultExt = StringTable.Text6804(),
                    Multiselect = false,
                    CheckFileExists = false,
                    Title = StringTable.Text6805(),
                    ValidateNames = false,
                    FileName = aktuellerDatenbankName
                };

                if (System.Windows.Forms.DialogResult.OK == f.ShowDialog())
                {
                    txtBackupfile.Text = f.FileName;
                }
            }

        }

        /// <summary>
        /// Falls back to a folder derived from DefaultPath.BackupPath. DefaultPath is only set by
        /// btn_RestoreDataBase_Click, the same handler that first makes this panel visible.
        /// </summary>
        private void LblDateiMDF_Click(object sender, EventArgs e)
        {
            string dir = Directory.Exists(txtMdfPfad.Text) ? txtMdfPfad.Text : ValueConverter.GetFolder(DefaultPath.BackupPath);

            if (!StringExtensions.HasFullAccess(dir))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Text6801() + dir + StringTable.Text6806(), StringTable.Text6803());
            }
            else
            {
                var f = new System.Windows.Forms.FolderBrowserDialog
                {
                    SelectedPath = Path.GetDirectoryName(dir)
                };

                if (System.Windows.Forms.DialogResult.OK == f.ShowDialog())
                {
                    // Falls back to the StringTable default if the dialog returns no path.
                    txtMdfPfad.Text = f.SelectedPath ?? StringTable.GetText5();
                }
            }
        }
        /// <summary>
        /// Prüfen, ob die DB zu mindestens einem der möglichen Connection im Pool bereits vorhanden
        /// </summary>
        private bool DatabaseExists()
        {
            // Before any database list is loaded, no name is treated as existing.
            if (DataBases == null) return false;
            // Compares case-insensitively by lowercasing both sides, and returns on the first
            // match.
            foreach (RecentConnections DB in DataBases) if (DB.DatabaseName.ToLower() == this.txtDatenbankname.Text.ToLower()) return true;
            return false;
        }

        /// <summary>
        /// Sets the backup box to the versioned file in the backup folder and downloads it there if
        /// it is missing. The loop runs at most twice. After a first access error the user is told,
        /// the box is switched to a path under the startup folder, and the download is tried again.
        /// A second access error only shows a message. Other exceptions are not caught here.
        /// </summary>
        private void BtnBackupfileNeuanlage_Click(object sender, EventArgs e)
        {
            string bakPath = txtBackupfile.Text = DefaultPath.BackupPath + StringTable.GetText179() + aktuellerDatenbankName;
            bool nachFrageFehler = false;
            while (true)
            {
                try
                {
                    if (!File.Exists(DefaultPath.BackupPath + StringTable.GetText179() + this.aktuellerDatenbankName))
                    {
                        RemoteFiles.DownloadToFile(SettingsCategory.Allgemein, StringTable.Text6776() + this.aktuellerDatenbankName, DefaultPath.BackupPath + StringTable.GetText179() + aktuellerDatenbankName);
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    if (nachFrageFehler)
                    {
                        System.Windows.Forms.MessageBox.Show(StringTable.Text6777(), StringTable.Text6778());
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(StringTable.Text6779() + aktuellerDatenbankName + StringTable.Text6780() +
                            ex.Message + StringTable.Text6781() + aktuellerDatenbankName + StringTable.Text6782() + DefaultPath.BackupPath + StringTable.Text6783(), StringTable.Text6784());
                        //Standardpfad
                        txtBackupfile.Text = System.Windows.Forms.Application.StartupPath + StringTable.CachedText2602() + aktuellerDatenbankName;
                        nachFrageFehler = true;
                        continue;
                    }
                }
                break;
            }
            txtMdfPfad.Text = DefaultPath.DataPath;
        }

        /// <summary>
        /// Null until btn_RestoreDataBase_Click derives it from the connection string.
        /// </summary>
        PathSettings DefaultPath { get; set; }

        /// <summary>
        /// Restores the chosen backup as a new database in two steps on one connection. First it
        /// lists the backup's files to learn their logical names. Then it restores the backup,
        /// moving the data and log files into the chosen folder under the new name. Only the
        /// restore command's exception is caught and shown here. Failures in Open or in the
        /// file-list query reach the caller.
        /// </summary>
        private void restoreDatabase()
        {
            string mdfFilePath = StringExtensions.EnsureDirectory(txtMdfPfad.Text, false);
            string databaseBackupFileName = txtBackupfile.Text;
            if (!System.IO.File.Exists(databaseBackupFileName))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Text6879(), StringTable.Text6880());
                return;
            }

            string newDataBaseName = txtDatenbankname.Text;
            // If no row in the file list matches, the logical names keep this default value.
            string logFileLogicalname = StringTable.GetText5();

            string dataFileLogicalname = StringTable.GetText5();

            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(this.connect.Connectionstring))
            {
                conn.Open();

                //zuerst die Dateinamen des sql Server needed
                string cmdt = StringTable.Text6786() + databaseBackupFileName.Replace("'", "''") + StringTable.GetText393();
                string n = StringTable.CachedText5039();
                string o = StringTable.GetString6345();
                string p = StringTable.Text6788();
                string q = StringTable.Text6787();
                using (System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(cmdt, conn))
                {
                    using (System.Data.SqlClient.SqlDataReader reader = sqlCmd.ExecuteReader())
                    {
                        // Each row describes one file in the backup. Column n holds the file type
                        // and column q the logical name, and the last row of each type wins.
                        while (reader.Read())
                        {
                            string readOut = reader[n].ToString();
                            if (readOut == o) logFileLogicalname = reader[q].ToString();
                            if (readOut == p) dataFileLogicalname = reader[q].ToString();
                        }
                    }
                }

                //Setze den DbPfad zu den Default Daten- und Logname und restore die Datenbank
                string dataFiles = System.IO.Path.Combine(mdfFilePath, newDataBaseName + StringTable.Text6789());
                string logFiles = System.IO.Path.Combine(mdfFilePath, newDataBaseName + StringTable.Text6790());
                // Values are embedded by escaping: single quotes are doubled inside string
                // literals, so O'Neil becomes O''Neil, and closing brackets are doubled inside the
                // bracketed name, so a]b becomes a]]b.
                string cmd = StringTable.Text6791() + newDataBaseName.Replace("]", "]]") + StringTable.Text6792()
                    + databaseBackupFileName.Replace("'", "''") + StringTable.Text6793() + logFileLogicalname.Replace("'", "''") + StringTable.Text6794()
                    + dataFiles.Replace("'", "''") + StringTable.Text6795() + dataFileLogicalname.Replace("'", "''") + StringTable.Text6794() + logFiles.Replace("'", "''") + StringTable.Text6796();

                using (System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(cmd, conn))
                {
                    try
                    {
                        sqlCmd.ExecuteNonQuery();
                        System.Windows.Forms.MessageBox.Show(StringTable.Text6797(), StringTable.Text6881());
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(StringTable.Text6798() + ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Wired to button2 inside pnlCreateDB. The restore runs only for a non-empty name that is
        /// not already in the loaded database list.
        /// </summary>
        private void BtnNeueDatenbank_Click(object sender, EventArgs e)
        {
            if (ValueConverter.IsEmpty(txtDatenbankname.Text, false))
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Text6799(), StringTable.Text6828());
                return;
            }
            else if (DatabaseExists())
            {
                System.Windows.Forms.MessageBox.Show(StringTable.Text6800(), StringTable.Text6828());
                return;
            }

            restoreDatabase();
        }

        /// <summary>
        /// Only reacts to the backup tab. Without a selected database the user is sent back to the
        /// settings tab. That change raises this event again, but the second call does nothing
        /// because the new tab is not the backup tab.
        /// </summary>
        private void TAB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as System.Windows.Forms.TabControl).SelectedTab == this.tabSicherung)
            {
                if (this.connect.Status.HasFlag(ConnectionFlags.DataBase))
                    this.sicherung.SetConnection(connect);
                else
                {
                    ToastService.Show(StringTable.Text6882(), StringTable.Text6883());
                    (sender as System.Windows.Forms.TabControl).SelectedTab = this.tabEinstellungen;
                }
            }
        }

        /// <summary>
        /// Subscribed in the constructor. It keeps the instance label in step with the bound text
        /// while the Server flag is set.
        /// </summary>
        private void txt_Instanz_TextChanged(object sender, EventArgs e)
        {
            if (this.connect.Status.HasFlag(ConnectionFlags.Server)) this.lblInstanz.Text = StringTable.Text6835() + this.txt_Instanz.Text;
        }

        private BackupPathBox txt_Instanz;
        private Label lbl_MSSqlInstanz;
        private Label lbl_DatabaseName;
        private BackupPathBox txt_Benutzer;
        private BackupPathBox txt_Password;
        private Label Benutzer;
        private Label label2;
        private CheckBox chk_LoginWithoutUser;
        private RichTextField rtf_Hinweis;
        private Button btn_Test;
        private HelpButton hilfeButton1;
        private Button btn_NeueDatenbank;
        /// <summary>
        /// Both switches start disabled and unchecked in the designer, so only code and bindings
        /// change them.
        /// </summary>
        private ToggleSwitch chk_Admin;
        private ToggleSwitch chk_User;
        private BorderedComboBox cb_Datenbank;
        private BackupPathBox tPort;
        private Label label1;
        private HelpButton hAllgemeine;
        private Button btn_SearchSqlServer;
        private GridView dgvServer;
        private DataGridViewTextBoxColumn FullnName;
        private DataGridViewTextBoxColumn Version;
        private DataGridViewTextBoxColumn TcpPort;
        private DataGridViewCheckBoxColumn IsLocal;
        private CheckBox chTrustServerCert;
        private Button btnSqlServer;
        private DocumentTabControl TAB;
        private TabPage tabEinstellungen;
        private TabPage tabTools;
        private Label lblInstanz;
        private Button btnRestoreDataBase;
        private Panel pnlCreateDB;
        private ButtonField lblDateiWH;
        private ButtonField lblDateiMDF;
        private ValidatedTextBox txtMdfPfad;
        private ValidatedTextBox txtBackupfile;
        private Label lblDatenbankname;
        private ValidatedTextBox txtDatenbankname;
        private GridView dgv;
        private DataGridViewTextBoxColumn DatabaseName;
        private DataGridViewTextBoxColumn DBVersion;
        private DataGridViewTextBoxColumn CompatibilityLevel;
        private DataGridViewTextBoxColumn DataBaseSizeMB;
        private Button button2;
        private Button btnKurzanleitung;
        private Button btnSqlKonfiguration;
        private TabPage tabSicherung;
        /// <summary>
        /// The embedded backup panel. The connect setter keeps its connection in sync, and
        /// TAB_SelectedIndexChanged passes the connection again through SetConnection when the tab
        /// opens.
        /// </summary>
        private BackupPanel sicherung;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before the base form cleans up.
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
        /// Builds the controls and wires their events. bOK starts hidden with no DialogResult, so
        /// closing with OK depends on btn_OK_Click. btn_NeueDatenbank and btnRestoreDataBase share
        /// one click handler. pnlCreateDB and the server grid start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionSettingsForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.txt_Instanz = new BackupPathBox();
            this.lbl_MSSqlInstanz = new Label();
            this.lbl_DatabaseName = new Label();
            this.txt_Benutzer = new BackupPathBox();
            this.txt_Password = new BackupPathBox();
            this.Benutzer = new Label();
            this.label2 = new Label();
            this.chk_LoginWithoutUser = new CheckBox();
            this.rtf_Hinweis = new RichTextField();
            this.hilfeButton1 = new HelpButton();
            this.btn_Test = new Button();
            this.btn_NeueDatenbank = new Button();
            this.chk_Admin = new ToggleSwitch();
            this.chk_User = new ToggleSwitch();
            this.cb_Datenbank = new BorderedComboBox();
            this.tPort = new BackupPathBox();
            this.label1 = new Label();
            this.hAllgemeine = new HelpButton();
            this.btn_SearchSqlServer = new Button();
            this.dgvServer = new GridView();
            this.FullnName = new DataGridViewTextBoxColumn();
            this.Version = new DataGridViewTextBoxColumn();
            this.TcpPort = new DataGridViewTextBoxColumn();
            this.IsLocal = new DataGridViewCheckBoxColumn();
            this.chTrustServerCert = new CheckBox();
            this.btnSqlServer = new Button();
            this.TAB = new DocumentTabControl();
            this.tabEinstellungen = new TabPage();
            this.tabTools = new TabPage();
            this.btnSqlKonfiguration = new Button();
            this.btnKurzanleitung = new Button();
            this.btnRestoreDataBase = new Button();
            this.pnlCreateDB = new Panel();
            this.button2 = new Button();
            this.dgv = new GridView();
            this.DatabaseName = new DataGridViewTextBoxColumn();
            this.DBVersion = new DataGridViewTextBoxColumn();
            this.CompatibilityLevel = new DataGridViewTextBoxColumn();
            this.DataBaseSizeMB = new DataGridViewTextBoxColumn();
            this.lblDatenbankname = new Label();
            this.lblDateiWH = new ButtonField();
            this.lblDateiMDF = new ButtonField();
            this.txtDatenbankname = new ValidatedTextBox();
            this.txtMdfPfad = new ValidatedTextBox();
            this.txtBackupfile = new ValidatedTextBox();
            this.tabSicherung = new TabPage();
            this.sicherung = new BackupPanel();
            this.lblInstanz = new Label();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).BeginInit();
            this.TAB.SuspendLayout();
            this.tabEinstellungen.SuspendLayout();
            this.tabTools.SuspendLayout();
            this.pnlCreateDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.tabSicherung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.AbstandX = 0;
            this.pKopf.AbstandY = -4;
            this.pKopf.Controls.Add(this.hAllgemeine);
            this.pKopf.HeaderText = StringTable.CachedString942();
            this.pKopf.LinieFuss_PosY = -1;
            this.pKopf.Location = new Point(6, 6);
            this.pKopf.Logo = (Image)resources.GetObject(StringTable.GetText192());
            this.pKopf.LogoGroesseInPt = new Size(22, 22);
            this.pKopf.Size = new Size(888, 30);
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.hAllgemeine, 0);
            // 
            // bOK
            // 
            this.bOK.DialogResult = DialogResult.None;
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bOK.Location = new Point(702, 0);
            this.bOK.Visible = false;
            this.bOK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bESC.Location = new Point(806, 0);
            // 
            // txt_Instanz
            // 
            this.txt_Instanz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_Instanz.BackColor = SystemColors.Window;
            this.txt_Instanz.Cursor = Cursors.IBeam;
            this.txt_Instanz.Font = new Font(StringTable.GetText6(), 9.75F);
            this.txt_Instanz.ForeColor = Color.Black;
            this.txt_Instanz.LineColor = Color.DimGray;
            this.txt_Instanz.Location = new Point(612, 32);
            this.txt_Instanz.Name = StringTable.Text6884();
            this.txt_Instanz.Padding = new Padding(3, 1, 1, 1);
            this.txt_Instanz.PasswordChar = '\0';
            this.txt_Instanz.RightLineHeight = 0;
            this.txt_Instanz.SelectionColor = SystemColors.HotTrack;
            this.txt_Instanz.Size = new Size(248, 24);
            this.txt_Instanz.TabIndex = 3;
            this.txt_Instanz.TextAlign = HorizontalAlignment.Left;
            this.txt_Instanz.TextOffsetX = 0;
            this.txt_Instanz.TextOffsetY = 3;
            // 
            // lbl_MSSqlInstanz
            // 
            this.lbl_MSSqlInstanz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_MSSqlInstanz.AutoSize = true;
            this.lbl_MSSqlInstanz.BackColor = Color.Transparent;
            this.lbl_MSSqlInstanz.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MSSqlInstanz.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_MSSqlInstanz.Location = new Point(713, 19);
            this.lbl_MSSqlInstanz.Name = StringTable.Text6885();
            this.lbl_MSSqlInstanz.Size = new Size(148, 12);
            this.lbl_MSSqlInstanz.TabIndex = 134;
            this.lbl_MSSqlInstanz.Text = StringTable.Text6886();
            // 
            // lbl_DatabaseName
            // 
            this.lbl_DatabaseName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_DatabaseName.AutoSize = true;
            this.lbl_DatabaseName.BackColor = Color.Transparent;
            this.lbl_DatabaseName.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DatabaseName.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_DatabaseName.Location = new Point(768, 71);
            this.lbl_DatabaseName.Name = StringTable.Text6887();
            this.lbl_DatabaseName.Size = new Size(91, 12);
            this.lbl_DatabaseName.TabIndex = 134;
            this.lbl_DatabaseName.Text = StringTable.Text6810();
            // 
            // txt_Benutzer
            // 
            this.txt_Benutzer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_Benutzer.BackColor = SystemColors.Window;
            this.txt_Benutzer.Cursor = Cursors.IBeam;
            this.txt_Benutzer.Font = new Font(StringTable.GetText6(), 9.75F);
            this.txt_Benutzer.ForeColor = Color.Black;
            this.txt_Benutzer.LineColor = Color.DimGray;
            this.txt_Benutzer.Location = new Point(612, 132);
            this.txt_Benutzer.Name = StringTable.Text6888();
            this.txt_Benutzer.Padding = new Padding(3, 1, 1, 1);
            this.txt_Benutzer.PasswordChar = '\0';
            this.txt_Benutzer.RightLineHeight = 0;
            this.txt_Benutzer.SelectionColor = SystemColors.HotTrack;
            this.txt_Benutzer.Size = new Size(248, 24);
            this.txt_Benutzer.TabIndex = 8;
            this.txt_Benutzer.TextAlign = HorizontalAlignment.Left;
            this.txt_Benutzer.TextOffsetX = 0;
            this.txt_Benutzer.TextOffsetY = 3;
            // 
            // txt_Password
            // 
            this.txt_Password.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_Password.BackColor = SystemColors.Window;
            this.txt_Password.Cursor = Cursors.IBeam;
            this.txt_Password.Font = new Font(StringTable.GetText6(), 9.75F);
            this.txt_Password.ForeColor = Color.Black;
            this.txt_Password.LineColor = Color.DimGray;
            this.txt_Password.Location = new Point(612, 176);
            this.txt_Password.Name = StringTable.Text6889();
            this.txt_Password.Padding = new Padding(3, 1, 1, 1);
            this.txt_Password.PasswordChar = '•';
            this.txt_Password.RightLineHeight = 0;
            this.txt_Password.SelectionColor = SystemColors.HotTrack;
            this.txt_Password.Size = new Size(248, 24);
            this.txt_Password.TabIndex = 10;
            this.txt_Password.TextAlign = HorizontalAlignment.Left;
            this.txt_Password.TextOffsetX = 0;
            this.txt_Password.TextOffsetY = 3;
            // 
            // Benutzer
            // 
            this.Benutzer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Benutzer.AutoSize = true;
            this.Benutzer.BackColor = Color.Transparent;
            this.Benutzer.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Benutzer.ForeColor = Color.FromArgb(64, 64, 64);
            this.Benutzer.Location = new Point(810, 121);
            this.Benutzer.Name = StringTable.CachedString1219();
            this.Benutzer.Size = new Size(49, 12);
            this.Benutzer.TabIndex = 134;
            this.Benutzer.Text = StringTable.CachedString1219();
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(64, 64, 64);
            this.label2.Location = new Point(808, 164);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new Size(51, 12);
            this.label2.TabIndex = 134;
            this.label2.Text = StringTable.CachedString1218();
            // 
            // chk_LoginWithoutUser
            // 
            this.chk_LoginWithoutUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chk_LoginWithoutUser.AutoSize = true;
            this.chk_LoginWithoutUser.ForeColor = SystemColors.ControlText;
            this.chk_LoginWithoutUser.Location = new Point(612, 235);
            this.chk_LoginWithoutUser.Name = StringTable.Text6823();
            this.chk_LoginWithoutUser.Size = new Size(148, 19);
            this.chk_LoginWithoutUser.TabIndex = 12;
            this.chk_LoginWithoutUser.Text = StringTable.Text6890();
            this.chk_LoginWithoutUser.UseVisualStyleBackColor = true;
            // 
            // rtf_Hinweis
            // 
            this.rtf_Hinweis.AcceptsTab = true;
            this.rtf_Hinweis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtf_Hinweis.BackgroundColorOnEnter = true;
            this.rtf_Hinweis.BorderColor = Color.DarkGray;
            this.rtf_Hinweis.BorderSize = 1;
            this.rtf_Hinweis.BorderStyle = BorderStyle.None;
            this.rtf_Hinweis.BStyle = BorderStyle.None;
            this.rtf_Hinweis.FontDefaultStyle = new Font(StringTable.GetText6(), 9F);
            this.rtf_Hinweis.FontDefaultUseStammSettings = false;
            this.rtf_Hinweis.Location = new Point(15, 19);
            this.rtf_Hinweis.Name = StringTable.Text6891();
            this.rtf_Hinweis.Size = new Size(544, 330);
            this.rtf_Hinweis.TabIndex = 136;
            this.rtf_Hinweis.Text = resources.GetString(StringTable.Text6892());
            this.rtf_Hinweis.TextModus = RichTextField.TextMode.RTFOnly;
            this.rtf_Hinweis.UseRTF = true;
            // 
            // hilfeButton1
            // 
            this.hilfeButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.hilfeButton1.BackColor = Color.Transparent;
            this.hilfeButton1.BackgroundImageLayout = ImageLayout.None;
            this.hilfeButton1.Cursor = Cursors.Hand;
            this.hilfeButton1.FlatAppearance.BorderSize = 0;
            this.hilfeButton1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.hilfeButton1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.hilfeButton1.FlatStyle = FlatStyle.Flat;
            this.hilfeButton1.Font = new Font(StringTable.GetText9(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.hilfeButton1.HilfeDBName = StringTable.Text6893();
            this.hilfeButton1.HilfeFormularGroesse = new Size(460, 520);
            this.hilfeButton1.HilfeGlobal_ReadOnly = false;
            this.hilfeButton1.HilfeKopfzeile = StringTable.Text6894();
            this.hilfeButton1.Image = null;
            this.hilfeButton1.Location = new Point(359, 0);
            this.hilfeButton1.Margin = new Padding(4);
            this.hilfeButton1.Name = StringTable.GetString1734();
            this.hilfeButton1.Size = new Size(25, 27);
            this.hilfeButton1.TabIndex = 198;
            this.hilfeButton1.TabStop = false;
            this.hilfeButton1.TextAlign = ContentAlignment.TopLeft;
            this.hilfeButton1.ToolTipText = null;
            this.hilfeButton1.UseVisualStyleBackColor = false;
            // 
            // btn_Test
            // 
            this.btn_Test.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_Test.BackColor = Color.Firebrick;
            this.btn_Test.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Test.ForeColor = SystemColors.Control;
            this.btn_Test.Location = new Point(609, 386);
            this.btn_Test.Name = StringTable.Text6895();
            this.btn_Test.Size = new Size(252, 30);
            this.btn_Test.TabIndex = 20;
            this.btn_Test.Text = StringTable.Text6896();
            this.btn_Test.UseVisualStyleBackColor = false;
            this.btn_Test.Click += new EventHandler(this.btn_Test_Click);
            // 
            // btn_NeueDatenbank
            // 
            this.btn_NeueDatenbank.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_NeueDatenbank.BackColor = Color.DimGray;
            this.btn_NeueDatenbank.Enabled = false;
            this.btn_NeueDatenbank.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_NeueDatenbank.ForeColor = Color.White;
            this.btn_NeueDatenbank.Location = new Point(598, 20);
            this.btn_NeueDatenbank.Name = StringTable.Text6897();
            this.btn_NeueDatenbank.Size = new Size(257, 30);
            this.btn_NeueDatenbank.TabIndex = 30;
            this.btn_NeueDatenbank.Text = StringTable.Text6898();
            this.btn_NeueDatenbank.UseVisualStyleBackColor = false;
            this.btn_NeueDatenbank.Click += new EventHandler(this.btn_RestoreDataBase_Click);
            // 
            // chk_Admin
            // 
            this.chk_Admin.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chk_Admin.AutoSize = true;
            this.chk_Admin.Checked = false;
            this.chk_Admin.Enabled = false;
            this.chk_Admin.Location = new Point(650, 39);
            this.chk_Admin.Name = StringTable.Text6899();
            this.chk_Admin.OffActionColor = Color.White;
            this.chk_Admin.OffBackgroundColor = Color.LightGray;
            this.chk_Admin.OnActionColor = Color.White;
            this.chk_Admin.OnBackgroundColor = Color.ForestGreen;
            this.chk_Admin.Size = new Size(120, 17);
            this.chk_Admin.TabIndex = 201;
            this.chk_Admin.TabStop = false;
            this.chk_Admin.TextColor = Color.Black;
            this.chk_Admin.ToggleButtonSize = new Size(25, 13);
            this.chk_Admin.ToggleKreisDurchmesser = 10;
            this.chk_Admin.ToggleText = StringTable.Text6900();
            this.chk_Admin.ToggleTextAbstand = 4;
            this.chk_Admin.CheckedChanged += new EventHandler(this.chk_Admin_CheckedChanged);
            // 
            // chk_User
            // 
            this.chk_User.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chk_User.AutoSize = true;
            this.chk_User.Checked = false;
            this.chk_User.Enabled = false;
            this.chk_User.Location = new Point(784, 38);
            this.chk_User.Name = StringTable.Text6901();
            this.chk_User.OffActionColor = Color.White;
            this.chk_User.OffBackgroundColor = Color.LightGray;
            this.chk_User.OnActionColor = Color.White;
            this.chk_User.OnBackgroundColor = Color.ForestGreen;
            this.chk_User.Size = new Size(108, 17);
            this.chk_User.TabIndex = 202;
            this.chk_User.TabStop = false;
            this.chk_User.TextColor = Color.Black;
            this.chk_User.ToggleButtonSize = new Size(25, 13);
            this.chk_User.ToggleKreisDurchmesser = 10;
            this.chk_User.ToggleText = StringTable.Text6902();
            this.chk_User.ToggleTextAbstand = 5;
            this.chk_User.CheckedChanged += new EventHandler(this.chk_Admin_CheckedChanged);
            // 
            // cb_Datenbank
            // 
            this.cb_Datenbank.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cb_Datenbank.BorderLineColor = Color.Gray;
            this.cb_Datenbank.BorderLineSelectionColor = SystemColors.HotTrack;
            this.cb_Datenbank.DropDownButtonImage = (Image)resources.GetObject(StringTable.CachedString1231());
            this.cb_Datenbank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Datenbank.FixedHeight = 20;
            this.cb_Datenbank.Font = new Font(StringTable.GetText6(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cb_Datenbank.ForeColor = SystemColors.ControlText;
            this.cb_Datenbank.FormattingEnabled = true;
            this.cb_Datenbank.ImeMode = ImeMode.Off;
            this.cb_Datenbank.IntegralHeight = false;
            this.cb_Datenbank.Location = new Point(612, 81);
            this.cb_Datenbank.Name = StringTable.CachedString1232();
            this.cb_Datenbank.Size = new Size(248, 24);
            this.cb_Datenbank.TabIndex = 6;
            this.cb_Datenbank.SelectionChangeCommitted += new EventHandler(this.cb_Datenbank_SelectionChangeCommitted);
            // 
            // tPort
            // 
            this.tPort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tPort.BackColor = SystemColors.Window;
            this.tPort.Cursor = Cursors.IBeam;
            this.tPort.Font = new Font(StringTable.GetText6(), 9.75F);
            this.tPort.ForeColor = Color.Black;
            this.tPort.LineColor = Color.DimGray;
            this.tPort.Location = new Point(811, 228);
            this.tPort.Name = StringTable.Text6903();
            this.tPort.Padding = new Padding(3, 1, 1, 1);
            this.tPort.PasswordChar = '\0';
            this.tPort.RightLineHeight = 0;
            this.tPort.SelectionColor = SystemColors.HotTrack;
            this.tPort.Size = new Size(49, 22);
            this.tPort.TabIndex = 15;
            this.tPort.TextAlign = HorizontalAlignment.Center;
            this.tPort.TextOffsetX = 0;
            this.tPort.TextOffsetY = 3;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font(StringTable.GetText6(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(835, 215);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new Size(26, 12);
            this.label1.TabIndex = 206;
            this.label1.Text = StringTable.Text4373();
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.hAllgemeine.BackColor = Color.Transparent;
            this.hAllgemeine.BackgroundImageLayout = ImageLayout.Zoom;
            this.hAllgemeine.Cursor = Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.hAllgemeine.FlatStyle = FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = StringTable.Text6904();
            this.hAllgemeine.HilfeFormularGroesse = new Size(700, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.Text6905();
            this.hAllgemeine.Image = (Image)resources.GetObject(StringTable.CachedText4956());
            this.hAllgemeine.Location = new Point(656, 1);
            this.hAllgemeine.Margin = new Padding(4, 3, 4, 3);
            this.hAllgemeine.Name = StringTable.StringAt777();
            this.hAllgemeine.Size = new Size(29, 24);
            this.hAllgemeine.TabIndex = 199;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // btn_SearchSqlServer
            // 
            this.btn_SearchSqlServer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_SearchSqlServer.BackColor = Color.SteelBlue;
            this.btn_SearchSqlServer.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_SearchSqlServer.ForeColor = SystemColors.Control;
            this.btn_SearchSqlServer.Location = new Point(395, 386);
            this.btn_SearchSqlServer.Name = StringTable.Text6906();
            this.btn_SearchSqlServer.Size = new Size(164, 30);
            this.btn_SearchSqlServer.TabIndex = 207;
            this.btn_SearchSqlServer.Text = StringTable.Text6856();
            this.btn_SearchSqlServer.UseVisualStyleBackColor = false;
            this.btn_SearchSqlServer.Click += new EventHandler(this.btn_SearchSQLServer_Click);
            // 
            // dgvServer
            // 
            this.dgvServer.AllowUserToAddRows = false;
            this.dgvServer.AllowUserToOrderColumns = true;
            this.dgvServer.AlternatingRowsDefaultCellStyle = null;
            this.dgvServer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvServer.BackgroundColor = Color.WhiteSmoke;
            this.dgvServer.BorderStyle = BorderStyle.None;
            this.dgvServer.Columns.AddRange(new DataGridViewColumn[] {
            this.FullnName,
            this.Version,
            this.TcpPort,
            this.IsLocal});
            this.dgvServer.DefaultCellStyle = null;
            this.dgvServer.Location = new Point(15, 19);
            this.dgvServer.Name = StringTable.Text6907();
            this.dgvServer.objDataBountItem = null;
            this.dgvServer.PaintedRedColumn = null;
            this.dgvServer.PaintedRedRow = null;
            this.dgvServer.RowHeadersVisible = false;
            this.dgvServer.RowsDefaultCellStyle = null;
            this.dgvServer.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvServer.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgvServer.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgvServer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvServer.Size = new Size(544, 330);
            this.dgvServer.TabIndex = 208;
            this.dgvServer.TabStop = false;
            this.dgvServer.Visible = false;
            // 
            // FullnName
            // 
            this.FullnName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FullnName.DataPropertyName = StringTable.Text6908();
            this.FullnName.HeaderText = StringTable.Text6909();
            this.FullnName.Name = StringTable.Text6910();
            this.FullnName.ReadOnly = true;
            // 
            // Version
            // 
            this.Version.DataPropertyName = StringTable.CachedString3298();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Version.DefaultCellStyle = dataGridViewCellStyle1;
            this.Version.FillWeight = 80F;
            this.Version.HeaderText = StringTable.CachedString3298();
            this.Version.Name = StringTable.CachedString3298();
            this.Version.ReadOnly = true;
            this.Version.Width = 80;
            // 
            // TcpPort
            // 
            this.TcpPort.DataPropertyName = StringTable.CachedString3306();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.TcpPort.DefaultCellStyle = dataGridViewCellStyle2;
            this.TcpPort.FillWeight = 45F;
            this.TcpPort.HeaderText = StringTable.Text4373();
            this.TcpPort.Name = StringTable.CachedString3306();
            this.TcpPort.ReadOnly = true;
            this.TcpPort.Width = 45;
            // 
            // IsLocal
            // 
            this.IsLocal.DataPropertyName = StringTable.Text6911();
            this.IsLocal.FillWeight = 45F;
            this.IsLocal.HeaderText = StringTable.Text6912();
            this.IsLocal.Name = StringTable.Text6911();
            this.IsLocal.ReadOnly = true;
            this.IsLocal.Resizable = DataGridViewTriState.True;
            this.IsLocal.SortMode = DataGridViewColumnSortMode.Automatic;
            this.IsLocal.Width = 45;
            // 
            // chTrustServerCert
            // 
            this.chTrustServerCert.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chTrustServerCert.AutoSize = true;
            this.chTrustServerCert.Checked = true;
            this.chTrustServerCert.CheckState = CheckState.Checked;
            this.chTrustServerCert.ForeColor = SystemColors.ControlText;
            this.chTrustServerCert.Location = new Point(612, 274);
            this.chTrustServerCert.Name = StringTable.Text6913();
            this.chTrustServerCert.Size = new Size(256, 19);
            this.chTrustServerCert.TabIndex = 209;
            this.chTrustServerCert.Text = StringTable.Text6914();
            this.chTrustServerCert.UseVisualStyleBackColor = true;
            // 
            // btnSqlServer
            // 
            this.btnSqlServer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSqlServer.BackColor = Color.SteelBlue;
            this.btnSqlServer.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSqlServer.ForeColor = SystemColors.Control;
            this.btnSqlServer.Location = new Point(15, 21);
            this.btnSqlServer.Name = StringTable.Text6915();
            this.btnSqlServer.Size = new Size(195, 65);
            this.btnSqlServer.TabIndex = 210;
            this.btnSqlServer.Text = StringTable.Text6916();
            this.btnSqlServer.UseVisualStyleBackColor = false;
            this.btnSqlServer.Click += new EventHandler(this.btn_SQLServer_Click);
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.tabEinstellungen);
            this.TAB.Controls.Add(this.tabTools);
            this.TAB.Controls.Add(this.tabSicherung);
            this.TAB.DisplayStyle = ThemeStyle.VS2010;
            this.TAB.DisplayStyleProvider.BorderColor = Color.Gray;
            this.TAB.DisplayStyleProvider.BorderColorHot = Color.Gray;
            this.TAB.DisplayStyleProvider.BorderColorSelected = Color.Gray;
            this.TAB.DisplayStyleProvider.CloserColor = Color.FromArgb(117, 99, 61);
            this.TAB.DisplayStyleProvider.FocusTrack = false;
            this.TAB.DisplayStyleProvider.HotTrack = true;
            this.TAB.DisplayStyleProvider.ImageAlign = ContentAlignment.MiddleLeft;
            this.TAB.DisplayStyleProvider.Opacity = 1F;
            this.TAB.DisplayStyleProvider.Overlap = 0;
            this.TAB.DisplayStyleProvider.Padding = new Point(2, 2);
            this.TAB.DisplayStyleProvider.Radius = 4;
            this.TAB.DisplayStyleProvider.ShowTabCloser = false;
            this.TAB.DisplayStyleProvider.tabBackgroundDark = Color.Silver;
            this.TAB.DisplayStyleProvider.tabBackgroundLight = Color.LightGray;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor1 = Color.Silver;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor2 = Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColor1 = Color.DarkSeaGreen;
            this.TAB.DisplayStyleProvider.tabSelectedColor2 = Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColorLine = Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColor = Color.Black;
            this.TAB.DisplayStyleProvider.TextColorDisabled = Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColorSelected = SystemColors.ControlText;
            this.TAB.HotTrack = true;
            this.TAB.Location = new Point(2, 37);
            this.TAB.MaximumSize = new Size(895, 460);
            this.TAB.MinimumSize = new Size(895, 460);
            this.TAB.Name = StringTable.StringAt790();
            this.TAB.SelectedIndex = 0;
            this.TAB.Size = new Size(895, 460);
            this.TAB.TabIndex = 211;
            this.TAB.SelectedIndexChanged += new EventHandler(this.TAB_SelectedIndexChanged);
            // 
            // tabEinstellungen
            // 
            this.tabEinstellungen.BackColor = Color.White;
            this.tabEinstellungen.Controls.Add(this.dgvServer);
            this.tabEinstellungen.Controls.Add(this.rtf_Hinweis);
            this.tabEinstellungen.Controls.Add(this.btn_SearchSqlServer);
            this.tabEinstellungen.Controls.Add(this.btn_Test);
            this.tabEinstellungen.Controls.Add(this.chTrustServerCert);
            this.tabEinstellungen.Controls.Add(this.txt_Password);
            this.tabEinstellungen.Controls.Add(this.label1);
            this.tabEinstellungen.Controls.Add(this.tPort);
            this.tabEinstellungen.Controls.Add(this.label2);
            this.tabEinstellungen.Controls.Add(this.cb_Datenbank);
            this.tabEinstellungen.Controls.Add(this.Benutzer);
            this.tabEinstellungen.Controls.Add(this.lbl_MSSqlInstanz);
            this.tabEinstellungen.Controls.Add(this.lbl_DatabaseName);
            this.tabEinstellungen.Controls.Add(this.txt_Instanz);
            this.tabEinstellungen.Controls.Add(this.txt_Benutzer);
            this.tabEinstellungen.Controls.Add(this.chk_LoginWithoutUser);
            this.tabEinstellungen.Location = new Point(4, 23);
            this.tabEinstellungen.Name = StringTable.Text6917();
            this.tabEinstellungen.Size = new Size(887, 433);
            this.tabEinstellungen.TabIndex = 0;
            this.tabEinstellungen.Text = StringTable.CachedString1186();
            // 
            // tabTools
            // 
            this.tabTools.BackColor = Color.White;
            this.tabTools.Controls.Add(this.btnSqlKonfiguration);
            this.tabTools.Controls.Add(this.btnKurzanleitung);
            this.tabTools.Controls.Add(this.btnRestoreDataBase);
            this.tabTools.Controls.Add(this.pnlCreateDB);
            this.tabTools.Controls.Add(this.btnSqlServer);
            this.tabTools.Controls.Add(this.btn_NeueDatenbank);
            this.tabTools.Location = new Point(4, 23);
            this.tabTools.Name = StringTable.Text6918();
            this.tabTools.Size = new Size(887, 433);
            this.tabTools.TabIndex = 1;
            this.tabTools.Text = StringTable.Text6828();
            // 
            // btnSqlKonfiguration
            // 
            this.btnSqlKonfiguration.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSqlKonfiguration.BackColor = Color.SteelBlue;
            this.btnSqlKonfiguration.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSqlKonfiguration.ForeColor = SystemColors.Control;
            this.btnSqlKonfiguration.Location = new Point(15, 93);
            this.btnSqlKonfiguration.Name = StringTable.Text6919();
            this.btnSqlKonfiguration.Size = new Size(195, 33);
            this.btnSqlKonfiguration.TabIndex = 214;
            this.btnSqlKonfiguration.Text = StringTable.Text6920();
            this.btnSqlKonfiguration.UseVisualStyleBackColor = false;
            this.btnSqlKonfiguration.Click += new EventHandler(this.btn_SqlKonfiguration_Click);
            // 
            // btnKurzanleitung
            // 
            this.btnKurzanleitung.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnKurzanleitung.BackColor = Color.SeaGreen;
            this.btnKurzanleitung.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnKurzanleitung.ForeColor = SystemColors.Control;
            this.btnKurzanleitung.Location = new Point(15, 154);
            this.btnKurzanleitung.Name = StringTable.Text6921();
            this.btnKurzanleitung.Size = new Size(195, 54);
            this.btnKurzanleitung.TabIndex = 214;
            this.btnKurzanleitung.Text = StringTable.Text6922();
            this.btnKurzanleitung.UseVisualStyleBackColor = false;
            this.btnKurzanleitung.Click += new EventHandler(this.btnKurzanleitung_Click);
            // 
            // btnRestoreDataBase
            // 
            this.btnRestoreDataBase.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRestoreDataBase.BackColor = Color.DimGray;
            this.btnRestoreDataBase.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreDataBase.ForeColor = Color.White;
            this.btnRestoreDataBase.Location = new Point(225, 20);
            this.btnRestoreDataBase.Name = StringTable.Text6923();
            this.btnRestoreDataBase.Size = new Size(351, 30);
            this.btnRestoreDataBase.TabIndex = 213;
            this.btnRestoreDataBase.Text = StringTable.Text6924();
            this.btnRestoreDataBase.UseVisualStyleBackColor = false;
            this.btnRestoreDataBase.Click += new EventHandler(this.btn_RestoreDataBase_Click);
            // 
            // pnlCreateDB
            // 
            this.pnlCreateDB.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCreateDB.Controls.Add(this.button2);
            this.pnlCreateDB.Controls.Add(this.dgv);
            this.pnlCreateDB.Controls.Add(this.lblDatenbankname);
            this.pnlCreateDB.Controls.Add(this.lblDateiWH);
            this.pnlCreateDB.Controls.Add(this.lblDateiMDF);
            this.pnlCreateDB.Controls.Add(this.txtDatenbankname);
            this.pnlCreateDB.Controls.Add(this.txtMdfPfad);
            this.pnlCreateDB.Controls.Add(this.txtBackupfile);
            this.pnlCreateDB.Location = new Point(230, 111);
            this.pnlCreateDB.Name = StringTable.Text6925();
            this.pnlCreateDB.Size = new Size(623, 292);
            this.pnlCreateDB.TabIndex = 212;
            this.pnlCreateDB.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.BackColor = Color.SteelBlue;
            this.button2.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = SystemColors.Control;
            this.button2.Location = new Point(17, 151);
            this.button2.Name = StringTable.CachedString3455();
            this.button2.Size = new Size(191, 33);
            this.button2.TabIndex = 214;
            this.button2.Text = StringTable.Text6828();
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.BtnNeueDatenbank_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.AlternatingRowsDefaultCellStyle = null;
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dgv.BackgroundColor = Color.WhiteSmoke;
            this.dgv.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(StringTable.GetText9(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.DatabaseName,
            this.DBVersion,
            this.CompatibilityLevel,
            this.DataBaseSizeMB});
            this.dgv.DefaultCellStyle = null;
            this.dgv.Location = new Point(237, 22);
            this.dgv.MultiSelect = false;
            this.dgv.Name = StringTable.StringAt581();
            this.dgv.objDataBountItem = null;
            this.dgv.PaintedRedColumn = null;
            this.dgv.PaintedRedRow = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowsDefaultCellStyle = null;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(366, 157);
            this.dgv.TabIndex = 214;
            this.dgv.TabStop = false;
            // 
            // DatabaseName
            // 
            this.DatabaseName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DatabaseName.DataPropertyName = StringTable.GetString6444();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.DatabaseName.DefaultCellStyle = dataGridViewCellStyle4;
            this.DatabaseName.HeaderText = StringTable.GetText169();
            this.DatabaseName.Name = StringTable.GetString6444();
            this.DatabaseName.ReadOnly = true;
            // 
            // DBVersion
            // 
            this.DBVersion.DataPropertyName = StringTable.GetString6445();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DBVersion.DefaultCellStyle = dataGridViewCellStyle5;
            this.DBVersion.FillWeight = 70F;
            this.DBVersion.HeaderText = StringTable.CachedString3298();
            this.DBVersion.Name = StringTable.GetString6445();
            this.DBVersion.ReadOnly = true;
            this.DBVersion.Width = 65;
            // 
            // CompatibilityLevel
            // 
            this.CompatibilityLevel.DataPropertyName = StringTable.GetString6447();
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.CompatibilityLevel.DefaultCellStyle = dataGridViewCellStyle6;
            this.CompatibilityLevel.FillWeight = 60F;
            this.CompatibilityLevel.HeaderText = StringTable.Text6831();
            this.CompatibilityLevel.Name = StringTable.GetString6447();
            this.CompatibilityLevel.ReadOnly = true;
            this.CompatibilityLevel.Width = 45;
            // 
            // DataBaseSizeMB
            // 
            this.DataBaseSizeMB.DataPropertyName = StringTable.Text6832();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DataBaseSizeMB.DefaultCellStyle = dataGridViewCellStyle7;
            this.DataBaseSizeMB.FillWeight = 80F;
            this.DataBaseSizeMB.HeaderText = StringTable.Text6833();
            this.DataBaseSizeMB.Name = StringTable.Text6832();
            this.DataBaseSizeMB.ReadOnly = true;
            this.DataBaseSizeMB.Width = 70;
            // 
            // lblDatenbankname
            // 
            this.lblDatenbankname.AutoSize = true;
            this.lblDatenbankname.Font = new Font(StringTable.GetText6(), 7.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDatenbankname.Location = new Point(108, 13);
            this.lblDatenbankname.Margin = new Padding(2, 0, 2, 0);
            this.lblDatenbankname.Name = StringTable.Text6809();
            this.lblDatenbankname.Size = new Size(104, 13);
            this.lblDatenbankname.TabIndex = 17;
            this.lblDatenbankname.Text = StringTable.Text6810();
            // 
            // lblDateiWH
            // 
            this.lblDateiWH.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblDateiWH.AutoSize = true;
            this.lblDateiWH.BackColor = Color.Transparent;
            this.lblDateiWH.Cursor = Cursors.Hand;
            this.lblDateiWH.FlatStyle = FlatStyle.Flat;
            this.lblDateiWH.Font = new Font(StringTable.GetText6(), 7.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateiWH.ForeColor = Color.MediumBlue;
            this.lblDateiWH.Location = new Point(445, 201);
            this.lblDateiWH.Margin = new Padding(2, 0, 2, 0);
            this.lblDateiWH.Name = StringTable.Text6811();
            this.lblDateiWH.Size = new Size(162, 13);
            this.lblDateiWH.TabIndex = 13;
            this.lblDateiWH.Text = StringTable.Text6812();
            this.lblDateiWH.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDateiWH.UnderlineColor = Color.MediumBlue;
            this.lblDateiWH.Click += new EventHandler(this.LblDateiWH_Click);
            // 
            // lblDateiMDF
            // 
            this.lblDateiMDF.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblDateiMDF.AutoSize = true;
            this.lblDateiMDF.BackColor = Color.Transparent;
            this.lblDateiMDF.Cursor = Cursors.Hand;
            this.lblDateiMDF.FlatStyle = FlatStyle.Flat;
            this.lblDateiMDF.Font = new Font(StringTable.GetText6(), 7.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateiMDF.ForeColor = Color.MediumBlue;
            this.lblDateiMDF.Location = new Point(368, 241);
            this.lblDateiMDF.Margin = new Padding(2, 0, 2, 0);
            this.lblDateiMDF.Name = StringTable.Text6815();
            this.lblDateiMDF.Size = new Size(238, 13);
            this.lblDateiMDF.TabIndex = 14;
            this.lblDateiMDF.Text = StringTable.Text6816();
            this.lblDateiMDF.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDateiMDF.UnderlineColor = Color.MediumBlue;
            this.lblDateiMDF.Click += new EventHandler(this.LblDateiMDF_Click);
            // 
            // txtDatenbankname
            // 
            this.txtDatenbankname.BorderColor = Color.DarkGray;
            this.txtDatenbankname.ForeColor = Color.Black;
            this.txtDatenbankname.Location = new Point(17, 24);
            this.txtDatenbankname.Margin = new Padding(2);
            this.txtDatenbankname.Name = StringTable.Text6808();
            this.txtDatenbankname.Size = new Size(191, 20);
            this.txtDatenbankname.TabIndex = 18;
            this.txtDatenbankname.ValueMaxDate = new DateTime(0L);
            this.txtDatenbankname.ValueMinDate = new DateTime(0L);
            // 
            // txtMdfPfad
            // 
            this.txtMdfPfad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtMdfPfad.BorderColor = Color.DarkGray;
            this.txtMdfPfad.ForeColor = Color.Black;
            this.txtMdfPfad.Location = new Point(17, 251);
            this.txtMdfPfad.Margin = new Padding(2);
            this.txtMdfPfad.Name = StringTable.Text6814();
            this.txtMdfPfad.Size = new Size(586, 20);
            this.txtMdfPfad.TabIndex = 16;
            this.txtMdfPfad.ValueMaxDate = new DateTime(0L);
            this.txtMdfPfad.ValueMinDate = new DateTime(0L);
            // 
            // txtBackupfile
            // 
            this.txtBackupfile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtBackupfile.BorderColor = Color.DarkGray;
            this.txtBackupfile.ForeColor = Color.Black;
            this.txtBackupfile.Location = new Point(17, 211);
            this.txtBackupfile.Margin = new Padding(2);
            this.txtBackupfile.Name = StringTable.Text6813();
            this.txtBackupfile.Size = new Size(586, 20);
            this.txtBackupfile.TabIndex = 15;
            this.txtBackupfile.ValueMaxDate = new DateTime(0L);
            this.txtBackupfile.ValueMinDate = new DateTime(0L);
            // 
            // tabSicherung
            // 
            this.tabSicherung.Controls.Add(this.sicherung);
            this.tabSicherung.Font = new Font(StringTable.GetText6(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabSicherung.Location = new Point(4, 23);
            this.tabSicherung.Name = StringTable.Text6926();
            this.tabSicherung.Padding = new Padding(3);
            this.tabSicherung.Size = new Size(887, 433);
            this.tabSicherung.TabIndex = 2;
            this.tabSicherung.Text = StringTable.CachedString3445();
            this.tabSicherung.UseVisualStyleBackColor = true;
            // 
            // sicherung
            // 
            this.sicherung.BackColor = Color.White;
            this.sicherung.connect = null;
            this.sicherung.Dock = DockStyle.Fill;
            this.sicherung.Location = new Point(3, 3);
            this.sicherung.Margin = new Padding(4);
            this.sicherung.Name = StringTable.Text6927();
            this.sicherung.Size = new Size(881, 427);
            this.sicherung.TabIndex = 0;
            // 
            // lblInstanz
            // 
            this.lblInstanz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblInstanz.AutoSize = true;
            this.lblInstanz.BackColor = Color.Transparent;
            this.lblInstanz.Font = new Font(StringTable.GetText6(), 8.25F);
            this.lblInstanz.ForeColor = Color.DarkGreen;
            this.lblInstanz.Location = new Point(333, 40);
            this.lblInstanz.Name = StringTable.Text6928();
            this.lblInstanz.Size = new Size(133, 15);
            this.lblInstanz.TabIndex = 210;
            this.lblInstanz.Text = StringTable.Text6929();
            // 
            // ConnectionSettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.lblInstanz);
            this.Controls.Add(this.chk_Admin);
            this.Controls.Add(this.chk_User);
            this.Controls.Add(this.TAB);
            this.ForeColor = SystemColors.ControlText;
            this.MaximumSize = new Size(900, 500);
            this.MinimumSize = new Size(900, 500);
            this.Name = StringTable.CachedString943();
            this.Padding = new Padding(6);
            this.PaddingWithBorder = true;
            this.Text = StringTable.GetText16();
            this.Controls.SetChildIndex(this.TAB, 0);
            this.Controls.SetChildIndex(this.chk_User, 0);
            this.Controls.SetChildIndex(this.chk_Admin, 0);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.lblInstanz, 0);
            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServer)).EndInit();
            this.TAB.ResumeLayout(false);
            this.tabEinstellungen.ResumeLayout(false);
            this.tabEinstellungen.PerformLayout();
            this.tabTools.ResumeLayout(false);
            this.pnlCreateDB.ResumeLayout(false);
            this.pnlCreateDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.tabSicherung.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
