using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using App.Invoicing;
using App.Text;
using App.Ui;

namespace App {
	public partial class ArticleListForm : System.Windows.Forms.Form {
		#region UI
		
		private void InitializeComponent () {
			this.pFooter = new HeaderBar();
			this.bOK = new System.Windows.Forms.Button();
			this.pPrint = new System.Windows.Forms.PictureBox();
			this.bESC = new System.Windows.Forms.Button();
			this.hAllgemeine = new HelpButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dgvResult = new GridView();
			this.dgvListe = new GridView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pbResult = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tDBTop = new ValidatedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.bResultTest = new System.Windows.Forms.Button();
			this.lBezeichner = new System.Windows.Forms.Label();
			this.lID = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.TAB = new DocumentTabControl();
			this.tabAllgemein = new System.Windows.Forms.TabPage();
			this.tStandardWert = new System.Windows.Forms.RichTextBox();
			this.TabStandardWer = new System.Windows.Forms.TabPage();
			this.tAngepasstWert = new System.Windows.Forms.RichTextBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tNullWert = new System.Windows.Forms.RichTextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tBemerkung = new System.Windows.Forms.RichTextBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pPrint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvListe)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbResult)).BeginInit();
			this.TAB.SuspendLayout();
			this.tabAllgemein.SuspendLayout();
			this.TabStandardWer.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pFooter
			// 
			this.pFooter.AbstandX = 4;
			this.pFooter.AbstandY = 2;
			this.pFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
			this.pFooter.Controls.Add(this.bOK);
			this.pFooter.Controls.Add(this.pPrint);
			this.pFooter.Controls.Add(this.bESC);
			this.pFooter.Controls.Add(this.hAllgemeine);
			this.pFooter.Controls.Add(this.panel1);
			this.pFooter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pFooter.ForeColor = System.Drawing.SystemColors.Control;
			this.pFooter.HeaderText = StringTable.StringAt773();
			this.pFooter.Location = new System.Drawing.Point(0, 0);
			this.pFooter.Name = StringTable.StringAt558();
			this.pFooter.Size = new System.Drawing.Size(828, 30);
			this.pFooter.TabIndex = 2;
			// 
			// bOK
			// 
			this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.FlatAppearance.BorderSize = 0;
			this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOK.Image = global::Core.ImageResources.saveN;
			this.bOK.Location = new System.Drawing.Point(761, 3);
			this.bOK.Margin = new System.Windows.Forms.Padding(0);
			this.bOK.Name = StringTable.GetText185();
			this.bOK.Size = new System.Drawing.Size(26, 24);
			this.bOK.TabIndex = 102;
			this.bOK.TabStop = false;
			this.bOK.UseVisualStyleBackColor = true;
			// 
			// pPrint
			// 
			this.pPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pPrint.Image = global::Core.ImageResources.print24;
			this.pPrint.InitialImage = global::Core.ImageResources.print24;
			this.pPrint.Location = new System.Drawing.Point(625, 3);
			this.pPrint.Name = StringTable.StringAt774();
			this.pPrint.Size = new System.Drawing.Size(24, 24);
			this.pPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pPrint.TabIndex = 101;
			this.pPrint.TabStop = false;
			// 
			// bESC
			// 
			this.bESC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bESC.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bESC.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bESC.FlatAppearance.BorderSize = 0;
			this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bESC.Image = global::Core.ImageResources.Esc;
			this.bESC.Location = new System.Drawing.Point(793, 3);
			this.bESC.Margin = new System.Windows.Forms.Padding(0);
			this.bESC.Name = StringTable.GetText64();
			this.bESC.Size = new System.Drawing.Size(26, 24);
			this.bESC.TabIndex = 103;
			this.bESC.TabStop = false;
			this.bESC.UseVisualStyleBackColor = true;
			// 
			// hAllgemeine
			// 
			this.hAllgemeine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
			this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hAllgemeine.FlatAppearance.BorderSize = 0;
			this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.hAllgemeine.HilfeDBName = StringTable.StringAt775();
			this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
			this.hAllgemeine.HilfeGlobal_ReadOnly = false;
			this.hAllgemeine.HilfeKopfzeile = StringTable.StringAt776();
			this.hAllgemeine.Location = new System.Drawing.Point(655, 4);
			this.hAllgemeine.Name = StringTable.StringAt777();
			this.hAllgemeine.Size = new System.Drawing.Size(24, 22);
			this.hAllgemeine.TabIndex = 119;
			this.hAllgemeine.TabStop = false;
			this.hAllgemeine.ToolTipText = null;
			this.hAllgemeine.UseVisualStyleBackColor = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 29);
			this.panel1.Name = StringTable.GetText63();
			this.panel1.Size = new System.Drawing.Size(828, 1);
			this.panel1.TabIndex = 100;
			// 
			// dgvResult
			// 
			this.dgvResult.AllowUserToAddRows = false;
			this.dgvResult.AllowUserToOrderColumns = true;
			this.dgvResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dgvResult.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvResult.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dgvResult.iDGV = 0;
			this.dgvResult.Location = new System.Drawing.Point(0, 444);
			this.dgvResult.MultiSelect = false;
			this.dgvResult.Name = StringTable.StringAt778();
			this.dgvResult.ReadOnly = true;
			this.dgvResult.RowHeadersVisible = false;
			this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvResult.Size = new System.Drawing.Size(828, 106);
			this.dgvResult.StandardTab = true;
			this.dgvResult.TabIndex = 4;
			this.dgvResult.TabStop = false;
			// 
			// dgvListe
			// 
			this.dgvListe.AllowUserToAddRows = false;
			this.dgvListe.AllowUserToDeleteRows = false;
			this.dgvListe.AllowUserToOrderColumns = true;
			this.dgvListe.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dgvListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.dgvListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvListe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvListe.iDGV = 0;
			this.dgvListe.Location = new System.Drawing.Point(0, 30);
			this.dgvListe.MultiSelect = false;
			this.dgvListe.Name = StringTable.StringAt779();
			this.dgvListe.ReadOnly = true;
			this.dgvListe.RowHeadersVisible = false;
			this.dgvListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvListe.Size = new System.Drawing.Size(828, 240);
			this.dgvListe.StandardTab = true;
			this.dgvListe.TabIndex = 5;
			this.dgvListe.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pbResult);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.tDBTop);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.bResultTest);
			this.panel2.Controls.Add(this.lBezeichner);
			this.panel2.Controls.Add(this.lID);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.TAB);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel2.ForeColor = System.Drawing.SystemColors.Control;
			this.panel2.Location = new System.Drawing.Point(0, 270);
			this.panel2.Name = StringTable.GetText58();
			this.panel2.Size = new System.Drawing.Size(828, 174);
			this.panel2.TabIndex = 6;
			// 
			// pbResult
			// 
			this.pbResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pbResult.Image = global::Core.ImageResources.leer;
			this.pbResult.Location = new System.Drawing.Point(204, 137);
			this.pbResult.Name = StringTable.StringAt780();
			this.pbResult.Size = new System.Drawing.Size(27, 27);
			this.pbResult.TabIndex = 198;
			this.pbResult.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(148, 13);
			this.label4.Name = StringTable.StringAt781();
			this.label4.Size = new System.Drawing.Size(28, 15);
			this.label4.TabIndex = 197;
			this.label4.Text = StringTable.StringAt763();
			// 
			// tDBTop
			// 
			this.tDBTop.ValueAllowSpace = true;
			this.tDBTop.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tDBTop.ValueTyp = ValidatedTextBox.ValueKind.Zahl;
			this.tDBTop.ValueStellenNachKomma = 0;
			this.tDBTop.Location = new System.Drawing.Point(177, 14);
			this.tDBTop.Name = StringTable.StringAt782();
			this.tDBTop.SelectionOnEnter = false;
			this.tDBTop.Size = new System.Drawing.Size(54, 14);
			this.tDBTop.TabIndex = 196;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Silver;
			this.label3.Location = new System.Drawing.Point(12, 65);
			this.label3.Name = StringTable.GetText71();
			this.label3.Size = new System.Drawing.Size(202, 45);
			this.label3.TabIndex = 195;
			this.label3.Text = StringTable.StringAt783();
			// 
			// bResultTest
			// 
			this.bResultTest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bResultTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bResultTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bResultTest.Location = new System.Drawing.Point(12, 137);
			this.bResultTest.Name = StringTable.StringAt784();
			this.bResultTest.Size = new System.Drawing.Size(132, 27);
			this.bResultTest.TabIndex = 194;
			this.bResultTest.Text = StringTable.StringAt785();
			this.bResultTest.UseVisualStyleBackColor = true;
			this.bResultTest.Click += new System.EventHandler(this.bResultTest_Click);
			// 
			// lBezeichner
			// 
			this.lBezeichner.AutoSize = true;
			this.lBezeichner.Location = new System.Drawing.Point(84, 31);
			this.lBezeichner.Name = StringTable.StringAt786();
			this.lBezeichner.Size = new System.Drawing.Size(41, 15);
			this.lBezeichner.TabIndex = 193;
			this.lBezeichner.Text = StringTable.GetText71();
			// 
			// lID
			// 
			this.lID.AutoSize = true;
			this.lID.Location = new System.Drawing.Point(36, 13);
			this.lID.Name = StringTable.StringAt787();
			this.lID.Size = new System.Drawing.Size(41, 15);
			this.lID.TabIndex = 193;
			this.lID.Text = StringTable.GetText71();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 13);
			this.label2.Name = StringTable.GetText260();
			this.label2.Size = new System.Drawing.Size(26, 15);
			this.label2.TabIndex = 192;
			this.label2.Text = StringTable.StringAt788();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 31);
			this.label1.Name = StringTable.GetText73();
			this.label1.Size = new System.Drawing.Size(75, 15);
			this.label1.TabIndex = 191;
			this.label1.Text = StringTable.StringAt789();
			// 
			// TAB
			// 
			this.TAB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TAB.Controls.Add(this.tabAllgemein);
			this.TAB.Controls.Add(this.TabStandardWer);
			this.TAB.Controls.Add(this.tabPage1);
			this.TAB.Controls.Add(this.tabPage2);
			this.TAB.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TAB.Location = new System.Drawing.Point(237, 3);
			this.TAB.Name = StringTable.StringAt790();
			this.TAB.SelectedIndex = 0;
			this.TAB.Size = new System.Drawing.Size(579, 168);
			this.TAB.TabIndex = 190;
			this.TAB.TabStop = false;
			// 
			// tabAllgemein
			// 
			this.tabAllgemein.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tabAllgemein.Controls.Add(this.tStandardWert);
			this.tabAllgemein.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.tabAllgemein.Location = new System.Drawing.Point(4, 25);
			this.tabAllgemein.Name = StringTable.StringAt791();
			this.tabAllgemein.Size = new System.Drawing.Size(571, 139);
			this.tabAllgemein.TabIndex = 0;
			this.tabAllgemein.Tag = StringTable.StringAt792();
			this.tabAllgemein.Text = StringTable.StringAt759();
			// 
			// tStandardWert
			// 
			this.tStandardWert.BackColor = System.Drawing.Color.White;
			this.tStandardWert.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tStandardWert.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tStandardWert.Location = new System.Drawing.Point(0, 0);
			this.tStandardWert.Margin = new System.Windows.Forms.Padding(0);
			this.tStandardWert.Name = StringTable.StringAt793();
			this.tStandardWert.ReadOnly = true;
			this.tStandardWert.Size = new System.Drawing.Size(571, 139);
			this.tStandardWert.TabIndex = 0;
			this.tStandardWert.Text = StringTable.GetText5();
			// 
			// TabStandardWer
			// 
			this.TabStandardWer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.TabStandardWer.Controls.Add(this.tAngepasstWert);
			this.TabStandardWer.ForeColor = System.Drawing.SystemColors.Control;
			this.TabStandardWer.Location = new System.Drawing.Point(4, 25);
			this.TabStandardWer.Name = StringTable.StringAt794();
			this.TabStandardWer.Size = new System.Drawing.Size(571, 139);
			this.TabStandardWer.TabIndex = 1;
			this.TabStandardWer.Text = StringTable.StringAt795();
			// 
			// tAngepasstWert
			// 
			this.tAngepasstWert.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tAngepasstWert.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tAngepasstWert.Location = new System.Drawing.Point(0, 0);
			this.tAngepasstWert.Name = StringTable.StringAt796();
			this.tAngepasstWert.Size = new System.Drawing.Size(571, 139);
			this.tAngepasstWert.TabIndex = 1;
			this.tAngepasstWert.Text = StringTable.GetText5();
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.tabPage1.Controls.Add(this.tNullWert);
			this.tabPage1.ForeColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = StringTable.StringAt456();
			this.tabPage1.Size = new System.Drawing.Size(571, 139);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = StringTable.StringAt797();
			// 
			// tNullWert
			// 
			this.tNullWert.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tNullWert.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tNullWert.Location = new System.Drawing.Point(0, 0);
			this.tNullWert.Name = StringTable.StringAt798();
			this.tNullWert.Size = new System.Drawing.Size(571, 139);
			this.tNullWert.TabIndex = 1;
			this.tNullWert.Text = StringTable.GetText5();
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.tabPage2.Controls.Add(this.tBemerkung);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = StringTable.StringAt458();
			this.tabPage2.Size = new System.Drawing.Size(571, 139);
			this.tabPage2.TabIndex = 4;
			this.tabPage2.Text = StringTable.GetText49();
			// 
			// tBemerkung
			// 
			this.tBemerkung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tBemerkung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tBemerkung.Location = new System.Drawing.Point(0, 0);
			this.tBemerkung.Name = StringTable.StringAt799();
			this.tBemerkung.Size = new System.Drawing.Size(571, 139);
			this.tBemerkung.TabIndex = 3;
			this.tBemerkung.Text = StringTable.GetText5();
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = StringTable.StringAt800();
			this.panel4.Size = new System.Drawing.Size(828, 1);
			this.panel4.TabIndex = 101;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 173);
			this.panel3.Name = StringTable.GetText219();
			this.panel3.Size = new System.Drawing.Size(828, 1);
			this.panel3.TabIndex = 101;
			// 
			// ArticleListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.ClientSize = new System.Drawing.Size(828, 550);
			this.Controls.Add(this.dgvListe);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.dgvResult);
			this.Controls.Add(this.pFooter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = StringTable.StringAt801();
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = StringTable.StringAt775();
			this.Load += new System.EventHandler(this.ArticleListForm_Load);
			this.pFooter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pPrint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvListe)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbResult)).EndInit();
			this.TAB.ResumeLayout(false);
			this.tabAllgemein.ResumeLayout(false);
			this.TabStandardWer.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;
		private HeaderBar pFooter;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.PictureBox pPrint;
		private System.Windows.Forms.Button bESC;
		private HelpButton hAllgemeine;
		private System.Windows.Forms.Panel panel1;
		private GridView dgvResult;
		private GridView dgvListe;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private DocumentTabControl TAB;
		private System.Windows.Forms.TabPage tabAllgemein;
		private System.Windows.Forms.TabPage TabStandardWer;
		private System.Windows.Forms.Label lBezeichner;
		private System.Windows.Forms.Label lID;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox tStandardWert;
		private System.Windows.Forms.RichTextBox tAngepasstWert;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.RichTextBox tNullWert;
		private System.Windows.Forms.Button bResultTest;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.RichTextBox tBemerkung;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private ValidatedTextBox tDBTop;
		private System.Windows.Forms.PictureBox pbResult;
		#endregion
	}
}
