/*
 * Shows the rows of the DMS table in a read-only grid, filters them with four radio buttons, edits
 * the document-storage settings, and copies document files from the DMS folder into the database.
 * The grid is bound to the "DMS-Dokumente" table of a per-form AppDataSet, and each filter reloads
 * that table with a different WHERE clause. Settings are read in the constructor, and each
 * checkbox writes its setting back as soon as it changes. The sync stages each file's bytes in the
 * #dTemp temp table and then copies them into DMS.daten.
 */
using App.Ui;
using Core;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AddressEditor
{
  public class DocumentsForm : App.BorderlessForm
  {
    HelpButton hAllgemeine;
    GridView dgv;
    private Panel panel1;
    private GradientButton DMS2DBSync;
    private RadioButton rd_Links;
    private RadioButton rd_FilterFiles;
    private RadioButton rd_FilterAll;
    private RadioButton rd_filesNotInDMS;
    private Panel pPfad;
    private GradientButton btn_DMSPfad;
    private TextBox lDMSPfad;
    private Label label27;
    private CheckBox chDocumentePfad;
    private CheckBox chDBDokumente;
    private DataGridViewTextBoxColumn dSel;
    private DataGridViewTextBoxColumn dDMSdoc_Id;
    private DataGridViewTextBoxColumn dTyp;
    private DataGridViewTextBoxColumn dDMSType;
    private DataGridViewTextBoxColumn dBezeichnung;
    private DataGridViewTextBoxColumn dDateiname;
    private DataGridViewTextBoxColumn dangelegt;
    /// <summary>
    /// The first access runs cmdDokumente, so the constructor's bind performs the initial load.
    /// </summary>
    BindingSource bs { get { if (!ds.Tables.Contains("DMS-Dokumente")) ds.GetTable("DMS-Dokumente", cmdDokumente); return ds.GetBindingSource("DMS-Dokumente"); } }
    DataTable dms { get { return ds.Tables["DMS-Dokumente"]; } }
    /// <summary>
    /// Sel is a constant false bit column, and there is no WHERE clause, so OnFilterClick can
    /// append one.
    /// </summary>
    string cmdDokumente { get { return "SELECT CAST(0 AS BIT) AS Sel,DMSdoc_Id,Typ,DMSType,Bezeichnung,Dateiname,angelegt FROM DMS"; } }

    AppDataSet ds = new AppDataSet();
    private System.ComponentModel.IContainer components = null;

    public DocumentsForm()
    {
      InitializeComponent();
      LoadSettings();
      // This must follow InitializeComponent, because dgv is created there.
      dgv.SetDataSource("Dokumente", bs);
    }
    void LoadSettings()
    {
      lDMSPfad.Text = App.Core.AppSettings.DMSPfad;
      chDBDokumente.Checked = App.Core.AppSettings.DMSinDatenbankSpeichern;
      chDocumentePfad.Checked = App.Core.AppSettings.DMSinPfadSpeichern;
      DMS2DBSync.Visible = chDBDokumente.Checked;
      // The handlers are attached after the Checked values are set, so loading the settings does
      // not write them straight back.
      chDBDokumente.CheckedChanged += OnDocumentsInDatabaseChanged;
      chDocumentePfad.CheckedChanged += OnDocumentsInPathChanged;
    }
    void OnSyncClick(object f, EventArgs g)
    {
      if (DialogResult.Yes == MessageBox.Show("Alle Dokumente aus dem Datei-System in die Datenbank einlesen?\r\n(kann lange dauern - evtl. Programm updaten)", "DB < DMS Synchronisieren", MessageBoxButtons.YesNo))
      {
        // #dTemp is the staging table that the loop below writes each file's bytes into.
        ds.GetTable("dTemp", cmdDokumente + ", Convert(varbinary(max), '') AS dd INTO #dTemp", false);
        // Select() takes a snapshot of the rows currently loaded, so the sync only covers what the
        // active filter shows.
        foreach (DataRow row in ds.Tables["DMS-Dokumente"].Select())
        {
          // Single quotes are doubled because the id is spliced into SQL string literals.
          string docId = Convert.ToString(row["DMSdoc_Id"]).Replace("'", "''");
          if (App.Core.AppState.Sql.GetIntValue("DMS-Dokumente", string.Format("DMSdoc_Id='{0}'", docId)) > 0) continue;
          string pfad_datei_ = string.Format("{0}", row["Dateiname"]);
          // For example, DMSPfad "\Dokumente", Typ "pdf" and Dateiname "a.pdf" give
          // "\Dokumente\pdf\a.pdf".
          string pfad_datei = string.Format(@"{0}\{1}\{2}", App.Core.AppSettings.DMSPfad, row["Typ"], row["Dateiname"]);

          if (!File.Exists(pfad_datei))
          {
            DialogResult ok = MessageBox.Show("Datei nicht gefunden:\r\n" + pfad_datei + "\r\nBezeichnung : " + pfad_datei_ + "\r\n\r\nMit 'Ok' Datei aus der Datenbank entfernen!", "", MessageBoxButtons.YesNoCancel);
            // Yes deletes the DMS row, No skips to the next row, and Cancel ends the whole sync.
            if (DialogResult.Yes == ok)
              App.Core.AppState.Sql.ExecuteStatement(string.Format("DELETE FROM DMS WHERE DMSdoc_Id='{0}'", docId), false);
            else if (DialogResult.Cancel == ok) return;
            continue;
          }

          try
          {
            byte[] doc = File.ReadAllBytes(pfad_datei);
            // The table is cleared first so it holds exactly one row, and the bytes go in as a
            // parameter rather than as SQL text.
            var cmd = new SqlCommand("DELETE FROM #dTemp; INSERT INTO #dTemp (DMSdoc_Id,dd) VALUES('-',@dd)");
            cmd.Parameters.Add("@dd", SqlDbType.VarBinary).Value = doc;
            App.Core.AppState.Sql.ExecuteCommand(cmd);
            int rc = App.Core.AppState.Sql.CountOrDefault("SELECT Count(DMSdoc_Id) AS rc FROM #dTemp");
            // When rc is 0 the WHERE clause is false and nothing changes; otherwise every DMS row
            // with this Dateiname gets the same bytes.
            App.Core.AppState.Sql.ExecuteStatement(string.Format("UPDATE DMS SET daten=a.dd FROM #dTemp a WHERE Dateiname='{1}' AND {0}>0", rc, Convert.ToString(row["Dateiname"]).Replace("'", "''")), false);
          }
          catch
          {
            // If opening the file itself throws, the fallback opens Explorer on the DMS folder.
            if (DialogResult.OK == MessageBox.Show("Dokument konnte nicht übertragen werden!\r\n" + pfad_datei + "\r\nVermutlich liegt das Laufwerk nicht auf dem Server.\r\n\r\nAus dem DMS heraus die jeweilige Datei öffnen (s=im Explorer Dokument auswählen)"))
            {
              try
              {
                System.Diagnostics.Process.Start(pfad_datei);
              }
              catch
              {
                System.Diagnostics.Process.Start("explorer", App.Core.AppSettings.DMSPfad);
              }
            }
          }

        }
      }
    }
    void OnFilterClick(object f, EventArgs g)
    {
      string cmd = cmdDokumente;

      string name = (f as Control).Name;
      // The dispatch uses control names, so renaming a radio button makes it fall back to the
      // unfiltered query.
      if (name == "rd_FilterAll")
        cmd = cmdDokumente;
      else if (name == "rd_FilterFiles")
        cmd = cmdDokumente + @" WHERE daten IS NULL AND Dateiname IS NOT NULL AND Dateiname!=''";
      else if (name == "rd_filesNotInDMS")
        cmd = cmdDokumente + @" WHERE Dateiname IS NULL OR Dateiname=''";
      else if (name == "rd_Links")
        cmd = cmdDokumente + @" WHERE Typ='link'";
      // The table is reloaded under the same name that bs is bound to.
      ds.GetTable("DMS-Dokumente", cmd);
    }
    void OnDocumentsInPathChanged(object f, EventArgs g)
    {
      // The path panel is only relevant when files are kept in the folder, and the setting is
      // stored immediately.
      pPfad.Visible = chDocumentePfad.Checked;
      App.Core.AppSettings.DMSinPfadSpeichern = chDocumentePfad.Checked;
    }
    void OnDocumentsInDatabaseChanged(object f, EventArgs g)
    {
      App.Core.AppSettings.DMSinDatenbankSpeichern = chDBDokumente.Checked;
      // The sync button is shown only while database storage is enabled.
      DMS2DBSync.Visible = chDBDokumente.Checked;
    }
    void OnBrowseDmsPathClick(object f, EventArgs g)
    {
      // The text box is passed as the sender, so BrowseDmsPath receives the control whose path it
      // works with.
      App.Core.AppSettings.BrowseDmsPath(lDMSPfad, EventArgs.Empty);
    }
    void SaveDmsPathOnClosing(object f, FormClosingEventArgs g)
    {
      // The path is stored only when the form closes; until then the sync still reads the previous
      // App.Core.AppSettings.DMSPfad, not the text box.
      App.Core.AppSettings.DMSPfad = lDMSPfad.Text;

    }


    protected override void Dispose(bool f)
    {
      if (f && (components != null))
        components.Dispose();
      base.Dispose(f);
    }
    /// <summary>
    /// All event wiring lives here: radio Click goes to OnFilterClick, DMS2DBSync to OnSyncClick,
    /// btn_DMSPfad to OnBrowseDmsPathClick, and FormClosing to SaveDmsPathOnClosing.
    /// </summary>
    void InitializeComponent()
    {
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      hAllgemeine = new HelpButton();
      dgv = new GridView();
      dSel = new DataGridViewTextBoxColumn();
      dDMSdoc_Id = new DataGridViewTextBoxColumn();
      dTyp = new DataGridViewTextBoxColumn();
      dDMSType = new DataGridViewTextBoxColumn();
      dBezeichnung = new DataGridViewTextBoxColumn();
      dDateiname = new DataGridViewTextBoxColumn();
      dangelegt = new DataGridViewTextBoxColumn();
      panel1 = new Panel();
      pPfad = new Panel();
      btn_DMSPfad = new GradientButton();
      lDMSPfad = new TextBox();
      label27 = new Label();
      chDocumentePfad = new CheckBox();
      chDBDokumente = new CheckBox();
      rd_filesNotInDMS = new RadioButton();
      rd_Links = new RadioButton();
      rd_FilterFiles = new RadioButton();
      rd_FilterAll = new RadioButton();
      DMS2DBSync = new GradientButton();
      Header.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
      panel1.SuspendLayout();
      pPfad.SuspendLayout();
      SuspendLayout();
      // 
      // Header
      // 
      Header.Controls.Add(hAllgemeine);
      Header.HeaderText = "Datei - Speicher :";
      Header.Size = new System.Drawing.Size(973, 27);
      Header.Controls.SetChildIndex(EscButton, 0);
      Header.Controls.SetChildIndex(OkButton, 0);
      Header.Controls.SetChildIndex(hAllgemeine, 0);
      // 
      // OkButton
      // 
      OkButton.FlatAppearance.BorderSize = 0;
      OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      OkButton.Image = ImageResources.accept18W;
      OkButton.Location = new System.Drawing.Point(898, 0);
      OkButton.Size = new System.Drawing.Size(40, 25);
      OkButton.Text = "";
      OkButton.Visible = false;
      // 
      // EscButton
      // 
      EscButton.FlatAppearance.BorderSize = 0;
      EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      EscButton.Image = ImageResources.logout18w;
      EscButton.Location = new System.Drawing.Point(938, 0);
      EscButton.Size = new System.Drawing.Size(35, 25);
      EscButton.Text = "";
      // 
      // hAllgemeine
      // 
      hAllgemeine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      hAllgemeine.BackColor = System.Drawing.Color.Transparent;
      hAllgemeine.Cursor = Cursors.Hand;
      hAllgemeine.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
      hAllgemeine.FlatAppearance.BorderSize = 0;
      hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      hAllgemeine.FlatStyle = FlatStyle.Flat;
      hAllgemeine.HilfeDBName = "DMS";
      hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
      hAllgemeine.HilfeGlobal_ReadOnly = false;
      hAllgemeine.HilfeKopfzeile = "Datei-Speicher DMS Allgemein";
      hAllgemeine.Image = null;
      hAllgemeine.Location = new System.Drawing.Point(793, 3);
      hAllgemeine.Name = "hAllgemeine";
      hAllgemeine.Size = new System.Drawing.Size(20, 20);
      hAllgemeine.TabIndex = 122;
      hAllgemeine.TabStop = false;
      hAllgemeine.ToolTipText = null;
      hAllgemeine.UseVisualStyleBackColor = false;
      // 
      // dgv
      // 
      dgv.AllowUserToAddRows = false;
      dgv.AllowUserToDeleteRows = false;
      dgv.AllowUserToOrderColumns = true;
      dgv.AlternatingRowsDefaultCellStyle = null;
      dgv.BackgroundColor = System.Drawing.Color.Silver;
      dgv.BorderStyle = BorderStyle.None;
      dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgv.Columns.AddRange(new DataGridViewColumn[] { dSel, dDMSdoc_Id, dTyp, dDMSType, dBezeichnung, dDateiname, dangelegt });
      dgv.CurrentIndexColumn = null;
      dgv.DefaultCellStyle = null;
      dgv.Dock = DockStyle.Fill;
      dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
      dgv.Location = new System.Drawing.Point(237, 28);
      dgv.MultiSelect = false;
      dgv.Name = "dgv";
      dgv.objDataBountItem = null;
      dgv.PaintedRedColumn = null;
      dgv.PaintedRedRow = null;
      dgv.ReadOnly = true;
      dgv.RowHeadersVisible = false;
      dgv.RowHeadersWidth = 51;
      dgv.RowsDefaultCellStyle = null;
      dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
      dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
      dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
      dgv.SaveVersion = null;
      dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dgv.Size = new System.Drawing.Size(737, 524);
      dgv.TabIndex = 21;
      dgv.TabStop = false;
      // 
      // dSel
      // 
      dSel.DataPropertyName = "Sel";
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dSel.DefaultCellStyle = dataGridViewCellStyle1;
      dSel.HeaderText = "Sel";
      dSel.MinimumWidth = 6;
      dSel.Name = "dSel";
      dSel.ReadOnly = true;
      dSel.Width = 30;
      // 
      // dDMSdoc_Id
      // 
      dDMSdoc_Id.DataPropertyName = "DMSdoc_Id";
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dDMSdoc_Id.DefaultCellStyle = dataGridViewCellStyle2;
      dDMSdoc_Id.HeaderText = "DMSdoc_Id";
      dDMSdoc_Id.MinimumWidth = 6;
      dDMSdoc_Id.Name = "dDMSdoc_Id";
      dDMSdoc_Id.ReadOnly = true;
      dDMSdoc_Id.Width = 60;
      // 
      // dTyp
      // 
      dTyp.DataPropertyName = "Typ";
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dTyp.DefaultCellStyle = dataGridViewCellStyle3;
      dTyp.HeaderText = "Typ";
      dTyp.MinimumWidth = 6;
      dTyp.Name = "dTyp";
      dTyp.ReadOnly = true;
      dTyp.Width = 65;
      // 
      // dDMSType
      // 
      dDMSType.DataPropertyName = "DMSType";
      dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dDMSType.DefaultCellStyle = dataGridViewCellStyle4;
      dDMSType.HeaderText = "DMS";
      dDMSType.MinimumWidth = 6;
      dDMSType.Name = "dDMSType";
      dDMSType.ReadOnly = true;
      dDMSType.Width = 45;
      // 
      // dBezeichnung
      // 
      dBezeichnung.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dBezeichnung.DataPropertyName = "Bezeichnung";
      dBezeichnung.HeaderText = "Bezeichnung";
      dBezeichnung.MinimumWidth = 6;
      dBezeichnung.Name = "dBezeichnung";
      dBezeichnung.ReadOnly = true;
      // 
      // dDateiname
      // 
      dDateiname.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dDateiname.DataPropertyName = "Dateiname";
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dDateiname.DefaultCellStyle = dataGridViewCellStyle5;
      dDateiname.HeaderText = "Dateiname";
      dDateiname.MinimumWidth = 6;
      dDateiname.Name = "dDateiname";
      dDateiname.ReadOnly = true;
      // 
      // dangelegt
      // 
      dangelegt.DataPropertyName = "angelegt";
      dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle6.Format = "d";
      dangelegt.DefaultCellStyle = dataGridViewCellStyle6;
      dangelegt.HeaderText = "angelegt";
      dangelegt.MinimumWidth = 6;
      dangelegt.Name = "dangelegt";
      dangelegt.ReadOnly = true;
      dangelegt.Width = 70;
      // 
      // panel1
      // 
      panel1.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
      panel1.Controls.Add(pPfad);
      panel1.Controls.Add(chDocumentePfad);
      panel1.Controls.Add(chDBDokumente);
      panel1.Controls.Add(rd_filesNotInDMS);
      panel1.Controls.Add(rd_Links);
      panel1.Controls.Add(rd_FilterFiles);
      panel1.Controls.Add(rd_FilterAll);
      panel1.Controls.Add(DMS2DBSync);
      panel1.Dock = DockStyle.Left;
      panel1.Location = new System.Drawing.Point(1, 28);
      panel1.Name = "panel1";
      panel1.Size = new System.Drawing.Size(236, 524);
      panel1.TabIndex = 22;
      // 
      // pPfad
      // 
      pPfad.Controls.Add(btn_DMSPfad);
      pPfad.Controls.Add(lDMSPfad);
      pPfad.Controls.Add(label27);
      pPfad.Location = new System.Drawing.Point(7, 347);
      pPfad.Name = "pPfad";
      pPfad.Size = new System.Drawing.Size(215, 64);
      pPfad.TabIndex = 35;
      // 
      // btn_DMSPfad
      // 
      btn_DMSPfad.BackColor = System.Drawing.Color.Transparent;
      btn_DMSPfad.ButtonColorBorder = System.Drawing.Color.FromArgb(64, 64, 64);
      btn_DMSPfad.ButtonColorBottom = System.Drawing.Color.SteelBlue;
      btn_DMSPfad.ButtonColorTop = System.Drawing.Color.LightBlue;
      btn_DMSPfad.ButtonMouseHoverColor = System.Drawing.Color.LightBlue;
      btn_DMSPfad.CornerRadius = 4;
      btn_DMSPfad.FocusColor = System.Drawing.Color.FromArgb(0, 192, 192);
      btn_DMSPfad.ForeColor = System.Drawing.Color.Black;
      btn_DMSPfad.Location = new System.Drawing.Point(171, 31);
      btn_DMSPfad.Name = "btn_DMSPfad";
      btn_DMSPfad.Size = new System.Drawing.Size(23, 20);
      btn_DMSPfad.TabIndex = 33;
      btn_DMSPfad.Text = "...";
      btn_DMSPfad.UseVisualStyleBackColor = false;
      btn_DMSPfad.Click += OnBrowseDmsPathClick;
      // 
      // lDMSPfad
      // 
      lDMSPfad.BackColor = System.Drawing.SystemColors.Control;
      lDMSPfad.BorderStyle = BorderStyle.FixedSingle;
      lDMSPfad.ForeColor = System.Drawing.Color.Black;
      lDMSPfad.Location = new System.Drawing.Point(7, 30);
      lDMSPfad.Name = "lDMSPfad";
      lDMSPfad.Size = new System.Drawing.Size(158, 21);
      lDMSPfad.TabIndex = 31;
      lDMSPfad.Text = "\\Dokumente";
      // 
      // label27
      // 
      label27.Location = new System.Drawing.Point(4, 8);
      label27.Name = "label27";
      label27.Size = new System.Drawing.Size(208, 20);
      label27.TabIndex = 30;
      label27.Text = "DMS-Pfad :";
      // 
      // chDocumentePfad
      // 
      chDocumentePfad.AutoSize = true;
      chDocumentePfad.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      chDocumentePfad.Location = new System.Drawing.Point(14, 318);
      chDocumentePfad.Name = "chDocumentePfad";
      chDocumentePfad.Size = new System.Drawing.Size(200, 19);
      chDocumentePfad.TabIndex = 34;
      chDocumentePfad.Text = "Dokumente im Datei-Memory\r\n";
      chDocumentePfad.UseVisualStyleBackColor = true;
      // 
      // chDBDokumente
      // 
      chDBDokumente.AutoSize = true;
      chDBDokumente.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
      chDBDokumente.Location = new System.Drawing.Point(14, 265);
      chDBDokumente.Name = "chDBDokumente";
      chDBDokumente.Size = new System.Drawing.Size(137, 49);
      chDBDokumente.TabIndex = 32;
      chDBDokumente.Text = "Dokumente IN\r\nDatenbank\r\n";
      chDBDokumente.UseVisualStyleBackColor = true;
      // 
      // rd_filesNotInDMS
      // 
      rd_filesNotInDMS.AutoSize = true;
      rd_filesNotInDMS.Location = new System.Drawing.Point(14, 48);
      rd_filesNotInDMS.Name = "rd_filesNotInDMS";
      rd_filesNotInDMS.Size = new System.Drawing.Size(150, 19);
      rd_filesNotInDMS.TabIndex = 29;
      rd_filesNotInDMS.Text = "Nur Einträge ohne DMS";
      rd_filesNotInDMS.UseVisualStyleBackColor = true;
      rd_filesNotInDMS.Click += OnFilterClick;
      // 
      // rd_Links
      // 
      rd_Links.AutoSize = true;
      rd_Links.Location = new System.Drawing.Point(14, 73);
      rd_Links.Name = "rd_Links";
      rd_Links.Size = new System.Drawing.Size(54, 19);
      rd_Links.TabIndex = 28;
      rd_Links.Text = "Links";
      rd_Links.UseVisualStyleBackColor = true;
      rd_Links.Click += OnFilterClick;
      // 
      // rd_FilterFiles
      // 
      rd_FilterFiles.AutoSize = true;
      rd_FilterFiles.Location = new System.Drawing.Point(14, 23);
      rd_FilterFiles.Name = "rd_FilterFiles";
      rd_FilterFiles.Size = new System.Drawing.Size(69, 19);
      rd_FilterFiles.TabIndex = 28;
      rd_FilterFiles.Text = "Dateien";
      rd_FilterFiles.UseVisualStyleBackColor = true;
      rd_FilterFiles.Click += OnFilterClick;
      // 
      // rd_FilterAll
      // 
      rd_FilterAll.AutoSize = true;
      rd_FilterAll.Checked = true;
      rd_FilterAll.Location = new System.Drawing.Point(14, 98);
      rd_FilterAll.Name = "rd_FilterAll";
      rd_FilterAll.Size = new System.Drawing.Size(52, 19);
      rd_FilterAll.TabIndex = 28;
      rd_FilterAll.TabStop = true;
      rd_FilterAll.Text = "Alles";
      rd_FilterAll.UseVisualStyleBackColor = true;
      rd_FilterAll.Click += OnFilterClick;
      // 
      // DMS2DBSync
      // 
      DMS2DBSync.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      DMS2DBSync.BackColor = System.Drawing.Color.Transparent;
      DMS2DBSync.ButtonColorBorder = System.Drawing.Color.FromArgb(64, 64, 64);
      DMS2DBSync.ButtonColorBottom = System.Drawing.Color.SteelBlue;
      DMS2DBSync.ButtonColorTop = System.Drawing.Color.LightBlue;
      DMS2DBSync.ButtonMouseHoverColor = System.Drawing.Color.LightBlue;
      DMS2DBSync.CornerRadius = 4;
      DMS2DBSync.FocusColor = System.Drawing.Color.FromArgb(0, 192, 192);
      DMS2DBSync.ForeColor = System.Drawing.Color.Black;
      DMS2DBSync.Location = new System.Drawing.Point(14, 470);
      DMS2DBSync.Name = "DMS2DBSync";
      DMS2DBSync.Size = new System.Drawing.Size(193, 38);
      DMS2DBSync.TabIndex = 27;
      DMS2DBSync.Text = "DB < Datei Synchronisieren";
      DMS2DBSync.UseVisualStyleBackColor = false;
      DMS2DBSync.Click += OnSyncClick;
      // 
      // DocumentsForm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(975, 553);
      Controls.Add(dgv);
      Controls.Add(panel1);
      Name = "DMS";
      Text = "Datei - Speicher (DMS)";
      FormClosing += SaveDmsPathOnClosing;
      Controls.SetChildIndex(Header, 0);
      Controls.SetChildIndex(panel1, 0);
      Controls.SetChildIndex(dgv, 0);
      Header.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
      panel1.ResumeLayout(false);
      panel1.PerformLayout();
      pPfad.ResumeLayout(false);
      pPfad.PerformLayout();
      ResumeLayout(false);
    }
  }
}
