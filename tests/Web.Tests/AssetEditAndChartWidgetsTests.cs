/*
 * Tests the asset edit form, the asset actions page and four dashboard widgets by sending requests
 * as various users through the shared site fixture. Post sends form fields, and PostText also
 * requires a success status and returns the body as text. Asset seeds an asset with a custom row
 * and returns its id. Each test seeds rows of its own, then checks the saved database rows with
 * SQL together with the rendered page or redirect. The widgets are told apart by their own tab
 * control ids, because all tests share one database.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The asset edit form and the calendar, chart, time chart and event summary widgets.</summary>
    [Collection("site")]
    public class AssetEditAndChartWidgetsTests
    {
        private readonly Site site;

        public AssetEditAndChartWidgetsTests(Site site)
        {
            this.site = site;
        }

        private HttpResponseMessage Post(string path, Dictionary<string, string> form, string user = Site.Admin)
        {
            // Unlike the agent tracker tests, this adds no view state; widget tests put
            // "__VIEWSTATE" into the form themselves.
            return site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(form));
        }

        private string PostText(string path, Dictionary<string, string> form, string user = Site.Admin)
        {
            var response = Post(path, form, user);
            // The path is the assertion message, so a failed status names the page that gave it.
            Assert.True(response.IsSuccessStatusCode, path);
            // The response body is read by blocking on .Result, which keeps the tests synchronous.
            return response.Content.ReadAsStringAsync().Result;
        }

        private string Asset(string name)
        {
            // Each asset gets type -1, domain EDITDOM, and a custom row with vendor, model and
            // state 1. Callers pass fixed names that differ between tests, so the later lookup by
            // name finds the row.
            site.Sql($@"INSERT INTO tblAssets (AssetName, Assettype, Domain, Firstseen) VALUES (N'{name}', -1, N'EDITDOM', GETDATE())
                INSERT INTO tblAssetCustom (AssetID, Manufacturer, Model, State) SELECT AssetID, N'EdVendor', N'EdModel', 1 FROM tblAssets WHERE AssetName = N'{name}'");
            return site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name}'");
        }

        [Fact]
        public void EditFormShowsTheAssetsFields()
        {
            string id = Asset("EDIT-PC");
            string page = site.Get("editasset.aspx?AssetID=" + id);
            Assert.Contains("name=\"assetname\" value=\"EDIT-PC\"", page);
            Assert.Contains("name=\"domain\" value=\"EDITDOM\"", page);
            Assert.Contains("list.push('EdVendor');", page);
            // The page's validity script sends the asset's own id, which lets the check accept the
            // asset's current name.
            Assert.Contains("AssetActions.aspx?action=checkAssetValidity\", {assettype: assetType, assetunique: assetunique, assetid: " + id, page);
            Assert.Contains("id=\"deleteasset\"", page);
            // A new asset form has no delete button.
            Assert.DoesNotContain("id=\"deleteasset\"", site.Get("editasset.aspx?new=1"));
        }

        [Fact]
        public void EditFormSavesTheAssetAndMakesANewOne()
        {
            string id = Asset("SAVE-PC");
            // The post changes every shown field, including the name. The assertions then check
            // the changes on both tables.
            var response = Post("editasset.aspx?AssetID=" + id, new Dictionary<string, string> {
                ["assetname"] = "SAVE-PC2", ["assettype"] = "-1", ["domain"] = "NEWDOM", ["ipaddress"] = "10.1.2.3", ["fqdn"] = "save.newdom", ["description"] = "Front desk",
                ["manufacturer"] = "SaveVendor", ["model"] = "SaveModel", ["serialnumber"] = "SN-77", ["state"] = "3", ["scanserver"] = "" });
            // A save answers with a 302 redirect to the asset's page, not with the form again.
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.EndsWith("asset.aspx?AssetID=" + id, response.Headers.Location.ToString());
            Assert.Equal("SAVE-PC2|NEWDOM|10.1.2.3|save.newdom|Front desk", site.Query($"SELECT AssetName || '|' || Domain || '|' || IPAddress || '|' || FQDN || '|' || Description FROM tblAssets WHERE AssetID = {id}"));
            Assert.Equal("SaveVendor|SaveModel|SN-77|3", site.Query($"SELECT Manufacturer || '|' || Model || '|' || Serialnumber || '|' || State FROM tblAssetCustom WHERE AssetID = {id}"));

            // A new asset needs only a name, type and state; the redirect carries the id the
            // insert got.
            response = Post("editasset.aspx?new=1", new Dictionary<string, string> { ["assetname"] = "NEW-LOC", ["assettype"] = "66", ["state"] = "1" });
            string newid = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'NEW-LOC'");
            Assert.EndsWith("asset.aspx?AssetID=" + newid, response.Headers.Location.ToString());
            // The join checks that a new asset also gets its tblAssetCustom row, with state 1 and
            // type 66.
            Assert.Equal("66|1", site.Query($"SELECT Assettype || '|' || State FROM tblAssets INNER JOIN tblAssetCustom ON tblAssetCustom.AssetID = tblAssets.AssetID WHERE tblAssets.AssetID = {newid}"));
        }

        [Fact]
        public void ValidityCheckRefusesAnEmptyOrTakenName()
        {
            string id = Asset("VALID-PC");
            // With the asset's own id, its current name passes the check.
            Assert.Contains("\"Error\":false", PostText("AssetActions.aspx?action=checkAssetValidity", new Dictionary<string, string> { ["assettype"] = "-1", ["assetunique"] = "VALID-PC", ["assetid"] = id }));
            // With id 0, as for a new asset, the same name under the same type is reported as
            // existing.
            Assert.Contains("already exists", PostText("AssetActions.aspx?action=checkAssetValidity", new Dictionary<string, string> { ["assettype"] = "-1", ["assetunique"] = "VALID-PC", ["assetid"] = "0" }));
            // The test expects the name taken under type -1 to be accepted under type 66.
            Assert.Contains("\"Error\":false", PostText("AssetActions.aspx?action=checkAssetValidity", new Dictionary<string, string> { ["assettype"] = "66", ["assetunique"] = "VALID-PC", ["assetid"] = "0" }));
            // A name of one space counts as empty and is refused.
            Assert.Contains("\"Error\":true", PostText("AssetActions.aspx?action=checkAssetValidity", new Dictionary<string, string> { ["assettype"] = "-1", ["assetunique"] = " ", ["assetid"] = "0" }));
        }

        [Fact]
        public void DeleteRemovesTheAssetForAnEditorOnly()
        {
            string id = Asset("DEL-PC");
            // Role 2 is the role this test expects to be refused a delete.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'editless')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'editless', N'LOCAL', N'Editless', 2)");
            var refused = Post("AssetActions.aspx?action=deleteasset", new Dictionary<string, string> { ["assetid"] = id }, @"LOCAL\editless");
            // The refusal is a redirect, and the count after it shows the asset is still there.
            Assert.Contains("noaccess.aspx", refused.Headers.Location.ToString());
            Assert.Equal("1", site.Query($"SELECT COUNT(*) FROM tblAssets WHERE AssetID = {id}"));

            // The administrator's delete removes both the asset row and its custom row.
            PostText("AssetActions.aspx?action=deleteasset", new Dictionary<string, string> { ["assetid"] = id });
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tblAssets WHERE AssetID = {id}"));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tblAssetCustom WHERE AssetID = {id}"));
        }

        [Fact]
        public void CalendarWidgetShowsDueRemindersAndClearsNotices()
        {
            // An agent of its own, so the other tests' users keep an empty reminder cache.
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'calagent', N'LOCAL', N'Cal Agent', 1)
                INSERT INTO htblagents (userid) SELECT userid FROM htblusers WHERE username = N'calagent'
                INSERT INTO htblschedule (title, date, allday, typeid) VALUES (N'CAL-Standup', DATEADD(hour, 2, GETDATE()), 0, 1)
                INSERT INTO htblschedule (title, date, allday, typeid) VALUES (N'CAL-Later', DATEADD(day, 3, GETDATE()), 0, 1)
                INSERT INTO htblscheduleagents (scheduleid, agentid, nextreminder) SELECT scheduleid, (SELECT agentid FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE username = N'calagent'), DATEADD(minute, -1, GETDATE()) FROM htblschedule WHERE title = N'CAL-Standup'
                INSERT INTO htblscheduleagents (scheduleid, agentid, nextreminder) SELECT scheduleid, (SELECT agentid FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE username = N'calagent'), DATEADD(day, 2, GETDATE()) FROM htblschedule WHERE title = N'CAL-Later'
                INSERT INTO htbleventnotices (scheduleid, agentid, userid, title, date, infotype) SELECT 4242, agentid, 1, N'CAL-Gone', GETDATE(), 3 FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE username = N'calagent'");
            // The agent's reminder for CAL-Standup fell due a minute ago, so it is shown;
            // CAL-Later's reminder is two days away, so it is not.
            string agent = @"LOCAL\calagent";
            string page = site.Get("Widgets/Tasks.aspx?TabControlID=cal1", agent);
            Assert.Contains("CAL-Standup", page);
            Assert.Contains("Starts in", page);
            Assert.DoesNotContain("CAL-Later", page);
            // The notice for the removed event 4242 names its userid 1 as the administrator, with
            // the delete icon beside it.
            Assert.Contains("Deleted by Administrator", page);
            Assert.Contains("images/date_delete.png", page);
            Assert.Contains("helpdesk/HelpdeskActions2.aspx?action=clearevent', { eid: id, rid: info });", page);

            string rid = site.Query("SELECT reminderid FROM htbleventnotices WHERE title = 'CAL-Gone'");
            // Clearing needs both the event id and the notice's reminderid. Afterwards the row is
            // gone, and so is its entry on the next load.
            PostText("helpdesk/HelpdeskActions2.aspx?action=clearevent", new Dictionary<string, string> { ["eid"] = "4242", ["rid"] = rid }, agent);
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htbleventnotices WHERE title = 'CAL-Gone'"));
            Assert.DoesNotContain("CAL-Gone", site.Get("Widgets/Tasks.aspx?TabControlID=cal1", agent));

            // Without the calendar permission: no list.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'nocal')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'nocal', N'LOCAL', N'No Cal', 2)");
            string hidden = site.Get("Widgets/Tasks.aspx?TabControlID=cal2", @"LOCAL\nocal");
            // Without the permission the container is rendered empty, with not even the "No
            // events" text.
            Assert.Contains("id=\"eventreminders\"", hidden);
            Assert.DoesNotContain("No events", hidden);
        }

        [Fact]
        public void ChartWidgetSavesItsSettingsAndChartsTheReport()
        {
            // The report returns two rows, each with a name and its length, 7, as the number
            // column.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'CHART-1', -1), (N'CHART-2', -1)
                INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'chartrep', N'Chart assets', N'SELECT AssetName AS Asset, LEN(AssetName) AS Length FROM tblAssets WHERE AssetName LIKE ''CHART-%'' ORDER BY AssetName')");
            string page = PostText("Widgets/Chart.aspx?TabControlID=ch1", new Dictionary<string, string> {
                ["__VIEWSTATE"] = "", ["charttype"] = "Bar", ["report"] = "chartrep", ["txtshowtop"] = "5", ["txtheight"] = "300", ["chkdatatable"] = "on", ["chkShowlegend"] = "on", ["drplegendposition"] = "se" });
            // The four settings are joined into one row to compare; chkdatatable "on" is stored as
            // 1.
            Assert.Equal("Bar|chartrep|se|1", site.Query("SELECT (SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'ch1' AND name = 'charttype') || '|' || (SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'ch1' AND name = 'report') || '|' || (SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'ch1' AND name = 'legendposition') || '|' || (SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'ch1' AND name = 'datatable')"));
            // Both rows' numbers form a single series, [[7,7]], and the names become the axis
            // ticks.
            Assert.Contains("var data = [[7,7]];", page);
            Assert.Contains("var ticks = ['CHART-1','CHART-2'];", page);
            // A Bar chart is drawn with horizontal bars.
            Assert.Contains("barDirection: 'horizontal'", page);
            Assert.Contains("height:300px", page);
            Assert.Contains("<td>CHART-2</td><td>7</td>", page);

            // A report without a column of numbers is named as the error.
            site.Sql("INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'textrep', N'Text only', N'SELECT AssetName FROM tblAssets')");
            // A report with only a text column can't be charted, and the page names the reason.
            Assert.Contains("no column of numbers", PostText("Widgets/Chart.aspx?TabControlID=ch2", new Dictionary<string, string> { ["__VIEWSTATE"] = "", ["charttype"] = "Pie", ["report"] = "textrep" }));
        }

        [Fact]
        public void TimeChartCountsTheReportsRowsPerDay()
        {
            // TIME-1 is first seen yesterday and TIME-2 and TIME-3 today, so the counts by day are
            // 1 and then 2.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Firstseen) VALUES (N'TIME-1', -1, DATEADD(day, -1, GETDATE())), (N'TIME-2', -1, GETDATE()), (N'TIME-3', -1, GETDATE())
                INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'timerep', N'Assets first seen', N'SELECT AssetName, Firstseen FROM tblAssets WHERE AssetName LIKE ''TIME-%''')");
            string page = PostText("Widgets/TimeChart.aspx?TabControlID=tc1", new Dictionary<string, string> {
                ["__VIEWSTATE"] = "", ["charttype"] = "Line", ["report"] = "timerep", ["chkTotals"] = "on", ["chkAverages"] = "on", ["rangeType"] = "standard", ["standardTimeRange"] = "5", ["txtheight"] = "auto" });
            Assert.Equal("5", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'tc1' AND name = 'range'"));
            // The chosen range 5 gives seven daily points ending today: five zeros, then 1 and 2.
            // The average line is 3 / 7 ≈ 0.4286, shown as 0.43 on every point.
            Assert.Contains("$.jqplot('timeCharttc1', [[0,0,0,0,0,1,2],[0.43,0.43,0.43,0.43,0.43,0.43,0.43]]", page);
            Assert.Contains("{label:'Totals'},{label:'Average of Totals'}", page);
            Assert.Contains("TimeChart: Assets first seen", page);
        }

        [Fact]
        public void EventSummaryCountsTheEventsOfTheChosenRoleAndDays()
        {
            // The two assets get different domain roles, and the server also gets an event from 20
            // days ago.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'EVT-SRV', -1, N'EVTDOM'), (N'EVT-WS', -1, N'EVTDOM')
                INSERT INTO tblComputersystem (AssetID, Domainrole) SELECT AssetID, CASE AssetName WHEN N'EVT-SRV' THEN 3 ELSE 1 END FROM tblAssets WHERE AssetName LIKE N'EVT-%'
                INSERT INTO tblNtlogSource (Sourcename) VALUES (N'EvtDisk')
                INSERT INTO tblNtlog (AssetID, SourcenameID, Eventcode, Eventtype, TimeGenerated) SELECT tblAssets.AssetID, SourcenameID, 7, 1, DATEADD(day, -1, GETDATE()) FROM tblAssets, tblNtlogSource WHERE AssetName LIKE N'EVT-%' AND Sourcename = N'EvtDisk'
                INSERT INTO tblNtlog (AssetID, SourcenameID, Eventcode, Eventtype, TimeGenerated) SELECT tblAssets.AssetID, SourcenameID, 7, 1, DATEADD(day, -20, GETDATE()) FROM tblAssets, tblNtlogSource WHERE AssetName = N'EVT-SRV' AND Sourcename = N'EvtDisk'");
            // Before any settings are saved, the widget shows none of the seeded events.
            Assert.DoesNotContain("EvtDisk", site.Get("Widgets/eventsummary.aspx?TabControlID=ev1"));
            // Posting the filter also saves it: the test finds the domain and role as elements in
            // the XML 'state' setting.
            string page = PostText("Widgets/eventsummary.aspx?TabControlID=ev1", new Dictionary<string, string> { ["__VIEWSTATE"] = "", ["txtdomain"] = "EVTDOM", ["domainrole"] = "2", ["days"] = "3" });
            Assert.Equal("1|1", site.Query("SELECT (instr(value, '<domain>EVTDOM</domain>') > 0) || '|' || (instr(value, '<domainrole>2</domainrole>') > 0) FROM tsysWidgetSettings WHERE tabcontrolid = 'ev1' AND name = 'state'"));
            // Three events reduce to one. The 20-day-old event is outside the three days, and of
            // the two recent events only one is on an asset whose domain role the filter keeps.
            Assert.Contains("[\"EvtDisk\", 1]", page);
            // The drill-down link carries the chosen number of days as its parameter.
            Assert.Contains("det=Web50geteventsummaryServ&title=Event Summary&@lastdays=3", page);
            Assert.Contains("Event Summary Servers EVTDOM (3 days)", page);
            // A domain with no assets gives the empty-result message.
            Assert.Contains("<p>No events found!!!</p>", PostText("Widgets/eventsummary.aspx?TabControlID=ev2", new Dictionary<string, string> { ["__VIEWSTATE"] = "", ["txtdomain"] = "NODOM", ["domainrole"] = "0", ["days"] = "3" }));
        }
    }
}
