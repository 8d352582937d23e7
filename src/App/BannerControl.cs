/*
 * Banner user control that shows a header logo image and a caption label.
 */
using System.Windows.Forms;

namespace App
{
    public partial class BannerControl : UserControl
    {
        public BannerControl()
        {
            InitializeComponent();
        }
    }
}
