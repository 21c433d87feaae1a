/*
 * Renders the assign-ticket fragment of the helpdesk actions page as HTML, written directly to a
 * text writer. Unless the request asks for the self variant (me=1), it loads two agent lists from
 * the database and writes each as a list of agents with photo, online dot and open-ticket count:
 * one limited to the current agent's teams, and one with every active agent. The team list and its
 * tab strip appear only when the team list is the shorter of the two. It then looks up the
 * ticket's assigned agent. For the assigntickets action, and only with subscription rights, it
 * writes subscriber-type choices, followed by hidden inputs that carry the selected agent and the
 * subscription flags. Page-inspector tracing calls wrap each piece of output.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Collections.Generic;
using LS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls.Expressions;
using System.Drawing.Imaging;
using LS.WS;
using LS.Models;

namespace ASP
{
	public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, IHttpHandler
	{
		/// <summary>
		/// Writes the whole fragment to __w and does not read parameterContainer. It reads the
		/// request parameters me, id and action, the current user through LS.User.Current(), the
		/// shared agent cache and the runningSessions application dictionary. Database queries run
		/// inline while markup is being written, so query work and output are interleaved and a
		/// failing query leaves the fragment partly written.
		/// </summary>
		private void __RenderfrmAssignTicket (System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
		{
			
// Each Begin/End tracing pair wraps one piece of output with the page path and a flag. The flag is
// true around fixed markup and false around computed values, and each End call closes the piece
// opened by the Begin just before it.
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
8165,
1,
true});

#line 8165 "HelpdeskActions.aspx"
// A single newline of fixed markup comes before the picker logic.
__w.Write("\n");

#line default
#line hidden


__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
8166,
2527,
false});
			    

#line 8166 "HelpdeskActions.aspx"

    // The agent picker is written when me is missing or has any value other than "1". With me=1
    // the picker is skipped entirely, and the hidden agentid field further down is pre-filled with
    // the current agent instead.
    if (Request["me"] == null || Request["me"] != "1")
    {
        // Chooses the scope of the first list. With AssignTicket permission the fragment only
        // requires a real user (userid > 0), so the first list covers the same agents as the
        // second. Without it, an inner join to htblagentteam keeps only agents who share at least
        // one team with the current agent, whose id is bound as @aid. The text is spliced into the
        // SQL, so it must begin with a JOIN or WHERE and leave the statement ready for the AND
        // clauses that follow it.
        string extrawhere = LS.User.Current().IsInRole(LS.Enums.Permission.AssignTicket) ? "WHERE htblusers.userid > 0 " : "INNER JOIN htblagentteam ON htblagentteam.agentid = htblagents.agentid WHERE htblagentteam.teamid IN\n                                                                                  (SELECT DISTINCT teamid\n                                                                                    FROM          htblagentteam AS htblagentteam_1\n                                                                                    WHERE      (agentid = @aid)) AND htblusers.userid > 0 ";
        // Holds the scoped list; its row count is compared against the full list twice below.
        DataTable dt;
        // Holds the full list of active agents.
        DataTable dt2;

        // Scoped list: active agents, one row each because of DISTINCT and GROUP BY, even though
        // the LEFT JOIN to htblticket would otherwise return a row per ticket. Rows are sorted by
        // display name (dname). The row loops read agentid, dname, img, username and userdomain.
        dt = DB.ExecuteDataset(@"SELECT * FROM (SELECT DISTINCT htblagents.agentid, htblusers.name  AS dname, htblusers.img, htblusers.username, htblusers.userdomain
                                    FROM htblagents INNER JOIN
                                                    htblusers ON htblagents.userid = htblusers.userid  LEFT OUTER JOIN
                                                    htblticket ON htblagents.agentid = htblticket.agentid " + extrawhere + " AND htblagents.active = 1 AND htblusers.userid > 0 GROUP BY htblagents.agentid, htblusers.name, htblusers.img, htblusers.username, htblusers.userdomain) AS results\n                                    ORDER BY results.dname", 
                DB.NewDBParameter("@aid", LS.User.Current().AgentID)
        );

        // Full list: the same query without the team restriction, so it holds every active agent
        // whose user id is above 0. Its row count is the reference that decides whether a separate
        // team view is shown.
        dt2 = DB.ExecuteDataset(@"SELECT * FROM (SELECT DISTINCT htblagents.agentid, htblusers.name  AS dname, htblusers.img, htblusers.username, htblusers.userdomain
                                    FROM htblagents INNER JOIN
                                                    htblusers ON htblagents.userid = htblusers.userid  LEFT OUTER JOIN
                                                    htblticket ON htblagents.agentid = htblticket.agentid WHERE htblagents.active = 1 AND htblusers.userid > 0 GROUP BY htblagents.agentid, htblusers.name, htblusers.img, htblusers.username, htblusers.userdomain) AS results
                                    ORDER BY results.dname",
                    DB.NewDBParameter("@aid", LS.User.Current().AgentID)
            );
        // The cache is keyed by agent id as an int. Rows whose agent is not in the cache are still
        // listed, but they get no online indicator.
        var agents = LS.Controllers.AgentController.GetClonedCachedAgents();
        // runningSessions is an application-wide dictionary of signed-in web users. An agent
        // counts as online when any of its values carries that agent's AgentID.
        var sessions = (Dictionary<string, WebUser>)Application["runningSessions"];

        // The tab strip and the team list are written only when the team scope is strictly
        // smaller. Example: a user without AssignTicket who shares teams with 4 of 10 active
        // agents gets 4 < 10, so the tabs and the team list are written and the full list starts
        // hidden. With the permission both counts are equal, and only the full list is written,
        // visible.
        if (dt.Rows.Count < dt2.Rows.Count)
        {

#line default
#line hidden


__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
10693,
413,
true});
// Writes a fixed block of markup, stored in the page resources, that opens the tab area.
WriteUTF8ResourceString (__w, 6120, 413, true);
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11106,
25,
false});

// PathPrefix makes every image and page URL in this fragment start from the application root. Each
// src or background url is written as the prefix first and the file name second.
__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11131,
183,
true});
// The first tab is built from the white image set (tablw, tabbackw) with a white bottom border.
// The second tab below uses the grey set (tabl, tabback) with a #cccccc border.
__w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\" width=\"3\"/></div>\n " +
"                               <div style=\"float: left; height: 18px; background-image: url(");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11314,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11339,
142,
true});
__w.Write("images/tabbackw.png); border-bottom: 1px solid #FFFFFF; padding: 3px 5px 0px 5px;\">\n    " +
"                                <a href=\"#\"><img src=\"");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11481,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11506,
66,
true});
// The group icon marks the team tab, and the agent icon marks the all-agents tab.
__w.Write("images/group.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11572,
22,
false});

// Labels pass through Tr.Do for translation and are HTML-encoded because they are placed in
// element text.
__w.Write(HttpUtility.HtmlEncode(Tr.Do("My teams")));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11594,
149,
true});
__w.Write("</a>\n                                </div>\n                                <div sty" +
"le=\"float: left;\">\n                                    <img src=\"");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11743,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
11768,
328,
true});
// Fixed markup that closes the first tab and starts the second.
WriteUTF8ResourceString (__w, 6533, 328, true);

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12096,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12121,
182,
true});
// Grey left edge of the second tab.
__w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\" width=\"3\"/></div>" +
"\n                                <div style=\"float: left; height: 18px; background-image" +
": url(");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12303,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12328,
141,
true});
__w.Write("images/tabback.png); border-bottom: 1px solid #cccccc; padding: 3px 5px 0px 5px;\">\n   " +
"                                 <a href=\"#\"><img src=\"");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12469,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12494,
66,
true});
__w.Write("images/agent.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12560,
24,
false});

// Label of the tab that leads to the full list.
__w.Write(HttpUtility.HtmlEncode(Tr.Do("All agents")));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12584,
149,
true});
__w.Write("</a>\n                                </div>\n                                <div sty" +
"le=\"float: left;\">\n                                    <img src=\"");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12733,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
12758,
387,
true});
// Fixed markup that closes the tab strip and opens the container of the team list.
WriteUTF8ResourceString (__w, 6861, 387, true);

__PageInspector_EndRenderTracing(new object[] {
__w});

__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13145,
296,
false});

            // Each row of the scoped list becomes one li element. Its data-aid attribute carries
            // the agent id that the picker works with.
            foreach (DataRow row in dt.Rows)
            {
                // int.Parse expects agentid to convert to a plain integer string. Checking
                // ContainsKey first means an agent missing from the cache gives null instead of
                // throwing.
                var curagent = agents.ContainsKey(int.Parse(row["agentid"].ToString())) ? agents[int.Parse(row["agentid"].ToString())] : null;
                // Checking for null first keeps a missing agent from being dereferenced. The
                // session scan runs once per row, so the work grows with the number of listed
                // agents times the number of running sessions.
                var online = curagent != null && sessions.Values.Any(z => z.AgentID == curagent.AgentID);


__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13441,
31,
true});
// The li is positioned relative so that the absolutely placed name, status dot and count badge
// line up inside it.
__w.Write("\n                <li data-aid=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13472,
20,
false});

// Database values are HTML-encoded before they are written into attributes or text.
__w.Write(HttpUtility.HtmlEncode(row["agentid"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13492,
100,
true});
// The first span holds the picture and, when the agent is known, the status dot.
__w.Write("\" style=\"position: relative; *position: unset;\">\n                    <span>\n  " +
"                      ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13592,
39,
false});
 // If the img column is empty, the thumbnail is requested by username and domain with a version
 // suffix. Otherwise it is requested by display name. Both variants ask for a 25-pixel image.
 if (row["img"].ToString() == "") {
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13631,
67,
true});
__w.Write("\n                        <img id=\"userPicture\" class=\"picbox\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13698,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13723,
20,
true});
// The thumbnail page serves the picture, and the query string selects the user.
__w.Write("Thumbnail.aspx?user=");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13743,
21,
false});

__w.Write(HttpUtility.HtmlEncode(row["username"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13764,
8,
true});
__w.Write("&domain=");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13772,
23,
false});

__w.Write(HttpUtility.HtmlEncode(row["userdomain"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13795,
12,
true});
// The size parameter comes last here, so the version text below is appended right after it.
__w.Write("&amp;size=25");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13807,
108,
false});

// The version text is written unencoded straight after size=25, so whatever GetUserImageVersion
// returns becomes the tail of the URL. The first argument is passed as an empty string.
__w.Write((LS.WS.HelpdeskActions.GetUserImageVersion("", row["userdomain"].ToString(), row["username"].ToString())));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13915,
70,
true});
// Closes the picture tag with a fixed 25×25 size and horizontal spacing.
__w.Write("\" alt=\"\" width=\"25\" height=\"25\" hspace=\"6\" />\n                        ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
13985,
38,
false});
 }
                    else
                    {
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14023,
67,
true});
__w.Write("\n                        <img id=\"userPicture\" class=\"picbox\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14090,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14115,
20,
true});
__w.Write("Thumbnail.aspx?user=");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14135,
18,
false});

// In this branch the display name, not the username, is the key passed to the thumbnail page.
__w.Write(HttpUtility.HtmlEncode(row["dname"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14153,
83,
true});
// Same size and spacing as the other branch.
__w.Write("&amp;size=25\" alt=\"\" hspace=\"6\"  width=\"25\" height=\"25\" />\n                    " +
"    ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14236,
84,
false});
 } if (curagent != null) { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14320,
46,
true});
// The status dot is drawn only for agents found in the cache, positioned absolutely over the lower
// corner of the picture.
__w.Write("\n                            <img alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14366,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14391,
7,
true});
__w.Write("images/");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14398,
40,
false});

// s1.png is shown when the agent is online and s2.png when offline. The title attribute gives the
// translated word.
__w.Write((online ? "s1.png" : "s2.png"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14438,
60,
true});
// The offsets (32px, 24px) place the dot just inside the bottom-right of the 25-pixel picture,
// which is shifted by 6 pixels of horizontal spacing.
__w.Write("\" style=\"position: absolute; left: 32px; top: 24px;\" title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14498,
55,
false});

__w.Write((online ? Tr.Do("Online") : Tr.Do("Offline")));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14553,
28,
true});
__w.Write("\"/>\n                        ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14581,
6,
false});
 } 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14587,
162,
true});
// The second span places the display name to the right of the picture, 55 pixels from the left.
__w.Write("\n                    </span>\n                    <span style=\"position: absolute; " +
"top: 5px; left: 55px; width: 190px; *position: unset;\">\n                        ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14749,
17,
false});

// Display name shown beside the picture.
__w.Write(HttpUtility.HtmlEncode(row["dname"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
14766,
240,
true});
// Opens the grey rounded badge in the bottom-right corner that holds the ticket count.
__w.Write("</span><span style=\"background-color: #aaa; position: absolute; right: 7px; botto" +
"m: 10px; border-radius: 5px; padding: 2px; font-size: 12px; color: white; box-" +
"shadow: 1px 3px 4px #777; *position: unset;\"><b>\n                                ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15006,
159,
false});

// The badge value comes from a scalar query, run once per row, that counts this agent's tickets
// whose ticketstateid is not 1. A list of N agents therefore costs N extra queries, and when both
// lists are written each runs its own set.
__w.Write(DB.ExecuteScalar("SELECT COUNT(ticketid) FROM htblticket WHERE ticketstateid <> 1 AND agentid = @p1",
                                          DB.NewDBParameter("@p1", row["agentid"])).ToString());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15165,
67,
true});
// Closes the badge, the span and the li for this agent.
__w.Write("</b>\n                    </span>\n                </li>\n            ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15232,
7,
false});

            }

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15239,
26,
true});
// Closes the team list and its container, which ends the team-view branch.
__w.Write("\n        </ul>\n    </div>\n");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15265,
7,
false});

        }

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15272,
27,
true});
// agentslist2 wraps the search box and the full agent list.
__w.Write("\n    <div id=\"agentslist2\" ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15299,
52,
false});
 // This is the same comparison that gates the team view, so the full list is hidden exactly when
 // the team list was written. Only one list is visible at a time.
 if (dt.Rows.Count < dt2.Rows.Count) { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15351,
22,
true});
// The list is hidden with an inline style, so it is still written and can be shown on the client.
__w.Write("style=\"display: none;\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15373,
6,
false});
 }

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15379,
164,
true});
// A text input for searching users comes before the selectagent list. The list itself is always
// written in full here.
__w.Write(">\n        <div id=\"usersearch\">\n            <input id=\"usertxt\" type=\"text\" />\n   " +
"     </div>\n        <br class=\"clear\"/>\n        <ul id=\"selectagent\">\n            ");

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15543,
291,
false});

                // Rows of the full list, written with the same per-row markup as the team list:
                // data-aid, picture, status dot, name and open-ticket badge.
                foreach (DataRow row in dt2.Rows)
                {
                    // Same cache lookup as in the team list. A missing agent gives null and no
                    // status dot.
                    var curagent = agents.ContainsKey(int.Parse(row["agentid"].ToString())) ? agents[int.Parse(row["agentid"].ToString())] : null;
                    // Same online test: any running session whose AgentID matches.
                    var online = curagent != null && sessions.Values.Any(z => z.AgentID == curagent.AgentID);


__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15834,
31,
true});
__w.Write("\n                <li data-aid=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15865,
20,
false});

__w.Write(HttpUtility.HtmlEncode(row["agentid"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15885,
100,
true});
__w.Write("\" style=\"position: relative; *position: unset;\">\n                    <span>\n  " +
"                      ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
15985,
39,
false});
 // Same choice of picture source as in the team list: username and domain with a version when img
 // is empty, display name otherwise.
 if (row["img"].ToString() == "") {
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16024,
67,
true});
__w.Write("\n                        <img id=\"userPicture\" class=\"picbox\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16091,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16116,
20,
true});
__w.Write("Thumbnail.aspx?user=");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16136,
21,
false});

__w.Write(HttpUtility.HtmlEncode(row["username"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16157,
8,
true});
__w.Write("&domain=");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16165,
23,
false});

__w.Write(HttpUtility.HtmlEncode(row["userdomain"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16188,
12,
true});
__w.Write("&amp;size=25");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16200,
108,
false});

// The version text is appended after size=25, as in the team list.
__w.Write((LS.WS.HelpdeskActions.GetUserImageVersion("", row["userdomain"].ToString(), row["username"].ToString())));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16308,
70,
true});
__w.Write("\" alt=\"\" width=\"25\" height=\"25\" hspace=\"6\" />\n                        ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16378,
38,
false});
 }
                    else
                    {
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16416,
52,
true});
__w.Write("\n                        <img id=\"userPicture\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16468,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16493,
20,
true});
__w.Write("Thumbnail.aspx?user=");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16513,
18,
false});

__w.Write(HttpUtility.HtmlEncode(row["dname"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16531,
125,
true});
// Fallback picture with the same 25-pixel size, spacing and picbox class as the team list.
__w.Write("&amp;size=25\"\n                            alt=\"\" hspace=\"6\" class=\"picbox\" width=\"" +
"25\" height=\"25\" />\n                        ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16656,
84,
false});
 }
                    if (curagent != null) { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16740,
46,
true});
__w.Write("\n                            <img alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16786,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16811,
7,
true});
__w.Write("images/");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16818,
40,
false});

// s1.png for online and s2.png for offline, as in the team list.
__w.Write((online ? "s1.png" : "s2.png"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16858,
60,
true});
__w.Write("\" style=\"position: absolute; left: 32px; top: 24px;\" title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16918,
55,
false});

__w.Write((online ? Tr.Do("Online") : Tr.Do("Offline")));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
16973,
28,
true});
__w.Write("\"/>\n                        ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17001,
6,
false});
 }
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17007,
162,
true});
__w.Write("\n                    </span>\n                    <span style=\"position: absolute; " +
"top: 5px; left: 55px; width: 190px; *position: unset;\">\n                        ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17169,
17,
false});

__w.Write(HttpUtility.HtmlEncode(row["dname"]));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17186,
240,
true});
__w.Write("</span><span style=\"background-color: #aaa; position: absolute; right: 7px; botto" +
"m: 10px; border-radius: 5px; padding: 2px; font-size: 12px; color: white; box-" +
"shadow: 1px 3px 4px #777; *position: unset;\"><b>\n                                ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17426,
159,
false});

// Per-row count of tickets whose ticketstateid is not 1, the same query as in the team list.
__w.Write(DB.ExecuteScalar("SELECT COUNT(ticketid) FROM htblticket WHERE ticketstateid <> 1 AND agentid = @p1",
                                        DB.NewDBParameter("@p1", row["agentid"])).ToString());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17585,
67,
true});
__w.Write("</b>\n                    </span>\n                </li>\n            ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17652,
7,
false});

                }

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17659,
26,
true});
// Closes the full list and its container.
__w.Write("\n        </ul>\n    </div>\n");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
17685,
419,
false});

    }
        
    // tid is the ticket's assigned agent id as text, or "0" when no id parameter is given. The id
    // is bound as a parameter, not spliced into the SQL. When an id is present, this query runs on
    // every render whatever the action.
    var tid = Request["id"] == null ? "0" : DB.ExecuteScalar("SELECT agentid FROM htblticket WHERE ticketid = @p1", 
        DB.NewDBParameter("@p1", Request["id"])
    ).ToString();
    {
    // ticketAgentID is compared as text with the current agent's AgentID.ToString() in every check
    // below.
    string ticketAgentID = tid;
    // && binds tighter than ||, so this is true when there is no ticket id, or when the ticket has
    // an agent (not empty and not "0") other than the current one. Example with current agent 7:
    // no id gives true; ticket agent 12 gives true; ticket agent 7 gives false; ticket agent 0
    // gives false.
    bool isShowAgent = Request["id"] == null || ticketAgentID != "" && ticketAgentID != "0" && ticketAgentID != LS.User.Current().AgentID.ToString();

    // Subscription choices are written only for the assigntickets action and only for users with
    // the TicketSubscriptions permission. Otherwise output continues straight to the hidden
    // inputs.
    if (Request["action"] == "assigntickets" && LS.User.Current().IsInRole(LS.Enums.Permission.TicketSubscriptions))
    {

#line default
#line hidden


__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
18104,
22,
true});
// A clearing break makes the subscription panels start below the floated picker content.
__w.Write("\n<br class=\"clear\" />\n");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
18126,
57,
false});
 // The self-subscription panel belongs to the picker variant only, so it is not written when me is
 // "1".
 if (Request["me"] == null || Request["me"] != "1") {
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
18183,
30,
true});
// Opens a left-floated panel so that the second panel can sit beside it.
__w.Write("\n    <div style=\"float: left; ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
18213,
16,
false});
 if (isShowAgent) { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
18229,
30,
true});
// The right border separates this panel from the second one, which is written only when
// isShowAgent is true.
__w.Write("border-right: solid 1px #ccc; ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
18259,
5,
false});
 }
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
18264,
4807,
true});
// Fixed markup that opens the panel content before its caption.
WriteUTF8ResourceString (__w, 7248, 4807, true);
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23071,
43,
false});

// Caption of the self panel, written without HTML encoding.
__w.Write(Tr.Do("Set self as subscriber type"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23114,
113,
true});
__w.Write("</p>\n        <table style=\"white-space: nowrap; margin-left: 25px;\">\n            <" +
"tr>\n                <td title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23227,
31,
false});

__w.Write(Tr.Do("Secondary agent"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23258,
9,
true});
__w.Write("\" style=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23267,
56,
false});
 // One choice is pre-selected by highlighting it in blue. If the current agent is the ticket's
 // agent, Secondary agent (data-type 1) is highlighted. If not, Don't subscribe (data-type 0) is
 // highlighted. The highlighted data-type always equals the value written to the subscr hidden
 // input.
 if (ticketAgentID != LS.User.Current().AgentID.ToString()) { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23323,
15,
true});
// Not the ticket's agent, so Secondary agent stays plain black.
__w.Write("color: #000000;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23338,
12,
false});
 } else { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23350,
42,
true});
// Current agent owns the ticket, so Secondary agent is highlighted.
__w.Write("color: #ffffff; background-color: #3399FF;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23392,
6,
false});
 }
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23398,
100,
true});
// The data-type values on the subscriptionitempop cells name the subscriber type: 1 for Secondary
// agent, 2 for Limited to internal notes, 3 for Can only view ticket, 0 for Don't subscribe.
__w.Write("\" data-type=\"1\" class=\"subscriptionitempop\">\n                    <img alig" +
"n=\"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23498,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23523,
49,
true});
__w.Write("images/agent.png\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23572,
31,
false});

__w.Write(Tr.Do("Secondary agent"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23603,
85,
true});
__w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td title=\"" +
"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23688,
41,
false});

__w.Write(Tr.Do("Limited to internal notes"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23729,
124,
true});
// Types 2 and 3 are written with a fixed black style, so they are never pre-selected in this
// panel.
__w.Write("\" style=\"color: #000000;\" data-type=\"2\" class=\"subscriptionitempop\">\n         " +
"           <img align=\"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23853,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23878,
48,
true});
__w.Write("images/note.gif\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23926,
41,
false});

__w.Write(Tr.Do("Limited to internal notes"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
23967,
85,
true});
__w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td title=\"" +
"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24052,
36,
false});

__w.Write(Tr.Do("Can only view ticket"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24088,
123,
true});
__w.Write("\" style=\"color: #000000\" data-type=\"3\" class=\"subscriptionitempop\">\n            " +
"        <img align=\"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24211,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24236,
47,
true});
__w.Write("images/eye.png\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24283,
36,
false});

__w.Write(Tr.Do("Can only view ticket"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24319,
85,
true});
__w.Write("\n                </td>\n            </tr>\n            <tr>\n                <td title=\"" +
"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24404,
31,
false});

__w.Write(Tr.Do("Don't subscribe"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24435,
16,
true});
__w.Write("\" style=\"color: ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24451,
56,
false});
 // This is the mirror of the Secondary agent check: plain when the current agent owns the ticket,
 // highlighted otherwise.
 if (ticketAgentID == LS.User.Current().AgentID.ToString()) { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24507,
9,
true});
__w.Write("#000000; ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24516,
10,
false});
 } else { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24526,
35,
true});
__w.Write("#ffffff; background-color: #3399FF;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24561,
5,
false});
 }
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24566,
100,
true});
// Don't subscribe carries data-type 0, matching subscr "0" when it is the highlighted cell.
__w.Write("\" data-type=\"0\" class=\"subscriptionitempop\">\n                    <img align=\"" +
"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24666,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24691,
52,
true});
__w.Write("images/delete16.png\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24743,
30,
false});

__w.Write(Tr.Do("Don't subscribe"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24773,
69,
true});
// Closes the table and the self panel.
__w.Write("\n                </td>\n            </tr>\n        </table>\n    </div>\n");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24842,
27,
false});
 }
        // The second panel, for the ticket's assigned agent, is written when isShowAgent is true.
        // It uses the class subscriptionitempop2 and always starts with Secondary agent
        // highlighted, matching subscr2 = "1".
        if (isShowAgent) { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
24869,
3287,
true});
// Fixed markup that opens the second panel before its caption.
WriteUTF8ResourceString (__w, 12055, 3287, true);

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28156,
47,
false});

// Caption naming the ticket's current agent as the one being subscribed.
__w.Write(Tr.Do("Set current agent as subscriber"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28203,
102,
true});
__w.Write(":</p>\n    <table style=\"white-space: nowrap; margin-left: 25px;\">\n        <tr>" +
"\n            <td title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28305,
31,
false});

__w.Write(Tr.Do("Secondary agent"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28336,
145,
true});
// Hard-coded highlight. In this panel data-type 1 is the preset, and types 2, 3 and 0 are plain.
__w.Write("\" data-type=\"1\" class=\"subscriptionitempop2\" style=\"color: #ffffff; backgroun" +
"d-color: #39f;\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28481,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28506,
49,
true});
__w.Write("images/agent.png\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28555,
31,
false});

__w.Write(Tr.Do("Secondary agent"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28586,
69,
true});
__w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28655,
41,
false});

__w.Write(Tr.Do("Limited to internal notes"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28696,
121,
true});
__w.Write("\" style=\"color: #000000;\" data-type=\"2\" class=\"subscriptionitempop2\">\n       " +
"         <img align=\"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28817,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28842,
48,
true});
__w.Write("images/note.gif\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28890,
41,
false});

__w.Write(Tr.Do("Limited to internal notes"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
28931,
69,
true});
__w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29000,
36,
false});

__w.Write(Tr.Do("Can only view ticket"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29036,
121,
true});
__w.Write("\" style=\"color: #000000;\" data-type=\"3\" class=\"subscriptionitempop2\">\n       " +
"         <img align=\"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29157,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29182,
47,
true});
__w.Write("images/eye.png\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29229,
36,
false});

__w.Write(Tr.Do("Can only view ticket"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29265,
69,
true});
__w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29334,
31,
false});

__w.Write(Tr.Do("Don't subscribe"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29365,
121,
true});
// Don't subscribe here carries data-type 0 but is never pre-selected, unlike in the self panel.
__w.Write("\" style=\"color: #000000;\" data-type=\"0\" class=\"subscriptionitempop2\">\n       " +
"         <img align=\"absbottom\" alt=\"\" src=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29486,
25,
false});

__w.Write(General.PathPrefix());

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29511,
52,
true});
__w.Write("images/delete16.png\" width=\"16\" height=\"16\" />&nbsp;");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29563,
30,
false});

__w.Write(Tr.Do("Don't subscribe"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29593,
53,
true});
__w.Write("\n            </td>\n        </tr>\n    </table>\n</div>\n");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29646,
15,
false});
}
    }

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29661,
50,
true});
// Hidden form fields agentid, subscr and subscr2 hold the picker choice and the preset
// subscription types. In the self variant, agentid is pre-filled with the current agent's id.
__w.Write("\n<input type=\"hidden\" id=\"agentid\" name=\"agentid\" ");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29711,
56,
false});
 if (Request["me"] != null || Request["me"] == "1") { 
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29767,
7,
true});
__w.Write("value=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29774,
32,
false});

__w.Write(LS.User.Current().AgentID);

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29806,
1,
true});
__w.Write("\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29807,
5,
false});
 }
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29812,
57,
true});
// Closes the agentid tag and opens subscr, whose value holds the preset type of the self panel.
__w.Write("/>\n<input type=\"hidden\" id=\"subscr\" name=\"subscr\" value=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29869,
63,
false});

// subscr is "1" when the current agent is the ticket's agent and "0" otherwise. With no id, tid is
// "0", so the result is "0" unless the current AgentID is 0.
__w.Write((ticketAgentID == LS.User.Current().AgentID.ToString() ? "1" : "0"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29932,
61,
true});
// subscr2 holds the preset type of the agent panel.
__w.Write("\" />\n<input type=\"hidden\" id=\"subscr2\" name=\"subscr2\" value=\"");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
29993,
25,
false});

// subscr2 mirrors isShowAgent and is written even when the subscription panels were skipped, so
// its value does not depend on the action.
__w.Write((isShowAgent ? "1" : "0"));

__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
30018,
5,
true});
__w.Write("\" />\n");
__PageInspector_EndRenderTracing(new object[] {
__w});__PageInspector_BeginRenderTracing(new object[] {
__w,
@"/helpdesk/HelpdeskActions.aspx",
30023,
7,
false});

    }

// The final End call closes the last tracing piece before the method returns.
__PageInspector_EndRenderTracing(new object[] {
__w});
		}
	}
}
