/*
 * Renders the agent picker for the ticket subscription form, writing HTML straight to the writer.
 * Two agent lists are queried: every active agent linked to a user, and only the agents who share
 * a team with the current agent. When the action is "addsubscription", both lists leave out the
 * ticket's assigned agent and its existing subscribers. If the team list is shorter, a tab strip
 * and the team list are written and the full list starts hidden; otherwise only the full list
 * shows. Each row shows a checkbox, a thumbnail, an online badge, the display name and a count of
 * tickets whose state is not 1.
 */
using System;
using System.Linq;

namespace ASP
{
    public partial class helpdesk_helpdeskactions_aspx : global::helpdesk_HelpdeskActions, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the markup from two query results, the cloned agent cache and the application's
        /// running sessions.
        /// </summary>
        private void __RenderfrmAddSubscription(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            System.Data.DataTable listAgents;
            System.Data.DataTable teamAgents;
            System.Collections.Generic.Dictionary<int, LS.Models.Agent> cachedAgents;
            System.Collections.Generic.Dictionary<string, LS.WebUser> ru;
            __w.Write("\n");
            // Inner DISTINCT plus GROUP BY on every selected column gives one row per agent, and
            // the outer SELECT sorts by display name. The exclusion clauses are appended only for
            // "addsubscription"; @p1 is always bound to Request["id"]. For example, with id=42,
            // agents assigned to ticket 42 or subscribed to it drop out.
            listAgents = LS.DB.ExecuteDataset("SELECT * FROM (SELECT DISTINCT htblagents.agentid, htblusers.name AS dname, htblusers.img, htblusers.username, htblusers.userdomain\n                                                FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid\n                                                WHERE htblusers.userid > 0 AND htblagents.active = 1 " + (Request["action"] == "addsubscription" ? "AND htblagents.agentid NOT IN (SELECT agentid FROM htblticket WHERE ticketid = @p1 AND agentid IS NOT NULL) AND htblagents.agentid NOT IN (SELECT agentid FROM htblticketsubscribers WHERE ticketid = @p1 AND agentid IS NOT NULL) " : "") + "GROUP BY htblagents.agentid, htblusers.name, htblusers.username, htblusers.userdomain, htblusers.img) as results ORDER BY results.dname", LS.DB.NewDBParameter("@p1", Request["id"]));
            // Adds a join to team membership, so an agent qualifies if any of its teams matches
            // any team of the current agent. An agent in two shared teams still yields one row.
            // The current agent is included if it has a team and is not excluded. The filters are
            // the same as the full list plus the team join, so this result never has more rows.
            teamAgents = LS.DB.ExecuteDataset("SELECT * FROM (SELECT DISTINCT htblagents.agentid, htblusers.name AS dname, htblusers.img, htblusers.username, htblusers.userdomain\n                                                FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid INNER JOIN htblagentteam ON htblagents.agentid = htblagentteam.agentid\n                                                WHERE htblusers.userid > 0 AND htblagents.active = 1 AND htblagentteam.teamid IN (SELECT teamid FROM htblagentteam WHERE agentid = @agentid)" + (Request["action"] == "addsubscription" ? "AND htblagents.agentid NOT IN (SELECT agentid FROM htblticket WHERE ticketid = @p1 AND agentid IS NOT NULL) AND htblagents.agentid NOT IN (SELECT agentid FROM htblticketsubscribers WHERE ticketid = @p1 AND agentid IS NOT NULL) " : "") + "GROUP BY htblagents.agentid, htblusers.name, htblusers.username, htblusers.userdomain, htblusers.img) as results ORDER BY results.dname", LS.DB.NewDBParameter("@p1", Request["id"]), LS.DB.NewDBParameter("@agentid", LS.User.Current().AgentID));
            // Keyed by agent id and used only for lookups, to decide whether a status badge is
            // drawn.
            cachedAgents = LS.Controllers.AgentController.GetClonedCachedAgents();
            // The cast requires the application entry to be a string-to-WebUser dictionary. An
            // agent counts as online when any session value carries its AgentID.
            ru = (System.Collections.Generic.Dictionary<string, LS.WebUser>)Application["runningSessions"];
            // The tab strip and team list appear only when the team list is strictly smaller. For
            // example, with 5 team agents and 12 agents overall, both are written. When the counts
            // are equal, including both being 0, neither is written and only the full list shows.
            if (teamAgents.Rows.Count < listAgents.Rows.Count)
            {
                __w.Write("\n    <div id=\"navigationtabs\"\n        style=\"position: absolute; float: left; background-color: #eee; width: 100%; height: 18px; top: 0px; left: 0px; border-bottom: 1px solid #C6C6C6; z-index: 1000; font-size: 11px;\"><div\n            style=\"float: left; height: 18px; background-image: url(");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/tablw.png\" style=\"border-bottom: 1px solid #FFFFFF;\" height=\"21\"\n                    width=\"3\"></div>\n            <div style=\"float: left; height: 18px; background-image: url(");
                __w.Write(LS.General.PathPrefix());
                // Fixed markup segments come from the page's embedded resource, given by offset
                // and length, between the path prefix writes.
                WriteUTF8ResourceString(__w, 48262, 741, true);
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/group.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("My teams")));
                __w.Write("</a>\n            </div>\n            <div style=\"float: left;\">\n                <img src=\"");
                __w.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(__w, 49003, 271, true);
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/tabl.png\" style=\"border-bottom: 1px solid #cccccc;\" height=\"21\"\n                    width=\"3\"></div>\n            <div style=\"float: left; height: 18px; background-image: url(");
                __w.Write(LS.General.PathPrefix());
                WriteUTF8ResourceString(__w, 49274, 1721, true);
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/agent.png\" align=\"absbottom\" width=\"16\" height=\"16\"/>&nbsp;");
                __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("All agents")));
                __w.Write("</a>\n            </div>\n            <div style=\"float: left;\">\n                <img src=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("images/navbuttonright.png\" height=\"20\" /></a></div></div>\n        <div id=\"agentslist\" style=\"background-color: #eeeeee; width: 100%; height:  248px; top: 18px; left: 0px; position: absolute; font-size: 12px; overflow-y: scroll;overflow-x:hidden;border-bottom: 1px solid #cccccc; z-index: 999; \">\n        <dl>\n   ");
                // One dd per team agent, carrying its id in data-aid for the client side to read.
                foreach (System.Data.DataRow dr in teamAgents.Rows)
                {
                    // Parses the agent id from the row's text twice. Agents missing from the cache
                    // get null, which suppresses the badge and makes isonline false.
                    var curagent = cachedAgents.ContainsKey(int.Parse(dr["agentid"].ToString())) ? cachedAgents[int.Parse(dr["agentid"].ToString())] : null;
                    // Scans every session for each row. For example, with sessions for agents 3
                    // and 7, agent 7 gets s1.png and "Online" while agent 4 gets s2.png and
                    // "Offline".
                    var isonline = curagent != null && ru.Values.Any(z => z.AgentID == curagent.AgentID);
                    __w.Write("\n                <dd data-aid=\"");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr["agentid"]));
                    __w.Write("\" style=\"position: relative;\">\n                    <input type=\"checkbox\"/>\n                    <span>\n                        ");
                    // With no stored image, the thumbnail is requested by username and domain with
                    // a version suffix appended. Otherwise it is requested by display name. The
                    // first branch writes a raw "&domain=" while the others use "&amp;".
                    if (dr["img"].ToString() == "")
                    {
                        __w.Write("\n                        <img id=\"userPicture\" class=\"picbox\" src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("Thumbnail.aspx?user=");
                        __w.Write(System.Web.HttpUtility.HtmlEncode(dr["username"]));
                        __w.Write("&domain=");
                        __w.Write(System.Web.HttpUtility.HtmlEncode(dr["userdomain"]));
                        __w.Write("&amp;size=25");
                        // The version text is appended directly after size=25 inside the src
                        // attribute, without HTML encoding at this point.
                        __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", dr["userdomain"].ToString(), dr["username"].ToString()));
                        __w.Write("\" alt=\"\" width=\"25\" height=\"25\" hspace=\"6\" />\n                        ");
                    }
                    else
                    {
                        __w.Write("\n                        <img id=\"userPicture\" src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("Thumbnail.aspx?user=");
                        __w.Write(System.Web.HttpUtility.HtmlEncode(dr["dname"]));
                        __w.Write("&amp;size=25\" alt=\"\" hspace=\"6\" class=\"picbox\" width=\"25\" height=\"25\" />\n                        ");
                    }
                    // The badge uses absolute positioning inside the dd, which is position:
                    // relative, so it sits over the thumbnail's corner.
                    if (curagent != null)
                    {
                        __w.Write("\n                            <img alt=\"\" src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/");
                        __w.Write(isonline ? "s1.png" : "s2.png");
                        __w.Write("\" style=\"position: absolute; left: 53px; top: 24px;\" title=\"");
                        __w.Write(isonline ? LS.Tr.Do("Online") : LS.Tr.Do("Offline"));
                        __w.Write("\"/>\n                        ");
                    }
                    __w.Write("\n                    </span>\n                    <span style=\"position: absolute; top: 5px; left: 70px; width: 190px;\">\n                        ");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr["dname"]));
                    __w.Write("</span><span style=\"background-color: #aaa; position: absolute; right: 7px; bottom: 10px; border-radius: 5px; padding: 2px; font-size: 12px; color: white; box-shadow: 1px 3px 4px #777;\"><b>\n                                ");
                    // Runs one scalar query per row, counting this agent's tickets whose
                    // ticketstateid is not 1. The result is written as text inside the grey
                    // bubble.
                    __w.Write(LS.DB.ExecuteScalar("SELECT COUNT(ticketid) FROM htblticket WHERE ticketstateid <> 1 AND agentid = @p1", LS.DB.NewDBParameter("@p1", dr["agentid"])).ToString());
                    __w.Write("</b>\n                    </span>\n                </dd>\n            ");
                }
                __w.Write("\n        </dl>\n    </div>\n");
            }
            __w.Write("\n<div id=\"agentslist2\" ");
            // Uses the same test as the tab strip, so only one list is visible at first: the team
            // list when tabs exist, otherwise this full list.
            if (teamAgents.Rows.Count < listAgents.Rows.Count)
            {
                __w.Write("style=\"display: none;\"");
            }
            // The search text box sits above the full list only; the team list has none.
            __w.Write(">\n    <div id=\"usersearch\">\n        <input id=\"usertxt\" type=\"text\" />\n    </div>\n    <br/>\n    <dl id=\"selectagent\">\n        ");

            // Repeats the team row markup for every agent in the full list, including the per-row
            // ticket count query.
            foreach (System.Data.DataRow dr in listAgents.Rows)
            {
                // Same cache lookup as the team loop. Rows without a cached agent render with no
                // badge.
                var curagent = cachedAgents.ContainsKey(int.Parse(dr["agentid"].ToString())) ? cachedAgents[int.Parse(dr["agentid"].ToString())] : null;
                var isonline = curagent != null && ru.Values.Any(z => z.AgentID == curagent.AgentID);
                __w.Write("\n            <dd data-aid=\"");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["agentid"]));
                __w.Write("\" style=\"position: relative;\">\n                <input type=\"checkbox\"/>\n                <span>\n                    ");
                // Same thumbnail choice as in the team list: username and domain with a version
                // suffix when img is empty, otherwise the display name.
                if (dr["img"].ToString() == "")
                {
                    __w.Write("\n                    <img id=\"userPicture\" class=\"picbox\"  src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("Thumbnail.aspx?user=");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr["username"]));
                    __w.Write("&domain=");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr["userdomain"]));
                    __w.Write("&amp;size=25");
                    __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", dr["userdomain"].ToString(), dr["username"].ToString()));
                    __w.Write("\" alt=\"\" width=\"25\" height=\"25\" hspace=\"6\" />\n                    ");
                }
                else
                {
                    __w.Write("\n                    <img id=\"userPicture\" src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("Thumbnail.aspx?user=");
                    __w.Write(System.Web.HttpUtility.HtmlEncode(dr["dname"]));
                    __w.Write("&amp;size=25\" alt=\"\" hspace=\"6\" class=\"picbox\" width=\"25\" height=\"25\" />\n                    ");
                }
                if (curagent != null)
                {
                    __w.Write("\n                            <img alt=\"\" src=\"");
                    __w.Write(LS.General.PathPrefix());
                    __w.Write("images/");
                    __w.Write(isonline ? "s1.png" : "s2.png");
                    __w.Write("\" style=\"position: absolute; left: 53px; top: 24px;\" title=\"");
                    __w.Write(isonline ? LS.Tr.Do("Online") : LS.Tr.Do("Offline"));
                    __w.Write("\"/>\n                        ");
                }
                __w.Write("\n                </span>\n                <span style=\"position: absolute; top: 5px; left: 70px; width: 190px;\">\n                    ");
                __w.Write(System.Web.HttpUtility.HtmlEncode(dr["dname"]));
                __w.Write("</span><span style=\"background-color: #aaa; position: absolute; right: 7px; bottom: 10px; border-radius: 5px; padding: 2px; font-size: 12px; color: white; box-shadow: 1px 3px 4px #777;\"><b>\n                            ");
                // Runs one scalar query per agent row here as well. An agent listed in both lists
                // is counted twice per render.
                __w.Write(LS.DB.ExecuteScalar("SELECT COUNT(ticketid) FROM htblticket WHERE ticketstateid <> 1 AND agentid = @p1", LS.DB.NewDBParameter("@p1", dr["agentid"])).ToString());
                __w.Write("</b>\n                </span>\n            </dd>\n        ");
            }
            // The hidden agentid field is written empty and posts under the name "agentid" with
            // the surrounding form.
            __w.Write("\n    </dl>\n</div>\n<input type=\"hidden\" id=\"agentid\" name=\"agentid\" />\n");
        }
    }
}
