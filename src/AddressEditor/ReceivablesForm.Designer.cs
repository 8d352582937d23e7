using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core;
using App.Core;
using App.Archiving;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using App.Invoicing;
using App;
using App.Business;
using App.Ui;
using App.Text;

namespace AddressEditor
{
    public partial class ReceivablesForm : BaseForm
    {
        #region "Felder und Eigenschaften"
        DataTable tblZahlungen
        {
            get
            {
                if (!DS.Tables.Contains(Zahl))
                {
                    DS.FillTable(Zahl, StringTable.Text4515(), true, null, true);
                }
                return DS.Tables[Zahl];
            }
        }

        string ADRstring
        {
            get
            {
                return "SELECT * FROM vellalia_tblAdr";
            }
        }

        BindingSource BS_Adr
        {
            get
            {
                return DS.GetBindingSource(Adressen);
            }
        }

        string OPstring
        {
            get
            {
                return "SELECT * FROM vellalia_GetDebitoren WHERE stapel_id is null and greatest(0,coalesce(zaehler_letzte_mahnung,0)) <= 9";
            }
        }

        BindingSource BS_OP
        {
            get
            {
                return DS.GetBindingSource(OP);
            }
        }

        DataRow opRow
        {
            get
            {
                return ((DataRowView)BS_OP.Current).Row;
            }
        }

        private void ReloadOP()
        {
            DS.GetTable(OP, "", false);
        }

      
        BindingSource BS_Zahl
        {
            get
            {
                if (!DS.Tables.Contains(Zahl))
                {
                    DS.FillTable(Zahl, "SELECT * FROM vellalia_tblZahlungenEingehend", false, null, true);
                }
                return DS.GetBindingSource(Zahl);
            }
        }

        DataRow zahlRow
        {
            get
            {
                return ((DataRowView)BS_Zahl.Current).Row;
            }
        }

        private string Zahl = "Zahlungen";
        private string OP = "OP";
        private string Adressen = "Adressen";

        AppDataSet DS = new AppDataSet("OffenePosten");

        private string auszug_nr = "";
        #endregion

        #region "Eredesigner generated"
        System.ComponentModel.IContainer components = null;
        GridView dgvOP;
        DataGridViewTextBoxColumn dgvVorgangsDatum;
        DataGridViewTextBoxColumn dgvVorgangsArt;
        DataGridViewImageColumn opBLUE;
        DataGridViewTextBoxColumn dgvVorgangsNr;
        DataGridViewTextBoxColumn dgvZahlstatus;
        DataGridViewTextBoxColumn dgvGesamtBruttoBetrag;
        DataGridViewTextBoxColumn dgvbereits_bezahlt;
        DataGridViewTextBoxColumn dgvSkonto1Datum;
        DataGridViewTextBoxColumn dgvSkonto1Betrag;
        DataGridViewTextBoxColumn dgvSktonto2Datum;
        DataGridViewTextBoxColumn dgvSkonto2Betrag;
        DataGridViewTextBoxColumn dgvName1;
        DataGridViewTextBoxColumn dgcmahndatum;
        DataGridViewCheckBoxColumn dgvkpl;
        Label lZahlartButton;
        Label labelWithHelp1;
        ValidatedTextBox tAuszug;
        ComboBoxEx cbZahlart;
        Panel pZahlungen;
        GridView dgvZahlungen;
        Panel panel3;
        Label labelWithHelp3;
        ValidatedTextBox tDatum;
        Label label1;
        ValidatedTextBox tBetrag;
        Label label2;
        ValidatedTextBox tSkonto;
        ValidatedTextBox tBemerkung;
        Label label3;
        Button bZahlungNeu;
        Panel pZahlungEdit;
        CheckBox chkIstRestbetrag;
        ActionMenu menuZahl;
        ToolStripMenuItem miDrucken;
        DocumentTabControl TabContZahlung;
        TabPage tabZahlungen;
        ToolStripMenuItem miMahnung;
        ValidatedTextBox tSuche;
        Label lSuche;
        ToolStripMenuItem zeileÄndernToolStripMenuItem;
        ToolStripMenuItem miMahndatumAendern;
        ToolStripMenuItem miSkontodatumAenbern;
        ToolStripMenuItem zahlungNichtEintreibbarToolStripMenuItem;
        App.Ui.HelpButton bHilfe;
        SplitContainer splitCont;
        GridView dgvAdressen;
        GridView dgvMahnPos;
        GridView dgvMahn;
        Button bAdrCollaps;
        DocumentTabControl TAB;
        TabPage tabZahl;
        TabPage tabMahn;
        SplitContainer splitContainer1;
        GridView dgvAdrMahn;
        ValidatedTextBox tMahnsuche;
        Label lMahnSuche;
        DataGridViewTextBoxColumn AdressNr;
        DataGridViewTextBoxColumn Name1;
        DataGridViewTextBoxColumn Name2;
        ActionMenu menuMahn;
        ToolStripMenuItem toolStripMenuItem1;
        ToolStripMenuItem toolStripMenuItem5;
        DataGridViewTextBoxColumn mdAdressNr;
        DataGridViewTextBoxColumn mdName1;
        DataGridViewTextBoxColumn mdName2;
        Panel panel1;
        Label lAdrNr;
        Panel panel2;
        GridView dgvMahnPDF;
        Panel panel4;
        Label label5;
        Panel panel5;
        Label label4;
        Button bZahlungDelete;
        Panel panel7;
        Panel pLinie;
        DataGridViewTextBoxColumn zahlbetrag;
        DataGridViewTextBoxColumn skontobetrag;
        DataGridViewTextBoxColumn auszugnr;
        DataGridViewTextBoxColumn Bemerkung;
        DataGridViewComboBoxColumn ZahlungsArtCode;
        DataGridViewTextBoxColumn zahldatum;
        DataGridViewTextBoxColumn auszugs_nr;
        DataGridViewTextBoxColumn dzzahlbetrag;
        DataGridViewTextBoxColumn dzskontobetrag;
        DataGridViewComboBoxColumn zahlungsart_id;
        DataGridViewTextBoxColumn dzbemerkung;
        DataGridViewTextBoxColumn pdfID;
        DataGridViewTextBoxColumn pdfDatum;
        DataGridViewTextBoxColumn pdfDruckTypName;
        DataGridViewTextBoxColumn pdfBemerkung;
        Panel panel6;
        DataGridViewTextBoxColumn mposVorgangsNr;
        DataGridViewImageColumn mahnposBLUE;
        DataGridViewTextBoxColumn mposVorgangsDatum;
        DataGridViewTextBoxColumn mposBemerkung;
        DataGridViewTextBoxColumn mposSummeBrutto;
        DataGridViewTextBoxColumn mposMahngebuehr;
        DataGridViewTextBoxColumn mposMahnStufe;
        DataGridViewTextBoxColumn mahnMahnDatum;
        DataGridViewTextBoxColumn mahnMahnBez;
        DataGridViewTextBoxColumn mahnMahnStufe;
        #endregion

