namespace App {
    public class PlanHeaderControl : System.Windows.Forms.UserControl {
        private System.Windows.Forms.PictureBox pLogo;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        public PlanHeaderControl() {
            InitializeComponent();
        }
        /// <summary>
        /// Releases the component container only when disposal is explicit (true), then lets the
        /// base control finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool f) {
            if (f && (components != null)) {
                components.Dispose();
            }
            base.Dispose(f);
        }
        /// <summary>
        /// Builds a transparent 425x135 header; the white caption at 213,88 overlaps the lower
        /// right of the logo, which spans 19–296 by 20–103.
        /// </summary>
        private void InitializeComponent() {
            pLogo = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)pLogo).BeginInit();
            SuspendLayout();
            pLogo.BackgroundImage = global::Core.ImageResources.BasicPlanHeader;
            pLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pLogo.Location = new System.Drawing.Point(19, 20);
            pLogo.Name = "pLogo";
            pLogo.Size = new System.Drawing.Size(277, 83);
            pLogo.TabIndex = 0;
            pLogo.TabStop = false;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(213, 88);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(178, 18);
            label1.TabIndex = 1;
            label1.Text = "Produktions- und Datenpflege";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(label1);
            Controls.Add(pLogo);
            Name = "ctrlFooter";
            Size = new System.Drawing.Size(425, 135);
            ((System.ComponentModel.ISupportInitialize)pLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
