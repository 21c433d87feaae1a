/*
 * Drives the running site through the shared Site fixture: each test seeds rows with Site.Sql,
 * reads ids back with Site.Query, then requests pages, scripts or action endpoints with Get, Send
 * or Post and checks the response text, status, headers or the rows the request left behind. Tests
 * that seed rows mark names and subjects with a prefix (i7, r7) so lookups by subject or title
 * find only their own data. PortalUser seeds the role, user and two tickets that the portal and
 * list tests then sign in as, by passing a CORP-domain account name to Get.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Folder URLs, the portal's ticket links and the ticket list's paging, sort and search, the
    /// new ticket's attachments, and the script and style pages.
    /// </summary>
    [Collection("site")]
    public class HelpdeskPortalScriptsTests
    {
        /// <summary>
        /// xUnit hands the same Site instance to every class in the "site" collection and runs
        /// those classes one after another rather than in parallel.
        /// </summary>
        private readonly Site site;

        public HelpdeskPortalScriptsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>A user whose web role may sign in to the website, with a closed and an open ticket.</summary>
        private void PortalUser(string name)
        {
            // One batch whose order matters: the role must exist before the permission and user
            // rows select its roleid by name, and the user must exist before both tickets select
            // its userid. The two tickets differ only in ticketstateid (1 and 2), date and
            // subject, which lets the list tests tell them apart by subject text.
            site.Sql($@"INSERT INTO tsysroles (name) VALUES (N'{name} role')
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT roleid, 59 FROM tsysroles WHERE name = N'{name} role'
                INSERT INTO htblusers (username, userdomain, name, roleid) SELECT N'{name}', N'CORP', N'{name} Person', roleid FROM tsysroles WHERE name = N'{name} role'
                INSERT INTO htblticket (subject, date, priority, ticketstateid, tickettypeid, fromuserid, sourceid) SELECT N'{name} closed one', '2030-01-01 10:00', 1, 1, 1, userid, 1 FROM htblusers WHERE username = N'{name}'
                INSERT INTO htblticket (subject, date, priority, ticketstateid, tickettypeid, fromuserid, sourceid) SELECT N'{name} open one', '2030-01-02 10:00', 1, 2, 1, userid, 1 FROM htblusers WHERE username = N'{name}'");
        }

        [Fact]
        public void FolderUrlServesItsDefaultDocumentAndRedirectsRelatively()
        {
            // The category is inserted first because the article picks up its categoryid by the
            // category's name in the same batch.
            site.Sql(@"INSERT INTO htblknowledgebasecategories (name, color, useraccess) VALUES (N'i7 Net', N'#33cc66', 1)
                INSERT INTO htblknowledgebase (name, message, categoryid, added, altered, createdby)
                    SELECT N'i7 Reset the hub', N'Hold it ten seconds.', categoryid, '2024-02-03 10:00', '2024-02-03 10:00', 1 FROM htblknowledgebasecategories WHERE name = N'i7 Net'");
            // Site.Query returns the value as a string, so the id is concatenated straight into
            // the URLs below.
            string kbid = site.Query("SELECT kbid FROM htblknowledgebase WHERE name = 'i7 Reset the hub'");
            // With the trailing slash the folder's default document answers directly and shows the
            // article body.
            Assert.Contains("Hold it ten seconds.", site.Get("Knowledgebase/?kbid=" + kbid));
            // Send is used instead of Get because the test needs the raw status and Location
            // header; the folder URL without its slash must answer 301 rather than the page.
            var response = site.Send(HttpMethod.Get, "Knowledgebase?kbid=" + kbid);
            Assert.Equal(HttpStatusCode.MovedPermanently, response.StatusCode);
            // OriginalString keeps the Location exactly as sent: a root-relative path with the
            // slash added and the query string carried over.
            Assert.Equal("/Knowledgebase/?kbid=" + kbid, response.Headers.Location.OriginalString);
        }

        [Fact]
        public void PortalLinksListClosedOpenAndOneTypeOfTickets()
        {
            PortalUser("i7port");
            // tst=1 must list only the state-1 ticket, here the one with the closed subject;
            // tst=-1 must list only the other.
            string closed = site.Get("helpdesk/Tickets.aspx?tst=1", @"CORP\i7port");
            Assert.Contains("i7port closed one", closed);
            Assert.DoesNotContain("i7port open one", closed);
            string open = site.Get("helpdesk/Tickets.aspx?tst=-1", @"CORP\i7port");
            Assert.Contains("i7port open one", open);
            Assert.DoesNotContain("i7port closed one", open);
            // None of this user's tickets has type 99, so the list must report a count of 0 in its
            // data-amount attribute.
            Assert.Contains("data-amount=\"0\"", site.Get("helpdesk/Tickets.aspx?type=99", @"CORP\i7port"));
        }

        [Fact]
        public void TicketListKeepsItsPageSortAndSearchInTheFilterTab()
        {
            PortalUser("i7list");
            string user = @"CORP\i7list";
            string page = site.Get("helpdesk/Tickets.aspx", user);
            // Paging, sort and search controls and the filter panel must all be in the markup,
            // including the subject sort item that the restored sort later marks active.
            foreach (string control in new[] { "id=\"nexttickets\"", "id=\"sortbtn\"", "id=\"pagetickets\"", "id=\"ticketsperpage\"", "id=\"filtersdiv\"", "id=\"applyfilter\"", "id=\"Lisubject\"" })
                Assert.Contains(control, page);
            // The generated list script must post its state to the addcustomfilter action, which
            // the rest of the test calls the way that script would.
            Assert.Contains("action=addcustomfilter&fid=", site.Get("js/Tickets.js.aspx?agent=0&otheragentstates=0", user));

            // getTickets' post: the default tab has no row yet and gets one.
            string answer = site.Post("helpdesk/HelpdeskActions2.aspx?action=addcustomfilter&fid=0", new Dictionary<string, string>
                { ["page"] = "1", ["top"] = "10", ["sort"] = "subject", ["order"] = "asc", ["search"] = "open" }, user);
            // The user has no filter row before the post, so the single row found by userid is the
            // one the post created.
            string fid = site.Query("SELECT filterid FROM htblcustomticketfilters WHERE userid = (SELECT userid FROM htblusers WHERE username = 'i7list')");
            // The JSON reply lists the new row under AddedRows with the same id the database
            // holds.
            Assert.Contains("\"AddedRows\":[[\"" + fid + "\"", answer);
            // All five posted values must be stored; the query joins the columns with | so one
            // comparison checks them in order.
            Assert.Equal("1|10|subject|asc|open", site.Query($"SELECT page || '|' || [top] || '|' || sort || '|' || [order] || '|' || search FROM htblcustomticketfilters WHERE filterid = {fid}"));
            // Opening the list with ff set to that id reapplies the saved search "open", so only
            // the open ticket's subject appears and the script marks the subject sort active.
            page = site.Get("helpdesk/Tickets.aspx?ff=" + fid, user);
            Assert.Contains("i7list open one", page);
            Assert.DoesNotContain("i7list closed one", page);
            Assert.Contains("$('#sortlist li#Lisubject').addClass('active');", page);

            // The next page of the same tab updates its row.
            site.Post($"helpdesk/HelpdeskActions2.aspx?action=addcustomfilter&fid={fid}", new Dictionary<string, string>
                { ["page"] = "2", ["top"] = "10", ["sort"] = "date", ["order"] = "desc", ["search"] = "" }, user);
            // Posting with the existing fid updates that row in place: page becomes 2 and sort
            // becomes date.
            Assert.Equal("2|date", site.Query($"SELECT page || '|' || sort FROM htblcustomticketfilters WHERE filterid = {fid}"));
        }

        [Fact]
        public void TicketListOfAUserWithoutWebsiteAccessKeepsItsStateInTheAddress()
        {
            // Unlike PortalUser's account this user is inserted without a roleid; both tickets
            // share the same state, and alpha has the later date.
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name) VALUES (N'i7plain', N'CORP', N'i7 Plain')
                INSERT INTO htblticket (subject, date, priority, ticketstateid, tickettypeid, fromuserid, sourceid) SELECT N'i7plain alpha', '2030-01-02 10:00', 1, 2, 1, userid, 1 FROM htblusers WHERE username = N'i7plain'
                INSERT INTO htblticket (subject, date, priority, ticketstateid, tickettypeid, fromuserid, sourceid) SELECT N'i7plain beta', '2030-01-01 10:00', 1, 2, 1, userid, 1 FROM htblusers WHERE username = N'i7plain'");
            string user = @"CORP\i7plain";
            // For a user without website access the script reloads the page with its state in the
            // address rather than posting it.
            Assert.Contains("if (!window.websiteaccess) reload(", site.Get("js/Tickets.js.aspx?agent=0&otheragentstates=0", user));
            // The filter action itself must refuse that user: the reply is a redirect whose
            // Location asks for login.
            var refused = site.Send(HttpMethod.Post, "helpdesk/HelpdeskActions2.aspx?action=addcustomfilter&fid=0", user, new FormUrlEncodedContent(new Dictionary<string, string> { ["page"] = "2" }));
            Assert.Contains("permissions=Login", refused.Headers.Location.OriginalString);
            // Worked trace: the search matches alpha and beta, subject ascending puts alpha first,
            // and with top=1 page 2 holds only beta.
            string page = site.Get("helpdesk/Tickets.aspx?ff=0&page=2&top=1&sort=subject&order=asc&search=i7plain", user);
            Assert.Contains("i7plain beta", page);
            Assert.DoesNotContain("i7plain alpha", page);
        }

        [Fact]
        public void NewTicketKeepsTheAttachedFile()
        {
            // The upload plugin script must be served with the JavaScript media type and its body
            // must parse.
            var response = site.Send(HttpMethod.Get, "js/jquery.MultiFile.js.aspx");
            Assert.Equal("text/javascript", response.Content.Headers.ContentType.MediaType);
            Site.AssertParses(response.Content.ReadAsStringAsync().Result);

            // Multipart form as a browser would post it: subject, description and one file part
            // named ticketfile with file name i7log.txt.
            var form = new MultipartFormDataContent
            {
                { new StringContent("i7 Attached ticket"), "subject" },
                { new StringContent("See the log"), "tdescription" },
                { new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes("i7 log line")), "ticketfile", "i7log.txt" }
            };
            // Posted as Site.Admin; the reply is JSON whose Emsg carries the new ticket's id.
            string answer = site.Send(HttpMethod.Post, "helpdesk/NewTicket.aspx?tid=-5", Site.Admin, form).Content.ReadAsStringAsync().Result;
            string ticket = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'i7 Attached ticket'");
            Assert.Contains($"\"Emsg\":\"{ticket}\"", answer);
            // The attachment hangs off a note of the new ticket, so the lookup chain runs ticket,
            // note, attachment, file.
            string noteid = site.Query($"SELECT noteid FROM htblnotes WHERE ticketid = {ticket}");
            Assert.Equal("i7log.txt", site.Query($"SELECT filename FROM htblattachements WHERE noteid = {noteid}"));
            string uid = site.Query($"SELECT uid FROM htblfiles INNER JOIN htblattachements ON htblattachements.fileid = htblfiles.fileid WHERE noteid = {noteid}");
            // Downloading by the file's uid and the note id must return exactly the uploaded text.
            Assert.Equal("i7 log line", site.Get($"helpdesk/HelpdeskActions.aspx?action=getattachement&fileuid={uid}&nid={noteid}"));
        }

        [Fact]
        public void TicketScriptIsValidJavaScript()
        {
            // An open ticket with requester and agent set to user 1, giving the script a real
            // ticket id.
            site.Sql("INSERT INTO htblticket (subject, date, priority, ticketstateid, tickettypeid, fromuserid, agentid, sourceid) VALUES (N'i7 Script ticket', '2030-01-01 10:00', 1, 2, 1, 1, 1, 1)");
            string ticket = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'i7 Script ticket'");
            // With access=1 and a tid, the closing and add-task URLs must concatenate
            // window.ticketid at run time rather than a fixed id.
            string script = site.Get("js/ticket.js.aspx?access=1&tid=" + ticket);
            Assert.Contains("action=savefrmticket&id=' + window.ticketid + '&closing=1'", script);
            Assert.Contains("helpdesk/HelpdeskActions2.aspx?action=addtask&tid=' + window.ticketid", script);
            // AssertParses checks syntax only; the access=0 variant without a tid must parse as
            // well.
            Site.AssertParses(script);
            Site.AssertParses(site.Get("js/ticket.js.aspx?access=0"));
        }

        [Fact]
        public void TicketScriptRemovesAnEventTheAgentMayEdit()
        {
            // Two events that differ only in their creator: user 1 and user 999.
            site.Sql("INSERT INTO htblschedule (title, date, typeid, createdby) VALUES (N'r7 Mine', '2030-01-01 10:00', 1, 1), (N'r7 Theirs', '2030-01-01 10:00', 1, 999)");
            // Both deletes are posted the same way, without a user argument, so any difference in
            // outcome comes from the event's creator.
            foreach (string title in new[] { "r7 Mine", "r7 Theirs" })
                site.Post("Calendar/CalendarActions.aspx?action=deleteevent", new Dictionary<string, string>
                    { ["id"] = site.Query($"SELECT scheduleid FROM htblschedule WHERE title = '{title}'") });
            // group_concat over the remaining r7 titles must equal the single survivor, proving
            // the first delete succeeded and the second was refused.
            Assert.Equal("r7 Theirs", site.Query("SELECT group_concat(title) FROM htblschedule WHERE title LIKE 'r7 %'"));
        }

        [Fact]
        public void SessionHeartbeatAnswers()
        {
            // The heartbeat handler must answer 200 with the body 1.
            var response = site.Send(HttpMethod.Get, "helpdesk/SessionHeartbeat.ashx");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("1", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void ClientLayoutStyleSheetWritesItsCustomHeaderBlock()
        {
            // With customheader=1 the sheet must contain .rightmenuitemarrow and set .grtop to
            // 60px; without the parameter .grtop is 40px.
            string css = site.Get("css/Client.master.css.aspx?customheader=1");
            Assert.Contains(".rightmenuitemarrow", css);
            Assert.Contains(".grtop {height: 60px;}", css);
            Assert.Contains(".grtop {height: 40px;}", site.Get("css/Client.master.css.aspx"));
        }
    }
}
