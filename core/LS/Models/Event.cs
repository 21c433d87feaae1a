namespace LS.Models
{
    /// <summary>A calendar event (htblschedule); CreatedBy is the agent who made it (0: none).</summary>
    public class Event
    {
        public int ScheduleID;
        public string Title = "";
        public int CreatedBy;
    }
}
