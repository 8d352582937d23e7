/*
 * A WinForms control that lists rows of the Interessent table in a grid, next to a side panel of
 * editors for the current row. On Load, a SqlDataAdapter with a SqlCommandBuilder fills a
 * DataTable held in a DataSet. A BindingSource over that table feeds the grid and, once showEditor
 * binds them, the editors. Searches replace the adapter's select command and refill the same
 * table, so the grid, the editors and the print binding all see the new rows. An editor losing
 * focus commits its value into the table, and the database is written only when bOK runs
 * taInt.Update. Keyboard shortcuts and the context menu call the same add, delete, print and
 * cancel handlers.
 */
using System;
using System.Windows.Forms;
using combit.ListLabel20;
using App.Invoicing;
using App.Core;
using App.Text;
using App.Ui;
using Core;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;

namespace App.Business
{
    /// <summary>
    /// Load must run before any search, add, commit or print handler, because taInt, dtInteressent
    /// and bsInteressent are first created there.
    /// </summary>
    public class InterestedPartyControl : UserControl
    {
        public int iAdressCode = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string suchParameter;
        public string SuchParameter
        {
            get { return suchParameter; }
            set { suchParameter = value; }
        }
        BindingSource bsInteressent;
        DataTable dtInteressent;
        /// <summary>
        /// Shared adapter: each search replaces its SelectCommand text and parameters, and
        /// bCommit_Click uses it to write changes through the SqlCommandBuilder attached in Load.
        /// </summary>
        SqlDataAdapter taInt;
        public bool neuanlegen = false;
        public string PrimaryKey = "77777A2F-E35E-47C8-A1B8-565ACC2B4B33";
        public bool Uebernehmen = false;
        /// <summary>
        /// DataSet holding the single table "Interessent"; the BindingSource, taInt.Update and the
        /// print binding all find that table by this name.
        /// </summary>
        DataSet dsInteressenten = new DataSet("Alle");
        const string SELECTValue = "SELECT * FROM Interessent ";

        #region Controls
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel8;
        #endregion

        #region UserControl allgemein
        /// <summary>
        /// InitializeComponent must run first, because the following lines use bESC and bOK. When
        /// Parent is not a MainForm, the control fills its host, hides bESC and widens bOK to 261
        /// pixels.
        /// </summary>
        public InterestedPartyControl()
        {
            InitializeComponent();
            if (!(this.Parent is MainForm))
            {
                this.Dock = DockStyle.Fill;
                bESC.Visible = false;
                bOK.Size = new System.Drawing.Size(261, bOK.Height);
            }
        }
        /// <summary>
        /// The table is added to the DataSet before the BindingSource is created, because the
        /// BindingSource resolves "Interessent" as a member of the set. Form_Init runs last because
        /// it reads the grid's columns, which are created by binding the DataSource.
        /// </summary>
        private void Bestellungen_Load(object sender, EventArgs e)
        {
            taInt = new SqlDataAdapter("SELECT * FROM Interessent", AppState.Sql.Con);

            SqlCommandBuilder builder = new SqlCommandBuilder(taInt);

            dsInteressenten.Tables.Add(dtInteressent = new DataTable("Interessent"));
            taInt.Fill(dtInteressent);
            bsInteressent = new BindingSource(dsInteressenten, "Interessent");
            InteressentList.ThisHeaders = AppState.ThisHeaders;

            InteressentList.DataSource = bsInteressent;
            Form_Init();
        }
        #endregion
        /// <summary>
        /// Wired to the Click of the "Branche:" label. The editors are unbound first, then the
        /// picker is shown modally. A Result of -1 means nothing was chosen; otherwise cbBranche is
        /// rebound to the picker's table and that value is selected. The editors stay unbound until
        /// the next click in the grid.
        /// </summary>
        private void bZuordnung_Click(object sender, EventArgs e)
        {
            showEditor(false);
            BranchPickerDialog frm = new BranchPickerDialog();
            frm.Uebernehmen = true;
            frm.ShowDialog();
            int ixBranche = frm.Result;
            if (ixBranche > -1)
            {
                ComboBoxBinder.BindDataTable((object)cbBranche, "Branche", "Bezeichnung", frm.dbBranche);
                cbBranche.SelectedValue = ixBranche;
            }
        }
        /// <summary>
        /// true binds every editor to the current row of bsInteressent; false removes those
        /// bindings and blanks the editors. The binding count of interessentenNrTextBox serves as
        /// the marker for both states, so repeated calls return early instead of adding a second
        /// binding to the same property, which WinForms rejects with an exception.
        /// </summary>
        private void showEditor(bool onEdit = true)
        {
            if (onEdit)
            {
                if (interessentenNrTextBox.DataBindings.Count > 0)
                    return;
                interessentenNrTextBox.DataBindings.Add(new Binding("Text", bsInteressent, "InteressentenNr", true));
                tName1.DataBindings.Add(new Binding("Text", bsInteressent, "Name1", true));
                cbBranche.DataBindings.Add(new Binding("SelectedValue", bsInteressent, "Branche", true));
                tName2.DataBindings.Add(new Binding("Text", bsInteressent, "Name2", true));
                tName3.DataBindings.Add(new Binding("Text", bsInteressent, "Name3", true));
                tTitel.DataBindings.Add(new Binding("Text", bsInteressent, "Titel", true));
                tStrasse1.DataBindings.Add(new Binding("Text", bsInteressent, "Strasse1", true));
                tStrasse2.DataBindings.Add(new Binding("Text", bsInteressent, "Strasse2", true));
                tPLZ.DataBindings.Add(new Binding("Text", bsInteressent, "PLZ", true));
                tOrt.DataBindings.Add(new Binding("Text", bsInteressent, "Ort", true));
                tBriefAnrede.DataBindings.Add(new Binding("Text", bsInteressent, "BriefAnrede", true));
                tTelefon1.DataBindings.Add(new Binding("Text", bsInteressent, "Telefon1", true));
                tTelefon2.DataBindings.Add(new Binding("Text", bsInteressent, "Telefon2", true));
                tMobilTel.DataBindings.Add(new Binding("Text", bsInteressent, "MobilTel", true));
                tFax.DataBindings.Add(new Binding("Text", bsInteressent, "Fax", true));
                teMail.DataBindings.Add(new Binding("Text", bsInteressent, "eMail", true));
                dtpKontaktDatum.DataBindings.Add(new Binding("Value", bsInteressent, "KontaktDatum", true));
                tinteressiert.DataBindings.Add(new Binding("Text", bsInteressent, "interessiert", true));
                tbemerkung.DataBindings.Add(new Binding("Text", bsInteressent, "Bemerkung", true));
            }
            else
            {
                if (interessentenNrTextBox.DataBindings.Count < 1)
                    return;
                // Only the ValidatedTextBox editors are listed here; the date picker, the rich
                // text field and cbBranche have other types, so they are cleared separately below.
                // cbBranche loses its binding but keeps its displayed selection.
                ValidatedTextBox[] ctrls = { interessentenNrTextBox, tName1, tName2, tName3, tTitel, tStrasse1, tStrasse2, tPLZ, tOrt, tBriefAnrede, tTelefon1, tTelefon2, tMobilTel, tFax, teMail, tinteressiert };
                foreach (ValidatedTextBox c in ctrls)
                {
                    c.DataBindings.Clear();
                    c.Text = "";
                }
                dtpKontaktDatum.DataBindings.Clear();
                dtpKontaktDatum.Text = "";
                tbemerkung.DataBindings.Clear();
                tbemerkung.Text = "";
                cbBranche.DataBindings.Clear();
            }
        }

