/*
 * Reads calendar events from htblschedule and their agent links, and answers for the current user
 * whether one may be edited or seen. GetEventReminders builds one list from two queries: the
 * agent's notices first, then the events whose reminder is due, each part ordered by date.
 * BaseControl.hdcache stores that list in the user's cache under its lock.
 * GetScheduleRepeatSummary only formats the numbers it is given, translating each fixed phrase
 * through Tr.Do.
 */
using System;

namespace LS.Controllers
{
    public class EventController
    {
        /// <summary>The event with the given id, or null.</summary>
        public static LS.Models.Event GetCachedEvent(int scheduleid)
        {
            // Only these three columns are read, so the returned Event's other members keep their
            // defaults.
            System.Data.DataTable dt = DB.ExecuteDataset("SELECT scheduleid, title, createdby FROM htblschedule WHERE scheduleid = @p1", DB.NewDBParameter("@p1", scheduleid));
            if (dt.Rows.Count == 0) return null;
            // IsEventEditable reads a CreatedBy of 0 as an event nobody made.
            return new LS.Models.Event { ScheduleID = scheduleid, Title = Convert.ToString(dt.Rows[0]["title"]), CreatedBy = Utils.FixDbNull<int>(dt.Rows[0]["createdby"]) };
        }

        /// <summary>An event is edited by the agent who made it; one that nobody made, by any agent.</summary>
        public static bool IsEventEditable(LS.Models.Event ev)
        {
            // A null event gives false before the current user is looked at.
            return ev != null && User.Current().IsAgent() && (ev.CreatedBy == 0 || ev.CreatedBy == User.Current().AgentID);
        }

        /// <summary>Calendar events are for agents: one sees an event that exists.</summary>
        public static bool IsEventVisible(int scheduleid)
        {
            // For a non-agent the && stops here, so the count query never runs.
            return User.Current().IsAgent()
                && Convert.ToInt32(DB.ExecuteScalar("SELECT COUNT(scheduleid) FROM htblschedule WHERE scheduleid = @p1", true, DB.NewDBParameter("@p1", scheduleid))) > 0;
        }

