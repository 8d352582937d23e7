namespace AddressEditor
{
    /// <summary>
    /// The reminders of one address (App.Core.ReminderGrid) under the name CustomerForm uses.
    /// </summary>
    internal class ReminderPanel : App.Core.ReminderGrid
    {
        public ReminderPanel(int addressCode) : base(addressCode)
        {
        }
    }
}
