/*
 * Shows a borderless window that lists projects from a database view and lets the user narrow,
 * open, create, delete and print them. Each search box sets a where-fragment property, and Suchen
 * joins the non-empty fragments with AND onto the view text, with "#kNr" replaced by the address
 * code. It then reloads the table in DS, which the grid shows through BS. The constructor picks
 * the view and runs the first query before Load attaches the TextChanged handlers. Editing opens
 * ProjectForm either modally or in this form's place inside its parent, and closing it brings this
 * form back and requeries on OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using combit.ListLabel20;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;
using Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using App.Core;
using AddressEditor;

namespace App.Business
{
    public class ProjectSearchForm : Form
    {
        /// <summary>
        /// Used together by the Ctrl+drag handler so that Windows treats a click in the client area
        /// as a press on the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                         int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();


        // Fensterrahmen manuell anpassen
        protected override void WndProc(ref Message f)
        { if (f.Msg == 0x84)
          {
            // 0x84 is WM_NCHITTEST, whose LParam packs the screen coordinates as two signed 16-bit
            // words. The short casts keep negative positions on other monitors negative, so a low
            // word of 0xFFF6 gives x = -10, not 65526.
            int x = unchecked((short)(f.LParam.ToInt64() & 0xFFFF));
            int y = unchecked((short)((f.LParam.ToInt64() >> 16) & 0xFFFF));
            // The 16-pixel resize bands are measured in client coordinates, so the screen point is
            // converted first.
            Point pt = PointToClient(new Point(x, y));
            Size clientSize = ClientSize;

            // Corners are tested before edges, so a point in two bands resizes diagonally. On an
            // 888x487 client, (880, 480) hits the first test and returns 17, the bottom-right
            // grip. With a mirrored layout the left and right corner codes swap. A client height
            // under 16 skips every branch and gets default handling.
            if (pt.X >= clientSize.Width - 16 && pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16) f.Result = (IntPtr)(IsMirrored ? 16 : 17);// Bottom right corner
            else if (pt.X <= 16 && pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16) f.Result = (IntPtr)(IsMirrored ? 17 : 16);              // Bottom left corner
            else if (pt.X <= 16 && pt.Y <= 16 && clientSize.Height >= 16) f.Result = (IntPtr)(IsMirrored ? 14 : 13);                                  // Top left corner
            else if (pt.X >= clientSize.Width - 16 && pt.Y <= 16 && clientSize.Height >= 16) f.Result = (IntPtr)(IsMirrored ? 13 : 14);              // Top right corner
            else if (pt.Y <= 16 && clientSize.Height >= 16) f.Result = (IntPtr)12;                                                                   // Top border
            else if (pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16) f.Result = (IntPtr)15;                                               // Bottom border
            else if (pt.X <= 16 && clientSize.Height >= 16) f.Result = (IntPtr)10;                                                                   // Left border
            else if (pt.X >= clientSize.Width - 16 && clientSize.Height >= 16) f.Result = (IntPtr)11;                                                // Right border
            else base.WndProc(ref f);                                                                                                                // Not on the border: default
            // Returning here stops the final base call from overwriting the Result chosen above.
            return;
          }

          base.WndProc(ref f);
        }
        // Fenster mit LMT + STRG bewegen
        private void ProjectSearchForm_MouseDown(object sender, MouseEventArgs e)
        {
            // ModifierKeys must equal Control alone, so Ctrl+Shift with the left button does not
            // start a move.
            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.Control)
            {
                // The click has captured the mouse, so capture is released first. The system can
                // then run its own move loop from the faked caption press.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        // Schatten um das Formular herum
        private const int CS_DROPSHADOW = 0x00020000;
        protected override CreateParams CreateParams
        {
            get
            {
                // add the drop shadow flag for automatically drawing a drop shadow around the Form
                CreateParams cp = base.CreateParams;
                // The drop-shadow bit is a window class style, so it only takes effect when the
                // handle is created.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }



        /// <summary>
        /// Loads the table on first access: if DS lacks it, FillTable fills it from DBSicht with
        /// #kNr replaced by _adressCode. Later reads return the cached table, which Suchen
        /// refreshes in place.
        /// </summary>
        private DataTable DT
        {
            get
            {
                if (!DS.Tables.Contains(StringTable.CachedString1090()))
                    DS.FillTable(StringTable.CachedString1090(), DBSicht.Replace("#kNr", _adressCode.ToString()), false, null, true);
                return DS.Tables[StringTable.CachedString1090()];
            }
        }
        /// <summary>
        /// Reading DT first makes sure the table exists before DS hands out a binding source for
        /// the same name.
        /// </summary>
        private BindingSource BS
        {
            get
            {
                if (DT != null)
                {
                    return DS.GetBindingSource(StringTable.CachedString1090());
                }
                else
                    return null;
            }
        }

        private DataRow _currentRow;
        /// <summary>
        /// Each read casts the binding source's current item to DataRowView and stores its row in
        /// _currentRow.
        /// </summary>
        public DataRow CurrentRow
        {
            get
            {
                _currentRow = ((DataRowView)BS.Current).Row;
                return _currentRow;
            }
        }

        /// <summary>
        /// Set only by the constructor. When true, the OK button is shown, and a double-click
        /// confirms the row instead of opening the editor.
        /// </summary>
        private bool FromBeleg;
        /// <summary>
        /// SQL text of the list view. A "#kNr" placeholder in it is replaced by the address code in
        /// both DT and Suchen.
        /// </summary>
        private string DBSicht;
        /// <summary>
        /// Set to true after a successful delete, so a caller can tell that rows changed.
        /// </summary>
        public bool ChangedRows = false;

        // where-Blöcke der Tabellen(sichten)
        string _whereID = "";
        string _whereMatchCode = "";
        string _whereProjektName = "";
        string _whereAdresse = "";
        string _whereAdressNr = "";
        int _adressCode = 0;
        /// <summary>
        /// Overwritten in the constructor with the view row's iRowTop value.
        /// </summary>
        string DBTop = StringTable.StringAt661();


        /// <summary>
        /// Empty input limits the list to projects that have tRechnungKopf rows with iVorgangsart 2
        /// or 3. Input starting with "t." or "p." is appended to a fixed prefix when the rest
        /// parses to 1 or more, so "p.12" gives prefix + "p.12". Otherwise the input becomes "0"
        /// and falls through to a substring match on a.cNr.
        /// </summary>
        String WhereID
        {
            get
            {
                if (_whereID.Trim() == "")
                    return "kProjekt IN (SELECT DISTINCT kProjekt FROM tRechnungKopf WHERE iVorgangsart IN (2, 3)) COLLATE database_default"; // Vorgangsart RG

                // fehlerhafte Eingabe
                if (_whereID.Trim().StartsWith("t.") || _whereID.Trim().StartsWith("p."))
                {
                    // Both prefixes are stripped wherever they occur, and anything that does not
                    // parse counts as 0.
                    if (ValueConverter.ToIntOrDefault(_whereID.Trim().Replace("p.", "").Replace("t.", ""), 0) < 1)
                        // wenn weder  mit t. noch mit p. kann es nur eine Zahl sein
                        _whereID = "0";
                    else
                        return StringTable.CachedString1094() + _whereID;
                }
                return $"a.cNr LIKE '%{_whereID.Replace("'", "''")}%' COLLATE database_default";
            }
            set
            {
                _whereID = value;
            }
        }
        /// <summary>
        /// Never returns an empty string. Empty input yields LIKE '%', so this prefix condition is
        /// always part of the WHERE clause.
        /// </summary>
        String WhereMatchCode
        {
            get
            {
                if (_whereMatchCode.Trim() == "")
                    _whereMatchCode = "";
                return $"a.cMatchCode LIKE'{_whereMatchCode.Replace("'", "''")}%' COLLATE database_default";
            }
            set
            {
                _whereMatchCode = value;
            }
        }
        /// <summary>
        /// Returns "" for blank input so Suchen drops it; otherwise it is a substring match on the
        /// project name.
        /// </summary>
        String WhereProjektName
        {
            get
            {
                if (_whereProjektName.Trim() == "") return "";
                return $"a.cName LIKE'%{_whereProjektName.Replace("'", "''")}%' COLLATE database_default";
            }
            set
            {
                _whereProjektName = value;
            }
        }

        /// <summary>
        /// Always yields a fragment: a prefix match on cName1, cFirma or cMatchCode. Empty input
        /// becomes LIKE '%' on all three.
        /// </summary>
        String WhereAdresse
        {
            get
            {
                if (_whereAdresse.Trim() == "") _whereAdresse = "";
                return $"(s.cName1 LIKE '{_whereAdresse.Replace("'", "''")}%' COLLATE database_default OR s.cFirma LIKE '{_whereAdresse.Replace("'", "''")}%' COLLATE database_default OR s.cMatchCode LIKE '{_whereAdresse.Replace("'", "''")}%' COLLATE database_default)";
            }
            set
            {
                _whereAdresse = value;
            }
        }

        /// <summary>
        /// Only an exactly empty string is omitted. Whitespace-only input still becomes a prefix
        /// filter on the customer number.
        /// </summary>
        String WhereAdressNr
        {
            get
            {
                if (_whereAdressNr == "")
                    return "";
                return $"s.cKundenNr LIKE'{_whereAdressNr.Replace("'", "''")}%' COLLATE database_default";
            }
            set
            {
                _whereAdressNr = value;
            }
        }
        /// <summary>
        /// Yields a kAdresse filter only while the checkbox is ticked and the code is non-zero. The
        /// setter parses its text with 0 as the fallback.
        /// </summary>
        String AdressCode
        {
            get
            {
                if (chAdresse.Checked == false || _adressCode == 0)
                    return "";
                return $"kAdresse = {_adressCode.ToString()}";
            }
            set
            {
                _adressCode = ValueConverter.ToIntOrDefault(value, 0);
            }
        }






        /// <summary>
        /// Shared by DT, BS, Suchen and printing; it holds the single project table.
        /// </summary>
        AppDataSet DS = new AppDataSet(StringTable.StringAt672());



        private IContainer components = null;

        private HeaderBar pKopf;
        private Button bOK;
        private Button bESC;
        private HelpButton hAllgemeine;
        private Button bAdd;
        private GridView dgvProjekte;
        private Panel pFuss;
        private Label label2;
        private ValidatedTextBox tMatch;
        private Label label3;
        private Label label1;
        private ValidatedTextBox tProjektName;
        private ValidatedTextBox tNr;
        private Panel panel2;
        private Panel panel1;
        private Button bPrint;
        private ValidatedTextBox tAdrNr;
        private Label lAdrNr;
        private CheckBox chAdresse;
        private Label lAdrName;
        private ValidatedTextBox tAdrName;

        /// <summary>
        /// A positive iAdresse selects the address-specific view, stores the code and ticks the
        /// checkbox. Otherwise the checkbox is hidden.
        /// </summary>
        public ProjectSearchForm(int iAdresse = 0, bool pFromBeleg = false)
        {
            InitializeComponent();
            // The chained assignment both shows the OK button and records the mode.
            bOK.Visible = FromBeleg = pFromBeleg;
            DataRow drItem;
            if (iAdresse > 0)
            {
                _adressCode = iAdresse;
                drItem = ArticleListForm.Liste.GetRow(ViewKind.ProjektSucheAdresse);
                // Load has not attached CheckedChanged yet, so ticking the box here does not
                // trigger an extra query.
                chAdresse.Checked = true;
            }
            else
            {
                drItem = ArticleListForm.Liste.GetRow(ViewKind.ProjektSuche);
                chAdresse.Visible = false;
            }
            // SPTableName wins when it is not DBNull; otherwise dbTabelle supplies the view text.
            DBSicht = drItem["SPTableName"] == DBNull.Value ? drItem["dbTabelle"].ToString() : drItem["SPTableName"].ToString();
            DBTop = drItem["iRowTop"].ToString();
            //// TSuchmaske  anpassen
            dgvProjekte.ThisHeaders = AppState.ThisHeaders;
            // Reading BS triggers DT, so the table is loaded before the grid binds.
            dgvProjekte.DataSource = BS;
            // The column layout runs only when the grid's SaveVersion already equals GetText42,
            // the same value that Datagridview_anpassen writes back.
            if (dgvProjekte.SaveVersion == StringTable.GetText42()) Datagridview_anpassen(dgvProjekte);

            // Abfrage starten
            Suchen();
        }

        private void ProjectSearchForm_Load(object sender, EventArgs e)
        {
            // The handlers are attached here rather than in the designer, so values set during
            // construction do not each fire a query.
            tNr.TextChanged += tNr_TextChanged;
            tMatch.TextChanged += tMatch_TextChanged;
            tProjektName.TextChanged += tProjektName_TextChanged;
            tAdrName.TextChanged += tAdrName_TextChanged;
            tAdrNr.TextChanged += tAdrNr_TextChanged;
            chAdresse.CheckedChanged += chAdresse_CheckedChanged;

            // Dragging setup and layout saving apply only when the form is its own window, not
            // when it is embedded in a parent control.
            if (TopLevel)
            {
                Bounds = FormDragHelper.AttachDragging(pKopf);
                Padding= new Padding(1);
            }
        }

        private void ProjectSearchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TopLevel)
                FormDragHelper.SaveFormLayout(this);
        }

        // Schließen
        private void bESC_Click(object sender, EventArgs e)
        {
            Close();
        }


        //  **********************  Funktionen Suche  *********************************
        private void Suchen()
        {

            // Condition -Teile zusammensetzen
            string condition = DBSicht.Replace("#kNr", _adressCode.ToString()) + " WHERE " + string.Join(" AND ", Array.FindAll(new[] { WhereID, WhereMatchCode, WhereProjektName, WhereAdresse, WhereAdressNr }, s => s != ""));

            // Abfrage starten
            DS.GetTable(DT.TableName, condition, false);
            // By this point GetTable has reloaded DT with the view text, " WHERE ", and the
            // non-empty fragments joined by AND. The match-code and address fragments are never
            // empty, so the clause is never bare. EndEdit then commits any pending edit on the
            // binding source.
            BS.EndEdit();
            return;
        }

        /// <summary>
        /// Every column with a non-empty header is hidden, and then five named columns are shown
        /// and sized. Columns with an empty header keep their visibility.
        /// </summary>
        private void Datagridview_anpassen(GridView pDGV)
        {
            foreach (DataGridViewColumn cs in pDGV.Columns)
                if (cs.HeaderText != "") cs.Visible = false;

            pDGV.Columns[StringTable.StringAt609()].Width = 60;
            pDGV.Columns[StringTable.StringAt609()].HeaderText = StringTable.StringAt528();
            pDGV.Columns[StringTable.StringAt609()].Visible = true;

            pDGV.Columns[StringTable.StringAt594()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pDGV.Columns[StringTable.StringAt594()].Visible = true;

            pDGV.Columns["Projekt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            pDGV.Columns["Projekt"].Visible = true;

            pDGV.Columns[StringTable.GetText307()].Width = 90;
            pDGV.Columns[StringTable.GetText307()].Visible = true;
            pDGV.Columns[StringTable.GetText307()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            pDGV.Columns[StringTable.CachedString1105()].Width = 90;
            pDGV.Columns[StringTable.CachedString1105()].Visible = true;
            pDGV.Columns[StringTable.CachedString1105()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Records the layout version checked in the constructor.
            pDGV.SaveVersion = StringTable.GetText42();
        }

        // **********************  Suchfelder  *********************************
        // ******** Nummer
        private void tNr_TextChanged(object sender, EventArgs e)
        {
            // Bedingung zusammensetzen

            WhereID = tNr.Text;

            // Each keystroke requeries the database immediately.
            Suchen();
        }

        // ******** Matchcode
        private void tMatch_TextChanged(object sender, EventArgs e)
        {
            // Bedingung zusammensetzen

            WhereMatchCode = tMatch.Text;

            Suchen();
        }
        // ******** Projektname
        private void tProjektName_TextChanged(object sender, EventArgs e)
        {
            // Bedingung zusammensetzen

            WhereProjektName = tProjektName.Text;

            Suchen();
        }

        private void tAdrName_TextChanged(object sender, EventArgs e)
        {
            WhereAdresse = tAdrName.Text;

            Suchen();
        }

        private void tAdrNr_TextChanged(object sender, EventArgs e)
        {
            // Bedingung zusammensetzen

            WhereAdressNr = tAdrNr.Text;

            Suchen();
        }

        private void chAdresse_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the view text between the address and general variants. _adressCode is
            // unchanged, so #kNr still receives the constructor's code.
            DBSicht = chAdresse.Checked ? ArticleListForm.Liste.GetText(ViewKind.ProjektSucheAdresse) : ArticleListForm.Liste.GetText(ViewKind.ProjektSuche);

            Suchen();
        }



        // ************************** Datenbank ************************************

        // -------   Ändern   -------
        // in der Liste oder über Menu
        private void Datagrid_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives -1 for headers and empty space. The index is kept in iDGV, which the
            // delete handler reads later.
            DataGridView.HitTestInfo hit = dgvProjekte.HitTest(e.X, e.Y);
            dgvProjekte.iDGV = hit.RowIndex;
            if (dgvProjekte.iDGV < 0)
            {   // kein Datensatz vorhanden
                // A click outside any row disables OK, so no row can be confirmed.
                bOK.Enabled=false;
                return;
            }

            bOK.Enabled = true;

            // erster Klick muss zwingend in den gültigen Bereich treffen
            if (e.Clicks != 2)
                return;

            // Two clicks are needed before a row is used, and the current row must exist.
            if (CurrentRow == null)
                return;

            // bOK carries DialogResult.OK, so clicking it through code sets that result on the
            // form.
            if (FromBeleg)
            {
                bOK.PerformClick();
                return;
            }

            // A non-numeric or empty number cell parses to 0, and no editor is opened.
            int prj = ValueConverter.ToIntOrDefault(dgvProjekte.Rows[dgvProjekte.iDGV].Cells[StringTable.StringAt609()].Value, 0);
            if (prj > 0) Projekte_aendern(prj);
        }


        // -------   Neues Projekt   -------
        // in der Liste oder über Menu
        private void bAdd_Click(object sender, EventArgs e)
        {
            // A project number of 0 opens the editor for a new project. When shown non-modally,
            // Projekte_aendern returns at once, so this Suchen runs before editing ends;
            // ProjectForm_FormClosed requeries again on OK.
            Projekte_aendern();
            Suchen();
        }

        private void Datagrid_EditColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Projekte_aendern(Convert.ToInt32(dgvProjekte.Rows[e.RowIndex].Cells[StringTable.StringAt609()].Value));
        }


        // -------   ändern  -------
        // ein Bestandsprojekt wird entweder über Menu oder Iconleiste geändert
        void Projekte_aendern(int pProjekt = 0, bool isModal = false)
        {
            // Opens modally when asked to or when there is no parent. Otherwise it hides this form
            // and docks the editor into the same parent.
            ProjectForm projectForm = new ProjectForm(pProjekt);
            projectForm.FormClosed += ProjectForm_FormClosed;
            if (isModal || Parent == null)
            {
                projectForm.ShowDialog();
                return;
            }

            // This form is undocked and hidden so the editor can fill the parent;
            // ProjectForm_FormClosed reverses this.
            Visible = false;
            Dock = DockStyle.None;
            projectForm.TopLevel = false;
            projectForm.Dock = DockStyle.Fill;
            projectForm.Visible = true;
            if(Parent !=null) Parent.Controls.Add(projectForm);

            projectForm.BringToFront();
        }

        /// <summary>
        /// Requeries only when the editor closed with OK, then restores this form's visibility,
        /// docking and z-order.
        /// </summary>
        private void ProjectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((sender as ProjectForm).DialogResult == DialogResult.OK)
                Suchen();

            Visible = true;
            Dock = DockStyle.Fill;
            BringToFront();
        }




        // -------   löschen  -------
        private void dgvProjekte_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The confirmation text and the deleted number come from iDGV, the row hit by the last
            // MouseDown.
            if (dgvProjekte.SelectedRows.Count < 1)
                return;
            if (DialogResult.Yes == MessageBox.Show("Soll die Buchung " + dgvProjekte.CellValue(dgvProjekte.iDGV, StringTable.StringAt609()), "Löschen: " + dgvProjekte.SelectedRows[0].Cells[StringTable.StringAt609()].Value.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
            {
                // The number is parsed with 0 as the fallback. Only a successful delete sets
                // ChangedRows and reloads the list.
                if (AppState.Sql.ExecuteStatement("DELETE FROM tProjekt WHERE kProjekt = " + ValueConverter.ToIntOrDefault(dgvProjekte.CellValue(dgvProjekte.iDGV, StringTable.StringAt609()), 0), false))
                {
                    ChangedRows = true;
                    Suchen();
                }
            }
        }


        // -------   drucken   -------
        private void Datagrid_PrinterColumnClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The per-row printer icon requests list mode for that row's project number.
            Projekte_drucken(true, Convert.ToInt32(dgvProjekte.Rows[e.RowIndex].Cells[StringTable.StringAt609()].Value));
        }
        // Button in der Buttonleiste
        private void bPrint_Click(object sender, EventArgs e)
        {
            // The toolbar button requests detail mode with no project number.
            Projekte_drucken(false);
        }

        void Projekte_drucken(bool isListe = true, int Projekt = 0)
        {
            // The report form and the ListLabel master mode both follow isListe: list mode uses
            // fields and detail mode uses variables.
            PaymentModes l1 = new PaymentModes();
            l1.Text = "Projekte drucken: " + (isListe ? " Liste" : " Detail");
            l1.FormPath = isListe ? StringTable.CachedString1112() : StringTable.GetText56();
            l1.autoMastermode = isListe ? LlAutoMasterMode.AsFields : LlAutoMasterMode.AsVariables;
            DataSet ds = new DataSet("ABG");

            // CopyToDataTable throws on an empty row set, so an empty table is caught here with a
            // message.
            if (DT.Rows.Count == 0)
            {
                MessageBox.Show("Keine Daten vorhanden");
                return;
            }

            // List mode copies only rows whose kProjekt matches Projekt. Detail mode copies every
            // row, since "1 = 1" matches all of them.
            DataTable dt = isListe ? DT.Select("kProjekt = " + Projekt).CopyToDataTable() : DT.Select("1 = 1").CopyToDataTable();

            // The copy keeps the original table name, and the data binding is made under that
            // name.
            dt.TableName = StringTable.CachedString1090();
            ds.Tables.Add(dt);

            l1.ListLabelEngine.SetDataBinding(ds, dt.TableName);
            l1.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a header bar with buttons, a footer with the search fields, and a
        /// grid that fills the rest. It also wires grid icon clicks, MouseDown, Load and
        /// FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.pFuss = new Panel();
            this.lAdrName = new Label();
            this.tAdrNr = new ValidatedTextBox();
            this.lAdrNr = new Label();
            this.panel2 = new Panel();
            this.chAdresse = new CheckBox();
            this.tMatch = new ValidatedTextBox();
            this.tProjektName = new ValidatedTextBox();
            this.tNr = new ValidatedTextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.tAdrName = new ValidatedTextBox();
            this.dgvProjekte = new GridView();
            this.pKopf = new HeaderBar();
            this.bPrint = new Button();
            this.panel1 = new Panel();
            this.bOK = new Button();
            this.bESC = new Button();
            this.hAllgemeine = new HelpButton();
            this.bAdd = new Button();
            this.pFuss.SuspendLayout();
            ((ISupportInitialize)(this.dgvProjekte)).BeginInit();
            this.pKopf.SuspendLayout();
            this.SuspendLayout();
            // 
            // pFuss
            // 
            this.pFuss.BackColor = Color.FromArgb(200, 200, 200);
            this.pFuss.Controls.Add(this.lAdrName);
            this.pFuss.Controls.Add(this.tAdrNr);
            this.pFuss.Controls.Add(this.lAdrNr);
            this.pFuss.Controls.Add(this.panel2);
            this.pFuss.Controls.Add(this.chAdresse);
            this.pFuss.Controls.Add(this.tMatch);
            this.pFuss.Controls.Add(this.tProjektName);
            this.pFuss.Controls.Add(this.tNr);
            this.pFuss.Controls.Add(this.label2);
            this.pFuss.Controls.Add(this.label3);
            this.pFuss.Controls.Add(this.label1);
            this.pFuss.Controls.Add(this.tAdrName);
            this.pFuss.Dock = DockStyle.Bottom;
            this.pFuss.Location = new Point(0, 427);
            this.pFuss.Name = StringTable.GetText57();
            this.pFuss.Size = new Size(888, 60);
            this.pFuss.TabIndex = 2;
            // 
            // lAdrName
            // 
            this.lAdrName.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lAdrName.AutoSize = true;
            this.lAdrName.Location = new Point(727, 34);
            this.lAdrName.Name = StringTable.CachedString1117();
            this.lAdrName.Size = new Size(67, 13);
            this.lAdrName.TabIndex = 144;
            this.lAdrName.Text = StringTable.CachedString1118();
            // 
            // tAdrNr
            // 
            this.tAdrNr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tAdrNr.BindingParameter = null;
            this.tAdrNr.BorderColor = Color.DarkGray;
            this.tAdrNr.BorderStyle = BorderStyle.FixedSingle;
            this.tAdrNr.ForeColor = Color.Black;
            this.tAdrNr.isRegDescription = "";
            this.tAdrNr.Location = new Point(795, 8);
            this.tAdrNr.Name = StringTable.StringAt655();
            this.tAdrNr.SelectionOnEnter = false;
            this.tAdrNr.Size = new Size(80, 20);
            this.tAdrNr.TabIndex = 25;
            this.tAdrNr.Value = null;
            this.tAdrNr.ValueAllowNullValue = false;
            this.tAdrNr.ValueAllowSpace = true;
            this.tAdrNr.ValueAutoJahreswechsel = false;
            this.tAdrNr.ValueCurrencyChar = '€';
            this.tAdrNr.ValueDescription = null;
            this.tAdrNr.ValueMaxDate = new DateTime(0);
            this.tAdrNr.ValueMinDate = new DateTime(0);
            this.tAdrNr.ValuePlusMinus = false;
            this.tAdrNr.ValueRegExKey = "";
            this.tAdrNr.ValueStellenNachKomma = 0;
            this.tAdrNr.ValueStellenVorKomma = 0;
            this.tAdrNr.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tAdrNr.WochenTag = DayOfWeek.Monday;
            // 
            // lAdrNr
            // 
            this.lAdrNr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lAdrNr.AutoSize = true;
            this.lAdrNr.Location = new Point(743, 11);
            this.lAdrNr.Name = StringTable.CachedString1119();
            this.lAdrNr.Size = new Size(50, 13);
            this.lAdrNr.TabIndex = 140;
            this.lAdrNr.Text = StringTable.StringAt591();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(64, 64, 64);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = StringTable.GetText58();
            this.panel2.Size = new Size(888, 1);
            this.panel2.TabIndex = 138;
            // 
            // chAdresse
            // 
            this.chAdresse.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chAdresse.AutoSize = true;
            this.chAdresse.Location = new Point(471, 33);
            this.chAdresse.Name = StringTable.CachedString1120();
            this.chAdresse.Size = new Size(91, 17);
            this.chAdresse.TabIndex = 137;
            this.chAdresse.TabStop = false;
            this.chAdresse.Text = StringTable.CachedString1121();
            this.chAdresse.UseVisualStyleBackColor = true;
            // 
            // tMatch
            // 
            this.tMatch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tMatch.BindingParameter = null;
            this.tMatch.BorderColor = Color.DarkGray;
            this.tMatch.BorderStyle = BorderStyle.FixedSingle;
            this.tMatch.ForeColor = Color.Black;
            this.tMatch.isRegDescription = "";
            this.tMatch.Location = new Point(641, 8);
            this.tMatch.Name = StringTable.CachedString1122();
            this.tMatch.SelectionOnEnter = false;
            this.tMatch.Size = new Size(80, 20);
            this.tMatch.TabIndex = 15;
            this.tMatch.Value = null;
            this.tMatch.ValueAllowNullValue = false;
            this.tMatch.ValueAllowSpace = true;
            this.tMatch.ValueAutoJahreswechsel = false;
            this.tMatch.ValueCurrencyChar = '€';
            this.tMatch.ValueDescription = null;
            this.tMatch.ValueMaxDate = new DateTime(0);
            this.tMatch.ValueMinDate = new DateTime(0);
            this.tMatch.ValuePlusMinus = false;
            this.tMatch.ValueRegExKey = "";
            this.tMatch.ValueStellenNachKomma = 0;
            this.tMatch.ValueStellenVorKomma = 0;
            this.tMatch.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tMatch.WochenTag = DayOfWeek.Monday;
            // 
            // tProjektName
            // 
            this.tProjektName.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tProjektName.BindingParameter = null;
            this.tProjektName.BorderColor = Color.DarkGray;
            this.tProjektName.BorderStyle = BorderStyle.FixedSingle;
            this.tProjektName.ForeColor = Color.Black;
            this.tProjektName.isRegDescription = "";
            this.tProjektName.Location = new Point(641, 30);
            this.tProjektName.Name = StringTable.CachedString1123();
            this.tProjektName.SelectionOnEnter = false;
            this.tProjektName.Size = new Size(80, 20);
            this.tProjektName.TabIndex = 20;
            this.tProjektName.Value = null;
            this.tProjektName.ValueAllowNullValue = false;
            this.tProjektName.ValueAllowSpace = true;
            this.tProjektName.ValueAutoJahreswechsel = false;
            this.tProjektName.ValueCurrencyChar = '€';
            this.tProjektName.ValueDescription = null;
            this.tProjektName.ValueMaxDate = new DateTime(0);
            this.tProjektName.ValueMinDate = new DateTime(0);
            this.tProjektName.ValuePlusMinus = false;
            this.tProjektName.ValueRegExKey = "";
            this.tProjektName.ValueStellenNachKomma = 0;
            this.tProjektName.ValueStellenVorKomma = 0;
            this.tProjektName.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tProjektName.WochenTag = DayOfWeek.Monday;
            // 
            // tNr
            // 
            this.tNr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tNr.BindingParameter = null;
            this.tNr.BorderColor = Color.DarkGray;
            this.tNr.BorderStyle = BorderStyle.FixedSingle;
            this.tNr.ForeColor = Color.Black;
            this.tNr.isRegDescription = StringTable.CachedString1124();
            this.tNr.Location = new Point(471, 8);
            this.tNr.Name = StringTable.CachedString1125();
            this.tNr.SelectionOnEnter = false;
            this.tNr.Size = new Size(80, 20);
            this.tNr.TabIndex = 10;
            this.tNr.Value = null;
            this.tNr.ValueAllowNullValue = false;
            this.tNr.ValueAllowSpace = true;
            this.tNr.ValueAutoJahreswechsel = false;
            this.tNr.ValueCurrencyChar = '€';
            this.tNr.ValueDescription = null;
            this.tNr.ValueMaxDate = new DateTime(0);
            this.tNr.ValueMinDate = new DateTime(0);
            this.tNr.ValuePlusMinus = false;
            this.tNr.ValueRegExKey = StringTable.CachedString1126();
            this.tNr.ValueStellenNachKomma = 0;
            this.tNr.ValueStellenVorKomma = 0;
            this.tNr.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tNr.WochenTag = DayOfWeek.Monday;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(579, 12);
            this.label2.Name = StringTable.GetText260();
            this.label2.Size = new Size(62, 13);
            this.label2.TabIndex = 136;
            this.label2.Text = StringTable.StringAt594();
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(572, 34);
            this.label3.Name = StringTable.GetText71();
            this.label3.Size = new Size(68, 13);
            this.label3.TabIndex = 134;
            this.label3.Text = "Projekt";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(420, 12);
            this.label1.Name = StringTable.GetText73();
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 134;
            this.label1.Text = StringTable.StringAt609();
            // 
            // tAdrName
            // 
            this.tAdrName.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tAdrName.BindingParameter = null;
            this.tAdrName.BorderColor = Color.DarkGray;
            this.tAdrName.BorderStyle = BorderStyle.FixedSingle;
            this.tAdrName.ForeColor = Color.Black;
            this.tAdrName.isRegDescription = "";
            this.tAdrName.Location = new Point(795, 30);
            this.tAdrName.Name = StringTable.CachedString1127();
            this.tAdrName.SelectionOnEnter = false;
            this.tAdrName.Size = new Size(80, 20);
            this.tAdrName.TabIndex = 30;
            this.tAdrName.Value = null;
            this.tAdrName.ValueAllowNullValue = false;
            this.tAdrName.ValueAllowSpace = true;
            this.tAdrName.ValueAutoJahreswechsel = false;
            this.tAdrName.ValueCurrencyChar = '€';
            this.tAdrName.ValueDescription = null;
            this.tAdrName.ValueMaxDate = new DateTime(0);
            this.tAdrName.ValueMinDate = new DateTime(0);
            this.tAdrName.ValuePlusMinus = false;
            this.tAdrName.ValueRegExKey = "";
            this.tAdrName.ValueStellenNachKomma = 0;
            this.tAdrName.ValueStellenVorKomma = 0;
            this.tAdrName.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tAdrName.WochenTag = DayOfWeek.Monday;
            // 
            // dgvProjekte
            // 
            this.dgvProjekte.AllowUserToAddRows = false;
            this.dgvProjekte.AllowUserToDeleteRows = false;
            this.dgvProjekte.AllowUserToOrderColumns = true;
            this.dgvProjekte.AlternatingRowsDefaultCellStyle = null;
            this.dgvProjekte.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dgvProjekte.BorderStyle = BorderStyle.None;
            this.dgvProjekte.ClearSelectionOnMouseDown = true;
            this.dgvProjekte.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjekte.DefaultCellStyle = null;
            this.dgvProjekte.Dock = DockStyle.Fill;
            this.dgvProjekte.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvProjekte.Location = new Point(0, 30);
            this.dgvProjekte.MultiSelect = false;
            this.dgvProjekte.Name = StringTable.CachedString1128();
            this.dgvProjekte.ReadOnly = true;
            this.dgvProjekte.RowHeadersVisible = false;
            this.dgvProjekte.RowsDefaultCellStyle = null;
            this.dgvProjekte.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dgvProjekte.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            this.dgvProjekte.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            this.dgvProjekte.SaveUserNr = 0;
            this.dgvProjekte.SaveVersion = StringTable.CachedString1129();
            this.dgvProjekte.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjekte.Size = new Size(888, 397);
            this.dgvProjekte.TabIndex = 1;
            this.dgvProjekte.TabStop = false;
            this.dgvProjekte.PrinterColumnClick += new DataGridViewCellMouseEventHandler(this.Datagrid_PrinterColumnClick);
            this.dgvProjekte.EditColumnClick += new DataGridViewCellMouseEventHandler(this.Datagrid_EditColumnClick);
            this.dgvProjekte.DeleteColumnClick += new DataGridViewCellMouseEventHandler(this.dgvProjekte_DeleteColumnClick);
            this.dgvProjekte.MouseDown += new MouseEventHandler(this.Datagrid_MouseDown);
            // 
            // pKopf
            // 
            this.pKopf.AbstandX = 4;
            this.pKopf.AbstandY = 1;
            this.pKopf.BackColor = Color.FromArgb(110, 125, 135);
            this.pKopf.Controls.Add(this.bPrint);
            this.pKopf.Controls.Add(this.panel1);
            this.pKopf.Controls.Add(this.bOK);
            this.pKopf.Controls.Add(this.bESC);
            this.pKopf.Controls.Add(this.hAllgemeine);
            this.pKopf.Controls.Add(this.bAdd);
            this.pKopf.Dock = DockStyle.Top;
            this.pKopf.ForeColor = SystemColors.Control;
            this.pKopf.HeaderText = StringTable.CachedString1130();
            this.pKopf.Location = new Point(0, 0);
            this.pKopf.Logo = null;
            this.pKopf.LogoAbstandX = 0;
            this.pKopf.LogoAbstandY = 0;
            this.pKopf.LogoAbstandZurSchrift = 2;
            this.pKopf.LogoGroesseInPt = new Size(0, 0);
            this.pKopf.Name = StringTable.GetText60();
            this.pKopf.Size = new Size(888, 30);
            this.pKopf.TabIndex = 0;
            // 
            // bPrint
            // 
            this.bPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bPrint.Cursor = Cursors.Hand;
            this.bPrint.FlatAppearance.BorderSize = 0;
            this.bPrint.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bPrint.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bPrint.FlatStyle = FlatStyle.Flat;
            this.bPrint.Image = ImageResources.printer24;
            this.bPrint.Location = new Point(671, 2);
            this.bPrint.Margin = new Padding(0);
            this.bPrint.Name = StringTable.GetText62();
            this.bPrint.Size = new Size(24, 25);
            this.bPrint.TabIndex = 133;
            this.bPrint.TabStop = false;
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new EventHandler(this.bPrint_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(64, 64, 64);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 29);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Size = new Size(888, 1);
            this.panel1.TabIndex = 132;
            // 
            // bOK
            // 
            this.bOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bOK.Cursor = Cursors.Hand;
            this.bOK.DialogResult = DialogResult.OK;
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bOK.FlatStyle = FlatStyle.Flat;
            this.bOK.Image = ImageResources.accept24;
            this.bOK.Location = new Point(831, 2);
            this.bOK.Margin = new Padding(0);
            this.bOK.Name = StringTable.GetText185();
            this.bOK.Size = new Size(25, 25);
            this.bOK.TabIndex = 131;
            this.bOK.TabStop = false;
            this.bOK.UseVisualStyleBackColor = true;
            // 
            // bESC
            // 
            this.bESC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bESC.Cursor = Cursors.Hand;
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bESC.FlatStyle = FlatStyle.Flat;
            this.bESC.Image = ImageResources.cancel24;
            this.bESC.Location = new Point(859, 2);
            this.bESC.Margin = new Padding(0);
            this.bESC.Name = StringTable.GetText64();
            this.bESC.Size = new Size(24, 25);
            this.bESC.TabIndex = 130;
            this.bESC.TabStop = false;
            this.bESC.UseVisualStyleBackColor = true;
            this.bESC.Click += new EventHandler(this.bESC_Click);
            // 
            // hAllgemeine
            // 
            this.hAllgemeine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.hAllgemeine.BackColor = Color.Transparent;
            this.hAllgemeine.Cursor = Cursors.Hand;
            this.hAllgemeine.FlatAppearance.BorderSize = 0;
            this.hAllgemeine.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.hAllgemeine.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.hAllgemeine.FlatStyle = FlatStyle.Flat;
            this.hAllgemeine.HilfeDBName = StringTable.CachedString1131();
            this.hAllgemeine.HilfeFormularGroesse = new Size(460, 520);
            this.hAllgemeine.HilfeGlobal_ReadOnly = false;
            this.hAllgemeine.HilfeKopfzeile = StringTable.CachedString1132();
            this.hAllgemeine.Location = new Point(761, 3);
            this.hAllgemeine.Name = StringTable.StringAt777();
            this.hAllgemeine.Size = new Size(24, 24);
            this.hAllgemeine.TabIndex = 127;
            this.hAllgemeine.TabStop = false;
            this.hAllgemeine.ToolTipText = null;
            this.hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bAdd.Cursor = Cursors.Hand;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.bAdd.FlatStyle = FlatStyle.Flat;
            this.bAdd.Image = ImageResources.add24;
            this.bAdd.Location = new Point(701, 2);
            this.bAdd.Margin = new Padding(0);
            this.bAdd.Name = StringTable.CachedString1002();
            this.bAdd.Size = new Size(25, 25);
            this.bAdd.TabIndex = 128;
            this.bAdd.TabStop = false;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new EventHandler(this.bAdd_Click);
            // 
            // ProjectSearchForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.RoyalBlue;
            this.ClientSize = new Size(888, 487);
            this.Controls.Add(this.dgvProjekte);
            this.Controls.Add(this.pFuss);
            this.Controls.Add(this.pKopf);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = StringTable.CachedString1133();
            this.StartPosition = FormStartPosition.Manual;
            this.Text = StringTable.GetText78();
            this.FormClosing += new FormClosingEventHandler(this.ProjectSearchForm_FormClosing);
            this.Load += new EventHandler(this.ProjectSearchForm_Load);
            this.pFuss.ResumeLayout(false);
            this.pFuss.PerformLayout();
            ((ISupportInitialize)(this.dgvProjekte)).EndInit();
            this.pKopf.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
