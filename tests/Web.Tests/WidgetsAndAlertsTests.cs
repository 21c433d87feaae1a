/*
 * Integration tests that seed rows with raw SQL through the shared Site fixture, request dashboard
 * widget pages and the e-mail alert action page, and check the returned HTML with substring and
 * regex assertions. Save tests post a form through Post and then read tsysWidgetSettings back,
 * keyed by the TabControlID in the query string. All tests in the "site" collection share one
 * database, so each test seeds its own distinct names, and AdminInTeam guards its inserts so that
 * calling it more than once is harmless. The final test requests pages as a user inserted with
 * roleid 2 and expects a redirect to noaccess.aspx.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The dashboard widgets and the e-mail alert popups.</summary>
    [Collection("site")]
    public class WidgetsAndAlertsTests
    {
        /// <summary>
        /// Supplied by xUnit through the "site" collection, so rows written by one test stay
        /// visible to later tests.
        /// </summary>
        private readonly Site site;

        public WidgetsAndAlertsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Posts the form as the given user (Site.Admin unless stated), asserts a 200 status and
        /// returns the body, blocking on the read with Result.
        /// </summary>
        private string Post(string path, Dictionary<string, string> form, string user = Site.Admin)
        {
            // Writes into the caller's dictionary, so any __VIEWSTATE value the caller set is
            // replaced with an empty string.
            form["__VIEWSTATE"] = "";
            var response = site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(form));
            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// extra and values are appended verbatim, so each must start with a comma and name the
        /// same number of items. For example, extra ", flagged" with values ", 1" gives the column
        /// list (subject, agentid, flagged) and the values (N'Follow dateless', 1, 1). agentid is
        /// always 1.
        /// </summary>
        private void Ticket(string subject, string extra, string values)
        {
            site.Sql($"INSERT INTO htblticket (subject, agentid{extra}) VALUES (N'{subject}', 1{values})");
        }

        /// <summary>
        /// IF NOT EXISTS means the team and agent 1's membership are created only on the first call
        /// against the shared database.
        /// </summary>
        private void AdminInTeam()
        {
            site.Sql(@"IF NOT EXISTS (SELECT teamid FROM htblteams WHERE teamname = N'Widget desk')
                BEGIN
                INSERT INTO htblteams (teamname) VALUES (N'Widget desk')
                INSERT INTO htblagentteam (agentid, teamid) SELECT 1, teamid FROM htblteams WHERE teamname = N'Widget desk'
                END");
        }

        [Fact]
        public void DomainAndManufacturerOverviews()
        {
            // Both assets get a custom row with manufacturer Widgetvendor, but only WDOM-1 gets an
            // operating-system row.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'WDOM-1', -1, N'WIDGETDOM'), (N'WDOM-2', -1, N'WIDGETDOM')
                INSERT INTO tblAssetCustom (AssetID, Manufacturer, State) SELECT AssetID, N'Widgetvendor', 1 FROM tblAssets WHERE AssetName LIKE N'WDOM-%'
                INSERT INTO tblOperatingsystem (AssetID, Caption) SELECT AssetID, N'Windows' FROM tblAssets WHERE AssetName = N'WDOM-1'");
            string domains = site.Get("Widgets/DomainOverview.aspx?TabControlID=t1");
            Assert.Contains("@domain=WIDGETDOM", domains);
            // The WIDGETDOM link must be followed by a cell holding 1 and then a cell with 1
            // inside a rred span.
            Assert.Matches(@"WIDGETDOM</a>\s*</td>\s*<td align=""right"">\s*1\s*</td>\s*<td align=""right"">\s*<span class=""rred"">\s*1</span>", domains);
            string vendors = site.Get("Widgets/ManufacturerOverview.aspx?TabControlID=t1");
            // The manufacturer count of 2 comes from the two custom rows that share Widgetvendor.
            Assert.Matches(@"@manufacturer=Widgetvendor"">Widgetvendor</a></td>\s*<td align=""right"" width=""50"" >2</td>", vendors);
        }

        [Fact]
        public void OrganizationalUnitTrees()
        {
            // Both users sit under OU=HQ, and the computer sits in Desktops under HQ, so the user
            // and computer trees each nest one level below HQ.
            site.Sql(@"INSERT INTO tblADusers (Userdomain, Username, Name, OU, Company, Department) VALUES
                    (N'OUDOM', N'ou.ann', N'Ann', N'CN=Ann,OU=Sales,OU=HQ,DC=oudom,DC=local', N'OuCorp', N'Sales'),
                    (N'OUDOM', N'ou.bob', N'Bob', N'CN=Bob,OU=IT,OU=HQ,DC=oudom,DC=local', N'OuCorp', N'IT')
                INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'OUPC-1', -1, N'OUDOM')
                INSERT INTO tblAssetCustom (AssetID, State) SELECT AssetID, 1 FROM tblAssets WHERE AssetName = N'OUPC-1'
                INSERT INTO tblADComputers (AssetID, OU) SELECT AssetID, N'OU=Desktops,OU=HQ,DC=oudom,DC=local' FROM tblAssets WHERE AssetName = N'OUPC-1'");
            string users = site.Get("Widgets/UserOUOverview.aspx?TabControlID=t2");
            Assert.Contains("@domain=OUDOM", users);
            // Without RegexOptions.Singleline, .* does not cross newlines, so HQ, IT and "Bob (1)"
            // must appear in that order on one line of the HTML.
            Assert.Matches(@"HQ<div[^>]*>.*IT<div[^>]*>.*Bob <span class=""lg"">\(1\)</span>", users);
            Assert.Contains("images/ar3.gif\" /><img src=\"/images/user.png\" width=\"16\" height=\"16\" /> Ann", users);
            string computers = site.Get("Widgets/CompOUOverview.aspx?TabControlID=t2");
            Assert.Matches(@"HQ<div[^>]*><img src=""/images/ar3.gif"" /><img[^>]*> Desktops <span class=""lg"">\(1\)</span>", computers);
            string departments = site.Get("Widgets/UserDepartments.aspx?TabControlID=t2");
            Assert.Contains("@company=OuCorp&amp;@department=Sales", departments);
            Assert.Contains("Users in company OuCorp&amp;@company=OuCorp\">", departments);
        }

        [Fact]
        public void UserOUTreeTakesAOneLetterOU()
        {
            // The OU value is a single letter with no OU= or DC= parts; the test passes as long as
            // the page still renders the domain link.
            site.Sql("INSERT INTO tblADusers (Userdomain, Username, Name, OU) VALUES (N'SHORTOU', N'ou.short', N'Short', N'X')");
            Assert.Contains("@domain=SHORTOU", site.Get("Widgets/UserOUOverview.aspx?TabControlID=t5"));
        }

        [Fact]
        public void NewsIsSanitized()
        {
            // The news row with enabled 0 must not be shown, and the script element must be
            // removed while the b tag is kept.
            site.Sql("INSERT INTO htblnews (enabled, type, text) VALUES (1, 2, N'<b>Widget news</b><script>alert(1)</script>'), (0, 2, N'Hidden widget news')");
            string news = site.Get("Widgets/HelpdeskNews.aspx?TabControlID=t3");
            Assert.Contains("<b>Widget news</b>", news);
            Assert.DoesNotContain("alert(1)", news);
            Assert.DoesNotContain("Hidden widget news", news);
        }

        [Fact]
        public void ActiveAgentsAndUsers()
        {
            AdminInTeam();
            Assert.Contains("href=\"/user.aspx?username=admin&amp;userdomain=LOCAL\">Administrator</a>", site.Get("Widgets/ActiveAgents.aspx?TabControlID=t4"));
            Assert.Contains("user.aspx?username=admin&amp;userdomain=LOCAL", site.Get("Widgets/ActiveClients.aspx?TabControlID=t4"));
        }

        [Fact]
        public void FollowUpsListAndSave()
        {
            AdminInTeam();
            Ticket("Follow overdue", ", flagged, flaggeddate", ", 1, '2001-01-01'");
            Ticket("Follow dateless", ", flagged", ", 1");
            string page = site.Get("Widgets/FollowUp.aspx?TabControlID=f1");
            Assert.Contains("Follow overdue", page);
            Assert.Contains("Follow dateless", page);
            Assert.Contains("flag_blue.png", page);
            // After posting whichfollowups=2, the ticket with a past flaggeddate stays and the
            // flagged ticket without a date drops out. The posted height is applied to the page.
            page = Post("Widgets/FollowUp.aspx?TabControlID=f1", new Dictionary<string, string> { ["whichfollowups"] = "2", ["show2"] = "on", ["followupheight"] = "321" });
            Assert.Contains("Follow overdue", page);
            Assert.DoesNotContain("Follow dateless", page);
            Assert.Contains("height: 321px", page);
            // These posted fields are stored as the options string "010" under TabControlID f1.
            Assert.Equal("010", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'f1' AND name = 'options'"));
        }

        [Fact]
        public void MonthlyTicketsByTypeAndSave()
        {
            // The current year is used so that the seeded January date and the year in the
            // expected link match.
            int year = System.DateTime.Now.Year;
            Ticket("Monthly one", ", date, priority, tickettypeid", $", '{year}-01-15', 2, 1");
            string page = site.Get("Widgets/MonthlyTickets.aspx?TabControlID=m1");
            Assert.Contains($"helpdesk/Tickets.aspx?prio=2&year={year}&month=1", page);
            // Posting monthwidgettype 3 changes the month links from the prio parameter to the
            // type parameter, which carries the ticket's tickettypeid of 1.
            page = Post("Widgets/MonthlyTickets.aspx?TabControlID=m1", new Dictionary<string, string> { ["monthwidgettype"] = "3", ["monthwidgetyear"] = year.ToString() });
            Assert.Contains($"helpdesk/Tickets.aspx?type=1&year={year}&month=1", page);
            Assert.Equal("3", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'm1' AND name = 'type'"));
        }

        [Fact]
        public void UnresolvedSlaTicketsAndSave()
        {
            // One ticket has a past slainitial; the other has resolvecalc 1 and a slaresolved date
            // far in the future.
            Ticket("Sla initial", ", slainitial, slaname", ", '2001-01-01', N'Gold'");
            Ticket("Sla resolve", ", resolvecalc, slaresolved, slaname", ", 1, '2101-01-01', N'Silver'");
            string page = site.Get("Widgets/Unresolved.aspx?TabControlID=s1");
            Assert.Contains("Sla initial", page);
            Assert.DoesNotContain("Sla resolve", page);
            // resolved=on switches the list from the slainitial ticket to the slaresolved ticket.
            // A non-numeric height is posted here.
            page = Post("Widgets/Unresolved.aspx?TabControlID=s1", new Dictionary<string, string> { ["resolved"] = "on", ["slawidgetheight"] = "x" });
            Assert.Contains("Sla resolve", page);
            Assert.DoesNotContain("Sla initial", page);
            // The non-numeric "x" is not stored; 380 is stored in its place.
            Assert.Equal("380", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 's1' AND name = 'slawidgetheight'"));
        }

        [Fact]
        public void NoteIsSaved()
        {
            // The saved text must come back inside the textarea when the page is loaded again.
            Post("Widgets/note.aspx?TabControlID=n1", new Dictionary<string, string> { ["txtnote"] = "Widget note text" });
            Assert.Contains("Widget note text</textarea>", site.Get("Widgets/note.aspx?TabControlID=n1"));
        }

        [Fact]
        public void EmailAlertPopups()
        {
            // These rows seed a report, an event source with event code 4242 and eventtype 2, and
            // one filter for alert 77 with Compare 3 and Comparevalue 16.
            site.Sql(@"INSERT INTO tsysreports (Reportquery, Reporttitle) VALUES (N'web50alertrep', N'Alert report')
                INSERT INTO tblNtlogSource (Sourcename) VALUES (N'AlertSource')
                INSERT INTO tblNtlog (SourcenameID, Eventcode, Eventtype) SELECT SourcenameID, 4242, 2 FROM tblNtlogSource WHERE Sourcename = N'AlertSource'
                INSERT INTO tsysalertfilters (AlertID, Compare, Operator, Comparevalue) VALUES (77, 3, 2, N'16')");
            const string page = "Configuration/Emailalerts/Emailactions.aspx?action=";
            Assert.Contains("name=\"Members\"", site.Get(page + "addmailgroup"));
            Assert.Contains("<tr id=\"web50alertrep\" title=\"Alert report\" >", site.Get(page + "addmailreport"));
            // The row for event 4242 must show warning.png for its eventtype of 2.
            Assert.Matches("<tr title=\"AlertSource\" id=\"4242\">\\s*<td><img src=\"../../images/warning.png\" />", site.Get(page + "addeventalert"));
            string details = site.Get(page + "getalertdetails&AlertID=77");
            Assert.Contains("action=addneweventfilter&alertid=77", details);
            // Filter Compare 3 must be rendered as the selected Eventtype option, and Comparevalue
            // 16 as the text Audit Failure.
            Assert.Contains("<option value=\"3\" selected=\"selected\">Eventtype</option>", details);
            Assert.Contains("<td>Audit Failure</td>", details);
            Assert.Contains("<tr class=\"dummy\">", details);   // the blank row for a new filter follows the filters
            Assert.Contains("name=\"Filter\"", site.Get(page + "addFilter"));
            Assert.Contains("data-reportquery=\"web50alertrep\"", site.Get(page + "addtimeschedules&reportquery=web50alertrep"));
        }

        [Fact]
        public void WidgetsAndPopupsNeedTheirPermissions()
        {
            // The user is inserted only once across runs, with roleid 2, and is later addressed as
            // LOCAL\widgetless.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'widgetless')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'widgetless', N'LOCAL', N'Widgetless', 2)");
            foreach (string path in new[] { "Widgets/DomainOverview.aspx", "Widgets/UserOUOverview.aspx", "Widgets/CompOUOverview.aspx", "Widgets/FollowUp.aspx",
                "Widgets/Unresolved.aspx", "Widgets/note.aspx", "Configuration/Emailalerts/Emailactions.aspx?action=addmailgroup" })
            {
                var response = site.Send(HttpMethod.Get, path, @"LOCAL\widgetless");
                // Each page must answer with a Location header pointing to noaccess.aspx?failed=1;
                // the path is passed as the assertion message so a failure names the page.
                Assert.True(response.Headers.Location != null && response.Headers.Location.ToString().Contains("noaccess.aspx?failed=1"), path);
            }
            // An alert without filters shows only the blank row.
            Assert.DoesNotContain("selected=\"selected\"", site.Get("Configuration/Emailalerts/Emailactions.aspx?action=getalertdetails&AlertID=999999"));
        }
    }
}
