/*
 * Serves the calendar's event dialog. Page_Load picks a branch from Request["action"], and each
 * branch ends the response with Response.End so no later branch or page output follows.
 * "makemecreator" rewrites an event's creator. A POST of "scheduleinfo" or "cloneevent" runs
 * SaveEvent: it checks the title and dates through ParseDate, inserts or updates the htblschedule
 * row, then has SaveRepeat rewrite its repeat row, and answers through Answer. "deleteevent"
 * removes the event when IsEventEditable allows it. EventJson fills the dialog with the same date
 * formats that ParseDate reads back.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.UI.HtmlControls;
using LS;
using Newtonsoft.Json.Linq;

/// <summary>
/// Code-behind of ~/Calendar/CalendarActions.aspx (ASP.calendar_calendaractions_aspx): the
/// event dialog's form, the action that makes the current agent the creator of an event, the
/// save of the dialog's form (a new event, a clone, or the agent's own event), answered with JSON
/// {Error, Emsg} (Emsg: the event's id), and the delete of an event.
/// </summary>
public class Calendar_CalendarActions : LS.NoViewStatePage
{
    protected HtmlForm frmScheduleEvent;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckAgentRedirect();
        // This branch has no POST check, and int.Parse throws when eventid is missing or not a
        // number.
        if (Request["action"] == "makemecreator")
        {
            LS.DB.ExecuteNonQuery("UPDATE htblschedule SET createdby = @p1 WHERE scheduleid = @p2",
                LS.DB.NewDBParameter("@p1", LS.User.Current().AgentID), LS.DB.NewDBParameter("@p2", int.Parse(Request["eventid"])));
            Response.End();
        }
        // Both actions share SaveEvent. A clone is told apart by the form field clone=1, not by
        // the action name.
        if (Request.HttpMethod == "POST" && (Request["action"] == "scheduleinfo" || Request["action"] == "cloneevent"))
        {
            // Formatting.None writes the answer as compact one-line JSON.
            Response.Write(SaveEvent().ToString(Newtonsoft.Json.Formatting.None));
            Response.End();
        }
        if (Request.HttpMethod == "POST" && Request["action"] == "deleteevent")
        {
            // The ticket page's remove link of an event (ticket.js): the event with its agents and repeat, when the agent may edit it.
            int scheduleid = int.Parse(Request.Form["id"]);
            // When the event may not be edited, only the error JSON is written. A successful
            // delete writes nothing, so an empty answer means the event is gone. The batch deletes
            // the agents and the repeat before the event row itself, and all three statements
            // share @p1.
            if (!LS.Controllers.EventController.IsEventEditable(LS.Controllers.EventController.GetCachedEvent(scheduleid)))
                Response.Write(Answer(true, Tr.Do("You can not edit this event")).ToString(Newtonsoft.Json.Formatting.None));
            else
                DB.ExecuteNonQuery("DELETE FROM htblscheduleagents WHERE scheduleid = @p1 DELETE FROM htblschedulerepeat WHERE scheduleid = @p1 DELETE FROM htblschedule WHERE scheduleid = @p1", DB.NewDBParameter("@p1", scheduleid));
            Response.End();
        }
    }

    private JObject SaveEvent()
    {
        LS.User user = LS.User.Current();
        // A missing title is read as "", so a title of only spaces fails the same way.
        if ((Request.Form["title"] ?? "").Trim() == "") return Answer(true, Tr.Do("Please fill in a title"));
        // A checked box posts "on" and an unchecked one posts nothing, so any other value means a
        // timed event.
        bool allday = Request.Form["allday"] == "on";
        DateTime start, end;
        // For all-day events the time is passed as "", so only the date part is parsed and the
        // value lands at midnight.
        if (!ParseDate(Request.Form["startdate"], allday ? "" : Request.Form["starttime"], out start) || !ParseDate(Request.Form["enddate"], allday ? "" : Request.Form["endtime"], out end))
            return Answer(true, Tr.Do("Please fill in a valid date"));
        // An end before the start is clamped instead of rejected: start 09:30 and end 08:00 on one
        // day give end 09:30.
        if (end < start) end = start;
        // With no ticket the column gets NULL. A value that is not a number throws a
        // FormatException.
        object ticketid = string.IsNullOrEmpty(Request.Form["ticketid"]) ? (object)DBNull.Value : int.Parse(Request.Form["ticketid"]);
        // With no type chosen, typeid 0 is stored.
        int typeid = string.IsNullOrEmpty(Request.Form["typeid"]) ? 0 : int.Parse(Request.Form["typeid"]);
        int scheduleid;
        // A clone takes this insert branch too, so the source event's row stays untouched. The
        // clone copy below still reads the posted scheduleid as the source.
        if (string.IsNullOrEmpty(Request.Form["scheduleid"]) || Request.Form["clone"] == "1")
        {
            DB.ExecuteNonQuery("INSERT INTO htblschedule (title, description, date, enddate, allday, typeid, ticketid, createdby) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                DB.NewDBParameter("@p1", Request.Form["title"]), DB.NewDBParameter("@p2", Request.Form["description"] ?? ""), DB.NewDBParameter("@p3", start), DB.NewDBParameter("@p4", end),
                DB.NewDBParameter("@p5", allday), DB.NewDBParameter("@p6", typeid), DB.NewDBParameter("@p7", ticketid), DB.NewDBParameter("@p8", user.AgentID));
            // The new row's id is read as the highest scheduleid. The agent rows and SaveRepeat
            // both use it.
            scheduleid = Convert.ToInt32(DB.ExecuteScalar("SELECT MAX(scheduleid) FROM htblschedule"));
            // A clone keeps the agents of its event; a new event is the creator's.
            if (Request.Form["clone"] == "1")
                DB.ExecuteNonQuery("INSERT INTO htblscheduleagents (scheduleid, agentid) SELECT @p1, agentid FROM htblscheduleagents WHERE scheduleid = @p2", DB.NewDBParameter("@p1", scheduleid), DB.NewDBParameter("@p2", int.Parse(Request.Form["scheduleid"])));
            else
                DB.ExecuteNonQuery("INSERT INTO htblscheduleagents (scheduleid, agentid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", scheduleid), DB.NewDBParameter("@p2", user.AgentID));
        }
        else
        {
            scheduleid = int.Parse(Request.Form["scheduleid"]);
            // Only editable events are updated. The update leaves createdby and the agent rows as
            // they are.
            if (!LS.Controllers.EventController.IsEventEditable(LS.Controllers.EventController.GetCachedEvent(scheduleid)))
                return Answer(true, Tr.Do("You can not edit this event"));
            DB.ExecuteNonQuery("UPDATE htblschedule SET title = @p1, description = @p2, date = @p3, enddate = @p4, allday = @p5, typeid = @p6, ticketid = @p7 WHERE scheduleid = @p8",
                DB.NewDBParameter("@p1", Request.Form["title"]), DB.NewDBParameter("@p2", Request.Form["description"] ?? ""), DB.NewDBParameter("@p3", start), DB.NewDBParameter("@p4", end),
                DB.NewDBParameter("@p5", allday), DB.NewDBParameter("@p6", typeid), DB.NewDBParameter("@p7", ticketid), DB.NewDBParameter("@p8", scheduleid));
        }
        // The repeat is rewritten on every save, whether the event is new, cloned or edited.
        SaveRepeat(scheduleid);
        // Emsg holds the new id for a new event or a clone, and the unchanged id for an edit.
        return Answer(false, scheduleid.ToString());
    }

    /// <summary>The repeat of the form (repeattype 0: none) in htblschedulerepeat; see EventController.GetScheduleRepeatSummary.</summary>
    private void SaveRepeat(int scheduleid)
    {
        // Deleting first keeps at most one repeat row per event, and repeattype 0 then leaves
        // none, which turns repeating off.
        DB.ExecuteNonQuery("DELETE FROM htblschedulerepeat WHERE scheduleid = @p1", DB.NewDBParameter("@p1", scheduleid));
        // A missing repeattype counts as 0. A value that is not a number throws.
        int repeattype = int.Parse(Request.Form["repeattype"] ?? "0");
        if (repeattype == 0) return;
        // Checked boxes weekday1, weekday3 and weekday5 give "1,3,5". No checked box gives "".
        string weekdays = string.Join(",", Enumerable.Range(1, 7).Where(d => Request.Form["weekday" + d] == "on"));
        // repeatby "1" stores false. Any other value, a missing one included, stores true.
        // EventJson maps these back to "1" and "2".
        bool dayofmonth = Request.Form["repeatby"] != "1";
        // With repeatby "1", monthweekday "2" and monthweekdayday "3" are stored as "2,3".
        string day = dayofmonth ? Request.Form["monthday"] : Request.Form["monthweekday"] + "," + Request.Form["monthweekdayday"];
        DateTime enddate;
        // An empty or unreadable end date stores a fixed early placeholder. EventJson only shows
        // the end date when ends is 3.
        if (!ParseDate(Request.Form["repeatenddate"], "", out enddate)) enddate = new DateTime(1900, 1, 1);
        // Missing fields fall back to amount 1, ends 1 and occurrences 0, and a missing day is
        // stored as "".
        DB.ExecuteNonQuery("INSERT INTO htblschedulerepeat (scheduleid, amount, repeattype, weekdays, dayofmonth, day, ends, occurrences, enddate) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
            DB.NewDBParameter("@p1", scheduleid), DB.NewDBParameter("@p2", int.Parse(Request.Form["amount"] ?? "1")), DB.NewDBParameter("@p3", repeattype), DB.NewDBParameter("@p4", weekdays),
            DB.NewDBParameter("@p5", dayofmonth), DB.NewDBParameter("@p6", day ?? ""), DB.NewDBParameter("@p7", int.Parse(Request.Form["ends"] ?? "1")),
            DB.NewDBParameter("@p8", int.Parse(Request.Form["occurrences"] ?? "0")), DB.NewDBParameter("@p9", enddate));
    }

    /// <summary>A date in the user's format, with a time (HH:mm) when one is given.</summary>
    private static bool ParseDate(string date, string time, out DateTime value)
    {
        LS.User user = LS.User.Current();
        if (string.IsNullOrEmpty(time)) return DateTime.TryParseExact(date, user.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        // Date and time are joined with a space and parsed against the user's format plus "
        // HH:mm", the same pattern EventJson writes.
        return DateTime.TryParseExact(date + " " + time, user.DateFormat + " HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
    }

    private static JObject Answer(bool error, string message)
    {
        // With Error true, Emsg is the translated message. With false, it is the event id.
        return new JObject(new JProperty("Error", error), new JProperty("Emsg", message));
    }

    /// <summary>
    /// The event of the dialog (Request["id"]) as the dialog's script fills its fields: its row, its
    /// repeat, the creator's name and whether the agent may edit it; with the event types (id, name) of the type list.
    /// </summary>
    protected string EventJson()
    {
        JObject ev = new JObject();
        // The type list is always included, so a dialog for a new event still gets its choices,
        // each as an [id, name] pair.
        ev["types"] = new JArray(LS.Controllers.EventTypeController.GetClonedCachedEventTypes().Values.Select(t => new JArray(t.EventTypeID, t.GetNameTranslation(null))));
        // Without an id, the JSON holds only the types.
        if (Request["id"] == null) return ev.ToString(Newtonsoft.Json.Formatting.None);
        LS.User user = LS.User.Current();
        // The LEFT JOINs keep the row when the event has no ticket or its creator has no user;
        // subject or creator then come out "".
        DataTable rows = DB.ExecuteDataset(@"SELECT htblschedule.*, htblticket.subject, htblusers.name AS creator FROM htblschedule LEFT JOIN htblticket ON htblticket.ticketid = htblschedule.ticketid
            LEFT JOIN htblagents ON htblagents.agentid = htblschedule.createdby LEFT JOIN htblusers ON htblusers.userid = htblagents.userid WHERE htblschedule.scheduleid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["id"])));
        if (rows.Rows.Count == 0) return ev.ToString(Newtonsoft.Json.Formatting.None);
        DataRow row = rows.Rows[0];
        DateTime start = (DateTime)row["date"], end = Utils.FixDbNull<DateTime>(row["enddate"]);
        // An event with no end date is shown ending at its start.
        if (row["enddate"] == DBNull.Value) end = start;
        ev["title"] = row["title"].ToString();
        ev["description"] = row["description"].ToString();
        // Dates use the user's format and times use HH:mm, so posting the form unchanged parses
        // back to the same values.
        ev["startdate"] = start.ToString(user.DateFormat, CultureInfo.InvariantCulture);
        ev["starttime"] = start.ToString("HH:mm");
        ev["enddate"] = end.ToString(user.DateFormat, CultureInfo.InvariantCulture);
        ev["endtime"] = end.ToString("HH:mm");
        ev["allday"] = (bool)row["allday"];
        ev["typeid"] = row["typeid"].ToString();
        // A NULL ticketid turns into "" through DBNull's ToString.
        ev["ticketid"] = row["ticketid"].ToString();
        ev["subject"] = row["subject"].ToString();
        ev["creator"] = row["creator"].ToString();
        // This is the same editability check that SaveEvent and the delete apply.
        ev["editable"] = LS.Controllers.EventController.IsEventEditable(LS.Controllers.EventController.GetCachedEvent(int.Parse(Request["id"])));
        DataTable repeat = DB.ExecuteDataset("SELECT * FROM htblschedulerepeat WHERE scheduleid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["id"])));
        if (repeat.Rows.Count > 0)
        {
            DataRow r = repeat.Rows[0];
            ev["repeattype"] = r["repeattype"].ToString();
            ev["amount"] = r["amount"].ToString();
            ev["weekdays"] = r["weekdays"].ToString();
            // This is the inverse of SaveRepeat's mapping: true (day of month) gives "2" and false
            // gives "1".
            ev["repeatby"] = (bool)r["dayofmonth"] ? "2" : "1";
            ev["day"] = r["day"].ToString();
            ev["ends"] = r["ends"].ToString();
            ev["occurrences"] = r["occurrences"].ToString();
            // The end date is filled only when ends is 3, so the placeholder stored by SaveRepeat
            // never shows.
            ev["repeatenddate"] = (int)r["ends"] == 3 ? ((DateTime)r["enddate"]).ToString(user.DateFormat, CultureInfo.InvariantCulture) : "";
        }
        return ev.ToString(Newtonsoft.Json.Formatting.None);
    }
}
