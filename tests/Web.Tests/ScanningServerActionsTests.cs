/*
 * Tests for one actions page that renders popup forms chosen by the action query parameter and
 * also accepts a CSV upload of scan targets. Each test seeds its rows with SQL, often through the
 * Target helper, using server names of its own so lookups stay unique in the shared database. The
 * upload tests post multipart forms through the Upload helper and read the redirect Location. The
 * page reports success by pointing to ScanningIPRange.aspx and failure through an error query
 * parameter.
 */
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The scanning-server actions popups: exclusion, import, add/edit scan target, preferred domain controller, CSV upload.</summary>
    [Collection("site")]
    public class ScanningServerActionsTests
    {
        private const string Page = "Scanning/ScanningMethods/ScanningServerActions.aspx";
        private readonly Site site;

        public ScanningServerActionsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Inserts one scan target for a server and type and returns its ScheduleID. The column
        /// list and value list are passed as matching comma-separated strings. The select expects
        /// one row per server and type, so each call uses its own server name.
        /// </summary>
        private string Target(string server, int type, string columns, string values)
        {
            site.Sql($"INSERT INTO tsysScanTargets (Scanserver, Type, {columns}) VALUES (N'{server}', {type}, {values})");
            return site.Query($"SELECT ScheduleID FROM tsysScanTargets WHERE Scanserver = '{server}' AND Type = {type}");
        }

        [Fact]
        public void UploadFormShowsTheError()
        {
            // The error text goes in URL-encoded. It must come back HTML-encoded, with quotes and
            // the ampersand escaped.
            string page = site.Get(Page + "?action=addscanningtext&error=" + WebUtility.UrlEncode("Bad \"file\" & more"));
            Assert.Contains("id=\"frmUploadScanningText\"", page);
            Assert.Contains("type=\"file\" name=\"FileText\"", page);
            Assert.Contains("Bad &quot;file&quot; &amp; more", page);
        }

        [Fact]
        public void AddExclusionAndImportForms()
        {
            string add = site.Get(Page + "?action=frmaddexclusion");
            Assert.Contains("name=\"exclude\"", add);
            Assert.Contains("name=\"isGlobal\"", add);
            string import = site.Get(Page + "?action=loadimportranges");
            Assert.Contains("target=\"upload_target\"", import);
            Assert.Contains("name=\"FileUpload\"", import);
        }

        [Fact]
        public void ExclusionFormListsAssetTypesAndEventSources()
        {
            // Two log rows share the same source and event code 7025, so the exclusion list must
            // show a count of 2 for that pair.
            site.Sql(@"INSERT INTO tsysAssetTypes (AssetType, AssetTypename, AssetTypeIcon16) VALUES (9025, N'Excl Printer', N'printer16.png')
                INSERT INTO tblNtlogSource (Sourcename) VALUES (N'ExclSource')
                INSERT INTO tblNtlog (SourcenameID, Eventcode, Eventtype) SELECT SourcenameID, 7025, 1 FROM tblNtlogSource WHERE Sourcename = N'ExclSource'
                INSERT INTO tblNtlog (SourcenameID, Eventcode, Eventtype) SELECT SourcenameID, 7025, 1 FROM tblNtlogSource WHERE Sourcename = N'ExclSource'");
            string page = site.Get(Page + "?action=acteditexclusion");
            Assert.Contains("name=\"excludewindows\"", page);
            Assert.Contains("value='9025'", page);
            Assert.Contains("Excl Printer", page);
            Assert.DoesNotContain("value='-1'", page);       // the Windows type is never offered
            // The lazy [\s\S]*? spans line breaks from the source's row up to the first
            // right-aligned cell after it, which must hold 2.
            Assert.Matches("<tr title=\"ExclSource\" id=\"7025\">[\\s\\S]*?text-align:right\">2</td>", page);
        }

        [Fact]
        public void AddTargetFormListsGroupsTypesAndReports()
        {
            site.Sql(@"INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (N'Scan Group A', 0)
                INSERT INTO tsysreports (Reportquery, Reporttitle) VALUES (N'web50repscantest', N'Scan Test Report')");
            string page = site.Get(Page + "?action=actaddscanningtarget");
            Assert.Contains("Scan Group A", page);
            Assert.Contains("<option value=\"web50repscantest\">Scan Test Report</option>", page);
            Assert.Contains("name=\"txtPingTimeout\"", page);
            Assert.Contains("name=\"chSun\"", page);
            Assert.Contains("name=\"enabledcheck\"", page);
        }

        [Fact]
        public void EditTargetFormIsFilledFromTheTarget()
        {
            // The column and value lists must stay aligned one to one. Day1 is enabled at 14:05,
            // and the form must show that time in txtMon.
            string range = Target("SCANSRV-IP", 3, "IpStart, IpEnd, PingTimeout, SSHport, SIPport, Description, Day1, Day1Time, Day2Time, Day3Time, Day4Time, Day5Time, Day6Time, Day7Time, WaitTime, Minutes",
                "N'10.1.0.1', N'10.1.0.9', 3, 2222, 5061, N'Lab range', 1, '2000-01-01 14:05:00', '2000-01-01 12:00:00', '2000-01-01 12:00:00', '2000-01-01 12:00:00', '2000-01-01 12:00:00', '2000-01-01 12:00:00', '2000-01-01 12:00:00', 30, 1");
            string page = site.Get($"{Page}?action=actEditScanTarget&type=3&Servername=SCANSRV-IP&id={range}");
            // Start and end of the range are shown in one field, joined by a hyphen.
            Assert.Contains("name=\"UniqueInformation\" value=\"10.1.0.1-10.1.0.9\"", page);
            Assert.Contains("value=\"2222\"", page);
            Assert.Contains(">Lab range</textarea>", page);
            Assert.Contains("name=\"txtMon\" class=\"time\" value=\"14:05\"", page);
            Assert.Contains("servername: \"SCANSRV-IP\"", page);

            // For a type 1 target, the form shows the domain name followed by the NetBIOS name
            // upper-cased in parentheses. The OU filter field holds only the first component of
            // the stored path.
            string domain = Target("SCANSRV-AD", 1, "Domainname, Netbiosname", "N'scan.local', N'scan'");
            site.Sql($"INSERT INTO tsysScanOUFilters (ScheduleID, OU) VALUES ({domain}, N'OU=Labs,dc=scan,dc=local')");
            page = site.Get($"{Page}?action=actEditScanTarget&type=1&Servername=SCANSRV-AD&id={domain}");
            Assert.Contains("value=\"scan.local(SCAN)\"", page);
            Assert.Contains("class=\"OUFilter nospecialsigns\" value=\"OU=Labs\"", page);
        }

        [Fact]
        public void PreferredDomainControllerForms()
        {
            site.Sql("INSERT INTO tsysScanDomainControllers (Scanserver, DomainControllerDns, DomainNetbios) VALUES (N'SCANSRV-DC', N'dc9.scan.local', N'SCANDC')");
            // The edit form is keyed by the controller's DNS name, passed as id. The add form uses
            // id 0.
            string edit = site.Get(Page + "?action=EditPreferredDomainController&Servername=SCANSRV-DC&id=dc9.scan.local");
            Assert.Contains("name=\"id\" value=\"dc9.scan.local\"", edit);
            Assert.Contains("value=\"SCANDC\"", edit);
            string add = site.Get(Page + "?action=AddPreferredDomainController&Servername=SCANSRV-DC");
            Assert.Contains("name=\"servername\" value=\"SCANSRV-DC\"", add);
            Assert.Contains("name=\"id\" value=\"0\"", add);
        }

        /// <summary>
        /// Builds the multipart post the upload form sends: an empty __VIEWSTATE, the Upload
        /// button, and the CSV as file field FileText named ranges.csv. query is appended after the
        /// action, for example "&amp;Servername=CSV-SCAN". No user is passed, so the fixture's
        /// default is used.
        /// </summary>
        private HttpResponseMessage Upload(string csv, string query = "")
        {
            var form = new MultipartFormDataContent();
            form.Add(new StringContent(""), "__VIEWSTATE");
            form.Add(new StringContent("Upload"), "btnOK");
            form.Add(new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(csv)), "FileText", "ranges.csv");
            return site.Send(HttpMethod.Post, Page + "?action=addscanningtext" + query, content: form);
        }

        [Fact]
        public void UploadedCsvIsCheckedAndRedirected()
        {
            // Each line is "name,ip". Distinct lines redirect to the range list, while a repeated
            // line or an empty IP redirects with an error.
            Assert.EndsWith("ScanningIPRange.aspx", Upload("pc1,10.0.0.1\npc2,10.0.0.2\n").Headers.Location.ToString());
            Assert.Contains("error=Data+cannot+be+duplicated", Upload("pc1,10.0.0.1\npc1,10.0.0.1\n").Headers.Location.ToString());
            Assert.Contains("error=Please+provide+values", Upload("pc1,\n").Headers.Location.ToString());
        }

        [Fact]
        public void UploadedCsvIsStoredAsScanTargets()
        {
            site.Sql("INSERT INTO tsysASServers (Servername) VALUES (N'CSV-SCAN')");
            Assert.EndsWith("ScanningIPRange.aspx", Upload("csvpc1,10.7.0.1\ncsvpc2,10.7.0.2\n", "&Servername=CSV-SCAN").Headers.Location.ToString());
            Assert.Equal("2|10.7.0.1|csvpc1", site.Query("SELECT COUNT(*) OVER () || '|' || IpStart || '|' || Description FROM tsysScanTargets WHERE Scanserver = 'CSV-SCAN' AND Type = 3 ORDER BY IpStart"));
            // A file that repeats an IP, or a host name with a dot, is refused. Neither adds rows,
            // so the count stays at 2.
            Assert.Contains("error=IP+Address+duplicating", Upload("csvpc3,10.7.0.3\ncsvpc4,10.7.0.3\n", "&Servername=CSV-SCAN").Headers.Location.ToString());
            Assert.Contains("error=Please+note+host+name", Upload("csv.pc5,10.7.0.5\n", "&Servername=CSV-SCAN").Headers.Location.ToString());
            Assert.Equal("2", site.Query("SELECT COUNT(*) FROM tsysScanTargets WHERE Scanserver = 'CSV-SCAN'"));
        }

        [Fact]
        public void EditOfAMissingTargetFails()
        {
            // An id that matches no target answers with status 500.
            var response = site.Send(HttpMethod.Get, Page + "?action=actEditScanTarget&type=3&Servername=NOSUCHSRV&id=987654");
            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        }
    }
}
