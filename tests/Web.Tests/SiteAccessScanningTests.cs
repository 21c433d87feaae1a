/*
 * Exercises the website access list, agents' ticket notifications, the shrink-log option, the scan
 * server options page and its save, deleting scan servers, scan time estimates, custom file and
 * registry scanning and the scan server and targets pages, all against the shared Site fixture.
 * Each test seeds rows through Site.Sql under names unique to that test, drives pages as the
 * administrator or a seeded account, and checks page text, redirect locations or rows read back
 * through Site.Query. The database is shared with the collection's other classes, so tests find
 * rows by their own names, and a test that changes a global option sets it back.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Website access list, the site master's notifications, database options, server options, the
    /// scanning actions, custom scanning and the scan server and targets pages.
    /// </summary>
    [Collection("site")]
    public class SiteAccessScanningTests
    {
        /// <summary>
        /// Actions endpoint used by the server settings save and the scan time tests.
        /// </summary>
        private const string ServerActions = "Scanning/ScanningMethods/ScanningServerActions.aspx";
        private const string CustomActions = "Scanning/CustomScanning/CustomScanningActions.aspx";
        private readonly Site site;

        public SiteAccessScanningTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Turns name/value tuples into a urlencoded form and returns the whole response, unlike
        /// Site.Post, so tests can read status, Location or body; with no fields the body is empty
        /// and the action travels in the query string.
        /// </summary>
        private HttpResponseMessage Post(string path, string user, params (string name, string value)[] fields)
        {
            return site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(System.Array.ConvertAll(fields, f => new KeyValuePair<string, string>(f.name, f.value))));
        }

        [Fact]
        public void WebsiteAccessListLetsInOnlyTheAccountsOnIt()
        {
            // Two plain accounts in the LOCAL domain; only wa-in goes on the list.
            site.Sql("INSERT INTO htblusers (username, userdomain, name, email, roleid) VALUES (N'wa-out', N'LOCAL', N'WA Out', N'', 1), (N'wa-in', N'LOCAL', N'WA In', N'', 1)");
            try
            {
                // The list has a space after the comma and other letter case than the stored
                // account, so it expects entries to be trimmed and matched without regard to case;
                // the administrator stays on it so the reset in finally is still let in.
                Post("configuration/WebUsers/WebUserActions.aspx", Site.Admin, ("action", "websiteaccess"), ("value", @"LOCAL\admin, local\WA-IN"));
                // An account off the list is redirected to the no-access page naming the Website
                // access permission; Send does not follow redirects, so the Location header is
                // read.
                Assert.Contains("noaccess.aspx?failed=1&permissions=Website%20access", site.Send(HttpMethod.Get, "helpdesk/RefreshCache.aspx", @"LOCAL\wa-out").Headers.Location.ToString());
                // RefreshCache is used only as a page whose JSON answer shows the request got
                // through.
                Assert.Contains("\"BuildingIndex\"", site.Get("helpdesk/RefreshCache.aspx", @"LOCAL\wa-in"));
                Assert.Contains("\"BuildingIndex\"", site.Get("helpdesk/RefreshCache.aspx"));
            }
            finally
            {
                // Runs even after a failed assertion, so the other tests sharing the database are
                // not locked out.
                Post("configuration/WebUsers/WebUserActions.aspx", Site.Admin, ("action", "websiteaccess"), ("value", ""));
            }
            Assert.Contains("\"BuildingIndex\"", site.Get("helpdesk/RefreshCache.aspx", @"LOCAL\wa-out"));   // an empty list lets everyone in
        }

        [Fact]
        public void TicketAUserCreatesReachesTheAgentsNotificationsInAScriptThatParses()
        {
            // Seeds a user, an agent, and a saved ticket filter owned by the agent whose search
            // text matches the subject of the ticket created below.
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, email, roleid) VALUES (N'nt-user', N'LOCAL', N'NT User', N'', 1), (N'nt-agent', N'LOCAL', N'NT Agent', N'', 1)
                INSERT INTO htblagents (userid) SELECT userid FROM htblusers WHERE username = N'nt-agent'
                INSERT INTO htblcustomticketfilters (title, userid, search) SELECT N'NT tab', userid, N'NT printer' FROM htblusers WHERE username = N'nt-agent'");
            // The filter id is generated by the database, so it is read back for the tab's
            // selector.
            string fid = site.Query("SELECT filterid FROM htblcustomticketfilters WHERE title = 'NT tab'");
            // The ticket is created through the page as the user; the answer's JSON carries the
            // new ticket number as a string in Emsg, which the regex takes out.
            string answer = Post("helpdesk/NewTicket.aspx", @"LOCAL\nt-user", ("subject", "NT printer jams"), ("tdescription", "Paper")).Content.ReadAsStringAsync().Result;
            string tid = Regex.Match(answer, "\"Emsg\":\"(\\d+)\"").Groups[1].Value;
            string page = site.Get("configuration/HelpdeskLook/Default.aspx", @"LOCAL\nt-agent");
            // Takes the inline script block that starts with function notificationsInit, up to the
            // first closing script tag, through the lazy match.
            string script = Regex.Match(page, "<script type=\"text/javascript\">(\\s*function notificationsInit\\(\\)[\\s\\S]*?)</script>").Groups[1].Value;
            // Each notification line reads "#<ticket number>: <subject>".
            Assert.Contains($"#{tid}: NT printer jams", script);
            Assert.Contains($"$('#filtertab{fid}').append('<span class=\"otherfilteramount\"> (1)</span>');", script);   // the agent's tab counts it
            // The whole extracted block goes through node --check, so the values written into it
            // must leave valid JavaScript.
            Site.AssertParses(script);
        }

        [Fact]
        public void DatabasePageSavesTheShrinkLogOption()
        {
            // The page must offer the save URL that the test then calls directly.
            Assert.Contains("Options.aspx?action=changeshrinkoption&value=", site.Get("configuration/DatabaseServer/Default.aspx"));
            // Posted without a body: action and value travel in the query string.
            Post("Configuration/DatabaseOptions/Options.aspx?action=changeshrinkoption&value=true", Site.Admin);
            // sqlite3 prints the stored flag as 1 or 0.
            Assert.Equal("1", site.Query("SELECT ValueBool FROM tblGlobals WHERE config = 'shrinklog'"));
            // After saving, the page renders the checkbox as checked.
            Assert.Contains("id=\"ShrinkLog\" class=\"saveField middle\" checked", site.Get("configuration/DatabaseServer/Default.aspx"));
            // Turning the option off checks the other direction and leaves it off for later tests.
            Post("Configuration/DatabaseOptions/Options.aspx?action=changeshrinkoption&value=false", Site.Admin);
            Assert.Equal("0", site.Query("SELECT ValueBool FROM tblGlobals WHERE config = 'shrinklog'"));
        }

        [Fact]
        public void ServerOptionsPageLoadsTheFunctionsItsSaveCallsAndItsScriptParses()
        {
            site.Sql("INSERT INTO tsysASServers (Servername) VALUES (N'SOF-SCAN')");
            string page = site.Get("configuration/ServerOptions/Default.aspx?server=SOF-SCAN");
            // Picks the inline ready handler that starts with var server; node must parse it.
            Site.AssertParses(Regex.Match(page, "<script type=\"text/javascript\">(\\s*\\$\\(function \\(\\) \\{\\s*var server[\\s\\S]*?)</script>").Groups[1].Value);
            Assert.Contains("<input type=\"submit\" value=\"Save\"", page);
            // Script paths are taken from the page's own src attributes, so the test follows
            // whatever relative path the page writes, and Get requires each to answer 200.
            string noty = Regex.Match(page, "src=\"([^\"]*js/jquery\\.noty\\.packaged\\.min\\.js)\"").Groups[1].Value;
            Assert.Contains("noty", site.Get(noty));
            // The dialogs script is served by an .aspx handler and must define the three functions
            // the save code calls, with these exact parameter lists.
            string dialogs = site.Get(Regex.Match(page, "src=\"([^\"]*js/ralvorix\\.js\\.aspx[^\"]*)\"").Groups[1].Value);
            foreach (string function in new[] { "jAlert(msg, title, callback)", "csrfRedirect()", "setChksm()" })
                Assert.Contains("function " + function, dialogs);
        }

        [Fact]
        public void ServerOptionsSaveWithTheProxyOffKeepsWhatTheFormDoesNotPost()
        {
            // Version is seeded to show that a save leaves it alone.
            site.Sql("INSERT INTO tsysASServers (Servername, Version) VALUES (N'SOK-SCAN', N'7.1')");
            Assert.Contains("name=\"ctl00$ctl00$MainContent$MainContent$proxyName\" disabled=\"disabled\"", site.Get("configuration/ServerOptions/Default.aspx?server=SOK-SCAN"));   // not required while off
            // Only MAKEACTIVE is posted. The query expects it to become 1 while Version stays
            // "7.1" and ConcurrentThreads stays 10, the value the row holds though the insert sets
            // none.
            Assert.Equal("Settings saved", Post(ServerActions + "?action=setserversettings&server=SOK-SCAN", Site.Admin, ("ctl00$ctl00$MainContent$MainContent$MAKEACTIVE", "on")).Content.ReadAsStringAsync().Result);
            Assert.Equal("1|7.1|10", site.Query("SELECT MAKEACTIVE || '|' || Version || '|' || ConcurrentThreads FROM tsysASServers WHERE Servername = 'SOK-SCAN'"));
        }

        [Fact]
        public void ScanServerIsDeletedWithItsTargets()
        {
            // Two servers show that deleting one leaves the other; only DEL-SCAN2 gets a scan
            // target.
            site.Sql(@"INSERT INTO tsysASServers (Servername) VALUES (N'DEL-SCAN1'), (N'DEL-SCAN2')
                INSERT INTO tsysScanTargets (Scanserver, Type, IpStart, IpEnd) VALUES (N'DEL-SCAN2', 3, N'10.8.0.1', N'10.8.0.2')");
            string page = site.Get("configuration/ServerOptions/Default.aspx?server=DEL-SCAN2");
            // The link is taken from the page and HTML-decoded, turning &amp; into &, before it is
            // requested as a relative URL.
            string link = WebUtility.HtmlDecode(Regex.Match(page, "class=\"delserver\" rel=\"Delete Server\" href=\"([^\"]*)\"").Groups[1].Value);
            Assert.EndsWith("action=delserver&server=DEL-SCAN2", link);
            // A GET to the link performs the delete and redirects to the options page without a
            // server named.
            Assert.EndsWith("configuration/ServerOptions/Default.aspx", site.Send(HttpMethod.Get, link).Headers.Location.ToString());
            // Server row and target row both gone, read in one query as "0|0".
            Assert.Equal("0|0", site.Query("SELECT (SELECT COUNT(*) FROM tsysASServers WHERE Servername = 'DEL-SCAN2') || '|' || (SELECT COUNT(*) FROM tsysScanTargets WHERE Scanserver = 'DEL-SCAN2')"));
            Assert.Equal("1", site.Query("SELECT COUNT(*) FROM tsysASServers WHERE Servername = 'DEL-SCAN1'"));
        }

        [Fact]
        public void ScanTimeIsEstimatedFromTheRangeAndTheServersThreads()
        {
            site.Sql("INSERT INTO tsysASServers (Servername, ConcurrentThreads) VALUES (N'TIME-SCAN', 10)");
            Assert.Equal("Estimated scan time: 00:00:52", Post(ServerActions, Site.Admin, ("action", "getscantime"), ("ipstart", "10.0.0.1"), ("ipend", "10.0.0.254"), ("timeout", "2"), ("servername", "TIME-SCAN")).Content.ReadAsStringAsync().Result);
            // An end address below the start is refused with a message instead of an estimate.
            Assert.Equal("Please enter a valid IP range", Post(ServerActions, Site.Admin, ("action", "getscantime"), ("ipstart", "10.0.0.9"), ("ipend", "10.0.0.1"), ("timeout", "2"), ("servername", "TIME-SCAN")).Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void CustomScanningAddsFileAndRegistryScansAndExportsFilesTsv()
        {
            // Both add forms are fetched by action name and must contain their main input.
            Assert.Contains("name=\"Searchfile\"", site.Get(CustomActions + "?action=frmaddTsysfiles"));
            Assert.Contains("name=\"RegPath\"", site.Get(CustomActions + "?action=frmaddTsysregistry"));
            // A new file scan, posted without VersionID, is saved and redirects to the list; a
            // Searchfile of a single space counts as empty and is refused with text instead.
            Assert.EndsWith("Scanning/CustomScanning/Default.aspx", Post(CustomActions + "?action=editTsysfiles", Site.Admin, ("Searchfile", @"%windir%\cs-test.exe"), ("Enabled", "on")).Headers.Location.ToString());
            Assert.Equal("Please enter a file to scan.", Post(CustomActions + "?action=editTsysfiles", Site.Admin, ("Searchfile", " ")).Content.ReadAsStringAsync().Result);
            // Posted without Enabled; the query below expects 0, so an absent checkbox means off.
            Post(CustomActions + "?action=editTsysregistry", Site.Admin, ("Rootkey", "HKEY_USERS"), ("RegPath", @"Software\CS-Test"), ("Regvalue", "Ver"));
            // SQLite gives backslash no special meaning in string literals, so the path matches as
            // written.
            Assert.Equal("HKEY_USERS|Ver|0", site.Query(@"SELECT Rootkey || '|' || Regvalue || '|' || Enabled FROM tsysRegistry WHERE RegPath = 'Software\CS-Test'"));
            Assert.Contains(@"%windir%\cs-test.exe</td>", site.Get("Scanning/CustomScanning/Default.aspx"));
            // The export is a download named files.tsv whose lines hold an id, a tab and the
            // searched path.
            var export = site.Send(HttpMethod.Get, CustomActions + "?action=exportfilesTSV");
            Assert.Contains("files.tsv", export.Content.Headers.ContentDisposition.ToString());
            Assert.Matches(@"\d+\t%windir%\\cs-test\.exe", export.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void CustomScanRowsAreEditedInlineAndDeleted()
        {
            // One file scan enabled and one registry scan disabled, so the edits below can flip
            // each.
            site.Sql(@"INSERT INTO tsysFiles (Searchfile, decodedname, Enabled) VALUES (N'ced-a.exe', N'ced-a.exe', 1)
                INSERT INTO tsysRegistry (Rootkey, RegPath, Regvalue, Enabled) VALUES (N'HKEY_USERS', N'Software\CED', N'V', 0)");
            string file = site.Query("SELECT VersionID FROM tsysFiles WHERE Searchfile = 'ced-a.exe'");
            string reg = site.Query(@"SELECT RegID FROM tsysRegistry WHERE RegPath = 'Software\CED'");
            Assert.Contains("a.table-action-deletelink", site.Get("Scanning/CustomScanning/Default.aspx"));   // the page's script
            // With VersionID posted, the save edits that row and answers with an empty body
            // instead of a redirect.
            Assert.Equal("", Post(CustomActions + "?action=editTsysfiles", Site.Admin, ("VersionID", file), ("Searchfile", "ced-b.exe")).Content.ReadAsStringAsync().Result);
            // The edit rewrites decodedname along with Searchfile, and posting no Enabled turns
            // the row from 1 to 0.
            Assert.Equal("ced-b.exe|ced-b.exe|0", site.Query("SELECT Searchfile || '|' || decodedname || '|' || Enabled FROM tsysFiles WHERE VersionID = " + file));
            // An empty name is refused for an edit as well.
            Assert.Equal("Please enter a file to scan.", Post(CustomActions + "?action=editTsysfiles", Site.Admin, ("VersionID", file), ("Searchfile", "")).Content.ReadAsStringAsync().Result);
            // Enabled posted as on turns the registry row from 0 to 1, alongside the new root key
            // and value.
            Post(CustomActions + "?action=editTsysregistry", Site.Admin, ("RegID", reg), ("Rootkey", "HKEY_CURRENT_USER"), ("RegPath", @"Software\CED"), ("Regvalue", "W"), ("Enabled", "on"));
            Assert.Equal("HKEY_CURRENT_USER|W|1", site.Query("SELECT Rootkey || '|' || Regvalue || '|' || Enabled FROM tsysRegistry WHERE RegID = " + reg));
            // Deletes by id; the answers are not checked, only the counts that follow.
            Post(CustomActions + "?action=delTsysfiles", Site.Admin, ("VersionID", file));
            Post(CustomActions + "?action=delTsysregistry", Site.Admin, ("RegID", reg));
            Assert.Equal("0|0", site.Query($"SELECT (SELECT COUNT(*) FROM tsysFiles WHERE VersionID = {file}) || '|' || (SELECT COUNT(*) FROM tsysRegistry WHERE RegID = {reg})"));
        }

        [Fact]
        public void ScanServerPageShowsTheServerAndItsExclusionsAndTheTargetsListItsTargets()
        {
            // One server with a version, an exclusion and two targets: an enabled range and a
            // disabled one with no addresses.
            site.Sql(@"INSERT INTO tsysASServers (Servername, Version) VALUES (N'SSP-SCAN', N'9.9.1')
                INSERT INTO scanningipexclude (ScanServer, Ipaddress, Comment) VALUES (N'SSP-SCAN', N'10.9.9.9', N'SSP lab printer')
                INSERT INTO tsysScanTargets (Scanserver, Type, IpStart, IpEnd, Description, Enabled) VALUES (N'SSP-SCAN', 3, N'10.9.0.1', N'10.9.0.50', N'SSP range', 1), (N'SSP-SCAN', 2, NULL, NULL, N'SSP off', 0)");
            string page = site.Get("Scanning/ScanningMethods/Default.aspx?server=SSP-SCAN");
            // Version and exclusion are rendered as adjacent table cells.
            Assert.Contains("<td>Version</td><td>9.9.1</td>", page);
            Assert.Contains("<td>10.9.9.9</td><td>SSP lab printer</td>", page);
            Assert.Contains("Scanning/ScanningMethods/ScanningTargets.aspx\">Scanning targets</a>", page);   // the menu
            // With enabled=1 the heading counts one target and the disabled description is absent.
            string targets = site.Get("Scanning/ScanningMethods/ScanningTargets.aspx?server=SSP-SCAN&enabled=1");
            Assert.Contains("Scanning targets of SSP-SCAN (1)", targets);
            Assert.Contains("<td>10.9.0.1 - 10.9.0.50</td>", targets);
            // In HTML the edit link's ampersands are written as &amp;; id is generated, so only
            // its digits are matched.
            Assert.Matches("action=actEditScanTarget&amp;type=3&amp;Servername=SSP-SCAN&amp;id=\\d+", targets);
            Assert.DoesNotContain("SSP off", targets);
        }
    }
}