        /// <summary>
        /// What the agent's calendar tells of now: the notices of events changed by others
        /// (htbleventnotices, until cleared) and the events whose reminder is due
        /// (htblscheduleagents.nextreminder passed, until snoozed or dismissed).
        /// </summary>
        public static System.Collections.Generic.List<LS.Models.EventNotification> GetEventReminders(int agentid)
        {
            var reminders = new System.Collections.Generic.List<LS.Models.EventNotification>();
            foreach (System.Data.DataRow r in DB.ExecuteDataset(@"SELECT htbleventnotices.reminderid, htbleventnotices.scheduleid, htbleventnotices.title, htbleventnotices.date, htbleventnotices.infotype, htblusers.name
                FROM htbleventnotices LEFT JOIN htblusers ON htblusers.userid = htbleventnotices.userid WHERE htbleventnotices.agentid = @p1 ORDER BY htbleventnotices.date", DB.NewDBParameter("@p1", agentid)).Rows)
            {
                // The direct casts need non-null reminderid, scheduleid, date and infotype; a
                // DBNull there throws InvalidCastException.
                var notice = new LS.Models.EventNotification { ReminderID = (int)r["reminderid"], Date = (DateTime)r["date"], Event = new LS.Models.Event { ScheduleID = (int)r["scheduleid"], Title = r["title"].ToString() } };
                // The LEFT JOIN gives a null name when the notice's user row is missing, and User
                // is then left unset.
                if (r["name"] != DBNull.Value) notice.User = new LS.Models.Client { Name = r["name"].ToString() };
                notice.ReminderTypes.Add((LS.Enums.EventInfoType)(int)r["infotype"]);
                reminders.Add(notice);
            }
            // Grouping per event with COUNT over the LEFT JOINed repeat rows keeps one row per
            // event, however many repeat rows it has.
            foreach (System.Data.DataRow r in DB.ExecuteDataset(@"SELECT htblschedule.scheduleid, htblschedule.title, htblschedule.date, htblschedule.allday, htblschedule.createdby, htblusers.name, COUNT(htblschedulerepeat.repeatid) AS repeats
                FROM htblscheduleagents INNER JOIN htblschedule ON htblschedule.scheduleid = htblscheduleagents.scheduleid LEFT JOIN htblschedulerepeat ON htblschedulerepeat.scheduleid = htblschedule.scheduleid
                LEFT JOIN htblusers ON htblusers.userid = htblschedule.createdby
                WHERE htblscheduleagents.agentid = @p1 AND htblscheduleagents.nextreminder <= GETDATE()
                GROUP BY htblschedule.scheduleid, htblschedule.title, htblschedule.date, htblschedule.allday, htblschedule.createdby, htblusers.name ORDER BY htblschedule.date", DB.NewDBParameter("@p1", agentid)).Rows)
            {
                // The layouts' scripts write the reminder as "by" its event's maker.
                var reminder = new LS.Models.EventNotification { Date = (DateTime)r["date"], User = new LS.Models.Client { Name = r["name"].ToString() }, Event = new LS.Models.Event { ScheduleID = (int)r["scheduleid"], Title = r["title"].ToString(), CreatedBy = Utils.FixDbNull<int>(r["createdby"]), IsAllDay = (bool)r["allday"], IsRepeating = Convert.ToInt32(r["repeats"]) > 0 } };
                reminder.ReminderTypes.Add(LS.Enums.EventInfoType.Reminder);
                // A positive span means the event is still ahead. For an event at 10:00 checked at
                // 9:15, due is +45 minutes, giving "Starts in 45 minutes".
                TimeSpan due = reminder.Date - DateTime.Now;
                TimeSpan span = due.Duration();
                // The int casts truncate. A span of 90 minutes gives "1 hours", and one of 77
                // hours gives "3 days".
                string amount = span.TotalMinutes < 60 ? (int)span.TotalMinutes + " minutes" : span.TotalHours < 24 ? (int)span.TotalHours + " hours" : (int)span.TotalDays + " days";
                reminder.DueString = due.Ticks > 0 ? "Starts in " + amount : "Started " + amount + " ago";
                reminders.Add(reminder);
            }
            return reminders;
        }

        /// <summary>
        /// The repeat of an event in words, as the calendar's event dialog writes it: repeattype 1
        /// days, 2 weeks (weekdays: "1,3" for Monday and Wednesday), 3 months (on day `day`, or
        /// with dayofmonth off on the `day` weekday text), 4 years; ends 2 after occurrences, 3 on enddate.
        /// </summary>
        public static string GetScheduleRepeatSummary(int amount, int repeattype, string weekdays, bool dayofmonth, string day, int occurrences, DateTime enddate, bool allday, int ends)
        {
            string summary;
            // An amount of 0 or 1 both take the singular wording, such as "Daily".
            if (amount <= 1)
            {
                summary = Tr.Do(repeattype == 2 ? "Weekly on" : repeattype == 3 ? "Monthly" : repeattype == 4 ? "Yearly" : "Daily") + " ";
            }
            else
            {
                summary = Tr.Do("Every") + " " + amount + " " + Tr.Do(repeattype == 2 ? "weeks on" : repeattype == 3 ? "months" : repeattype == 4 ? "years" : "days") + " ";
            }
            if (repeattype == 2)
            {
                string[] names = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
                string days = "";
                int count = 0;
                // Entries outside 1 to 7 or not numbers are skipped. For "1,3" days becomes
                // "Monday, Wednesday" and count becomes 2.
                foreach (string d in (weekdays ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int n;
                    if (int.TryParse(d.Trim(), out n) && n >= 1 && n <= 7)
                    {
                        days += (days == "" ? "" : ", ") + Tr.Do(names[n - 1]);
                        count++;
                    }
                }
                // An empty or unusable weekday list also reads as "all days".
                summary += (days == "" || count == 7 ? Tr.Do("all days") : days) + " ";
            }
            else if (repeattype == 3)
            {
                // With dayofmonth on, the result is like "on day 15"; with it off, the text in day
                // is appended after "on the ".
                summary += dayofmonth ? Tr.Do("on day") + " " + day : Tr.Do("on the ") + day;
            }
            // Any ends value other than 2 or 3 adds no ending. The end date is written with the
            // date format for all-day events and the date-and-time format otherwise.
            if (ends == 2) summary += ", " + occurrences + " " + Tr.Do("times");
            else if (ends == 3) summary += ", " + Tr.Do("until") + " " + enddate.ToString(allday ? User.Current().DateFormat : User.Current().DateFormatTime);
            // Trim drops the trailing space left after the wording or weekday part when no ending
            // follows.
            return summary.Trim();
        }
    }
}
