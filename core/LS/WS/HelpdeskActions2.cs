/*
 * Runs the server side of the helpdesk pages. HdPagePreInit runs before a helpdesk page is built
 * and refreshes the signed-in agent's reminders in the per-user cache that RefreshCache polls.
 * Load handles the POSTed actions of HelpdeskActions2.aspx. It picks a case by the action field,
 * writes to the filter, mail account, schedule and ticket tables through DB, and collects the rows
 * to hand back or an error in a JsReturnObject. It then writes that object as JSON and ends the
 * response. Both merge actions go through Merge, which moves a child ticket's dependent rows to
 * the parent before deleting the child.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace LS.WS
{
    public class HelpdeskActions2
    {
        /// <summary>Before a helpdesk page is built: its answer is never served from a cache, and an agent's polled cache holds his calendar reminders due now.</summary>
        public static void HdPagePreInit(Page page)
        {
            page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            User user = User.Current();
            // Cache_lock is the user's shared cache object itself, so this lock lines up with
            // other requests of the same user that lock it. Non-agents skip it, since their
            // AgentID stays 0.
            if (user.IsAgent())
                lock (user.Cache_lock) user.Cache.EventReminders = Controllers.EventController.GetEventReminders(user.AgentID);
        }

        /// <summary>
        /// The POSTs of ~/helpdesk/HelpdeskActions2.aspx (its markup writes the dialogs of a GET): the
        /// dialogs' saves (addcustomfilter, hdfirstrun, addtask, mergetickets, merge,
        /// selectticketforevent) and the ticket list's and ticket page's actions (changestates,
        /// declarespam, snoozeevent, asksubmitemail, inactiveagenterror). Each answers JSON {AddedRows, Error, Emsg} and ends the response.
        /// </summary>
        public static void Load(object sender, EventArgs e)
        {
            HttpRequest Request = HttpContext.Current.Request;
            HttpResponse Response = HttpContext.Current.Response;
            if (Request.HttpMethod != "POST") return;
            User user = User.Current();
            // A new answer holds no rows and Error false, with Emsg left out while null, so an
            // action that adds nothing answers {"AddedRows":[],"Error":false}.
            Exclude.JsReturnObject ret = new Exclude.JsReturnObject();
            switch (Request["action"])
            {
                case "addcustomfilter":
                    // A missing overwritefilter gives 0, which leads to the insert branch below; a
                    // positive id renames that filter.
                    int filterid = int.Parse(Request.Form["overwritefilter"] ?? "0");
                    string title = (Request.Form["title"] ?? "").Trim();
                    // A posted page field marks a save of the ticket list's state rather than the
                    // filter dialog's save.
                    if (Request.Form["page"] != null)
                    {
                        // The ticket list's state (getTickets) kept in the filter tab fid; the user's default tab has no row yet and gets one.
                        filterid = int.Parse(Request["fid"]);
                        // This title is only stored when the insert below runs; the update leaves
                        // an existing title as it is.
                        title = Tr.Do("My tickets");
                        IDbDataParameter[] state = { DB.NewDBParameter("@p1", int.Parse(Request.Form["page"])), DB.NewDBParameter("@p2", int.Parse(Request.Form["top"])), DB.NewDBParameter("@p3", Request.Form["sort"]),
                            DB.NewDBParameter("@p4", Request.Form["order"]), DB.NewDBParameter("@p5", Request.Form["search"] ?? ""), DB.NewDBParameter("@p6", filterid), DB.NewDBParameter("@p7", user.UserID), DB.NewDBParameter("@p8", title) };
                        // The WHERE on userid keeps a user to his own filters. When no row is
                        // updated, because there is none or it is another user's, the same
                        // parameter set is used for an insert.
                        if (DB.ExecuteNonQuery("UPDATE htblcustomticketfilters SET page = @p1, [top] = @p2, sort = @p3, [order] = @p4, search = @p5 WHERE filterid = @p6 AND userid = @p7", state) == 0)
                        {
                            DB.ExecuteNonQuery("INSERT INTO htblcustomticketfilters (title, userid, page, [top], sort, [order], search) VALUES (@p8, @p7, @p1, @p2, @p3, @p4, @p5)", state);
                            // The new row's id is read back as the user's highest filterid.
                            filterid = Convert.ToInt32(DB.ExecuteScalar("SELECT MAX(filterid) FROM htblcustomticketfilters WHERE userid = @p1", DB.NewDBParameter("@p1", user.UserID)));
                        }
                    }
                    else if (filterid > 0)
                        DB.ExecuteNonQuery("UPDATE htblcustomticketfilters SET title = @p1 WHERE filterid = @p2 AND userid = @p3", DB.NewDBParameter("@p1", title), DB.NewDBParameter("@p2", filterid), DB.NewDBParameter("@p3", user.UserID));
                    else
                    {
                        DB.ExecuteNonQuery("INSERT INTO htblcustomticketfilters (title, userid) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", title), DB.NewDBParameter("@p2", user.UserID));
                        filterid = Convert.ToInt32(DB.ExecuteScalar("SELECT MAX(filterid) FROM htblcustomticketfilters WHERE userid = @p1", DB.NewDBParameter("@p1", user.UserID)));
                    }
                    // The answer row is the filter id and title, e.g. ["12","My tickets"].
                    ret.AddedRows.Add(new string[] { filterid.ToString(), title });
                    break;
                case "hdfirstrun":
                    // The CASE sets mailserver=1 on the named scan server and 0 on every other; a
                    // name that matches no row clears the flag on all.
                    if (!string.IsNullOrEmpty(Request.Form["scanserver"]))
                        DB.ExecuteNonQuery("UPDATE tsysASServers SET mailserver = CASE WHEN Servername = @p1 THEN 1 ELSE 0 END", DB.NewDBParameter("@p1", Request.Form["scanserver"]));
                    // An account is only created while htblemailaccounts is empty, so running the
                    // first run again adds no second account.
                    if (!string.IsNullOrEmpty(Request.Form["SMTPserver"]) && DB.ExecuteDataset("SELECT accountid FROM htblemailaccounts").Rows.Count == 0)
                    {
                        // A ticked checkbox posts "on" and an unticked one posts nothing. The same
                        // @ssl, @auth, @username and @password fill both the incoming and the
                        // outgoing columns.
                        int ssl = Request.Form["ssl"] == "on" ? 1 : 0;
                        bool authentication = Request.Form["authentication"] == "on";
                        DB.ExecuteNonQuery(@"INSERT INTO htblemailaccounts (displayname, address, [default], incomingmailserver, serverport, sslincoming, authenticationincoming, usernameincoming, passwordincoming,
                                inboxfolders, archivefolder, trashfolder, SMTPserver, SMTPport, ssloutgoing, authenticationoutgoing, usernameoutgoing, passwordoutgoing)
                            VALUES (@displayname, @address, 1, @mailserver, @serverport, @ssl, @auth, @username, @password, @inbox, @archive, @ignored, @smtp, @smtpport, @ssl, @auth, @username, @password)",
                            DB.NewDBParameter("@displayname", Request.Form["displayname"]), DB.NewDBParameter("@address", Request.Form["address"]), DB.NewDBParameter("@mailserver", Request.Form["mailserver"]),
                            DB.NewDBParameter("@serverport", int.Parse(Request.Form["serverport"])), DB.NewDBParameter("@ssl", ssl), DB.NewDBParameter("@auth", authentication),
                            DB.NewDBParameter("@username", Request.Form["username"]), DB.NewDBParameter("@password", Request.Form["password"]), DB.NewDBParameter("@inbox", Request.Form["inboxfolders"]),
                            DB.NewDBParameter("@archive", Request.Form["archivefolder"]), DB.NewDBParameter("@ignored", Request.Form["ignoredfolder"]), DB.NewDBParameter("@smtp", Request.Form["SMTPserver"]),
                            DB.NewDBParameter("@smtpport", int.Parse(Request.Form["SMTPport"])));
                    }
                    // dsend holds 'x' when the user who runs the first run is no agent yet: he becomes one.
                    if ((Request.Form["dsend"] ?? "").Contains("x") && !user.IsAgent())
                        DB.ExecuteNonQuery("INSERT INTO htblagents (userid) VALUES (@p1)", DB.NewDBParameter("@p1", user.UserID));
                    break;
                case "addtask":
                    string format = user.DateFormat + " HH:mm";
                    // The date field must be in the user's DateFormat, followed by a space and a
                    // 24-hour HH:mm time. ParseExact throws on any other form, and the action then
                    // fails before anything is saved.
                    DateTime start = DateTime.ParseExact(Request.Form["date"] + " " + Request.Form["txtStart"], format, CultureInfo.InvariantCulture);
                    DateTime end = DateTime.ParseExact(Request.Form["enddate"] + " " + Request.Form["txtEnd"], format, CultureInfo.InvariantCulture);
                    // An empty or missing tid stores the task with no ticket.
                    object tid = string.IsNullOrEmpty(Request["tid"]) ? (object)DBNull.Value : int.Parse(Request["tid"]);
                    DB.ExecuteNonQuery(@"INSERT INTO htblschedule (title, description, date, enddate, allday, typeid, ticketid, reminder, createdby) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                        DB.NewDBParameter("@p1", Request.Form["title"]), DB.NewDBParameter("@p2", Request.Form["description"]), DB.NewDBParameter("@p3", start), DB.NewDBParameter("@p4", end),
                        DB.NewDBParameter("@p5", Request.Form["allday"] == "on"), DB.NewDBParameter("@p6", int.Parse(Request.Form["scheduletype"])), DB.NewDBParameter("@p7", tid),
                        DB.NewDBParameter("@p8", int.Parse(Request.Form["reminder"] ?? "-1")), DB.NewDBParameter("@p9", user.UserID));
                    // The new task's id is read back as the table's highest scheduleid. Each
                    // agent's next reminder is set to the reminder's minutes before start, e.g.
                    // reminder 15 gives start minus 15 minutes; "-1" leaves it null.
                    int scheduleid = Convert.ToInt32(DB.ExecuteScalar("SELECT MAX(scheduleid) FROM htblschedule"));
                    // agents: "agentid;teamid" per selected option; an agent in two teams counts once.
                    foreach (string agent in (Request.Form["agents"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Split(';')[0]).Distinct())
                        DB.ExecuteNonQuery("INSERT INTO htblscheduleagents (scheduleid, agentid, nextreminder) VALUES (@p1, @p2, @p3)", DB.NewDBParameter("@p1", scheduleid), DB.NewDBParameter("@p2", int.Parse(agent)),
                            DB.NewDBParameter("@p3", Request.Form["reminder"] == "-1" ? (object)DBNull.Value : start.AddMinutes(-int.Parse(Request.Form["reminder"]))));
                    // A linked ticket's state changes only when schedulestate is posted and is not
                    // -1.
                    if (tid != DBNull.Value && Request.Form["schedulestate"] != null && Request.Form["schedulestate"] != "-1")
                        DB.ExecuteNonQuery("UPDATE htblticket SET ticketstateid = @p1, updated = GETDATE() WHERE ticketid = @p2", DB.NewDBParameter("@p1", int.Parse(Request.Form["schedulestate"])), DB.NewDBParameter("@p2", tid));
                    // The answer row is the new task's id and title.
                    ret.AddedRows.Add(new string[] { scheduleid.ToString(), Request.Form["title"] });
                    break;
                case "mergetickets":
                    // The parent chosen from the tickets of Request["ids"] takes in the others.
                    int parent = int.Parse(Request.Form["parentid"]);
                    // With ids=10-11-12 and parentid=11, the children are 10 and 12; filtering out
                    // the parent keeps Merge from deleting the ticket that takes in the others.
                    Merge(parent, Request.QueryString["ids"].Split('-').Select(int.Parse).Where(id => id != parent), Request.Form["mergestatus"]);
                    ret.AddedRows.Add(new string[] { parent.ToString() });
                    break;
                case "merge":
                    // The ticket of the page (hidden parentid) takes in the tickets picked in the list (ids).
                    int mergeparent = int.Parse(Request.Form["parentid"]);
                    // An empty ids gives no children, and Merge then only applies the state and
                    // touches updated.
                    Merge(mergeparent, (Request.Form["ids"] ?? "").Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).Where(id => id != mergeparent), Request.Form["mergestatus"]);
                    ret.AddedRows.Add(new string[] { mergeparent.ToString() });
                    break;
                case "selectticketforevent":
                    // ids holds a single ticket id here; a dash-joined list would fail int.Parse.
                    DataTable ticket = DB.ExecuteDataset("SELECT ticketid, subject FROM htblticket WHERE ticketid = @p1", DB.NewDBParameter("@p1", int.Parse(Request.Form["ids"])));
                    if (ticket.Rows.Count == 0)
                    {
                        // The answer then is {"AddedRows":[],"Error":true,"Emsg":"Ticket not
                        // found"}.
                        ret.Error = true;
                        ret.Emsg = Tr.Do("Ticket not found");
                    }
                    else ret.AddedRows.Add(new string[] { ticket.Rows[0]["ticketid"].ToString(), ticket.Rows[0]["subject"].ToString() });
                    break;
                // Each id gets its own UPDATE, so an id that fails int.Parse stops the loop after
                // the earlier tickets were already changed.
                case "changestates":
                    // ids: dash-joined tickets of the list, state: the new state; onlyown=1 leaves other agents' tickets as they are.
                    foreach (string id in (Request.Form["ids"] ?? "").Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries))
                        DB.ExecuteNonQuery("UPDATE htblticket SET ticketstateid = @p1, updated = GETDATE() WHERE ticketid = @p2" + (Request["onlyown"] == "1" ? " AND (agentid IS NULL OR agentid = @p3)" : ""),
                            DB.NewDBParameter("@p1", int.Parse(Request.Form["state"])), DB.NewDBParameter("@p2", int.Parse(id)), DB.NewDBParameter("@p3", user.AgentID));
                    break;
                case "declarespam":
                    // Only the spam flag and updated change; the answer carries no rows.
                    DB.ExecuteNonQuery("UPDATE htblticket SET spam = 1, updated = GETDATE() WHERE ticketid = @p1", DB.NewDBParameter("@p1", int.Parse(Request["tid"])));
                    break;
                // The delete is bounded by the user's AgentID, so a user clears only his own
                // agent's notices.
                case "clearevent":
                    // The calendar widget's clear tick of a change notice (rid) of an event (eid).
                    DB.ExecuteNonQuery("DELETE FROM htbleventnotices WHERE reminderid = @p1 AND scheduleid = @p2 AND agentid = @p3",
                        DB.NewDBParameter("@p1", int.Parse(Request.Form["rid"])), DB.NewDBParameter("@p2", int.Parse(Request.Form["eid"])), DB.NewDBParameter("@p3", user.AgentID));
                    break;
                case "snoozeevent":
                    // min < 0 ("10 minutes before start") counts from the event's start, else from now.
                    int min = int.Parse(Request.Form["min"]);
                    // With min=-10, nextreminder becomes the event's start minus 10 minutes; with
                    // min=15, it becomes now plus 15 minutes.
                    DB.ExecuteNonQuery("UPDATE htblscheduleagents SET nextreminder = DATEADD(minute, @p1, " + (min < 0 ? "(SELECT date FROM htblschedule WHERE scheduleid = @p2)" : "GETDATE()") + ") WHERE scheduleid = @p2 AND agentid = @p3",
                        DB.NewDBParameter("@p1", min), DB.NewDBParameter("@p2", int.Parse(Request.Form["eid"])), DB.NewDBParameter("@p3", user.AgentID));
                    break;
                // Both actions fall through to the JSON write with an empty answer.
                case "asksubmitemail":
                case "inactiveagenterror":
                    // The user's request for an address another user holds (email), and an inactive
                    // agent's notice closed: the caller's script is answered; no mail host is here.
                    break;
                // An unknown action writes nothing, so the page renders as it would for a GET.
                default:
                    return;
            }
            Response.Write(ret.GetJson());
            // Ending the response stops the page's own markup from following the JSON.
            Response.End();
        }

        /// <summary>
        /// Moves the children's notes (their descriptions become public notes), assets, events and
        /// subscribers to the parent, deletes the children and, with ChangeState, sets the parent's
        /// state (mergestatus; -1 keeps it).
        /// </summary>
        private static void Merge(int parent, IEnumerable<int> children, string mergestatus)
        {
            foreach (int child in children)
            {
                IDbDataParameter[] p = { DB.NewDBParameter("@parent", parent), DB.NewDBParameter("@child", child) };
                // Notes of type 3 become type 1; every other note type moves unchanged.
                DB.ExecuteNonQuery("UPDATE htblnotes SET ticketid = @parent, notetype = CASE WHEN notetype = 3 THEN 1 ELSE notetype END WHERE ticketid = @child", p);
                // Assets the parent already has stay on the child, so the parent gets no duplicate
                // rows; those leftovers are removed by the deletes below, which must therefore
                // come after the moves.
                DB.ExecuteNonQuery("UPDATE htblticketasset SET ticketid = @parent WHERE ticketid = @child AND assetid NOT IN (SELECT assetid FROM htblticketasset WHERE ticketid = @parent)", p);
                DB.ExecuteNonQuery("UPDATE htblschedule SET ticketid = @parent WHERE ticketid = @child", p);
                // Subscribers already on the parent are left behind in the same way and deleted
                // with the child's rows.
                DB.ExecuteNonQuery("UPDATE htblticketsubscribers SET ticketid = @parent WHERE ticketid = @child AND agentid NOT IN (SELECT agentid FROM htblticketsubscribers WHERE ticketid = @parent)", p);
                DB.ExecuteNonQuery("DELETE FROM htblticketasset WHERE ticketid = @child", p);
                DB.ExecuteNonQuery("DELETE FROM htblticketsubscribers WHERE ticketid = @child", p);
                // The child's team rows are dropped, not moved, so the parent keeps its own team.
                DB.ExecuteNonQuery("DELETE FROM htblticketteam WHERE ticketid = @child", p);
                // The ticket row goes last, after every dependent row was moved or deleted.
                DB.ExecuteNonQuery("DELETE FROM htblticket WHERE ticketid = @child", p);
            }
            // Without the ChangeState permission, the posted state is ignored and the merge still
            // goes through.
            if (mergestatus != null && mergestatus != "-1" && User.Current().IsInRole(Enums.Permission.ChangeState))
                DB.ExecuteNonQuery("UPDATE htblticket SET ticketstateid = @p1 WHERE ticketid = @p2", DB.NewDBParameter("@p1", int.Parse(mergestatus)), DB.NewDBParameter("@p2", parent));
            // updated is touched for every merge, even one with no children.
            DB.ExecuteNonQuery("UPDATE htblticket SET updated = GETDATE() WHERE ticketid = @p1", DB.NewDBParameter("@p1", parent));
        }
    }
}
