/*
 * A transparent, user-painted button that opens a non-modal HelpForm for the configured header,
 * database name and size when clicked. The form is writable only when
 * AppSettings.RechtHilfeSchreiben is set and HilfeGlobal_ReadOnly is false. Hovering shows
 * ToolTipText through one ToolTip created on first use and released in Dispose.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Archiving;
using App.Core;
using App.Ui;

namespace Entities
{
    public class HelpButton : ButtonField
    {
		private bool _Read_Only;

		string _Header = "";

		string _HilfeDBName = "";

		public HelpButton()
		{
			// SupportsTransparentBackColor must be on before Color.Transparent is assigned,
			// because Control throws for a transparent BackColor without that style.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

			this.BackColor = Color.Transparent;
			this.ForeColor = Color.PaleTurquoise;

			this.Invalidate();

			this.SuspendLayout();
			this.ResumeLayout(false);
		}

		[DefaultValue(typeof(Size),"460, 520")]
		public Size HilfeFormularGroesse { get; set; } = new Size(460, 520);

		[DefaultValue("")]
		public string HilfeKopfzeile { get; set; } = "";

		[DefaultValue("")]
		public string HilfeDBName { get; set; } = "";

		public bool HilfeGlobal_ReadOnly
		{
			// A DE_DragNDrop.txt file in the startup folder forces false, whatever value was
			// stored.
			get { return File.Exists(Application.StartupPath + @"\DE_DragNDrop.txt") ? false : _Read_Only; }
			set { _Read_Only = value; }
		}

		protected override void OnClick(System.EventArgs e)
		{
			// The parent shows a wait cursor while the help form is built, and it returns to an
			// arrow once Show returns.
			if (Parent != null)
				Parent.Cursor = Cursors.WaitCursor;

			base.OnClick(e);
			new HelpForm(HilfeKopfzeile, HilfeDBName, HilfeFormularGroesse, (HilfeGlobal_ReadOnly == false && AppSettings.RechtHilfeSchreiben), 0).Show();
			Parent.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Returning false hides the focus rectangle.
		/// </summary>
		protected override bool ShowFocusCues
		{
			get => false;
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			base.OnMouseEnter(e);

			if (ToolTipText != null) 
			{
				// Empty text returns before SetToolTip, so any tooltip already set stays attached.
				if (ToolTipText.Length == 0) return;

				// The ToolTip is created once and reused on every mouse enter.
				if (t == null) t = new ToolTip();

				t.AutoPopDelay = 5000;
				t.InitialDelay = 1000;
				t.ReshowDelay = 1500;

				t.ShowAlways = true;

				//Infotext setzen
				t.SetToolTip(this, ToolTipText);
			}
		}

		[DefaultValue("")]
		public string ToolTipText { get; set; } = "";

		private ToolTip t;

		protected override void Dispose(bool disposing)
		{
			if (disposing && t != null) t.Dispose();
			base.Dispose(disposing);
		}
	}
}