        private void cbSucheNach_TextChanged(object sender, EventArgs e)
        {
            InteressentList.SaveVersion = cbSucheNach.Text;
            if (tSuchWert.Text.Trim().Length == 0)
            {
                dtInteressent.Rows.Clear();
            }
            else
                FillBestellungen("SELECT * FROM Interessent WHERE [" + cbSucheNach.Text.Replace("]", "]]") + "] LIKE @suchWert", "%" + tSuchWert.Text + "%");
        }

        private void Bestellungen_TextChanged(object sender, EventArgs e)
        {
            pHeader.Text = Text;
        }

        private void FillBestellungen(string Filter = "", string suchWert = null)
        {
            showEditor(false);
            dtInteressent.Rows.Clear();
            taInt.SelectCommand.CommandText = Filter == string.Empty ? "SELECT * FROM Interessent;" : Filter;
            taInt.SelectCommand.Parameters.Clear();
            if (suchWert != null)
                taInt.SelectCommand.Parameters.AddWithValue("@suchWert", suchWert);
            taInt.Fill(dtInteressent);
            InteressentList.iDGV = -1;
        }

        private void clearGridSelection(bool keepSelected = false)
        {
            if (keepSelected || InteressentList.SelectedRows.Count < 1)
            {
                if (InteressentList.SelectedRows.Count > 0)
                    InteressentList.SelectedRows[0].Selected = false;
            }
        }
        /// <summary>
        /// Binds the editors if they are not bound yet, then records the row under the pointer.
        /// HitTest gives -1 for the header or for empty space, and cmDGV_Opening reads that value
        /// to decide whether delete is offered.
        /// </summary>
        private void InteressentList_MouseDown(object sender, MouseEventArgs e)
        {
            showEditor();
            DataGridView.HitTestInfo info = InteressentList.HitTest(e.X, e.Y);
            InteressentList.iDGV = info.RowIndex;
            selectedRowIndex = InteressentList.iDGV;
            clearGridSelection();

        }

