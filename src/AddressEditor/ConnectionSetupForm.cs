/*
 * Lets the user pick a SQL Server instance, enter login details, test the login, choose a
 * database, and optionally restore a new database from a backup file, then returns the configured
 * connection. All editors are bound to one shared SqlDatabaseConnection held in connect, and the
 * connect setter passes the same object to the sicherung control. Picking a server row in
 * dgvServer sets the instance and port and then runs the test button. The test sets the permission
 * checkboxes, which decide whether OK is offered. OK_Clicked saves the connection and sets Result
 * only once every check passes.
 */
namespace AddressEditor
{
    using App;
    using App.Controls;
    using App.Core;
    using App.Entities;
    using App.Resources;
    using App.SerialNumbers;
    using Components;
    using Data;
    using Entities;
    using Grids;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using ConnectionFlags = App.Archiving.ConnectionFlags;
    using IniSettings = global::App.Ui.IniFile;

    public partial class ConnectionSetupForm : LicensedForm
    {
        /// <summary>
        /// Takes the shared connection and fills in a default database name if it has none. Data
        /// binding waits for the Shown handler so the controls exist and the connection can be
        /// reset first. Here the Server flag only turns the instance label green.
        /// </summary>
        public ConnectionSetupForm()
        {
            InitializeComponent();
            connect = SqlDatabaseConnection.Connection;
            if (connect != null && connect.DataBase == null)
                connect.DataBase = StringTable.c();
            // If the connection already has the DataBase flag, the static shared connection is
            // cleared first. The local connect keeps its reference, so the bindings below still
            // point at the same object.
            Shown += async (sender, e) =>
            {
                if (connect == null)
                    connect = SqlDatabaseConnection.Connection;
                if (connect.Status.HasFlag(ConnectionFlags.DataBase))
                    await disconnect_DataBase();

                // Passes true, the same argument that btn_SearchSqlServer_Click uses when the
                // search starts from btn_NurLokaleServer.
                networklist = SqlInstance.ListInstances(true);
                BS.DataSource = connect;

                txt_Instanz.DataBindings.Add(StringTable.d(), this.connect, StringTable.alC());
                txt_Benutzer.DataBindings.Add(StringTable.d(), this.connect, StringTable.LookupString3196());
                txt_Password.DataBindings.Add(StringTable.d(), this.connect, StringTable.DT());
                tPort.DataBindings.Add(StringTable.d(), this.connect, StringTable.ald());
                cb_Datenbank.DataBindings.Add(StringTable.GetCachedString1272(), this.connect, StringTable.alc());
                chk_LoginWithoutUser.DataBindings.Add(StringTable.GetString1311(), this.connect, StringTable.alD());

                btn_NeueDatenbank.DataBindings.Add(StringTable.LoadString7507(), BS, StringTable.alE());
                chk_Admin.DataBindings.Add(StringTable.GetString1311(), BS, StringTable.alE());
                chk_User.DataBindings.Add(StringTable.GetString1311(), BS, StringTable.ale());
                chTrustServerCert.DataBindings.Add(StringTable.GetString1311(), BS, StringTable.alF());

                if (connect.Status.HasFlag(ConnectionFlags.DataBase))
                {
                    // The database list fills both the combo and DataBasesBinding. The grid below
                    // shows the same list, and the commit handler is attached only after loading.
                    DataBasesBinding.DataSource = DatabaseInfo.LoadComboBoxItems(cb_Datenbank, connect.Connectionstring);

                    cb_Datenbank.SelectionChangeCommitted += cb_Datenbank_SelectedIndexChanged;

                    dgvDatenbankServer.BindDataSource(StringTable.av(), DataBasesBinding, false);
                    // An empty list clears the database name. Otherwise the handler is called
                    // directly so the grid row matching the combo selection gets highlighted.
                    if (cb_Datenbank.Items.Count == 0)
                        connect.DataBase = string.Empty;
                    else cb_Datenbank_SelectedIndexChanged(cb_Datenbank, EventArgs.Empty);
                }
            };
            txt_Instanz.TextChanged += cport_Instanz_TextChanged;
            if (connect != null && connect.Status.HasFlag(ConnectionFlags.Server))
            {
                lblInstanz.Text = StringTable.LoadString6412() + txt_Instanz.Text;
                lblInstanz.ForeColor = System.Drawing.Color.DarkGreen;
            }

            TAB.Selecting += TAB_SelectedIndexChanging;
        }

