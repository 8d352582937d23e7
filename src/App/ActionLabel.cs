using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
[DefaultEvent("Click")]
[ToolboxItem(true)]
public class ActionLabel : Label
{
    private Color _originalBackColor;

    /// <summary>
    /// Colour to restore after hover; the designer path keeps the property grid's colour from being
    /// overwritten with an empty value.
    /// </summary>
    private Color OriginalBackColor
    {
        get
        {
            // In the designer the stored colour was never captured, so the current BackColor is
            // returned instead.
            if (DesignMode)
                return BackColor;
            else
                return _originalBackColor;
        }
    }


    private Color _mouseOverColor = SystemColors.ControlLight;
    private ActionLabel.LabelActionKind _labelAction = ActionLabel.LabelActionKind.None;

    /// <summary>
    /// Only stored and exposed to callers; this class performs no action for any kind on click.
    /// </summary>
    public enum LabelActionKind
    {
        None,
        GotoForm,
        Change,
        Hinweis,
    }

    public ActionLabel()
    {
        // Hand cursor signals that the label is clickable.
        Cursor = Cursors.Hand;
    }

    /// <summary>
    /// Die Farbe, die angezeigt wird, wenn die Maus über dem Label ist
    /// </summary>
    [Category("Appearance")]
    [Description("Die Farbe, die angezeigt wird, wenn die Maus über dem Label ist")]
    public Color MouseOverColor
    {
        get
        {
            return _mouseOverColor;
        }
        set
        {
            _mouseOverColor = value;
        }
    }

    /// <summary>
    /// Die Aktion, die ausgeführt werden soll, wenn auf das Label geklickt wird
    /// </summary>
    [Category("Behavior")]
    [Description("Die Aktion, die ausgeführt werden soll, wenn auf das Label geklickt wird")]
    [DefaultValue(ActionLabel.LabelActionKind.None)]
    public ActionLabel.LabelActionKind LabelAction
    {
        get
        {
            return _labelAction;
        }
        set
        {
            _labelAction = value;
        }
    }

    protected override void OnMouseEnter(System.EventArgs e)
    {
        base.OnMouseEnter(e);

        // Ändern Sie die Farbe auf die Mouseover-Farbe
        BackColor = _mouseOverColor;
    }

    protected override void OnMouseLeave(System.EventArgs e)
    {
        base.OnMouseLeave(e);

        // Setzen die Farbe auf die ursprüngliche Hintergrundfarbe zurück, falls nicht im Designer
        BackColor = OriginalBackColor;
    }

    protected override void InitLayout()
    {
        base.InitLayout();

        // Speichern Sie die ursprüngliche Hintergrundfarbe nur, wenn nicht im Designer
        if (!DesignMode)
        {
            // Captured once at layout time, so a BackColor set after InitLayout is not restored on
            // mouse leave.
            _originalBackColor = BackColor;
        }
    }
}
}
