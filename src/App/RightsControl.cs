/*
 * Displays one row of access rights as a 19x16 picture with small bars, four clickable labels and
 * a text field. Clicking a label cycles one flag pair in M_iRecht, repaints the picture and then
 * raises ChangeValue. PaintRights runs on the picture's Paint event and merges the own rights in
 * M_iRecht with the group rights in M_iRechtGruppe, pair by pair. It draws the result and stores
 * it in M_iRechtEffectiv. M_NurSchreiben switches the row to a layout that shows only the
 * schreiben pair.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Text;
using Core;

namespace App.Ui;

public class RightsControl : UserControl
{
	private int _imodul = 0;

	private AccessRights _irecht;

	private AccessRights _irechtgruppe;

	/// <summary>
	/// PaintRights writes this on every paint of the picture, so it lags behind M_iRecht until the
	/// next paint.
	/// </summary>
	private AccessRights _irechteffectiv;

	private bool _llesen = false;

	private IContainer components = null;

	/// <summary>
	/// Internal so RightsEditor can restyle it. Its Paint event runs PaintRights.
	/// </summary>
	internal PictureBox statePicture;

	internal Label lLesen;

	internal Label lSchreiben;

	internal Label lAnlegen;

	internal Label lEntfernen;

	private Panel pwhite;

	private Label tText;

	public string M_Text
	{
		get
		{
			return this.tText.Text;
		}
		set
		{
			this.tText.Text = value;
			this.Invalidate();
		}
	}

	public int M_iModul
	{
		get
		{
			return this._imodul;
		}
		set
		{
			this._imodul = value;
		}
	}

	public AccessRights M_iRecht
	{
		get
		{
			return this._irecht;
		}
		set
		{
			this._irecht = value;
			this.Invalidate();
		}
	}

	public AccessRights M_iRechtGruppe
	{
		get
		{
			return this._irechtgruppe;
		}
		set
		{
			this._irechtgruppe = value;
			this.Invalidate();
		}
	}

	public AccessRights M_iRechtEffectiv
	{
		get
		{
			return this._irechteffectiv;
		}
		set
		{
			this._irechteffectiv = value;
			this.Invalidate();
		}
	}

	/// <summary>
	/// Reading this while it is true moves lSchreiben into lLesen's place and hides the other
	/// labels. PaintRights reads it on every paint, so the layout switch happens at the next paint
	/// rather than in the setter.
	/// </summary>
	public bool M_NurSchreiben
	{
		get
		{
			if (this._llesen)
			{
				this.lSchreiben.Bounds = this.lLesen.Bounds;
				this.lSchreiben.Text = StringTable.CachedString962();
				this.lLesen.Visible = (this.lAnlegen.Visible = (this.lEntfernen.Visible = false));
			}
			return this._llesen;
		}
		set
		{
			this._llesen = value;
			// Sets only the background image; PaintRights still draws over it on each paint.
			this.statePicture.Image = (value ? ImageResources.BLEER : ImageResources.BlankIcon0);
			this.Invalidate();
		}
	}

	/// <summary>
	/// Raised after each label click, once the picture has been repainted.
	/// </summary>
	public event EventHandler ChangeValue;

	public RightsControl()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// The properties are set before InitializeComponent. This works because these three setters
	/// only store fields and call Invalidate, and none of them touches a child control. The ints
	/// are cast straight to flags without any check.
	/// </summary>
	public RightsControl(int m, int r, int rg)
	{
		this.M_iModul = m;
		this.M_iRecht = (AccessRights)r;
		this.M_iRechtGruppe = (AccessRights)rg;
		this.InitializeComponent();
	}

	/// <summary>
	/// Cycles the lesen pair from lesen to v_lesen to neither and back to lesen. If both bits are
	/// set, the first branch clears lesen and keeps v_lesen. Only M_iRecht changes; the group value
	/// is never edited by a click.
	/// </summary>
	private void OnReadClick(object o, EventArgs e)
	{
		if (this.M_iRecht.HasFlag(AccessRights.lesen))
		{
			this.M_iRecht |= AccessRights.v_lesen;
			this.M_iRecht &= ~AccessRights.lesen;
		}
		else if (this.M_iRecht.HasFlag(AccessRights.v_lesen))
		{
			this.M_iRecht &= ~AccessRights.v_lesen;
		}
		else
		{
			this.M_iRecht |= AccessRights.lesen;
		}
		this.RaiseChangeValue();
	}

	/// <summary>
	/// Same three-step cycle as OnReadClick, applied to the schreiben pair.
	/// </summary>
	private void OnWriteClick(object o, EventArgs e)
	{
		if (this.M_iRecht.HasFlag(AccessRights.schreiben))
		{
			this.M_iRecht |= AccessRights.v_schreiben;
			this.M_iRecht &= ~AccessRights.schreiben;
		}
		else if (this.M_iRecht.HasFlag(AccessRights.v_schreiben))
		{
			this.M_iRecht &= ~AccessRights.v_schreiben;
		}
		else
		{
			this.M_iRecht |= AccessRights.schreiben;
		}
		this.RaiseChangeValue();
	}

	/// <summary>
	/// Same three-step cycle as OnReadClick, applied to the anlegen pair.
	/// </summary>
	private void OnCreateClick(object o, EventArgs e)
	{
		if (this.M_iRecht.HasFlag(AccessRights.anlegen))
		{
			this.M_iRecht |= AccessRights.v_anlegen;
			this.M_iRecht &= ~AccessRights.anlegen;
		}
		else if (this.M_iRecht.HasFlag(AccessRights.v_anlegen))
		{
			this.M_iRecht &= ~AccessRights.v_anlegen;
		}
		else
		{
			this.M_iRecht |= AccessRights.anlegen;
		}
		this.RaiseChangeValue();
	}

	/// <summary>
	/// Same three-step cycle as OnReadClick, applied to the entfernen pair.
	/// </summary>
	private void OnRemoveClick(object o, EventArgs e)
	{
		if (this.M_iRecht.HasFlag(AccessRights.entfernen))
		{
			this.M_iRecht |= AccessRights.v_entfernen;
			this.M_iRecht &= ~AccessRights.entfernen;
		}
		else if (this.M_iRecht.HasFlag(AccessRights.v_entfernen))
		{
			this.M_iRecht &= ~AccessRights.v_entfernen;
		}
		else
		{
			this.M_iRecht |= AccessRights.entfernen;
		}
		this.RaiseChangeValue();
	}

	private void RaiseChangeValue()
	{
		// Refresh repaints the picture right away when it has a handle, so PaintRights has stored
		// the new M_iRechtEffectiv before any listener reads it.
		this.statePicture.Refresh();
		if (this.ChangeValue != null)
		{
			this.ChangeValue(this, new EventArgs());
		}
	}

	/// <summary>
	/// For each pair it checks own deny, group deny, own grant, then group grant, so a deny from
	/// either source outranks any grant. Example: own lesen with group v_lesen skips the own
	/// v_lesen test and hits the group one. That draws a short red bar and puts v_lesen into the
	/// result.
	/// </summary>
	public virtual void PaintRights(object sender, PaintEventArgs e)
	{
		AccessRights effective = AccessRights.None;
		// Reading M_NurSchreiben here can also apply the write-only label layout as a side effect.
		if (this.M_NurSchreiben)
		{
			// The first test in each group looks for the None flag on both values. When it passes,
			// the pair's bits are cleared from the result instead of added.
			if (!this.M_iRecht.HasFlag(AccessRights.None) && !this.M_iRechtGruppe.HasFlag(AccessRights.None))
			{
				e.Graphics.DrawImage(ImageResources.BLEER, 0, 0);
				effective &= ~(AccessRights.schreiben | AccessRights.v_schreiben);
			}
			else if (this.M_iRecht.HasFlag(AccessRights.v_schreiben))
			{
				e.Graphics.DrawImage(ImageResources.BlankIcon16, 0, 0);
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 2, 8, 3, 5);
				effective |= AccessRights.v_schreiben;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.v_schreiben))
			{
				e.Graphics.DrawImage(ImageResources.BlankIcon16, 0, 0);
				effective |= AccessRights.v_schreiben;
			}
			else if (this.M_iRecht.HasFlag(AccessRights.schreiben))
			{
				e.Graphics.DrawImage(ImageResources.BlankIcon1, 0, 0);
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 2, 8, 3, 5);
				effective |= AccessRights.schreiben;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.schreiben))
			{
				e.Graphics.DrawImage(ImageResources.BlankIcon1, 0, 0);
				effective |= AccessRights.schreiben;
			}
		}
		else
		{
			// Bars sit at x 6, 2, 10 and 14 for schreiben, lesen, anlegen and entfernen. Own
			// entries are 5 pixels high and group entries 3, so the height shows where a right
			// came from. Gray marks the None case.
			e.Graphics.DrawImage(ImageResources.BlankIcon0, 0, 0);
			if (!this.M_iRecht.HasFlag(AccessRights.None) && !this.M_iRechtGruppe.HasFlag(AccessRights.None))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), 6, 8, 3, 5);
				effective &= ~(AccessRights.schreiben | AccessRights.v_schreiben);
			}
			else if (this.M_iRecht.HasFlag(AccessRights.v_schreiben))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 6, 8, 3, 5);
				effective |= AccessRights.v_schreiben;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.v_schreiben))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 6, 8, 3, 3);
				effective |= AccessRights.v_schreiben;
			}
			else if (this.M_iRecht.HasFlag(AccessRights.schreiben))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 6, 8, 3, 5);
				effective |= AccessRights.schreiben;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.schreiben))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 6, 8, 3, 3);
				effective |= AccessRights.schreiben;
			}
			if (!this.M_iRecht.HasFlag(AccessRights.None) && !this.M_iRechtGruppe.HasFlag(AccessRights.None))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), 2, 8, 3, 5);
				effective &= ~(AccessRights.lesen | AccessRights.v_lesen);
			}
			else if (this.M_iRecht.HasFlag(AccessRights.v_lesen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 2, 8, 3, 5);
				effective |= AccessRights.v_lesen;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.v_lesen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 2, 8, 3, 3);
				effective |= AccessRights.v_lesen;
			}
			else if (this.M_iRecht.HasFlag(AccessRights.lesen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 2, 8, 3, 5);
				effective |= AccessRights.lesen;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.lesen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 2, 8, 3, 3);
				effective |= AccessRights.lesen;
			}
			if (!this.M_iRecht.HasFlag(AccessRights.None) && !this.M_iRechtGruppe.HasFlag(AccessRights.None))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), 10, 8, 3, 5);
				effective &= ~(AccessRights.anlegen | AccessRights.v_anlegen);
			}
			else if (this.M_iRecht.HasFlag(AccessRights.v_anlegen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 10, 8, 3, 5);
				effective |= AccessRights.v_anlegen;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.v_anlegen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 10, 8, 3, 3);
				effective |= AccessRights.v_anlegen;
			}
			else if (this.M_iRecht.HasFlag(AccessRights.anlegen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 10, 8, 3, 5);
				effective |= AccessRights.anlegen;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.anlegen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 10, 8, 3, 3);
				effective |= AccessRights.anlegen;
			}
			if (!this.M_iRecht.HasFlag(AccessRights.None) && !this.M_iRechtGruppe.HasFlag(AccessRights.None))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.LightGray), 14, 8, 3, 5);
				effective &= ~(AccessRights.entfernen | AccessRights.v_entfernen);
			}
			else if (this.M_iRecht.HasFlag(AccessRights.v_entfernen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 14, 8, 3, 5);
				effective |= AccessRights.v_entfernen;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.v_entfernen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Red), 14, 8, 3, 3);
				effective |= AccessRights.v_entfernen;
			}
			else if (this.M_iRecht.HasFlag(AccessRights.entfernen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 14, 8, 3, 5);
				effective |= AccessRights.entfernen;
			}
			else if (this.M_iRechtGruppe.HasFlag(AccessRights.entfernen))
			{
				e.Graphics.FillRectangle(new SolidBrush(Color.Green), 14, 8, 3, 3);
				effective |= AccessRights.entfernen;
			}
		}
		// Each pair adds at most one bit, so the result holds at most four flags. Assigning it
		// also invalidates the control.
		this.M_iRechtEffectiv = effective;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out the labels at x 24, 59, 115 and 163, then the white text panel at x 221, which is
	/// anchored to stretch with the control. Each label's Click is wired to its cycle handler, and
	/// the picture's Paint is wired to PaintRights.
	/// </summary>
	private void InitializeComponent()
	{
		this.statePicture = new System.Windows.Forms.PictureBox();
		this.lLesen = new System.Windows.Forms.Label();
		this.lSchreiben = new System.Windows.Forms.Label();
		this.lAnlegen = new System.Windows.Forms.Label();
		this.lEntfernen = new System.Windows.Forms.Label();
		this.pwhite = new System.Windows.Forms.Panel();
		this.tText = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)this.statePicture).BeginInit();
		this.pwhite.SuspendLayout();
		base.SuspendLayout();
		this.statePicture.Image = ImageResources.BlankIcon0;
		this.statePicture.Location = new System.Drawing.Point(0, 0);
		this.statePicture.Name = StringTable.CachedString963();
		this.statePicture.Size = new System.Drawing.Size(19, 16);
		this.statePicture.TabIndex = 2;
		this.statePicture.TabStop = false;
		this.statePicture.Paint += new System.Windows.Forms.PaintEventHandler(PaintRights);
		this.lLesen.AutoSize = true;
		this.lLesen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		this.lLesen.Location = new System.Drawing.Point(24, 1);
		this.lLesen.Name = StringTable.CachedString964();
		this.lLesen.Size = new System.Drawing.Size(32, 13);
		this.lLesen.TabIndex = 3;
		this.lLesen.Text = StringTable.CachedString965();
		this.lLesen.Click += new System.EventHandler(OnReadClick);
		this.lSchreiben.AutoSize = true;
		this.lSchreiben.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		this.lSchreiben.Location = new System.Drawing.Point(59, 1);
		this.lSchreiben.Name = StringTable.CachedString966();
		this.lSchreiben.Size = new System.Drawing.Size(53, 13);
		this.lSchreiben.TabIndex = 4;
		this.lSchreiben.Text = StringTable.CachedString967();
		this.lSchreiben.Click += new System.EventHandler(OnWriteClick);
		this.lAnlegen.AutoSize = true;
		this.lAnlegen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		this.lAnlegen.Location = new System.Drawing.Point(115, 1);
		this.lAnlegen.Name = StringTable.CachedString968();
		this.lAnlegen.Size = new System.Drawing.Size(45, 13);
		this.lAnlegen.TabIndex = 5;
		this.lAnlegen.Text = StringTable.CachedString969();
		this.lAnlegen.Click += new System.EventHandler(OnCreateClick);
		this.lEntfernen.AutoSize = true;
		this.lEntfernen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		this.lEntfernen.Location = new System.Drawing.Point(163, 1);
		this.lEntfernen.Name = StringTable.CachedString970();
		this.lEntfernen.Size = new System.Drawing.Size(52, 13);
		this.lEntfernen.TabIndex = 6;
		this.lEntfernen.Text = StringTable.StringAt846();
		this.lEntfernen.Click += new System.EventHandler(OnRemoveClick);
		this.pwhite.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.pwhite.BackColor = System.Drawing.Color.White;
		this.pwhite.Controls.Add(this.tText);
		this.pwhite.Location = new System.Drawing.Point(221, 0);
		this.pwhite.Name = StringTable.CachedString971();
		this.pwhite.Size = new System.Drawing.Size(379, 16);
		this.pwhite.TabIndex = 7;
		this.tText.AutoSize = true;
		this.tText.ForeColor = System.Drawing.Color.Black;
		this.tText.Location = new System.Drawing.Point(3, 1);
		this.tText.Name = StringTable.CachedString972();
		this.tText.Size = new System.Drawing.Size(0, 13);
		this.tText.TabIndex = 8;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		base.Controls.Add(this.pwhite);
		base.Controls.Add(this.lEntfernen);
		base.Controls.Add(this.lAnlegen);
		base.Controls.Add(this.lSchreiben);
		base.Controls.Add(this.lLesen);
		base.Controls.Add(this.statePicture);
		this.ForeColor = System.Drawing.Color.Black;
		base.Name = StringTable.CachedString973();
		base.Size = new System.Drawing.Size(600, 16);
		((System.ComponentModel.ISupportInitialize)this.statePicture).EndInit();
		this.pwhite.ResumeLayout(false);
		this.pwhite.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
