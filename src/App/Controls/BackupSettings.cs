/*
 * Backs up the connected database into a folder through two SQL statements, naming the file from
 * the current time, and then deletes files in that folder that are older than a set number of
 * weeks. The folder comes from a constructor argument or a static default, and an empty path is
 * replaced when the backup runs. PerformBackup returns a result string. That string changes only
 * when the second statement reports success, and any exception is shown in a message box instead
 * of being thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App.Resources;

namespace App.Controls
{
    internal class BackupSettings
    {
        public string Bezeichnung {get=>Bezeichnung1;set=> Bezeichnung1 = value; }
        public int AnzahlWochen { get => AnzahlWochen1; set => AnzahlWochen1 = value; } 
        public string BackupPassword {get=>BackupPassword1;set=> BackupPassword1 = value; }


        //Speicherort der Backups
        public string BackupPath = (global::App.Core.AppContext.Connect?.BackupPfad ?? StringTable.c()).ToString();


        //eMail für Backup
        private string BackupEmail =( global::App.Core.AppContext.Connect?.eMail ?? StringTable.c()).ToString();

        /// <summary>
        /// Field initializers run before constructor bodies, so this argument replaces the
        /// connection-based default for BackupPath.
        /// </summary>
        public BackupSettings(string _backuppath)
        {
            BackupPath = _backuppath;
        }

        /// <summary>
        /// Also replaces the connection-based initializer, here with the static path from
        /// BackupControl.
        /// </summary>
        public BackupSettings()
        {
            BackupPath = global::Grids.BackupControl.BackupPfad;
        }
        private string Bezeichnung1;
        /// <summary>
        /// Default retention of 4 weeks, which the cleanup loop turns into 28 days.
        /// </summary>
        private int AnzahlWochen1 = 4;
        private string BackupPassword1;

        public string PerformBackup()
        {
            string ret = StringTable.c();
            try
            {
                // A zero-length path becomes a subfolder of the startup directory. A path made
                // only of whitespace falls back to the static BackupControl path instead.
                if (DataExtensions.IsEmptyOrWhitespace(BackupPath, false))
                    BackupPath = BackupPath.Length==0 ? System.IO.Path.Combine(Application.StartupPath, StringTable.al()) : global::Grids.BackupControl.BackupPfad;

                // Formats the current time and swaps or strips characters so the stamp can be part
                // of a file name.
                string bsn = DateTime.Now.ToString(StringTable.aM()).Replace(StringTable.am(), StringTable.aN()).Replace(StringTable.an(), StringTable.aO()).Replace(StringTable.ao(), StringTable.c());

                var BackupFullFile = BackupPath +StringTable.aP()+ bsn + StringTable.ap();


                // The result of this first statement is ignored. Only the second statement decides
                // whether ret is set.
                global::App.Core.AppSettings.Sql.ExecuteStatement(StringTable.aQ() + BackupFullFile + StringTable.aq(), false);
                if (global::App.Core.AppSettings.Sql.ExecuteStatement(StringTable.aR() + global::App.Core.AppSettings.Sql.Con.Database + StringTable.ar(), false))
                    ret = StringTable.aS() + BackupFullFile + StringTable.@as();

                //Aufrümen
                string[] i = System.IO.Directory.GetFiles(BackupPath, StringTable.aT());
                foreach (string j in i)
                {
                    DateTime Created = System.IO.File.GetLastWriteTime(j);
                    // With AnzahlWochen = 4, files last written more than 28 days before now are
                    // deleted. With 0, every matching file older than this moment is deleted,
                    // including earlier backups.
                    DateTime deleteolderthan = DateTime.Now.AddDays(-7 * AnzahlWochen);
                    if (Created < deleteolderthan)
                        System.IO.File.Delete(j);
                }
            }
            catch (Exception k)
            {
                // This also catches cleanup failures, so a backup that already succeeded still
                // returns its success message.
                MessageBox.Show(StringTable.at() + k.ToString());
            }
            return ret;
        }
    }
}
