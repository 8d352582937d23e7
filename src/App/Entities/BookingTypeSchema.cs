namespace App.Entities
{
    /// <summary>
    /// The booking type (Buchungsart) of a cash booking, held by BookingEntry.Buchungsart; nothing
    /// reads a member of it yet. Its table script Create_KasseBuchungsart is registered by the
    /// unused App.Controls.DatabaseUpdater before BookingEntry.Create_Kasse.
    /// </summary>
    public class BookingTypeSchema
    {
        /// <summary>
        /// A plain CREATE TABLE with no existence check, like BookingEntry.Create_Kasse. The columns
        /// follow BookingEntry's reference: the identity Id that kasse.Buchungsart_Id points to, and
        /// a name for a pick list such as ReceiptEntryForm.cbBelegBuchungsArt. No other column is known.
        /// </summary>
        public static string Create_KasseBuchungsart = """

                                                      CREATE TABLE [dbo].KasseBuchungsart
                                                      (
                                                          Id int IDENTITY(1,1) primary key not null,
                                                          Bezeichnung nvarchar(50) not null
                                                      );

                                                      """;
    }
}
