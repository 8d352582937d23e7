/*
 * Lets the user pick and edit drawings and their revisions. The left grid shows
 * DataAccess.BSDistinct, with one row per drawing. The right grid shows DataAccess.BSAll, the
 * revisions. The detail controls are bound to the columns of DataAccess.TableAll, so edits go
 * straight into the current revision row. Adding a drawing first inserts a row into TableDistinct
 * and then reuses the revision-add handler to create its first revision. Pressing OK stores the
 * current revision's id in CurrentId for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using App;
using App.Core;
using App.Entities;
using App.Resources;
using Components;
using Data;
using Grids;

namespace AddressEditor
{
    public class DrawingForm : AppFormBase
    {
        /// <summary>
        /// Holds the id of the revision that was current when OK was pressed, and stays 0 until
        /// then.
        /// </summary>
        public int CurrentId = 0;
        /// <summary>
        /// A non-empty filter is applied to the drawing list before the form is shown, in the same
        /// way as typing into tFilter.
        /// </summary>
        public DrawingForm(string filter = "")
        {
            InitializeComponent();
            // Skipping the rest in the designer avoids touching DataAccess and Setting at design
            // time.
            if (this.DesignMode) return;
            rtfText.FontDefaultStyle = rtfText.Font = Setting.DefaultRtfFont;
            Bounds = FormHelper.AttachDragging(pKopf);
            // Both grids share the binding sources held by DataAccess, so moving in BSDistinct or
            // BSAll moves the grids as well.
            DGVZeichnung.BindDataSource(StringTable.av(), DataAccess.BSDistinct, false);
            dgvZeichnungVersionen.BindDataSource(StringTable.av(), DataAccess.BSAll, false);
            InitBindings();
            // Revisions cannot be edited until at least one drawing exists; a new drawing enables them.
            pUnten.Enabled = DataAccess.TableDistinct.Rows.Count > 0;

            if (filter != "")
            {
                DataAccess.BSDistinct.Filter = String.Format(StringTable.amR(), filter);
                DataAccess.BSDistinct.MoveFirst();
                // EndEdit commits any pending edit on the row that MoveFirst just made current.
                DataAccess.BSDistinct.EndEdit();
            }
        }
        #region //--------- Form-Functions/Event's ----------
        /// <summary>
        /// Saves the form layout whenever the form closes, whether through OK, Escape or the window
        /// itself.
        /// </summary>
        private void dragNDrop_init(object sender, FormClosingEventArgs e)
        {
            FormHelper.SaveFormLayout(this);
        }
        /// <summary>
        /// Stamps the row's "bd" column with the current user number when one of the five editable
        /// columns changes. The value is only written when it differs, so a row already stamped for
        /// this user is left untouched.
        /// </summary>
        private void TableAll_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case "name":
                case "bez":
                case "zindex":
                case "gueltig_ab":
                case "aktiv":
                    if (DataExtensions.ConvertOrDefault(e.Row["bd"], 0) != AppSettings.UserNr) e.Row["bd"] = AppSettings.UserNr;
                    break;
            }
        }

        #endregion

        #region //---------- Funktions/Prozeduren - Deklarationen ---------------------
        /// <summary>
        /// OnPropertyChanged pushes each change in a control into the bound TableAll column at
        /// once, not when focus leaves the control. dmsZeichnung is bound to the revision's "id"
        /// value.
        /// </summary>
        private void InitBindings()
        {
            DataAccess.DSGlobal.BindControls(DataAccess.TableAll.TableName, new CustomDataSet.BindingInfo[] {
                new CustomDataSet.BindingInfo(tZName, "name", BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new CustomDataSet.BindingInfo(tgueltig, "gueltig_ab", BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new CustomDataSet.BindingInfo(tZIndex, "zindex", BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new CustomDataSet.BindingInfo(rtfText, "bez", BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new CustomDataSet.BindingInfo(dmsZeichnung, "id", BindingTarget.Value, DataSourceUpdateMode.OnPropertyChanged, true, "", null),
                new CustomDataSet.BindingInfo(chkAktiv, "aktiv", BindingTarget.Checked, DataSourceUpdateMode.OnPropertyChanged, true, "", null)
                });

        }
        /// <summary>
        /// HitTest yields -1 when the click lands outside a row, so CurrentRowIndex can become -1.
        /// </summary>
        private void dgvVertragListe_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hittest = (sender as CustomDataGridView).HitTest(e.X, e.Y);
            (sender as CustomDataGridView).CurrentRowIndex = hittest.RowIndex;
        }
        /// <summary>
        /// Selects only the clicked row and makes it current. A double click then confirms it as if
        /// OK had been pressed.
        /// </summary>
        private void dgvVertragListe_MouseClick(object sender, MouseEventArgs e)
        {
            CustomDataGridView cn = sender as CustomDataGridView;
            cn.ClearSelection();
            DataGridView.HitTestInfo hittest = cn.HitTest(e.X, e.Y);
            cn.CurrentRowIndex = hittest.RowIndex;
            if (cn.CurrentRowIndex > -1)
            {
                cn.Rows[cn.CurrentRowIndex].Selected = true;
            }
            if (e.Clicks == 2) bOK.PerformClick();
        }

        /// <summary>
        /// Returning true marks F2 and Escape as handled. Escape goes through bESC, so it asks the
        /// same confirmation question before closing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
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
        /// Needs a current drawing row. The new revision copies that row's name and appends "a" to
        /// its index, so index "B" becomes "Ba" and an empty index becomes "a". It is dated today
        /// as a short date string and stamped with the user number.
        /// </summary>
        private void indexNeuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = DataAccess.CurrentRowDistinct.Row;
            DataRow r = DataAccess.TableAll.NewRow();
            r["name"] = dr["name"];
            r["zindex"] = dr["zindex"].ToString() + "a";
            r["gueltig_ab"] = DateTime.Now.ToShortDateString();
            r["bd"] = AppSettings.UserNr;
            DataAccess.TableAll.Rows.Add(r);
            // The new revision becomes the current row, so the name field below is bound to it.
            DataAccess.BSAll.MoveLast();
            DataAccess.ResetAllTable();
            tZName.Select();
        }

        /// <summary>
        /// The new drawing gets the current UTC time as its name and an empty index. The call to
        /// indexNeuToolStripMenuItem_Click then copies that name into a first revision with index
        /// "a".
        /// </summary>
        private void miNeueZeichnung_Click(object sender, EventArgs e)
        {
            DataRow r = DataAccess.TableDistinct.NewRow();
            r["name"] = DateTime.Now.ToUniversalTime();
            r["zindex"] = "";
            r["gueltig_ab"] = DateTime.Now.ToShortDateString();
            r["aktiv"] = true;
            DataAccess.TableDistinct.Rows.Add(r);
            DataAccess.BSDistinct.MoveLast();
            // The revision panel is enabled here because the constructor disables it when no
            // drawing existed.
            pUnten.Enabled = true;
            indexNeuToolStripMenuItem_Click(sender, e);
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // CurrentId stays 0 when there is no current revision or it has no id.
            CurrentId = DataExtensions.ConvertOrDefault(DataAccess.CurrentRowAll?["id"], 0);
            DataAccess.ResetAllTable();
        }

        private void tFilter_TextChanged(object sender, EventArgs e)
        {
            // Doubling each single quote keeps a typed name such as O'Neil from ending the string
            // literal inside the filter expression.
            DataAccess.BSDistinct.Filter = String.Format(StringTable.amR(), tFilter.Text.Replace("'", "''"));
            DataAccess.BSDistinct.MoveFirst();
            DataAccess.BSDistinct.EndEdit();
        }

        private void bESC_Click(object sender, EventArgs e)
        {
            // Only OK closes the form, and Cancel leaves it open. This path does not save anything
            // itself.
            if (DialogResult.OK
                == MessageDialog.Show("Es werden keine Daten gespeichert!" + Environment.NewLine
                                    + "Wirklich verlassen?",
                                    "Formular verlassen!", MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun)) 
            {
               Close(); return;
            }
            return;
        }

        /// <summary>
        /// Toggles the "aktiv" flag of the current revision. Activating one first clears "aktiv" on
        /// every TableAll row with the same name. For example, if revision "a" of drawing X is
        /// active and "aa" is clicked, "a" becomes inactive and "aa" active. Deactivating touches
        /// only the current row.
        /// </summary>
        private void lAktiv_Click(object sender, EventArgs e)
        {
            DataRowView drv = DataAccess.CurrentRowAll;
            if (drv == null) return;
            bool active = DataExtensions.ConvertOrDefault(drv["aktiv"], false);
            string name = drv["name"].ToString();
            if (active)
            {
                drv["aktiv"] = false;
            }
            else
            {
                DataExtensions.SetColumnValue(DataAccess.TableAll.Select(@"name = '" + name.Replace("'", "''") + "'"), "aktiv", false);
                drv["aktiv"] = true;
            }
        }
        /// <summary>
        /// Hides the revision detail panel when no revision row is selected. Otherwise the label's
        /// text and colour follow the "aktiv" value of BSAll.Current.
        /// </summary>
        private void UpdateActiveLabel()
        {
            if (dgvZeichnungVersionen.SelectedRows.Count > 0)
            {
                pRechtsunten.Visible = true;
                if (DataExtensions.ConvertOrDefault(((DataRowView)DataAccess.BSAll.Current)["aktiv"], false))
                {
                    lAktiv.Text = "Version ist Aktiv";
                    lAktiv.BackColor = Color.Gray;
                }
                else
                {
                    lAktiv.Text = "klicken, um Version zu Aktiv";
                    lAktiv.BackColor = Color.DarkRed;
                }
            }else
                pRechtsunten.Visible = false;

        }
        private void dgvZeichnungVersionen_CellClick(object sender,DataGridViewCellEventArgs e)
        {
            UpdateActiveLabel();
        }
        //Versionsexemplar lösch knopf
        private void dgvZeichnungVersionen_DeleteColumnClick(object sender,DataGridViewCellMouseEventArgs e)
        {
            // Reads the id and name from the clicked row. If the lookup query built from this id
            // returns any row, a message is shown and nothing is removed.
            int idVers = DataExtensions.ConvertOrDefault(dgvZeichnungVersionen.Rows[e.RowIndex].Cells["id"].Value, 0);
            int idno = DataExtensions.ConvertOrDefault(dgvZeichnungVersionen.Rows[e.RowIndex].Cells["name"].Value, 0);

            if (AppSettings.Sql.QueryRowOrTable(StringTable.amu() + idVers.ToString(), StringTable.BP()).Rows.Count > 0)
            {
                MessageBox.Show(StringTable.amV());
                return;
            }

            // The row is removed from the binding source first, then the delete statement runs
            // with the same id.
            DataAccess.BSAll.RemoveCurrent();
            
            AppSettings.Sql.ExecuteStatement(StringTable.amv() + idVers.ToString(),false);
            // When the last revision of a drawing is gone, the user is asked whether the drawing
            // row should be removed as well.
            if (dgvZeichnungVersionen.Rows.Count == 0)
                if (DialogResult.Yes == MessageBox.Show(StringTable.amW(), StringTable.amw(), MessageBoxButtons.YesNo))
                    DataAccess.BSDistinct.RemoveCurrent();
        }

        #endregion

        #region //-------------  Dispose/Generated Code  -------------------
        /// <summary>
        /// Releases the components container that InitializeComponent creates, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        IContainer components = null;

        #region ------------ Generated Code  (Designer - no change) ----
        /// <summary>
        /// Creates the layout and attaches most of the event handlers, including FormClosing,
        /// tFilter.TextChanged, the two menu items and the revision grid's cell, delete and mouse
        /// events. The constructor's bindings require these controls to exist first.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawingForm));
            DataGridViewCellStyle dataGridViewCellStyle63 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle64 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle65 = new DataGridViewCellStyle();
            label42 = new Label();
            DGVZeichnung = new CustomDataGridView();
            lAktiv = new Label();
            label34 = new Label();
            label33 = new Label();
            label32 = new Label();
            pUnten = new Panel();
            dgvZeichnungVersionen = new CustomDataGridView();
            panel2 = new Panel();
            pRechtsunten = new Panel();
            label2 = new Label();
            dmsZeichnung = new DocumentListControl();
            chkAktiv = new CheckBox();
            tZIndex = new ValueTextBox();
            rtfText = new RichTextEditor();
            tZName = new ValueTextBox();
            tgueltig = new ValueTextBox();
            menuSTRIP1 = new InfoMenuStrip();
            indexNeuToolStripMenuItem = new ToolStripMenuItem();
            hAllgemeine = new HelpButton();
            bAdd = new Button();
            pPrint = new PictureBox();
            pLeft = new Panel();
            tFilter = new ValueTextBox();
            label1 = new Label();
            panel3 = new Panel();
            menuSTRIP2 = new InfoMenuStrip();
            miNeueZeichnung = new ToolStripMenuItem();
            name = new DataGridViewTextBoxColumn();
            zindex = new DataGridViewTextBoxColumn();
            bez = new DataGridViewTextBoxColumn();
            aktiv = new DataGridViewCheckBoxColumn();
            allname = new DataGridViewTextBoxColumn();
            allzindex = new DataGridViewTextBoxColumn();
            gueltig_ab = new DataGridViewTextBoxColumn();
            allbez = new DataGridViewTextBoxColumn();
            allaktiv = new DataGridViewCheckBoxColumn();
            pKopf.SuspendLayout();
            ((ISupportInitialize)DGVZeichnung).BeginInit();
            pUnten.SuspendLayout();
            ((ISupportInitialize)dgvZeichnungVersionen).BeginInit();
            panel2.SuspendLayout();
            pRechtsunten.SuspendLayout();
            menuSTRIP1.SuspendLayout();
            ((ISupportInitialize)pPrint).BeginInit();
            pLeft.SuspendLayout();
            menuSTRIP2.SuspendLayout();
            SuspendLayout();
            // 
            // pKopf
            // 
            pKopf.AbstandY = 0;
            pKopf.HeaderText = "         ( Abkrz_des_Formular ) - ( Name des Formular )";
            pKopf.Location = new Point(0, 0);
            pKopf.Size = new Size(806, 27);
            // 
            // bOK
            // 
            bOK.FlatAppearance.BorderSize = 0;
            bOK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bOK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bOK.Location = new Point(603, 0);
            bOK.Size = new Size(110, 25);
            bOK.Click += new EventHandler(bOK_Click);
            // 
            // bESC
            // 
            bESC.DialogResult = DialogResult.None;
            bESC.FlatAppearance.BorderSize = 0;
            bESC.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bESC.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bESC.Location = new Point(713, 0);
            bESC.Click += new EventHandler(bESC_Click);
            // 
            // label42
            // 
            label42.BackColor = Color.Gray;
            label42.Font = new Font("Arial", 8.25F);
            label42.ForeColor = SystemColors.Control;
            label42.Location = new Point(13, 51);
            label42.Name = "label42";
            label42.Size = new Size(121, 20);
            label42.TabIndex = 140;
            label42.Text = "Zeichnung";
            label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DGVZeichnung
            // 
            DGVZeichnung.AllowUserToAddRows = false;
            DGVZeichnung.AllowUserToDeleteRows = false;
            DGVZeichnung.AllowUserToOrderColumns = true;
            DGVZeichnung.AlternatingRowsDefaultCellStyle = null;
            DGVZeichnung.BackgroundColor = Color.Silver;
            DGVZeichnung.BorderStyle = BorderStyle.None;
            DGVZeichnung.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVZeichnung.Columns.AddRange(new DataGridViewColumn[] { name, zindex, bez, aktiv });
            DGVZeichnung.DefaultCellStyle = null;
            DGVZeichnung.Dock = DockStyle.Fill;
            DGVZeichnung.Location = new Point(0, 24);
            DGVZeichnung.MultiSelect = false;
            DGVZeichnung.Name = "DGVZeichnung";
            DGVZeichnung.objDataBountItem = null;
            DGVZeichnung.PaintedRedColumn = null;
            DGVZeichnung.PaintedRedRow = null;
            DGVZeichnung.ReadOnly = true;
            DGVZeichnung.RowHeadersVisible = false;
            DGVZeichnung.RowsDefaultCellStyle = null;
            DGVZeichnung.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            DGVZeichnung.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            DGVZeichnung.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            DGVZeichnung.SaveVersion = null;
            DGVZeichnung.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGVZeichnung.Size = new Size(282, 457);
            DGVZeichnung.TabIndex = 130;
            DGVZeichnung.TabStop = false;
            DGVZeichnung.Tag = "";
            // 
            // lAktiv
            // 
            lAktiv.BackColor = Color.Gray;
            lAktiv.Cursor = Cursors.Hand;
            lAktiv.Font = new Font("Arial", 8.25F);
            lAktiv.ForeColor = Color.White;
            lAktiv.Location = new Point(330, 30);
            lAktiv.Name = "lAktiv";
            lAktiv.Size = new Size(181, 21);
            lAktiv.TabIndex = 135;
            lAktiv.Text = "Version ist Aktiv";
            lAktiv.TextAlign = ContentAlignment.MiddleCenter;
            lAktiv.Click += new EventHandler(lAktiv_Click);
            // 
            // label34
            // 
            label34.BackColor = Color.Gray;
            label34.Font = new Font("Arial", 8.25F);
            label34.ForeColor = SystemColors.Control;
            label34.Location = new Point(13, 10);
            label34.Name = "label34";
            label34.Size = new Size(121, 20);
            label34.TabIndex = 129;
            label34.Text = "Name";
            label34.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            label33.BackColor = Color.Gray;
            label33.Font = new Font("Arial", 8.25F);
            label33.ForeColor = SystemColors.Control;
            label33.Location = new Point(235, 30);
            label33.Name = "label33";
            label33.Size = new Size(36, 20);
            label33.TabIndex = 128;
            label33.Text = "Index";
            label33.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            label32.BackColor = Color.Gray;
            label32.Font = new Font("Arial", 8.25F);
            label32.ForeColor = SystemColors.Control;
            label32.Location = new Point(13, 31);
            label32.Name = "label32";
            label32.Size = new Size(121, 19);
            label32.TabIndex = 127;
            label32.Text = "gltig ab";
            label32.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pUnten
            // 
            pUnten.BackColor = Color.Silver;
            pUnten.Controls.Add(dgvZeichnungVersionen);
            pUnten.Controls.Add(panel2);
            pUnten.Dock = DockStyle.Fill;
            pUnten.ForeColor = SystemColors.ControlText;
            pUnten.Location = new Point(283, 27);
            pUnten.Name = "pUnten";
            pUnten.Size = new Size(523, 481);
            pUnten.TabIndex = 143;
            // 
            // dgvZeichnungVersionen
            // 
            dgvZeichnungVersionen.AllowUserToAddRows = false;
            dgvZeichnungVersionen.AllowUserToDeleteRows = false;
            dgvZeichnungVersionen.AllowUserToOrderColumns = true;
            dgvZeichnungVersionen.AlternatingRowsDefaultCellStyle = null;
            dgvZeichnungVersionen.BackgroundColor = Color.Silver;
            dgvZeichnungVersionen.BorderStyle = BorderStyle.None;
            dgvZeichnungVersionen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvZeichnungVersionen.Columns.AddRange(new DataGridViewColumn[] { allname, allzindex, gueltig_ab, allbez, allaktiv });
            dgvZeichnungVersionen.DefaultCellStyle = null;
            dgvZeichnungVersionen.Dock = DockStyle.Fill;
            dgvZeichnungVersionen.Location = new Point(0, 0);
            dgvZeichnungVersionen.MultiSelect = false;
            dgvZeichnungVersionen.Name = "dgvZeichnungVersionen";
            dgvZeichnungVersionen.objDataBountItem = null;
            dgvZeichnungVersionen.PaintedRedColumn = null;
            dgvZeichnungVersionen.PaintedRedRow = null;
            dgvZeichnungVersionen.ReadOnly = true;
            dgvZeichnungVersionen.RowHeadersVisible = false;
            dgvZeichnungVersionen.RowsDefaultCellStyle = null;
            dgvZeichnungVersionen.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dgvZeichnungVersionen.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            dgvZeichnungVersionen.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvZeichnungVersionen.SaveVersion = null;
            dgvZeichnungVersionen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvZeichnungVersionen.Size = new Size(523, 189);
            dgvZeichnungVersionen.TabIndex = 148;
            dgvZeichnungVersionen.TabStop = false;
            dgvZeichnungVersionen.Tag = "";
            dgvZeichnungVersionen.DeleteColumnClick += new DataGridViewCellMouseEventHandler(dgvZeichnungVersionen_DeleteColumnClick);
            dgvZeichnungVersionen.CellClick += new DataGridViewCellEventHandler(dgvZeichnungVersionen_CellClick);
            dgvZeichnungVersionen.MouseDown += new MouseEventHandler(dgvVertragListe_MouseClick);
            // 
            // panel2
            // 
            panel2.Controls.Add(pRechtsunten);
            panel2.Controls.Add(menuSTRIP1);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 189);
            panel2.Name = "panel2";
            panel2.Size = new Size(523, 292);
            panel2.TabIndex = 146;
            // 
            // pRechtsunten
            // 
            pRechtsunten.Controls.Add(label2);
            pRechtsunten.Controls.Add(dmsZeichnung);
            pRechtsunten.Controls.Add(chkAktiv);
            pRechtsunten.Controls.Add(tZIndex);
            pRechtsunten.Controls.Add(rtfText);
            pRechtsunten.Controls.Add(label42);
            pRechtsunten.Controls.Add(lAktiv);
            pRechtsunten.Controls.Add(label34);
            pRechtsunten.Controls.Add(label33);
            pRechtsunten.Controls.Add(label32);
            pRechtsunten.Controls.Add(tZName);
            pRechtsunten.Controls.Add(tgueltig);
            pRechtsunten.Dock = DockStyle.Fill;
            pRechtsunten.Location = new Point(0, 24);
            pRechtsunten.Name = "pRechtsunten";
            pRechtsunten.Size = new Size(523, 268);
            pRechtsunten.TabIndex = 152;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label2.BackColor = Color.Gray;
            label2.Font = new Font("Arial", 8.25F);
            label2.ForeColor = SystemColors.Control;
            label2.Location = new Point(13, 134);
            label2.Name = "label2";
            label2.Size = new Size(498, 20);
            label2.TabIndex = 151;
            label2.Text = "DOCX  Drag & Dopp । doppelt>Prgramm auf, Speicherort ändern";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label2.UseMnemonic = false;
            // 
            // dmsZeichnung
            // 
            dmsZeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dmsZeichnung.BackColor = Color.DarkGray;
            dmsZeichnung.Location = new Point(13, 153);
            dmsZeichnung.Name = "dmsZeichnung";
            dmsZeichnung.Padding = new Padding(1, 0, 1, 1);
            dmsZeichnung.ShowDeleteButton = true;
            dmsZeichnung.ShowFooter = false;
            dmsZeichnung.Size = new Size(497, 102);
            dmsZeichnung.TabIndex = 150;
            // 
            // chkAktiv
            // 
            chkAktiv.AutoSize = true;
            chkAktiv.Location = new Point(453, 8);
            chkAktiv.Name = "chkAktiv";
            chkAktiv.RightToLeft = RightToLeft.Yes;
            chkAktiv.Size = new Size(54, 19);
            chkAktiv.TabIndex = 146;
            chkAktiv.Text = "aktiv";
            chkAktiv.UseVisualStyleBackColor = true;
            chkAktiv.Visible = false;
            // 
            // tZIndex
            // 
            tZIndex.BorderColor = Color.DarkGray;
            tZIndex.BorderStyle = BorderStyle.FixedSingle;
            tZIndex.ForeColor = Color.Black;
            tZIndex.Location = new Point(270, 30);
            tZIndex.MaxLength = 50;
            tZIndex.Name = "tZIndex";
            tZIndex.Size = new Size(61, 21);
            tZIndex.TabIndex = 15;
            tZIndex.ValueMaxDate = new DateTime(0L);
            tZIndex.ValueMinDate = new DateTime(0L);
            // 
            // rtfText
            // 
            rtfText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            rtfText.BackColor = Color.White;
            rtfText.BackgroundColorOnEnter = true;
            rtfText.BorderColor = Color.DimGray;
            rtfText.BorderSize = 1;
            rtfText.BorderStyle = BorderStyle.None;
            rtfText.BStyle = BorderStyle.FixedSingle;
            rtfText.FontDefaultStyle = new Font("Arial", 8.25F);
            rtfText.FontDefaultUseStammSettings = false;
            rtfText.Location = new Point(133, 50);
            rtfText.MinimumSize = new Size(253, 0);
            rtfText.Name = "rtfText";
            rtfText.Size = new Size(378, 78);
            rtfText.TabIndex = 50;
            rtfText.Text = "";
            rtfText.TextModus = RichTextEditor.TextMode.RTFOnly;
            rtfText.UseRTF = true;
            // 
            // tZName
            // 
            tZName.BackColor = SystemColors.Window;
            tZName.BorderColor = Color.DarkGray;
            tZName.BorderStyle = BorderStyle.FixedSingle;
            tZName.ForeColor = Color.Black;
            tZName.Location = new Point(133, 10);
            tZName.MaxLength = 30;
            tZName.Name = "tZName";
            tZName.Size = new Size(253, 21);
            tZName.TabIndex = 10;
            tZName.ValueMaxDate = new DateTime(0L);
            tZName.ValueMinDate = new DateTime(0L);
            // 
            // tgueltig
            // 
            tgueltig.BorderColor = Color.DarkGray;
            tgueltig.BorderStyle = BorderStyle.FixedSingle;
            tgueltig.ForeColor = Color.Black;
            tgueltig.Location = new Point(133, 30);
            tgueltig.MaxLength = 25;
            tgueltig.Name = "tgueltig";
            tgueltig.Size = new Size(102, 21);
            tgueltig.TabIndex = 20;
            tgueltig.ValueAllowSpace = false;
            tgueltig.ValueMaxDate = new DateTime(0L);
            tgueltig.ValueMinDate = new DateTime(0L);
            tgueltig.ValueTyp = ValueTextBox.ValueKind.Date;
            // 
            // menuSTRIP1
            // 
            menuSTRIP1.InfoCheckbox = false;
            menuSTRIP1.InfoChecked = false;
            menuSTRIP1.InfoFont = new Font("Arial", 9F, FontStyle.Bold);
            menuSTRIP1.InfoForeColor = Color.Gold;
            menuSTRIP1.InfoImage = null;
            menuSTRIP1.InfoImageAbstandX = 0;
            menuSTRIP1.InfoImageAbstandY = 0;
            menuSTRIP1.InfoImageChecked = null;
            menuSTRIP1.InfoImageUnchecked = null;
            menuSTRIP1.InfoText = "";
            menuSTRIP1.ItemMouseHover = false;
            menuSTRIP1.Items.AddRange(new ToolStripItem[] { indexNeuToolStripMenuItem });
            menuSTRIP1.Linie_Color = Color.White;
            menuSTRIP1.LinieFuss_PosY = -2;
            menuSTRIP1.LinieFuss_Visible = false;
            menuSTRIP1.LinieKopf_PosY = 0;
            menuSTRIP1.LinieKopf_Visible = false;
            menuSTRIP1.Location = new Point(0, 0);
            menuSTRIP1.Name = "menuSTRIP1";
            menuSTRIP1.Size = new Size(523, 24);
            menuSTRIP1.TabIndex = 149;
            menuSTRIP1.Text = "menuSTRIP1";
            // 
            // indexNeuToolStripMenuItem
            // 
            indexNeuToolStripMenuItem.Font = new Font("Arial", 8.25F);
            indexNeuToolStripMenuItem.ForeColor = Color.White;
            indexNeuToolStripMenuItem.Image = Icons.add16b;
            indexNeuToolStripMenuItem.Name = "indexNeuToolStripMenuItem";
            indexNeuToolStripMenuItem.Size = new Size(94, 20);
            indexNeuToolStripMenuItem.Text = "Index neu";
            indexNeuToolStripMenuItem.Click += new EventHandler(indexNeuToolStripMenuItem_Click);
            // 
            // hAllgemeine
            // 
            hAllgemeine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            hAllgemeine.BackColor = Color.Transparent;
            hAllgemeine.BackgroundImage = (Image)resources.GetObject("hAllgemeine.BackgroundImage");
            hAllgemeine.BackgroundImageLayout = ImageLayout.Zoom;
            hAllgemeine.Cursor = Cursors.Hand;
            hAllgemeine.FlatAppearance.BorderSize = 0;
            hAllgemeine.FlatAppearance.MouseDownBackColor = Color.Transparent;
            hAllgemeine.FlatAppearance.MouseOverBackColor = Color.Transparent;
            hAllgemeine.FlatStyle = FlatStyle.Flat;
            hAllgemeine.HilfeDBName = "cfg_hilfe";
            hAllgemeine.HilfeFormularGroesse = new Size(460, 520);
            hAllgemeine.HilfeGlobal_ReadOnly = false;
            hAllgemeine.HilfeKopfzeile = "Setup - Benutzer";
            hAllgemeine.Image = null;
            hAllgemeine.Location = new Point(558, 4);
            hAllgemeine.Name = "hAllgemeine";
            hAllgemeine.Size = new Size(19, 18);
            hAllgemeine.TabIndex = 143;
            hAllgemeine.TabStop = false;
            hAllgemeine.ToolTipText = null;
            hAllgemeine.UseVisualStyleBackColor = false;
            // 
            // bAdd
            // 
            bAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            bAdd.BackgroundImage = Icons.Add;
            bAdd.BackgroundImageLayout = ImageLayout.Zoom;
            bAdd.Cursor = Cursors.Hand;
            bAdd.FlatAppearance.BorderSize = 0;
            bAdd.FlatAppearance.MouseDownBackColor = Color.Transparent;
            bAdd.FlatAppearance.MouseOverBackColor = Color.Transparent;
            bAdd.FlatStyle = FlatStyle.Flat;
            bAdd.Location = new Point(417, 4);
            bAdd.Margin = new Padding(0);
            bAdd.Name = "bAdd";
            bAdd.Size = new Size(18, 18);
            bAdd.TabIndex = 144;
            bAdd.TabStop = false;
            bAdd.UseVisualStyleBackColor = true;
            // 
            // pPrint
            // 
            pPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pPrint.Image = Icons.printer;
            pPrint.Location = new Point(438, 0);
            pPrint.Name = "pPrint";
            pPrint.Size = new Size(25, 25);
            pPrint.SizeMode = PictureBoxSizeMode.CenterImage;
            pPrint.TabIndex = 61;
            pPrint.TabStop = false;
            // 
            // pLeft
            // 
            pLeft.Controls.Add(tFilter);
            pLeft.Controls.Add(label1);
            pLeft.Controls.Add(DGVZeichnung);
            pLeft.Controls.Add(panel3);
            pLeft.Controls.Add(menuSTRIP2);
            pLeft.Dock = DockStyle.Left;
            pLeft.Location = new Point(0, 27);
            pLeft.Name = "pLeft";
            pLeft.Size = new Size(283, 481);
            pLeft.TabIndex = 148;
            // 
            // tFilter
            // 
            tFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tFilter.BorderColor = Color.DarkGray;
            tFilter.BorderStyle = BorderStyle.FixedSingle;
            tFilter.ForeColor = Color.Black;
            tFilter.Location = new Point(189, 1);
            tFilter.Name = "tFilter";
            tFilter.Size = new Size(92, 21);
            tFilter.TabIndex = 148;
            tFilter.ValueMaxDate = new DateTime(0L);
            tFilter.ValueMinDate = new DateTime(0L);
            tFilter.TextChanged += new EventHandler(tFilter_TextChanged);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = Color.FromArgb(55, 103, 142);
            label1.ForeColor = SystemColors.Control;
            label1.Location = new Point(154, 4);
            label1.Name = "label1";
            label1.Size = new Size(35, 15);
            label1.TabIndex = 149;
            label1.Text = "Filter";
            // 
            // panel3
            // 
            panel3.BackColor = Color.WhiteSmoke;
            panel3.Dock = DockStyle.Right;
            panel3.Location = new Point(282, 24);
            panel3.Name = "panel3";
            panel3.Size = new Size(1, 457);
            panel3.TabIndex = 146;
            // 
            // menuSTRIP2
            // 
            menuSTRIP2.InfoCheckbox = false;
            menuSTRIP2.InfoChecked = false;
            menuSTRIP2.InfoFont = new Font("Arial", 9F, FontStyle.Bold);
            menuSTRIP2.InfoForeColor = Color.Gold;
            menuSTRIP2.InfoImage = null;
            menuSTRIP2.InfoImageAbstandX = 0;
            menuSTRIP2.InfoImageAbstandY = 0;
            menuSTRIP2.InfoImageChecked = null;
            menuSTRIP2.InfoImageUnchecked = null;
            menuSTRIP2.InfoText = "";
            menuSTRIP2.ItemMouseHover = false;
            menuSTRIP2.Items.AddRange(new ToolStripItem[] { miNeueZeichnung });
            menuSTRIP2.Linie_Color = Color.White;
            menuSTRIP2.LinieFuss_PosY = -2;
            menuSTRIP2.LinieFuss_Visible = false;
            menuSTRIP2.LinieKopf_PosY = 0;
            menuSTRIP2.LinieKopf_Visible = false;
            menuSTRIP2.Location = new Point(0, 0);
            menuSTRIP2.Name = "menuSTRIP2";
            menuSTRIP2.Size = new Size(283, 24);
            menuSTRIP2.TabIndex = 149;
            menuSTRIP2.Text = "menuSTRIP2";
            // 
            // miNeueZeichnung
            // 
            miNeueZeichnung.Font = new Font("Arial", 8.25F);
            miNeueZeichnung.ForeColor = Color.White;
            miNeueZeichnung.Image = Icons.add16b;
            miNeueZeichnung.Name = "miNeueZeichnung";
            miNeueZeichnung.Size = new Size(126, 20);
            miNeueZeichnung.Text = "Neue Zeichnung";
            miNeueZeichnung.Click += new EventHandler(miNeueZeichnung_Click);
            // 
            // name
            // 
            name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            name.DataPropertyName = "name";
            name.HeaderText = "Name";
            name.Name = "name";
            name.ReadOnly = true;
            // 
            // zindex
            // 
            zindex.DataPropertyName = "zindex";
            dataGridViewCellStyle63.Alignment = DataGridViewContentAlignment.MiddleCenter;
            zindex.DefaultCellStyle = dataGridViewCellStyle63;
            zindex.FillWeight = 80F;
            zindex.HeaderText = "Index";
            zindex.Name = "zindex";
            zindex.ReadOnly = true;
            zindex.Width = 80;
            // 
            // bez
            // 
            bez.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            bez.DataPropertyName = "bez";
            bez.HeaderText = "bez";
            bez.Name = "bez";
            bez.ReadOnly = true;
            bez.Visible = false;
            // 
            // aktiv
            // 
            aktiv.DataPropertyName = "aktiv";
            aktiv.FillWeight = 45F;
            aktiv.HeaderText = "aktiv";
            aktiv.Name = "aktiv";
            aktiv.ReadOnly = true;
            aktiv.Width = 45;
            // 
            // allname
            // 
            allname.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            allname.DataPropertyName = "name";
            allname.HeaderText = "Name";
            allname.Name = "allname";
            allname.ReadOnly = true;
            // 
            // allzindex
            // 
            allzindex.DataPropertyName = "zindex";
            dataGridViewCellStyle64.Alignment = DataGridViewContentAlignment.MiddleCenter;
            allzindex.DefaultCellStyle = dataGridViewCellStyle64;
            allzindex.FillWeight = 60F;
            allzindex.HeaderText = "Index";
            allzindex.Name = "allzindex";
            allzindex.ReadOnly = true;
            allzindex.Width = 60;
            // 
            // gueltig_ab
            // 
            gueltig_ab.DataPropertyName = "gueltig_ab";
            dataGridViewCellStyle65.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle65.Format = "d";
            gueltig_ab.DefaultCellStyle = dataGridViewCellStyle65;
            gueltig_ab.FillWeight = 75F;
            gueltig_ab.HeaderText = "gültig ab";
            gueltig_ab.Name = "gueltig_ab";
            gueltig_ab.ReadOnly = true;
            gueltig_ab.Width = 75;
            // 
            // allbez
            // 
            allbez.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            allbez.DataPropertyName = "bez";
            allbez.HeaderText = "bez";
            allbez.Name = "allbez";
            allbez.ReadOnly = true;
            // 
            // allaktiv
            // 
            allaktiv.DataPropertyName = "aktiv";
            allaktiv.FillWeight = 45F;
            allaktiv.HeaderText = "aktiv";
            allaktiv.Name = "allaktiv";
            allaktiv.ReadOnly = true;
            allaktiv.Width = 45;
            // 
            // DrawingForm
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gray;
            ClientSize = new Size(806, 508);
            Controls.Add(pUnten);
            Controls.Add(pLeft);
            MainMenuStrip = menuSTRIP1;
            Name = "DrawingForm";
            Padding = new Padding(0);
            FormClosing += new FormClosingEventHandler(dragNDrop_init);
            Controls.SetChildIndex(pKopf, 0);
            Controls.SetChildIndex(pLeft, 0);
            Controls.SetChildIndex(pUnten, 0);
            pKopf.ResumeLayout(false);
            ((ISupportInitialize)DGVZeichnung).EndInit();
            pUnten.ResumeLayout(false);
            ((ISupportInitialize)dgvZeichnungVersionen).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pRechtsunten.ResumeLayout(false);
            pRechtsunten.PerformLayout();
            menuSTRIP1.ResumeLayout(false);
            menuSTRIP1.PerformLayout();
            ((ISupportInitialize)pPrint).EndInit();
            pLeft.ResumeLayout(false);
            pLeft.PerformLayout();
            menuSTRIP2.ResumeLayout(false);
            menuSTRIP2.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
        #endregion

        private RichTextEditor rtfText;
        private Label label42;
        private CustomDataGridView DGVZeichnung;
        private Label lAktiv;
        private Label label34;
        private Label label33;
        private Label label32;
        ValueTextBox tZName;
        ValueTextBox tgueltig;
        private Panel pUnten;
        PictureBox pPrint;
        HelpButton hAllgemeine;
        ValueTextBox tZIndex;
        Button bAdd;
        private CustomDataGridView dgvZeichnungVersionen;
        private Panel panel2;
        Panel pLeft;
        private Panel panel3;
        private Label label1;
        ValueTextBox tFilter;
        private InfoMenuStrip menuSTRIP1;
        private ToolStripMenuItem indexNeuToolStripMenuItem;
        private InfoMenuStrip menuSTRIP2;
        private ToolStripMenuItem miNeueZeichnung;
        private DocumentListControl dmsZeichnung;
        private Label label2;
        private Panel pRechtsunten;
        private CheckBox chkAktiv;
        /// <summary>
        /// name, zindex, bez and aktiv are the drawing grid's columns. The all-prefixed columns and
        /// gueltig_ab belong to the revision grid. Both sets are bound through DataPropertyName to
        /// the same data column names.
        /// </summary>
        DataGridViewTextBoxColumn name;
        DataGridViewTextBoxColumn zindex;
        DataGridViewTextBoxColumn bez;
        DataGridViewCheckBoxColumn aktiv;
        DataGridViewTextBoxColumn allname;
        DataGridViewTextBoxColumn allzindex;
        DataGridViewTextBoxColumn gueltig_ab;
        DataGridViewTextBoxColumn allbez;
        DataGridViewCheckBoxColumn allaktiv;
    }
}
