using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Archiving;
using App.Ui;

namespace AddressEditor
{
    /// <summary>
    /// List dialog over an entity list: the grid shows and edits the list, the add button appends
    /// an entry made by the entity class (it is hidden when the class makes none), the Delete key
    /// goes through the entity's delete where it has one, OK saves through the entity class and
    /// returns the current entry, Esc reloads the stored state.
    /// </summary>
    public class ListEditForm<T> : BaseForm where T : class
    {
        private readonly Func<T> create;
        private readonly Action save;
        private readonly Action reload;
        private readonly Func<T, bool> delete;
        protected BindingSource BS = new BindingSource();
        protected GridView dgv;
        protected UnderlineButton bAdd;

        public BindingList<T> Liste { get; }

        /// <summary>
        /// The entry selected when the dialog was closed, or null.
        /// </summary>
        public T Current => BS.Current as T;

        /// <param name="delete">The entity's delete (asks, checks, queues or deletes); true when the
        /// entry is to leave the list.</param>
        public ListEditForm(BindingList<T> liste, Func<T> create, Action save, Action reload, Func<T, bool> delete = null)
        {
            Liste = liste;
            this.create = create;
            this.save = save;
            this.reload = reload;
            this.delete = delete;
            InitializeComponent();
            bAdd.Visible = create != null;
            // The grid's own delete would only drop the entry from the list.
            if (delete != null) dgv.AllowUserToDeleteRows = false;
            BS.DataSource = Liste;
            dgv.DataSource = BS;
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (create == null) return;
            T item = create();
            // A create that only builds the entry leaves adding it to the list to this dialog.
            if (item != null && !Liste.Contains(item)) Liste.Add(item);
            BS.Position = Liste.IndexOf(item);
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) bOK.PerformClick();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            dgv.EndEdit();
            BS.EndEdit();
            if (DialogResult == DialogResult.OK) save?.Invoke();
            else reload?.Invoke();
            base.OnFormClosing(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2: bAdd.PerformClick(); return true;
                case Keys.Delete when delete != null && Current != null && !dgv.IsCurrentCellInEditMode:
                    T item = Current;
                    if (delete(item)) Liste.Remove(item);
                    return true;
                case Keys.Escape: bESC.PerformClick(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            this.dgv = new GridView();
            this.bAdd = new UnderlineButton();
            this.pKopf.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.Controls.Add(this.bAdd);
            this.pKopf.Controls.SetChildIndex(this.bAdd, 0);
            // 
            // bAdd
            // 
            this.bAdd.Dock = DockStyle.Right;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatStyle = FlatStyle.Flat;
            this.bAdd.Size = new Size(90, 27);
            this.bAdd.TabStop = false;
            this.bAdd.Click += new EventHandler(this.bAdd_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = true;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = Color.Silver;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.MultiSelect = false;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // ListEditForm
            // 
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.dgv);
            this.Padding = new Padding(2);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.pKopf.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
