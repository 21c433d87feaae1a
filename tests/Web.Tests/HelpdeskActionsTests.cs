/*
 * Exercises the helpdesk action popups and three asset pages through HTTP against a shared site
 * fixture, with each test seeding rows by SQL, calling the action, and reading the stored result
 * back by query. The Ticket helper seeds a ticket with a description note and a team link, and
 * hands its id to nearly every test. Post sends form-encoded fields as the administrator by
 * default and returns the body, which the actions answer with "ok", a JSON object or a new id.
 * Tests that serve files write them under the site's helpdesk files folder and delete them
 * afterwards.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The helpdesk's action popups (helpdesk/HelpdeskActions.aspx: each form, its save, the answers
    /// without a form) and the asset pages asset.aspx, softmac.aspx, AssetInDashboard.aspx: summary, Mac software, dashboard check.
    /// </summary>
    [Collection("site")]
    public class HelpdeskActionsTests
    {
        /// <summary>
        /// Every request appends an action name and its query arguments to this path, so a form and
        /// its save share one URL and differ only by GET or POST.
        /// </summary>
        private const string Url = "helpdesk/HelpdeskActions.aspx?action=";
        /// <summary>
        /// The fixture is injected by xUnit through the "site" collection, so every test here
        /// shares it, and tests in one collection do not run in parallel.
        /// </summary>
        private readonly Site site;

        public HelpdeskActionsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>A ticket of the administrator's (agent 1) with a description note; returns its id.</summary>
        private string Ticket(string subject)
        {
            // Seeds one ticket owned by agent 1, its description note (notetype 3) whose text is
            // the subject plus " text", a single "Actions team" created only if absent, and the
            // link from the ticket to that team; e.g. "Edit ticket" gets the note "Edit ticket
            // text", which later asserts rely on.
            site.Sql($@"INSERT INTO htblticket (subject, priority, ticketstateid, tickettypeid, fromuserid, agentid) VALUES (N'{subject}', 1, 1, 1, 1, 1)
                INSERT INTO htblnotes (ticketid, note, notetype, userid) SELECT ticketid, N'{subject} text', 3, 1 FROM htblticket WHERE subject = N'{subject}'
                IF NOT EXISTS (SELECT teamid FROM htblteams WHERE teamname = N'Actions team') INSERT INTO htblteams (teamname) VALUES (N'Actions team')
                INSERT INTO htblticketteam (ticketid, teamid) SELECT htblticket.ticketid, htblteams.teamid FROM htblticket, htblteams WHERE htblticket.subject = N'{subject}' AND htblteams.teamname = N'Actions team'");
            // The id is found by subject alone, so each test passes a subject no other test uses.
            return site.Query($"SELECT ticketid FROM htblticket WHERE subject = '{subject}'");
        }

        /// <summary>
        /// The user defaults to the administrator; tests that check refusals pass another login
        /// here instead.
        /// </summary>
        private string Post(string path, Dictionary<string, string> fields, string user = Site.Admin)
        {
            // Fields go as application/x-www-form-urlencoded, the way the popup forms post them.
            var response = site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(fields));
            // Blocks on the body with .Result; the tests compare this string directly with "ok",
            // JSON or an id.
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void EachActionShowsOnlyItsForm()
        {
            // The GET form pages read the seeded ticket by id, so its subject and description must
            // exist first.
            string id = Ticket("Form ticket");
            string page = site.Get(Url + "changetypes&tid=" + id);
            Assert.Contains("id=\"frmchangetypes\"", page);
            Assert.Contains("General", page);
            // Everything after the first closing form tag must hold no other form opening, so the
            // popup renders one form only.
            Assert.DoesNotContain("<form", page.Substring(page.IndexOf("</form>")));
            Assert.Contains("Form ticket", site.Get(Url + "editdescription&id=" + id));
            // The description form is filled from the note that Ticket seeded with the subject
            // plus " text".
            Assert.Contains("Form ticket text", site.Get(Url + "editdescription&id=" + id));
            Assert.Contains("id=\"frmAssignTicket\"", site.Get(Url + "assigntickets"));
            Assert.Contains("name=\"ticknr\"", site.Get(Url + "jumptoticket"));
            Assert.Contains("id=\"selecttemplatefrm\"", site.Get(Url + "selecttemplate&new=1"));
        }

        [Fact]
        public void TypePriorityAndTeamAreSaved()
        {
            string id = Ticket("Change ticket");
            site.Sql("INSERT INTO htblteams (teamname, color) VALUES (N'Change team', N'#123456')");
            string team = site.Query("SELECT teamid FROM htblteams WHERE teamname = 'Change team'");
            // Three separate saves each answer "ok"; the type save is only checked by its answer,
            // while priority and team are read back below.
            Assert.Equal("ok", Post(Url + "changetypes&tid=" + id, new Dictionary<string, string> { { "typeid", "1" } }));
            Assert.Equal("ok", Post(Url + "changepriorities&tid=" + id, new Dictionary<string, string> { { "priority", "3" } }));
            // The team id comes from the row inserted above, replacing the "Actions team" link
            // that Ticket made.
            Assert.Equal("ok", Post(Url + "changeteams&tid=" + id, new Dictionary<string, string> { { "teamid", team }, { "subscr", "0" } }));
            Assert.Equal("3", site.Query($"SELECT priority FROM htblticket WHERE ticketid = {id}"));
            // Only one team row is expected for the ticket afterwards, since Query returns a
            // single value.
            Assert.Equal(team, site.Query($"SELECT teamid FROM htblticketteam WHERE ticketid = {id}"));
        }

        [Fact]
        public void NoteAndDescriptionEditsKeepTheirHistory()
        {
            string id = Ticket("Edit ticket");
            string note = site.Query($"SELECT noteid FROM htblnotes WHERE ticketid = {id}");
            // Editing a note must first copy its old text into the history table, which the next
            // assert reads.
            Assert.Equal("ok", Post(Url + "editnote&id=" + note, new Dictionary<string, string> { { "text", "Edited note" }, { "id", note } }));
            // The history holds the pre-edit text that Ticket seeded, "Edit ticket text".
            Assert.Equal("Edit ticket text", site.Query($"SELECT note FROM htblnotehistory WHERE noteid = {note}"));
            // The description save changes both the ticket subject and the text of the description
            // note in one post.
            Assert.Equal("ok", Post(Url + "editdescription&id=" + id, new Dictionary<string, string> { { "subject", "Edited subject" }, { "text", "New text" }, { "id", id } }));
            Assert.Equal("Edited subject", site.Query($"SELECT subject FROM htblticket WHERE ticketid = {id}"));
            Assert.Equal("New text", site.Query($"SELECT note FROM htblnotes WHERE noteid = {note}"));
            // The subject before the edit is kept in htbloldticketdata.
            Assert.Equal("Edit ticket", site.Query($"SELECT subject FROM htbloldticketdata WHERE ticketid = {id}"));
        }

        [Fact]
        public void AssignAssetAndCheckAgent()
        {
            string id = Ticket("Assign ticket");
            // Assettype -1 and a domain are the only columns the seeded asset needs for the link
            // to be saved.
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'HD-ASSET', -1, N'CORP')");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'HD-ASSET'");
            // Agent 1, to whom Ticket assigns every ticket, is shown by name as the ticket's
            // agent.
            Assert.Contains("Administrator", site.Get(Url + "checkticketagent&id=" + id));
            // The asset id is posted under the field name "agentid", which is what the addasset
            // save reads.
            Assert.Equal("ok", Post(Url + "addasset&tid=" + id, new Dictionary<string, string> { { "agentid", asset } }));
            Assert.Equal(asset, site.Query($"SELECT assetid FROM htblticketasset WHERE ticketid = {id}"));
            // An empty agentid unassigns the ticket; the read-back below expects the stored agent
            // to come back as an empty string.
            Assert.Equal("ok", Post(Url + "assigntickets&id=" + id, new Dictionary<string, string> { { "agentid", "" }, { "subscr", "0" } }));
            Assert.Equal("", site.Query($"SELECT agentid FROM htblticket WHERE ticketid = {id}"));
            // Only the side effect is checked: assignone gives the ticket to the caller, the
            // administrator, agent 1.
            site.Get(Url + "assignone&id=" + id);
            Assert.Equal("1", site.Query($"SELECT agentid FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void SavesNeedAccessToTheTicket()
        {
            string id = Ticket("Locked ticket");
            // The viewer user is added only once, so reruns against the same database do not fail
            // on a duplicate username.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'hdviewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'hdviewer', N'LOCAL', N'Viewer', 2)");
            // Reading the Location header means the redirect response itself comes back, not the
            // page it points to.
            var response = site.Send(HttpMethod.Get, Url + "changetypes&tid=" + id, @"LOCAL\hdviewer");
            Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
            // A ticket that does not exist is not changed, and the answer is still given.
            Assert.Equal("ok", Post(Url + "changepriorities&tid=999999", new Dictionary<string, string> { { "priority", "2" } }));
            // The unknown id is not created by the save; the count stays zero even though the
            // action answered "ok".
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblticket WHERE ticketid = 999999"));
        }

        [Fact]
        public void TicketEditFormSavesItsRows()
        {
            string id = Ticket("Edit form ticket");
            // The field is tied to ticket type 1, the type Ticket gives every seeded ticket, so
            // the edit form offers it.
            site.Sql(@"INSERT INTO htblcustomfields (name, labeltext, type) VALUES (N'Edit form field', N'', 0)
                INSERT INTO htbltickettypecustomfield (tickettypeid, fieldid) SELECT 1, fieldid FROM htblcustomfields WHERE name = N'Edit form field'");
            string field = site.Query("SELECT fieldid FROM htblcustomfields WHERE name = 'Edit form field'");
            string form = site.Get(Url + "savefrmticket&id=" + id);
            // Custom field inputs are named "cf" followed by the field id, and the save below
            // posts under the same name.
            Assert.Contains("name=\"cf" + field + "\"", form);
            Assert.Contains("name=\"editfrmsubscribers\"", form);
            // One post saves state, priority, agent, subscribers and a custom field value
            // together.
            Assert.Equal("ok", Post(Url + "savefrmticket&id=" + id, new Dictionary<string, string> { { "tid", id }, { "state", "2" }, { "priority", "3" }, { "agentid", "0" }, { "editfrmsubscribers", "1|2" }, { "cf" + field, "Blue" } }));
            // Worked result: state 2, priority 3 and agentid "0" are expected to read back as
            // "2|3|", the IFNULL turning a null agent into the empty last part.
            Assert.Equal("2|3|", site.Query($"SELECT ticketstateid || '|' || priority || '|' || IFNULL(agentid, '') FROM htblticket WHERE ticketid = {id}"));
            // The posted "1|2" is expected to leave agent 1 subscribed with type 2.
            Assert.Equal("2", site.Query($"SELECT type FROM htblticketsubscribers WHERE ticketid = {id} AND agentid = 1"));
            Assert.Equal("Blue", site.Query($"SELECT data FROM htblticketcustomfield WHERE ticketid = {id} AND fieldid = {field}"));
            // The custom fields fragment shows the saved value back in its input.
            Assert.Contains("value=\"Blue\"", site.Get(Url + "getcustfields&ticketid=" + id));
        }

        [Fact]
        public void TicketEditFormOfATicketWithNoTeam()
        {
            string id = Ticket("No team ticket");
            // Removing the only team link shows that the edit form still renders its team select
            // when the ticket has none.
            site.Sql($"DELETE FROM htblticketteam WHERE ticketid = {id}");
            Assert.Contains("<select id=\"team\" name=\"team\"", site.Get(Url + "savefrmticket&id=" + id));
        }

        [Fact]
        public void SlaFormsSetNameAndDeadlines()
        {
            string id = Ticket("Sla form ticket");
            // A fresh ticket from Ticket carries no SLA, which the single-ticket form states.
            Assert.Contains("does not have an SLA", site.Get(Url + "changesla&one=1&id=" + id));
            // Worked numbers: 0 days 4 hours 0 minutes sets the first deadline and 2 days 0 hours
            // the second, both from the ticket's date; the answer is JSON with no added rows and
            // no error.
            Assert.Equal("{\"AddedRows\":[],\"Error\":false}", Post(Url + "customsla&one=1&id=" + id, new Dictionary<string, string> { { "slaname", "Silver" }, { "hours", "0" }, { "sladay1", "0" }, { "slahour1", "4" }, { "slaminute1", "0" }, { "sladay2", "2" }, { "slahour2", "0" }, { "slaminute2", "0" } }));
            // julianday differences are in days, so multiplying by 24 and rounding gives hours: 4
            // and 2 × 24 = 48, joined with the name as "Silver|4|48".
            Assert.Equal("Silver|4|48", site.Query($"SELECT slaname || '|' || CAST(ROUND((julianday(slainitial) - julianday(date)) * 24) AS int) || '|' || CAST(ROUND((julianday(slaresolved) - julianday(date)) * 24) AS int) FROM htblticket WHERE ticketid = {id}"));
            // The bulk form takes a list of tickets and one deadline; 1 day 0 hours moves the
            // first deadline to 24 hours after the date.
            Assert.Equal("ok", Post(Url + "changesla", new Dictionary<string, string> { { "tickets", id }, { "sladay", "1" }, { "slahour", "0" }, { "slaminute", "0" } }));
            Assert.Equal("24", site.Query($"SELECT CAST(ROUND((julianday(slainitial) - julianday(date)) * 24) AS int) FROM htblticket WHERE ticketid = {id}"));
            // Posting removesla to the edit form clears the SLA, so slaname reads back empty.
            Assert.Equal("ok", Post(Url + "savefrmticket&id=" + id, new Dictionary<string, string> { { "tid", id }, { "removesla", "1" } }));
            Assert.Equal("", site.Query($"SELECT slaname FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void CustomFieldTimeWorkedAndFollowUpAreSaved()
        {
            string id = Ticket("Field ticket");
            string note = site.Query($"SELECT noteid FROM htblnotes WHERE ticketid = {id}");
            site.Sql("INSERT INTO htblcustomfields (name, labeltext, type) VALUES (N'Picked field', N'', 0)");
            string field = site.Query("SELECT fieldid FROM htblcustomfields WHERE name = 'Picked field'");
            // Before it is picked the field is listed for the ticket; after the save it is no
            // longer offered.
            Assert.Contains("Picked field", site.Get(Url + "customfieldselect&tid=" + id));
            Assert.Equal("ok", Post(Url + "customfieldselect&tid=" + id, new Dictionary<string, string> { { "fieldid", field } }));
            Assert.DoesNotContain("Picked field", site.Get(Url + "customfieldselect&tid=" + id));
            // The time worked form is opened for one note of one ticket, hence both id and nid.
            Assert.Contains("name=\"days\"", site.Get(Url + $"settimeworked&id={id}&nid={note}"));
            Assert.Equal("ok", Post(Url + $"settimeworked&id={id}&nid={note}", new Dictionary<string, string> { { "remove", "remove2" }, { "days", "1" }, { "hours", "2" }, { "minutes", "5" } }));
            // Time is stored in minutes: 1 day, 2 hours, 5 minutes is 1440 + 120 + 5 = 1565.
            Assert.Equal("1565", site.Query($"SELECT timeworked FROM htblnotes WHERE noteid = {note}"));
            Assert.Equal("ok", Post(Url + "addcustomfollowup&id=" + id, new Dictionary<string, string> { { "custfol", "3" } }));
            // custfol 3 sets the flag and a follow-up date three days after today; the query
            // compares whole dates in local time to get "1|3".
            Assert.Equal("1|3", site.Query($"SELECT flagged || '|' || CAST(julianday(date(flaggeddate)) - julianday(date('now', 'localtime')) AS int) FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void DuplicateTicketCopiesUsersAttachmentsAndTeam()
        {
            string id = Ticket("Original ticket");
            // Seeds one attachment on the original's description note, a user relation and a
            // separate team, so the copy can be checked for each.
            site.Sql($@"INSERT INTO htblfiles (uid) VALUES (N'dup-file-1')
                INSERT INTO htblattachements (fileid, noteid, contentid, filename) SELECT fileid, (SELECT noteid FROM htblnotes WHERE ticketid = {id}), N'c1', N'dup.txt' FROM htblfiles WHERE uid = N'dup-file-1'
                INSERT INTO htblticketuserrelation (ticketid, userid) VALUES ({id}, 1)
                INSERT INTO htblteams (teamname, color) VALUES (N'Dup team', N'#111111')");
            string attachment = site.Query("SELECT attachmentid FROM htblattachements WHERE filename = 'dup.txt'");
            string team = site.Query("SELECT teamid FROM htblteams WHERE teamname = 'Dup team'");
            // The duplicate form lists the original's attachments by file name.
            Assert.Contains("dup.txt", site.Get(Url + "duplicateticket&id=" + id));
            // The save answers with the new ticket's id, which the asserts use to find the copy.
            string copy = Post(Url + "duplicateticket&id=" + id, new Dictionary<string, string> { { "subject", "Copied ticket" }, { "duplicatedescription", "Copied text" }, { "agentforcopy", "1" }, { "type", "1" }, { "state", "1" }, { "priority", "2" },
                { "team", team }, { "followuptype", "-3" }, { "clientforcopydata", "1" }, { "dupattach", attachment }, { "dupccusers", "1" } });
            Assert.Equal(copy, site.Query("SELECT ticketid FROM htblticket WHERE subject = 'Copied ticket'"));
            // The copy's description is a new notetype 3 note holding the posted text, not the
            // original's.
            Assert.Equal("Copied text", site.Query($"SELECT note FROM htblnotes WHERE ticketid = {copy} AND notetype = 3"));
            // The attachment id posted in dupattach makes the copy carry an attachment with the
            // same file name on one of its notes.
            Assert.Equal("dup.txt", site.Query($"SELECT filename FROM htblattachements INNER JOIN htblnotes ON htblnotes.noteid = htblattachements.noteid WHERE htblnotes.ticketid = {copy}"));
            Assert.Equal("1", site.Query($"SELECT userid FROM htblticketuserrelation WHERE ticketid = {copy}"));
            // The team posted for the copy is stored, not the original's "Actions team".
            Assert.Equal(team, site.Query($"SELECT teamid FROM htblticketteam WHERE ticketid = {copy}"));
        }

        [Fact]
        public void SubscriptionsAreAddedToTheTickets()
        {
            string id = Ticket("Subscribed ticket");
            // The new user becomes an agent through an htblagents row, which gives the agent id
            // the subscription form lists.
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'subagent', N'LOCAL', N'Sub Agent', 1)
                INSERT INTO htblagents (userid) SELECT userid FROM htblusers WHERE username = N'subagent'");
            string agent = site.Query("SELECT agentid FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE username = 'subagent'");
            // Agents that can still subscribe are listed with a data-aid attribute holding their
            // agent id.
            Assert.Contains("data-aid=\"" + agent + "\"", site.Get(Url + "addsubscription&type=3&id=" + id));
            Assert.Equal("ok", Post(Url + "addsubscription&type=3&id=" + id, new Dictionary<string, string> { { "agentid", agent } }));
            // The type from the query string, 3, is stored as the subscription type.
            Assert.Equal("3", site.Query($"SELECT type FROM htblticketsubscribers WHERE ticketid = {id} AND agentid = {agent}"));
            // Once subscribed, the agent is no longer offered for the same ticket and type.
            Assert.DoesNotContain("data-aid=\"" + agent + "\"", site.Get(Url + "addsubscription&type=3&id=" + id));
        }

        [Fact]
        public void TemplatesAreAddedChangedAndFilledIn()
        {
            site.Sql("INSERT INTO htbltemplatecategories (name) VALUES (N'Reply category')");
            string category = site.Query("SELECT categoryid FROM htbltemplatecategories WHERE name = 'Reply category'");
            // The add form is multipart because it carries a file; the fields are name, text and
            // category.
            var add = new MultipartFormDataContent { { new StringContent("Reply one"), "name" }, { new StringContent("Dear %USERNAME%, %AGENTNAME%"), "text" }, { new StringContent(category), "category" } };
            add.Add(new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes("hello")), "file", "reply.txt");
            // The answer to addtemplate is the new template's id.
            string id = site.Send(HttpMethod.Post, Url + "addtemplate", Site.Admin, add).Content.ReadAsStringAsync().Result;
            Assert.Equal(category, site.Query($"SELECT categoryid FROM htbltemplates WHERE templateid = {id} AND name = 'Reply one'"));
            // A template's attached file is listed under the template id, an underscore and the
            // file name.
            Assert.Contains("data-name=\"" + id + "_reply.txt\"", site.Get(Url + "changetemplatetext&id=" + id));
            // The change form uses other field names (templatetext, templatecategory) and names
            // files to drop in filestodelete.
            var change = new MultipartFormDataContent { { new StringContent("Reply two"), "name" }, { new StringContent("Hello %USERNAME%"), "templatetext" }, { new StringContent(category), "templatecategory" }, { new StringContent(id + "_reply.txt"), "filestodelete" } };
            // The change answers with the same template id.
            Assert.Equal(id, site.Send(HttpMethod.Post, Url + "changetemplatetext&id=" + id, Site.Admin, change).Content.ReadAsStringAsync().Result);
            Assert.DoesNotContain("reply.txt", site.Get(Url + "changetemplatetext&id=" + id));
            Assert.Contains("Reply two", site.Get(Url + "selecttemplate&new=1&clientid=1"));
            // Filling in for client 1 replaces %USERNAME% with the user's name, so "Hello
            // %USERNAME%" becomes "Hello Administrator".
            Assert.Equal("Hello Administrator", Post(Url + "selecttemplate&new=1&clientid=1", new Dictionary<string, string> { { "templateid", id }, { "clientid", "1" } }));
        }

        [Fact]
        public void FooterEmailAndJumpToTicket()
        {
            string id = Ticket("Jump ticket");
            Assert.Equal("ok", Post(Url + "changefooter", new Dictionary<string, string> { { "footertext", "Kind regards" } }));
            // The saved footer comes back as the textarea's content.
            Assert.Contains("Kind regards</textarea>", site.Get(Url + "changefooter"));
            Assert.Contains("name=\"email\"", site.Get(Url + "submitemail"));
            // The answer lists the saved row as the user id and the address posted, and the
            // address is also stored on the admin user.
            Assert.Equal("{\"AddedRows\":[[\"1\",\"admin@corp.test\"]],\"Error\":false}", Post(Url + "submitemail", new Dictionary<string, string> { { "email", "admin@corp.test" }, { "language", "1" } }));
            Assert.Equal("admin@corp.test", site.Query("SELECT email FROM htblusers WHERE username = 'admin'"));
            // Found tickets answer with no error and their id in Emsg; an unknown number answers
            // with Error true.
            Assert.Equal("{\"AddedRows\":[],\"Error\":false,\"Emsg\":\"" + id + "\"}", Post(Url + "jumptoticket", new Dictionary<string, string> { { "ticknr", id } }));
            Assert.Contains("\"Error\":true", Post(Url + "jumptoticket", new Dictionary<string, string> { { "ticknr", "999999" } }));
        }

        [Fact]
        public void AttachmentsAreSentExportedAndDeleted()
        {
            string id = Ticket("Attachment ticket");
            string note = site.Query($"SELECT noteid FROM htblnotes WHERE ticketid = {id}");
            // Seeds one ticket attachment and one footer attachment, each tied to a file row whose
            // uid is also the name of the file on disk.
            site.Sql($@"INSERT INTO htblfiles (uid) VALUES (N'att-file-1')
                INSERT INTO htblattachements (fileid, noteid, contentid, filename) SELECT fileid, {note}, N'c2', N'report.txt' FROM htblfiles WHERE uid = N'att-file-1'
                INSERT INTO htblfiles (uid) VALUES (N'foot-file-1')
                INSERT INTO htblfooterattachements (fileid, contentid, userid) SELECT fileid, N'logo.png', 1 FROM htblfiles WHERE uid = N'foot-file-1'");
            // Files are served from the site's helpdesk files folder under Site.Root, named by
            // their uid.
            string files = System.IO.Path.Combine(Site.Root, "out/site/helpdesk/files");
            System.IO.Directory.CreateDirectory(files);
            System.IO.File.WriteAllText(System.IO.Path.Combine(files, "att-file-1"), "report body");
            System.IO.File.WriteAllText(System.IO.Path.Combine(files, "foot-file-1"), "logo");
            // The attachment is asked for by file uid and the note it belongs to.
            var file = site.Send(HttpMethod.Get, Url + $"getattachement&fileuid=att-file-1&nid={note}");
            Assert.Equal("report body", file.Content.ReadAsStringAsync().Result);
            // The download names the attachment's file name in its Content-Disposition.
            Assert.Contains("report.txt", file.Content.Headers.ContentDisposition.ToString());
            Assert.Equal("logo", site.Get(Url + "getfooterattachement&fileuid=foot-file-1"));
            Assert.Contains("\"Attachment ticket\"", site.Get(Url + "exporttickets&tickets=" + id));
            string attachment = site.Query("SELECT attachmentid FROM htblattachements WHERE filename = 'report.txt'");
            // Deleting takes both the attachment id and the file id.
            site.Get(Url + $"deleteattachment&attachmentid={attachment}&fileid=" + site.Query("SELECT fileid FROM htblfiles WHERE uid = 'att-file-1'"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblattachements WHERE filename = 'report.txt'"));
            // After the delete the same request answers 404.
            Assert.Equal(System.Net.HttpStatusCode.NotFound, site.Send(HttpMethod.Get, Url + $"getattachement&fileuid=att-file-1&nid={note}").StatusCode);
            // File.Delete does not throw when a file is already gone, so cleanup works whether or
            // not the delete removed it.
            System.IO.File.Delete(System.IO.Path.Combine(files, "att-file-1"));
            System.IO.File.Delete(System.IO.Path.Combine(files, "foot-file-1"));
        }

        [Fact]
        public void MergeListEventsAndFirstRunMail()
        {
            string id = Ticket("Mergeable one");
            string other = Ticket("Mergeable two");
            // The list is filtered by text and leaves out the ticket being merged into, given as
            // tid.
            string list = Post(Url + "selectmergeable&page=0", new Dictionary<string, string> { { "filter", "Mergeable" }, { "tid", id } });
            Assert.Contains("data-ticketid=\"" + other + "\"", list);
            Assert.DoesNotContain("data-ticketid=\"" + id + "\"", list);
            // The event and its reminder for agent 1 are seeded so dismissing has a date to clear.
            site.Sql(@"INSERT INTO htblscheduletypes (name) VALUES (N'Dismiss type')
                INSERT INTO htblschedule (title, date, typeid) SELECT N'Dismiss event', '2030-01-01', typeid FROM htblscheduletypes WHERE name = N'Dismiss type'
                INSERT INTO htblscheduleagents (scheduleid, agentid, nextreminder) SELECT scheduleid, 1, '2030-01-01' FROM htblschedule WHERE title = N'Dismiss event'");
            string ev = site.Query("SELECT scheduleid FROM htblschedule WHERE title = 'Dismiss event'");
            Post(Url + "dismissevent", new Dictionary<string, string> { { "eid", ev } });
            // Dismissing clears agent 1's next reminder, which then reads back empty.
            Assert.Equal("", site.Query($"SELECT nextreminder FROM htblscheduleagents WHERE scheduleid = {ev}"));
            // The expected answer depends on the database: success is false only when no e-mail
            // account exists.
            string success = site.Query("SELECT COUNT(accountid) FROM htblemailaccounts") == "0" ? "false" : "true";
            Assert.Contains("\"success\":" + success, Post(Url + "hdfirstrunemailinfo", new Dictionary<string, string>()));
        }

        [Fact]
        public void SavesOfOthersTicketsAndRightsAreRefused()
        {
            string id = Ticket("Refused ticket");
            // The plain user has role 1 but no agent row, and is added only once.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'hdplain')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'hdplain', N'LOCAL', N'Plain', 1)");
            // A user who is no agent and did not send the ticket changes nothing and gets no file or list.
            Post(Url + "duplicateticket&id=" + id, new Dictionary<string, string> { { "subject", "Not copied" } }, @"LOCAL\hdplain");
            // The follow-up save still answers "ok" but leaves the flag at 0.
            Assert.Equal("ok", Post(Url + "addcustomfollowup&id=" + id, new Dictionary<string, string> { { "custfol", "5" } }, @"LOCAL\hdplain"));
            Assert.Equal("0", site.Query($"SELECT flagged FROM htblticket WHERE ticketid = {id}"));
            // The refused merge list is an empty body, not an error object.
            Assert.Equal("", Post(Url + "selectmergeable&page=0", new Dictionary<string, string> { { "filter", "Refused" } }, @"LOCAL\hdplain"));
            Assert.Contains("\"Error\":true", Post(Url + "jumptoticket", new Dictionary<string, string> { { "ticknr", id } }, @"LOCAL\hdplain"));
            // The refused duplicate created no ticket with the posted subject.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblticket WHERE subject = 'Not copied'"));
        }

        [Fact]
        public void MacSoftwareAndDashboardReportsOfAnAsset()
        {
            // Seeds one asset with one approved program in its Mac applications, version 2.5.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'MAC-1', -1, N'CORP')
                INSERT INTO tblSoftwareUni (softwareName, Approved) VALUES (N'Mac Editor', 1)
                INSERT INTO tblMacApplications (AssetID, SoftID, Version, InstallDate)
                    SELECT tblAssets.AssetID, tblSoftwareUni.SoftID, N'2.5', '2024-01-02' FROM tblAssets, tblSoftwareUni WHERE AssetName = N'MAC-1' AND softwareName = N'Mac Editor'");
            string id = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'MAC-1'");
            string soft = site.Get("softmac.aspx?AssetID=" + id);
            Assert.Contains("Mac Editor", soft);
            // The software page carries the version in the form "@v=" followed by the version.
            Assert.Contains("@v=2.5", soft);
            Assert.Contains("MAC-1", site.Get("asset.aspx?AssetID=" + id));
            // The dashboard check answers with "compliant" for this asset.
            Assert.Contains("compliant", site.Get("AssetInDashboard.aspx?AssetID=" + id));
        }
    }
}
