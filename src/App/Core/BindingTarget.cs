/*
 * Implicit values 0 to 9 name the targets a binding can write.
 */
namespace App.Core
{
  public enum BindingTarget
  {
    Text,
    SelectedValue,
    Value,
    Checked,
    Rtf,
    Image,
    ImageLocation,
    Tag,
    CtlText,
    UseRTF,
  }
}
