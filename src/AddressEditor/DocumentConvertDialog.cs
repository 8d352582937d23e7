/*
 * Converts a loaded source document into a follow-up document of a chosen target type. The
 * constructor loads the source header into DSBeleg and shows it read-only, then offers the target
 * types the user may create as radio buttons; choosing one loads that source's open positions into
 * the same dataset, and the grid edits them in place. The cell handlers keep the amount, convert
 * and close-out columns of a row consistent. On convert, the marked rows become DocumentAllocation
 * entries with the new document's ID; when the dialog then closes with OK, a stored procedure
 * updates each related document. AusVorgangsID must be set before ZielbelegTyp changes, because
 * the position query is built from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Components;
using Data;
using Grids;

using AppContext = App.Core.AppContext;

namespace AddressEditor

{


    public partial class DocumentConvertDialog : LicensedForm
    {
        /// <summary>
        /// Copied into belegarchivieren of every DocumentAllocation. It starts as true and is
        /// overwritten from chkRestMengenIgnorieren in the constructor and again when the
        /// conversion runs.
        /// </summary>
        public bool BelegKomplettArchivieren = true;

        #region Public Varibalen
        /// <summary>
        /// Type code of the document to create. 0 means no target has been chosen yet.
        /// </summary>
        public int ZielbelegTyp
        {
            get { return _zieltyp; }
            set
            {
                // Only a changed value reloads the positions, so clicking the radio button that is
                // already selected does not request the table again.
                if (value != _zieltyp)
                {
                    _zieltyp = value;
                    // Prüfen ob es Offene Positionen gibt
                    DSBeleg.GetTable(Constants.Table_VorgangPosition, this.OffeneBelegeAbrufen, false, null);
                }
            }
        }

        /// <summary>
        /// ID of the document found for the conversion. It is 0 until bWandeln_Click succeeds, and
        /// FormClosing compares it with AusVorgangsID.
        /// </summary>
        public int NeueVorgangsID
        { get; set; }

        /// <summary>
        /// Positions chosen for the conversion, one entry per marked grid row. It stays null until
        /// bWandeln_Click passes its row check.
        /// </summary>
        public List<DocumentAllocation> ImportPositionen
        { get; set; }

        #endregion

        #region Private Variablen
        /// <summary>
        /// Editable position rows of the source. The grid and all handlers read and write them
        /// through the shared DSBeleg.
        /// </summary>
        private DataTable AusPosition
        { get { return DSBeleg.Tables[Constants.Table_VorgangPosition]; } }
        /// <summary>
        /// First row of the source header table, or null when the query returned no row. FillFelder
        /// indexes it directly, so it needs a row.
        /// </summary>
        private DataRow AusVorgang
        { get { return DSBeleg.Tables[Constants.Table_Vorgang].Select().FirstOrDefault(); } }

        private int AusVorgangsID
        { get; set; }

        private BindingSource BSAusPos
        { get { return DSBeleg.GetBindingSource(Constants.Table_VorgangPosition); } }
        /// <summary>
        /// Builds the stored procedure call for the open positions, with the source ID in quotes;
        /// ID 42 gives "SP_Num_Beleg_Am_Vorgang_Offene_Positionen '42'". The target type is not
        /// part of the call.
        /// </summary>
        private string OffeneBelegeAbrufen
        { get { return string.Format("SP_Num_Beleg_Am_Vorgang_Offene_Positionen '{0}'", AusVorgangsID); } }

        /// <summary>
        /// Type code of the source, or 0 when there is no header row or the value cannot be read.
        /// </summary>
        private int AusVorgangArt
        { get { return DataRowReader.ToInt(AusVorgang, Constants.VorgangAVaArt, 0); } }
        /// <summary>
        /// Backing value for ZielbelegTyp. Assign it only through the property, otherwise the
        /// positions are not reloaded.
        /// </summary>
        private int _zieltyp
        { get; set; }

        /// <summary>
        /// Chooses which mapping FillZielBelegArten uses to turn a source type into target types.
        /// </summary>
        private bool AusVkZuEk
        { get; set; }
        /// <summary>
        /// Single dataset shared by the header fields, the position grid and the conversion.
        /// </summary>
        private CustomDataSet DSBeleg = new CustomDataSet(Constants.DS_PlanPro);
        #endregion
        #region Konstruktor
        // Für Designer
        public DocumentConvertDialog() : base() { }


        /// <summary>
        /// The steps must run in this order. The header must be loaded before FillFelder and
        /// AusVorgangArt read it, and the positions must be loaded (through the ZielbelegTyp
        /// setter) before SetGridHandler iterates over them.
        /// </summary>
        public DocumentConvertDialog(int NeuAusVorgangsID, bool pAusVkZuEk = false)
        {
            this.InitializeComponent();
            this.AusVorgangsID = NeuAusVorgangsID;
            AusVkZuEk = pAusVkZuEk;

            if (DesignTimeHelper.IsDesignMode) return;   // Nichts laden falls Desingmodus aktiv ist.

            // When the dialog is embedded as a child control rather than shown as its own window,
            // the padding is removed.
            if (!TopLevel) this.Padding = new Padding(0);

            #region Verfügbarer Datasource FILLEN
            DSBeleg.FillTable(Constants.Table_Vorgang, string.Format("SP_Num_Beleg_Mit_Vorgang '{0}'", NeuAusVorgangsID), false, null, true);
            // Quell-Data in die Felder übertragen
            this.FillFelder();

            this.FillZielBelegArten(AusVorgangArt);

            // With no target preselected in FillZielBelegArten, source type plus one (source 1
            // gives 2); the setter fetches the positions.
            if (ZielbelegTyp == 0) ZielbelegTyp = DataRowReader.ToInt(AusVorgang, Constants.VorgangAVaArt, 0) + 1;

            // Einzelpositionen
            dgvPositionen.BindDataSource(StringTable.CachedString4454(), DSBeleg.GetBindingSource(Constants.Table_VorgangPosition), false);
            SetGridHandler(dgvPositionen);

            // Takes the checkbox's initial state, checked in the designer, so the field matches it
            // even if the user never clicks.
            BelegKomplettArchivieren = chkRestMengenIgnorieren.Checked;

            AppContext.CloseWaitCircle();

            #endregion
        }

        /// <summary>
        /// Seeds each position row's close-out flags and then attaches the grid's editing handlers.
        /// It runs once, after the data binding.
        /// </summary>
        private void SetGridHandler(CustomDataGridView pDGV)
        {
            CustomDataGridView dgv = pDGV;
            BindingSource BS = dgv.DataSource as BindingSource;

            foreach (DataRow dr in DSBeleg.Tables[Constants.Table_VorgangPosition].Rows)
            {
                double VG_Mng = DataRowReader.ToDouble(dr, Constants.M_wa_Menge, 0);
                double VG_Offen = DataRowReader.ToDouble(dr, Constants.M_VG_Offen, 0);

                System.Console.WriteLine(string.Format("VG_Menge: {0} VG_Offen {1}", VG_Mng, VG_Offen));
                // A row is pre-marked when the amount to convert equals a positive open amount, or
                // when the row is a text position. For example, 5 and 5 gives true; 3 and 5 gives
                // false; 0 and 0 gives false.
                bool restmenge = (VG_Mng == VG_Offen && VG_Offen > 0) ||
                    DataRowReader.ToString(dr, Constants.VorgangsPosition_Typ, Constants.cBlankString) == Constants.ElektVorgPos_Typ_Text;

                dr.SetField<bool>(Constants.M_abschliessen, restmenge);
                dr.SetField<bool>(StringTable.CachedString3551(), restmenge);
            }

            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            // BeginInvoke postpones the caret reset until the grid has finished showing the
            // editor, so it clears any text selection made while the editor was shown.
            dgv.EditingControlShowing +=
                (object sender, DataGridViewEditingControlShowingEventArgs e) =>
                {
                    var tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.BeginInvoke(new Action(() =>
                        {
                            var caret = tb.SelectionStart;
                            tb.SelectionLength = 0; // <-- sofort aufheben
                            tb.SelectionStart = caret;
                        }));
                    }
                };

            // Commits check box and combo box cells as soon as they change, so CellValueChanged
            // fires on the click instead of only when the cell is left.
            dgv.CurrentCellDirtyStateChanged += (object sender, EventArgs e) =>
            {
                // Sobald Checkbox oder Combobox aktiv wird → Wert committen
                if (dgv.CurrentCell is DataGridViewCheckBoxCell || dgv.CurrentCell is DataGridViewComboBoxCell)
                {
                    if (dgv.IsCurrentCellDirty)
                        dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };

            // Header row events (index -1) are ignored. EndEdit pushes the edited value from the
            // binding source into the DataRow, and any exception is swallowed.
            dgv.CellValueChanged += (object sender, DataGridViewCellEventArgs e) =>
            {
                if (e.RowIndex < 0) return;
                try
                {
                    DataRow o = (dgv.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
                    if (o == null) return;
                    string NeuProperty = dgv.Columns[e.ColumnIndex].DataPropertyName;

                    BS.EndEdit();
                }
                catch (System.Exception EE1) { }

            };

            dgvPositionen.CellContentClick += new DataGridViewCellEventHandler(GRIDTElektVW_CellContentClick);
        }

        #region SetGrid

        /// <summary>
        /// Seeds the rows the same way SetGridHandler does, but wires the named handlers below
        /// instead of inline lambdas.
        /// </summary>
        private void SetGrid()
        {
            foreach (DataRow dr in DSBeleg.Tables[Constants.Table_VorgangPosition].Rows)
            {
                double VG_Mng = DataRowReader.ToDouble(dr, Constants.M_wa_Menge, 0);
                double VG_Offen = DataRowReader.ToDouble(dr, Constants.M_VG_Offen, 0);

                System.Console.WriteLine(string.Format("VG_Menge: {0} VG_Offen {1}", VG_Mng, VG_Offen));
                bool restmenge = (VG_Mng == VG_Offen && VG_Offen > 0) ||
                    DataRowReader.ToString(dr, Constants.VorgangsPosition_Typ, Constants.cBlankString) == Constants.ElektVorgPos_Typ_Text;

                dr.SetField<bool>(Constants.M_abschliessen, restmenge);
                dr.SetField<bool>(StringTable.CachedString3551(), restmenge);
            }

            dgvPositionen.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvProtokollPos_EditingControlShowing);
            dgvPositionen.CellContentClick += new DataGridViewCellEventHandler(GRIDTElektVW_CellContentClick);

            dgvPositionen.CellValueChanged += new DataGridViewCellEventHandler(dgvProtokollPos_CellValueChanged);
            dgvPositionen.CurrentCellDirtyStateChanged += new EventHandler(dataGridView1_CurrentCellDirtyStateChanged);

        }
        /// <summary>
        /// Commits clicks on the convert and close-out check box columns immediately, so the
        /// dependent columns are recalculated by the value-changed handler.
        /// </summary>
        private void GRIDTElektVW_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            DataGridViewCell ce = dgvPositionen.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (dgvPositionen.Columns[e.ColumnIndex].Name == Constants.ElektVorgPos_Wandeln
                || dgvPositionen.Columns[e.ColumnIndex].Name == Constants.M_abschliessen
                )
            {
                dgvPositionen.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Acts only when the current column's DataPropertyName is "Menge".
        /// </summary>
        private void dgvProtokollPos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvPositionen.Columns[dgvPositionen.CurrentCell.ColumnIndex].DataPropertyName == "Menge")
            {
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    tb.SelectionLength = 0;       // hebt die Markierung auf
                    tb.SelectionStart = tb.Text.Length; // optionales zusätzliches Safety, falls SelectAll aktiv ist
                    // The grid reuses its editing TextBox across cells, so removing the handler
                    // before adding it keeps a single KeyPress subscription.
                    tb.KeyPress -= tb_KeyPress;
                    tb.KeyPress += tb_KeyPress;
                }
            }
        }

        /// <summary>
        /// Repaints the whole grid on every key pressed in the editor.
        /// </summary>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            dgvPositionen.Refresh();
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvPositionen.IsCurrentCellDirty)
            {   // Now commit the changes
                dgvPositionen.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Keeps the amount, convert and close-out columns of a row consistent. The handler
        /// unsubscribes itself because its own SetField calls change bound cells and would
        /// otherwise re-enter it. The finally block subscribes it again, also after the early
        /// return or an exception.
        /// </summary>
        private void dgvProtokollPos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            dgvPositionen.CellValueChanged -= new DataGridViewCellEventHandler(dgvProtokollPos_CellValueChanged);
            try
            {

                DataRow o = (dgvPositionen.Rows[e.RowIndex].DataBoundItem as DataRowView).Row;
                if (o == null) return;
                string NeuProperty = dgvPositionen.Columns[e.ColumnIndex].DataPropertyName;
                // Both values are read before any write. The amount case below therefore decides
                // on the value as entered, not on the clamped one.
                double MengeWandeln = DataRowReader.ToDouble(o, Constants.M_wa_Menge, 0);
                double MengeOffen = DataRowReader.ToDouble(o, Constants.M_VG_Offen, 0);

                switch (NeuProperty)
                {
                    case string p when p == Constants.M_wa_Menge:
                        #region Spalte wa_Menge
                        // Clamps the amount to the open quantity. With 5 open, an entry of 8 is
                        // stored as 5, but the flags below still use 8: close-out is true and
                        // convert is true. An entry of 3 gives close-out false and convert true;
                        // an entry of 0 gives convert false.
                        if (MengeWandeln > MengeOffen) o.SetField<double>(Constants.M_wa_Menge, MengeOffen);

                        dgvPositionen.CommitEdit(DataGridViewDataErrorContexts.Commit);

                        o.SetField<bool>(Constants.M_abschliessen, MengeWandeln >= MengeOffen);
                        o.SetField<bool>(Constants.ElektVorgPos_Wandeln, MengeWandeln > 0);
                        break;
                    #endregion

                    case string p when p == Constants.ElektVorgPos_Wandeln:
                        #region Spalte wandeln / Boolean
                        // A value that cannot be read counts as checked. Unchecking sets the
                        // amount to 0 and clears close-out; checking sets the amount to the full
                        // open quantity and marks the row closed out.
                        if (!DataRowReader.ToBoolean(o, Constants.ElektVorgPos_Wandeln, true))
                        {
                            o.SetField<int>(Constants.M_wa_Menge, 0);
                            o.SetField<bool>(Constants.M_abschliessen, false);
                        }
                        else
                        {
                            o.SetField<double>(Constants.M_wa_Menge, MengeOffen);
                            o.SetField<bool>(Constants.M_abschliessen, true);
                        }
                        break;
                    #endregion

                    case string p when p == Constants.M_abschliessen:
                        #region Spalte Status / Boolean
                        // A row with nothing open cannot be closed out. Otherwise the checkbox is
                        // checked only when no position matches ElektVorgPos_OffenFilter.
                        if (MengeOffen == 0)
                        {
                            o.SetField<bool>(Constants.M_abschliessen, false);
                        }
                        else chkRestMengenIgnorieren.Checked = AusPosition.Select(Constants.ElektVorgPos_OffenFilter).Length == 0;

                        break;
                        #endregion
                }

                // Refreshes the current row in the grid so it shows the values the switch wrote.
                BSAusPos.ResetCurrentItem();

            }
            catch (System.Exception EE1) { }
            finally
            {
                dgvPositionen.CellValueChanged += new DataGridViewCellEventHandler(dgvProtokollPos_CellValueChanged);

            }
        }
        #endregion
        #endregion
        // END: Konstruktore ---------------------------
        #region FillDatenInFelder
        private void FillFelder()
        {

            // Fixe Felder
            tMatchCode.Text = AusVorgang[Constants.add_MatchCode].ToString();
            // Every field except the date and the remark indexes the header row directly. A
            // missing row or column throws here instead of falling back to a default.
            tVorbelegNr.Text = AusVorgang[Constants.K_A_Nr].ToString();
            // A date that cannot be read falls back to the default DateTime and is shown in the
            // short date format.
            tVorbelegDatum.Value = DataRowReader.ToDateTime(AusVorgang, Constants.FKTVari_Auftragsdatum, new DateTime()).ToShortDateString();
            tAdrNr.Text = AusVorgang[Constants.VG_M_Adr_Nr_Rg].ToString();
            tVorbelegArt.Text = AusVorgangArt.ToString();
            tAdrName1.Text = AusVorgang[Constants.M_AdresseName1].ToString();
            tAdrName2.Text = AusVorgang[Constants.VG_M_Lief_Name2].ToString();
            tAdrName3.Text = AusVorgang[Constants.VG_M_Lief_Name3].ToString();
            tAuftragsNr.Text = AusVorgang[Constants.VG_M_Auftrag_Nr].ToString();
            tProjektID.Text = AusVorgang[Constants.FKTVari_ProjektID].ToString();
            tBemerkung.Text = DataRowReader.ToString(AusVorgang, Constants.KundenKopf_Bemerkung, Constants.cBlankString);

        }
        #endregion
        #region Zielbelege in Flow eintragen
        // Zielbelege in Flow eintragen
        private void FillZielBelegArten(int pVon)
        {
            // Collects target type names in one string; the entry that starts with cFormatSingle
            // becomes the preselected target.
            string zb = Constants.cBlankString;

            // Purchase mapping: source types 1 to 4 lead to target codes 11 and up.
            if (AusVkZuEk)
            {
                switch (pVon)
                {
                    case 1:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(11) + Constants.FormatA + DocumentTypeTable.GetNameByCode(12);
                        break;
                    case 2:
                        // With the setting off, the string does not start with cFormatSingle, so
                        // no preselection comes from that prefix.
                        zb = !Setting.AuftragzuEKWandelnInAnfragestarten ?
                        DocumentTypeTable.GetNameByCode(11) + StringTable.CachedString4458() + DocumentTypeTable.GetNameByCode(12) :
                        Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(11) + Constants.FormatA + DocumentTypeTable.GetNameByCode(12);
                        break;
                    case 3:
                    case 4:
                        zb = DocumentTypeTable.GetNameByCode(11) + StringTable.CachedString4458() + DocumentTypeTable.GetNameByCode(12) +
                            Constants.FormatA + DocumentTypeTable.GetNameByCode(13) + Constants.FormatA + DocumentTypeTable.GetNameByCode(14);
                        break;
                }
            }
            else
            {
                // Standard mapping: each source type offers only the types after it. Source 1
                // offers 2, 3 and 4, source 13 offers only 14, and source 4 leads to 5.
                switch (pVon)
                {
                    case 1:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(2) + Constants.FormatA + DocumentTypeTable.GetNameByCode(3)
                                                    + Constants.FormatA + DocumentTypeTable.GetNameByCode(4);
                        break;
                    case 2:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(3) + Constants.FormatA + DocumentTypeTable.GetNameByCode(4);
                        break;
                    case 3:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(4);
                        break;
                    case 4:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(5);
                        break;
                    case 11:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(12) + Constants.FormatA + DocumentTypeTable.GetNameByCode(13)
                                                    + Constants.FormatA + DocumentTypeTable.GetNameByCode(14);
                        break;
                    case 12:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(13) + Constants.FormatA + DocumentTypeTable.GetNameByCode(14);
                        break;
                    case 13:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(14);
                        break;
                    case 14:
                        zb = Constants.cFormatSingle + DocumentTypeTable.GetNameByCode(15);
                        break;
                }
            }
            // The string is split into single entries; each entry yields at most one radio button.
            string[] TypenList = zb.Split('|');

            foreach (string ze in TypenList)
            {
                string ziel = ze.Replace(Constants.cFormatSingle, Constants.cBlankString);  // Die Formatierung Single, Multi, abschneiden
                // The display name is turned back into a type code, which is used for the access
                // check and the control name.
                int zTyp = DocumentTypeTable.GetCodeByName(ziel);
                AccessView an = AccessControl2.GetModuleAccess(zTyp);
                // Types the user may not create are reported and skipped, so they never appear as
                // a choice.
                if (!an.Anlegen)
                {
                    Toast.Show(Strings.FehlerInBelegClass + ziel + Strings.FehlerUnterstützt,
                        StringTable.CachedString4461(), Color.DarkOrange, 5000);
                    continue;
                }
                flowZielBelegTyp.Controls.Add(new RadioButton()
                {
                    Name = Constants.RBZIEL + zTyp.ToString(),
                    TabStop = false,
                    Cursor = Cursors.Hand,
                    Font = new Font(Constants.StandardFont, 9.75F),
                    Text = DocumentTypeTable.GetNameByCode(zTyp),
                    Width = flowZielBelegTyp.ClientSize.Width - 20
                });
                // The button is found again by its name "RBZIEL" plus the code, to set its checked
                // state and click handler.
                RadioButton x = flowZielBelegTyp.Controls.Find(Constants.RBZIEL + zTyp.ToString(), false).FirstOrDefault() as RadioButton;
                if (ze.StartsWith(Constants.cFormatSingle))
                {
                    // Erster Eintrag, der ausgewählt sein soll
                    x.Checked = true;
                    // Setting the target here loads the open positions before the constructor
                    // binds the grid.
                    ZielbelegTyp = zTyp;
                }

                x.Click += new EventHandler(sender_Click);
            }
            // With no creatable target the dialog closes as soon as it loads, so ShowDialog
            // returns Cancel; closing here in the constructor would dispose the form.
            if (flowZielBelegTyp.Controls.Count == 0)
            {   // Falls es keine Zuordnung gibt. Prozess hier abbrechen.
                Toast.Show(Strings.Kein_Zielbeleg, StringTable.CachedString4464(), null, 5000);
                // Closing in the Load event ends the dialog as soon as it opens.
                this.Load += (sender, e) => this.Close();
            }
        }
        /// <summary>
        /// Maps the radio button's text back to a code; a different code reloads the positions. The
        /// hint is shown when the target skips at least one type: with source 2, target 4 shows it
        /// (3 &lt; 4), while target 3 does not (3 &lt; 3 is false).
        /// </summary>
        private void sender_Click(object sender, EventArgs e)
        {
            ZielbelegTyp = DocumentTypeTable.GetCodeByName((sender as RadioButton).Text);
            lblArchivieren.Visible = AusVorgangArt + 1 < ZielbelegTyp;
        }

        private void bESC_Click(object sender, EventArgs e) { Close(); }
        #endregion

        /// <summary>
        /// Requires at least one row matching the selection filter, then builds ImportPositionen
        /// from those rows and closes. The button's DialogResult OK stays unless an exception sets
        /// it to Cancel, in which case FormClosing updates no status.
        /// </summary>
        private void bWandeln_Click(object sender, EventArgs e)
        {
            if (AusPosition.Select(StringTable.CachedString3672()).Length == 0)
            {   // Es muss mindestens eine Pos-Übernahme gewählt sein
                Toast.Show(Strings.Status_Msg_VGTelektVW, StringTable.CachedString4466(), null, 5000);
                // The button's DialogResult OK would close the dialog anyway.
                DialogResult = DialogResult.None;
                return;
            }
            AppContext.ShowWaitCircle();

            try
            {
                // The checkbox is read again because the user or the close-out handlers may have
                // changed it since the constructor ran.
                BelegKomplettArchivieren = chkRestMengenIgnorieren.Checked;

                DataRow drNeuBeleg = DocumentService.FindDocumentRow(AusVorgangsID, ZielbelegTyp);
                // Reads the new document's ID from the row FindDocumentRow returns for the source
                // and target type; 0 when the value is missing.
                NeueVorgangsID = DataRowReader.ToInt(drNeuBeleg, Constants.FKVariGen_VorgangsID, 0);

                // Alle weiteren Positionen einzeln hinzufügen
                ImportPositionen = new List<DocumentAllocation>();

                foreach (DataRow dr in AusPosition.Select(StringTable.CachedString3672()))
                {
                    // Both id and aus_id are taken from the source position ID. Amounts are
                    // narrowed from double to float.
                    ImportPositionen.Add(
                        new DocumentAllocation
                        {
                            VorgangsID = NeueVorgangsID,
                            id = DataRowReader.ToInt(dr, Constants.VorgangsPos_ID, 0),
                            aus_id = DataRowReader.ToInt(dr, Constants.VorgangsPos_ID, 0),
                            gruppen_id = DataRowReader.ToInt(dr, Constants.M_Gruppen_ID, 0),
                            Menge = (float)DataRowReader.ToDouble(dr, Constants.M_wa_Menge, 0),
                            Offen = (float)DataRowReader.ToDouble(dr, Constants.M_VG_Offen, 0),
                            MengeBasis = (float)DataRowReader.ToDouble(dr, Constants.ElKtVorgPos_Originalmenge, 0),
                            ausVorgangsArtCode = DataRowReader.ToInt(dr, Constants.VorgangAVaArt, 0),
                            ausVorgangsID = DataRowReader.ToInt(dr, Constants.FKVariGen_VorgangsID, 0),
                            ausVorgangsNr = DataRowReader.ToString(dr, Constants.ElktVorgPos_VgNr, Constants.cBlankString),    // Nr. des AusVorganges
                            ausVorgangsArt = DataRowReader.ToString(dr, Constants.ElktVorgPos_VGArt, Constants.cBlankString),        // Name der AuftragsArt, Bezeichnung Angebot, Auftrag etc.
                            ArtikelNr = DataRowReader.ToString(dr, Constants.M_ArtikelNr, Constants.cBlankString),           // Artikelnummer / PLS-Artikel
                            Artikeltext = DataRowReader.ToString(dr, Constants.A_A_Text, Constants.cBlankString),          // ArtikelnummerText
                            AuftragsID = DataRowReader.ToInt(dr, Constants.Auftrags_ID, 0),
                            AuftragsNr = DataRowReader.ToString(dr, Constants.VG_M_Auftrag_Nr, Constants.cBlankString),
                            wandeln = DataRowReader.ToBoolean(dr, Constants.ElektVorgPos_Wandeln, true),
                            abschliessen = DataRowReader.ToBoolean(dr, Constants.M_abschliessen, true),
                            belegarchivieren = BelegKomplettArchivieren

                        }
                        );
                }
            }
            catch (Exception EW)
            {
                // Reports the error and sets the result to Cancel, so FormClosing leaves the
                // statuses unchanged.
                AppContext.HandleError(EW, Constants.MsgCreateBelegFLOW, true);
                DialogResult = DialogResult.Cancel;
            }
            finally
            {
                AppContext.CloseWaitCircle();
            }
            // Also runs after a caught exception, so the dialog closes in either case.
            Close();

        }
        /// <summary>
        /// Only an OK close with a new ID greater than the source ID triggers the update. A
        /// NeueVorgangsID of 0 or below the source ID skips it.
        /// </summary>
        private void DocumentConversionForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && NeueVorgangsID > AusVorgangsID)
            {   // Jetzt den Status aktualisieren
                DataRow[] dr = AppSettings.Sql.QuerySQL(
                    string.Format("SP_Num_Beleg_Aus_Vorgang_Vorgaenge '{0}'", AusVorgangsID), Constants.DS_Plan_R).Select();

                // Calls the update procedure once per related document, passing the new ID and
                // that row's FKBeleg_ID.
                foreach (DataRow dAusZeile in dr)
                {
                    AppSettings.Sql.UpdateSQL(string.Format("exec SP_AktualisiereAufträge {0}, {1}", NeueVorgangsID,
                        DataRowReader.ToInt(dAusZeile, Constants.FKBeleg_ID, 0)), false);
                }
            }
        }

        /// <summary>
        /// Marks every position that matches ElektVorgPosAll_OffenFilter as closed out and checks
        /// the remaining-quantity box to match. These rows are written directly, without the
        /// value-changed handler's checks.
        /// </summary>
        private void animatedUnderlineButton1_Click(object sender, EventArgs e)
        {
            foreach (DataRow dr1 in AusPosition.Select(Constants.ElektVorgPosAll_OffenFilter))
                dr1[Constants.M_abschliessen] = 1;

            chkRestMengenIgnorieren.Checked = true;

        }
    }

}
