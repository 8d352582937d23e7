/*
 * A WinForms user control for editing the line items of one document. A grid lists the rows of the
 * document's PositionenTable, and a detail panel under it edits the current row. SetDocument must
 * run first: it binds the grid and fields, attaches the handlers that follow the current row and
 * makes the first row current. Choosing an article, through the search box or the search dialog,
 * runs FillCurrentDestination, which loads the article row from the database into the current
 * position and then moves focus on. Handlers share Document, its PositionBS binding source and its
 * current row, and they also reorder rows, toggle a status flag, and set the tax, discount and
 * customer price.
 */
using AddressEditor;
using App;
using App.Controls;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Components;
using Data;
using Grids;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Document = AddressEditor.VoucherDocument;
using PositionTable = App.Archiving.PositionTable;
using ErrorDialog = App.ErrorDialog;

namespace App.Core
{
    /// <summary> 
    /// Eine schnöde Liste mit allen Positionen des Vorgangs 
    /// </summary> 
    public class PositionEditor : UserControl
    {
        #region variable deklaration

        /// <summary>
        /// The document being edited, set only by SetDocument; many handlers read it or its current
        /// row without a null check, so they need SetDocument to have run.
        /// </summary>
        public Document Document;
        /// <summary>
        /// Text of the Gv cell in the history row last clicked, kept for the clipboard menu item.
        /// </summary>
        private string dgvHistoryCurrentCellArtikelText;
        /// <summary>
        /// The remark label's text as it was right after InitializeComponent; the double-click and
        /// click handlers use it as the base text of that label.
        /// </summary>
        private string Artikelstammbemerkung;

        /// <summary>
        /// Detail editor bound to the text, RTF and UseRTF columns of the current position;
        /// getDataBeTrrArtikelDefaultDataIntoRow reassigns this field from the result of
        /// SetRichOrPlainText.
        /// </summary>
        private RichTextEditor tPosBez;
        private CustomDataGridView dgvHistory;
        private ValueTextBox tPosNr;
        private Label label4;
        private UnderlineLabel lrrArtikel;
        private Label label20;
        private UnderlineLabel lrrMenge;
        private UnderlineLabel lrrEinheit;
        private UnderlineLabel lrrPreisnetto;
        private UnderlineLabel lrrMwSt;
        private UnderlineLabel lrrRabatt;
        private StyledComboBox trrMwSt;
        private StyledComboBox trrEinheit;
        private Label trrGesamtBrutto;
        private Label trrPreisGesamt;
        private ValueTextBox trrRabatt;
        private ValueTextBox trrPreisNetto;
        private ValueTextBox trrMenge;
        private StyledTabControl tabArtikelPosition;
        private Panel tabAllgemein;
        private Panel LinieMitte;
        private Label trrPreisBrutto;
        private Label lrrBrutto;
        /// <summary>
        /// Import button shown only when UpdateImportButton finds matching source records; it
        /// shares its click handler with pbBEL.
        /// </summary>
        private Button pbLS;
        private Button pbBEL;
        private HelpButton hAllgemeine;
        private Panel pFussPanel;
        private Panel pFussMenue;
        private Button bNewArtikel;
        private Button bNewTextPos;
        private Label label1;
        private ValueTextBox cbPosType;
        private Label lHilfe;
        /// <summary>
        /// The two row-move buttons start hidden; PositionNachvorneNachhinten_Click shows each one
        /// by the place of the current row in the list.
        /// </summary>
        private Button bRowDown;
        private Button bRowUp;
        private Panel panel1;
        /// <summary>
        /// Article search box: when the user confirms an entry or picks from its list, the article
        /// is loaded into the current position, and its Enabled state decides whether the price and
        /// quantity fields can be edited.
        /// </summary>
        private SearchTextBox trrArtikel;
        private ValueTextBox tDispodatum;
        private HelpLabel lDispo;
        private Panel PanelTextPosition;
        private Label label5;
        private Label label2;
        private ValueTextBox textposPos;
        private Panel panel4;
        private RichTextEditor textposBez;
        private Label label3;
        private HelpLabel lrrPreiseB;
        private HelpLabel lrrPreisen;
        private GridContextMenu cmDGV;
        private ToolStripMenuItem miPositionsstatusSetzen;
        private HelpLabel lLagerKz;
        private StyledComboBox cbLagerKz;
        private GridContextMenu cmDGVHistory;
        private ToolStripMenuItem miKopieren;
        private RichTextEditor tHistoryBez;
        private Label bArtikelBemerkung;
        /// <summary>
        /// Read-only RTF box that shows the article remark of the current row; it stays hidden
        /// until the remark label is clicked.
        /// </summary>
        private RichTextEditor rtfBemerkung;
        /// <summary>
        /// Public so that code outside can reach the grid; rows are bound to Document.PositionBS by
        /// SetDocument.
        /// </summary>
        public CustomDataGridView dgvPosition;
        private ValueTextBox trrZusatzNr;
        private Label lblZusatzNr;
        private ToolStripMenuItem cmenuDelete;
        private Panel pnlHistory;
        private Panel PositionPanel;
        private ValueTextBox trrRabattPreis;
        /// <summary>
        /// Starts hidden; SetDocument shows it depending on the document type, two settings and an
        /// access right.
        /// </summary>
        private UnderlineButton btnAbweichKundenPreis;
        private Label lMwstGrund;
        private ValueTextBox tMwstGrund;
        private Button btnMwstStd;
        private Button btnRTFStyle;
        private DataGridViewTextBoxColumn VorgangsNr;
        private DataGridViewTextBoxColumn Datum;
        private DataGridViewTextBoxColumn Menge;
        private DataGridViewTextBoxColumn Artikeltext;
        private DataGridViewTextBoxColumn Rabatt;
        private DataGridViewTextBoxColumn PreisRabatt;
        private DataGridViewTextBoxColumn Preis;
        private ValueTextBox trrFaktorMenge;
        private UnderlineLabel animatedUnderlineLabel1;
        private DataGridViewTextBoxColumn vPosition;
        private DataGridViewTextBoxColumn vPositionTyp;
        private DataGridViewTextBoxColumn vArtikelNr;
        private DataGridViewTextBoxColumn vArtikeltext;
        private DataGridViewTextBoxColumn vMenge;
        private DataGridViewTextBoxColumn vEinheit;
        private DataGridViewTextBoxColumn vMwstSchl;
        private DataGridViewTextBoxColumn vpMwstId;
        private DataGridViewTextBoxColumn vPreis;
        private DataGridViewTextBoxColumn EinzelPreis;
        private DataGridViewTextBoxColumn EndpreisBrutto;
        private DataGridViewTextBoxColumn vRabatt;
        private DataGridViewTextBoxColumn vdispodatum;
        private ImageActionColumn DeleteCell;

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Ctor_Dispose

        /// <summary>
        /// Builds the control; the work after the try block runs only outside the designer.
        /// </summary>
        public PositionEditor()
        {
            try
            {
                // InitializeComponent comes first because all later steps use the controls it
                // creates.
                InitializeComponent();
                // In the designer there is no data to load, so the runtime setup below is skipped.
                if (DesignMode)
                {
                    return;
                }
            }
            catch
            {
                // Errors from building the layout are swallowed only in design mode, so the
                // designer can still open; at run time they are rethrown.
                if (DesignMode) return;
                throw;
            }

            // Saves the designer text of the remark label before any handler changes it, so the
            // label can be rebuilt later from this base.
            Artikelstammbemerkung = bArtikelBemerkung.Text;
            trrArtikel.LoadAutoCompleteList();
            // Both description editors start from the same default font taken from the settings.
            textposBez.FontDefaultStyle = tPosBez.FontDefaultStyle = Setting.DefaultRtfFont;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Belegimport

        /// <summary>
        /// Counts the source records that can be imported for this document's transaction type and
        /// address code, shows the pbLS button only when the count is above zero, and returns the
        /// count; a count of 0 hides it.
        /// </summary>
        public int UpdateImportButton()
        {
            int count = AppSettings.Sql.QueryScalar<int>(string.Format(StringTable.GetString1540(), Document.VorgangsArtCode, Document.AdressCode), null);
            pbLS.Visible = count > 0;
            return count;
        }

        /// <summary>
        /// Shared by pbLS and pbBEL; the copy form is told whether pbLS was the sender.
        /// </summary>
        private void ImportPositions_Click(object sender, EventArgs e)
        {
            var copyForm = new DocumentCopyForm(this, sender == pbLS);
            if (DialogResult.OK == copyForm.ShowDialog())
            {
                // Each chosen allocation is added unless the table already has a row whose
                // gruppen_id matches, in which case a toast is shown and that allocation is
                // skipped; the others are still added.
                foreach (DocumentAllocation allocation in copyForm.ImportPosition)
                {
                    if (Document.PositionenTable.Select(string.Format(StringTable.GetString1541(), allocation.gruppen_id)).Count() > 0)
                        Toast.Show(StringTable.GetString1542(), StringTable.GetString1543(), null, 5000);
                    else
                        Document.PositionenTable.AddPositionFromSource(allocation);
                }
            }
            // The form is disposed whether the dialog ended with OK or not.
            copyForm.Dispose();
        }

        #endregion

        #region neue Methoden

        /// <summary>
        /// Attaches the control to a document: stores it, binds the grid and fields, wires the
        /// row-change events and sets up the first row. Call it before any other member that reads
        /// Document.
        /// </summary>
        public void SetDocument(Document document)
        {
            Document = document;

            if (document.FibubelegArt)
                dgvPosition.ContextMenu = null;

            // The customer-price button is shown for a purchase document while
            // UpdateEinkaufAdressPreiseVermeiden is off, for a sales document while
            // UpdateVerkaufAdressPreiseVermeiden is off, or whenever
            // KundenpreiseSpeichern.Akzeptieren is false.
            if (!((!document.Einkaufsbeleg || Setting.UpdateEinkaufAdressPreiseVermeiden) &&
                  (!document.Verkaufsbeleg || Setting.UpdateVerkaufAdressPreiseVermeiden)) || !AccessControl2.KundenpreiseSpeichern.Akzeptieren)
            {
                btnAbweichKundenPreis.Visible = true;
            }

            // The grid is bound before SetBindings so that both work on the same PositionBS.
            dgvPosition.BindDataSource(StringTable.aW(), Document.PositionBS, true);

            SetBindings();

            UpdateImportButton();

            // In gross price mode the net price label becomes a clickable link that converts the
            // entered value from gross to net (see Berechne_Preis_Beduetung).
            if (Setting.PreisBruttoRechnen)
            {
                lrrPreisnetto.ForeColor = ThemeHelper.ButtonFunktion;
                lrrPreisnetto.UnderlineHeight = 2;
                lrrPreisnetto.Click += Berechne_Preis_Beduetung;
            }

            // The price check runs on a new thread, but NewRow_PriceCalculation hands the actual
            // work back to the UI thread through Invoke.
            new Thread(NewRow_PriceCalculation).Start();

            // These handlers are attached only here, so nothing reacts to row or column changes
            // until a document is set.
            document.PositionBS.PositionChanged += Position_CurrentChanged;
            document.PositionenTable.ColumnChanged += PositionenTable_ColumnChanged;

            trrArtikel.Enter += TrrArtikel_Enter;

            // The storage-marker field is hidden at the start and again whenever an article is
            // loaded.
            lLagerKz.Visible = cbLagerKz.Visible = cbLagerKz.Enabled = false;

            // With rows present the first one is selected; with an empty table the description
            // editor is cleared to StringTable.c().
            if (dgvPosition.Rows.Count > 0)
                dgvPosition.Rows[0].Selected = true;
            else DataExtensions.SetRichOrPlainText(tPosBez, StringTable.c());

            // Sets the visibility of the up and down buttons for the row that GetSingleRow
            // returns.
            PositionNachvorneNachhinten_Click(VariableFactory.GetSingleRow(document.PositionenTable, StringTable.c()));
        }

        private void Position_positionChanged(object sender, ListChangedEventArgs e)
        {
            dgvPosition.Refresh();
        }

        /// <summary> 
        /// Tritt auf, wenn eine Zelle im PositionenTable geändert wird.
        /// </summary> 
        private void PositionenTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Keeps the UseRTF flag of both description editors equal to the bool column of the
            // changed row, so each editor shows rich or plain text the way the row is stored.
            if (e.Column.ColumnName == StringTable.GetString1544())
            {
                textposBez.UseRTF = tPosBez.UseRTF = e.Row.Field<bool>(StringTable.GetString1544());
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one Leave subscription, however
        /// often the field is entered.
        /// </summary>
        private void TrrArtikel_Enter(object sender, EventArgs e)
        {
            trrArtikel.Leave -= Position_ArtikelTextbox_Leave;
            trrArtikel.Leave += Position_ArtikelTextbox_Leave;
        }

        /// <summary>
        /// One-shot Leave handler: it unsubscribes itself at once, then keeps focus in the article
        /// field while the selected row has no value in the StringTable.Bf() column.
        /// </summary>
        private void Position_ArtikelTextbox_Leave(object sender, EventArgs e)
        {
            trrArtikel.Leave -= Position_ArtikelTextbox_Leave;

            // Leaving toward the second tab (index 1) of the parent's parent TabControl is allowed
            // without a check.
            if ((Parent.Parent as TabControl).SelectedIndex == 1)
                return;

            if (dgvPosition.SelectedRows.Count == 0)
                return;

            var rowView = dgvPosition.SelectedRows[0]?.DataBoundItem as DataRowView;
            if (rowView == null) return;
            // A DBNull value in the StringTable.Bf() column means the row has no article yet, so
            // focus goes back to the search box.
            if (rowView[StringTable.Bf()] == DBNull.Value)
            {
                trrArtikel.Select();
            }
        }

        /// <summary>
        /// Cancels validation while the current row has no StringTable.Bf() value or the article
        /// box is blank; it does nothing in design mode or while a TabControl holds focus.
        /// </summary>
        private void Position_CellValidating(object sender, CancelEventArgs e)
        {
            if (DesignMode) return;

            var Focus = this.ActiveControl;
            if (Focus is TabControl) return;

            var rowView = dgvPosition.CurrentRow?.DataBoundItem as DataRowView;
            if (rowView != null)
                if ((rowView[StringTable.Bf()] == DBNull.Value) || string.IsNullOrWhiteSpace(trrArtikel.Text))
                    e.Cancel = true;
        }

        /// <summary>
        /// Routes a mouse press in the position grid: a press in the delete column deletes the row
        /// under the pointer, any other cell loads the price history for that row's article or
        /// focuses the article field when it has none.
        /// </summary>
        private void dgvPosition_OnMouseDown(object sender, MouseEventArgs e)
        {
            var hitTestInfo = dgvPosition.HitTest(e.X, e.Y);

            // A negative row index means the press hit a header or the empty area, so nothing
            // happens.
            if (hitTestInfo.RowIndex < 0)
                return;

            DataRow selecetedRow = null;

            if (dgvPosition.SelectedRows.Count < 0)
                return;

            selecetedRow = ((dgvPosition.Rows[hitTestInfo.RowIndex]).DataBoundItem as DataRowView).Row;

            // A press on the delete column removes the row and stops here, so no history is loaded
            // for a row that is gone.
            if (dgvPosition.Columns[hitTestInfo.ColumnIndex].Name == StringTable.fW())
            {
                Delete_Pösition(selecetedRow);
                return;
            }

            var artikelNr = DataRowReader.GetValue(selecetedRow, StringTable.Bf(), 0);
            if (artikelNr > 0)
                PositionHistorie(artikelNr);
            else
                trrArtikel.Select();
        }

        /// <summary>
        /// Runs when PositionBS moves to another row: it reloads the price history, sets which
        /// detail fields can be edited, refreshes the remark label and updates the move buttons.
        /// </summary>
        private void Position_CurrentChanged(object sender, EventArgs e)
        {
            // PositionBS has no current item when the list is empty, so there is nothing to show.
            if (Document.PositionBS.Current == null) return;
            var row = ((DataRowView)Document.PositionBS.Current).Row;

            var artikelNr = DataRowReader.GetValue(row, StringTable.Bf(), 0);
            if (artikelNr > 0)
                PositionHistorie(artikelNr);

            // The detail fields are editable only when the row's type column holds the
            // GetString1545 value, which is the value AddNewRow writes for non-text rows.
            bool p = row.Field<string>(StringTable.bA()) == StringTable.GetString1545();
            VerkaufBearbeitenHinzufügenLöschenAllgemeineMenüShowWennImportiert(p);

            rtfBemerkung.Rtf = row[StringTable.GS()].ToString();

            // An empty or whitespace-only remark selects the first label text and any other remark
            // selects the second; the remark box itself stays hidden until the label is clicked.
            if (rtfBemerkung.Text.Trim().Length < 1)
                bArtikelBemerkung.Text = StringTable.GetString1546();
            else
                bArtikelBemerkung.Text = StringTable.GetString1547();
            rtfBemerkung.Visible = false;

            PositionNachvorneNachhinten_Click(row);
        }

        /// <summary>
        /// Runs on grid selection changes: the article field stays editable only for rows without
        /// an article, the quantity field is locked when the StringTable.BM() value is above zero,
        /// and text rows fill the text-position editor.
        /// </summary>
        private void Position_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvPosition.SelectedRows.Count == 0) return;

            var row = (dgvPosition.SelectedRows[0].DataBoundItem as DataRowView).Row;
            // A StringTable.Bf() value of 0, or a value that reads as 0, means no article is
            // assigned yet, so the user may still choose one.
            trrArtikel.Enabled = DataRowReader.GetValue(row, StringTable.Bf(), 0) == 0;
            if (trrArtikel.Enabled)
                trrArtikel.Select();
            else
            {
                // While the StringTable.BM() value is above zero, clicking the quantity field
                // shows a hint overlay through WennMengeclick.
                if (DataRowReader.GetValue(row, StringTable.BM(), 0) > 0)
                {
                    trrMenge.ReadOnly = this.Enabled;
                    trrMenge.Click += WennMengeclick;
                }
                else
                {
                    trrMenge.ReadOnly = false;
                    trrMenge.Click -= WennMengeclick;
                }
            }

            // Rows with the ba() type are text positions: they never take an article, and their
            // content goes to the text-position editor.
            if (DataRowReader.GetValue(row, StringTable.bA(), StringTable.c()) == StringTable.ba())
            {
                trrArtikel.Enabled = false;
                try
                {
                    // RTF that cannot be loaded is ignored, and the plain text is written next.
                    textposBez.Rtf = DataRowReader.GetValue(row, StringTable.GetString1548(), StringTable.c());
                }
                catch { }
                textposBez.Text = DataRowReader.GetValue(row, StringTable.Gv(), StringTable.c());
            }
        }

