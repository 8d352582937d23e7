namespace App.Entities
{
    /// <summary>
    /// The booking type (Buchungsart) of a cash booking, held by BookingEntry.Buchungsart; nothing
    /// reads a member of it yet. Its table script (Create_KasseBuchungsart, called by the unused
    /// App.Controls.DatabaseUpdater) is not known and is not written here.
    /// </summary>
    public class BookingTypeSchema
    {
    }
}
