/*
 * Drives the helpdesk ticket actions through helpdesk/HelpdeskActions.aspx and
 * HelpdeskActions2.aspx, then checks the HTML, "ok" or JSON answers and the rows each action
 * writes. Two helpers seed data: Ticket inserts an administrator's ticket with a description note,
 * and User inserts a helpdesk user and, on request, an agent. Ids are read back by unique subject
 * or username, because the tests share one database through the "site" collection. Other tests
 * cover the print preview and the reminder cache polled by an agent.
 */
using System.Collections.Generic;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The helpdesk ticket actions that the ticket page, the ticket list and the new-ticket page
    /// post to helpdesk/HelpdeskActions.aspx and HelpdeskActions2.aspx, and the list's print and the
    /// agent's polled reminders.
    /// </summary>
    [Collection("site")]
    public class HelpdeskTicketActionsTests
    {
        /// <summary>
        /// Prefix for every HelpdeskActions call; the action name and its query arguments are
        /// appended.
        /// </summary>
        private const string Url = "helpdesk/HelpdeskActions.aspx?action=";
        private readonly Site site;

        public HelpdeskTicketActionsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>A ticket of the administrator (user 1, agent 1) with a description; returns its id.</summary>
        private string Ticket(string subject)
        {
            // The ticket has priority 1, state 1, type 1, from user 1 and agent 1, and its
            // description is a note of type 3 from user 1.
            site.Sql($@"INSERT INTO htblticket (subject, priority, ticketstateid, tickettypeid, fromuserid, agentid) VALUES (N'{subject}', 1, 1, 1, 1, 1)
                INSERT INTO htblnotes (ticketid, note, notetype, userid) SELECT ticketid, N'{subject} text', 3, 1 FROM htblticket WHERE subject = N'{subject}'");
            // Looks the ticket up by subject, so each caller passes a subject not used elsewhere.
            return site.Query($"SELECT ticketid FROM htblticket WHERE subject = '{subject}'");
        }

        /// <summary>A helpdesk user (and agent when asked); returns the user id, or the agent id for an agent.</summary>
        private string User(string username, bool agent = false)
        {
            // Users are created in domain CORP with role 1, the name "<username> name" and the
            // email "<username>@corp.test", which the JSON checks below rely on.
            site.Sql($@"INSERT INTO htblusers (username, userdomain, name, email, roleid) VALUES (N'{username}', N'CORP', N'{username} name', N'{username}@corp.test', 1)");
            string userid = site.Query($"SELECT userid FROM htblusers WHERE username = '{username}'");
            if (!agent) return userid;
            // The agent row points to the new user, and the agent id is returned in place of the
            // user id.
            site.Sql($"INSERT INTO htblagents (userid) VALUES ({userid})");
            return site.Query($"SELECT agentid FROM htblagents WHERE userid = {userid}");
        }

        [Fact]
        public void AssignKeepsThePreviousAgentSubscribed()
        {
            string id = Ticket("Reassigned ticket");
            string agent = User("assignee", true);
            // The assign form offers the second subscription choice for the previous agent.
            Assert.Contains("name=\"subscr2\"", site.Get(Url + "assigntickets&id=" + id));
            // subscr2 = 3 keeps the previous agent (agent 1) subscribed with type 3 while the
            // ticket moves to the new agent.
            Assert.Equal("ok", site.Post(Url + "assigntickets&id=" + id, new Dictionary<string, string> { { "agentid", agent }, { "subscr", "0" }, { "subscr2", "3" } }));
            // Expects "<new agent>|3": the ticket now has the new agent, and agent 1's
            // subscription row has type 3.
            Assert.Equal(agent + "|3", site.Query($"SELECT (SELECT agentid FROM htblticket WHERE ticketid = {id}) || '|' || type FROM htblticketsubscribers WHERE ticketid = {id} AND agentid = 1"));
        }

        [Fact]
        public void NewTicketAgentPickerAnswersTheAgent()
        {
            string agent = User("picked", true);
            string userid = site.Query($"SELECT userid FROM htblagents WHERE agentid = {agent}");
            Assert.Equal($"{{\"AddedRows\":[[\"{agent}\",\"picked name\",\"CORP\\\\picked\",\"picked@corp.test\",\"{userid}\"]],\"Error\":false}}", site.Post(Url + "assignnewticket", new Dictionary<string, string> { { "agentid", agent } }));
            Assert.Equal("{\"AddedRows\":[],\"Error\":false}", site.Post(Url + "assignnewticket", new Dictionary<string, string> { { "agentid", "999999" } }));
        }

        [Fact]
        public void NewTicketSubscriberPickerAnswersTheAgentsAndType()
        {
            string agent = User("subpicked", true);
            // agentid takes a comma-separated list, and every row ends with the posted
            // subscription type, here "2".
            Assert.Contains($"[\"{agent}\",\"subpicked name\",\"CORP\\\\subpicked\",\"subpicked@corp.test\",\"2\"]", site.Post(Url + "selectsubscriber", new Dictionary<string, string> { { "agentid", "1," + agent }, { "subscr", "2" } }));
        }

        [Fact]
        public void NewTicketUserPickerAnswersTheUser()
        {
            string user = User("newticketuser");
            Assert.Equal($"{{\"AddedRows\":[[\"{user}\",\"newticketuser name\",\"CORP\\\\newticketuser\",\"newticketuser@corp.test\"]],\"Error\":false}}",
                site.Post(Url + "selectclient&single=1", new Dictionary<string, string> { { "clientid", user }, { "adclientid", "" }, { "ticketid", "" } }));
        }

        [Fact]
        public void NewTicketAssetPickerAnswersTheAsset()
        {
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'NT-ASSET', -1, N'CORP')");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'NT-ASSET'");
            // The answer carries the small icon of the asset's type, read from tsysAssetTypes for
            // type -1.
            string icon = site.Query("SELECT AssetTypeIcon10 FROM tsysAssetTypes WHERE AssetType = -1");
            // The asset id is posted in the field named agentid.
            Assert.Equal($"{{\"AddedRows\":[[\"{asset}\",\"NT-ASSET\",\"{icon}\",\"CORP\"]],\"Error\":false}}", site.Post(Url + "addassetnewticket&tid=0&cid=1&uc=", new Dictionary<string, string> { { "agentid", asset } }));
        }

        [Fact]
        public void ChangeTypeMovesTeamAndAppliesTheSla()
        {
            string id = Ticket("Retyped ticket");
            // Links the new type to a team and to an SLA of 60 and 600 minutes, so the change can
            // move the team and apply the SLA.
            site.Sql(@"INSERT INTO htblteams (teamname) VALUES (N'Retype team')
                INSERT INTO htbltickettypes (typename) VALUES (N'Retype type')
                INSERT INTO htbltickettypeteams (tickettypeid, teamid) SELECT tickettypeid, (SELECT teamid FROM htblteams WHERE teamname = N'Retype team') FROM htbltickettypes WHERE typename = N'Retype type'
                INSERT INTO htblsla (name, initialminutes, resolveminutes) VALUES (N'Retype SLA', 60, 600)
                INSERT INTO htblslatickettypes (slaid, tickettypeid) SELECT (SELECT slaid FROM htblsla WHERE name = N'Retype SLA'), tickettypeid FROM htbltickettypes WHERE typename = N'Retype type'");
            string type = site.Query("SELECT tickettypeid FROM htbltickettypes WHERE typename = 'Retype type'");
            Assert.Contains("name=\"recalculatesla\"", site.Get(Url + "changetypes&tid=" + id));
            Assert.Equal("ok", site.Post(Url + "changetypes&tid=" + id, new Dictionary<string, string> { { "typeid", type }, { "adjustteam", "on" }, { "recalculatesla", "on" } }));
            Assert.Equal("Retype team", site.Query($"SELECT teamname FROM htblticketteam INNER JOIN htblteams ON htblteams.teamid = htblticketteam.teamid WHERE ticketid = {id}"));
            // SLA targets are measured in hours from the ticket date: 60 minutes gives 1 and 600
            // minutes gives 10.
            Assert.Equal("Retype SLA|1|10", site.Query($"SELECT slaname || '|' || CAST(ROUND((julianday(slainitial) - julianday(date)) * 24) AS int) || '|' || CAST(ROUND((julianday(slaresolved) - julianday(date)) * 24) AS int) FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void ChangePriorityRecalculatesTheSla()
        {
            string id = Ticket("Reprioritized ticket");
            site.Sql($@"UPDATE htblticket SET slaname = N'Old SLA', priority = 2 WHERE ticketid = {id}
                INSERT INTO htblsla (name, initialminutes, resolveminutes) VALUES (N'Priority 9 SLA', 30, 120)
                INSERT INTO htblslapriorities (slaid, priority) SELECT slaid, 9 FROM htblsla WHERE name = N'Priority 9 SLA'");
            // With recalculatesla, the ticket takes the SLA linked to priority 9; nowdate is
            // posted as on.
            Assert.Equal("ok", site.Post(Url + "changepriorities&tid=" + id, new Dictionary<string, string> { { "priority", "9" }, { "recalculatesla", "on" }, { "nowdate", "on" } }));
            // The old SLA name must be replaced, and the initial target must lie after the ticket
            // date.
            Assert.Equal("Priority 9 SLA|1", site.Query($"SELECT slaname || '|' || (slainitial > date) FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void SelectKnowledgeAnswersTheArticleLink()
        {
            site.Sql("INSERT INTO htblknowledgebase (name, message) VALUES (N'Reset <a> printer', N'Turn it off')");
            string kb = site.Query("SELECT kbid FROM htblknowledgebase WHERE name = 'Reset <a> printer'");
            // The article name is HTML-encoded in the link text; an unknown kbid answers an empty
            // string.
            Assert.Equal($"<a href=\"/Knowledgebase/Default.aspx?kbid={kb}\">Reset &lt;a&gt; printer</a>", site.Post(Url + "selectknowledge&new=1", new Dictionary<string, string> { { "kbid", kb } }));
            Assert.Equal("", site.Post(Url + "selectknowledge&new=1", new Dictionary<string, string> { { "kbid", "999999" } }));
        }

        [Fact]
        public void EditedNoteShowsItsHistoryIcon()
        {
            string id = Ticket("Edited note ticket");
            site.Sql($"INSERT INTO htblnotes (ticketid, note, notetype, userid) VALUES ({id}, N'First reply', 1, 1)");
            string note = site.Query($"SELECT noteid FROM htblnotes WHERE ticketid = {id} AND notetype = 1");
            Assert.Equal("ok", site.Post(Url + "editnote&id=" + note, new Dictionary<string, string> { { "id", note }, { "text", "Better reply" } }));
            // Saving new text marks the note as edited.
            Assert.Equal("1", site.Query($"SELECT edited FROM htblnotes WHERE noteid = {note}"));
            // Edited notes show the history icon on the notes page.
            Assert.Contains("class=\"editnotehistory\"", site.Get("helpdesk/TicketNotes.aspx?tid=" + id));
        }

        [Fact]
        public void TimeWorkedKeepsItsDateAndAgent()
        {
            string id = Ticket("Worked ticket");
            site.Sql($"INSERT INTO htblnotes (ticketid, note, notetype, userid) VALUES ({id}, N'Worked on it', 1, 1)");
            string note = site.Query($"SELECT noteid FROM htblnotes WHERE ticketid = {id} AND notetype = 1");
            // The time is posted as days, hours and minutes: 0d 1h 0m is stored as 60 minutes.
            Assert.Equal("ok", site.Post(Url + $"settimeworked&id={id}&nid={note}", new Dictionary<string, string> { { "remove", "remove2" }, { "days", "0" }, { "hours", "1" }, { "minutes", "0" } }));
            // The worked time is stored with the posting user (1) and a date.
            Assert.Equal("60|1|1", site.Query($"SELECT timeworked || '|' || timeworkeduserid || '|' || (timeworkeddate IS NOT NULL) FROM htblnotes WHERE noteid = {note}"));
            Assert.Contains("Administrator&nbsp;-&nbsp;", site.Get("helpdesk/TicketNotes.aspx?tid=" + id));
        }

        [Fact]
        public void EditDescriptionKeepsTheOldSubject()
        {
            string id = Ticket("Old subject");
            Assert.Equal("ok", site.Post(Url + "editdescription&id=" + id, new Dictionary<string, string> { { "id", id }, { "subject", "New subject" }, { "text", "Same text" } }));
            // The second edit keeps the same subject and only changes the text, so it must not add
            // another history row.
            Assert.Equal("ok", site.Post(Url + "editdescription&id=" + id, new Dictionary<string, string> { { "id", id }, { "subject", "New subject" }, { "text", "Other text" } }));
            // Only the first subject is kept, and it is kept once.
            Assert.Equal("Old subject|1", site.Query($"SELECT subject || '|' || COUNT(*) FROM htbloldticketsubjects WHERE ticketid = {id}"));
            Assert.Contains("Old subject", site.Get(Url + "editsubjecthistory&id=" + id));
        }

        [Fact]
        public void EditTicketUserSavesTheUserAndLocks()
        {
            string user = User("ticketuser");
            string id = Ticket("Ticket user ticket");
            site.Sql($"UPDATE htblticket SET fromuserid = {user} WHERE ticketid = {id}");
            Assert.Contains("name=\"companylock\"", site.Get(Url + "edittickclient&tid=" + id));
            // The checked companylock is stored as 1; no name lock is posted, so nameLock stays 0.
            Assert.Equal("ok", site.Post(Url + "edittickclient&tid=" + id, new Dictionary<string, string> { { "id", user }, { "tid", id }, { "displayname", "Ticket User" }, { "email", "tu@corp.test" }, { "company", "Acme" }, { "companylock", "on" }, { "delimg", "0" } }));
            Assert.Equal("Ticket User|tu@corp.test|Acme|1|0", site.Query($"SELECT name || '|' || email || '|' || company || '|' || companyLock || '|' || nameLock FROM htblusers WHERE userid = {user}"));
        }

        [Fact]
        public void AddFromOutsideAddsTheCheckedUsers()
        {
            string user = User("outsider");
            string id = Ticket("Outside ticket");
            // The user has written a note on the ticket but is not linked to it, so the form
            // offers the user as an outside user.
            site.Sql($"INSERT INTO htblnotes (ticketid, note, notetype, userid) VALUES ({id}, N'Me too', 1, {user})");
            Assert.Contains("outsideuser" + user, site.Get(Url + "addfromoutside&id=" + id));
            // cctoadd holds the users to add, who are then linked in htblticketuserrelation.
            Assert.Equal("ok", site.Post(Url + "addfromoutside&id=" + id, new Dictionary<string, string> { { "cctoadd", user } }));
            Assert.Equal(user, site.Query($"SELECT userid FROM htblticketuserrelation WHERE ticketid = {id}"));
        }

        [Fact]
        public void ChangeTheTicketsUser()
        {
            string user = User("newowner");
            string id = Ticket("Change owner ticket");
            // With a tid, picking a user also changes the ticket's from user.
            Assert.Contains($"\"{user}\",\"newowner name\"", site.Post(Url + $"selectclient&tid={id}&single=1", new Dictionary<string, string> { { "clientid", user }, { "adclientid", "" }, { "ticketid", id } }));
            Assert.Equal(user, site.Query($"SELECT fromuserid FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void MergeAndTransferMoveTheUsersTickets()
        {
            string mailuser = User("mailonly"), aduser = User("aduser");
            string id = Ticket("Mail user ticket");
            site.Sql($"UPDATE htblticket SET fromuserid = {mailuser} WHERE ticketid = {id}");
            // Merging moves the mail user's tickets to the chosen user and deletes the mail user.
            Assert.Equal("ok", site.Post(Url + "mergewithaduser&id=" + mailuser, new Dictionary<string, string> { { "clientid", aduser }, { "adclientid", "" }, { "ticketid", "" } }));
            Assert.Equal(aduser + "|0", site.Query($"SELECT fromuserid || '|' || (SELECT COUNT(*) FROM htblusers WHERE userid = {mailuser}) FROM htblticket WHERE ticketid = {id}"));
            string other = User("receiver");
            // Transfer moves the tickets of clientid to the user in id, here from aduser to
            // receiver.
            Assert.Equal("ok", site.Post(Url + "transferfromuser&id=" + other, new Dictionary<string, string> { { "clientid", aduser } }));
            Assert.Equal(other, site.Query($"SELECT fromuserid FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void AddClientSavesTheNewUser()
        {
            Assert.Contains("id=\"addclientfrm\"", site.Get(Url + "addclient"));
            string answer = site.Post(Url + "addclient", new Dictionary<string, string> { { "name", "Walk In" }, { "email", "walkin@corp.test" }, { "company", "Acme" }, { "telephone", "123" } });
            string user = site.Query("SELECT userid FROM htblusers WHERE name = 'Walk In'");
            // The answer row gives the new user id, name, and the email twice.
            Assert.Equal($"{{\"AddedRows\":[[\"{user}\",\"Walk In\",\"walkin@corp.test\",\"walkin@corp.test\"]],\"Error\":false}}", answer);
            Assert.Equal("Acme|123", site.Query($"SELECT company || '|' || telephone FROM htblusers WHERE userid = {user}"));
        }

        [Fact]
        public void ListCustomSlaAnswersJsonAndRemoves()
        {
            string one = Ticket("List SLA one"), two = Ticket("List SLA two");
            // The custom SLA is set on every listed ticket, and the answer is JSON with no rows.
            Assert.Equal("{\"AddedRows\":[],\"Error\":false}", site.Post(Url + "customsla", new Dictionary<string, string> { { "tickets", one + "," + two }, { "slaname", "List SLA" }, { "hours", "0" }, { "sladay1", "0" }, { "slahour1", "1" }, { "slaminute1", "0" }, { "sladay2", "1" }, { "slahour2", "0" }, { "slaminute2", "0" } }));
            Assert.Equal("2", site.Query($"SELECT COUNT(*) FROM htblticket WHERE slaname = 'List SLA' AND ticketid IN ({one}, {two})"));
            // remove = 1 takes the SLA off the listed tickets again.
            site.Post(Url + "customsla", new Dictionary<string, string> { { "tickets", one + "," + two }, { "remove", "1" } });
            // Both the SLA name and the initial target must be cleared.
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM htblticket WHERE (slaname IS NOT NULL OR slainitial IS NOT NULL) AND ticketid IN ({one}, {two})"));
        }

        [Fact]
        public void ListUnsubscribeRemovesOnlyOwnSubscriptions()
        {
            string id = Ticket("Unsubscribe ticket");
            string agent = User("stays", true);
            // Two agents subscribe to the ticket: agent 1, which is the posting administrator, and
            // the new agent.
            site.Sql($"INSERT INTO htblticketsubscribers (ticketid, agentid, type) VALUES ({id}, 1, 1) INSERT INTO htblticketsubscribers (ticketid, agentid, type) VALUES ({id}, {agent}, 1)");
            // With remove, only the posting agent's own subscription is deleted.
            Assert.Equal("ok", site.Post(Url + "addmultiplesubscription&id=0&type=0", new Dictionary<string, string> { { "tickets", id }, { "remove", "1" } }));
            Assert.Equal(agent, site.Query($"SELECT group_concat(agentid) FROM htblticketsubscribers WHERE ticketid = {id}"));
        }

        [Fact]
        public void ListFollowUpLengthFlagsAndUnflags()
        {
            string id = Ticket("List follow-up ticket");
            Assert.Equal("ok", site.Post(Url + "addmulticustomfollowup", new Dictionary<string, string> { { "tickets", id }, { "length", "7" } }));
            // A length of 7 flags the ticket with a follow-up date 7 calendar days after today,
            // both compared by date only.
            Assert.Equal("1|7", site.Query($"SELECT flagged || '|' || CAST(julianday(date(flaggeddate)) - julianday(date('now', 'localtime')) AS int) FROM htblticket WHERE ticketid = {id}"));
            // A negative length on a single ticket clears the flag.
            Assert.Equal("ok", site.Post(Url + "addcustomfollowup&id=" + id, new Dictionary<string, string> { { "length", "-3" } }));
            Assert.Equal("0", site.Query($"SELECT flagged FROM htblticket WHERE ticketid = {id}"));
            // The agent's ticket script carries a follow-up option of length -3.
            Assert.Contains("{ length: -3 }", site.Get("js/Tickets.js.aspx?agent=1&aa=1&otheragentstates=1"));
        }

        [Fact]
        public void ListShownCustomFieldsAreAnswered()
        {
            string form = site.Get(Url + "selectcustomfields&current=");
            Assert.Contains("setCurrentFields", form);
            // Empty entries are dropped from the posted list, so "4||9|" is answered as "4|9".
            Assert.Equal("4|9", site.Post(Url + "selectcustomfields&current=4", new Dictionary<string, string> { { "current", "4||9|" } }));
        }

        [Fact]
        public void ListDeleteRemovesTheTicketsAndNotes()
        {
            string id = Ticket("Deleted ticket");
            // Deleting a ticket also removes its notes.
            site.Post(Url + "deletetickets", new Dictionary<string, string> { { "tickets", id } });
            Assert.Equal("0|0", site.Query($"SELECT (SELECT COUNT(*) FROM htblticket WHERE ticketid = {id}) || '|' || (SELECT COUNT(*) FROM htblnotes WHERE ticketid = {id})"));
        }

        [Fact]
        public void PrintPreviewOfTheCheckedTickets()
        {
            string one = Ticket("Printed one"), two = Ticket("Printed two");
            string page = site.Get($"helpdesk/PrintPreview.aspx?tickets={one},{two},999999");
            // Tickets print in the listed order, and the unknown id 999999 does not stop the page.
            Assert.True(page.IndexOf("Printed one") >= 0 && page.IndexOf("Printed two") > page.IndexOf("Printed one"), page);
        }

        [Fact]
        public void RefreshCacheHoldsTheDueReminder()
        {
            string agent = User("remindagent", true);
            // The event starts in 10 minutes, and its reminder was due one minute ago for the new
            // agent.
            site.Sql($@"INSERT INTO htblschedule (title, date, enddate, typeid, createdby) VALUES (N'Due reminder event', DATEADD(minute, 10, GETDATE()), DATEADD(minute, 40, GETDATE()), 1, 1)
                INSERT INTO htblscheduleagents (scheduleid, agentid, nextreminder) SELECT scheduleid, {agent}, DATEADD(minute, -1, GETDATE()) FROM htblschedule WHERE title = N'Due reminder event'");
            // Fetched as the agent user, so the cache holds that agent's reminders.
            string cache = site.Get("helpdesk/RefreshCache.aspx", @"CORP\remindagent");
            Assert.Contains("\"Title\":\"Due reminder event\"", cache);
            // The event's creator (user 1) is given as User, with ClientID -1 and the name
            // Administrator.
            Assert.Contains("\"User\":{\"ClientID\":-1,\"Name\":\"Administrator\"", cache);
        }

        [Fact]
        public void HelpdeskActions2AnswersTheEmailRequestAndInactiveNotice()
        {
            // Both actions answer JSON with no rows and no error.
            Assert.Equal("{\"AddedRows\":[],\"Error\":false}", site.Post("helpdesk/HelpdeskActions2.aspx?action=asksubmitemail", new Dictionary<string, string> { { "email", "taken@corp.test" } }));
            Assert.Equal("{\"AddedRows\":[],\"Error\":false}", site.Post("helpdesk/HelpdeskActions2.aspx?action=inactiveagenterror", new Dictionary<string, string>()));
        }
    }
}