        #region Allgemeine Steuerung
        /// <summary>
        /// Maps the combobox for the filters to the columns to be shown in the list
        /// </summary>
        private void Form_Init()
        {
            // Only visible columns become search choices, and they are added by DataPropertyName,
            // so each choice is a real column of the SQL table.
            foreach (DataGridViewColumn c in InteressentList.Columns)
                if (c.Visible)
                    cbSucheNach.Items.Add(c.DataPropertyName);
            ComboBoxBinder.BindDataTable((object)cbBranche, "Branche", "Bezeichnung", AppState.Sql.QueryRowOrTable("select Bezeichnung from Branche", StringTable.GetText118()));
            SucheParameter();
            // Both handlers use dtInteressent and taInt, so they are attached only here, after
            // Load has created them.
            tSuchWert.KeyUp += C_Suche;
            cbSucheNach.TextChanged += cbSucheNach_TextChanged;
        }

        /// <summary>
        /// Macht die Suchparameter verwendbar
        /// </summary>
        private void C_Suche(Object sender, KeyEventArgs e)
        {
            // Runs on each KeyUp, so every released key reruns the database query with the current
            // text.
            if (tSuchWert.Text.Trim().Length == 0)
            {
                dtInteressent.Rows.Clear();
            }
            else
                FillBestellungen("SELECT * FROM Interessent WHERE [" + cbSucheNach.Text.Replace("]", "]]") + "] LIKE @suchWert", "%" + tSuchWert.Text + "%");
        }

        /// <summary>
        /// Commits the pending edit of the current record when an editor loses the focus
        /// </summary>
        void editControlsLeaveCommit(object sender, EventArgs e)
        {
            // Pushes the pending editor value into the DataRow; the row then stays added or
            // modified in dtInteressent until bCommit_Click writes it.
            bsInteressent.EndEdit();
        }

        private void cmDGV_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is suppressed on the column header; delete is offered only when the last
            // mouse-down hit a row.
            if (InteressentList.idgvHeader)
            {
                e.Cancel = true;
                return;
            }
            MI_Del.Visible = InteressentList.iDGV < 0 ? false : true;
        }

