/*
 * Lets the user edit the price adjustments of one voucher document in a grid with a detail panel
 * beside it. The constructor adds the document's ZuAbschlagBeleg entries to ZuAbschlagListe, wraps
 * that list in BSZuAbschlag, and binds both the grid and the editors to it, so the selected row
 * drives what the editors show. Typing in txtWert writes the value to the current item and
 * recalculates txtGegenwert against Netto, either as percent to amount or as amount to percent.
 * Removed rows with a stored Id are collected in DeleteListe, and btnOK_Click merges both lists
 * back into the document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using AddressEditor;
using Core;

namespace Entities
{

    public class SurchargeForm : BorderlessForm
    {
        public Panel pnlBottom;
        private Panel pnlParameter;
        private ToggleSwitch chkProcent;
        private Label lblVatSatz;
        private Label lblDelete;
        private Label lblIstZuschlag;
        public Button btnLoeschen;
        private Label lblSymbolGegenwert;
        private Label lblSymbolWert;
        private Label lbl_categorie;
        private ComboBoxEx cbCategory;
        private Label label2;
        private ValidatedTextBox txtReason;
        private ValidatedTextBox txtSatz;
        private Label lblErgebnis;
        private Label lblWert;
        private ValidatedTextBox txtGegenwert;
        public ValidatedTextBox txtWert;
        private Panel Paneloben;
        private Label label3;
        private Label lblPositionInfo;
        public Button btnNeu;
        public GridView dgv;
        public ContextMenuStrip cmsNeuZuAbschlag;
        private ToolStripMenuItem btnNeuZuschlag;
        private ToolStripMenuItem btnNeuNachlass;
        private ToolStripMenuItem btnKundenrabatt;
        private ToolStripMenuItem btnNeuVersicherung;
        private ToolStripMenuItem btnNeuversand;
        private ToolStripMenuItem btnNeuVerpackung;
        private DataGridViewTextBoxColumn dTypName;
        private DataGridViewTextBoxColumn dvalue;
        private DataGridViewCheckBoxColumn disPercent;
        private DataGridViewTextBoxColumn dreason;
        private DataGridViewCheckBoxColumn disAllowance;
        private DataGridViewTextBoxColumn dvatCode;
        private DataGridViewTextBoxColumn dvatRadte;
        private ActionColumn DeleteCell;
        private IContainer components = null;

        private int VorgangsID { get; set; }
        private VoucherDocument DS { get; set; }
        private BindingSource BSZuAbschlag { get; set; }
        public BindingList<PriceAdjustment> ZuAbschlagListe { get; set; } = new BindingList<PriceAdjustment>();
        /// <summary>
        /// Holds only the Ids of removed rows whose Id is greater than 0; removed rows without a
        /// positive Id are just dropped from ZuAbschlagListe.
        /// </summary>
        public List<int> DeleteListe { get; set; } = new List<int>();
        /// <summary>
        /// Base for the percent and amount conversion. If it is 0, the amount branch divides a
        /// double by zero, which gives Infinity or NaN rather than an exception.
        /// </summary>
        private double Netto { get; set; }
        /// <summary>
        /// Order matters here: the list and BindingSource must exist before the controls are built,
        /// and SetupBindings needs both the controls and the grid data source. The key and toggle
        /// handlers are attached last, after the bindings are registered.
        /// </summary>
        public SurchargeForm(VoucherDocument DSatz)
        {
            DS = DSatz;
            VorgangsID = DSatz.VorgangsID;
            // Falls back to 0 when the row has no usable value.
            Netto = DataRowExtensions2.GetDouble(DSatz.VorgangRow, StringTable.GetText160(), 0d);
            global::App.BindingListExtensions.AddRange<PriceAdjustment>(ZuAbschlagListe, DSatz.ZuAbschlagBeleg, true);
            BSZuAbschlag = new BindingSource();
            BSZuAbschlag.DataSource = ZuAbschlagListe;
            InitializeComponent();
            ComboBoxBinder.BindEnumerable<Classification>(cbCategory, StringTable.CachedString1136(), StringTable.StringAt511(), Classification.Liste, StringTable.GetText5(), 0);
            // Grid and editors share BSZuAbschlag, so selecting a grid row moves Position and the
            // bound editors follow it.
            dgv.SetDataSource(StringTable.GetText82(), BSZuAbschlag, false);
            SetupBindings();
            
            txtWert.KeyUp += KeyUpButCtr;
            chkProcent.CheckedChanged += ToggleIsPercent;
        }
        private void SetupBindings()
        {
            // Bindings For Controls
            var valuebind = new Binding(StringTable.GetText7(), BSZuAbschlag, StringTable.CachedString3676(), true, DataSourceUpdateMode.OnValidation, 0, StringTable.GetText164());
            txtWert.DataBindings.Add(valuebind);
            // Pushes every text change straight to the current item instead of waiting for
            // validation.
            txtWert.TextChanged += (s, e) => valuebind.WriteValue();
            
            chkProcent.DataBindings.Add(
                new Binding(StringTable.GetString1424(), BSZuAbschlag, StringTable.CachedText4871(), false, DataSourceUpdateMode.OnPropertyChanged));
            txtReason.DataBindings.Add(
                new Binding(StringTable.GetText7(), BSZuAbschlag, StringTable.GetString6126(), false, DataSourceUpdateMode.OnValidation));
            cbCategory.DataBindings.Add(
                new Binding(StringTable.GetString1368(), BSZuAbschlag, StringTable.GetString6154(), true, DataSourceUpdateMode.OnPropertyChanged));
            txtSatz.DataBindings.Add(
                new Binding(StringTable.GetText7(), BSZuAbschlag, StringTable.GetString6155(), true, DataSourceUpdateMode.OnPropertyChanged, 0, StringTable.GetText164()));
        }
        /// <summary>
        /// Re-entrancy guard for CalculateOtherField, set only while it writes txtGegenwert.
        /// </summary>
        private bool _isUpdating = false;
        private void CalculateOtherField(object sender, EventArgs e)
        {
            PriceAdjustment item;
            // Returns before the guard is set, so an empty list can never leave _isUpdating stuck
            // at true.
            if (BSZuAbschlag.Position < 0 || (item = BSZuAbschlag.Current as PriceAdjustment) == null) return;
            
            if (_isUpdating) return; // Verhindere rekursive Aufrufe
            _isUpdating = true;
            
            // Prozent-Berechnung als Absolut
            decimal percentValue = ValueConverter.ConvertTo<decimal>(txtWert.Text, 0m);
            // Example in percent mode: with Netto 200 and input 5, 200 / 100 * 5 gives 10. In
            // amount mode, input 10 gives 10 / 200 * 100 = 5.
            if (item.isPercent)
            {
                // Prozent: z.B. 5% vom Netto
                // Beispiel: 5% von 100€ = 5€
                double Absolut = Netto / 100 * Convert.ToDouble(percentValue);
                txtGegenwert.Text = Absolut.ToString(StringTable.GetText164());
            }
            else
            {
                // Absolut: z.B. 5€ von Netto 100€ = 5%
                double prozent = Convert.ToDouble(percentValue) / Netto * 100;
                txtGegenwert.Text = prozent.ToString(StringTable.GetText164());
            }
            
            _isUpdating = false;
        }
        /// <summary>
        /// Arrow keys and Tab only move the caret, so they neither write the value nor trigger a
        /// recalculation.
        /// </summary>
        private void KeyUpButCtr(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Right ||
                e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) || e.KeyCode == Keys.Tab)
                return;

            var currentPosition = txtWert.SelectionStart;
            var currentLength = txtWert.SelectionLength;

            // Writes the text to the current item first, so that CalculateOtherField works on the
            // committed value.
            txtWert.DataBindings[StringTable.GetText7()]?.WriteValue();

            txtWert.SelectionStart = currentPosition;

            CalculateOtherField(sender, EventArgs.Empty);

            // Clamps caret and selection to the current text length, because the text may have
            // changed while it was written and recalculated.
            if (txtWert.Focused)
            {
                txtWert.SelectionStart = Math.Min(currentPosition, txtWert.Text.Length);
                txtWert.SelectionLength = Math.Min(currentLength,
                    txtWert.Text.Length - txtWert.SelectionStart);
            }
        }
        private void WertAbschlagDgv_MouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Negative indices mean a header cell was clicked, and those clicks are ignored. Only
            // a click in the DeleteCell column removes the row.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            PriceAdjustment line = dgv.Rows[e.RowIndex].DataBoundItem as PriceAdjustment;
            if (e.ColumnIndex == DeleteCell.Index) this.LoescheBeleg(line);
        }
        private void LoescheBeleg(PriceAdjustment line)
        {
            if (DialogResult.Yes == MessageDialogs.Show(StringTable.GetString6127(), StringTable.GetString6128(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
            {
                // Removes the row from the list only after the user confirms with Yes.
                if (line.Id > 0) DeleteListe.Add(line.Id);
                ZuAbschlagListe.Remove(line);
            }
        }
        /// <summary>
        /// Handles btnNeu and the six menu items. btnNeu only opens the menu at the mouse position,
        /// while each menu item creates an entry whose type comes from its Tag.
        /// </summary>
        private void NeuButton(object sender, EventArgs e)
        {
            if (sender.Equals(btnNeu))
                cmsNeuZuAbschlag.Show(Control.MousePosition);
            else
            {
                // Tag holds a string, so Convert.ToInt32 throws if it is not numeric.
                PriceAdjustment newItem = PriceAdjustment.CreateWithType(VorgangsID, Convert.ToInt32((sender as ToolStripMenuItem).Tag));
                newItem.State = 2;
                BSZuAbschlag.Add(newItem);
                // Selects the new entry, so the bound editors show it right away.
                BSZuAbschlag.MoveLast();
            }
        }
        /// <summary>
        /// Swaps label texts and unit symbols so that the entry field and the result field always
        /// match the toggle state, then recalculates.
        /// </summary>
        private void ToggleIsPercent(object sender, EventArgs e)
        {
            bool prozent = chkProcent.Checked;
                // Labels wechseln - alle Texte vom Toggle-Zustand abhängig machen
                lblWert.Text = prozent ? StringTable.GetString6129() : StringTable.GetString2317();
                lblErgebnis.Text = prozent ? StringTable.GetString2317() : StringTable.GetString6129();
                lblSymbolWert.Text = prozent ? StringTable.GetText167() : StringTable.GetText165();
                lblSymbolGegenwert.Text = prozent ? StringTable.GetText165() : StringTable.GetText167();
                chkProcent.ToggleText = prozent ? StringTable.GetString6131() : StringTable.GetString6130();
            // Berechnung auslösen
            CalculateOtherField(BSZuAbschlag, EventArgs.Empty);
        }
        /// <summary>
        /// First removes every entry with Code 0 from DS.ZuAbschlagBeleg, then adds the collected
        /// delete Ids without duplicates, then appends the edited list.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ListLoader.RemoveWhere<PriceAdjustment>(DS.ZuAbschlagBeleg, f => f.Code == 0);
            if (DeleteListe.Count > 0)
            {
                global::App.Controls.CollectionExtensions.AddDistinct<int>(DS.ZuAbschlagDeleteListe, DeleteListe, w => w);
            }
            if (ZuAbschlagListe.Count > 0)
            {
                global::App.BindingListExtensions.AddRange<PriceAdjustment>(DS.ZuAbschlagBeleg, ZuAbschlagListe, false);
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
        /// Wires OkButton, btnNeu, the menu items and the grid's CellMouseDown to their handlers.
        /// The grid is read-only, so all editing goes through the side panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            pnlBottom = new Panel();
            pnlParameter = new Panel();
            chkProcent = new ToggleSwitch();
            lblVatSatz = new Label();
            lblDelete = new Label();
            lblIstZuschlag = new Label();
            btnLoeschen = new Button();
            lblSymbolGegenwert = new Label();
            lblSymbolWert = new Label();
            lbl_categorie = new Label();
            cbCategory = new ComboBoxEx();
            label2 = new Label();
            txtReason = new ValidatedTextBox();
            txtSatz = new ValidatedTextBox();
            lblErgebnis = new Label();
            lblWert = new Label();
            txtGegenwert = new ValidatedTextBox();
            txtWert = new ValidatedTextBox();
            Paneloben = new Panel();
            label3 = new Label();
            lblPositionInfo = new Label();
            btnNeu = new Button();
            cmsNeuZuAbschlag = new ContextMenuStrip(components);
            btnNeuZuschlag = new ToolStripMenuItem();
            btnNeuNachlass = new ToolStripMenuItem();
            btnKundenrabatt = new ToolStripMenuItem();
            btnNeuversand = new ToolStripMenuItem();
            btnNeuVersicherung = new ToolStripMenuItem();
            btnNeuVerpackung = new ToolStripMenuItem();
            dgv = new GridView();
            dTypName = new DataGridViewTextBoxColumn();
            dvalue = new DataGridViewTextBoxColumn();
            disPercent = new DataGridViewCheckBoxColumn();
            dreason = new DataGridViewTextBoxColumn();
            disAllowance = new DataGridViewCheckBoxColumn();
            dvatCode = new DataGridViewTextBoxColumn();
            dvatRadte = new DataGridViewTextBoxColumn();
            DeleteCell = new ActionColumn();
            Header.SuspendLayout();
            pnlBottom.SuspendLayout();
            pnlParameter.SuspendLayout();
            Paneloben.SuspendLayout();
            cmsNeuZuAbschlag.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // Header
            // 
            Header.HeaderText = StringTable.GetString6156();
            Header.Margin = new Padding(4, 3, 4, 3);
            Header.Size = new Size(948, 30);
            // 
            // OkButton
            // 
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            OkButton.Location = new Point(647, 0);
            OkButton.Padding = new Padding(0, 0, 20, 0);
            OkButton.Size = new Size(207, 28);
            OkButton.Text = StringTable.GetString6135();
            OkButton.Click += btnOK_Click;
            // 
            // EscButton
            // 
            EscButton.FlatAppearance.BorderSize = 0;
            EscButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            EscButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            EscButton.Location = new Point(854, 0);
            EscButton.Size = new Size(94, 28);
            EscButton.Text = StringTable.GetText162();
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = Color.White;
            pnlBottom.Controls.Add(pnlParameter);
            pnlBottom.Controls.Add(Paneloben);
            pnlBottom.Dock = DockStyle.Right;
            pnlBottom.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlBottom.ForeColor = SystemColors.ControlText;
            pnlBottom.Location = new Point(599, 31);
            pnlBottom.Margin = new Padding(4, 3, 4, 3);
            pnlBottom.Name = StringTable.GetText214();
            pnlBottom.Size = new Size(350, 340);
            pnlBottom.TabIndex = 196;
            // 
            // pnlParameter
            // 
            pnlParameter.Controls.Add(chkProcent);
            pnlParameter.Controls.Add(lblVatSatz);
            pnlParameter.Controls.Add(lblDelete);
            pnlParameter.Controls.Add(lblIstZuschlag);
            pnlParameter.Controls.Add(btnLoeschen);
            pnlParameter.Controls.Add(lblSymbolGegenwert);
            pnlParameter.Controls.Add(lblSymbolWert);
            pnlParameter.Controls.Add(lbl_categorie);
            pnlParameter.Controls.Add(cbCategory);
            pnlParameter.Controls.Add(label2);
            pnlParameter.Controls.Add(txtReason);
            pnlParameter.Controls.Add(txtSatz);
            pnlParameter.Controls.Add(lblErgebnis);
            pnlParameter.Controls.Add(lblWert);
            pnlParameter.Controls.Add(txtGegenwert);
            pnlParameter.Controls.Add(txtWert);
            pnlParameter.Dock = DockStyle.Fill;
            pnlParameter.Location = new Point(0, 74);
            pnlParameter.Margin = new Padding(4, 3, 4, 3);
            pnlParameter.Name = StringTable.CachedText2648();
            pnlParameter.Size = new Size(350, 266);
            pnlParameter.TabIndex = 206;
            // 
            // chkProcent
            // 
            chkProcent.Checked = true;
            chkProcent.Cursor = Cursors.Hand;
            chkProcent.Location = new Point(9, 36);
            chkProcent.Name = StringTable.GetString6136();
            chkProcent.OffActionColor = Color.White;
            chkProcent.OffBackgroundColor = Color.LightGray;
            chkProcent.OnActionColor = Color.White;
            chkProcent.OnBackgroundColor = Color.SteelBlue;
            chkProcent.Size = new Size(192, 18);
            chkProcent.TabIndex = 211;
            chkProcent.TextColor = Color.Black;
            chkProcent.ToggleButtonSize = new Size(25, 14);
            chkProcent.ToggleKreisDurchmesser = 10;
            chkProcent.ToggleText = StringTable.GetString6131();
            chkProcent.ToggleTextAbstand = 4;
            // 
            // lblVatSatz
            // 
            lblVatSatz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblVatSatz.AutoSize = true;
            lblVatSatz.BackColor = Color.Transparent;
            lblVatSatz.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblVatSatz.ForeColor = Color.FromArgb(64, 64, 64);
            lblVatSatz.Location = new Point(282, 113);
            lblVatSatz.Margin = new Padding(4, 0, 4, 0);
            lblVatSatz.Name = StringTable.GetString6157();
            lblVatSatz.Size = new Size(59, 12);
            lblVatSatz.TabIndex = 195;
            lblVatSatz.Text = StringTable.GetString6158();
            // 
            // lblDelete
            // 
            lblDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblDelete.AutoSize = true;
            lblDelete.BackColor = Color.Transparent;
            lblDelete.Font = new Font(StringTable.GetText6(), 8f);
            lblDelete.ForeColor = Color.FromArgb(64, 64, 64);
            lblDelete.Location = new Point(288, 45);
            lblDelete.Margin = new Padding(4, 0, 4, 0);
            lblDelete.Name = StringTable.GetString6159();
            lblDelete.Size = new Size(50, 15);
            lblDelete.TabIndex = 210;
            lblDelete.Text = StringTable.GetString6160();
            // 
            // lblIstZuschlag
            // 
            lblIstZuschlag.AutoSize = true;
            lblIstZuschlag.BackColor = Color.Transparent;
            lblIstZuschlag.Font = new Font(StringTable.GetText6(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblIstZuschlag.ForeColor = Color.ForestGreen;
            lblIstZuschlag.Location = new Point(8, 7);
            lblIstZuschlag.Margin = new Padding(4, 0, 4, 0);
            lblIstZuschlag.Name = StringTable.GetString6137();
            lblIstZuschlag.Size = new Size(94, 16);
            lblIstZuschlag.TabIndex = 206;
            lblIstZuschlag.Text = StringTable.GetString6138();
            // 
            // btnLoeschen
            // 
            btnLoeschen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoeschen.Cursor = Cursors.Hand;
            btnLoeschen.FlatAppearance.BorderSize = 0;
            btnLoeschen.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnLoeschen.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnLoeschen.FlatStyle = FlatStyle.Flat;
            btnLoeschen.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnLoeschen.Image = ImageResources.mw_delete_icon;
            btnLoeschen.Location = new Point(294, 10);
            btnLoeschen.Margin = new Padding(6, 1, 0, 0);
            btnLoeschen.Name = StringTable.GetString6161();
            btnLoeschen.Size = new Size(37, 37);
            btnLoeschen.TabIndex = 7;
            btnLoeschen.TextAlign = ContentAlignment.MiddleRight;
            btnLoeschen.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnLoeschen.UseVisualStyleBackColor = true;
            // 
            // lblSymbolGegenwert
            // 
            lblSymbolGegenwert.BackColor = Color.Transparent;
            lblSymbolGegenwert.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSymbolGegenwert.ForeColor = Color.FromArgb(64, 64, 64);
            lblSymbolGegenwert.Location = new Point(206, 76);
            lblSymbolGegenwert.Margin = new Padding(4, 0, 4, 0);
            lblSymbolGegenwert.Name = StringTable.GetString6139();
            lblSymbolGegenwert.Size = new Size(19, 15);
            lblSymbolGegenwert.TabIndex = 205;
            lblSymbolGegenwert.Text = StringTable.GetText165();
            lblSymbolGegenwert.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSymbolWert
            // 
            lblSymbolWert.BackColor = Color.Transparent;
            lblSymbolWert.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSymbolWert.ForeColor = Color.FromArgb(64, 64, 64);
            lblSymbolWert.Location = new Point(75, 77);
            lblSymbolWert.Margin = new Padding(4, 0, 4, 0);
            lblSymbolWert.Name = StringTable.GetString6140();
            lblSymbolWert.Size = new Size(23, 17);
            lblSymbolWert.TabIndex = 204;
            lblSymbolWert.Text = StringTable.GetText167();
            lblSymbolWert.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl_categorie
            // 
            lbl_categorie.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lbl_categorie.AutoSize = true;
            lbl_categorie.BackColor = Color.Transparent;
            lbl_categorie.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_categorie.ForeColor = Color.FromArgb(64, 64, 64);
            lbl_categorie.Location = new Point(162, 112);
            lbl_categorie.Margin = new Padding(4, 0, 4, 0);
            lbl_categorie.Name = StringTable.GetString6162();
            lbl_categorie.Size = new Size(89, 12);
            lbl_categorie.TabIndex = 194;
            lbl_categorie.Text = StringTable.GetString6071();
            // 
            // cbCategory
            // 
            cbCategory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbCategory.BorderColor = Color.Gray;
            cbCategory.BorderStyle = ButtonBorderStyle.Solid;
            cbCategory.FormattingEnabled = true;
            cbCategory.Location = new Point(12, 122);
            cbCategory.Margin = new Padding(0);
            cbCategory.Name = StringTable.GetString6163();
            cbCategory.Size = new Size(237, 23);
            cbCategory.TabIndex = 199;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(64, 64, 64);
            label2.Location = new Point(305, 159);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = StringTable.GetText260();
            label2.Size = new Size(35, 12);
            label2.TabIndex = 196;
            label2.Text = StringTable.GetString6141();
            // 
            // txtReason
            // 
            txtReason.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtReason.BorderColor = Color.Gray;
            txtReason.ForeColor = Color.Black;
            txtReason.Location = new Point(12, 170);
            txtReason.Margin = new Padding(4, 3, 4, 3);
            txtReason.Multiline = true;
            txtReason.Name = StringTable.GetString6142();
            txtReason.Size = new Size(326, 82);
            txtReason.TabIndex = 1;
            txtReason.ValueMaxDate = new DateTime(0L);
            txtReason.ValueMinDate = new DateTime(0L);
            // 
            // txtSatz
            // 
            txtSatz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtSatz.BorderColor = Color.Gray;
            txtSatz.ForeColor = Color.Black;
            txtSatz.Location = new Point(257, 124);
            txtSatz.Margin = new Padding(4, 3, 4, 3);
            txtSatz.Name = StringTable.GetString6164();
            txtSatz.ReadOnly = true;
            txtSatz.Size = new Size(82, 21);
            txtSatz.TabIndex = 6;
            txtSatz.ValueMaxDate = new DateTime(0L);
            txtSatz.ValueMinDate = new DateTime(0L);
            // 
            // lblErgebnis
            // 
            lblErgebnis.AutoSize = true;
            lblErgebnis.BackColor = Color.Transparent;
            lblErgebnis.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblErgebnis.ForeColor = Color.FromArgb(64, 64, 64);
            lblErgebnis.Location = new Point(191, 63);
            lblErgebnis.Margin = new Padding(4, 0, 4, 0);
            lblErgebnis.Name = StringTable.GetString6143();
            lblErgebnis.Size = new Size(38, 12);
            lblErgebnis.TabIndex = 198;
            lblErgebnis.Text = StringTable.GetString2317();
            // 
            // lblWert
            // 
            lblWert.AutoSize = true;
            lblWert.BackColor = Color.Transparent;
            lblWert.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblWert.ForeColor = Color.FromArgb(64, 64, 64);
            lblWert.Location = new Point(59, 64);
            lblWert.Margin = new Padding(4, 0, 4, 0);
            lblWert.Name = StringTable.CachedText2659();
            lblWert.Size = new Size(43, 12);
            lblWert.TabIndex = 197;
            lblWert.Text = StringTable.GetString6129();
            // 
            // txtGegenwert
            // 
            txtGegenwert.BorderColor = Color.Gray;
            txtGegenwert.Enabled = false;
            txtGegenwert.ForeColor = Color.Black;
            txtGegenwert.Location = new Point(115, 74);
            txtGegenwert.Margin = new Padding(4, 3, 4, 3);
            txtGegenwert.Name = StringTable.GetString6144();
            txtGegenwert.Size = new Size(111, 21);
            txtGegenwert.TabIndex = 0;
            txtGegenwert.ValueMaxDate = new DateTime(0L);
            txtGegenwert.ValueMinDate = new DateTime(0L);
            // 
            // txtWert
            // 
            txtWert.BorderColor = Color.Gray;
            txtWert.ForeColor = Color.Black;
            txtWert.Location = new Point(12, 75);
            txtWert.Margin = new Padding(4, 3, 4, 3);
            txtWert.Name = StringTable.GetString2313();
            txtWert.Size = new Size(89, 21);
            txtWert.TabIndex = 0;
            txtWert.ValueMaxDate = new DateTime(0L);
            txtWert.ValueMinDate = new DateTime(0L);
            // 
            // Paneloben
            // 
            Paneloben.Controls.Add(label3);
            Paneloben.Controls.Add(lblPositionInfo);
            Paneloben.Controls.Add(btnNeu);
            Paneloben.Dock = DockStyle.Top;
            Paneloben.Location = new Point(0, 0);
            Paneloben.Margin = new Padding(4, 3, 4, 3);
            Paneloben.Name = StringTable.GetString6146();
            Paneloben.Size = new Size(350, 74);
            Paneloben.TabIndex = 211;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font(StringTable.GetText6(), 8f);
            label3.ForeColor = Color.FromArgb(64, 64, 64);
            label3.Location = new Point(300, 49);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = StringTable.GetText71();
            label3.Size = new Size(28, 15);
            label3.TabIndex = 208;
            label3.Text = StringTable.GetString1748();
            // 
            // lblPositionInfo
            // 
            lblPositionInfo.AutoSize = true;
            lblPositionInfo.Location = new Point(10, 12);
            lblPositionInfo.Margin = new Padding(4, 0, 4, 0);
            lblPositionInfo.Name = StringTable.GetString6148();
            lblPositionInfo.Size = new Size(30, 15);
            lblPositionInfo.TabIndex = 203;
            lblPositionInfo.Text = StringTable.StringAt455();
            // 
            // btnNeu
            // 
            btnNeu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNeu.ContextMenuStrip = cmsNeuZuAbschlag;
            btnNeu.Cursor = Cursors.Hand;
            btnNeu.FlatAppearance.BorderSize = 0;
            btnNeu.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnNeu.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnNeu.FlatStyle = FlatStyle.Flat;
            btnNeu.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNeu.Image = ImageResources.mw_fav_b_add;
            btnNeu.Location = new Point(296, 12);
            btnNeu.Margin = new Padding(6, 1, 0, 0);
            btnNeu.Name = StringTable.GetString6044();
            btnNeu.Size = new Size(35, 35);
            btnNeu.TabIndex = 209;
            btnNeu.TextAlign = ContentAlignment.MiddleRight;
            btnNeu.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnNeu.UseVisualStyleBackColor = true;
            btnNeu.Click += NeuButton;
            // 
            // cmsNeuZuAbschlag
            // 
            cmsNeuZuAbschlag.ImageScalingSize = new Size(20, 20);
            cmsNeuZuAbschlag.Items.AddRange(new ToolStripItem[] { btnNeuZuschlag, btnNeuNachlass, btnKundenrabatt, btnNeuversand, btnNeuVersicherung, btnNeuVerpackung });
            cmsNeuZuAbschlag.Name = StringTable.GetString6165();
            cmsNeuZuAbschlag.Size = new Size(213, 136);
            // 
            // btnNeuZuschlag
            // 
            btnNeuZuschlag.Name = StringTable.GetString6166();
            btnNeuZuschlag.Size = new Size(212, 22);
            btnNeuZuschlag.Tag = StringTable.GetString6167();
            btnNeuZuschlag.Text = StringTable.GetString6168();
            btnNeuZuschlag.Click += NeuButton;
            // 
            // btnNeuNachlass
            // 
            btnNeuNachlass.Name = StringTable.GetString6169();
            btnNeuNachlass.Size = new Size(212, 22);
            btnNeuNachlass.Tag = StringTable.GetString6125();
            btnNeuNachlass.Text = StringTable.GetString6170();
            btnNeuNachlass.Click += NeuButton;
            // 
            // btnKundenrabatt
            // 
            btnKundenrabatt.Name = StringTable.GetString6171();
            btnKundenrabatt.Size = new Size(212, 22);
            btnKundenrabatt.Tag = StringTable.azc();
            btnKundenrabatt.Text = StringTable.GetString6172();
            btnKundenrabatt.Click += NeuButton;
            // 
            // btnNeuversand
            // 
            btnNeuversand.Name = StringTable.GetString6173();
            btnNeuversand.Size = new Size(212, 22);
            btnNeuversand.Tag = StringTable.GetText84();
            btnNeuversand.Text = StringTable.StringAt643();
            btnNeuversand.Click += NeuButton;
            // 
            // btnNeuVersicherung
            // 
            btnNeuVersicherung.Name = StringTable.GetString6174();
            btnNeuVersicherung.Size = new Size(212, 22);
            btnNeuVersicherung.Tag = StringTable.CachedString1945();
            btnNeuVersicherung.Text = StringTable.GetString6175();
            btnNeuVersicherung.Click += NeuButton;
            // 
            // btnNeuVerpackung
            // 
            btnNeuVerpackung.Name = StringTable.GetString6176();
            btnNeuVerpackung.Size = new Size(212, 22);
            btnNeuVerpackung.Tag = StringTable.GetText89();
            btnNeuVerpackung.Text = StringTable.GetString6177();
            btnNeuVerpackung.Click += NeuButton;
            // 
            // dgv
            // 
            dgv.AllowDrop = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = true;
            dgv.AlternatingRowsDefaultCellStyle = null;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv.BackgroundColor = Color.Silver;
            dgv.BorderStyle = BorderStyle.None;
            dgv.ClearSelectionOnMouseDown = false;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { dTypName, dvalue, disPercent, dreason, disAllowance, dvatCode, dvatRadte, DeleteCell });
            dgv.DefaultCellStyle = null;
            dgv.Dock = DockStyle.Fill;
            dgv.Location = new Point(1, 31);
            dgv.Margin = new Padding(4, 3, 4, 3);
            dgv.MultiSelect = false;
            dgv.Name = StringTable.StringAt581();
            dgv.objDataBountItem = null;
            dgv.PaintedRedColumn = null;
            dgv.PaintedRedRow = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidth = 62;
            dgv.RowsDefaultCellStyle = null;
            dgv.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgv.SaveVersion = null;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(598, 340);
            dgv.TabIndex = 197;
            dgv.TabStop = false;
            dgv.Tag = StringTable.GetText5();
            dgv.CellMouseDown += WertAbschlagDgv_MouseDown;
            // 
            // dTypName
            // 
            dTypName.DataPropertyName = StringTable.GetString6150();
            dTypName.FillWeight = 120f;
            dTypName.HeaderText = StringTable.StringAt512();
            dTypName.Name = StringTable.GetString6178();
            dTypName.ReadOnly = true;
            dTypName.Width = 120;
            // 
            // dvalue
            // 
            dvalue.DataPropertyName = StringTable.CachedString3676();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = StringTable.GetText164();
            dvalue.DefaultCellStyle = dataGridViewCellStyle1;
            dvalue.FillWeight = 60f;
            dvalue.HeaderText = StringTable.StringAt479();
            dvalue.Name = StringTable.GetString6179();
            dvalue.ReadOnly = true;
            dvalue.Width = 60;
            // 
            // disPercent
            // 
            disPercent.DataPropertyName = StringTable.CachedText4871();
            disPercent.FillWeight = 40f;
            disPercent.HeaderText = StringTable.GetString6151();
            disPercent.Name = StringTable.GetString6180();
            disPercent.ReadOnly = true;
            disPercent.Resizable = DataGridViewTriState.True;
            disPercent.SortMode = DataGridViewColumnSortMode.Automatic;
            disPercent.Width = 40;
            // 
            // dreason
            // 
            dreason.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dreason.DataPropertyName = StringTable.GetString6126();
            dreason.HeaderText = StringTable.GetString6141();
            dreason.Name = StringTable.GetString6181();
            dreason.ReadOnly = true;
            // 
            // disAllowance
            // 
            disAllowance.DataPropertyName = StringTable.CachedText4872();
            disAllowance.FillWeight = 60f;
            disAllowance.HeaderText = StringTable.GetString6133();
            disAllowance.Name = StringTable.GetString6182();
            disAllowance.ReadOnly = true;
            disAllowance.Resizable = DataGridViewTriState.True;
            disAllowance.SortMode = DataGridViewColumnSortMode.Automatic;
            disAllowance.Width = 60;
            // 
            // dvatCode
            // 
            dvatCode.DataPropertyName = StringTable.GetString6154();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvatCode.DefaultCellStyle = dataGridViewCellStyle2;
            dvatCode.FillWeight = 45f;
            dvatCode.HeaderText = StringTable.CachedString1136();
            dvatCode.Name = StringTable.GetString6183();
            dvatCode.ReadOnly = true;
            dvatCode.Width = 45;
            // 
            // dvatRadte
            // 
            dvatRadte.DataPropertyName = StringTable.GetString6155();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = StringTable.GetText164();
            dvatRadte.DefaultCellStyle = dataGridViewCellStyle3;
            dvatRadte.FillWeight = 50f;
            dvatRadte.HeaderText = StringTable.GetString6184();
            dvatRadte.Name = StringTable.GetString6185();
            dvatRadte.ReadOnly = true;
            dvatRadte.Width = 50;
            // 
            // DeleteCell
            // 
            DeleteCell.CType = IconKind.Delete;
            DeleteCell.FillWeight = 25f;
            DeleteCell.HeaderText = StringTable.GetString6152();
            DeleteCell.Name = StringTable.StringAt507();
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.False;
            DeleteCell.Width = 25;
            // 
            // SurchargeForm
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(950, 372);
            Controls.Add(dgv);
            Controls.Add(pnlBottom);
            Margin = new Padding(4, 3, 4, 3);
            Name = StringTable.GetString6186();
            StartPosition = FormStartPosition.CenterParent;
            Controls.SetChildIndex(Header, 0);
            Controls.SetChildIndex(pnlBottom, 0);
            Controls.SetChildIndex(dgv, 0);
            Header.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            pnlParameter.ResumeLayout(false);
            pnlParameter.PerformLayout();
            Paneloben.ResumeLayout(false);
            Paneloben.PerformLayout();
            cmsNeuZuAbschlag.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }

    }
}
