/*
 * Shows a rich-text agreement or notice in a dialog. The text comes from a local cached file under
 * the startup folder, or is downloaded through RemoteFiles and written to that cache. The
 * constructor loads the text first, then sets the bottom panel and the acceptance checkbox from
 * abmeld1, then shows the text or a fallback message. Enter and Escape both go through btnGo,
 * which closes the form. When the form is not read-only, btnOwnerSave uploads the edited text back
 * to the same remote path it was loaded from.
 */
using App;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using App.Business;
using App.Invoicing;
using App.Text;
using App.Ui;

namespace App.Archiving
{
    public class AgreementForm : Form
    {
        /// <summary>
        /// Raw RTF from the cache or the download; null or empty when loading found nothing.
        /// </summary>
        private string RTF { get; set; }
        private SettingsCategory typ { get; set; }
        /// <summary>
        /// aPath + aFile, set by Load_RTF and reused by btnOwnerSave_Click so the upload goes to
        /// the same remote name.
        /// </summary>
        private string InternetFilenamewithSubFolder { get; set; }
        private bool ReadOnly { get; set; } = true;
        public AgreementForm(string caption, SettingsCategory Typ, string aFile, string aPath, string aDateiName, bool aNew = false, string abmeld1 = "", string abmeld2 = "")
        {
            typ = Typ;
            InitializeComponent();
            // The form is read-only only when the ReadWrite password equals this table text;
            // read-only mode hides the upload button.
            ReadOnly = RemoteFiles.ReadWrite.Password == StringTable.GetText5();
            if (ReadOnly) btnOwnerSave.Hide();
            var ok = Load_RTF(Typ, aFile, aPath, aDateiName, aNew);
            // The else belongs to the inner if: a failed load closes a read-only form as soon as
            // it loads, but an editable form stays open with a fallback text that can be edited.
            if (!ok)
                if (ReadOnly)
                    Load += (s, e) => Close();
                else
                {
                    tMeldungen.Text = StringTable.GetText205();
                    tMeldungen.ReadOnly = false;
                }
            if (DesignMode) return;

            Text = caption;
            chAkzept.CheckedChanged += Akzept_CheckedChanged;
            // abmeld1 picks the footer: one table text hides the whole bottom panel; another hides
            // the checkbox and leaves it checked; any other value becomes the checkbox label,
            // unchecked, and the handler is called directly so btnGo starts disabled.
            if (abmeld1 == StringTable.GetText206())
                pnlBottom.Visible = false;
            else if (abmeld1 == StringTable.GetText5())
            {
                chAkzept.Visible = false;
                chAkzept.Checked = true;
            }
            else
            {
                chAkzept.Text = abmeld1;
                chAkzept.Checked = false;
                Akzept_CheckedChanged(chAkzept, EventArgs.Empty);
            }
            // Runs after the checks above, so an empty load shows abmeld2, or the fallback text if
            // abmeld2 is empty.
            if (string.IsNullOrEmpty(RTF))
            {
                tMeldungen.Text = !string.IsNullOrEmpty(abmeld2) ? abmeld2 : StringTable.GetText205();
            }
            else
            {
                tMeldungen.Rtf = RTF;
            }

            tMeldungen.Resize += panel_Resize;
            AdjustTextPadding(tMeldungen);
            tMeldungen.DetectUrls = true;
            tMeldungen.LinkClicked += OnLinkClick;
            tMeldungen.Refresh();
        }

        /// <summary>
        /// Returns false when the folder cannot be ensured or the download counts as empty;
        /// otherwise RTF is filled. With aNew true, the cache is skipped and always refreshed from
        /// the download.
        /// </summary>
        private bool Load_RTF(SettingsCategory Typ, string aFile, string aPath, string aFileName, bool aNew = false)
        {
            var basic = Path.Combine(Application.StartupPath, aPath);

            if (!ValueConverter.EnsureDirectory(basic))
            {
                if (Debugger.IsAttached) ToastService.Show("Keine Meldungen gefunden", "Der Ordner '" + aPath + "' mit der Datei '" + aFile + "' ist nicht vorhanden!", Color.Firebrick, 5000);
                return false;
            }
            var aDir = Path.Combine(basic ?? StringTable.GetText5(), aFile ?? StringTable.GetText5());
            if (!aNew && File.Exists(aDir))
            {
                // The remote name is a plain join with no separator, so aPath "docs/" and aFile
                // "a.rtf" give "docs/a.rtf".
                InternetFilenamewithSubFolder = aPath + aFile;
                RTF = File.ReadAllText(aDir);
            }
            else
            {
                InternetFilenamewithSubFolder = aPath + aFile;
                RTF = RemoteFiles.DownloadText(Typ, InternetFilenamewithSubFolder, null);
                if (ValueConverter.IsEmpty(RTF, false))
                {
                    return false;
                }
                ValueConverter.EnsureDirectory(basic);
                // Caches the download, so later calls without aNew read the local copy.
                File.WriteAllText(aDir, RTF);
            }

            return true;
        }

