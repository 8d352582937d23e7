namespace App
{
    partial class BannerControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.Windows.Forms.PictureBox pLogo;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;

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
        /// Der Inhalt der Methode muss nicht geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            pLogo = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)pLogo).BeginInit();
            SuspendLayout();
            // 
            // pLogo
            // 
            pLogo.BackgroundImage = global::Data.Icons.BasicPlanHeader;
            pLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pLogo.Location = new System.Drawing.Point(19, 20);
            pLogo.Name = "pLogo";
            pLogo.Size = new System.Drawing.Size(277, 83);
            pLogo.TabIndex = 0;
            pLogo.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(213, 88);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(178, 18);
            label1.TabIndex = 1;
            label1.Text = "Versions- und Plan-Manager";
            // 
            // BannerControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(label1);
            Controls.Add(pLogo);
            Name = "BannerControl";
            Size = new System.Drawing.Size(425, 135);
            ((System.ComponentModel.ISupportInitialize)pLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
