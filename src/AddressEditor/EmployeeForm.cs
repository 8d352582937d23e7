/*
 * Edits the program's users in a list held by the form and writes it back only when the dialog
 * closes with OK. The constructor builds that list from User2.Liste and puts it behind one
 * BindingSource. The grid and every detail control bind to that source, so selecting a row moves
 * all fields together. Entering a row loads that user's groups from the database and passes the
 * user's rights code to the rights panel; edits in the panel flow back into the current user.
 * Deletions are queued by number and run at close, before each remaining user is saved, while
 * group changes go to the database at once.
 */
#region

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using App;
using App.Archiving;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;
using System.Windows.Forms;

#endregion

namespace AddressEditor;

public class EmployeeForm : BaseForm
{
	/// <summary>
	/// The user list the grid and detail fields edit; it is null until the constructor fills it,
	/// and the save loop at close walks this same list.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private BindingList<User2> mitarbeiterliste;

	/// <summary>
	/// Numbers of users removed from the grid; they are deleted from the database only on an OK
	/// close, so Cancel discards them.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<int> deleteliste = new List<int>();

	private GridView MitarbeiterListe;

	private ValidatedTextBox tUserNr;

	private ValidatedTextBox tLogin;

	private Label label2;

	private Label lPassword;

	private Label label3;

	private ValidatedTextBox tName;

	private Label label4;

	private ValidatedTextBox tVorname;

	private Label label5;

	private ValidatedTextBox tNameZusatz;

	private Label label7;

	private ValidatedTextBox tStrasse;

	private Label label8;

	private ValidatedTextBox tPLZ;

	private ValidatedTextBox tOrt;

	private PictureBox pbBild;

	private DocumentTabControl TabMain;

	private TabPage tabPage1;

	private ValidatedTextBox teMailPrivat;

	private ValidatedTextBox teMailOrg;

	private Label label13;

	private ValidatedTextBox tTelMobil;

	private Label label12;

	private ValidatedTextBox tTelefon2;

	private Label label11;

	private ValidatedTextBox tTelefon1;

	private Label label10;

	private Label label9;

	private ContextMenuStrip cmDGV;

	private ToolStripMenuItem MI_Add;

	private ToolStripMenuItem MI_PrintRow;

	private ToolStripMenuItem MI_Print;

	private ToolStripSeparator toolStripSeparator1;

	private CheckBox chkPasswortaendern;

	private App.Ui.HelpButton hAllgemeine;

	private Panel panel2;

	private TabPage tabRechte;

	private CheckBox chkState;

	private RightsPanel cRechtePanel;

	private Button bGruppeAdd;

	private Panel panel1;

	private Panel panel3;

	private Panel panel5;

	private Panel panel6;

	private Label label1;

	private Label lNutzungskontrolle;

	private App.Ui.HelpButton Hilfe;

	private ButtonField btnNeuerBenutzer;

	private Label lAnzei;

	private ValidatedTextBox tAnzeigeName;

	private DataGridViewTextBoxColumn UserLogin;

	private DataGridViewTextBoxColumn Vorname;

	private DataGridViewTextBoxColumn dgvName;

	private DataGridViewTextBoxColumn AnzeigeName;

	private DataGridViewTextBoxColumn Telefon1;

	private DataGridViewTextBoxColumn eMailPrivat;

	private DataGridViewTextBoxColumn ErrorCount;

	private Button button1;

	private GridView dgvGruppe;

	private DataGridViewTextBoxColumn GruppenID;

	private DataGridViewTextBoxColumn GruppenName;

	private ActionColumn DeleteCell;

	/// <summary>
	/// The single currency source shared by the grid and all bound controls; Current reads its
	/// selected item.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private BindingSource bindingSource = new BindingSource();

	private IContainer components = null;

	private BindingList<User2> Mitarbeiterliste
	{
		get
		{
			return mitarbeiterliste;
		}
		set
		{
			mitarbeiterliste = value;
		}
	}

	private List<int> Deleteliste
	{
		get
		{
			return deleteliste;
		}
		set
		{
			deleteliste = value;
		}
	}

	private BindingSource BS
	{
		get
		{
			return bindingSource;
		}
		set
		{
			bindingSource = value;
		}
	}

	/// <summary>
	/// Null when the list is empty or the current item is not a User2, which is why most handlers
	/// test it first.
	/// </summary>
	private User2 Current => BS.Current as User2;

	public EmployeeForm()
	{
		InitializeComponent();
		if (DesignMode)
		{
			return;
		}
		MessageDialog.ShowMessageOnce(StringTable.CachedString931(), StringTable.EmployeeHintKey(), StringTable.EmployeeHintTitle(), StringTable.EmployeeHintText(), StringTable.EmployeeHintFooter());
		// Only user number 1 gets the handler that removes groups; for others, clicks in the group
		// grid's delete column do nothing.
		if (AppState.UserNr == 1)
		{
			dgvGruppe.CellMouseDown += dgvGruppe_CellMouseDown;
		}
		// The field is still null here, so the list always comes from CloneObject over User2.Liste
		// and is stored back, keeping BS and the save loop on one list object.
		BS.DataSource = Mitarbeiterliste ?? (Mitarbeiterliste = BindingListExtensions.CloneObject<BindingList<User2>>(User2.Liste));
		MitarbeiterListe.SetDataSource(StringTable.GetText83(), BS, false);
		// Needs BS.DataSource set first, since every binding resolves its property on the source's
		// items.
		BindControls();
		// Shows rights for the row the grid starts on; with no rows the rights panel stays
		// unloaded.
		if (MitarbeiterListe.Rows.Count > 0)
		{
			User2 user = (User2)MitarbeiterListe.CurrentRow?.DataBoundItem;
			if (user != null)
			{
				ShowRights(user.RechteCode, user.UserNr);
			}
		}
		if (AppState.NutzungskontrolleAktiv)
		{
			lNutzungskontrolle.Text = StringTable.UsageControlActive();
			lNutzungskontrolle.ForeColor = Color.ForestGreen;
		}
		else
		{
			lNutzungskontrolle.Text = StringTable.UsageControlInactive();
		}
	}

