/*
 * Shows a borderless, resizable window with two rich-text areas: a shared help text and a per-user
 * note, both stored under the same table name. Init_Form loads both rows from a HelpDataStore, may
 * replace the shared text with a download from Url, and records the starting RTF of each field.
 * bESC_Click compares the fields against those starting values to decide whether to ask and save.
 * The shared field can be edited only in edit mode, and the header can upload it or fetch it again
 * when the remote address answers.
 */
using Core;
using App.Invoicing;
using App.Text;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Runtime.InteropServices;

namespace App.Ui
{
	public class HelpForm : Form
	{
		/// <summary>
		/// Created in Init_Form; holds both the shared help table and the user-notes table that
		/// rows are read from and written back to.
		/// </summary>
		HelpDataStore XMLTables;
		private string hilfeDBName;
		 /// <summary>
		 /// RTF of each field right after loading; bESC_Click treats any difference as an unsaved
		 /// edit.
		 /// </summary>
		 private string RtfStartGlobalValue;
		 private string RtfStartCustValue;
		 private System.Data.DataRow Global;
		 private System.Data.DataRow Custom;
		 private RichTextField rtf_GlobaleHilfe;
		 private RichTextField rtf_BenutzerHilfe;
		 private System.Windows.Forms.Label lPersNotiz;
		 private System.Windows.Forms.SplitContainer splitContainer1;
	     private System.Windows.Forms.Button bESC;
		 private App.Archiving.ButtonField lUpdate;
		 private System.Windows.Forms.Button bUpload;
		 private DocumentTabControl custTAB;
		 private System.Windows.Forms.TabPage tabPage1;
		private HeaderBar pKopf;


