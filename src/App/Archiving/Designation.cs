/*
 * Backs up the current database to a timestamped .bak file in a backup folder, then deletes older
 * backup files from that folder. The folder comes from connection settings, the constructor
 * argument, app settings or the startup directory. CreateBackup returns a message only when the
 * second SQL statement reports success, and shows any exception in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App.Core;
using App.Text;

#pragma warning disable
namespace App.Archiving
{
    internal class Designation
    {
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Retention in weeks: files last written more than 7 × this many days ago are deleted, so
        /// 4 gives 28 days.
        /// </summary>
        public int AnzahlWochen { get; set; } = 4;
        public string BackupPath = (Program.Connect?.BackupPfad??"").ToString();
        public string BackupPassword { get; set; }
        private string BackupEmail = (Program.Connect?.eMail ?? "").ToString();



        public Designation(string p)
        {
            BackupPath = p;
        }

        public Designation()
        {
        }

        /// <summary>
        /// Command-line entry (see Program.Main): runs the backup.
        /// </summary>
        public string CreateBackup()
        {
            string B = "";
            try
            {
                // The folder is concatenated directly with the file name, so it must end with a
                // separator.
                if (BackupPath == "") BackupPath = AppSettings.BackupPfad.Length == 0 ? Application.StartupPath + @"\Backups\" : AppSettings.BackupPfad;
                // The format yyyy-MM-dd_hh-mm becomes yyyyMMdd_hhmm once the dashes are removed,
                // and hh is the 12-hour clock.
                string d = DateTime.Now.ToString(@"yyyy-MM-dd_hh-mm").Replace(" ", "").Replace(":", "").Replace("-", "");
                string path = BackupPath + @"databasenbackup_"+ d + ".bak";
                AppState.Sql.ExecuteStatement(@"use master BACKUP Database " + path + @" with INIT", false);
                if (AppState.Sql.ExecuteStatement(StringTable.GetText25() + AppState.Sql.Con.Database + StringTable.GetText26(), false))
                {
                    B = StringTable.GetText27() + path + StringTable.GetText28();
                }
                // Cleanup runs even when the backup statements fail, and it only matches files
                // with the backup prefix.
                string[] fileEntries = Directory.GetFiles(BackupPath, "databasenbackup_*");
                foreach (var fileName in fileEntries)
                {
                    var datei = File.GetLastWriteTime(fileName);
                    var anzahl = DateTime.Now.AddDays(-7 * AnzahlWochen);
                    if (datei < anzahl) File.Delete(fileName);
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(@"Backup fehlgeschlagen!" + ex.ToString());
            }

            // An empty result means the second statement did not succeed or an exception was
            // caught.
            return B;
        }
    }
}
