/*
 * Delegate signature for status-change events that carry StatusChangedEventArgs.
 */
namespace App.Core
{
  public delegate void StatusChangedHandler(object sender, StatusChangedEventArgs e);
}