        public string InternetSubfolder { get; set; }
        public string FileName { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // In edit mode, Enter inside the text box stays a line break instead of
                    // triggering btnGo.
                    if (!ReadOnly && tMeldungen.Focused) return base.ProcessCmdKey(ref msg, keyData);
                    btnGo.PerformClick();
                    break;
                case Keys.Escape:
                    // Escape first clears acceptance, which disables btnGo through
                    // Akzept_CheckedChanged, before clicking it.
                    chAkzept.Checked = false;
                    btnGo.PerformClick();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        private void OnLinkClick(object sender, LinkClickedEventArgs e)
        {
            var link = e.LinkText?.Trim();
            if (string.IsNullOrEmpty(link)) return;
            if (!Uri.TryCreate(link, UriKind.Absolute, out var uri)
                && link.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
            {
                Uri.TryCreate(Uri.UriSchemeHttp + Uri.SchemeDelimiter + link, UriKind.Absolute, out uri);
            }
            if (uri == null) return;
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeMailto)
                return;
            Process.Start(uri.AbsoluteUri);
        }

        /// <summary>
        /// Centres the text vertically. Example: box height 374, measured height 20, 3 lines gives
        /// (374 - 60) / 2 = 157 at top and bottom. A negative or zero result leaves the padding as
        /// it was.
        /// </summary>
        public void AdjustTextPadding(RichTextBox aRTF)
        {
            int textHeight = TextRenderer.MeasureText(aRTF.Text, aRTF.Font).Height;
            int lineCount = aRTF.Lines.Length;
            int totalTextHeight = textHeight * lineCount;
            var padding = (aRTF.Height - totalTextHeight) / 2;

            if (padding > 0)
            {
                aRTF.Padding = new Padding(aRTF.Padding.Left, padding, aRTF.Padding.Right, padding);
            }
        }
        private void panel_Resize(object sender, EventArgs e)
        {
            AdjustTextPadding(tMeldungen);
        }

        private void Akzept_CheckedChanged(object sender, EventArgs e)
        {
            // btnGo works only while the box is checked, and its label switches between two table
            // texts.
            btnGo.Enabled = chAkzept.Checked;
            btnGo.Text = chAkzept.Checked ? StringTable.GetText161() : StringTable.GetText210();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOwnerSave_Click(object sender, EventArgs e)
        {
            RTF = tMeldungen.Rtf;
            RemoteFiles.UploadText(typ, InternetFilenamewithSubFolder, RTF);
        }

        #region Vom Designer generierter Code

        private Panel panel1;
        private Panel pFill;
        private RichTextField tMeldungen;
        private Panel pnlBottom;
        protected CheckBox chAkzept;
        private Button btnGo;
        private Panel panel3;
        private Button btnClose;
        private Button btnOwnerSave;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnGo's Click is wired to btnClose_Click, so confirming closes the form. btnOwnerSave is
        /// added to the form itself, before the panels, so it sits above them at the top right.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AgreementForm));
            panel1 = new Panel();
            pFill = new Panel();
            tMeldungen = new RichTextField();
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
            panel1.Name = StringTable.GetText63();
            panel1.Size = new Size(730, 406);
            panel1.TabIndex = 124;
            // 
            // pFill
            // 
            pFill.Controls.Add(tMeldungen);
            pFill.Dock = DockStyle.Fill;
            pFill.Location = new Point(0, 0);
            pFill.Margin = new Padding(5, 3, 5, 3);
            pFill.Name = StringTable.GetText211();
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
            tMeldungen.Font = new Font(StringTable.GetText6(), 9f);
            tMeldungen.FontDefaultStyle = new Font(StringTable.GetText6(), 9f);
            tMeldungen.FontDefaultUseStammSettings = false;
            tMeldungen.Location = new Point(17, 16);
            tMeldungen.Margin = new Padding(5, 3, 5, 3);
            tMeldungen.Name = StringTable.GetText212();
            tMeldungen.Size = new Size(696, 374);
            tMeldungen.TabIndex = 0;
            tMeldungen.Text = StringTable.GetText5();
            tMeldungen.TextModus = RichTextField.TextMode.RTFOnly;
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
            pnlBottom.Font = new Font(StringTable.GetText213(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlBottom.ForeColor = SystemColors.ControlText;
            pnlBottom.Location = new Point(0, 406);
            pnlBottom.Margin = new Padding(6, 5, 6, 5);
            pnlBottom.Name = StringTable.GetText214();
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
            btnClose.Font = new Font(StringTable.GetText6(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.ForeColor = SystemColors.Control;
            btnClose.Location = new Point(565, 13);
            btnClose.Margin = new Padding(6, 5, 6, 5);
            btnClose.Name = StringTable.GetText215();
            btnClose.Size = new Size(150, 34);
            btnClose.TabIndex = 4;
            btnClose.Text = StringTable.GetText162();
            btnClose.UseVisualStyleBackColor = false;
            // 
            // chAkzept
            // 
            chAkzept.AutoSize = true;
            chAkzept.BackColor = Color.White;
            chAkzept.Font = new Font(StringTable.GetText213(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chAkzept.Location = new Point(22, 20);
            chAkzept.Margin = new Padding(0);
            chAkzept.Name = StringTable.GetText216();
            chAkzept.Size = new Size(192, 21);
            chAkzept.TabIndex = 2;
            chAkzept.Text = StringTable.GetText217();
            chAkzept.UseVisualStyleBackColor = false;
            // 
            // btnGo
            // 
            btnGo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGo.BackColor = Color.SteelBlue;
            btnGo.DialogResult = DialogResult.OK;
            btnGo.FlatAppearance.BorderColor = Color.Black;
            btnGo.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            btnGo.Font = new Font(StringTable.GetText6(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnGo.ForeColor = SystemColors.Control;
            btnGo.Location = new Point(455, 13);
            btnGo.Margin = new Padding(6, 5, 6, 5);
            btnGo.Name = StringTable.GetText218();
            btnGo.Size = new Size(98, 34);
            btnGo.TabIndex = 3;
            btnGo.Text = StringTable.GetText161();
            btnGo.UseVisualStyleBackColor = false;
            btnGo.Click += btnClose_Click;
            // 
            // panel3
            // 
            panel3.BackColor = Color.DimGray;
            panel3.Dock = DockStyle.Top;
            panel3.Font = new Font(StringTable.GetText9(), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panel3.Location = new Point(0, 0);
            panel3.Margin = new Padding(6, 5, 6, 5);
            panel3.Name = StringTable.GetText219();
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
            btnOwnerSave.Font = new Font(StringTable.GetText6(), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOwnerSave.ForeColor = SystemColors.Control;
            btnOwnerSave.Location = new Point(600, 0);
            btnOwnerSave.Margin = new Padding(6, 5, 6, 5);
            btnOwnerSave.Name = StringTable.GetText220();
            btnOwnerSave.Size = new Size(129, 34);
            btnOwnerSave.TabIndex = 5;
            btnOwnerSave.Text = StringTable.GetText221();
            btnOwnerSave.UseVisualStyleBackColor = false;
            btnOwnerSave.Click += btnOwnerSave_Click;
            // 
            // AgreementForm
            // 
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            ClientSize = new Size(730, 463);
            Controls.Add(btnOwnerSave);
            Controls.Add(panel1);
            Controls.Add(pnlBottom);
            Font = new Font(StringTable.GetText6(), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject(StringTable.GetText182());
            Margin = new Padding(5, 3, 5, 3);
            Name = StringTable.GetText222();
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetText223();
            panel1.ResumeLayout(false);
            pFill.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
