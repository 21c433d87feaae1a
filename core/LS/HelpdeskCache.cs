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

        /// <summary>
        /// The number of tickets each agent's saved filter tab lists (htblcustomticketfilters: the
        /// tickets that are no spam and whose subject holds the filter's search), as the ticket list
        /// counts them for an agent.
        /// </summary>
        public void RefreshFiltertabs()
        {
            System.Data.DataTable subjects = DB.ExecuteDataset("SELECT subject FROM htblticket WHERE spam = 0");
            Dictionary<string, int> counts = new Dictionary<string, int>();
            foreach (System.Data.DataRow filter in DB.ExecuteDataset("SELECT f.filterid, f.search FROM htblcustomticketfilters f JOIN htblagents a ON a.userid = f.userid AND a.active = 1").Rows)
            {
                int count = 0;
                foreach (System.Data.DataRow ticket in subjects.Rows)
                    if (ticket["subject"].ToString().IndexOf(filter["search"].ToString(), System.StringComparison.OrdinalIgnoreCase) >= 0) count++;
                counts[filter["filterid"].ToString()] = count;
            }
            Filtertabs = counts;
        }
    }
}
