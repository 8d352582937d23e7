/*
 * Shows a rich-text document in a dialog, taking it from a cached local file or fetching it
 * remotely and then caching it. An optional checkbox must be ticked before the main button is
 * enabled. The constructor first decides read-only mode from the remote client's password and then
 * loads the text through Get_RTF. If loading fails, a read-only dialog closes as soon as it loads,
 * while an editable one opens with default text. The acceptance caption picks one of three
 * bottom-panel layouts. In editable mode the owner-save button uploads the edited RTF under the
 * same subfolder-plus-file key that Get_RTF recorded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Resources;

namespace App.Controls
{
    public class ConsentDialog : Form
    {
        private Panel panel1;
        private Panel pFill;
        private global::Components.RichTextEditor tMeldungen;
        private Panel pnlBottom;
        private CheckBox chAkzept;
        private Button btnGo;
        private Panel panel3;
        private Button btnClose;
        private Button btnOwnerSave;
        private IContainer components = null;

        private string RTF
        {
            get;
            set;
        }

        private global::App.SerialNumbers.ModuleCategory typ
        {
            get;
            set;
        }
        private string InternetFilenamewithSubFolder
        {
            get;
            set;
        }

        private bool ReadOnly
        {
            get;
            set;
        } = true;

        public ConsentDialog(string text, global::App.SerialNumbers.ModuleCategory _typ, string _InternetSubfolder, string _internetFilename, string localPath, bool _forceReload = false, string akzeptCaption = "", string noDocStilltext = "")
        {
            typ=_typ;
            InitializeComponent();
            // Read-only whenever the password equals the table value. The save button is hidden in
            // that case, so uploading is only possible in editable mode.
            ReadOnly = global::Grids.RemoteFileClient.ReadWrite.Password == StringTable.c();
            if (ReadOnly) btnOwnerSave.Hide();

            var result = Get_RTF(typ, _InternetSubfolder, _internetFilename,localPath,_forceReload); 
                
            if (!result)
            {
                // Close is attached to Load, so a read-only dialog with no document closes as soon
                // as it is shown.
                if(ReadOnly)
                    Load += (s, e) => Close();
                else
                {
                    //Neu erstellen
                    tMeldungen.Text = StringTable.H();
                    tMeldungen.ReadOnly = false;
                }
            }

            if (DesignMode)
                return;

            Text = text;
            chAkzept.CheckedChanged += new EventHandler(ChAkzept_CheckedChanged);
            // One caption hides the whole bottom panel. Another hides the checkbox and pre-ticks
            // it so the button stays enabled. Any other value becomes the checkbox text and
            // requires ticking.
            if (akzeptCaption == StringTable.h())
                pnlBottom.Visible = false;

            else if (akzeptCaption == StringTable.c())
            {
                chAkzept.Visible = false;
                chAkzept.Checked = true;
            }
            else
            {
                chAkzept.Text = akzeptCaption;
                chAkzept.Checked = false;
                // The checkbox starts unchecked, so setting Checked to false raises no event. The
                // handler is called directly to disable the button and set its caption.
                ChAkzept_CheckedChanged(chAkzept, EventArgs.Empty);
            }

            // Falls back to the given text, or to the default text, when no RTF was loaded.
            if(string.IsNullOrEmpty(RTF))
                tMeldungen.Text = string.IsNullOrEmpty(noDocStilltext) ? StringTable.H() : noDocStilltext;
            else
                tMeldungen.Rtf = RTF;
            tMeldungen.Resize += ResizeTRichTextBox;
            AdjustTextPadding(tMeldungen);

            tMeldungen.DetectUrls = true;
            tMeldungen.LinkClicked += new LinkClickedEventHandler(LinkLabel);
            tMeldungen.Refresh();
        }

        /// <summary>
        /// Returns false when the cache folder cannot be created or the remote text is empty or
        /// whitespace. Otherwise it reads the cached file, unless a reload is forced, and writes a
        /// fresh fetch back to the cache. Both success paths record InternetFilenamewithSubFolder,
        /// which the owner-save button relies on.
        /// </summary>
        private bool Get_RTF(global::App.SerialNumbers.ModuleCategory typ, string InternetSubfolder, string internetFilename, string LocalPath, bool _forceReload=false)
        {
            var InternetFolder = System.IO.Path.Combine(Application.StartupPath, LocalPath);
            if (!DataExtensions.CreateDirectoryIfMissing(InternetFolder))
            {
                if (Debugger.IsAttached)
                    Toast.Show(StringTable.I(), StringTable.i() + LocalPath +StringTable.J()+ internetFilename + StringTable.j(),Color.Firebrick, 5000);
                return false;
            }

            var f = System.IO.Path.Combine(InternetFolder ?? StringTable.c(), internetFilename ?? StringTable.c());
            if (!_forceReload && System.IO.File.Exists(f))
            {
                InternetFilenamewithSubFolder = InternetSubfolder + internetFilename;
                RTF=System.IO.File.ReadAllText(f);
            }
            else
            {
                InternetFilenamewithSubFolder = InternetSubfolder + internetFilename;
                RTF = global::Grids.RemoteFileClient.FetchText(typ, InternetFilenamewithSubFolder, null);
                if (DataExtensions.IsEmptyOrWhitespace(RTF, false))
                {
                    Toast.ShowInDebug(StringTable.K(),StringTable.k(), Color.Firebrick, 5000);
                    return false;
                }

                //Ordner anlegen
                DataExtensions.CreateDirectoryIfMissing(InternetFolder);
                System.IO.File.WriteAllText(f, RTF);
            }
            return true;
        }

        public string InternetSubfolder { get; set; }
        public string FileName { get; set; }


        //besondere Tasten
        protected override bool ProcessCmdKey(ref Message message, Keys keys)
        {
            // Both keys are consumed by returning true, so the focused control does not also
            // receive them; only Enter in the editor's text box reaches the text.
            switch (keys)
            {
                case Keys.Return:
                    // In editable mode, Enter inside the editor is passed through so it can insert
                    // a line break. Everywhere else it presses the main button.
                    if (!ReadOnly && tMeldungen.Focused) return base.ProcessCmdKey(ref message, keys);
                    btnGo.PerformClick();
                    break;

                case Keys.Escape:
                    // Escape withdraws acceptance before pressing the main button.
                    chAkzept.Checked = false;
                    btnGo.PerformClick();
                    break;

                default:
                    return base.ProcessCmdKey(ref message, keys);
            }
            return true;
        }

        private void LinkLabel(object sender, LinkClickedEventArgs e)
        {
            // Only absolute URIs with the http, https, mailto or ftp scheme are opened. Anything
            // else is ignored.
            if (!Uri.TryCreate(e.LinkText, UriKind.Absolute, out Uri link))
                return;

            if (link.Scheme != Uri.UriSchemeHttp
                && link.Scheme != Uri.UriSchemeHttps
                && link.Scheme != Uri.UriSchemeMailto
                && link.Scheme != Uri.UriSchemeFtp)
                return;

            Process.Start(link.AbsoluteUri);
        }

        /// <summary>
        /// Centres text vertically by splitting the spare height between top and bottom padding.
        /// For example, a measured height of 16 with 3 lines gives 48, and a box 374 high gets (374
        /// − 48) / 2 = 163 at the top and the bottom. The padding is left unchanged when the text
        /// is taller than the box.
        /// </summary>
        public void AdjustTextPadding(RichTextBox sender)
        {
            int contentHeight = TextRenderer.MeasureText(sender.Text, sender.Font).Height;
            int lineCount = sender.Lines.Length;
            int textHeight = contentHeight * lineCount;

            int paddingVertical = (sender.Height - textHeight) / 2;

            if (paddingVertical > 0)
            {
                sender.Padding = new Padding(sender.Padding.Left, paddingVertical, sender.Padding.Right, paddingVertical);
            }
        }


        private void ResizeTRichTextBox(object sender, EventArgs e)
        {
            AdjustTextPadding(tMeldungen);
        }

        void ChAkzept_CheckedChanged(object sender, EventArgs e)
        {
            btnGo.Enabled = chAkzept.Checked;
            btnGo.Text = chAkzept.Checked ? StringTable.l() : StringTable.L();
        }

        void btnGo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button's DialogResult is OK, so the upload also closes a modal dialog. The local
        /// cache file is not rewritten here.
        /// </summary>
        void btnOwnerSave_Click(object sender, EventArgs e)
        {
            RTF = tMeldungen.Rtf;
            global::Grids.RemoteFileClient.UploadNamedContent(typ, InternetFilenamewithSubFolder, RTF);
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
        /// All three buttons have DialogResult OK, so each closes the dialog when it is shown
        /// modally. btnOwnerSave sits directly on the form rather than in the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConsentDialog));
            panel1 = new Panel();
            pFill = new Panel();
            tMeldungen = new global::Components.RichTextEditor();
            pnlBottom = new Panel();
            btnClose = new Button();
            chAkzept = new CheckBox();
            btnGo = new Button();
            panel3 = new Panel();
            btnOwnerSave = new Button();
            panel1.SuspendLayout();
            pFill.SuspendLayout();
            pnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(pFill);
            panel1.Dock = DockStyle.Fill;
            panel1.ForeColor = SystemColors.ControlText;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(5, 3, 5, 3);
            panel1.Name = StringTable.M();
            panel1.Size = new Size(730, 406);
            panel1.TabIndex = 124;
            // 
            // pFill
            // 
            pFill.Controls.Add(tMeldungen);
            pFill.Dock = DockStyle.Fill;
            pFill.Location = new Point(0, 0);
            pFill.Margin = new Padding(5, 3, 5, 3);
            pFill.Name = StringTable.m();
            pFill.Padding = new Padding(17, 16, 17, 16);
            pFill.Size = new Size(730, 406);
            pFill.TabIndex = 125;
            // 
            // tMeldungen
            // 
            tMeldungen.BackgroundColorOnEnter = true;
            tMeldungen.BorderColor = Color.DarkGray;
            tMeldungen.BorderSize = 1;
            tMeldungen.BorderStyle = BorderStyle.None;
            tMeldungen.BStyle = BorderStyle.None;
            tMeldungen.Dock = DockStyle.Fill;
            tMeldungen.FocusShowBackColor = false;
            tMeldungen.Font = new Font(StringTable.D(), 9f);
            tMeldungen.FontDefaultStyle = new Font(StringTable.D(), 9f);
            tMeldungen.FontDefaultUseStammSettings = false;
            tMeldungen.Location = new Point(17, 16);
            tMeldungen.Margin = new Padding(5, 3, 5, 3);
            tMeldungen.Name = StringTable.N();
            tMeldungen.Size = new Size(696, 374);
            tMeldungen.TabIndex = 0;
            tMeldungen.Text = StringTable.c();
            tMeldungen.TextModus = global::Components.RichTextEditor.TextMode.RTFOnly;
            tMeldungen.UseRTF = true;
            // 
            // pnlBottom
            // 
            pnlBottom.BackColor = Color.White;
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(chAkzept);
            pnlBottom.Controls.Add(btnGo);
            pnlBottom.Controls.Add(panel3);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Font = new Font(StringTable.n(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlBottom.ForeColor = SystemColors.ControlText;
            pnlBottom.Location = new Point(0, 406);
            pnlBottom.Margin = new Padding(6, 5, 6, 5);
            pnlBottom.Name = StringTable.O();
            pnlBottom.Size = new Size(730, 57);
            pnlBottom.TabIndex = 125;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Gray;
            btnClose.DialogResult = DialogResult.OK;
            btnClose.FlatAppearance.BorderColor = Color.Black;
            btnClose.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            btnClose.Font = new Font(StringTable.D(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.ForeColor = SystemColors.Control;
            btnClose.Location = new Point(565, 13);
            btnClose.Margin = new Padding(6, 5, 6, 5);
            btnClose.Name = StringTable.o();
            btnClose.Size = new Size(150, 34);
            btnClose.TabIndex = 4;
            btnClose.Text = StringTable.P();
            btnClose.UseVisualStyleBackColor = false;
            // 
            // chAkzept
            // 
            chAkzept.AutoSize = true;
            chAkzept.BackColor = Color.White;
            chAkzept.Font = new Font(StringTable.n(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chAkzept.Location = new Point(22, 20);
            chAkzept.Margin = new Padding(0);
            chAkzept.Name = StringTable.p();
            chAkzept.Size = new Size(192, 21);
            chAkzept.TabIndex = 2;
            chAkzept.Text = StringTable.Q();
            chAkzept.UseVisualStyleBackColor = false;
            // 
            // btnGo
            // 
            btnGo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGo.BackColor = Color.SteelBlue;
            btnGo.DialogResult = DialogResult.OK;
            btnGo.FlatAppearance.BorderColor = Color.Black;
            btnGo.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            btnGo.Font = new Font(StringTable.D(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGo.ForeColor = SystemColors.Control;
            btnGo.Location = new Point(455, 13);
            btnGo.Margin = new Padding(6, 5, 6, 5);
            btnGo.Name = StringTable.q();
            btnGo.Size = new Size(98, 34);
            btnGo.TabIndex = 3;
            btnGo.Text = StringTable.l();
            btnGo.UseVisualStyleBackColor = false;
            btnGo.Click += new EventHandler(btnGo_Click);
            // 
            // panel3
            // 
            panel3.BackColor = Color.DimGray;
            panel3.Dock = DockStyle.Top;
            panel3.Font = new Font(StringTable.e(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(6, 5, 6, 5);
            panel3.Name = StringTable.R();
            panel3.Size = new Size(730, 1);
            panel3.TabIndex = 1;
            // 
            // btnOwnerSave
            // 
            btnOwnerSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOwnerSave.BackColor = Color.Firebrick;
            btnOwnerSave.DialogResult = DialogResult.OK;
            btnOwnerSave.FlatAppearance.BorderColor = Color.Black;
            btnOwnerSave.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            btnOwnerSave.Font = new Font(StringTable.D(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOwnerSave.ForeColor = SystemColors.Control;
            btnOwnerSave.Location = new Point(600, 0);
            btnOwnerSave.Margin = new Padding(6, 5, 6, 5);
            btnOwnerSave.Name = StringTable.r();
            btnOwnerSave.Size = new Size(129, 34);
            btnOwnerSave.TabIndex = 5;
            btnOwnerSave.Text = StringTable.S();
            btnOwnerSave.UseVisualStyleBackColor = false;
            btnOwnerSave.Click += new EventHandler(btnOwnerSave_Click);
            // 
            // ConsentDialog
            // 
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(730, 463);
            Controls.Add(btnOwnerSave);
            Controls.Add(panel1);
            Controls.Add(pnlBottom);
            Font = new Font(StringTable.D(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject(StringTable.s());
            Margin = new Padding(5, 3, 5, 3);
            Name = StringTable.T();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.t();
            panel1.ResumeLayout(false);
            pFill.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ResumeLayout(false);
        }
    }
}
