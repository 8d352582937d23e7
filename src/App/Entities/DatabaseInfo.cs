using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using App.Core;
using App.SerialNumbers;
using Data;

namespace App.Entities
{
    /// <summary>
    /// Ebene für SQL-Server Instanzen
    /// </summary>
    public class DatabaseInfo : EntityBase
    {
        //DatabaseName Backing
        string databasename = default;
        /// <summary>
        /// Der Name der Datenbank
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string DatabaseName
        {
            get { return databasename; }
            set
            {
                SetField(ref databasename, value, nameof(DatabaseName));
            }
        }

        // DBVersion Backing
        string dbversion = default;
        /// <summary>
        /// Die Versionsnummer der Datenbank liegt von der Serverversion ab
        /// </summary>
        public string DBVersion
        {
            get => dbversion;
            set
            {
                SetField(ref dbversion, value, nameof(DBVersion));
            }
        }

        // Owner Backing
        string owner = default;
        /// <summary>
        /// Der Name der des Datenbankbesitzers
        /// </summary>
        public string DatabaseOwner
        {
            get => owner;
            set
            {
                SetField(ref owner, value, nameof(DatabaseOwner));
            }
        }

        // Level Backing
        int level;
        /// <summary>
        /// Die Version dern Compatibility liegt zwischen 90 und 160
        /// </summary>
        public int CompatibilityLevel
        {
            get => level;
            set
            {
                SetField(ref level, value, nameof(CompatibilityLevel));
            }
        }

        //Dize Backing
        decimal databasesize;
        /// <summary>
        /// Die Gesamtgrößer der in MB
        /// </summary>
        public decimal DatabaseSizeMB
        {
            get => databasesize;
            set
            {
                SetField(ref databasesize, value, nameof(DatabaseSizeMB));
            }
        }

        //Count Backing
        int tablecount;
        /// <summary>
        /// Die Anzahl der Tabellen in dieser Datenbank
        /// </summary>
        public int TableCount
        {
            get => tablecount;
            set
            {
                SetField(ref tablecount, value, nameof(TableCount));
            }
        }

        //Backup Backing
        DateTime lastbackup = default;
        /// <summary>
        /// Der Zeitpunkt der letzten Sicherung der Datenbanken
        /// </summary>
        public DateTime LastFullBackup
        {
            get => lastbackup;
            set
            {
                SetField(ref lastbackup, value, nameof(LastFullBackup));
            }
        }

        //Backup Backing
        DateTime lastlogbackup = default;
        /// <summary>
        /// Der Zeitpunkt der letzten Sicherung der Logdateien
        /// </summary>
        public DateTime LastLogBackup
        {
            get => lastlogbackup;
            set
            {
                SetField(ref lastlogbackup, value, nameof(LastLogBackup));
            }
        }

        /// <summary>
        /// DatabasenName (Größe MB)
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string Displayed
        {
            // Shows the name followed by the size with the query's two decimals, e.g. 10.50 gives
            // "(10.50 MB)".
            get => $"{DatabaseName} ({DatabaseSizeMB} MB)";
        }


        /// <summary>
        /// Hidden from the debugger so the list shows only once, through DataBases.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static BindingList<DatabaseInfo> db = default;
        /// <summary>
        /// Die Liste der Datenbanken
        /// </summary>
        public static BindingList<DatabaseInfo> DataBases
        {
            get => db;
            set => db = value;
        }

        /// <summary>
        /// The latest full backup (type 'D') and the latest log backup (type 'L') are each found
        /// per database name from msdb. Both are left joins, so a database with no backup still
        /// appears, with NULL for that column.
        /// </summary>
        protected static string DatabasesCommand
        {
            // The size comes from sys.master_files, which counts 8 KB pages, so sum * 8 / 1024
            // gives MB. For example, 1280 pages across data and log files become 10.00 MB. Every
            // file of a database is summed into one row. @@version returns the instance's version
            // string, so it is the same on every row.
            get => "select d.name as [DatabaseName], u.name as Owner, " +
                    "d.compatibility_level as Level, " +
                    "cast(sum(mf.size) * 8.0 / 1024 as decimal(18, 2)) as [SizeMB], " +
                    "c.TableCount, b.backup_finish_date as LastFullBackup, " +
                    "lb.backup_finish_date as LastLogBackup, @@version as DBVersion from sys.databases as d " +
                    "inner join sys.master_files as mf on d.database_id = mf.database_id " +
                    "inner join sys.sysusers as u on d.owner_sid = u.sid " +
                    "left join (select a.database_name, database_size, a.backup_finish_date from msdb.dbo.backupset as a inner join (" +
                    "select database_name, max(backup_finish_date) as backup_finish_date from msdb.dbo.backupset " +
                    "where type = 'D' group by database_name) as s on a.database_name = s.database_name and " +
                    "a.backup_finish_date = s.backup_finish_date where type = 'D') as b on d.name = b.database_name " +
                    "left join (select a.database_name, database_size, a.backup_finish_date from msdb.dbo.backupset as a inner join (" +
                    "select database_name, max(backup_finish_date) as backup_finish_date from msdb.dbo.backupset " +
                    "where type = 'L' group by database_name) as s on a.database_name = s.database_name and " +
                    "a.backup_finish_date = s.backup_finish_date where type = 'L') as lb on d.name = lb.database_name " +
                    "left join (select db_id() as database_id, count(*) as [TableCount] from sys.tables as t " +
                    "where t.is_ms_shipped = 0) as c on d.database_id = c.database_id {0} " +
                    "group by d.name, u.name, d.compatibility_level, c.TableCount, lb.backup_finish_date, b.backup_finish_date, c.TableCount";
        }

