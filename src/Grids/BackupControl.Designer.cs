using System;

namespace Grids {
    partial class BackupControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label58 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lDBStatus = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lSicherungMessage = new Components.ValueTextBox();
            this.btnSicherungErstellen = new App.Controls.UnderlineButton();
            this.txt_BackupPath = new App.Core.StyledTextBox();
            this.txt_BackupEmail = new App.Core.StyledTextBox();
            this.btnSavePath = new App.UnderlineLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(1, 44);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(279, 48);
            this.label58.TabIndex = 231;
            this.label58.Text = "Mit Klick auf den Button Sicherung erstellen erzeugen Sie eine Kopie der Datenban" +
    "k.\r\nSie sollten dies einmal am Tag durchführen oder Sie vor einer großen Änderun" +
    "g ausführen.";
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(13, 97);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(112, 29);
            this.label51.TabIndex = 227;
            this.label51.Text = "Rückmeldung an";
            this.label51.Visible = false;
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(9, 55);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(92, 20);
            this.label52.TabIndex = 226;
            this.label52.Text = "Backup-Pfad";
            // 
            // lDBStatus
            // 
            this.lDBStatus.AutoSize = true;
            this.lDBStatus.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lDBStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lDBStatus.ForeColor = System.Drawing.Color.Black;
            this.lDBStatus.Location = new System.Drawing.Point(9, 12);
            this.lDBStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDBStatus.Name = "lDBStatus";
            this.lDBStatus.Size = new System.Drawing.Size(85, 32);
            this.lDBStatus.TabIndex = 225;
            this.lDBStatus.Text = "lDBStatus";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lSicherungMessage);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 142);
            this.panel1.Name = "panel1";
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
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(294, 241);
            this.panel2.TabIndex = 232;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSavePath);
            this.panel3.Controls.Add(this.txt_BackupPath);
            this.panel3.Controls.Add(this.txt_BackupEmail);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Controls.Add(this.lDBStatus);
            this.panel3.Controls.Add(this.label51);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(734, 142);
            this.panel3.TabIndex = 234;
            //
            // lSicherungMessage
            // 
            this.lSicherungMessage.BorderColor = System.Drawing.Color.DarkGray;
            this.lSicherungMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lSicherungMessage.ForeColor = System.Drawing.Color.Black;
            this.lSicherungMessage.Location = new System.Drawing.Point(309, 15);
            this.lSicherungMessage.Multiline = true;
            this.lSicherungMessage.Name = "lSicherungMessage";
            this.lSicherungMessage.Size = new System.Drawing.Size(410, 241);
            this.lSicherungMessage.TabIndex = 230;
            this.lSicherungMessage.ValueMaxDate = new System.DateTime(0L);
            this.lSicherungMessage.ValueMinDate = new System.DateTime(0L);
            // 
            // btnSicherungErstellen
            // 
            this.btnSicherungErstellen.BackColor = System.Drawing.Color.FromArgb(30, 90, 150);
            this.btnSicherungErstellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnSicherungErstellen.ForeColor = System.Drawing.SystemColors.Control;
            this.btnSicherungErstellen.Location = new System.Drawing.Point(1, 0);
            this.btnSicherungErstellen.Margin = new System.Windows.Forms.Padding(4);
            this.btnSicherungErstellen.Name = "btnSicherungErstellen";
            this.btnSicherungErstellen.Size = new System.Drawing.Size(239, 32);
            this.btnSicherungErstellen.TabIndex = 229;
            this.btnSicherungErstellen.Text = "Sicherung Erstellen";
            this.btnSicherungErstellen.UlAnimationDuration = 200;
            this.btnSicherungErstellen.UnderlineColor = System.Drawing.Color.FromArgb(30, 90, 150);
            this.btnSicherungErstellen.UnderlineHeight = 1;
            this.btnSicherungErstellen.UseVisualStyleBackColor = false;
            this.btnSicherungErstellen.Click += new System.EventHandler(this.BtnSicherungErstellen_Click);
            // 
            // txt_BackupPath
            // 
            this.txt_BackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_BackupPath.BackColor = System.Drawing.Color.White;
            this.txt_BackupPath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BackupPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txt_BackupPath.ForeColor = System.Drawing.Color.Black;
            this.txt_BackupPath.LineColor = System.Drawing.Color.Gray;
            this.txt_BackupPath.Location = new System.Drawing.Point(124, 52);
            this.txt_BackupPath.Margin = new System.Windows.Forms.Padding(4);
            this.txt_BackupPath.Name = "txt_BackupPath";
            this.txt_BackupPath.Padding = new System.Windows.Forms.Padding(3, 0, 0, 2);
            this.txt_BackupPath.PasswordChar = '\0';
            this.txt_BackupPath.RightLineHeight = 1;
            this.txt_BackupPath.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.txt_BackupPath.Size = new System.Drawing.Size(583, 22);
            this.txt_BackupPath.TabIndex = 232;
            this.txt_BackupPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_BackupPath.TextOffsetX = 3;
            this.txt_BackupPath.TextOffsetY = 0;
            // 
            // txt_BackupEmail
            // 
            this.txt_BackupEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txt_BackupEmail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_BackupEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txt_BackupEmail.ForeColor = System.Drawing.Color.Black;
            this.txt_BackupEmail.LineColor = System.Drawing.Color.Gray;
            this.txt_BackupEmail.Location = new System.Drawing.Point(124, 97);
            this.txt_BackupEmail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_BackupEmail.Name = "txt_BackupEmail";
            this.txt_BackupEmail.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.txt_BackupEmail.PasswordChar = '\0';
            this.txt_BackupEmail.RightLineHeight = 0;
            this.txt_BackupEmail.SelectionColor = System.Drawing.SystemColors.HotTrack;
            this.txt_BackupEmail.Size = new System.Drawing.Size(308, 19);
            this.txt_BackupEmail.TabIndex = 228;
            this.txt_BackupEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_BackupEmail.TextOffsetX = 0;
            this.txt_BackupEmail.TextOffsetY = 0;
            this.txt_BackupEmail.Visible = false;
            //
            // btnSavePath
            // 
            this.btnSavePath.AutoSize = true;
            this.btnSavePath.BackColor = System.Drawing.Color.Transparent;
            this.btnSavePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSavePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSavePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePath.ForeColor = System.Drawing.Color.FromArgb(30, 90, 150);
            this.btnSavePath.Location = new System.Drawing.Point(542, 78);
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.Size = new System.Drawing.Size(165, 16);
            this.btnSavePath.TabIndex = 233;
            this.btnSavePath.Text = "Änderungen übernehmen";
            this.btnSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSavePath.UnderlineColor = System.Drawing.Color.FromArgb(30, 90, 150);
            // 
            // UC_Verwaltung_Sicherung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "UC_Verwaltung_Sicherung";
            this.Size = new System.Drawing.Size(734, 413);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lDBStatus;
        private App.Core.StyledTextBox txt_BackupPath;
        private App.Core.StyledTextBox txt_BackupEmail;
        private Components.ValueTextBox lSicherungMessage;
        private App.Controls.UnderlineButton btnSicherungErstellen;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private App.UnderlineLabel btnSavePath;
    }
}
