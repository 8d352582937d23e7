namespace App.Documents
{
    /// <summary>
    /// Table, view and column names for the SQL of DocumentPosition, each the name of its own
    /// identifier (nameof).
    /// </summary>
    internal static class DocumentPositionSqlNames
    {
        internal static class View
        {
            internal const string Vorgangpos = nameof(Vorgangpos);
        }

        internal static class Vorgang
        {
            internal const string id = nameof(id);
        }

        internal static class Vorgangpos
        {
            internal const string id = nameof(id);
        }
    }
}
