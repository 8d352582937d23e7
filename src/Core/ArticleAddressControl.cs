/*
 * Shows the addresses linked to one article in a grid and lets the user add or remove those links.
 * Setting iArtikelCode binds the grid through AdressArtikel, which reloads the "ArtikelLieferant"
 * table of the shared DS filtered by that code. Double-clicking a row asks for confirmation and
 * deletes the matching link row. AddAddress opens an address search and inserts a link for the
 * chosen address. Both write paths reload the table through DS afterwards.
 */
using App;
using App.Ui;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using App.Business;
using App.Core;
using App.Text;
using AddressEditor;

namespace Core
{
    public class ArticleAddressControl : UserControl
    {
        private GridView dgv;
        private DataGridViewTextBoxColumn AdressNr;
        private DataGridViewTextBoxColumn MatchCode;
        private DataGridViewTextBoxColumn Name1;

        /// <summary>
        /// The setter stores the code before its early returns. It skips binding in design mode and
        /// for negative codes, and -1 is the default meaning no article. Every other set reloads
        /// the data through AdressArtikel and rebinds the grid.
        /// </summary>
        public int iArtikelCode
        {
            get { return artikelcode; }
            set
            {
                artikelcode = value;
                if (Utilities.IsDesignMode)
                    return;
                if (value < 0)
                    return;
                if (AdressArtikel != null)
                    dgv.SetDataSource(StringTable.GetText42(), AdressArtikel, false);
            }
        }

        // Private members
        private int artikelcode = -1;
        /// <summary>
        /// The same dataset is shared by the AdressArtikel getter and by the delete and insert
        /// paths, which reload its table after writing.
        /// </summary>
        AppDataSet DS = new AppDataSet("ArtikelLieferant");
        private System.ComponentModel.IContainer components = null;
        // Constructors
        public ArticleAddressControl()
        {
            InitializeComponent();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            if (DialogResult.Yes == DialogHelper.ShowConfirmDialog("Sollen diese Datensätze wirklich gelöscht werden?", "Selektierte Datensätze löschen", 1, "Löschen", "Abbrechen", false))
            {
                long idAdresse;
                long idArtikel;
                // If either cell fails to parse, no delete is run, but the table below is still
                // reloaded.
                if (TryGetId(dgv.Rows[e.RowIndex].Cells["AdressNr"].Value, out idAdresse)
                    && TryGetId(dgv.Rows[e.RowIndex].Cells["MatchCode"].Value, out idArtikel))
                {
                    AppState.Sql.TryExecuteScalar(string.Format(CultureInfo.InvariantCulture, "delete from artikellieferant where idAdresse = {0} and idartikel ={1}", idAdresse, idArtikel));
                }
                DS.GetTable("ArtikelLieferant", "", true);
            }
        }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so TryParse returns false and
        /// id is 0.
        /// </summary>
        private static bool TryGetId(object value, out long id)
        {
            return long.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
        }

        public void AddAddress(object s, EventArgs e)
        {
            AddressSearch idSelektor = new AddressSearch(SearchMode.Artikel, "", "", 0);
            if (DialogResult.OK == DraggableForm.ShowFormDialog(idSelektor)) 
            {
                // Only a positive address code counts as a selection; 0 or less inserts nothing.
                if (idSelektor.iAdressCode > 0)
                {
                    // The NOT EXISTS subquery makes the insert do nothing when this
                    // article/address pair already exists, so repeated adds create no duplicate.
                    AppState.Sql.ExecuteStatement(string.Format("INSERT INTO artikellieferant (idArtikel, idAdresse) SELECT {0} AS idArtikel, {1} AS idAdresse FROM dual WHERE not exists (select ahØ.idArtikel from artikellieferant ahØ where ahØ.idartikel = {0} and ahØ.idadresse = {1} limit 1)", iArtikelCode, idSelektor.iAdressCode, iArtikelCode, idSelektor.iAdressCode), false);
                    DS.GetTable("ArtikelLieferant", "", true);
                }
            }
        }

        /// <summary>
        /// Each read reloads the table filtered by the current code and returns its binding source.
        /// In design mode it returns null, which the iArtikelCode setter checks for.
        /// </summary>
        private BindingSource AdressArtikel
        {
            get
            {
                if (Utilities.IsDesignMode)
                    return null;
                DS.LoadTable("ArtikelLieferant", $"(ArtikelCode = {iArtikelCode})", false, null, true);
                return DS.GetBindingSource("ArtikelLieferant");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MatchCode is hidden but still present, because the delete handler reads its cell value
        /// by column name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgv = new GridView();
            AdressNr = new DataGridViewTextBoxColumn();
            MatchCode = new DataGridViewTextBoxColumn();
            Name1 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            this.SuspendLayout();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = true;
            dgv.AlternatingRowsDefaultCellStyle = null;
            dgv.BackgroundColor = Color.DarkGray;
            dgv.BorderStyle = BorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { AdressNr, MatchCode, Name1 });
            dgv.DefaultCellStyle = null;
            dgv.Dock = DockStyle.Fill;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.Location = new Point(0, 0);
            dgv.Margin = new Padding(4, 2, 4, 2);
            dgv.Name = StringTable.StringAt581();
            dgv.PaintedRedColumn = null;
            dgv.PaintedRedRow = null;
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidth = 62;
            dgv.RowsDefaultCellStyle = null;
            dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgv.SaveVersion = null;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(357, 115);
            dgv.TabIndex = 206;
            dgv.TabStop = false;
            dgv.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgv_CellDoubleClick);
            dgv.Version = StringTable.GetText42();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            AdressNr.DefaultCellStyle = dataGridViewCellStyle1;
            AdressNr.FillWeight = 67f;
            AdressNr.HeaderText = StringTable.StringAt591();
            AdressNr.Name = StringTable.StringAt591();
            AdressNr.ReadOnly = true;
            AdressNr.Width = 67;
            MatchCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            MatchCode.HeaderText = StringTable.StringAt594();
            MatchCode.Name = StringTable.StringAt594();
            MatchCode.ReadOnly = true;
            MatchCode.Visible = false;
            Name1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Name1.HeaderText = StringTable.StringAt572();
            Name1.Name = StringTable.StringAt572();
            Name1.ReadOnly = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(dgv);
            this.Name = StringTable.CachedText2779();
            this.Size = new Size(357, 115);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            this.ResumeLayout(false);
        }
    }
}
