using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Business
{
    /// <summary>
    /// Collects the registration mail and the code received for it. OK hands both to the
    /// settings' own registration (Register event), which checks them; the form checks nothing
    /// itself. Shown modeless, so OK and Esc close it here.
    /// </summary>
    public class RegistrationForm2 : BaseForm
    {
        private TextBox tRegMail;
        private TextBox txtRegisterCode;

        public string RegMail => tRegMail.Text;
        public string RegisterCode => txtRegisterCode.Text;

        /// <summary>
        /// Raised by OK; the handler puts RegMail and RegisterCode into the registration.
        /// </summary>
        public event EventHandler Register;

        public RegistrationForm2()
        {
            InitializeComponent();
            bOK.Click += (s, e) => { Register?.Invoke(this, EventArgs.Empty); Close(); };
            bESC.Click += (s, e) => Close();
        }

        private void InitializeComponent()
        {
            this.tRegMail = new TextBox();
            this.txtRegisterCode = new TextBox();
            this.SuspendLayout();
            // 
            // tRegMail
            // 
            this.tRegMail.Location = new Point(20, 45);
            this.tRegMail.Size = new Size(320, 23);
            this.tRegMail.TabIndex = 0;
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.Location = new Point(20, 80);
            this.txtRegisterCode.Size = new Size(320, 23);
            this.txtRegisterCode.TabIndex = 1;
            // 
            // RegistrationForm2
            // 
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(this.tRegMail);
            this.Controls.Add(this.txtRegisterCode);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
