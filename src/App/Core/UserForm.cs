using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Text;

namespace App.Core
{
    /// <summary>
    /// Display settings of ColumnConfig for one user (0 = the system settings for everyone): which
    /// side buttons show (the switch codes) and which document types show and may be added (the
    /// list codes). OK writes every value back through ColumnConfig. ColumnConfig.UserNr is set
    /// back to its earlier value on closing.
    /// </summary>
    public class UserForm : BaseForm
    {
        private readonly int user;
        private readonly int previousUserNr = ColumnConfig.UserNr;
        private DataGridView dgv;

        public UserForm(int UserNr)
        {
            user = UserNr;
            InitializeComponent();
            // The per-user query is built from UserNr when DS loads, so DS is reloaded for this user.
            ColumnConfig.UserNr = user;
            ColumnConfig.DS = null;
            foreach (string code in ColumnConfig.Codes)
            {
                string value = ColumnConfig.GetPart(code, user);
                int i = dgv.Rows.Add(code, value);
                // On/off switches: codes with ResolveCode's switch prefix, or holding its shown or
                // hidden value; the hidden value unticks.
                if (code.StartsWith(StringTable.wB()) || value == StringTable.CachedString1174() || value == StringTable.wb())
                    dgv.Rows[i].Cells[1] = new DataGridViewCheckBoxCell { Value = value != StringTable.wb() };
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            dgv.EndEdit();
            if (DialogResult == DialogResult.OK)
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    object value = row.Cells[1].Value;
                    ColumnConfig.SetValue((string)row.Cells[0].Value, row.Cells[1] is DataGridViewCheckBoxCell
                        ? (true.Equals(value) ? StringTable.CachedString1174() : StringTable.wb())
                        : value?.ToString() ?? StringTable.GetText5());
                }
            // The next reader loads DS again for the earlier user.
            ColumnConfig.UserNr = previousUserNr;
            ColumnConfig.DS = null;
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.dgv = new DataGridView();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = Color.Silver;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.ColumnCount = 2;
            this.dgv.Columns[0].ReadOnly = true;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.MultiSelect = false;
            this.dgv.RowHeadersVisible = false;
            // 
            // UserForm
            // 
            this.ClientSize = new Size(500, 320);
            this.Controls.Add(this.dgv);
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.dgv, 0);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