        /// <summary>
        /// Handles the keyboard shortcuts of the list
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled. Ctrl+F is swallowed without any action; F2,
            // F5, Ctrl+P and Escape call the same handlers as the menu items and buttons.
            switch (keyData)
            {
                case Keys.F | Keys.Control:
                    return true;
                case Keys.F2:
                    //Neuer Datensatz
                    MI_Add_Click(cmDGV, new EventArgs());
                    return true;
                case Keys.F5:
                    //Datensatz löschen
                    MI_DEL_Click(cmDGV, new EventArgs());
                    return true;
                case Keys.P | Keys.Control:
                    //Print the list
                    printList(this, new EventArgs());
                    return true;
                case Keys.Escape:
                    bESC_Click(this, new EventArgs());
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Suchparameter-Handling
        /// <summary>
        /// Wires the visibility toggle of the search parameter controls
        /// </summary>
        private void SucheParameter()
        {
            // The control is looked up by a name from StringTable. The search controls are visible
            // exactly while that control is hidden, and this line sets the starting state to
            // match.
            Controls[StringTable.CachedString1153()].VisibleChanged += C_BestellungListe;
            lSuche.Visible = cbSucheNach.Visible = tSuchWert.Visible = !this.Controls[StringTable.CachedString1153()].Visible;
        }
        /// <summary>
        /// When the named control hides, focus moves to the search box with the caret at the start.
        /// When it shows, the search text is cleared; this does not start a query, because searches
        /// run on KeyUp and not on TextChanged.
        /// </summary>
        private void C_BestellungListe(object sender, EventArgs e)
        {
            lSuche.Visible = cbSucheNach.Visible = tSuchWert.Visible = this.Controls[StringTable.CachedString1153()].Visible ? false : true;
            if (!this.Controls[StringTable.CachedString1153()].Visible)
            {
                tSuchWert.Focus();
                tSuchWert.Select(0, 0);
                return;
            }
            tSuchWert.Text = "";
        }

        private void tSuchWert_MouseHover(object sender, EventArgs e)
        {
            // Shows the help popup 25 pixels below the mouse pointer.
            NotificationHelper.ShowHelpPopup(sender, new System.Drawing.Point(Control.MousePosition.X, Control.MousePosition.Y + 25));
        }
        #endregion

        /// <summary>
        /// Every column of the first StammDaten row becomes a ListLabel variable, so StammDaten
        /// must hold at least one row. The engine is bound to the rows currently in dtInteressent,
        /// which means the result of the last search is printed. The cursor is restored after the
        /// modal dialog closes.
        /// </summary>
        private void printList(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            PaymentModes printForm = new PaymentModes();
            printForm.Text = "Interessent";
            printForm.FormPath = StringTable.CachedString1306();
            printForm.ListLabelEngine.AutoMasterMode = LlAutoMasterMode.AsFields;
            printForm.ListLabelEngine.AutoProjectType = LlProject.Label;
            foreach (DataColumn c in AppState.StammDaten.Columns)
                printForm.ListLabelEngine.Variables.Add(c.ColumnName, AppState.StammDaten.Rows[0][c.ColumnName]);
            printForm.ListLabelEngine.SetDataBinding(dsInteressenten, "Interessent");
            printForm.ShowDialog();
            Cursor = Cursors.Arrow;
        }
        #endregion
        #region Listenkonfiguration
        /// <summary>
        /// Eventhandler for the context menu, creates a new data entry
        /// </summary>
        private void MI_Add_Click(object sender, EventArgs e)
        {
            // Each default comes from row 0 of a query, so every one of those queries must return
            // at least one row. The new row exists only in dtInteressent until bCommit_Click saves
            // it. MoveLast makes it the current row, so the bound editors show it and tName1 gets
            // focus with "(neu)" selected.
            showEditor();

            DataRow newRow = dtInteressent.NewRow();

            newRow[StringTable.StringAt528()] = AppState.Sql.QueryRowOrTable("SELECT Anrede FROM Interessent", StringTable.GetText118()).Rows[0]["Anrede"];
            newRow["InteressentenNr"] = AppState.Sql.QueryRowOrTable(StringTable.GetString1371(), StringTable.GetText118()).Rows[0][StringTable.GetString1372()];
            newRow[StringTable.CachedString1156()] = 0;
            newRow["Name1"] = "(neu)";
            newRow["Branche"] = AppState.Sql.QueryRowOrTable(StringTable.GetString1374(), StringTable.GetText118()).Rows[0]["Branche"];
            dtInteressent.Rows.Add(newRow);

            bsInteressent.MoveLast();

            tName1.Focus();
            tName1.SelectAll();
        }

        /// <summary>
        /// Eventhandler for the context menu, deletes the selected data entry after a confirmation
        /// </summary>
        private void MI_DEL_Click(object sender, EventArgs e)
        {
            // Needs a selected row. Name1 of that row appears in both the message and the caption
            // of the confirmation.
            if (InteressentList.SelectedRows.Count < 1)
                return;
            if (DialogResult.Yes == MessageBox.Show("Eintrag von " + InteressentList.SelectedRows[0].Cells[InteressentList.FindColumn("Name1")].Value.ToString() + " wirklich entfernen?", "Interessent " + InteressentList.SelectedRows[0].Cells[InteressentList.FindColumn("Name1")].Value.ToString() + " wirklich löschen?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
            {
                long interessentenNr;
                // The delete runs directly against the database, not through the adapter, and only
                // when InteressentenNr parses as a long; a null cell gives a null string, TryParse
                // fails and nothing is deleted. Reloading all rows afterwards also discards any
                // edits not yet committed in dtInteressent.
                if (long.TryParse(InteressentList.SelectedRows[0].Cells[InteressentList.FindColumn("InteressentenNr")].Value?.ToString(), out interessentenNr))
                    AppState.Sql.TryExecuteScalar("DELETE FROM Interessent WHERE InteressentenNr = " + interessentenNr + ";");
                FillBestellungen("");
            }
        }
        #endregion
        #region Close
        /// <summary>
        /// Commits the changes made on the Interessent table
        /// </summary>
        void bCommit_Click(object sender, EventArgs e)
        {
            // EndEdit comes first so the value in the focused editor reaches the row before Update
            // sends the added, modified and deleted rows.
            bsInteressent.EndEdit();
            taInt.Update(dsInteressenten, "Interessent");
        }

        /// <summary>
        /// Cancels the use of the current data view
        /// </summary>
        private void bESC_Click(object sender, EventArgs e)
        {
            // Only a non-MainForm host is treated as a dialog, and setting its DialogResult to
            // Cancel closes it.
            if (!(this.Parent is MainForm))
                (this.Parent as Form).DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Sonstiges
        /// <summary>
        /// Designer layout. The Leave event of each editor commits through editControlsLeaveCommit,
        /// bOK saves, bESC cancels, and the "Branche:" label opens the branch picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bESC = new TooltipButton();
            this.pHeader = new System.Windows.Forms.Label();
            this.bOK = new TooltipButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tSuchWert = new ValidatedTextBox();
            this.lSuche = new System.Windows.Forms.Label();
            this.cbSucheNach = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.interessentenNrTextBox = new ValidatedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tName1 = new ValidatedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tName2 = new ValidatedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tName3 = new ValidatedTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tTitel = new ValidatedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tStrasse1 = new ValidatedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tStrasse2 = new ValidatedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tPLZ = new ValidatedTextBox();
            this.tOrt = new ValidatedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tBriefAnrede = new ValidatedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tTelefon1 = new ValidatedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tTelefon2 = new ValidatedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tMobilTel = new ValidatedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tFax = new ValidatedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.teMail = new ValidatedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.dtpKontaktDatum = new System.Windows.Forms.DateTimePicker();
            this.label38 = new System.Windows.Forms.Label();
            this.tinteressiert = new ValidatedTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbemerkung = new RichTextField();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbBranche = new System.Windows.Forms.ComboBox();
            this.InteressentList = new GridView();
            this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MI_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InteressentList)).BeginInit();
            this.cmDGV.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.panel2.Controls.Add(this.bESC);
            this.panel2.Controls.Add(this.pHeader);
            this.panel2.Controls.Add(this.bOK);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 512);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(871, 28);
            this.panel2.TabIndex = 2;
            // 
            // bESC
            // 
            this.bESC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bESC.BackColor = System.Drawing.Color.Transparent;
            this.bESC.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.bESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bESC.ForeColor = System.Drawing.Color.White;
            this.bESC.Location = new System.Drawing.Point(801, 0);
            this.bESC.Name = "bESC";
            this.bESC.Size = new System.Drawing.Size(72, 29);
            this.bESC.TabIndex = 63;
            this.bESC.TabStop = false;
            this.bESC.Text = "Abbruch";
            this.bESC.ToolTipText = null;
            this.bESC.UseVisualStyleBackColor = false;
            this.bESC.Click += new System.EventHandler(this.bESC_Click);
            // 
            // pHeader
            // 
            this.pHeader.AutoSize = true;
            this.pHeader.Font = new System.Drawing.Font("MS Reference Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pHeader.ForeColor = System.Drawing.Color.LightGray;
            this.pHeader.Location = new System.Drawing.Point(1, 1);
            this.pHeader.Name = "pHeader";
            this.pHeader.Size = new System.Drawing.Size(184, 25);
            this.pHeader.TabIndex = 52;
            this.pHeader.Text = "Datenbankeinträge";
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.BackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOK.ForeColor = System.Drawing.Color.White;
            this.bOK.Location = new System.Drawing.Point(612, 0);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(190, 29);
            this.bOK.TabIndex = 52;
            this.bOK.TabStop = false;
            this.bOK.Text = "Übernehmen";
            this.bOK.ToolTipText = null;
            this.bOK.UseVisualStyleBackColor = false;
            this.bOK.Click += new System.EventHandler(this.bCommit_Click);
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(871, 1);
            this.panel8.TabIndex = 51;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(this.tSuchWert);
            this.panel3.Controls.Add(this.lSuche);
            this.panel3.Controls.Add(this.cbSucheNach);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.interessentenNrTextBox);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.tName1);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.tName2);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.tName3);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.tTitel);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.tStrasse1);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.tStrasse2);
            this.panel3.Controls.Add(this.label35);
            this.panel3.Controls.Add(this.tPLZ);
            this.panel3.Controls.Add(this.tOrt);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.tBriefAnrede);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.tTelefon1);
            this.panel3.Controls.Add(this.label36);
            this.panel3.Controls.Add(this.tTelefon2);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Controls.Add(this.tMobilTel);
            this.panel3.Controls.Add(this.label40);
            this.panel3.Controls.Add(this.tFax);
            this.panel3.Controls.Add(this.label42);
            this.panel3.Controls.Add(this.teMail);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Controls.Add(this.dtpKontaktDatum);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.tinteressiert);
            this.panel3.Controls.Add(this.label47);
            this.panel3.Controls.Add(this.tbemerkung);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.cbBranche);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(614, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(259, 510);
            this.panel3.TabIndex = 3;
            // 
            // tSuchWert
            // 
            this.tSuchWert.ValueAllowSpace = true;
            this.tSuchWert.Location = new System.Drawing.Point(131, 19);
            this.tSuchWert.Name = "tSuchWert";
            this.tSuchWert.SelectionOnEnter = false;
            this.tSuchWert.Size = new System.Drawing.Size(119, 20);
            this.tSuchWert.TabIndex = 1;
            this.tSuchWert.MouseHover += new System.EventHandler(this.tSuchWert_MouseHover);
            // 
            // lSuche
            // 
            this.lSuche.AutoSize = true;
            this.lSuche.Location = new System.Drawing.Point(5, 3);
            this.lSuche.Name = "lSuche";
            this.lSuche.Size = new System.Drawing.Size(247, 13);
            this.lSuche.TabIndex = 146;
            this.lSuche.Text = "hier könnten ihre Suchparameter für Sie hinterlegt sein";
            // 
            // cbSucheNach
            // 
            this.cbSucheNach.FormattingEnabled = true;
            this.cbSucheNach.Location = new System.Drawing.Point(9, 19);
            this.cbSucheNach.Name = "cbSucheNach";
            this.cbSucheNach.Size = new System.Drawing.Size(118, 21);
            this.cbSucheNach.TabIndex = 2;
            this.cbSucheNach.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Location = new System.Drawing.Point(9, 49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(241, 1);
            this.panel4.TabIndex = 142;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Gold;
            this.label23.Location = new System.Drawing.Point(6, 64);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 13);
            this.label23.TabIndex = 103;
            this.label23.Text = "Branche:";
            this.label23.Click += new System.EventHandler(this.bZuordnung_Click);
            // 
            // interessentenNrTextBox
            // 
            this.interessentenNrTextBox.ValueAllowSpace = true;
            this.interessentenNrTextBox.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.interessentenNrTextBox.Location = new System.Drawing.Point(75, 82);
            this.interessentenNrTextBox.Name = "interessentenNrTextBox";
            this.interessentenNrTextBox.SelectionOnEnter = false;
            this.interessentenNrTextBox.Size = new System.Drawing.Size(77, 21);
            this.interessentenNrTextBox.TabIndex = 104;
            this.interessentenNrTextBox.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 85);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 13);
            this.label24.TabIndex = 105;
            this.label24.Text = "Nr.";
            // 
            // tName1
            // 
            this.tName1.ValueAllowSpace = true;
            this.tName1.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName1.Location = new System.Drawing.Point(75, 107);
            this.tName1.Name = "tName1";
            this.tName1.SelectionOnEnter = false;
            this.tName1.Size = new System.Drawing.Size(175, 21);
            this.tName1.TabIndex = 108;
            this.tName1.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 110);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 13);
            this.label27.TabIndex = 107;
            this.label27.Text = "Name1:";
            // 
            // tName2
            // 
            this.tName2.ValueAllowSpace = true;
            this.tName2.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName2.Location = new System.Drawing.Point(75, 128);
            this.tName2.Name = "tName2";
            this.tName2.SelectionOnEnter = false;
            this.tName2.Size = new System.Drawing.Size(175, 21);
            this.tName2.TabIndex = 110;
            this.tName2.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 131);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 13);
            this.label25.TabIndex = 109;
            this.label25.Text = "Name2:";
            // 
            // tName3
            // 
            this.tName3.ValueAllowSpace = true;
            this.tName3.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tName3.Location = new System.Drawing.Point(75, 149);
            this.tName3.Name = "tName3";
            this.tName3.SelectionOnEnter = false;
            this.tName3.Size = new System.Drawing.Size(175, 21);
            this.tName3.TabIndex = 112;
            this.tName3.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 152);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(44, 13);
            this.label30.TabIndex = 111;
            this.label30.Text = "Name3:";
            // 
            // tTitel
            // 
            this.tTitel.ValueAllowSpace = true;
            this.tTitel.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTitel.Location = new System.Drawing.Point(75, 170);
            this.tTitel.Name = "tTitel";
            this.tTitel.SelectionOnEnter = false;
            this.tTitel.Size = new System.Drawing.Size(175, 21);
            this.tTitel.TabIndex = 114;
            this.tTitel.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 173);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(30, 13);
            this.label31.TabIndex = 113;
            this.label31.Text = "Titel:";
            // 
            // tStrasse1
            // 
            this.tStrasse1.ValueAllowSpace = true;
            this.tStrasse1.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tStrasse1.Location = new System.Drawing.Point(75, 195);
            this.tStrasse1.Name = "tStrasse1";
            this.tStrasse1.SelectionOnEnter = false;
            this.tStrasse1.Size = new System.Drawing.Size(175, 21);
            this.tStrasse1.TabIndex = 116;
            this.tStrasse1.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 198);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(51, 13);
            this.label28.TabIndex = 115;
            this.label28.Text = "Strasse1:";
            // 
            // tStrasse2
            // 
            this.tStrasse2.ValueAllowSpace = true;
            this.tStrasse2.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tStrasse2.Location = new System.Drawing.Point(75, 216);
            this.tStrasse2.Name = "tStrasse2";
            this.tStrasse2.SelectionOnEnter = false;
            this.tStrasse2.Size = new System.Drawing.Size(175, 21);
            this.tStrasse2.TabIndex = 118;
            this.tStrasse2.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 219);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(51, 13);
            this.label29.TabIndex = 117;
            this.label29.Text = "Strasse2:";
            // 
            // tPLZ
            // 
            this.tPLZ.ValueAllowSpace = true;
            this.tPLZ.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPLZ.Location = new System.Drawing.Point(75, 237);
            this.tPLZ.Name = "tPLZ";
            this.tPLZ.SelectionOnEnter = false;
            this.tPLZ.Size = new System.Drawing.Size(56, 21);
            this.tPLZ.TabIndex = 120;
            this.tPLZ.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // tOrt
            // 
            this.tOrt.ValueAllowSpace = true;
            this.tOrt.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tOrt.Location = new System.Drawing.Point(131, 237);
            this.tOrt.Name = "tOrt";
            this.tOrt.SelectionOnEnter = false;
            this.tOrt.Size = new System.Drawing.Size(119, 21);
            this.tOrt.TabIndex = 122;
            this.tOrt.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 240);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(55, 13);
            this.label35.TabIndex = 119;
            this.label35.Text = "PLZ / Ort:";
            // 
            // tBriefAnrede
            // 
            this.tBriefAnrede.ValueAllowSpace = true;
            this.tBriefAnrede.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBriefAnrede.Location = new System.Drawing.Point(75, 258);
            this.tBriefAnrede.Name = "tBriefAnrede";
            this.tBriefAnrede.SelectionOnEnter = false;
            this.tBriefAnrede.Size = new System.Drawing.Size(175, 21);
            this.tBriefAnrede.TabIndex = 124;
            this.tBriefAnrede.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 261);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(68, 13);
            this.label32.TabIndex = 123;
            this.label32.Text = "Briefanrede:";
            // 
            // tTelefon1
            // 
            this.tTelefon1.ValueAllowSpace = true;
            this.tTelefon1.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTelefon1.Location = new System.Drawing.Point(75, 296);
            this.tTelefon1.Name = "tTelefon1";
            this.tTelefon1.SelectionOnEnter = false;
            this.tTelefon1.Size = new System.Drawing.Size(175, 21);
            this.tTelefon1.TabIndex = 126;
            this.tTelefon1.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 299);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(52, 13);
            this.label33.TabIndex = 125;
            this.label33.Text = "Telefon1:";
            // 
            // tTelefon2
            // 
            this.tTelefon2.ValueAllowSpace = true;
            this.tTelefon2.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tTelefon2.Location = new System.Drawing.Point(75, 317);
            this.tTelefon2.Name = "tTelefon2";
            this.tTelefon2.SelectionOnEnter = false;
            this.tTelefon2.Size = new System.Drawing.Size(175, 21);
            this.tTelefon2.TabIndex = 128;
            this.tTelefon2.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 320);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(52, 13);
            this.label36.TabIndex = 127;
            this.label36.Text = "Telefon2:";
            // 
            // tMobilTel
            // 
            this.tMobilTel.ValueAllowSpace = true;
            this.tMobilTel.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tMobilTel.Location = new System.Drawing.Point(75, 338);
            this.tMobilTel.Name = "tMobilTel";
            this.tMobilTel.SelectionOnEnter = false;
            this.tMobilTel.Size = new System.Drawing.Size(175, 21);
            this.tMobilTel.TabIndex = 130;
            this.tMobilTel.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 341);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 13);
            this.label37.TabIndex = 129;
            this.label37.Text = "MobilTel:";
            // 
            // tFax
            // 
            this.tFax.ValueAllowSpace = true;
            this.tFax.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tFax.Location = new System.Drawing.Point(75, 359);
            this.tFax.Name = "tFax";
            this.tFax.SelectionOnEnter = false;
            this.tFax.Size = new System.Drawing.Size(175, 21);
            this.tFax.TabIndex = 132;
            this.tFax.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 362);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(27, 13);
            this.label40.TabIndex = 131;
            this.label40.Text = "Fax:";
            // 
            // teMail
            // 
            this.teMail.ValueAllowSpace = true;
            this.teMail.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teMail.Location = new System.Drawing.Point(75, 380);
            this.teMail.Name = "teMail";
            this.teMail.SelectionOnEnter = false;
            this.teMail.Size = new System.Drawing.Size(175, 21);
            this.teMail.TabIndex = 134;
            this.teMail.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 383);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 13);
            this.label42.TabIndex = 133;
            this.label42.Text = "eMail:";
            // 
            // dtpKontaktDatum
            // 
            this.dtpKontaktDatum.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpKontaktDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpKontaktDatum.Location = new System.Drawing.Point(75, 405);
            this.dtpKontaktDatum.Name = "dtpKontaktDatum";
            this.dtpKontaktDatum.Size = new System.Drawing.Size(108, 21);
            this.dtpKontaktDatum.TabIndex = 136;
            this.dtpKontaktDatum.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 409);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(66, 13);
            this.label38.TabIndex = 135;
            this.label38.Text = "Kontaktdatum:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(158, 86);
            this.label2.Name = StringTable.GetString1339();
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = StringTable.GetString1340();
            // 
            // tinteressiert
            // 
            this.tinteressiert.ValueAllowSpace = true;
            this.tinteressiert.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tinteressiert.Location = new System.Drawing.Point(221, 82);
            this.tinteressiert.Name = "tinteressiert";
            this.tinteressiert.SelectionOnEnter = false;
            this.tinteressiert.Size = new System.Drawing.Size(29, 21);
            this.tinteressiert.TabIndex = 105;
            this.tinteressiert.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 428);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(64, 13);
            this.label47.TabIndex = 139;
            this.label47.Text = "Bemerkung:";
            // 
            // tbemerkung
            // 
            this.tbemerkung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbemerkung.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbemerkung.BorderColor = System.Drawing.Color.DarkGray;
            this.tbemerkung.BorderSize = 1;
            this.tbemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbemerkung.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbemerkung.Location = new System.Drawing.Point(75, 427);
            this.tbemerkung.Name = "tbemerkung";
            this.tbemerkung.Size = new System.Drawing.Size(175, 72);
            this.tbemerkung.TabIndex = 140;
            this.tbemerkung.Text = "";
            this.tbemerkung.Leave += new System.EventHandler(this.editControlsLeaveCommit);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 510);
            this.panel1.TabIndex = 99;
            // 
            // cbBranche
            // 
            this.cbBranche.FormattingEnabled = true;
            this.cbBranche.Location = new System.Drawing.Point(75, 61);
            this.cbBranche.Name = "cbBranche";
            this.cbBranche.Size = new System.Drawing.Size(175, 21);
            this.cbBranche.TabIndex = 145;
            // 
            // InteressentList
            // 
            this.InteressentList.AllowUserToAddRows = false;
            this.InteressentList.AllowUserToDeleteRows = false;
            this.InteressentList.AllowUserToOrderColumns = true;
            this.InteressentList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InteressentList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.InteressentList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.InteressentList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InteressentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.InteressentList.ContextMenuStrip = this.cmDGV;
            this.InteressentList.iDGV = 0;
            this.InteressentList.Location = new System.Drawing.Point(2, 2);
            this.InteressentList.MultiSelect = false;
            this.InteressentList.Name = "InteressentList";
            this.InteressentList.ReadOnly = true;
            this.InteressentList.RowHeadersVisible = false;
            this.InteressentList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.InteressentList.Size = new System.Drawing.Size(611, 510);
            this.InteressentList.StandardTab = true;
            this.InteressentList.TabIndex = 52;
            this.InteressentList.TabStop = false;
            this.InteressentList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InteressentList_MouseDown);
            // 
            // cmDGV
            // 
            this.cmDGV.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Add,
            this.MI_Del,
            this.MI_Print,
            this.toolStripSeparator1,
            this.MI_Search,
            this.MI_SaveSet});
            this.cmDGV.Name = "cmDGV";
            this.cmDGV.Size = new System.Drawing.Size(209, 120);
            this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.cmDGV_Opening);
            // 
            // MI_Add
            // 
            this.MI_Add.Image = global::Core.ImageResources.Add;
            this.MI_Add.Name = "MI_Add";
            this.MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.MI_Add.Size = new System.Drawing.Size(208, 22);
            this.MI_Add.Text = "Neuer Datensatz [F2]";
            this.MI_Add.Click += new System.EventHandler(this.MI_Add_Click);
            // 
            // MI_Del
            // 
            this.MI_Del.Image = global::Core.ImageResources.Erase;
            this.MI_Del.Name = "MI_Del";
            this.MI_Del.Size = new System.Drawing.Size(208, 22);
            this.MI_Del.Text = "Datensatz löschen";
            this.MI_Del.Visible = false;
            this.MI_Del.Click += new System.EventHandler(this.MI_DEL_Click);
            // 
            // MI_Print
            // 
            this.MI_Print.Image = global::Core.ImageResources.printer;
            this.MI_Print.Name = "MI_Print";
            this.MI_Print.Size = new System.Drawing.Size(208, 22);
            this.MI_Print.Text = "Liste Drucken";
            this.MI_Print.Click += new System.EventHandler(this.printList);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // MI_SaveSet
            // 
            this.MI_SaveSet.Image = global::Core.ImageResources.save16;
            this.MI_SaveSet.Name = "MI_SaveSet";
            this.MI_SaveSet.Size = new System.Drawing.Size(208, 22);
            this.MI_SaveSet.Text = "Layout speichern";
            // 
            // Interessenten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.InteressentList);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "Interessenten";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(875, 542);
            this.Load += new System.EventHandler(this.Bestellungen_Load);
            this.TextChanged += new System.EventHandler(this.Bestellungen_TextChanged);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InteressentList)).EndInit();
            this.cmDGV.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Mirrors iDGV from the last mouse-down and stays -1 until the first click.
        /// </summary>
        public int selectedRowIndex = -1;
        private ValidatedTextBox tSuchWert;
        private Label lSuche;
        GridView InteressentList;
        ValidatedTextBox interessentenNrTextBox;
        ValidatedTextBox tName1;
        ValidatedTextBox tName2;
        ValidatedTextBox tName3;
        ValidatedTextBox tTitel;
        ValidatedTextBox tStrasse1;
        ValidatedTextBox tStrasse2;
        ValidatedTextBox tPLZ;
        ValidatedTextBox tOrt;
        ValidatedTextBox tBriefAnrede;
        ValidatedTextBox tTelefon1;
        ValidatedTextBox tTelefon2;
        ValidatedTextBox tMobilTel;
        ValidatedTextBox tFax;
        ValidatedTextBox teMail;
        DateTimePicker dtpKontaktDatum;
        ValidatedTextBox tinteressiert;
        RichTextField tbemerkung;
        private ComboBox cbSucheNach;
        private Panel panel4;
        private ComboBox cbBranche;
        ContextMenuStrip cmDGV;
        ToolStripMenuItem MI_Del;
        ToolStripMenuItem MI_Print;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem MI_Search;
        ToolStripMenuItem MI_SaveSet;
        System.ComponentModel.IContainer components = null;
        TooltipButton bOK;
        TooltipButton bESC;
        /// <summary>
        /// Disposes the components container, which owns cmDGV, before base disposal releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        ToolStripMenuItem MI_Add;
        Label pHeader;
        Label label23;
        Label label24;
        Label label27;
        Label label25;
        Label label30;
        Label label31;
        Label label28;
        Label label29;
        Label label35;
        Label label32;
        Label label33;
        Label label36;
        Label label37;
        Label label40;
        Label label42;
        Label label38;
        Label label47;
        Label label2;
    }
}
