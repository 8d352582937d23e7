/*
 * Implicit values 0 to 8; Edit is the default.
 */
namespace Grids
{
  public enum RowAction
  {
    Edit,
    Delete,
    Printer,
    Status,
    Standard,
    Adress,
    ArrowUp,
    ArrowDown,
    Open,
  }
}
