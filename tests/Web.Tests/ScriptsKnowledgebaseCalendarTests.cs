/*
 * Tests for script pages served through .aspx, the knowledge base dialogs and the calendar event
 * dialog. Requests go as the fixture's default user unless a user name is passed. The constructor
 * makes sure LOCAL\p3user with role 1 exists, and the agent checks use it as the account without
 * agent rights. Seeded rows carry a p3 prefix and are looked up by name to get their ids.
 */
using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The script pages, the knowledge base dialogs and the calendar's event
    /// dialog.
    /// </summary>
    [Collection("site")]
    public class ScriptsKnowledgebaseCalendarTests
    {
        private const string NoAgent = @"LOCAL\p3user";
        private readonly Site site;

        public ScriptsKnowledgebaseCalendarTests(Site site)
        {
            this.site = site;
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'p3user')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'p3user', N'LOCAL', N'P3 User', 1)");
        }

        /// <summary>
        /// Each case names a script page, a translated label expected in it, and a string from the
        /// library that page serves.
        /// </summary>
        [Theory]
        [InlineData("js/bootstrap-select.js.aspx", "noneSelectedText: 'Nothing selected'", "Selectpicker")]
        [InlineData("js/jquery-ui-timepicker-addon.js.aspx", "currentText: 'Now'", "$.timepicker = new Timepicker()")]
        [InlineData("js/jquery.validate_1-11-1.js.aspx", "required: \"This field is required.\"", "$.validator")]
        [InlineData("js/jquery.ui.datepicker-variable.js.aspx", "dateFormat: \"yy-mm-dd\"", "datepicker.regional[ \"variable\" ] = {")]
        public void PluginScriptsServeThePackageWithTheTranslatedLabels(string page, string label, string library)
        {
            string script = site.Get(page);
            Assert.Contains(label, script);
            Assert.Contains(library, script);
        }

        [Fact]
        public void TicketListScriptShapesItselfByTheIncludingPage()
        {
            // The query flags select the agent variant of the script, which must include the
            // agent-only calls.
            string agent = site.Get("js/Tickets.js.aspx?agent=1&aa=1&assignself=1&otheragentstates=1");
            Assert.Contains("helpdesk/HelpdeskActions.aspx?action=checkticketagent&id=", agent);
            Assert.Contains("onlyown=", agent);
            Assert.Contains("HelpdeskActions2.aspx?action=mergetickets", agent);
        }

        [Fact]
        public void TicketScriptOffersTheCloseFlowOnlyWithEditRights()
        {
            site.Sql("INSERT INTO htblticket (subject, fromuserid) VALUES (N'p3 close flow', 1)");
            string tid = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'p3 close flow'");
            // The default user can edit the ticket and gets the editrestriction check. The same
            // script requested by p3user omits it.
            string agent = site.Get("js/ticket.js.aspx?access=1&tid=" + tid);
            Assert.Contains("window.editrestriction == 2", agent);
            string user = site.Get("js/ticket.js.aspx?access=1&tid=" + tid, NoAgent);
            Assert.DoesNotContain("window.editrestriction == 2", user);
        }

        [Fact]
        public void KnowledgebaseDialogsShowTheArticleAndTheTicket()
        {
            // One category, one article in it, and one ticket with a note. The dialogs below must
            // show each of them.
            site.Sql(@"INSERT INTO htblknowledgebasecategories (name, color, useraccess) VALUES (N'p3 Printers', N'#3366cc', 1)
                INSERT INTO htblknowledgebase (name, message, categoryid, added, altered, createdby)
                    SELECT N'p3 Paper jam', N'Open tray 2.', categoryid, '2024-01-02 10:00', '2024-01-02 10:00', 1 FROM htblknowledgebasecategories WHERE name = N'p3 Printers'
                INSERT INTO htblticket (subject, fromuserid) VALUES (N'p3 printer broken', 1)
                INSERT INTO htblnotes (ticketid, note, notetype) SELECT ticketid, N'It jams on every page.', 1 FROM htblticket WHERE subject = N'p3 printer broken'");
            string kbid = site.Query("SELECT kbid FROM htblknowledgebase WHERE name = 'p3 Paper jam'");
            string tid = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'p3 printer broken'");

            string add = site.Get("Knowledgebase/KnowledgebasePageActions.aspx?action=addknowledge");
            Assert.Contains("id=\"addkbfrm\"", add);
            Assert.Contains("<select id=\"category\" name=\"category\">", add);
            Assert.Contains("<textarea id=\"text\" name=\"text\"", add);

            string edit = site.Get("Knowledgebase/KnowledgebasePageActions.aspx?action=editkbarticle&kbid=" + kbid);
            Assert.Contains("value=\"p3 Paper jam\"", edit);
            Assert.Contains(">Open tray 2.</textarea>", edit);
            // The catid hidden field carries the article's kbid.
            Assert.Contains("name=\"catid\" value=\"" + kbid + "\"", edit);

            // In the language editor, lang1 holds the title and lang1x the text.
            string languages = site.Get("Knowledgebase/KnowledgebasePageActions.aspx?action=editkblang&type=kb&id=" + kbid);
            Assert.Contains("name=\"lang1\" value=\"p3 Paper jam\"", languages);
            Assert.Contains("name=\"lang1x\">Open tray 2.</textarea>", languages);

            // Creating an article from a ticket prefills the title from the subject and the text
            // from the ticket's note.
            string fromTicket = site.Get("Knowledgebase/KnowledgebasePageActions.aspx?action=addknowledgebytick&tick=" + tid);
            Assert.Contains("value=\"p3 printer broken\"", fromTicket);
            Assert.Contains(">It jams on every page.</textarea>", fromTicket);
        }

        [Fact]
        public void KnowledgebasePageShowsTheArticleInTheHelpdeskFrame()
        {
            site.Sql(@"INSERT INTO htblknowledgebasecategories (name, color, useraccess) VALUES (N'p3 Network', N'#33cc66', 1)
                INSERT INTO htblknowledgebase (name, message, categoryid, added, altered, createdby)
                    SELECT N'p3 Reset the switch', N'Hold the button for 10 seconds.', categoryid, '2024-02-03 10:00', '2024-02-03 10:00', 1 FROM htblknowledgebasecategories WHERE name = N'p3 Network'");
            string kbid = site.Query("SELECT kbid FROM htblknowledgebase WHERE name = 'p3 Reset the switch'");
            string page = site.Get("Knowledgebase/Default.aspx?kbid=" + kbid);
            Assert.Contains("p3 Reset the switch", page);
            Assert.Contains("Hold the button for 10 seconds.", page);
            Assert.Contains("p3 Network", page);
        }

        [Fact]
        public void KnowledgebaseMenuOffersOptionsToItsManagersOnly()
        {
            Assert.Contains("KnowledgebaseOptions/ImportKnowledgebase.aspx", site.Get("Knowledgebase/KnowledgebasePageActions.aspx?action=kbmenuli"));
            // p3plain has role 2, and the menu for it must not offer the import link.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'p3plain')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'p3plain', N'LOCAL', N'P3 Plain', 2)");
            Assert.DoesNotContain("ImportKnowledgebase.aspx", site.Get("Knowledgebase/KnowledgebasePageActions.aspx?action=kbmenuli", @"LOCAL\p3plain"));
        }

        [Fact]
        public void EventDialogShowsTheFormAndMakesTheAgentCreator()
        {
            // The event is created by user 999, so the default user's dialog hides the OK button.
            // After makemecreator the creator is 1 and OK is no longer hidden.
            site.Sql("INSERT INTO htblschedule (title, date, typeid, createdby) VALUES (N'p3 visit', '2024-05-01 10:00', 1, 999)");
            string id = site.Query("SELECT scheduleid FROM htblschedule WHERE title = 'p3 visit'");
            string dialog = site.Get("Calendar/CalendarActions.aspx?action=scheduleinfo&id=" + id);
            Assert.Contains("id=\"frmScheduleEvent\"", dialog);
            Assert.Contains("id=\"repeattype\"", dialog);
            Assert.Contains("$(\"#dialogOK\").hide();", dialog);

            site.Get("Calendar/CalendarActions.aspx?action=makemecreator&eventid=" + id);
            Assert.Equal("1", site.Query("SELECT createdby FROM htblschedule WHERE scheduleid = " + id));
            Assert.DoesNotContain("$(\"#dialogOK\").hide();", site.Get("Calendar/CalendarActions.aspx?action=scheduleinfo&id=" + id));
        }

        [Fact]
        public void EventDialogIsForAgentsOnly()
        {
            // No id is given; the agent check alone must redirect to noaccess.aspx.
            var response = site.Send(HttpMethod.Get, "Calendar/CalendarActions.aspx?action=scheduleinfo", NoAgent);
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
        }
    }
}
