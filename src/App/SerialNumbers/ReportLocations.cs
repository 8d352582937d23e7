namespace App.SerialNumbers
{
    /// <summary>
    /// The report template folder and the printer list under the name the callers use; the members
    /// are App.Business.FormularManager's.
    /// </summary>
    internal class ReportLocations : App.Business.FormularManager
    {
    }
}
