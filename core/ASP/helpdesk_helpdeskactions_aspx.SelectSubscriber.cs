/*
 * Renders the subscriber picker of the helpdesk actions page straight into an HtmlTextWriter. It
 * writes, in order: an optional team-limited agent panel, a full agent list with a search box, a
 * three-row subscription type table, and two hidden form fields. Two agent queries are compared
 * first. One is narrowed by the current user's permission or teams, the other covers every active
 * agent, and their row counts decide whether the team panel appears and whether the full list
 * starts hidden. Each agent row also uses the cached agent map and the application-wide running
 * sessions dictionary, and every write sits between an End/Begin render tracing pair.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using LS.Models;
using LS;
using LS.Controllers;
using ASP;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Linq;

namespace ASP
{
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, global::System.Web.IHttpHandler
    {
        /// <summary>
        /// Output order is fixed: leading newline, team panel (conditional), the allagentsselect
        /// container with its list, the subscription table, then the hidden inputs. Both agent
        /// loops share the same row markup, so a change to one row layout must be repeated in the
        /// other loop to keep the two lists looking the same.
        /// </summary>
        private void __RenderfrmSelectSubscriber(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            // Each written segment is preceded by an End call and a Begin call. Any new or moved
            // write needs its own pair, in that order, so traced segments stay aligned with what
            // is actually written.
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 238731, 1, true });

            __w.Write("\n");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 238732, 2151, false });
            // Builds the tail of the agent query. Users with ManageOtherPplTicket get only the
            // userid > 0 filter, so their result matches the all-agents query. Other users get a
            // join to htblagentteam that keeps agents sharing at least one team with agent @aid.
            // Example: the current agent is in teams 2 and 5, and agents 7 and 9 are in team 5
            // only. Agents 7 and 9 and the current agent are kept, and an agent only in team 3 is
            // dropped.
            var vars = LS.User.Current().IsInRole(LS.Enums.Permission.ManageOtherPplTicket) ?
                "WHERE htblusers.userid > 0 " :
                "INNER JOIN htblagentteam ON htblagentteam.agentid = htblagents.agentid " +
                "WHERE htblagentteam.teamid IN\n"
                    + "                                                                                  " +
                    "(SELECT DISTINCT teamid\n"
                    + "                                                                                    " +
                    "FROM          htblagentteam AS htblagentteam_1\n" +
                    "                                                                                    " +
                    "WHERE      (agentid = @aid)) AND htblusers.userid > 0 ";

            // The team join can yield one row per shared team, and the LEFT OUTER JOIN to
            // htblticket one row per ticket. Grouping on every selected column collapses these
            // back to one row per agent. Rows are kept only for active agents with userid above
            // zero and are sorted by name, so both lists come out alphabetical.
            var sql = "SELECT DISTINCT htblagents.agentid, htblusers.name, htblusers.img, htblusers.username, htblusers.userdomain FROM htblagents INNER JOIN\n                                                    htblusers ON htblagents.userid = htblusers.userid LEFT OUTER JOIN\n                                                    htblticket ON htblagents.agentid = htblticket.agentid " + vars + " AND htblagents.active = 1 AND htblusers.userid > 0 GROUP BY htblagents.agentid, htblusers.name, htblusers.img, htblusers.username, htblusers.userdomain ORDER BY htblusers.name ASC";

            // The current user's AgentID is bound to @aid. The parameter is supplied in both
            // cases, but only the team branch of the filter text refers to it.
            var dt = DB.ExecuteDataset(sql, DB.NewDBParameter("@aid", LS.User.Current().AgentID));
            // Same select as above with no permission or team filter. Its row count is the
            // baseline against which the narrowed result is compared. Because the join and
            // grouping are identical, the narrowed rows are always a subset of these rows.
            var dtAll = DB.ExecuteDataset("SELECT DISTINCT htblagents.agentid, htblusers.name, htblusers.img, htblusers.username, htblusers.userdomain FROM htblagents INNER JOIN\n                                                    htblusers ON htblagents.userid = htblusers.userid LEFT OUTER JOIN\n                                                    htblticket ON htblagents.agentid = htblticket.agentid WHERE htblagents.active = 1 AND htblusers.userid > 0 GROUP BY htblagents.agentid, htblusers.name, htblusers.img, htblusers.username, htblusers.userdomain ORDER BY htblusers.name ASC");

            // Dictionary keyed by integer agent id. Each rendered row looks itself up here with
            // ContainsKey before indexing, so agents absent from the map render without a status
            // icon instead of failing.
            var agents = AgentController.GetClonedCachedAgents();
            // Read from application state and cast directly. The code expects this entry to exist,
            // because its Values are enumerated whenever a row's agent is found in the map above.
            var ranSessions = (Dictionary<string, WebUser>)Application["runningSessions"];

            // The team panel is written only when the narrowed list is strictly shorter. Example:
            // 4 team agents out of 10 active gives 4 < 10, so the panel is written. With the
            // permission, or when the user's teams already cover all 10 agents, 10 < 10 is false
            // and no team panel is produced.
            if (dt.Rows.Count < dtAll.Rows.Count)
            {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 240883, 720, true });

                // Writes a block of static markup held in the page's UTF-8 resource, selected by
                // the offset and length arguments. That markup is not inline here, so changing it
                // means editing the page, not this method.
                WriteUTF8ResourceString(__w, 43596, 720, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 241603, 25, false });
                // The path prefix is written raw and the following literal supplies the rest of
                // the image URL, so together they form one src value.
                __w.Write(General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 241628, 222, true });

                __w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\"\n                                        width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 241850, 25, false });
                __w.Write(General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 241875, 825, true });

                WriteUTF8ResourceString(__w, 44316, 825, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 242700, 22, false });
                // Label text is HTML-encoded before writing. Whatever Tr.Do returns for this key
                // cannot inject markup into the panel header.
                __w.Write(HttpUtility.HtmlEncode(Tr.Do("My teams")));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 242722, 149, true });

                __w.Write("</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 242871, 25, false });
                __w.Write(General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 242896, 340, true });

                WriteUTF8ResourceString(__w, 45141, 340, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 243236, 25, false });
                __w.Write(General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 243261, 221, true });

                __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\"\n                                        width=\"3\"></div>\n                                <div style=\"float: left; height: 18px; background-image: url(");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 243482, 25, false });
                __w.Write(General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 243507, 1295, true });

                WriteUTF8ResourceString(__w, 45481, 1295, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 244802, 24, false });
                // Second header label, encoded the same way as the first.
                __w.Write(HttpUtility.HtmlEncode(Tr.Do("All agents")));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 244826, 149, true });

                __w.Write("</a>\n                                </div>\n                                <div style=\"float: left;\">\n                                    <img src=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 244975, 25, false });
                __w.Write(General.PathPrefix());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245000, 496, true });

                WriteUTF8ResourceString(__w, 46776, 496, true);
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245496, 43, false });
                // One dd element per agent in the narrowed result, in the name order set by the
                // query. An empty result writes no rows but still writes the surrounding markup.
                foreach (DataRow r in dt.Rows)
                {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245539, 27, true });

                    __w.Write("\n            <dd data-aid=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245566, 20, false });
                    // The agent id goes into data-aid HTML-encoded. Each row is identified by this
                    // attribute, since the checkbox itself has no name or value.
                    __w.Write(HttpUtility.HtmlEncode(r["agentid"]));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245586, 138, true });

                    __w.Write("\" style=\"position: relative;\">\n                <span>\n                    <input type=\"checkbox\" /></span> <span>\n                        ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245724, 39, false });
                    // Chooses the thumbnail URL form. A DBNull img value also turns into an empty
                    // string through ToString, so missing images and empty ones both take the
                    // first branch.
                    if (r["img"].ToString() == "")
                    {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245763, 67, true });

                        __w.Write("\n                        <img id=\"userPicture\" class=\"picbox\" src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245830, 25, false });
                        __w.Write(General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245855, 20, true });

                        // In this branch the thumbnail is addressed by the username and userdomain
                        // columns, each HTML-encoded, followed by a fixed size of 25.
                        __w.Write("Thumbnail.aspx?user=");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245875, 21, false });
                        __w.Write(HttpUtility.HtmlEncode(r["username"]));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245896, 8, true });

                        __w.Write("&domain=");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245904, 23, false });
                        __w.Write(HttpUtility.HtmlEncode(r["userdomain"]));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245927, 12, true });

                        __w.Write("&amp;size=25");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 245939, 108, false });
                        // The return value is written without HTML encoding, directly after
                        // size=25 and before the closing quote. Whatever text it produces becomes
                        // the end of the src URL.
                        __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", r["userdomain"].ToString(), r["username"].ToString()));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246047, 70, true });

                        __w.Write("\" alt=\"\" width=\"25\" height=\"25\" hspace=\"6\" />\n                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246117, 38, false });

                    }
                    else
                    {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246155, 52, true });

                        // When img has a value, the thumbnail request passes the name column as
                        // the user parameter and omits the domain and the version suffix.
                        __w.Write("\n                        <img id=\"userPicture\" src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246207, 25, false });
                        __w.Write(General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246232, 20, true });

                        __w.Write("Thumbnail.aspx?user=");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246252, 17, false });
                        __w.Write(HttpUtility.HtmlEncode(r["name"]));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246269, 97, true });

                        __w.Write("&amp;size=25\" alt=\"\" hspace=\"6\" class=\"picbox\" width=\"25\" height=\"25\" />\n                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246366, 342, false });

                    }
                    // The agent id is read as text and parsed to int to match the map's key type,
                    // then looked up twice: once for ContainsKey and once for the indexer. A row
                    // whose id is not in the map yields null.
                    var curagent = agents.ContainsKey(int.Parse(r["agentid"].ToString())) ? agents[int.Parse(r["agentid"].ToString())] : null;
                    // Online only when the agent was found in the map and at least one running
                    // session has the same AgentID. The search is linear over all sessions for
                    // every row, so its cost grows with agents times sessions.
                    bool bl = curagent != null && (ranSessions.Values.Any(z => z.AgentID == curagent.AgentID));

                    // The status icon and its title are written only for agents found in the map.
                    // Other rows keep just the picture, name and ticket count.
                    if ((curagent != null))
                    {
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246708, 46, true });

                        __w.Write("\n                            <img alt=\"\" src=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246754, 25, false });
                        __w.Write(General.PathPrefix());
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246779, 7, true });

                        __w.Write("images/");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246786, 40, false });
                        // s1.png is paired with the Online title and s2.png with Offline. Both
                        // come from the same bl value, so the icon and its tooltip always agree.
                        __w.Write((bl) ? "s1.png" : "s2.png");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246826, 60, true });

                        __w.Write("\" style=\"position: absolute; left: 54px; top: 24px;\" title=\"");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246886, 55, false });
                        __w.Write((bl) ? Tr.Do("Online") : Tr.Do("Offline"));
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246941, 28, true });

                        __w.Write("\"/>\n                        ");
                        __PageInspector_EndRenderTracing(new object[] { __w });
                        __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246969, 6, false });
                    }
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 246975, 136, true });

                    // Closes the picture span and opens the absolutely positioned name span. It
                    // relies on the dd's position: relative for its placement.
                    __w.Write("\n                    </span>\n                <span style=\"position: absolute; top: 5px; left: 70px; width: 175px;\">\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247111, 16, false });
                    // The agent's name is HTML-encoded, matching the encoding used for the other
                    // column values in the row.
                    __w.Write(HttpUtility.HtmlEncode(r["name"]));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247127, 218, true });

                    // Opens the badge span whose bold content is the ticket count written next.
                    __w.Write("</span><span style=\"background-color: #aaa; position: absolute; right: 7px; bottom: 10px; border-radius: 5px; padding: 2px; font-size: 12px; color: white; box-shadow: 1px 3px 4px #777;\"><b>\n                            ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247345, 159, false });
                    // Counts this agent's tickets whose ticketstateid is not 1, binding the row's
                    // agentid as @p1. It runs once per row, so 4 team rows plus 10 full-list rows
                    // mean 14 count queries. An agent shown in both lists is counted twice.
                    __w.Write(DB.ExecuteScalar("SELECT COUNT(ticketid) FROM htblticket WHERE ticketstateid <> 1 AND agentid = @p1", DB.NewDBParameter("@p1", r["agentid"])).ToString());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247504, 59, true });

                    __w.Write("</b>\n                </span>\n            </dd>\n            ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247563, 7, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247570, 26, true });

                // Closing markup for the team panel. It lives inside the same branch as the
                // panel's opening blocks, so the panel is emitted whole or not at all.
                __w.Write("\n        </dl>\n    </div>\n");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247596, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247603, 34, true });

            // Opens the full-list container. Its style attribute is left open so the conditional
            // display rule below can be inserted before the quote closes.
            __w.Write("\n<div id=\"allagentsselect\" style=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247637, 108, false });
            // The full list starts hidden only for users without ManageOtherPplTicket who also got
            // a team panel. Example: without the permission, 4 < 10 writes display: none. With the
            // permission the counts are equal, so the list is visible and no team panel exists.
            if (!LS.User.Current().IsInRole(LS.Enums.Permission.ManageOtherPplTicket) &&
                dt.Rows.Count < dtAll.Rows.Count)
            {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247745, 14, true });

                __w.Write("display: none;");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247759, 5, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247764, 114, true });

            // Adds the usertxt search input and opens the selectsub list that holds every active
            // agent row.
            __w.Write("\">\n    <div id=\"usersearch\">\n        <input id=\"usertxt\" type=\"text\"/>\n    </div>\n    <dl id=\"selectsub\">\n        ");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247878, 43, false });
            // Renders every active agent with the same structure as the team loop: data-aid,
            // checkbox, thumbnail, optional status icon, name and ticket count badge.
            foreach (DataRow r in dtAll.Rows)
            {
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247921, 23, true });

                __w.Write("\n        <dd data-aid=\"");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247944, 20, false });
                __w.Write(HttpUtility.HtmlEncode(r["agentid"]));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 247964, 126, true });

                __w.Write("\" style=\"position: relative;\">\n            <span>\n                <input type=\"checkbox\" /></span> <span>\n                    ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248090, 39, false });
                // Same thumbnail choice as the team list. Empty or DBNull img uses username and
                // domain plus the version suffix; otherwise the name column is used.
                if (r["img"].ToString() == "")
                {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248129, 63, true });

                    __w.Write("\n                    <img id=\"userPicture\" class=\"picbox\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248192, 25, false });
                    __w.Write(General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248217, 20, true });

                    __w.Write("Thumbnail.aspx?user=");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248237, 21, false });
                    __w.Write(HttpUtility.HtmlEncode(r["username"]));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248258, 8, true });

                    __w.Write("&domain=");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248266, 23, false });
                    __w.Write(HttpUtility.HtmlEncode(r["userdomain"]));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248289, 12, true });

                    __w.Write("&amp;size=25");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248301, 101, false });
                    // Version suffix written unencoded at the end of the src URL, as in the team
                    // list.
                    __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", r["userdomain"].ToString(), r["username"].ToString()));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248402, 66, true });

                    __w.Write("\" alt=\"\" width=\"25\" height=\"25\" hspace=\"6\" />\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248468, 45, false });

                }
                else
                {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248513, 48, true });

                    __w.Write("\n                    <img id=\"userPicture\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248561, 25, false });
                    __w.Write(General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248586, 20, true });

                    __w.Write("Thumbnail.aspx?user=");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248606, 17, false });
                    // In the full list too, a filled img column switches the thumbnail request to
                    // the name column.
                    __w.Write(HttpUtility.HtmlEncode(r["name"]));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248623, 117, true });

                    __w.Write("&amp;size=25\"\n                        alt=\"\" hspace=\"6\" class=\"picbox\" width=\"25\" height=\"25\" />\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 248740, 326, false });

                }
                // Parses the row's agent id and resolves it against the cached map. A miss gives
                // null and suppresses the status icon below.
                var curagent = agents.ContainsKey(int.Parse(r["agentid"].ToString())) ? agents[int.Parse(r["agentid"].ToString())] : null;
                // True only when the mapped agent has a matching AgentID among the running
                // sessions' values.
                bool bl = curagent != null && (ranSessions.Values.Any(z => z.AgentID == curagent.AgentID));

                if ((curagent != null))
                {
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249066, 42, true });

                    __w.Write("\n                        <img alt=\"\" src=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249108, 25, false });
                    __w.Write(General.PathPrefix());
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249133, 7, true });

                    __w.Write("images/");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249140, 40, false });
                    // Picks the status image from the same flag that selects the Online or Offline
                    // title written next.
                    __w.Write((bl) ? "s1.png" : "s2.png");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249180, 60, true });

                    __w.Write("\" style=\"position: absolute; left: 54px; top: 24px;\" title=\"");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249240, 55, false });
                    __w.Write((bl) ? Tr.Do("Online") : Tr.Do("Offline"));
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249295, 24, true });

                    __w.Write("\"/>\n                    ");
                    __PageInspector_EndRenderTracing(new object[] { __w });
                    __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249319, 6, false });
                }
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249325, 124, true });

                __w.Write("\n                </span>\n            <span style=\"position: absolute; top: 5px; left: 70px; width: 175px;\">\n                ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249449, 16, false });
                // Name written HTML-encoded inside the positioned span.
                __w.Write(HttpUtility.HtmlEncode(r["name"]));
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249465, 214, true });

                __w.Write("</span><span style=\"background-color: #aaa; position: absolute; right: 7px; bottom: 10px; border-radius: 5px; padding: 2px; font-size: 12px; color: white; box-shadow: 1px 3px 4px #777;\"><b>\n                        ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249679, 159, false });
                // Per-row count of the agent's tickets whose ticketstateid differs from 1. The
                // ToString of the scalar result is written as the badge text.
                __w.Write(DB.ExecuteScalar("SELECT COUNT(ticketid) FROM htblticket WHERE ticketstateid <> 1 AND agentid = @p1", DB.NewDBParameter("@p1", r["agentid"])).ToString());
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249838, 47, true });

                __w.Write("</b>\n            </span>\n        </dd>\n        ");
                __PageInspector_EndRenderTracing(new object[] { __w });
                __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249885, 7, false });
            }
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 249892, 181, true });

            // Closes the full list and its container, then starts the subscription type table.
            // Each of its cells carries a data-type number and the subscriptionitempop class.
            __w.Write("\n    </dl>   \n</div>\n<div style=\"margin-top: 7px; margin-bottom: 3px; float: left;\">\n    <table style=\"white-space: nowrap; margin-left: 25px;\">\n        <tr>\n            <td title=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250073, 31, false });
            // The title attribute and the visible cell text both use Tr.Do("Secondary agent"), so
            // both must be edited together.
            __w.Write(Tr.Do("Secondary agent"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250104, 144, true });

            // The data-type 1 cell is the only one with a coloured background, matching the
            // initial value 1 of the hidden subscr field written at the end.
            __w.Write("\" data-type=\"1\" class=\"subscriptionitempop\" style=\"color: #ffffff; background-color: #39f;\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250248, 25, false });
            __w.Write(General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250273, 49, true });

            __w.Write("images/agent.png\" width=\"16\" height=\"16\" />&nbsp;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250322, 31, false });
            __w.Write(Tr.Do("Secondary agent"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250353, 69, true });

            __w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250422, 41, false });
            // Title for the data-type 2 row, repeated as its visible text after the icon.
            __w.Write(Tr.Do("Limited to internal notes"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250463, 120, true });

            // The data-type 2 cell uses plain black text with no background, unlike the first row.
            __w.Write("\" style=\"color: #000000;\" data-type=\"2\" class=\"subscriptionitempop\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250583, 25, false });
            __w.Write(General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250608, 48, true });

            __w.Write("images/note.gif\" width=\"16\" height=\"16\" />&nbsp;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250656, 41, false });
            __w.Write(Tr.Do("Limited to internal notes"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250697, 69, true });

            __w.Write("\n            </td>\n        </tr>\n        <tr>\n            <td title=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250766, 36, false });
            // Title for the data-type 3 row, repeated as its visible text after the icon.
            __w.Write(Tr.Do("Can only view ticket"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250802, 120, true });

            // The data-type 3 cell is styled like the data-type 2 cell, with its own icon.
            __w.Write("\" style=\"color: #000000;\" data-type=\"3\" class=\"subscriptionitempop\">\n                <img align=\"absbottom\" alt=\"\" src=\"");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250922, 25, false });
            __w.Write(General.PathPrefix());
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250947, 47, true });

            __w.Write("images/eye.png\" width=\"16\" height=\"16\" />&nbsp;");
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 250994, 36, false });
            __w.Write(Tr.Do("Can only view ticket"));
            __PageInspector_EndRenderTracing(new object[] { __w });
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 251030, 165, true });

            // Ends the table and adds two hidden inputs posted with the form. agentid starts empty
            // and subscr starts at 1, the same number as the highlighted data-type 1 cell.
            __w.Write("\n            </td>\n        </tr>\n    </table>\n</div>\n<input type=\"hidden\" id=\"agentid\" name=\"agentid\" />\n<input type=\"hidden\" id=\"subscr\" name=\"subscr\" value=\"1\" />\n");
            __PageInspector_EndRenderTracing(new object[] { __w });
            // Opens a traced segment that is not ended within this method.
            __PageInspector_BeginRenderTracing(new object[] { __w, "/helpdesk/HelpdeskActions.aspx", 251195, 7, false });
        }
    }
}
