/*
 * A WinForms user control for editing the ArbeitsFolgen rows of an ArticleBinding, shown beside
 * the plan list in the embedded ucAP control. Load must run before anything else, because it
 * builds the controls, stores the binding and Typ, and wires the bindings. The detail fields and
 * dgvGang share one binding source from Artikel.DS, so moving the grid's current row changes what
 * every field shows and edits. Menu, label and grid events add, pick or remove rows through that
 * source. Leaving the control saves the Arbeitsplan and ArbeitsFolgen tables, and DatensicherungOK
 * reports whether the save succeeded.
 */
using System.Linq;
using Core;
using App;
using App.Business;
using App.Invoicing;
using App.Text;
using App.Ui;

namespace App.Core
{
   public class WorkStepPanel: System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Controls are created in Load, not here, so no member that touches a control may run before
      /// Load.
      /// </summary>
      public WorkStepPanel()
      {
      }

      /// <summary>
      /// Assigned in Load. Every handler reaches the tables and the binding source through this
      /// property.
      /// </summary>
      private ArticleBinding Artikel { get => cdp; set => cdp = value; }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      ArticleBinding cdp;
      /// <summary>
      /// The setter shows grProduktion for every value except 1, so it needs the controls built by
      /// InitializeComponent to exist.
      /// </summary>
      private int Typ
      {
         get
         {
            return _typ;
         }
         set
         {
            _typ = value;
            grProduktion.Visible = (_typ != 1);
         }
      }
      int _typ = 1;

