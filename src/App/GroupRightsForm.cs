/*
 * Shows a borderless dialog for editing user groups and the rights stored with each group. On load
 * it fills one table of AppDataSet, binds it to the grid and to the name and description boxes,
 * and loads the first row's rights into the rights panel. Clicking a row reloads the panel, and
 * panel changes are written back into the current row. New rows get an ID from an SQL query,
 * deletes run an SQL statement at once, and OK saves the table. Closing with Cancel offers to save
 * pending changes.
 */
namespace App
{
  using System;
  using App.Core;
  using global::Core;
  using App.Ui;
  using App.Invoicing;
  using App.Business;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using App.Text;

  public class GroupRightsForm : Form
  {
    /// <summary>
    /// Win32 message for a mouse press in the non-client area; sent with HT_CAPTION, it makes
    /// Windows treat a click as a press on the title bar.
    /// </summary>
    public const int WM_NCLBUTTONDOWN = 161;
    public const int HT_CAPTION = 2;
    private const int CS_DROPSHADOW = 131072;
    private GridView GruppenListe;
    private HeaderBar pFuss;
    private System.Windows.Forms.Panel panel8;
    private DocumentTabControl TabMain;
    private System.Windows.Forms.ContextMenuStrip cmDGV;
    private System.Windows.Forms.ToolStripMenuItem MI_Add;
    private System.Windows.Forms.ToolStripMenuItem MI_PrintRow;
    private System.Windows.Forms.ToolStripMenuItem MI_Print;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem MI_SaveSet;
    private HelpButton hAllgemeine;
    private System.Windows.Forms.Button bOK;
    private System.Windows.Forms.Button bESC;
    private System.Windows.Forms.ToolStripMenuItem MI_Del;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.TabPage tabRechte;
    private RightsPanel cRechtePanel;
    private System.Windows.Forms.Button bGruppeAdd;
    private System.Windows.Forms.Label label2;
    private ValidatedTextBox tBeschreibung;
    private System.Windows.Forms.Label label1;
    private ValidatedTextBox tName;

    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int
    wParam, int lParam);

