namespace LS.Enums
{
    /// <summary>What a calendar event reminder tells of (LS.Models.EventNotification.ReminderTypes).</summary>
    public enum EventInfoType
    {
        Reminder = 1,
        Removed = 2,
        Deleted = 3,
    }
}
