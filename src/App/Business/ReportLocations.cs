namespace App
{
    /// <summary>
    /// The template folder under the name the older files write; the work is
    /// App.Business.FormularManager's.
    /// </summary>
    internal class ReportLocations : App.Business.FormularManager
    {
        /// <summary>
        /// The folder of a template path (relative paths lie under GlobalFormularPath), made sure
        /// to exist and hold templates (see EnsureDirectory).
        /// </summary>
        public static string A(string path) => EnsureDirectory(path);
    }
}
