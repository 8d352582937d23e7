/*
 * Holds five SQL statement strings, each read from the string table when an instance is created.
 */
using App.Text;

namespace App
{

  public class SqlStatements
  {
      string createcert = StringTable.GetText364();
      string create = StringTable.GetText365();

      string CreateKey = StringTable.GetText366();
      string OpenKey = StringTable.GetText367();

      string CreateTable = StringTable.GetText368();
  }
}
