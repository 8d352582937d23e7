using System;
using System.Data.SqlClient;

namespace Entities
{
    /// <summary>
    /// The SQL Server instance's default folders for backup files and database files, read from
    /// the server of a connection string.
    /// </summary>
    public class PathSettings
    {
        public string BackupPath { get; set; }
        public string DataPath { get; set; }

        public static PathSettings FromConnection(string connectionString) => Read(new PathSettings(), connectionString);

        public static PathSettings Load(string connectionString) => FromConnection(connectionString);

        protected static T Read<T>(T paths, string connectionString) where T : PathSettings
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand("SELECT SERVERPROPERTY('InstanceDefaultBackupPath'), SERVERPROPERTY('InstanceDefaultDataPath')", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    reader.Read();
                    paths.BackupPath = Convert.ToString(reader.GetValue(0));
                    paths.DataPath = Convert.ToString(reader.GetValue(1));
                }
            }
            return paths;
        }
    }

    /// <summary>Server default folders, plus the program's own backup folder.</summary>
    public class DefaultPaths : PathSettings
    {
        public static string Backup => App.Controls.AppPaths.Backup;

        public static DefaultPaths LoadFromServer(string connectionString) => Read(new DefaultPaths(), connectionString);
    }
}
