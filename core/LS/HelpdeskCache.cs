using System.Collections.Generic;

namespace LS
{
    /// <summary>
    /// The helpdesk's cached notifications and filter-tab counters that the layout writes for agents
    /// (held in application state as Application["hdcache"]).
    /// </summary>
    public class HelpdeskCache
    {
        public Dictionary<long, Models.Notification> Notifications = new Dictionary<long, Models.Notification>();
        public object NotificationLock = new object();
        public Dictionary<string, int> Filtertabs = new Dictionary<string, int>();

        /// <summary>
        /// A ticket's new history item (keyed by its note) for the agents' notification lists, by the
        /// user who made it (the layout leaves it out of his own list).
        /// </summary>
        public void AddNotification(int ticketid, long historyid, int typeid, string subject, User user)
        {
            lock (NotificationLock)
                Notifications[historyid] = new Models.Notification { TicketID = ticketid, UserID = user.UserID, IsNew = 1, HistoryID = historyid, TypeID = typeid, Subject = subject, Name = user.Displayname, Date = System.DateTime.Now };
        }
    }
}
