namespace App.SerialNumbers
{
  /// <summary>
  /// These are implicit values from Read = 0 to Load = 6. Inserting a member shifts those after
  /// it.
  /// </summary>
  public enum DataOperation
  {
    Read,
    Write,
    Delete,
    Update,
    Refresh,
    Exists,
    Load,
  }
}