        System.Drawing.Image checkedImage => Icons.FlagGreen;
        System.Drawing.Image failedImage => Icons.FlagRed;

        string lastServer = StringTable.c();
        SqlDatabaseConnection con;
        /// <summary>
        /// Every assignment also sets sicherung.connect, so the backup control always works on this
        /// object. Writing con directly would skip that step.
        /// </summary>
        SqlDatabaseConnection connect
        {
            get => con;
            set
            {
                con = value;
                sicherung.connect = con;
            }
        }
        System.Data.DataTable DataBaseTable;
        /// <summary>
        /// Read only by DatabaseNameExists. Null or empty means no name counts as taken.
        /// </summary>
        List<DatabaseInfo> DataBases;
        BindingSource DataBasesBinding = new BindingSource();
        BindingSource BS { get; set; } = new BindingSource();
        IniSettings Ini => App.Core.AppContext.IniFile;
        /// <summary>
        /// Once true, btn_Test_Click skips the missing-user error and the combo clearing. The code
        /// here only ever sets it to true.
        /// </summary>
        bool MeldungenUnterdruecken = false;

        private void btn_Test_Click(object sender, EventArgs e)
        {
            cb_Datenbank.SelectionChangeCommitted -= cb_Datenbank_SelectedIndexChanged; 

            string dbName = cb_Datenbank.SelectedValue as string ?? StringTable.c();   // hält selectedtem Wert fest
            connect.DataBase = dbName;

            // The UI is first reset to the failed state. Only a successful login turns it green
            // and re-enables database creation.
            btn_Test.BackColor = System.Drawing.Color.Firebrick;
            chk_User.Checked = false;
            chk_Admin.Checked = false;
            btn_NeueDatenbank.Enabled = false;
            lblInstanz.ForeColor = System.Drawing.Color.DarkGreen;
            pnlCreateDB.Enabled = false;
            lblInstanz.Text = StringTable.c();

            // Windows authentication overwrites user and password. A SQL login needs a non-blank
            // user, or the test stops here.
            if (connect.IntegratedSecurity)             /// Windowsauthentifizierung
            {
                connect.Password = connect.User = StringTable.c();
            }
            else if (DataExtensions.IsEmptyOrWhitespace(connect.User, false))
            {
                if (!MeldungenUnterdruecken)
                {
                    TAB.ShowError(StringTable.LoadString6413());
                    cb_Datenbank.Items.Clear();
                }
                MeldungenUnterdruecken = true;
                return;
            }

            // On success, sqlUser and sqlMaster become the checkbox values, which OK_Clicked and
            // Checkbox_CheckedChanged later read.
            if (connect.TestLogin(connect.Connectionstring))
            {
                TAB.ShowSuccess(StringTable.LoadString6414());
                chk_User.Checked = connect.sqlUser;
                chk_Admin.Checked = connect.sqlMaster;
                btn_NeueDatenbank.Enabled = true;
                pnlCreateDB.Enabled = true;
                btn_Test.BackColor = System.Drawing.Color.ForestGreen;
                lblInstanz.ForeColor = System.Drawing.Color.DarkGreen;
                lblInstanz.Text = connect.Instanz;
            }
            else
            {
                TAB.ShowError(StringTable.LoadString6415());
                return;
            }
            // The database list is reloaded only when the login has the admin flag, which comes
            // from sqlMaster above.
            if (chk_Admin.Checked)      // daten beziehen
            {
                DataBasesBinding.DataSource = DatabaseInfo.LoadComboBoxItems(cb_Datenbank, connect.Connectionstring);

                cb_Datenbank.SelectedValue = dbName;
            }
            cb_Datenbank.SelectionChangeCommitted += cb_Datenbank_SelectedIndexChanged;
            // Called directly so the grid row for the reselected database is highlighted right
            // after the test.
            cb_Datenbank_SelectedIndexChanged(cb_Datenbank, EventArgs.Empty);
        }
        /// <summary>
        /// Only clears the static shared connection. The connect field and sicherung keep their
        /// reference.
        /// </summary>
        private async Task disconnect_DataBase() => SqlDatabaseConnection.Connection = null;

