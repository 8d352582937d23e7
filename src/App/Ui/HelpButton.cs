/*
 * A flat, transparent, hand-cursor button that opens a non-modal HelpForm when clicked. Each click
 * passes the help header, the help DB name and the stored form size, plus a write flag that is
 * true only when HilfeGlobal_ReadOnly is false and AppSettings.RechtHilfeSchreiben is set. A
 * ToolTip is created on the first mouse enter with non-empty ToolTipText, reused afterwards and
 * disposed with the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using System.IO;
using Microsoft.Win32;
using App.Core;
using App.Text;

namespace App.Ui
{
    public class HelpButton : Button
    {
        private bool _Read_Only;
        /// <summary>
        /// Size handed to HelpForm on every click; it defaults to 460 by 520 pixels.
        /// </summary>
        private Size _HilfeFormularGroesse = new Size(460, 520);

        private string _Header = StringTable.CachedString3616();
        private string _HilfeDBName = StringTable.CachedString3617();

        private string _tooltiptext;
        private ToolTip _tooltip;

        public HelpButton()
        {
            // SupportsTransparentBackColor must be on before the Transparent BackColor below is
            // assigned, since WinForms rejects a transparent back color otherwise;
            // OptimizedDoubleBuffer reduces flicker when the button repaints.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Button 
            this.BackColor = Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;

            //und diese flatten Einstellungen fuer flatStyle:
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.Text = StringTable.GetText5();
            this.Invalidate();
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Re-declares Image only to pass reads and writes straight through to the base property.
        /// </summary>
        public new Image Image
        {
            get => base.Image;
            set => base.Image = value;
        }

        [System.ComponentModel.Browsable(true)]
        public Size HilfeFormularGroesse { get => _HilfeFormularGroesse; set => _HilfeFormularGroesse = value; }
        public string HilfeKopfzeile { get => _Header; set => _Header = value; }
        public string HilfeDBName { get => _HilfeDBName; set => _HilfeDBName = value; }
        public bool HilfeGlobal_ReadOnly
        {
            // When the file formed from the startup path and the stored name exists, help is never
            // read-only, whatever was set; otherwise the stored flag applies.
            get { if (File.Exists(Application.StartupPath + StringTable.CachedString3618()))
                  { return false;  }
                  else { return _Read_Only; } }
            set => _Read_Only = value;
        }


        protected override void OnClick(EventArgs e)
        {
            if (this.Parent != null) this.Parent.Cursor = Cursors.WaitCursor;
            base.OnClick(e);
            var hfrm = new HelpForm(this.HilfeKopfzeile, this.HilfeDBName, _HilfeFormularGroesse, (!this.HilfeGlobal_ReadOnly && AppSettings.RechtHilfeSchreiben), 0);
            // Show is not modal, so the next line runs as soon as the form appears and the wait
            // cursor only covers creating the form.
            hfrm.Show();
            this.Parent.Cursor = Cursors.Arrow;
        }


        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Remember to always call the base method
            //      so the event is handled properly.
            base.OnMouseEnter(e);

            if (this.ToolTipText != null)
            {
                // Empty text returns before any ToolTip is created or updated.
                if (this.ToolTipText.Length == 0) return;
                // Create the ToolTip.
                if (_tooltip == null) _tooltip = new ToolTip();
                // The ToolTip is created once and reused on every mouse enter. It appears after 1 second and
                // hides after 5.
                _tooltip.AutoPopDelay = 5000; // 5 Seconds
                _tooltip.InitialDelay = 1000; // 1 Second
                _tooltip.ReshowDelay = 1500;
                _tooltip.ShowAlways = true;
                // Set up the ToolTip text for the Button.
                _tooltip.SetToolTip(this, this.ToolTipText);
            }
        }

        public string ToolTipText
        {
            get { return _tooltiptext; }
            set { _tooltiptext = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // The ToolTip exists only after a mouse enter with text, so it can still be null here.
            if (disposing && _tooltip != null) _tooltip.Dispose();
            base.Dispose(disposing);
        }

    }
}
