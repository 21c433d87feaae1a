/*
 * Tests the agent tracker widget against the shared site fixture. Post adds the fields every
 * settings save carries and sends the form as a chosen user. Agent seeds an agent with two tickets
 * and one note each. The tests then read the stored settings back with SQL and check the page the
 * widget renders. All tests in the collection share one database, so seeding skips rows that
 * already exist, and each test uses its own tab control id (at1, at2, at3) so that saved settings
 * don't mix.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The agent tracker widget (~/Widgets/AgentTracker.aspx): an agent's ticket activity for a date range, its settings.</summary>
    [Collection("site")]
    public class AgentTrackerTests
    {
        /// <summary>
        /// The tab control id is appended to this URL; the widget's rows in tsysWidgetSettings are
        /// keyed by it, and the tests filter on it.
        /// </summary>
        private const string Url = "Widgets/AgentTracker.aspx?TabControlID=";
        private readonly Site site;

        public AgentTrackerTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// The user defaults to the web administrator; the access test passes a non-agent instead.
        /// </summary>
        private HttpResponseMessage Post(string tab, Dictionary<string, string> form, string user = Site.Admin)
        {
            // Each post carries an empty view state and the Save Settings button value, the form a
            // settings save sends from the page.
            form["__VIEWSTATE"] = "";
            form["save"] = "Save Settings";
            return site.Send(HttpMethod.Post, Url + tab, user, new FormUrlEncodedContent(form));
        }

        /// <summary>An agent of his own with two tickets in March 2020: answered after 90 and 30 minutes, 45 and 10 minutes worked.</summary>
        private string Agent()
        {
            // IF NOT EXISTS lets Agent run in more than one test of the shared database. For first
            // response, printer jam opens 08:00 with its note at 09:30 (90 minutes) and mail down
            // opens 09:00 with its note at 09:30 (30 minutes); time worked is 45 and 10.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'atagent')
                BEGIN
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'atagent', N'LOCAL', N'Tracy Tracker', 1)
                INSERT INTO htblagents (userid) SELECT userid FROM htblusers WHERE username = N'atagent'
                INSERT INTO htblticket (subject, date, updated, agentid) SELECT N'AT printer jam', '2020-03-02 08:00', '2020-03-02 12:00', agentid FROM htblagents a INNER JOIN htblusers u ON u.userid = a.userid WHERE u.username = N'atagent'
                INSERT INTO htblticket (subject, date, updated, agentid) SELECT N'AT mail down', '2020-03-03 09:00', '2020-03-03 11:00', agentid FROM htblagents a INNER JOIN htblusers u ON u.userid = a.userid WHERE u.username = N'atagent'
                INSERT INTO htblnotes (ticketid, note, notetype, date, userid, timeworked) SELECT t.ticketid, N'On it', 1, '2020-03-02 09:30', u.userid, 45 FROM htblticket t, htblusers u WHERE t.subject = N'AT printer jam' AND u.username = N'atagent'
                INSERT INTO htblnotes (ticketid, note, notetype, date, userid, timeworked) SELECT t.ticketid, N'Looking', 1, '2020-03-03 09:30', u.userid, 10 FROM htblticket t, htblusers u WHERE t.subject = N'AT mail down' AND u.username = N'atagent'
                END");
            // The userid comes back as text; it is both the agent dropdown's option value and the
            // expected 'agent' setting.
            return site.Query("SELECT userid FROM htblusers WHERE username = 'atagent'");
        }

        [Fact]
        public void AgentActivityForACustomRangeIsSavedAndShown()
        {
            string agent = Agent();
            // rangeTypeAT 1 picks the custom range, so the March dates apply.
            var response = Post("at1", new Dictionary<string, string>
            {
                ["selectteams"] = "0", ["selectagent"] = agent, ["selectagent2"] = "0", ["selectreport"] = "0", ["txtrange1"] = "0", ["txtrange2"] = "5",
                ["rangeTypeAT"] = "1", ["rangeselect"] = "5", ["txtstartdateat1"] = "2020-03-01", ["txtenddateat1"] = "2020-03-31",
                ["charttype"] = "Line", ["chkdatatable"] = "on", ["drplegendposition"] = "s", ["chkagentdata"] = "on"
            });
            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            // The CASE fixes the order group_concat joins the eight settings in, so the whole row
            // compares as one string; the checked boxes are stored as 1.
            Assert.Equal(agent + "|1|2020-03-01|2020-03-31|Line|1|0|1", site.Query("SELECT group_concat(value, '|') FROM (SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'at1' AND name IN ('agent', 'rangetype', 'datestart', 'dateend', 'charttype', 'datatable', 'legend', 'agentdata') ORDER BY CASE name WHEN 'agent' THEN 1 WHEN 'rangetype' THEN 2 WHEN 'datestart' THEN 3 WHEN 'dateend' THEN 4 WHEN 'charttype' THEN 5 WHEN 'datatable' THEN 6 WHEN 'legend' THEN 7 ELSE 8 END)"));

            // The saved settings give the same widget on the next load.
            string page = site.Get(Url + "at1");
            Assert.Contains("Agent tracker: 2020-03-01", page);
            Assert.Contains("<option selected=\"selected\" value=\"" + agent + "\">Tracy Tracker</option>", page);
            // The saved range type 1 comes back as the second radio, id rangeTypeAT2.
            Assert.Contains("id=\"rangeTypeAT2\" type=\"radio\" name=\"rangeTypeAT\" checked=\"checked\"", page);
            // The average of 90 and 30 minutes is 60, shown as h: 1, m: 0.
            Assert.Contains("<tr><td>Average first response:</td><td>h: 1, m: 0</td></tr>", page);
            Assert.Contains("<tr><td>Slowest first response:</td><td>", page);
            // Printer jam, answered after 90 minutes, is the slowest first response, shown as h:
            // 1, m: 30.
            Assert.Contains("AT printer jam (h: 1, m: 30)", page);
            Assert.Contains("AT mail down (h: 0, m: 10)", page);
            // (45 + 10) / 2 = 27.5 is shown as 27 whole minutes; the data table shows the sum, 55.
            Assert.Contains("<tr><td>Average time worked:</td><td>27 min</td></tr>", page);
            Assert.Contains("[[[1,1],[2,1]]]", page);                               // tickets per day of the range
            Assert.Contains("var charttype = 'Line';", page);
            Assert.Contains("<tr><td>Tickets</td><td>2</td></tr>", page);           // the data table
            Assert.Contains("<tr><td>Agent:</td><td>Tracy Tracker</td></tr>", page);
            Assert.Contains("<tr><td>Time worked:</td><td>55</td></tr>", page);
        }

        [Fact]
        public void NewTabShowsTheLastSevenDaysOfTheSignedInAgent()
        {
            // Tab at2 is never saved, so the widget shows its defaults.
            string page = site.Get(Url + "at2");
            Assert.Contains("<option selected=\"selected\" value=\"5\">Last 7 days</option>", page);
            Assert.Contains("id=\"rangeTypeAT1\" type=\"radio\" name=\"rangeTypeAT\" checked=\"checked\"", page);
            Assert.Contains("<option selected=\"selected\" value=\"1\">", page);   // the administrator, agent 1
            // The seven days run from six days ago through today, each formatted "dd MMM" in the
            // invariant culture, for example "04 Mar - 10 Mar".
            Assert.Contains("Agent tracker: " + System.DateTime.Today.AddDays(-6).ToString("dd MMM", System.Globalization.CultureInfo.InvariantCulture) + " - " + System.DateTime.Today.ToString("dd MMM", System.Globalization.CultureInfo.InvariantCulture), page);
            Assert.Contains("<tr><td>Within SLA:</td>", page);
            // Only viewing the tab stores no settings.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysWidgetSettings WHERE tabcontrolid = 'at2'"));
        }

        [Fact]
        public void OnlyAgentsSeeItAndOnlyTheTrackerReportLoadsData()
        {
            // This user has role 1 like the agent but no htblagents row.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'atnoagent')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'atnoagent', N'LOCAL', N'Not An Agent', 1)");
            var refused = site.Send(HttpMethod.Get, Url + "at3", @"LOCAL\atnoagent");
            // The refusal is a redirect whose permission name is URL-encoded, so its space appears
            // as %20.
            Assert.Contains("noaccess.aspx?failed=1&permissions=Agent%20Permissions", refused.Headers.Location.ToString());
            refused = Post("at3", new Dictionary<string, string> { ["selectreport"] = "1" }, @"LOCAL\atnoagent");
            Assert.Contains("noaccess.aspx", refused.Headers.Location.ToString());
            // The refused post has stored nothing for at3.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysWidgetSettings WHERE tabcontrolid = 'at3'"));

            // The administrator saves report 1. The page then shows that report, and none of the
            // tracker's SLA figures or chart script.
            Post("at3", new Dictionary<string, string> { ["selectreport"] = "1", ["rangeTypeAT"] = "0", ["rangeselect"] = "9" });
            string page = site.Get(Url + "at3");
            Assert.Contains("<option selected=\"selected\" value=\"1\">Public notes before closed</option>", page);
            Assert.DoesNotContain("Within SLA", page);
            Assert.DoesNotContain("$.jqplot(", page);
        }
    }
}
