/*
 * Loads the serial-number rows of one article into a DataTable held in a DataSet, shows them in a
 * grid and in detail fields bound through one BindingSource, and writes changes back through a
 * SqlDataAdapter. LoadSerials must run once before any other member, because it creates the
 * BindingSource and the adapter that the handlers use. Edits are committed on field Leave, and
 * after each edit the changed flag is recomputed from the table's row states. The OK path records
 * the selected row, saves, and raises DialogResultEvent. The print menus hand the same DataSet to
 * a print dialog and add the first master-data row as variables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App.Core;
using App.Resources;

namespace App.SerialNumbers
{
    public partial class SerialNumberEditor : UserControl
    {
        #region VARIABLE

        /// <summary>
        /// Raised at the end of bSave_Click for either button, after the save when the sender is
        /// bOK.
        /// </summary>
        public event EventHandler DialogResultEvent;
        /// <summary>
        /// True while snDT holds unsaved changes. Set by UpdateChangedFlag, cleared after SaveChanges.
        /// </summary>
        public bool SNgeaendert { get => _snMustSave; set => _snMustSave = value; }               //PublicVariablen, diese müssen zugewiesen werden, da DefaultWert
        public bool FooterVisible { get => _footervis; set => _footervis = value; }               //PublicVariablen, diese müssen zugewiesen werden, da DefaultWert

        /// <summary>
        /// Holds snDT so the BindingSource and the print engine can reach the rows through the
        /// table's name.
        /// </summary>
        System.Data.DataSet ds = new DataSet(StringTable.GetString1309());

        /// <summary>
        /// The table name is the DataMember of bsSerienNr and the binding name passed to the grid
        /// and the print engine, so it must match those strings.
        /// </summary>
        System.Data.DataTable snDT = new DataTable("tartikelseriennummern");
        /// <summary>
        /// Created in LoadSerials; SaveChanges reuses it, so saving before loading fails on a null
        /// adapter.
        /// </summary>
        SqlDataAdapter snDA = null;
        BindingSource bsSerienNr;
        /// <summary>
        /// Set only by the OK path: the row whose SerienNr matches the selected grid row, or null.
        /// </summary>
        private DataRow currentR = null;
        public System.Windows.Forms.DialogResult Result = System.Windows.Forms.DialogResult.None;
        bool _snMustSave = false;
        bool _footervis = true;
        /// <summary>
        /// Stored by LoadSerials and stamped on every row that bNew_Click adds.
        /// </summary>
        int ArtikelCode = 0;
        /// <summary>
        /// Keeps MI_Print_DropDownOpening from adding the submenu items a second time.
        /// </summary>
        bool Printgeladen = false;

        #endregion

        #region EVENTS

        public SerialNumberEditor()
        {
            InitializeComponent();
        }

        public DataRow CurrentRow { get => currentR; }

        public void LoadSerials(int refArtikelCode)
        {
            // Adding a table that already belongs to the DataSet throws, so this method can run
            // only once per instance.
            ds.Tables.Add(snDT);

            bsSerienNr = new System.Windows.Forms.BindingSource();
            bsSerienNr.DataMember = snDT.TableName;
            bsSerienNr.DataSource = ds;

            // Every detail control follows bsSerienNr.Current, so selecting a grid row moves all
            // fields to that row.
            chbFremdFertigung.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bsSerienNr, "FremdFertigung", true));
            rtfBemerkung.DataBindings.Add(new System.Windows.Forms.Binding("Rtf", bsSerienNr, "Bemerkung", true));
            tBestNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsSerienNr, "BestellBelegNr", true));
            tSerNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsSerienNr, "SerienNr", true));
            tVorgangsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsSerienNr, "VorgangsID", true));
            tAdrNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsSerienNr, "AdressCode", true));
            dtKaufDatum.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsSerienNr, "KaufDatum", true));
            dtGarantieEnde.DataBindings.Add(new System.Windows.Forms.Binding("Value", bsSerienNr, "GarantieEnde", true));


            snDA = new SqlDataAdapter("SELECT * FROM tartikelseriennummern WHERE ArtikelCode = @ArtikelCode" + Environment.NewLine + @"ORDER BY SerienNr", AppSettings.Sql.Con);
            snDA.SelectCommand.Parameters.AddWithValue("@ArtikelCode", refArtikelCode);

            // The builder supplies the INSERT, UPDATE and DELETE commands from the SELECT when
            // Update runs.
            SqlCommandBuilder snBuild = new SqlCommandBuilder(snDA);

            SerienNrListe.BindDataSource("tartikelseriennummern", bsSerienNr, false);

            // With the footer removed, bOK and bESC never show here; a grid double-click still
            // reaches the OK path.
            this.Controls.Remove(pFuss);

            ArtikelCode = refArtikelCode;
            try
            {
                // On failure the error and the SQL text are shown, and loading goes on with
                // whatever rows were filled.
                snDA.Fill(snDT);

            }
            catch (Exception e)
            {
                MessageBox.Show("ERROR FILLING Artikel!" + snDA.SelectCommand.CommandText + Environment.NewLine + e.ToString());
            }

            // Only these text fields end the edit on Leave. Changes to the date pickers and the
            // checkbox reach the row at the next EndEdit.
            rtfBemerkung.Leave += new System.EventHandler(this.CellLeave);
            tAdrNr.Leave += new System.EventHandler(this.CellLeave);
            tVorgangsID.Leave += new System.EventHandler(this.CellLeave);
            tSerNr.Leave += new System.EventHandler(this.CellLeave);
            tBestNr.Leave += new System.EventHandler(this.CellLeave);

        }

        private void CellLeave(object sender, EventArgs e)
        {
            // EndEdit pushes the pending value into the DataRow; without it GetChanges would not
            // yet see the edit.
            bsSerienNr.EndEdit();
            UpdateChangedFlag();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            // The serial number starts as the current time string, a unique-looking value the user
            // is meant to overwrite. FremdFertigung starts true, like the checkbox default.
            DataRow r = snDT.NewRow();
            r["ArtikelCode"] = this.ArtikelCode;
            r["SerienNr"] = System.DateTime.Now.ToString();

            r["FremdFertigung"] = true;

            snDT.Rows.Add(r);

            // The new row is appended at the end of the unsorted view, so MoveLast makes it
            // current before focus goes to the serial field.
            bsSerienNr.MoveLast();
            tSerNr.Select();
            UpdateChangedFlag();
        }

        private void bDel_Click(object sender, EventArgs e)
        {
            // An empty list returns at once and leaves the flag untouched.
            if (bsSerienNr.Count < 1) return;

            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("SN wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Error))
            {
                // A loaded row is marked Deleted and removed from the database on save. A row
                // added since the last save disappears, so GetChanges can become null again.
                bsSerienNr.Remove(bsSerienNr.Current);
                bsSerienNr.EndEdit();
            }
            UpdateChangedFlag();
        }

        private void SerienNrListe_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives row index -1 outside any row, for example on the header, so no row is
            // selected then.
            System.Windows.Forms.DataGridView.HitTestInfo test = SerienNrListe.HitTest(e.X, e.Y) ;
            SerienNrListe.CurrentRowIndex = test.RowIndex;
            
            SerienNrListe.ClearSelection();
            if(SerienNrListe.CurrentRowIndex > -1)
                SerienNrListe.Rows[SerienNrListe.CurrentRowIndex].Selected = true;
            // A double-click acts like OK: it passes bOK as sender so the save branch runs.
            if(e.Clicks == 2)
            {
                bSave_Click(bOK, e);
            }

        }

        void UpdateChangedFlag()
        {
            // GetChanges returns null when no row is added, modified or deleted.
            SNgeaendert = snDT.GetChanges() != null;
        }

        public void SaveChanges()
        {
            bsSerienNr.EndEdit();
            // The SELECT text is replaced before a fresh builder is made, so the generated
            // commands come from the new statement.
            snDA.SelectCommand.CommandText = StringTable.GetString1322();

            SqlCommandBuilder snBuild = new SqlCommandBuilder(snDA);

            // Update is not guarded: if it throws, SNgeaendert stays true and the exception
            // reaches the caller.
            snDA.Update(snDT);

            SNgeaendert = false;

        }

        private void bSave_Click(object sender, EventArgs e)
        {
            (this.Parent as Form).DialogResult = (sender as Button).DialogResult;

            // Only bOK saves. For bESC only the form's DialogResult is set, to Cancel, and the
            // event is raised.
            if ((sender as Button).Name == "bOK")
            {

                // Reads the SerienNr cell of the current grid row; with no current row both
                // lookups yield null.
                string SerienNr = SerienNrListe.CurrentRowIndex < 0 ? null : SerienNrListe.Rows[SerienNrListe.CurrentRowIndex].Cells[SerienNrListe.GetColumnIndex("SerienNr")].Value.ToString();

                // Select builds a filter from the string-table prefix and the serial, and
                // FirstOrDefault yields null when no row matches.
                currentR = SerienNrListe.CurrentRowIndex < 0 ? null : snDT.Select(StringTable.GetString1323() + SerienNr).FirstOrDefault();
                SaveChanges();

            }

            DialogResultEvent?.Invoke(this, e);

        }

        private void MI_Print_DropDownOpening(object sender, EventArgs e)
        {
            // Renames MI_Print and adds the "Liste" and "Etiketten" entries the first time the
            // menu opens.
            if (MI_Print != null && !Printgeladen)
            {
                MI_Print.Text = "Artikel Seriennummern";
                ToolStripMenuItem MI_Print_Liste = new ToolStripMenuItem();

                MI_Print_Liste.Image = ((System.Drawing.Image)(global::Data.Icons.datagrid));
                MI_Print_Liste.Name = "MI_Print_Liste";
                MI_Print_Liste.Text = "Liste";
                MI_Print_Liste.Click += new System.EventHandler(this.MI_Print_Liste_Click);

                ToolStripMenuItem MI_Artikeletiketten = new ToolStripMenuItem();
                MI_Artikeletiketten.Image = ((System.Drawing.Image)(global::Data.Icons.Form));
                MI_Artikeletiketten.Name = "MI_Artikeletiketten";
                MI_Artikeletiketten.Text = "Etiketten";
                MI_Artikeletiketten.Click += new System.EventHandler(this.MI_Artikeletiketten_Click);

                MI_Print.DropDownItems.Add(MI_Print_Liste);
                MI_Print.DropDownItems.Add(MI_Artikeletiketten);
                Printgeladen = true;
            }
        }

        private void MI_Print_Liste_Click(object sender, EventArgs e)
        {
            global::Data.PrintDialog dao = new global::Data.PrintDialog();
            dao.Text = "BasicPlan Baugruppen Meldeliste";
            dao.FormPath = @"Artikel\Artikel_Seriennummern.fmx";
            // When the form file is missing, only its folder is created; the dialog then works
            // with that path.
            if (!File.Exists(App.Business.FormularManager.GlobalFormularPath + dao.FormPath))
                Directory.CreateDirectory(Path.GetDirectoryName(App.Business.FormularManager.GlobalFormularPath + dao.FormPath));
            dao.autoMastermode = combit.ListLabel20.LlAutoMasterMode.AsVariables;

            foreach (System.Data.DataColumn item in AppSettings.StammDaten.Columns)
            {
                // Uses Rows[0], so the master-data table needs at least one row.
                dao.ListLabelEngine.Variables.Add(item.ColumnName, AppSettings.StammDaten.Rows[0][item.ColumnName]);
            }

            // Prints every row of snDT, not only the selected one.
            dao.ListLabelEngine.SetDataBinding(ds, snDT.TableName);
            dao.ShowDialog();
        }

        private void MI_Artikeletiketten_Click(object sender, EventArgs e)
        {
            global::Data.PrintDialog dao = new global::Data.PrintDialog();
            dao.Text = "BasicPlan Baugruppen Meldeliste";
            dao.FormPath = @"Artikel\SeriennummernLabel.lst";
            if (!File.Exists(App.Business.FormularManager.GlobalFormularPath + dao.FormPath))
                Directory.CreateDirectory(Path.GetDirectoryName(App.Business.FormularManager.GlobalFormularPath + dao.FormPath));
            dao.autoMastermode = combit.ListLabel20.LlAutoMasterMode.AsVariables;

            foreach (System.Data.DataColumn item in AppSettings.StammDaten.Columns)
            {
                dao.ListLabelEngine.Variables.Add(item.ColumnName, AppSettings.StammDaten.Rows[0][item.ColumnName]);
            }

            dao.ListLabelEngine.SetDataBinding(ds, snDT.TableName);
            dao.ShowDialog();
        }

        private void bAdresseSuchen_Click(object sender, EventArgs e)
        {
            AddressSearchForm ze = new AddressSearchForm(MenuSection.Hauptmenue, "", "", 0);
            // Preselects the current code, with 0 as the conversion fallback.
            ze.iAdressCode = ValueConverter.ConvertTo(tAdrNr.Text, 0);
            ze.ShowDialog();

            if (ze.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                int i = ze.iAdressCode;
                // tAdrNr is read-only, so this search is how the code is changed. The value
                // reaches the row when the field's Leave handler runs.
                tAdrNr.Text = i.ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves without closing or raising DialogResultEvent.
            SaveChanges();
        }

        private void cmDGV_Opening(object sender, CancelEventArgs e)
        {
            if (SerienNrListe.idgvHeader)
            { e.Cancel = true; return; }

            // Delete and row printing are hidden when no row is current, for example when -1 was
            // stored on a click below the last row.
            MI_PrintRow.Visible = MI_Del.Visible = SerienNrListe.CurrentRowIndex >= 0;
        }

        #endregion

    }
}
