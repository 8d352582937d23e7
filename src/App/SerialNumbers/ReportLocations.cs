namespace App.SerialNumbers
{
    /// <summary>
    /// The report template folder and the printer list under the name the callers use; the members
    /// are App.Business.FormularManager's.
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
