/*
 * Tests the dashboard configuration page and its actions, the user-page actions and allowed
 * administrators, API keys, the history of all assets, and the permission redirects on
 * configuration actions. Rows are either seeded with site.Sql or added through the action pages
 * with Post, then read back with site.Query and from the rendered lists. Ids read from the
 * database feed later actions, so the steps inside a test depend on their order: for example, a
 * page is created before reports are sorted onto it, and it is deleted last.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Dashboard configuration, user pages, API keys and the history of all
    /// assets (history.aspx).
    /// </summary>
    [Collection("site")]
    public class DashboardUserPagesApiTests
    {
        /// <summary>
        /// A separate name from the other test class's account, so each class creates and checks
        /// its own row.
        /// </summary>
        private const string NoRight = @"LOCAL\noright2";
        private readonly Site site;

        public DashboardUserPagesApiTests(Site site)
        {
            this.site = site;
            // IF NOT EXISTS keeps one row, because the constructor runs before each test.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'noright2')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'noright2', N'LOCAL', N'No Right', 2)");
        }

        /// <summary>
        /// Each tuple becomes one form field. The post runs as the admin, must answer 200, and its
        /// body is returned.
        /// </summary>
        private string Post(string path, params (string, string)[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (var (k, v) in fields) form.Add(new KeyValuePair<string, string>(k, v));
            var response = site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(form));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Some actions are named in the query string, others in an action form field posted to
        /// this same address.
        /// </summary>
        private const string Actions = "configuration/Dashboard/Dashboardactions.aspx";

        [Fact]
        public void DashboardPageListsPagesWithTheirReportColumnsAndSettings()
        {
            // A report placed on page 1, under priority 2, with Showcolor set.
            site.Sql(@"INSERT INTO tsysreports (Reportquery, Reporttitle) VALUES (N'dashrep_list', N'Dash list report')
                INSERT INTO tsysHomepage (PageID, Reportquery, Priority, Sortorder, Showcolor) VALUES (1, N'dashrep_list', 2, 1, 1)");
            string id = site.Query("SELECT HomepageID FROM tsysHomepage WHERE Reportquery = 'dashrep_list'");
            string page = site.Get("configuration/Dashboard/Default.aspx");
            // One selector per priority column, 1 to 3, of page 1.
            Assert.Contains("#sort1_1,#sort2_1,#sort3_1,", page);
            Assert.Contains("lock disabled \" axis=\"Pagename\"  >Main page", page);
            // List items carry their id as HomepageID_HomepageID, the same form the sortreports
            // order uses.
            Assert.Contains($"<li id=\"{id}_{id}\">", page);
            Assert.Contains("Dash list report", page);
            Assert.Contains("id=\"Reportrefresh\"", page);
        }

        [Fact]
        public void DashboardActionsSaveThePagesReportsAndSettings()
        {
            Post(Actions + "?action=addpage", ("Pagename", "Dash added page"), ("image", "x.png"));
            string page = site.Query("SELECT PageID FROM tsysPages WHERE Pagename = 'Dash added page'");
            // Once a page beyond Main exists, the list offers its delete action.
            Assert.Contains("rel=\"deltsyspages\"", site.Get("configuration/Dashboard/Default.aspx"));
            // editpage changes the single column named in field to value.
            Post(Actions, ("action", "editpage"), ("PageID", page), ("field", "image"), ("value", "y.png"));
            Assert.Equal("y.png", site.Query($"SELECT image FROM tsysPages WHERE PageID = {page}"));

            site.Sql(@"INSERT INTO tsysreports (Reportquery, Reporttitle) VALUES (N'dashrep_a', N'A'), (N'dashrep_b', N'B')
                INSERT INTO tsysHomepage (PageID, Reportquery, Priority, Sortorder, Showcolor) VALUES (1, N'dashrep_a', 1, 1, 0), (1, N'dashrep_b', 1, 2, 0)");
            string a = site.Query("SELECT HomepageID FROM tsysHomepage WHERE Reportquery = 'dashrep_a'");
            string b = site.Query("SELECT HomepageID FROM tsysHomepage WHERE Reportquery = 'dashrep_b'");
            // The order lists items top to bottom, so b_b,a_a gives b sort order 1 and a sort
            // order 2. Both move to the new page under priority 3, so a reads page|3|2.
            Post(Actions, ("action", "sortreports"), ("PageID", page), ("Priority", "3"), ("order", $"{b}_{b},{a}_{a}"));
            Assert.Equal($"{page}|3|2", site.Query($"SELECT PageID || '|' || Priority || '|' || Sortorder FROM tsysHomepage WHERE HomepageID = {a}"));
            // The text true is stored as 1.
            Post(Actions, ("action", "showcolor"), ("HomepageID", b), ("value", "true"));
            Assert.Equal("1", site.Query($"SELECT Showcolor FROM tsysHomepage WHERE HomepageID = {b}"));
            Post(Actions, ("action", "removereport"), ("HomepageID", b));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysHomepage WHERE HomepageID = {b}"));
            // Deleting a page also removes the report rows placed on it.
            Post(Actions, ("action", "deltsyspages"), ("PageID", page));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysPages WHERE PageID = {page}"));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysHomepage WHERE PageID = {page}"));

            // The refresh interval 12 and the dashboard switch, with false stored as 0, land in
            // tsysAdvancedSettings and show up on the page.
            Post(Actions, ("action", "reportrefresh"), ("value", "12"));
            Post(Actions, ("action", "assetdashboard"), ("value", "false"));
            Assert.Equal("12|0", site.Query("SELECT Reportrefresh || '|' || assetdashboard FROM tsysAdvancedSettings"));
            Assert.Contains("value=\"12\"", site.Get("configuration/Dashboard/Default.aspx"));
        }

        [Fact]
        public void UserPagesListTheActionsAndAdministratorsTheFormsAdd()
        {
            string form = site.Get("configuration/UserPages/UserpagesActions.aspx?action=adduseraction");
            Assert.Contains("name=\"aAction\"", form);
            Assert.Contains("<option value=\"action.gif\"", form);
            // Enabled=on stores 1, and the missing confirmation field stores 0.
            Post("configuration/UserPages/UserpagesActions.aspx?action=adduseraction", ("Description", "UP remote desktop"), ("aAction", "mstsc.exe"), ("Icon", "action.gif"), ("Sortorder", "7"), ("Enabled", "on"));
            Assert.Equal("mstsc.exe|7|1|0", site.Query("SELECT Action || '|' || Sortorder || '|' || enabled || '|' || confirmation FROM tsysuseractions WHERE Description = 'UP remote desktop'"));
            Assert.Contains("name=\"AdminName\"", site.Get("configuration/UserPages/UserpagesActions.aspx?action=actallowedadminadd"));
            Post("configuration/UserPages/UserpagesActions.aspx?action=actallowedadminadd", ("Domain", "UPCORP"), ("AdminName", "upadmin"));
            // The new row's id is needed to check the list and to delete it.
            string id = site.Query("SELECT ID FROM tsysadmins WHERE AdminName = 'upadmin'");

            string page = site.Get("configuration/UserPages/Default.aspx");
            Assert.Contains("<td class=\"required\" axis=\"Description\">UP remote desktop</td>", page);
            // The list shows the id in the IDdom column, the field the delete action takes.
            Assert.Contains($"<td class=\"dummy\" axis=\"IDdom\">{id}</td>", page);

            // Administrators are deleted by IDdom and actions by their Description.
            Post("configuration/UserPages/UserpagesActions.aspx?action=deltsysadmin", ("IDdom", id));
            Post("configuration/UserPages/UserpagesActions.aspx?action=delTsysuseractions", ("Description", "UP remote desktop"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysadmins WHERE AdminName = 'upadmin'"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysuseractions WHERE Description = 'UP remote desktop'"));
        }

        [Fact]
        public void ApiKeysAreAddedRenamedAndListed()
        {
            Assert.Contains("id=\"Form3\"", site.Get("configuration/Api/ApiActions.aspx?action=addapikey"));
            // Only a description is posted; the server generates the key, and the check below
            // expects 32 characters.
            Post("configuration/Api/ApiActions.aspx?action=addapikey", ("description", "Api key one"));
            string keyid = site.Query("SELECT keyid FROM htblapikeys WHERE description = 'Api key one'");
            string key = site.Query($"SELECT [key] FROM htblapikeys WHERE keyid = {keyid}");
            Assert.Equal(32, key.Length);
            // Renaming changes the description and keeps the same key.
            Post("configuration/Api/ApiActions.aspx?action=editapikey", ("keyid", keyid), ("description", "Api key renamed"));
            string page = site.Get("configuration/Api/HelpdeskApi.aspx");
            Assert.Contains("<td class=\"lock\">Api key renamed</td>", page);
            Assert.Contains($"<td class=\"lock\" axis=\"key\">{key}</td>", page);
        }

        [Fact]
        public void HistoryListsTheChangesOfAllAssetsByAssetAndHour()
        {
            // The asset's Firstseen produces the first-added entry, and the software title is
            // needed for the history row that follows.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Domain, FQDN, Firstseen) VALUES (N'HISTALL-PC', -1, N'CORP', N'histall.corp.local', '2031-01-02 10:00:00')
                INSERT INTO tblSoftwareUni (softwareName, SoftwarePublisher) VALUES (N'HistAll Editor', N'HistAll Publisher')");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'HISTALL-PC'");
            string soft = site.Query("SELECT SoftID FROM tblSoftwareUni WHERE softwareName = 'HistAll Editor'");
            site.Sql($"INSERT INTO tblSoftwareHist (AssetID, softid, softwareVersion, Action, Lastchanged) VALUES ({asset}, {soft}, N'3.1', 1, '2031-02-03 11:15:00')");
            string page = site.Get("history.aspx");
            Assert.Contains($"asset.aspx?assetid={asset}", page);
            Assert.Contains("HistAll Editor", page);
            Assert.Contains("First added computer", page);
            // A start far past the rows still renders: Previous points back by 100, to 99900, and
            // Next has no link.
            string beyond = site.Get("history.aspx?start=100000");
            Assert.Contains("href=\"history.aspx?start=99900\">Previous</a> - Next", beyond);
        }

        [Fact]
        public void ConfigurationActionsNeedTheirPermissions()
        {
            // Posted as NoRight: the answer redirects with the missing permission named, and no
            // administrator row is written.
            var response = site.Send(HttpMethod.Post, "configuration/UserPages/UserpagesActions.aspx?action=actallowedadminadd", NoRight,
                new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("Domain", "NR"), new KeyValuePair<string, string>("AdminName", "noright-admin") }));
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Contains("permissions=PermManageOtherUsers", response.Headers.Location.ToString());
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysadmins WHERE AdminName = 'noright-admin'"));
            // A plain GET of the API page by the same account is redirected as well.
            Assert.Contains("noaccess.aspx", site.Send(HttpMethod.Get, "configuration/Api/HelpdeskApi.aspx", NoRight).Headers.Location.ToString());
        }
    }
}
