/*
 * Covers the helpdesk ticket list as seen by an agent and by a plain user, saved filter tabs, and
 * the scan servers' options page with its save, warranty queue and permission checks, all against
 * the shared Site fixture. Two helpers seed CORP accounts and tickets with T-SQL built by string
 * interpolation, so the names they get must not contain a quote. Option forms post fields whose
 * names start with the WebForms prefix in Field, and each test reads the saved row back through
 * Site.Query to check what was stored.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The helpdesk's ticket list and the scan servers' options page with its actions.</summary>
    [Collection("site")]
    public class TicketListServerOptionsTests
    {
        private readonly Site site;
        /// <summary>
        /// Prefix of the control names the options page posts; each field name is this plus the
        /// setting's name.
        /// </summary>
        private const string Field = "ctl00$ctl00$MainContent$MainContent$";

        public TicketListServerOptionsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Adds a CORP account whose display name is the user name followed by " Person".
        /// </summary>
        private void User(string name)
        {
            site.Sql($"INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'{name}', N'CORP', N'{name} Person', 2)");
        }

        /// <summary>A ticket sent by a user, dated ahead of the other tests' tickets so it leads the list.</summary>
        private void Ticket(string subject, string fromuser, string date = "2099-01-01 10:00")
        {
            // INSERT … SELECT finds the sender by username; when no such user exists no row is
            // inserted and Sql still succeeds.
            site.Sql($@"INSERT INTO htblticket (subject, date, priority, ticketstateid, tickettypeid, fromuserid, agentid, sourceid)
                SELECT N'{subject}', '{date}', 3, 1, 1, userid, 1, 1 FROM htblusers WHERE username = N'{fromuser}'");
        }

        [Fact]
        public void TicketListShowsAnAgentTheTickets()
        {
            User("tlclient");
            Ticket("Projector flickers", "tlclient");
            // The ticket gets a team and an HTML note; the list is expected to show the note's
            // text as the description.
            site.Sql(@"INSERT INTO htblteams (teamname, color) VALUES (N'TL team', N'#123456')
                INSERT INTO htblticketteam (ticketid, teamid) SELECT ticketid, (SELECT teamid FROM htblteams WHERE teamname = N'TL team') FROM htblticket WHERE subject = N'Projector flickers'
                INSERT INTO htblnotes (ticketid, note, notetype) SELECT ticketid, N'<p>Since Monday</p>', 1 FROM htblticket WHERE subject = N'Projector flickers'");
            // The ticket id is generated, so it is read back to find its row in the table.
            string id = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'Projector flickers'");
            string page = site.Get("helpdesk/Tickets.aspx");
            Assert.Contains("id=\"ticketstable\"", page);
            Assert.Contains($"data-id=\"{id}\"", page);
            Assert.Contains("Projector flickers", page);
            Assert.Contains("Since Monday", page);           // the description
            Assert.Contains("TL team", page);
            Assert.Contains("tlclient Person", page);
            Assert.Contains("Assigned to me", page);         // agent 1 is the administrator
            // agent=1 here, against agent=0 for a plain user in the next test.
            Assert.Contains("js/Tickets.js.aspx?lang=1&aa=1&agent=1", page);
        }

        [Fact]
        public void AUserSeesOnlyHisOwnTickets()
        {
            User("tlown");
            User("tlother");
            Ticket("My keyboard is sticky", "tlown");
            Ticket("Another person laptop", "tlother");
            // Viewed as the seeded account rather than the administrator.
            string page = site.Get("helpdesk/Tickets.aspx", @"CORP\tlown");
            Assert.Contains("My keyboard is sticky", page);
            Assert.DoesNotContain("Another person laptop", page);
            // Only his own ticket is counted, although the shared database holds tickets from
            // other tests.
            Assert.Contains("data-amount=\"1\"", page);
            Assert.Contains("agent=0", page);
        }

        [Fact]
        public void FilterTabsSearchPageAndClose()
        {
            User("tlfilter");
            // Two matching tickets; sorted by subject, the printer one comes before the scanner
            // one.
            Ticket("Zebra printer offline", "tlfilter", "2098-01-01 10:00");
            Ticket("Zebra scanner offline", "tlfilter", "2098-01-02 10:00");
            // top and order are bracketed because they are reserved words in T-SQL.
            site.Sql(@"INSERT INTO htblcustomticketfilters (title, userid, [top], sort, [order], search) VALUES (N'Zebras', 1, 1, N'subject', N'asc', N'Zebra')");
            string fid = site.Query("SELECT filterid FROM htblcustomticketfilters WHERE title = 'Zebras'");
            string page = site.Get("helpdesk/Tickets.aspx?fid=" + fid);
            // Both matching tickets are counted although only one is listed.
            Assert.Contains("data-search=\"1\" data-amount=\"2\"", page);
            Assert.Contains("Zebra printer offline", page);  // first by subject, one per page
            Assert.DoesNotContain("Zebra scanner offline", page);
            // The tab id is written into the page's script.
            Assert.Contains($"var filtertabid = '{fid}'", page);

            // A new tab shows the hint and no list; closing the tab removes it.
            page = site.Get("helpdesk/Tickets.aspx?newtab=1");
            Assert.Contains("Select a previously created filter", page);
            Assert.DoesNotContain("nothingtodisplaytr", page);
            // Closing is a GET with cl set to the filter id; the count then shows the row was
            // deleted.
            site.Get($"helpdesk/Tickets.aspx?cl={fid}&fid=0");
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM htblcustomticketfilters WHERE filterid = {fid}"));
        }

        [Fact]
        public void ServerOptionsShowTheServersSettings()
        {
            // The second server is there only to appear as another tab.
            site.Sql(@"INSERT INTO tsysASServers (Servername, NACOMP, NACOMPDAYS, proxyName) VALUES (N'SO-SCAN1', 1, 77, N'proxy.so.local')
                INSERT INTO tsysASServers (Servername) VALUES (N'SO-SCAN2')");
            string page = site.Get("configuration/ServerOptions/Default.aspx?server=SO-SCAN1");
            // The server name is written into the page's script as a string.
            Assert.Contains("var server = \"SO-SCAN1\"", page);
            Assert.Contains("name=\"" + Field + "NACOMP\" checked=\"checked\"", page);
            Assert.Contains("value=\"77\" name=\"" + Field + "NACOMPDAYS\"", page);
            Assert.Contains("proxy.so.local", page);
            Assert.Contains("action=delserver&server=SO-SCAN1", page);   // the shown server's tab
            // Other servers are linked by their bare names.
            Assert.Contains("href=\"SO-SCAN2\"", page);
        }

        [Fact]
        public void ServerSettingsSaveAndWarrantyScansQueue()
        {
            site.Sql("INSERT INTO tsysASServers (Servername, proxyPassword) VALUES (N'SO-SAVE', N'kept')");
            // The password field posts eight asterisks as the page shows it, and the query expects
            // the stored "kept" to survive, so a masked value is not saved.
            var form = new Dictionary<string, string> { { Field + "MAKEACTIVE", "on" }, { Field + "proxyPassword", "********" }, { Field + "proxyName", "px.local" }, { "chkr", "101010" } };
            // Every numeric field is posted as 42; ConcurrentThreads is the one read back, and
            // NACOMP, never posted, is expected as 0.
            foreach (string number in new[] { "NACOMPDAYS", "DELCOMPDAYS", "DELHISTDAYS", "DELEVENTDAYS", "DELSYSLOGDAYS", "DELLOGONINFO", "DELUptimeDays", "DELDEPLOYMENTLOGDAYS",
                "delconfigurationlogdays", "delloginlogdays", "KEEPSCANLOGSDAYS", "proxyPort", "ProxyTimeout", "Listenport", "ConcurrentThreads", "IPscanThreads", "MaxDeploymentThreads" })
                form[Field + number] = "42";
            var response = site.Send(HttpMethod.Post, "Scanning/ScanningMethods/ScanningServerActions.aspx?action=setserversettings&server=SO-SAVE", content: new FormUrlEncodedContent(form));
            // Trimmed, since whitespace around the answer is not part of the check.
            Assert.Equal("Settings saved", response.Content.ReadAsStringAsync().Result.Trim());
            Assert.Equal("1|0|42|px.local|kept", site.Query("SELECT MAKEACTIVE || '|' || NACOMP || '|' || ConcurrentThreads || '|' || proxyName || '|' || proxyPassword FROM tsysASServers WHERE Servername = 'SO-SAVE'"));

            // Queues a warranty scan for asset kind PRN with the non-parse-only flag set.
            response = site.Send(HttpMethod.Post, "Scanning/ScanningMethods/ScanningServerActions.aspx?action=scanwarranty&nonparseonly=true&old=false&comp=PRN&r=so1");
            Assert.Equal("The warranty scan has been queued", response.Content.ReadAsStringAsync().Result.Trim());
            // A second request for all assets; its answer is not checked.
            site.Send(HttpMethod.Post, "Scanning/ScanningMethods/ScanningServerActions.aspx?action=scanwarranty&all=true");
            // The PRN row stores the flags as posted, with AllAssets 0.
            Assert.Equal("1|0|PRN", site.Query("SELECT NonParseOnly || '|' || AllAssets || '|' || AssetKind FROM tsysWarrantyScanQueue WHERE AssetKind = 'PRN'"));
            // Checked as not zero rather than an exact count.
            Assert.NotEqual("0", site.Query("SELECT COUNT(*) FROM tsysWarrantyScanQueue WHERE AllAssets = 1"));
        }

        [Fact]
        public void ServerOptionsAndItsActionsRefuseAUserWithoutScanningMethods()
        {
            // A role holding every permission of role 1 but one, and an account with that role.
            site.Sql(@"INSERT INTO tsysASServers (Servername) VALUES (N'SO-DENY')
                INSERT INTO tsysroles (name) VALUES (N'SO no scanning')
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT (SELECT roleid FROM tsysroles WHERE name = N'SO no scanning'), permissionID FROM tsysRolePermissions WHERE roleid = 1 AND permissionID <> 85
                INSERT INTO htblusers (username, userdomain, name, roleid) SELECT N'sonoscan', N'CORP', N'SO NoScan', roleid FROM tsysroles WHERE name = N'SO no scanning'");
            foreach (string user in new[] { @"CORP\sonoscan", @"CORP\so-unknown" })   // a role without the right, no htblusers row
                foreach (string path in new[] { "configuration/ServerOptions/Default.aspx?server=SO-DENY", "Scanning/ScanningMethods/ScanningServerActions.aspx?action=setserversettings&server=SO-DENY",
                    "Scanning/ScanningMethods/ScanningServerActions.aspx?action=scanwarranty&comp=SODENY", "Scanning/ScanningMethods/ScanningServerActions.aspx?action=delserver&server=SO-DENY" })
                    Assert.Contains("noaccess.aspx?failed=1&permissions=ScanningMethods", site.Send(HttpMethod.Post, path, user,
                        new FormUrlEncodedContent(new Dictionary<string, string> { { Field + "MAKEACTIVE", "on" }, { Field + "ConcurrentThreads", "77" } })).Headers.Location.ToString());
            // Afterwards the server keeps MAKEACTIVE 0 and ConcurrentThreads 10 and no scan for
            // SODENY is queued, so the refusal comes before any save, queue or delete.
            Assert.Equal("0|10|0", site.Query("SELECT (SELECT MAKEACTIVE || '|' || ConcurrentThreads FROM tsysASServers WHERE Servername = 'SO-DENY') || '|' || (SELECT COUNT(*) FROM tsysWarrantyScanQueue WHERE AssetKind = 'SODENY')"));
        }

        [Fact]
        public void SettingsOfAServerThatDoesNotExistAreNotSaved()
        {
            // SO-NONE was never inserted.
            var response = site.Send(HttpMethod.Post, "Scanning/ScanningMethods/ScanningServerActions.aspx?action=setserversettings&server=SO-NONE",
                content: new FormUrlEncodedContent(new Dictionary<string, string> { { Field + "MAKEACTIVE", "on" } }));
            // The save answers with a message rather than creating the server.
            Assert.Equal("This scan server does not exist", response.Content.ReadAsStringAsync().Result.Trim());
            // No row appears, so the save only updates existing servers.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysASServers WHERE Servername = 'SO-NONE'"));
        }
    }
}