    [System.Runtime.InteropServices.DllImport("user32.dll")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Answers WM_NCHITTEST (0x0084) so the borderless form can be resized from a 16-pixel band
    /// along its edges. Other messages and interior points go to base.WndProc. When the layout is
    /// mirrored, left and right codes swap.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      if (m.Msg == 0x0084)
      {
        // LParam holds screen coordinates, with X in the low word and Y in the high word, both
        // signed.
        int x = unchecked((short)(m.LParam.ToInt64() & 0xFFFF));
        int y = unchecked((short)((m.LParam.ToInt64() >> 16) & 0xFFFF));
        Point pt = PointToClient(new Point(x, y));
        Size clientSize = ClientSize;
        // Corners are tested before edges because a corner point also lies on two edges. With a
        // client size of 788x543, the point (780, 540) matches this branch and returns 17
        // (bottom-right), or 16 if mirrored.
        if (pt.X >= clientSize.Width - 16 && pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr)(IsMirrored ? 0x10 : 0x11);
          return;
        }
        else if (pt.X <= 16 && pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr)(IsMirrored ? 0x11 : 0x10);
          return;
        }
        else if (pt.X <= 16 && pt.Y <= 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr)(IsMirrored ? 14 : 13);
          return;
        }
        else if (pt.X >= clientSize.Width - 16 && pt.Y <= 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr)(IsMirrored ? 13 : 14);
          return;
        }
        else if (pt.Y <= 16 && clientSize.Height >= 16)
        {
          // Edge codes: 12 top, 15 bottom, 10 left, 11 right.
          m.Result = (IntPtr)(12);
          return;
        }
        else if (pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr)(15);
          return;
        }
        else if (pt.X <= 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr)(10);
          return;
        }
        else if (pt.X >= clientSize.Width - 16 && clientSize.Height >= 16)
        {
          m.Result = (IntPtr)(11);
          return;
        }
      }
      base.WndProc(ref m);
    }

    /// <summary>
    /// Ctrl plus left-drag moves the window. Releasing the mouse capture first lets the faked
    /// caption press start the system move loop.
    /// </summary>
    private void Form__MouseDown(object sender,
    MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left && Control.ModifierKeys ==
      Keys.Control)
      {
        ReleaseCapture();
        SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
      }
    }

    /// <summary>
    /// Adds the drop-shadow class style, since a form with no border draws no frame of its own.
    /// </summary>
    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        cp.ClassStyle |= CS_DROPSHADOW;
        return cp;
      }
    }

    /// <summary>
    /// Holds the group table that every handler reaches through the same table-name key.
    /// </summary>
    private AppDataSet DS = new AppDataSet(StringTable.StringAt854());

    /// <summary>
    /// Stays -1 until a row is clicked; a row whose ID cell does not convert gives 0.
    /// </summary>
    public int CurrentGruppenID = -1;
    private System.ComponentModel.IContainer components = null;

    public GroupRightsForm()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Only saves; the button's DialogResult of OK then closes the form, which skips the save
    /// prompt in Form_Closing.
    /// </summary>
    private void OK(object sender, EventArgs e)
    {
      DS.SaveTable(StringTable.StringAt855(), false);
    }

    /// <summary>
    /// Order matters: the table is filled before binding, and columns are formatted after
    /// DataSource creates them. On an empty table the rights panel is left unloaded.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
      this.DS.FillTable(StringTable.StringAt855(), StringTable.StringAt856(), true, null, true);
      this.GruppenListe.ThisHeaders = AppState.ThisHeaders;
      this.GruppenListe.DataSource = this.DS.GetBindingSource(StringTable.StringAt855());
      this.Bounds = FormDragHelper.AttachDragging(pFuss);
      this.FormatGroupColumns(GruppenListe);
      this.BindEditors();
      if (GruppenListe.Rows.Count > 0)
        UpdateRechtePanel(GruppenListe.Rows[0].Cells[StringTable.StringAt857()].Value.ToString(), ValueConverter.ToIntOrDefault(GruppenListe.Rows[0].Cells[StringTable.StringAt858()].Value, 0));
    }

    /// <summary>
    /// With OnPropertyChanged, each keystroke is written into the current row, so edits become
    /// pending changes right away.
    /// </summary>
    public void BindEditors()
    {
      DS.BindControl(StringTable.StringAt855(), tName, StringTable.StringAt859(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
      DS.BindControl(StringTable.StringAt855(), tBeschreibung, StringTable.StringAt733(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, null);
    }

    /// <summary>
    /// Runs only when the grid's SaveVersion equals the expected value, then sets SaveVersion. The
    /// rights column is hidden because it is edited through the panel.
    /// </summary>
    public void FormatGroupColumns(GridView n)
    {
      if (n.SaveVersion != StringTable.GetText5()) return;
      n.Columns[StringTable.StringAt858()].Width = 40;
      n.Columns[StringTable.StringAt858()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      n.Columns[StringTable.StringAt859()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      n.Columns[StringTable.StringAt733()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      n.Columns[StringTable.StringAt857()].Visible = false;
      n.SaveVersion = StringTable.StringAt859();
    }

    /// <summary>
    /// On Cancel, the loop stops at the first row with a pending state and asks once. Cancel keeps
    /// the form open, Yes saves, and any other answer closes and drops the changes. Unchanged
    /// tables close without asking.
    /// </summary>
    private void Form_Closing(object sender, FormClosingEventArgs e)
    {
      AppSettings.XML.GetWindowBounds(this, true, 0);
      if (this.DialogResult == DialogResult.Cancel)
      {
        foreach (DataRow r in DS.Tables[StringTable.StringAt855()].Rows)
        {
          switch (r.RowState)
          {
            case DataRowState.Detached:
            case DataRowState.Added:
            case DataRowState.Deleted:
            case DataRowState.Modified:
              DialogResult result = DialogHelper.ShowSaveDialog(StringTable.StringAt860(), StringTable.StringAt861(), 1, StringTable.StringAt862(), StringTable.StringAt863(), StringTable.StringAt864());
              switch (result)
              {
                case DialogResult.Cancel:
                  e.Cancel = true;
                  return;
                case DialogResult.Yes:
                  DS.SaveTable(StringTable.StringAt855(), false);
                  return;
                default:
                  return;
              }
          }
        }
      }
    }

    /// <summary>
    /// Suppresses the menu over the header. Delete and print-row are shown only when iDGV, set by
    /// the last cell mouse-down, is a row index of 0 or more.
    /// </summary>
    private void dmCM_Opening(object sender, CancelEventArgs e)
    {
      if (GruppenListe.idgvHeader)
        e.Cancel = true;
      else
        MI_Del.Visible = MI_PrintRow.Visible = (GruppenListe.iDGV < 0 ? false : true);
    }

    /// <summary>
    /// AddNew plus EndEdit commits the row with its queried ID into the table. MoveLast then makes
    /// it current, so the bound editors show it.
    /// </summary>
    private void MI_Add_Click(object sender, EventArgs e)
    {
      DataRowView drv = (DataRowView)DS.GetBindingSource(StringTable.StringAt855()).AddNew();
      drv[StringTable.StringAt858()] = AppState.Sql.QueryValueOrTable<string>(StringTable.StringAt865());
      DS.GetBindingSource(StringTable.StringAt855()).EndEdit();
      DS.GetBindingSource(StringTable.StringAt855()).MoveLast();
    }

    /// <summary>
    /// Handled keys return true so they do not reach the focused control. Ctrl+F is swallowed
    /// without any action.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      switch (keyData)
      {
        case Keys.F | Keys.Control:
          break;
        case Keys.F2:
          MI_Add.PerformClick();
          break;
        case Keys.F5:
          // The handler is called directly: PerformClick does nothing while the item is hidden,
          // and it stays hidden until the context menu has opened over a row.
          MI_Del_Click(MI_Del, EventArgs.Empty);
          break;
        case Keys.Escape:
          bESC.PerformClick();
          break;
        default:
          return base.ProcessCmdKey(ref msg, keyData);
      }
      return true;
    }

    /// <summary>
    /// iDGV is set from the hit test before the RowIndex check, so a header click stores -1 and the
    /// context menu then hides row items. A double click saves and closes through bOK.
    /// </summary>
    private void GruppenListe_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      DataGridView.HitTestInfo tst = (sender as GridView).HitTest(e.X, e.Y);
      (sender as GridView).iDGV = tst.RowIndex;
      if (e.RowIndex < 0) return;
      CurrentGruppenID = ValueConverter.ToIntOrDefault(GruppenListe.Rows[e.RowIndex].Cells[StringTable.StringAt858()].Value, 0);
      if (e.Clicks == 2) bOK.PerformClick();
      UpdateRechtePanel(GruppenListe.Rows[e.RowIndex].Cells[StringTable.StringAt857()].Value.ToString(), ValueConverter.ToIntOrDefault(GruppenListe.Rows[e.RowIndex].Cells[StringTable.StringAt858()].Value, 0));
    }

    private void UpdateRechtePanel(string rValue, int gruppenID)
    {
      cRechtePanel.LoadRights(rValue, gruppenID, true);
      cRechtePanel.Refresh();
    }

    /// <summary>
    /// EndEdit commits the new rights value into the row, marking it modified so the close prompt
    /// sees it.
    /// </summary>
    private void cRechtePanel_RechteValueUpdate(object sender, EventArgs e)
    {
      DataRowView drv = (DataRowView)DS.GetBindingSource(StringTable.StringAt855()).Current;
      drv[StringTable.StringAt857()] = cRechtePanel.RechteValue;
      DS.GetBindingSource(StringTable.StringAt855()).EndEdit();
      GruppenListe.Refresh();
    }

    /// <summary>
    /// Same steps as MI_Add_Click, but the ID comes from a different query.
    /// </summary>
    private void bGruppeAdd_Click(object sender, EventArgs e)
    {
      DataRowView drv = (DataRowView)DS.GetBindingSource(StringTable.StringAt855()).AddNew();
      drv[StringTable.StringAt858()] = AppState.Sql.QueryValueOrTable<string>(StringTable.StringAt866());
      DS.GetBindingSource(StringTable.StringAt855()).EndEdit();
      DS.GetBindingSource(StringTable.StringAt855()).MoveLast();
    }

    /// <summary>
    /// Reuses the grid's delete handler by building event args for the current row; it does nothing
    /// when no row is current.
    /// </summary>
    private void MI_Del_Click(object sender, EventArgs e)
    {
      if (GruppenListe.CurrentRow != null) GruppenListe_DeleteColumnClick(sender, new DataGridViewCellMouseEventArgs(0, GruppenListe.CurrentRow.Index, 0, 0, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0)));
    }

    /// <summary>
    /// The SQL statement runs at once and separately from SaveTable. Its text is the fixed string
    /// followed by the row's ID, so ID 7 appends "7". The row removed from the binding source is
    /// the current item.
    /// </summary>
    private void GruppenListe_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      AppState.Sql.ExecuteStatement(StringTable.StringAt867() + ValueConverter.ToIntOrDefault(GruppenListe.Rows[e.RowIndex].Cells[StringTable.StringAt858()].Value, 0).ToString(), false);
      DataRowView drv = (DataRowView)DS.GetBindingSource(StringTable.StringAt855()).Current;
      DS.GetBindingSource(StringTable.StringAt855()).Remove(drv);
      DS.GetBindingSource(StringTable.StringAt855()).EndEdit();
    }

    protected override void Dispose(bool f)
    {
      if (f && components != null)
      {
        components.Dispose();
      }
      base.Dispose(f);
    }

    /// <summary>
    /// Builds the controls and wires every handler above. FormBorderStyle None is why WndProc and
    /// the Ctrl-drag provide resizing and moving.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      GruppenListe = new GridView();
      cmDGV = new System.Windows.Forms.ContextMenuStrip(components);
      MI_Add = new System.Windows.Forms.ToolStripMenuItem();
      MI_Del = new System.Windows.Forms.ToolStripMenuItem();
      MI_PrintRow = new System.Windows.Forms.ToolStripMenuItem();
      MI_Print = new System.Windows.Forms.ToolStripMenuItem();
      toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      MI_SaveSet = new System.Windows.Forms.ToolStripMenuItem();
      pFuss = new HeaderBar();
      bOK = new System.Windows.Forms.Button();
      bESC = new System.Windows.Forms.Button();
      hAllgemeine = new HelpButton();
      panel8 = new System.Windows.Forms.Panel();
      bGruppeAdd = new System.Windows.Forms.Button();
      TabMain = new DocumentTabControl();
      tabRechte = new System.Windows.Forms.TabPage();
      label2 = new System.Windows.Forms.Label();
      tBeschreibung = new ValidatedTextBox();
      label1 = new System.Windows.Forms.Label();
      tName = new ValidatedTextBox();
      cRechtePanel = new RightsPanel();
      panel2 = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(GruppenListe)).BeginInit();
      cmDGV.SuspendLayout();
      pFuss.SuspendLayout();
      TabMain.SuspendLayout();
      tabRechte.SuspendLayout();
      SuspendLayout();
      //
      // GruppenListe
      //
      GruppenListe.AllowUserToAddRows = false;
      GruppenListe.AllowUserToDeleteRows = false;
      GruppenListe.AllowUserToOrderColumns = true;
      GruppenListe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
      GruppenListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
      GruppenListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
      GruppenListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      GruppenListe.ContextMenuStrip = cmDGV;
      GruppenListe.Location = new System.Drawing.Point(2, 31);
      GruppenListe.MultiSelect = false;
      GruppenListe.Name = StringTable.StringAt854();
      GruppenListe.ReadOnly = true;
      GruppenListe.RowHeadersVisible = false;
      GruppenListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      GruppenListe.TabIndex = 0;
      GruppenListe.TabStop = false;
      GruppenListe.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GruppenListe_DeleteColumnClick);
      GruppenListe.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GruppenListe_CellMouseDown);
      //
      // cmDGV
      //
      cmDGV.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            MI_Add,
            MI_Del,
            MI_PrintRow,
            MI_Print,
            toolStripSeparator1,
            MI_SaveSet});
      cmDGV.Name = StringTable.StringAt868();
      cmDGV.Size = new System.Drawing.Size(209, 120);
      cmDGV.Opening += new System.ComponentModel.CancelEventHandler(this.dmCM_Opening);
      //
      // MI_Add
      //
      MI_Add.Image = global::Core.ImageResources.Add;
      MI_Add.Name = StringTable.StringAt869();
      MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
      MI_Add.Size = new System.Drawing.Size(208, 22);
      MI_Add.Text = StringTable.StringAt870();
      MI_Add.Click += new System.EventHandler(this.MI_Add_Click);
      //
      // MI_Del
      //
      MI_Del.Image = global::Core.ImageResources.Erase;
      MI_Del.Name = StringTable.StringAt871();
      MI_Del.Size = new System.Drawing.Size(208, 22);
      MI_Del.Text = StringTable.StringAt872();
      MI_Del.Visible = false;
      MI_Del.Click += new System.EventHandler(this.MI_Del_Click);
      //
      // MI_PrintRow
      //
      MI_PrintRow.Image = global::Core.ImageResources.printer;
      MI_PrintRow.Name = StringTable.StringAt873();
      MI_PrintRow.Size = new System.Drawing.Size(208, 22);
      MI_PrintRow.Text = StringTable.StringAt874();
      MI_PrintRow.Visible = false;
      //
      // MI_Print
      //
      MI_Print.Image = global::Core.ImageResources.printer;
      MI_Print.Name = StringTable.StringAt875();
      MI_Print.Size = new System.Drawing.Size(208, 22);
      MI_Print.Text = StringTable.StringAt876();
      MI_Print.Visible = false;
      //
      // toolStripSeparator1
      //
      toolStripSeparator1.Name = StringTable.StringAt877();
      toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
      toolStripSeparator1.Visible = false;
      //
      // MI_SaveSet
      //
      MI_SaveSet.Image = global::Core.ImageResources.save16;
      MI_SaveSet.Name = StringTable.StringAt878();
      MI_SaveSet.Size = new System.Drawing.Size(208, 22);
      MI_SaveSet.Text = StringTable.StringAt879();
      //
      // pFuss
      //
      pFuss.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
      pFuss.Controls.Add(bOK);
      pFuss.Controls.Add(bESC);
      pFuss.Controls.Add(hAllgemeine);
      pFuss.Controls.Add(panel8);
      pFuss.Controls.Add(bGruppeAdd);
      pFuss.Dock = System.Windows.Forms.DockStyle.Top;
      pFuss.HeaderText = StringTable.StringAt880();
      pFuss.Location = new System.Drawing.Point(2, 2);
      pFuss.Name = StringTable.GetText57();
      pFuss.Size = new System.Drawing.Size(784, 29);
      pFuss.TabIndex = 87;
      //
      // bOK
      //
      bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      bOK.Cursor = System.Windows.Forms.Cursors.Hand;
      bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      bOK.FlatAppearance.BorderSize = 0;
      bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      bOK.Image = global::Core.ImageResources.saveN;
      bOK.Location = new System.Drawing.Point(720, 1);
      bOK.Margin = new System.Windows.Forms.Padding(0);
      bOK.Name = StringTable.GetText185();
      bOK.Size = new System.Drawing.Size(26, 24);
      bOK.TabIndex = 122;
      bOK.TabStop = false;
      bOK.UseVisualStyleBackColor = true;
      bOK.Click += new System.EventHandler(this.OK);
      //
      // bESC
      //
      bESC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      bESC.Cursor = System.Windows.Forms.Cursors.Hand;
      bESC.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      bESC.FlatAppearance.BorderSize = 0;
      bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      bESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      bESC.Image = global::Core.ImageResources.Esc;
      bESC.Location = new System.Drawing.Point(751, 2);
      bESC.Margin = new System.Windows.Forms.Padding(0);
      bESC.Name = StringTable.GetText64();
      bESC.Size = new System.Drawing.Size(26, 24);
      bESC.TabIndex = 123;
      bESC.TabStop = false;
      bESC.UseVisualStyleBackColor = true;
      //
      // hAllgemeine
      //
      hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      hAllgemeine.BackColor = System.Drawing.Color.Transparent;
      hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
      hAllgemeine.FlatAppearance.BorderSize = 0;
      hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      hAllgemeine.HilfeDBName = StringTable.StringAt881();
      hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
      hAllgemeine.HilfeGlobal_ReadOnly = false;
      hAllgemeine.HilfeKopfzeile = StringTable.StringAt882();
      hAllgemeine.Location = new System.Drawing.Point(692, 4);
      hAllgemeine.Name = StringTable.StringAt777();
      hAllgemeine.Size = new System.Drawing.Size(22, 20);
      hAllgemeine.TabIndex = 121;
      hAllgemeine.TabStop = false;
      hAllgemeine.ToolTipText = null;
      hAllgemeine.UseVisualStyleBackColor = false;
      //
      // panel8
      //
      panel8.BackColor = System.Drawing.Color.WhiteSmoke;
      panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
      panel8.Location = new System.Drawing.Point(0, 28);
      panel8.Name = StringTable.StringAt883();
      panel8.Size = new System.Drawing.Size(784, 1);
      panel8.TabIndex = 51;
      //
      // bGruppeAdd
      //
      bGruppeAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      bGruppeAdd.BackgroundImage = global::Core.ImageResources.groupadd;
      bGruppeAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      bGruppeAdd.Cursor = System.Windows.Forms.Cursors.Hand;
      bGruppeAdd.FlatAppearance.BorderSize = 0;
      bGruppeAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      bGruppeAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      bGruppeAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      bGruppeAdd.Location = new System.Drawing.Point(554, -2);
      bGruppeAdd.Margin = new System.Windows.Forms.Padding(0);
      bGruppeAdd.Name = StringTable.StringAt884();
      bGruppeAdd.Size = new System.Drawing.Size(32, 32);
      bGruppeAdd.TabIndex = 130;
      bGruppeAdd.TabStop = false;
      bGruppeAdd.UseVisualStyleBackColor = true;
      bGruppeAdd.Click += new System.EventHandler(this.bGruppeAdd_Click);
      //
      // TabMain
      //
      TabMain.Controls.Add(tabRechte);
      TabMain.Dock = System.Windows.Forms.DockStyle.Bottom;
      TabMain.Location = new System.Drawing.Point(2, 205);
      TabMain.Margin = new System.Windows.Forms.Padding(0);
      TabMain.Name = StringTable.StringAt885();
      TabMain.Padding = new System.Drawing.Point(0, 0);
      TabMain.SelectedIndex = 0;
      TabMain.Size = new System.Drawing.Size(784, 336);
      TabMain.TabIndex = 95;
      TabMain.TabStop = false;
      //
      // tabRechte
      //
      tabRechte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      tabRechte.Controls.Add(label2);
      tabRechte.Controls.Add(tBeschreibung);
      tabRechte.Controls.Add(label1);
      tabRechte.Controls.Add(tName);
      tabRechte.Controls.Add(cRechtePanel);
      tabRechte.Location = new System.Drawing.Point(4, 25);
      tabRechte.Name = StringTable.StringAt886();
      tabRechte.Padding = new System.Windows.Forms.Padding(3);
      tabRechte.Size = new System.Drawing.Size(776, 307);
      tabRechte.TabIndex = 1;
      tabRechte.Tag = StringTable.StringAt792();
      tabRechte.Text = StringTable.StringAt887();
      //
      // label2
      //
      label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point(548, 60);
      label2.Name = StringTable.GetText260();
      label2.Size = new System.Drawing.Size(113, 13);
      label2.TabIndex = 5;
      label2.Text = StringTable.StringAt888();
      //
      // tBeschreibung
      //
      tBeschreibung.ValueAllowSpace = true;
      tBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      tBeschreibung.Location = new System.Drawing.Point(550, 76);
      tBeschreibung.Multiline = true;
      tBeschreibung.Name = StringTable.StringAt889();
      tBeschreibung.SelectionOnEnter = false;
      tBeschreibung.Size = new System.Drawing.Size(218, 102);
      tBeschreibung.TabIndex = 4;
      //
      // label1
      //
      label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      label1.AutoSize = true;
      label1.Location = new System.Drawing.Point(548, 10);
      label1.Name = StringTable.GetText73();
      label1.Size = new System.Drawing.Size(76, 13);
      label1.TabIndex = 3;
      label1.Text = StringTable.StringAt859();
      //
      // tName
      //
      tName.ValueAllowSpace = true;
      tName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      tName.Location = new System.Drawing.Point(550, 26);
      tName.Name = StringTable.StringAt890();
      tName.SelectionOnEnter = false;
      tName.Size = new System.Drawing.Size(218, 20);
      tName.TabIndex = 2;
      //
      // cRechtePanel
      //
      cRechtePanel.AutoScroll = true;
      cRechtePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      cRechtePanel.Location = new System.Drawing.Point(4, 7);
      cRechtePanel.Name = StringTable.StringAt891();
      cRechtePanel.Size = new System.Drawing.Size(540, 286);
      cRechtePanel.TabIndex = 1;
      cRechtePanel.RechteValueUpdate += new System.EventHandler(this.cRechtePanel_RechteValueUpdate);
      //
      // panel2
      //
      panel2.BackColor = System.Drawing.Color.WhiteSmoke;
      panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      panel2.Location = new System.Drawing.Point(2, 204);
      panel2.Name = StringTable.GetText58();
      panel2.Size = new System.Drawing.Size(784, 1);
      panel2.TabIndex = 96;
      //
      // Form
      //
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      ClientSize = new System.Drawing.Size(788, 543);
      Controls.Add(panel2);
      Controls.Add(TabMain);
      Controls.Add(pFuss);
      Controls.Add(GruppenListe);
      DoubleBuffered = true;
      ForeColor = System.Drawing.SystemColors.Control;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      KeyPreview = true;
      Name = StringTable.StringAt892();
      Padding = new System.Windows.Forms.Padding(2);
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form__MouseDown);
      FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
      Load += new System.EventHandler(this.Form_Load);
      ((System.ComponentModel.ISupportInitialize)(GruppenListe)).EndInit();
      cmDGV.ResumeLayout(false);
      pFuss.ResumeLayout(false);
      TabMain.ResumeLayout(false);
      tabRechte.ResumeLayout(false);
      tabRechte.PerformLayout();
      ResumeLayout(false);
    }
  }
}