        #region "Eredesigner generated Funktionen"
        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivablesForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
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
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            this.dgvOP = new App.Ui.GridView();
            this.dgvVorgangsDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVorgangsArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opBLUE = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvVorgangsNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvZahlstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGesamtBruttoBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvbereits_bezahlt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSkonto1Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSkonto1Betrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSktonto2Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSkonto2Betrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcmahndatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvkpl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lZahlartButton = new System.Windows.Forms.Label();
            this.labelWithHelp1 = new System.Windows.Forms.Label();
            this.tAuszug = new App.Invoicing.ValidatedTextBox();
            this.cbZahlart = new global::Core.ComboBoxEx();
            this.pZahlungen = new System.Windows.Forms.Panel();
            this.dgvZahlungen = new App.Ui.GridView();
            this.zahlungsart_id = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.zahldatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auszugs_nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dzzahlbetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dzskontobetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dzbemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bZahlungNeu = new System.Windows.Forms.Button();
            this.bZahlungDelete = new System.Windows.Forms.Button();
            this.pZahlungEdit = new System.Windows.Forms.Panel();
            this.chkIstRestbetrag = new System.Windows.Forms.CheckBox();
            this.tBemerkung = new App.Invoicing.ValidatedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tSkonto = new App.Invoicing.ValidatedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tBetrag = new App.Invoicing.ValidatedTextBox();
            this.labelWithHelp3 = new System.Windows.Forms.Label();
            this.tDatum = new App.Invoicing.ValidatedTextBox();
            this.TabContZahlung = new App.Invoicing.DocumentTabControl();
            this.tabZahlungen = new System.Windows.Forms.TabPage();
            this.menuZahl = new App.Ui.ActionMenu();
            this.miDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.miMahnung = new System.Windows.Forms.ToolStripMenuItem();
            this.zahlungNichtEintreibbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeileÄndernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miMahndatumAendern = new System.Windows.Forms.ToolStripMenuItem();
            this.miSkontodatumAenbern = new System.Windows.Forms.ToolStripMenuItem();
            this.tSuche = new App.Invoicing.ValidatedTextBox();
            this.lSuche = new System.Windows.Forms.Label();
            this.bHilfe = new App.Ui.HelpButton();
            this.splitCont = new System.Windows.Forms.SplitContainer();
            this.bAdrCollaps = new System.Windows.Forms.Button();
            this.dgvAdressen = new App.Ui.GridView();
            this.AdressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pLinie = new System.Windows.Forms.Panel();
            this.dgvMahnPos = new App.Ui.GridView();
            this.mposVorgangsNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mahnposBLUE = new System.Windows.Forms.DataGridViewImageColumn();
            this.mposVorgangsDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mposBemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mposSummeBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mposMahngebuehr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mposMahnStufe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMahn = new App.Ui.GridView();
            this.mahnMahnDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mahnMahnBez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mahnMahnStufe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAB = new App.Invoicing.DocumentTabControl();
            this.tabZahl = new System.Windows.Forms.TabPage();
            this.tabMahn = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvAdrMahn = new App.Ui.GridView();
            this.mdAdressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mdName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mdName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lAdrNr = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvMahnPDF = new App.Ui.GridView();
            this.pdfID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdfDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdfDruckTypName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdfBemerkung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tMahnsuche = new App.Invoicing.ValidatedTextBox();
            this.lMahnSuche = new System.Windows.Forms.Label();
            this.menuMahn = new App.Ui.ActionMenu();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.pKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOP)).BeginInit();
            this.pZahlungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZahlungen)).BeginInit();
            this.panel3.SuspendLayout();
            this.pZahlungEdit.SuspendLayout();
            this.TabContZahlung.SuspendLayout();
            this.tabZahlungen.SuspendLayout();
            this.menuZahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).BeginInit();
            this.splitCont.Panel1.SuspendLayout();
            this.splitCont.Panel2.SuspendLayout();
            this.splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahn)).BeginInit();
            this.TAB.SuspendLayout();
            this.tabZahl.SuspendLayout();
            this.tabMahn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdrMahn)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnPDF)).BeginInit();
            this.panel4.SuspendLayout();
            this.menuMahn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKopf
            // 
            this.pKopf.AbstandY = -1;
            this.pKopf.Controls.Add(this.bHilfe);
            this.pKopf.HeaderText = "Offene Posten | Zahlungen";
            this.pKopf.Logo = ((System.Drawing.Image)(resources.GetObject("pKopf.Logo")));
            this.pKopf.Size = new System.Drawing.Size(1236, 27);
            this.pKopf.TabIndex = 10;
            this.pKopf.Controls.SetChildIndex(this.bESC, 0);
            this.pKopf.Controls.SetChildIndex(this.bOK, 0);
            this.pKopf.Controls.SetChildIndex(this.bHilfe, 0);
            // 
            // bOK
            // 
            this.bOK.FlatAppearance.BorderSize = 0;
            this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bOK.Location = new System.Drawing.Point(991, 0);
            this.bOK.Size = new System.Drawing.Size(154, 25);
            this.bOK.Text = "&Zahlungen speichern";
            this.bOK.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // bESC
            // 
            this.bESC.FlatAppearance.BorderSize = 0;
            this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bESC.Location = new System.Drawing.Point(1145, 0);
            this.bESC.Size = new System.Drawing.Size(91, 25);
            this.bESC.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // dgvOP
            // 
            this.dgvOP.AllowUserToAddRows = false;
            this.dgvOP.AllowUserToDeleteRows = false;
            this.dgvOP.AllowUserToOrderColumns = true;
            this.dgvOP.AlternatingRowsDefaultCellStyle = null;
            this.dgvOP.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvOP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvVorgangsDatum,
            this.dgvVorgangsArt,
            this.opBLUE,
            this.dgvVorgangsNr,
            this.dgvZahlstatus,
            this.dgvGesamtBruttoBetrag,
            this.dgvbereits_bezahlt,
            this.dgvSkonto1Datum,
            this.dgvSkonto1Betrag,
            this.dgvSktonto2Datum,
            this.dgvSkonto2Betrag,
            this.dgvName1,
            this.dgcmahndatum,
            this.dgvkpl});
            this.dgvOP.DefaultCellStyle = null;
            this.dgvOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOP.Location = new System.Drawing.Point(0, 0);
            this.dgvOP.MultiSelect = false;
            this.dgvOP.Name = "dgvOP";
            this.dgvOP.objDataBountItem = null;
            this.dgvOP.PaintedRedColumn = null;
            this.dgvOP.PaintedRedRow = null;
            this.dgvOP.ReadOnly = true;
            this.dgvOP.RowHeadersVisible = false;
            this.dgvOP.RowsDefaultCellStyle = null;
            this.dgvOP.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvOP.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvOP.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvOP.SaveVersion = null;
            this.dgvOP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOP.Size = new System.Drawing.Size(944, 332);
            this.dgvOP.TabIndex = 2;
            this.dgvOP.TabStop = false;
            this.dgvOP.PrinterColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnPrinterColumnClick);
            this.dgvOP.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDeleteColumnClick);
            this.dgvOP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnOpGridMouseDown);
            // 
            // dgvVorgangsDatum
            // 
            this.dgvVorgangsDatum.DataPropertyName = "datum";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            this.dgvVorgangsDatum.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVorgangsDatum.HeaderText = "Datum";
            this.dgvVorgangsDatum.Name = "dgvVorgangsDatum";
            this.dgvVorgangsDatum.ReadOnly = true;
            this.dgvVorgangsDatum.Width = 75;
            // 
            // dgvVorgangsArt
            // 
            this.dgvVorgangsArt.DataPropertyName = "vorgangs_art";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvVorgangsArt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVorgangsArt.FillWeight = 80F;
            this.dgvVorgangsArt.HeaderText = StringTable.GetText31();
            this.dgvVorgangsArt.Name = "dgvVorgangsArt";
            this.dgvVorgangsArt.ReadOnly = true;
            this.dgvVorgangsArt.Width = 80;
            // 
            // opBLUE
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.NullValue = StringTable.Text4593();
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.opBLUE.DefaultCellStyle = dataGridViewCellStyle3;
            this.opBLUE.Description = "Hat eine Zahlungsbemerkung";
            this.opBLUE.FillWeight = 25F;
            this.opBLUE.HeaderText = "B";
            this.opBLUE.Image = global::Core.ImageResources.triangle;
            this.opBLUE.Name = "opBLUE";
            this.opBLUE.ReadOnly = true;
            this.opBLUE.ToolTipText = "Hat eine Zahlungsbemerkung";
            this.opBLUE.Width = 25;
            // 
            // dgvVorgangsNr
            // 
            this.dgvVorgangsNr.DataPropertyName = "vorgang_id";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvVorgangsNr.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvVorgangsNr.FillWeight = 80F;
            this.dgvVorgangsNr.HeaderText = "vorgang_id";
            this.dgvVorgangsNr.Name = "dgvVorgangsNr";
            this.dgvVorgangsNr.ReadOnly = true;
            this.dgvVorgangsNr.Width = 80;
            // 
            // dgvZahlstatus
            // 
            this.dgvZahlstatus.DataPropertyName = "ZahlStatus";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvZahlstatus.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvZahlstatus.FillWeight = 70F;
            this.dgvZahlstatus.HeaderText = "ZahlStatus";
            this.dgvZahlstatus.Name = "dgvZahlstatus";
            this.dgvZahlstatus.ReadOnly = true;
            this.dgvZahlstatus.Width = 70;
            // 
            // dgvGesamtBruttoBetrag
            // 
            this.dgvGesamtBruttoBetrag.DataPropertyName = "summebrutto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "C2";
            this.dgvGesamtBruttoBetrag.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGesamtBruttoBetrag.FillWeight = 70F;
            this.dgvGesamtBruttoBetrag.HeaderText = "Gesamtbetrag";
            this.dgvGesamtBruttoBetrag.Name = "dgvGesamtBruttoBetrag";
            this.dgvGesamtBruttoBetrag.ReadOnly = true;
            this.dgvGesamtBruttoBetrag.Width = 70;
            // 
            // dgvbereits_bezahlt
            // 
            this.dgvbereits_bezahlt.DataPropertyName = "bereits_bezahlt";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "C2";
            this.dgvbereits_bezahlt.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvbereits_bezahlt.FillWeight = 45F;
            this.dgvbereits_bezahlt.HeaderText = "Bezahlt";
            this.dgvbereits_bezahlt.Name = "dgvbereits_bezahlt";
            this.dgvbereits_bezahlt.ReadOnly = true;
            this.dgvbereits_bezahlt.Width = 45;
            // 
            // dgvSkonto1Datum
            // 
            this.dgvSkonto1Datum.DataPropertyName = "skontodatum";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            this.dgvSkonto1Datum.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSkonto1Datum.FillWeight = 60F;
            this.dgvSkonto1Datum.HeaderText = "Skonto1Dat";
            this.dgvSkonto1Datum.Name = "dgvSkonto1Datum";
            this.dgvSkonto1Datum.ReadOnly = true;
            this.dgvSkonto1Datum.Width = 60;
            // 
            // dgvSkonto1Betrag
            // 
            this.dgvSkonto1Betrag.DataPropertyName = StringTable.Text4574();
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "C2";
            this.dgvSkonto1Betrag.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvSkonto1Betrag.FillWeight = 60F;
            this.dgvSkonto1Betrag.HeaderText = StringTable.Text4606();
            this.dgvSkonto1Betrag.Name = "dgvSkonto1Betrag";
            this.dgvSkonto1Betrag.ReadOnly = true;
            this.dgvSkonto1Betrag.Width = 60;
            // 
            // dgvSktonto2Datum
            // 
            this.dgvSktonto2Datum.DataPropertyName = "skonto2datum";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            this.dgvSktonto2Datum.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSktonto2Datum.FillWeight = 60F;
            this.dgvSktonto2Datum.HeaderText = "Skonto2Dat";
            this.dgvSktonto2Datum.Name = "dgvSktonto2Datum";
            this.dgvSktonto2Datum.ReadOnly = true;
            this.dgvSktonto2Datum.Width = 60;
            // 
            // dgvSkonto2Betrag
            // 
            this.dgvSkonto2Betrag.DataPropertyName = "skonto2betrag";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "C2";
            this.dgvSkonto2Betrag.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSkonto2Betrag.FillWeight = 60F;
            this.dgvSkonto2Betrag.HeaderText = "Skonto2Bet";
            this.dgvSkonto2Betrag.Name = "dgvSkonto2Betrag";
            this.dgvSkonto2Betrag.ReadOnly = true;
            this.dgvSkonto2Betrag.Width = 60;
            // 
            // dgvName1
            // 
            this.dgvName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvName1.DataPropertyName = "name1";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvName1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvName1.HeaderText = "Name";
            this.dgvName1.Name = "dgvName1";
            this.dgvName1.ReadOnly = true;
            // 
            // dgcmahndatum
            // 
            this.dgcmahndatum.DataPropertyName = "mdDatum";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            this.dgcmahndatum.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcmahndatum.HeaderText = "Mahndatum";
            this.dgcmahndatum.Name = "dgcmahndatum";
            this.dgcmahndatum.ReadOnly = true;
            this.dgcmahndatum.Width = 78;
            // 
            // dgvkpl
            // 
            this.dgvkpl.DataPropertyName = "kpl";
            this.dgvkpl.FillWeight = 28F;
            this.dgvkpl.HeaderText = "KPL";
            this.dgvkpl.Name = "dgvkpl";
            this.dgvkpl.ReadOnly = true;
            this.dgvkpl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvkpl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvkpl.Width = 28;
            // 
            // lZahlartButton
            // 
            this.lZahlartButton.BackColor = System.Drawing.Color.DimGray;
            this.lZahlartButton.ForeColor = System.Drawing.Color.Gold;
            this.lZahlartButton.Location = new System.Drawing.Point(2, 1);
            this.lZahlartButton.Name = "lZahlartButton";
            this.lZahlartButton.Size = new System.Drawing.Size(88, 19);
            this.lZahlartButton.TabIndex = 3;
            this.lZahlartButton.Text = "Zahlungsart";
            this.lZahlartButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lZahlartButton.Click += new System.EventHandler(this.OnPaymentModeLabelClick);
            // 
            // labelWithHelp1
            // 
            this.labelWithHelp1.BackColor = System.Drawing.Color.DimGray;
            this.labelWithHelp1.ForeColor = System.Drawing.SystemColors.Control;
            this.labelWithHelp1.Location = new System.Drawing.Point(2, 21);
            this.labelWithHelp1.Name = "labelWithHelp1";
            this.labelWithHelp1.Size = new System.Drawing.Size(88, 17);
            this.labelWithHelp1.TabIndex = 2;
            this.labelWithHelp1.Text = "Kontoauszug";
            this.labelWithHelp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tAuszug
            // 
            this.tAuszug.BorderColor = System.Drawing.Color.DarkGray;
            this.tAuszug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAuszug.ForeColor = System.Drawing.Color.Black;
            this.tAuszug.Location = new System.Drawing.Point(89, 20);
            this.tAuszug.Name = "tAuszug";
            this.tAuszug.Size = new System.Drawing.Size(77, 20);
            this.tAuszug.TabIndex = 5;
            this.tAuszug.ValueMaxDate = new System.DateTime(0L);
            this.tAuszug.ValueMinDate = new System.DateTime(0L);
            this.tAuszug.Leave += new System.EventHandler(this.OnPaymentFieldLeave);
            // 
            // cbZahlart
            // 
            this.cbZahlart.BorderColor = System.Drawing.Color.DimGray;
            this.cbZahlart.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbZahlart.FormattingEnabled = true;
            this.cbZahlart.Location = new System.Drawing.Point(88, 1);
            this.cbZahlart.Name = "cbZahlart";
            this.cbZahlart.Size = new System.Drawing.Size(227, 21);
            this.cbZahlart.TabIndex = 1;
            this.cbZahlart.Leave += new System.EventHandler(this.OnPaymentFieldLeave);
            // 
            // pZahlungen
            // 
            this.pZahlungen.Controls.Add(this.dgvZahlungen);
            this.pZahlungen.Controls.Add(this.panel3);
            this.pZahlungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pZahlungen.Location = new System.Drawing.Point(0, 0);
            this.pZahlungen.Margin = new System.Windows.Forms.Padding(0);
            this.pZahlungen.Name = "pZahlungen";
            this.pZahlungen.Size = new System.Drawing.Size(936, 166);
            this.pZahlungen.TabIndex = 4;
            // 
            // dgvZahlungen
            // 
            this.dgvZahlungen.AllowUserToAddRows = false;
            this.dgvZahlungen.AllowUserToOrderColumns = true;
            this.dgvZahlungen.AlternatingRowsDefaultCellStyle = null;
            this.dgvZahlungen.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvZahlungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZahlungen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvZahlungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZahlungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zahldatum,
            this.auszugs_nr,
            this.dzzahlbetrag,
            this.dzskontobetrag,
            this.zahlungsart_id,
            this.dzbemerkung});
            this.dgvZahlungen.DefaultCellStyle = null;
            this.dgvZahlungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZahlungen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvZahlungen.Location = new System.Drawing.Point(315, 0);
            this.dgvZahlungen.MultiSelect = false;
            this.dgvZahlungen.Name = "dgvZahlungen";
            this.dgvZahlungen.objDataBountItem = null;
            this.dgvZahlungen.PaintedRedColumn = null;
            this.dgvZahlungen.PaintedRedRow = null;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvZahlungen.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvZahlungen.RowHeadersVisible = false;
            this.dgvZahlungen.RowsDefaultCellStyle = null;
            this.dgvZahlungen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvZahlungen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvZahlungen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvZahlungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZahlungen.Size = new System.Drawing.Size(621, 166);
            this.dgvZahlungen.TabIndex = 3;
            this.dgvZahlungen.TabStop = false;
            this.dgvZahlungen.Version = StringTable.StringAt603();
            this.dgvZahlungen.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDeleteColumnClick);
            this.dgvZahlungen.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.OnPaymentBindingComplete);
            this.dgvZahlungen.SelectionChanged += new System.EventHandler(this.OnPaymentSelectionChanged);
            this.dgvZahlungen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPaymentGridMouseDown);
            // 
            // zahlungsart_id
            // 
            this.zahlungsart_id.DataPropertyName = "Zahlungsart_ID";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.zahlungsart_id.DefaultCellStyle = dataGridViewCellStyle16;
            this.zahlungsart_id.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.zahlungsart_id.DisplayStyleForCurrentCellOnly = true;
            this.zahlungsart_id.FillWeight = 120F;
            this.zahlungsart_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zahlungsart_id.HeaderText = StringTable.GetString2479();
            this.zahlungsart_id.Name = "Zahlungsart_ID";
            this.zahlungsart_id.Width = 120;
            // 
            // zahldatum
            // 
            this.zahldatum.DataPropertyName = "zahldatum";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "d";
            this.zahldatum.DefaultCellStyle = dataGridViewCellStyle17;
            this.zahldatum.FillWeight = 75F;
            this.zahldatum.HeaderText = "Datum";
            this.zahldatum.Name = "zahldatum";
            this.zahldatum.Width = 75;
            // 
            // auszugs_nr
            // 
            this.auszugs_nr.DataPropertyName = "auszugs_nr";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auszugs_nr.DefaultCellStyle = dataGridViewCellStyle18;
            this.auszugs_nr.FillWeight = 55F;
            this.auszugs_nr.HeaderText = "Auszug";
            this.auszugs_nr.Name = StringTable.Text4626();
            this.auszugs_nr.Width = 55;
            // 
            // dzzahlbetrag
            // 
            this.dzzahlbetrag.DataPropertyName = "zahlbetrag";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.dzzahlbetrag.DefaultCellStyle = dataGridViewCellStyle19;
            this.dzzahlbetrag.FillWeight = 65F;
            this.dzzahlbetrag.HeaderText = "Zahlbetrag";
            this.dzzahlbetrag.Name = "dzzahlbetrag";
            this.dzzahlbetrag.Width = 65;
            // 
            // dzskontobetrag
            // 
            this.dzskontobetrag.DataPropertyName = "skontobetrag";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.dzskontobetrag.DefaultCellStyle = dataGridViewCellStyle20;
            this.dzskontobetrag.FillWeight = 65F;
            this.dzskontobetrag.HeaderText = "Skontobetrag";
            this.dzskontobetrag.Name = "dzskontobetrag";
            this.dzskontobetrag.Width = 65;
            // 
            // dzbemerkung
            // 
            this.dzbemerkung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dzbemerkung.DataPropertyName = "bemerkung";
            this.dzbemerkung.HeaderText = "Bemerkung";
            this.dzbemerkung.Name = "dzbemerkung";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bZahlungNeu);
            this.panel3.Controls.Add(this.bZahlungDelete);
            this.panel3.Controls.Add(this.pZahlungEdit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(315, 166);
            this.panel3.TabIndex = 4;
            // 
            // bZahlungNeu
            // 
            this.bZahlungNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bZahlungNeu.BackColor = System.Drawing.Color.Transparent;
            this.bZahlungNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bZahlungNeu.FlatAppearance.BorderSize = 0;
            this.bZahlungNeu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bZahlungNeu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bZahlungNeu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZahlungNeu.ForeColor = System.Drawing.Color.Black;
            this.bZahlungNeu.Image = ((System.Drawing.Image)(resources.GetObject("bZahlungNeu.Image")));
            this.bZahlungNeu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bZahlungNeu.Location = new System.Drawing.Point(4, 128);
            this.bZahlungNeu.Name = "bZahlungNeu";
            this.bZahlungNeu.Size = new System.Drawing.Size(91, 40);
            this.bZahlungNeu.TabIndex = 5;
            this.bZahlungNeu.TabStop = false;
            this.bZahlungNeu.Text = "Zahlung hinzufügen";
            this.bZahlungNeu.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.bZahlungNeu.UseVisualStyleBackColor = false;
            this.bZahlungNeu.Click += new System.EventHandler(this.OnNewPaymentClick);
            // 
            // bZahlungDelete
            // 
            this.bZahlungDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bZahlungDelete.BackColor = System.Drawing.Color.Transparent;
            this.bZahlungDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bZahlungDelete.FlatAppearance.BorderSize = 0;
            this.bZahlungDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bZahlungDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bZahlungDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZahlungDelete.ForeColor = System.Drawing.Color.Black;
            this.bZahlungDelete.Image = global::Core.ImageResources.delete20active;
            this.bZahlungDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bZahlungDelete.Location = new System.Drawing.Point(92, 127);
            this.bZahlungDelete.Name = "bZahlungDelete";
            this.bZahlungDelete.Size = new System.Drawing.Size(90, 40);
            this.bZahlungDelete.TabIndex = 5;
            this.bZahlungDelete.TabStop = false;
            this.bZahlungDelete.Text = "Zahlung löschen";
            this.bZahlungDelete.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.bZahlungDelete.UseVisualStyleBackColor = false;
            this.bZahlungDelete.Visible = false;
            this.bZahlungDelete.Click += new System.EventHandler(this.OnDeletePaymentClick);
            // 
            // pZahlungEdit
            // 
            this.pZahlungEdit.Controls.Add(this.chkIstRestbetrag);
            this.pZahlungEdit.Controls.Add(this.tBemerkung);
            this.pZahlungEdit.Controls.Add(this.label3);
            this.pZahlungEdit.Controls.Add(this.label2);
            this.pZahlungEdit.Controls.Add(this.tSkonto);
            this.pZahlungEdit.Controls.Add(this.label1);
            this.pZahlungEdit.Controls.Add(this.tBetrag);
            this.pZahlungEdit.Controls.Add(this.labelWithHelp3);
            this.pZahlungEdit.Controls.Add(this.tDatum);
            this.pZahlungEdit.Controls.Add(this.labelWithHelp1);
            this.pZahlungEdit.Controls.Add(this.tAuszug);
            this.pZahlungEdit.Controls.Add(this.lZahlartButton);
            this.pZahlungEdit.Controls.Add(this.cbZahlart);
            this.pZahlungEdit.Location = new System.Drawing.Point(-2, -2);
            this.pZahlungEdit.Name = "pZahlungEdit";
            this.pZahlungEdit.Size = new System.Drawing.Size(317, 164);
            this.pZahlungEdit.TabIndex = 31;
            this.pZahlungEdit.Visible = false;
            // 
            // chkIstRestbetrag
            // 
            this.chkIstRestbetrag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIstRestbetrag.AutoSize = true;
            this.chkIstRestbetrag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIstRestbetrag.Checked = true;
            this.chkIstRestbetrag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIstRestbetrag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkIstRestbetrag.Location = new System.Drawing.Point(185, 136);
            this.chkIstRestbetrag.Name = "chkIstRestbetrag";
            this.chkIstRestbetrag.Size = new System.Drawing.Size(162, 23);
            this.chkIstRestbetrag.TabIndex = 5;
            this.chkIstRestbetrag.Text = "dies ist bereits der Restbetrag";
            this.chkIstRestbetrag.UseVisualStyleBackColor = true;
            this.chkIstRestbetrag.CheckedChanged += new System.EventHandler(this.OnRestbetragCheckedChanged);
            // 
            // tBemerkung
            // 
            this.tBemerkung.BorderColor = System.Drawing.Color.DarkGray;
            this.tBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBemerkung.ForeColor = System.Drawing.Color.Black;
            this.tBemerkung.Location = new System.Drawing.Point(89, 56);
            this.tBemerkung.Multiline = true;
            this.tBemerkung.Name = "tBemerkung";
            this.tBemerkung.Size = new System.Drawing.Size(226, 69);
            this.tBemerkung.TabIndex = 30;
            this.tBemerkung.ValueMaxDate = new System.DateTime(0L);
            this.tBemerkung.ValueMinDate = new System.DateTime(0L);
            this.tBemerkung.Leave += new System.EventHandler(this.OnPaymentFieldLeave);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.ForeColor = System.Drawing.SystemColors.Control;
            this.label3.Location = new System.Drawing.Point(2, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 68);
            this.label3.TabIndex = 8;
            this.label3.Text = "Bemerkung";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(165, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 18);
            this.label2.TabIndex = 7;
            this.label2.Text = "Skonto€";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tSkonto
            // 
            this.tSkonto.BorderColor = System.Drawing.Color.DarkGray;
            this.tSkonto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSkonto.ForeColor = System.Drawing.Color.Black;
            this.tSkonto.Location = new System.Drawing.Point(214, 38);
            this.tSkonto.Name = "tSkonto";
            this.tSkonto.Size = new System.Drawing.Size(101, 20);
            this.tSkonto.TabIndex = 25;
            this.tSkonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tSkonto.ValueMaxDate = new System.DateTime(0L);
            this.tSkonto.ValueMinDate = new System.DateTime(0L);
            this.tSkonto.Leave += new System.EventHandler(this.OnPaymentFieldLeave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(2, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "Zahlungsbetrag";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tBetrag
            // 
            this.tBetrag.BorderColor = System.Drawing.Color.DarkGray;
            this.tBetrag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBetrag.ForeColor = System.Drawing.Color.Black;
            this.tBetrag.Location = new System.Drawing.Point(89, 38);
            this.tBetrag.Name = "tBetrag";
            this.tBetrag.Size = new System.Drawing.Size(77, 20);
            this.tBetrag.TabIndex = 20;
            this.tBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBetrag.ValueMaxDate = new System.DateTime(0L);
            this.tBetrag.ValueMinDate = new System.DateTime(0L);
            this.tBetrag.Leave += new System.EventHandler(this.OnPaymentFieldLeave);
            // 
            // labelWithHelp3
            // 
            this.labelWithHelp3.BackColor = System.Drawing.Color.DimGray;
            this.labelWithHelp3.ForeColor = System.Drawing.SystemColors.Control;
            this.labelWithHelp3.Location = new System.Drawing.Point(165, 20);
            this.labelWithHelp3.Name = "labelWithHelp3";
            this.labelWithHelp3.Size = new System.Drawing.Size(49, 18);
            this.labelWithHelp3.TabIndex = 2;
            this.labelWithHelp3.Text = "Datum";
            this.labelWithHelp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tDatum
            // 
            this.tDatum.BorderColor = System.Drawing.Color.DarkGray;
            this.tDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDatum.ForeColor = System.Drawing.Color.Black;
            this.tDatum.Location = new System.Drawing.Point(214, 20);
            this.tDatum.Name = "tDatum";
            this.tDatum.Size = new System.Drawing.Size(101, 20);
            this.tDatum.TabIndex = 15;
            this.tDatum.Text = "10.02.2025 13:40:49";
            this.tDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tDatum.Value = new System.DateTime(2026, 5, 8, 0, 0, 0, 0);
            this.tDatum.ValueMaxDate = new System.DateTime(0L);
            this.tDatum.ValueMinDate = new System.DateTime(0L);
            this.tDatum.ValueTyp = App.Invoicing.ValidatedTextBox.ValueKind.Date;
            this.tDatum.Leave += new System.EventHandler(this.OnPaymentFieldLeave);
            // 
            // TabContZahlung
            // 
            this.TabContZahlung.Controls.Add(this.tabZahlungen);
            this.TabContZahlung.DisplayStyle = App.Invoicing.ThemeStyle.Rounded;
            this.TabContZahlung.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TabContZahlung.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
            this.TabContZahlung.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TabContZahlung.DisplayStyleProvider.CloserColor = System.Drawing.Color.DimGray;
            this.TabContZahlung.DisplayStyleProvider.FocusTrack = false;
            this.TabContZahlung.DisplayStyleProvider.HotTrack = true;
            this.TabContZahlung.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabContZahlung.DisplayStyleProvider.Opacity = 1F;
            this.TabContZahlung.DisplayStyleProvider.Overlap = 0;
            this.TabContZahlung.DisplayStyleProvider.Padding = new System.Drawing.Point(6, 3);
            this.TabContZahlung.DisplayStyleProvider.Radius = 4;
            this.TabContZahlung.DisplayStyleProvider.ShowTabCloser = false;
            this.TabContZahlung.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TabContZahlung.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
            this.TabContZahlung.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
            this.TabContZahlung.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
            this.TabContZahlung.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TabContZahlung.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TabContZahlung.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TabContZahlung.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
            this.TabContZahlung.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.TabContZahlung.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TabContZahlung.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabContZahlung.Font = new System.Drawing.Font("Verdana", 8F);
            this.TabContZahlung.HotTrack = true;
            this.TabContZahlung.Location = new System.Drawing.Point(0, 333);
            this.TabContZahlung.Name = "TabContZahlung";
            this.TabContZahlung.SelectedIndex = 0;
            this.TabContZahlung.Size = new System.Drawing.Size(944, 195);
            this.TabContZahlung.TabIndex = 5;
            // 
            // tabZahlungen
            // 
            this.tabZahlungen.BackColor = System.Drawing.Color.Gainsboro;
            this.tabZahlungen.Controls.Add(this.pZahlungen);
            this.tabZahlungen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabZahlungen.Location = new System.Drawing.Point(4, 25);
            this.tabZahlungen.Margin = new System.Windows.Forms.Padding(0);
            this.tabZahlungen.Name = "tabZahlungen";
            this.tabZahlungen.Size = new System.Drawing.Size(936, 166);
            this.tabZahlungen.TabIndex = 0;
            this.tabZahlungen.Text = "Zahlungen";
            // 
            // menuZahl
            // 
            this.menuZahl.InfoCheckbox = false;
            this.menuZahl.InfoChecked = false;
            this.menuZahl.InfoFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.menuZahl.InfoForeColor = System.Drawing.Color.Gold;
            this.menuZahl.InfoImage = null;
            this.menuZahl.InfoImageAbstandX = 0;
            this.menuZahl.InfoImageAbstandY = 0;
            this.menuZahl.InfoImageChecked = null;
            this.menuZahl.InfoImageUnchecked = null;
            this.menuZahl.InfoText = "";
            this.menuZahl.ItemMouseHover = false;
            this.menuZahl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miDrucken,
            this.miMahnung,
            this.zeileÄndernToolStripMenuItem});
            this.menuZahl.Linie_Color = System.Drawing.Color.White;
            this.menuZahl.LinieFuss_PosY = -2;
            this.menuZahl.LinieFuss_Visible = false;
            this.menuZahl.LinieKopf_PosY = 0;
            this.menuZahl.LinieKopf_Visible = false;
            this.menuZahl.Location = new System.Drawing.Point(0, 0);
            this.menuZahl.Name = "menuZahl";
            this.menuZahl.Size = new System.Drawing.Size(1228, 24);
            this.menuZahl.TabIndex = 5;
            this.menuZahl.Text = "menuStrip1";
            // 
            // miDrucken
            // 
            this.miDrucken.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.miDrucken.ForeColor = System.Drawing.Color.White;
            this.miDrucken.Image = global::Core.ImageResources.printer;
            this.miDrucken.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miDrucken.Name = "miDrucken";
            this.miDrucken.Size = new System.Drawing.Size(83, 20);
            this.miDrucken.Text = "Drucken";
            this.miDrucken.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // miMahnung
            // 
            this.miMahnung.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zahlungNichtEintreibbarToolStripMenuItem});
            this.miMahnung.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.miMahnung.ForeColor = System.Drawing.Color.White;
            this.miMahnung.Image = global::Core.ImageResources.coins_in_hand;
            this.miMahnung.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMahnung.Name = "miMahnung";
            this.miMahnung.Size = new System.Drawing.Size(98, 20);
            this.miMahnung.Text = "Maßnahmen";
            // 
            // zahlungNichtEintreibbarToolStripMenuItem
            // 
            this.zahlungNichtEintreibbarToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.zahlungNichtEintreibbarToolStripMenuItem.Image = global::Core.ImageResources.euronoteCross;
            this.zahlungNichtEintreibbarToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zahlungNichtEintreibbarToolStripMenuItem.Name = "zahlungNichtEintreibbarToolStripMenuItem";
            this.zahlungNichtEintreibbarToolStripMenuItem.Size = new System.Drawing.Size(221, 26);
            this.zahlungNichtEintreibbarToolStripMenuItem.Text = "Zahlung nicht eintreibbar";
            this.zahlungNichtEintreibbarToolStripMenuItem.Click += new System.EventHandler(this.OnUncollectibleClick);
            // 
            // zeileÄndernToolStripMenuItem
            // 
            this.zeileÄndernToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMahndatumAendern,
            this.miSkontodatumAenbern});
            this.zeileÄndernToolStripMenuItem.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zeileÄndernToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.zeileÄndernToolStripMenuItem.Image = global::Core.ImageResources.mw_dit_icon;
            this.zeileÄndernToolStripMenuItem.Name = "zeileÄndernToolStripMenuItem";
            this.zeileÄndernToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.zeileÄndernToolStripMenuItem.Text = "Zeile ändern";
            // 
            // miMahndatumAendern
            // 
            this.miMahndatumAendern.ForeColor = System.Drawing.SystemColors.Control;
            this.miMahndatumAendern.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miMahndatumAendern.Name = "miMahndatumAendern";
            this.miMahndatumAendern.Size = new System.Drawing.Size(194, 22);
            this.miMahndatumAendern.Text = "Mahndatum ändern";
            this.miMahndatumAendern.Click += new System.EventHandler(this.OnChangeDateClick);
            // 
            // miSkontodatumAenbern
            // 
            this.miSkontodatumAenbern.ForeColor = System.Drawing.SystemColors.Control;
            this.miSkontodatumAenbern.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.miSkontodatumAenbern.Name = "miSkontodatumAenbern";
            this.miSkontodatumAenbern.Size = new System.Drawing.Size(194, 22);
            this.miSkontodatumAenbern.Text = "Skontodatum ändern";
            this.miSkontodatumAenbern.Click += new System.EventHandler(this.OnChangeDateClick);
            // 
            // tSuche
            // 
            this.tSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tSuche.BackColor = System.Drawing.Color.White;
            this.tSuche.BorderColor = System.Drawing.Color.DarkGray;
            this.tSuche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSuche.Font = new System.Drawing.Font("Verdana", 9F);
            this.tSuche.ForeColor = System.Drawing.Color.Black;
            this.tSuche.Location = new System.Drawing.Point(1097, 1);
            this.tSuche.MaxLength = 20;
            this.tSuche.Name = "tSuche";
            this.tSuche.Size = new System.Drawing.Size(130, 22);
            this.tSuche.TabIndex = 1;
            this.tSuche.ValueMaxDate = new System.DateTime(0L);
            this.tSuche.ValueMinDate = new System.DateTime(0L);
            // 
            // lSuche
            // 
            this.lSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lSuche.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(103)))), ((int)(((byte)(142)))));
            this.lSuche.Font = new System.Drawing.Font("Verdana", 9F);
            this.lSuche.Location = new System.Drawing.Point(984, 3);
            this.lSuche.Name = "lSuche";
            this.lSuche.Size = new System.Drawing.Size(111, 13);
            this.lSuche.TabIndex = 7;
            this.lSuche.Text = "Suche in OP";
            // 
            // bHilfe
            // 
            this.bHilfe.BackColor = System.Drawing.Color.Transparent;
            this.bHilfe.BackgroundImage = global::Core.ImageResources.iHelp;
            this.bHilfe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bHilfe.Dock = System.Windows.Forms.DockStyle.Right;
            this.bHilfe.FlatAppearance.BorderSize = 0;
            this.bHilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bHilfe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bHilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bHilfe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bHilfe.ForeColor = System.Drawing.SystemColors.Control;
            this.bHilfe.HilfeDBName = StringTable.Text4552();
            this.bHilfe.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
            this.bHilfe.HilfeGlobal_ReadOnly = false;
            this.bHilfe.HilfeKopfzeile = "Zahlungserfassung";
            this.bHilfe.Image = global::Core.ImageResources.iHelp;
            this.bHilfe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bHilfe.Location = new System.Drawing.Point(958, 0);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.bHilfe.Size = new System.Drawing.Size(33, 25);
            this.bHilfe.TabIndex = 199;
            this.bHilfe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bHilfe.ToolTipText = null;
            this.bHilfe.UseVisualStyleBackColor = false;
            // 
            // splitCont
            // 
            this.splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitCont.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitCont.Location = new System.Drawing.Point(0, 24);
            this.splitCont.Name = "splitCont";
            // 
            // splitCont.Panel1
            // 
            this.splitCont.Panel1.BackColor = System.Drawing.Color.Silver;
            this.splitCont.Panel1.Controls.Add(this.bAdrCollaps);
            this.splitCont.Panel1.Controls.Add(this.dgvAdressen);
            this.splitCont.Panel1.Controls.Add(this.panel7);
            this.splitCont.Panel1.Font = new System.Drawing.Font("Verdana", 8F);
            this.splitCont.Panel1MinSize = 18;
            // 
            // splitCont.Panel2
            // 
            this.splitCont.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.splitCont.Panel2.Controls.Add(this.dgvOP);
            this.splitCont.Panel2.Controls.Add(this.pLinie);
            this.splitCont.Panel2.Controls.Add(this.TabContZahlung);
            this.splitCont.Panel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitCont.Panel2MinSize = 400;
            this.splitCont.Size = new System.Drawing.Size(1228, 528);
            this.splitCont.SplitterDistance = 282;
            this.splitCont.SplitterWidth = 2;
            this.splitCont.TabIndex = 11;
            // 
            // bAdrCollaps
            // 
            this.bAdrCollaps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdrCollaps.BackColor = System.Drawing.Color.Gainsboro;
            this.bAdrCollaps.FlatAppearance.BorderSize = 0;
            this.bAdrCollaps.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdrCollaps.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdrCollaps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdrCollaps.Image = global::Core.ImageResources.links;
            this.bAdrCollaps.Location = new System.Drawing.Point(261, 506);
            this.bAdrCollaps.Name = "bAdrCollaps";
            this.bAdrCollaps.Size = new System.Drawing.Size(20, 18);
            this.bAdrCollaps.TabIndex = 12;
            this.bAdrCollaps.TabStop = false;
            this.bAdrCollaps.UseVisualStyleBackColor = false;
            this.bAdrCollaps.Click += new System.EventHandler(this.OnCollapseClick);
            // 
            // dgvAdressen
            // 
            this.dgvAdressen.AllowUserToAddRows = false;
            this.dgvAdressen.AllowUserToDeleteRows = false;
            this.dgvAdressen.AllowUserToOrderColumns = true;
            this.dgvAdressen.AlternatingRowsDefaultCellStyle = null;
            this.dgvAdressen.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvAdressen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdressen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdressen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdressNr,
            this.Name1,
            this.Name2});
            this.dgvAdressen.DefaultCellStyle = null;
            this.dgvAdressen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdressen.Location = new System.Drawing.Point(0, 0);
            this.dgvAdressen.MultiSelect = false;
            this.dgvAdressen.Name = "dgvAdressen";
            this.dgvAdressen.objDataBountItem = null;
            this.dgvAdressen.PaintedRedColumn = null;
            this.dgvAdressen.PaintedRedRow = null;
            this.dgvAdressen.ReadOnly = true;
            this.dgvAdressen.RowHeadersVisible = false;
            this.dgvAdressen.RowsDefaultCellStyle = null;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvAdressen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAdressen.SaveVersion = null;
            this.dgvAdressen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdressen.Size = new System.Drawing.Size(281, 528);
            this.dgvAdressen.TabIndex = 3;
            this.dgvAdressen.TabStop = false;
            this.dgvAdressen.Version = "v0";
            // 
            // AdressNr
            // 
            this.AdressNr.DataPropertyName = "adr_nr";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AdressNr.DefaultCellStyle = dataGridViewCellStyle21;
            this.AdressNr.FillWeight = 65F;
            this.AdressNr.HeaderText = "adr_nr";
            this.AdressNr.Name = "adr_nr";
            this.AdressNr.ReadOnly = true;
            this.AdressNr.Width = 65;
            // 
            // Name1
            // 
            this.Name1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Name1.DataPropertyName = "name1";
            this.Name1.HeaderText = "Name1";
            this.Name1.Name = "name1";
            this.Name1.ReadOnly = true;
            // 
            // Name2
            // 
            this.Name2.DataPropertyName = "Name2";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Name2.DefaultCellStyle = dataGridViewCellStyle22;
            this.Name2.FillWeight = 80F;
            this.Name2.HeaderText = "Name2";
            this.Name2.Name = "Name2";
            this.Name2.ReadOnly = true;
            this.Name2.Width = 80;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(281, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 528);
            this.panel7.TabIndex = 13;
            // 
            // pLinie
            // 
            this.pLinie.BackColor = System.Drawing.Color.DimGray;
            this.pLinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pLinie.Location = new System.Drawing.Point(0, 332);
            this.pLinie.Name = "pLinie";
            this.pLinie.Size = new System.Drawing.Size(944, 1);
            this.pLinie.TabIndex = 6;
            // 
            // dgvMahnPos
            // 
            this.dgvMahnPos.AllowUserToAddRows = false;
            this.dgvMahnPos.AllowUserToDeleteRows = false;
            this.dgvMahnPos.AllowUserToOrderColumns = true;
            this.dgvMahnPos.AlternatingRowsDefaultCellStyle = null;
            this.dgvMahnPos.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvMahnPos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMahnPos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMahnPos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mposVorgangsNr,
            this.mahnposBLUE,
            this.mposVorgangsDatum,
            this.mposBemerkung,
            this.mposSummeBrutto,
            this.mposMahngebuehr,
            this.mposMahnStufe});
            this.dgvMahnPos.DefaultCellStyle = null;
            this.dgvMahnPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMahnPos.Location = new System.Drawing.Point(0, 19);
            this.dgvMahnPos.MultiSelect = false;
            this.dgvMahnPos.Name = "dgvMahnPos";
            this.dgvMahnPos.objDataBountItem = null;
            this.dgvMahnPos.PaintedRedColumn = null;
            this.dgvMahnPos.PaintedRedRow = null;
            this.dgvMahnPos.ReadOnly = true;
            this.dgvMahnPos.RowHeadersVisible = false;
            this.dgvMahnPos.RowsDefaultCellStyle = null;
            this.dgvMahnPos.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvMahnPos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvMahnPos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvMahnPos.SaveVersion = null;
            this.dgvMahnPos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMahnPos.Size = new System.Drawing.Size(666, 152);
            this.dgvMahnPos.TabIndex = 9;
            this.dgvMahnPos.TabStop = false;
            // 
            // mposVorgangsNr
            // 
            this.mposVorgangsNr.DataPropertyName = "vorgang_id";
            this.mposVorgangsNr.FillWeight = 80F;
            this.mposVorgangsNr.HeaderText = "Vorgang";
            this.mposVorgangsNr.Name = "mposVorgangsNr";
            this.mposVorgangsNr.ReadOnly = true;
            this.mposVorgangsNr.Width = 80;
            // 
            // mahnposBLUE
            // 
            this.mahnposBLUE.Description = "Hat Mahnparameterbemerkung";
            this.mahnposBLUE.FillWeight = 25F;
            this.mahnposBLUE.HeaderText = "B";
            this.mahnposBLUE.Image = global::Core.ImageResources.triangle;
            this.mahnposBLUE.Name = "mahnposBLUE";
            this.mahnposBLUE.ReadOnly = true;
            this.mahnposBLUE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.mahnposBLUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.mahnposBLUE.ToolTipText = "Hat Mahnparameterbemerkung";
            this.mahnposBLUE.Width = 25;
            // 
            // mposVorgangsDatum
            // 
            this.mposVorgangsDatum.DataPropertyName = "datum";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "d";
            this.mposVorgangsDatum.DefaultCellStyle = dataGridViewCellStyle23;
            this.mposVorgangsDatum.FillWeight = 75F;
            this.mposVorgangsDatum.HeaderText = "Vorgangsdatum";
            this.mposVorgangsDatum.Name = "mposVorgangsDatum";
            this.mposVorgangsDatum.ReadOnly = true;
            this.mposVorgangsDatum.Width = 75;
            // 
            // mposBemerkung
            // 
            this.mposBemerkung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mposBemerkung.DataPropertyName = "Bemerkung";
            this.mposBemerkung.HeaderText = "Bemerkung";
            this.mposBemerkung.Name = "mposBemerkung";
            this.mposBemerkung.ReadOnly = true;
            // 
            // mposSummeBrutto
            // 
            this.mposSummeBrutto.DataPropertyName = "summe_Brutto";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "C2";
            this.mposSummeBrutto.DefaultCellStyle = dataGridViewCellStyle24;
            this.mposSummeBrutto.FillWeight = 80F;
            this.mposSummeBrutto.HeaderText = "Betrag offen";
            this.mposSummeBrutto.Name = "mposSummeBrutto";
            this.mposSummeBrutto.ReadOnly = true;
            this.mposSummeBrutto.Width = 80;
            // 
            // mposMahngebuehr
            // 
            this.mposMahngebuehr.DataPropertyName = "mahngebuehr";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "C2";
            this.mposMahngebuehr.DefaultCellStyle = dataGridViewCellStyle25;
            this.mposMahngebuehr.FillWeight = 65F;
            this.mposMahngebuehr.HeaderText = "Mahngebühr";
            this.mposMahngebuehr.Name = "mposMahngebuehr";
            this.mposMahngebuehr.ReadOnly = true;
            this.mposMahngebuehr.Width = 65;
            // 
            // mposMahnStufe
            // 
            this.mposMahnStufe.DataPropertyName = StringTable.CachedText2724();
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.mposMahnStufe.DefaultCellStyle = dataGridViewCellStyle26;
            this.mposMahnStufe.FillWeight = 60F;
            this.mposMahnStufe.HeaderText = "Mahnstufe";
            this.mposMahnStufe.Name = "mposMahnStufe";
            this.mposMahnStufe.ReadOnly = true;
            this.mposMahnStufe.Width = 60;
            // 
            // dgvMahn
            // 
            this.dgvMahn.AllowUserToAddRows = false;
            this.dgvMahn.AllowUserToDeleteRows = false;
            this.dgvMahn.AllowUserToOrderColumns = true;
            this.dgvMahn.AlternatingRowsDefaultCellStyle = null;
            this.dgvMahn.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvMahn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMahn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMahn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mahnMahnDatum,
            this.mahnMahnBez,
            this.mahnMahnStufe});
            this.dgvMahn.DefaultCellStyle = null;
            this.dgvMahn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMahn.Location = new System.Drawing.Point(0, 24);
            this.dgvMahn.MultiSelect = false;
            this.dgvMahn.Name = "dgvMahn";
            this.dgvMahn.objDataBountItem = null;
            this.dgvMahn.PaintedRedColumn = null;
            this.dgvMahn.PaintedRedRow = null;
            this.dgvMahn.ReadOnly = true;
            this.dgvMahn.RowHeadersVisible = false;
            this.dgvMahn.RowsDefaultCellStyle = null;
            this.dgvMahn.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvMahn.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvMahn.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvMahn.SaveVersion = null;
            this.dgvMahn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMahn.Size = new System.Drawing.Size(889, 271);
            this.dgvMahn.TabIndex = 7;
            this.dgvMahn.TabStop = false;
            this.dgvMahn.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDunningDeleteClick);
            this.dgvMahn.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDunningDoubleClick);
            // 
            // mahnMahnDatum
            // 
            this.mahnMahnDatum.DataPropertyName = "mahndatum";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "d";
            this.mahnMahnDatum.DefaultCellStyle = dataGridViewCellStyle27;
            this.mahnMahnDatum.FillWeight = 75F;
            this.mahnMahnDatum.HeaderText = "Datum";
            this.mahnMahnDatum.Name = "mahnMahnDatum";
            this.mahnMahnDatum.ReadOnly = true;
            this.mahnMahnDatum.Width = 75;
            // 
            // mahnMahnBez
            // 
            this.mahnMahnBez.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mahnMahnBez.DataPropertyName = "mdParam_Bezeichnung";
            this.mahnMahnBez.HeaderText = StringTable.StringAt511();
            this.mahnMahnBez.Name = "mahnMahnBez";
            this.mahnMahnBez.ReadOnly = true;
            // 
            // mahnMahnStufe
            // 
            this.mahnMahnStufe.DataPropertyName = "mahnstufe_aktuell";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.mahnMahnStufe.DefaultCellStyle = dataGridViewCellStyle28;
            this.mahnMahnStufe.FillWeight = 60F;
            this.mahnMahnStufe.HeaderText = "Mahnstufe";
            this.mahnMahnStufe.Name = "mahnMahnStufe";
            this.mahnMahnStufe.ReadOnly = true;
            this.mahnMahnStufe.Width = 60;
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.tabZahl);
            this.TAB.Controls.Add(this.tabMahn);
            this.TAB.DisplayStyle = App.Invoicing.ThemeStyle.VS;
            this.TAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(117, 99, 61);
            this.TAB.DisplayStyleProvider.FocusTrack = false;
            this.TAB.DisplayStyleProvider.HotTrack = true;
            this.TAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TAB.DisplayStyleProvider.Opacity = 1F;
            this.TAB.DisplayStyleProvider.Overlap = 0;
            this.TAB.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
            this.TAB.DisplayStyleProvider.Radius = 4;
            this.TAB.DisplayStyleProvider.ShowTabCloser = false;
            this.TAB.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
            this.TAB.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.White;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.Gainsboro;
            this.TAB.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
            this.TAB.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
            this.TAB.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
            this.TAB.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
            this.TAB.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TAB.HotTrack = true;
            this.TAB.Location = new System.Drawing.Point(1, 28);
            this.TAB.Margin = new System.Windows.Forms.Padding(0);
            this.TAB.Name = "TAB";
            this.TAB.SelectedIndex = 0;
            this.TAB.Size = new System.Drawing.Size(1236, 583);
            this.TAB.TabIndex = 11;
            this.TAB.TabStop = false;
            // 
            // tabZahl
            // 
            this.tabZahl.BackColor = System.Drawing.Color.Silver;
            this.tabZahl.Controls.Add(this.splitCont);
            this.tabZahl.Controls.Add(this.lSuche);
            this.tabZahl.Controls.Add(this.tSuche);
            this.tabZahl.Controls.Add(this.menuZahl);
            this.tabZahl.Font = new System.Drawing.Font("Verdana", 8F);
            this.tabZahl.Location = new System.Drawing.Point(4, 27);
            this.tabZahl.Name = "tabZahl";
            this.tabZahl.Size = new System.Drawing.Size(1228, 552);
            this.tabZahl.TabIndex = 0;
            this.tabZahl.Text = StringTable.CachedText4684();
            // 
            // tabMahn
            // 
            this.tabMahn.BackColor = System.Drawing.Color.Silver;
            this.tabMahn.Controls.Add(this.splitContainer1);
            this.tabMahn.Controls.Add(this.tMahnsuche);
            this.tabMahn.Controls.Add(this.lMahnSuche);
            this.tabMahn.Controls.Add(this.menuMahn);
            this.tabMahn.Font = new System.Drawing.Font("Verdana", 8F);
            this.tabMahn.Location = new System.Drawing.Point(4, 27);
            this.tabMahn.Name = "tabMahn";
            this.tabMahn.Padding = new System.Windows.Forms.Padding(3);
            this.tabMahn.Size = new System.Drawing.Size(1164, 499);
            this.tabMahn.TabIndex = 1;
            this.tabMahn.Text = "Mahnungen";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 30);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Silver;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.dgvAdrMahn);
            this.splitContainer1.Panel1MinSize = 18;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Silver;
            this.splitContainer1.Panel2.Controls.Add(this.dgvMahn);
            this.splitContainer1.Panel2.Controls.Add(this.lAdrNr);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2MinSize = 400;
            this.splitContainer1.Size = new System.Drawing.Size(1158, 466);
            this.splitContainer1.SplitterDistance = 267;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(265, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 466);
            this.panel1.TabIndex = 4;
            // 
            // dgvAdrMahn
            // 
            this.dgvAdrMahn.AllowUserToAddRows = false;
            this.dgvAdrMahn.AllowUserToDeleteRows = false;
            this.dgvAdrMahn.AllowUserToOrderColumns = true;
            this.dgvAdrMahn.AlternatingRowsDefaultCellStyle = null;
            this.dgvAdrMahn.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvAdrMahn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAdrMahn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdrMahn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mdAdressNr,
            this.mdName1,
            this.mdName2});
            this.dgvAdrMahn.DefaultCellStyle = null;
            this.dgvAdrMahn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdrMahn.Location = new System.Drawing.Point(0, 0);
            this.dgvAdrMahn.MultiSelect = false;
            this.dgvAdrMahn.Name = "dgvAdrMahn";
            this.dgvAdrMahn.objDataBountItem = null;
            this.dgvAdrMahn.PaintedRedColumn = null;
            this.dgvAdrMahn.PaintedRedRow = null;
            this.dgvAdrMahn.ReadOnly = true;
            this.dgvAdrMahn.RowHeadersVisible = false;
            this.dgvAdrMahn.RowsDefaultCellStyle = null;
            this.dgvAdrMahn.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvAdrMahn.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvAdrMahn.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAdrMahn.SaveVersion = null;
            this.dgvAdrMahn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdrMahn.Size = new System.Drawing.Size(267, 466);
            this.dgvAdrMahn.TabIndex = 3;
            this.dgvAdrMahn.TabStop = false;
            this.dgvAdrMahn.Version = "v0";
            // 
            // mdAdressNr
            // 
            this.mdAdressNr.DataPropertyName = "adr_nr";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.mdAdressNr.DefaultCellStyle = dataGridViewCellStyle29;
            this.mdAdressNr.FillWeight = 65F;
            this.mdAdressNr.HeaderText = "adr_nr";
            this.mdAdressNr.Name = "mdAdressNr";
            this.mdAdressNr.ReadOnly = true;
            this.mdAdressNr.Width = 65;
            // 
            // mdName1
            // 
            this.mdName1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mdName1.DataPropertyName = "name1";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mdName1.DefaultCellStyle = dataGridViewCellStyle30;
            this.mdName1.HeaderText = "Name1";
            this.mdName1.Name = "mdName1";
            this.mdName1.ReadOnly = true;
            // 
            // mdName2
            // 
            this.mdName2.DataPropertyName = "Name2";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mdName2.DefaultCellStyle = dataGridViewCellStyle31;
            this.mdName2.FillWeight = 80F;
            this.mdName2.HeaderText = "Name2";
            this.mdName2.Name = "mdName2";
            this.mdName2.ReadOnly = true;
            this.mdName2.Width = 80;
            // 
            // lAdrNr
            // 
            this.lAdrNr.BackColor = System.Drawing.Color.Gray;
            this.lAdrNr.Dock = System.Windows.Forms.DockStyle.Top;
            this.lAdrNr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAdrNr.Location = new System.Drawing.Point(0, 0);
            this.lAdrNr.Margin = new System.Windows.Forms.Padding(0);
            this.lAdrNr.Name = "lAdrNr";
            this.lAdrNr.Size = new System.Drawing.Size(889, 24);
            this.lAdrNr.TabIndex = 0;
            this.lAdrNr.Text = "10001 - Muster Handel GmbH";
            this.lAdrNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lAdrNr.UseMnemonic = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.dgvMahnPos);
            this.panel2.Controls.Add(this.dgvMahnPDF);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 295);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(889, 171);
            this.panel2.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(663, 19);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 152);
            this.panel6.TabIndex = 12;
            // 
            // dgvMahnPDF
            // 
            this.dgvMahnPDF.AllowUserToAddRows = false;
            this.dgvMahnPDF.AllowUserToDeleteRows = false;
            this.dgvMahnPDF.AllowUserToOrderColumns = true;
            this.dgvMahnPDF.AlternatingRowsDefaultCellStyle = null;
            this.dgvMahnPDF.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvMahnPDF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMahnPDF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMahnPDF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pdfID,
            this.pdfDatum,
            this.pdfDruckTypName,
            this.pdfBemerkung});
            this.dgvMahnPDF.DefaultCellStyle = null;
            this.dgvMahnPDF.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvMahnPDF.Location = new System.Drawing.Point(666, 19);
            this.dgvMahnPDF.MultiSelect = false;
            this.dgvMahnPDF.Name = "dgvMahnPDF";
            this.dgvMahnPDF.objDataBountItem = null;
            this.dgvMahnPDF.PaintedRedColumn = null;
            this.dgvMahnPDF.PaintedRedRow = null;
            this.dgvMahnPDF.ReadOnly = true;
            this.dgvMahnPDF.RowHeadersVisible = false;
            this.dgvMahnPDF.RowsDefaultCellStyle = null;
            this.dgvMahnPDF.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvMahnPDF.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
            this.dgvMahnPDF.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dgvMahnPDF.SaveVersion = null;
            this.dgvMahnPDF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMahnPDF.Size = new System.Drawing.Size(223, 152);
            this.dgvMahnPDF.TabIndex = 10;
            this.dgvMahnPDF.TabStop = false;
            this.dgvMahnPDF.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDunningPdfDeleteClick);
            this.dgvMahnPDF.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnDunningPdfDoubleClick);
            // 
            // pdfID
            // 
            this.pdfID.DataPropertyName = "MahnDokument_ID";
            this.pdfID.FillWeight = 40F;
            this.pdfID.HeaderText = "ID";
            this.pdfID.Name = "pdfID";
            this.pdfID.ReadOnly = true;
            this.pdfID.Visible = false;
            this.pdfID.Width = 40;
            // 
            // pdfDatum
            // 
            this.pdfDatum.DataPropertyName = "Datum";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Format = "d";
            this.pdfDatum.DefaultCellStyle = dataGridViewCellStyle32;
            this.pdfDatum.FillWeight = 75F;
            this.pdfDatum.HeaderText = "Datum";
            this.pdfDatum.Name = "pdfDatum";
            this.pdfDatum.ReadOnly = true;
            this.pdfDatum.Width = 75;
            // 
            // pdfDruckTypName
            // 
            this.pdfDruckTypName.DataPropertyName = "DruckTyp_Anzeige";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pdfDruckTypName.DefaultCellStyle = dataGridViewCellStyle33;
            this.pdfDruckTypName.FillWeight = 55F;
            this.pdfDruckTypName.HeaderText = "Umschlag";
            this.pdfDruckTypName.Name = "pdfDruckTypName";
            this.pdfDruckTypName.ReadOnly = true;
            this.pdfDruckTypName.Width = 55;
            // 
            // pdfBemerkung
            // 
            this.pdfBemerkung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pdfBemerkung.DataPropertyName = "Bemerkung";
            this.pdfBemerkung.HeaderText = StringTable.CachedText4695();
            this.pdfBemerkung.Name = "pdfBemerkung";
            this.pdfBemerkung.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(889, 19);
            this.panel4.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(663, 19);
            this.label5.TabIndex = 2;
            this.label5.Text = "Mahnposten";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.UseMnemonic = false;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(663, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 19);
            this.panel5.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(667, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(222, 19);
            this.label4.TabIndex = 1;
            this.label4.Text = "Mahndokumente";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.UseMnemonic = false;
            // 
            // tMahnsuche
            // 
            this.tMahnsuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tMahnsuche.BackColor = System.Drawing.Color.White;
            this.tMahnsuche.BorderColor = System.Drawing.Color.DarkGray;
            this.tMahnsuche.ForeColor = System.Drawing.Color.Black;
            this.tMahnsuche.Location = new System.Drawing.Point(1030, 4);
            this.tMahnsuche.MaxLength = 20;
            this.tMahnsuche.Name = "tMahnsuche";
            this.tMahnsuche.Size = new System.Drawing.Size(130, 20);
            this.tMahnsuche.TabIndex = 15;
            this.tMahnsuche.ValueMaxDate = new System.DateTime(0L);
            this.tMahnsuche.ValueMinDate = new System.DateTime(0L);
            // 
            // lMahnSuche
            // 
            this.lMahnSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lMahnSuche.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(103)))), ((int)(((byte)(142)))));
            this.lMahnSuche.Location = new System.Drawing.Point(914, 8);
            this.lMahnSuche.Name = "lMahnSuche";
            this.lMahnSuche.Size = new System.Drawing.Size(110, 13);
            this.lMahnSuche.TabIndex = 14;
            this.lMahnSuche.Text = "Suche in OP";
            // 
            // menuMahn
            // 
            this.menuMahn.InfoCheckbox = false;
            this.menuMahn.InfoChecked = false;
            this.menuMahn.InfoFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuMahn.InfoForeColor = System.Drawing.Color.Gold;
            this.menuMahn.InfoImage = null;
            this.menuMahn.InfoImageAbstandX = 0;
            this.menuMahn.InfoImageAbstandY = 0;
            this.menuMahn.InfoImageChecked = null;
            this.menuMahn.InfoImageUnchecked = null;
            this.menuMahn.InfoText = "";
            this.menuMahn.ItemMouseHover = false;
            this.menuMahn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem5});
            this.menuMahn.Linie_Color = System.Drawing.Color.White;
            this.menuMahn.LinieFuss_PosY = -2;
            this.menuMahn.LinieFuss_Visible = true;
            this.menuMahn.LinieKopf_PosY = 0;
            this.menuMahn.LinieKopf_Visible = true;
            this.menuMahn.Location = new System.Drawing.Point(3, 3);
            this.menuMahn.Name = "menuMahn";
            this.menuMahn.Size = new System.Drawing.Size(1158, 27);
            this.menuMahn.TabIndex = 13;
            this.menuMahn.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Image = global::Core.ImageResources.printer;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 3);
            this.toolStripMenuItem1.Size = new System.Drawing.Size(83, 23);
            this.toolStripMenuItem1.Text = "Drucken";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.toolStripMenuItem5.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem5.Image = global::Core.ImageResources.Add16W;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Padding = new System.Windows.Forms.Padding(4, 0, 6, 3);
            this.toolStripMenuItem5.Size = new System.Drawing.Size(124, 23);
            this.toolStripMenuItem5.Text = "Manuelle Mahnung";
            this.toolStripMenuItem5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripMenuItem5.Click += new System.EventHandler(this.OnManualDunningClick);
            // 
            // ReceivablesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1238, 612);
            this.Controls.Add(this.TAB);
            this.MainMenuStrip = this.menuZahl;
            this.Name = "OffenePosten";
            this.Text = "OffenePosten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Controls.SetChildIndex(this.pKopf, 0);
            this.Controls.SetChildIndex(this.TAB, 0);
            this.pKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOP)).EndInit();
            this.pZahlungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZahlungen)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pZahlungEdit.ResumeLayout(false);
            this.pZahlungEdit.PerformLayout();
            this.TabContZahlung.ResumeLayout(false);
            this.tabZahlungen.ResumeLayout(false);
            this.menuZahl.ResumeLayout(false);
            this.menuZahl.PerformLayout();
            this.splitCont.Panel1.ResumeLayout(false);
            this.splitCont.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitCont)).EndInit();
            this.splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahn)).EndInit();
            this.TAB.ResumeLayout(false);
            this.tabZahl.ResumeLayout(false);
            this.tabZahl.PerformLayout();
            this.tabMahn.ResumeLayout(false);
            this.tabMahn.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdrMahn)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnPDF)).EndInit();
            this.panel4.ResumeLayout(false);
            this.menuMahn.ResumeLayout(false);
            this.menuMahn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
