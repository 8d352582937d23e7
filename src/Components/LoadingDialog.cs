/*
 * A borderless form showing a loading image, placed centred over a given parent form or else over
 * its parent, and closed with an OK result through CloseWithOk.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    public partial class LoadingDialog : Form
    {

        public LoadingDialog()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterParent;
        }

        public LoadingDialog(Form parent)
        {
            InitializeComponent();


            if (parent != null)
            {
                this.StartPosition = FormStartPosition.Manual;
                // For an 800x600 parent at (100,100) and this 148x39 form, the location is
                // (100+400-74, 100+300-19) = (426, 381).
                this.Location = new Point(parent.Location.X + parent.Width / 2 - this.Width / 2, parent.Location.Y + parent.Height / 2 - this.Height / 2);
            }
            else
                this.StartPosition = FormStartPosition.CenterParent;
        }

        public void CloseWithOk()
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
            if (label1.Image != null) label1.Image.Dispose();
        }
    }
}
