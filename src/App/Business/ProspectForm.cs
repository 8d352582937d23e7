/*
 * Lets the user search, view and edit rows of one database table. ProspectForm_Load builds the
 * adapter, command builder, table and binding source that every other handler uses, so it must run
 * first. A search replaces the adapter's select text, unbinds the detail boxes and refills the
 * table. Clicking a grid row binds the detail boxes to the binding source, and the accept button
 * writes edits back through the adapter. The context menu adds a row, deletes one by direct SQL,
 * or prints the loaded rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using combit.ListLabel20;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;

namespace App.Business
{
    /// <summary>
    /// <para>Description: Erfassung von Interessenten.</para>
    /// </summary>
    public class ProspectForm : UserControl
    {
        public bool neuanlegen = false;
        public string PrimaryKey = StringTable.CachedString974();
        public int iAdressCode = 0;
        public bool Uebernehmen = false;
        public string SuchParameter { get => suchParameter; set => suchParameter = value; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string suchParameter;

        /// <summary>
        /// Holds the single table filled by taInt; the binding source, taInt.Update and the print
        /// binding all find it by the same table name.
        /// </summary>
        DataSet dsInteressenten = new DataSet(StringTable.CachedString1279());

        BindingSource bsInteressent;
        System.Data.DataTable dtInteressent;
        /// <summary>
        /// Its SelectCommand text is overwritten on every search, and the command builder attached
        /// in Load derives the write commands from it.
        /// </summary>
        SqlDataAdapter taInt;
        const string SELECTValue = "SELECT * FROM Interessent ";

        private System.ComponentModel.IContainer components = null;
        private Panel panel2;
        private Panel panel3;
        private Panel panel1;
        private Panel panel8;
        private Label pHeader;
        private TooltipButton bUebernehmen;
        private GridView InteressentList;
        private ValidatedTextBox brancheTextBox;
        private ValidatedTextBox interessentenNrTextBox;
        private ValidatedTextBox tName1;
        private ValidatedTextBox tName2;
        private ValidatedTextBox tName3;
        private ValidatedTextBox tTitel;
        private ValidatedTextBox tStrasse1;
        private ValidatedTextBox tStrasse2;
        private ValidatedTextBox tPLZ;
        private ValidatedTextBox tOrt;
        private ValidatedTextBox tBriefAnrede;
        private ValidatedTextBox tTelefon1;
        private ValidatedTextBox tTelefon2;
        private ValidatedTextBox tMobilTel;
        private ValidatedTextBox tFax;
        private ValidatedTextBox teMail;
        private DateTimePicker kontaktDatumDateTimePicker;
        private ValidatedTextBox tinteressiert;
        private RichTextField tbemerkung;
        private ComboBox cbSucheNach;
        private Panel panel4;
        private ValidatedTextBox tSuchWert;
        private Panel pInteressenten;
        private ContextMenuStrip cmDGV;
        private ToolStripMenuItem MI_Add;
        private ToolStripMenuItem MI_Del;
        private ToolStripMenuItem MI_Print;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MI_Search;
        private ToolStripMenuItem MI_SaveSet;

        public ProspectForm()
        {
            InitializeComponent();
        }

        private void ProspectForm_Load(object sender, EventArgs e)
        {
            taInt = new SqlDataAdapter(StringTable.CachedString1280(), AppState.Sql.Con);
            // The builder is not kept in a variable, but attaching it to taInt is what lets
            // taInt.Update in bUebernehmen_Click generate insert, update and delete commands; the
            // selected columns must include a primary key for that.
            SqlCommandBuilder cInter = new SqlCommandBuilder(taInt);
            // The table name given here must match the data member used on the next binding line,
            // in Update and in the print binding.
            dsInteressenten.Tables.Add(dtInteressent = new System.Data.DataTable(StringTable.CachedString1281()));
            taInt.Fill(dtInteressent);
            bsInteressent = new BindingSource(this.dsInteressenten, StringTable.CachedString1281());

            // DGV-Kopfzeile setzen
            InteressentList.ThisHeaders = AppState.ThisHeaders;

            // BindingSource an das DataGridView binden
            InteressentList.DataSource = bsInteressent;

            // Suchfelder eintragen
            foreach (DataGridViewColumn col in InteressentList.Columns)
                if (col.Visible) cbSucheNach.Items.Add(col.DataPropertyName);

            // Suchfilter auf Selectiontyp setzen
            cbSucheNach.TextChanged += new EventHandler(cbSucheNach_TextChanged);
            tSuchWert.Select();
        }

        /// <summary>
        /// With Binde true, binds every detail control to the current row of bsInteressent with
        /// formatting enabled; with false, removes all those bindings and blanks the controls. The
        /// number box's binding count is the marker for which state the form is in.
        /// </summary>
        void SetzeBindings(bool Binde = true)
        {
            if (Binde)
            {
                // Adding a second binding to the same Text property throws, so repeated grid
                // clicks must not rebind.
                if (interessentenNrTextBox.DataBindings.Count > 0) return;

                // Formularbindings setzen
                this.interessentenNrTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1282(), true));
                this.tName1.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.StringAt572(), true));
                this.brancheTextBox.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1283(), true));
                this.tName2.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.StringAt593(), true));
                this.tName3.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1284(), true));
                this.tTitel.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1285(), true));
                this.tStrasse1.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.StringAt595(), true));
                this.tStrasse2.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1286(), true));
                this.tPLZ.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.StringAt597(), true));
                this.tOrt.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.StringAt596(), true));
                this.tBriefAnrede.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1287(), true));
                this.tTelefon1.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1288(), true));
                this.tTelefon2.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1289(), true));
                this.tMobilTel.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1290(), true));
                this.tFax.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1291(), true));
                this.teMail.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1292(), true));
                // The date picker binds a different control property than the text boxes.
                this.kontaktDatumDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText170(), bsInteressent, StringTable.CachedString1293(), true));
                this.tinteressiert.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.CachedString1294(), true));
                this.tbemerkung.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText7(), bsInteressent, StringTable.GetText49(), true));
            }
            else
            {
                // Bindings löschen
                if (interessentenNrTextBox.DataBindings.Count < 1) return;
                // The date picker and the rich text field are not ValidatedTextBox instances, so
                // they are cleared separately below.
                ValidatedTextBox[] oDFs = new ValidatedTextBox[] { interessentenNrTextBox, tName1, tName2, tName3, brancheTextBox, tTitel, tStrasse1, tStrasse2, tPLZ, tOrt, tBriefAnrede, tTelefon1, tTelefon2, tMobilTel, tFax, teMail, tinteressiert };
                foreach (ValidatedTextBox oDF in oDFs)
                {
                    oDF.DataBindings.Clear();
                    oDF.Text = StringTable.GetText5();
                }
                kontaktDatumDateTimePicker.DataBindings.Clear();
                kontaktDatumDateTimePicker.Text = StringTable.GetText5();
                tbemerkung.DataBindings.Clear();
                tbemerkung.Text = StringTable.GetText5();
            }
        }

        private void cbSucheNach_TextChanged(object sender, EventArgs e)
        {
            // Changing the column to search in also reruns the query with the current search
            // value.
            InteressentList.SaveVersion = cbSucheNach.Text;
            // Abfrage ausführen
            if (this.tSuchWert.Text.Trim().Length == 0)
            {
                // Datatable leeren
                this.dtInteressent.Rows.Clear();
            }
            else
                this.SucheDaten(StringTable.CachedString1295() + "[" + cbSucheNach.Text.Replace("]", "]]") + "]" + StringTable.CachedString1296() + tSuchWert.Text.Replace("'", "''") + StringTable.GetText359());
        }

        private void ProspectForm_TextChanged(object sender, EventArgs e)
        {
            this.pHeader.Text = this.Text;
        }

        /// <summary>
        /// Reloads dtInteressent with SQLStr, or with a fixed default query when SQLStr is empty.
        /// </summary>
        void SucheDaten(string SQLStr = "")
        {
            // Unbinds first, so the detail boxes show nothing until the user clicks a row of the
            // new result.
            this.SetzeBindings(false);
            // Fill would merge into rows already present, so the old rows are dropped before
            // refilling.
            this.dtInteressent.Rows.Clear();
            taInt.SelectCommand.CommandText = SQLStr == string.Empty ? StringTable.CachedString1297() : SQLStr;
            taInt.Fill(dtInteressent);
            // No row counts as clicked after a reload; cmDGV_Opening hides Delete while this is
            // negative.
            InteressentList.iDGV = -1;
        }

        /// <summary>
        /// Only with TrueRemove set does this deselect anything. With the default, the outer test
        /// passes only when nothing is selected, so there is no row to deselect.
        /// </summary>
        void RemoveSelection(bool TrueRemove = false)
        {
            if (TrueRemove || InteressentList.SelectedRows.Count < 1)
            {
                if (InteressentList.SelectedRows.Count > 0) InteressentList.SelectedRows[0].Selected = false;
            }
        }

        private void InteressentList_MouseDown(object sender, MouseEventArgs e)
        {
            // Detail bindings are created on the first click after a load or search, not when data
            // is loaded.
            SetzeBindings();
            DataGridView.HitTestInfo hit = InteressentList.HitTest(e.X, e.Y);
            // HitTest reports -1 for clicks on the column header or on empty grid space, and that
            // disables the accept button.
            InteressentList.iDGV = hit.RowIndex;
            if (InteressentList.iDGV < 0)
            {
                bUebernehmen.Enabled = false;
            }
            else
            {
                bUebernehmen.Enabled = true;
                RemoveSelection();
            }
        }

        private void bUebernehmen_Click(object sender, EventArgs e)
        {
            // Ends the current edit so that values typed into the bound boxes reach the row before
            // Update reads its changes.
            bsInteressent.EndEdit();
            taInt.Update(dsInteressenten, StringTable.CachedString1281());
        }

        #region ############################ Context-Menü ###################################
        private void menuNew_Click(object sender, EventArgs e)
        {
            DataRow newRow = dtInteressent.NewRow();
            // Fetches the new row's number from a database query and takes the first result row;
            // an empty result throws here.
            newRow[StringTable.StringAt528()] = AppState.Sql.SELECT(StringTable.CachedString1298(), StringTable.GetText118()).Rows[0][StringTable.CachedString1299()];
            dtInteressent.Rows.Add(newRow);
            // Moves to the appended row so the bound detail boxes show it.
            bsInteressent.MoveLast();
            bsInteressent.EndEdit();
        }

        private void MI_Del_Click(object sender, EventArgs e)
        {
            if (InteressentList.SelectedRows.Count < 1) return;
            // The confirmation text shows the value of the selected row's name column.
            if (DialogResult.Yes == MessageBox.Show(StringTable.CachedString1300() + InteressentList.SelectedRows[0].Cells[InteressentList.FindColumn(StringTable.StringAt572())].Value.ToString() + StringTable.CachedString1301(), StringTable.CachedString1302() + InteressentList.SelectedRows[0].Cells[InteressentList.FindColumn(StringTable.StringAt572())].Value.ToString() + StringTable.CachedString1303(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
            {
                // Deletes straight in the database by the selected row's number, bypassing taInt,
                // so the table is reloaded afterwards rather than edited locally.
                AppState.Sql.DELETE(StringTable.CachedString1304() + InteressentList.SelectedRows[0].Cells[InteressentList.FindColumn(StringTable.CachedString1282())].Value + StringTable.GetText393());
                SucheDaten(StringTable.GetText5());
            }
        }
        #endregion

        #region ############################ Suchfunktionen ###################################
        private void tSuchWert_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs the same query as cbSucheNach_TextChanged on every key release in the search
            // box.
            if (this.tSuchWert.Text.Trim().Length == 0)
            {
                // Datatable leeren
                this.dtInteressent.Rows.Clear();
            }
            else
                this.SucheDaten(StringTable.CachedString1295() + "[" + cbSucheNach.Text.Replace("]", "]]") + "]" + StringTable.CachedString1296() + tSuchWert.Text.Replace("'", "''") + StringTable.GetText359());
        }

        private void buttonAktualisierung_Click(object sender, EventArgs e)
        {
            SucheDaten(StringTable.GetText5());
        }
        #endregion

        #region ############################ Print ##################################
        /// <summary>
        /// Opens a print dialog with label output, passing the company master data as variables and
        /// the currently loaded rows as data.
        /// </summary>
        private void MI_Print_Click(object sender, EventArgs e)
        {
            PaymentModes Druckeigenschaften = new PaymentModes();
            Druckeigenschaften.Text = StringTable.CachedString1305();
            Druckeigenschaften.FormPath = StringTable.CachedString1306();
            Druckeigenschaften.ListLabelEngine.AutoMasterMode = LlAutoMasterMode.AsVariables;
            Druckeigenschaften.ListLabelEngine.AutoProjectType = LlProject.Label;
            //Variables übergeben
            foreach (DataColumn dc in AppState.StammDaten.Columns)
                Druckeigenschaften.ListLabelEngine.Variables.Add(dc.ColumnName, AppState.StammDaten.Rows[0][dc.ColumnName]);
            // Binds the whole table as loaded, so a search also limits what gets printed.
            Druckeigenschaften.ListLabelEngine.SetDataBinding(dsInteressenten, StringTable.CachedString1281());
            Druckeigenschaften.ShowDialog();
        }
        #endregion

        private void cmDGV_Opening(object sender, CancelEventArgs e)
        {
            // No menu appears when the right-click lands on the column header.
            if (InteressentList.idgvHeader)
            {
                e.Cancel = true;
            }
            else
                MI_Del.Visible = InteressentList.iDGV < 0 ? false : true;
        }

        /// <summary>
        /// Disposes the designer container and with it the context menu created on it.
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
        /// Builds the layout: grid on the left, search fields and detail boxes docked right, header
        /// and accept button docked at the bottom. The grid is read-only, so edits happen only in
        /// the bound detail boxes. Load and TextChanged are wired at the end, while the search
        /// combo box handler is attached later in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pHeader = new System.Windows.Forms.Label();
            this.bUebernehmen = new TooltipButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbSucheNach = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tSuchWert = new ValidatedTextBox();
            this.brancheTextBox = new ValidatedTextBox();
            this.interessentenNrTextBox = new ValidatedTextBox();
            this.tName1 = new ValidatedTextBox();
            this.tName2 = new ValidatedTextBox();
            this.tName3 = new ValidatedTextBox();
            this.tTitel = new ValidatedTextBox();
            this.tStrasse1 = new ValidatedTextBox();
            this.tStrasse2 = new ValidatedTextBox();
            this.tPLZ = new ValidatedTextBox();
            this.tOrt = new ValidatedTextBox();
            this.tBriefAnrede = new ValidatedTextBox();
            this.tTelefon1 = new ValidatedTextBox();
            this.tTelefon2 = new ValidatedTextBox();
            this.tMobilTel = new ValidatedTextBox();
            this.tFax = new ValidatedTextBox();
            this.teMail = new ValidatedTextBox();
            this.kontaktDatumDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.tinteressiert = new ValidatedTextBox();
            this.tbemerkung = new RichTextField();
            this.panel1 = new System.Windows.Forms.Panel();
            this.InteressentList = new GridView();
            this.pInteressenten = new System.Windows.Forms.Panel();
            this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MI_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.Label brancheLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label interessentenNrLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label name1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label name2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label name3Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label titelLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label strasse1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label strasse2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label plzLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label briefAnredeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telefon1Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telefon2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mobilTelLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label faxLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label eMailLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label kontaktDatumLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label interessiertLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bemerkungLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label suchenLabel = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InteressentList)).BeginInit();
            this.pInteressenten.SuspendLayout();
            this.cmDGV.SuspendLayout();
            this.SuspendLayout();
            // 
            // brancheLabel
            // 
            brancheLabel.AutoSize = true;
            brancheLabel.Location = new System.Drawing.Point(6, 64);
            brancheLabel.Name = StringTable.CachedString1307();
            brancheLabel.Size = new System.Drawing.Size(50, 13);
            brancheLabel.TabIndex = 103;
            brancheLabel.Text = StringTable.CachedString1308();
            // 
            // interessentenNrLabel
            // 
            interessentenNrLabel.AutoSize = true;
            interessentenNrLabel.Location = new System.Drawing.Point(6, 85);
            interessentenNrLabel.Name = StringTable.CachedString1309();
            interessentenNrLabel.Size = new System.Drawing.Size(21, 13);
            interessentenNrLabel.TabIndex = 105;
            interessentenNrLabel.Text = StringTable.CachedString1310();
            // 
            // name1Label
            // 
            name1Label.AutoSize = true;
            name1Label.Location = new System.Drawing.Point(6, 110);
            name1Label.Name = StringTable.CachedString1311();
            name1Label.Size = new System.Drawing.Size(44, 13);
            name1Label.TabIndex = 107;
            name1Label.Text = StringTable.CachedString1312();
            // 
            // name2Label
            // 
            name2Label.AutoSize = true;
            name2Label.Location = new System.Drawing.Point(6, 131);
            name2Label.Name = StringTable.CachedString1313();
            name2Label.Size = new System.Drawing.Size(44, 13);
            name2Label.TabIndex = 109;
            name2Label.Text = StringTable.CachedString1314();
            // 
            // name3Label
            // 
            name3Label.AutoSize = true;
            name3Label.Location = new System.Drawing.Point(6, 152);
            name3Label.Name = StringTable.CachedString1315();
            name3Label.Size = new System.Drawing.Size(44, 13);
            name3Label.TabIndex = 111;
            name3Label.Text = StringTable.CachedString1316();
            // 
            // titelLabel
            // 
            titelLabel.AutoSize = true;
            titelLabel.Location = new System.Drawing.Point(6, 173);
            titelLabel.Name = StringTable.CachedString1317();
            titelLabel.Size = new System.Drawing.Size(30, 13);
            titelLabel.TabIndex = 113;
            titelLabel.Text = StringTable.CachedString1318();
            // 
            // strasse1Label
            // 
            strasse1Label.AutoSize = true;
            strasse1Label.Location = new System.Drawing.Point(6, 198);
            strasse1Label.Name = StringTable.CachedString1319();
            strasse1Label.Size = new System.Drawing.Size(51, 13);
            strasse1Label.TabIndex = 115;
            strasse1Label.Text = StringTable.CachedString1320();
            // 
            // strasse2Label
            // 
            strasse2Label.AutoSize = true;
            strasse2Label.Location = new System.Drawing.Point(6, 219);
            strasse2Label.Name = StringTable.CachedString1321();
            strasse2Label.Size = new System.Drawing.Size(51, 13);
            strasse2Label.TabIndex = 117;
            strasse2Label.Text = StringTable.CachedString1322();
            // 
            // plzLabel
            // 
            plzLabel.AutoSize = true;
            plzLabel.Location = new System.Drawing.Point(6, 240);
            plzLabel.Name = StringTable.CachedString1323();
            plzLabel.Size = new System.Drawing.Size(55, 13);
            plzLabel.TabIndex = 119;
            plzLabel.Text = StringTable.CachedString1324();
            // 
            // briefAnredeLabel
            // 
            briefAnredeLabel.AutoSize = true;
            briefAnredeLabel.Location = new System.Drawing.Point(6, 261);
            briefAnredeLabel.Name = StringTable.CachedString1325();
            briefAnredeLabel.Size = new System.Drawing.Size(68, 13);
            briefAnredeLabel.TabIndex = 123;
            briefAnredeLabel.Text = StringTable.CachedString1326();
            // 
            // telefon1Label
            // 
            telefon1Label.AutoSize = true;
            telefon1Label.Location = new System.Drawing.Point(6, 299);
            telefon1Label.Name = StringTable.CachedString1327();
            telefon1Label.Size = new System.Drawing.Size(52, 13);
            telefon1Label.TabIndex = 125;
            telefon1Label.Text = StringTable.CachedString1328();
            // 
            // telefon2Label
            // 
            telefon2Label.AutoSize = true;
            telefon2Label.Location = new System.Drawing.Point(6, 320);
            telefon2Label.Name = StringTable.CachedString1329();
            telefon2Label.Size = new System.Drawing.Size(52, 13);
            telefon2Label.TabIndex = 127;
            telefon2Label.Text = StringTable.CachedString1330();
            // 
            // mobilTelLabel
            // 
            mobilTelLabel.AutoSize = true;
            mobilTelLabel.Location = new System.Drawing.Point(6, 341);
            mobilTelLabel.Name = StringTable.GetString1331();
            mobilTelLabel.Size = new System.Drawing.Size(53, 13);
            mobilTelLabel.TabIndex = 129;
            mobilTelLabel.Text = StringTable.GetString1332();
            // 
            // faxLabel
            // 
            faxLabel.AutoSize = true;
            faxLabel.Location = new System.Drawing.Point(6, 362);
            faxLabel.Name = StringTable.GetString1333();
            faxLabel.Size = new System.Drawing.Size(27, 13);
            faxLabel.TabIndex = 131;
            faxLabel.Text = StringTable.GetString1334();
            // 
            // eMailLabel
            // 
            eMailLabel.AutoSize = true;
            eMailLabel.Location = new System.Drawing.Point(6, 383);
            eMailLabel.Name = StringTable.GetString1335();
            eMailLabel.Size = new System.Drawing.Size(38, 13);
            eMailLabel.TabIndex = 133;
            eMailLabel.Text = StringTable.GetString1336();
            // 
            // kontaktDatumLabel
            // 
            kontaktDatumLabel.AutoSize = true;
            kontaktDatumLabel.Location = new System.Drawing.Point(6, 409);
            kontaktDatumLabel.Name = StringTable.GetString1337();
            kontaktDatumLabel.Size = new System.Drawing.Size(66, 13);
            kontaktDatumLabel.TabIndex = 135;
            kontaktDatumLabel.Text = StringTable.GetString1338();
            // 
            // interessiertLabel
            // 
            interessiertLabel.AutoSize = true;
            interessiertLabel.Location = new System.Drawing.Point(158, 86);
            interessiertLabel.Name = StringTable.GetString1339();
            interessiertLabel.Size = new System.Drawing.Size(60, 13);
            interessiertLabel.TabIndex = 137;
            interessiertLabel.Text = StringTable.GetString1340();
            // 
            // bemerkungLabel
            // 
            bemerkungLabel.AutoSize = true;
            bemerkungLabel.Location = new System.Drawing.Point(6, 428);
            bemerkungLabel.Name = StringTable.GetString1341();
            bemerkungLabel.Size = new System.Drawing.Size(64, 13);
            bemerkungLabel.TabIndex = 139;
            bemerkungLabel.Text = StringTable.GetString1342();
            // 
            // suchenLabel
            // 
            suchenLabel.AutoSize = true;
            suchenLabel.Location = new System.Drawing.Point(6, 4);
            suchenLabel.Name = StringTable.GetText73();
            suchenLabel.Size = new System.Drawing.Size(241, 13);
            suchenLabel.TabIndex = 144;
            suchenLabel.Text = StringTable.GetString1343();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.panel2.Controls.Add(this.pHeader);
            this.panel2.Controls.Add(this.bUebernehmen);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 475);
            this.panel2.Name = StringTable.GetText58();
            this.panel2.Size = new System.Drawing.Size(834, 28);
            this.panel2.TabIndex = 2;
            // 
            // pHeader
            // 
            this.pHeader.AutoSize = true;
            this.pHeader.Font = new System.Drawing.Font(StringTable.CachedString998(), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pHeader.ForeColor = System.Drawing.Color.LightGray;
            this.pHeader.Location = new System.Drawing.Point(3, 3);
            this.pHeader.Name = StringTable.CachedString999();
            this.pHeader.Size = new System.Drawing.Size(121, 24);
            this.pHeader.TabIndex = 52;
            this.pHeader.Text = StringTable.GetString1344();
            // 
            // bUebernehmen
            // 
            this.bUebernehmen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bUebernehmen.BackColor = System.Drawing.Color.Transparent;
            this.bUebernehmen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bUebernehmen.ForeColor = System.Drawing.Color.White;
            this.bUebernehmen.Location = new System.Drawing.Point(575, 1);
            this.bUebernehmen.Name = StringTable.GetString1345();
            this.bUebernehmen.Size = new System.Drawing.Size(259, 27);
            this.bUebernehmen.TabIndex = 52;
            this.bUebernehmen.TabStop = false;
            this.bUebernehmen.Text = StringTable.GetString1346();
            this.bUebernehmen.UseVisualStyleBackColor = false;
            this.bUebernehmen.Click += new System.EventHandler(this.bUebernehmen_Click);
            // 
            // panel8
            // 
            this.panel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = StringTable.StringAt883();
            this.panel8.Size = new System.Drawing.Size(834, 1);
            this.panel8.TabIndex = 51;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(suchenLabel);
            this.panel3.Controls.Add(this.cbSucheNach);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.tSuchWert);
            this.panel3.Controls.Add(brancheLabel);
            this.panel3.Controls.Add(this.brancheTextBox);
            this.panel3.Controls.Add(interessentenNrLabel);
            this.panel3.Controls.Add(this.interessentenNrTextBox);
            this.panel3.Controls.Add(name1Label);
            this.panel3.Controls.Add(this.tName1);
            this.panel3.Controls.Add(name2Label);
            this.panel3.Controls.Add(this.tName2);
            this.panel3.Controls.Add(name3Label);
            this.panel3.Controls.Add(this.tName3);
            this.panel3.Controls.Add(titelLabel);
            this.panel3.Controls.Add(this.tTitel);
            this.panel3.Controls.Add(strasse1Label);
            this.panel3.Controls.Add(this.tStrasse1);
            this.panel3.Controls.Add(strasse2Label);
            this.panel3.Controls.Add(this.tStrasse2);
            this.panel3.Controls.Add(plzLabel);
            this.panel3.Controls.Add(this.tPLZ);
            this.panel3.Controls.Add(this.tOrt);
            this.panel3.Controls.Add(briefAnredeLabel);
            this.panel3.Controls.Add(this.tBriefAnrede);
            this.panel3.Controls.Add(telefon1Label);
            this.panel3.Controls.Add(this.tTelefon1);
            this.panel3.Controls.Add(telefon2Label);
            this.panel3.Controls.Add(this.tTelefon2);
            this.panel3.Controls.Add(mobilTelLabel);
            this.panel3.Controls.Add(this.tMobilTel);
            this.panel3.Controls.Add(faxLabel);
            this.panel3.Controls.Add(this.tFax);
            this.panel3.Controls.Add(eMailLabel);
            this.panel3.Controls.Add(this.teMail);
            this.panel3.Controls.Add(kontaktDatumLabel);
            this.panel3.Controls.Add(this.kontaktDatumDateTimePicker);
            this.panel3.Controls.Add(interessiertLabel);
            this.panel3.Controls.Add(this.tinteressiert);
            this.panel3.Controls.Add(bemerkungLabel);
            this.panel3.Controls.Add(this.tbemerkung);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(417, 0);
            this.panel3.Name = StringTable.GetText219();
            this.panel3.Size = new System.Drawing.Size(417, 475);
            this.panel3.TabIndex = 3;
            // 
            // cbSucheNach
            // 
            this.cbSucheNach.FormattingEnabled = true;
            this.cbSucheNach.Location = new System.Drawing.Point(9, 18);
            this.cbSucheNach.Name = StringTable.CachedString1151();
            this.cbSucheNach.Size = new System.Drawing.Size(102, 21);
            this.cbSucheNach.TabIndex = 143;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Location = new System.Drawing.Point(9, 49);
            this.panel4.Name = StringTable.StringAt800();
            this.panel4.Size = new System.Drawing.Size(241, 1);
            this.panel4.TabIndex = 142;
            // 
            // tSuchWert
            // 
            this.tSuchWert.ValueAllowSpace = true;
            this.tSuchWert.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSuchWert.Location = new System.Drawing.Point(117, 18);
            this.tSuchWert.Name = StringTable.CachedString1152();
            this.tSuchWert.SelectionOnEnter = false;
            this.tSuchWert.Size = new System.Drawing.Size(133, 21);
            this.tSuchWert.TabIndex = 141;
            this.tSuchWert.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tSuchWert_KeyUp);
            // 
            // brancheTextBox
            // 
            this.brancheTextBox.ValueAllowSpace = true;
            this.brancheTextBox.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brancheTextBox.Location = new System.Drawing.Point(75, 61);
            this.brancheTextBox.Name = StringTable.GetString1347();
            this.brancheTextBox.SelectionOnEnter = false;
            this.brancheTextBox.Size = new System.Drawing.Size(175, 21);
            this.brancheTextBox.TabIndex = 103;
            // 
            // interessentenNrTextBox
            // 
            this.interessentenNrTextBox.ValueAllowSpace = true;
            this.interessentenNrTextBox.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.interessentenNrTextBox.Location = new System.Drawing.Point(75, 82);
            this.interessentenNrTextBox.Name = StringTable.GetString1348();
            this.interessentenNrTextBox.SelectionOnEnter = false;
            this.interessentenNrTextBox.Size = new System.Drawing.Size(77, 21);
            this.interessentenNrTextBox.TabIndex = 104;
            // 
            // tName1
            // 
            this.tName1.ValueAllowSpace = true;
            this.tName1.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName1.Location = new System.Drawing.Point(75, 107);
            this.tName1.Name = StringTable.GetString1349();
            this.tName1.SelectionOnEnter = false;
            this.tName1.Size = new System.Drawing.Size(175, 21);
            this.tName1.TabIndex = 108;
            // 
            // tName2
            // 
            this.tName2.ValueAllowSpace = true;
            this.tName2.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName2.Location = new System.Drawing.Point(75, 128);
            this.tName2.Name = StringTable.GetString1350();
            this.tName2.SelectionOnEnter = false;
            this.tName2.Size = new System.Drawing.Size(175, 21);
            this.tName2.TabIndex = 110;
            // 
            // tName3
            // 
            this.tName3.ValueAllowSpace = true;
            this.tName3.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName3.Location = new System.Drawing.Point(75, 149);
            this.tName3.Name = StringTable.GetString1351();
            this.tName3.SelectionOnEnter = false;
            this.tName3.Size = new System.Drawing.Size(175, 21);
            this.tName3.TabIndex = 112;
            // 
            // tTitel
            // 
            this.tTitel.ValueAllowSpace = true;
            this.tTitel.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTitel.Location = new System.Drawing.Point(75, 170);
            this.tTitel.Name = StringTable.GetString1352();
            this.tTitel.SelectionOnEnter = false;
            this.tTitel.Size = new System.Drawing.Size(175, 21);
            this.tTitel.TabIndex = 114;
            // 
            // tStrasse1
            // 
            this.tStrasse1.ValueAllowSpace = true;
            this.tStrasse1.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tStrasse1.Location = new System.Drawing.Point(75, 195);
            this.tStrasse1.Name = StringTable.StringAt635();
            this.tStrasse1.SelectionOnEnter = false;
            this.tStrasse1.Size = new System.Drawing.Size(175, 21);
            this.tStrasse1.TabIndex = 116;
            // 
            // tStrasse2
            // 
            this.tStrasse2.ValueAllowSpace = true;
            this.tStrasse2.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tStrasse2.Location = new System.Drawing.Point(75, 216);
            this.tStrasse2.Name = StringTable.GetString1353();
            this.tStrasse2.SelectionOnEnter = false;
            this.tStrasse2.Size = new System.Drawing.Size(175, 21);
            this.tStrasse2.TabIndex = 118;
            // 
            // tPLZ
            // 
            this.tPLZ.ValueAllowSpace = true;
            this.tPLZ.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPLZ.Location = new System.Drawing.Point(75, 237);
            this.tPLZ.Name = StringTable.StringAt634();
            this.tPLZ.SelectionOnEnter = false;
            this.tPLZ.Size = new System.Drawing.Size(56, 21);
            this.tPLZ.TabIndex = 120;
            // 
            // tOrt
            // 
            this.tOrt.ValueAllowSpace = true;
            this.tOrt.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tOrt.Location = new System.Drawing.Point(131, 237);
            this.tOrt.Name = StringTable.StringAt629();
            this.tOrt.SelectionOnEnter = false;
            this.tOrt.Size = new System.Drawing.Size(119, 21);
            this.tOrt.TabIndex = 122;
            // 
            // tBriefAnrede
            // 
            this.tBriefAnrede.ValueAllowSpace = true;
            this.tBriefAnrede.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBriefAnrede.Location = new System.Drawing.Point(75, 258);
            this.tBriefAnrede.Name = StringTable.GetString1354();
            this.tBriefAnrede.SelectionOnEnter = false;
            this.tBriefAnrede.Size = new System.Drawing.Size(175, 21);
            this.tBriefAnrede.TabIndex = 124;
            // 
            // tTelefon1
            // 
            this.tTelefon1.ValueAllowSpace = true;
            this.tTelefon1.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTelefon1.Location = new System.Drawing.Point(75, 296);
            this.tTelefon1.Name = StringTable.GetString1355();
            this.tTelefon1.SelectionOnEnter = false;
            this.tTelefon1.Size = new System.Drawing.Size(175, 21);
            this.tTelefon1.TabIndex = 126;
            // 
            // tTelefon2
            // 
            this.tTelefon2.ValueAllowSpace = true;
            this.tTelefon2.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTelefon2.Location = new System.Drawing.Point(75, 317);
            this.tTelefon2.Name = StringTable.GetString1356();
            this.tTelefon2.SelectionOnEnter = false;
            this.tTelefon2.Size = new System.Drawing.Size(175, 21);
            this.tTelefon2.TabIndex = 128;
            // 
            // tMobilTel
            // 
            this.tMobilTel.ValueAllowSpace = true;
            this.tMobilTel.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tMobilTel.Location = new System.Drawing.Point(75, 338);
            this.tMobilTel.Name = StringTable.GetString1357();
            this.tMobilTel.SelectionOnEnter = false;
            this.tMobilTel.Size = new System.Drawing.Size(175, 21);
            this.tMobilTel.TabIndex = 130;
            // 
            // tFax
            // 
            this.tFax.ValueAllowSpace = true;
            this.tFax.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tFax.Location = new System.Drawing.Point(75, 359);
            this.tFax.Name = StringTable.GetString1358();
            this.tFax.SelectionOnEnter = false;
            this.tFax.Size = new System.Drawing.Size(175, 21);
            this.tFax.TabIndex = 132;
            // 
            // teMail
            // 
            this.teMail.ValueAllowSpace = true;
            this.teMail.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMail.Location = new System.Drawing.Point(75, 380);
            this.teMail.Name = StringTable.GetString1359();
            this.teMail.SelectionOnEnter = false;
            this.teMail.Size = new System.Drawing.Size(175, 21);
            this.teMail.TabIndex = 134;
            // 
            // kontaktDatumDateTimePicker
            // 
            this.kontaktDatumDateTimePicker.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kontaktDatumDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.kontaktDatumDateTimePicker.Location = new System.Drawing.Point(75, 405);
            this.kontaktDatumDateTimePicker.Name = StringTable.GetString1360();
            this.kontaktDatumDateTimePicker.Size = new System.Drawing.Size(108, 21);
            this.kontaktDatumDateTimePicker.TabIndex = 136;
            // 
            // tinteressiert
            // 
            this.tinteressiert.ValueAllowSpace = true;
            this.tinteressiert.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tinteressiert.Location = new System.Drawing.Point(221, 82);
            this.tinteressiert.Name = StringTable.GetString1361();
            this.tinteressiert.SelectionOnEnter = false;
            this.tinteressiert.Size = new System.Drawing.Size(29, 21);
            this.tinteressiert.TabIndex = 105;
            // 
            // tbemerkung
            // 
            this.tbemerkung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tbemerkung.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbemerkung.BorderColor = System.Drawing.Color.DarkGray;
            this.tbemerkung.BorderSize = 1;
            this.tbemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbemerkung.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbemerkung.Location = new System.Drawing.Point(75, 427);
            this.tbemerkung.Name = StringTable.GetString1362();
            this.tbemerkung.Size = new System.Drawing.Size(175, 37);
            this.tbemerkung.TabIndex = 140;
            this.tbemerkung.Text = StringTable.GetText5();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Size = new System.Drawing.Size(1, 475);
            this.panel1.TabIndex = 99;
            // 
            // InteressentList
            // 
            this.InteressentList.AllowUserToAddRows = false;
            this.InteressentList.AllowUserToDeleteRows = false;
            this.InteressentList.AllowUserToOrderColumns = true;
            this.InteressentList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.InteressentList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.InteressentList.BackgroundColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.InteressentList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InteressentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.InteressentList.ContextMenuStrip = this.cmDGV;
            this.InteressentList.iDGV = 0;
            this.InteressentList.Location = new System.Drawing.Point(0, 0);
            this.InteressentList.MultiSelect = false;
            this.InteressentList.Name = StringTable.GetString1363();
            this.InteressentList.ReadOnly = true;
            this.InteressentList.RowHeadersVisible = false;
            this.InteressentList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.InteressentList.Size = new System.Drawing.Size(417, 476);
            this.InteressentList.StandardTab = true;
            this.InteressentList.TabIndex = 52;
            this.InteressentList.TabStop = false;
            this.InteressentList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InteressentList_MouseDown);
            // 
            // pInteressenten
            // 
            this.pInteressenten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pInteressenten.Controls.Add(this.InteressentList);
            this.pInteressenten.Location = new System.Drawing.Point(0, 0);
            this.pInteressenten.Name = StringTable.GetString1364();
            this.pInteressenten.Size = new System.Drawing.Size(417, 475);
            this.pInteressenten.TabIndex = 145;
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Add,
            this.MI_Del,
            this.MI_Print,
            this.toolStripSeparator1,
            this.MI_Search,
            this.MI_SaveSet});
            this.cmDGV.Name = StringTable.StringAt868();
            this.cmDGV.Size = new System.Drawing.Size(209, 120);
            this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.cmDGV_Opening);
            // 
            // MI_Add
            // 
            this.MI_Add.Image = ImageResources.Add;
            this.MI_Add.Name = StringTable.StringAt869();
            this.MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MI_Add.Size = new System.Drawing.Size(208, 22);
            this.MI_Add.Text = StringTable.StringAt870();
            this.MI_Add.Visible = false;
            this.MI_Add.Click += new System.EventHandler(this.menuNew_Click);
            // 
            // MI_Del
            // 
            this.MI_Del.Image = ImageResources.Erase;
            this.MI_Del.Name = StringTable.StringAt871();
            this.MI_Del.Size = new System.Drawing.Size(208, 22);
            this.MI_Del.Text = StringTable.StringAt872();
            this.MI_Del.Visible = false;
            this.MI_Del.Click += new System.EventHandler(this.MI_Del_Click);
            // 
            // MI_Print
            // 
            this.MI_Print.Image = ImageResources.printer;
            this.MI_Print.Name = StringTable.StringAt875();
            this.MI_Print.Size = new System.Drawing.Size(208, 22);
            this.MI_Print.Text = StringTable.GetString1365();
            this.MI_Print.Visible = false;
            this.MI_Print.Click += new System.EventHandler(this.MI_Print_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringAt877();
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // ProspectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.Controls.Add(this.pInteressenten);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = StringTable.GetString1366();
            this.Size = new System.Drawing.Size(834, 503);
            this.Load += new System.EventHandler(this.ProspectForm_Load);
            this.TextChanged += new System.EventHandler(this.ProspectForm_TextChanged);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InteressentList)).EndInit();
            this.pInteressenten.ResumeLayout(false);
            this.cmDGV.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
