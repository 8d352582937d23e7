using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using App.Resources;
using Grids;

namespace App
{
    /// <summary>
    /// Read-only list of the documents linked to one document, placed on the given frame (a tab
    /// page). Setting iVorgangsID reloads the list; Count and BelegText feed the tab caption.
    /// </summary>
    public class LinkedDocumentList : CustomDataGridView
    {
        private int _vorgangsID;

        public int Count = 0;

        public string BelegText
        {
            get { return Count == 0 ? StringTable.NewTabText() : $"{StringTable.NewTabText()} ({Count})"; }
        }

        public int iVorgangsID
        {
            get { return _vorgangsID; }
            set
            {
                _vorgangsID = value;
                var command = new SqlCommand($"SELECT * FROM {StringTable.LinkedTableName()} WHERE {StringTable.IdColumnName()} = @id");
                command.Parameters.AddWithValue("@id", value);
                DataTable table = App.Core.AppState.Sql.QueryCommandTable(command, StringTable.LinkedTableName());
                DataSource = table;
                Count = table?.Rows.Count ?? 0;
            }
        }

        public LinkedDocumentList(int vorgangsId, Control cListFrame, bool readOnly = true, bool fill = true)
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = readOnly;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            iVorgangsID = vorgangsId;
            cListFrame.Controls.Add(this);
            if (fill) Dock = DockStyle.Fill;
        }
    }
}
