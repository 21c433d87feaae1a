using System.Collections.Generic;
using Newtonsoft.Json;

namespace LS.WS.Exclude
{
    /// <summary>
    /// What the layout's script polls from helpdesk/RefreshCache.aspx for one user: index building,
    /// scan server and mail server errors and the calendar reminders due (sent as JSON).
    /// </summary>
    public class JsHelpdeskCache
    {
        public bool BuildingIndex;
        public List<string[]> ScanServers = new List<string[]>();
        public List<string[]> MailServers = new List<string[]>();
        public List<Models.EventNotification> EventReminders = new List<Models.EventNotification>();

        public void SetMailservers(List<string[]> mailservers)
        {
            MailServers = mailservers;
        }

        public string GetJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
