using System;

namespace App.SerialNumbers
{
  /// <summary>
  /// Folder name of a ModuleCategory member, the path segment its files are kept under.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field)]
  public class BRAttribute : Attribute
  {
    public BRAttribute(string path) { Path = path; }

    public string Path { get; }
  }
}
