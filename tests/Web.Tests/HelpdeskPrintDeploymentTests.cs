/*
 * Checks the ticket print preview, the notes fragment, the HelpdeskActions2 dialogs and their
 * saves, and the deployment package copy and export against the running site. Ticket seeds a user
 * and a ticket with three notes and returns the ticket id, from which the tests build URLs and
 * SQL; Post sends a form as Site.Admin and returns the reply body; NoAccessUser adds a
 * LOCAL\viewer account at most once. Each test then reads the page or JSON and confirms the rows
 * the request changed with Site.Query.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The ticket's print preview and notes, the HelpdeskActions2 dialogs and their saves and
    /// the deployment package copy and export.
    /// </summary>
    [Collection("site")]
    public class HelpdeskPrintDeploymentTests
    {
        /// <summary>
        /// The same Site instance is shared by every class in the "site" collection, which xUnit
        /// runs one after another.
        /// </summary>
        private readonly Site site;

        public HelpdeskPrintDeploymentTests(Site site)
        {
            this.site = site;
        }

        /// <summary>A ticket from a new user with a description, a public and an internal note; its id.</summary>
        private string Ticket(string subject)
        {
            // User name, ticket subject and note texts all derive from subject, so each caller
            // passes a distinct value to keep its rows and lookups apart.
            site.Sql($@"INSERT INTO htblusers (username, userdomain, name, email, company) VALUES (N'{subject}', N'CORP', N'{subject} User', N'{subject}@example.com', N'Acme')
                INSERT INTO htblticket (subject, date, ticketstateid, tickettypeid, fromuserid, agentid, sourceid)
                    SELECT N'{subject}', '2024-01-02 10:00:00', 1, 1, userid, 1, 1 FROM htblusers WHERE username = N'{subject}'");
            // The id is needed as a literal in the notes batch and is what the method returns.
            string tid = site.Query($"SELECT ticketid FROM htblticket WHERE subject = '{subject}'");
            // Three notes of notetype 3, 1 and 2, an hour apart; the first belongs to the
            // requester, the others to user 1, and only the third carries 90 minutes of time
            // worked.
            site.Sql($@"INSERT INTO htblnotes (ticketid, note, notetype, date, userid) SELECT {tid}, N'{subject} description', 3, '2024-01-02 10:00:00', fromuserid FROM htblticket WHERE ticketid = {tid}
                INSERT INTO htblnotes (ticketid, note, notetype, date, userid) VALUES ({tid}, N'{subject} public', 1, '2024-01-02 11:00:00', 1)
                INSERT INTO htblnotes (ticketid, note, notetype, date, userid, timeworked, timeworkeddate, timeworkeduserid) VALUES ({tid}, N'{subject} internal', 2, '2024-01-02 12:00:00', 1, 90, '2024-01-02 12:00:00', 1)");
            return tid;
        }

        private string Post(string path, Dictionary<string, string> form)
        {
            // Blocks on Result to read the body synchronously; the reply is returned unparsed for
            // the caller to assert on.
            return site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(form)).Content.ReadAsStringAsync().Result;
        }

        private void NoAccessUser()
        {
            // The IF NOT EXISTS guard lets several tests call this without inserting a second
            // viewer row.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'viewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'viewer', N'LOCAL', N'Viewer', 2)");
        }

        [Fact]
        public void PrintPreviewShowsTicketUserEventsAndNotes()
        {
            string tid = Ticket("PP-Printer");
            // An event type, an event linked to the ticket and its agent row, each later insert
            // finding the earlier row by name.
            site.Sql($@"INSERT INTO htblscheduletypes (name, color) VALUES (N'PP-Type', N'#00aa00')
                INSERT INTO htblschedule (title, description, date, typeid, ticketid) SELECT N'PP-Visit', N'on site', '2024-03-04 09:30:00', typeid, {tid} FROM htblscheduletypes WHERE name = N'PP-Type'
                INSERT INTO htblscheduleagents (scheduleid, agentid) SELECT scheduleid, 1 FROM htblschedule WHERE title = N'PP-Visit'");
            string page = site.Get("helpdesk/PrintPreview.aspx?tid=" + tid);
            // The heading shows # with the ticket id, then the subject.
            Assert.Contains($"<span>#{tid}&nbsp;</span><span>PP-Printer</span></h2>", page);
            Assert.Contains("<b>PP-Printer User</b>", page);
            Assert.Contains("PP-Printer description", page);
            Assert.Contains("2024-03-04 09:30", page);
            Assert.Contains("PP-Visit", page);
            Assert.Contains("PP-Printer public</div>", page);
            Assert.Contains("PP-Printer internal</div>", page);
            // The page must include the script line that removes the extra user data block's
            // parent element.
            Assert.Contains("$('#extraUserData').parent().remove();", page);
        }

        [Fact]
        public void PrintPreviewDeniesAUserWhoMayNotSeeTheTicket()
        {
            string tid = Ticket("PP-Secret");
            NoAccessUser();
            // Requested as the viewer; the page must show the denial and leave out the ticket's
            // description.
            string page = site.Get("helpdesk/PrintPreview.aspx?tid=" + tid, @"LOCAL\viewer");
            Assert.Contains("Access denied!", page);
            Assert.DoesNotContain("PP-Secret description", page);
        }

        [Fact]
        public void TicketNotesWritesTheNoteBlocks()
        {
            string tid = Ticket("TN-Notes");
            // The notes fragment writes the public and internal notes, the latter with the
            // internalnote class, but not the notetype 3 description.
            string notes = site.Get("helpdesk/TicketNotes.aspx?tid=" + tid);
            Assert.Contains("TN-Notes public</div>", notes);
            Assert.Contains("class=\"note internalnote\"", notes);
            // Worked number: 90 minutes worked is written as 1 hours and 30 minutes, joined by
            // non-breaking spaces.
            Assert.Contains("1&nbsp;hours&nbsp;30&nbsp;minutes", notes);
            Assert.DoesNotContain("TN-Notes description", notes);
        }

        [Fact]
        public void DialogsRenderTheirForms()
        {
            string tid = Ticket("HA2-Dialogs");
            Assert.Contains("id=\"customticketsfilterfrm\"", site.Get("helpdesk/HelpdeskActions2.aspx?action=addcustomfilter&fid=1"));
            Assert.Contains("name=\"SMTPserver\"", site.Get("helpdesk/HelpdeskActions2.aspx?action=hdfirstrun"));
            string task = site.Get("helpdesk/HelpdeskActions2.aspx?action=addtask&tid=" + tid);
            Assert.Contains($"value=\"#{tid}: HA2-Dialogs\"", task);
            Assert.Contains("name=\"schedulestate\"", task);
            // With ids written as tid-tid the merge dialog lists the ticket as an option formatted
            // #id subject.
            Assert.Contains(">#" + tid + " HA2-Dialogs</option>", site.Get($"helpdesk/HelpdeskActions2.aspx?action=mergetickets&ids={tid}-{tid}"));
            Assert.Contains("id=\"mergefrm\"", site.Get("helpdesk/HelpdeskActions2.aspx?action=merge&id=" + tid));
        }

        [Fact]
        public void AddCustomFilterSavesAndOverwrites()
        {
            // overwritefilter 0 creates a new row, and the reply must equal this exact JSON with
            // its id and title; passing that id next renames the same row.
            string json = Post("helpdesk/HelpdeskActions2.aspx?action=addcustomfilter&fid=1", new Dictionary<string, string> { { "overwritefilter", "0" }, { "title", "CF-Mine" } });
            string id = site.Query("SELECT filterid FROM htblcustomticketfilters WHERE title = 'CF-Mine'");
            Assert.Equal($"{{\"AddedRows\":[[\"{id}\",\"CF-Mine\"]],\"Error\":false}}", json);
            Post("helpdesk/HelpdeskActions2.aspx?action=addcustomfilter&fid=1", new Dictionary<string, string> { { "overwritefilter", id }, { "title", "CF-Renamed" } });
            Assert.Equal("CF-Renamed", site.Query($"SELECT title FROM htblcustomticketfilters WHERE filterid = {id}"));
        }

        [Fact]
        public void AddTaskSavesTheEventItsAgentsAndTheTicketState()
        {
            string tid = Ticket("TK-Task");
            Post("helpdesk/HelpdeskActions2.aspx?action=addtask&tid=" + tid, new Dictionary<string, string> {
                { "title", "TK-Call back" }, { "description", "d" }, { "agents", "1;1" }, { "date", "2024-02-01" }, { "txtStart", "09:00" },
                { "enddate", "2024-02-01" }, { "txtEnd", "10:00" }, { "reminder", "15" }, { "scheduletype", "1" }, { "schedulestate", "2" } });
            // Start date and time combine into the event date; the event keeps the ticket id and
            // the reminder of 15.
            Assert.Equal($"2024-02-01 09:00:00.000|{tid}|15", site.Query("SELECT date || '|' || ticketid || '|' || reminder FROM htblschedule WHERE title = 'TK-Call back'"));
            // Worked number: the agent's next reminder is the 09:00 start minus the 15-minute
            // reminder, giving 08:45.
            Assert.Equal("2024-02-01 08:45:00.000", site.Query("SELECT nextreminder FROM htblscheduleagents WHERE scheduleid = (SELECT scheduleid FROM htblschedule WHERE title = 'TK-Call back')"));
            // The posted schedulestate 2 must end up as the ticket's state.
            Assert.Equal("2", site.Query($"SELECT ticketstateid FROM htblticket WHERE ticketid = {tid}"));
        }

        [Fact]
        public void MergeMovesNotesAndDeletesTheOtherTicket()
        {
            string parent = Ticket("MG-Parent");
            string child = Ticket("MG-Child");
            // The child is merged into the parent with mergestatus 2, and the reply must report no
            // error.
            string json = Post($"helpdesk/HelpdeskActions2.aspx?action=mergetickets&ids={parent}-{child}", new Dictionary<string, string> { { "parentid", parent }, { "mergestatus", "2" } });
            Assert.Contains("\"Error\":false", json);
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM htblticket WHERE ticketid = {child}"));
            // The child's description note, notetype 3 when seeded, survives the merge as notetype
            // 1.
            Assert.Equal("1", site.Query($"SELECT notetype FROM htblnotes WHERE note = 'MG-Child description'"));
            // The child's public note now belongs to the parent, and the parent has taken state 2;
            // one query joined with | checks both.
            Assert.Equal(parent + "|2", site.Query($"SELECT (SELECT ticketid FROM htblnotes WHERE note = 'MG-Child public') || '|' || ticketstateid FROM htblticket WHERE ticketid = {parent}"));
        }

        [Fact]
        public void TicketActionsStatesSpamAndEventTicket()
        {
            string tid = Ticket("TA-Actions");
            // changestates with onlyown=0 sets the listed ticket to state 2, then declarespam
            // flags it; both results are read together below.
            Post("helpdesk/HelpdeskActions2.aspx?action=changestates&onlyown=0", new Dictionary<string, string> { { "ids", tid }, { "state", "2" } });
            Post("helpdesk/HelpdeskActions2.aspx?action=declarespam&tid=" + tid, new Dictionary<string, string>());
            Assert.Equal("2|1", site.Query($"SELECT ticketstateid || '|' || spam FROM htblticket WHERE ticketid = {tid}"));
            // selectticketforevent returns id and subject pairs for existing ids and an error flag
            // for an id with no ticket.
            Assert.Contains($"[[\"{tid}\",\"TA-Actions\"]]", Post("helpdesk/HelpdeskActions2.aspx?action=selectticketforevent", new Dictionary<string, string> { { "ids", tid } }));
            Assert.Contains("\"Error\":true", Post("helpdesk/HelpdeskActions2.aspx?action=selectticketforevent", new Dictionary<string, string> { { "ids", "999999" } }));
        }

        [Fact]
        public void HelpdeskActions2NeedsWebsiteAccess()
        {
            NoAccessUser();
            // The viewer is redirected to noaccess.aspx instead of being shown the dialog.
            var response = site.Send(HttpMethod.Get, "helpdesk/HelpdeskActions2.aspx?action=addcustomfilter", @"LOCAL\viewer");
            Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
        }

        [Fact]
        public void DeploymentPackageDuplicateAndExport()
        {
            // A package with one step; the step finds its PackageID by the package name.
            site.Sql(@"INSERT INTO tsysPackages (PackageName, Enabled, Createdby) VALUES (N'DX-Pack', 1, N'admin')
                INSERT INTO tsysPackageSteps (PackageID, StepNr, StepName, StepType, Path) SELECT PackageID, 1, N'DX-Step', 1, N'x.msi' FROM tsysPackages WHERE PackageName = N'DX-Pack'");
            string id = site.Query("SELECT PackageID FROM tsysPackages WHERE PackageName = 'DX-Pack'");
            // The copy is named after the original with " (copy)" appended and must carry the
            // step.
            site.Get("deployment/DeploymentActions.aspx?action=duplicatePackage&packageid=" + id);
            Assert.Equal("DX-Step", site.Query("SELECT StepName FROM tsysPackageSteps WHERE PackageID = (SELECT PackageID FROM tsysPackages WHERE PackageName = 'DX-Pack (copy)')"));
            // The export is an attachment named after the package with .xml, and its body holds
            // the step as an XML element.
            var export = site.Send(HttpMethod.Get, "deployment/DeploymentActions.aspx?action=ExportPackage&PackageID=" + id);
            Assert.Contains("DX-Pack.xml", export.Content.Headers.ContentDisposition.ToString());
            Assert.Contains("<StepName>DX-Step</StepName>", export.Content.ReadAsStringAsync().Result);
        }
    }
}
