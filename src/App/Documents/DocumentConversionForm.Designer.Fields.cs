using System.Windows.Forms;
using App.Ui;

namespace App.Documents
{
    /// <summary>
    /// The controls the Designer part creates that no other part declares, and the header bar and
    /// its two buttons under the names the Designer writes (SplashForm's headerPanel, okButton2,
    /// cancelButton).
    /// </summary>
    public partial class DocumentConversionForm
    {
        HeaderBar pKopf => headerPanel;
        Button bOK => okButton2;
        Button bESC => cancelButton;
    }
}
