namespace App.Controls
{
    /// <summary>
    /// One database schema change: the program version it belongs to, the database version it
    /// needs, its SQL command and whether it has run (read and written through Dapper).
    /// </summary>
    public class SchemaUpdate
    {
        public string AppVersion { get; set; }
        public int neededVersion { get; set; }
        public string Command { get; set; }
        public bool erledigt { get; set; }
    }
}
