using System;
using System.Collections.Generic;
using LS.Enums;

namespace LS.Models
{
    /// <summary>A calendar event reminder due for a user (LS.WS.Exclude.JsHelpdeskCache.EventReminders).</summary>
    public class EventNotification
    {
        public DateTime Date;
        public Event Event;
        /// <summary>Who changed the event (a change notice); null for a reminder.</summary>
        public Client User;
        /// <summary>The change notice's id (htbleventnotices.reminderid), 0 for a reminder.</summary>
        public int ReminderID;
        public string DueString = "";
        public List<EventInfoType> ReminderTypes = new List<EventInfoType>();
        public string ReminderTypeString = "";

        /// <summary>Sets ReminderTypeString: the reminder's types, translated, comma-joined.</summary>
        public void TranslateReminderTypes()
        {
            List<string> names = new List<string>();
            foreach (EventInfoType type in ReminderTypes) names.Add(Tr.Do(type.ToString()));
            ReminderTypeString = string.Join(", ", names);
        }
    }
}
