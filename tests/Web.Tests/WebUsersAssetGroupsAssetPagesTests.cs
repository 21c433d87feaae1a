/*
 * Drives the configuration pages for website security, asset groups with their IP locations and
 * filters, and asset page settings through the shared Site fixture. Requests go through a Post
 * helper that sends a URL-encoded form, asserts an OK status, and returns the body, so tests can
 * compare the SUCCESS text or JSON the action pages send back. After each change, the test reads
 * the affected table with Site.Query or reloads the listing page. Within a test the order matters:
 * a row is added, looked up by name to get its generated id, then edited or deleted by that id.
 */
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>Configuration: website security, asset group and IP location popups, asset pages.</summary>
    [Collection("site")]
    public class WebUsersAssetGroupsAssetPagesTests
    {
        private const string WebUsers = "configuration/WebUsers/";
        private const string AssetGroups = "configuration/Assetgroups/AssetgroupsActions.aspx";
        private const string AssetPages = "configuration/AssetPages/";
        private readonly Site site;

        public WebUsersAssetGroupsAssetPagesTests(Site site)
        {
            this.site = site;
        }

        private string Post(string path, params (string name, string value)[] fields)
        {
            // Fields become name/value pairs in the given order; some actions are named in a field
            // and others in the query string, and this helper handles both.
            var form = new FormUrlEncodedContent(System.Array.ConvertAll(fields, f => new System.Collections.Generic.KeyValuePair<string, string>(f.name, f.value)));
            var response = site.Send(HttpMethod.Post, path, Site.Admin, form);
            string body = response.Content.ReadAsStringAsync().Result;
            // The failure message holds the path, the numeric status and the body, so a server
            // error page shows up in the test output.
            Assert.True(response.StatusCode == HttpStatusCode.OK, $"{path}: {(int)response.StatusCode}\n{body}");
            return body;
        }

        [Fact]
        public void WebsiteSecurityShowsTheAccessListAndTheSessions()
        {
            // Limiting access to two accounts should make the page list them and hide the notice
            // that everyone may sign in.
            Post(WebUsers + "WebUserActions.aspx", ("action", "websiteaccess"), ("value", @"LOCAL\admin,LOCAL\secdesk"));
            string page = site.Get(WebUsers + "Default.aspx");
            // The reset is posted before any assert runs, so a failing check cannot leave the site
            // limited to two accounts for the rest of the collection.
            Post(WebUsers + "WebUserActions.aspx", ("action", "websiteaccess"), ("value", ""));   // the other tests' accounts get in again
            Assert.Contains(@"<li title=""LOCAL\secdesk"">", page);
            // With a non-empty access list, the "everyone" message is still rendered but hidden by
            // display: none.
            Assert.Contains("webaccesseveryone\" style=\"color: #009900; width: 500px; float: left; display: none;", page);
            // Session entries are keyed as u, domain and user, joined by double pipes.
            Assert.Contains("rel=\"u||LOCAL||admin\"", page);            // the admin's running session
            Assert.Contains("WebUserActions.aspx?action=toggleHttps", page);
        }

        [Fact]
        public void WebsiteSecuritySavesEachChange()
        {
            // Each setting is saved by its own post, which names the action and, for layout, also
            // the field to write.
            Post(WebUsers + "WebUserActions.aspx", ("action", "showbanner"), ("value", "true"));
            Post(WebUsers + "WebUserActions.aspx", ("action", "banner"), ("value", "welcome.html"));
            Post(WebUsers + "WebUserActions.aspx", ("action", "layout"), ("field", "loginfootertext"), ("value", "Sec footer"));
            // This field name is not a plain column name; the checks below expect the values saved
            // by the earlier posts to be unchanged.
            Post(WebUsers + "WebUserActions.aspx", ("action", "layout"), ("field", "banner; DROP"), ("value", "x"));
            // A showbanner value of "true" must be stored as 1, next to the banner file name.
            Assert.Equal("1|welcome.html", site.Query("SELECT showbanner || '|' || banner FROM tsysWebConfig"));
            Assert.Equal("Sec footer", site.Query("SELECT loginfootertext FROM tsysLoginLayout"));
            Assert.Contains("id=\"showbanner\" name=\"showbanner\" checked=\"checked\"", site.Get(WebUsers + "Default.aspx"));
        }

        [Fact]
        public void IPLocationIsAddedEditedListedAndDeleted()
        {
            // An empty LocationID means the location is added; the action answers with the plain
            // text SUCCESS.
            Assert.Equal("SUCCESS", Post(AssetGroups, ("LocationID", ""), ("IPLocation", "Loc Tests"), ("RealStart", "10.9.0.1"), ("Realend", "10.9.0.254"), ("PackageShare", ""), ("ShareUsername", ""), ("SharePassword", "")));
            string id = site.Query("SELECT LocationID FROM tsysIPLocations WHERE IPLocation = 'Loc Tests'");
            Assert.Equal("168361985", site.Query($"SELECT StartIP FROM tsysIPLocations WHERE LocationID = {id}"));
            Assert.Contains("value='Loc Tests'", site.Get(AssetGroups + "?action=editIPLocation&LocationID=" + id));
            // Posting the existing LocationID edits that row: it renames the location and moves
            // the end address to 10.9.0.100.
            Post(AssetGroups, ("LocationID", id), ("IPLocation", "Loc Tests 2"), ("RealStart", "10.9.0.1"), ("Realend", "10.9.0.100"), ("PackageShare", ""), ("ShareUsername", ""), ("SharePassword", ""));
            // The renamed "Loc Tests 2" row must still be found by the name "Loc Tests", so the
            // filter matches part of the name; the count of 1 shows that only that row came back.
            string list = site.Get(AssetGroups + "?action=loadiplocations&name=Loc%20Tests");
            Assert.Contains("<td axis=\"Realend\" class=\"ipv4 required endip lock\">10.9.0.100</td>", list);
            Assert.Contains("id=\"iplocationscount\" value=\"1\"", list);
            // For the delete, the action goes in the query string and the id in the form body.
            Post(AssetGroups + "?action=deliplocation", ("LocationID", id));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysIPLocations WHERE LocationID = {id}"));
        }

        [Fact]
        public void IPLocationsImportFromCsvSkipsLinesWithoutAddresses()
        {
            // The upload part FileText carries one line with a name, a start and an end address,
            // followed by a line that holds no addresses.
            var form = new MultipartFormDataContent { { new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes("Csv Branch,172.20.0.1,172.20.0.99\nnot a range\n")), "FileText", "ranges.csv" } };
            var response = site.Send(HttpMethod.Post, AssetGroups + "?action=importiplocation", Site.Admin, form);
            Assert.Equal("SUCCESS", response.Content.ReadAsStringAsync().Result);
            // RealEnd keeps the end address in its dotted text form.
            Assert.Equal("172.20.0.99", site.Query("SELECT RealEnd FROM tsysIPLocations WHERE IPLocation = 'Csv Branch'"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysIPLocations WHERE IPLocation = 'not a range'"));
        }

        [Fact]
        public void GroupAndItsFiltersAreSavedListedAndEdited()
        {
            // Here __VIEWSTATE is sent as an ordinary URL-encoded field; the new group is expected
            // with Dynamic = 1.
            Assert.Equal("SUCCESS", Post(AssetGroups + "?action=addDynamicGroup", ("__VIEWSTATE", ""), ("groupname", "Filter group")));
            string group = site.Query("SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = 'Filter group' AND Dynamic = 1");
            Assert.Contains("id=\"groupname\"", site.Get(AssetGroups + "?action=frmAddGroup"));
            Assert.Contains("name=\"assetGroupID\"", site.Get(AssetGroups + "?action=addFilter&assetGroupID=" + group));
            // A post with assetGroupID and no filterID adds a filter; the edit form below labels
            // type 12 as State, and the listing shows value 3 as Stolen and operator 1 as Equal
            // To.
            Post(AssetGroups, ("assetGroupID", group), ("filterType", "12"), ("operator", "1"), ("filter", "3"));
            string filter = site.Query($"SELECT FilterID FROM tsysAssetGroupFilters WHERE AssetGroupID = {group}");
            string filters = site.Get(AssetGroups + $"?action=loadFilters&assetGroupID={group}");
            Assert.Contains("Stolen", filters);                           // state 3 by its name
            Assert.Contains("Equal To", filters);
            Assert.Contains("<option value=\"12\" selected>State</option>", site.Get(AssetGroups + $"?action=editFilter&assetGroupID={group}&filterID={filter}"));
            // Posting filterID edits that filter in place; all three columns must be replaced, and
            // the listing must then mention Windows.
            Post(AssetGroups, ("filterID", filter), ("filterType", "7"), ("operator", "2"), ("filter", "-1"));
            Assert.Equal("7|2|-1", site.Query($"SELECT Compare || '|' || Operator || '|' || Comparevalue FROM tsysAssetGroupFilters WHERE FilterID = {filter}"));
            Assert.Contains("Windows", site.Get(AssetGroups + $"?action=loadFilters&assetGroupID={group}"));
            // The delete action goes in the query string and the filter id in the body; the count
            // check confirms the row is gone.
            Post(AssetGroups + "?action=delFilter", ("filterID", filter));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysAssetGroupFilters WHERE FilterID = {filter}"));
        }

        [Fact]
        public void CustomFieldFilterAsksItsTypeAndValues()
        {
            // Custom3 is given type 4 and a list of two values separated by CHAR(10), a newline.
            site.Sql("UPDATE tsysCustomNames SET Type = 4, [Values] = N'Red' + CHAR(10) + N'Blue' WHERE Customname = N'Custom3'");
            // filterType 21 is expected to resolve to Custom3: the answer is JSON with the type as
            // a string and the values split at the newline into an array.
            Assert.Equal("{\"type\":\"4\",\"values\":[\"Red\",\"Blue\"]}", Post(AssetGroups, ("action", "getCustomField"), ("filterType", "21")));
        }

        [Fact]
        public void AssetPagesListTheSettingsAndTables()
        {
            // Seeds one action and one vendor link, so that their rows can be found in the
            // settings tables.
            site.Sql(@"INSERT INTO tsysactions (Icon, Description, Action, Sortorder, enabled) VALUES (N'', N'Page action', N'ping {computer}', 5, 1)
                INSERT INTO tsysassetlinks (Vendor, Assetlink) VALUES (N'Page vendor', N'http://vendor.test/{serial}')");
            string page = site.Get(AssetPages + "Default.aspx");
            // Only the presence of the wolport input is checked, not its value.
            Assert.Contains("id=\"wolport\" value=\"", page);
            Assert.Contains("<td class=\"required lock\" axis=\"Statename\">Active</td>", page);
            Assert.Contains("<td axis=\"aAction\">ping {computer}</td>", page);
            // An enabled value of 1 must render as a checked checkbox.
            Assert.Contains("<input title=\"enabled\" type=\"checkbox\" checked='checked' />", page);
            Assert.Contains("<td class=\"lock\" axis=\"Customname\">Custom1</td>", page);
            Assert.Contains("<td class=\"required\" axis=\"Vendor\">Page vendor</td>", page);
        }

        [Fact]
        public void AssetPagesSaveSettingsAddStatesAndEditCells()
        {
            string actions = AssetPages + "AssetpagesActions.aspx";
            // %5C decodes to a backslash, so the stored path must read C:\page-actions.
            Post(actions + "?action=save&id=Actionpath&val=C:%5Cpage-actions");
            // The assertion that follows shows Actionpath kept its value after this post.
            Post(actions + "?action=save&id=tsysconfig&val=x");               // not a setting: nothing written
            Assert.Equal(@"C:\page-actions", site.Query("SELECT Actionpath FROM tsysconfig"));
            Assert.Contains("name=\"statename\"", site.Get(actions + "?action=addassetstate"));
            Assert.Equal("SUCCESS", Post(actions + "?action=addassetstate", ("statename", "Page repair")));
            string state = site.Query("SELECT State FROM tblState WHERE Statename = 'Page repair'");
            // An added state must get an id of at least 10, as asserted here.
            Assert.True(int.Parse(state) >= 10);
            // The generic edit names the table, the key and the column; for states, the key is the
            // numeric State id.
            Post(actions, ("action", "edit"), ("table", "tblstates"), ("key", state), ("column", "Statename"), ("val", "Page repaired"));
            Assert.Contains("axis=\"Statename\">Page repaired</td>", site.Get(AssetPages + "Default.aspx"));
            Assert.Equal("SUCCESS", Post(actions + "?action=addassetlink", ("vendor", "Link vendor"), ("assetlink", "http://a.test")));
            // For asset links, the key is the vendor name rather than a numeric id.
            Post(actions, ("action", "edit"), ("table", "tblassetlinks"), ("key", "Link vendor"), ("column", "Assetlink"), ("val", "http://b.test"));
            Assert.Equal("http://b.test", site.Query("SELECT Assetlink FROM tsysassetlinks WHERE Vendor = 'Link vendor'"));
        }

        [Fact]
        public void OnlyAddedAssetStatesAndRowsAreDeleted()
        {
            string actions = AssetPages + "AssetpagesActions.aspx";
            Post(actions + "?action=addassetstate", ("statename", "Del state"));
            string state = site.Query("SELECT State FROM tblState WHERE Statename = 'Del state'");
            // A delete is requested for state 2 and for the added state; the counts below expect
            // state 2 to remain and only the added state to be removed.
            Post(actions, ("action", "delstates"), ("key", "2"));                   // built-in: kept
            Post(actions, ("action", "delstates"), ("key", state));
            Assert.Equal("1", site.Query("SELECT COUNT(*) FROM tblState WHERE State = 2"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblState WHERE Statename = 'Del state'"));
            Post(actions + "?action=addaction", ("description", "Del action"), ("actiontext", "x"));
            // Actions are deleted by their description, which is passed as the key.
            Post(actions, ("action", "deltsysactions"), ("key", "Del action"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysactions WHERE Description = 'Del action'"));
        }
    }
}
