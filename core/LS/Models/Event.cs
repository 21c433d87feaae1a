using System;

namespace LS.Models
{
    /// <summary>A calendar event (htblschedule); CreatedBy is the agent who made it (0: none).</summary>
    public class Event
    {
        public int ScheduleID;
        public string Title = "";
        public int CreatedBy;
        public bool IsAllDay;
        public bool IsRepeating;

        /// <summary>The event's id as the calendar's pages name it (its scheduleid).</summary>
        public int EventID
        {
            get { return ScheduleID; }
            set { ScheduleID = value; }
        }

        /// <summary>The event's repeat in words (htblschedulerepeat), "" when it does not repeat.</summary>
        public string GetRepeatSummary()
        {
            System.Data.DataTable r = DB.ExecuteDataset("SELECT htblschedulerepeat.*, htblschedule.allday FROM htblschedulerepeat INNER JOIN htblschedule ON htblschedule.scheduleid = htblschedulerepeat.scheduleid WHERE htblschedulerepeat.scheduleid = @p1", DB.NewDBParameter("@p1", ScheduleID));
            if (r.Rows.Count == 0) return "";
            return Controllers.EventController.GetScheduleRepeatSummary((int)r.Rows[0]["amount"], (int)r.Rows[0]["repeattype"], r.Rows[0]["weekdays"].ToString(), (bool)r.Rows[0]["dayofmonth"], r.Rows[0]["day"].ToString(), (int)r.Rows[0]["occurrences"], (DateTime)r.Rows[0]["enddate"], (bool)r.Rows[0]["allday"], (int)r.Rows[0]["ends"]);
        }
    }
}
