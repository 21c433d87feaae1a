/*
 * Builds the first view of the ticket list. Page_PreInit deletes a filter tab the user closed;
 * Page_Load then takes the tab's stored settings or defaults, lets query-string values override
 * them and, unless the tab is new, runs one query for the tickets the user may see. The rows are
 * reduced to one per ticket, cut to the requested page and turned by TicketRow into fixed-width
 * string arrays in firstrunret, whose Emsg carries the total count. Only the columns listed in
 * sortcolumns can reach the ORDER BY text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using LS.WS.Exclude;

/// <summary>
/// The members of the code-behind of ~/helpdesk/Tickets.aspx (ASP.helpdesk_tickets_aspx)
/// that core/helpdesk_Tickets.TicketList.cs lacks: the filter tab's state (startfilter: the saved filter
/// ?ff= or the master's selected filter tab, a new tab with ?newtab=1, the state in the address) and the first page of its
/// tickets (firstrunret, narrowed by the portal's ?tst= and ?type=), one row per ticket in the columns RenderTicketList and Tickets.js read.
/// </summary>
public partial class helpdesk_Tickets : System.Web.SessionState.IRequiresSessionState
{
    protected DataRow startfilter;
    protected JsReturnObject firstrunret = new JsReturnObject();
    protected JsReturnObject customfilter = new JsReturnObject();
    protected bool showpriority;
    protected int filtertabid;
    protected string showncustomfields = "";

    /// <summary>The ticket list's sort keys (startfilter["sort"]) and the columns they order by.</summary>
    private static readonly Dictionary<string, string> sortcolumns = new Dictionary<string, string> {
        { "ticketid", "htblticket.ticketid" }, { "date", "htblticket.date" }, { "updated", "htblticket.updated" },
        { "subject", "htblticket.subject" }, { "priority", "htblpriorities.sortorder" }, { "state", "htblticketstates.sortorder" },
        { "type", "htbltickettypes.typename" }, { "agent", "agent.name" }, { "client", "client.name" } };

    /// <summary>?cl= closes one of the user's filter tabs before the master lists them.</summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // The userid condition limits the delete to the current user's own tabs; an id from
        // another user, or one that does not exist, deletes nothing.
        if (Request["cl"] != null)
            LS.DB.ExecuteNonQuery("DELETE FROM htblcustomticketfilters WHERE filterid = @p1 AND userid = @p2", LS.DB.NewDBParameter("@p1", Request["cl"]), LS.DB.NewDBParameter("@p2", LS.User.Current().UserID));
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User user = LS.User.Current();
        helpdesk_helpdesk master = (helpdesk_helpdesk)Master;
        filtertabid = master.filterid;
        showpriority = LS.Utils.FixDbNull<bool>(master.hdSettings["showpriority"]);

        // ?ff= picks the saved filter directly and takes precedence over the master's selected
        // tab; either way the filter must belong to the current user.
        DataTable filter = LS.DB.ExecuteDataset("SELECT filterid, title, page, [top], sort, [order], search FROM htblcustomticketfilters WHERE filterid = @p1 AND userid = @p2",
            LS.DB.NewDBParameter("@p1", Request["ff"] ?? filtertabid.ToString()), LS.DB.NewDBParameter("@p2", user.UserID));
        // With no matching saved filter, a one-row table holds the defaults: the master's tab id,
        // page 1, 25 per page, date descending and no search.
        if (filter.Rows.Count == 0)
        {
            filter = new DataTable();
            foreach (string column in new string[] { "filterid", "title", "page", "top", "sort", "order", "search" }) filter.Columns.Add(column);
            filter.Rows.Add(filtertabid, LS.Tr.Do("My tickets"), 1, 25, "date", "desc", "");
        }
        startfilter = filter.Rows[0];
        // A title of "0" marks a new, empty tab, and the method returns below before any tickets
        // are queried.
        if (Request["newtab"] == "1") startfilter["title"] = "0";
        // The list's state in the address (getTickets of a user who may not save it in the tab) comes before the tab's.
        foreach (string column in new string[] { "page", "top", "sort", "order", "search" })
            if (Request.QueryString[column] != null) startfilter[column] = Request.QueryString[column];
        // This is filled after the query-string overrides, so it carries the search the list will
        // use.
        customfilter.AddedRows.Add(new string[] { startfilter["filterid"].ToString(), startfilter["title"].ToString(), startfilter["search"].ToString() });
        // "0" stays when the tab is new or the query fails; on success it is replaced by the real
        // count.
        firstrunret.Emsg = "0";
        if (startfilter["title"].ToString() == "0") return;

        // The portal's links: ?tst=1 the closed tickets (state 1), ?tst=-1 the open ones, ?type= one ticket type.
        int tst, type;
        // An absent or non-numeric value leaves 0, and @p5 = 0 or @p6 = 0 turns that condition off
        // in the WHERE.
        int.TryParse(Request["tst"], out tst);
        int.TryParse(Request["type"], out type);
        try
        {
            string sort;
            // Any sort value that is not a key of sortcolumns falls back to the ticket date.
            if (!sortcolumns.TryGetValue(startfilter["sort"].ToString(), out sort)) sort = "htblticket.date";
            // Agents (@p1 = 1) see every non-spam ticket, and other users see only the tickets
            // they sent. An empty search skips the subject match. Any order other than asc, in any
            // letter case, sorts descending. A ticket with several teams comes back once per team.
            DataTable tickets = LS.DB.ExecuteDataset("SELECT htblticket.ticketid, htblticket.subject, htblticket.date, htblticket.updated, htblticket.flagged, htblticket.flaggeddate, htblticket.ispersonal, htblticket.slaname, " +
                "htblticket.fromuserid, htblticket.agentid, htbltickettypes.typename, htbltickettypes.icon AS typeicon, htbltickettypes.color AS typecolor, htblpriorities.name AS priorityname, " +
                "htblpriorities.color AS prioritycolor, htblticketstates.statename, htblticketstates.color AS statecolor, client.name AS clientname, client.username AS clientusername, " +
                "client.userdomain AS clientuserdomain, agent.name AS agentname, agent.username AS agentusername, agent.userdomain AS agentuserdomain, htblsource.name AS sourcename, " +
                "htblsource.icon AS sourceicon, htblteams.teamname, htblteams.color AS teamcolor, " +
                "(SELECT TOP 1 note FROM htblnotes WHERE htblnotes.ticketid = htblticket.ticketid ORDER BY htblnotes.noteid) AS description " +
                "FROM htblticket LEFT OUTER JOIN htbltickettypes ON htbltickettypes.tickettypeid = htblticket.tickettypeid " +
                "LEFT OUTER JOIN htblpriorities ON htblpriorities.priority = htblticket.priority " +
                "LEFT OUTER JOIN htblticketstates ON htblticketstates.ticketstateid = htblticket.ticketstateid " +
                "LEFT OUTER JOIN htblusers AS client ON client.userid = htblticket.fromuserid " +
                "LEFT OUTER JOIN htblagents ON htblagents.agentid = htblticket.agentid " +
                "LEFT OUTER JOIN htblusers AS agent ON agent.userid = htblagents.userid " +
                "LEFT OUTER JOIN htblsource ON htblsource.sourceid = htblticket.sourceid " +
                "LEFT OUTER JOIN htblticketteam ON htblticketteam.ticketid = htblticket.ticketid " +
                "LEFT OUTER JOIN htblteams ON htblteams.teamid = htblticketteam.teamid " +
                "WHERE htblticket.spam = 0 AND (@p1 = 1 OR htblticket.fromuserid = @p2) AND (@p3 = '' OR htblticket.subject LIKE @p4) " +
                "AND (@p5 = 0 OR (@p5 = 1 AND htblticket.ticketstateid = 1) OR (@p5 = -1 AND htblticket.ticketstateid <> 1)) AND (@p6 = 0 OR htblticket.tickettypeid = @p6) " +
                "ORDER BY " + sort + (startfilter["order"].ToString().ToLower() == "asc" ? " ASC" : " DESC"),
                LS.DB.NewDBParameter("@p1", user.IsAgent() ? 1 : 0), LS.DB.NewDBParameter("@p2", user.UserID),
                LS.DB.NewDBParameter("@p3", startfilter["search"].ToString()), LS.DB.NewDBParameter("@p4", "%" + startfilter["search"] + "%"),
                LS.DB.NewDBParameter("@p5", tst), LS.DB.NewDBParameter("@p6", type));

            // One row per ticket (the first of its teams), then the requested page of them.
            List<DataRow> rows = new List<DataRow>();
            // HashSet.Add returns false for an id it has already seen, so each ticket keeps its
            // first row in the sorted order.
            HashSet<int> seen = new HashSet<int>();
            foreach (DataRow ticket in tickets.Rows)
                if (seen.Add(Convert.ToInt32(ticket["ticketid"]))) rows.Add(ticket);
            // The count is of distinct tickets before paging, for example 60 even when only 25
            // rows are sent.
            firstrunret.Emsg = rows.Count.ToString();
            int top = Convert.ToInt32(startfilter["top"]);
            int page = Math.Max(Convert.ToInt32(startfilter["page"]), 1);
            // Indexes (page-1)*top up to page*top-1 are sent: top 25 and page 3 give 50 to 74, or
            // 50 to 59 when there are 60 tickets. A top of 0 sends every row, and a page below 1
            // counts as page 1.
            for (int i = top == 0 ? 0 : (page - 1) * top; i < rows.Count && (top == 0 || i < page * top); i++)
                firstrunret.AddedRows.Add(TicketRow(rows[i], user));
        }
        catch (Exception ex)
        {
            // A failure is logged and flagged in Error, and any rows already added stay in
            // AddedRows.
            LS.ErrorLogging.LogToFile(ex, "helpdesk/Tickets.aspx");
            firstrunret.Error = true;
        }
    }

    /// <summary>A ticket in the columns of the ticket list (see the survey's table of AddedRows).</summary>
    private static string[] TicketRow(DataRow ticket, LS.User user)
    {
        // All 59 slots start as empty strings, so the columns this method does not set are empty
        // rather than null.
        string[] row = new string[59];
        for (int i = 0; i < row.Length; i++) row[i] = "";
        DateTime date = Convert.ToDateTime(ticket["date"]);
        // A ticket that was never updated shows its creation time in the updated columns.
        DateTime updated = ticket["updated"] == DBNull.Value ? date : Convert.ToDateTime(ticket["updated"]);
        string subject = Convert.ToString(ticket["subject"]);
        row[0] = ticket["ticketid"].ToString();
        row[1] = subject;
        row[2] = updated.ToString(user.DateFormat);
        row[3] = updated.ToString("HH:mm");
        row[4] = "0";
        row[6] = HttpUtility.HtmlEncode(ticket["typename"]);
        row[7] = Convert.ToString(ticket["typeicon"]);
        row[9] = HttpUtility.HtmlEncode(ticket["priorityname"]);
        row[10] = Convert.ToString(ticket["prioritycolor"]);
        row[12] = HttpUtility.HtmlEncode(ticket["statename"]);
        row[13] = "background-color: " + ticket["statecolor"];
        row[14] = ticket["fromuserid"].ToString();
        row[15] = Convert.ToString(ticket["clientname"]);
        row[19] = ticket["agentid"] == DBNull.Value ? "" : ticket["agentid"].ToString();
        row[20] = ticket["agentid"] == DBNull.Value ? "" : Convert.ToString(ticket["agentname"]);
        row[25] = Convert.ToString(ticket["typecolor"]);
        row[28] = Convert.ToString(ticket["clientusername"]);
        row[29] = Convert.ToString(ticket["clientuserdomain"]);
        row[30] = Convert.ToString(ticket["agentusername"]);
        row[31] = Convert.ToString(ticket["agentuserdomain"]);
        // A 14-digit stamp with the year first, so comparing it as text orders tickets by time.
        row[33] = updated.ToString("yyyyMMddHHmmss");
        row[34] = HttpUtility.HtmlEncode(ticket["sourcename"]);
        row[35] = Convert.ToString(ticket["sourceicon"]);
        row[36] = HttpUtility.HtmlEncode(ticket["teamname"]);
        row[37] = Convert.ToString(ticket["teamcolor"]);
        row[38] = date.ToString(user.DateFormat);
        row[39] = date.ToString("HH:mm");
        string[] icons = LS.WS.HelpdeskActions.CreateMetroIcons(Convert.ToInt32(ticket["ticketid"]), true);
        // The icons fill consecutive slots starting at 43.
        for (int i = 0; i < icons.Length; i++) row[43 + i] = icons[i];
        row[47] = "0";
        row[53] = HttpUtility.HtmlEncode(ticket["slaname"]);
        if (LS.Utils.FixDbNull<bool>(ticket["flagged"]))
        {
            // Whole days from today to the flag date: a flag two days ago gives -2 and red, and
            // one for today gives 0 and green. Unflagged tickets leave rows 51 and 52 empty.
            int days = (Convert.ToDateTime(ticket["flaggeddate"]).Date - DateTime.Today).Days;
            row[51] = days.ToString();
            row[52] = days < 0 ? "red" : "green";
        }
        row[55] = LS.Utils.FixDbNull<bool>(ticket["ispersonal"]) ? "1" : "0";
        // Tags become spaces before entities are decoded, so words that were separated only by
        // tags stay apart.
        string description = HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(Convert.ToString(ticket["description"]), "<[^>]*>", " ")).Trim();
        // A description longer than 200 characters keeps its first 200 plus "...", so 250
        // characters become 203. Encoding happens after the cut.
        row[56] = HttpUtility.HtmlEncode(description.Length > 200 ? description.Substring(0, 200) + "..." : description);
        row[57] = HttpUtility.HtmlEncode(subject);
        row[58] = "user.png";
        return row;
    }
}
