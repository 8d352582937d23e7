/*
 * A borderless form that works on one table loaded into a local AppDataSet. It lets the user add
 * rows to that table and save it. BSDataSETs loads the table on first use and hands out its
 * binding source. The Objekt property turns the current row's byte column into an AppDataSet, or a
 * dataset back into that column, as XML with schema. It also enables pObjekt only while a current
 * row exists. bGenerateNew_Click adds a row to the loaded table, and OkButton_Click writes the
 * table back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using App;
using App.Ui;
using App.Invoicing;
using App.Text;
using Core;

namespace App.Documents
{

    public class ObjectEditor : BorderlessForm

    {
        #region Felder und Eigenschaften

        private Button bGenerateNew;
        public Splitter spLeft;
        public Panel pFill;
        private GridView dgvDBResult;
        private Button bSaveValue;
        private Button bDBTesten;
        private ValidatedTextBox tWert;
        public Panel pLeft;
        private GridView dgvObjects;
        private Panel pSettings;
        private LabeledTextBox tDSName;
        private LabeledTextBox tDSBez;
        private RichTextField rtfDSBeschreibung;
        private Label label1;
        private ComboBoxEx comboBOX1;
        private Panel pObjekt;
        private Button bNewValue;
        private DataGridViewTextBoxColumn Objektname;
        private DataGridViewComboBoxColumn ObjektTyp;
        private DataGridViewTextBoxColumn Wert;
        private DocumentTabControl tabFill;
        private TabPage tabObjekte;
        private TabPage tabRelations;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;

        /// <summary>
        /// Fills the table into DS only when DS does not hold it yet, so later reads reuse the same
        /// table and binding source. The source's Current row is the row that Objekt reads and
        /// writes.
        /// </summary>
        private BindingSource BSDataSETs
        {
            get
            {
                if (!DS.Tables.Contains(StringTable.GetCachedString7352()))

                    DS.FillTable(StringTable.GetCachedString7352(), StringTable.GetCachedString7353(), true, null, true);

                return DS.GetBindingSource(StringTable.GetCachedString7352());
            }
        }

        /// <summary>
        /// The getter returns null and disables pObjekt when the binding source has no current row.
        /// Otherwise it enables the panel and rebuilds a dataset from the row's byte column.
        /// </summary>
        private AppDataSet Objekt
        {
            get
            {
                var current = BSDataSETs.Current;
                var dr = current == null ? null : ((DataRowView)current).Row;

                if (dr == null)
                {
                    pObjekt.Enabled = false;
                    return null;
                }
                else
                {
                    pObjekt.Enabled = true;

                    // The cast throws if the cell holds DBNull or anything other than a byte
                    // array.
                    MemoryStream ms = new MemoryStream((byte[])dr[StringTable.GetCachedString7354()]);
                    ms.Position = 0;
                    StreamReader sr = new StreamReader(ms);

                    AppDataSet ergebnis = new AppDataSet();

                    // ReadSchema takes the tables and columns from the stream itself, which works
                    // because the setter writes with WriteSchema.
                    ergebnis.ReadXml(sr, XmlReadMode.ReadSchema);

                    MessageBox.Show(StringTable.GetCachedString7355() + sr.ToString());

                    return ergebnis;
                }
            }
            set
            {
                // Stores the whole dataset, schema included, as one byte array in the current row.
                // Current is cast without a null check, so a current row must exist.
                using (MemoryStream ms = new MemoryStream())
                {
                    value.WriteXml(ms, XmlWriteMode.WriteSchema);
                    ms.Position = 0;

                    DataRow dr = ((DataRowView)BSDataSETs.Current).Row;


                    dr[StringTable.GetCachedString7354()] = ms.ToArray();

                    MessageBox.Show(StringTable.GetCachedString7355() + dr[StringTable.GetCachedString7354()].ToString());

                }
            }
        }

        /// <summary>
        /// Every member of this form reads and changes the tables through this one dataset.
        /// </summary>
        private AppDataSet DS = new AppDataSet(StringTable.GetCachedString7356());


        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Methoden

        public ObjectEditor()
        {
            InitializeComponent();
        }


        public void ResetView(string pFilter)
        {
        }


        /// <summary>
        /// Changes only the in-memory table; nothing is stored until OkButton_Click saves the
        /// table. The name cell gets a fixed prefix followed by the current UTC time, formatted
        /// with the thread's culture.
        /// </summary>
        private void bGenerateNew_Click(object sender, EventArgs e)

        {

            DataRow dr;

            dr = DS.Tables[StringTable.GetCachedString7352()].NewRow();
            dr[StringTable.GetText169()] = StringTable.GetString1748() + System.DateTime.UtcNow.ToString();
            // Sets a second column of the new row to 1.
            dr[StringTable.GetCachedString7357()] = 1;
            DS.Tables[StringTable.GetCachedString7352()].Rows.Add(dr);

        }


        private void bSaveValue_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the table loaded by BSDataSETs, including rows added by bGenerateNew_Click, back
        /// through SaveTable.
        /// </summary>
        private void OkButton_Click(object p0, EventArgs e)
        {

            DS.SaveTable(StringTable.GetCachedString7352(), false);


        }


        protected override void Dispose(bool disposing)

        {

            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bGenerateNew = new System.Windows.Forms.Button();
            this.spLeft = new System.Windows.Forms.Splitter();
            this.pFill = new System.Windows.Forms.Panel();
            this.tabFill = new App.Invoicing.DocumentTabControl();
            this.tabObjekte = new System.Windows.Forms.TabPage();
            this.dgvObjects = new App.Ui.GridView();
            this.Objektname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjektTyp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Wert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDBResult = new App.Ui.GridView();
            this.bSaveValue = new System.Windows.Forms.Button();
            this.bNewValue = new System.Windows.Forms.Button();
            this.bDBTesten = new System.Windows.Forms.Button();
            this.tWert = new App.Invoicing.ValidatedTextBox();
            this.tabRelations = new System.Windows.Forms.TabPage();
            this.pLeft = new System.Windows.Forms.Panel();
            this.pSettings = new System.Windows.Forms.Panel();
            this.rtfDSBeschreibung = new App.Invoicing.RichTextField();
            this.tDSName = new App.Invoicing.LabeledTextBox();
            this.tDSBez = new App.Invoicing.LabeledTextBox();
            this.comboBOX1 = new global::Core.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.pObjekt = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Header.SuspendLayout();
            this.pFill.SuspendLayout();
            this.tabFill.SuspendLayout();
            this.tabObjekte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDBResult)).BeginInit();
            this.pLeft.SuspendLayout();
            this.pSettings.SuspendLayout();
            this.pObjekt.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header
            // 
            this.Header.AbstandX = 3;
            this.Header.AbstandY = -2;
            this.Header.Controls.Add(this.label1);
            this.Header.Controls.Add(this.comboBOX1);
            this.Header.Controls.Add(this.bGenerateNew);
            this.Header.HeaderText = "Objekt V1.2";
            this.Header.Size = new System.Drawing.Size(971, 25);
            this.Header.Controls.SetChildIndex(this.EscButton, 0);
            this.Header.Controls.SetChildIndex(this.OkButton, 0);
            this.Header.Controls.SetChildIndex(this.bGenerateNew, 0);
            this.Header.Controls.SetChildIndex(this.comboBOX1, 0);
            this.Header.Controls.SetChildIndex(this.label1, 0);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(768, 0);
            this.OkButton.Size = new System.Drawing.Size(110, 25);
            this.OkButton.Visible = false;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // EscButton
            // 
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(878, 0);
            this.EscButton.Size = new System.Drawing.Size(93, 25);
            // 
            // bGenerateNew
            // 
            this.bGenerateNew.BackColor = System.Drawing.Color.Transparent;
            this.bGenerateNew.FlatAppearance.BorderSize = 0;
            this.bGenerateNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bGenerateNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bGenerateNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bGenerateNew.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bGenerateNew.ForeColor = System.Drawing.Color.Gold;
            this.bGenerateNew.Location = new System.Drawing.Point(355, 1);
            this.bGenerateNew.Name = "bGenerateNew";
            this.bGenerateNew.Size = new System.Drawing.Size(90, 23);
            this.bGenerateNew.TabIndex = 0;
            this.bGenerateNew.Text = "Neue Vorlage";
            this.bGenerateNew.UseVisualStyleBackColor = false;
            this.bGenerateNew.Click += new System.EventHandler(this.bGenerateNew_Click);
            // 
            // spLeft
            // 
            this.spLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.spLeft.Location = new System.Drawing.Point(213, 0);
            this.spLeft.Name = "spLeft";
            this.spLeft.Size = new System.Drawing.Size(2, 497);
            this.spLeft.TabIndex = 0;
            this.spLeft.TabStop = false;
            // 
            // pFill
            // 
            this.pFill.Controls.Add(this.tabFill);
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pFill.Location = new System.Drawing.Point(213, 0);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(758, 497);
            this.pFill.TabIndex = 198;
            // 
            // tabFill
            // 
            this.tabFill.Controls.Add(this.tabObjekte);
            this.tabFill.Controls.Add(this.tabRelations);
            this.tabFill.DisplayStyle = App.Invoicing.ThemeStyle.VS2010;
            this.tabFill.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.tabFill.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
            this.tabFill.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.tabFill.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(99)))), ((int)(((byte)(61)))));
            this.tabFill.DisplayStyleProvider.FocusTrack = false;
            this.tabFill.DisplayStyleProvider.HotTrack = true;
            this.tabFill.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabFill.DisplayStyleProvider.Opacity = 1F;
            this.tabFill.DisplayStyleProvider.Overlap = 0;
            this.tabFill.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
            this.tabFill.DisplayStyleProvider.Radius = 4;
            this.tabFill.DisplayStyleProvider.ShowTabCloser = false;
            this.tabFill.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.tabFill.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.tabFill.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.tabFill.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.tabFill.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.tabFill.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.tabFill.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.tabFill.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
            this.tabFill.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
            this.tabFill.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.tabFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFill.HotTrack = true;
            this.tabFill.Location = new System.Drawing.Point(0, 0);
            this.tabFill.Name = "tabFill";
            this.tabFill.SelectedIndex = 0;
            this.tabFill.Size = new System.Drawing.Size(758, 497);
            this.tabFill.TabIndex = 2;
            // 
            // tabObjekte
            // 
            this.tabObjekte.BackColor = System.Drawing.Color.Silver;
            this.tabObjekte.Controls.Add(this.splitContainer1);
            this.tabObjekte.Location = new System.Drawing.Point(4, 23);
            this.tabObjekte.Name = "tabObjekte";
            this.tabObjekte.Size = new System.Drawing.Size(750, 470);
            this.tabObjekte.TabIndex = 0;
            this.tabObjekte.Text = "Schema";
            // 
            // dgvObjects
            // 
            this.dgvObjects.AllowUserToAddRows = false;
            this.dgvObjects.AllowUserToDeleteRows = false;
            this.dgvObjects.AllowUserToOrderColumns = true;
            this.dgvObjects.AlternatingRowsDefaultCellStyle = null;
            this.dgvObjects.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvObjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Objektname,
            this.ObjektTyp,
            this.Wert});
            this.dgvObjects.DefaultCellStyle = null;
            this.dgvObjects.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvObjects.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvObjects.Location = new System.Drawing.Point(0, 0);
            this.dgvObjects.Name = "dgvObjects";
            this.dgvObjects.RowHeadersVisible = false;
            this.dgvObjects.RowsDefaultCellStyle = null;
            this.dgvObjects.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvObjects.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvObjects.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvObjects.SaveVersion = null;
            this.dgvObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvObjects.Size = new System.Drawing.Size(750, 155);
            this.dgvObjects.TabIndex = 0;
            this.dgvObjects.TabStop = false;
            // 
            // Objektname
            // 
            this.Objektname.HeaderText = "Objektname";
            this.Objektname.Name = "Objektname";
            this.Objektname.Width = 150;
            // 
            // ObjektTyp
            // 
            this.ObjektTyp.HeaderText = "Typ";
            this.ObjektTyp.Items.AddRange(new object[] {
            "Tabelle",
            "Spalte",
            "Wert",
            "Abfrage"});
            this.ObjektTyp.Name = "ObjektTyp";
            this.ObjektTyp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ObjektTyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Wert
            // 
            this.Wert.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Wert.HeaderText = "Wert";
            this.Wert.Name = "Wert";
            this.Wert.ReadOnly = true;
            // 
            // dgvDBResult
            // 
            this.dgvDBResult.AllowUserToAddRows = false;
            this.dgvDBResult.AllowUserToOrderColumns = true;
            this.dgvDBResult.AlternatingRowsDefaultCellStyle = null;
            this.dgvDBResult.BackgroundColor = System.Drawing.Color.Silver;
            this.dgvDBResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDBResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDBResult.DefaultCellStyle = null;
            this.dgvDBResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDBResult.Location = new System.Drawing.Point(0, 0);
            this.dgvDBResult.Name = "dgvDBResult";
            this.dgvDBResult.RowHeadersVisible = false;
            this.dgvDBResult.RowsDefaultCellStyle = null;
            this.dgvDBResult.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvDBResult.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvDBResult.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvDBResult.SaveVersion = null;
            this.dgvDBResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDBResult.Size = new System.Drawing.Size(750, 144);
            this.dgvDBResult.TabIndex = 2;
            this.dgvDBResult.TabStop = false;
            // 
            // bSaveValue
            // 
            this.bSaveValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSaveValue.Location = new System.Drawing.Point(9, 59);
            this.bSaveValue.Name = "bSaveValue";
            this.bSaveValue.Size = new System.Drawing.Size(86, 23);
            this.bSaveValue.TabIndex = 1;
            this.bSaveValue.TabStop = false;
            this.bSaveValue.Text = "Speichern";
            this.bSaveValue.UseVisualStyleBackColor = true;
            this.bSaveValue.Click += new System.EventHandler(this.bSaveValue_Click);
            // 
            // bNewValue
            // 
            this.bNewValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bNewValue.Location = new System.Drawing.Point(9, 6);
            this.bNewValue.Name = "bNewValue";
            this.bNewValue.Size = new System.Drawing.Size(86, 23);
            this.bNewValue.TabIndex = 1;
            this.bNewValue.TabStop = false;
            this.bNewValue.Text = "Neu";
            this.bNewValue.UseVisualStyleBackColor = true;
            // 
            // bDBTesten
            // 
            this.bDBTesten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bDBTesten.Location = new System.Drawing.Point(9, 33);
            this.bDBTesten.Name = "bDBTesten";
            this.bDBTesten.Size = new System.Drawing.Size(86, 23);
            this.bDBTesten.TabIndex = 1;
            this.bDBTesten.TabStop = false;
            this.bDBTesten.Text = "DB testen";
            this.bDBTesten.UseVisualStyleBackColor = true;
            // 
            // tWert
            // 
            this.tWert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tWert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tWert.ForeColor = System.Drawing.Color.Black;
            this.tWert.isRegDescription = "";
            this.tWert.Location = new System.Drawing.Point(0, 0);
            this.tWert.Multiline = true;
            this.tWert.Name = "tWert";
            this.tWert.SelectionOnEnter = false;
            this.tWert.Size = new System.Drawing.Size(644, 167);
            this.tWert.TabIndex = 0;
            this.tWert.TabStop = false;
            this.tWert.Value = null;
            this.tWert.ValueAllowNullValue = false;
            this.tWert.ValueAllowSpace = true;
            this.tWert.ValueAutoJahreswechsel = false;
            this.tWert.ValueCurrencyChar = '€';
            this.tWert.ValueDescription = null;
            this.tWert.ValueMaxDate = new System.DateTime(((long)(0)));
            this.tWert.ValueMinDate = new System.DateTime(((long)(0)));
            this.tWert.ValuePlusMinus = false;
            this.tWert.ValueRegExKey = "";
            this.tWert.ValueStellenNachKomma = 0;
            this.tWert.ValueStellenVorKomma = 0;
            this.tWert.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            this.tWert.WochenTag = System.DayOfWeek.Monday;
            // 
            // tabRelations
            // 
            this.tabRelations.BackColor = System.Drawing.Color.Silver;
            this.tabRelations.Location = new System.Drawing.Point(4, 23);
            this.tabRelations.Name = "tabRelations";
            this.tabRelations.Size = new System.Drawing.Size(750, 470);
            this.tabRelations.TabIndex = 1;
            this.tabRelations.Text = "Relationen";
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.pSettings);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(213, 497);
            this.pLeft.TabIndex = 0;
            // 
            // pSettings
            // 
            this.pSettings.Controls.Add(this.rtfDSBeschreibung);
            this.pSettings.Controls.Add(this.tDSName);
            this.pSettings.Controls.Add(this.tDSBez);
            this.pSettings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pSettings.Location = new System.Drawing.Point(0, 343);
            this.pSettings.Name = "pSettings";
            this.pSettings.Size = new System.Drawing.Size(213, 154);
            this.pSettings.TabIndex = 1;
            // 
            // rtfDSBeschreibung
            // 
            this.rtfDSBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfDSBeschreibung.BackgroundColorOnEnter = true;
            this.rtfDSBeschreibung.BorderColor = System.Drawing.Color.DimGray;
            this.rtfDSBeschreibung.BorderSize = 1;
            this.rtfDSBeschreibung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfDSBeschreibung.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtfDSBeschreibung.FontDefaultStyle = new System.Drawing.Font("Calibri", 9F);
            this.rtfDSBeschreibung.Location = new System.Drawing.Point(9, 56);
            this.rtfDSBeschreibung.Name = "rtfDSBeschreibung";
            this.rtfDSBeschreibung.Size = new System.Drawing.Size(195, 90);
            this.rtfDSBeschreibung.TabIndex = 3;
            this.rtfDSBeschreibung.Text = "";
            this.rtfDSBeschreibung.UseRTF = true;
            // 
            // tDSName
            // 
            this.tDSName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tDSName.BackColor = System.Drawing.Color.Transparent;
            this.tDSName.Location = new System.Drawing.Point(9, 10);
            this.tDSName.Name = "tDSName";
            this.tDSName.Size = new System.Drawing.Size(195, 21);
            this.tDSName.TabIndex = 1;
            this.tDSName.TextLabel = "Name";
            this.tDSName.TextLabelWidth = 70;
            this.tDSName.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            // 
            // tDSBez
            // 
            this.tDSBez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tDSBez.BackColor = System.Drawing.Color.Transparent;
            this.tDSBez.Location = new System.Drawing.Point(9, 33);
            this.tDSBez.Name = "tDSBez";
            this.tDSBez.Size = new System.Drawing.Size(195, 21);
            this.tDSBez.TabIndex = 2;
            this.tDSBez.TextLabel = "Bezeichnung";
            this.tDSBez.TextLabelWidth = 70;
            this.tDSBez.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.None;
            // 
            // comboBOX1
            // 
            this.comboBOX1.BorderColor = System.Drawing.Color.DimGray;
            this.comboBOX1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.comboBOX1.FormattingEnabled = true;
            this.comboBOX1.Location = new System.Drawing.Point(530, 1);
            this.comboBOX1.Name = "comboBOX1";
            this.comboBOX1.Size = new System.Drawing.Size(121, 23);
            this.comboBOX1.TabIndex = 198;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(465, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 199;
            this.label1.Text = "Objektname";
            // 
            // pObjekt
            // 
            this.pObjekt.Controls.Add(this.spLeft);
            this.pObjekt.Controls.Add(this.pFill);
            this.pObjekt.Controls.Add(this.pLeft);
            this.pObjekt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pObjekt.Location = new System.Drawing.Point(1, 26);
            this.pObjekt.Name = "pObjekt";
            this.pObjekt.Size = new System.Drawing.Size(971, 497);
            this.pObjekt.TabIndex = 199;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tWert);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 155);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 167);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bSaveValue);
            this.panel2.Controls.Add(this.bNewValue);
            this.panel2.Controls.Add(this.bDBTesten);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(644, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(106, 167);
            this.panel2.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.dgvObjects);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvDBResult);
            this.splitContainer1.Size = new System.Drawing.Size(750, 470);
            this.splitContainer1.SplitterDistance = 322;
            this.splitContainer1.TabIndex = 4;
            // 
            // ObjectEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 524);
            this.Controls.Add(this.pObjekt);
            this.Name = "ObjectEditor";
            this.Text = "ObjectEditor";
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pObjekt, 0);
            this.Header.ResumeLayout(false);
            this.Header.PerformLayout();
            this.pFill.ResumeLayout(false);
            this.tabFill.ResumeLayout(false);
            this.tabObjekte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDBResult)).EndInit();
            this.pLeft.ResumeLayout(false);
            this.pSettings.ResumeLayout(false);
            this.pObjekt.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }

}