        /// <summary>
        /// Deletes the given row through the table's DeletePosition, which also receives the grid.
        /// </summary>
        private void Delete_Pösition(DataRow row)
        {
            Document.PositionenTable.DeletePosition(row, dgvPosition);
        }

        /// <summary>
        /// Sets which move buttons are visible from the StringTable.Bg() number of the given row
        /// and the table's row count; a null row counts as number 1.
        /// </summary>
        private void PositionNachvorneNachhinten_Click(DataRow CurrentRow)
        {
            var Bg = 0;
            var Index = 1;
            var Count = Document.PositionenTable.Rows.Count;

            if (CurrentRow != null)
            {
                Index = CurrentRow.Field<int>(StringTable.Bg());

                if (CurrentRow[StringTable.Bf()] == DBNull.Value && CurrentRow[StringTable.Bf()].ToString() == StringTable.GetString1545())
                    trrArtikel.Select();
            }

            // Worked example with 5 rows: number 1 gives state 1 (down only), number 5 gives state
            // 2 (up only), number 3 gives state 3 (both), and an empty table gives state 0
            // (neither). A single row gives state 1 because the test for number 1 comes before the
            // test for the last row.
            if (Count == 0)
                Bg = 0;
            else if (Index == 1)
                Bg = 1;
            else if (Index == Count)
                Bg = 2;
            else
                Bg = 3;

            bRowUp.Visible = DataExtensions.IsIn<int>(Bg, new[] { 2, 3 });
            bRowDown.Visible = DataExtensions.IsIn<int>(Bg, new[] { 1, 3 });
        }

        /// <summary>
        /// Handles both move buttons: it swaps the current row's contents with its neighbour's,
        /// renumbers the two rows and moves the current position to follow the row.
        /// </summary>
        private void KlickNachUp_Down_Stelle_Bg(object sender, EventArgs e)
        {
            var IsUp = (sender as Button) == bRowUp;
            // Moving up from the first row or down from the last row would leave the list, so the
            // click is ignored.
            if (IsUp && Document.PositionBS.Position <= 0 || !IsUp && Document.PositionBS.Position >= Document.PositionBS.Count - 1)
                return;

            try
            {
                var Index = Document.PositionBS.Position;
                // Up swaps with the row before (index - 1), down with the row after (index + 1).
                var SwapIndex = Index + (IsUp ? -1 : 1);

                var CurrentRow = (DataRowView)Document.PositionBS[Index];
                var otherRow = (DataRowView)Document.PositionBS[SwapIndex];

                // The rows trade contents instead of places in the table, so the grid order stays
                // the same while the data moves.
                DataRowReader.SwapContents(CurrentRow.Row, otherRow.Row);

                // After the swap, numbers are written from the list index, 1-based: when moving up
                // from index 2, the row at index 2 gets 3 and the row at index 1 gets 2, whatever
                // the swap put in that column.
                CurrentRow.Row[StringTable.Bg()] = Index + 1;
                otherRow.Row[StringTable.Bg()] = SwapIndex + 1;

                // Making the moved data current and selected means repeated clicks keep moving the
                // same item.
                Document.PositionBS.Position = SwapIndex;

                dgvPosition.Rows[SwapIndex].Selected = true;
                dgvPosition.Refresh();
            }
            catch (Exception)
            { }
            finally
            {
                // Runs even when the swap throws, so the move buttons always match the current row
                // afterwards.
                if (Document.PositionBS.Current != null)
                    PositionNachvorneNachhinten_Click(((DataRowView)Document.PositionBS.Current).Row);
            }
        }

        /// <summary>
        /// Entry point of the worker thread that SetDocument and bNewPosition_Click start; Invoke
        /// runs EnsurePrice with the table's DBPreis on the UI thread and blocks this thread until
        /// it finishes. Invoke needs the control's window handle to exist.
        /// </summary>
        private void NewRow_PriceCalculation()
        {
            this.Invoke(new Func<PriceRecord, PriceRecord>(Document.PositionenTable.EnsurePrice), Document.PositionenTable.DBPreis);
        }

