namespace App.Core
{
    partial class VatCalculatorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rb19Prozent = new System.Windows.Forms.RadioButton();
            this.rb7Procent = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtWert = new System.Windows.Forms.TextBox();
            this.lblMwSt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBetrag = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbMwSt = new System.Windows.Forms.PictureBox();
            this.lKopf = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMwSt)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb19Prozent
            // 
            this.rb19Prozent.AutoSize = true;
            this.rb19Prozent.Checked = true;
            this.rb19Prozent.Location = new System.Drawing.Point(80, 29);
            this.rb19Prozent.Name = "rb19Prozent";
            this.rb19Prozent.Size = new System.Drawing.Size(14, 13);
            this.rb19Prozent.TabIndex = 16;
            this.rb19Prozent.TabStop = true;
            this.rb19Prozent.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb19Prozent.UseVisualStyleBackColor = true;
            this.rb19Prozent.CheckedChanged += new System.EventHandler(this.rb19Prozent_CheckedChanged);
            // 
            // rb7Procent
            // 
            this.rb7Procent.AutoSize = true;
            this.rb7Procent.Location = new System.Drawing.Point(103, 29);
            this.rb7Procent.Name = "rb7Procent";
            this.rb7Procent.Size = new System.Drawing.Size(14, 13);
            this.rb7Procent.TabIndex = 15;
            this.rb7Procent.UseVisualStyleBackColor = true;
            this.rb7Procent.CheckedChanged += new System.EventHandler(this.rb7Procent_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(8, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Wert ";
            // 
            // txtWert
            // 
            this.txtWert.BackColor = System.Drawing.Color.Gray;
            this.txtWert.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWert.ForeColor = System.Drawing.SystemColors.Info;
            this.txtWert.Location = new System.Drawing.Point(15, 57);
            this.txtWert.Multiline = true;
            this.txtWert.Name = "txtWert";
            this.txtWert.Size = new System.Drawing.Size(100, 76);
            this.txtWert.TabIndex = 13;
            this.txtWert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMwSt
            // 
            this.lblMwSt.AutoSize = true;
            this.lblMwSt.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblMwSt.Location = new System.Drawing.Point(6, 55);
            this.lblMwSt.Name = "lblMwSt";
            this.lblMwSt.Size = new System.Drawing.Size(36, 13);
            this.lblMwSt.TabIndex = 12;
            this.lblMwSt.Text = "Mw St";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(75, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Mw St %";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Betrag";
            // 
            // txtBetrag
            // 
            this.txtBetrag.Location = new System.Drawing.Point(9, 26);
            this.txtBetrag.Name = "txtBetrag";
            this.txtBetrag.Size = new System.Drawing.Size(58, 20);
            this.txtBetrag.TabIndex = 9;
            this.txtBetrag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBetrag_KeyPress);
            this.txtBetrag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBetrag_KeyUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pbClose);
            this.panel1.Controls.Add(this.pbMwSt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 20);
            this.panel1.TabIndex = 17;
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Black;
            this.pbClose.BackgroundImage = global::Data.Icons.cancel18;
            this.pbClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.Location = new System.Drawing.Point(2, 2);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(15, 15);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbClose.TabIndex = 19;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // pbMwSt
            // 
            this.pbMwSt.BackColor = System.Drawing.Color.Black;
            this.pbMwSt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMwSt.Image = global::Data.Icons.coins;
            this.pbMwSt.Location = new System.Drawing.Point(125, -1);
            this.pbMwSt.Name = "pbMwSt";
            this.pbMwSt.Size = new System.Drawing.Size(20, 20);
            this.pbMwSt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMwSt.TabIndex = 18;
            this.pbMwSt.TabStop = false;
            // 
            // lKopf
            // 
            this.lKopf.AutoSize = true;
            this.lKopf.BackColor = System.Drawing.Color.Transparent;
            this.lKopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lKopf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lKopf.Location = new System.Drawing.Point(23, 3);
            this.lKopf.Name = "lKopf";
            this.lKopf.Size = new System.Drawing.Size(96, 13);
            this.lKopf.TabIndex = 0;
            this.lKopf.Text = "Mehrwertsteuer";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Controls.Add(this.rb19Prozent);
            this.panel2.Controls.Add(this.rb7Procent);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lblMwSt);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtBetrag);
            this.panel2.Controls.Add(this.txtWert);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 151);
            this.panel2.TabIndex = 18;
            // 
            // VatCalculatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(147, 171);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lKopf);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Mwst";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMwSt)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton rb19Prozent;
        private System.Windows.Forms.RadioButton rb7Procent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWert;
        private System.Windows.Forms.Label lblMwSt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBetrag;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lKopf;
        private System.Windows.Forms.PictureBox pbMwSt;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Panel panel2;

    }
}
