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
    }
}
