using System.Windows.Forms;
using App.Ui;

/// <summary>
/// Base of the editors that name the header bar and its two buttons KopfZeile, button1 and
/// button2: App.BorderlessForm under those names.
/// </summary>
public class HeaderForm : App.BorderlessForm
{
    protected HeaderBar KopfZeile => Header;
    protected Button button1 => OkButton;
    protected Button button2 => EscButton;
}
