using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using App.Core;
using App.Ui;

namespace App.Business
{
    /// <summary>
    /// Editor of one project row (tProjekt, key kProjekt; 0 starts a new row). OK writes the row
    /// back through a command builder; ProjectSearchForm reloads its list on OK.
    /// </summary>
    public class ProjectForm : BaseForm
    {
        private readonly SqlDataAdapter adapter;
        private readonly DataTable table = new DataTable();
        private readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };

        public ProjectForm(int pProjekt)
        {
            adapter = AppState.Sql.CreateDataAdapter("SELECT * FROM tProjekt WHERE kProjekt = @kProjekt");
            adapter.SelectCommand.Parameters.AddWithValue("@kProjekt", pProjekt);
            new SqlCommandBuilder(adapter);
            adapter.Fill(table);
            if (table.Rows.Count == 0) table.Rows.Add(table.NewRow());
            dgv.DataSource = table;
            Controls.Add(dgv);
            dgv.BringToFront();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            dgv.EndEdit();
            if (DialogResult == DialogResult.OK) adapter.Update(table);
            base.OnFormClosing(e);
        }
    }
}