      /// <summary>
      /// Starts true and is overwritten by each SaveData call, so it reflects only the most recent
      /// save.
      /// </summary>
      public bool DatensicherungOK = true;
      /// <summary>
      /// The order matters: the controls must exist before Typ's setter and the bindings touch
      /// them. ucAP is bound only when its grid has no DataSource, and the field bindings are set
      /// up only when the combo box carries none.
      /// </summary>
      public void Load(ArticleBinding f, int g = 1)
      {
         InitializeComponent();

         Artikel = f;
         Typ = g;
         if (ucAP.dgvPlan.DataSource == null) ucAP.Bind(Artikel);
         if (cbAgArbeitsplatz.DataBindings.Count == 0) InitBindings();
      }
      /// <summary>
      /// Fills the combo box from TenantTable.Table, then ties ten controls to ArbeitsFolgen
      /// columns. dmsArbeitsgang uses DataSourceUpdateMode.Never, so it only displays its column
      /// and never writes back.
      /// </summary>
      void InitBindings()
      {
         //ComboBox bearbeiten
         ComboBoxBinder.BindDataTable((object)cbAgArbeitsplatz, StringTable.GetText378(), StringTable.GetText379(), TenantTable.Table);
         cbAgArbeitsplatz.Text = StringTable.GetText5();

         Artikel.DS.Bind(Artikel.ArbeitsFolgen.TableName,
                     new AppDataSet.ControlBinding(cbAgArbeitsplatz, StringTable.GetString2488(), BindableProperty.SelectedValue),     //' *** COMBOBOX ***    index
                     new AppDataSet.ControlBinding(tAgPosition, StringTable.GetString2489(), BindableProperty.Text),
                     new AppDataSet.ControlBinding(tAgName, StringTable.GetText379(), BindableProperty.Text),
                     new AppDataSet.ControlBinding(tAgZeichnung, StringTable.GetString2490(), BindableProperty.Value),
                     new AppDataSet.ControlBinding(tAgText, StringTable.GetString2491(), BindableProperty.Text),
                     new AppDataSet.ControlBinding(tAgStueckzeit, StringTable.GetString2492(), BindableProperty.Text),
                     new AppDataSet.ControlBinding(tAgRuestzeit, StringTable.GetString2493(), BindableProperty.Text),
                     new AppDataSet.ControlBinding(tProdTerminstart, StringTable.GetString2494(), BindableProperty.Text),
                     new AppDataSet.ControlBinding(tProdTerminEnde, StringTable.GetString2495(), BindableProperty.Text),
                     new AppDataSet.ControlBinding(dmsArbeitsgang, StringTable.GetText378(), BindableProperty.Value, System.Windows.Forms.DataSourceUpdateMode.Never));
         dgvGang.ThisHeaders = AppState.ThisHeaders;           //'Besonderheiten für das dgv festlegen
         dgvGang.DataSource = Artikel.DS.GetBindingSource(Artikel.ArbeitsFolgen.TableName);
         // Requires the combo box to have a selected item once binding is done, because
         // SelectedItem is cast and indexed directly.
         cbAgArbeitsplatz.Text = (cbAgArbeitsplatz.SelectedItem as System.Data.DataRowView)[StringTable.GetText379()].ToString();
         if (dgvGang.SaveVersion == StringTable.GetString2496()) return;
         // Only these five columns stay visible. The FormatColumn calls then set the width,
         // alignment, header and fill mode of each one.
         dgvGang.SetVisibleColumns(true, StringTable.GetString2489(), StringTable.GetText379(), StringTable.GetString2488(), StringTable.GetString2492(), StringTable.GetString2493());
         dgvGang.FormatColumn(StringTable.GetString2489(), 40, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, StringTable.GetString2497(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet);
         dgvGang.FormatColumn(StringTable.GetText379(), 80, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, StringTable.GetString2498(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill);
         dgvGang.FormatColumn(StringTable.GetString2488(), 80, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, StringTable.GetString2499(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet);
         dgvGang.FormatColumn(StringTable.GetString2492(), 45, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, StringTable.GetString2500(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet);
         dgvGang.FormatColumn(StringTable.GetString2493(), 45, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, StringTable.GetString2501(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet);
         dgvGang.SaveVersion = StringTable.GetString2496();
      }
      /// <summary>
      /// DBNull turns into an empty string through ToString, so a missing name also counts as
      /// blank. A blank name, or one matching GetString1748() case-insensitively, shows the overlay
      /// and moves focus back to ucAP.
      /// </summary>
      void CheckPlanName(System.Object f, System.EventArgs g)
      {
         if ((Artikel.CurrentArbeitsplan[StringTable.GetText379()].ToString().ToLower() == StringTable.GetString1748() ||
            string.IsNullOrWhiteSpace(Artikel.CurrentArbeitsplan[StringTable.GetText379()].ToString())))
         {
            OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString2502(), System.Drawing.ContentAlignment.MiddleCenter, 30, 50);
            ucAP.Select();
         }
      }
      /// <summary>
      /// Adds a row only when the sender is bAgNeu. The panel visibility at the end is updated for
      /// every sender.
      /// </summary>
      void NewStepClick(System.Object f, System.EventArgs g)
      {
         if (f as System.Windows.Forms.ToolStripMenuItem == bAgNeu)
         {
            var c = Artikel.CurrentArbeitsplan;
            var n = Artikel.ArbeitsFolgen.NewRow();
            n[StringTable.GetText379()] = StringTable.CachedString996();
            n[StringTable.GetString2503()] = Typ;
            // The plan's GetText378 value is unboxed as int, so it has to be stored as an int for
            // this cast to succeed.
            n[StringTable.GetString2400()] = (int)c[StringTable.GetText378()];
            // The position is the number of rows matching the filter built from the plan's id,
            // plus one. For example, three rows already in the plan give the new row position 4.
            n[StringTable.GetString2489()] = Artikel.ArbeitsFolgen.Select(StringTable.GetString2504() + c[StringTable.GetText378()]?.ToString()).Length + 1;
            Artikel.ArbeitsFolgen.Rows.Add(n);
            // Moving to the last row makes the new row current, so the bound fields show it before
            // tAgName takes focus.
            Artikel.DS.GetBindingSource(Artikel.ArbeitsFolgen.TableName).MoveLast();
            tAgName.Select();
         }
         pRechtsUntenInhalt.Visible = (dgvGang.SelectedRows.Count > 0);
      }
      protected override void OnLeave(System.EventArgs f)
      {
         if (!DesignMode)
         {
            // If Artikel or one of the links in the chain is null, the comparison is null > 0,
            // which is false, so nothing is saved.
            if (Artikel?.Arbeitsplan?.Rows?.Count > 0) SaveData();
         }
         base.OnLeave(f);
      }
      /// <summary>
      /// The trim loop covers only Arbeitsplan rows. Both tables are saved even when the first save
      /// fails. The result is true only when both saves return true and at least one row matches
      /// the GetString2505() filter.
      /// </summary>
      void SaveData()
      {
         var ff = false;
         foreach (System.Data.DataRow r in Artikel.Arbeitsplan.Rows) //'überzählige Leerzeichen ausmerzen
         {
            r[StringTable.GetText379()] = r[StringTable.GetText379()].ToString().Trim();
         }

         var FE = Artikel.DS.SaveTable(Artikel.Arbeitsplan.TableName, ff);
         var AFE = Artikel.DS.SaveTable(Artikel.ArbeitsFolgen.TableName, ff);
         var ERR = (Artikel.Arbeitsplan.Select(StringTable.GetString2505()).FirstOrDefault() == null);

         DatensicherungOK = FE && AFE && !ERR;
      }
      /// <summary>
      /// Wired to dgvGang.DeleteColumnClick. Answering No leaves the data unchanged; otherwise the
      /// binding source's current row is removed.
      /// </summary>
      void DeleteStepClick(System.Object f, System.Windows.Forms.DataGridViewCellMouseEventArgs g)
      {
         if (MessageDialogs.Show(StringTable.GetString2506(), StringTable.GetString2507() + CurrentArbeitsgang[StringTable.GetText379()]
                     ?.ToString() + StringTable.GetString2508(),
                     System.Windows.Forms.MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun) == System.Windows.Forms.DialogResult.No)
         {
            return;
         }
         Artikel.DS.GetBindingSource(Artikel.ArbeitsFolgen.TableName).RemoveCurrent();
      }

      /// <summary>
      /// The cast of Current; it is null when the binding source has no rows, which is why the
      /// label handlers check it first.
      /// </summary>
      System.Data.DataRowView CurrentArbeitsgang => (System.Data.DataRowView)Artikel.DS.GetBindingSource(Artikel.ArbeitsFolgen.TableName).Current;

      void WorkplaceLabelClick(System.Object f, System.EventArgs g)
      {
         if (CurrentArbeitsgang != null)
         {
            TenantTable.PickTenant(cbAgArbeitsplatz);
         }
      }

      void DrawingLabelClick(System.Object f, System.EventArgs g)
      {
         if (CurrentArbeitsgang != null)
         {
            // A drawing value that cannot be converted counts as 0 before it is handed to the
            // picker.
            var i = ValueConverter.ConvertTo<int>(CurrentArbeitsgang[StringTable.GetString2490()], 0);
            var x = DataTables.PickCurrentId(i);
            // A result of 0 or below changes nothing. Picking the same id, for example 12 when 12
            // is current, calls DrawingValueChanged directly to refresh the text; picking 15
            // assigns Value instead.
            if (x > 0)
            {
               if (x == i) DrawingValueChanged(f, g);
               else tAgZeichnung.Value = x;
            }
         }
      }
      /// <summary>
      /// Looks up the row in DataTables.TableAll whose filter matches Value. Its text combines
      /// three columns with a date, shown as a short date only when the column holds a DateTime.
      /// The colour turns Crimson when the boolean column is false.
      /// </summary>
      void DrawingValueChanged(System.Object f, System.EventArgs g)
      {
         try
         {
            if (tAgZeichnung.Value != null)
            {
               var r = DataTables.TableAll.Select(StringTable.GetString2509() + tAgZeichnung.Value?.ToString()).FirstOrDefault();
               var d = r[StringTable.GetString2510()].GetType() == typeof(System.DateTime) ? ((System.DateTime)r[StringTable.GetString2510()]).ToShortDateString() : StringTable.GetText5();
               tAgZeichnung.Text = r[StringTable.GetText379()]?.ToString() + StringTable.GetString2511() + r[StringTable.GetString2512()]?.ToString() + StringTable.GetString2513() + d;
               tAgZeichnung.ForeColor = ((bool)r[StringTable.StringAt792()] ? System.Drawing.Color.Black : System.Drawing.Color.Crimson);
               return;
            }
         }
         catch { }
         finally
         {
            // Runs even after the return in the try block. A value that is non-null but converts
            // to 0, such as text that is not a number, is cleared.
            if (tAgZeichnung.Value != null && ValueConverter.ConvertTo<int>(tAgZeichnung.Value, 0) == 0)
            {
               tAgZeichnung.Text = StringTable.GetText5();
               tAgZeichnung.Value = null;
            }
         }
      }
      /// <summary>
      /// Wired to pZeichnungSetNull.Click.
      /// </summary>
      void ClearDrawingClick(System.Object f, System.EventArgs g)
      {
         tAgZeichnung.Value = null;
         tAgZeichnung.Text = StringTable.GetText5();
      }
      /// <summary>
      /// Applies the same designer guard and row-count check as OnLeave, in event-handler form.
      /// </summary>
      void LeavePanel(System.Object f, System.EventArgs g)
      {
         if (DesignMode) return;
         if (Artikel?.Arbeitsplan?.Rows?.Count > 0) SaveData();
      }
      /// <summary>
      /// Wired to ucAP.ArbeitsplanEvent. menuGang follows the selection in the event's grid, the
      /// detail panel follows dgvGang's selection, and the bottom panel and grid are hidden while
      /// Arbeitsplan has no rows.
      /// </summary>
      void PlanChanged(System.Object f, RowChangedEventArgs g)
      {
         var e = g.DataGrid;

         menuGang.Enabled = (e.SelectedRows.Count > 0);
         pRechtsUntenInhalt.Visible = (dgvGang.SelectedRows.Count > 0);
         pUnten.Visible = dgvGang.Visible = (Artikel.Arbeitsplan.Rows.Count > 0);
      }

      protected override void Dispose(bool A_0)
      {
         if (A_0 && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(A_0);
      }

      /// <summary>
      /// Builds the control tree and wires seven events: the delete column, the clear-drawing
      /// picture, the two gold clickable labels, the drawing value change, the new-step item and
      /// ucAP's plan event.
      /// </summary>
      void InitializeComponent()
      {
         components = new System.ComponentModel.Container();
         pUnten = new System.Windows.Forms.Panel();
         tabGang = new DocumentTabControl();
         tabArbeitsgang = new System.Windows.Forms.TabPage();
         dgvGang = new GridView();
         panel2 = new System.Windows.Forms.Panel();
         pRechtsUntenInhalt = new System.Windows.Forms.Panel();
         dmsArbeitsgang = new System.Windows.Forms.Panel();
         pZeichnungSetNull = new System.Windows.Forms.PictureBox();
         label2 = new System.Windows.Forms.Label();
         tAgStueckzeit = new ValidatedTextBox();
         tAgName = new ValidatedTextBox();
         Zeichnung = new System.Windows.Forms.Label();
         label36 = new System.Windows.Forms.Label();
         label28 = new System.Windows.Forms.Label();
         label34 = new System.Windows.Forms.Label();
         label33 = new System.Windows.Forms.Label();
         label32 = new System.Windows.Forms.Label();
         tAgPosition = new ValidatedTextBox();
         tAgZeichnung = new ValidatedTextBox();
         tAgText = new RichTextField();
         tAgRuestzeit = new ValidatedTextBox();
         cbAgArbeitsplatz = new ComboBoxEx();
         grProduktion = new System.Windows.Forms.GroupBox();
         tProdTerminEnde = new ValidatedTextBox();
         tProdTerminstart = new ValidatedTextBox();
         label31 = new System.Windows.Forms.Label();
         label1 = new System.Windows.Forms.Label();
         menuGang = new ActionMenu();
         bAgNeu = new System.Windows.Forms.ToolStripMenuItem();
         tabStueckliste = new System.Windows.Forms.TabPage();
         dgvStuecke = new GridView();
         panel1 = new System.Windows.Forms.Panel();
         panel3 = new System.Windows.Forms.Panel();
         label5 = new System.Windows.Forms.Label();
         tAgStueckPos = new ValidatedTextBox();
         cbAbbuchenMitGang = new ComboBoxEx();
         label4 = new System.Windows.Forms.Label();
         label6 = new System.Windows.Forms.Label();
         lArtikelNr = new System.Windows.Forms.Label();
         tAgStueckMenge = new ValidatedTextBox();
         cbAgStueckArtikelNr = new ComboBoxEx();
         menuSTRIP1 = new ActionMenu();
         toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         ucAP = new ArticleWorkPlanControl();
         pUnten.SuspendLayout();
         tabGang.SuspendLayout();
         tabArbeitsgang.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(dgvGang)).BeginInit();
         panel2.SuspendLayout();
         pRechtsUntenInhalt.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(pZeichnungSetNull)).BeginInit();
         grProduktion.SuspendLayout();
         menuGang.SuspendLayout();
         tabStueckliste.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(dgvStuecke)).BeginInit();
         panel1.SuspendLayout();
         panel3.SuspendLayout();
         menuSTRIP1.SuspendLayout();
         SuspendLayout();
         //
         // pUnten
         //
         pUnten.BackColor = System.Drawing.Color.Silver;
         pUnten.Controls.Add(tabGang);
         pUnten.Dock = System.Windows.Forms.DockStyle.Fill;
         pUnten.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         pUnten.Location = new System.Drawing.Point(0, 140);
         pUnten.Name = StringTable.CachedString1795();
         pUnten.Size = new System.Drawing.Size(913, 445);
         pUnten.TabIndex = 144;
         //
         // tabGang
         //
         tabGang.Controls.Add(tabArbeitsgang);
         tabGang.Controls.Add(tabStueckliste);
         tabGang.DisplayStyle = ThemeStyle.VS2010;
         tabGang.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
         tabGang.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
         tabGang.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
         tabGang.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(99)))), ((int)(((byte)(61)))));
         tabGang.DisplayStyleProvider.FocusTrack = false;
         tabGang.DisplayStyleProvider.HotTrack = true;
         tabGang.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         tabGang.DisplayStyleProvider.Opacity = (float)(1);
         tabGang.DisplayStyleProvider.Overlap = 0;
         tabGang.DisplayStyleProvider.Padding = new System.Drawing.Point(2, 2);
         tabGang.DisplayStyleProvider.Radius = 4;
         tabGang.DisplayStyleProvider.ShowTabCloser = false;
         tabGang.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
         tabGang.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
         tabGang.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
         tabGang.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
         tabGang.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
         tabGang.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
         tabGang.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
         tabGang.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
         tabGang.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
         tabGang.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
         tabGang.Dock = System.Windows.Forms.DockStyle.Fill;
         tabGang.HotTrack = true;
         tabGang.Location = new System.Drawing.Point(0, 0);
         tabGang.Name = StringTable.GetString2514();
         tabGang.SelectedIndex = 0;
         tabGang.Size = new System.Drawing.Size(913, 445);
         tabGang.TabIndex = 150;
         tabGang.TabStop = false;
         //
         // tabArbeitsgang
         //
         tabArbeitsgang.BackColor = System.Drawing.Color.Silver;
         tabArbeitsgang.Controls.Add(dgvGang);
         tabArbeitsgang.Controls.Add(panel2);
         tabArbeitsgang.Location = new System.Drawing.Point(4, 23);
         tabArbeitsgang.Name = StringTable.GetString2515();
         tabArbeitsgang.Size = new System.Drawing.Size(905, 418);
         tabArbeitsgang.TabIndex = 0;
         tabArbeitsgang.Text = StringTable.GetString2390();
         //
         // dgvGang
         //
         dgvGang.AllowUserToAddRows = false;
         dgvGang.AllowUserToDeleteRows = false;
         dgvGang.AllowUserToOrderColumns = true;
         dgvGang.AlternatingRowsDefaultCellStyle = null;
         dgvGang.BackgroundColor = System.Drawing.Color.Silver;
         dgvGang.BorderStyle = System.Windows.Forms.BorderStyle.None;
         dgvGang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dgvGang.DefaultCellStyle = null;
         dgvGang.Dock = System.Windows.Forms.DockStyle.Fill;
         dgvGang.Location = new System.Drawing.Point(0, 0);
         dgvGang.MultiSelect = false;
         dgvGang.Name = StringTable.GetString2516();
         dgvGang.ReadOnly = true;
         dgvGang.RowHeadersVisible = false;
         dgvGang.RowsDefaultCellStyle = null;
         dgvGang.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
         dgvGang.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
         dgvGang.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
         dgvGang.SaveUserNr = 0;
         dgvGang.SaveVersion = null;
         dgvGang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         dgvGang.Size = new System.Drawing.Size(421, 418);
         dgvGang.TabIndex = 131;
         dgvGang.TabStop = false;
         dgvGang.Tag = StringTable.GetText5();
         dgvGang.DeleteColumnClick += DeleteStepClick;
         //
         // panel2
         //
         panel2.Controls.Add(pRechtsUntenInhalt);
         panel2.Controls.Add(menuGang);
         panel2.Dock = System.Windows.Forms.DockStyle.Right;
         panel2.Location = new System.Drawing.Point(421, 0);
         panel2.Name = StringTable.GetText58();
         panel2.Size = new System.Drawing.Size(484, 418);
         panel2.TabIndex = 149;
         //
         // pRechtsUntenInhalt
         //
         pRechtsUntenInhalt.Controls.Add(pZeichnungSetNull);
         pRechtsUntenInhalt.Controls.Add(label2);
         pRechtsUntenInhalt.Controls.Add(tAgStueckzeit);
         pRechtsUntenInhalt.Controls.Add(tAgName);
         pRechtsUntenInhalt.Controls.Add(Zeichnung);
         pRechtsUntenInhalt.Controls.Add(label36);
         pRechtsUntenInhalt.Controls.Add(label28);
         pRechtsUntenInhalt.Controls.Add(label34);
         pRechtsUntenInhalt.Controls.Add(label33);
         pRechtsUntenInhalt.Controls.Add(label32);
         pRechtsUntenInhalt.Controls.Add(tAgPosition);
         pRechtsUntenInhalt.Controls.Add(tAgZeichnung);
         pRechtsUntenInhalt.Controls.Add(tAgText);
         pRechtsUntenInhalt.Controls.Add(tAgRuestzeit);
         pRechtsUntenInhalt.Controls.Add(cbAgArbeitsplatz);
         pRechtsUntenInhalt.Controls.Add(grProduktion);
         pRechtsUntenInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
         pRechtsUntenInhalt.Location = new System.Drawing.Point(0, 24);
         pRechtsUntenInhalt.Name = StringTable.GetString2517();
         pRechtsUntenInhalt.Size = new System.Drawing.Size(484, 394);
         pRechtsUntenInhalt.TabIndex = 152;
         //
         // dmsArbeitsgang
         //
         dmsArbeitsgang.BackColor = System.Drawing.Color.DarkGray;
         dmsArbeitsgang.Location = new System.Drawing.Point(220, 195);
         dmsArbeitsgang.Margin = new System.Windows.Forms.Padding(1);
         dmsArbeitsgang.Name = StringTable.GetString2518();
         dmsArbeitsgang.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
         dmsArbeitsgang.Size = new System.Drawing.Size(253, 189);
         dmsArbeitsgang.TabIndex = 151;
         dmsArbeitsgang.TabStop = false;
         //
         // pZeichnungSetNull
         //
         pZeichnungSetNull.BackColor = System.Drawing.Color.Gray;
         pZeichnungSetNull.Cursor = System.Windows.Forms.Cursors.Hand;
         pZeichnungSetNull.Image = global::Core.ImageResources.delgray12;
         pZeichnungSetNull.Location = new System.Drawing.Point(106, 67);
         pZeichnungSetNull.Name = StringTable.GetString2519();
         pZeichnungSetNull.Size = new System.Drawing.Size(15, 15);
         pZeichnungSetNull.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         pZeichnungSetNull.TabIndex = 150;
         pZeichnungSetNull.TabStop = false;
         pZeichnungSetNull.Click += ClearDrawingClick;
         //
         // label2
         //
         label2.BackColor = System.Drawing.Color.Gray;
         label2.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label2.ForeColor = System.Drawing.SystemColors.Control;
         label2.Location = new System.Drawing.Point(296, 46);
         label2.Name = StringTable.GetText260();
         label2.Size = new System.Drawing.Size(89, 19);
         label2.TabIndex = 147;
         label2.Text = StringTable.GetString2520();
         label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // tAgStueckzeit
         //
         tAgStueckzeit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgStueckzeit.ForeColor = System.Drawing.Color.Black;
         tAgStueckzeit.isRegDescription = StringTable.GetText5();
         tAgStueckzeit.Location = new System.Drawing.Point(384, 45);
         tAgStueckzeit.MaxLength = 50;
         tAgStueckzeit.Name = StringTable.GetString2521();
         tAgStueckzeit.SelectionOnEnter = false;
         tAgStueckzeit.Size = new System.Drawing.Size(89, 20);
         tAgStueckzeit.TabIndex = 42;
         tAgStueckzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         tAgStueckzeit.Value = null;
         tAgStueckzeit.ValueAllowNullValue = false;
         tAgStueckzeit.ValueAllowSpace = false;
         tAgStueckzeit.ValueAutoJahreswechsel = false;
         tAgStueckzeit.ValueCurrencyChar = '\0';
         tAgStueckzeit.ValueDescription = null;
         tAgStueckzeit.ValueMaxDate = new System.DateTime(((long)(0)));
         tAgStueckzeit.ValueMinDate = new System.DateTime(((long)(0)));
         tAgStueckzeit.ValuePlusMinus = false;
         tAgStueckzeit.ValueRegExKey = StringTable.GetText5();
         tAgStueckzeit.ValueStellenNachKomma = 2;
         tAgStueckzeit.ValueStellenVorKomma = 0;
         tAgStueckzeit.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
         tAgStueckzeit.WochenTag = System.DayOfWeek.Monday;
         //
         // tAgName
         //
         tAgName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgName.ForeColor = System.Drawing.Color.Black;
         tAgName.isRegDescription = StringTable.GetText5();
         tAgName.Location = new System.Drawing.Point(122, 7);
         tAgName.MaxLength = 250;
         tAgName.Name = StringTable.GetString2522();
         tAgName.SelectionOnEnter = false;
         tAgName.Size = new System.Drawing.Size(351, 20);
         tAgName.TabIndex = 30;
         tAgName.Value = null;
         tAgName.ValueAllowNullValue = false;
         tAgName.ValueAllowSpace = true;
         tAgName.ValueAutoJahreswechsel = false;
         tAgName.ValueCurrencyChar = '\0';
         tAgName.ValueDescription = null;
         tAgName.ValueMaxDate = new System.DateTime(((long)(0)));
         tAgName.ValueMinDate = new System.DateTime(((long)(0)));
         tAgName.ValuePlusMinus = false;
         tAgName.ValueRegExKey = StringTable.GetText5();
         tAgName.ValueStellenNachKomma = 0;
         tAgName.ValueStellenVorKomma = 0;
         tAgName.ValueTyp = ValidatedTextBox.ValueKind.None;
         tAgName.WochenTag = System.DayOfWeek.Monday;
         //
         // Zeichnung
         //
         Zeichnung.BackColor = System.Drawing.Color.Gray;
         Zeichnung.Cursor = System.Windows.Forms.Cursors.Hand;
         Zeichnung.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         Zeichnung.ForeColor = System.Drawing.Color.Gold;
         Zeichnung.Location = new System.Drawing.Point(13, 65);
         Zeichnung.Name = StringTable.GetString2523();
         Zeichnung.Size = new System.Drawing.Size(109, 18);
         Zeichnung.TabIndex = 138;
         Zeichnung.Text = StringTable.GetString2523();
         Zeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         Zeichnung.Click += DrawingLabelClick;
         //
         // label36
         //
         label36.BackColor = System.Drawing.Color.Gray;
         label36.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label36.ForeColor = System.Drawing.SystemColors.Control;
         label36.Location = new System.Drawing.Point(296, 24);
         label36.Name = StringTable.GetString1696();
         label36.Size = new System.Drawing.Size(89, 21);
         label36.TabIndex = 135;
         label36.Text = StringTable.GetString2524();
         label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // label28
         //
         label28.BackColor = System.Drawing.Color.Gray;
         label28.Cursor = System.Windows.Forms.Cursors.Hand;
         label28.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label28.ForeColor = System.Drawing.Color.Gold;
         label28.Location = new System.Drawing.Point(13, 27);
         label28.Name = StringTable.GetString1676();
         label28.Size = new System.Drawing.Size(109, 18);
         label28.TabIndex = 134;
         label28.Text = StringTable.GetText380();
         label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         label28.Click += WorkplaceLabelClick;
         //
         // label34
         //
         label34.BackColor = System.Drawing.Color.Gray;
         label34.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label34.ForeColor = System.Drawing.SystemColors.Control;
         label34.Location = new System.Drawing.Point(13, 46);
         label34.Name = StringTable.GetString1628();
         label34.Size = new System.Drawing.Size(109, 18);
         label34.TabIndex = 129;
         label34.Text = StringTable.GetText50();
         label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // label33
         //
         label33.BackColor = System.Drawing.Color.Gray;
         label33.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label33.ForeColor = System.Drawing.SystemColors.Control;
         label33.Location = new System.Drawing.Point(13, 7);
         label33.Name = StringTable.GetString1670();
         label33.Size = new System.Drawing.Size(109, 19);
         label33.TabIndex = 128;
         label33.Text = StringTable.GetText169();
         label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // label32
         //
         label32.BackColor = System.Drawing.Color.Gray;
         label32.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label32.ForeColor = System.Drawing.SystemColors.Control;
         label32.Location = new System.Drawing.Point(13, 84);
         label32.Name = StringTable.GetString1714();
         label32.Size = new System.Drawing.Size(109, 19);
         label32.TabIndex = 127;
         label32.Text = StringTable.GetText7();
         label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // tAgPosition
         //
         tAgPosition.BackColor = System.Drawing.SystemColors.Window;
         tAgPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgPosition.ForeColor = System.Drawing.Color.Black;
         tAgPosition.isRegDescription = StringTable.GetText5();
         tAgPosition.Location = new System.Drawing.Point(122, 45);
         tAgPosition.MaxLength = 30;
         tAgPosition.Name = StringTable.GetString2525();
         tAgPosition.SelectionOnEnter = false;
         tAgPosition.Size = new System.Drawing.Size(174, 20);
         tAgPosition.TabIndex = 37;
         tAgPosition.Value = null;
         tAgPosition.ValueAllowNullValue = false;
         tAgPosition.ValueAllowSpace = true;
         tAgPosition.ValueAutoJahreswechsel = false;
         tAgPosition.ValueCurrencyChar = '€';
         tAgPosition.ValueDescription = null;
         tAgPosition.ValueMaxDate = new System.DateTime(((long)(0)));
         tAgPosition.ValueMinDate = new System.DateTime(((long)(0)));
         tAgPosition.ValuePlusMinus = false;
         tAgPosition.ValueRegExKey = StringTable.GetText5();
         tAgPosition.ValueStellenNachKomma = 0;
         tAgPosition.ValueStellenVorKomma = 0;
         tAgPosition.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
         tAgPosition.WochenTag = System.DayOfWeek.Monday;
         //
         // tAgZeichnung
         //
         tAgZeichnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgZeichnung.ForeColor = System.Drawing.Color.Black;
         tAgZeichnung.isRegDescription = StringTable.GetText5();
         tAgZeichnung.Location = new System.Drawing.Point(122, 64);
         tAgZeichnung.Name = StringTable.GetString2526();
         tAgZeichnung.SelectionOnEnter = false;
         tAgZeichnung.Size = new System.Drawing.Size(351, 20);
         tAgZeichnung.TabIndex = 45;
         tAgZeichnung.Value = null;
         tAgZeichnung.ValueAllowNullValue = false;
         tAgZeichnung.ValueAllowSpace = true;
         tAgZeichnung.ValueAutoJahreswechsel = false;
         tAgZeichnung.ValueCurrencyChar = '€';
         tAgZeichnung.ValueDescription = null;
         tAgZeichnung.ValueMaxDate = new System.DateTime(((long)(0)));
         tAgZeichnung.ValueMinDate = new System.DateTime(((long)(0)));
         tAgZeichnung.ValuePlusMinus = false;
         tAgZeichnung.ValueRegExKey = StringTable.GetText5();
         tAgZeichnung.ValueStellenNachKomma = 0;
         tAgZeichnung.ValueStellenVorKomma = 0;
         tAgZeichnung.ValueTyp = ValidatedTextBox.ValueKind.None;
         tAgZeichnung.WochenTag = System.DayOfWeek.Monday;
         tAgZeichnung.ChangeValue += DrawingValueChanged;
         //
         // tAgText
         //
         tAgText.BackgroundColorOnEnter = true;
         tAgText.BorderColor = System.Drawing.Color.Black;
         tAgText.BorderSize = 1;
         tAgText.BorderStyle = System.Windows.Forms.BorderStyle.None;
         tAgText.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgText.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText6(), 9F);
         tAgText.ForeColor = System.Drawing.Color.Black;
         tAgText.Location = new System.Drawing.Point(122, 82);
         tAgText.Name = StringTable.GetString2527();
         tAgText.Size = new System.Drawing.Size(351, 92);
         tAgText.TabIndex = 50;
         tAgText.Text = StringTable.GetText5();
         tAgText.UseRTF = true;
         //
         // tAgRuestzeit
         //
         tAgRuestzeit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgRuestzeit.ForeColor = System.Drawing.Color.Black;
         tAgRuestzeit.isRegDescription = StringTable.GetText5();
         tAgRuestzeit.Location = new System.Drawing.Point(384, 26);
         tAgRuestzeit.MaxLength = 50;
         tAgRuestzeit.Name = StringTable.GetString2528();
         tAgRuestzeit.SelectionOnEnter = false;
         tAgRuestzeit.Size = new System.Drawing.Size(89, 20);
         tAgRuestzeit.TabIndex = 40;
         tAgRuestzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         tAgRuestzeit.Value = null;
         tAgRuestzeit.ValueAllowNullValue = false;
         tAgRuestzeit.ValueAllowSpace = false;
         tAgRuestzeit.ValueAutoJahreswechsel = false;
         tAgRuestzeit.ValueCurrencyChar = '\0';
         tAgRuestzeit.ValueDescription = null;
         tAgRuestzeit.ValueMaxDate = new System.DateTime(((long)(0)));
         tAgRuestzeit.ValueMinDate = new System.DateTime(((long)(0)));
         tAgRuestzeit.ValuePlusMinus = false;
         tAgRuestzeit.ValueRegExKey = StringTable.GetText5();
         tAgRuestzeit.ValueStellenNachKomma = 2;
         tAgRuestzeit.ValueStellenVorKomma = 0;
         tAgRuestzeit.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
         tAgRuestzeit.WochenTag = System.DayOfWeek.Monday;
         //
         // cbAgArbeitsplatz
         //
         cbAgArbeitsplatz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         cbAgArbeitsplatz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
         cbAgArbeitsplatz.BorderColor = System.Drawing.Color.DimGray;
         cbAgArbeitsplatz.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
         cbAgArbeitsplatz.DisplayMember = StringTable.CachedString994();
         cbAgArbeitsplatz.FlatStyle = System.Windows.Forms.FlatStyle.System;
         cbAgArbeitsplatz.FormattingEnabled = true;
         cbAgArbeitsplatz.Location = new System.Drawing.Point(122, 25);
         cbAgArbeitsplatz.Name = StringTable.GetString2529();
         cbAgArbeitsplatz.Size = new System.Drawing.Size(174, 21);
         cbAgArbeitsplatz.TabIndex = 35;
         cbAgArbeitsplatz.ValueMember = StringTable.CachedString994();
         //
         // grProduktion
         //
         grProduktion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         grProduktion.Controls.Add(tProdTerminEnde);
         grProduktion.Controls.Add(tProdTerminstart);
         grProduktion.Controls.Add(label31);
         grProduktion.Controls.Add(label1);
         grProduktion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         grProduktion.Location = new System.Drawing.Point(11, 189);
         grProduktion.Name = StringTable.GetString2530();
         grProduktion.Size = new System.Drawing.Size(194, 193);
         grProduktion.TabIndex = 148;
         grProduktion.TabStop = false;
         grProduktion.Text = StringTable.GetString2531();
         //
         // tProdTerminEnde
         //
         tProdTerminEnde.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tProdTerminEnde.ForeColor = System.Drawing.Color.Black;
         tProdTerminEnde.isRegDescription = StringTable.GetText5();
         tProdTerminEnde.Location = new System.Drawing.Point(90, 40);
         tProdTerminEnde.MaxLength = 50;
         tProdTerminEnde.Name = StringTable.GetString2532();
         tProdTerminEnde.SelectionOnEnter = false;
         tProdTerminEnde.Size = new System.Drawing.Size(95, 20);
         tProdTerminEnde.TabIndex = 62;
         tProdTerminEnde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         tProdTerminEnde.Value = null;
         tProdTerminEnde.ValueAllowNullValue = false;
         tProdTerminEnde.ValueAllowSpace = true;
         tProdTerminEnde.ValueAutoJahreswechsel = false;
         tProdTerminEnde.ValueCurrencyChar = '€';
         tProdTerminEnde.ValueDescription = null;
         tProdTerminEnde.ValueMaxDate = new System.DateTime(((long)(0)));
         tProdTerminEnde.ValueMinDate = new System.DateTime(((long)(0)));
         tProdTerminEnde.ValuePlusMinus = false;
         tProdTerminEnde.ValueRegExKey = StringTable.GetText5();
         tProdTerminEnde.ValueStellenNachKomma = 0;
         tProdTerminEnde.ValueStellenVorKomma = 0;
         tProdTerminEnde.ValueTyp = ValidatedTextBox.ValueKind.Date;
         tProdTerminEnde.WochenTag = System.DayOfWeek.Monday;
         //
         // tProdTerminstart
         //
         tProdTerminstart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tProdTerminstart.ForeColor = System.Drawing.Color.Black;
         tProdTerminstart.isRegDescription = StringTable.GetText5();
         tProdTerminstart.Location = new System.Drawing.Point(90, 21);
         tProdTerminstart.MaxLength = 50;
         tProdTerminstart.Name = StringTable.GetString2533();
         tProdTerminstart.SelectionOnEnter = false;
         tProdTerminstart.Size = new System.Drawing.Size(95, 20);
         tProdTerminstart.TabIndex = 60;
         tProdTerminstart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         tProdTerminstart.Value = null;
         tProdTerminstart.ValueAllowNullValue = false;
         tProdTerminstart.ValueAllowSpace = true;
         tProdTerminstart.ValueAutoJahreswechsel = false;
         tProdTerminstart.ValueCurrencyChar = '€';
         tProdTerminstart.ValueDescription = null;
         tProdTerminstart.ValueMaxDate = new System.DateTime(((long)(0)));
         tProdTerminstart.ValueMinDate = new System.DateTime(((long)(0)));
         tProdTerminstart.ValuePlusMinus = false;
         tProdTerminstart.ValueRegExKey = StringTable.GetText5();
         tProdTerminstart.ValueStellenNachKomma = 0;
         tProdTerminstart.ValueStellenVorKomma = 0;
         tProdTerminstart.ValueTyp = ValidatedTextBox.ValueKind.Date;
         tProdTerminstart.WochenTag = System.DayOfWeek.Monday;
         //
         // label31
         //
         label31.BackColor = System.Drawing.Color.Gray;
         label31.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label31.ForeColor = System.Drawing.SystemColors.Control;
         label31.Location = new System.Drawing.Point(11, 21);
         label31.Name = StringTable.GetString1672();
         label31.Size = new System.Drawing.Size(80, 19);
         label31.TabIndex = 131;
         label31.Text = StringTable.GetString2494();
         label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // label1
         //
         label1.BackColor = System.Drawing.Color.Gray;
         label1.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label1.ForeColor = System.Drawing.SystemColors.Control;
         label1.Location = new System.Drawing.Point(11, 41);
         label1.Name = StringTable.GetText73();
         label1.Size = new System.Drawing.Size(80, 19);
         label1.TabIndex = 131;
         label1.Text = StringTable.GetString2495();
         label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // menuGang
         //
         menuGang.ItemMouseHover = false;
         menuGang.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bAgNeu });
         menuGang.Linie_Color = System.Drawing.Color.White;
         menuGang.LinieFuss_PosY = -2;
         menuGang.LinieFuss_Visible = false;
         menuGang.LinieKopf_PosY = 0;
         menuGang.LinieKopf_Visible = false;
         menuGang.Location = new System.Drawing.Point(0, 0);
         menuGang.Name = StringTable.GetString2534();
         menuGang.Size = new System.Drawing.Size(484, 24);
         menuGang.TabIndex = 149;
         menuGang.Text = StringTable.GetString2535();
         //
         // bAgNeu
         //
         bAgNeu.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         bAgNeu.ForeColor = System.Drawing.Color.White;
         bAgNeu.Image = global::Core.ImageResources.add18;
         bAgNeu.Name = StringTable.GetString2536();
         bAgNeu.Size = new System.Drawing.Size(140, 20);
         bAgNeu.Text = StringTable.GetString2537();
         bAgNeu.Click += NewStepClick;
         //
         // tabStueckliste
         //
         tabStueckliste.BackColor = System.Drawing.Color.Silver;
         tabStueckliste.Controls.Add(dgvStuecke);
         tabStueckliste.Controls.Add(panel1);
         tabStueckliste.Location = new System.Drawing.Point(4, 23);
         tabStueckliste.Name = StringTable.GetString2538();
         tabStueckliste.Size = new System.Drawing.Size(905, 418);
         tabStueckliste.TabIndex = 1;
         tabStueckliste.Text = StringTable.GetString2539();
         //
         // dgvStuecke
         //
         dgvStuecke.AllowUserToAddRows = false;
         dgvStuecke.AllowUserToDeleteRows = false;
         dgvStuecke.AllowUserToOrderColumns = true;
         dgvStuecke.AlternatingRowsDefaultCellStyle = null;
         dgvStuecke.BackgroundColor = System.Drawing.Color.Silver;
         dgvStuecke.BorderStyle = System.Windows.Forms.BorderStyle.None;
         dgvStuecke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dgvStuecke.DefaultCellStyle = null;
         dgvStuecke.Dock = System.Windows.Forms.DockStyle.Fill;
         dgvStuecke.Location = new System.Drawing.Point(0, 0);
         dgvStuecke.MultiSelect = false;
         dgvStuecke.Name = StringTable.GetString2540();
         dgvStuecke.ReadOnly = true;
         dgvStuecke.RowHeadersVisible = false;
         dgvStuecke.RowsDefaultCellStyle = null;
         dgvStuecke.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
         dgvStuecke.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
         dgvStuecke.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
         dgvStuecke.SaveUserNr = 0;
         dgvStuecke.SaveVersion = null;
         dgvStuecke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         dgvStuecke.Size = new System.Drawing.Size(473, 418);
         dgvStuecke.TabIndex = 132;
         dgvStuecke.TabStop = false;
         dgvStuecke.Tag = StringTable.GetText5();
         //
         // panel1
         //
         panel1.Controls.Add(panel3);
         panel1.Controls.Add(menuSTRIP1);
         panel1.Dock = System.Windows.Forms.DockStyle.Right;
         panel1.Location = new System.Drawing.Point(473, 0);
         panel1.Name = StringTable.GetText63();
         panel1.Size = new System.Drawing.Size(432, 418);
         panel1.TabIndex = 150;
         //
         // panel3
         //
         panel3.Controls.Add(label5);
         panel3.Controls.Add(tAgStueckPos);
         panel3.Controls.Add(cbAbbuchenMitGang);
         panel3.Controls.Add(label4);
         panel3.Controls.Add(label6);
         panel3.Controls.Add(lArtikelNr);
         panel3.Controls.Add(tAgStueckMenge);
         panel3.Controls.Add(cbAgStueckArtikelNr);
         panel3.Dock = System.Windows.Forms.DockStyle.Fill;
         panel3.Location = new System.Drawing.Point(0, 24);
         panel3.Name = StringTable.GetText219();
         panel3.Size = new System.Drawing.Size(432, 394);
         panel3.TabIndex = 152;
         //
         // label5
         //
         label5.BackColor = System.Drawing.Color.Gray;
         label5.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label5.ForeColor = System.Drawing.SystemColors.Control;
         label5.Location = new System.Drawing.Point(251, 33);
         label5.Name = StringTable.GetText69();
         label5.Size = new System.Drawing.Size(125, 20);
         label5.TabIndex = 136;
         label5.Text = StringTable.GetString2541();
         label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // tAgStueckPos
         //
         tAgStueckPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgStueckPos.ForeColor = System.Drawing.Color.Black;
         tAgStueckPos.isRegDescription = StringTable.GetText5();
         tAgStueckPos.Location = new System.Drawing.Point(373, 33);
         tAgStueckPos.MaxLength = 50;
         tAgStueckPos.Name = StringTable.GetString2542();
         tAgStueckPos.ReadOnly = true;
         tAgStueckPos.SelectionOnEnter = false;
         tAgStueckPos.Size = new System.Drawing.Size(44, 20);
         tAgStueckPos.TabIndex = 138;
         tAgStueckPos.TabStop = false;
         tAgStueckPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         tAgStueckPos.Value = null;
         tAgStueckPos.ValueAllowNullValue = false;
         tAgStueckPos.ValueAllowSpace = false;
         tAgStueckPos.ValueAutoJahreswechsel = false;
         tAgStueckPos.ValueCurrencyChar = '\0';
         tAgStueckPos.ValueDescription = null;
         tAgStueckPos.ValueMaxDate = new System.DateTime(((long)(0)));
         tAgStueckPos.ValueMinDate = new System.DateTime(((long)(0)));
         tAgStueckPos.ValuePlusMinus = false;
         tAgStueckPos.ValueRegExKey = StringTable.GetText5();
         tAgStueckPos.ValueStellenNachKomma = 2;
         tAgStueckPos.ValueStellenVorKomma = 0;
         tAgStueckPos.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
         tAgStueckPos.WochenTag = System.DayOfWeek.Monday;
         //
         // cbAbbuchenMitGang
         //
         cbAbbuchenMitGang.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         cbAbbuchenMitGang.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
         cbAbbuchenMitGang.BorderColor = System.Drawing.Color.DimGray;
         cbAbbuchenMitGang.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
         cbAbbuchenMitGang.DisplayMember = StringTable.CachedString994();
         cbAbbuchenMitGang.FlatStyle = System.Windows.Forms.FlatStyle.System;
         cbAbbuchenMitGang.FormattingEnabled = true;
         cbAbbuchenMitGang.ItemHeight = 13;
         cbAbbuchenMitGang.Location = new System.Drawing.Point(173, 52);
         cbAbbuchenMitGang.Name = StringTable.GetString2543();
         cbAbbuchenMitGang.Size = new System.Drawing.Size(244, 21);
         cbAbbuchenMitGang.TabIndex = 137;
         cbAbbuchenMitGang.ValueMember = StringTable.CachedString994();
         //
         // label4
         //
         label4.BackColor = System.Drawing.Color.Gray;
         label4.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label4.ForeColor = System.Drawing.SystemColors.Control;
         label4.Location = new System.Drawing.Point(13, 53);
         label4.Name = StringTable.StringAt781();
         label4.Size = new System.Drawing.Size(160, 20);
         label4.TabIndex = 136;
         label4.Text = StringTable.GetString2544();
         label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // label6
         //
         label6.BackColor = System.Drawing.Color.Gray;
         label6.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         label6.ForeColor = System.Drawing.SystemColors.Control;
         label6.Location = new System.Drawing.Point(13, 34);
         label6.Name = StringTable.GetText67();
         label6.Size = new System.Drawing.Size(160, 18);
         label6.TabIndex = 135;
         label6.Text = StringTable.GetString2545();
         label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // lArtikelNr
         //
         lArtikelNr.BackColor = System.Drawing.Color.Gray;
         lArtikelNr.Cursor = System.Windows.Forms.Cursors.Hand;
         lArtikelNr.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         lArtikelNr.ForeColor = System.Drawing.Color.Gold;
         lArtikelNr.Location = new System.Drawing.Point(13, 14);
         lArtikelNr.Name = StringTable.GetString2546();
         lArtikelNr.Size = new System.Drawing.Size(160, 19);
         lArtikelNr.TabIndex = 134;
         lArtikelNr.Text = StringTable.GetString2547();
         lArtikelNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // tAgStueckMenge
         //
         tAgStueckMenge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         tAgStueckMenge.ForeColor = System.Drawing.Color.Black;
         tAgStueckMenge.isRegDescription = StringTable.GetText5();
         tAgStueckMenge.Location = new System.Drawing.Point(173, 33);
         tAgStueckMenge.MaxLength = 50;
         tAgStueckMenge.Name = StringTable.GetString2548();
         tAgStueckMenge.SelectionOnEnter = false;
         tAgStueckMenge.Size = new System.Drawing.Size(79, 20);
         tAgStueckMenge.TabIndex = 15;
         tAgStueckMenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         tAgStueckMenge.Value = null;
         tAgStueckMenge.ValueAllowNullValue = false;
         tAgStueckMenge.ValueAllowSpace = false;
         tAgStueckMenge.ValueAutoJahreswechsel = false;
         tAgStueckMenge.ValueCurrencyChar = '\0';
         tAgStueckMenge.ValueDescription = null;
         tAgStueckMenge.ValueMaxDate = new System.DateTime(((long)(0)));
         tAgStueckMenge.ValueMinDate = new System.DateTime(((long)(0)));
         tAgStueckMenge.ValuePlusMinus = false;
         tAgStueckMenge.ValueRegExKey = StringTable.GetText5();
         tAgStueckMenge.ValueStellenNachKomma = 2;
         tAgStueckMenge.ValueStellenVorKomma = 0;
         tAgStueckMenge.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
         tAgStueckMenge.WochenTag = System.DayOfWeek.Monday;
         //
         // cbAgStueckArtikelNr
         //
         cbAgStueckArtikelNr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         cbAgStueckArtikelNr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
         cbAgStueckArtikelNr.BorderColor = System.Drawing.Color.DimGray;
         cbAgStueckArtikelNr.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
         cbAgStueckArtikelNr.DisplayMember = StringTable.CachedString994();
         cbAgStueckArtikelNr.FlatStyle = System.Windows.Forms.FlatStyle.System;
         cbAgStueckArtikelNr.FormattingEnabled = true;
         cbAgStueckArtikelNr.Location = new System.Drawing.Point(173, 14);
         cbAgStueckArtikelNr.Name = StringTable.GetString2549();
         cbAgStueckArtikelNr.Size = new System.Drawing.Size(244, 21);
         cbAgStueckArtikelNr.TabIndex = 10;
         cbAgStueckArtikelNr.ValueMember = StringTable.CachedString994();
         //
         // menuSTRIP1
         //
         menuSTRIP1.ItemMouseHover = false;
         menuSTRIP1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1 });
         menuSTRIP1.Linie_Color = System.Drawing.Color.White;
         menuSTRIP1.LinieFuss_PosY = -2;
         menuSTRIP1.LinieFuss_Visible = false;
         menuSTRIP1.LinieKopf_PosY = 0;
         menuSTRIP1.LinieKopf_Visible = false;
         menuSTRIP1.Location = new System.Drawing.Point(0, 0);
         menuSTRIP1.Name = StringTable.StringAt848();
         menuSTRIP1.Size = new System.Drawing.Size(432, 24);
         menuSTRIP1.TabIndex = 149;
         menuSTRIP1.Text = StringTable.GetString2535();
         //
         // toolStripMenuItem1
         //
         toolStripMenuItem1.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
         toolStripMenuItem1.Image = global::Core.ImageResources.add18;
         toolStripMenuItem1.Name = StringTable.CachedString2057();
         toolStripMenuItem1.Size = new System.Drawing.Size(138, 20);
         toolStripMenuItem1.Text = StringTable.GetString2550();
         //
         // ucAP
         //
         ucAP.BackColor = System.Drawing.Color.Silver;
         ucAP.Dock = System.Windows.Forms.DockStyle.Top;
         ucAP.Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         ucAP.Location = new System.Drawing.Point(0, 0);
         ucAP.Name = StringTable.GetString2551();
         ucAP.Size = new System.Drawing.Size(913, 140);
         ucAP.TabIndex = 145;
         ucAP.ArbeitsplanEvent += PlanChanged;
         //
         // ucBackGround
         //
         AutoScaleDimensions = new System.Drawing.SizeF((float)(7F), (float)(15F));
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         Controls.Add(pUnten);
         Controls.Add(ucAP);
         Font = new System.Drawing.Font(StringTable.GetText6(), (float)(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
         Name = StringTable.GetString2552();
         Size = new System.Drawing.Size(913, 585);
         pUnten.ResumeLayout(false);
         tabGang.ResumeLayout(false);
         tabArbeitsgang.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(dgvGang)).EndInit();
         panel2.ResumeLayout(false);
         panel2.PerformLayout();
         pRechtsUntenInhalt.ResumeLayout(false);
         pRechtsUntenInhalt.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(pZeichnungSetNull)).EndInit();
         grProduktion.ResumeLayout(false);
         grProduktion.PerformLayout();
         menuGang.ResumeLayout(false);
         menuGang.PerformLayout();
         tabStueckliste.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(dgvStuecke)).EndInit();
         panel1.ResumeLayout(false);
         panel1.PerformLayout();
         panel3.ResumeLayout(false);
         panel3.PerformLayout();
         menuSTRIP1.ResumeLayout(false);
         menuSTRIP1.PerformLayout();
         ResumeLayout(false);
      }

      /// <summary>
      /// Every control field is created by InitializeComponent and stays null until Load runs.
      /// </summary>
      ValidatedTextBox tAgName;
      System.Windows.Forms.Label Zeichnung;
      System.Windows.Forms.Label label36;
      System.Windows.Forms.Label label28;
      System.Windows.Forms.Label label34;
      System.Windows.Forms.Label label31;
      System.Windows.Forms.Label label33;
      System.Windows.Forms.Label label32;
      ValidatedTextBox tAgPosition;
      ValidatedTextBox tAgZeichnung;
      RichTextField tAgText;
      ValidatedTextBox tProdTerminstart;
      ValidatedTextBox tAgRuestzeit;
      ComboBoxEx cbAgArbeitsplatz;
      ValidatedTextBox tAgStueckzeit;
      System.Windows.Forms.Label label2;
      System.Windows.Forms.GroupBox grProduktion;
      ValidatedTextBox tProdTerminEnde;
      System.Windows.Forms.Label label1;
      GridView dgvGang;
      System.Windows.Forms.Panel pUnten;
      System.Windows.Forms.Panel panel2;
      ActionMenu menuGang;
      System.Windows.Forms.ToolStripMenuItem bAgNeu;
      System.Windows.Forms.PictureBox pZeichnungSetNull;
      System.Windows.Forms.Panel dmsArbeitsgang;
      System.Windows.Forms.Panel pRechtsUntenInhalt;
      DocumentTabControl tabGang;
      System.Windows.Forms.TabPage tabArbeitsgang;
      System.Windows.Forms.TabPage tabStueckliste;
      GridView dgvStuecke;
      System.Windows.Forms.Panel panel1;
      System.Windows.Forms.Panel panel3;
      ValidatedTextBox tAgStueckPos;
      ComboBoxEx cbAbbuchenMitGang;
      System.Windows.Forms.Label label5;
      System.Windows.Forms.Label label4;
      System.Windows.Forms.Label label6;
      System.Windows.Forms.Label lArtikelNr;
      ValidatedTextBox tAgStueckMenge;
      ComboBoxEx cbAgStueckArtikelNr;
      ActionMenu menuSTRIP1;
      System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
      ArticleWorkPlanControl ucAP;

      /// <summary>
      ///     Erforderliche Designervariable.
      /// </summary>
      System.ComponentModel.IContainer components = null;
   }
}
