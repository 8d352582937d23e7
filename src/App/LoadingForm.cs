/*
 * A borderless 148×39 form whose only content is a bordered, filling panel holding a label that
 * shows an image. With a parent it is placed centred over that parent by hand. CloseWithOk sets
 * the OK dialog result, closes the form and then disposes the label's image.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Data;

namespace App
{
    public class LoadingForm : Form
    {
        public LoadingForm()
        {
          InitializeComponent();
          StartPosition = FormStartPosition.CenterParent;
        }

        public LoadingForm(Form parent)
        {
            InitializeComponent();
            
            if (parent != null)
            {
                StartPosition = FormStartPosition.Manual;
                // Centre over the parent: a parent at (100, 100) sized 800×600 gives X = 100 + 400
                // − 74 = 426 and Y = 100 + 300 − 19 = 381, with integer halves; Manual makes the
                // form keep this Location.
                Location = new Point(parent.Location.X + (parent.Width / 2) - (this.Width / 2), parent.Location.Y + (parent.Height / 2) - (this.Height / 2));
            }
            else
            {
                StartPosition = FormStartPosition.CenterParent;
            }
        }
        public void CloseWithOk()
        {
            // The result is set before Close so a caller of ShowDialog receives OK.
            this.DialogResult = DialogResult.OK;
            Close();
            if (label1.Image != null)
            {
                label1.Image.Dispose();
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        private void InitializeComponent()
        {
      this.panel1 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.label1);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(148, 39);
      this.panel1.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Dock = System.Windows.Forms.DockStyle.Left;
      this.label1.Image = global::Data.Icons.loading5;
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(143, 37);
      this.label1.TabIndex = 0;
      // 
      // aKatapult
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(148, 39);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "aKatapult";
      this.Text = "aKatapult";
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

        }

        private Panel panel1;
        private Label label1;
    }
}
