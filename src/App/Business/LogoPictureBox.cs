using System.Windows.Forms;

namespace App.Business
{
    /// <summary>
    /// Shows the company logo bound to the settings; the whole logo is scaled into the box.
    /// </summary>
    public class LogoPictureBox : PictureBox
    {
        public LogoPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
