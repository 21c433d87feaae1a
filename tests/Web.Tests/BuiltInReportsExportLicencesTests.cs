/*
 * Checks built-in report pages, their CSV, XML and Excel exports, the report lists' edit link,
 * user thumbnails and agent licence keys end to end against the shared Site. Each test seeds rows
 * with site.Sql under names that carry an i12 prefix and fetches pages with site.Get. Href pulls
 * links out of the returned markup, so a test follows the address the page itself renders rather
 * than one it builds. Asset is the common seed step: it derives server, domain, vendor and
 * publisher names from its arguments, and later checks search the reports for those names.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The built-in reports the pages link (tsysreports rows), export.aspx, the report lists' edit link,
    /// the section report pages' markup, the user picture (Thumbnail.aspx) and the licence page's agent
    /// licence keys (configuration/HelpdeskLicensesActions.aspx).
    /// </summary>
    [Collection("site")]
    public class BuiltInReportsExportLicencesTests
    {
        private readonly Site site;

        public BuiltInReportsExportLicencesTests(Site site)
        {
            this.site = site;
        }

        /// <summary>An active asset with one installed Windows program; returns the asset's id.</summary>
        private string Asset(string name, string software)
        {
            // The inserts chain by name: the custom row and the install find their asset and title
            // through AssetName and softwareName. Both must be unique in the database, or the
            // SELECTs add a row for every match. The derived names (name-SRV, name-DOM,
            // name-VENDOR, software-PUB) are the values the report links filter on.
            site.Sql($@"INSERT INTO tblAssets (AssetName, Assettype, Scanserver, Domain) VALUES (N'{name}', -1, N'{name}-SRV', N'{name}-DOM')
                INSERT INTO tblAssetCustom (AssetID, Manufacturer, State) SELECT AssetID, N'{name}-VENDOR', 1 FROM tblAssets WHERE AssetName = N'{name}'
                INSERT INTO tblSoftwareUni (softwareName, SoftwarePublisher) VALUES (N'{software}', N'{software}-PUB')
                INSERT INTO tblSoftware (AssetID, softID, softwareVersion) SELECT tblAssets.AssetID, tblSoftwareUni.SoftID, N'1.0' FROM tblAssets, tblSoftwareUni WHERE AssetName = N'{name}' AND softwareName = N'{software}'");
            // The id comes back as text, so callers can splice it straight into SQL and URLs.
            return site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name}'");
        }

        /// <summary>
        /// Returns the first href whose value, after an optional leading slash, starts with
        /// pattern. The pattern is regex text, so callers escape ? themselves. HtmlDecode turns
        /// &amp;amp; into &amp;: href="/report.aspx?det=x&amp;amp;y=1" gives
        /// report.aspx?det=x&amp;y=1. With no match the group is empty and the result is an empty
        /// string.
        /// </summary>
        private static string Href(string page, string pattern)
        {
            return WebUtility.HtmlDecode(Regex.Match(page, "href=\"/?(" + pattern + "[^\"]*)\"").Groups[1].Value);
        }

        [Fact]
        public void LinkedReportsListWhatTheirNameAndParametersSay()
        {
            // Only the first asset's id is kept; the second asset, with its own software and
            // names, is the one every report must leave out.
            string id = Asset("i12rep-PC", "i12rep soft");
            Asset("i12rep-OTHER", "i12rep other soft");
            // The PC is linked by hand to the static group, while the dynamic group gets a filter
            // row on the PC's software name. The file row and the file version tie the PC to
            // i12.exe for the single-file report.
            site.Sql($@"INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (N'i12 static', 0), (N'i12 dynamic', 1)
                INSERT INTO tblAssetGroupLink (AssetID, AssetGroupID) SELECT {id}, AssetGroupID FROM tblAssetGroups WHERE AssetGroup = N'i12 static'
                INSERT INTO tsysAssetGroupFilters (AssetGroupID, Compare, Operator, Comparevalue) SELECT AssetGroupID, 3, 1, N'i12rep soft' FROM tblAssetGroups WHERE AssetGroup = N'i12 dynamic'
                INSERT INTO tsysFiles (Searchfile, decodedname) VALUES (N'%SystemRoot%\i12.exe', N'c:\windows\i12.exe')
                INSERT INTO tblFileVersions (AssetID, FilePathfull, FileVersion) VALUES ({id}, N'c:\windows\i12.exe', N'1.0')");
            string groups = site.Get("Widgets/GroupOverview.aspx");
            // Kept in a variable because the static group's report is fetched again below to check
            // its heading.
            string staticGroup = Href(groups, "report.aspx\\?det=web50getassetgroups[^\"]*i12\\+static");
            // Five links are read from overview pages and two are written by hand, using the
            // @soft, @v and @vendor values the seeding produced.
            foreach (string link in new[] {
                staticGroup,
                Href(groups, "report.aspx\\?&det=dynamicGroup[^\"]*i12\\+dynamic"),
                Href(site.Get("Widgets/ScanserverAssetsOverview.aspx"), "report.aspx\\?det=web50serverassets[^\"]*i12rep-PC-SRV"),
                Href(site.Get("Widgets/CompOUOverview.aspx"), "report.aspx\\?det=Web50getdomain[^\"]*i12rep-PC-DOM"),
                Href(site.Get("Scanning/CustomScanning/Default.aspx"), "report.aspx\\?det=web50singlefilereport[^\"]*i12.exe"),
                "report.aspx?det=Web50FindSoftwareFullVersion&@soft=i12rep+soft&@v=1.0",
                "report.aspx?det=Web50findbyvendor&@vendor=i12rep-PC-VENDOR" })
            {
                string report = site.Get(link);
                // The angle brackets match a whole cell text, since the seeded server, domain and
                // vendor names all begin with i12rep-PC too. The message carries the link and the
                // page, so a failure shows which report broke.
                Assert.True(report.Contains(">i12rep-PC<"), link + "\n" + report);
                Assert.DoesNotContain("i12rep-OTHER", report);
            }
            Assert.Contains("<h1 id=\"reporttitle\" data-report=\"StaticGroup\">i12 static</h1>", site.Get(staticGroup));
            string windows = site.Get("ReportJson.aspx?det=web50windowssoftware");
            // Each JSON row holds the title, its publisher and the number of assets with it
            // installed, here one.
            Assert.Contains("[\"i12rep soft\",\"i12rep soft-PUB\",\"1\"]", windows);
        }

        [Fact]
        public void SoftwareSectionExportsTheReportAsCsvXmlAndExcel()
        {
            Asset("i12exp-PC", "i12exp soft");
            Asset("i12exp-OTHER", "i12exp other soft");
            // The section's report page must be a full HTML document, and its export links are
            // taken from it.
            string page = site.Get("Software/report.aspx?det=web50windowssoftware");
            Assert.StartsWith("<!DOCTYPE html>", page.TrimStart());
            Assert.StartsWith("<!DOCTYPE html>", site.Get("Scanning/report.aspx?det=all").TrimStart());
            // The CSV link comes from the page, so the test follows whatever det value the page
            // writes; the export opens with a quoted header row.
            string csv = site.Get(Href(page, "export.aspx\\?export=csv"));
            Assert.StartsWith("\"Software\",\"Publisher\",\"Total\"", csv);
            Assert.Contains("\"i12exp soft\",\"i12exp soft-PUB\",\"1\"", csv);
            Assert.Contains("<Software>i12exp soft</Software>", site.Get(Href(page, "export.aspx\\?export=xml")));
            Assert.Contains("<td>i12exp soft</td>", site.Get(Href(page, "export.aspx\\?export=xls")));
            // the asset grid's Export adds its filters (filterQuery) to the link
            string grid = site.Get(Href(site.Get("Assets.aspx"), "export.aspx\\?export=xml") + "&s2=i12exp-P&s3=");
            // The s2 filter value is part of i12exp-PC but not of i12exp-OTHER, so only the one
            // asset is exported.
            Assert.Contains("<AssetName>i12exp-PC</AssetName>", grid);
            Assert.DoesNotContain("i12exp-OTHER", grid);
            // An unknown report id exports an empty body rather than an error page.
            Assert.Equal("", site.Get("export.aspx?export=csv&det=i12nosuchreport"));
        }

        [Fact]
        public void ReportListsEditLinkOpensTheEditorFromEachSection()
        {
            site.Sql("INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'i12edit', N'I12 edit', N'SELECT 1')");
            // Both sections write the same site-root edit link, in single quotes.
            foreach (string section in new[] { "Software", "Scanning" })
                Assert.Contains("href='/editreport.aspx?det=", site.Get(section + "/report.aspx?det=all"));
            Assert.Contains("I12 edit", site.Get("editreport.aspx?det=i12edit"));
        }

        [Fact]
        public void UserPictureIsTheStoredOneOrAPlainSquare()
        {
            // The picture is stored as an eight-byte blob, which the thumbnail page must hand back
            // unchanged.
            site.Query("INSERT INTO tblADusers (Userdomain, Username, picture) VALUES ('I12DOM', 'pic', X'89504E470D0A1A0A'); SELECT 1");
            // The ampersands appear as &amp; because the address sits in an HTML attribute.
            Assert.Contains("src=\"Thumbnail.aspx?user=pic&amp;domain=I12DOM&amp;size=100\"", site.Get("user.aspx?username=pic&userdomain=I12DOM"));
            // Send is used instead of Get so the content type and the raw bytes can be checked.
            var picture = site.Send(HttpMethod.Get, "Thumbnail.aspx?user=pic&domain=I12DOM&size=100");
            Assert.Equal("image/png", picture.Content.Headers.ContentType.MediaType);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, picture.Content.ReadAsByteArrayAsync().Result);
            // A user with no stored picture gets markup sized to the requested size, 20 here, in
            // both width and height.
            Assert.Contains("width=\"20\" height=\"20\"", site.Get("Thumbnail.aspx?user=nobody&domain=I12DOM&size=20"));
        }

        [Fact]
        public void AgentLicenceKeysAreStoredButLicenseNothing()
        {
            // All licence actions share this prefix and differ only in the action value and the
            // id.
            string actions = "configuration/HelpdeskLicensesActions.aspx?action=";
            Assert.Contains("href=\"/" + actions + "addagentlicense\"", site.Get("configuration/Default.aspx"));
            Assert.Contains("name=\"licensekey\"", site.Get(actions + "addagentlicense"));
            // A key of a single space counts as missing, and the form comes back with the message.
            Assert.Contains("Please enter a license key.", site.Post(actions + "addagentlicense", new Dictionary<string, string> { ["licensekey"] = " " }));
            // Sent through Send so the 302 redirect that follows a good save can be checked.
            var added = site.Send(HttpMethod.Post, actions + "addagentlicense", Site.Admin, new FormUrlEncodedContent(new Dictionary<string, string> { ["licensekey"] = "I12-AGENT-KEY" }));
            Assert.Equal(HttpStatusCode.Found, added.StatusCode);
            // The new row's id is read back to build the edit and delete addresses.
            string id = site.Query("SELECT LicenseID FROM tsysAgentLicenses WHERE Licensekey = 'I12-AGENT-KEY'");

            string page = site.Get("configuration/Default.aspx");
            Assert.Contains(actions + "editagentlicense&id=" + id, page);
            Assert.Contains("images/bug.png", page);
            Assert.Contains("class=\"applylicense\"", page);   // still asked for a licence key
            // Adding an agent key leaves the site's own licence setting empty, which is why the
            // page above still offers the licence form.
            Assert.Equal("", site.Query("SELECT value FROM tblGlobals WHERE config = 'licensekey'"));

            Assert.Contains("value=\"I12-AGENT-KEY\"", site.Get(actions + "editagentlicense&id=" + id));
            // The edit changes only the key text of the same id.
            site.Post(actions + "editagentlicense&id=" + id, new Dictionary<string, string> { ["licensekey"] = "I12-EDITED" });
            Assert.Equal("I12-EDITED", site.Query($"SELECT Licensekey FROM tsysAgentLicenses WHERE LicenseID = {id}"));
            // Delete answers with a redirect and the row is gone; a second delete of the same id
            // finds nothing and returns a plain text message.
            Assert.Equal(HttpStatusCode.Found, site.Send(HttpMethod.Get, actions + "deletekey&id=" + id).StatusCode);
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tsysAgentLicenses WHERE LicenseID = {id}"));
            Assert.Equal("License not found.", site.Get(actions + "deletekey&id=" + id));
        }
    }
}
