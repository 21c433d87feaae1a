using System;

namespace LS.Models
{
    /// <summary>A helpdesk notification as the layout lists it (serialized to JSON for the page script).</summary>
    public class Notification
    {
        public int TicketID;
        public int UserID;
        public int IsNew;
        public long HistoryID;
        public int TypeID;
        public string Subject;
        public string Name;
        public DateTime Date;
    }
}
