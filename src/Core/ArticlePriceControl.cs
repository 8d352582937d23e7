/*
 * A WinForms user control that shows and edits two price lists for one article: price-group prices
 * in the left grid and address-specific prices in the right grid. Setting Artikelcode loads both
 * tables into the shared DS data set and binds them to the grids. Adding a group goes through a
 * dialog and an SQL insert, and the delete icons remove rows by SQL after a Yes/No prompt. Edits
 * to a price cell are written straight to the database by a handler that CellEnter hooks up and
 * that unhooks itself after a value change. The right grid can also be saved as a whole through
 * DS.SaveTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using App.Core;



using App.Ui;
using AddressEditor;

using App.Archiving;

using System.Linq;


using App.Business;
using App.Text;
namespace Core
{
    public class ArticlePriceControl : UserControl
    {
        /// <summary>
        /// Holds both tables for this control; every load, reload and save below goes through this
        /// one instance.
        /// </summary>
        private AppDataSet DS = new AppDataSet(StringTable.CachedText2780());

        public ArticlePriceControl()
        {
            InitializeComponent();
        }

        private int artcode;
        /// <summary>
        /// Price in the cell when it was entered, used to tell a real edit from an unchanged value;
        /// both grids share this field.
        /// </summary>
        double _preisgruppenPreis;

        /// <summary>
        /// Setting a code above zero loads and binds both grids, and zero or a negative code stores
        /// the value without loading. In the designer nothing is loaded.
        /// </summary>
        public int Artikelcode
        {
            get { return artcode; }
            set
            {
                artcode = value;
                if (this.DesignMode) { return; }

                if (artcode > 0)
                {

                    // Reading the property runs the query, so it is read once into a local and
                    // then bound.
                    var preisGruppen = PreisGruppenArtikel;
                    if (preisGruppen != null)
                        dgvPreisGruppen.SetDataSource(StringTable.CachedString1754(), preisGruppen, true);



                    var spezAdrPreis = SpezAdrPreis;
                    if (spezAdrPreis != null)
                        dgvSpezAdrPreis.SetDataSource(StringTable.CachedString1754(), spezAdrPreis, true);
                }

            }
        }

        string cmdPreisGruppe => string.Format(StringTable.CachedText2781(),Artikelcode);
        /// <summary>
        /// Each read reloads the table from the database, so two reads in one method run the query
        /// twice.
        /// </summary>
        BindingSource PreisGruppenArtikel
        {
            get
            {
                DS.LoadTable(StringTable.GetString2378(), cmdPreisGruppe, false, null, true);
                return DS.GetBindingSource(StringTable.GetString2378());
            }
        }

        string cmdPreisArtikelAdresse => string.Format(StringTable.CachedText2782(), Artikelcode);

        BindingSource SpezAdrPreis
        {
            get
            {
                DS.LoadTable(StringTable.GetString2380(), cmdPreisArtikelAdresse, true, null, true);
                return DS.GetBindingSource(StringTable.GetString2380());
            }
        }


        /// <summary>
        /// Links the article to a price group picked in the dialog, unless that group is already
        /// linked.
        /// </summary>
        private void lPreisGruppen_Click(object sender, EventArgs e)
        {

            // Preisgruppe hinzufügen

            PriceGroupDialog dialog = new PriceGroupDialog(new PriceGroupManager());

            if (DialogResult.OK == dialog.ShowDialog())
            {
                if (dialog.PreisgruppeID > 0)
                {

                    // Find returns -1 when no row has this group ID.
                    int item = PreisGruppenArtikel.Find(StringTable.GetString2432(), dialog.PreisgruppeID);
                    // With item -1, ElementAtOrDefault yields null, so dr is null in the insert
                    // branch and the price and discount parameters below become DBNull.Value.
                    DataRow dr = PreisGruppenArtikel.Cast<DataRowView>().ElementAtOrDefault(item)?.Row;

                    // Picking a group that is already listed does nothing, so no duplicate link is
                    // inserted.
                    if (item < 0)
                    {
                        SqlCommand cmd = new SqlCommand(StringTable.CachedText2783());
                        cmd.Parameters.AddWithValue(StringTable.GetString2432(), SqlDbType.Int).Value = dialog.PreisgruppeID;
                        cmd.Parameters.AddWithValue(StringTable.GetText102(), SqlDbType.Int).Value = Artikelcode;
                        cmd.Parameters.AddWithValue(StringTable.GetText136(), SqlDbType.Money).Value = (object)dr?.GetDecimal(StringTable.GetText136(), decimal.Zero) ?? DBNull.Value;
                        cmd.Parameters.AddWithValue(StringTable.GetText122(), SqlDbType.Float).Value = (object)dr?.GetDecimal(StringTable.GetText122(), decimal.Zero) ?? DBNull.Value;

                        AppState.Sql.ExecuteCommand(cmd);
                        // Reloads the group table so the new row shows up in the grid.
                        DS.GetTable(StringTable.GetString2378(), cmdPreisGruppe, false);
                    }

                }
            }
        }

        /// <summary>
        /// Handles clicks on the delete icon column only; header clicks have RowIndex -1 and are
        /// ignored.
        /// </summary>
        private void dgvPreisGruppen_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvPreisGruppen.Columns[StringTable.StringAt507()].Index)
            {
                DataRow dr = (dgvPreisGruppen.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;

                // Answering No leaves the row alone.
                if (DialogResult.No == MessageBox.Show(StringTable.CachedText2784() + dr.GetString(StringTable.GetString2434(), StringTable.GetText5()) + StringTable.CachedString1303(), StringTable.CachedText2785(), MessageBoxButtons.YesNo))
                    return;

                // The group ID falls back to 0 when the cell is empty.
                AppState.Sql.ExecuteStatement(string.Format(StringTable.CachedText2786(), dr.GetInt(StringTable.GetString2432(), 0)), false);
                DS.GetTable(StringTable.GetString2378(), cmdPreisGruppe, false);
            }
        }

        private void dgvSpezAdrPreis_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvSpezAdrPreis.Columns[StringTable.CachedText2787()].Index)
            {
                DataRow dr = (dgvSpezAdrPreis.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;

                if (DialogResult.No == MessageBox.Show(StringTable.CachedText2784() + dr.GetString(StringTable.StringAt572(), StringTable.GetText5()) + StringTable.CachedString1303(), StringTable.CachedText2785(), MessageBoxButtons.YesNo))
                    return;

                // Apostrophes in the key are doubled because the value is put into the SQL text by
                // string concatenation.
                AppState.Sql.ExecuteStatement(StringTable.CachedText2788() + dr.GetString(StringTable.StringAt591(), StringTable.GetText5())?.Replace("'", "''") + StringTable.CachedText2789(), false);
                DS.GetTable(StringTable.GetString2380(), cmdPreisArtikelAdresse, true);
            }
        }

        /// <summary>
        /// EndEdit commits an edit still open in a cell to its row before SaveTable writes the
        /// table; the overlay shows only when the save reports success.
        /// </summary>
        private void lPreisuebernehmen_Click(object sender, EventArgs e)
        {
            dgvSpezAdrPreis.EndEdit();
            if (DS.SaveTable(StringTable.GetString2380(), false))
                OverlayMessage.ShowOverlayDefault(this, 2, StringTable.CachedText2790(), ContentAlignment.BottomCenter, 30, 50);
        }

        /// <summary>
        /// Records the price before editing and attaches the change handler, which detaches itself
        /// after it runs.
        /// </summary>
        private void dgvPreisGruppen_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvPreisGruppen.Columns[StringTable.GetText136()].Index)
                _preisgruppenPreis = App.ValueConverter.ToDoubleOrDefault(dgvPreisGruppen.CurrentCell.Value, 0.00, 10);

            dgvPreisGruppen.CellValueChanged += dgvPreisGruppen_CellValueChanged;
        }

        private void dgvPreisGruppen_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writes only on a real change: if the cell held 12.50 on entry, typing 12.50 again
            // skips the update, while typing 13 sends 13 with this row's group ID and the article
            // code.
            if (e.ColumnIndex == dgvPreisGruppen.Columns[StringTable.GetText136()].Index)
                if (_preisgruppenPreis != App.ValueConverter.ToDoubleOrDefault(dgvPreisGruppen.CurrentCell.Value, 0.00, 10))
                {
                    SqlCommand cmd = new SqlCommand(StringTable.CachedText2791());
                    cmd.Parameters.Add(new SqlParameter(StringTable.GetString2420(), App.ValueConverter.ToDoubleOrDefault(dgvPreisGruppen.CurrentCell.Value, 0.00, 10)));
                    cmd.Parameters.Add(new SqlParameter(StringTable.CachedText2792(), dgvPreisGruppen.Rows[e.RowIndex].Cells[StringTable.CachedText2793()].Value));
                    cmd.Parameters.Add(new SqlParameter(StringTable.GetString2421(), Artikelcode));
                    AppState.Sql.ExecuteCommand(cmd);
                }

            // Detaching here means the handler runs for one value change after each cell entry.
            dgvPreisGruppen.CellValueChanged -= dgvPreisGruppen_CellValueChanged;
        }

        private void dgvSpezAdrPreis_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCell can be null, for example while the grid is rebinding, so the handler
            // stops early.
            if (dgvSpezAdrPreis.CurrentCell == null) { return; }

            if (e.ColumnIndex == dgvSpezAdrPreis.Columns[StringTable.GetText136()].Index)
                _preisgruppenPreis = App.ValueConverter.ToDoubleOrDefault(dgvSpezAdrPreis.CurrentCell.Value, 0.00, 10);

            dgvSpezAdrPreis.CellValueChanged += dgvSpezAdrPreis_CellValueChanged;
        }

        private void dgvSpezAdrPreis_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The same null guard as on entry, since this handler reads CurrentCell.Value
            // directly.
            if (dgvSpezAdrPreis.CurrentCell == null) { return; }

            if (e.ColumnIndex == dgvSpezAdrPreis.Columns[StringTable.GetText136()].Index)
                if (_preisgruppenPreis != App.ValueConverter.ToDoubleOrDefault(dgvSpezAdrPreis.CurrentCell.Value, 0.00, 10))
                {
                    SqlCommand cmd = new SqlCommand(StringTable.CachedText2794());
                    // The raw cell value is sent, unlike the group grid, which sends the converted
                    // double.
                    cmd.Parameters.Add(new SqlParameter(StringTable.CachedText2795(), dgvSpezAdrPreis.CurrentCell.Value));
                    cmd.Parameters.Add(new SqlParameter(StringTable.StringAt591(), dgvSpezAdrPreis.Rows[e.RowIndex].Cells[StringTable.StringAt591()].Value));
                    cmd.Parameters.Add(new SqlParameter(StringTable.GetText102(), Artikelcode));
                    AppState.Sql.ExecuteCommand(cmd);
                }

            dgvSpezAdrPreis.CellValueChanged -= dgvSpezAdrPreis_CellValueChanged;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-created components together with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container with the price-group grid under a clickable add
        /// label on the left, and the address price grid under a title and a save label on the
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dgvPreisGruppen = new GridView();
            this.dgvSpezAdrPreis = new GridView();
            this.label10 = new Label();
            this.lPreisGruppen = new Label();
            this.lPreisuebernehmen = new Label();
            this.Container = new SplitContainer();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.PreisGruppenName = new DataGridViewTextBoxColumn();
            this.PreisGruppenID = new DataGridViewTextBoxColumn();
            this.ArtikelCode = new DataGridViewTextBoxColumn();
            this.Preis = new DataGridViewTextBoxColumn();
            this.DeleteCell = new ActionColumn();
            this.Name1 = new DataGridViewTextBoxColumn();
            this.gpartikelnr = new DataGridViewTextBoxColumn();
            this.dPreis = new DataGridViewTextBoxColumn();
            this.gprabatt = new DataGridViewTextBoxColumn();
            this.Delete = new ActionColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreisGruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpezAdrPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Container)).BeginInit();
            this.Container.Panel1.SuspendLayout();
            this.Container.Panel2.SuspendLayout();
            this.Container.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPreisGruppen
            // 
            this.dgvPreisGruppen.AllowUserToAddRows = false;
            this.dgvPreisGruppen.AllowUserToDeleteRows = false;
            this.dgvPreisGruppen.AllowUserToOrderColumns = true;
            this.dgvPreisGruppen.AlternatingRowsDefaultCellStyle = null;
            this.dgvPreisGruppen.BackgroundColor = Color.DarkGray;
            this.dgvPreisGruppen.BorderStyle = BorderStyle.None;
            this.dgvPreisGruppen.ColumnHeadersHeight = 24;
            this.dgvPreisGruppen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPreisGruppen.Columns.AddRange(new DataGridViewColumn[] {
            this.PreisGruppenName,
            this.PreisGruppenID,
            this.ArtikelCode,
            this.Preis,
            this.DeleteCell});
            this.dgvPreisGruppen.DefaultCellStyle = null;
            this.dgvPreisGruppen.Dock = DockStyle.Fill;
            this.dgvPreisGruppen.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvPreisGruppen.Location = new Point(0, 25);
            this.dgvPreisGruppen.Margin = new Padding(0, 2, 0, 0);
            this.dgvPreisGruppen.Name = StringTable.CachedText2796();
            this.dgvPreisGruppen.PaintedRedColumn = null;
            this.dgvPreisGruppen.PaintedRedRow = null;
            this.dgvPreisGruppen.RowHeadersVisible = false;
            this.dgvPreisGruppen.RowHeadersWidth = 62;
            this.dgvPreisGruppen.RowsDefaultCellStyle = null;
            this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgvPreisGruppen.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgvPreisGruppen.SaveVersion = null;
            this.dgvPreisGruppen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreisGruppen.Size = new Size(357, 656);
            this.dgvPreisGruppen.TabIndex = 0;
            this.dgvPreisGruppen.TabStop = false;
            this.dgvPreisGruppen.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvPreisGruppen_CellMouseClick);
            this.dgvPreisGruppen.CellEnter += new DataGridViewCellEventHandler(this.dgvPreisGruppen_CellEnter);
            // 
            // dgvSpezAdrPreis
            // 
            this.dgvSpezAdrPreis.AllowUserToAddRows = false;
            this.dgvSpezAdrPreis.AllowUserToDeleteRows = false;
            this.dgvSpezAdrPreis.AllowUserToOrderColumns = true;
            this.dgvSpezAdrPreis.AlternatingRowsDefaultCellStyle = null;
            this.dgvSpezAdrPreis.BackgroundColor = Color.DarkGray;
            this.dgvSpezAdrPreis.BorderStyle = BorderStyle.None;
            this.dgvSpezAdrPreis.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpezAdrPreis.Columns.AddRange(new DataGridViewColumn[] {
            this.Name1,
            this.gpartikelnr,
            this.dPreis,
            this.gprabatt,
            this.Delete});
            this.dgvSpezAdrPreis.DefaultCellStyle = null;
            this.dgvSpezAdrPreis.Dock = DockStyle.Fill;
            this.dgvSpezAdrPreis.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvSpezAdrPreis.Location = new Point(0, 24);
            this.dgvSpezAdrPreis.Margin = new Padding(23, 2, 0, 0);
            this.dgvSpezAdrPreis.Name = StringTable.CachedText2797();
            this.dgvSpezAdrPreis.PaintedRedColumn = null;
            this.dgvSpezAdrPreis.PaintedRedRow = null;
            this.dgvSpezAdrPreis.RowHeadersVisible = false;
            this.dgvSpezAdrPreis.RowHeadersWidth = 62;
            this.dgvSpezAdrPreis.RowsDefaultCellStyle = null;
            this.dgvSpezAdrPreis.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvSpezAdrPreis.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgvSpezAdrPreis.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgvSpezAdrPreis.SaveVersion = null;
            this.dgvSpezAdrPreis.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpezAdrPreis.Size = new Size(770, 657);
            this.dgvSpezAdrPreis.TabIndex = 135;
            this.dgvSpezAdrPreis.TabStop = false;
            this.dgvSpezAdrPreis.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvSpezAdrPreis_CellMouseClick);
            this.dgvSpezAdrPreis.CellEnter += new DataGridViewCellEventHandler(this.dgvSpezAdrPreis_CellEnter);
            // 
            // label10
            // 
            this.label10.BackColor = Color.DimGray;
            this.label10.Dock = DockStyle.Left;
            this.label10.Font = new Font(StringTable.GetText9(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = SystemColors.Control;
            this.label10.Location = new Point(0, 0);
            this.label10.Margin = new Padding(23, 0, 0, 0);
            this.label10.Name = StringTable.StringAt649();
            this.label10.Size = new Size(183, 24);
            this.label10.TabIndex = 139;
            this.label10.Text = StringTable.CachedText2798();
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lPreisGruppen
            // 
            this.lPreisGruppen.BackColor = Color.DimGray;
            this.lPreisGruppen.Dock = DockStyle.Left;
            this.lPreisGruppen.Font = new Font(StringTable.GetText9(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPreisGruppen.ForeColor = Color.Gold;
            this.lPreisGruppen.Location = new Point(0, 0);
            this.lPreisGruppen.Margin = new Padding(0);
            this.lPreisGruppen.Name = StringTable.CachedText2799();
            this.lPreisGruppen.Size = new Size(103, 25);
            this.lPreisGruppen.TabIndex = 134;
            this.lPreisGruppen.Text = StringTable.GetString2431();
            this.lPreisGruppen.TextAlign = ContentAlignment.MiddleCenter;
            this.lPreisGruppen.Click += new EventHandler(this.lPreisGruppen_Click);
            // 
            // lPreisuebernehmen
            // 
            this.lPreisuebernehmen.BackColor = Color.DimGray;
            this.lPreisuebernehmen.Dock = DockStyle.Right;
            this.lPreisuebernehmen.Font = new Font(StringTable.GetText9(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lPreisuebernehmen.ForeColor = Color.Chartreuse;
            this.lPreisuebernehmen.Location = new Point(634, 0);
            this.lPreisuebernehmen.Margin = new Padding(0);
            this.lPreisuebernehmen.Name = StringTable.CachedText2800();
            this.lPreisuebernehmen.Size = new Size(136, 24);
            this.lPreisuebernehmen.TabIndex = 143;
            this.lPreisuebernehmen.Text = StringTable.CachedText2801();
            this.lPreisuebernehmen.TextAlign = ContentAlignment.MiddleCenter;
            this.lPreisuebernehmen.Click += new EventHandler(this.lPreisuebernehmen_Click);
            // 
            // Container
            // 
            this.Container.Dock = DockStyle.Fill;
            this.Container.Location = new Point(0, 0);
            this.Container.Name = StringTable.CachedText2802();
            // 
            // Container.Panel1
            // 
            this.Container.Panel1.Controls.Add(this.dgvPreisGruppen);
            this.Container.Panel1.Controls.Add(this.panel2);
            this.Container.Panel1MinSize = 250;
            // 
            // Container.Panel2
            // 
            this.Container.Panel2.Controls.Add(this.dgvSpezAdrPreis);
            this.Container.Panel2.Controls.Add(this.panel1);
            this.Container.Panel2MinSize = 400;
            this.Container.Size = new Size(1131, 681);
            this.Container.SplitterDistance = 357;
            this.Container.TabIndex = 140;
            this.Container.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.DimGray;
            this.panel2.Controls.Add(this.lPreisGruppen);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = StringTable.GetText58();
            this.panel2.Size = new Size(357, 25);
            this.panel2.TabIndex = 135;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.DimGray;
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.lPreisuebernehmen);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Size = new Size(770, 24);
            this.panel1.TabIndex = 136;
            // 
            // PreisGruppenName
            // 
            this.PreisGruppenName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.PreisGruppenName.DataPropertyName = StringTable.CachedText2803();
            this.PreisGruppenName.HeaderText = StringTable.CachedText2804();
            this.PreisGruppenName.MinimumWidth = 6;
            this.PreisGruppenName.Name = StringTable.CachedText2803();
            this.PreisGruppenName.ReadOnly = true;
            // 
            // PreisGruppenID
            // 
            this.PreisGruppenID.DataPropertyName = StringTable.GetString2432();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.PreisGruppenID.DefaultCellStyle = dataGridViewCellStyle1;
            this.PreisGruppenID.FillWeight = 60F;
            this.PreisGruppenID.HeaderText = StringTable.CachedText2805();
            this.PreisGruppenID.MinimumWidth = 6;
            this.PreisGruppenID.Name = StringTable.GetString2432();
            this.PreisGruppenID.ReadOnly = true;
            this.PreisGruppenID.Width = 60;
            // 
            // ArtikelCode
            // 
            this.ArtikelCode.DataPropertyName = StringTable.GetText102();
            this.ArtikelCode.HeaderText = StringTable.GetText102();
            this.ArtikelCode.MinimumWidth = 6;
            this.ArtikelCode.Name = StringTable.GetText102();
            this.ArtikelCode.ReadOnly = true;
            this.ArtikelCode.Visible = false;
            this.ArtikelCode.Width = 125;
            // 
            // Preis
            // 
            this.Preis.DataPropertyName = StringTable.GetText136();
            dataGridViewCellStyle2.Format = StringTable.GetText164();
            this.Preis.DefaultCellStyle = dataGridViewCellStyle2;
            this.Preis.FillWeight = 80F;
            this.Preis.HeaderText = StringTable.GetText136();
            this.Preis.MinimumWidth = 6;
            this.Preis.Name = StringTable.GetText136();
            this.Preis.Width = 80;
            // 
            // DeleteCell
            // 
            this.DeleteCell.CType = IconKind.Delete;
            this.DeleteCell.HeaderText = StringTable.CachedText2806();
            this.DeleteCell.Name = StringTable.StringAt507();
            this.DeleteCell.ReadOnly = true;
            this.DeleteCell.Resizable = DataGridViewTriState.False;
            this.DeleteCell.Width = 30;
            // 
            // Name1
            // 
            this.Name1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Name1.DataPropertyName = StringTable.StringAt572();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Name1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Name1.HeaderText = StringTable.GetString2386();
            this.Name1.MinimumWidth = 6;
            this.Name1.Name = StringTable.StringAt572();
            this.Name1.ReadOnly = true;
            // 
            // gpartikelnr
            // 
            this.gpartikelnr.DataPropertyName = StringTable.GetString2424();
            this.gpartikelnr.HeaderText = StringTable.CachedText2807();
            this.gpartikelnr.MinimumWidth = 6;
            this.gpartikelnr.Name = StringTable.GetString2424();
            this.gpartikelnr.ReadOnly = true;
            this.gpartikelnr.Width = 125;
            // 
            // dPreis
            // 
            this.dPreis.DataPropertyName = StringTable.GetText136();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = StringTable.StringAt694();
            this.dPreis.DefaultCellStyle = dataGridViewCellStyle4;
            this.dPreis.HeaderText = StringTable.GetText136();
            this.dPreis.MinimumWidth = 6;
            this.dPreis.Name = StringTable.CachedText2808();
            this.dPreis.ReadOnly = true;
            this.dPreis.Width = 70;
            // 
            // gprabatt
            // 
            this.gprabatt.DataPropertyName = StringTable.CachedText2646();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = StringTable.GetText164();
            dataGridViewCellStyle5.NullValue = null;
            this.gprabatt.DefaultCellStyle = dataGridViewCellStyle5;
            this.gprabatt.HeaderText = StringTable.GetText122();
            this.gprabatt.MinimumWidth = 6;
            this.gprabatt.Name = StringTable.CachedText2646();
            this.gprabatt.ReadOnly = true;
            this.gprabatt.Width = 60;
            // 
            // Delete
            // 
            this.Delete.CType = IconKind.Delete;
            this.Delete.HeaderText = StringTable.CachedText2806();
            this.Delete.Name = StringTable.CachedText2787();
            this.Delete.ReadOnly = true;
            this.Delete.Resizable = DataGridViewTriState.False;
            this.Delete.Width = 30;
            // 
            // ArticlePriceControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Container);
            this.Font = new Font(StringTable.GetText6(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = StringTable.CachedText2809();
            this.Size = new Size(1131, 681);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreisGruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpezAdrPreis)).EndInit();
            this.Container.Panel1.ResumeLayout(false);
            this.Container.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Container)).EndInit();
            this.Container.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Grid and column fields are created in InitializeComponent; the column names set there
        /// are the keys the handlers use to find cells.
        /// </summary>
        private GridView dgvPreisGruppen;
        private GridView dgvSpezAdrPreis;
        private Label label10;
        private Label lPreisGruppen;
        private Label lPreisuebernehmen;
        private SplitContainer Container;
        private Panel panel1;
        private Panel panel2;
        private DataGridViewTextBoxColumn PreisGruppenName;
        private DataGridViewTextBoxColumn PreisGruppenID;
        private DataGridViewTextBoxColumn ArtikelCode;
        private DataGridViewTextBoxColumn Preis;
        private ActionColumn DeleteCell;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn gpartikelnr;
        private DataGridViewTextBoxColumn dPreis;
        private DataGridViewTextBoxColumn gprabatt;
        private ActionColumn Delete;
    }
}
