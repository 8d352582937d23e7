/*
 * Shows rows of a lazily loaded data table in a grid and lets the user add rows, replace the
 * current row's image from a file, edit its text, and save. DT loads the table into DS on first
 * use. BS reads DT first, so its binding source exists. The constructor binds the grid to BS, and
 * SetDGVLayout then binds the picture box and text box to the same table. Edits reach the table
 * through BS.EndEdit after picking an image, adding a row or leaving the text box, and bOK_Click
 * writes the table back.
 */
namespace AddressEditor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using App;
    using App.Business;
    using App.Text;
    using App.Ui;
    using Core;
    using System.Drawing.Imaging;
    using System.IO;

    public class IconPickerForm : BorderlessForm
    {
        #region ### Properties ###
        /// <summary>
        /// Calls DS.LoadTable only when DS does not hold the table yet, so every later read returns
        /// the already loaded table.
        /// </summary>
        private DataTable DT
        {
            get
            {
                if (!DS.Tables.Contains(StringTable.CachedText4873())) DS.LoadTable(StringTable.CachedText4873(), StringTable.CachedText4874(), true, null, true);
                return DS.Tables[StringTable.CachedText4873()];
            }
        }
        private BindingSource BS
        {
            get
            {
                _ = DT; // BindingSources are linked with the DataTable, so we need at first to get the DT (see above)
                return DS.GetBindingSource(StringTable.CachedText4873());
            }
        }
        /// <summary>
        /// Holds the table and its binding source, which DT, BS, the control bindings and the save
        /// all share.
        /// </summary>
        private AppDataSet DS = new AppDataSet(StringTable.CachedText4875());
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region ### Constructor ###
        public IconPickerForm()
        {
            InitializeComponent();
            // The grid gets its data source before SetDGVLayout, because that method looks up grid
            // columns by name, and those come from the bound table.
            dgvIcons.DataSource = BS;
            SetDGVLayout();
        }
        #endregion

        #region ### GUI ###
        private void SetDGVLayout()
        {
            dgvIcons.Columns[StringTable.StringAt509()].Width = 50;
            dgvIcons.Columns[StringTable.StringAt509()].HeaderText = StringTable.CachedText4876();
            dgvIcons.Columns[StringTable.GetText49()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvIcons.Columns[StringTable.StringAt510()].Width = 50;
            // The picture box Image and text box Text bind to the table with OnPropertyChanged, so
            // they follow the grid's current row and write changes into it as they happen.
            DS.DataBinding(StringTable.CachedText4873(), new AppDataSet.ControlBinding(pBild, StringTable.StringAt510(), BindableProperty.Image, DataSourceUpdateMode.OnPropertyChanged)
                              , new AppDataSet.ControlBinding(tExt, StringTable.StringAt509(), BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged));
        }
        #endregion

        #region ### Methods ###
        private void dgvIcons_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo asd = dgvIcons.HitTest(e.X, e.Y);

            if (asd.RowIndex < 0)
            {
            }
        }
        private void bOK_Click(object sender, EventArgs e)
        {
            // Pushes the table's pending changes back through DS.
            DS.UpdateTable(StringTable.CachedText4873(), false);
        }
        private void bLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);

                Image orgbild = Image.FromStream(fs);

                // Widths over 254 stop after the message. Widths from 33 to 254 show the same
                // message but continue, so a 64-pixel-wide image is still scaled to 18 by 18.
                if (orgbild.Width > 254)
                {
                    MessageBox.Show(StringTable.CachedText4877());
                    return;
                }

                if (orgbild.Width > 32) MessageBox.Show(StringTable.CachedText4877());

                // Assigning to pBild goes through the binding into the current row's image column.
                pBild.Image = ImageFactory.ResizeImage(orgbild, 18, 18);
                openFileDialog1.Dispose();
            }
            // Commits the current row's pending edit into the table, even when the dialog was
            // cancelled.
            BS.EndEdit();
        }
        private void bAdd_Click(object sender, EventArgs e)
        {
            // Values follow column order: the text, GIF bytes of a default image, and no value for
            // the third column.
            DT.Rows.Add(new object[] {
                  StringTable.CachedText4878(),
                   ImageToGifBytes(ImageResources.zoom2),
                  DBNull.Value});
            BS.EndEdit();
            // Moves to the last position, where the added row lands in an unsorted view, so the
            // bound controls show it.
            BS.MoveLast();
        }
        /// <summary>
        /// ToArray copies the stream's contents, so the returned bytes stay valid after the using
        /// block disposes the stream.
        /// </summary>
        public byte[] ImageToGifBytes(Image originalImage)
        {
            using (MemoryStream originalMemoryStream = new MemoryStream())
            {
                originalImage.Save(originalMemoryStream, ImageFormat.Gif);
                return originalMemoryStream.ToArray();
            }
        }
        private void tEX_Leave(object sender, EventArgs e)
        {
            // Commits typed text when focus leaves the box, rather than waiting for a row change.
            BS.EndEdit();
        }
        #endregion

        /// <summary>
        /// Releases the designer container first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }






        #region Vom Designer generiert
        private GridView dgvIcons;
        private System.Windows.Forms.Panel pUnten;
        private System.Windows.Forms.Label lErweiterungsuchen;
        private System.Windows.Forms.Panel weisseLinie;
        private System.Windows.Forms.PictureBox pBild;
        private System.Windows.Forms.TextBox tExt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lBild;
        private System.Windows.Forms.Button bAdd;
        private void InitializeComponent()
        {
            this.dgvIcons = new GridView();
            this.pUnten = new System.Windows.Forms.Panel();
            this.bAdd = new System.Windows.Forms.Button();
            this.tExt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lBild = new System.Windows.Forms.Label();
            this.pBild = new System.Windows.Forms.PictureBox();
            this.lErweiterungsuchen = new System.Windows.Forms.Label();
            this.weisseLinie = new System.Windows.Forms.Panel();
            this.Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIcons)).BeginInit();
            this.pUnten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBild)).BeginInit();
            this.SuspendLayout();
            this.Header.HeaderText = "Buttons";
            this.Header.Size = new System.Drawing.Size(428, 35);
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.OkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.OkButton.Location = new System.Drawing.Point(264, 0);
            this.OkButton.Size = new System.Drawing.Size(72, 35);
            this.OkButton.Click += new System.EventHandler(this.bOK_Click);
            this.EscButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.EscButton.FlatAppearance.BorderSize = 0;
            this.EscButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.EscButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.EscButton.Location = new System.Drawing.Point(336, 0);
            this.EscButton.Size = new System.Drawing.Size(92, 35);
            // 
            // dgvIcons
            // 
            this.dgvIcons.AllowUserToAddRows = false;
            this.dgvIcons.AllowUserToDeleteRows = false;
            this.dgvIcons.AllowUserToOrderColumns = true;
            this.dgvIcons.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvIcons.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvIcons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIcons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIcons.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvIcons.Location = new System.Drawing.Point(2, 37);
            this.dgvIcons.MultiSelect = false;
            this.dgvIcons.Name = "dgvIcons";
            this.dgvIcons.RowHeadersVisible = false;
            this.dgvIcons.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvIcons.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIcons.Size = new System.Drawing.Size(428, 287);
            this.dgvIcons.TabIndex = 71;
            this.dgvIcons.TabStop = false;
            this.dgvIcons.Tag = StringTable.StringAt599();
            this.dgvIcons.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvIcons_MouseDown);
            // 
            // pUnten
            // 
            this.pUnten.Controls.Add(this.bAdd);
            this.pUnten.Controls.Add(this.tExt);
            this.pUnten.Controls.Add(this.label1);
            this.pUnten.Controls.Add(this.lBild);
            this.pUnten.Controls.Add(this.pBild);
            this.pUnten.Controls.Add(this.lErweiterungsuchen);
            this.pUnten.Controls.Add(this.weisseLinie);
            this.pUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pUnten.Location = new System.Drawing.Point(2, 324);
            this.pUnten.Name = "pUnten";
            this.pUnten.Size = new System.Drawing.Size(428, 160);
            this.pUnten.TabIndex = 72;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bAdd.FlatAppearance.BorderSize = 0;
            this.bAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAdd.Image = ImageResources.add24;
            this.bAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bAdd.Location = new System.Drawing.Point(318, 5);
            this.bAdd.Margin = new System.Windows.Forms.Padding(0);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(109, 35);
            this.bAdd.TabIndex = 129;
            this.bAdd.TabStop = false;
            this.bAdd.Text = "Neues Bild";
            this.bAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // tExt
            // 
            this.tExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tExt.Location = new System.Drawing.Point(106, 37);
            this.tExt.Name = "tExt";
            this.tExt.Size = new System.Drawing.Size(57, 21);
            this.tExt.TabIndex = 58;
            this.tExt.Leave += new System.EventHandler(this.tEX_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 15);
            this.label1.TabIndex = 57;
            this.label1.Text = "Beschriftung lang:";
            // 
            // lBild
            // 
            this.lBild.AutoSize = true;
            this.lBild.ForeColor = System.Drawing.Color.Gold;
            this.lBild.Location = new System.Drawing.Point(75, 15);
            this.lBild.Name = "lBild";
            this.lBild.Size = new System.Drawing.Size(28, 15);
            this.lBild.TabIndex = 56;
            this.lBild.Text = "Icon:";
            this.lBild.Click += new System.EventHandler(this.bLogo_Click);
            // 
            // pBild
            // 
            this.pBild.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pBild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBild.Location = new System.Drawing.Point(106, 12);
            this.pBild.Name = "pBild";
            this.pBild.Size = new System.Drawing.Size(23, 23);
            this.pBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBild.TabIndex = 55;
            this.pBild.TabStop = false;
            // 
            // lErweiterungsuchen
            // 
            this.lErweiterungsuchen.AutoSize = true;
            this.lErweiterungsuchen.Location = new System.Drawing.Point(3, 76);
            this.lErweiterungsuchen.Name = "lErweiterungsuchen";
            this.lErweiterungsuchen.Size = new System.Drawing.Size(342, 75);
            this.lErweiterungsuchen.TabIndex = 53;
            this.lErweiterungsuchen.Text = "Das Bild muss zwischen 18x18 Pixel und 32x32 Pixel groß sein.\r\n\r\nFalls Texte vers" +
    "ucht werden zu übersetzen:\r\nÜberschreibe die ini mit dem Editor: \r\n\r\nc:\\ProgramD" +
    "ata\\aldebex\\basicPLAN\\GUI_standard.ini\r\n\r\n\r\n";
            // 
            // weisseLinie
            // 
            this.weisseLinie.BackColor = System.Drawing.Color.WhiteSmoke;
            this.weisseLinie.Dock = System.Windows.Forms.DockStyle.Top;
            this.weisseLinie.Location = new System.Drawing.Point(0, 0);
            this.weisseLinie.Name = "weisseLinie";
            this.weisseLinie.Size = new System.Drawing.Size(428, 1);
            this.weisseLinie.TabIndex = 52;
            // 
            // DialogIcons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 486);
            this.Controls.Add(this.dgvIcons);
            this.Controls.Add(this.pUnten);
            this.Name = "DialogIcons";
            this.Text = "DialogIcons";
            this.Controls.SetChildIndex(this.Header, 0);
            this.Controls.SetChildIndex(this.pUnten, 0);
            this.Controls.SetChildIndex(this.dgvIcons, 0);
            this.Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIcons)).EndInit();
            this.pUnten.ResumeLayout(false);
            this.pUnten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBild)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
