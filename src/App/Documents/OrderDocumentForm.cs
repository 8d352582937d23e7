/*
 * Builds a borderless form that lists the business documents of one module kind. It shows an
 * address grid with read-only address fields beside it, a document grid, and a position grid, all
 * fed from one WorkItemSet created for that kind. The typed constructor sets the header text and
 * builds the data set. If the set holds no document IDs it cancels; otherwise it wires the three
 * grids and the address field bindings. Each key release in the search box filters the address
 * binding source, the OK button prints a list, and a header button opens a separate form for a new
 * document of the same kind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using combit.ListLabel20;
using System.Diagnostics;
using App.Business;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;

namespace App.Documents
    {
    /// <summary>
    /// Header, OkButton and EscButton are inherited from BorderlessForm; InitializeComponent adds
    /// the new-document button to Header and turns OkButton into the print button.
    /// </summary>
    public class OrderDocumentForm : BorderlessForm
        {
        /// <summary>
        /// Shared by every grid, binding and handler, but only assigned by the typed constructor
        /// outside design mode, so in every other case it stays null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WorkItemSet DS { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the layout: no data set is created and no grid is bound.
        /// </summary>
        public OrderDocumentForm()
            {
            InitializeComponent();
            }

        public OrderDocumentForm(ModuleId iTyp)
            {
            InitializeComponent();
            // Only five kinds get their own header text; the other listed kinds, and any unlisted
            // value, keep the text set in InitializeComponent.
            switch (iTyp)
                {
                case ModuleId.Angebot:
                    Header.HeaderText = StringTable.CachedString1939(); // Angebots-Erfassung
                    break;

                case ModuleId.Auftrag:
                    Header.HeaderText = StringTable.CachedString1941(); // Auftrags-Erfassung
                    break;

                case ModuleId.Lieferschein:
                    Header.HeaderText = StringTable.CachedString1943(); // Lieferschein-Erfassung
                    break;

                case ModuleId.Rechnung:
                    Header.HeaderText = StringTable.CachedString1946(); // Rechnungs-Erfassung
                    break;

                case ModuleId.Gutschrift:
                    Header.HeaderText = StringTable.GetCachedString7388(); // Gutschrift-Erfassung
                    break;

                case ModuleId.Preisanfrage:
                    break;
                case ModuleId.Bestellung:
                    break;
                case ModuleId.Wareneingang:
                    break;
                case ModuleId.WE_Rechnung:
                    break;
                case ModuleId.Belastungsanzeige:
                    break;
                }

            // Returns before any data access, so the designer never creates a WorkItemSet.
            if (DesignMode)
                return;

            DS = new WorkItemSet(iTyp);

            // With no document IDs the form only sets a Cancel result and leaves all grids and
            // field bindings unset.
            if (ValueConverter.IsEmpty(DS.VorgangsIDs))
                {
                DialogResult = DialogResult.Cancel;
                }
            else
                {
                // The address grid comes first because it also registers the bindings that fill
                // the address fields.
                InitializeAdressGrid(dgvAdressen);
                InitializeVorgangGrid(dgvVorgang);
                InitializePositionGrid(dgvPositionen);
                }
            }

        /// <summary>
        /// Applies the column layout whether or not LoadColumnSettings finds saved settings, then
        /// sets SaveVersion to the same key that was used for loading.
        /// </summary>
        private void InitializeVorgangGrid(GridView iDGV)
            {
            iDGV.DataSource = DS.bsVorgang;
            iDGV.LoadColumnSettings(StringTable.StringAt603());
            iDGV.SetVisibleColumns(true, StringTable.GetText43(), StringTable.StringAt572(), StringTable.StringAt593(), StringTable.StringAt596(), StringTable.GetText160());

            iDGV.FormatColumn(StringTable.GetText43(), 80, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5());
            iDGV.FormatColumn(StringTable.StringAt572(), true, StringTable.GetText5(), 80, true, StringTable.GetText5());
            iDGV.FormatColumn(StringTable.StringAt593(), 120, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5());
            iDGV.FormatColumn(StringTable.StringAt596(), 100, DataGridViewContentAlignment.NotSet, StringTable.GetText5(), StringTable.GetText5());
            // The last column is right-aligned and uses the same pair of format strings as the
            // price column of the position grid.
            iDGV.FormatColumn(StringTable.GetText160(), 80, DataGridViewContentAlignment.MiddleRight, StringTable.StringAt708(), StringTable.StringAt694());

            iDGV.SaveVersion = StringTable.StringAt603(); // "v2"
            }

        /// <summary>
        /// Binds the address grid through the keyed binding source; OnSearchKeyUp filters that same
        /// source, so the key must stay identical in both places.
        /// </summary>
        private void InitializeAdressGrid(GridView iDGV)
            {
            iDGV.DataSource = DS.GetBindingSource(StringTable.CachedString936());

            // Default columns and SaveVersion are applied only when no saved layout could be
            // loaded; a loaded layout is left untouched.
            if (!iDGV.LoadColumnSettings(StringTable.StringAt603()))
                {
                iDGV.SetVisibleColumns(true, StringTable.StringAt591(), StringTable.StringAt572());
                iDGV.FormatColumn(StringTable.StringAt591(), 70, DataGridViewContentAlignment.MiddleCenter, StringTable.Text4269(), StringTable.GetText5());
                iDGV.FormatColumn(StringTable.StringAt572(), true, StringTable.GetText5(), 80, true, StringTable.GetText5());

                iDGV.SaveVersion = StringTable.StringAt603(); // "v2"
                }

            // Each field follows the current row of the address source, and OnPropertyChanged
            // writes edits back as soon as the property changes.
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tName1, StringTable.StringAt572(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tName2, StringTable.StringAt593(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tTelefon1, StringTable.CachedString1288(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tTelefon2, StringTable.CachedString1289(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tStrasse1, StringTable.StringAt595(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tStrasse2, StringTable.CachedString1286(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tPlz, StringTable.StringAt597(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tOrt, StringTable.StringAt596(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tMail, StringTable.CachedString1292(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
            // The remark is bound through its Rtf property rather than Text, so formatting travels
            // with the value.
            DS.AddBinding(StringTable.CachedString936(), new AppDataSet.ControlBinding(tBemerkung, StringTable.GetText49(), BindableProperty.Rtf, DataSourceUpdateMode.OnPropertyChanged));
            }

        /// <summary>
        /// Set up the same way as the document grid: load, then always apply visible columns,
        /// formats and SaveVersion.
        /// </summary>
        private void InitializePositionGrid(GridView iDGV)
            {
            iDGV.DataSource = DS.bsVorgangsPos;
            iDGV.LoadColumnSettings(StringTable.StringAt603());
            iDGV.SetVisibleColumns(true, StringTable.GetText50(), StringTable.GetText51(), StringTable.GetText52(), StringTable.GetText105(), StringTable.GetText136());

            iDGV.FormatColumn(StringTable.GetText50(), 60, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText53(), StringTable.GetText5()); // Pos                
            iDGV.FormatColumn(StringTable.GetText51(), 80, DataGridViewContentAlignment.MiddleCenter, StringTable.StringAt683(), StringTable.GetText5()); // Art.Nr                
            iDGV.FormatColumn(StringTable.GetText52(), true, StringTable.GetText5(), 80, true, StringTable.GetText5()); // Text
            iDGV.FormatColumn(StringTable.GetText105(), 60, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText53(), StringTable.GetText5()); // Menge            
            iDGV.FormatColumn(StringTable.GetText136(), 80, DataGridViewContentAlignment.MiddleRight, StringTable.StringAt708(), StringTable.StringAt694()); // Preis

            iDGV.SaveVersion = StringTable.StringAt603();
            }

        /// <summary>
        /// Runs from the OK button, whose DialogResult is None, so printing does not close this
        /// form.
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
            {
            PaymentModes frmList = new PaymentModes();

            frmList.Druckart = PaymentModes.PrintKind.Liste;
            // The window title, the form path and the engine variable all end with the current
            // item kind, so each kind gets its own list form.
            frmList.Text = StringTable.GetCachedString7389() + DS.ItemKind.ToString();
            frmList.FormPath = StringTable.GetCachedString7390() + DS.ItemKind.ToString();
            frmList.ListLabelEngine.Variables.Add(StringTable.GetCachedString7391(), StringTable.GetCachedString7392() + DS.ItemKind.ToString() + StringTable.GetCachedString7393());
            // The whole data set is handed to the print engine together with a data member name.
            frmList.ListLabelEngine.SetDataBinding(DS, StringTable.GetText31());
            // Blocks until the print dialog is closed.
            frmList.ShowDialog();
            }

        private void OnSearchKeyUp(object sender, KeyEventArgs e)
            {
            // Rebuilt on every key release. Single quotes are doubled, so O'Brien becomes
            // O''Brien, which keeps an apostrophe in the typed text from ending a quoted filter
            // literal early.
            DS.GetBindingSource(StringTable.CachedString936()).Filter = String.Format(StringTable.GetCachedString7394(), tName.Text.Replace("'", "''"));
            }

        private void OnRemarkTextChanged(object sender, EventArgs e)
            {
            // The 12-pixel-wide RTF field only receives the bound value; its plain text is copied
            // into the wider read-only box so the remark can be read.
            tBemerkungText.Text = tBemerkung.Text;
            }

        /// <summary>
        /// Erfassung eines neuen Belegs
        /// </summary>
        private void OnNewDocumentClick(object sender, EventArgs e)
            {
            // Opens the new-document form with the current item kind as a separate top-level
            // window; this form neither waits for it nor reads any result from it.
            DocumentConversionForm frm = new DocumentConversionForm(0, AccessRight.neu,0,(int)DS.ItemKind);
            frm.Dock = DockStyle.Fill;
            frm.TopLevel = true;
            frm.EnableCloseEventWhileToplevel = true;
            frm.Visible = true;
            frm.BringToFront();
            }

        protected override void Dispose(bool disposing)
            {
            // components holds only designer-created components, so the controls added to Controls
            // are not disposed here.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// The SetChildIndex calls near the end fix the z-order, which WinForms also uses as the
        /// docking order, so changing them rearranges the header, left panel, search bar and grids.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.pSuchparameter = new System.Windows.Forms.Panel();
            this.tName = new ValidatedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pLine = new System.Windows.Forms.Panel();
            this.dgvVorgang = new GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tBemerkungText = new ValidatedTextBox();
            this.tBemerkung = new RichTextField();
            this.label8 = new System.Windows.Forms.Label();
            this.tTelefon1 = new ValidatedTextBox();
            this.tMail = new ValidatedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tTelefon2 = new ValidatedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lT1 = new System.Windows.Forms.Label();
            this.tOrt = new ValidatedTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tPlz = new ValidatedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tName2 = new ValidatedTextBox();
            this.tStrasse2 = new ValidatedTextBox();
            this.tStrasse1 = new ValidatedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lStrasse = new System.Windows.Forms.Label();
            this.tName1 = new ValidatedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvAdressen = new GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvPositionen = new GridView();
            this.bNeuerBeleg = new System.Windows.Forms.Button();
            this.Header.SuspendLayout();
            this.pSuchparameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorgang)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).BeginInit();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.BackColor = System.Drawing.Color.SteelBlue;
            this.Header.Controls.Add(this.bNeuerBeleg);
            this.Header.HeaderText = StringTable.GetString5857();
            this.Header.Size = new System.Drawing.Size(1038, 27);
            this.Header.Controls.SetChildIndex(this.EscButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.bNeuerBeleg, 0);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Image = global::Core.ImageResources.printer24;
            this.OkButton.Location = new System.Drawing.Point(835, 0);
            this.OkButton.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.OkButton.Size = new System.Drawing.Size(110, 25);
            this.OkButton.TabStop = true;
            this.OkButton.Text = StringTable.GetString1365();
            this.OkButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // EscButton
            // 
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(945, 0);
            // 
            // pSuchparameter
            // 
            this.pSuchparameter.BackColor = System.Drawing.Color.Gainsboro;
            this.pSuchparameter.Controls.Add(this.tName);
            this.pSuchparameter.Controls.Add(this.label1);
            this.pSuchparameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSuchparameter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pSuchparameter.Location = new System.Drawing.Point(258, 28);
            this.pSuchparameter.Name = StringTable.GetCachedString7347();
            this.pSuchparameter.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.pSuchparameter.Size = new System.Drawing.Size(781, 29);
            this.pSuchparameter.TabIndex = 0;
            // 
            // tName
            // 
            this.tName.BindingParameter = null;
            this.tName.BorderColor = System.Drawing.Color.DarkGray;
            this.tName.Dock = System.Windows.Forms.DockStyle.Left;
            this.tName.ForeColor = System.Drawing.Color.Black;
            this.tName.isRegDescription = StringTable.GetText5();
            this.tName.Location = new System.Drawing.Point(40, 4);
            this.tName.Name = StringTable.StringAt890();
            this.tName.SelectionOnEnter = false;
            this.tName.Size = new System.Drawing.Size(135, 21);
            this.tName.TabIndex = 7;
            this.tName.Value = null;
            this.tName.ValueAllowNullValue = false;
            this.tName.ValueAllowSpace = true;
            this.tName.ValueAutoJahreswechsel = false;
            this.tName.ValueCurrencyChar = '€';
            this.tName.ValueDescription = null;
            this.tName.ValueMaxDate = new System.DateTime(0L);
            this.tName.ValueMinDate = new System.DateTime(0L);
            this.tName.ValuePlusMinus = false;
            this.tName.ValueRegExKey = StringTable.GetText5();
            this.tName.ValueStellenNachKomma = 0;
            this.tName.ValueStellenVorKomma = 0;
            this.tName.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tName.WochenTag = System.DayOfWeek.Monday;
            this.tName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = StringTable.GetText73();
            this.label1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = StringTable.GetText169();
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.DimGray;
            this.pLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLine.Location = new System.Drawing.Point(258, 57);
            this.pLine.Name = StringTable.GetCachedString7350();
            this.pLine.Size = new System.Drawing.Size(781, 1);
            this.pLine.TabIndex = 5;
            // 
            // dgvVorgang
            // 
            this.dgvVorgang.AllowUserToAddRows = false;
            this.dgvVorgang.AllowUserToOrderColumns = true;
            this.dgvVorgang.AlternatingRowsDefaultCellStyle = null;
            this.dgvVorgang.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvVorgang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVorgang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVorgang.DefaultCellStyle = null;
            this.dgvVorgang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVorgang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvVorgang.Location = new System.Drawing.Point(258, 57);
            this.dgvVorgang.Name = StringTable.GetString4140();
            this.dgvVorgang.ReadOnly = true;
            this.dgvVorgang.RowHeadersVisible = false;
            this.dgvVorgang.RowHeadersWidth = 62;
            this.dgvVorgang.RowsDefaultCellStyle = null;
            this.dgvVorgang.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvVorgang.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvVorgang.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvVorgang.SaveVersion = null;
            this.dgvVorgang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVorgang.Size = new System.Drawing.Size(781, 459);
            this.dgvVorgang.TabIndex = 1;
            this.dgvVorgang.TabStop = false;            
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.dgvAdressen);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 28);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(257, 636);
            this.panel1.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tBemerkungText);
            this.panel3.Controls.Add(this.tBemerkung);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.tTelefon1);
            this.panel3.Controls.Add(this.tMail);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.tTelefon2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lT1);
            this.panel3.Controls.Add(this.tOrt);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.tPlz);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.tName2);
            this.panel3.Controls.Add(this.tStrasse2);
            this.panel3.Controls.Add(this.tStrasse1);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lStrasse);
            this.panel3.Controls.Add(this.tName1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Location = new System.Drawing.Point(1, 380);
            this.panel3.Name = StringTable.GetText219();
            this.panel3.Size = new System.Drawing.Size(253, 255);
            this.panel3.TabIndex = 8;
            // 
            // tBemerkungText
            // 
            this.tBemerkungText.BindingParameter = null;
            this.tBemerkungText.BorderColor = System.Drawing.Color.DarkGray;
            this.tBemerkungText.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tBemerkungText.ForeColor = System.Drawing.Color.Black;
            this.tBemerkungText.isRegDescription = StringTable.GetText5();
            this.tBemerkungText.Location = new System.Drawing.Point(58, 181);
            this.tBemerkungText.Multiline = true;
            this.tBemerkungText.Name = StringTable.GetCachedString7395();
            this.tBemerkungText.ReadOnly = true;
            this.tBemerkungText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBemerkungText.SelectionOnEnter = false;
            this.tBemerkungText.Size = new System.Drawing.Size(186, 60);
            this.tBemerkungText.TabIndex = 19;
            this.tBemerkungText.Value = null;
            this.tBemerkungText.ValueAllowNullValue = false;
            this.tBemerkungText.ValueAllowSpace = true;
            this.tBemerkungText.ValueAutoJahreswechsel = false;
            this.tBemerkungText.ValueCurrencyChar = '€';
            this.tBemerkungText.ValueDescription = null;
            this.tBemerkungText.ValueMaxDate = new System.DateTime(0L);
            this.tBemerkungText.ValueMinDate = new System.DateTime(0L);
            this.tBemerkungText.ValuePlusMinus = false;
            this.tBemerkungText.ValueRegExKey = StringTable.GetText5();
            this.tBemerkungText.ValueStellenNachKomma = 0;
            this.tBemerkungText.ValueStellenVorKomma = 0;
            this.tBemerkungText.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tBemerkungText.WochenTag = System.DayOfWeek.Monday;
            // 
            // tBemerkung
            // 
            this.tBemerkung.BackColor = System.Drawing.SystemColors.Control;
            this.tBemerkung.BackgroundColorOnEnter = true;
            this.tBemerkung.BorderColor = System.Drawing.Color.Black;
            this.tBemerkung.BorderSize = 1;
            this.tBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBemerkung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBemerkung.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tBemerkung.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText6(), 9F);
            this.tBemerkung.FontDefaultUseStammSettings = false;
            this.tBemerkung.Location = new System.Drawing.Point(232, 181);
            this.tBemerkung.Name = StringTable.StringAt799();
            this.tBemerkung.ReadOnly = true;
            this.tBemerkung.Size = new System.Drawing.Size(12, 60);
            this.tBemerkung.TabIndex = 18;
            this.tBemerkung.Text = StringTable.GetText5();
            this.tBemerkung.TextModus = RichTextField.TextMode.RTFOnly;
            this.tBemerkung.UseRTF = true;
            this.tBemerkung.TextChanged += new System.EventHandler(this.OnRemarkTextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 178);
            this.label8.Name = StringTable.StringAt651();
            this.label8.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label8.Size = new System.Drawing.Size(56, 18);
            this.label8.TabIndex = 17;
            this.label8.Text = StringTable.GetCachedString7396(); // "Bemerkung:"
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tTelefon1
            // 
            this.tTelefon1.BindingParameter = null;
            this.tTelefon1.BorderColor = System.Drawing.Color.DarkGray;
            this.tTelefon1.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tTelefon1.ForeColor = System.Drawing.Color.Black;
            this.tTelefon1.isRegDescription = StringTable.GetText5();
            this.tTelefon1.Location = new System.Drawing.Point(58, 117);
            this.tTelefon1.Name = StringTable.GetString1355();
            this.tTelefon1.ReadOnly = true;
            this.tTelefon1.SelectionOnEnter = false;
            this.tTelefon1.Size = new System.Drawing.Size(186, 19);
            this.tTelefon1.TabIndex = 16;
            this.tTelefon1.Value = null;
            this.tTelefon1.ValueAllowNullValue = false;
            this.tTelefon1.ValueAllowSpace = true;
            this.tTelefon1.ValueAutoJahreswechsel = false;
            this.tTelefon1.ValueCurrencyChar = '€';
            this.tTelefon1.ValueDescription = null;
            this.tTelefon1.ValueMaxDate = new System.DateTime(0L);
            this.tTelefon1.ValueMinDate = new System.DateTime(0L);
            this.tTelefon1.ValuePlusMinus = false;
            this.tTelefon1.ValueRegExKey = StringTable.GetText5();
            this.tTelefon1.ValueStellenNachKomma = 0;
            this.tTelefon1.ValueStellenVorKomma = 0;
            this.tTelefon1.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tTelefon1.WochenTag = System.DayOfWeek.Monday;
            // 
            // tMail
            // 
            this.tMail.BindingParameter = null;
            this.tMail.BorderColor = System.Drawing.Color.DarkGray;
            this.tMail.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tMail.ForeColor = System.Drawing.Color.Black;
            this.tMail.isRegDescription = StringTable.GetText5();
            this.tMail.Location = new System.Drawing.Point(58, 159);
            this.tMail.Name = StringTable.GetString1543();
            this.tMail.ReadOnly = true;
            this.tMail.SelectionOnEnter = false;
            this.tMail.Size = new System.Drawing.Size(186, 19);
            this.tMail.TabIndex = 15;
            this.tMail.Value = null;
            this.tMail.ValueAllowNullValue = false;
            this.tMail.ValueAllowSpace = true;
            this.tMail.ValueAutoJahreswechsel = false;
            this.tMail.ValueCurrencyChar = '€';
            this.tMail.ValueDescription = null;
            this.tMail.ValueMaxDate = new System.DateTime(0L);
            this.tMail.ValueMinDate = new System.DateTime(0L);
            this.tMail.ValuePlusMinus = false;
            this.tMail.ValueRegExKey = StringTable.GetText5();
            this.tMail.ValueStellenNachKomma = 0;
            this.tMail.ValueStellenVorKomma = 0;
            this.tMail.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tMail.WochenTag = System.DayOfWeek.Monday;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 158);
            this.label6.Name = StringTable.GetText67();
            this.label6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label6.Size = new System.Drawing.Size(29, 18);
            this.label6.TabIndex = 14;
            this.label6.Text = StringTable.GetCachedString7397(); // "E-Mail:"
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tTelefon2
            // 
            this.tTelefon2.BindingParameter = null;
            this.tTelefon2.BorderColor = System.Drawing.Color.DarkGray;
            this.tTelefon2.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tTelefon2.ForeColor = System.Drawing.Color.Black;
            this.tTelefon2.isRegDescription = StringTable.GetText5();
            this.tTelefon2.Location = new System.Drawing.Point(58, 138);
            this.tTelefon2.Name = StringTable.GetString1356();
            this.tTelefon2.ReadOnly = true;
            this.tTelefon2.SelectionOnEnter = false;
            this.tTelefon2.Size = new System.Drawing.Size(186, 19);
            this.tTelefon2.TabIndex = 15;
            this.tTelefon2.Value = null;
            this.tTelefon2.ValueAllowNullValue = false;
            this.tTelefon2.ValueAllowSpace = true;
            this.tTelefon2.ValueAutoJahreswechsel = false;
            this.tTelefon2.ValueCurrencyChar = '€';
            this.tTelefon2.ValueDescription = null;
            this.tTelefon2.ValueMaxDate = new System.DateTime(0L);
            this.tTelefon2.ValueMinDate = new System.DateTime(0L);
            this.tTelefon2.ValuePlusMinus = false;
            this.tTelefon2.ValueRegExKey = StringTable.GetText5();
            this.tTelefon2.ValueStellenNachKomma = 0;
            this.tTelefon2.ValueStellenVorKomma = 0;
            this.tTelefon2.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tTelefon2.WochenTag = System.DayOfWeek.Monday;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 137);
            this.label4.Name = StringTable.StringAt781();
            this.label4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label4.Size = new System.Drawing.Size(49, 18);
            this.label4.TabIndex = 14;
            this.label4.Text = StringTable.GetString1413();
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lT1
            // 
            this.lT1.AutoSize = true;
            this.lT1.Location = new System.Drawing.Point(5, 115);
            this.lT1.Name = StringTable.GetCachedString7398();
            this.lT1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lT1.Size = new System.Drawing.Size(49, 18);
            this.lT1.TabIndex = 14;
            this.lT1.Text = StringTable.GetString1413();
            this.lT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tOrt
            // 
            this.tOrt.BindingParameter = null;
            this.tOrt.BorderColor = System.Drawing.Color.DarkGray;
            this.tOrt.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tOrt.ForeColor = System.Drawing.Color.Black;
            this.tOrt.isRegDescription = StringTable.GetText5();
            this.tOrt.Location = new System.Drawing.Point(104, 96);
            this.tOrt.Name = StringTable.StringAt629();
            this.tOrt.ReadOnly = true;
            this.tOrt.SelectionOnEnter = false;
            this.tOrt.Size = new System.Drawing.Size(140, 19);
            this.tOrt.TabIndex = 13;
            this.tOrt.Value = null;
            this.tOrt.ValueAllowNullValue = false;
            this.tOrt.ValueAllowSpace = true;
            this.tOrt.ValueAutoJahreswechsel = false;
            this.tOrt.ValueCurrencyChar = '€';
            this.tOrt.ValueDescription = null;
            this.tOrt.ValueMaxDate = new System.DateTime(0L);
            this.tOrt.ValueMinDate = new System.DateTime(0L);
            this.tOrt.ValuePlusMinus = false;
            this.tOrt.ValueRegExKey = StringTable.GetText5();
            this.tOrt.ValueStellenNachKomma = 0;
            this.tOrt.ValueStellenVorKomma = 0;
            this.tOrt.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tOrt.WochenTag = System.DayOfWeek.Monday;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = StringTable.StringAt800();
            this.panel4.Size = new System.Drawing.Size(253, 2);
            this.panel4.TabIndex = 12;
            // 
            // tPlz
            // 
            this.tPlz.BindingParameter = null;
            this.tPlz.BorderColor = System.Drawing.Color.DarkGray;
            this.tPlz.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tPlz.ForeColor = System.Drawing.Color.Black;
            this.tPlz.isRegDescription = StringTable.GetText5();
            this.tPlz.Location = new System.Drawing.Point(58, 96);
            this.tPlz.Name = StringTable.GetCachedString7399();
            this.tPlz.ReadOnly = true;
            this.tPlz.SelectionOnEnter = false;
            this.tPlz.Size = new System.Drawing.Size(44, 19);
            this.tPlz.TabIndex = 11;
            this.tPlz.Value = null;
            this.tPlz.ValueAllowNullValue = false;
            this.tPlz.ValueAllowSpace = true;
            this.tPlz.ValueAutoJahreswechsel = false;
            this.tPlz.ValueCurrencyChar = '€';
            this.tPlz.ValueDescription = null;
            this.tPlz.ValueMaxDate = new System.DateTime(0L);
            this.tPlz.ValueMinDate = new System.DateTime(0L);
            this.tPlz.ValuePlusMinus = false;
            this.tPlz.ValueRegExKey = StringTable.GetText5();
            this.tPlz.ValueStellenNachKomma = 0;
            this.tPlz.ValueStellenVorKomma = 0;
            this.tPlz.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tPlz.WochenTag = System.DayOfWeek.Monday;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 95);
            this.label5.Name = StringTable.GetText69();
            this.label5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label5.Size = new System.Drawing.Size(50, 18);
            this.label5.TabIndex = 10;
            this.label5.Text = StringTable.GetCachedString7400();
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tName2
            // 
            this.tName2.BindingParameter = null;
            this.tName2.BorderColor = System.Drawing.Color.DarkGray;
            this.tName2.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tName2.ForeColor = System.Drawing.Color.Black;
            this.tName2.isRegDescription = StringTable.GetText5();
            this.tName2.Location = new System.Drawing.Point(58, 33);
            this.tName2.Name = StringTable.GetString1350();
            this.tName2.ReadOnly = true;
            this.tName2.SelectionOnEnter = false;
            this.tName2.Size = new System.Drawing.Size(186, 19);
            this.tName2.TabIndex = 11;
            this.tName2.Value = null;
            this.tName2.ValueAllowNullValue = false;
            this.tName2.ValueAllowSpace = true;
            this.tName2.ValueAutoJahreswechsel = false;
            this.tName2.ValueCurrencyChar = '€';
            this.tName2.ValueDescription = null;
            this.tName2.ValueMaxDate = new System.DateTime(0L);
            this.tName2.ValueMinDate = new System.DateTime(0L);
            this.tName2.ValuePlusMinus = false;
            this.tName2.ValueRegExKey = StringTable.GetText5();
            this.tName2.ValueStellenNachKomma = 0;
            this.tName2.ValueStellenVorKomma = 0;
            this.tName2.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tName2.WochenTag = System.DayOfWeek.Monday;
            // 
            // tStrasse2
            // 
            this.tStrasse2.BindingParameter = null;
            this.tStrasse2.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse2.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tStrasse2.ForeColor = System.Drawing.Color.Black;
            this.tStrasse2.isRegDescription = StringTable.GetText5();
            this.tStrasse2.Location = new System.Drawing.Point(58, 75);
            this.tStrasse2.Name = StringTable.GetString1353();
            this.tStrasse2.ReadOnly = true;
            this.tStrasse2.SelectionOnEnter = false;
            this.tStrasse2.Size = new System.Drawing.Size(186, 19);
            this.tStrasse2.TabIndex = 9;
            this.tStrasse2.Value = null;
            this.tStrasse2.ValueAllowNullValue = false;
            this.tStrasse2.ValueAllowSpace = true;
            this.tStrasse2.ValueAutoJahreswechsel = false;
            this.tStrasse2.ValueCurrencyChar = '€';
            this.tStrasse2.ValueDescription = null;
            this.tStrasse2.ValueMaxDate = new System.DateTime(0L);
            this.tStrasse2.ValueMinDate = new System.DateTime(0L);
            this.tStrasse2.ValuePlusMinus = false;
            this.tStrasse2.ValueRegExKey = StringTable.GetText5();
            this.tStrasse2.ValueStellenNachKomma = 0;
            this.tStrasse2.ValueStellenVorKomma = 0;
            this.tStrasse2.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tStrasse2.WochenTag = System.DayOfWeek.Monday;
            // 
            // tStrasse1
            // 
            this.tStrasse1.BindingParameter = null;
            this.tStrasse1.BorderColor = System.Drawing.Color.DarkGray;
            this.tStrasse1.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tStrasse1.ForeColor = System.Drawing.Color.Black;
            this.tStrasse1.isRegDescription = StringTable.GetText5();
            this.tStrasse1.Location = new System.Drawing.Point(58, 54);
            this.tStrasse1.Name = StringTable.StringAt635();
            this.tStrasse1.ReadOnly = true;
            this.tStrasse1.SelectionOnEnter = false;
            this.tStrasse1.Size = new System.Drawing.Size(186, 19);
            this.tStrasse1.TabIndex = 9;
            this.tStrasse1.Value = null;
            this.tStrasse1.ValueAllowNullValue = false;
            this.tStrasse1.ValueAllowSpace = true;
            this.tStrasse1.ValueAutoJahreswechsel = false;
            this.tStrasse1.ValueCurrencyChar = '€';
            this.tStrasse1.ValueDescription = null;
            this.tStrasse1.ValueMaxDate = new System.DateTime(0L);
            this.tStrasse1.ValueMinDate = new System.DateTime(0L);
            this.tStrasse1.ValuePlusMinus = false;
            this.tStrasse1.ValueRegExKey = StringTable.GetText5();
            this.tStrasse1.ValueStellenNachKomma = 0;
            this.tStrasse1.ValueStellenVorKomma = 0;
            this.tStrasse1.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tStrasse1.WochenTag = System.DayOfWeek.Monday;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 75);
            this.label7.Name = StringTable.StringAt653();
            this.label7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label7.Size = new System.Drawing.Size(50, 18);
            this.label7.TabIndex = 8;
            this.label7.Text = StringTable.CachedString1770();
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 32);
            this.label3.Name = StringTable.GetText71();
            this.label3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label3.Size = new System.Drawing.Size(47, 18);
            this.label3.TabIndex = 10;
            this.label3.Text = StringTable.StringAt593();
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lStrasse
            // 
            this.lStrasse.AutoSize = true;
            this.lStrasse.Location = new System.Drawing.Point(5, 54);
            this.lStrasse.Name = StringTable.GetCachedString7401();
            this.lStrasse.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lStrasse.Size = new System.Drawing.Size(50, 18);
            this.lStrasse.TabIndex = 8;
            this.lStrasse.Text = StringTable.CachedString1770();
            this.lStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tName1
            // 
            this.tName1.BindingParameter = null;
            this.tName1.BorderColor = System.Drawing.Color.DarkGray;
            this.tName1.Font = new System.Drawing.Font(StringTable.GetText6(), 7F);
            this.tName1.ForeColor = System.Drawing.Color.Black;
            this.tName1.isRegDescription = StringTable.GetText5();
            this.tName1.Location = new System.Drawing.Point(58, 12);
            this.tName1.Name = StringTable.GetString1349();
            this.tName1.ReadOnly = true;
            this.tName1.SelectionOnEnter = false;
            this.tName1.Size = new System.Drawing.Size(186, 19);
            this.tName1.TabIndex = 9;
            this.tName1.Value = null;
            this.tName1.ValueAllowNullValue = false;
            this.tName1.ValueAllowSpace = true;
            this.tName1.ValueAutoJahreswechsel = false;
            this.tName1.ValueCurrencyChar = '€';
            this.tName1.ValueDescription = null;
            this.tName1.ValueMaxDate = new System.DateTime(0L);
            this.tName1.ValueMinDate = new System.DateTime(0L);
            this.tName1.ValuePlusMinus = false;
            this.tName1.ValueRegExKey = StringTable.GetText5();
            this.tName1.ValueStellenNachKomma = 0;
            this.tName1.ValueStellenVorKomma = 0;
            this.tName1.ValueTyp = ValidatedTextBox.ValueKind.None;
            this.tName1.WochenTag = System.DayOfWeek.Monday;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 12);
            this.label2.Name = StringTable.GetText260();
            this.label2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label2.Size = new System.Drawing.Size(47, 18);
            this.label2.TabIndex = 8;
            this.label2.Text = StringTable.StringAt572();
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvAdressen
            // 
            this.dgvAdressen.AllowUserToAddRows = false;
            this.dgvAdressen.AllowUserToOrderColumns = true;
            this.dgvAdressen.AlternatingRowsDefaultCellStyle = null;
            this.dgvAdressen.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvAdressen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdressen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdressen.DefaultCellStyle = null;
            this.dgvAdressen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdressen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAdressen.Location = new System.Drawing.Point(1, 1);
            this.dgvAdressen.Name = StringTable.Text4663();
            this.dgvAdressen.ReadOnly = true;
            this.dgvAdressen.RowHeadersVisible = false;
            this.dgvAdressen.RowHeadersWidth = 62;
            this.dgvAdressen.RowsDefaultCellStyle = null;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAdressen.SaveVersion = null;
            this.dgvAdressen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdressen.Size = new System.Drawing.Size(253, 634);
            this.dgvAdressen.TabIndex = 2;
            this.dgvAdressen.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(254, 1);
            this.panel2.Name = StringTable.GetText58();
            this.panel2.Size = new System.Drawing.Size(2, 634);
            this.panel2.TabIndex = 7;
            // 
            // dgvPositionen
            // 
            this.dgvPositionen.AllowUserToAddRows = false;
            this.dgvPositionen.AllowUserToOrderColumns = true;
            this.dgvPositionen.AlternatingRowsDefaultCellStyle = null;
            this.dgvPositionen.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvPositionen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPositionen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPositionen.DefaultCellStyle = null;
            this.dgvPositionen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvPositionen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPositionen.Location = new System.Drawing.Point(258, 516);
            this.dgvPositionen.Name = StringTable.GetText66();
            this.dgvPositionen.ReadOnly = true;
            this.dgvPositionen.RowHeadersVisible = false;
            this.dgvPositionen.RowHeadersWidth = 62;
            this.dgvPositionen.RowsDefaultCellStyle = null;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvPositionen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPositionen.SaveVersion = null;
            this.dgvPositionen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPositionen.Size = new System.Drawing.Size(781, 148);
            this.dgvPositionen.TabIndex = 6;
            this.dgvPositionen.TabStop = false;            
            // 
            // bNeuerBeleg
            // 
            this.bNeuerBeleg.FlatAppearance.BorderSize = 0;
            this.bNeuerBeleg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bNeuerBeleg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bNeuerBeleg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNeuerBeleg.ForeColor = System.Drawing.SystemColors.Control;
            this.bNeuerBeleg.Image = global::Core.ImageResources.add18;
            this.bNeuerBeleg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bNeuerBeleg.Location = new System.Drawing.Point(627, 2);
            this.bNeuerBeleg.Name = StringTable.CachedText5075();
            this.bNeuerBeleg.Size = new System.Drawing.Size(123, 23);
            this.bNeuerBeleg.TabIndex = 198;
            this.bNeuerBeleg.Text = StringTable.GetCachedString7402(); // "Neuer Beleg"
            this.bNeuerBeleg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bNeuerBeleg.UseVisualStyleBackColor = true;
            this.bNeuerBeleg.Click += new System.EventHandler(this.OnNewDocumentClick);
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1040, 665);
            this.Controls.Add(this.pLine);
            this.Controls.Add(this.dgvVorgang);
            this.Controls.Add(this.dgvPositionen);
            this.Controls.Add(this.pSuchparameter);
            this.Controls.Add(this.panel1);
            this.Name = StringTable.GetCachedString7403();
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pSuchparameter, 0);
            this.Controls.SetChildIndex(this.dgvPositionen, 0);
            this.Controls.SetChildIndex(this.dgvVorgang, 0);
            this.Controls.SetChildIndex(this.pLine, 0);
            this.Header.ResumeLayout(false);
            this.pSuchparameter.ResumeLayout(false);
            this.pSuchparameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVorgang)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPositionen)).EndInit();
            this.ResumeLayout(false);

            }

        /// <summary>
        /// Controls created in InitializeComponent; the text fields are read-only and only receive
        /// values through the address bindings.
        /// </summary>
        private GridView dgvVorgang;
        private Panel pSuchparameter;
        private Panel pLine;
        private Panel panel1;
        private GridView dgvAdressen;
        private GridView dgvPositionen;
        private Panel panel2;
        private ValidatedTextBox tName;
        private Label label1;
        private Panel panel3;
        private ValidatedTextBox tName2;
        private Label label3;
        private ValidatedTextBox tName1;
        private Label label2;
        private Panel panel4;
        private ValidatedTextBox tTelefon1;
        private ValidatedTextBox tTelefon2;
        private Label label4;
        private Label lT1;
        private ValidatedTextBox tOrt;
        private ValidatedTextBox tPlz;
        private Label label5;
        private ValidatedTextBox tStrasse1;
        private Label lStrasse;
        private ValidatedTextBox tMail;
        private Label label6;
        private Label label8;
        private ValidatedTextBox tStrasse2;
        private Label label7;
        private RichTextField tBemerkung;
        private ValidatedTextBox tBemerkungText;
        private Button bNeuerBeleg;
        }
    }