	/// <summary>
	/// Binds each control to a User2 property with formatting on and OnPropertyChanged, so edits
	/// land in the current user as they are typed. Run it once only: a second call adds a second
	/// binding to the same control property, which WinForms rejects.
	/// </summary>
	public void BindControls()
	{
		tUserNr.DataBindings.Add(StringTable.GetText7(), BS, StringTable.StringAt730(), true, DataSourceUpdateMode.OnPropertyChanged);
		tLogin.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedText4770(), true, DataSourceUpdateMode.OnPropertyChanged);
		tName.DataBindings.Add(StringTable.GetText7(), BS, StringTable.GetText169(), true, DataSourceUpdateMode.OnPropertyChanged);
		tVorname.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString1768(), true, DataSourceUpdateMode.OnPropertyChanged);
		tNameZusatz.DataBindings.Add(StringTable.GetText7(), BS, StringTable.NameAddition(), true, DataSourceUpdateMode.OnPropertyChanged);
		tAnzeigeName.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString1769(), true, DataSourceUpdateMode.OnPropertyChanged);
		tStrasse.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString1770(), true, DataSourceUpdateMode.OnPropertyChanged);
		tPLZ.DataBindings.Add(StringTable.GetText7(), BS, StringTable.StringAt597(), true, DataSourceUpdateMode.OnPropertyChanged);
		tOrt.DataBindings.Add(StringTable.GetText7(), BS, StringTable.StringAt596(), true, DataSourceUpdateMode.OnPropertyChanged);
		tTelefon1.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString1288(), true, DataSourceUpdateMode.OnPropertyChanged);
		tTelefon2.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString1289(), true, DataSourceUpdateMode.OnPropertyChanged);
		tTelMobil.DataBindings.Add(StringTable.GetText7(), BS, StringTable.MobilePhone(), true, DataSourceUpdateMode.OnPropertyChanged);
		teMailOrg.DataBindings.Add(StringTable.GetText7(), BS, StringTable.CachedString1292(), true, DataSourceUpdateMode.OnPropertyChanged);
		teMailPrivat.DataBindings.Add(StringTable.GetText7(), BS, StringTable.PrivateEmail(), true, DataSourceUpdateMode.OnPropertyChanged);
		pbBild.DataBindings.Add(StringTable.GetString1422(), BS, StringTable.StringAt510(), true, DataSourceUpdateMode.OnPropertyChanged);
		chkPasswortaendern.DataBindings.Add(StringTable.GetString1424(), BS, StringTable.CachedString1277(), true, DataSourceUpdateMode.OnPropertyChanged);
		chkState.DataBindings.Add(StringTable.GetString1424(), BS, StringTable.StringAt707(), true, DataSourceUpdateMode.OnPropertyChanged);
	}

	private void EmployeeForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		AppSettings.XML.GetWindowBounds(this, true, 0);
		// Only an OK result saves: the queued users are deleted, then every user in the list is
		// written, edited or not. The window state is stored on every close, before this check.
		if (base.DialogResult == DialogResult.OK)
		{
			// Deletes run before the saves and pass the number as a parameter.
			foreach (int userNr in Deleteliste)
				DapperHelper.Execute("DELETE FROM Mitarbeiter WHERE UserNr = @UserNr", new { UserNr = userNr });
			foreach (User2 user in Mitarbeiterliste)
			{
				user.SaveUser();
			}
			e.Cancel = false;
		}
	}

	/// <summary>
	/// The chosen file is scaled to 124 pixels wide and placed in pbBild, whose image is bound to
	/// the current user in BindControls.
	/// </summary>
	private void pbBild_Click(object sender, EventArgs e)
	{
		OpenFileDialog dialog = new OpenFileDialog();
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			Bitmap picture = ResizeToWidth(Image.FromStream(new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read)), 124.0);
			pbBild.Image = picture;
			dialog.Dispose();
		}
	}

	/// <summary>
	/// Keeps the aspect ratio, and the int casts truncate. Example: an image 620×800 at width 124
	/// gives factor 0.2 and height 160, so the bitmap is 124×160.
	/// </summary>
	private static Bitmap ResizeToWidth(Image image, double width)
	{
		double factor = width / (double)image.Width;
		double height = factor * (double)image.Height;
		Bitmap bitmap = new Bitmap((int)width, (int)height);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			graphics.DrawImage(image, new Rectangle(0, 0, (int)width, (int)height));
		}
		return bitmap;
	}

	/// <summary>
	/// Suppresses the menu on a header click. Otherwise the print-row entry is shown only when the
	/// grid reports a row index of 0 or more.
	/// </summary>
	private void cmDGV_Opening(object sender, CancelEventArgs e)
	{
		if (MitarbeiterListe.idgvHeader)
		{
			e.Cancel = true;
		}
		else
		{
			MI_PrintRow.Visible = MitarbeiterListe.iDGV >= 0;
		}
	}

	/// <summary>
	/// Opens the password dialog for the selected user's number; with no selection it does nothing.
	/// </summary>
	private void lPassword_Click(object sender, EventArgs e)
	{
		if (Current == null)
		{
			return;
		}
		int userNr = Current.UserNr;
		new PasswordChangeDialog(userNr).ShowDialog();
	}

	/// <summary>
	/// A new user gets number -1, no errors and SetPassword false. MoveLast selects it, so the
	/// detail fields show the new row at once.
	/// </summary>
	private void AddUser(object sender, EventArgs e)
	{
		User2 user = new User2();
		user.UserNr = -1;
		user.ErrorCount = 0;
		user.SetPassword = false;
		BS.Add(user);
		BS.MoveLast();
	}

	/// <summary>
	/// Ctrl+F is swallowed, F2 acts like the add item and Escape like the cancel button; returning
	/// true marks the key as handled.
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
		case Keys.Escape:
			bESC.PerformClick();
			break;
		default:
			return base.ProcessCmdKey(ref msg, keyData);
		}
		return true;
	}

	/// <summary>
	/// Only a null code falls back to the current user's code, and an empty string is passed on as
	/// it is. A userNr of 0 means the current user's number. The state box is hidden for user 1.
	/// </summary>
	private void ShowRights(string rightsCode = "", int userNr = 0)
	{
		if (Current == null)
		{
			return;
		}
		chkState.Visible = Current.UserNr != 1;
		if (rightsCode == null)
		{
			rightsCode = Current.RechteCode;
		}
		userNr = ((userNr != 0) ? userNr : Current.UserNr);
		cRechtePanel.LoadRights(rightsCode, userNr, false);
		cRechtePanel.Refresh();
	}

	/// <summary>
	/// Writes the panel's value into the current user, commits it with EndEdit and redraws the
	/// grid.
	/// </summary>
	private void cRechtePanel_RechteValueUpdate(object sender, EventArgs e)
	{
		if (Current != null)
		{
			Current.RechteCode = cRechtePanel.RechteValue;
			BS.EndEdit();
			MitarbeiterListe.Refresh();
		}
	}

	/// <summary>
	/// Rejects a group already listed in the group grid, compared by the ID column. Otherwise it
	/// inserts the assignment at once, so it is not undone by Cancel. The rights panel is reloaded
	/// either way.
	/// </summary>
	private void bGruppeAdd_Click(object sender, EventArgs e)
	{
		GroupRightsForm groupForm = new GroupRightsForm();
		groupForm.ShowDialog();
		User2 user = BS.Current as User2;
		if (DialogResult.OK == groupForm.DialogResult)
		{
			foreach (DataGridViewRow item in dgvGruppe.Rows)
			{
				if (groupForm.CurrentGruppenID == Convert.ToInt32(item.Cells[StringTable.StringAt858()].Value))
				{
					MessageBox.Show(StringTable.GroupAlreadyAssigned());
					ShowRights(StringTable.GetText5());
					return;
				}
			}
			AppState.Sql.Query(string.Format(StringTable.InsertUserGroupSql(), groupForm.CurrentGruppenID, user.UserNr), StringTable.GetText118());
		}
		ShowRights(StringTable.GetText5());
	}

	/// <summary>
	/// Acts only on a data row in the delete column, after a Yes/No prompt. The link is deleted in
	/// the database at once.
	/// </summary>
	private void dgvGruppe_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex >= 0 && dgvGruppe.Columns.Contains(StringTable.StringAt507()) && e.ColumnIndex == dgvGruppe.Columns[StringTable.StringAt507()].Index)
		{
			DataRow row = ((DataRowView)dgvGruppe.Rows[e.RowIndex].DataBoundItem).Row;
			if (DialogResult.No != MessageBox.Show(StringTable.RemoveGroupQuestion(), StringTable.RemoveGroupTitle(), MessageBoxButtons.YesNo))
			{
				AppState.Sql.Execute(string.Format(StringTable.DeleteUserGroupSql(), Current.UserNr, DataRowExtensions2.GetInt(row, StringTable.StringAt858(), 0)), false);
				ShowRights(StringTable.GetText5());
			}
		}
	}

	/// <summary>
	/// Each row entry queries that user's groups into a new BindingSource. Rights are shown only
	/// when the user has a non-null code.
	/// </summary>
	private void MitarbeiterListe_RowEnter(object sender, DataGridViewCellEventArgs e)
	{
		if (e.RowIndex >= 0)
		{
			User2 user = MitarbeiterListe.Rows[e.RowIndex].DataBoundItem as User2;
			BindingSource groupSource = new BindingSource();
			groupSource.DataSource = AppState.Sql.Query(string.Format(StringTable.SelectUserGroupsSql(), user.UserNr), StringTable.GetText118());
			dgvGruppe.SetDataSource(StringTable.GetText82(), groupSource, false);
			if (user.RechteCode != null)
			{
				ShowRights(user.RechteCode, user.UserNr);
			}
		}
	}

	private void MitarbeiterListe_DeleteColumnClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (Current != null)
		{
			// Numbers below 2 are refused, and this includes a new row still carrying -1.
			if (Current.UserNr < 2)
			{
				MessageBox.Show(StringTable.CannotDeleteAdminUser());
			}
			else if ((int)MessageDialogs.Show(StringTable.DeleteUserQuestionStart() + Current.UserLogin + StringTable.DeleteUserQuestionEnd(), StringTable.DeleteUserTitle(), MessageBoxButtons.OKCancel, ColorScheme2.DefaultBraun) == 1)
			{
				// The number is queued in Deleteliste before the row leaves the list; OK deletes
				// it, and the save loop no longer sees this user.
				Deleteliste.Add(Current.UserNr);
				BS.RemoveCurrent();
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. It wires cmDGV.Opening, the F2 menu item and the new-user button both to
	/// AddUser, the picture click, the password label, group add, rights-panel updates, grid delete
	/// and row-enter events, and FormClosing.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeForm));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
		this.cmDGV = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.MI_Add = new System.Windows.Forms.ToolStripMenuItem();
		this.MI_PrintRow = new System.Windows.Forms.ToolStripMenuItem();
		this.MI_Print = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.btnNeuerBenutzer = new ButtonField();
		this.hAllgemeine = new App.Ui.HelpButton();
		this.TabMain = new DocumentTabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.lAnzei = new System.Windows.Forms.Label();
		this.tAnzeigeName = new ValidatedTextBox();
		this.label1 = new System.Windows.Forms.Label();
		this.chkPasswortaendern = new System.Windows.Forms.CheckBox();
		this.pbBild = new System.Windows.Forms.PictureBox();
		this.teMailPrivat = new ValidatedTextBox();
		this.teMailOrg = new ValidatedTextBox();
		this.label13 = new System.Windows.Forms.Label();
		this.tTelMobil = new ValidatedTextBox();
		this.label12 = new System.Windows.Forms.Label();
		this.tTelefon2 = new ValidatedTextBox();
		this.label11 = new System.Windows.Forms.Label();
		this.tTelefon1 = new ValidatedTextBox();
		this.label10 = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.tUserNr = new ValidatedTextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.lPassword = new System.Windows.Forms.Label();
		this.tLogin = new ValidatedTextBox();
		this.tOrt = new ValidatedTextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.tName = new ValidatedTextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.tVorname = new ValidatedTextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.tNameZusatz = new ValidatedTextBox();
		this.label8 = new System.Windows.Forms.Label();
		this.tStrasse = new ValidatedTextBox();
		this.tPLZ = new ValidatedTextBox();
		this.tabRechte = new System.Windows.Forms.TabPage();
		this.panel1 = new System.Windows.Forms.Panel();
		this.dgvGruppe = new GridView();
		this.GruppenID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.GruppenName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.DeleteCell = new ActionColumn();
		this.lNutzungskontrolle = new System.Windows.Forms.Label();
		this.panel3 = new System.Windows.Forms.Panel();
		this.Hilfe = new App.Ui.HelpButton();
		this.bGruppeAdd = new System.Windows.Forms.Button();
		this.panel5 = new System.Windows.Forms.Panel();
		this.panel6 = new System.Windows.Forms.Panel();
		this.cRechtePanel = new RightsPanel();
		this.chkState = new System.Windows.Forms.CheckBox();
		this.panel2 = new System.Windows.Forms.Panel();
		this.MitarbeiterListe = new GridView();
		this.UserLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Vorname = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.AnzeigeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Telefon1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.eMailPrivat = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ErrorCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.button1 = new System.Windows.Forms.Button();
		this.pKopf.SuspendLayout();
		this.cmDGV.SuspendLayout();
		this.TabMain.SuspendLayout();
		this.tabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pbBild).BeginInit();
		this.tabRechte.SuspendLayout();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgvGruppe).BeginInit();
		this.panel3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.MitarbeiterListe).BeginInit();
		base.SuspendLayout();
		this.pKopf.AbstandY = 5;
		this.pKopf.Controls.Add(this.btnNeuerBenutzer);
		this.pKopf.Controls.Add(this.hAllgemeine);
		this.pKopf.Font = new System.Drawing.Font(StringTable.GetText6(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.pKopf.HeaderText = StringTable.EmployeeFormHeader();
		this.pKopf.LinieFuss_Visible = false;
		this.pKopf.Location = new System.Drawing.Point(0, 0);
		this.pKopf.Logo = (System.Drawing.Image)resources.GetObject(StringTable.GetText192());
		this.pKopf.LogoGroesseInPt = new System.Drawing.Size(28, 28);
		this.pKopf.Size = new System.Drawing.Size(900, 35);
		this.pKopf.Controls.SetChildIndex(this.bESC, 0);
		this.pKopf.Controls.SetChildIndex(this.hAllgemeine, 0);
		this.pKopf.Controls.SetChildIndex(this.bOK, 0);
		this.pKopf.Controls.SetChildIndex(this.btnNeuerBenutzer, 0);
		this.bOK.FlatAppearance.BorderSize = 0;
		this.bOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.bOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.bOK.Location = new System.Drawing.Point(683, 0);
		this.bOK.Size = new System.Drawing.Size(121, 33);
		this.bESC.FlatAppearance.BorderSize = 0;
		this.bESC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.bESC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.bESC.Location = new System.Drawing.Point(804, 0);
		this.bESC.Size = new System.Drawing.Size(96, 33);
		this.cmDGV.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.cmDGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { this.MI_Add, this.MI_PrintRow, this.MI_Print, this.toolStripSeparator1 });
		this.cmDGV.Name = StringTable.StringAt868();
		this.cmDGV.Size = new System.Drawing.Size(155, 76);
		this.cmDGV.Opening += new System.ComponentModel.CancelEventHandler(cmDGV_Opening);
		this.MI_Add.Image = ImageResources.Add;
		this.MI_Add.Name = StringTable.StringAt869();
		this.MI_Add.ShortcutKeys = System.Windows.Forms.Keys.F2;
		this.MI_Add.Size = new System.Drawing.Size(154, 22);
		this.MI_Add.Text = StringTable.StringAt870();
		this.MI_Add.Click += AddUser;
		this.MI_PrintRow.Image = ImageResources.printer;
		this.MI_PrintRow.Name = StringTable.StringAt873();
		this.MI_PrintRow.Size = new System.Drawing.Size(154, 22);
		this.MI_PrintRow.Text = StringTable.StringAt874();
		this.MI_PrintRow.Visible = false;
		this.MI_Print.Image = ImageResources.printer;
		this.MI_Print.Name = StringTable.StringAt875();
		this.MI_Print.Size = new System.Drawing.Size(154, 22);
		this.MI_Print.Text = StringTable.StringAt876();
		this.MI_Print.Visible = false;
		this.toolStripSeparator1.Name = StringTable.StringAt877();
		this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
		this.toolStripSeparator1.Visible = false;
		this.btnNeuerBenutzer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.btnNeuerBenutzer.BackColor = System.Drawing.Color.Transparent;
		this.btnNeuerBenutzer.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnNeuerBenutzer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnNeuerBenutzer.Font = new System.Drawing.Font(StringTable.GetText6(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnNeuerBenutzer.ForeColor = System.Drawing.Color.Gold;
		this.btnNeuerBenutzer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnNeuerBenutzer.Location = new System.Drawing.Point(420, 3);
		this.btnNeuerBenutzer.Margin = new System.Windows.Forms.Padding(0);
		this.btnNeuerBenutzer.Name = StringTable.NewUserButtonName();
		this.btnNeuerBenutzer.Size = new System.Drawing.Size(199, 28);
		this.btnNeuerBenutzer.TabIndex = 124;
		this.btnNeuerBenutzer.Text = StringTable.NewUserButtonText();
		this.btnNeuerBenutzer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.btnNeuerBenutzer.UnderlineColor = System.Drawing.Color.Gold;
		this.btnNeuerBenutzer.Click += AddUser;
		this.hAllgemeine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.hAllgemeine.BackColor = System.Drawing.Color.Transparent;
		this.hAllgemeine.Cursor = System.Windows.Forms.Cursors.Hand;
		this.hAllgemeine.FlatAppearance.BorderSize = 0;
		this.hAllgemeine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.hAllgemeine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.hAllgemeine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.hAllgemeine.HilfeDBName = StringTable.StringAt881();
		this.hAllgemeine.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
		this.hAllgemeine.HilfeGlobal_ReadOnly = false;
		this.hAllgemeine.HilfeKopfzeile = StringTable.StringAt882();
		this.hAllgemeine.Image = null;
		this.hAllgemeine.Location = new System.Drawing.Point(640, 7);
		this.hAllgemeine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.hAllgemeine.Name = StringTable.StringAt777();
		this.hAllgemeine.Size = new System.Drawing.Size(9, 21);
		this.hAllgemeine.TabIndex = 121;
		this.hAllgemeine.TabStop = false;
		this.hAllgemeine.ToolTipText = null;
		this.hAllgemeine.UseVisualStyleBackColor = false;
		this.TabMain.Controls.Add(this.tabPage1);
		this.TabMain.Controls.Add(this.tabRechte);
		this.TabMain.DisplayStyle = ThemeStyle.VS;
		this.TabMain.DisplayStyleProvider.BorderColor = System.Drawing.Color.DimGray;
		this.TabMain.DisplayStyleProvider.BorderColorHot = System.Drawing.SystemColors.ControlDark;
		this.TabMain.DisplayStyleProvider.BorderColorSelected = System.Drawing.Color.DimGray;
		this.TabMain.DisplayStyleProvider.FocusTrack = false;
		this.TabMain.DisplayStyleProvider.HotTrack = true;
		this.TabMain.DisplayStyleProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.TabMain.DisplayStyleProvider.Opacity = 1f;
		this.TabMain.DisplayStyleProvider.Overlap = 0;
		this.TabMain.DisplayStyleProvider.Padding = new System.Drawing.Point(0, 0);
		this.TabMain.DisplayStyleProvider.ShowTabCloser = false;
		this.TabMain.DisplayStyleProvider.tabBackgroundDark = System.Drawing.Color.Silver;
		this.TabMain.DisplayStyleProvider.tabBackgroundLight = System.Drawing.Color.LightGray;
		this.TabMain.DisplayStyleProvider.tabMouseHoverColor1 = System.Drawing.Color.Silver;
		this.TabMain.DisplayStyleProvider.tabMouseHoverColor2 = System.Drawing.Color.WhiteSmoke;
		this.TabMain.DisplayStyleProvider.tabSelectedColor1 = System.Drawing.Color.DarkSeaGreen;
		this.TabMain.DisplayStyleProvider.tabSelectedColor2 = System.Drawing.Color.WhiteSmoke;
		this.TabMain.DisplayStyleProvider.tabSelectedColorLine = System.Drawing.Color.DimGray;
		this.TabMain.DisplayStyleProvider.TextColor = System.Drawing.SystemColors.ControlText;
		this.TabMain.DisplayStyleProvider.TextColorDisabled = System.Drawing.SystemColors.ControlDark;
		this.TabMain.DisplayStyleProvider.TextColorSelected = System.Drawing.SystemColors.ControlText;
		this.TabMain.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.TabMain.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.TabMain.HotTrack = true;
		this.TabMain.Location = new System.Drawing.Point(0, 239);
		this.TabMain.Margin = new System.Windows.Forms.Padding(0);
		this.TabMain.Name = StringTable.StringAt885();
		this.TabMain.SelectedIndex = 0;
		this.TabMain.Size = new System.Drawing.Size(900, 388);
		this.TabMain.TabIndex = 95;
		this.TabMain.TabStop = false;
		this.tabPage1.BackColor = System.Drawing.Color.Silver;
		this.tabPage1.Controls.Add(this.lAnzei);
		this.tabPage1.Controls.Add(this.tAnzeigeName);
		this.tabPage1.Controls.Add(this.label1);
		this.tabPage1.Controls.Add(this.chkPasswortaendern);
		this.tabPage1.Controls.Add(this.pbBild);
		this.tabPage1.Controls.Add(this.teMailPrivat);
		this.tabPage1.Controls.Add(this.teMailOrg);
		this.tabPage1.Controls.Add(this.label13);
		this.tabPage1.Controls.Add(this.tTelMobil);
		this.tabPage1.Controls.Add(this.label12);
		this.tabPage1.Controls.Add(this.tTelefon2);
		this.tabPage1.Controls.Add(this.label11);
		this.tabPage1.Controls.Add(this.tTelefon1);
		this.tabPage1.Controls.Add(this.label10);
		this.tabPage1.Controls.Add(this.label9);
		this.tabPage1.Controls.Add(this.tUserNr);
		this.tabPage1.Controls.Add(this.label2);
		this.tabPage1.Controls.Add(this.lPassword);
		this.tabPage1.Controls.Add(this.tLogin);
		this.tabPage1.Controls.Add(this.tOrt);
		this.tabPage1.Controls.Add(this.label3);
		this.tabPage1.Controls.Add(this.tName);
		this.tabPage1.Controls.Add(this.label4);
		this.tabPage1.Controls.Add(this.tVorname);
		this.tabPage1.Controls.Add(this.label5);
		this.tabPage1.Controls.Add(this.label7);
		this.tabPage1.Controls.Add(this.tNameZusatz);
		this.tabPage1.Controls.Add(this.label8);
		this.tabPage1.Controls.Add(this.tStrasse);
		this.tabPage1.Controls.Add(this.tPLZ);
		this.tabPage1.Font = new System.Drawing.Font(StringTable.GetText6(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.tabPage1.ForeColor = System.Drawing.Color.Black;
		this.tabPage1.Location = new System.Drawing.Point(4, 23);
		this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tabPage1.Name = StringTable.StringAt456();
		this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tabPage1.Size = new System.Drawing.Size(892, 361);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Tag = StringTable.StringAt792();
		this.tabPage1.Text = StringTable.CachedString1219();
		this.lAnzei.Location = new System.Drawing.Point(8, 142);
		this.lAnzei.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lAnzei.Name = StringTable.DisplayNameLabelName();
		this.lAnzei.Size = new System.Drawing.Size(99, 22);
		this.lAnzei.TabIndex = 118;
		this.lAnzei.Text = StringTable.CachedString1791();
		this.lAnzei.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tAnzeigeName.BorderColor = System.Drawing.Color.DarkGray;
		this.tAnzeigeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tAnzeigeName.ForeColor = System.Drawing.Color.Black;
		this.tAnzeigeName.Location = new System.Drawing.Point(115, 139);
		this.tAnzeigeName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tAnzeigeName.Name = StringTable.DisplayNameBoxName();
		this.tAnzeigeName.Size = new System.Drawing.Size(204, 22);
		this.tAnzeigeName.TabIndex = 117;
		this.tAnzeigeName.ValueMaxDate = new System.DateTime(0L);
		this.tAnzeigeName.ValueMinDate = new System.DateTime(0L);
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(26, 271);
		this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label1.Name = StringTable.GetText73();
		this.label1.Size = new System.Drawing.Size(0, 16);
		this.label1.TabIndex = 116;
		this.chkPasswortaendern.AutoSize = true;
		this.chkPasswortaendern.Location = new System.Drawing.Point(461, 39);
		this.chkPasswortaendern.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.chkPasswortaendern.Name = StringTable.ChangePasswordCheckName();
		this.chkPasswortaendern.Size = new System.Drawing.Size(195, 20);
		this.chkPasswortaendern.TabIndex = 96;
		this.chkPasswortaendern.Text = StringTable.ChangePasswordCheckText();
		this.chkPasswortaendern.UseVisualStyleBackColor = true;
		this.pbBild.BackColor = System.Drawing.Color.Gray;
		this.pbBild.Cursor = System.Windows.Forms.Cursors.Hand;
		this.pbBild.Location = new System.Drawing.Point(677, 22);
		this.pbBild.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.pbBild.Name = StringTable.PictureBoxName();
		this.pbBild.Size = new System.Drawing.Size(145, 162);
		this.pbBild.TabIndex = 93;
		this.pbBild.TabStop = false;
		this.pbBild.Click += pbBild_Click;
		this.teMailPrivat.BorderColor = System.Drawing.Color.DarkGray;
		this.teMailPrivat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.teMailPrivat.ForeColor = System.Drawing.Color.Black;
		this.teMailPrivat.Location = new System.Drawing.Point(461, 159);
		this.teMailPrivat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.teMailPrivat.Name = StringTable.PrivateEmailBoxName();
		this.teMailPrivat.Size = new System.Drawing.Size(176, 22);
		this.teMailPrivat.TabIndex = 114;
		this.teMailPrivat.ValueMaxDate = new System.DateTime(0L);
		this.teMailPrivat.ValueMinDate = new System.DateTime(0L);
		this.teMailOrg.BorderColor = System.Drawing.Color.DarkGray;
		this.teMailOrg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.teMailOrg.ForeColor = System.Drawing.Color.Black;
		this.teMailOrg.Location = new System.Drawing.Point(461, 138);
		this.teMailOrg.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.teMailOrg.Name = StringTable.OfficeEmailBoxName();
		this.teMailOrg.Size = new System.Drawing.Size(176, 22);
		this.teMailOrg.TabIndex = 112;
		this.teMailOrg.ValueMaxDate = new System.DateTime(0L);
		this.teMailOrg.ValueMinDate = new System.DateTime(0L);
		this.label13.Location = new System.Drawing.Point(341, 164);
		this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label13.Name = StringTable.StringAt648();
		this.label13.Size = new System.Drawing.Size(110, 20);
		this.label13.TabIndex = 95;
		this.label13.Text = StringTable.PrivateEmailLabel();
		this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tTelMobil.BorderColor = System.Drawing.Color.DarkGray;
		this.tTelMobil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tTelMobil.ForeColor = System.Drawing.Color.Black;
		this.tTelMobil.Location = new System.Drawing.Point(461, 117);
		this.tTelMobil.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tTelMobil.Name = StringTable.MobileBoxName();
		this.tTelMobil.Size = new System.Drawing.Size(176, 22);
		this.tTelMobil.TabIndex = 110;
		this.tTelMobil.ValueMaxDate = new System.DateTime(0L);
		this.tTelMobil.ValueMinDate = new System.DateTime(0L);
		this.label12.Location = new System.Drawing.Point(359, 143);
		this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label12.Name = StringTable.StringAt622();
		this.label12.Size = new System.Drawing.Size(92, 18);
		this.label12.TabIndex = 96;
		this.label12.Text = StringTable.OfficeEmailLabel();
		this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tTelefon2.BorderColor = System.Drawing.Color.DarkGray;
		this.tTelefon2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tTelefon2.ForeColor = System.Drawing.Color.Black;
		this.tTelefon2.Location = new System.Drawing.Point(461, 96);
		this.tTelefon2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tTelefon2.Name = StringTable.GetString1356();
		this.tTelefon2.Size = new System.Drawing.Size(176, 22);
		this.tTelefon2.TabIndex = 107;
		this.tTelefon2.ValueMaxDate = new System.DateTime(0L);
		this.tTelefon2.ValueMinDate = new System.DateTime(0L);
		this.label11.Location = new System.Drawing.Point(362, 121);
		this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label11.Name = StringTable.StringAt632();
		this.label11.Size = new System.Drawing.Size(89, 19);
		this.label11.TabIndex = 97;
		this.label11.Text = StringTable.MobileLabel();
		this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tTelefon1.BorderColor = System.Drawing.Color.DarkGray;
		this.tTelefon1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tTelefon1.ForeColor = System.Drawing.Color.Black;
		this.tTelefon1.Location = new System.Drawing.Point(461, 75);
		this.tTelefon1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tTelefon1.Name = StringTable.GetString1355();
		this.tTelefon1.Size = new System.Drawing.Size(176, 22);
		this.tTelefon1.TabIndex = 105;
		this.tTelefon1.ValueMaxDate = new System.DateTime(0L);
		this.tTelefon1.ValueMinDate = new System.DateTime(0L);
		this.label10.Location = new System.Drawing.Point(362, 97);
		this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label10.Name = StringTable.StringAt649();
		this.label10.Size = new System.Drawing.Size(89, 21);
		this.label10.TabIndex = 98;
		this.label10.Text = StringTable.CachedString1289();
		this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.label9.Location = new System.Drawing.Point(344, 77);
		this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label9.Name = StringTable.StringAt650();
		this.label9.Size = new System.Drawing.Size(107, 20);
		this.label9.TabIndex = 100;
		this.label9.Text = StringTable.CachedString1288();
		this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tUserNr.BackColor = System.Drawing.Color.White;
		this.tUserNr.BorderColor = System.Drawing.Color.DarkGray;
		this.tUserNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tUserNr.ForeColor = System.Drawing.Color.Black;
		this.tUserNr.Location = new System.Drawing.Point(115, 38);
		this.tUserNr.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tUserNr.Name = StringTable.UserNrBoxName();
		this.tUserNr.ReadOnly = true;
		this.tUserNr.Size = new System.Drawing.Size(73, 22);
		this.tUserNr.TabIndex = 10;
		this.tUserNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.tUserNr.ValueMaxDate = new System.DateTime(0L);
		this.tUserNr.ValueMinDate = new System.DateTime(0L);
		this.label2.Location = new System.Drawing.Point(12, 40);
		this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label2.Name = StringTable.GetText260();
		this.label2.Size = new System.Drawing.Size(95, 18);
		this.label2.TabIndex = 90;
		this.label2.Text = StringTable.UserLabel();
		this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lPassword.BackColor = System.Drawing.Color.Gray;
		this.lPassword.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lPassword.ForeColor = System.Drawing.Color.GreenYellow;
		this.lPassword.Location = new System.Drawing.Point(338, 40);
		this.lPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lPassword.Name = StringTable.PasswordLabelName();
		this.lPassword.Size = new System.Drawing.Size(113, 18);
		this.lPassword.TabIndex = 92;
		this.lPassword.Text = StringTable.PasswordLabelText();
		this.lPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lPassword.Click += new System.EventHandler(lPassword_Click);
		this.tLogin.BorderColor = System.Drawing.Color.DarkGray;
		this.tLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tLogin.ForeColor = System.Drawing.Color.Black;
		this.tLogin.Location = new System.Drawing.Point(187, 38);
		this.tLogin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tLogin.Name = StringTable.LoginBoxName();
		this.tLogin.Size = new System.Drawing.Size(132, 22);
		this.tLogin.TabIndex = 12;
		this.tLogin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.tLogin.ValueMaxDate = new System.DateTime(0L);
		this.tLogin.ValueMinDate = new System.DateTime(0L);
		this.tOrt.BorderColor = System.Drawing.Color.DarkGray;
		this.tOrt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tOrt.ForeColor = System.Drawing.Color.Black;
		this.tOrt.Location = new System.Drawing.Point(187, 181);
		this.tOrt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tOrt.Name = StringTable.StringAt629();
		this.tOrt.Size = new System.Drawing.Size(132, 22);
		this.tOrt.TabIndex = 24;
		this.tOrt.ValueMaxDate = new System.DateTime(0L);
		this.tOrt.ValueMinDate = new System.DateTime(0L);
		this.label3.Location = new System.Drawing.Point(15, 79);
		this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label3.Name = StringTable.GetText71();
		this.label3.Size = new System.Drawing.Size(92, 18);
		this.label3.TabIndex = 90;
		this.label3.Text = StringTable.GetText169();
		this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tName.BorderColor = System.Drawing.Color.DarkGray;
		this.tName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tName.ForeColor = System.Drawing.Color.Black;
		this.tName.Location = new System.Drawing.Point(115, 76);
		this.tName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tName.Name = StringTable.StringAt890();
		this.tName.Size = new System.Drawing.Size(204, 22);
		this.tName.TabIndex = 14;
		this.tName.ValueMaxDate = new System.DateTime(0L);
		this.tName.ValueMinDate = new System.DateTime(0L);
		this.label4.Location = new System.Drawing.Point(22, 100);
		this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label4.Name = StringTable.StringAt781();
		this.label4.Size = new System.Drawing.Size(85, 18);
		this.label4.TabIndex = 90;
		this.label4.Text = StringTable.CachedString1768();
		this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tVorname.BorderColor = System.Drawing.Color.DarkGray;
		this.tVorname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tVorname.ForeColor = System.Drawing.Color.Black;
		this.tVorname.Location = new System.Drawing.Point(115, 97);
		this.tVorname.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tVorname.Name = StringTable.FirstNameBoxName();
		this.tVorname.Size = new System.Drawing.Size(204, 22);
		this.tVorname.TabIndex = 16;
		this.tVorname.ValueMaxDate = new System.DateTime(0L);
		this.tVorname.ValueMinDate = new System.DateTime(0L);
		this.label5.Location = new System.Drawing.Point(8, 121);
		this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label5.Name = StringTable.GetText69();
		this.label5.Size = new System.Drawing.Size(99, 22);
		this.label5.TabIndex = 90;
		this.label5.Text = StringTable.NameAddition();
		this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.label7.Location = new System.Drawing.Point(33, 164);
		this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label7.Name = StringTable.StringAt653();
		this.label7.Size = new System.Drawing.Size(74, 13);
		this.label7.TabIndex = 90;
		this.label7.Text = StringTable.CachedString1770();
		this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tNameZusatz.BorderColor = System.Drawing.Color.DarkGray;
		this.tNameZusatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tNameZusatz.ForeColor = System.Drawing.Color.Black;
		this.tNameZusatz.Location = new System.Drawing.Point(115, 118);
		this.tNameZusatz.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tNameZusatz.Name = StringTable.NameAdditionBoxName();
		this.tNameZusatz.Size = new System.Drawing.Size(204, 22);
		this.tNameZusatz.TabIndex = 18;
		this.tNameZusatz.ValueMaxDate = new System.DateTime(0L);
		this.tNameZusatz.ValueMinDate = new System.DateTime(0L);
		this.label8.Location = new System.Drawing.Point(23, 185);
		this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.label8.Name = StringTable.StringAt651();
		this.label8.Size = new System.Drawing.Size(84, 13);
		this.label8.TabIndex = 90;
		this.label8.Text = StringTable.CachedText4783();
		this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.tStrasse.BorderColor = System.Drawing.Color.DarkGray;
		this.tStrasse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tStrasse.ForeColor = System.Drawing.Color.Black;
		this.tStrasse.Location = new System.Drawing.Point(115, 160);
		this.tStrasse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tStrasse.Name = StringTable.StreetBoxName();
		this.tStrasse.Size = new System.Drawing.Size(204, 22);
		this.tStrasse.TabIndex = 20;
		this.tStrasse.ValueMaxDate = new System.DateTime(0L);
		this.tStrasse.ValueMinDate = new System.DateTime(0L);
		this.tPLZ.BorderColor = System.Drawing.Color.DarkGray;
		this.tPLZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tPLZ.ForeColor = System.Drawing.Color.Black;
		this.tPLZ.Location = new System.Drawing.Point(115, 181);
		this.tPLZ.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tPLZ.Name = StringTable.StringAt634();
		this.tPLZ.Size = new System.Drawing.Size(73, 22);
		this.tPLZ.TabIndex = 22;
		this.tPLZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.tPLZ.ValueMaxDate = new System.DateTime(0L);
		this.tPLZ.ValueMinDate = new System.DateTime(0L);
		this.tabRechte.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.tabRechte.Controls.Add(this.panel1);
		this.tabRechte.Controls.Add(this.panel6);
		this.tabRechte.Controls.Add(this.cRechtePanel);
		this.tabRechte.Location = new System.Drawing.Point(4, 23);
		this.tabRechte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tabRechte.Name = StringTable.StringAt886();
		this.tabRechte.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.tabRechte.Size = new System.Drawing.Size(892, 361);
		this.tabRechte.TabIndex = 1;
		this.tabRechte.Tag = StringTable.StringAt792();
		this.tabRechte.Text = StringTable.StringAt887();
		this.panel1.Controls.Add(this.dgvGruppe);
		this.panel1.Controls.Add(this.lNutzungskontrolle);
		this.panel1.Controls.Add(this.panel3);
		this.panel1.Controls.Add(this.panel5);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel1.Location = new System.Drawing.Point(635, 3);
		this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.panel1.Name = StringTable.GetText63();
		this.panel1.Size = new System.Drawing.Size(253, 355);
		this.panel1.TabIndex = 132;
		this.dgvGruppe.AllowUserToAddRows = false;
		this.dgvGruppe.AllowUserToOrderColumns = true;
		this.dgvGruppe.AlternatingRowsDefaultCellStyle = null;
		this.dgvGruppe.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.dgvGruppe.BorderStyle = System.Windows.Forms.BorderStyle.None;
		dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgvGruppe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		this.dgvGruppe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgvGruppe.Columns.AddRange(this.GruppenID, this.GruppenName, this.DeleteCell);
		this.dgvGruppe.DefaultCellStyle = null;
		this.dgvGruppe.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dgvGruppe.Location = new System.Drawing.Point(0, 23);
		this.dgvGruppe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.dgvGruppe.Name = StringTable.GroupGridName();
		this.dgvGruppe.objDataBountItem = null;
		this.dgvGruppe.PaintedRedColumn = null;
		this.dgvGruppe.PaintedRedRow = null;
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.GetText9(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgvGruppe.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
		this.dgvGruppe.RowHeadersVisible = false;
		this.dgvGruppe.RowsDefaultCellStyle = null;
		this.dgvGruppe.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
		this.dgvGruppe.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
		this.dgvGruppe.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
		this.dgvGruppe.SaveVersion = null;
		this.dgvGruppe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dgvGruppe.Size = new System.Drawing.Size(247, 295);
		this.dgvGruppe.TabIndex = 133;
		this.dgvGruppe.TabStop = false;
		this.GruppenID.DataPropertyName = StringTable.StringAt858();
		this.GruppenID.FillWeight = 45f;
		this.GruppenID.HeaderText = StringTable.StringAt528();
		this.GruppenID.Name = StringTable.StringAt858();
		this.GruppenID.ReadOnly = true;
		this.GruppenID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.GruppenID.Visible = false;
		this.GruppenID.Width = 45;
		this.GruppenName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.GruppenName.DataPropertyName = StringTable.StringAt859();
		this.GruppenName.HeaderText = StringTable.StringAt859();
		this.GruppenName.Name = StringTable.StringAt859();
		this.GruppenName.ReadOnly = true;
		this.DeleteCell.CType = IconKind.Delete;
		this.DeleteCell.HeaderText = StringTable.StringAt716();
		this.DeleteCell.Name = StringTable.StringAt507();
		this.DeleteCell.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.DeleteCell.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.DeleteCell.Width = 25;
		this.lNutzungskontrolle.Dock = System.Windows.Forms.DockStyle.Top;
		this.lNutzungskontrolle.Font = new System.Drawing.Font(StringTable.GetText6(), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lNutzungskontrolle.ForeColor = System.Drawing.Color.Coral;
		this.lNutzungskontrolle.Location = new System.Drawing.Point(0, 0);
		this.lNutzungskontrolle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		this.lNutzungskontrolle.Name = StringTable.UsageControlLabelName();
		this.lNutzungskontrolle.Size = new System.Drawing.Size(247, 23);
		this.lNutzungskontrolle.TabIndex = 131;
		this.lNutzungskontrolle.Text = StringTable.UsageControlInactive();
		this.lNutzungskontrolle.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.panel3.Controls.Add(this.Hilfe);
		this.panel3.Controls.Add(this.bGruppeAdd);
		this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panel3.Location = new System.Drawing.Point(0, 318);
		this.panel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.panel3.Name = StringTable.GetText219();
		this.panel3.Size = new System.Drawing.Size(247, 37);
		this.panel3.TabIndex = 132;
		this.Hilfe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.Hilfe.BackColor = System.Drawing.Color.Transparent;
		this.Hilfe.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Hilfe.FlatAppearance.BorderSize = 0;
		this.Hilfe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.Hilfe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.Hilfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Hilfe.HilfeDBName = StringTable.RightsHelpKey();
		this.Hilfe.HilfeFormularGroesse = new System.Drawing.Size(460, 520);
		this.Hilfe.HilfeGlobal_ReadOnly = false;
		this.Hilfe.HilfeKopfzeile = StringTable.RightsHelpHeader();
		this.Hilfe.Image = null;
		this.Hilfe.Location = new System.Drawing.Point(216, 7);
		this.Hilfe.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.Hilfe.Name = StringTable.CachedString2053();
		this.Hilfe.Size = new System.Drawing.Size(28, 25);
		this.Hilfe.TabIndex = 128;
		this.Hilfe.TabStop = false;
		this.Hilfe.ToolTipText = null;
		this.Hilfe.UseVisualStyleBackColor = false;
		this.bGruppeAdd.BackgroundImage = ImageResources.groupadd;
		this.bGruppeAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.bGruppeAdd.Cursor = System.Windows.Forms.Cursors.Hand;
		this.bGruppeAdd.FlatAppearance.BorderSize = 0;
		this.bGruppeAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.bGruppeAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.bGruppeAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.bGruppeAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.bGruppeAdd.Location = new System.Drawing.Point(1, 1);
		this.bGruppeAdd.Margin = new System.Windows.Forms.Padding(0);
		this.bGruppeAdd.Name = StringTable.StringAt884();
		this.bGruppeAdd.Size = new System.Drawing.Size(37, 37);
		this.bGruppeAdd.TabIndex = 130;
		this.bGruppeAdd.TabStop = false;
		this.bGruppeAdd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.bGruppeAdd.UseVisualStyleBackColor = true;
		this.bGruppeAdd.Click += bGruppeAdd_Click;
		this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
		this.panel5.Location = new System.Drawing.Point(247, 0);
		this.panel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.panel5.Name = StringTable.CachedText4698();
		this.panel5.Size = new System.Drawing.Size(6, 355);
		this.panel5.TabIndex = 0;
		this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
		this.panel6.Location = new System.Drawing.Point(627, 3);
		this.panel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.panel6.Name = StringTable.StringAt685();
		this.panel6.Size = new System.Drawing.Size(8, 355);
		this.panel6.TabIndex = 134;
		this.cRechtePanel.AutoScroll = true;
		this.cRechtePanel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.cRechtePanel.Dock = System.Windows.Forms.DockStyle.Left;
		this.cRechtePanel.Location = new System.Drawing.Point(4, 3);
		this.cRechtePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.cRechtePanel.Name = StringTable.StringAt891();
		this.cRechtePanel.Size = new System.Drawing.Size(623, 355);
		this.cRechtePanel.TabIndex = 1;
		this.cRechtePanel.RechteValueUpdate += new System.EventHandler(cRechtePanel_RechteValueUpdate);
		this.chkState.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.chkState.AutoSize = true;
		this.chkState.Location = new System.Drawing.Point(762, 241);
		this.chkState.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.chkState.Name = StringTable.StateCheckName();
		this.chkState.Size = new System.Drawing.Size(139, 19);
		this.chkState.TabIndex = 115;
		this.chkState.Text = StringTable.StateCheckText();
		this.chkState.UseVisualStyleBackColor = true;
		this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
		this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panel2.Location = new System.Drawing.Point(0, 238);
		this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.panel2.Name = StringTable.GetText58();
		this.panel2.Size = new System.Drawing.Size(900, 1);
		this.panel2.TabIndex = 96;
		this.MitarbeiterListe.AllowUserToAddRows = false;
		this.MitarbeiterListe.AllowUserToDeleteRows = false;
		this.MitarbeiterListe.AllowUserToOrderColumns = true;
		this.MitarbeiterListe.AlternatingRowsDefaultCellStyle = null;
		this.MitarbeiterListe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.MitarbeiterListe.BackgroundColor = System.Drawing.Color.DimGray;
		this.MitarbeiterListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.MitarbeiterListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.MitarbeiterListe.Columns.AddRange(this.UserLogin, this.Vorname, this.dgvName, this.AnzeigeName, this.Telefon1, this.eMailPrivat, this.ErrorCount);
		this.MitarbeiterListe.ContextMenuStrip = this.cmDGV;
		this.MitarbeiterListe.DefaultCellStyle = null;
		this.MitarbeiterListe.Location = new System.Drawing.Point(0, 34);
		this.MitarbeiterListe.MultiSelect = false;
		this.MitarbeiterListe.Name = StringTable.EmployeeGridName();
		this.MitarbeiterListe.objDataBountItem = null;
		this.MitarbeiterListe.PaintedRedColumn = null;
		this.MitarbeiterListe.PaintedRedRow = null;
		this.MitarbeiterListe.ReadOnly = true;
		this.MitarbeiterListe.RowHeadersVisible = false;
		this.MitarbeiterListe.RowsDefaultCellStyle = null;
		this.MitarbeiterListe.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
		this.MitarbeiterListe.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
		this.MitarbeiterListe.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
		this.MitarbeiterListe.SaveVersion = null;
		this.MitarbeiterListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.MitarbeiterListe.Size = new System.Drawing.Size(900, 205);
		this.MitarbeiterListe.TabIndex = 0;
		this.MitarbeiterListe.TabStop = false;
		this.MitarbeiterListe.DeleteColumnClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(MitarbeiterListe_DeleteColumnClick);
		this.MitarbeiterListe.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(MitarbeiterListe_RowEnter);
		this.UserLogin.DataPropertyName = StringTable.CachedText4770();
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		this.UserLogin.DefaultCellStyle = dataGridViewCellStyle3;
		this.UserLogin.FillWeight = 70f;
		this.UserLogin.HeaderText = StringTable.CachedText4770();
		this.UserLogin.MaxInputLength = 20;
		this.UserLogin.Name = StringTable.CachedText4770();
		this.UserLogin.ReadOnly = true;
		this.UserLogin.Width = 70;
		this.Vorname.DataPropertyName = StringTable.CachedString1768();
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		this.Vorname.DefaultCellStyle = dataGridViewCellStyle4;
		this.Vorname.FillWeight = 70f;
		this.Vorname.HeaderText = StringTable.CachedString1768();
		this.Vorname.MaxInputLength = 30;
		this.Vorname.Name = StringTable.CachedString1768();
		this.Vorname.ReadOnly = true;
		this.Vorname.Width = 70;
		this.dgvName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.dgvName.DataPropertyName = StringTable.GetText169();
		this.dgvName.HeaderText = StringTable.GetText169();
		this.dgvName.MaxInputLength = 30;
		this.dgvName.Name = StringTable.NameColumnName();
		this.dgvName.ReadOnly = true;
		this.AnzeigeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.AnzeigeName.DataPropertyName = StringTable.CachedString1769();
		this.AnzeigeName.HeaderText = StringTable.CachedString1791();
		this.AnzeigeName.MaxInputLength = 60;
		this.AnzeigeName.Name = StringTable.CachedString1769();
		this.AnzeigeName.ReadOnly = true;
		this.Telefon1.DataPropertyName = StringTable.CachedString1288();
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		this.Telefon1.DefaultCellStyle = dataGridViewCellStyle5;
		this.Telefon1.HeaderText = StringTable.CachedString1288();
		this.Telefon1.MaxInputLength = 50;
		this.Telefon1.Name = StringTable.CachedString1288();
		this.Telefon1.ReadOnly = true;
		this.eMailPrivat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.eMailPrivat.DataPropertyName = StringTable.PrivateEmail();
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
		this.eMailPrivat.DefaultCellStyle = dataGridViewCellStyle6;
		this.eMailPrivat.FillWeight = 120f;
		this.eMailPrivat.HeaderText = StringTable.PrivateEmailHeader();
		this.eMailPrivat.MaxInputLength = 50;
		this.eMailPrivat.Name = StringTable.PrivateEmail();
		this.eMailPrivat.ReadOnly = true;
		this.eMailPrivat.Width = 120;
		this.ErrorCount.DataPropertyName = StringTable.ErrorCountProperty();
		dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		this.ErrorCount.DefaultCellStyle = dataGridViewCellStyle7;
		this.ErrorCount.FillWeight = 50f;
		this.ErrorCount.HeaderText = StringTable.ErrorCountHeader();
		this.ErrorCount.Name = StringTable.ErrorCountProperty();
		this.ErrorCount.ReadOnly = true;
		this.ErrorCount.Width = 50;
		this.button1.BackgroundImage = ImageResources.groupadd;
		this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
		this.button1.FlatAppearance.BorderSize = 0;
		this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		this.button1.Location = new System.Drawing.Point(105, 0);
		this.button1.Margin = new System.Windows.Forms.Padding(0);
		this.button1.Name = StringTable.GetText61();
		this.button1.Size = new System.Drawing.Size(37, 37);
		this.button1.TabIndex = 131;
		this.button1.TabStop = false;
		this.button1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.button1.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.DimGray;
		base.ClientSize = new System.Drawing.Size(900, 627);
		base.Controls.Add(this.chkState);
		base.Controls.Add(this.panel2);
		base.Controls.Add(this.TabMain);
		base.Controls.Add(this.MitarbeiterListe);
		base.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		base.MinimumSize = new System.Drawing.Size(900, 600);
		base.Name = StringTable.EmployeeFormName();
		base.Padding = new System.Windows.Forms.Padding(0);
		base.ShowInTaskbar = false;
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(EmployeeForm_FormClosing);
		base.Controls.SetChildIndex(this.MitarbeiterListe, 0);
		base.Controls.SetChildIndex(this.TabMain, 0);
		base.Controls.SetChildIndex(this.panel2, 0);
		base.Controls.SetChildIndex(this.chkState, 0);
		base.Controls.SetChildIndex(this.pKopf, 0);
		this.pKopf.ResumeLayout(false);
		this.cmDGV.ResumeLayout(false);
		this.TabMain.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.pbBild).EndInit();
		this.tabRechte.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.dgvGruppe).EndInit();
		this.panel3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.MitarbeiterListe).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