		[DllImport("user32.DLL", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

		[DllImportAttribute("user32.dll")]
		public static extern bool ReleaseCapture();

		public const int WM_NCLBUTTONDOWN = 0xA1;
		public const int HT_CAPTION = 0x2;
		/// <summary>
		/// Answers the non-client hit test (0x84) so the borderless form can be resized from a
		/// 16-pixel band along each edge. Corners are tested first, then top, bottom, left and
		/// right, and the left/right codes are swapped when the layout is mirrored. For example,
		/// with a 663x520 client area, the point (650, 510) falls in the bottom-right corner. Any
		/// other point goes to the default handler.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			if (m.Msg == 0x84)
			{
				// The screen coordinates are packed as signed 16-bit halves, so the short casts
				// keep negative positions on multi-monitor layouts.
				int x = unchecked((short)(m.LParam.ToInt64() & 0xFFFF));
				int y = unchecked((short)((m.LParam.ToInt64() >> 16) & 0xFFFF));
				Point pt = PointToClient(new Point(x, y));
				Size clientSize = ClientSize;
				if (pt.X >= clientSize.Width - 16 && pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16)
				{
					m.Result = (IntPtr)(IsMirrored ? 16 : 17);
					return;
				}
				if (pt.X <= 16 && pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16)
				{
					m.Result = (IntPtr)(IsMirrored ? 17 : 16);
					return;
				}
				if (pt.X <= 16 && pt.Y <= 16 && clientSize.Height >= 16)
				{
					m.Result = (IntPtr)(IsMirrored ? 14 : 13);
					return;
				}
				if (pt.X >= clientSize.Width - 16 && pt.Y <= 16 && clientSize.Height >= 16)
				{
					m.Result = (IntPtr)(IsMirrored ? 13 : 14);
					return;
				}
				if (pt.Y <= 16 && clientSize.Height >= 16) { m.Result = (IntPtr)(12); return; }
				if (pt.Y >= clientSize.Height - 16 && clientSize.Height >= 16) { m.Result = (IntPtr)(15); return; }
				if (pt.X <= 16 && clientSize.Height >= 16) { m.Result = (IntPtr)(10); return; }
				if (pt.X >= clientSize.Width - 16 && clientSize.Height >= 16) { m.Result = (IntPtr)(11); return; }
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// A Ctrl plus left-button release hands the window to the system's caption drag by
		/// releasing capture and sending a non-client button-down on the caption.
		/// </summary>
		void HelpForm_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && (Control.ModifierKeys == Keys.Control))
			{
				HelpForm.ReleaseCapture();
				SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams prams = base.CreateParams;
				prams.ClassStyle |= CS_DROPSHADOW;
				return prams;
			}
		}

		private const int CS_DROPSHADOW = 0x00020000;


		/// <summary>
		/// Remote address of the help document for this table name; used both for the reachability
		/// check and for the download.
		/// </summary>
		private string Url
		{
			get
			{
				return RemoteFiles.httpsUri + StringTable.CachedString3559() + hilfeDBName;
            }
		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Edit mode decides whether the shared text can be changed and saved. The upload button is
		/// shown only when RemoteFiles reports online, and an exception from that check leaves it
		/// hidden.
		/// </summary>
		public HelpForm(string Title, string HilfeDBTablename, System.Drawing.Size Size, bool EditMode = false, int XMLTablesIndex = 0)
		{
			Init_Form(Title, HilfeDBTablename, EditMode, Size);
			try
			{
				if (RemoteFiles.online)
					bUpload.Show();
			}
			catch { }



		}

		private void Init_Form(string Title, string HilfeDBTablename, bool HilfeEditModus, Size Size)
		{
			InitializeComponent();
			pKopf.HeaderText = Title;
			hilfeDBName = HilfeDBTablename;
			this.Size = new System.Drawing.Size(Size.Width, Size.Height);

			bool vorhanden = false;
			// The update link is shown only when the remote document answers; vorhanden later
			// decides whether an automatic download runs.
			lUpdate.Visible = vorhanden = WebHelper.IsUrlReachable(Url);


			this.Bounds =  FormDragHelper.AttachDragging(pKopf);
			lUpdate.Enabled = HilfeEditModus;


			try
			{

				if (XMLTables == null)
					XMLTables = new HelpDataStore(0);

				Global = XMLTables.GetOrCreateRow(hilfeDBName, XMLTables.DBGlobalHilfe, rtf_GlobaleHilfe.Text);



				if (Global != null)
				{
					rtf_GlobaleHilfe.Rtf = RtfStartGlobalValue = Global[StringTable.CachedString1086()].ToString();
				}



				// Empty text, or text starting with the checked marker, is replaced by placeholder
				// text whose RTF becomes the baseline, so a following automatic download counts as
				// a change and leads to the save prompt on close.
				if ((Global[StringTable.CachedString1086()] == null || rtf_GlobaleHilfe.Text.StartsWith(StringTable.CachedString3560())) || rtf_GlobaleHilfe.Text.Trim().Length == 0)
				{
					rtf_GlobaleHilfe.Text = StringTable.CachedString3561();
					RtfStartGlobalValue = rtf_GlobaleHilfe.Rtf;
					if (vorhanden)
						lUpdate_Click(this, new EventArgs());
				}
				else if (!Global[StringTable.CachedString1086()].ToString().StartsWith(StringTable.CachedString3562()))
				{
					// A stored value that lacks the prefix lUpdate_Click also requires is shown as
					// plain text instead of being loaded as RTF.
					rtf_GlobaleHilfe.Text = Global[StringTable.CachedString1086()].ToString();
				}


				Custom = XMLTables.GetOrCreateRow(hilfeDBName, XMLTables.DBBenutzerNotizen, StringTable.GetText5());




				if (Custom[StringTable.CachedString1086()] != null)
					rtf_BenutzerHilfe.Rtf = RtfStartCustValue = Custom[StringTable.CachedString1086()].ToString();

			}
			catch (Exception e1)
			{
				MessageBox.Show(StringTable.CachedString3563() + e1.ToString());
			}

			// Applied last so the shared field stays read-only outside edit mode; bESC_Click reads
			// this flag to skip saving that field.
			rtf_GlobaleHilfe.ReadOnly = !HilfeEditModus;

		}

		private void lUpdate_Click(object sender, EventArgs e)
		{
			// The download replaces the shared field only when it starts with the same prefix
			// Init_Form checks; any other response leaves the field unchanged.
			string txtdoc = WebHelper.DownloadText(Url, StringTable.GetText5());
			if (txtdoc.StartsWith(StringTable.CachedString3562()))
				rtf_GlobaleHilfe.Rtf = txtdoc;
		}
		/// <summary>
		/// Kopiert den RowInhalt aus EINEM GLOBALEM rtfxml-REcord in den jeweiligen Tabellen-Record
		/// </summary>
		private void RowToXMLData(DataRow r, DataTable XMLRecord)
		{
			// Finds the target row with a Select filter built from the source row's key column,
			// then copies every column of the target table from the source row.
			DataRow Lrow = XMLRecord.Select(StringTable.GetString2329() + r[StringTable.GetString2330()]?.ToString() + StringTable.GetText393()).FirstOrDefault();
			foreach (DataColumn c in XMLRecord.Columns)
			{
				Lrow[c] = r[c];
			}
		}

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Escape:
					// Escape goes through the close button so the unsaved-change check runs before
					// closing; returning true stops further key handling.
					bESC.PerformClick();
					return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void bESC_Click(object sender, EventArgs e)
		{
			if (RtfStartGlobalValue != rtf_GlobaleHilfe.Rtf ||
				RtfStartCustValue != rtf_BenutzerHilfe.Rtf)
			{
				if (System.Windows.Forms.DialogResult.Yes == DialogHelper.ShowConfirmDialog(StringTable.CachedString3564(),
																 StringTable.CachedString3565(),
																 1,
																 StringTable.StringAt862(),
																 StringTable.CachedString992(),
																 false))
				{

					// The shared row is written only when its field is editable, while user notes
					// are written whenever they changed.
					if (RtfStartGlobalValue != rtf_GlobaleHilfe.Rtf && !rtf_GlobaleHilfe.ReadOnly)
					{
						Global[StringTable.CachedString1086()] = rtf_GlobaleHilfe.Rtf;
						XMLTables.UpdateRow(Global, XMLTables.DBGlobalHilfe);
					}

					if (RtfStartCustValue != rtf_BenutzerHilfe.Rtf)
					{
						Custom[StringTable.CachedString1086()] = rtf_BenutzerHilfe.Rtf;
						XMLTables.UpdateRow(Custom, XMLTables.DBBenutzerNotizen);
					}
				}
			}
			this.Bounds = App.Core.AppSettings.XML.GetWindowBounds(this, true, 0);
			this.Close();
		}

		private void bUpload_Click(object sender, EventArgs e)
		{
			try
			{
				// Sends the current RTF of the shared field under the table name; failures are
				// shown in a message box and not rethrown.
				RemoteFiles.UploadTextToCategory(hilfeDBName, rtf_GlobaleHilfe.Rtf, App.Business.SettingsCategory.Hilfe);
			}
			catch (Exception e1)
			{
				MessageBox.Show(StringTable.CachedString3566() + e1.ToString());
			}
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpForm));
			this.lPersNotiz = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.custTAB = new DocumentTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.rtf_GlobaleHilfe = new RichTextField();
			this.rtf_BenutzerHilfe = new RichTextField();
			this.pKopf = new HeaderBar();
			this.lUpdate = new App.Archiving.ButtonField();
			this.bUpload = new System.Windows.Forms.Button();
			this.bESC = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.custTAB.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.pKopf.SuspendLayout();
			this.SuspendLayout();
			// 
			// lPersNotiz
			// 
			this.lPersNotiz.BackColor = System.Drawing.Color.SteelBlue;
			this.lPersNotiz.Dock = System.Windows.Forms.DockStyle.Top;
			this.lPersNotiz.Location = new System.Drawing.Point(5, 3);
			this.lPersNotiz.Name = StringTable.CachedString3567();
			this.lPersNotiz.Size = new System.Drawing.Size(649, 18);
			this.lPersNotiz.TabIndex = 3;
			this.lPersNotiz.Text = StringTable.CachedString3568();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(2, 31);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer1.Name = StringTable.CachedString3569();
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.custTAB);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.rtf_BenutzerHilfe);
			this.splitContainer1.Panel2.Controls.Add(this.lPersNotiz);
			this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.splitContainer1.Size = new System.Drawing.Size(659, 487);
			this.splitContainer1.SplitterDistance = 348;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 4;
			this.splitContainer1.TabStop = false;
			// 
			// custTAB
			// 
			this.custTAB.Controls.Add(this.tabPage1);
			this.custTAB.DisplayStyle = ThemeStyle.VS2010;
			this.custTAB.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
			this.custTAB.DisplayStyleProvider.BorderColorHot = System.Drawing.Color.DimGray;
			this.custTAB.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
			this.custTAB.DisplayStyleProvider.CloserColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(99)))), ((int)(((byte)(61)))));
			this.custTAB.DisplayStyleProvider.FocusTrack = false;
			this.custTAB.DisplayStyleProvider.HotTrack = true;
			this.custTAB.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.custTAB.DisplayStyleProvider.Opacity = 1F;
			this.custTAB.DisplayStyleProvider.Overlap = 0;
			this.custTAB.DisplayStyleProvider.Padding = new System.Drawing.Point(0, 0);
			this.custTAB.DisplayStyleProvider.Radius = 4;
			this.custTAB.DisplayStyleProvider.ShowTabCloser = false;
			this.custTAB.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
			this.custTAB.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
			this.custTAB.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
			this.custTAB.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
			this.custTAB.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
			this.custTAB.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
			this.custTAB.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
			this.custTAB.DisplayStyleProvider.TextColor = System.Drawing.Color.Black;
			this.custTAB.DisplayStyleProvider.TextColorDisabled = System.Drawing.Color.DimGray;
			this.custTAB.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
			this.custTAB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.custTAB.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.custTAB.HotTrack = true;
			this.custTAB.Location = new System.Drawing.Point(0, 0);
			this.custTAB.Margin = new System.Windows.Forms.Padding(0);
			this.custTAB.Name = StringTable.CachedString3570();
			this.custTAB.SelectedIndex = 0;
			this.custTAB.Size = new System.Drawing.Size(659, 348);
			this.custTAB.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.rtf_GlobaleHilfe);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage1.Name = StringTable.StringAt456();
			this.tabPage1.Size = new System.Drawing.Size(651, 321);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = StringTable.CachedString3571();
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// rtf_GlobaleHilfe
			// 
			this.rtf_GlobaleHilfe.BackColor = System.Drawing.Color.White;
			this.rtf_GlobaleHilfe.BackgroundColorOnEnter = true;
			this.rtf_GlobaleHilfe.BorderColor = System.Drawing.Color.DarkGray;
			this.rtf_GlobaleHilfe.BorderSize = 1;
			this.rtf_GlobaleHilfe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtf_GlobaleHilfe.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtf_GlobaleHilfe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtf_GlobaleHilfe.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
			this.rtf_GlobaleHilfe.FontDefaultUseStammSettings = false;
			this.rtf_GlobaleHilfe.Location = new System.Drawing.Point(0, 0);
			this.rtf_GlobaleHilfe.Name = StringTable.CachedString3572();
			this.rtf_GlobaleHilfe.Size = new System.Drawing.Size(651, 321);
			this.rtf_GlobaleHilfe.TabIndex = 1;
			this.rtf_GlobaleHilfe.Text = StringTable.GetText5();
			this.rtf_GlobaleHilfe.TextModus = RichTextField.TextMode.RTFOnly;
			this.rtf_GlobaleHilfe.UseRTF = true;
			// 
			// rtf_BenutzerHilfe
			// 
			this.rtf_BenutzerHilfe.BackColor = System.Drawing.Color.White;
			this.rtf_BenutzerHilfe.BackgroundColorOnEnter = true;
			this.rtf_BenutzerHilfe.BorderColor = System.Drawing.Color.DarkGray;
			this.rtf_BenutzerHilfe.BorderSize = 1;
			this.rtf_BenutzerHilfe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtf_BenutzerHilfe.BStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtf_BenutzerHilfe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtf_BenutzerHilfe.FontDefaultStyle = new System.Drawing.Font(StringTable.GetText9(), 8.25F);
			this.rtf_BenutzerHilfe.FontDefaultUseStammSettings = false;
			this.rtf_BenutzerHilfe.Location = new System.Drawing.Point(5, 21);
			this.rtf_BenutzerHilfe.Name = StringTable.CachedString3573();
			this.rtf_BenutzerHilfe.Size = new System.Drawing.Size(649, 113);
			this.rtf_BenutzerHilfe.TabIndex = 2;
			this.rtf_BenutzerHilfe.Text = StringTable.GetText5();
			this.rtf_BenutzerHilfe.TextModus = RichTextField.TextMode.RTFOnly;
			this.rtf_BenutzerHilfe.UseRTF = true;
			// 
			// pKopf
			// 
			this.pKopf.AbstandX = 0;
			this.pKopf.AbstandY = -2;
			this.pKopf.BackColor = System.Drawing.Color.SteelBlue;
			this.pKopf.Controls.Add(this.lUpdate);
			this.pKopf.Controls.Add(this.bUpload);
			this.pKopf.Controls.Add(this.bESC);
			this.pKopf.Dock = System.Windows.Forms.DockStyle.Top;
			this.pKopf.HeaderText = StringTable.CachedString3574();
			this.pKopf.Linie_Color = System.Drawing.Color.White;
			this.pKopf.LinieFuss_PosY = -2;
			this.pKopf.LinieFuss_Visible = true;
			this.pKopf.LinieKopf_PosY = 0;
			this.pKopf.LinieKopf_Visible = false;
			this.pKopf.Location = new System.Drawing.Point(2, 2);
			this.pKopf.Logo = null;
			this.pKopf.LogoAbstandX = 0;
			this.pKopf.LogoAbstandY = 0;
			this.pKopf.LogoAbstandZurSchrift = 2;
			this.pKopf.LogoGroesseInPt = new System.Drawing.Size(0, 0);
			this.pKopf.Name = StringTable.GetText60();
			this.pKopf.Size = new System.Drawing.Size(659, 29);
			this.pKopf.TabIndex = 0;
			// 
			// lUpdate
			// 
			this.lUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lUpdate.BackColor = System.Drawing.Color.Transparent;
			this.lUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lUpdate.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lUpdate.ForeColor = System.Drawing.Color.White;
			this.lUpdate.Location = new System.Drawing.Point(218, 4);
			this.lUpdate.Name = StringTable.CachedString1225();
			this.lUpdate.Size = new System.Drawing.Size(327, 18);
			this.lUpdate.TabIndex = 80;
			this.lUpdate.Tag = StringTable.GetText35();
			this.lUpdate.Text = StringTable.CachedString3575();
			this.lUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lUpdate.UnderlineAnimationDuration = 200;
			this.lUpdate.UnderlineColor = System.Drawing.Color.White;
			this.lUpdate.UnderlineHeight = 1;
			this.lUpdate.UnderlineHorizontelMargin = 1;
			this.lUpdate.UseCompatibleTextRendering = true;
			this.lUpdate.Click += new System.EventHandler(this.lUpdate_Click);
			// 
			// bUpload
			// 
			this.bUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bUpload.BackgroundImage = ImageResources.up;
			this.bUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.bUpload.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bUpload.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bUpload.FlatAppearance.BorderSize = 0;
			this.bUpload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.bUpload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.bUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bUpload.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.bUpload.Location = new System.Drawing.Point(170, 4);
			this.bUpload.Margin = new System.Windows.Forms.Padding(0);
			this.bUpload.Name = StringTable.CachedString3576();
			this.bUpload.Size = new System.Drawing.Size(18, 18);
			this.bUpload.TabIndex = 79;
			this.bUpload.TabStop = false;
			this.bUpload.UseVisualStyleBackColor = true;
			this.bUpload.Visible = false;
			this.bUpload.Click += new System.EventHandler(this.bUpload_Click);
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
			this.bESC.Image = ImageResources.logout18w;
			this.bESC.Location = new System.Drawing.Point(560, -1);
			this.bESC.Margin = new System.Windows.Forms.Padding(0);
			this.bESC.Name = StringTable.GetText64();
			this.bESC.Size = new System.Drawing.Size(99, 24);
			this.bESC.TabIndex = 78;
			this.bESC.TabStop = false;
			this.bESC.Text = StringTable.CachedString3577();
			this.bESC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bESC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bESC.UseVisualStyleBackColor = true;
			this.bESC.Click += new System.EventHandler(this.bESC_Click);
			// 
			// HelpForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(663, 520);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.pKopf);
			this.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.Control;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetText182())));
			this.KeyPreview = true;
			this.Name = StringTable.CachedString3578();
			this.Padding = new System.Windows.Forms.Padding(2);
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.custTAB.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.pKopf.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
