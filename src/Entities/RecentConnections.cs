using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using App.Entities;
using Data;

namespace Entities
{
    /// <summary>
    /// The databases of a server (App.Entities.DatabaseInfo) as the connection forms list them,
    /// and the connection targets opened successfully in this session.
    /// </summary>
    public class RecentConnections : DatabaseInfo
    {
        static readonly List<string> targets = new List<string>();

        /// <summary>Connection strings opened successfully, most recent first.</summary>
        public static IReadOnlyList<string> Targets => targets;

        /// <summary>Records a connection target after it was opened successfully.</summary>
        public static void Add(string connectionString)
        {
            targets.Remove(connectionString);
            targets.Insert(0, connectionString);
        }

        /// <summary>Reads the databases of the server and binds them to the combo box by name.</summary>
        public static List<RecentConnections> LoadDatabases(ComboBox comboBox, string connectionString)
        {
            List<RecentConnections> list = DataMapper.ReadBindingList<RecentConnections>(
                new SqlCommand(string.Format(DatabasesCommand, ""), new SqlConnection(connectionString)))?.ToList() ?? new List<RecentConnections>();
            comboBox.DisplayMember = comboBox.ValueMember = nameof(DatabaseName);
            comboBox.DataSource = list;
            return list;
        }
    }
}
