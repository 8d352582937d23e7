namespace AddressEditor
{
    /// <summary>
    /// The reminders of one address (App.Core.ReminderGrid) under the name CustomerForm uses:
    /// A deletes a reminder (delete column), a opens it in the reminder editor (printer column).
    /// </summary>
    internal class ReminderPanel : App.Core.ReminderGrid
    {
        public ReminderPanel(int addressCode) : base(addressCode)
        {
        }

        public void A(int reminderId)
        {
            DeleteReminder(reminderId);
        }

        public void a(int reminderId)
        {
            ShowReminderEditor(reminderId);
        }
    }
}
