namespace Entities
{
    /// <summary>
    /// Names under which the database-management grids store their layouts.
    /// </summary>
    internal static class DatenbankVerwaltung
    {
        public static string vDatabase => nameof(vDatabase);
    }
}
