/*
 * Shows and edits one module's access rights in a single row: a small icon, four clickable labels
 * and a white text panel. The bound ModulePermission in Recht holds personal, group and effective
 * rights. Clicking a label cycles the personal right for that flag, recalculates effective rights,
 * repaints the icon and raises ChangeValue. The icon's Paint handler reads the permission on every
 * repaint and draws either four coloured bars or, in write-only mode, one state icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using App.Resources;
using Data;

namespace App.Controls
{
    public class RightsControl : System.Windows.Forms.UserControl
    {
        #region Designer generated code
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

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


        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        internal System.Windows.Forms.PictureBox PermissionIcon;
        internal System.Windows.Forms.Label lLesen;
        internal System.Windows.Forms.Label lSchreiben;
        internal System.Windows.Forms.Label lAnlegen;
        internal System.Windows.Forms.Label lEntfernen;
        private System.Windows.Forms.Panel pwhite;
        private System.Windows.Forms.Label tText;

        /// <summary>
        /// Wires each label's Click and the icon's Paint before layout. Names and label texts come
        /// from StringTable. Labels sit at fixed x positions 24, 59, 115 and 163, and the white
        /// panel starts at 221 and is anchored so it stretches with the control's width.
        /// </summary>
        private void InitializeComponent()
        {
            PermissionIcon = new System.Windows.Forms.PictureBox();
            PermissionIcon.Paint += new System.Windows.Forms.PaintEventHandler(PaintIcon);
            lLesen = new System.Windows.Forms.Label();
            lLesen.Click += new System.EventHandler(lLesen_Click);
            lSchreiben = new System.Windows.Forms.Label();
            lSchreiben.Click += new System.EventHandler(lSchreiben_Click);
            lAnlegen = new System.Windows.Forms.Label();
            lAnlegen.Click += new System.EventHandler(lAnlegen_Click);
            lEntfernen = new System.Windows.Forms.Label();
            lEntfernen.Click += new System.EventHandler(lEntfernen_Click);
            pwhite = new System.Windows.Forms.Panel();
            tText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)PermissionIcon).BeginInit();
            pwhite.SuspendLayout();
            this.SuspendLayout();

            // 
            // PermissionIcon
            // 
            PermissionIcon.Image = Icons.B0;
            PermissionIcon.Location = new System.Drawing.Point(2, 0);
            PermissionIcon.Name = StringTable.Dc();
            PermissionIcon.Size = new System.Drawing.Size(19, 16);
            PermissionIcon.TabIndex = 2;
            PermissionIcon.TabStop = false;
            // 
            // lLesen
            // 
            lLesen.AutoSize = true;
            lLesen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lLesen.Location = new System.Drawing.Point(24, 1);
            lLesen.Name = StringTable.DD();
            lLesen.Size = new System.Drawing.Size(32, 13);
            lLesen.TabIndex = 3;
            lLesen.Text = StringTable.Dd();
            // 
            // lSchreiben
            // 
            lSchreiben.AutoSize = true;
            lSchreiben.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lSchreiben.Location = new System.Drawing.Point(59, 1);
            lSchreiben.Name = StringTable.DE();
            lSchreiben.Size = new System.Drawing.Size(53, 13);
            lSchreiben.TabIndex = 4;
            lSchreiben.Text = StringTable.De();
            // 
            // lAnlegen
            // 
            lAnlegen.AutoSize = true;
            lAnlegen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lAnlegen.Location = new System.Drawing.Point(115, 1);
            lAnlegen.Name = StringTable.DF();
            lAnlegen.Size = new System.Drawing.Size(45, 13);
            lAnlegen.TabIndex = 5;
            lAnlegen.Text = StringTable.Df();
            // 
            // lEntfernen
            // 
            lEntfernen.AutoSize = true;
            lEntfernen.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            lEntfernen.Location = new System.Drawing.Point(163, 1);
            lEntfernen.Name = StringTable.DG();
            lEntfernen.Size = new System.Drawing.Size(52, 13);
            lEntfernen.TabIndex = 6;
            lEntfernen.Text = StringTable.Dg();
            // 
            // pwhite
            // 
            pwhite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pwhite.BackColor = System.Drawing.Color.White;
            pwhite.Controls.Add(tText);
            pwhite.Location = new System.Drawing.Point(221, 0);
            pwhite.Name = StringTable.DH();
            pwhite.Size = new System.Drawing.Size(379, 16);
            pwhite.TabIndex = 7;
            // 
            // tText
            // 
            tText.AutoSize = true;
            tText.ForeColor = System.Drawing.Color.Black;
            tText.Location = new System.Drawing.Point(3, 1);
            tText.Name = StringTable.Dh();
            tText.Size = new System.Drawing.Size(0, 13);
            tText.TabIndex = 8;
            // 
            // RightsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Controls.Add(pwhite);
            Controls.Add(lEntfernen);
            Controls.Add(lAnlegen);
            Controls.Add(lSchreiben);
            Controls.Add(lLesen);
            Controls.Add(PermissionIcon);
            this.ForeColor = System.Drawing.Color.Black;
            Name = StringTable.DI();
            Size = new System.Drawing.Size(600, 16);
            ((System.ComponentModel.ISupportInitialize)PermissionIcon).EndInit();
            pwhite.ResumeLayout(false);
            pwhite.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion



        /// <summary>
        /// Null until assigned; every accessor and handler checks for null and then returns None or
        /// does nothing.
        /// </summary>
        ModulePermission _recht;
        public ModulePermission Recht
        {
            get { return _recht; }
            // Invalidate(true) also repaints child controls, so the icon redraws its bars for the
            // new permission.
            set { _recht = value; this.Invalidate(true); }
        }

        int _imodul = 0;
        public int M_iModul
        {
            get => _imodul;
            set => _imodul = value;
        }


        /// <summary>
        /// Writing personal rights recomputes effective rights before repainting, so the bars and
        /// M_iRechtEffectiv agree; the write is ignored while no permission is bound.
        /// </summary>
        public AccessRights M_iRecht
        {
            get
            {
                if (_recht == null) return AccessRights.None;
                return _recht.Persoenlich;
            }
            set
            {
                if (_recht != null)
                {
                    _recht.Persoenlich = value;
                    _recht.RecalculateEffective();
                    Invalidate(true);
                }
            }
        }


        public AccessRights M_iRechtGruppe
        {
            get
            {
                // Group rights come straight from the bound permission, or None when unbound.
                if (_recht == null) return AccessRights.None;
                return _recht.Gruppe;
            }
            set
            {
                if (_recht != null)
                {
                    Invalidate();
                }
            }
        }


        public AccessRights M_iRechtEffectiv
        {
            get
            {
                // Effective rights are kept current by RecalculateEffective, which every personal
                // change in this control calls.
                return _recht == null ? AccessRights.None : _recht.Effektiv;
            }
            set
            {
                Invalidate();
            }
        }

        public RightsControl()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        public string M_Text
        {
            get => tText.Text;
            set => tText.Text = value;
        }

        bool _nurSchreiben = false;
        public bool M_NurSchreiben
        {
            get => _nurSchreiben;
            set
            {
                _nurSchreiben = value;
                // Write-only mode moves the Schreiben label onto the Lesen position and hides the
                // other three labels. Switching back restores the bounds (59, 1, 53, 13), which
                // must match InitializeComponent.
                lSchreiben.Bounds = value ? lLesen.Bounds : new System.Drawing.Rectangle(59, 1, 53, 13);
                lSchreiben.Text = value ? StringTable.Di() : StringTable.De();
                lLesen.Visible = lAnlegen.Visible = lEntfernen.Visible = !value;
                PermissionIcon.Image = value ? Icons.BLEER : Icons.B0;
                Invalidate();
            }
        }

        /// <summary>
        /// Explicit accessors over a private field let TogglePermission raise the event directly.
        /// </summary>
        EventHandler _changeValue;
        public event EventHandler ChangeValue
        {
            add { _changeValue += value; }
            remove { _changeValue -= value; }
        }

        private void lLesen_Click(object sender, EventArgs e) => TogglePermission(PermissionFlags.lesen);
        private void lSchreiben_Click(object sender, EventArgs e) => TogglePermission(PermissionFlags.schreiben);
        private void lAnlegen_Click(object sender, EventArgs e) => TogglePermission(PermissionFlags.anlegen);
        private void lEntfernen_Click(object sender, EventArgs e) => TogglePermission(PermissionFlags.entfernen);

        /// <summary>
        /// Each flag maps to a pair of rights bits, and clicks cycle the personal value through
        /// three states. With neither bit set, the set bit is added. With the set bit present, it
        /// is swapped for the clear bit. With only the clear bit present, that bit is removed, so
        /// the next click starts over.
        /// </summary>
        void TogglePermission(PermissionFlags diBit)
        {
            if (Recht == null) return;
            (AccessRights set, AccessRights clear) = ModulePermission.GetFlagPair(diBit);

            var newRight = Recht.Persoenlich;
            if (newRight.HasFlag(set))
            {
                newRight |= clear;
                newRight &= ~set;
            }
            else if (newRight.HasFlag(clear))
            {
                newRight &= ~clear;
            }
            else
            {
                newRight |= set;
            }
            Recht.Persoenlich = newRight;
            Recht.RecalculateEffective();
            // Only the icon is repainted because the label texts do not depend on the rights.
            PermissionIcon.Invalidate();
            // Raised after recalculation so subscribers already see the updated effective rights.
            _changeValue?.Invoke(this, EventArgs.Empty);
        }

        public virtual void PaintIcon(object sender, PaintEventArgs e)
        {
            if (Recht == null) return;
            if (M_NurSchreiben)
            {
                DrawSingleIcon(e, PermissionFlags.schreiben);
            }
            else
            {
                // Bars are drawn over the base image at x = 2, 6, 10 and 14, one per flag, each 3
                // pixels wide from y = 8.
                e.Graphics.DrawImage(Icons.B0, 0, 0);
                DrawPermissionBar(e, 2, PermissionFlags.lesen);
                DrawPermissionBar(e, 6, PermissionFlags.schreiben);
                DrawPermissionBar(e, 10, PermissionFlags.anlegen);
                DrawPermissionBar(e, 14, PermissionFlags.entfernen);
            }
        }

        /// <summary>
        /// Red (view rights) takes precedence over green. Within each colour a 5-pixel-tall bar
        /// means the personal right and a 3-pixel bar the group right; a full grey bar means no
        /// right. For example, a group view right on schreiben with no personal view right draws a
        /// red bar 3 tall at x = 6.
        /// </summary>
        private void DrawPermissionBar(PaintEventArgs e, int l, PermissionFlags di)
        {
            bool per = Recht.HasPersonalRight(di);
            bool gruf = Recht.HasPersonalViewRight(di);
            bool geer = Recht.HasGroupRight(di);
            bool gerF = Recht.HasGroupViewRight(di);

            if (gruf | gerF)
            {
                int width = gruf ? 5 : 3;
                e.Graphics.FillRectangle(Brushes.Red, l, 8, 3, width);
            }
            else if (per | geer)
            {
                int width = per ? 5 : 3;
                e.Graphics.FillRectangle(Brushes.Green, l, 8, 3, width);
            }
            else e.Graphics.FillRectangle(Brushes.LightGray, l, 8, 3, 5);
        }

        /// <summary>
        /// Uses the same priority as the bars: personal view, group view, personal, then group. The
        /// red cases draw on B16 and the green cases on B1, and a flag with no right shows only
        /// BLEER.
        /// </summary>
        void DrawSingleIcon(PaintEventArgs e, PermissionFlags di)
        {
            bool per = Recht.HasPersonalRight(di);
            bool gruf = Recht.HasPersonalViewRight(di);
            bool geer = Recht.HasGroupRight(di);
            bool gerF = Recht.HasGroupViewRight(di);

            if (!per && !gruf && !geer && !gerF)
            {
                e.Graphics.DrawImage(Icons.BLEER, 0, 0);
            }
            else if (gruf)
            {
                e.Graphics.DrawImage(Icons.B16, 0, 0);
                e.Graphics.FillRectangle(Brushes.Red, 2, 8, 3, 5);
            }
            else if (gerF)
            {
                e.Graphics.DrawImage(Icons.B16, 0, 0);
                e.Graphics.FillRectangle(Brushes.Red, 2, 8, 3, 3);
            }
            else if (per)
            {
                e.Graphics.DrawImage(Icons.B1, 0, 0);
                e.Graphics.FillRectangle(Brushes.Green, 2, 8, 3, 5);
            }
            else if (geer)
            {
                e.Graphics.DrawImage(Icons.B1, 0, 0);
                e.Graphics.FillRectangle(Brushes.Green, 2, 8, 3, 3);
            }
        }



    }
}