        /// <summary>
        /// Lädt die Liste der Datenbanken in DataBases.
        /// </summary>
        /// <param name="connectionString">Connectionstring, leer = Standardverbindung</param>
        public static void RaiseErrorsChanged(string connectionString)
        {
            // An empty or whitespace value falls back to the application's default connection.
            if (DataExtensions.IsEmptyOrWhitespace(connectionString, false)) connectionString = App.Core.AppContext.Connect.Connectionstring;
            // Replaces the shared list. Controls bound earlier keep the previous instance.
            DataBases = DataMapper.ReadBindingList<DatabaseInfo>(new SqlCommand(String.Format(DatabasesCommand, $"where d.name in (select DatabaseName from Alternativ_Datenbanken)"), new SqlConnection(connectionString)));
        }

        /// <summary>
        /// Gibt eine BindingList aller Datenbanken von der angegebenen Instanz zurück
        /// </summary>
        /// <param name="connectionString">Connectionstring, leer = Standardverbindung</param>
        public static BindingList<DatabaseInfo> RemoveError(string connectionString)
        {
            if (DataExtensions.IsEmptyOrWhitespace(connectionString, false)) connectionString = App.Core.AppContext.Connect.Connectionstring;
            // Builds a fresh list and leaves DataBases untouched.
            return DataMapper.ReadBindingList<DatabaseInfo>(new SqlCommand(String.Format(DatabasesCommand, $"where d.name in (select DatabaseName from Alternativ_Datenbanken)"), new SqlConnection(connectionString)));
        }

        /// <summary>
        /// Füllt eine ComboBox mit einer Liste alle Datenbanken eines Server, der im Connectionstring angegeben wurde
        /// </summary>
        /// <param name="comboBox">ComboBox</param>
        /// <param name="connectionString">Connectionstring für die Instanzabfrage</param>
        public static void FillComboBox(System.Windows.Forms.ComboBox comboBox, string connectionString = "")
        {
            // The list is loaded only while DataBases is null. After that, connectionString is
            // ignored and the cached list is bound.
            if (DataBases == null) RaiseErrorsChanged(connectionString);
            App.Business.ComboBoxBinder.BindEnumerable(comboBox, "DatabaseName", "DatabaseName", DataBases, "", 0);
        }

        /// <summary>
        /// Gibt eine Liste der Datenbanken einer durch dem Connectionstring angegeben Datenbankinstanz
        /// Diese Liste wird an die übergebene ComboBox gebunden und zurückgegeben.
        /// </summary>
        /// <param name="comboBox">Die ComboBox, die an die Liste gebunden wird</param>
        /// <param name="connectionString">Connectionstring für die Instanzabfrage</param>
        /// <returns>Die Liste der Datenbanken</returns>
        public static List<DatabaseInfo> LoadComboBoxItems(System.Windows.Forms.ComboBox comboBox, string connectionString)
        {
            // connectionString is used as given, with no fallback to the default connection.
            // DataBases is not changed.
            DataTable t = AppSettings.Sql.QueryCommandTable(new SqlCommand(String.Format(DatabasesCommand, $"where d.name in (select DatabaseName from Alternativ_Datenbanken)"), new SqlConnection(connectionString)), "DatabaseName");
            List<DatabaseInfo> l = DataMapper.MapTable<DatabaseInfo>(t);
            App.Business.ComboBoxBinder.BindEnumerable(comboBox, "DatabaseName", "DatabaseName", l, "", 0);
            return l;
        }
    }
}
