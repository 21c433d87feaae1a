/*
 * Tests for report pages in two sections, the JSON grid endpoint those pages call, report removal
 * through totalreport.aspx, and some configuration pages. Reports are created as rows in
 * tsysreports, keyed by Reportquery, whose value is the det parameter in URLs. Most requests go as
 * the fixture's default user. The constructor makes sure a LOCAL\noright user with role 2 exists,
 * so the same pages can be checked for a user without delete or database-script rights. The IF NOT
 * EXISTS guard matters because xUnit builds a new instance for every test while the database is
 * shared.
 */
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The Software and Scanning report viewers with the report removal they post to,
    /// the editor script, the helpdesk header preview and the database server page.
    /// </summary>
    [Collection("site")]
    public class ReportSectionsDatabaseServerTests
    {
        private const string NoRight = @"LOCAL\noright";
        private readonly Site site;

        public ReportSectionsDatabaseServerTests(Site site)
        {
            this.site = site;
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'noright')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'noright', N'LOCAL', N'No Right', 2)");
        }

        /// <summary>
        /// Inserts a report whose id and title are spliced into the SQL text as given, so callers
        /// pass plain words without quotes. Each test uses its own id, since later counts by
        /// Reportquery expect a single row.
        /// </summary>
        private void Report(string id, string title)
        {
            site.Sql($"INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'{id}', N'{title}', N'SELECT AssetName FROM tblAssets')");
        }

        [Fact]
        public void SoftwareReportShowsTheReportAndAsksTheGridWithItsParameters()
        {
            Report("q4softrep", "Q4 software report");
            // Report parameters go in the query string with an @ prefix. The page passes them on
            // to ReportJson.aspx URL-encoded as %40, followed by the page size.
            string page = site.Get("Software/report.aspx?det=q4softrep&@domain=CORP");
            Assert.Contains("<title>Q4 software report</title>", page);
            Assert.Contains("ReportJson.aspx?det=q4softrep&%40domain=CORP&pagesize=", page);
            Assert.Contains("<option value=\"500\">500</option>", page);
            // A new installation holds no licence key: scheduling from a report is not offered.
            Assert.Contains("not available with this licence", page);
            // A single report view carries no delete link, even for the default user.
            Assert.DoesNotContain("class='delreport'", page);
        }

        [Fact]
        public void ScanningReportOffersSchedulingWithTheReportsParameters()
        {
            Report("q4scanrep", "Q4 scanning report");
            string page = site.Get("Scanning/report.aspx?det=q4scanrep&@a=1&@b=2");
            Assert.Contains("<title>Q4 scanning report</title>", page);
            Assert.Contains("ReportJson.aspx?det=q4scanrep&%40a=1&%40b=2", page);
            // The expected link depends on whether a package share is configured. With none, the
            // page points to the package share setup. Otherwise it links to scheduling with the
            // parameters joined by ";-;" and percent-encoded, so @a=1 and @b=2 become
            // %40a%3d1%3b-%3b%40b%3d2.
            if (site.Query("SELECT COUNT(*) FROM tblGlobals WHERE config = 'packageshare' AND value <> ''") == "0")
                Assert.Contains("deployment/packageshares.aspx'>here</a>", page);
            else
                Assert.Contains("ScheduleActions.aspx?action=addConfig&report=q4scanrep&source=report&params=%40a%3d1%3b-%3b%40b%3d2", page);
        }

        [Fact]
        public void ReportListsGiveEditAndDeleteLinksOnlyToWhoMayDeleteReports()
        {
            foreach (string section in new[] { "Software", "Scanning" })
            {
                string list = site.Get(section + "/report.aspx?det=all");
                // The list view preselects a page size of 500. The double space is part of the
                // attribute text the page emits.
                Assert.Contains("selected=\"selected\"  value=\"500\"", list);
                Assert.Contains("class='delreport'", list);
                Assert.Contains("editreport.aspx?det=", list);
                Assert.Contains("gettotals();", list);
                // The same list for noright drops the delete class but still shows the report
                // icon.
                string plain = site.Get(section + "/report.aspx?det=all", NoRight);
                Assert.DoesNotContain("class='delreport'", plain);
                Assert.Contains("images/repsm.gif' style=", plain);
            }
        }

        [Fact]
        public void RemovingAReportDeletesItForWhoMayDeleteReports()
        {
            Report("q4gone", "Q4 removed report");
            // The refusal is a 302 to noaccess.aspx, and the row must still exist afterwards. Only
            // the default user's post removes it.
            var refused = site.Send(HttpMethod.Post, "totalreport.aspx?remove=q4gone", NoRight);
            Assert.Equal(HttpStatusCode.Found, refused.StatusCode);
            Assert.Contains("noaccess.aspx", refused.Headers.Location.ToString());
            Assert.Equal("1", site.Query("SELECT COUNT(*) FROM tsysreports WHERE Reportquery = 'q4gone'"));
            Assert.Equal(HttpStatusCode.OK, site.Send(HttpMethod.Post, "totalreport.aspx?remove=q4gone").StatusCode);
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysreports WHERE Reportquery = 'q4gone'"));
        }

        [Fact]
        public void ReportGridGetsTheReportsRowsWithItsParametersUpToThePageSize()
        {
            // Three assets are seeded. Two are in S1GRID, one of them with angle brackets in its
            // name and a Lastseen time. The third is in S1OTHER, which the @domain parameter must
            // filter out. The query orders by name.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Domain, Lastseen) VALUES (N'S1G-A<1>', N'S1GRID', '2024-05-06 07:08:00')
                INSERT INTO tblAssets (AssetName, Domain) VALUES (N'S1G-B', N'S1GRID')
                INSERT INTO tblAssets (AssetName, Domain) VALUES (N'S1G-C', N'S1OTHER')
                INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N's1grid', N'S1 grid report',
                    N'SELECT tblAssets.AssetID, tblAssets.AssetName, tblAssets.Lastseen FROM tblAssets WHERE tblAssets.Domain = @domain ORDER BY tblAssets.AssetName')");
            string a = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'S1G-A<1>'");
            string grid = site.Get("ReportJson.aspx?det=s1grid&%40domain=S1GRID&pagesize=100");
            Assert.Contains("\"Columns\":[\"AssetID\",\"AssetName\",\"Lastseen\"]", grid);
            // Expected row shape: the AssetID as a string, and the name as a link to asset.aspx
            // with the name HTML-encoded. Lastseen is cut to minutes, so 07:08:00 shows as
            // "2024-05-06 07:08".
            Assert.Contains("[\"" + a + "\",\"<a href=\\\"/asset.aspx?AssetID=" + a + "\\\">S1G-A&lt;1&gt;</a>\",\"2024-05-06 07:08\"]", grid);
            Assert.Contains(">S1G-B</a>", grid);
            Assert.DoesNotContain("S1G-C", grid);
            // When Error is false, Emsg carries the total row count, here "2".
            Assert.Contains("\"Error\":false,\"Emsg\":\"2\"", grid);
            // With pagesize=1 only the first row by name, S1G-A, is returned, yet Emsg still
            // reports the full count of 2.
            string page = site.Get("ReportJson.aspx?det=s1grid&%40domain=S1GRID&pagesize=1");
            Assert.Contains("S1G-A", page);
            Assert.DoesNotContain("S1G-B", page);
            Assert.Contains("\"Emsg\":\"2\"", page);
        }

        [Fact]
        public void ReportListGridGivesEachSavedReportWithItsIdForTheListsLinks()
        {
            Report("s1listed", "S1 listed report");
            // det=all lists the saved reports. Each row holds a link to report.aspx and the bare
            // id.
            string list = site.Get("ReportJson.aspx?det=all&pagesize=500");
            Assert.Contains("\"Columns\":[\"Report\",\"ID\"]", list);
            Assert.Contains("[\"<a href=\\\"report.aspx?det=s1listed\\\">S1 listed report</a>\",\"s1listed\"]", list);
        }

        [Fact]
        public void ReportGridIsForTicketViewersAndAgentsAndAnswersErrorsAsJson()
        {
            // noright is neither a ticket viewer nor an agent, so it is redirected to noaccess
            // with the missing permissions in the query string. A role-2 user that also has a row
            // in htblagents then gets the grid.
            var refused = site.Send(HttpMethod.Get, "ReportJson.aspx?det=all", NoRight);
            Assert.Equal(HttpStatusCode.Found, refused.StatusCode);
            Assert.Contains("noaccess.aspx?failed=1&permissions=", refused.Headers.Location.ToString());
            Assert.Contains("%20or%20Agent%20Permissions", refused.Headers.Location.ToString());
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N's1gridagent', N'LOCAL', N'S1 Grid Agent', 2)
                INSERT INTO htblagents (userid) SELECT userid FROM htblusers WHERE username = N's1gridagent'");
            Assert.Contains("\"Columns\":[\"Report\",\"ID\"]", site.Get("ReportJson.aspx?det=all", @"LOCAL\s1gridagent"));

            // A query that fails in the database still comes back as JSON, with Error true and the
            // database message in Emsg. An unknown det id gives an empty, non-error result with
            // count 0.
            site.Sql("INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N's1broken', N'S1 broken report', N'SELECT AssetName FROM s1nosuchtable')");
            string broken = site.Get("ReportJson.aspx?det=s1broken");
            Assert.Contains("\"AddedRows\":[],\"Error\":true,\"Emsg\":\"", broken);
            Assert.Contains("s1nosuchtable", broken);
            Assert.Equal("{\"AddedRows\":[],\"Columns\":[],\"Error\":false,\"Emsg\":\"0\"}", site.Get("ReportJson.aspx?det=s1nosuchreport"));
        }

        [Fact]
        public void EditorScriptCarriesTheToolbarLabels()
        {
            // The editor script is served through an .aspx page with media type text/javascript.
            // Its toolbar entries are comma-separated strings that end in a pipe, and the whole
            // script is handed to Site.AssertParses.
            var response = site.Send(HttpMethod.Get, "cleditor/jquery.cleditor.min.js.aspx");
            Assert.Equal("text/javascript", response.Content.Headers.ContentType.MediaType);
            string script = response.Content.ReadAsStringAsync().Result;
            Assert.Contains("\"italic,Italic,|\"", script);
            Assert.Contains("\"highlight,Text Highlight Color,hilitecolor,color|\"", script);
            Site.AssertParses(script);
        }

        [Fact]
        public void HeaderExampleDrawsTheHelpdeskLook()
        {
            // The colors are read from the database first, so the test holds for whatever look is
            // stored. The page must write both colors into its hover script.
            string tabcolor = site.Query("SELECT tabcolor FROM htblhelpdesklook");
            string selected = site.Query("SELECT selectedtabcolor FROM htblhelpdesklook");
            string page = site.Get("configuration/HelpdeskLook/HeaderExample.aspx");
            Assert.Contains("$(this).css('background-color', '" + selected + "');", page);
            Assert.Contains("$(this).css('background-color', '" + tabcolor + "');", page);
            Assert.Contains("All tickets&nbsp;(", page);
        }

        [Fact]
        public void DatabaseServerPageDescribesThisDatabase()
        {
            // These settings are added only if missing. For that reason the expected version and
            // checkbox state are read back from tblGlobals rather than assumed.
            site.Sql(@"IF NOT EXISTS (SELECT config FROM tblGlobals WHERE config = N'lsversion') INSERT INTO tblGlobals (config, value) VALUES (N'lsversion', N'q4-schema-7')");
            site.Sql(@"IF NOT EXISTS (SELECT config FROM tblGlobals WHERE config = N'shrinklog') INSERT INTO tblGlobals (config, ValueBool) VALUES (N'shrinklog', 1)");
            string page = site.Get("configuration/DatabaseServer/Default.aspx");
            // The database name and server version are fixed values expected from the test
            // database server.
            Assert.Contains("<td><strong > web</strong></td>", page);
            Assert.Contains("<td>15.0.0.0</td>", page);
            // The size is shown in MB with exactly two decimals.
            Assert.Matches(@"<b>Size:</b></td>\s*<td>\d+\.\d\d MB</td>", page);
            Assert.Contains("<td>" + site.Query("SELECT value FROM tblGlobals WHERE config = 'lsversion'") + "</td>", page);
            // The ShrinkLog checkbox carries "checked" only when ValueBool reads 1.
            Assert.Contains("id=\"ShrinkLog\" class=\"saveField middle\" " + (site.Query("SELECT ValueBool FROM tblGlobals WHERE config = 'shrinklog'") == "1" ? "checked" : ""), page);
            Assert.Contains("Database Scripts", page);
            Assert.DoesNotContain("Security Alert", page);
            // The Database Scripts section is left out for noright.
            Assert.DoesNotContain("Database Scripts", site.Get("configuration/DatabaseServer/Default.aspx", NoRight));
        }
    }
}
