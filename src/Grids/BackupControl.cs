/*
 * Lets the user pick a backup folder and create a database backup. Assigning the connection
 * property fills the status label and enables the backup button only when a database name is
 * present. The static path property reads the folder from the settings store and, when written,
 * creates the folder before storing it. The save click writes the text box through that property;
 * the backup click backs up into the text box's folder and shows the returned message between
 * BeginWait and EndWait.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App;
using App.Controls;
using App.Entities;
using App.SerialNumbers;
using Data;

namespace Grids {
    public partial class BackupControl : UserControl {
        SqlDatabaseConnection con;
        public SqlDatabaseConnection connect {
            get => con;
            set {
                con = value;
                // In the designer only the field is stored; the child controls are left as they
                // are.
                if (DesignMode) return;
                if (con == null) {
                    lDBStatus.Text = $"";
                    btnSicherungErstellen.Enabled = false;
                } else {
                    lDBStatus.Text = "Datenbank: " + con.Instanz + "." + con.DataBase;
                    // The button stays disabled when the helper reports the database name as empty
                    // or whitespace.
                    btnSicherungErstellen.Enabled = !DataExtensions.IsEmptyOrWhitespace(con.DataBase, false);
                }
            }
        }
        public BackupControl() {
            InitializeComponent();
            if (DesignTimeHelper.IsDesignMode) {
                // Code for Designer only
            } else {
                txt_BackupPath.Text = BackupPfad;
                btnSavePath.Click += BtnSavePath_Click;
            }
        }
        public static string BackupPfad {
            get {
                return
                Setting.GetSetting<string>(
                    "App.Backup", "BackupPath", Path.Combine(Application.StartupPath, "Backup")
                    , DataOperation.Read, null);
            }
            // A null or empty value skips folder creation and is stored as is. If creating the
            // folder throws, the error is shown and the Backup folder under the startup path is
            // stored instead.
            set {
                string path = value;
                if (!string.IsNullOrEmpty(path)) {
                    try {
                        if (!Directory.Exists(path)) {
                            Directory.CreateDirectory(path);
                        }
                    } catch (Exception ex) {
                        MessageBox.Show("Backup-Pfad konnte nicht zugewiesen werden! Gehen Sie zu Einstellungen." + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        path = Path.Combine(Application.StartupPath, "Backup");
                        try { Directory.CreateDirectory(path); } catch { } // Ignoriere Fehler beim Erstellen des Standardpfads
                    }
                }
                Setting.WriteSetting("App.Backup", "BackupPath", path, null); // Speichern des Pfads
            }
        }
        public void LoadConnection(SqlDatabaseConnection m) {
            // Assigns only when no connection is set yet, so a second call keeps the first
            // connection; the assignment runs the property setter.
            connect ??= m;
            // The constructor already filled the box from the stored setting, so the
            // connection-derived path is used only when that text is empty.
            if (string.IsNullOrEmpty(txt_BackupPath.Text)) {
                txt_BackupPath.Text = global::Entities.PathSettings.FromConnection(connect.Connectionstring).BackupPath;
                txt_BackupPath.Text = global::Entities.PathSettings.FromConnection(connect.Connectionstring).BackupPath;
            }
        }
        private void BtnSavePath_Click(object sender, EventArgs e) {
            BackupPfad = txt_BackupPath.Text ?? "";
            // Shows the stored path when it differs from the typed one, e.g. the default folder
            // after creation failed.
            if (txt_BackupPath.Text != BackupPfad) {
                txt_BackupPath.Text = BackupPfad;
            }
        }
        private void BtnSicherungErstellen_Click(object sender, EventArgs e) {
            // A missing connection counts as an empty database name.
            if (string.IsNullOrEmpty(connect?.DataBase ?? "")) {
                MessageBox.Show("Es steht noch keine bekannte Datenbank zur Verfügung zur Verfügung");
            } else {
                App.Core.AppContext.BeginWait();
                BackupSettings m = new BackupSettings(txt_BackupPath.Text) {
                    Bezeichnung = "UC_Verwaltung_Sicherung"
                };
                string cSicherungMessage = m.PerformBackup();
                lSicherungMessage.Text = cSicherungMessage;
                App.Core.AppContext.EndWait();
            }
        }
    }
}