        /// <summary>
        /// Fills the unit and tax combo boxes, binds every detail field to a column of the position
        /// table, and only then attaches the selection, tax and storage handlers.
        /// </summary>
        private void SetBindings()
        {
            // The combo boxes are filled before binding so that their SelectedValue bindings can
            // find the matching items.
            UnitCodeMapper.FillComboBox(trrEinheit);
            TaxRate.FillComboBox(trrMwSt);

            // The net price and the three total displays are formatted with the decimal places
            // from the settings.
            string szType = Setting.NachkommaStellenNettoEinzelPreis;

            // Editable fields use DataSourceUpdateMode.OnPropertyChanged and write to the row on
            // every change; the gross price and the two total labels use Never and only display
            // values.
            Document.BindControls(Document.PositionenTable.TableName, new CustomDataSet.BindingInfo[]
            {
                new CustomDataSet.BindingInfo(tPosNr, StringTable.Bg(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(textposPos, StringTable.Bg(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(cbPosType, StringTable.bA(), BindingTarget.Value, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(trrArtikel, StringTable.Bz(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(trrZusatzNr, StringTable.GetString1549(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(tPosBez, StringTable.Gv(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(tPosBez, StringTable.GetString1548(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(tPosBez, StringTable.GetString1544(), BindingTarget.UseRTF, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),

                new CustomDataSet.BindingInfo(trrMenge, StringTable.BI(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(trrFaktorMenge, StringTable.GetString1550(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, false, StringTable.GetString1551()),
                new CustomDataSet.BindingInfo(trrMwSt, StringTable.GetString1552(), BindingTarget.SelectedValue, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(trrEinheit, StringTable.GetCachedString873(), BindingTarget.SelectedValue, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(trrRabatt, StringTable.BR(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, false, StringTable.GetString1553()),
                new CustomDataSet.BindingInfo(trrRabattPreis, StringTable.be(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c()),
                new CustomDataSet.BindingInfo(trrPreisNetto, StringTable.Bx(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, szType),
                new CustomDataSet.BindingInfo(trrPreisBrutto, StringTable.bg(), BindingTarget.Text, DataSourceUpdateMode.Never, false, szType),
                new CustomDataSet.BindingInfo(trrPreisGesamt, StringTable.bG(), BindingTarget.Text, DataSourceUpdateMode.Never, false, szType),
                new CustomDataSet.BindingInfo(trrGesamtBrutto, StringTable.bH(), BindingTarget.Text, DataSourceUpdateMode.Never, false, szType),
                new CustomDataSet.BindingInfo(tDispodatum, StringTable.Gl(), BindingTarget.Value, DataSourceUpdateMode.OnPropertyChanged, false, StringTable.fN())
            });

            // The caption of the extra-number field comes from a column of the application
            // settings row.
            lblZusatzNr.Text = DataRowReader.GetValue(AppSettingsTable.Row, StringTable.GetString1554(), StringTable.c());

            Document.PositionBS.EndEdit();
            // These handlers are attached after binding, so changes raised while the bindings are
            // set up do not reach them.
            dgvPosition.SelectionChanged += Position_SelectionChanged;
            trrMwSt.SelectedIndexChanged += TrrMwSt_SelectedIndexChanged;

            cbLagerKz.SelectedValueChanged += cbLagerKz_SelectedValueChanged;
        }

        #region SelectionOnEnter_
        /// <summary>
        /// Selects the first occurrence of searchvalue in the editor and gives it focus. Callers
        /// check that the text contains the value before calling.
        /// </summary>
        private void SelectionOnEnter_TextBoxControl(ref RichTextEditor tTextbox, string searchvalue)
        {
            var sel = tTextbox.Find(searchvalue);
            tTextbox.SelectionStart = sel;
            tTextbox.Focus();
            tTextbox.Select(sel, searchvalue.Length);
        }
        #endregion SelectionOnEnter_

        #region getDataBeTrrArtikelDefaultDataIntoRow
        /// <summary>
        /// Copies the data of a database article row into the current position (adding a row if
        /// there is none), refreshes the remark display and then runs the placeholder and focus
        /// step of AddNewRow(bool, bool). It returns false after showing an error dialog when any
        /// step throws.
        /// </summary>
        private bool getDataBeTrrArtikelDefaultDataIntoRow(DataRow DBRow)
        {
            // The StringTable.Gl() column is read-only only while the copy runs; the finally block
            // clears the flag even when the copy fails.
            Document.PositionenTable.Columns[StringTable.Gl()].ReadOnly = true;
            // With no current position a new article row is added first, so the copy always has a
            // target.
            if (Document.PositionCurrent == null)
                this.AddNewRow(false, -1);
            try
            {
                #region DBRow in CurrentRow kopieren

                // Sets both price columns from the resolved customer price before the plain column
                // copy below.
                copyColumnFromDataRow_ToSourceRow(Document.PositionCurrent.Row, DBRow);

                this.tPosBez.Enabled = true;

                // Copies only the listed columns, 11 in all, from the article row into the
                // position.
                RowCopier.CopyMappedRow(DBRow, this.Document.PositionCurrent.Row, new string[]
                {
                        StringTable.Bf(),
                        StringTable.Bz(),
                        StringTable.GetString1549(),
                        StringTable.Gv(),
                        StringTable.GetString1548(),
                        StringTable.GS(),
                        StringTable.GetCachedString873(),
                        StringTable.GetString1552(),
                        StringTable.GetString1555(),
                        StringTable.GetString1544(),
                        StringTable.GetString1556()
                }, null);
                #endregion

                // The article's description is loaded as rich or plain text, depending on its
                // content.
                tPosBez = DataExtensions.SetRichOrPlainText(tPosBez, DBRow[StringTable.GetString1548()].ToString());

                // Die Artikelbemerkung im Label 
                DataExtensions.SetRichOrPlainText(rtfBemerkung, DBRow[StringTable.GS()].ToString());
                if (rtfBemerkung.Text.Trim().Length < 1)
                    bArtikelBemerkung.Text = StringTable.GetString1546();
                else
                    bArtikelBemerkung.Text = StringTable.GetString1547();

                rtfBemerkung.Visible = false;

                lLagerKz.Visible = cbLagerKz.Visible = cbLagerKz.Enabled = false;

                // The last grid row is selected because new rows are added at the end of the
                // table.
                this.dgvPosition.Rows[this.dgvPosition.Rows.Count - 1].Selected = true;

                trrArtikel.Text = Document.PositionCurrent.Row[StringTable.Bz()].ToString();

                // Selects the tax entry whose id matches the row's tax column, with 0 used when
                // the column is empty.
                trrMwSt.SelectedItem = TaxRate.FindById(DataRowReader.GetValue(Document.PositionCurrent.Row, StringTable.GetString1552(), 0));

                // The bool overload moves to the last row, disables the article field, replaces
                // the placeholders in the description and picks the next field to focus.
                this.AddNewRow(false, true);
            }
            catch (Exception ex)
            {
                // The error dialog shows the exception and, when there is a current row, every
                // column name with its value.
                var caughtMessage = new ErrorDialog(StringTable.c(), StringTable.c());
                string text = StringTable.GetString1557();
                // The dumped values come from the current row.
                if (Document.PositionCurrent?.Row != null)
                {
                    text = string.Empty;
                    foreach (DataColumn column in Document.PositionCurrent.Row.Table.Columns)
                    {
                        text = text + column.ColumnName + StringTable.GetString1558() + Document.PositionCurrent.Row[column.ColumnName].ToString() + StringTable.Cz();
                    }
                }
                caughtMessage.tCatch.Text = ex.ToString();
                caughtMessage.tInfo.Text = StringTable.GetString1559() + text + StringTable.GetString1560();
                caughtMessage.ShowDialog();
                return false;
            }
            finally
            {
                Document.PositionenTable.Columns[StringTable.Gl()].ReadOnly = false;
            }
            return true;
        }
        #endregion

        #region neue Position bei Betätigung vom Btn anlegen und Artikel in Eingabefeld selektion
        /// <summary>
        /// Opens the article search dialog. On OK the chosen article goes into a fresh row when
        /// none is selected; when the selected row already has an article, the user is asked: Yes
        /// overwrites it, No adds a new row, Cancel stops.
        /// </summary>
        public void bNewPosition_Click(object sender, EventArgs e)
        {
            ArticleSearchForm ArtNew = new ArticleSearchForm(Document.AdressCode, MenuSection.Position, StringTable.c());
            ArtNew.ShowDialog();

            if (DialogResult.OK == ArtNew.DialogResult)
            {
                if (dgvPosition.SelectedRows.Count == 0)
                {
                    bNewArtikel_Click(sender, e);
                }
                else
                {
                    var row = (dgvPosition.SelectedRows[0].DataBoundItem as DataRowView).Row;
                    // An empty StringTable.Bz() value in the selected row means the row is still
                    // free, so it is filled without asking.
                    if (!DataExtensions.IsEmptyOrWhitespace(DataRowReader.GetValue(row, StringTable.Bz(), StringTable.c()), false))
                    {
                        var dr =
                        MessageBox.Show(string.Format(StringTable.GetString1561(), row[StringTable.Bg()], row[StringTable.Bz()]), StringTable.GetString1562(), MessageBoxButtons.YesNoCancel);

                        if (DialogResult.Cancel == dr)
                            return;

                        // No adds a new empty row first, so FillCurrentDestination writes into
                        // that row instead of the selected one.
                        if (DialogResult.No == dr)
                            bNewArtikel_Click(sender, e);
                    }
                }

                // Loads the picked article by its StringTable.Bf() value into whichever row is
                // current at this point.
                this.FillCurrentDestination(DataRowReader.GetValue(ArtNew.CurrentRow, StringTable.Bf(), 0));
            }
            else
            {
                this.trrArtikel.Select();
            }

            // When the dialog reports changed rows, the price check runs again in the background;
            // the Cancel return above skips this step.
            if (ArtNew.ChangedRows) new Thread(NewRow_PriceCalculation).Start();
        }
        #endregion

        #region copyColumnFrom_DataRow_ToSource_Row
        /// <summary>
        /// Writes one price into both price columns of the position row: the StringTable.Bx() value
        /// of the row that DBPreis.ResolvePrice returns, or, when it returns null, the
        /// StringTable.Bx() value of DBRow. The price is resolved for DBRow when it is given and
        /// for the position row otherwise.
        /// </summary>
        public static void copyColumnFromDataRow_ToSourceRow(DataRow soucrRow, DataRow DBRow = null)
        {
            DataRow nearestVKPriceFromDate =
                (soucrRow.Table as PositionTable).DBPreis.ResolvePrice(DBRow ?? soucrRow, true);

            // Both columns get the same value, so right after an article is loaded
            // Update_Adresspreis finds them nearly equal and does nothing until the user changes
            // the price.
            soucrRow[StringTable.GetString1563()] = soucrRow[StringTable.Bx()] = nearestVKPriceFromDate == null ? DBRow[StringTable.Bx()] : nearestVKPriceFromDate[StringTable.Bx()];
        }
        #endregion copyColumnFrom_DataRow_ToSource_Row

        #region Neue Zeile für leere Position hinzufügen + Besonderheiten
        /// <summary>
        /// Shared by the new-article and new-text buttons. It commits pending edits, then either
        /// blocks the action, reselects an existing empty article row, or adds a row and moves
        /// focus into it.
        /// </summary>
        public void bNewArtikel_Click(object sender, EventArgs e)
        {
            // Pending edits are committed first so that the checks below see the stored values.
            Document.PositionBS.EndEdit();

            // While the article field is enabled and the selected row carries the type value
            // written for article rows, a red status message is shown and no row is added.
            if (trrArtikel.Enabled && (dgvPosition.Rows.Count > 0) && (dgvPosition.SelectedRows.Count > 0) &&
                dgvPosition.SelectedRows[0].Cells[StringTable.bA()].Value.ToString() == StringTable.GetString1545())
            {
                StatusMessage.ShowMessage(StringTable.GetString1564(), lHilfe, StatusMessage.MessageColor.Red, 3);
            }
            else
            {
                // A text position never takes an article, so its search box is disabled.
                if (sender == bNewTextPos)
                    trrArtikel.Enabled = false;
                else
                {
                    // For a new article row, a grid row that matches both conditions on its
                    // StringTable.Bf() cell is selected again instead of adding another one.
                    var selectedRow =
                        dgvPosition.Rows.Cast<DataGridViewRow>()
                            .Where(x =>
                                ValueConverter.ConvertTo(x.Cells[StringTable.Bf()].Value, 0) == 0 &&
                                x.Cells[StringTable.Bf()].Value.ToString() == StringTable.GetString1545()
                            )
                            .FirstOrDefault();

                    if (selectedRow != null)
                    {
                        selectedRow.Selected = true;
                        return;
                    }
                }
                // Neue Zeile erstellen
                AddNewRow(sender == bNewTextPos, -1);

                // The first call (int overload) creates the data row; this second call (bool
                // overload) selects it and sets focus.
                AddNewRow(sender == bNewTextPos, false);
            }
        }
        #endregion

        #region neue Zeile in DataRow + Position Table
        /// <summary>
        /// Calls with a bool second argument reach this overload; calls with an int second argument
        /// reach the public one. It moves to the last row and focuses the right field, and with
        /// addRightColumn true it also fills placeholders in the description.
        /// </summary>
        private void AddNewRow(bool IsTextRow, bool addRightColumn)
        {
            this.Document.PositionBS.MoveLast();
            // With no grid rows there is nothing to select, and AddNewRow(bool, int) may have
            // returned without adding one.
            if (this.dgvPosition.Rows.Count == 0) return;
            this.dgvPosition.Rows[this.dgvPosition.Rows.Count - 1].Selected = true;

            if (IsTextRow)
            {
                this.tPosBez.Enabled = true;
                this.tPosBez.Select(0, 0);
            }
            else
            {
                // After an article is loaded (addRightColumn true) the article field is locked;
                // before that it stays open so an article can be chosen.
                this.trrArtikel.Enabled = !addRightColumn;
                if (addRightColumn)
                {
                    // Placeholders are replaced only when the marker text is present, so
                    // descriptions without it stay unchanged.
                    if (tPosBez.Text.Contains(StringTable.GetString1565()))
                    {
                        string text = StringExtensions.ReplaceWordIgnoreCase(tPosBez.Text, StringTable.GetString1566(), DateTime.Now.ToShortDateString());
                        // The address value is divided by 1000 before formatting: 12500 becomes
                        // 12.5 and is then formatted with GetString1569.
                        text = StringExtensions.ReplaceWordIgnoreCase(text, StringTable.GetString1567(), (DataRowReader.GetValue(Document.AdressRow, StringTable.GetString1568(), 0m) / 1000).ToString(StringTable.GetString1569()));
                        text = StringExtensions.ReplaceWordIgnoreCase(text, StringTable.GetString1570(), DataRowReader.GetValue(Document.VorgangRow, StringTable.GO(), StringTable.c()));
                        text = StringExtensions.ReplaceWordIgnoreCase(text, StringTable.GetString1571(), DataRowReader.GetValue(Document.VorgangRow, StringTable.GP(), StringTable.c()));
                        text = StringExtensions.ReplaceWordIgnoreCase(text, StringTable.Gg(), DataRowReader.GetValue(Document.VorgangRow, StringTable.Go(), StringTable.c()));
                        // The last replacement is assigned to the editor, so all six replacements
                        // show together.
                        tPosBez.Text = StringExtensions.ReplaceWordIgnoreCase(text, StringTable.GetString1572(), DataRowReader.GetValue(Document.VorgangRow, StringTable.GetCachedString981(), StringTable.c()));
                    }

                    tPosBez.Select();

                    // When the description holds the GetString1573 marker, that marker is selected
                    // so typing replaces it; otherwise focus goes to the quantity.
                    if (tPosBez.Text.Contains(StringTable.GetString1573()))
                    {
                        tPosBez.Select();
                        SelectionOnEnter_TextBoxControl(ref tPosBez, StringTable.GetString1573());
                    }
                    else
                        trrMenge.Select();
                }
                else
                {
                    this.trrArtikel.Select();
                }
            }
        }

        /// <summary>
        /// Adds a position row prefilled from the document and returns it, or returns null without
        /// adding a row when the document has no address code above zero.
        /// </summary>
        public DataRow AddNewRow(bool IsTextRow = false, int index = -1)
        {
            if (Document.AdressCode < 1)
            {
                Toast.Show(StringTable.GetString1574(), StringTable.GetString1575(), null, 5000);
                return null;
            }

            // NewRow only creates the row; it joins the table with the Rows.Add call below.
            DataRow newRow = Document.PositionenTable.NewRow();
            newRow[StringTable.Bh()] = Document.VorgangsID;
            // The type column tells text rows (ba()) from article rows (GetString1545); the grid
            // and the detail panel read it to decide what to show.
            newRow[StringTable.bA()] = IsTextRow ? StringTable.ba() : StringTable.GetString1545();
            // The number is the count of rows not deleted, plus one: deleting renumbers the rest
            // 1..Count, so with 3 rows left the new row gets 4.
            newRow[StringTable.Bg()] = Document.PositionenTable.Select().Length + 1;
            // Text rows leave unit, price, discount and quantity as DBNull; article rows start
            // with the default unit, price 0, discount 0 and quantity 1.
            newRow[StringTable.GetCachedString873()] = !IsTextRow ? (object)UnitCodeMapper.Default : DBNull.Value;
            newRow[StringTable.Bx()] = IsTextRow ? DBNull.Value : (object)0;
            newRow[StringTable.BR()] = IsTextRow ? DBNull.Value : (object)0;
            newRow[StringTable.BI()] = IsTextRow ? DBNull.Value : (object)1;
            // The quantity factor starts at 1 for both row types.
            newRow[StringTable.GetString1550()] = 1;
            // These three columns are copied from the document's transaction row so that each
            // position carries them.
            newRow[StringTable.GR()] = Document.VorgangRow[StringTable.GR()];
            newRow[StringTable.GL()] = Document.VorgangRow[StringTable.GL()];
            newRow[StringTable.GetString1576()] = Document.VorgangRow[StringTable.GetString1576()];
            newRow[StringTable.Gl()] = DBNull.Value;
            Document.PositionenTable.Rows.Add(newRow);
            // The editors return to their default font so a new row does not inherit the
            // formatting of the last one.
            textposBez.Font = tPosBez.Font = tPosBez.FontDefaultStyle;
            // A new row's quantity is never locked, so the read-only flag and the hint handler set
            // by Position_SelectionChanged are removed.
            trrMenge.ReadOnly = false;
            trrMenge.Click -= WennMengeclick;
            return newRow;
        }
        #endregion

        #region Menü: Bearbeiten, Hinzufügen, löschen ein/aus schalten

        /// <summary>
        /// Sets the price, quantity, tax, unit and description fields to enabled when the argument
        /// is true and disabled when it is false, and shows the customer-price button in the same
        /// way; it returns the argument.
        /// </summary>
        private bool VerkaufBearbeitenHinzufügenLöschenAllgemeineMenüShowWennImportiert(bool isDisable)
        {
            trrRabatt.Enabled = trrPreisNetto.Enabled = isDisable;
            trrMenge.Enabled = trrMwSt.Enabled = trrEinheit.Enabled = isDisable;
            tPosBez.Enabled = isDisable;
            btnAbweichKundenPreis.Visible = isDisable;
            return isDisable;
        }
        #endregion

        #region PositionTable aktuellen Destination damit setzen

        /// <summary>
        /// setzt den Artikel mit der übergebenen Nummer in die aktuelle Position
        /// </summary>
        private int FillCurrentDestination(int DBPositionsNr)
        {
            // Loads the database article row for the given number (picked with the Sql helper's
            // QueryRowOrTable plus Select) and writes it into the current position. Returns 0 when
            // loading failed, 1 when the description holds the GetString1573 marker, and 2
            // otherwise; GetPositionData sets focus from this value.
            var DBRow = AppSettings.Sql.QueryRowOrTable(string.Format(StringTable.GetString1577(), DBPositionsNr), StringTable.BP())
                .Select()
                .FirstOrDefault();

            // An unknown number clears the search box and shows a red status message, and the
            // current row is left unchanged.
            if (DBRow == null)
            {
                StatusMessage.ShowMessage(StringTable.GetString1578(), lHilfe, StatusMessage.MessageColor.Red, 3);
                trrArtikel.Text = StringTable.c();
                return 0;
            }

            trrArtikel.Text = DataRowReader.GetValue(DBRow, StringTable.Bz(), StringTable.c());
            // A failed copy has already shown its own error dialog, so only focus is reset here.
            if (!getDataBeTrrArtikelDefaultDataIntoRow(DBRow))
            {
                trrArtikel.Select();
                return 0;
            }

            // The history grid switches to the newly loaded article.
            PositionHistorie(DBPositionsNr);

            // The grid does not notice the copied values on its own, so the current row is
            // repainted.
            dgvPosition.InvalidateRow(dgvPosition.CurrentRow.Index);

            if (tPosBez.Rtf.Contains(StringTable.GetString1573()))
                return 1;

            return 2;
        }
        #endregion

        #region Price History focused on ArtikelNr
        /// <summary>
        /// Loads the earlier sales of this article to this address into a document table and binds
        /// it to the history grid and its description box. The table and bindings are created on
        /// the first call; later calls only refresh the data.
        /// </summary>
        private void PositionHistorie(int DBArtikelNr)
        {
            // The query is built from the address code and the article number, both integers.
            string SQL_ = string.Format(StringTable.GetString1579(), Document.AdressCode, DBArtikelNr);

            // When the table exists its bindings exist too, so only the data is reloaded.
            if (Document.Tables.Contains(StringTable.GetString1580())) Document.RefreshTable(StringTable.GetString1580(), SQL_, false);
            else
            {
                Document.FillTable(StringTable.GetString1580(), SQL_, false, null, true);

                dgvHistory.BindDataSource(StringTable.GetCachedString1004(), Document.GetBindingSource(StringTable.GetString1580()), false);

                try
                {
                    Document.BindControls(StringTable.GetString1580(), new CustomDataSet.BindingInfo[]
                    {
                        new CustomDataSet.BindingInfo(tHistoryBez, StringTable.Gv(), BindingTarget.Text, DataSourceUpdateMode.Never, true, StringTable.c()),
                        new CustomDataSet.BindingInfo(tHistoryBez, StringTable.GetString1548(), BindingTarget.Rtf, DataSourceUpdateMode.Never, true, StringTable.c())
                    });
                }
                catch (Exception ex)
                {
                    // Binding errors are reported only when a debugger is attached; otherwise the
                    // history shows without its description box.
                    if (Debugger.IsAttached)
                    {
                        MessageBox.Show(StringTable.GetString1581() + ex.Message);
                    }
                }
            }
        }
        #endregion

        #region Wenn Einheiten-Combobox im Angebot geändert wird

        /// <summary>
        /// Opens the unit dialog; on OK it reloads the unit list, which the dialog may have
        /// changed, and selects the chosen unit.
        /// </summary>
        public void trrEinheit_Click(object sender, EventArgs e)
        {
            UnitDialog EinheitenV = UnitCodeMapper.GetForm;

            if (DialogResult.OK == EinheitenV.ShowDialog())
            {
                UnitCodeMapper Eip = EinheitenV.Current;
                UnitCodeMapper.FillComboBox(trrEinheit);
                trrEinheit.SelectedItem = Eip;
            }
        }
        #endregion

        #region Fehlerhafte auswahl bei Verbindung mit Artikeltable
        /// <summary>
        /// Cancels validation while the grid reports idgvHeader.
        /// </summary>
        private void dgvPosition_Validating(object sender, CancelEventArgs e)
        {
            if (dgvPosition.idgvHeader)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Both context menus use this handler, and both check the idgvHeader flag of the position
        /// grid.
        /// </summary>
        private void cmDGV_Opening(object sender, CancelEventArgs e)
        {
            if (dgvPosition.idgvHeader) e.Cancel = true;
        }
        #endregion

        #region Preis netto berechnen
        /// <summary>
        /// Click handler of the customer-price button; it works on the current position and passes
        /// on to Update_Adresspreis.
        /// </summary>
        private void Berechne_Preis_Beduetung_Click(object sender, EventArgs e)
        {
            var row = Document.PositionCurrent.Row;
            DataExtensions.AreColumnsNearlyEqual<double>(row, StringTable.Bx(), StringTable.GetString1563());
            Update_Adresspreis();
        }

        private void btnAbweichKundenPreis_Click(object sender, EventArgs e) => Update_Adresspreis();

        /// <summary>
        /// Offers to save the entered net price as this customer's price. Nothing happens when the
        /// document has no address code above zero or when the two price columns are still nearly
        /// equal.
        /// </summary>
        private void Update_Adresspreis()
        {
            var row = Document.PositionCurrent.Row;
            if (Document.AdressCode <= 0 || DataExtensions.AreColumnsNearlyEqual<double>(row, StringTable.GetString1563(), StringTable.Bx())) return;

            var EinzelpreisNetto = row.Field<double>(StringTable.Bx());
            var artikelNr = DataRowReader.GetValue(row, StringTable.Bf(), 0);

            // After a save the reference column takes the new price, so the two columns match
            // again and a second click does nothing.
            if (Kundenpreis_Zuordnen(artikelNr, EinzelpreisNetto))
                row.SetField<double>(StringTable.GetString1563(), EinzelpreisNetto);
        }

        /// <summary>
        /// Decides whether the entered price differs from the stored prices, asks the user, and
        /// saves it for the article through DBPreis. Returns true only when the user agreed and the
        /// price was written.
        /// </summary>
        private bool Kundenpreis_Zuordnen(int artikelNr, double EinzelpreisNetto)
        {
            // An address-specific price row is tried first; only when there is none is the general
            // price row of the article read.
            DataRow priceRow = AppSettings.Sql.QueryFirstRow(string.Format(StringTable.GetString1582(), artikelNr, Document.AdressCode));
            if (priceRow == null)
            {
                priceRow = AppSettings.Sql.QueryFirstRow(string.Format(StringTable.GetString1583(), artikelNr));
            }

            double VkListPreis = DataRowReader.GetValue(priceRow, StringTable.GetString1584(), 0d);
            double NachkalkPreis = DataRowReader.GetValue(priceRow, StringTable.GetString1586(), 0d);

            if (priceRow != null)
            {
                // A price equal to the list price runs a statement built from the article number
                // and address code and returns false without asking.
                if (EinzelpreisNetto == VkListPreis)
                {
                    AppSettings.Sql.ExecuteStatement(StringTable.GetString1587() + artikelNr.ToString() + StringTable.GetString1588() + Document.AdressCode.ToString(), false);
                    return false;
                }
                // A price equal to the recalculated price is not saved either.
                if (EinzelpreisNetto == NachkalkPreis)
                {
                    return false;
                }
            }

            // The user is asked only when the price matches neither stored value.
            if (DialogResult.Yes == App.Ui.MessageDialogs.Show(StringTable.GetString1589(), StringTable.GetString1590(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
            {
                Document.PositionenTable.DBPreis.UpdatePrice(artikelNr, EinzelpreisNetto);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Net price link handler in gross mode: it treats the entered price as gross and divides
        /// out the tax. Example: 119 with a rate of 19 becomes 119 / (100 + 19) * 100 = 100.
        /// </summary>
        private void Berechne_Preis_Beduetung(object sender, EventArgs e)
        {
            if (dgvPosition.SelectedRows.Count == 0) return;
            var rowView = (dgvPosition.SelectedRows[0]?.DataBoundItem as DataRowView);
            if (rowView == null) return;

            var row = rowView.Row;

            // Missing or unreadable values count as 0, so a row without a rate keeps its price.
            var bruttoPrice = ValueConverter.ToDoubleOrDefault(row[StringTable.Bx()], 0d, 10);
            row[StringTable.Bx()] = bruttoPrice / (100d + ValueConverter.ToDoubleOrDefault(row[StringTable.BY()], 0d, 10)) * 100d;
            // Ends the edit on the binding source that the document returns for StringTable.GK().
            Document.GetBindingSource(StringTable.GK()).EndEdit();
        }

        #endregion

        #region Hinweis bei gesperrter Menge
        /// <summary>
        /// Shows a hint overlay; it is attached only while the quantity of the selected row is
        /// locked.
        /// </summary>
        private void WennMengeclick(object sender, EventArgs e)
        {
            App.Ui.OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString1591(), ContentAlignment.BottomCenter, 30, 50);
        }
        #endregion

        #region Wenn Artikel in Auswahl gewechselt, Position füllen + Fokus für Input
        /// <summary>
        /// Return or Tab in the article box loads the entry from its list; an empty list leaves the
        /// keys to their normal use.
        /// </summary>
        private void trrArtikel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData == Keys.Tab)
            {
                if (trrArtikel.listBox.Items.Count == 0) return;

                GetPositionData();
                // Marking the key as input keeps the control from using it for focus navigation
                // after GetPositionData has already moved focus.
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Reads the article number from the box's list, looks up its database key and loads it
        /// with FillCurrentDestination. Focus then goes to the article box on failure, to the
        /// marker in the description on result 1, and to the quantity on result 2.
        /// </summary>
        private void GetPositionData()
        {
            this.trrArtikel.BackColor = Color.White;

            // With nothing selected in the list, its first entry is taken; the key handler has
            // already checked that the list is not empty.
            if (trrArtikel.listBox.SelectedItem == null)
            {
                trrArtikel.listBox.SelectedItem = trrArtikel.listBox.Items[0];
            }

            // Only the text before the first '•' is used, trimmed: "X1 • text" becomes "X1".
            trrArtikel.Text = trrArtikel.SelectedValue.Split('•')[0].Trim();

            // Single quotes are doubled before the text is put into the query, so an apostrophe in
            // the number does not end the string literal.
            int result = AppSettings.Sql.QueryScalar<int>(StringTable.GetString1592() + trrArtikel.Text.Replace("'", "''") + StringTable.Ep(), null);

            switch (FillCurrentDestination(result))
            {
                case 0:
                    trrArtikel.Select();
                    trrArtikel.Enabled = true;
                    break;
                case 1:
                    trrArtikel.Enabled = false;
                    tPosBez.Select();
                    SelectionOnEnter_TextBoxControl(ref tPosBez, StringTable.GetString1573());
                    break;
                case 2:
                    trrArtikel.Enabled = false;
                    trrMenge.Select();
                    break;
            }

            // After a failed load the article box stays enabled and gets focus again.
            if (trrArtikel.Enabled)
                trrArtikel.Select();
        }

        /// <summary>
        /// Opposite states: while the article box is enabled (no article yet) the price and
        /// quantity fields are disabled, and they are enabled once it is locked.
        /// </summary>
        private void trrArtikelEnabledChanged(object sender, EventArgs evt)
        {
            VerkaufBearbeitenHinzufügenLöschenAllgemeineMenüShowWennImportiert(!trrArtikel.Enabled);
        }

        /// <summary>
        /// Reacts only to a list index above 0; index 0 and -1 do not load an article.
        /// </summary>
        private void trrArtikel_SelectNewItem(object sender, EventArgs evt)
        {
            if (sender is SearchTextBox field && field.SelectedIndex > 0)
                GetPositionData();
        }
        #endregion

        #region Statusänderung der neuen Textposition
        /// <summary>
        /// Runs when the type value changes. It sets the display text of the type field and shows
        /// the text panel for text rows or the general panel for any other type.
        /// </summary>
        private void Status(object sender, EventArgs e)
        {
            if (cbPosType.Value.ToString() == StringTable.GetString1545())
            {
                cbPosType.Text = StringTable.HH();
            }
            else if (cbPosType.Value.ToString() == StringTable.ba())
            {
                cbPosType.Text = StringTable.d();
                // lrrArtikel sits inside the general panel, so its Visible value tells whether
                // that panel is shown; the switch happens only when needed.
                if (lrrArtikel.Visible)
                    ShowAllgemeinSeiteAnstattText(false);
                return;
            }

            if (!lrrArtikel.Visible)
                ShowAllgemeinSeiteAnstattText(true);
        }

        /// <summary>
        /// True shows the general detail panel and hides the text panel; false does the reverse.
        /// </summary>
        private void ShowAllgemeinSeiteAnstattText(bool isLine)
        {
            tabAllgemein.Visible = isLine;
            PanelTextPosition.Visible = !isLine;
        }

        #endregion

        #region Wenn mittels anderem Control der Bindingsource beendet wird
        /// <summary>
        /// Commits pending edits of the current position when the editor loses focus; it does
        /// nothing before a document is set.
        /// </summary>
        private void EndeBindingSource(object sender, EventArgs e)
        {
            if (Document != null) Document.PositionBS.EndEdit();
        }
        /// <summary>
        /// This overload has no null check, so it needs Document to be set.
        /// </summary>
        private void EndeBindingSource(object sender, MouseEventArgs e)
        {
            Document.PositionBS.EndEdit();
        }
        #endregion

        #region Menüänderung für den Status der Position
        /// <summary>
        /// Toggles a status flag of the selected position after the user confirms. The row is found
        /// in the table by its StringTable.Bg() number rather than by grid index.
        /// </summary>
        private void mnuKlicked_Änderung(object sender, EventArgs e)
        {
            if (dgvPosition.SelectedRows.Count == 0)
                return;

            // An unreadable number becomes 0, for which the filter below is expected to find no
            // row, and the method then returns.
            var LNr = DataExtensions.ConvertOrDefault<int>(dgvPosition.SelectedRows[0].Cells[StringTable.Bg()].Value, 0);

            var CurrentRow = Document.PositionenTable.Select(StringTable.GetString1593() + LNr.ToString()).FirstOrDefault();

            if (CurrentRow == null)
                return;

            // The dialog text depends on whether the flag is set right now.
            DialogResult statusliste = App.Ui.MessageDialogs.Show(
                StringTable.GetString1594()
                + (((OrderStatus)DataExtensions.ConvertOrDefault<int>(CurrentRow[StringTable.GetString1595()], 0)).HasFlag(OrderStatus.abgewickelt) ? StringTable.GetString1597() : StringTable.GetString1596())
                + StringTable.GetString1598(),
                StringTable.GetString1599(), MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun);

            // With a stored status of 5 the OK path writes 1, and with 1 it writes 5; Cancel
            // leaves the row unchanged.
            if (statusliste == DialogResult.OK)
            {
                // The status is a set of flags: the abgewickelt flag (4) is taken off when set and
                // added otherwise; the other flags stay.
                if (((OrderStatus)DataExtensions.ConvertOrDefault<int>(CurrentRow[StringTable.GetString1595()], 0)).HasFlag(OrderStatus.abgewickelt))
                    CurrentRow[StringTable.GetString1595()] = DataExtensions.ConvertOrDefault<int>(CurrentRow[StringTable.GetString1595()], 0) - 4;
                else CurrentRow[StringTable.GetString1595()] = DataExtensions.ConvertOrDefault<int>(CurrentRow[StringTable.GetString1595()], 0) + 4;
            }
        }
        #endregion

        /// <summary>
        /// Selects the history row under the pointer on any mouse button and keeps its description
        /// text for the copy menu item.
        /// </summary>
        private void dgvPositionHistory_OnMouseDown(object sender, MouseEventArgs e)
        {
            var grid = sender as CustomDataGridView;
            grid.ClearSelection();

            var info = grid.HitTest(e.X, e.Y);
            // HitTest returns -1 outside the rows; the selection is then cleared and the cached
            // text keeps its old value.
            grid.CurrentRowIndex = info.RowIndex;
            if (grid.CurrentRowIndex > -1)
            {
                grid.Rows[grid.CurrentRowIndex].Selected = true;
                dgvHistoryCurrentCellArtikelText = grid.Rows[grid.CurrentRowIndex].Cells[StringTable.Gv()].Value.ToString();
            }
        }
        #endregion

        #region Lagerkennzeichen
        /// <summary>
        /// Enables the storage-marker combo box only for storage documents, depending on the
        /// StringTable.Ff() value of the current position; value 4 disables the quantity instead.
        /// </summary>
        private void cbLagerKz_SelectedValueChanged(object sender, EventArgs e)
        {
            bool currentLRVState = false;

            if (lLagerKz != null && Document.PositionCurrent != null && Document.isLagerbeleg)
            {
                // Values 1, 3, 8 and 9 enable the box here; 3 and 9 never reach the last check, so
                // that check adds only value 2. Example: 2 enables, 5 disables.
                if (DataExtensions.IsIn<int>(DataExtensions.ConvertOrDefault<int>(Document.PositionCurrent[StringTable.Ff()], 0), new[] { 1, 3, 8, 9 }))
                {
                    currentLRVState = true;
                }
                else if (DataExtensions.ConvertOrDefault<int>(Document.PositionCurrent[StringTable.Ff()], 0) == 4)
                    trrMenge.Enabled = false;
                else
                    currentLRVState = DataExtensions.IsIn<int>(DataExtensions.ConvertOrDefault<int>(Document.PositionCurrent[StringTable.Ff()], 0), new[] { 2, 3, 9 });
            }
            // In every other case, including documents that are not storage documents, the box is
            // disabled.
            cbLagerKz.Enabled = currentLRVState;
        }
        #endregion

        #region MwSt.
        /// <summary>
        /// Opens the tax rate editor; on OK it reloads the list, selects the chosen rate and writes
        /// it to the current row.
        /// </summary>
        private void lrrMwSt_Click(object sender, EventArgs e)
        {
            var MwStVerkaufForm = new TaxRateForm();
            if (DialogResult.OK == MwStVerkaufForm.ShowDialog())
            {
                var MwStRow = MwStVerkaufForm.CurrentItem;
                // The handler is detached during the refill so that reloading the list does not
                // write a rate to the row.
                trrMwSt.SelectedIndexChanged -= TrrMwSt_SelectedIndexChanged;
                TaxRate.FillComboBox(trrMwSt);
                trrMwSt.SelectedIndexChanged += TrrMwSt_SelectedIndexChanged;
                if (MwStRow != null)
                    trrMwSt.SelectedItem = MwStRow;
                // The row is updated once here, because the handler was off while the selection
                // changed.
                UpdateGridViewRow((TaxRate)trrMwSt.SelectedItem);
            }
        }

        /// <summary>
        /// Writes a tax rate chosen in the combo box into the current row; a cleared selection is
        /// ignored.
        /// </summary>
        private void TrrMwSt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (trrMwSt.SelectedItem == null) return;

            UpdateGridViewRow((TaxRate)trrMwSt.SelectedItem);
        }

        /// <summary>
        /// Copies the tax id, rate, category code, type code and description of the chosen rate
        /// into the current position, when there is one.
        /// </summary>
        private void UpdateGridViewRow(TaxRate row)
        {
            DataRow dtRow = Document.PositionCurrent?.Row;
            if (dtRow != null)
            {
                dtRow.SetField(StringTable.GetString1552(), row.Id2);
                dtRow.SetField(StringTable.BY(), row.VatRate);
                dtRow.SetField(StringTable.GetString1600(), row.TaxCategoryCode);
                dtRow.SetField(StringTable.GetString1601(), row.TaxTypeCode);
                dtRow.SetField(StringTable.GetString1555(), row.TaxCodeDescription);
            }

            // Inactive rates are shown in red as a warning, while the row still takes them.
            trrMwSt.ForeColor = row.aktiv ? Color.Black : Color.Red;
        }

        /// <summary>
        /// Fills the tax reason field with the description of the selected rate, or StringTable.c()
        /// when none is selected.
        /// </summary>
        private void btnMwstStd_Click(object sender, EventArgs e)
        {
            tMwstGrund.Text = (trrMwSt.SelectedItem as TaxRate)?.TaxCodeDescription ?? StringTable.c();
        }

        #endregion

        /// <summary>
        /// Resets the selected text in the description editor to its default formatting.
        /// </summary>
        private void btnRTFStyle_Click(object sender, EventArgs e)
        {
            tPosBez.ResetSelectionFormat(tPosBez, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the cached history text; the empty check comes first because there is nothing to
        /// copy until a history row has been clicked.
        /// </summary>
        private void copyCellText_miClicked_TextToClipboard(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dgvHistoryCurrentCellArtikelText))
                Clipboard.SetText(dgvHistoryCurrentCellArtikelText);
        }

        /// <summary>
        /// Click on the remark label or box: it reloads the remark of the current row, shows a hint
        /// when it is empty, and otherwise toggles the remark box, widening it the first time.
        /// </summary>
        private void Anzeige_Position_Bemerkung_MouseDown(object sender, MouseEventArgs e)
        {
            if (Document.PositionBS.Current == null) return;
            DataRow row = ((DataRowView)Document.PositionBS.Current).Row;
            if (row == null) return;
            // The remark is read again from the row, so changes made since the last row change are
            // shown.
            rtfBemerkung.Rtf = row[StringTable.GS()].ToString();
            if (rtfBemerkung.Text.Trim().Length < 1)
            {
                bArtikelBemerkung.Text = Artikelstammbemerkung + StringTable.GetString1602();
                App.Ui.OverlayMessage.ShowOverlayDefault(this.Parent, 1, StringTable.GetString1603(), ContentAlignment.BottomCenter, 20, 50);
            }
            else
            {
                // A box narrower than 300 is moved left by 300 and set to 420 × 172; from the
                // designer size 270 at X 495 it goes to X 195. After that the width is 420, so it
                // does not move again.
                if (rtfBemerkung.Width < 300)
                {
                    rtfBemerkung.Location = new Point(rtfBemerkung.Location.X - 300, rtfBemerkung.Location.Y);
                    rtfBemerkung.Size = new Size(420, 172);
                }
                // Each click on a non-empty remark shows or hides the box.
                rtfBemerkung.Visible = !rtfBemerkung.Visible;
            }
        }

        /// <summary>
        /// Double click opens the article form for the current article and then copies the remark,
        /// read fresh from the database, into the row.
        /// </summary>
        private void bArtikelBemerkung_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            rtfBemerkung.Visible = false;
            if (Document.PositionCurrent == null) return;
            // The article number is read as a non-null int, so the row must have an article.
            int belegArtikel = Document.PositionCurrent.Row.Field<int>(StringTable.Bf());
            ArticleForm BekForm = new ArticleForm(belegArtikel, false);
            BekForm.ShowDialog();
            // The remark is read after the form closes so that edits made in it reach the
            // position.
            Document.PositionCurrent.Row.SetField<string>(StringTable.GS(), AppSettings.Sql.QueryScalar<string>(StringTable.GetString1604() + belegArtikel.ToString(), null));
            // The label text follows what rtfBemerkung currently shows, which this method does not
            // reload.
            if (rtfBemerkung.Text.Trim().Length < 1)
            {
                bArtikelBemerkung.Text = Artikelstammbemerkung + StringTable.GetString1602();
            }
            else
                bArtikelBemerkung.Text = Artikelstammbemerkung;
        }

        /// <summary>
        /// A discount of zero shows in black and any other value in crimson; "0" is black and "5"
        /// is crimson.
        /// </summary>
        private void trrRabatt_TextChanged(object sender, EventArgs e)
        {
            trrRabatt.ForeColor = (DataExtensions.ConvertOrDefault<double>(trrRabatt.Text, 0d) == 0d) ? Color.Black : Color.Crimson;
        }

        /// <summary>
        /// Copies the text-position editor into the bound detail editor after each key, so its
        /// bindings write the text to the row; the grid is refreshed to show it.
        /// </summary>
        private void textposBez_KeyUp(object sender, KeyEventArgs e)
        {
            tPosBez.Rtf = textposBez.Rtf;
            tPosBez.Text = textposBez.Text;
            dgvPosition.Refresh();
        }

        /// <summary>
        /// Repaints the grid so the description column follows typing.
        /// </summary>
        private void tPosBez_KeyUp(object sender, KeyEventArgs e)
        {
            dgvPosition.Refresh();
        }

        /// <summary>
        /// Opens the allowance editor for the current article position and, on OK, sets the
        /// discount from the allowance total and recalculates the row's totals. Rows without an
        /// article get only a warning toast.
        /// </summary>
        private void lrrRabatt_Click(object sender, EventArgs e)
        {
            DataRow positionRow = Document.PositionCurrent.Row;
            if (DataRowReader.GetValue(positionRow, StringTable.Bf(), 0) == 0)
            {
                Toast.Show(StringTable.GetString1605(), StringTable.GetString1606(), Color.DarkOrange, 5000);
                return;
            }

            // Positions without a StringTable.BO() key get a new negative one so that allowances
            // can be stored for them.
            var posnr = DataRowReader.GetValue(positionRow, StringTable.BO(), 0);
            if (posnr == 0)
            {
                var posNummern = Document.PositionenTable.AsEnumerable()
                    .Select(row => DataRowReader.GetValue(row, StringTable.BO(), 0))
                    .Distinct()
                    .ToList();

                var Min = posNummern.Min();
                // The new key is one below the lowest key in the table, or -1: keys {0, -1, -3}
                // give -4, and keys {0, 5} give -1.
                posnr = Min < 0 ? Min - 1 : -1;

                positionRow.SetField<int>(StringTable.BO(), posnr);
            }

            // The form gets the document's transaction id, the key, the unit price and a caption
            // built from the position number and the price.
            var eF = new global::Entities.AllowanceEditForm(Document.VorgangsID, posnr, Document, DataRowReader.GetValue(positionRow, StringTable.Bx(), 0.0),
                StringTable.GetString1607() + DataRowReader.GetValue(positionRow, StringTable.Bg(), StringTable.c())
                + StringTable.GetString1608() + DataRowReader.GetValue(positionRow, StringTable.Bx(), 0.0).ToString(StringTable.GetString1609()));

            if (DialogResult.OK == eF.ShowDialog())
            {
                double PreisGesamt = Document.PositionenTable.CalculateAllowanceTotal(positionRow);
                // The discount is stored as the percentage that the allowance total is of the unit
                // price: 5 on a price of 50 gives 10.
                positionRow.SetField<double>(StringTable.BR(), PreisGesamt / DataRowReader.GetValue(positionRow, StringTable.Bx(), 0.0) * 100);
                // Totals are recalculated after the discount changes so that the total fields show
                // the new amounts.
                Document.PositionenTable.RecalculateTotals(positionRow);
            }
        }

        #region Designer

        /// <summary>
        /// Designer-generated layout: it creates every control, places the two grids, the detail
        /// panels and the footer menu, and wires the designer event handlers. Layout is suspended
        /// while it runs and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PositionEditor));
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            LinieMitte = new Panel();
            pbLS = new Button();
            pbBEL = new Button();
            pFussPanel = new Panel();
            tabAllgemein = new Panel();
            pnlHistory = new Panel();
            dgvHistory = new CustomDataGridView();
            VorgangsNr = new DataGridViewTextBoxColumn();
            Datum = new DataGridViewTextBoxColumn();
            Menge = new DataGridViewTextBoxColumn();
            Artikeltext = new DataGridViewTextBoxColumn();
            Rabatt = new DataGridViewTextBoxColumn();
            PreisRabatt = new DataGridViewTextBoxColumn();
            Preis = new DataGridViewTextBoxColumn();
            tHistoryBez = new RichTextEditor();
            PositionPanel = new Panel();
            trrFaktorMenge = new ValueTextBox();
            animatedUnderlineLabel1 = new UnderlineLabel();
            btnRTFStyle = new Button();
            btnMwstStd = new Button();
            lMwstGrund = new Label();
            tMwstGrund = new ValueTextBox();
            btnAbweichKundenPreis = new UnderlineButton();
            trrZusatzNr = new ValueTextBox();
            lblZusatzNr = new Label();
            trrRabattPreis = new ValueTextBox();
            rtfBemerkung = new RichTextEditor();
            bArtikelBemerkung = new Label();
            tDispodatum = new ValueTextBox();
            trrGesamtBrutto = new Label();
            tPosBez = new RichTextEditor();
            lrrArtikel = new UnderlineLabel();
            tPosNr = new ValueTextBox();
            trrPreisGesamt = new Label();
            trrRabatt = new ValueTextBox();
            label1 = new Label();
            trrPreisNetto = new ValueTextBox();
            cbPosType = new ValueTextBox();
            trrPreisBrutto = new Label();
            label20 = new Label();
            label4 = new Label();
            lrrPreisnetto = new UnderlineLabel();
            trrArtikel = new SearchTextBox();
            trrMwSt = new StyledComboBox();
            lrrEinheit = new UnderlineLabel();
            lrrRabatt = new UnderlineLabel();
            lrrMwSt = new UnderlineLabel();
            trrEinheit = new StyledComboBox();
            lDispo = new HelpLabel();
            trrMenge = new ValueTextBox();
            lrrBrutto = new Label();
            lrrMenge = new UnderlineLabel();
            cbLagerKz = new StyledComboBox();
            lLagerKz = new HelpLabel();
            lrrPreiseB = new HelpLabel();
            lrrPreisen = new HelpLabel();
            PanelTextPosition = new Panel();
            label5 = new Label();
            label2 = new Label();
            textposPos = new ValueTextBox();
            panel4 = new Panel();
            textposBez = new RichTextEditor();
            label3 = new Label();
            pFussMenue = new Panel();
            lHilfe = new Label();
            bRowUp = new Button();
            bRowDown = new Button();
            bNewTextPos = new Button();
            bNewArtikel = new Button();
            hAllgemeine = new HelpButton();
            panel1 = new Panel();
            cmDGV = new GridContextMenu();
            miPositionsstatusSetzen = new ToolStripMenuItem();
            cmenuDelete = new ToolStripMenuItem();
            dgvPosition = new CustomDataGridView();
            vPosition = new DataGridViewTextBoxColumn();
            vPositionTyp = new DataGridViewTextBoxColumn();
            vArtikelNr = new DataGridViewTextBoxColumn();
            vArtikeltext = new DataGridViewTextBoxColumn();
            vMenge = new DataGridViewTextBoxColumn();
            vEinheit = new DataGridViewTextBoxColumn();
            vMwstSchl = new DataGridViewTextBoxColumn();
            vPreis = new DataGridViewTextBoxColumn();
            EinzelPreis = new DataGridViewTextBoxColumn();
            EndpreisBrutto = new DataGridViewTextBoxColumn();
            vRabatt = new DataGridViewTextBoxColumn();
            vdispodatum = new DataGridViewTextBoxColumn();
            DeleteCell = new ImageActionColumn();
            vpMwstId = new DataGridViewTextBoxColumn();
            cmDGVHistory = new GridContextMenu();
            miKopieren = new ToolStripMenuItem();
            pFussPanel.SuspendLayout();
            tabAllgemein.SuspendLayout();
            pnlHistory.SuspendLayout();
            ((ISupportInitialize)dgvHistory).BeginInit();
            PositionPanel.SuspendLayout();
            PanelTextPosition.SuspendLayout();
            panel4.SuspendLayout();
            pFussMenue.SuspendLayout();
            cmDGV.SuspendLayout();
            ((ISupportInitialize)dgvPosition).BeginInit();
            cmDGVHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // LinieMitte
            // 
            LinieMitte.BackColor = Color.Black;
            LinieMitte.Dock = DockStyle.Top;
            LinieMitte.Location = new Point(0, 0);
            LinieMitte.Name = StringTable.GetString1610();
            LinieMitte.Size = new Size(1166, 1);
            LinieMitte.TabIndex = 188;
            // 
            // pbLS
            // 
            pbLS.Cursor = Cursors.Hand;
            pbLS.Dock = DockStyle.Left;
            pbLS.FlatAppearance.BorderSize = 0;
            pbLS.FlatAppearance.CheckedBackColor = Color.Transparent;
            pbLS.FlatAppearance.MouseDownBackColor = Color.Transparent;
            pbLS.FlatAppearance.MouseOverBackColor = Color.PaleGoldenrod;
            pbLS.FlatStyle = FlatStyle.Flat;
            pbLS.ForeColor = Color.Black;
            pbLS.Image = Icons.lorry;
            pbLS.ImageAlign = ContentAlignment.MiddleLeft;
            pbLS.Location = new Point(312, 1);
            pbLS.Name = StringTable.GetString1611();
            pbLS.Size = new Size(177, 25);
            pbLS.TabIndex = 191;
            pbLS.TabStop = false;
            pbLS.Text = StringTable.GetString1612();
            pbLS.TextAlign = ContentAlignment.BottomLeft;
            pbLS.Click += ImportPositions_Click;
            // 
            // pbBEL
            // 
            pbBEL.Cursor = Cursors.Hand;
            pbBEL.Dock = DockStyle.Left;
            pbBEL.FlatAppearance.BorderSize = 0;
            pbBEL.FlatAppearance.CheckedBackColor = Color.Transparent;
            pbBEL.FlatAppearance.MouseDownBackColor = Color.Transparent;
            pbBEL.FlatAppearance.MouseOverBackColor = Color.PaleGoldenrod;
            pbBEL.FlatStyle = FlatStyle.Flat;
            pbBEL.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            pbBEL.ForeColor = Color.Black;
            pbBEL.Image = Icons.text_imports;
            pbBEL.ImageAlign = ContentAlignment.TopLeft;
            pbBEL.Location = new Point(204, 1);
            pbBEL.Margin = new Padding(0);
            pbBEL.Name = StringTable.GetString1613();
            pbBEL.Size = new Size(108, 25);
            pbBEL.TabIndex = 192;
            pbBEL.TabStop = false;
            pbBEL.Text = StringTable.GetString1614();
            pbBEL.TextAlign = ContentAlignment.MiddleLeft;
            pbBEL.Click += ImportPositions_Click;
            // 
            // pFussPanel
            // 
            pFussPanel.BackColor = Color.FromArgb(64, 64, 64);
            pFussPanel.Controls.Add(tabAllgemein);
            pFussPanel.Controls.Add(PanelTextPosition);
            pFussPanel.Controls.Add(pFussMenue);
            pFussPanel.Dock = DockStyle.Bottom;
            pFussPanel.Location = new Point(0, 265);
            pFussPanel.Name = StringTable.GetString1615();
            pFussPanel.Size = new Size(1166, 335);
            pFussPanel.TabIndex = 189;
            // 
            // tabAllgemein
            // 
            tabAllgemein.BackColor = Color.Gainsboro;
            tabAllgemein.Controls.Add(pnlHistory);
            tabAllgemein.Controls.Add(PositionPanel);
            tabAllgemein.Dock = DockStyle.Bottom;
            tabAllgemein.ForeColor = Color.Black;
            tabAllgemein.Location = new Point(0, 54);
            tabAllgemein.Margin = new Padding(0);
            tabAllgemein.Name = StringTable.IC();
            tabAllgemein.Size = new Size(1166, 281);
            tabAllgemein.TabIndex = 0;
            tabAllgemein.Tag = StringTable.Ic();
            tabAllgemein.Text = StringTable.Bg();
            // 
            // pnlHistory
            // 
            pnlHistory.Controls.Add(dgvHistory);
            pnlHistory.Controls.Add(tHistoryBez);
            pnlHistory.Dock = DockStyle.Fill;
            pnlHistory.Location = new Point(767, 0);
            pnlHistory.Name = StringTable.GetString1616();
            pnlHistory.Size = new Size(399, 281);
            pnlHistory.TabIndex = 221;
            // 
            // dgvHistory
            // 
            dgvHistory.AllowUserToAddRows = false;
            dgvHistory.AllowUserToDeleteRows = false;
            dgvHistory.AllowUserToOrderColumns = true;
            dgvHistory.AllowUserToResizeRows = false;
            dgvHistory.AlternatingRowsDefaultCellStyle = null;
            dgvHistory.BackgroundColor = Color.Silver;
            dgvHistory.BorderStyle = BorderStyle.None;
            dgvHistory.ColumnHeadersHeight = 34;
            dgvHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvHistory.Columns.AddRange(new DataGridViewColumn[] { VorgangsNr, Datum, Menge, Artikeltext, Rabatt, PreisRabatt, Preis });
            dgvHistory.DefaultCellStyle = null;
            dgvHistory.Dock = DockStyle.Fill;
            dgvHistory.Location = new Point(0, 0);
            dgvHistory.MultiSelect = false;
            dgvHistory.Name = StringTable.GetString1617();
            dgvHistory.objDataBountItem = null;
            dgvHistory.PaintedRedColumn = null;
            dgvHistory.PaintedRedRow = null;
            dgvHistory.ReadOnly = true;
            dgvHistory.RowHeadersVisible = false;
            dgvHistory.RowHeadersWidth = 62;
            dgvHistory.RowsDefaultCellStyle = null;
            dgvHistory.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvHistory.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvHistory.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvHistory.SaveVersion = null;
            dgvHistory.ScrollBars = ScrollBars.Vertical;
            dgvHistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvHistory.Size = new Size(399, 185);
            dgvHistory.TabIndex = 186;
            dgvHistory.TabStop = false;
            dgvHistory.MouseDown += dgvPositionHistory_OnMouseDown;
            // 
            // VorgangsNr
            // 
            VorgangsNr.DataPropertyName = StringTable.BL();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            VorgangsNr.DefaultCellStyle = dataGridViewCellStyle1;
            VorgangsNr.FillWeight = 60f;
            VorgangsNr.HeaderText = StringTable.GetString1618();
            VorgangsNr.Name = StringTable.BL();
            VorgangsNr.ReadOnly = true;
            VorgangsNr.Width = 60;
            // 
            // Datum
            // 
            Datum.DataPropertyName = StringTable.GetString1619();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = StringTable.fN();
            Datum.DefaultCellStyle = dataGridViewCellStyle2;
            Datum.FillWeight = 80f;
            Datum.HeaderText = StringTable.GetString1619();
            Datum.Name = StringTable.GetString1619();
            Datum.ReadOnly = true;
            Datum.Width = 80;
            // 
            // Menge
            // 
            Menge.DataPropertyName = StringTable.BI();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = StringTable.bk();
            Menge.DefaultCellStyle = dataGridViewCellStyle3;
            Menge.FillWeight = 60f;
            Menge.HeaderText = StringTable.BI();
            Menge.Name = StringTable.BI();
            Menge.ReadOnly = true;
            Menge.Width = 60;
            // 
            // Artikeltext
            // 
            Artikeltext.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Artikeltext.DataPropertyName = StringTable.Gv();
            Artikeltext.HeaderText = StringTable.fe();
            Artikeltext.Name = StringTable.Gv();
            Artikeltext.ReadOnly = true;
            // 
            // Rabatt
            // 
            Rabatt.DataPropertyName = StringTable.BR();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = StringTable.bk();
            Rabatt.DefaultCellStyle = dataGridViewCellStyle4;
            Rabatt.FillWeight = 60f;
            Rabatt.HeaderText = StringTable.BR();
            Rabatt.Name = StringTable.BR();
            Rabatt.ReadOnly = true;
            Rabatt.Width = 60;
            // 
            // PreisRabatt
            // 
            PreisRabatt.DataPropertyName = StringTable.GetString1620();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = StringTable.HO();
            PreisRabatt.DefaultCellStyle = dataGridViewCellStyle5;
            PreisRabatt.FillWeight = 60f;
            PreisRabatt.HeaderText = StringTable.GetString1620();
            PreisRabatt.Name = StringTable.GetString1620();
            PreisRabatt.ReadOnly = true;
            PreisRabatt.Visible = false;
            PreisRabatt.Width = 60;
            // 
            // Preis
            // 
            Preis.DataPropertyName = StringTable.Bx();
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = StringTable.HO();
            Preis.DefaultCellStyle = dataGridViewCellStyle6;
            Preis.FillWeight = 60f;
            Preis.HeaderText = StringTable.Bx();
            Preis.Name = StringTable.Bx();
            Preis.ReadOnly = true;
            Preis.Width = 60;
            // 
            // tHistoryBez
            // 
            tHistoryBez.BackColor = Color.White;
            tHistoryBez.BackgroundColorOnEnter = true;
            tHistoryBez.BorderColor = Color.DimGray;
            tHistoryBez.BorderSize = 1;
            tHistoryBez.BorderStyle = BorderStyle.None;
            tHistoryBez.BStyle = BorderStyle.FixedSingle;
            tHistoryBez.Dock = DockStyle.Bottom;
            tHistoryBez.EnableAutoDragDrop = true;
            tHistoryBez.Font = new Font(StringTable.e(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tHistoryBez.FontDefaultStyle = new Font(StringTable.D(), 9f);
            tHistoryBez.FontDefaultUseStammSettings = true;
            tHistoryBez.Location = new Point(0, 185);
            tHistoryBez.Name = StringTable.GetString1621();
            tHistoryBez.ReadOnly = true;
            tHistoryBez.Size = new Size(399, 96);
            tHistoryBez.TabIndex = 187;
            tHistoryBez.TabStop = false;
            tHistoryBez.Text = StringTable.c();
            tHistoryBez.TextModus = RichTextEditor.TextMode.RTFOnly;
            tHistoryBez.UseRTF = true;
            // 
            // PositionPanel
            // 
            PositionPanel.Controls.Add(trrFaktorMenge);
            PositionPanel.Controls.Add(animatedUnderlineLabel1);
            PositionPanel.Controls.Add(btnRTFStyle);
            PositionPanel.Controls.Add(btnMwstStd);
            PositionPanel.Controls.Add(lMwstGrund);
            PositionPanel.Controls.Add(tMwstGrund);
            PositionPanel.Controls.Add(btnAbweichKundenPreis);
            PositionPanel.Controls.Add(trrZusatzNr);
            PositionPanel.Controls.Add(lblZusatzNr);
            PositionPanel.Controls.Add(trrRabattPreis);
            PositionPanel.Controls.Add(rtfBemerkung);
            PositionPanel.Controls.Add(bArtikelBemerkung);
            PositionPanel.Controls.Add(tDispodatum);
            PositionPanel.Controls.Add(trrGesamtBrutto);
            PositionPanel.Controls.Add(tPosBez);
            PositionPanel.Controls.Add(lrrArtikel);
            PositionPanel.Controls.Add(tPosNr);
            PositionPanel.Controls.Add(trrPreisGesamt);
            PositionPanel.Controls.Add(trrRabatt);
            PositionPanel.Controls.Add(label1);
            PositionPanel.Controls.Add(trrPreisNetto);
            PositionPanel.Controls.Add(cbPosType);
            PositionPanel.Controls.Add(trrPreisBrutto);
            PositionPanel.Controls.Add(label20);
            PositionPanel.Controls.Add(label4);
            PositionPanel.Controls.Add(lrrPreisnetto);
            PositionPanel.Controls.Add(trrArtikel);
            PositionPanel.Controls.Add(trrMwSt);
            PositionPanel.Controls.Add(lrrEinheit);
            PositionPanel.Controls.Add(lrrRabatt);
            PositionPanel.Controls.Add(lrrMwSt);
            PositionPanel.Controls.Add(trrEinheit);
            PositionPanel.Controls.Add(lDispo);
            PositionPanel.Controls.Add(trrMenge);
            PositionPanel.Controls.Add(lrrBrutto);
            PositionPanel.Controls.Add(lrrMenge);
            PositionPanel.Controls.Add(cbLagerKz);
            PositionPanel.Controls.Add(lLagerKz);
            PositionPanel.Controls.Add(lrrPreiseB);
            PositionPanel.Controls.Add(lrrPreisen);
            PositionPanel.Dock = DockStyle.Left;
            PositionPanel.Location = new Point(0, 0);
            PositionPanel.Name = StringTable.GetString1622();
            PositionPanel.Size = new Size(767, 281);
            PositionPanel.TabIndex = 222;
            // 
            // trrFaktorMenge
            // 
            trrFaktorMenge.BorderColor = Color.DarkGray;
            trrFaktorMenge.BorderStyle = BorderStyle.FixedSingle;
            trrFaktorMenge.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrFaktorMenge.ForeColor = Color.Black;
            trrFaktorMenge.Location = new Point(99, 129);
            trrFaktorMenge.MaxLength = 20;
            trrFaktorMenge.Name = StringTable.GetString1623();
            trrFaktorMenge.ReadOnly = true;
            trrFaktorMenge.SelectionOnEnter = true;
            trrFaktorMenge.Size = new Size(140, 21);
            trrFaktorMenge.TabIndex = 223;
            trrFaktorMenge.TabStop = false;
            trrFaktorMenge.TextAlign = HorizontalAlignment.Right;
            trrFaktorMenge.ValueMaxDate = new DateTime(0L);
            trrFaktorMenge.ValueMinDate = new DateTime(0L);
            trrFaktorMenge.ValuePlusMinus = true;
            trrFaktorMenge.ValueStellenNachKomma = 4;
            trrFaktorMenge.ValueTyp = ValueTextBox.ValueKind.Money;
            trrFaktorMenge.WordWrap = false;
            // 
            // animatedUnderlineLabel1
            // 
            animatedUnderlineLabel1.BackColor = Color.Gray;
            animatedUnderlineLabel1.Cursor = Cursors.Hand;
            animatedUnderlineLabel1.FlatStyle = FlatStyle.Flat;
            animatedUnderlineLabel1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            animatedUnderlineLabel1.ForeColor = Color.White;
            animatedUnderlineLabel1.Location = new Point(8, 130);
            animatedUnderlineLabel1.Name = StringTable.GetString1624();
            animatedUnderlineLabel1.Size = new Size(91, 19);
            animatedUnderlineLabel1.TabIndex = 224;
            animatedUnderlineLabel1.Text = StringTable.GetString1625();
            animatedUnderlineLabel1.TextAlign = ContentAlignment.MiddleLeft;
            animatedUnderlineLabel1.UnderlineColor = Color.FromArgb(128, 255, 128);
            animatedUnderlineLabel1.UnderlineHeight = 0;
            // 
            // btnRTFStyle
            // 
            btnRTFStyle.BackColor = Color.White;
            btnRTFStyle.FlatAppearance.BorderColor = Color.Gray;
            btnRTFStyle.FlatStyle = FlatStyle.Flat;
            btnRTFStyle.Image = Icons.refresh;
            btnRTFStyle.Location = new Point(742, 47);
            btnRTFStyle.Name = StringTable.GetString1626();
            btnRTFStyle.Size = new Size(23, 21);
            btnRTFStyle.TabIndex = 222;
            btnRTFStyle.TabStop = false;
            btnRTFStyle.UseVisualStyleBackColor = false;
            btnRTFStyle.Click += btnRTFStyle_Click;
            // 
            // btnMwstStd
            // 
            btnMwstStd.BackColor = Color.White;
            btnMwstStd.FlatAppearance.BorderColor = Color.Black;
            btnMwstStd.FlatStyle = FlatStyle.Flat;
            btnMwstStd.Image = Icons.refresh;
            btnMwstStd.Location = new Point(742, 189);
            btnMwstStd.Name = StringTable.GetString1627();
            btnMwstStd.Size = new Size(23, 21);
            btnMwstStd.TabIndex = 221;
            btnMwstStd.TabStop = false;
            btnMwstStd.UseVisualStyleBackColor = false;
            btnMwstStd.Click += btnMwstStd_Click;
            // 
            // lMwstGrund
            // 
            lMwstGrund.BackColor = Color.Gray;
            lMwstGrund.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lMwstGrund.ForeColor = Color.White;
            lMwstGrund.Location = new Point(247, 190);
            lMwstGrund.Name = StringTable.GetString1628();
            lMwstGrund.Padding = new Padding(0, 0, 0, 2);
            lMwstGrund.Size = new Size(76, 20);
            lMwstGrund.TabIndex = 220;
            lMwstGrund.Text = StringTable.GetString1629();
            lMwstGrund.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tMwstGrund
            // 
            tMwstGrund.BorderColor = Color.DarkGray;
            tMwstGrund.BorderStyle = BorderStyle.FixedSingle;
            tMwstGrund.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tMwstGrund.ForeColor = Color.Black;
            tMwstGrund.Location = new Point(322, 189);
            tMwstGrund.MaxLength = 20;
            tMwstGrund.Name = StringTable.GetString1630();
            tMwstGrund.SelectionOnEnter = true;
            tMwstGrund.Size = new Size(421, 21);
            tMwstGrund.TabIndex = 9;
            tMwstGrund.ValueMaxDate = new DateTime(0L);
            tMwstGrund.ValueMinDate = new DateTime(0L);
            tMwstGrund.ValuePlusMinus = true;
            tMwstGrund.ValueStellenNachKomma = 4;
            tMwstGrund.WordWrap = false;
            // 
            // btnAbweichKundenPreis
            // 
            btnAbweichKundenPreis.BackColor = SystemColors.GradientActiveCaption;
            btnAbweichKundenPreis.Location = new Point(5, 218);
            btnAbweichKundenPreis.Name = StringTable.GetString1631();
            btnAbweichKundenPreis.Size = new Size(234, 25);
            btnAbweichKundenPreis.TabIndex = 21;
            btnAbweichKundenPreis.Text = StringTable.GetString1632();
            btnAbweichKundenPreis.UlAnimationDuration = 200;
            btnAbweichKundenPreis.UnderlineColor = Color.SteelBlue;
            btnAbweichKundenPreis.UnderlineHeight = 2;
            btnAbweichKundenPreis.UseVisualStyleBackColor = false;
            btnAbweichKundenPreis.Visible = false;
            btnAbweichKundenPreis.Click += Berechne_Preis_Beduetung_Click;
            // 
            // trrZusatzNr
            // 
            trrZusatzNr.BackColor = Color.White;
            trrZusatzNr.BorderColor = Color.DarkGray;
            trrZusatzNr.BorderStyle = BorderStyle.FixedSingle;
            trrZusatzNr.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrZusatzNr.ForeColor = Color.Black;
            trrZusatzNr.Location = new Point(99, 26);
            trrZusatzNr.MaxLength = 20;
            trrZusatzNr.Name = StringTable.GetString1633();
            trrZusatzNr.SelectionOnEnter = true;
            trrZusatzNr.Size = new Size(140, 21);
            trrZusatzNr.TabIndex = 4;
            trrZusatzNr.Text = StringTable.EQ();
            trrZusatzNr.ValueMaxDate = new DateTime(0L);
            trrZusatzNr.ValueMinDate = new DateTime(0L);
            trrZusatzNr.ValuePlusMinus = true;
            trrZusatzNr.ValueStellenNachKomma = 4;
            trrZusatzNr.ValueTyp = ValueTextBox.ValueKind.Zahl;
            trrZusatzNr.WordWrap = false;
            // 
            // lblZusatzNr
            // 
            lblZusatzNr.BackColor = Color.Gray;
            lblZusatzNr.Cursor = Cursors.Default;
            lblZusatzNr.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblZusatzNr.ForeColor = Color.White;
            lblZusatzNr.Location = new Point(8, 27);
            lblZusatzNr.Name = StringTable.GetString1634();
            lblZusatzNr.Size = new Size(91, 19);
            lblZusatzNr.TabIndex = 218;
            lblZusatzNr.Text = StringTable.GetString1635();
            lblZusatzNr.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // trrRabattPreis
            // 
            trrRabattPreis.BorderColor = Color.DarkGray;
            trrRabattPreis.BorderStyle = BorderStyle.FixedSingle;
            trrRabattPreis.Enabled = false;
            trrRabattPreis.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrRabattPreis.ForeColor = Color.Black;
            trrRabattPreis.Location = new Point(174, 189);
            trrRabattPreis.MaxLength = 5;
            trrRabattPreis.Name = StringTable.GetString1636();
            trrRabattPreis.ReadOnly = true;
            trrRabattPreis.SelectionOnEnter = true;
            trrRabattPreis.Size = new Size(65, 21);
            trrRabattPreis.TabIndex = 30;
            trrRabattPreis.TabStop = false;
            trrRabattPreis.TextAlign = HorizontalAlignment.Right;
            trrRabattPreis.ValueMaxDate = new DateTime(0L);
            trrRabattPreis.ValueMinDate = new DateTime(0L);
            trrRabattPreis.ValueStellenNachKomma = 3;
            trrRabattPreis.ValueTyp = ValueTextBox.ValueKind.Zahl;
            trrRabattPreis.WordWrap = false;
            // 
            // rtfBemerkung
            // 
            rtfBemerkung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            rtfBemerkung.BackColor = Color.White;
            rtfBemerkung.BackgroundColorOnEnter = true;
            rtfBemerkung.BorderColor = Color.DimGray;
            rtfBemerkung.BorderSize = 1;
            rtfBemerkung.BorderStyle = BorderStyle.None;
            rtfBemerkung.BStyle = BorderStyle.FixedSingle;
            rtfBemerkung.EnableAutoDragDrop = true;
            rtfBemerkung.Font = new Font(StringTable.e(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rtfBemerkung.FontDefaultStyle = new Font(StringTable.e(), 8.25f);
            rtfBemerkung.FontDefaultUseStammSettings = false;
            rtfBemerkung.Location = new Point(495, 27);
            rtfBemerkung.Name = StringTable.GetCachedString880();
            rtfBemerkung.ReadOnly = true;
            rtfBemerkung.Size = new Size(270, 20);
            rtfBemerkung.TabIndex = 216;
            rtfBemerkung.TabStop = false;
            rtfBemerkung.Text = StringTable.c();
            rtfBemerkung.TextModus = RichTextEditor.TextMode.RTFOnly;
            rtfBemerkung.UseRTF = true;
            rtfBemerkung.Visible = false;
            rtfBemerkung.MouseClick += Anzeige_Position_Bemerkung_MouseDown;
            // 
            // bArtikelBemerkung
            // 
            bArtikelBemerkung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            bArtikelBemerkung.BackColor = Color.Gray;
            bArtikelBemerkung.Cursor = Cursors.Hand;
            bArtikelBemerkung.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bArtikelBemerkung.ForeColor = Color.LightGreen;
            bArtikelBemerkung.Location = new Point(247, 6);
            bArtikelBemerkung.Name = StringTable.GetString1637();
            bArtikelBemerkung.Size = new Size(518, 20);
            bArtikelBemerkung.TabIndex = 215;
            bArtikelBemerkung.Text = StringTable.GetString1638();
            bArtikelBemerkung.TextAlign = ContentAlignment.MiddleLeft;
            bArtikelBemerkung.MouseClick += Anzeige_Position_Bemerkung_MouseDown;
            bArtikelBemerkung.MouseDoubleClick += bArtikelBemerkung_MouseDoubleClick;
            // 
            // tDispodatum
            // 
            tDispodatum.BorderColor = Color.DimGray;
            tDispodatum.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tDispodatum.ForeColor = Color.Black;
            tDispodatum.Location = new Point(100, 251);
            tDispodatum.MinimumSize = new Size(4, 22);
            tDispodatum.Name = StringTable.gA();
            tDispodatum.Size = new Size(140, 21);
            tDispodatum.TabIndex = 40;
            tDispodatum.TextAlign = HorizontalAlignment.Center;
            tDispodatum.ValueAllowNullValue = true;
            tDispodatum.ValueAllowSpace = false;
            tDispodatum.ValueMaxDate = new DateTime(0L);
            tDispodatum.ValueMinDate = new DateTime(0L);
            tDispodatum.ValueTyp = ValueTextBox.ValueKind.Date;
            // 
            // trrGesamtBrutto
            // 
            trrGesamtBrutto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            trrGesamtBrutto.BackColor = Color.White;
            trrGesamtBrutto.BorderStyle = BorderStyle.FixedSingle;
            trrGesamtBrutto.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrGesamtBrutto.ForeColor = SystemColors.ControlText;
            trrGesamtBrutto.Location = new Point(644, 250);
            trrGesamtBrutto.Name = StringTable.GetString1639();
            trrGesamtBrutto.Size = new Size(114, 21);
            trrGesamtBrutto.TabIndex = 181;
            trrGesamtBrutto.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tPosBez
            // 
            tPosBez.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tPosBez.BackColor = Color.White;
            tPosBez.BackgroundColorOnEnter = true;
            tPosBez.BorderColor = Color.DimGray;
            tPosBez.BorderSize = 1;
            tPosBez.BorderStyle = BorderStyle.None;
            tPosBez.BStyle = BorderStyle.FixedSingle;
            tPosBez.EnableAutoDragDrop = true;
            tPosBez.Font = new Font(StringTable.e(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tPosBez.FontDefaultStyle = new Font(StringTable.D(), 9f);
            tPosBez.FontDefaultUseStammSettings = true;
            tPosBez.Location = new Point(322, 47);
            tPosBez.Name = StringTable.GetString1640();
            tPosBez.Size = new Size(443, 143);
            tPosBez.TabIndex = 3;
            tPosBez.Text = StringTable.c();
            tPosBez.TextModus = RichTextEditor.TextMode.Standard;
            tPosBez.UseRTF = true;
            tPosBez.KeyUp += tPosBez_KeyUp;
            tPosBez.Leave += EndeBindingSource;
            // 
            // lrrArtikel
            // 
            lrrArtikel.BackColor = Color.Gray;
            lrrArtikel.Cursor = Cursors.Hand;
            lrrArtikel.FlatStyle = FlatStyle.Flat;
            lrrArtikel.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lrrArtikel.ForeColor = Color.Gold;
            lrrArtikel.Location = new Point(8, 6);
            lrrArtikel.Name = StringTable.GetString1641();
            lrrArtikel.Size = new Size(91, 20);
            lrrArtikel.TabIndex = 171;
            lrrArtikel.Text = StringTable.GetString1642();
            lrrArtikel.TextAlign = ContentAlignment.MiddleLeft;
            lrrArtikel.UnderlineColor = Color.Gold;
            lrrArtikel.UnderlineHeight = 2;
            lrrArtikel.UnderlineHorizontelMargin = 2;
            lrrArtikel.Click += bNewPosition_Click;
            // 
            // tPosNr
            // 
            tPosNr.BackColor = Color.White;
            tPosNr.BorderColor = Color.DarkGray;
            tPosNr.BorderStyle = BorderStyle.FixedSingle;
            tPosNr.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tPosNr.ForeColor = Color.Black;
            tPosNr.Location = new Point(322, 27);
            tPosNr.MaxLength = 20;
            tPosNr.Name = StringTable.GetString1643();
            tPosNr.ReadOnly = true;
            tPosNr.Size = new Size(47, 21);
            tPosNr.TabIndex = 159;
            tPosNr.TabStop = false;
            tPosNr.TextAlign = HorizontalAlignment.Center;
            tPosNr.ValueMaxDate = new DateTime(0L);
            tPosNr.ValueMinDate = new DateTime(0L);
            tPosNr.ValueTyp = ValueTextBox.ValueKind.Zahl;
            // 
            // trrPreisGesamt
            // 
            trrPreisGesamt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            trrPreisGesamt.BackColor = Color.White;
            trrPreisGesamt.BorderStyle = BorderStyle.FixedSingle;
            trrPreisGesamt.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrPreisGesamt.ForeColor = SystemColors.ControlText;
            trrPreisGesamt.Location = new Point(644, 230);
            trrPreisGesamt.Name = StringTable.GetString1644();
            trrPreisGesamt.Size = new Size(114, 21);
            trrPreisGesamt.TabIndex = 182;
            trrPreisGesamt.TextAlign = ContentAlignment.MiddleRight;
            // 
            // trrRabatt
            // 
            trrRabatt.BorderColor = Color.DarkGray;
            trrRabatt.BorderStyle = BorderStyle.FixedSingle;
            trrRabatt.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrRabatt.ForeColor = Color.Black;
            trrRabatt.Location = new Point(99, 189);
            trrRabatt.MaxLength = 5;
            trrRabatt.Name = StringTable.GetString1645();
            trrRabatt.SelectionOnEnter = true;
            trrRabatt.Size = new Size(76, 21);
            trrRabatt.TabIndex = 24;
            trrRabatt.TabStop = false;
            trrRabatt.TextAlign = HorizontalAlignment.Center;
            trrRabatt.ValueMaxDate = new DateTime(0L);
            trrRabatt.ValueMinDate = new DateTime(0L);
            trrRabatt.ValueStellenNachKomma = 3;
            trrRabatt.ValueTyp = ValueTextBox.ValueKind.Zahl;
            trrRabatt.WordWrap = false;
            trrRabatt.TextChanged += trrRabatt_TextChanged;
            // 
            // label1
            // 
            label1.BackColor = Color.Gray;
            label1.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(367, 27);
            label1.Name = StringTable.cR();
            label1.Size = new Size(49, 20);
            label1.TabIndex = 209;
            label1.Text = StringTable.fK();
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // trrPreisNetto
            // 
            trrPreisNetto.BorderColor = Color.DarkGray;
            trrPreisNetto.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrPreisNetto.ForeColor = Color.Black;
            trrPreisNetto.Location = new Point(99, 149);
            trrPreisNetto.MaxLength = 20;
            trrPreisNetto.Name = StringTable.GetString1646();
            trrPreisNetto.SelectionOnEnter = true;
            trrPreisNetto.Size = new Size(140, 21);
            trrPreisNetto.TabIndex = 20;
            trrPreisNetto.TextAlign = HorizontalAlignment.Right;
            trrPreisNetto.ValueMaxDate = new DateTime(0L);
            trrPreisNetto.ValueMinDate = new DateTime(0L);
            trrPreisNetto.ValuePlusMinus = true;
            trrPreisNetto.ValueStellenNachKomma = 4;
            trrPreisNetto.ValueTyp = ValueTextBox.ValueKind.Money;
            trrPreisNetto.WordWrap = false;
            // 
            // cbPosType
            // 
            cbPosType.BackColor = Color.White;
            cbPosType.BorderColor = Color.DarkGray;
            cbPosType.BorderStyle = BorderStyle.FixedSingle;
            cbPosType.Enabled = false;
            cbPosType.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbPosType.ForeColor = Color.Black;
            cbPosType.Location = new Point(415, 27);
            cbPosType.Name = StringTable.GetString1647();
            cbPosType.ReadOnly = true;
            cbPosType.Size = new Size(80, 21);
            cbPosType.TabIndex = 196;
            cbPosType.TabStop = false;
            cbPosType.TextAlign = HorizontalAlignment.Center;
            cbPosType.ValueMaxDate = new DateTime(0L);
            cbPosType.ValueMinDate = new DateTime(0L);
            cbPosType.ChangeValue += Status;
            // 
            // trrPreisBrutto
            // 
            trrPreisBrutto.BackColor = Color.White;
            trrPreisBrutto.BorderStyle = BorderStyle.FixedSingle;
            trrPreisBrutto.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrPreisBrutto.ForeColor = SystemColors.ControlText;
            trrPreisBrutto.Location = new Point(99, 169);
            trrPreisBrutto.Name = StringTable.GetString1648();
            trrPreisBrutto.Size = new Size(140, 21);
            trrPreisBrutto.TabIndex = 180;
            trrPreisBrutto.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.BackColor = Color.Gray;
            label20.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.White;
            label20.Location = new Point(247, 47);
            label20.Name = StringTable.GetString1649();
            label20.Size = new Size(76, 142);
            label20.TabIndex = 178;
            label20.Text = StringTable.d();
            // 
            // label4
            // 
            label4.BackColor = Color.Gray;
            label4.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(247, 27);
            label4.Name = StringTable.hX();
            label4.Size = new Size(76, 20);
            label4.TabIndex = 170;
            label4.Text = StringTable.HL();
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lrrPreisnetto
            // 
            lrrPreisnetto.BackColor = Color.Gray;
            lrrPreisnetto.Cursor = Cursors.Hand;
            lrrPreisnetto.FlatStyle = FlatStyle.Flat;
            lrrPreisnetto.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lrrPreisnetto.ForeColor = Color.White;
            lrrPreisnetto.Location = new Point(8, 150);
            lrrPreisnetto.Name = StringTable.GetString1650();
            lrrPreisnetto.Size = new Size(91, 19);
            lrrPreisnetto.TabIndex = 172;
            lrrPreisnetto.Text = StringTable.GetString1651();
            lrrPreisnetto.TextAlign = ContentAlignment.MiddleLeft;
            lrrPreisnetto.UnderlineColor = Color.FromArgb(128, 255, 128);
            lrrPreisnetto.UnderlineHeight = 0;
            // 
            // trrArtikel
            // 
            trrArtikel.AutoCompleteList = (List<string>)resources.GetObject(StringTable.GetString1652());
            trrArtikel.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            trrArtikel.AutoCompleteSource = AutoCompleteSource.CustomSource;
            trrArtikel.BorderColor = Color.DarkGray;
            trrArtikel.BorderStyle = BorderStyle.FixedSingle;
            trrArtikel.CaseSensitive = false;
            trrArtikel.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrArtikel.ForeColor = Color.Black;
            trrArtikel.ListpanelWidth = 350;
            trrArtikel.Location = new Point(99, 6);
            trrArtikel.MinTypedCharacters = 1;
            trrArtikel.Name = StringTable.GetString1653();
            trrArtikel.searchColumn = StringTable.Bz();
            trrArtikel.searchCommand = StringTable.GetString1654();
            trrArtikel.SelectedIndex = -1;
            trrArtikel.SelectItemSplitter = '•';
            trrArtikel.SelectItemSplitterIndex = 0;
            trrArtikel.Size = new Size(140, 21);
            trrArtikel.TabIndex = 1;
            trrArtikel.TabStop = false;
            trrArtikel.ValueMaxDate = new DateTime(0L);
            trrArtikel.ValueMinDate = new DateTime(0L);
            trrArtikel.SelectNewItem += trrArtikel_SelectNewItem;
            trrArtikel.ChangeValue += trrArtikel_SelectNewItem;
            trrArtikel.EnabledChanged += trrArtikelEnabledChanged;
            trrArtikel.PreviewKeyDown += trrArtikel_PreviewKeyDown;
            // 
            // trrMwSt
            // 
            trrMwSt.AutoCompleteSource = AutoCompleteSource.CustomSource;
            trrMwSt.BackColor = Color.White;
            trrMwSt.BorderColor = Color.DimGray;
            trrMwSt.BorderStyle = ButtonBorderStyle.Solid;
            trrMwSt.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrMwSt.ForeColor = Color.Black;
            trrMwSt.Location = new Point(99, 66);
            trrMwSt.MaxLength = 5;
            trrMwSt.Name = StringTable.GetString1655();
            trrMwSt.Size = new Size(140, 23);
            trrMwSt.TabIndex = 8;
            // 
            // lrrEinheit
            // 
            lrrEinheit.BackColor = Color.Gray;
            lrrEinheit.Cursor = Cursors.Hand;
            lrrEinheit.FlatStyle = FlatStyle.Flat;
            lrrEinheit.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lrrEinheit.ForeColor = Color.Gold;
            lrrEinheit.Location = new Point(8, 107);
            lrrEinheit.Name = StringTable.GetString1656();
            lrrEinheit.Size = new Size(91, 22);
            lrrEinheit.TabIndex = 177;
            lrrEinheit.Text = StringTable.GetCachedString873();
            lrrEinheit.TextAlign = ContentAlignment.MiddleLeft;
            lrrEinheit.UnderlineColor = Color.Gold;
            lrrEinheit.UnderlineHeight = 2;
            lrrEinheit.Click += trrEinheit_Click;
            // 
            // lrrRabatt
            // 
            lrrRabatt.BackColor = Color.Gray;
            lrrRabatt.Cursor = Cursors.Hand;
            lrrRabatt.FlatStyle = FlatStyle.Flat;
            lrrRabatt.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lrrRabatt.ForeColor = Color.Gold;
            lrrRabatt.Location = new Point(8, 190);
            lrrRabatt.Name = StringTable.GetString1657();
            lrrRabatt.Size = new Size(91, 20);
            lrrRabatt.TabIndex = 175;
            lrrRabatt.Text = StringTable.GetString1658();
            lrrRabatt.TextAlign = ContentAlignment.MiddleLeft;
            lrrRabatt.UnderlineColor = Color.Aqua;
            lrrRabatt.UnderlineHeight = 2;
            lrrRabatt.UnderlineHorizontelMargin = 4;
            lrrRabatt.Click += lrrRabatt_Click;
            // 
            // lrrMwSt
            // 
            lrrMwSt.BackColor = Color.Gray;
            lrrMwSt.Cursor = Cursors.Hand;
            lrrMwSt.FlatStyle = FlatStyle.Flat;
            lrrMwSt.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lrrMwSt.ForeColor = Color.Gold;
            lrrMwSt.Location = new Point(8, 67);
            lrrMwSt.Name = StringTable.GetString1659();
            lrrMwSt.Size = new Size(91, 22);
            lrrMwSt.TabIndex = 174;
            lrrMwSt.Text = StringTable.GetString1660();
            lrrMwSt.TextAlign = ContentAlignment.MiddleLeft;
            lrrMwSt.UnderlineColor = Color.Gold;
            lrrMwSt.UnderlineHeight = 2;
            lrrMwSt.UnderlineHorizontelMargin = 2;
            lrrMwSt.Click += lrrMwSt_Click;
            // 
            // trrEinheit
            // 
            trrEinheit.AutoCompleteSource = AutoCompleteSource.CustomSource;
            trrEinheit.BackColor = Color.White;
            trrEinheit.BorderColor = Color.DimGray;
            trrEinheit.BorderStyle = ButtonBorderStyle.Solid;
            trrEinheit.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrEinheit.ForeColor = Color.Black;
            trrEinheit.Location = new Point(99, 107);
            trrEinheit.Name = StringTable.GetString1661();
            trrEinheit.Size = new Size(140, 23);
            trrEinheit.TabIndex = 10;
            // 
            // lDispo
            // 
            lDispo.BackColor = Color.Gray;
            lDispo.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lDispo.ForeColor = Color.White;
            lDispo.FormularName = StringTable.GetString1662();
            lDispo.Helplabel = null;
            lDispo.HelplabelValue = StringTable.c();
            lDispo.Location = new Point(8, 251);
            lDispo.Name = StringTable.GetString1663();
            lDispo.Size = new Size(92, 21);
            lDispo.TabIndex = 189;
            lDispo.Text = StringTable.GetString1664();
            lDispo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // trrMenge
            // 
            trrMenge.BackColor = Color.White;
            trrMenge.BorderColor = Color.DarkGray;
            trrMenge.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            trrMenge.ForeColor = Color.Black;
            trrMenge.Location = new Point(99, 46);
            trrMenge.MaxLength = 20;
            trrMenge.Name = StringTable.GetString1665();
            trrMenge.SelectionOnEnter = true;
            trrMenge.Size = new Size(140, 21);
            trrMenge.TabIndex = 5;
            trrMenge.Text = StringTable.EQ();
            trrMenge.TextAlign = HorizontalAlignment.Right;
            trrMenge.ValueMaxDate = new DateTime(0L);
            trrMenge.ValueMinDate = new DateTime(0L);
            trrMenge.ValuePlusMinus = true;
            trrMenge.ValueStellenNachKomma = 4;
            trrMenge.ValueTyp = ValueTextBox.ValueKind.Zahl;
            trrMenge.WordWrap = false;
            // 
            // lrrBrutto
            // 
            lrrBrutto.BackColor = Color.Gray;
            lrrBrutto.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lrrBrutto.ForeColor = Color.White;
            lrrBrutto.Location = new Point(8, 170);
            lrrBrutto.Name = StringTable.GetString1666();
            lrrBrutto.Size = new Size(91, 19);
            lrrBrutto.TabIndex = 189;
            lrrBrutto.Text = StringTable.GetString1667();
            lrrBrutto.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lrrMenge
            // 
            lrrMenge.BackColor = Color.Gray;
            lrrMenge.Cursor = Cursors.Hand;
            lrrMenge.FlatStyle = FlatStyle.Flat;
            lrrMenge.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lrrMenge.ForeColor = Color.White;
            lrrMenge.Location = new Point(8, 47);
            lrrMenge.Name = StringTable.GetString1668();
            lrrMenge.Size = new Size(91, 19);
            lrrMenge.TabIndex = 173;
            lrrMenge.Text = StringTable.BI();
            lrrMenge.TextAlign = ContentAlignment.MiddleLeft;
            lrrMenge.UnderlineAnimationDuration = 100;
            lrrMenge.UnderlineColor = Color.Gold;
            lrrMenge.UnderlineHeight = 0;
            // 
            // cbLagerKz
            // 
            cbLagerKz.BorderColor = Color.DimGray;
            cbLagerKz.BorderStyle = ButtonBorderStyle.Solid;
            cbLagerKz.FormattingEnabled = true;
            cbLagerKz.Location = new Point(339, 251);
            cbLagerKz.Name = StringTable.GetString1669();
            cbLagerKz.Size = new Size(140, 23);
            cbLagerKz.TabIndex = 50;
            // 
            // lLagerKz
            // 
            lLagerKz.BackColor = Color.Gray;
            lLagerKz.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lLagerKz.ForeColor = Color.White;
            lLagerKz.FormularName = StringTable.GetString1662();
            lLagerKz.Helplabel = null;
            lLagerKz.HelplabelValue = StringTable.c();
            lLagerKz.Location = new Point(247, 251);
            lLagerKz.Name = StringTable.GetString1670();
            lLagerKz.Size = new Size(92, 21);
            lLagerKz.TabIndex = 214;
            lLagerKz.Text = StringTable.GetString1671();
            lLagerKz.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lrrPreiseB
            // 
            lrrPreiseB.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lrrPreiseB.FormularName = StringTable.GetString1662();
            lrrPreiseB.Helplabel = null;
            lrrPreiseB.HelplabelValue = StringTable.c();
            lrrPreiseB.Location = new Point(462, 251);
            lrrPreiseB.Name = StringTable.GetString1672();
            lrrPreiseB.Size = new Size(178, 18);
            lrrPreiseB.TabIndex = 213;
            lrrPreiseB.Text = StringTable.GetString1673();
            lrrPreiseB.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lrrPreisen
            // 
            lrrPreisen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lrrPreisen.FormularName = StringTable.GetString1662();
            lrrPreisen.Helplabel = null;
            lrrPreisen.HelplabelValue = StringTable.c();
            lrrPreisen.Location = new Point(462, 231);
            lrrPreisen.Name = StringTable.GetString1674();
            lrrPreisen.Size = new Size(176, 18);
            lrrPreisen.TabIndex = 213;
            lrrPreisen.Text = StringTable.GetString1675();
            lrrPreisen.TextAlign = ContentAlignment.MiddleRight;
            // 
            // PanelTextPosition
            // 
            PanelTextPosition.BackColor = Color.Transparent;
            PanelTextPosition.BorderStyle = BorderStyle.FixedSingle;
            PanelTextPosition.Controls.Add(label5);
            PanelTextPosition.Controls.Add(label2);
            PanelTextPosition.Controls.Add(textposPos);
            PanelTextPosition.Controls.Add(panel4);
            PanelTextPosition.Dock = DockStyle.Fill;
            PanelTextPosition.Location = new Point(0, 27);
            PanelTextPosition.Name = StringTable.GetString1676();
            PanelTextPosition.Size = new Size(1166, 308);
            PanelTextPosition.TabIndex = 190;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.ForeColor = Color.White;
            label5.Location = new Point(5, 6);
            label5.Name = StringTable.ct();
            label5.Size = new Size(31, 15);
            label5.TabIndex = 217;
            label5.Text = StringTable.HL();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.White;
            label2.Location = new Point(95, 6);
            label2.Name = StringTable.co();
            label2.Size = new Size(76, 15);
            label2.TabIndex = 216;
            label2.Text = StringTable.GetString1677();
            // 
            // textposPos
            // 
            textposPos.BackColor = Color.FromArgb(64, 64, 64);
            textposPos.BorderColor = Color.DarkGray;
            textposPos.BorderStyle = BorderStyle.None;
            textposPos.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textposPos.ForeColor = Color.White;
            textposPos.Location = new Point(38, 7);
            textposPos.MaxLength = 20;
            textposPos.Name = StringTable.GetString1678();
            textposPos.ReadOnly = true;
            textposPos.Size = new Size(47, 14);
            textposPos.TabIndex = 213;
            textposPos.TabStop = false;
            textposPos.ValueMaxDate = new DateTime(0L);
            textposPos.ValueMinDate = new DateTime(0L);
            // 
            // panel4
            // 
            panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel4.BackColor = Color.Gainsboro;
            panel4.Controls.Add(textposBez);
            panel4.Controls.Add(label3);
            panel4.Location = new Point(2, 25);
            panel4.Name = StringTable.Ig();
            panel4.Size = new Size(1160, 279);
            panel4.TabIndex = 215;
            // 
            // textposBez
            // 
            textposBez.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textposBez.BackColor = Color.White;
            textposBez.BackgroundColorOnEnter = true;
            textposBez.BorderColor = Color.DimGray;
            textposBez.BorderSize = 1;
            textposBez.BorderStyle = BorderStyle.None;
            textposBez.BStyle = BorderStyle.FixedSingle;
            textposBez.EnableAutoDragDrop = true;
            textposBez.Font = new Font(StringTable.e(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textposBez.FontDefaultStyle = new Font(StringTable.e(), 8.25f);
            textposBez.FontDefaultUseStammSettings = false;
            textposBez.Location = new Point(79, 4);
            textposBez.Name = StringTable.GetString1679();
            textposBez.Size = new Size(1144, 309);
            textposBez.TabIndex = 212;
            textposBez.Text = StringTable.c();
            textposBez.TextModus = RichTextEditor.TextMode.RTFOnly;
            textposBez.UseRTF = true;
            textposBez.KeyUp += textposBez_KeyUp;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            label3.BackColor = Color.Gray;
            label3.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(4, 4);
            label3.Name = StringTable.cU();
            label3.Size = new Size(75, 252);
            label3.TabIndex = 213;
            label3.Text = StringTable.d();
            // 
            // pFussMenue
            // 
            pFussMenue.BackColor = Color.Silver;
            pFussMenue.Controls.Add(lHilfe);
            pFussMenue.Controls.Add(bRowUp);
            pFussMenue.Controls.Add(bRowDown);
            pFussMenue.Controls.Add(pbLS);
            pFussMenue.Controls.Add(pbBEL);
            pFussMenue.Controls.Add(bNewTextPos);
            pFussMenue.Controls.Add(bNewArtikel);
            pFussMenue.Controls.Add(hAllgemeine);
            pFussMenue.Controls.Add(LinieMitte);
            pFussMenue.Controls.Add(panel1);
            pFussMenue.Dock = DockStyle.Top;
            pFussMenue.Location = new Point(0, 0);
            pFussMenue.Name = StringTable.GetString1680();
            pFussMenue.Size = new Size(1166, 27);
            pFussMenue.TabIndex = 189;
            // 
            // lHilfe
            // 
            lHilfe.Dock = DockStyle.Fill;
            lHilfe.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lHilfe.ForeColor = Color.WhiteSmoke;
            lHilfe.Location = new Point(530, 1);
            lHilfe.Name = StringTable.GetString1681();
            lHilfe.Padding = new Padding(5, 0, 0, 0);
            lHilfe.Size = new Size(609, 25);
            lHilfe.TabIndex = 198;
            lHilfe.Text = StringTable.GetString1682();
            lHilfe.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // bRowUp
            // 
            bRowUp.BackgroundImage = Icons.up16;
            bRowUp.BackgroundImageLayout = ImageLayout.Center;
            bRowUp.Cursor = Cursors.Hand;
            bRowUp.Dock = DockStyle.Left;
            bRowUp.FlatAppearance.BorderSize = 0;
            bRowUp.FlatAppearance.CheckedBackColor = Color.Transparent;
            bRowUp.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bRowUp.FlatAppearance.MouseOverBackColor = Color.PaleGoldenrod;
            bRowUp.FlatStyle = FlatStyle.Flat;
            bRowUp.ImageAlign = ContentAlignment.TopLeft;
            bRowUp.Location = new Point(508, 1);
            bRowUp.Margin = new Padding(0);
            bRowUp.Name = StringTable.GetString1683();
            bRowUp.Size = new Size(22, 25);
            bRowUp.TabIndex = 199;
            bRowUp.TabStop = false;
            bRowUp.TextAlign = ContentAlignment.TopLeft;
            bRowUp.Visible = false;
            bRowUp.Click += KlickNachUp_Down_Stelle_Bg;
            // 
            // bRowDown
            // 
            bRowDown.BackgroundImage = Icons.down;
            bRowDown.BackgroundImageLayout = ImageLayout.Center;
            bRowDown.Cursor = Cursors.Hand;
            bRowDown.Dock = DockStyle.Left;
            bRowDown.FlatAppearance.BorderSize = 0;
            bRowDown.FlatAppearance.CheckedBackColor = Color.Transparent;
            bRowDown.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bRowDown.FlatAppearance.MouseOverBackColor = Color.PaleGoldenrod;
            bRowDown.FlatStyle = FlatStyle.Flat;
            bRowDown.ImageAlign = ContentAlignment.TopLeft;
            bRowDown.Location = new Point(489, 1);
            bRowDown.Margin = new Padding(0);
            bRowDown.Name = StringTable.GetString1684();
            bRowDown.Size = new Size(19, 25);
            bRowDown.TabIndex = 200;
            bRowDown.TabStop = false;
            bRowDown.TextAlign = ContentAlignment.TopLeft;
            bRowDown.Visible = false;
            bRowDown.Click += KlickNachUp_Down_Stelle_Bg;
            // 
            // bNewTextPos
            // 
            bNewTextPos.Cursor = Cursors.Hand;
            bNewTextPos.Dock = DockStyle.Left;
            bNewTextPos.FlatAppearance.BorderSize = 0;
            bNewTextPos.FlatAppearance.CheckedBackColor = Color.Transparent;
            bNewTextPos.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bNewTextPos.FlatAppearance.MouseOverBackColor = Color.PaleGoldenrod;
            bNewTextPos.FlatStyle = FlatStyle.Flat;
            bNewTextPos.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bNewTextPos.ForeColor = Color.Black;
            bNewTextPos.Image = Icons.textabc;
            bNewTextPos.ImageAlign = ContentAlignment.MiddleLeft;
            bNewTextPos.Location = new Point(129, 1);
            bNewTextPos.Margin = new Padding(0);
            bNewTextPos.Name = StringTable.GetString1685();
            bNewTextPos.Size = new Size(75, 25);
            bNewTextPos.TabIndex = 195;
            bNewTextPos.TabStop = false;
            bNewTextPos.Text = StringTable.GetString1686();
            bNewTextPos.TextAlign = ContentAlignment.MiddleLeft;
            bNewTextPos.Click += bNewArtikel_Click;
            // 
            // bNewArtikel
            // 
            bNewArtikel.Cursor = Cursors.Hand;
            bNewArtikel.Dock = DockStyle.Left;
            bNewArtikel.FlatAppearance.BorderSize = 0;
            bNewArtikel.FlatAppearance.CheckedBackColor = Color.Transparent;
            bNewArtikel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bNewArtikel.FlatAppearance.MouseOverBackColor = Color.PaleGoldenrod;
            bNewArtikel.FlatStyle = FlatStyle.Flat;
            bNewArtikel.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            bNewArtikel.ForeColor = Color.Black;
            bNewArtikel.Image = Icons.artikel;
            bNewArtikel.ImageAlign = ContentAlignment.MiddleLeft;
            bNewArtikel.Location = new Point(0, 1);
            bNewArtikel.Margin = new Padding(0);
            bNewArtikel.Name = StringTable.GetString1687();
            bNewArtikel.Size = new Size(129, 25);
            bNewArtikel.TabIndex = 196;
            bNewArtikel.TabStop = false;
            bNewArtikel.Text = StringTable.GetString1688();
            bNewArtikel.TextAlign = ContentAlignment.MiddleLeft;
            bNewArtikel.Click += bNewArtikel_Click;
            // 
            // hAllgemeine
            // 
            hAllgemeine.BackColor = Color.Transparent;
            hAllgemeine.BackgroundImage = Icons.iHelp;
            hAllgemeine.BackgroundImageLayout = ImageLayout.Center;
            hAllgemeine.Cursor = Cursors.Hand;
            hAllgemeine.Dock = DockStyle.Right;
            hAllgemeine.FlatAppearance.BorderSize = 0;
            hAllgemeine.FlatAppearance.MouseDownBackColor = Color.Transparent;
            hAllgemeine.FlatAppearance.MouseOverBackColor = Color.PaleGoldenrod;
            hAllgemeine.FlatStyle = FlatStyle.Flat;
            hAllgemeine.HilfeDBName = StringTable.GetString1689();
            hAllgemeine.HilfeFormularGroesse = new Size(460, 520);
            hAllgemeine.HilfeGlobal_ReadOnly = false;
            hAllgemeine.HilfeKopfzeile = StringTable.GetString1690();
            hAllgemeine.Image = null;
            hAllgemeine.Location = new Point(1139, 1);
            hAllgemeine.Name = StringTable.hV();
            hAllgemeine.Size = new Size(27, 25);
            hAllgemeine.TabIndex = 192;
            hAllgemeine.TabStop = false;
            hAllgemeine.ToolTipText = null;
            hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Black;
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 26);
            panel1.Name = StringTable.M();
            panel1.Size = new Size(1166, 1);
            panel1.TabIndex = 189;
            // 
            // cmDGV
            // 
            cmDGV.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            cmDGV.Font = new Font(StringTable.D(), 9f);
            cmDGV.ForeColor = Color.White;
            cmDGV.ImageScalingSize = new Size(24, 24);
            cmDGV.Items.AddRange(new ToolStripItem[] { miPositionsstatusSetzen, cmenuDelete });
            cmDGV.Linie_Color = Color.White;
            cmDGV.LinieFuss_PosY = -2;
            cmDGV.LinieKopf_PosY = 0;
            cmDGV.Name = StringTable.HZ();
            cmDGV.Size = new Size(230, 64);
            cmDGV.Opening += cmDGV_Opening;
            // 
            // miPositionsstatusSetzen
            // 
            miPositionsstatusSetzen.Image = Icons.statuscart;
            miPositionsstatusSetzen.ImageScaling = ToolStripItemImageScaling.None;
            miPositionsstatusSetzen.Name = StringTable.GetString1691();
            miPositionsstatusSetzen.Size = new Size(229, 30);
            miPositionsstatusSetzen.Text = StringTable.GetString1692();
            miPositionsstatusSetzen.TextAlign = ContentAlignment.MiddleLeft;
            miPositionsstatusSetzen.ToolTipText = StringTable.GetString1693();
            miPositionsstatusSetzen.Click += mnuKlicked_Änderung;
            // 
            // cmenuDelete
            // 
            cmenuDelete.Image = Icons.Erase;
            cmenuDelete.Name = StringTable.GetString1694();
            cmenuDelete.Size = new Size(229, 30);
            cmenuDelete.Text = StringTable.GetCachedString1267();
            // 
            // dgvPosition
            // 
            dgvPosition.AllowDrop = true;
            dgvPosition.AllowUserToAddRows = false;
            dgvPosition.AllowUserToDeleteRows = false;
            dgvPosition.AllowUserToOrderColumns = true;
            dgvPosition.AlternatingRowsDefaultCellStyle = null;
            dgvPosition.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgvPosition.BackgroundColor = Color.Silver;
            dgvPosition.BorderStyle = BorderStyle.None;
            dgvPosition.ClearSelectionOnMouseDown = false;
            dgvPosition.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPosition.Columns.AddRange(new DataGridViewColumn[] { vPosition, vPositionTyp, vArtikelNr, vArtikeltext, vMenge, vEinheit, vMwstSchl, vPreis, EinzelPreis, EndpreisBrutto, vRabatt, vdispodatum, DeleteCell });
            dgvPosition.ContextMenuStrip = cmDGV;
            dgvPosition.DefaultCellStyle = null;
            dgvPosition.Dock = DockStyle.Fill;
            dgvPosition.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPosition.Location = new Point(0, 0);
            dgvPosition.MultiSelect = false;
            dgvPosition.Name = StringTable.GetString1695();
            dgvPosition.objDataBountItem = null;
            dgvPosition.PaintedRedColumn = null;
            dgvPosition.PaintedRedRow = null;
            dgvPosition.ReadOnly = true;
            dgvPosition.RowHeadersVisible = false;
            dgvPosition.RowHeadersWidth = 62;
            dgvPosition.RowsDefaultCellStyle = null;
            dgvPosition.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvPosition.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvPosition.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvPosition.SaveVersion = null;
            dgvPosition.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPosition.Size = new Size(1166, 265);
            dgvPosition.TabIndex = 192;
            dgvPosition.TabStop = false;
            dgvPosition.Tag = StringTable.c();
            dgvPosition.MouseDown += dgvPosition_OnMouseDown;
            // 
            // vPosition
            // 
            vPosition.DataPropertyName = StringTable.Bg();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vPosition.DefaultCellStyle = dataGridViewCellStyle7;
            vPosition.FillWeight = 35f;
            vPosition.HeaderText = StringTable.HL();
            vPosition.MaxInputLength = 10;
            vPosition.Name = StringTable.GetString1696();
            vPosition.ReadOnly = true;
            vPosition.Width = 35;
            // 
            // vPositionTyp
            // 
            vPositionTyp.DataPropertyName = StringTable.bA();
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vPositionTyp.DefaultCellStyle = dataGridViewCellStyle8;
            vPositionTyp.FillWeight = 30f;
            vPositionTyp.HeaderText = StringTable.fK();
            vPositionTyp.MaxInputLength = 3;
            vPositionTyp.Name = StringTable.GetString1697();
            vPositionTyp.ReadOnly = true;
            vPositionTyp.Width = 30;
            // 
            // vArtikelNr
            // 
            vArtikelNr.DataPropertyName = StringTable.Bz();
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            vArtikelNr.DefaultCellStyle = dataGridViewCellStyle9;
            vArtikelNr.HeaderText = StringTable.Bz();
            vArtikelNr.Name = StringTable.GetString1698();
            vArtikelNr.ReadOnly = true;
            // 
            // vArtikeltext
            // 
            vArtikeltext.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            vArtikeltext.DataPropertyName = StringTable.Gv();
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            vArtikeltext.DefaultCellStyle = dataGridViewCellStyle10;
            vArtikeltext.HeaderText = StringTable.fe();
            vArtikeltext.Name = StringTable.GetString1699();
            vArtikeltext.ReadOnly = true;
            // 
            // vMenge
            // 
            vMenge.DataPropertyName = StringTable.BI();
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = StringTable.bk();
            vMenge.DefaultCellStyle = dataGridViewCellStyle11;
            vMenge.FillWeight = 50f;
            vMenge.HeaderText = StringTable.BI();
            vMenge.Name = StringTable.GetString1700();
            vMenge.ReadOnly = true;
            vMenge.Width = 50;
            // 
            // vEinheit
            // 
            vEinheit.DataPropertyName = StringTable.GetCachedString873();
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vEinheit.DefaultCellStyle = dataGridViewCellStyle12;
            vEinheit.FillWeight = 50f;
            vEinheit.HeaderText = StringTable.GetCachedString873();
            vEinheit.Name = StringTable.GetString1701();
            vEinheit.ReadOnly = true;
            vEinheit.Width = 50;
            // 
            // vMwstSchl
            // 
            vMwstSchl.DataPropertyName = StringTable.BY();
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vMwstSchl.DefaultCellStyle = dataGridViewCellStyle13;
            vMwstSchl.FillWeight = 50f;
            vMwstSchl.HeaderText = StringTable.GetString1702();
            vMwstSchl.Name = StringTable.GetString1703();
            vMwstSchl.ReadOnly = true;
            vMwstSchl.Width = 50;
            // 
            // vPreis
            // 
            vPreis.DataPropertyName = StringTable.Bx();
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = StringTable.HO();
            vPreis.DefaultCellStyle = dataGridViewCellStyle14;
            vPreis.FillWeight = 85f;
            vPreis.HeaderText = StringTable.GetString1704();
            vPreis.Name = StringTable.GetString1705();
            vPreis.ReadOnly = true;
            vPreis.Width = 85;
            // 
            // EinzelPreis
            // 
            EinzelPreis.DataPropertyName = StringTable.bf();
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = StringTable.HO();
            EinzelPreis.DefaultCellStyle = dataGridViewCellStyle15;
            EinzelPreis.FillWeight = 85f;
            EinzelPreis.HeaderText = StringTable.bG();
            EinzelPreis.Name = StringTable.bf();
            EinzelPreis.ReadOnly = true;
            EinzelPreis.Width = 85;
            // 
            // EndpreisBrutto
            // 
            EndpreisBrutto.DataPropertyName = StringTable.bH();
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = StringTable.HO();
            EndpreisBrutto.DefaultCellStyle = dataGridViewCellStyle16;
            EndpreisBrutto.HeaderText = StringTable.GetString1706();
            EndpreisBrutto.Name = StringTable.bH();
            EndpreisBrutto.ReadOnly = true;
            // 
            // vRabatt
            // 
            vRabatt.DataPropertyName = StringTable.BR();
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = StringTable.bk();
            vRabatt.DefaultCellStyle = dataGridViewCellStyle17;
            vRabatt.FillWeight = 60f;
            vRabatt.HeaderText = StringTable.GetString1707();
            vRabatt.Name = StringTable.GetString1708();
            vRabatt.ReadOnly = true;
            vRabatt.Width = 60;
            // 
            // vdispodatum
            // 
            vdispodatum.DataPropertyName = StringTable.GetString1709();
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = StringTable.fN();
            vdispodatum.DefaultCellStyle = dataGridViewCellStyle18;
            vdispodatum.FillWeight = 80f;
            vdispodatum.HeaderText = StringTable.GetString1709();
            vdispodatum.Name = StringTable.GetString1710();
            vdispodatum.ReadOnly = true;
            vdispodatum.Width = 80;
            // 
            // DeleteCell
            // 
            DeleteCell.CType = RowAction.Delete;
            DeleteCell.FillWeight = 32f;
            DeleteCell.HeaderText = StringTable.fv();
            DeleteCell.Name = StringTable.fW();
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.False;
            DeleteCell.Width = 32;
            // 
            // vpMwstId
            // 
            vpMwstId.DataPropertyName = StringTable.GetString1552();
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            vpMwstId.DefaultCellStyle = dataGridViewCellStyle19;
            vpMwstId.FillWeight = 60f;
            vpMwstId.HeaderText = StringTable.GetString1552();
            vpMwstId.Name = StringTable.GetString1711();
            vpMwstId.Visible = false;
            vpMwstId.Width = 60;
            // 
            // cmDGVHistory
            // 
            cmDGVHistory.BackgroundColorMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            cmDGVHistory.Font = new Font(StringTable.D(), 9f);
            cmDGVHistory.ForeColor = Color.White;
            cmDGVHistory.ImageScalingSize = new Size(24, 24);
            cmDGVHistory.Items.AddRange(new ToolStripItem[] { miKopieren });
            cmDGVHistory.Linie_Color = Color.White;
            cmDGVHistory.LinieFuss_PosY = -2;
            cmDGVHistory.LinieKopf_PosY = 0;
            cmDGVHistory.Name = StringTable.HZ();
            cmDGVHistory.Size = new Size(138, 34);
            cmDGVHistory.Opening += cmDGV_Opening;
            // 
            // miKopieren
            // 
            miKopieren.Image = Icons.clipboard_sign;
            miKopieren.ImageScaling = ToolStripItemImageScaling.None;
            miKopieren.Name = StringTable.GetString1712();
            miKopieren.Size = new Size(137, 30);
            miKopieren.Text = StringTable.GetString1713();
            miKopieren.Click += copyCellText_miClicked_TextToClipboard;
            // 
            // PositionEditor
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.Controls.Add(dgvPosition);
            this.Controls.Add(pFussPanel);
            this.Font = new Font(StringTable.D(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = SystemColors.Control;
            this.Name = StringTable.GetString1714();
            this.Size = new Size(1166, 600);
            pFussPanel.ResumeLayout(false);
            tabAllgemein.ResumeLayout(false);
            pnlHistory.ResumeLayout(false);
            ((ISupportInitialize)dgvHistory).EndInit();
            PositionPanel.ResumeLayout(false);
            PositionPanel.PerformLayout();
            PanelTextPosition.ResumeLayout(false);
            PanelTextPosition.PerformLayout();
            panel4.ResumeLayout(false);
            pFussMenue.ResumeLayout(false);
            cmDGV.ResumeLayout(false);
            ((ISupportInitialize)dgvPosition).EndInit();
            cmDGVHistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
