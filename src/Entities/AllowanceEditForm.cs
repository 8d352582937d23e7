/*
 * Lets the user edit the PriceAdjustment entries of a VoucherDocument that share one
 * ZuAbschlagCode, working on a copy until OK is pressed. The constructor copies the matching
 * entries from ds.ZuAbschlagPosition into ZuAbschlagListe. A BindingSource over that list drives
 * both the read-only grid and the edit panel, whose controls follow the current entry. New entries
 * come from the two add buttons, and removals go through the grid's delete column, which records
 * the ids of stored entries in DeleteListe. OkButton_Click then replaces the document's entries
 * for this code and merges DeleteListe into the document's delete list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Ui;
using AddressEditor;
using Core;
using App.Archiving;
using App;
using System.Runtime.CompilerServices;
using App.Core;
using App.Invoicing;
using App.Text;

namespace Entities
{
    /// <summary>
    /// Borderless dialog whose grid lists the entries and whose right-hand panel edits the current
    /// one, with a second box showing the value converted between amount and percent of Netto.
    /// </summary>
    public class AllowanceEditForm : BorderlessForm
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private VoucherDocument _document;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingSource _bindingSource;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _netto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _zuAbschlagCode;

        public Panel pnlBottom;

        private Panel pnlParameter;

        private ToggleSwitch chkProcent;

        private Label lblIstZuschlag;

        private Label lblSymbolGegenwert;

        private Label lblSymbolWert;

        private Label label2;

        private ValidatedTextBox txtReason;

        private Label lblErgebnis;

        private Label lblWert;

        private ValidatedTextBox txtGegenwert;

        public ValidatedTextBox txtWert;

        private Panel Paneloben;

        private Label label3;

        private Label lblPositionInfo;

        public Button btnZuschlag;

        public GridView dgv;

        private Label label1;

        private Button btnNachlass;

        private ToggleSwitch isNachlass;

        private DataGridViewTextBoxColumn TypeName;

        private DataGridViewTextBoxColumn value;

        private DataGridViewCheckBoxColumn isPercent;

        private DataGridViewTextBoxColumn reason;

        private DataGridViewCheckBoxColumn isAllowance;

        private ActionColumn DeleteCell;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BindingList<PriceAdjustment> _zuAbschlagListe = new BindingList<PriceAdjustment>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<int> _deleteListe = new List<int>();

        private VoucherDocument DS
        {
            [CompilerGenerated]
            get => _document;
            [CompilerGenerated]
            set => _document = value;
        }

        /// <summary>
        /// Document id passed to each PriceAdjustment created by the add buttons.
        /// </summary>
        private int VorgangsID
        {
            [CompilerGenerated]
            get => DS.VorgangsID;
        }

        private BindingSource BSZuAbschlag
        {
            [CompilerGenerated]
            get => _bindingSource;
            [CompilerGenerated]
            set => _bindingSource = value;
        }

        public BindingList<PriceAdjustment> ZuAbschlagListe
        {
            [CompilerGenerated]
            get => _zuAbschlagListe;
            [CompilerGenerated]
            set => _zuAbschlagListe = value;
        }

        public List<int> DeleteListe
        {
            [CompilerGenerated]
            get => _deleteListe;
            [CompilerGenerated]
            set => _deleteListe = value;
        }

        private double Netto
        {
            [CompilerGenerated]
            get => _netto;
            [CompilerGenerated]
            set => _netto = value;
        }

        public int ZuAbschlagCode
        {
            [CompilerGenerated]
            get => _zuAbschlagCode;
            [CompilerGenerated]
            set => _zuAbschlagCode = value;
        }

        /// <summary>
        /// Makes a call to UpdateGegenwert return at once while another one is still running.
        /// </summary>
        private bool _isUpdating = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The list and binding source must exist before InitializeComponent and the grid data
        /// source, and BindControls needs the controls it creates. chkProcent ends up with two
        /// CheckedChanged handlers, ChkProcent_CheckedChanged and UpdateGegenwert. The final call
        /// brings the label into line with the toggle's initial state, because no change event has
        /// fired yet.
        /// </summary>
        public AllowanceEditForm(int Action, int ZuAbschlagCode, VoucherDocument ds, double netto = 0.0, string PositionText = "")
        {
            DS = ds;
            this.ZuAbschlagCode = ZuAbschlagCode;
            Netto = netto;
            global::App.BindingListExtensions.AddRange(ZuAbschlagListe, ds.ZuAbschlagPosition.Where((PriceAdjustment f) => f.Code == this.ZuAbschlagCode), true);
            BSZuAbschlag = new BindingSource();
            BSZuAbschlag.DataSource = ZuAbschlagListe;
            InitializeComponent();
            lblPositionInfo.Text = PositionText;
            dgv.SetDataSource(StringTable.GetString6125(), BSZuAbschlag, false);
            BindControls();
            btnZuschlag.Click += AddButton_Click;
            btnNachlass.Click += AddButton_Click;
            txtWert.KeyUp += TxtWert_KeyUp;
            chkProcent.CheckedChanged += UpdateGegenwert;
            IsNachlass_CheckedChanged(isNachlass, EventArgs.Empty);
        }

        /// <summary>
        /// Binds the edit controls to the current entry of BSZuAbschlag. The text boxes write back
        /// on validation, while the toggles write back as soon as they change. txtWert shows a null
        /// value as 0 and uses the shared number format.
        /// </summary>
        private void BindControls()
        {
            txtWert.DataBindings.Add(new Binding(StringTable.GetText7(), BSZuAbschlag, StringTable.CachedString3676(), true, DataSourceUpdateMode.OnValidation, 0, StringTable.GetText164()));
            chkProcent.DataBindings.Add(new Binding(StringTable.GetString1424(), BSZuAbschlag, StringTable.CachedText4871(), false, DataSourceUpdateMode.OnPropertyChanged));
            txtReason.DataBindings.Add(new Binding(StringTable.GetText7(), BSZuAbschlag, StringTable.GetString6126(), false, DataSourceUpdateMode.OnValidation));
            isNachlass.DataBindings.Add(new Binding(StringTable.GetString1424(), BSZuAbschlag, StringTable.CachedText4872(), false, DataSourceUpdateMode.OnPropertyChanged));
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // The second argument is 2 when the sender is btnZuschlag and 1 otherwise, so both
            // buttons share this handler.
            PriceAdjustment es = new PriceAdjustment(VorgangsID, (sender == btnZuschlag) ? 2 : 1, ZuAbschlagCode);
            es.State = 2;
            BSZuAbschlag.Add(es);
            // Making the new entry current points the bound edit controls at it.
            BSZuAbschlag.MoveLast();
            this.UpdateGegenwert(sender, e);
        }

        private void UpdateGegenwert(object sender, EventArgs e)
        {
            // Returns when there is no current entry, for example when the list is empty.
            if (BSZuAbschlag.Position < 0 || !(BSZuAbschlag.Current is PriceAdjustment es)) return;

            if (_isUpdating) return;
            _isUpdating = true;

            // Text that cannot be converted counts as 0.
            decimal num = ValueConverter.ConvertTo(txtWert.Text, 0m);
            if (es.isPercent)
            {
                // For a percent entry with Netto 200, an input of 15 gives 200 / 100 * 15 = 30.
                double num2 = Netto / 100.0 * Convert.ToDouble(num);
                txtGegenwert.Text = num2.ToString(StringTable.GetText164());
            }
            else
            {
                // With Netto 200, a fixed 10 shows as 5 percent; a Netto of 0 shows 0.
                double num3 = Netto == 0 ? 0 : Convert.ToDouble(num) / Netto * 100.0;
                txtGegenwert.Text = num3.ToString(StringTable.GetText164());
            }

            _isUpdating = false;
        }

        private void TxtWert_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow and Tab keys change nothing, so they skip the write-back and keep the caret
            // where it is.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab) return;
            int selectionStart = txtWert.SelectionStart;
            int selectionLength = txtWert.SelectionLength;
            // Pushes the text into the entry on every key instead of waiting for validation, so
            // the grid and the counter-value follow typing. The caret and selection are saved
            // first because the write-back can reformat the text.
            txtWert.DataBindings[StringTable.GetText7()]?.WriteValue();
            txtWert.SelectionStart = selectionStart;
            UpdateGegenwert(sender, EventArgs.Empty);
            if (txtWert.Focused)
            {
                // Clamps the restored selection to the new text. For example, a caret at 5 in text
                // that becomes 4 characters long moves to 4, with a selection length of 0.
                txtWert.SelectionStart = Math.Min(selectionStart, txtWert.Text.Length);
                txtWert.SelectionLength = Math.Min(selectionLength, txtWert.Text.Length - txtWert.SelectionStart);
            }
        }

        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells report negative indexes and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            PriceAdjustment es = dgv.Rows[e.RowIndex].DataBoundItem as PriceAdjustment;
            if (e.ColumnIndex == DeleteCell.Index)
            {
                ConfirmDelete(es);
            }
        }

        private void ConfirmDelete(PriceAdjustment se)
        {
            if (DialogResult.Yes == MessageDialogs.Show(StringTable.GetString6127(), StringTable.GetString6128(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
            {
                // Only entries with a positive Id are recorded for deletion in the document.
                if (se.Id > 0)
                {
                    DeleteListe.Add(se.Id);
                }
                ZuAbschlagListe.Remove(se);
            }
        }

        /// <summary>
        /// Swaps the captions and symbols of the input and result fields so that they match the
        /// mode, then recomputes the result for the current entry.
        /// </summary>
        private void ChkProcent_CheckedChanged(object sender, EventArgs e)
        {
            lblWert.Text = (chkProcent.Checked) ? StringTable.GetString6129() : StringTable.GetString2317();
            lblErgebnis.Text = (chkProcent.Checked) ? StringTable.GetString2317() : StringTable.GetString6129();
            lblSymbolWert.Text = (chkProcent.Checked) ? StringTable.GetText167() : StringTable.GetText165();
            lblSymbolGegenwert.Text = (chkProcent.Checked) ? StringTable.GetText165() : StringTable.GetText167();
            chkProcent.ToggleText = (chkProcent.Checked) ? StringTable.GetString6131() : StringTable.GetString6130();
            UpdateGegenwert(BSZuAbschlag, EventArgs.Empty);
        }

        private void IsNachlass_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the label in Crimson with one text; unchecked shows it in ForestGreen
            // with the other.
            lblIstZuschlag.ForeColor = (isNachlass.Checked) ? Color.Crimson : Color.ForestGreen;
            lblIstZuschlag.Text = (isNachlass.Checked) ? StringTable.GetString6133() : StringTable.GetString6132();
            lblIstZuschlag.Invalidate();
        }

        /// <summary>
        /// Order matters here. Removing every document entry with this code first, then adding the
        /// whole working list, makes edits, additions and removals replace the old set without
        /// duplicates. AddDistinct keys ids by themselves, so an id already queued is not added
        /// twice.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            ListLoader.RemoveWhere(DS.ZuAbschlagPosition, (PriceAdjustment fs) => fs.Code == ZuAbschlagCode);
            if (DeleteListe.Count > 0)
            {
                global::App.Controls.CollectionExtensions.AddDistinct(DS.ZuAbschlagDeleteListe, DeleteListe, (int f) => f);
            }
            if (ZuAbschlagListe.Count > 0)
            {
                global::App.BindingListExtensions.AddRange(DS.ZuAbschlagPosition, ZuAbschlagListe, false);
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
        /// Builds the layout and wires the OK button and the two toggle handlers. Every grid column
        /// is read-only, so editing happens only in the right-hand panel. Both toggles start
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            pnlBottom = new Panel();
            pnlParameter = new Panel();
            chkProcent = new ToggleSwitch();
            lblIstZuschlag = new Label();
            lblSymbolGegenwert = new Label();
            lblSymbolWert = new Label();
            label2 = new Label();
            txtReason = new ValidatedTextBox();
            lblErgebnis = new Label();
            lblWert = new Label();
            txtGegenwert = new ValidatedTextBox();
            txtWert = new ValidatedTextBox();
            isNachlass = new ToggleSwitch();
            Paneloben = new Panel();
            label1 = new Label();
            btnNachlass = new Button();
            label3 = new Label();
            lblPositionInfo = new Label();
            btnZuschlag = new Button();
            dgv = new GridView();
            TypeName = new DataGridViewTextBoxColumn();
            value = new DataGridViewTextBoxColumn();
            isPercent = new DataGridViewCheckBoxColumn();
            reason = new DataGridViewTextBoxColumn();
            isAllowance = new DataGridViewCheckBoxColumn();
            DeleteCell = new ActionColumn();
            Header.SuspendLayout();
            pnlBottom.SuspendLayout();
            pnlParameter.SuspendLayout();
            Paneloben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            Header.HeaderText = StringTable.GetString6134();
            Header.Margin = new Padding(4, 3, 4, 3);
            Header.Size = new Size(948, 30);
            OkButton.FlatAppearance.BorderSize = 0;
            OkButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            OkButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            OkButton.Location = new Point(647, 0);
            OkButton.Padding = new Padding(0, 0, 20, 0);
            OkButton.Size = new Size(207, 28);
            OkButton.Text = StringTable.GetString6135();
            OkButton.Click += OkButton_Click;
            EscButton.FlatAppearance.BorderSize = 0;
            EscButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            EscButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            EscButton.Location = new Point(854, 0);
            EscButton.Size = new Size(94, 28);
            EscButton.Text = StringTable.GetText162();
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
            pnlParameter.Controls.Add(chkProcent);
            pnlParameter.Controls.Add(lblIstZuschlag);
            pnlParameter.Controls.Add(lblSymbolGegenwert);
            pnlParameter.Controls.Add(lblSymbolWert);
            pnlParameter.Controls.Add(label2);
            pnlParameter.Controls.Add(txtReason);
            pnlParameter.Controls.Add(lblErgebnis);
            pnlParameter.Controls.Add(lblWert);
            pnlParameter.Controls.Add(txtGegenwert);
            pnlParameter.Controls.Add(txtWert);
            pnlParameter.Controls.Add(isNachlass);
            pnlParameter.Dock = DockStyle.Fill;
            pnlParameter.Location = new Point(0, 74);
            pnlParameter.Name = StringTable.CachedText2648();
            pnlParameter.Size = new Size(350, 266);
            pnlParameter.TabIndex = 206;
            chkProcent.Checked = true;
            chkProcent.Cursor = Cursors.Hand;
            chkProcent.Location = new Point(179, 15);
            chkProcent.Name = StringTable.GetString6136();
            chkProcent.OffActionColor = Color.White;
            chkProcent.OffBackgroundColor = Color.LightGray;
            chkProcent.OnActionColor = Color.White;
            chkProcent.OnBackgroundColor = Color.SteelBlue;
            chkProcent.Size = new Size(159, 18);
            chkProcent.TabIndex = 211;
            chkProcent.TextColor = Color.Black;
            chkProcent.ToggleButtonSize = new Size(25, 14);
            chkProcent.ToggleKreisDurchmesser = 10;
            chkProcent.ToggleText = StringTable.GetString6131();
            chkProcent.ToggleTextAbstand = 4;
            chkProcent.CheckedChanged += ChkProcent_CheckedChanged;
            lblIstZuschlag.AutoSize = true;
            lblIstZuschlag.BackColor = Color.Transparent;
            lblIstZuschlag.Font = new Font(StringTable.GetText6(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblIstZuschlag.ForeColor = Color.ForestGreen;
            lblIstZuschlag.Location = new Point(11, 17);
            lblIstZuschlag.Margin = new Padding(4, 0, 4, 0);
            lblIstZuschlag.Name = StringTable.GetString6137();
            lblIstZuschlag.Size = new Size(94, 16);
            lblIstZuschlag.TabIndex = 206;
            lblIstZuschlag.Text = StringTable.GetString6138();
            lblSymbolGegenwert.BackColor = Color.Transparent;
            lblSymbolGegenwert.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSymbolGegenwert.ForeColor = Color.FromArgb(64, 64, 64);
            lblSymbolGegenwert.Location = new Point(230, 76);
            lblSymbolGegenwert.Margin = new Padding(4, 0, 4, 0);
            lblSymbolGegenwert.Name = StringTable.GetString6139();
            lblSymbolGegenwert.Size = new Size(19, 15);
            lblSymbolGegenwert.TabIndex = 205;
            lblSymbolGegenwert.Text = StringTable.GetText165();
            lblSymbolGegenwert.TextAlign = ContentAlignment.TopRight;
            lblSymbolWert.BackColor = Color.Transparent;
            lblSymbolWert.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSymbolWert.ForeColor = Color.FromArgb(64, 64, 64);
            lblSymbolWert.Location = new Point(99, 77);
            lblSymbolWert.Margin = new Padding(4, 0, 4, 0);
            lblSymbolWert.Name = StringTable.GetString6140();
            lblSymbolWert.Size = new Size(23, 17);
            lblSymbolWert.TabIndex = 204;
            lblSymbolWert.Text = StringTable.GetText167();
            lblSymbolWert.TextAlign = ContentAlignment.TopRight;
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(64, 64, 64);
            label2.Location = new Point(305, 109);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = StringTable.GetText260();
            label2.Size = new Size(35, 12);
            label2.TabIndex = 196;
            label2.Text = StringTable.GetString6141();
            txtReason.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtReason.BorderColor = Color.Gray;
            txtReason.ForeColor = Color.Black;
            txtReason.Location = new Point(12, 120);
            txtReason.Margin = new Padding(4, 3, 4, 3);
            txtReason.Multiline = true;
            txtReason.Name = StringTable.GetString6142();
            txtReason.Size = new Size(326, 133);
            txtReason.TabIndex = 1;
            txtReason.ValueMaxDate = default;
            txtReason.ValueMinDate = default;
            lblErgebnis.AutoSize = true;
            lblErgebnis.BackColor = Color.Transparent;
            lblErgebnis.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblErgebnis.ForeColor = Color.FromArgb(64, 64, 64);
            lblErgebnis.Location = new Point(215, 63);
            lblErgebnis.Margin = new Padding(4, 0, 4, 0);
            lblErgebnis.Name = StringTable.GetString6143();
            lblErgebnis.Size = new Size(38, 12);
            lblErgebnis.TabIndex = 198;
            lblErgebnis.Text = StringTable.GetString2317();
            lblWert.AutoSize = true;
            lblWert.BackColor = Color.Transparent;
            lblWert.Font = new Font(StringTable.GetText6(), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblWert.ForeColor = Color.FromArgb(64, 64, 64);
            lblWert.Location = new Point(83, 65);
            lblWert.Margin = new Padding(4, 0, 4, 0);
            lblWert.Name = StringTable.CachedText2659();
            lblWert.Size = new Size(43, 12);
            lblWert.TabIndex = 197;
            lblWert.Text = StringTable.GetString6129();
            txtGegenwert.BorderColor = Color.Gray;
            txtGegenwert.Enabled = false;
            txtGegenwert.ForeColor = Color.Black;
            txtGegenwert.Location = new Point(139, 74);
            txtGegenwert.Margin = new Padding(4, 3, 4, 3);
            txtGegenwert.Name = StringTable.GetString6144();
            txtGegenwert.Size = new Size(111, 21);
            txtGegenwert.TabIndex = 0;
            txtGegenwert.ValueMaxDate = default;
            txtGegenwert.ValueMinDate = default;
            txtWert.BorderColor = Color.Gray;
            txtWert.ForeColor = Color.Black;
            txtWert.Location = new Point(12, 75);
            txtWert.Margin = new Padding(4, 3, 4, 3);
            txtWert.Name = StringTable.GetString2313();
            txtWert.Size = new Size(113, 21);
            txtWert.TabIndex = 0;
            txtWert.ValueMaxDate = default;
            txtWert.ValueMinDate = default;
            isNachlass.Checked = true;
            isNachlass.Cursor = Cursors.Hand;
            isNachlass.Location = new Point(101, 163);
            isNachlass.Name = StringTable.GetString6145();
            isNachlass.OffActionColor = Color.White;
            isNachlass.OffBackgroundColor = Color.LightGray;
            isNachlass.OnActionColor = Color.White;
            isNachlass.OnBackgroundColor = Color.SteelBlue;
            isNachlass.Size = new Size(155, 18);
            isNachlass.TabIndex = 212;
            isNachlass.TextColor = Color.Black;
            isNachlass.ToggleButtonSize = new Size(25, 14);
            isNachlass.ToggleKreisDurchmesser = 10;
            isNachlass.ToggleText = StringTable.GetString6131();
            isNachlass.ToggleTextAbstand = 0;
            isNachlass.CheckedChanged += IsNachlass_CheckedChanged;
            Paneloben.Controls.Add(label1);
            Paneloben.Controls.Add(btnNachlass);
            Paneloben.Controls.Add(label3);
            Paneloben.Controls.Add(lblPositionInfo);
            Paneloben.Controls.Add(btnZuschlag);
            Paneloben.Dock = DockStyle.Top;
            Paneloben.Location = new Point(0, 0);
            Paneloben.Margin = new Padding(4, 3, 4, 3);
            Paneloben.Name = StringTable.GetString6146();
            Paneloben.Size = new Size(350, 74);
            Paneloben.TabIndex = 211;
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font(StringTable.GetText6(), 8f);
            label1.ForeColor = Color.FromArgb(64, 64, 64);
            label1.Location = new Point(283, 50);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = StringTable.GetText73();
            label1.Size = new Size(57, 15);
            label1.TabIndex = 211;
            label1.Text = StringTable.GetString6133();
            btnNachlass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNachlass.FlatAppearance.BorderSize = 0;
            btnNachlass.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnNachlass.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnNachlass.FlatStyle = FlatStyle.Flat;
            btnNachlass.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNachlass.Image = ImageResources.mw_fav_b_addRabatt;
            btnNachlass.Location = new Point(293, 16);
            btnNachlass.Margin = new Padding(6, 1, 0, 0);
            btnNachlass.Name = StringTable.GetString6147();
            btnNachlass.Size = new Size(32, 32);
            btnNachlass.TabIndex = 210;
            btnNachlass.TabStop = false;
            btnNachlass.Tag = StringTable.GetText82();
            btnNachlass.TextAlign = ContentAlignment.MiddleRight;
            btnNachlass.UseVisualStyleBackColor = true;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font(StringTable.GetText6(), 8f);
            label3.ForeColor = Color.FromArgb(64, 64, 64);
            label3.Location = new Point(222, 50);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = StringTable.GetText71();
            label3.Size = new Size(58, 15);
            label3.TabIndex = 208;
            label3.Text = StringTable.GetString6132();
            lblPositionInfo.AutoSize = true;
            lblPositionInfo.Location = new Point(11, 12);
            lblPositionInfo.Margin = new Padding(4, 0, 4, 0);
            lblPositionInfo.Name = StringTable.GetString6148();
            lblPositionInfo.Size = new Size(30, 15);
            lblPositionInfo.TabIndex = 203;
            lblPositionInfo.Text = StringTable.StringAt455();
            btnZuschlag.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnZuschlag.Cursor = Cursors.Hand;
            btnZuschlag.FlatAppearance.BorderSize = 0;
            btnZuschlag.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnZuschlag.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnZuschlag.FlatStyle = FlatStyle.Flat;
            btnZuschlag.Font = new Font(StringTable.GetText6(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnZuschlag.Image = ImageResources.mw_fav_b_add;
            btnZuschlag.Location = new Point(231, 15);
            btnZuschlag.Margin = new Padding(6, 1, 0, 0);
            btnZuschlag.Name = StringTable.GetString6149();
            btnZuschlag.Size = new Size(35, 35);
            btnZuschlag.TabIndex = 209;
            btnZuschlag.Tag = StringTable.GetText83();
            btnZuschlag.TextAlign = ContentAlignment.MiddleRight;
            btnZuschlag.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnZuschlag.UseVisualStyleBackColor = true;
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
            dgv.Columns.AddRange(new DataGridViewColumn[6] { TypeName, value, isPercent, reason, isAllowance, DeleteCell });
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
            dgv.CellMouseDown += Dgv_CellMouseDown;
            TypeName.DataPropertyName = StringTable.GetString6150();
            TypeName.FillWeight = 120f;
            TypeName.HeaderText = StringTable.StringAt512();
            TypeName.Name = StringTable.GetString6150();
            TypeName.ReadOnly = true;
            TypeName.Width = 120;
            value.DataPropertyName = StringTable.CachedString3676();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle.Format = StringTable.GetText164();
            value.DefaultCellStyle = dataGridViewCellStyle;
            value.FillWeight = 60f;
            value.HeaderText = StringTable.StringAt479();
            value.MaxInputLength = 250;
            value.Name = StringTable.CachedString3676();
            value.ReadOnly = true;
            value.Width = 60;
            isPercent.DataPropertyName = StringTable.CachedText4871();
            isPercent.FillWeight = 40f;
            isPercent.HeaderText = StringTable.GetString6151();
            isPercent.Name = StringTable.CachedText4871();
            isPercent.ReadOnly = true;
            isPercent.Width = 40;
            reason.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            reason.DataPropertyName = StringTable.GetString6126();
            reason.HeaderText = StringTable.GetString6141();
            reason.MaxInputLength = 250;
            reason.Name = StringTable.GetString6126();
            reason.ReadOnly = true;
            isAllowance.DataPropertyName = StringTable.CachedText4872();
            isAllowance.FillWeight = 60f;
            isAllowance.HeaderText = StringTable.GetString6133();
            isAllowance.Name = StringTable.CachedText4872();
            isAllowance.ReadOnly = true;
            isAllowance.Width = 60;
            DeleteCell.CType = IconKind.Delete;
            DeleteCell.FillWeight = 25f;
            DeleteCell.HeaderText = StringTable.GetString6152();
            DeleteCell.Name = StringTable.StringAt507();
            DeleteCell.ReadOnly = true;
            DeleteCell.Resizable = DataGridViewTriState.True;
            DeleteCell.SortMode = DataGridViewColumnSortMode.Automatic;
            DeleteCell.Width = 25;
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(950, 372);
            base.Controls.Add(dgv);
            base.Controls.Add(pnlBottom);
            base.Margin = new Padding(4, 3, 4, 3);
            base.Name = StringTable.GetString6153();
            base.StartPosition = FormStartPosition.CenterParent;
            base.Controls.SetChildIndex(Header, 0);
            base.Controls.SetChildIndex(pnlBottom, 0);
            base.Controls.SetChildIndex(dgv, 0);
            Header.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            pnlParameter.ResumeLayout(false);
            pnlParameter.PerformLayout();
            Paneloben.ResumeLayout(false);
            Paneloben.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }
    }

}
