using System;
using System.Web.UI.HtmlControls;

/// <summary>
/// Code-behind of ~/Calendar/CalendarActions.aspx (ASP.calendar_calendaractions_aspx, 014_ASP): the
/// event dialog's form, and the action that makes the current agent the creator of an event.
/// </summary>
public class Calendar_CalendarActions : LS.NoViewStatePage
{
    protected HtmlForm frmScheduleEvent;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckAgentRedirect();
        if (Request["action"] == "makemecreator")
        {
            LS.DB.ExecuteNonQuery("UPDATE htblschedule SET createdby = @p1 WHERE scheduleid = @p2",
                LS.DB.NewDBParameter("@p1", LS.User.Current().AgentID), LS.DB.NewDBParameter("@p2", int.Parse(Request["eventid"])));
            Response.End();
        }
    }
}
