/*
 * Loads the data for a hover popup chosen by the "comp" request value, whose prefix picks one of
 * five kinds: "u||" for a directory user, "hdu||" for a helpdesk user, "hdi||" for a ticket,
 * "cal||" for a calendar event, and anything else except "undefined" for a numeric asset id. The
 * single static Load method returns everything through ref parameters: it fills tables and
 * counters, and writes a type code that tells the caller which view to render. Type 1 is a
 * directory user, 2 a helpdesk user, 3 a ticket and 4 an event, while 99 means nothing should be
 * shown. After the prefix branch, a second step adds relation lists for type 0 (assets) or type 1
 * (users) and binds page controls. Any exception other than Exceptions.CustomException is logged,
 * and every exception ends with type 99.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Management;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LS.Controllers;

namespace LS.WS
{
	/// <summary>
	/// Stateless holder for Load, so every result comes back through Load's ref arguments and
	/// nothing is kept between calls.
	/// </summary>
	public class HoverAsset
	{

        /// <summary>
        /// Every ref argument is an output slot, and a branch assigns only the slots it needs, so
        /// the rest keep whatever the caller passed in. The asset branch never sets type, so the
        /// asset relation block near the end runs only if the caller passed type as 0. sender and e
        /// are not read; the request comes from HttpContext.Current instead.
        /// </summary>
        public static void Load(object sender, EventArgs e, ref DataTable dsAsset, ref int children, ref int type, ref DataTable lastlogon, ref int assetid, ref DataTable dsAssetRelations, ref int tasks, ref int notes, ref int agentnotes, ref string[] metroimgs, ref string lastnote, ref DataTable subscribers, ref int subtype, ref HtmlTableRow assetrelationsdiv, ref HtmlTableRow userrelationsdiv, ref Repeater relationsrepeateruser, ref int comments, ref int docs, ref int deploym, ref bool showpriority, ref bool inlocation)
        {
           // The whole method reads its input from the current request's "comp" value rather than
           // from its parameters, so it only works inside an ASP.NET request.
           HttpContext context = System.Web.HttpContext.Current;


            // One try covers all branches, so a failing query, a bad int.Parse or an index past
            // the end of a split array all end in the catch at the bottom, which sets type 99.
            try
            {
                // When "comp" is absent no branch runs, and only the type check below decides
                // whether relation lists are loaded, using the incoming type value.
                if (context.Request["comp"] != null)
                {
                    // User is an ASSET
                    if (context.Request["comp"].Length >= 3 && context.Request["comp"].Substring(0, 3) == "u||")
                    {
                        // The asset-management permission check runs before any database read in
                        // this branch.
                        User.Current().CheckRoleRedirect(LS.Enums.Permission.AccessAssetManagement);
                        // The current user's login name is fetched so that hovering over one's own
                        // account can be turned into "show nothing" below.
                        string sql = "SELECT username FROM htblusers WHERE userid = @p1";
                        
                        // ToString on the scalar assumes the current user id has a row in
                        // htblusers.
                        string currentusername = DB.ExecuteScalar(sql, true, DB.NewDBParameter("@p1", User.Current().UserID)).ToString();
                        // The three-character prefix is cut off and the rest is split on "||". For
                        // example, "u||CORP||jdoe" leaves "CORP||jdoe", which gives [0] = domain
                        // and [1] = user name, both still URL-encoded at this point. If there is
                        // no second "||", reading [1] throws into the catch.
                        string[] userinfoarray = context.Request["comp"].Substring(3, context.Request["comp"].Length - 3).Split(new string[] { "||" }, System.StringSplitOptions.None);

                        // The popup is only built for another, non-blank user. One's own name or a
                        // blank name leads to type 99.
                        if (!userinfoarray[1].Equals(currentusername) && !String.IsNullOrWhiteSpace(userinfoarray[1]))
                        {

                            type = 1;
                            // The literal 1 AS isfound marks rows that really exist in the
                            // directory table. The placeholder row added below leaves that column
                            // unset.
                            dsAsset = DB.ExecuteDataset(@"SELECT Userdomain, Username, Displayname, Description, whenCreated, whenChanged, OU, email, Telephone, 1 AS [isfound], UPN FROM tblADusers
                                                WHERE (Userdomain = @userdomain) AND (Username = @username)", true,
                             DB.NewDBParameter("@userdomain", HttpUtility.UrlDecode(userinfoarray[0])),
                             DB.NewDBParameter("@username", HttpUtility.UrlDecode(userinfoarray[1])));

                            // When the directory has no matching user, a single placeholder row is
                            // built from the decoded request values. Its display name is the user
                            // name, so the popup still has something to show.
                            if (dsAsset.Rows.Count == 0)
                            {
                                DataRow drAssetInfo = dsAsset.NewRow();
                                drAssetInfo["Userdomain"] = HttpUtility.UrlDecode(userinfoarray[0]);
                                drAssetInfo["Username"] = HttpUtility.UrlDecode(userinfoarray[1]);
                                drAssetInfo["Displayname"] = HttpUtility.UrlDecode(userinfoarray[1]);
                                dsAsset.Rows.Add(drAssetInfo);
                            }
                            // Last-logon data comes from a stored procedure. Here the domain and
                            // name are passed as received in the split array, without the URL
                            // decoding used for the query above.
                            lastlogon = DB.ExecuteObject("Web50searchuserlogon", true,
                                DB.NewDBParameter("@username", userinfoarray[1]),
                                DB.NewDBParameter("@userdomain", userinfoarray[0]));

                        }
                        else
                        {
                            // 99 tells the caller not to render a user popup.
                            type = 99;
                        }


                    }

                    // User is a HELPDESKUSER
                    else if (context.Request["comp"].Length >= 5 && context.Request["comp"].Substring(0, 5) == "hdu||")
                    {
                        // Same self-hover check as the user branch, based on the current user's
                        // login name.
                        string sql = "SELECT username FROM htblusers WHERE userid = @p1";
                        
                        string currentusername = DB.ExecuteScalar(sql, true, DB.NewDBParameter("@p1", User.Current().UserID)).ToString();
                        // The prefix here is five characters but the cut is at three, so "hdu||17"
                        // becomes "||17", which splits into "" and "17". Element 1 therefore holds
                        // the id text, and that text is what the check below compares with the
                        // login name.
                        string[] userinfoarray = context.Request["comp"].Substring(3, context.Request["comp"].Length - 3).Split(new string[] { "||" }, System.StringSplitOptions.None);

                        // The branch continues only when element 1 is non-blank and differs from
                        // the current login name; otherwise the result is type 99.
                        if (!userinfoarray[1].Equals(currentusername) && !String.IsNullOrWhiteSpace(userinfoarray[1]))
                        {
                            type = 2;
                            // The user id is everything after the five-character prefix, so
                            // "hdu||17" looks up userid 17.
                            dsAsset = DB.ExecuteDataset(@"SELECT htblusers.userid, htblusers.email, htblusers.img, htblusers.name, htblusers.upn, htblusers.username, 
                                                            htblusers.userdomain, htblusers.metrocolor, htblusers.description, htblusers.address, htblusers.telephone, 
                                                            htblusers.mobile, htblusers.fax, htblusers.company, htblusers.info, htblusers.department, htblusers.info 
                                                            FROM htblusers WHERE htblusers.userid = @p1", true, DB.NewDBParameter("@p1", context.Request["comp"].Substring(5)));



                        }
                        else
                        {
                            type = 99;
                        }

                    }

                    // Ticket (item 3)
                    else if (context.Request["comp"].Length >= 5 && context.Request["comp"].Substring(0, 5) == "hdi||")
                    {
                        // Login name of the current user, used in the same comparison as the
                        // helpdesk-user branch.
                        string sqla = "SELECT username FROM htblusers WHERE userid = @p1";
                        
                        string currentusername = DB.ExecuteScalar(sqla, true, DB.NewDBParameter("@p1", User.Current().UserID)).ToString();
                        // As in that branch, cutting at three characters on a five-character
                        // prefix leaves a leading "||". For "hdi||42" this gives "" and "42", so
                        // element 1 is the ticket id text.
                        string[] userinfoarray = context.Request["comp"].Substring(3, context.Request["comp"].Length - 3).Split(new string[] { "||" }, System.StringSplitOptions.None);
                        // Agents always see priority; everyone else sees it only if row 0 of the
                        // application-wide "hdsetup" table has showpriority set. This value is set
                        // even when the access check below fails.
                        showpriority = User.Current().IsAgent() || (bool)((DataTable)context.Application["hdsetup"]).Rows[0]["showpriority"];

                        // The ticket id must parse as an int. Non-numeric text throws
                        // FormatException into the catch, and a ticket the user may not open gives
                        // type 99.
                        if (Controllers.TicketController.HasTicketAccess(int.Parse(context.Request["comp"].Substring(5))))
                        {

                            if (!userinfoarray[1].Equals(currentusername) && !String.IsNullOrWhiteSpace(userinfoarray[1]))
                            {
                                type = 3;

                                // The inner join on notes with notetype 3 supplies the
                                // description, so a ticket without such a note returns no row. TOP
                                // 1 keeps a single row even if several type-3 notes or team links
                                // match. slatime counts down to the resolve deadline when
                                // resolvecalc is 1 and to the initial-response deadline otherwise,
                                // and slatype records which one was used. The flag colour comes
                                // from the days left until flaggeddate: the 1900-01-01 sentinel
                                // gives blue, under 3 red, under 8 orange, under 31 yellow,
                                // otherwise purple. For example, 5 days left gives orange and 40
                                // gives purple.
                                dsAsset = DB.ExecuteDataset(@"SELECT TOP 1 GETDATE() AS datenow, htblticket.ticketid, htblticket.subject, htblticket.date, htblticket.priority, htblticket.ticketstateid, htblticket.fromuserid, htblticket.agentid, htblticket.tickettypeid, 
                                                htblticket.deadline, htblticket.sourceid, htblsource.icon AS sourceicon, htblticket.updated, htblnotes.note AS description, htblticket.flagged, htblusers.email AS fromemail, htblusers.img AS fromimg, 
                                                htblusers.name AS fromname, htblusers.upn AS fromupn, htblusers.username AS fromusername, htblticket.assetid, htblticket.spam, htblemailaccounts.displayname AS emailaccount,
                                                htblusers.userdomain AS fromuserdomain, htblteams.teamname, htblteams.color AS teamcolor, htblteams.img AS teamimg, htblusers_1.name AS agentname, htblusers.company, htblusers.department,
                                                htblusers_1.img AS agentimg, htblusers_1.email AS agentemail, htblusers_1.upn AS agentupn, htblusers_1.username AS agentusername, htblusers_1.userid AS agentuserid,
                                                htblusers_1.userdomain AS agentuserdomain, htblpriorities.name AS priorityname, htblpriorities.color AS prioritycolor, htblticketstates.statename, htblticket.ispersonal,
                                                htblticketstates.color AS statecolor, htblticketstates.description AS statedescription, htbltickettypes.typename, htbltickettypes.icon AS tickettypeicon, htblteams.teamid, htblticket.extradata,
                                                CASE WHEN htblticket.resolvecalc = 1 THEN htblticket.slaresolved - GETDATE() ELSE htblticket.slainitial - GETDATE() END AS slatime, CASE WHEN htblticket.resolvecalc = 1 THEN 1 ELSE 0 END AS slatype, htblticket.slaname,
                                                CASE WHEN htblticket.flaggeddate = '1900-01-01 00:00:00.000' THEN '' ELSE DATEDIFF(day,GETDATE(),htblticket.flaggeddate) END AS fld, htblticket.flagged,
                                                CASE WHEN htblticket.flaggeddate = '1900-01-01 00:00:00.000' THEN 'blue' WHEN DATEDIFF(day,GETDATE(),htblticket.flaggeddate) < 3 THEN 'red' WHEN DATEDIFF(day,GETDATE(),htblticket.flaggeddate) < 8 THEN 'orange' WHEN DATEDIFF(day,GETDATE(),htblticket.flaggeddate) < 31 THEN 'yellow' ELSE 'purple' END AS flagcolor
                                                FROM htblagents RIGHT OUTER JOIN htblticket 
                                                INNER JOIN htblnotes ON htblnotes.ticketid = htblticket.ticketid 
                                                LEFT OUTER JOIN htblticketteam ON htblticket.ticketid = htblticketteam.ticketid 
                                                LEFT OUTER JOIN htblteams ON htblticketteam.teamid = htblteams.teamid 
                                                LEFT OUTER JOIN htblusers ON htblusers.userid = htblticket.fromuserid ON htblagents.agentid = htblticket.agentid 
                                                LEFT OUTER JOIN htblusers AS htblusers_1 ON htblagents.userid = htblusers_1.userid LEFT OUTER JOIN htblpriorities ON htblticket.priority = htblpriorities.priority 
                                                LEFT OUTER JOIN htblticketstates ON htblticket.ticketstateid = htblticketstates.ticketstateid 
                                                LEFT OUTER JOIN htbltickettypes ON htblticket.tickettypeid = htbltickettypes.tickettypeid 
                                                LEFT OUTER JOIN htblsource ON htblsource.sourceid = htblticket.sourceid 
                                                LEFT OUTER JOIN htblemailaccounts ON htblticket.accountid = htblemailaccounts.accountid
                                                WHERE htblticket.ticketid=@tid AND htblnotes.notetype = 3", true,
                                                DB.NewDBParameter("@tid", context.Request["comp"].Substring(5)));

                                // For tickets, children counts the assets linked to the ticket,
                                // not child assets.
                                children = int.Parse(DB.ExecuteScalar("SELECT COUNT(assetid) FROM htblticketasset WHERE ticketid = @tid", true, DB.NewDBParameter("@tid", context.Request["comp"].Substring(5))).ToString());

                                tasks = int.Parse(DB.ExecuteScalar("SELECT COUNT(scheduleid) FROM htblschedule WHERE ticketid = @tid", true, DB.NewDBParameter("@tid", context.Request["comp"].Substring(5))).ToString());
                                // Note type 1 is counted as visible notes here, while type 2 below
                                // counts only for agents.
                                notes = int.Parse(DB.ExecuteScalar("SELECT COUNT(noteid) FROM htblnotes WHERE ticketid = @tid AND notetype = 1", true, DB.NewDBParameter("@tid", context.Request["comp"].Substring(5))).ToString());
                                // Non-agents always get 0, so the count query is not run for them.
                                agentnotes = User.Current().IsAgent() ? int.Parse(DB.ExecuteScalar("SELECT COUNT(noteid) FROM htblnotes WHERE ticketid = @tid AND notetype = 2", true, DB.NewDBParameter("@tid", context.Request["comp"].Substring(5))).ToString()) : 0;
                                // The ticket id is parsed again from the request for the metro
                                // icon set.
                                metroimgs = HelpdeskActions.CreateMetroIcons(int.Parse(context.Request["comp"].Substring(5)), false);

                                // Subscribers are joined through agents to users, so only
                                // subscriptions with a matching agent and user row are listed.
                                subscribers = DB.ExecuteDataset(@"SELECT htblticketsubscribers.agentid, htblticketsubscribers.type, htblticketsubscribers.subscriberid, htblusers.username, htblusers.userdomain, htblusers.img, htblusers.name
                                            FROM  htblticketsubscribers INNER JOIN htblagents ON htblticketsubscribers.agentid = htblagents.agentid INNER JOIN htblusers ON htblagents.userid = htblusers.userid
                                            WHERE htblticketsubscribers.ticketid = @p1", true,
                                            DB.NewDBParameter("@p1", context.Request["comp"].Substring(5)));


                                // Subscription state matters only for an agent who is neither the
                                // assignee nor the requester, lacks AccessAllTickets, and is
                                // looking at a ticket that has a team. Rows[0] assumes the ticket
                                // query returned a row; an empty result throws into the catch and
                                // yields type 99. In every other case subtype keeps the caller's
                                // value.
                                if (User.Current().IsAgent()
                                    && dsAsset.Rows[0]["agentid"].ToString() != User.Current().AgentID.ToString()
                                    && dsAsset.Rows[0]["fromuserid"].ToString() != User.Current().UserID.ToString()
                                    && !User.Current().IsInRole(LS.Enums.Permission.AccessAllTickets)
                                    && dsAsset.Rows[0]["teamid"].ToString() != "")
                                {
                                    // Team members are left alone. Only an agent outside the
                                    // ticket's team gets a subtype.
                                    if (DB.ExecuteDataset(@"SELECT agentid FROM htblagentteam WHERE agentid = @p1 AND teamid = @p2", true,
                                        DB.NewDBParameter("@p1", User.Current().AgentID),
                                        DB.NewDBParameter("@p2", dsAsset.Rows[0]["teamid"].ToString())).Rows.Count == 0)
                                    {
                                        // Not in team
                                        DataTable dsSub = DB.ExecuteDataset(@"SELECT subscriberid, [type] FROM htblticketsubscribers WHERE ticketid = @p1 AND agentid = @p2", true,
                                        DB.NewDBParameter("@p1", context.Request["comp"].Substring(5)),
                                        DB.NewDBParameter("@p2", User.Current().AgentID));
                                        // With several subscriber rows for the agent, the first
                                        // row's type is used.
                                        if (dsSub.Rows.Count > 0)
                                        {
                                            subtype = int.Parse(dsSub.Rows[0]["type"].ToString());
                                        }
                                        else
                                        {
                                            // -1 marks an outside agent with no subscription at
                                            // all.
                                            subtype = -1;

                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Self-hover or a blank id: no ticket popup.
                                type = 99;
                            }
                        }
                        else
                        {
                            // No ticket access: no ticket popup.
                            type = 99;
                        }

                    }

                    else if (context.Request["comp"].Length > 5 && context.Request["comp"].Substring(0, 5) == "cal||")
                    {

                        // Calendar permission is checked first, then the id after "cal||" must
                        // parse as an int or the catch sets 99.
                        User.Current().CheckRoleRedirect(LS.Enums.Permission.AccessCalendar);
                        int scheduleid = int.Parse(context.Request["comp"].Substring(5));
                        
                        // For an event that is not visible, the response is ended here and nothing
                        // below runs for this request.
                        if (!EventController.IsEventVisible(scheduleid))
                        {
                            context.Response.End();
                        }

                        type = 4;
                        // overdue is 1 only for a non-repeating event whose date has already
                        // passed. Repeating events are never marked overdue. The repeat end date
                        // is renamed enddate2 so it does not clash with the event's own enddate.
                        dsAsset = DB.ExecuteDataset(@"SELECT htblschedule.scheduleid, htblschedule.title, htblschedule.description, htblschedule.date, htblschedule.allday, htblscheduletypes.name, 
                                                    htblscheduletypes.color, htblschedulerepeat.repeatid, htblschedulerepeat.amount, htblschedulerepeat.repeattype, htblschedulerepeat.weekdays, 
                                                    CASE WHEN htblschedule.date < GETDATE() AND htblschedulerepeat.repeatid IS NULL THEN 1 ELSE 0 END AS overdue, htblschedulerepeat.dayofmonth, 
                                                    htblschedulerepeat.day, htblschedulerepeat.ends, htblschedulerepeat.occurrences, htblschedulerepeat.enddate AS enddate2, GETDATE() AS datenow,
                                                    htblschedule.enddate, htblschedule.ticketid, htblticket.subject, htblscheduleagents.nextreminder, htblschedule.reminder, htblschedule.createdby 
                                                    FROM htblschedule
                                                    LEFT JOIN htblscheduleagents ON htblschedule.scheduleid = htblscheduleagents.scheduleid 
                                                    JOIN htblscheduletypes ON htblschedule.typeid = htblscheduletypes.typeid
                                                    LEFT JOIN htblschedulerepeat ON htblschedule.scheduleid = htblschedulerepeat.scheduleid
                                                    LEFT JOIN htblticket ON htblticket.ticketid = htblschedule.ticketid
                                                    WHERE htblschedule.scheduleid = @p1", true, DB.NewDBParameter("@p1", scheduleid));

                        // Only active agents are listed as assignees.
                        DataTable dsAgents = DB.ExecuteDataset(@"SELECT htblscheduleagents.agentid, htblusers.name FROM htblscheduleagents 
                                                            JOIN htblagents ON htblagents.agentid = htblscheduleagents.agentid
                                                            JOIN htblusers on htblusers.userid = htblagents.userid
                                                            WHERE htblscheduleagents.scheduleid = @scheduleid AND htblagents.active = 1", true,
                                                            DB.NewDBParameter("@scheduleid", scheduleid));

                        // The extra columns are added only when the event row exists.
                        if (dsAsset.Rows.Count > 0)
                        {
                            dsAsset.Columns.Add("agents");
                            // Assignee names are joined with ", ", for example two agents become
                            // "first, second". An event with no active agents gets an empty
                            // string.
                            dsAsset.Rows[0]["agents"] = string.Join(", ", dsAgents.AsEnumerable().Select(b => b.Field<string>("name")).ToList());
                            string sumtext = "";
                            // An empty repeatid means the repeat join found nothing, so a one-off
                            // event keeps an empty summary. Otherwise every repeat column is cast
                            // directly, so a null in any of them throws into the catch.
                            if (dsAsset.Rows[0]["repeatid"].ToString() != "")
                            {
                                sumtext = EventController.GetScheduleRepeatSummary((int)dsAsset.Rows[0]["amount"], (int)dsAsset.Rows[0]["repeattype"], dsAsset.Rows[0]["weekdays"].ToString(), (bool)dsAsset.Rows[0]["dayofmonth"], dsAsset.Rows[0]["day"].ToString(), (int)dsAsset.Rows[0]["occurrences"], (DateTime)dsAsset.Rows[0]["enddate2"], (bool)dsAsset.Rows[0]["allday"], (int)dsAsset.Rows[0]["ends"]);
                            }
                            dsAsset.Columns.Add("summary");
                            dsAsset.Rows[0]["summary"] = sumtext;
                        }

                        // For an agent, this loads all agents in the teams where that agent has
                        // webroleid 2. Non-agents get an empty table, so winner below can only be
                        // true for agents.
                        DataTable otheragents = User.Current().IsAgent() ? DB.ExecuteDataset(@"SELECT agentid FROM htblagentteam WHERE teamid IN (SELECT teamid FROM htblagentteam WHERE webroleid = 2 AND agentid = @p1)", true,
                        DB.NewDBParameter("@p1", User.Current().AgentID)) : new DataTable();

                        // Every schedule-to-agent assignment is loaded without a filter. The match
                        // for this event and this agent is made in memory on the next lines.
                        DataTable dtAssignees = DB.ExecuteDataset("SELECT htblscheduleagents.AgentID, htblscheduleagents.scheduleID FROM htblscheduleagents \n" +
                                            "JOIN htblagents on htblagents.agentid = htblscheduleagents.AgentID\n" +
                                            "JOIN htblschedule on htblschedule.scheduleid = htblscheduleagents.ScheduleID", true);

                        // Rows[0] is read here outside the count guard above, so an event with no
                        // row throws into the catch and turns type 4 into 99.
                        bool iscreator = dsAsset.Rows[0]["createdby"].ToString() == User.Current().AgentID.ToString();
                        // The ids are compared as strings on both sides, so numeric column types
                        // do not affect the match.
                        bool isassignee = dtAssignees.AsEnumerable().Any(dr => dr["scheduleID"].ToString() == scheduleid.ToString() && dr["AgentID"].ToString() == User.Current().AgentID.ToString());

                        var winner = false;
                        // The DBNull check keeps the filter below from becoming the incomplete
                        // expression "agentid=".
                        if (dsAsset.Rows[0]["createdby"] != DBNull.Value)
                        {
                            // The creator's id is put straight into the DataTable row filter.
                            // winner is true when the creator belongs to one of the teams loaded
                            // above.
                            winner = otheragents.Select("agentid=" + dsAsset.Rows[0]["createdby"]).Any();
                        }

                        // inlocation is true for the event's creator, an assignee, or an agent who
                        // shares a team with the creator in the way loaded above.
                        inlocation = iscreator || winner || isassignee;

                        
                
                    }


                    // Directly entered AssetID, Retrieve ItemID from DB (item 6)
                    else if (context.Request["comp"] != "undefined")
                    {
                        // Any other value is treated as an asset id; "undefined" is excluded and
                        // leads to type 99 below.
                        User.Current().CheckRoleRedirect(LS.Enums.Permission.AccessAssetManagement);

                        // type is not changed here, so it keeps the caller's value, and the asset
                        // relation block below depends on it being 0.
                        dsAsset = DB.ExecuteObject("web50hover", true,
                        DB.NewDBParameter("@assetid", context.Request["comp"]));

                        // children counts direct child assets. TryParse leaves it at 0 if the
                        // count text cannot be parsed.
                        int.TryParse(DB.ExecuteDataset("SELECT COUNT(ChildAssetID) FROM tblAssetRelations WHERE ParentAssetID=@assetid", true,
                        DB.NewDBParameter("@assetid", context.Request["comp"])).Rows[0][0].ToString(), out children);

                        // The parameter list is built up for the ticket-count query. Agents get
                        // team-limitation parameters, and everyone gets @userid and @comp.
                        var parameters = new List<IDbDataParameter>();
                        bool teamlimited = !User.Current().IsInRole(LS.Enums.Permission.AccessAllTickets);
                        string teamprefix = "";
                        string userid = User.Current().UserID.ToString();

                        if (User.Current().IsAgent())
                        {
                            // The agent id is sent as @agentid, which the team-limitation fragment
                            // can refer to.
                            string agentid = !User.Current().IsAgent() ? "-5" : User.Current().AgentID.ToString();
                            int searchlevel = 2;
                            // GetTeamLimitation returns a pair: [0] is an SQL text fragment and
                            // [1] is its parameter list, which replaces the empty list created
                            // above. searchlevel is passed by reference.
                            var result = HelpdeskActions.GetTeamLimitation(ref searchlevel);
                            parameters = (List<IDbDataParameter>)result[1];
                            teamprefix = result[0].ToString();

                            parameters.Add(DB.NewDBParameter("@agentid", agentid)); 
                        }

                        // @userid and @comp are added after the team parameters so that both
                        // queries share one parameter array.
                        parameters.Add(DB.NewDBParameter("@userid", userid));
                        parameters.Add(DB.NewDBParameter("@comp", context.Request["comp"]));

                        // Counts tickets linked to this asset. For agents without AccessAllTickets
                        // the team fragment is appended, agents with that permission see every
                        // linked ticket, and non-agents see only tickets they submitted. The left
                        // join to ticket teams can return one row per team for a ticket, and each
                        // row counts.
                        tasks = int.Parse(DB.ExecuteScalar(@"SELECT COUNT(htblticketasset.ticketid) FROM htblticketasset INNER JOIN htblticket ON htblticket.ticketid = htblticketasset.ticketid 
                                                            LEFT OUTER JOIN htblticketteam ON htblticketteam.ticketid = htblticket.ticketid WHERE htblticketasset.assetid = @comp" + (User.Current().IsAgent() ? (teamlimited ? teamprefix : "") : " AND htblticket.fromuserid = @userid"), true, parameters.ToArray()).ToString());

                        // These counts are for the asset's comments, documents and package
                        // deployment log entries, each read with the raw request value as AssetID.
                        comments = int.Parse(DB.ExecuteScalar("SELECT COUNT(CommentID) FROM tblAssetComments WHERE AssetID = @p1", true, DB.NewDBParameter("@p1", context.Request["comp"])).ToString());
                        docs = int.Parse(DB.ExecuteScalar("SELECT COUNT(AssetID) FROM tblAssetDocs WHERE AssetID = @p1", true, DB.NewDBParameter("@p1", context.Request["comp"])).ToString());
                        deploym = int.Parse(DB.ExecuteScalar("SELECT COUNT(p.PackageID) FROM tsysPackageLogs pl JOIN tsysPackages p ON p.PackageID = pl.PackageID WHERE AssetID = @p1", true, DB.NewDBParameter("@p1", context.Request["comp"])).ToString());

                        // inlocation is true when this asset is a child in any relation, that is,
                        // when it has a parent.
                        inlocation = DB.ExecuteDataset("SELECT ParentAssetID FROM tblAssetRelations WHERE ChildAssetID = @p1", true, DB.NewDBParameter("@p1", context.Request["comp"])).Rows.Count > 0;

                    }
                    else
                    {
                        type = 99;
                    }

                }

                // Asset relations are loaded only when type is still 0, which the asset branch
                // leaves as it was. The other branches set a different code, and the catch sets
                // 99.
                if (type == 0)
                {
                    // Asset overview
                    dsAssetRelations = DB.ExecuteDataset(@"SELECT tblAssets_1.AssetName AS assetname, tblAssets_1.AssetName AS fullassetname, '' AS uname, '' AS udom, tblAssetRelations.Comments, tblAssetRelations.ParentAssetID AS otherassetid, 
                                            tsysAssetTypes_1.AssetTypeIcon16 AS icon, tsysAssetRelationTypes.Name AS Type, tsysAssetRelationTypes.RelationTypeIcon16 AS iconType, 0 AS isuser
                                            FROM         tblAssets AS tblAssets_1 INNER JOIN
                                                                  tblAssetRelations ON tblAssets_1.AssetID = tblAssetRelations.ParentAssetID INNER JOIN
                                                                  tsysAssetTypes AS tsysAssetTypes_1 ON tblAssets_1.Assettype = tsysAssetTypes_1.AssetType INNER JOIN
                                                                  tsysAssetRelationTypes ON tblAssetRelations.Type = tsysAssetRelationTypes.RelationTypeID
                                            WHERE     (tblAssetRelations.ChildAssetID = @assetid) AND (tsysAssetRelationTypes.RelationTypeID <> 14)
                                            UNION
                                            SELECT     tblAssets.AssetName AS assetname, tblAssets.AssetName AS fullassetname, '' AS uname, '' AS udom, tblAssetRelations_1.Comments, tblAssetRelations_1.ChildAssetID AS otherassetid, 
                                                                  tsysAssetTypes.AssetTypeIcon16 AS icon, tsysAssetRelationTypes_1.ReverseName AS Type, tsysAssetRelationTypes_1.RelationTypeIcon16 AS iconType, 
                                                                  0 AS isuser
                                            FROM         tblAssetRelations AS tblAssetRelations_1 INNER JOIN
                                                                  tblAssets AS tblAssets ON tblAssetRelations_1.ChildAssetID = tblAssets.AssetID INNER JOIN
                                                                  tsysAssetTypes AS tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType INNER JOIN
                                                                  tsysAssetRelationTypes AS tsysAssetRelationTypes_1 ON tblAssetRelations_1.Type = tsysAssetRelationTypes_1.RelationTypeID
                                            WHERE     (tblAssetRelations_1.ParentAssetID = @assetid)
                                            UNION
                                            SELECT     tblADusers.Name AS assetname, tblADusers.Name AS fullassetname, tblAssetUserRelations.Username AS uname, tblAssetUserRelations.Userdomain AS udom, tblAssetUserRelations.Comments, 
                                                                  0 AS otherassetid, '' AS icon, tsysAssetRelationTypes_2.Name AS Type, tsysAssetRelationTypes_2.RelationTypeIcon16 AS iconType, 1 AS isuser
                                            FROM         tblAssetUserRelations INNER JOIN
                                                                  tsysAssetRelationTypes AS tsysAssetRelationTypes_2 ON tblAssetUserRelations.Type = tsysAssetRelationTypes_2.RelationTypeID INNER JOIN
                                                                  tblADusers ON tblAssetUserRelations.Username = tblADusers.Username AND tblAssetUserRelations.Userdomain = tblADusers.Userdomain
                                            WHERE     (tblAssetUserRelations.AssetID = @assetid)", true,
                                            DB.NewDBParameter("@assetid", context.Request["comp"]));



                    // With no relations, the relations row is hidden, and the sort below is
                    // skipped.
                    if (dsAssetRelations.Rows.Count == 0)
                    {
                        assetrelationsdiv.Visible = false;
                    }
                    else
                    {
                        foreach (DataRow dr in dsAssetRelations.Rows)
                        {
                            // Names longer than 20 characters are cut to 20 and "..." is appended.
                            // For example, a 25-character name becomes 23 characters. The
                            // untouched name stays in fullassetname.
                            if (dr["assetname"].ToString().Length > 20) {
                                dr["assetname"] = dr["assetname"].ToString().Substring(0, 20) + "...";
                            }
                            
                        }

                        // Sorting happens after truncation, so names are ordered by their
                        // shortened text. ToTable returns a new sorted table, and dsAssetRelations
                        // is replaced with it.
                        var dv = dsAssetRelations.DefaultView;
                        dv.Sort = "Type ASC, assetname asc";
                        dsAssetRelations = dv.ToTable();
                    }

                }
                else if (type == 1)
                {
                    // User 
                    String[] userinfoarray = context.Request["comp"].Substring(3, context.Request["comp"].Length - 3).Split(new string[] { "||" }, System.StringSplitOptions.None);

                    // For a directory user, the assets linked to that user are listed with the
                    // relation's ReverseName. Truncation and ordering happen in SQL here, and the
                    // domain and name are used as received in the request, without URL decoding.
                    dsAssetRelations = DB.ExecuteDataset(@"SELECT TOP 100000 tblAssetUserRelations.Comments, tblAssetUserRelations.AssetID AS otherassetid, CASE WHEN LEN(tblAssets.AssetName) > 20 THEN (SUBSTRING(tblAssets.AssetName, 0, 20) + '...') ELSE tblAssets.AssetName END AS assetname, tblAssets.AssetName AS assetnamefull, tsysAssetTypes.AssetTypeIcon16 AS icon, tsysAssetRelationTypes.ReverseName AS Type, tsysAssetRelationTypes.RelationTypeIcon16 AS iconType FROM tsysAssetRelationTypes INNER JOIN tblAssetUserRelations INNER JOIN tblAssets INNER JOIN tsysAssetTypes ON tblAssets.Assettype = tsysAssetTypes.AssetType ON tblAssetUserRelations.AssetID = tblAssets.AssetID ON tsysAssetRelationTypes.RelationTypeID = tblAssetUserRelations.Type WHERE tblAssetUserRelations.Username=@username AND tblAssetUserRelations.Userdomain=@domain ORDER BY Type ASC, tblAssets.AssetName ASC", true,
                        DB.NewDBParameter("@username", userinfoarray[1]),
                        DB.NewDBParameter("@domain", userinfoarray[0]));

           

                    // The user relations row is hidden when nothing is linked. The repeater is
                    // still bound below with the empty table.
                    if (dsAssetRelations.Rows.Count == 0)
                    {
                        userrelationsdiv.Visible = false;

                    }

                    // Binding here means the repeater is filled by this method; the caller does
                    // not need to bind it.
                    relationsrepeateruser.DataSource = dsAssetRelations;
                    relationsrepeateruser.DataBind();
                }
            }
            catch (Exception ex)
            {
                // Exceptions.CustomException is not written to the log file, but every exception
                // type still ends with type 99 below.
                if (ex.GetType() != typeof(Exceptions.CustomException))
                {
                    ErrorLogging.LogToFile(ex, "");
                }
                // 99 here can replace a type already set by a branch, so a failure partway through
                // always shows the caller nothing.
                type = 99;
            }

        }

	}
}
