/*
 * Tracks database schema updates, each identified by an AppVersion string and carrying a required
 * version number and a SQL command. The constructor builds the local list and loads the rows
 * already recorded in the database. QueueMissingUpdates and RemoveObsoleteUpdates then compare the
 * two lists by AppVersion only. Queuing copies missing entries into MustUpdate, and removal runs a
 * logged statement for recorded entries that are unknown locally. ExecuteCommand runs a command
 * through the SqlAccess connection and maps the outcome to a result string, showing dialogs on
 * errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Entities;
using App.Resources;
using Data;

namespace App.Controls
{
    public class DatabaseUpdater
    {
        public List<SchemaUpdate> ExistingDBUpdates { get; set; }

        public List<SchemaUpdate> AllLocalUpdates = new List<SchemaUpdate>();
        public List<SchemaUpdate> MustUpdate = new List<SchemaUpdate>();

        readonly string Void_Adressen_Code0 = StringTable.U();

        readonly string Trigger_tr_vorgangspositionen = StringTable.u();
        readonly string ColumnAdd_Adressen_NameAlias = StringTable.V();

        private readonly string CreateRechteKontrolle = StringTable.v();
        public DatabaseUpdater()
        {
            // The SQL property has no initializer, so at construction it is always taken from the
            // current connection.
            if (SQL == null)
                SQL = global::App.Core.AppContext.Connect.SQL;

            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.W(), neededVersion = 145, Command = Void_Adressen_Code0 });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.w(), neededVersion = 145, Command = Trigger_tr_vorgangspositionen });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.X(), neededVersion = 145, Command = ColumnAdd_Adressen_NameAlias });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.x(), neededVersion = 146, Command = CreateRechteKontrolle });

            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.Y(), neededVersion = 147, Command = BookingTypeSchema.Create_KasseBuchungsart });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.y(), neededVersion = 147, Command = BookingEntry.Create_Kasse });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.Z(), neededVersion = 147, Command = CashPosition.Create_KassePositionen });


            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.z(), neededVersion = 147, Command = EmployeeSetting.ReCreateTable });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.aA(), neededVersion = 147, Command = Setting.ReCreateTable });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.aa(), neededVersion = 146, Command = AccountTemplate.Create_FibuSachkonto });
            AllLocalUpdates.Add(new SchemaUpdate() { AppVersion = StringTable.aB(), neededVersion = 146, Command = AccountTemplate.Insert_Vorlagen });

            // Must be loaded before either comparison method runs, since both read
            // ExistingDBUpdates.
            ExistingDBUpdates = Database2.QueryAsList<SchemaUpdate>(CheckUpdateTableExistsWithResults, null);
        }

        public void QueueMissingUpdates()
        {
            // Each call appends again without clearing MustUpdate, so calling it twice queues
            // duplicates.
            foreach (var item in AllLocalUpdates)
            {
                // Only AppVersion is compared, so a recorded entry with a different neededVersion
                // still counts as applied.
                if (!ExistingDBUpdates.Exists(aa => aa.AppVersion == item.AppVersion))
                    MustUpdate.Add(item);
            }
        }

        public void RemoveObsoleteUpdates()
        {
            foreach (var item in ExistingDBUpdates)
            {
                if (!AllLocalUpdates.Exists(aa => aa.AppVersion == item.AppVersion))
                    Database2.ExecuteWithLog(StringTable.ab(), item);

            }
        }

        private string CheckUpdateTableExistsWithResults => StringTable.aC();
        /// <summary>
        /// Sets erledigt before the item is passed as parameters to both statements. It returns
        /// true whatever the statements do.
        /// </summary>
        public bool MarkAsDone(SchemaUpdate updateitem)
        {
            updateitem.erledigt = true;
            bool b = Database2.Scalar<bool>(StringTable.ac(), updateitem);
            Database2.Execute(StringTable.aD(), updateitem);
            return true;
        }


        /// <summary>
        /// Three outcomes. An exception opens an error report and returns the failure string. A
        /// message containing the success text returns the success string. Reported errors ask the
        /// user to continue, and OK returns success while Cancel shows and returns the cancel
        /// string. Any other result also counts as success.
        /// </summary>
        public string ExecuteCommand(string command, string FromWhere, string success = "Die Befehle wurden erfolgreich ausgeführt")
        {
            var b = SQL.Execute(command);
            if (b.exception != null)
            {
                var f1 = new ErrorReportForm(ErrorReportForm.ErrorSource.DatenbankUpdate, b.exception, StringTable.ad() + FromWhere + StringTable.aE() + b.FatalError + StringTable.ae() + command);
                f1.ShowDialog();
                return StringTable.aF();
            }
            else if (b.Message.Contains(success))
            {
                return StringTable.l();
            }
            else if (b.Errors != null && b.Errors.Count > 0)
            {
                // Shows the message and only the first entry of Errors, not the whole list.
                if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(StringTable.af() + b.Message + Environment.NewLine + string.Join(Environment.NewLine, b.Errors.FirstOrDefault()), StringTable.aG(), MessageBoxButtons.OKCancel))
                {
                    return StringTable.l();
                }
                else
                {
                    MessageBox.Show(StringTable.ag());
                    return StringTable.ag();
                }
            }
            return StringTable.l();
        }

        public global::Grids.SqlAccess SQL { get; set; }
    }
}
