/*
 * Hosts a user control that creates a database backup into a chosen folder. The connect property
 * drives the status label and whether the backup button is enabled, and SetConnection sets it once
 * and fills an empty path from the connection's settings. Clicking the button builds a Designation
 * from the path text and shows the string CreateBackup returns.
 */
using System;
using System.Windows.Forms;
using AddressEditor;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;

namespace Core
{
    public partial class BackupPanel : UserControl
    {
        DatabaseConnection con;
        public DatabaseConnection connect
        {
            get { return con; }
            // Assigning null disables the button; otherwise the button is enabled only when the
            // database name does not convert to true.
            set
            {

                con = value;
                if (DesignMode)
                    return;
                if (con == null)
                {
                    lDBStatus.Text = StringTable.CachedString3442();
                    btnSicherungErstellen.Enabled = false;
                }
                else
                {
                    lDBStatus.Text = StringTable.CachedString3443() + con.Instanz + StringTable.GetString1404() + con.DataBase;
                    btnSicherungErstellen.Enabled = !ValueConverter.ToBoolean(con.DataBase, false);
                }

            }
        }
        public BackupPanel()
        {
            InitializeComponent();
            if (Utilities.IsDesignMode)
                return;
            txt_BackupPath.Text = AppSettings.BackupPfad;
            txt_BackupPath.TextChanged += AppSettings.OnBackupPfadTextChanged;
        }
        public void SetConnection(DatabaseConnection f)
        {
            // Only the first non-null connection is kept, but later calls still fill an empty
            // path.
            if (connect == null)
                connect = f;
            if (string.IsNullOrEmpty(txt_BackupPath.Text))
            {
                txt_BackupPath.Text = global::Entities.PathSettings.FromConnection(connect.Connectionstring).BackupPath;
                txt_BackupPath.Text = global::Entities.PathSettings.FromConnection(connect.Connectionstring).BackupPath;
            }
        }
        private void btnSicherungErstellen_Click(object f, EventArgs g)
        {
            // When no connection exists, the StringTable fallback value is tested instead.
            if (string.IsNullOrEmpty( connect?.DataBase ?? StringTable.GetText5()))
            {
                MessageBox.Show(StringTable.CachedString3444());
                return;
            }
            Program.BeginWait();
            Designation j = new Designation(txt_BackupPath.Text) { Bezeichnung = StringTable.CachedString3445() };
            string i = j.CreateBackup();
            lSicherungMessage.Text = i;
            Program.EndWait();
        }
    }
}
