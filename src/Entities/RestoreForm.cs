/*
 * Restores a SQL Server database from a .bak file under a new name that the user enters. The
 * constructor loads path settings for the given connection, shows the connection details
 * read-only, lists the known databases in the grid and presets the backup file and data folder.
 * The create menu item checks that the name is non-empty and not already listed, then reads the
 * logical file names from the backup and restores it with its data and log files moved to new
 * files named after the database. Et_Load, also bound to the second menu item, resets the backup
 * path and downloads the backup file when it is missing.
 */
using App;
using App.Archiving;
using App.Business;
using StringExtensions = App.StringExtensions;
using App.Invoicing;
using App.Text;
using App.Ui;
using AddressEditor;
using Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace Entities
{
   public class RestoreForm : BorderlessForm


   {

      #region VariablenUndKlassen

      /// <summary>
      /// Loaded from the connection string in the constructor; an empty or whitespace BackupPath is
      /// replaced with DefaultPaths.Backup before anything reads it.
      /// </summary>
      private PathSettings DefaultPath { get; set; }

      private DatabaseConnection connect { get; set; }

      /// <summary>
      /// Copied from the passed connection and used both to load PathSettings and to open every
      /// SqlConnection in erstelleDatenbank.
      /// </summary>
      private string Connectionstring = string.Empty;

      public string newDataBaseName = string.Empty;

      /// <summary>
      /// Same list is bound to the grid and searched by DatenbankExist, so the duplicate check
      /// covers exactly the databases shown.
      /// </summary>
      List<RecentConnections> Databases;

      private string aktuellerDatenbankName
      {
         get
         {
            var version = new Version(Application.ProductVersion);
            return string.Format(@"v{0}.bak", version.MinorRevision);
         }
      }

      private System.ComponentModel.IContainer components = null;

      private ValidatedTextBox txtDatenbankname;
      private Label lblDatenbankname;
      private ButtonField lblDateiWH;
      private ValidatedTextBox txtBackupfile;
      private ValidatedTextBox txtMdfPfad;
      private ButtonField lblDateiMDF;
      private Label label4;
      private ValidatedTextBox txtUser;
      private ValidatedTextBox txtPW;
      private Label label5;
      private Label label7;
      private ValidatedTextBox txtServer;
      private Label label8;
      private CheckBox chk_LoginWithoutUser;
      private ValidatedTextBox txtAbwDateiName;
      private Label label3;
      private Label label9;
      private ActionMenu menuSTRIP1;
      private GridView dgv;
      private ToolStripMenuItem datenbankErstellenToolStripMenuItem;
      private DataGridViewTextBoxColumn DatabaseName;
      private DataGridViewTextBoxColumn DBVersion;
      private DataGridViewTextBoxColumn CompatibilityLevel;
      private DataGridViewTextBoxColumn DataBaseSizeMB;
      private ToolStripMenuItem sqlServerStandardPfadeWiederherstellenToolStripMenuItem;

      #endregion


      #region Initialisierung

      public RestoreForm(DatabaseConnection ins, List<RecentConnections> db)
      {

         Databases = db;

         connect = ins;
         Connectionstring = ins.Connectionstring;

         DefaultPath = PathSettings.Load(Connectionstring);

         //Pfade prüfen
         if (DefaultPath.BackupPath.IsEmptyOrWhitespace())
            DefaultPath.BackupPath = DefaultPaths.Backup;

         // Access is checked before InitializeComponent, but the message and Et_Load wait until
         // afterwards because Et_Load writes into text boxes that exist only once the controls are
         // created.
         var existBackupDir = StringExtensions.HasFullAccess(DefaultPath.BackupPath);

         InitializeComponent();

         //auslesen aktuelle Einstellungen Servername und Datenbankpfade
         txtServer.Text = ins.Instanz;
         txtUser.Text = ins.User;
         txtPW.Text = ins.Password;
         chk_LoginWithoutUser.Checked = ins.IntegratedSecurity;
         if (!existBackupDir)
         {
            MessageBox.Show("Der  Pfad der SQLServer-BackupDatei ist ungültig!" + Environment.NewLine + DefaultPath.BackupPath + Environment.NewLine + "Es wird der Standarddatenpfad verwendet!");
            Et_Load(this, EventArgs.Empty);
         }

         // The third argument is passed as false; the grid columns are bound by DataPropertyName
         // in InitializeComponent.
         dgv.SetDataSource(DatenbankVerwaltung.vDatabase, db, false);

         // Setze den Backup-Dateipfad und lade die Daten
         txtBackupfile.Text = Path.Combine(DefaultPaths.Backup, aktuellerDatenbankName);

         txtMdfPfad.Text = DefaultPath.DataPath;

      }

      /// <summary>
      /// InitializeComponent is not called here, so the control fields, connect and DefaultPath
      /// stay null.
      /// </summary>
      public RestoreForm()
      {
      }


      /// <summary>
      /// Target path is BackupPath, then StringTable.GetText179(), then the version file name; the
      /// file is downloaded only if it does not exist yet.
      /// </summary>
      private void Et_Load(object? sender, EventArgs? e)
      {
         // Setze den Backup-Dateipfad und lade die Daten
         string zielDatei = DefaultPath.BackupPath + StringTable.GetText179() + aktuellerDatenbankName;
         txtBackupfile.Text = zielDatei;

         bool fileIsUsed = false;
         // Runs at most twice: the first UnauthorizedAccessException switches the target to
         // StartupPath\Backup and retries, and a second one shows a message and leaves through the
         // final break.
         while (true)
         {
            try
            {
               if (!File.Exists(zielDatei))
               {
                  RemoteFiles.DownloadToFile(SettingsCategory.Allgemein, "Sichere aktuelle Backup-Datei! (" + aktuellerDatenbankName, zielDatei);
               }
               break;
            }
            catch (UnauthorizedAccessException ex)
            {
               if (fileIsUsed)
                  MessageBox.Show("Die bereits in Verwendung befindliche Datei wird nochmals für das Backup verwendung!", "basicPLAN");
               else
               {
                  MessageBox.Show("Fehler beim Kopieren der Backup-Datei \"" + aktuellerDatenbankName + "\"" + Environment.NewLine + $"Die Datei wird bereits verwendet. {ex.Message}" +
                                  Environment.NewLine + "Bitte schließen Sie alle Anwendungen, in denen Sie sich noch angemeldet haben." + Environment.NewLine + "Kopieren SIe das Backup " + aktuellerDatenbankName + " selbst nach " + DefaultPath.BackupPath + "!", "basicPLAN - Fehler beim Kopieren der Backup-Datei");
                  zielDatei = Application.StartupPath + @"\Backup\" + aktuellerDatenbankName;
                  txtBackupfile.Text = zielDatei;
                  fileIsUsed = true;
                  continue;
               }
            }
            break;
         }

         // Reapplies the stored data path, so this handler also resets the data folder when it is
         // used as the menu action.
         txtMdfPfad.Text = DefaultPath.DataPath;
      }
      #endregion


      #region Methoden

      /// <summary>
      /// Wiederherstellung der Datenbank aus der Backup-Datei
      /// </summary>
      private void erstelleDatenbank()
      {

         string dataPath = StringExtensions.EnsureDirectory(txtMdfPfad.Text, false);
         string backup_file = txtBackupfile.Text;
         // Stops before any connection is opened, so a mistyped path costs no server round trip.
         if (!File.Exists(backup_file))
         {
            menuSTRIP1.ShowInfoTimed("Backupdatei nicht gefunden!", 5000, null);
            return;
         }
         string db_name = txtDatenbankname.Text;
         string name_datafile = string.Empty, name_logfile = string.Empty;

         /*** neue Datenabnkabdatei nach dem Datenbankname benennen ***/
         string new_mdf_path = Path.Combine(dataPath, db_name + ".mdf");
         // Example: name "Test" and data folder D:\Data give D:\Data\Test.mdf and
         // D:\Data\Test_log.LDF.
         string new_log_path = Path.Combine(dataPath, db_name + "_log.LDF");

         using (SqlConnection conn = new(Connectionstring))
         {
            conn.Open();

            // FILELISTONLY returns one row per file in the backup; Type "D" marks data and "L"
            // marks log. When there are several of one type the last row wins, and with none the
            // logical name stays empty.
            string property = "RESTORE FILELISTONLY FROM  DISK = @backupFile";

            using (SqlCommand c = new SqlCommand(property, conn))
            {
               c.Parameters.AddWithValue("@backupFile", backup_file);
               using (var rdr = c.ExecuteReader())
               {
                  while (rdr.Read())
                  {
                     string value = rdr["Type"].ToString();
                     if (value == "D") name_datafile = rdr["LogicalName"].ToString();
                     if (value == "L") name_logfile = rdr["LogicalName"].ToString();

                  }
               }
            }
            // MOVE puts the files at the new paths so they don't land on the files of the database
            // the backup came from; REPLACE allows overwriting, and FILE = 1 picks the first
            // backup set on the medium.
            string sql = "RESTORE DATABASE @dbName FROM  DISK = @backupFile WITH  FILE = 1,  MOVE @dataFile TO @mdfPath, MOVE @logFile TO @ldfPath, NOUNLOAD,  REPLACE,  STATS = 10";

            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
               cmd.Parameters.AddWithValue("@dbName", db_name);
               cmd.Parameters.AddWithValue("@backupFile", backup_file);
               cmd.Parameters.AddWithValue("@dataFile", name_datafile);
               cmd.Parameters.AddWithValue("@mdfPath", new_mdf_path);
               cmd.Parameters.AddWithValue("@logFile", name_logfile);
               cmd.Parameters.AddWithValue("@ldfPath", new_log_path);
               // Only the restore itself is caught; errors from Open or FILELISTONLY reach the
               // click handler uncaught.
               try
               {
                  cmd.ExecuteNonQuery();
                  menuSTRIP1.ShowInfoTimed("Datenbank wurde erfolgreich wiederhergestellt!", 6000, null);

               }
               catch (Exception ex)
               {
                  MessageBox.Show("Fehler beim Wiederherstellen der Datenbank! " + ex.Message);
               }
            }


         }
      }



      #endregion

      #region Ereignisse

      /// <summary>
      /// Checks run in order: empty name first, then a case-insensitive clash with the listed
      /// databases, and only then the restore.
      /// </summary>
      private void datenbankErstellenToolStripMenuItem_Click(object sender, EventArgs e)
      {
         /*Datenbank erstellen */
         if (txtDatenbankname.Text.IsEmptyOrWhitespace())
         {
            menuSTRIP1.ShowInfoTimed("Für die neue Datenbank muss ein neuer (eindeutiger) Datenbankname eingegeben werden!", 3000, null);
            return;
         }

         if (DatenbankExist())
         {
            menuSTRIP1.ShowInfoTimed("Die vorbereitete Datenbank existiert bereits! \rBitte vergeben Sie einen neuen (eindeutigen) Datenbanknamen.", 3000, null);
            return;
         }

         erstelleDatenbank();

      }

      private void lblBakFile_Click(object sender, EventArgs e)
      {

         string bakDateiname = Directory.Exists(txtBackupfile.Text) ? txtBackupfile.Text : ValueConverter.ToText(DefaultPaths.Backup);
         if (!StringExtensions.HasFullAccess(bakDateiname))
         {
            MessageBox.Show("Das Backup-Datei \"" + bakDateiname + "\" an diesem Speicherort existiert nicht!", "basicPLAN - Backup-Datei");
         }
         else
         {

            // CheckFileExists and ValidateNames are off, so the dialog accepts a file name that
            // does not exist yet, prefilled with the version file name.
            OpenFileDialog o = new OpenFileDialog
            {
               InitialDirectory = Path.GetDirectoryName(bakDateiname),
               DefaultExt = "bak",
               Multiselect = false,
               CheckFileExists = false,
               Title = @"Datenbank-Backup-Datei prüfen",
               ValidateNames = false,
               FileName = aktuellerDatenbankName
            };

            if (DialogResult.OK == o.ShowDialog())
            {
               txtBackupfile.Text = o.FileName;
            }
         }

      }

      private void lblDateiMDF_Click(object sender, EventArgs e)
      {
         /* Öffnet "Select Folder" für eine Ordnerauswahl */

         string bakDateiname = Directory.Exists(txtMdfPfad.Text) ? txtMdfPfad.Text : ValueConverter.ToText(DefaultPath.BackupPath);
         // Falls back to BackupPath, not DataPath, when the text box does not hold an existing
         // directory.
         if (!StringExtensions.HasFullAccess(bakDateiname))
         {
            MessageBox.Show("Das Backup-Datei \"" + bakDateiname + "\" an diesem Speicherort existiert nicht!", "basicPLAN - Backup-Datei");
         }
         else
         {
            FolderBrowserDialog f = new FolderBrowserDialog
            {
               SelectedPath = Path.GetDirectoryName(bakDateiname)
            };
            if (DialogResult.OK == f.ShowDialog())
            {
               // Only a confirmed choice replaces the text, so cancelling keeps the previous data
               // path.
               txtMdfPfad.Text = f.SelectedPath ?? string.Empty;
            }
         }
      }


      private void txtProjektB_KeyUp(object sender, KeyEventArgs e)
      {
         // Recomputed on every key release: red while the name is empty or matches a listed
         // database, black otherwise.
         txtDatenbankname.ForeColor = txtDatenbankname.Text.IsEmptyOrWhitespace() || DatenbankExist() ? Color.Red : Color.Black;
      }

      /// <summary>
      /// Compares lower-cased names, so "Test" and "TEST" count as the same; an empty list always
      /// returns false.
      /// </summary>
      private bool DatenbankExist()
      {
         foreach (RecentConnections d in this.Databases)
         {
            if (d.DatabaseName.ToLower() == txtDatenbankname.Text.ToLower())
               return true;
         }
         return false;
      }
      private void txtMdfPfadB_TextChanged(object? sender, EventArgs e)
      {

      }

      private void txtBakFile_TextChanged(object? sender, EventArgs e)
      {

      }


      #endregion

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// txtServer, txtUser, txtPW and the checkbox are created disabled, so the connection shown
      /// is display-only. The second menu item is wired to Et_Load, and MinimumSize equals
      /// MaximumSize, which fixes the form at 850 by 500.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(RestoreForm));
         DataGridViewCellStyle databaseNameCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle dbVersionCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle compatibilityLevelCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle dataBaseSizeCellStyle = new DataGridViewCellStyle();
         this.txtDatenbankname = new ValidatedTextBox();
         this.lblDatenbankname = new Label();
         this.lblDateiWH = new ButtonField();
         this.txtBackupfile = new ValidatedTextBox();
         this.txtMdfPfad = new ValidatedTextBox();
         this.lblDateiMDF = new ButtonField();
         this.label4 = new Label();
         this.txtUser = new ValidatedTextBox();
         this.txtPW = new ValidatedTextBox();
         this.label5 = new Label();
         this.label7 = new Label();
         this.txtServer = new ValidatedTextBox();
         this.label8 = new Label();
         this.chk_LoginWithoutUser = new CheckBox();
         this.txtAbwDateiName = new ValidatedTextBox();
         this.label3 = new Label();
         this.label9 = new Label();
         this.menuSTRIP1 = new ActionMenu();
         this.datenbankErstellenToolStripMenuItem = new ToolStripMenuItem();
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem = new ToolStripMenuItem();
         this.DatabaseName = new DataGridViewTextBoxColumn();
         this.DBVersion = new DataGridViewTextBoxColumn();
         this.CompatibilityLevel = new DataGridViewTextBoxColumn();
         this.DataBaseSizeMB = new DataGridViewTextBoxColumn();
         this.dgv = new GridView();
         this.Header.SuspendLayout();
         this.menuSTRIP1.SuspendLayout();
         ((ISupportInitialize)this.dgv).BeginInit();
         this.SuspendLayout();
         // 
         // Header
         // 
         this.Header.AbstandY = 2;
         this.Header.BackColor = Color.FromArgb(39, 97, 148);
         this.Header.HeaderText = StringTable.Text6807();
         this.Header.LogoAbstandX = 5;
         this.Header.LogoAbstandY = 7;
         this.Header.Margin = new Padding(2);
         this.Header.Size = new Size(848, 33);
         // 
         // OkButton
         // 
         this.OkButton.FlatAppearance.BorderSize = 0;
         this.OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
         this.OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
         this.OkButton.Font = new Font(StringTable.GetText6(), 10f);
         this.OkButton.Location = new Point(585, 0);
         this.OkButton.Padding = new Padding(0, 0, 20, 0);
         this.OkButton.Size = new Size(158, 31);
         this.OkButton.TextImageRelation = TextImageRelation.ImageBeforeText;
         // 
         // EscButton
         // 
         this.EscButton.FlatAppearance.BorderSize = 0;
         this.EscButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
         this.EscButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
         this.EscButton.Font = new Font(StringTable.GetText6(), 10f);
         this.EscButton.Location = new Point(743, 0);
         this.EscButton.Size = new Size(105, 31);
         this.EscButton.TextImageRelation = TextImageRelation.ImageBeforeText;
         // 
         // txtDatenbankname
         // 
         this.txtDatenbankname.BorderColor = Color.DarkGray;
         this.txtDatenbankname.ForeColor = Color.Black;
         this.txtDatenbankname.Location = new Point(26, 103);
         this.txtDatenbankname.Margin = new Padding(2);
         this.txtDatenbankname.Name = StringTable.Text6808();
         this.txtDatenbankname.Size = new Size(267, 21);
         this.txtDatenbankname.TabIndex = 4;
         this.txtDatenbankname.ValueMaxDate = new DateTime(0L);
         this.txtDatenbankname.ValueMinDate = new DateTime(0L);
         this.txtDatenbankname.KeyUp += new KeyEventHandler(this.txtProjektB_KeyUp);
         // 
         // lblDatenbankname
         // 
         this.lblDatenbankname.AutoSize = true;
         this.lblDatenbankname.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.lblDatenbankname.Location = new Point(193, 93);
         this.lblDatenbankname.Margin = new Padding(2, 0, 2, 0);
         this.lblDatenbankname.Name = StringTable.Text6809();
         this.lblDatenbankname.Size = new Size(104, 13);
         this.lblDatenbankname.TabIndex = 3;
         this.lblDatenbankname.Text = StringTable.Text6810();
         // 
         // lblDateiWH
         // 
         this.lblDateiWH.AutoSize = true;
         this.lblDateiWH.BackColor = Color.Transparent;
         this.lblDateiWH.Cursor = Cursors.Hand;
         this.lblDateiWH.FlatStyle = FlatStyle.Flat;
         this.lblDateiWH.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.lblDateiWH.ForeColor = Color.MediumBlue;
         this.lblDateiWH.Location = new Point(677, 321);
         this.lblDateiWH.Margin = new Padding(2, 0, 2, 0);
         this.lblDateiWH.Name = StringTable.Text6811();
         this.lblDateiWH.Size = new Size(162, 13);
         this.lblDateiWH.TabIndex = 5;
         this.lblDateiWH.Text = StringTable.Text6812();
         this.lblDateiWH.TextAlign = ContentAlignment.MiddleLeft;
         this.lblDateiWH.UnderlineColor = Color.MediumBlue;
         this.lblDateiWH.Click += new EventHandler(this.lblBakFile_Click);
         // 
         // txtBackupfile
         // 
         this.txtBackupfile.BorderColor = Color.DarkGray;
         this.txtBackupfile.ForeColor = Color.Black;
         this.txtBackupfile.Location = new Point(26, 331);
         this.txtBackupfile.Margin = new Padding(2);
         this.txtBackupfile.Name = StringTable.Text6813();
         this.txtBackupfile.Size = new Size(809, 21);
         this.txtBackupfile.TabIndex = 10;
         this.txtBackupfile.ValueMaxDate = new DateTime(0L);
         this.txtBackupfile.ValueMinDate = new DateTime(0L);
         this.txtBackupfile.TextChanged += new EventHandler(this.txtBakFile_TextChanged);
         // 
         // txtMdfPfad
         // 
         this.txtMdfPfad.BorderColor = Color.DarkGray;
         this.txtMdfPfad.ForeColor = Color.Black;
         this.txtMdfPfad.Location = new Point(26, 375);
         this.txtMdfPfad.Margin = new Padding(2);
         this.txtMdfPfad.Name = StringTable.Text6814();
         this.txtMdfPfad.Size = new Size(809, 21);
         this.txtMdfPfad.TabIndex = 12;
         this.txtMdfPfad.ValueMaxDate = new DateTime(0L);
         this.txtMdfPfad.ValueMinDate = new DateTime(0L);
         this.txtMdfPfad.TextChanged += new EventHandler(this.txtMdfPfadB_TextChanged);
         // 
         // lblDateiMDF
         // 
         this.lblDateiMDF.AutoSize = true;
         this.lblDateiMDF.BackColor = Color.Transparent;
         this.lblDateiMDF.Cursor = Cursors.Hand;
         this.lblDateiMDF.FlatStyle = FlatStyle.Flat;
         this.lblDateiMDF.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.lblDateiMDF.ForeColor = Color.MediumBlue;
         this.lblDateiMDF.Location = new Point(597, 365);
         this.lblDateiMDF.Margin = new Padding(2, 0, 2, 0);
         this.lblDateiMDF.Name = StringTable.Text6815();
         this.lblDateiMDF.Size = new Size(238, 13);
         this.lblDateiMDF.TabIndex = 5;
         this.lblDateiMDF.Text = StringTable.Text6816();
         this.lblDateiMDF.TextAlign = ContentAlignment.MiddleLeft;
         this.lblDateiMDF.UnderlineColor = Color.MediumBlue;
         this.lblDateiMDF.Click += new EventHandler(this.lblDateiMDF_Click);
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label4.Location = new Point(187, 138);
         this.label4.Margin = new Padding(2, 0, 2, 0);
         this.label4.Name = StringTable.StringAt781();
         this.label4.Size = new Size(109, 13);
         this.label4.TabIndex = 11;
         this.label4.Text = StringTable.Text6817();
         // 
         // txtUser
         // 
         this.txtUser.BorderColor = Color.DarkGray;
         this.txtUser.Enabled = false;
         this.txtUser.ForeColor = Color.Black;
         this.txtUser.Location = new Point(26, 148);
         this.txtUser.Margin = new Padding(2);
         this.txtUser.Name = StringTable.Text6818();
         this.txtUser.Size = new Size(267, 21);
         this.txtUser.TabIndex = 6;
         this.txtUser.ValueMaxDate = new DateTime(0L);
         this.txtUser.ValueMinDate = new DateTime(0L);
         // 
         // txtPW
         // 
         this.txtPW.BorderColor = Color.DarkGray;
         this.txtPW.Enabled = false;
         this.txtPW.ForeColor = Color.Black;
         this.txtPW.Location = new Point(26, 192);
         this.txtPW.Margin = new Padding(2);
         this.txtPW.Name = StringTable.Text6819();
         this.txtPW.PasswordChar = '•';
         this.txtPW.Size = new Size(194, 21);
         this.txtPW.TabIndex = 8;
         this.txtPW.ValueMaxDate = new DateTime(0L);
         this.txtPW.ValueMinDate = new DateTime(0L);
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label5.Location = new Point(165, 182);
         this.label5.Margin = new Padding(2, 0, 2, 0);
         this.label5.Name = StringTable.GetText69();
         this.label5.Size = new Size(58, 13);
         this.label5.TabIndex = 13;
         this.label5.Text = StringTable.GetText296();
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label7.Location = new Point(23, 239);
         this.label7.Margin = new Padding(2, 0, 2, 0);
         this.label7.Name = StringTable.StringAt653();
         this.label7.Size = new Size(351, 65);
         this.label7.TabIndex = 16;
         this.label7.Text = resources.GetString(StringTable.Text6820());
         // 
         // txtServer
         // 
         this.txtServer.BorderColor = Color.DarkGray;
         this.txtServer.Enabled = false;
         this.txtServer.ForeColor = Color.Black;
         this.txtServer.Location = new Point(26, 59);
         this.txtServer.Margin = new Padding(2);
         this.txtServer.Name = StringTable.Text6821();
         this.txtServer.Size = new Size(367, 21);
         this.txtServer.TabIndex = 2;
         this.txtServer.ValueMaxDate = new DateTime(0L);
         this.txtServer.ValueMinDate = new DateTime(0L);
         // 
         // label8
         // 
         this.label8.AutoSize = true;
         this.label8.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label8.Location = new Point(278, 49);
         this.label8.Margin = new Padding(2, 0, 2, 0);
         this.label8.Name = StringTable.StringAt651();
         this.label8.Size = new Size(118, 13);
         this.label8.TabIndex = 3;
         this.label8.Text = StringTable.Text6822();
         // 
         // chk_LoginWithoutUser
         // 
         this.chk_LoginWithoutUser.Enabled = false;
         this.chk_LoginWithoutUser.ForeColor = SystemColors.ControlText;
         this.chk_LoginWithoutUser.Location = new Point(234, 186);
         this.chk_LoginWithoutUser.Name = StringTable.Text6823();
         this.chk_LoginWithoutUser.Size = new Size(88, 34);
         this.chk_LoginWithoutUser.TabIndex = 136;
         this.chk_LoginWithoutUser.TabStop = false;
         this.chk_LoginWithoutUser.Text = StringTable.Text6824();
         this.chk_LoginWithoutUser.UseVisualStyleBackColor = true;
         // 
         // txtAbwDateiName
         // 
         this.txtAbwDateiName.BorderColor = Color.DarkGray;
         this.txtAbwDateiName.ForeColor = Color.Black;
         this.txtAbwDateiName.Location = new Point(26, 422);
         this.txtAbwDateiName.Margin = new Padding(2);
         this.txtAbwDateiName.Name = StringTable.Text6825();
         this.txtAbwDateiName.Size = new Size(217, 21);
         this.txtAbwDateiName.TabIndex = 138;
         this.txtAbwDateiName.ValueAllowSpace = false;
         this.txtAbwDateiName.ValueMaxDate = new DateTime(0L);
         this.txtAbwDateiName.ValueMinDate = new DateTime(0L);
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label3.Location = new Point(179, 412);
         this.label3.Margin = new Padding(2, 0, 2, 0);
         this.label3.Name = StringTable.GetText71();
         this.label3.Size = new Size(68, 13);
         this.label3.TabIndex = 139;
         this.label3.Text = StringTable.GetString5895();
         // 
         // label9
         // 
         this.label9.AutoSize = true;
         this.label9.Font = new Font(StringTable.GetText6(), 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label9.Location = new Point(257, 418);
         this.label9.Margin = new Padding(2, 0, 2, 0);
         this.label9.Name = StringTable.StringAt650();
         this.label9.Size = new Size(151, 26);
         this.label9.TabIndex = 140;
         this.label9.Text = StringTable.Text6826();
         // 
         // menuSTRIP1
         // 
         this.menuSTRIP1.AutoSize = false;
         this.menuSTRIP1.Dock = DockStyle.Bottom;
         this.menuSTRIP1.InfoCheckbox = false;
         this.menuSTRIP1.InfoChecked = false;
         this.menuSTRIP1.InfoFont = new Font(StringTable.GetText213(), 9f, FontStyle.Bold);
         this.menuSTRIP1.InfoForeColor = Color.Gold;
         this.menuSTRIP1.InfoImage = null;
         this.menuSTRIP1.InfoImageAbstandX = 0;
         this.menuSTRIP1.InfoImageAbstandY = 0;
         this.menuSTRIP1.InfoImageChecked = null;
         this.menuSTRIP1.InfoImageUnchecked = null;
         this.menuSTRIP1.InfoText = string.Empty;
         this.menuSTRIP1.ItemMouseHover = false;
         this.menuSTRIP1.Items.AddRange(new ToolStripItem[] { this.datenbankErstellenToolStripMenuItem, this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem });
         this.menuSTRIP1.Linie_Color = Color.White;
         this.menuSTRIP1.LinieFuss_PosY = -2;
         this.menuSTRIP1.LinieFuss_Visible = false;
         this.menuSTRIP1.LinieKopf_PosY = 0;
         this.menuSTRIP1.LinieKopf_Visible = false;
         this.menuSTRIP1.Location = new Point(1, 465);
         this.menuSTRIP1.Name = StringTable.StringAt848();
         this.menuSTRIP1.Size = new Size(848, 34);
         this.menuSTRIP1.TabIndex = 141;
         this.menuSTRIP1.Text = StringTable.StringAt848();
         // 
         // datenbankErstellenToolStripMenuItem
         // 
         this.datenbankErstellenToolStripMenuItem.Font = new Font(StringTable.GetText6(), 8.25f);
         this.datenbankErstellenToolStripMenuItem.ForeColor = Color.White;
         this.datenbankErstellenToolStripMenuItem.Image = ImageResources.mw_Boomy_Database_32;
         this.datenbankErstellenToolStripMenuItem.Name = StringTable.Text6827();
         this.datenbankErstellenToolStripMenuItem.Size = new Size(150, 30);
         this.datenbankErstellenToolStripMenuItem.Text = StringTable.Text6828();
         this.datenbankErstellenToolStripMenuItem.Click += new EventHandler(this.datenbankErstellenToolStripMenuItem_Click);
         // 
         // sqlServerStandardPfadeWiederherstellenToolStripMenuItem
         // 
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem.Font = new Font(StringTable.GetText6(), 8.25f);
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem.ForeColor = Color.White;
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem.Image = ImageResources.inboxdownload;
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem.Name = StringTable.Text6829();
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem.Size = new Size(278, 30);
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem.Text = StringTable.Text6830();
         this.sqlServerStandardPfadeWiederherstellenToolStripMenuItem.Click += new EventHandler(this.Et_Load);
         // 
         // DatabaseName
         // 
         this.DatabaseName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         this.DatabaseName.DataPropertyName = StringTable.GetString6444();
         databaseNameCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         this.DatabaseName.DefaultCellStyle = databaseNameCellStyle;
         this.DatabaseName.HeaderText = StringTable.GetText169();
         this.DatabaseName.Name = StringTable.GetString6444();
         this.DatabaseName.ReadOnly = true;
         // 
         // DBVersion
         // 
         this.DBVersion.DataPropertyName = StringTable.GetString6445();
         dbVersionCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         this.DBVersion.DefaultCellStyle = dbVersionCellStyle;
         this.DBVersion.FillWeight = 70f;
         this.DBVersion.HeaderText = StringTable.CachedString3298();
         this.DBVersion.Name = StringTable.GetString6445();
         this.DBVersion.ReadOnly = true;
         this.DBVersion.Width = 65;
         // 
         // CompatibilityLevel
         // 
         this.CompatibilityLevel.DataPropertyName = StringTable.GetString6447();
         compatibilityLevelCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         this.CompatibilityLevel.DefaultCellStyle = compatibilityLevelCellStyle;
         this.CompatibilityLevel.FillWeight = 60f;
         this.CompatibilityLevel.HeaderText = StringTable.Text6831();
         this.CompatibilityLevel.Name = StringTable.GetString6447();
         this.CompatibilityLevel.ReadOnly = true;
         this.CompatibilityLevel.Width = 45;
         // 
         // DataBaseSizeMB
         // 
         this.DataBaseSizeMB.DataPropertyName = StringTable.Text6832();
         dataBaseSizeCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         this.DataBaseSizeMB.DefaultCellStyle = dataBaseSizeCellStyle;
         this.DataBaseSizeMB.FillWeight = 80f;
         this.DataBaseSizeMB.HeaderText = StringTable.Text6833();
         this.DataBaseSizeMB.Name = StringTable.Text6832();
         this.DataBaseSizeMB.ReadOnly = true;
         this.DataBaseSizeMB.Width = 70;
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
         this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.DatabaseName, this.DBVersion, this.CompatibilityLevel, this.DataBaseSizeMB });
         this.dgv.DefaultCellStyle = null;
         this.dgv.Location = new Point(423, 49);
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
         this.dgv.Size = new Size(412, 242);
         this.dgv.TabIndex = 144;
         this.dgv.TabStop = false;
         // 
         // RestoreForm
         // 
         this.AutoScaleDimensions = new SizeF(7f, 15f);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = Color.White;
         this.ClientSize = new Size(850, 500);
         this.Controls.Add(this.lblDateiWH);
         this.Controls.Add(this.dgv);
         this.Controls.Add(this.label9);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.txtAbwDateiName);
         this.Controls.Add(this.chk_LoginWithoutUser);
         this.Controls.Add(this.label7);
         this.Controls.Add(this.label5);
         this.Controls.Add(this.txtPW);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.txtUser);
         this.Controls.Add(this.lblDateiMDF);
         this.Controls.Add(this.txtMdfPfad);
         this.Controls.Add(this.txtBackupfile);
         this.Controls.Add(this.label8);
         this.Controls.Add(this.lblDatenbankname);
         this.Controls.Add(this.txtServer);
         this.Controls.Add(this.txtDatenbankname);
         this.Controls.Add(this.menuSTRIP1);
         this.ForeColor = SystemColors.ControlText;
         this.MainMenuStrip = this.menuSTRIP1;
         this.Margin = new Padding(2);
         this.MaximumSize = new Size(850, 500);
         this.MinimumSize = new Size(850, 500);
         this.Name = StringTable.Text6834();
         this.Text = StringTable.Text6834();
         this.Controls.SetChildIndex(this.menuSTRIP1, 0);
         this.Controls.SetChildIndex(this.Header, 0);
         this.Controls.SetChildIndex(this.txtDatenbankname, 0);
         this.Controls.SetChildIndex(this.txtServer, 0);
         this.Controls.SetChildIndex(this.lblDatenbankname, 0);
         this.Controls.SetChildIndex(this.label8, 0);
         this.Controls.SetChildIndex(this.txtBackupfile, 0);
         this.Controls.SetChildIndex(this.txtMdfPfad, 0);
         this.Controls.SetChildIndex(this.lblDateiMDF, 0);
         this.Controls.SetChildIndex(this.txtUser, 0);
         this.Controls.SetChildIndex(this.label4, 0);
         this.Controls.SetChildIndex(this.txtPW, 0);
         this.Controls.SetChildIndex(this.label5, 0);
         this.Controls.SetChildIndex(this.label7, 0);
         this.Controls.SetChildIndex(this.chk_LoginWithoutUser, 0);
         this.Controls.SetChildIndex(this.txtAbwDateiName, 0);
         this.Controls.SetChildIndex(this.label3, 0);
         this.Controls.SetChildIndex(this.label9, 0);
         this.Controls.SetChildIndex(this.dgv, 0);
         this.Controls.SetChildIndex(this.lblDateiWH, 0);
         this.Header.ResumeLayout(false);
         this.menuSTRIP1.ResumeLayout(false);
         this.menuSTRIP1.PerformLayout();
         ((ISupportInitialize)this.dgv).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