        /// <summary>
        /// Shared by the restore and new-database buttons, told apart by sender. The server's
        /// default paths load before the Server flag check. For a restore, the backup box holds
        /// only the backup folder. For a new database, it holds that folder plus the versioned file
        /// name.
        /// </summary>
        private void btnNeueDatenbank_Click(object sender, EventArgs e)
        {
            DefaultPath = DefaultPaths.LoadFromServer(connect.Connectionstring);
            txtBackupfile.Text = sender == btnRestoreDataBase ? DefaultPath.BackupPath : Path.Combine(DefaultPath.BackupPath, aktuellerDatenbankName);
            txtMdfPfad.Text = DefaultPath.DataPath;

            if (!connect.Status.HasFlag(ConnectionFlags.Server))
            {
                TAB.ShowError(StringTable.LoadString6416());
                return;
            }
            if (sender == btnRestoreDataBase)
            {
                MessageBox.Show(StringTable.LoadString6417(), StringTable.LoadString6418());
            }
            else
            {
                MessageBox.Show(StringTable.LoadString6419(), StringTable.LoadString6420());
                try
                {
                    RemoteFileClient.FetchToFile(ModuleCategory.none, string.Format(StringTable.LoadString6421(), new Version(Application.ProductVersion).MinorRevision), txtBackupfile.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show(StringTable.LoadString6422());
                }
            }
            pnlCreateDB.Visible = true;
        }

        #region Ok

        public SqlDatabaseConnection Result { get; set; }

        private void OK_Clicked(object sender, EventArgs e)
        {
            // Saving comes first. If it fails, the dialog ends with Abort and no Result.
            bool status = connect.Save();

            if (!status)
            {
                MessageBox.Show(StringTable.LoadString6423());
                DialogResult = DialogResult.Abort;
                return;
            }
            // Two instance prefixes are checked: the first is case-sensitive, the second compares
            // after lowercasing. For these instances, a user confirmation replaces the chk_User
            // requirement.
            if (txt_Instanz.Text.StartsWith(StringTable.LoadString6424()) || txt_Instanz.Text.ToLower().StartsWith(StringTable.LoadString6425()))
            {
                if (DialogResult.Cancel == MessageBox.Show(StringTable.LoadString6426(), StringTable.LoadString6427(), MessageBoxButtons.OKCancel))
                {
                    DialogResult = DialogResult.Abort;
                    return;
                }
            }
            else if (!chk_User.Checked)
            {
                MessageBox.Show(StringTable.LoadString6428());
                DialogResult = DialogResult.Abort;
                return;
            }
            // Result is set only on this path, so callers should read it only after
            // DialogResult.OK.
            Result = connect;
            DialogResult = DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// The part before the first backslash is taken as the host; for example, "host\INST" gives
        /// "host". The new-database button needs admin rights and a host that is one of two fixed
        /// names or a local address. OK is visible only with user rights.
        /// </summary>
        private void Checkbox_CheckedChanged(object sender, EventArgs e)
        {
            btn_Test.BackColor = chk_Admin.Checked ? System.Drawing.Color.ForestGreen : System.Drawing.Color.Firebrick;

            string ip = connect.Instanz?.Split('\\')[0] ?? StringTable.c();
            bool nodeIsNeworklist = !DataExtensions.IsEmptyOrWhitespace(ip, false) && (DataExtensions.IsIn(ip.ToLower(), new string[] { StringTable.bN(), StringTable.LoadString6429() }) || DesignTimeHelper.IsLocalAddress(ip));
            btn_NeueDatenbank.Enabled = chk_Admin.Checked & nodeIsNeworklist;
            OkButton.Visible = chk_User.Checked;
        }
        List<SqlInstance> networklist { get; set; } = null;

        /// <summary>
        /// Detaching first means repeated clicks never subscribe the row handler twice. A hidden
        /// grid only resets the button text. If the grid has rows and the user answers No, the
        /// method returns without reattaching the handler.
        /// </summary>
        private void btn_SearchSqlServer_Click(object sender, EventArgs e)
        {
            dgvServer.RowStateChanged -= dgvServer_RowStateChanged;    // falls wiederholen Klick

            if (!dgvServer.Visible)
            {
                btn_SearchSqlServer.Text = StringTable.LoadString6430();
                return;
            }

            if (dgvServer.Rows.Count == 0 || (dgvServer.Rows.Count > 0 && DialogResult.Yes == MessageDialog.Show(StringTable.LoadString6431(), StringTable.LoadString6432(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun)))
            {
                App.Core.AppContext.BeginWait();
                // The wait state surrounds the search. With btn_NurLokaleServer as sender, only
                // local instances are listed.
                networklist = SqlInstance.ListInstances(sender == btn_NurLokaleServer);
                App.Core.AppContext.EndWait();

                if (networklist.Count > 0) dgvServer.BindDataSource(StringTable.av(), networklist, false);
                else TAB.ShowError(StringTable.LoadString6433());
            }
            else return;
            dgvServer.RowStateChanged += dgvServer_RowStateChanged;
            btn_SearchSqlServer.Text = StringTable.LoadString6434();

            if (dgvServer.Rows.Count == 0)
                TAB.ShowError(StringTable.LoadString6435());
        }
        /// <summary>
        /// Reads the SqlInstance bound to the row and copies its full name and port. A port that
        /// does not convert becomes 0. The combo is unbound so stale databases from the previous
        /// server disappear before the test.
        /// </summary>
        private void dgvServer_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            cb_Datenbank.SelectionChangeCommitted -= cb_Datenbank_SelectedIndexChanged;
            SqlInstance ds = e.Row.DataBoundItem as SqlInstance;
            cb_Datenbank.DataSource = null;
            connect.Instanz = ds.FullName;
            connect.Port = DataExtensions.ConvertOrDefault<int>(ds.TcpPort, 0);

            btn_Test.PerformClick();
            // Set after the first test, so the second test triggered below stays silent about a
            // missing user.
            MeldungenUnterdruecken = true;
            cb_Datenbank.SelectionChangeCommitted += cb_Datenbank_SelectedIndexChanged;
            // If the test loaded databases, the first one is selected and the login is tested
            // again against it.
            if (cb_Datenbank.Items.Count > 0)
            {
                cb_Datenbank.SelectedItem = cb_Datenbank.Items[0];
                btn_Test.PerformClick();
            }
            btn_SearchSqlServer.Text = StringTable.LoadString6430();
        }

        /// <summary>
        /// Does nothing unless a database name is set and the login succeeds. It then selects the
        /// first grid row whose cell value equals the combo's selected value and stops there.
        /// </summary>
        private void cb_Datenbank_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((connect.DataBase ?? StringTable.c()).Length > 0)
            {
                if (connect.TestLogin(connect.Connectionstring))
                {
                    foreach (DataGridViewRow r in dgvDatenbankServer.Rows)
                    {
                        if (r.Cells[StringTable.LoadString6436()].Value.Equals(cb_Datenbank.SelectedValue.ToString()))
                        {
                            r.Selected = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// sender chooses which file to use. A file already present under the start folder is
        /// reused. Otherwise it is downloaded first, with the separators in the remote path
        /// replaced, and then opened through Process.Start.
        /// </summary>
        private void btnSqlServer_Click(object sender, EventArgs e)
        {
            string file = sender == btnSqlServer ? StringTable.LoadString6438() : StringTable.LoadString6437();
            string path = Path.Combine(StringTable.LoadString6439(), file);
            string dest = Path.Combine(Application.StartupPath, path);

            if (!File.Exists(dest))
            {
                Cursor = Cursors.WaitCursor;
                RemoteFileClient.FetchToFile(ModuleCategory.none, path.Replace(StringTable.J(), StringTable.DK()), dest);
                Cursor = Cursors.Arrow;
            }
            Process.Start(dest);
        }

        /// <summary>
        /// If the file is missing, a toast is shown for 10000 ms, which is 10 seconds. Otherwise
        /// the tool starts through the shell with the configured verb and the file as an argument.
        /// </summary>
        void btnSqlKonfiguration_Click(object sender, EventArgs e)
        {
            string param = StringTable.LoadString6440();

            if (!File.Exists(param))
                Toast.Show(StringTable.LoadString6441(), StringTable.CachedString4361() + param + StringTable.LoadString6442(), System.Drawing.Color.DarkOrange, 10000);
            else Process.Start(new ProcessStartInfo { FileName = StringTable.LoadString6443(), Arguments = StringTable.LoadString6444() + param, Verb = StringTable.LoadString6445(), UseShellExecute = true });
            return;
        }
        /// <summary>
        /// Opens a non-modal ConsentDialog for the guide URL chosen by sender, centred on this
        /// form.
        /// </summary>
        private void btnCloudKurzanleitung_Click(object sender, EventArgs e)
        {
            string url = sender == btnKurzanleitung ? StringTable.LoadString6447() : StringTable.LoadString6446();
            ConsentDialog f = new ConsentDialog(StringTable.LoadString6448(), ModuleCategory.Messages, StringTable.LoadString6449(), url, StringTable.LoadString6450(), false, StringTable.h(), StringTable.c());
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Show(this);
        }

        /// <summary>
        /// Makes sure the tools folder exists and downloads the tool only when it is missing. A
        /// failed download shows a message and nothing starts. The launcher gets the tool's full
        /// path inside its arguments.
        /// </summary>
        private void Open_DataBaseTool(string tool)
        {
            string path = Path.Combine(Application.StartupPath, StringTable.LoadString6439());
            DataExtensions.CreateDirectoryIfMissing(path);
            string dest = Path.Combine(path, tool);

            if (!File.Exists(dest))
            {
                bool result = RemoteFileClient.FetchToFile(ModuleCategory.Allgemein, StringTable.LoadString6451() + tool, path);
                if (!result)
                {
                    MessageBox.Show(StringTable.CachedString4361() + tool + StringTable.LoadString6452());
                    return;
                }
            }
            var psi = new ProcessStartInfo { FileName = StringTable.LoadString6453(), Arguments = StringTable.LoadString6454() + dest + StringTable.fd(), Verb = StringTable.LoadString6445(), UseShellExecute = true };
            Process.Start(psi);
        }

        #region CreateDatabase

        /// <summary>
        /// Built from the product version's MinorRevision. It serves as the backup file name and as
        /// the default name in the open-file dialog.
        /// </summary>
        private string aktuellerDatenbankName => string.Format(StringTable.LoadString6455(), new Version(Application.ProductVersion).MinorRevision);

        /// <summary>
        /// The name turns red when it is blank or already in DataBases. The same two checks block
        /// btnStartCreateDataBase_Click.
        /// </summary>
        private void TXT_KeyUp(object sender, KeyEventArgs e) => txtDatenbankname.ForeColor = DataExtensions.IsEmptyOrWhitespace(txtDatenbankname.Text, false) || DatabaseNameExists() ? System.Drawing.Color.Red : System.Drawing.Color.Black;

        /// <summary>
        /// Starts from the backup box only if it names an existing directory, otherwise from the
        /// application's backup folder. Without full control over that path, the method stops.
        /// CheckFileExists is false, so a name that does not exist yet is accepted.
        /// </summary>
        private void btnOpenBackup_Click(object sender, EventArgs e)
        {
            string path = Directory.Exists(txtBackupfile.Text) ? txtBackupfile.Text : DataExtensions.EnsureDirectoryPath(AppPaths.Backup);
            if (!StringExtensions.HasFullControl(path))
            {
                MessageBox.Show(StringTable.LoadString6456() + path + StringTable.LoadString6457(), StringTable.LoadString6458());
                return;
            }
            var f = new OpenFileDialog() { InitialDirectory = Path.GetDirectoryName(path), DefaultExt = StringTable.LoadString6459(), Multiselect = false, CheckFileExists = false, Title = StringTable.LoadString6460(), ValidateNames = false, FileName = aktuellerDatenbankName };
            if (DialogResult.OK == f.ShowDialog())
            {
                txtBackupfile.Text = f.FileName;
            }
        }
        /// <summary>
        /// Falls back to the server's backup path from DefaultPath, which btnNeueDatenbank_Click
        /// loads. Full control over the path is required before the folder dialog opens.
        /// </summary>
        private void btnMdfPath_Click(object sender, EventArgs e)
        {
            string path = Directory.Exists(txtMdfPfad.Text) ? txtMdfPfad.Text : DataExtensions.EnsureDirectoryPath(DefaultPath.BackupPath);
            if (!StringExtensions.HasFullControl(path))
            {
                MessageBox.Show(StringTable.LoadString6456() + path + StringTable.LoadString6461(), StringTable.LoadString6458());
                return;
            }
            var f = new FolderBrowserDialog() { SelectedPath = Path.GetDirectoryName(path) };
            if (DialogResult.OK == f.ShowDialog())
            {
                txtMdfPfad.Text = f.SelectedPath ?? StringTable.c();
            }
        }
        /// <summary>
        /// Case-insensitive, because both sides are lowercased. For example, "Kunden" matches
        /// "KUNDEN".
        /// </summary>
        private bool DatabaseNameExists()
        {
            if (DataBases == null || DataBases.Count == 0) return false;
            foreach (DatabaseInfo dbName in DataBases)
            {
                if (dbName.DatabaseName.ToLower() == txtDatenbankname.Text.ToLower()) return true;
            }
            return false;
        }

        /// <summary>
        /// If the first download attempt raises UnauthorizedAccessException, the target moves to
        /// the application folder and the loop retries once. A second such failure only shows a
        /// message and leaves the loop. Other exceptions propagate. The data path box is refilled
        /// at the end.
        /// </summary>
        private void NeueDatenbank_Click(object sender, EventArgs e)
        {
            string backupDatei = txtBackupfile.Text = DefaultPath.BackupPath + StringTable.J() + aktuellerDatenbankName;

            bool Warning = false;
            string newDefaultPath = aktuellerDatenbankName;
            while (true)
            {

                try
                {
                    if (!File.Exists(txtBackupfile.Text))
                        RemoteFileClient.FetchToFile(ModuleCategory.Allgemein, StringTable.LoadString6462() + aktuellerDatenbankName, txtBackupfile.Text);
                }
                catch (UnauthorizedAccessException UEx)
                {
                    if (Warning)
                        MessageBox.Show(StringTable.LoadString6463(), StringTable.LoadString6464());
                    else
                    {
                        MessageBox.Show(StringTable.LoadString6465() + aktuellerDatenbankName + StringTable.LoadString6466() + UEx.Message + StringTable.LoadString6467() + aktuellerDatenbankName + StringTable.LoadString6468() + DefaultPath.BackupPath + StringTable.LoadString6469(), StringTable.LoadString6470());
                        txtBackupfile.Text = Application.StartupPath + StringTable.GetString2041() + aktuellerDatenbankName;
                        Warning = true;
                        continue;
                    }
                }
                break;
            }
            txtMdfPfad.Text = DefaultPath.DataPath;
        }
        DefaultPaths DefaultPath { get; set; }

        /// <summary>
        /// Reads the backup's file list and takes the physical names for two fixed logical names.
        /// If one is not found, its old name keeps its default. Errors from opening or reading
        /// propagate. Only errors from the restore command are caught and shown.
        /// </summary>
        private void BackupRestore()
        {
            // The new data and log files both go into this folder and are named after the new
            // database.
            string mdfPath = StringExtensions.EnsureDirectory(txtMdfPfad.Text, false);
            string backupfile = txtBackupfile.Text;
            if (!File.Exists(backupfile))
            {
                MessageBox.Show(StringTable.LoadString6471(), StringTable.LoadString6472());
                return;
            }

            string newDBName = txtDatenbankname.Text;
            string oldMdf = StringTable.c();
            string oldLog = StringTable.c();

            using (var connection = new System.Data.SqlClient.SqlConnection(connect.Connectionstring))
            {
                connection.Open();

                /// auslesen der Daten   /// Servername und Originale DB Name 
                var query = StringTable.LoadString6473() + backupfile.Replace("'", "''") + StringTable.Ep();
                using (var command = new System.Data.SqlClient.SqlCommand(query, connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string LogicalName = reader[StringTable.LoadString6474()].ToString();
                            if (LogicalName == StringTable.LoadString6324()) oldMdf = reader[StringTable.LoadString6475()].ToString();
                            if (LogicalName == StringTable.LoadString6476()) oldLog = reader[StringTable.LoadString6475()].ToString();
                        }
                    }
                }

                /// neue Daten
                string newMdf = Path.Combine(mdfPath, newDBName + StringTable.LoadString6477());
                string newLdf = Path.Combine(mdfPath, newDBName + StringTable.LoadString6478());

                // Quotes are escaped for the literals and the bracketed name. For example, x'y
                // becomes x''y, and a]b becomes a]]b.
                query = StringTable.LoadString6479() + newDBName.Replace("]", "]]") + StringTable.LoadString6480() + backupfile.Replace("'", "''") + StringTable.LoadString6481() + oldMdf.Replace("'", "''") + StringTable.LoadString6482() + newMdf.Replace("'", "''") + StringTable.LoadString6483() + oldLog.Replace("'", "''") + StringTable.LoadString6482() + newLdf.Replace("'", "''") + StringTable.LoadString6484();
                using (var command = new System.Data.SqlClient.SqlCommand(query, connection))
                {
                    try
                    {
                        command.ExecuteNonQuery();
                        TAB.ShowSuccess(StringTable.LoadString6485());
                    }
                    catch (System.Exception EX)
                    {
                        MessageBox.Show(StringTable.LoadString6486() + EX.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Rejects a blank name or one already listed before restoring.
        /// </summary>
        private void btnStartCreateDataBase_Click(object sender, EventArgs e)
        {
            if (DataExtensions.IsEmptyOrWhitespace(txtDatenbankname.Text, false))
            {
                TAB.ShowError(StringTable.LoadString6487());
                return;
            }
            if (DatabaseNameExists())
            {
                TAB.ShowError(StringTable.LoadString6488());
                return;
            }
            BackupRestore();
        }

        #endregion

        /// <summary>
        /// The handler detaches itself while running and reattaches at the end. When SelectedTab is
        /// tabSicherung, it passes the connection on if the DataBase flag is set. Otherwise it
        /// cancels the switch and warns.
        /// </summary>
        private void TAB_SelectedIndexChanging(object sender, TabControlCancelEventArgs e)
        {
            TAB.Selecting -= TAB_SelectedIndexChanging; // verhindert, dass der Event rekursiv aufgerufen wird!
            if (TAB.SelectedTab == tabSicherung)
            {
                if (connect != null && connect.Status.HasFlag(ConnectionFlags.DataBase))
                    sicherung.LoadConnection(connect);
                else
                {
                    e.Cancel = true;
                    TAB.ShowWarning(StringTable.LoadString6489());
                }
            }
            TAB.Selecting += TAB_SelectedIndexChanging; // verhindert, dass der Event rekursiv aufgerufen wird!
        }

    }
}
