using System.Windows.Forms;
using App.Ui;

/// <summary>
/// Base of the dialogs that name the header bar and its two buttons pKopf, bOK and bESC. It is
/// App.BorderlessForm under those names: the same header bar, buttons, resize edges and stored
/// bounds (RegistryPfad).
/// </summary>
public class BaseForm : App.BorderlessForm
{
    protected HeaderBar pKopf => Header;
    protected Button bOK => OkButton;
    protected Button bESC => EscButton;
}
