/*
 * Shows a rights row cut down to the schreiben pair alone. After the base constructor has built
 * the labels, this constructor moves lSchreiben into lLesen's slot, hides the other three labels
 * and sets the BLEER picture. The PaintRights override drops the base drawing of the other pairs
 * and stores only the schreiben result in M_iRechtEffectiv.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App;
using App.Text;
using Core;
using RightsControl = App.Ui.RightsControl;

namespace AddressEditor;

public class RightsEditor : RightsControl
{
	private IContainer components = null;

	public RightsEditor()
	{
		this.InitializeComponent();
		// The base constructor has already created the labels, so their bounds can be copied here.
		// This is the same layout the base M_NurSchreiben getter applies, done once up front.
		base.lSchreiben.Bounds = base.lLesen.Bounds;
		base.lSchreiben.Text = StringTable.CachedString962();
		base.lLesen.Visible = (base.lAnlegen.Visible = (base.lEntfernen.Visible = false));
		base.statePicture.Image = ImageResources.BLEER;
	}

	/// <summary>
	/// The base class binds this to the picture's Paint event through a virtual method group, so
	/// this override is what runs. It checks own v_schreiben, group v_schreiben, own schreiben,
	/// then group schreiben, so a deny from either source beats any grant. Only own entries add a
	/// 3x5 bar at x 2.
	/// </summary>
	public override void PaintRights(object sender, PaintEventArgs e)
	{
		AccessRights effective = AccessRights.None;
		if (!base.M_iRecht.HasFlag(AccessRights.None) && !base.M_iRechtGruppe.HasFlag(AccessRights.None))
		{
			e.Graphics.DrawImage(ImageResources.BLEER, 0, 0);
			effective &= ~(AccessRights.schreiben | AccessRights.v_schreiben);
		}
		else if (base.M_iRecht.HasFlag(AccessRights.v_schreiben))
		{
			e.Graphics.DrawImage(ImageResources.BlankIcon16, 0, 0);
			e.Graphics.FillRectangle(new SolidBrush(Color.Red), 2, 8, 3, 5);
			effective |= AccessRights.v_schreiben;
		}
		else if (base.M_iRechtGruppe.HasFlag(AccessRights.v_schreiben))
		{
			e.Graphics.DrawImage(ImageResources.BlankIcon16, 0, 0);
			effective |= AccessRights.v_schreiben;
		}
		else if (base.M_iRecht.HasFlag(AccessRights.schreiben))
		{
			e.Graphics.DrawImage(ImageResources.BlankIcon1, 0, 0);
			e.Graphics.FillRectangle(new SolidBrush(Color.Green), 2, 8, 3, 5);
			effective |= AccessRights.schreiben;
		}
		else if (base.M_iRechtGruppe.HasFlag(AccessRights.schreiben))
		{
			e.Graphics.DrawImage(ImageResources.BlankIcon1, 0, 0);
			effective |= AccessRights.schreiben;
		}
		base.M_iRechtEffectiv = effective;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		base.SuspendLayout();
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.Name = StringTable.RightsEditorName();
		base.Size = new System.Drawing.Size(600, 16);
		base.ResumeLayout(false);
	}
}
