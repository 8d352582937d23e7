/*
 * Implicit values 0 to 7; VS is an alias sharing VisualStudio's value 2.
 */
namespace Components
{
  public enum ThemeStyle
  {
    None,
    Default,
    VisualStudio,
    Rounded,
    Angled,
    Chrome,
    IE8,
    VS20102,
    VS = VisualStudio,
  }
}
