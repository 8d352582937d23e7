using App.Archiving;
using App.Core;
using App.Invoicing;
using App.Text;

namespace Core
{
    partial class BackupPanel
    {
        private System.ComponentModel.IContainer components = null;

        private BackupPathBox txt_BackupPath;
        private System.Windows.Forms.Label label58;
        private ValidatedTextBox lSicherungMessage;
        private UnderlineButton btnSicherungErstellen;
        private BackupPathBox txt_BackupEmail;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lDBStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label58 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lDBStatus = new System.Windows.Forms.Label();
            this.lSicherungMessage = new ValidatedTextBox();
            this.txt_BackupPath = new BackupPathBox();
            this.btnSicherungErstellen = new UnderlineButton();
            this.txt_BackupEmail = new BackupPathBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(1, 44);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = StringTable.GetString1717();
            this.label58.Size = new System.Drawing.Size(279, 48);
            this.label58.TabIndex = 231;
            this.label58.Text = StringTable.CachedString3446();
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(9, 97);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = StringTable.GetString1722();
            this.label51.Size = new System.Drawing.Size(112, 29);
            this.label51.TabIndex = 227;
            this.label51.Text = StringTable.GetString1723();
            this.label51.Visible = false;
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(9, 55);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = StringTable.GetString1724();
            this.label52.Size = new System.Drawing.Size(92, 20);
            this.label52.TabIndex = 226;
            this.label52.Text = StringTable.GetString1725();
            // 
            // lDBStatus
            // 
            this.lDBStatus.AutoSize = true;
            this.lDBStatus.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lDBStatus.Font = new System.Drawing.Font(StringTable.GetText6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDBStatus.ForeColor = System.Drawing.Color.Black;
            this.lDBStatus.Location = new System.Drawing.Point(9, 12);
            this.lDBStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDBStatus.Name = StringTable.GetString1728();
            this.lDBStatus.Size = new System.Drawing.Size(85, 32);
            this.lDBStatus.TabIndex = 225;
            this.lDBStatus.Text = StringTable.GetString1729();
            // 
            // lSicherungMessage
            // 
            this.lSicherungMessage.BorderColor = System.Drawing.Color.DarkGray;
            this.lSicherungMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lSicherungMessage.ForeColor = System.Drawing.Color.Black;
            this.lSicherungMessage.Location = new System.Drawing.Point(309, 15);
            this.lSicherungMessage.Multiline = true;
            this.lSicherungMessage.Name = StringTable.GetString1719();
            this.lSicherungMessage.Size = new System.Drawing.Size(410, 241);
            this.lSicherungMessage.TabIndex = 230;
            this.lSicherungMessage.ValueMaxDate = new System.DateTime(0L);
            this.lSicherungMessage.ValueMinDate = new System.DateTime(0L);
            // 
            // txt_BackupPath
            // 
            this.txt_BackupPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_BackupPath.BackColor = System.Drawing.Color.White;
            this.txt_BackupPath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BackupPath.Font = new System.Drawing.Font(StringTable.GetText6(), 9.75F);
            this.txt_BackupPath.ForeColor = System.Drawing.Color.Black;
            this.txt_BackupPath.LineColor = System.Drawing.Color.Gray;
            this.txt_BackupPath.Location = new System.Drawing.Point(112, 53);
            this.txt_BackupPath.Margin = new System.Windows.Forms.Padding(4);
            this.txt_BackupPath.Name = StringTable.CachedString3447();
            this.txt_BackupPath.Padding = new System.Windows.Forms.Padding(3, 0, 0, 2);
            this.txt_BackupPath.PasswordChar = '\0';
            this.txt_BackupPath.RightLineHeight = 1;
            this.txt_BackupPath.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.txt_BackupPath.Size = new System.Drawing.Size(595, 22);
            this.txt_BackupPath.TabIndex = 232;
            this.txt_BackupPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_BackupPath.TextOffsetX = 3;
            this.txt_BackupPath.TextOffsetY = 0;
            // 
            // btnSicherungErstellen
            // 
            this.btnSicherungErstellen.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSicherungErstellen.Location = new System.Drawing.Point(1, 0);
            this.btnSicherungErstellen.Margin = new System.Windows.Forms.Padding(4);
            this.btnSicherungErstellen.Name = StringTable.GetString1720();
            this.btnSicherungErstellen.Size = new System.Drawing.Size(208, 28);
            this.btnSicherungErstellen.TabIndex = 229;
            this.btnSicherungErstellen.Text = StringTable.CachedString3448();
            this.btnSicherungErstellen.UlAnimationDuration = 200;
            this.btnSicherungErstellen.UnderlineColor = System.Drawing.Color.SteelBlue;
            this.btnSicherungErstellen.UnderlineHeight = 1;
            this.btnSicherungErstellen.UseVisualStyleBackColor = false;
            this.btnSicherungErstellen.Click += new System.EventHandler(this.btnSicherungErstellen_Click);
            // 
            // txt_BackupEmail
            // 
            this.txt_BackupEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BackupEmail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BackupEmail.Font = new System.Drawing.Font(StringTable.GetText6(), 9.75F);
            this.txt_BackupEmail.ForeColor = System.Drawing.Color.Black;
            this.txt_BackupEmail.LineColor = System.Drawing.Color.Gray;
            this.txt_BackupEmail.Location = new System.Drawing.Point(112, 96);
            this.txt_BackupEmail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_BackupEmail.Name = StringTable.CachedString3449();
            this.txt_BackupEmail.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.txt_BackupEmail.PasswordChar = '\0';
            this.txt_BackupEmail.RightLineHeight = 0;
            this.txt_BackupEmail.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.txt_BackupEmail.Size = new System.Drawing.Size(320, 19);
            this.txt_BackupEmail.TabIndex = 228;
            this.txt_BackupEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_BackupEmail.TextOffsetX = 0;
            this.txt_BackupEmail.TextOffsetY = 0;
            this.txt_BackupEmail.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lSicherungMessage);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 142);
            this.panel1.Name = StringTable.GetText63();
            this.panel1.Padding = new System.Windows.Forms.Padding(15);
            this.panel1.Size = new System.Drawing.Size(734, 271);
            this.panel1.TabIndex = 233;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSicherungErstellen);
            this.panel2.Controls.Add(this.label58);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(15, 15);
            this.panel2.Name = StringTable.GetText58();
            this.panel2.Size = new System.Drawing.Size(294, 241);
            this.panel2.TabIndex = 232;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_BackupPath);
            this.panel3.Controls.Add(this.label51);
            this.panel3.Controls.Add(this.txt_BackupEmail);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Controls.Add(this.lDBStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = StringTable.GetText219();
            this.panel3.Size = new System.Drawing.Size(734, 142);
            this.panel3.TabIndex = 234;
            // 
            // BackupPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = StringTable.CachedString3445();
            this.Size = new System.Drawing.Size(734, 413);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
