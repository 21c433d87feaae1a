/*
 * Drives the dashboard widget pages over HTTP against the shared Site, then checks the markup, the
 * script and the stored settings they produce. Each test seeds rows through site.Sql, then either
 * posts the widget's form through Post or reads the page with site.Get, and finally checks the
 * answer or queries the stored row back. Rows carry a per-test prefix (orq, twq, hrf and so on),
 * so Contains and DoesNotContain checks match only the test's own data among rows that other tests
 * leave behind.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The widget classes with their markup, the feed widgets and their feed-query stand-in,
    /// the feed search dialog, and the alert report, tasks snooze, note and unresolved widgets.
    /// </summary>
    [Collection("site")]
    public class DashboardWidgetClassesTests
    {
        /// <summary>
        /// xUnit passes in the Site shared by the "site" collection, so its stored data outlives a
        /// single test.
        /// </summary>
        private readonly Site site;

        public DashboardWidgetClassesTests(Site site)
        {
            this.site = site;
        }

        private string Post(string path, Dictionary<string, string> form)
        {
            // ASP.NET Web Forms treats a request as a postback only when __VIEWSTATE or
            // __EVENTTARGET is present, so an empty __VIEWSTATE makes the widget take its save
            // path; the caller's dictionary is changed in place.
            form["__VIEWSTATE"] = "";
            var response = site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(form));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void SiteWidgetSavesItsAddressHeightAndTheDayAddress()
        {
            // DayOfWeek counts from Sunday as 0, so on a Wednesday this is "3" and the per-day
            // field posted below is "url3".
            string day = ((int)DateTime.Now.DayOfWeek).ToString();
            string page = Post("Widgets/Site.aspx?TabControlID=site1", new Dictionary<string, string> { ["title"] = "Intranet", ["url"] = "http://127.0.0.1/base", ["height"] = "420", ["save"] = "Save" });
            Assert.Contains("<iframe src=\"http://127.0.0.1/base\" width=\"100%\" height=\"420\"", page);
            // The second post sends an unreadable height "x" and turns on daily addresses: the
            // iframe falls back to a height of 300 and shows today's address rather than the base
            // one, even without the save field.
            page = Post("Widgets/Site.aspx?TabControlID=site1", new Dictionary<string, string> { ["title"] = "Intranet", ["url"] = "http://127.0.0.1/base", ["height"] = "x", ["daily"] = "1", ["url" + day] = "http://127.0.0.1/today" });
            Assert.Contains("<iframe src=\"http://127.0.0.1/today\" width=\"100%\" height=\"300\"", page);
            // A later GET with no form still renders the saved title, so the settings are stored
            // for TabControlID site1, not echoed from the post.
            Assert.Contains("text(\"Intranet\")", site.Get("Widgets/Site.aspx?TabControlID=site1"));
        }

        [Fact]
        public void OneReportWidgetShowsTheFirstRowsOfTheChosenReport()
        {
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'orq-a', -1), (N'orq-b', -1), (N'orq-c', -1)
                INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'orq', N'Orq assets', N'SELECT AssetID, AssetName FROM tblAssets WHERE AssetName LIKE ''orq-%'' ORDER BY AssetName')");
            // txtTop cuts the table to 2 of the 3 seeded rows, taken in the report's ORDER BY
            // AssetName order (orq-a, orq-b), while the title still counts all 3; the absence of
            // orq-c proves the cut.
            string page = Post("Widgets/OneReport.aspx?TabControlID=or1", new Dictionary<string, string> { ["report"] = "orq", ["txtheight"] = "250", ["txtTop"] = "2" });
            Assert.Contains("text(\"Orq assets (3)\")", page);
            Assert.Contains("<td>orq-b</td>", page);
            Assert.DoesNotContain("orq-c", page);
            // Read back without a post, the widget shows the report still selected, so the choice
            // was saved for or1.
            Assert.Contains("<option selected=\"selected\" value=\"orq\">Orq assets</option>", site.Get("Widgets/OneReport.aspx?TabControlID=or1"));
        }

        [Fact]
        public void TicketsWidgetListsTheOpenTicketsOfItsChoice()
        {
            // Each of the last two tickets differs from the first in one thing: the second has
            // state 1 instead of 2, the third has agent 999 instead of none, and type 2 keeps only
            // the first.
            site.Sql(@"INSERT INTO htblticket (subject, agentid, ticketstateid) VALUES (N'twq unassigned', NULL, 2), (N'twq closed', NULL, 1), (N'twq other agent', 999, 2)");
            string page = Post("Widgets/Tickets.aspx?TabControlID=tw1", new Dictionary<string, string> { ["type"] = "2" });
            Assert.Contains("twq unassigned", page);
            Assert.DoesNotContain("twq closed", page);
            Assert.DoesNotContain("twq other agent", page);
            // tw2 has no saved type, so the choice made for tw1 does not carry over to another
            // widget instance.
            Assert.DoesNotContain("twq", site.Get("Widgets/Tickets.aspx?TabControlID=tw2"));
        }

        [Fact]
        public void ScanStatusWidgetShowsTheQueueAndTheDisk()
        {
            site.Sql("INSERT INTO tblAssets (AssetName, Scanserver) VALUES (N'ssq-target', N'SCAN1')");
            // Queuing the asset for rescan puts it in the widget's queue, shown with the scan
            // server taken from the asset row.
            site.Sql("INSERT INTO tsysAssetRescans (AssetID) SELECT AssetID FROM tblAssets WHERE AssetName = N'ssq-target'");
            string page = site.Get("Widgets/ScanStatus.aspx?TabControlID=ss1");
            Assert.Contains("<td>ssq-target</td><td>SCAN1</td>", page);
            // Only the shape of the free-disk figure is checked, digits followed by MB, since the
            // test does not control its value.
            Assert.Matches("class=\"diskfree\">\\d+ MB<", page);
        }

        [Fact]
        public void SourcePickerWidgetsShowThePickerOfTheirSource()
        {
            string page = site.Get("Widgets/KioskSoftwareUpdates.aspx?TabControlID=k1");
            // The kiosk updates widget picks its data by site: the label reads Site and only the
            // site picker is drawn, not the subnet one.
            Assert.Contains("<span id=\"lblSource\">Site</span>", page);
            Assert.Contains("<div id=\"siteSelect\">", page);
            Assert.DoesNotContain("id=\"subnetSelect\"", page);
            Assert.Contains("<div id=\"siteSelect\">", site.Get("Widgets/SmtpActivity.aspx?TabControlID=m1"));
            Assert.Contains("dragbox-content", site.Get("Widgets/securityadvisory.aspx?TabControlID=a1"));
        }

        [Fact]
        public void HelpdeskReportWidgetSavesItsReportAndAsksForItsRows()
        {
            site.Sql("INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'hrq', N'Hrq report', N'SELECT AssetID FROM tblAssets')");
            string saved = Post("Widgets/HelpdeskReport.aspx?TabControlID=hr1", new Dictionary<string, string> { ["report"] = "hrq", ["txtheight"] = "200", ["txtTop"] = "5" });
            Assert.DoesNotContain("Getreporthr1", saved);   // the save's answer (frmwidget, no jQuery there) runs only the dashboard's reload
            // The setting is keyed by tabcontrolid hr1 and a name that embeds hr1, so other report
            // widgets keep their own choice.
            Assert.Equal("hrq", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'hr1' AND name = 'WidgetHelpdesk_hr1_report'"));
            string page = site.Get("Widgets/HelpdeskReport.aspx?TabControlID=hr1");
            // The rows are not rendered into the page: the widget's script fetches them from
            // ReportJson.aspx, with the saved report as det and the posted txtTop as top, so the 5
            // posted above appears here.
            Assert.Contains("ReportJson.aspx?hd=1&det=hrq&top=5&", page);
            Assert.Contains("\" class=\\\"\" + sorted.attr(\"class\")", page);   // the sorted header keeps its class: a second click sorts descending
            Assert.Contains("<option selected=\"selected\" value=\"hrq\">Hrq report</option>", page);
        }

        [Fact]
        public void HelpdeskReportWidgetRowsAreFilteredAndSortedBeforeTheTop()
        {
            site.Sql(@"INSERT INTO tblAssets (AssetName, Domain, Memory) VALUES (N'hrf-a', N'HRF1', 300)
                INSERT INTO tblAssets (AssetName, Domain, Memory) VALUES (N'hrf-b', N'HRF2', 100)
                INSERT INTO tblAssets (AssetName, Domain, Memory) VALUES (N'hrf-c', N'HRF1', 1200)
                INSERT INTO tblAssets (AssetName, Domain, Memory) VALUES (N'hrf-d', N'HRF1', 400)
                INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'hrf', N'Hrf report',
                    N'SELECT tblAssets.AssetName AS [Asset & name], tblAssets.Domain, tblAssets.Memory FROM tblAssets WHERE tblAssets.Domain LIKE ''HRF%'' ORDER BY tblAssets.AssetName')");
            // Filters are posted as form fields named by the report's column headers, so an alias
            // holding spaces and an ampersand works as a key; values match without regard to case
            // (hrf1 against HRF1).
            var filters = new Dictionary<string, string> { ["Asset & name"] = "HRF-", ["Domain"] = "hrf1" };
            // Trace: the filters drop hrf-b (domain HRF2) and leave a, c and d; sorting Memory
            // descending gives 1200, 400, 300, and top=2 keeps c and d, while Emsg carries 3, the
            // filtered count before the cut.
            string rows = Post("ReportJson.aspx?hd=1&det=hrf&top=2&HDReportWidget=true&page=1&sort=Memory&order=desc", filters);
            Assert.Contains("\"AddedRows\":[[\"hrf-c\",\"HRF1\",\"1200\"],[\"hrf-d\",\"HRF1\",\"400\"]],", rows);
            Assert.Contains("\"Emsg\":\"3\"", rows);
            // A sort column the report lacks is ignored, so the rows keep the query's ORDER BY
            // AssetName: hrf-a, then hrf-c.
            rows = Post("ReportJson.aspx?hd=1&det=hrf&top=2&HDReportWidget=true&page=1&sort=Nope&order=desc", filters);
            Assert.Contains("\"AddedRows\":[[\"hrf-a\",\"HRF1\",\"300\"],[\"hrf-c\",\"HRF1\",\"1200\"]],", rows);
        }

        [Fact]
        public void FeedWidgetsReadAFeedThroughTheFeedQueryService()
        {
            var listener = new HttpListener();
            // Random.Next excludes its upper bound, so the port lies between 20000 and 39999.
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // The callback is registered once, so only the first request is served; the listener
            // is stopped before the second query in any case.
            listener.BeginGetContext(r =>
            {
                var context = listener.EndGetContext(r);
                // The second item has only a title, so "limit 1" shows up as a single item in the
                // answer.
                byte[] feed = Encoding.UTF8.GetBytes("<rss version=\"2.0\"><channel><title>Test feed</title><item><title>One</title><link>http://127.0.0.1/1</link><pubDate>Mon, 14 Dec 2026</pubDate></item><item><title>Two</title></item></channel></rss>");
                context.Response.OutputStream.Write(feed, 0, feed.Length);
                context.Response.Close();
            }, null);
            string url = "http://127.0.0.1:" + port + "/feed.xml";
            // The JSON keeps the XML's nesting under query.results, lowers pubDate to pubdate and
            // keeps item as an array even with one element.
            Assert.Equal("{\"query\":{\"results\":{\"rss\":{\"channel\":{\"title\":\"Test feed\",\"item\":[{\"title\":\"One\",\"link\":\"http://127.0.0.1/1\",\"pubdate\":\"Mon, 14 Dec 2026\"}]}}}}}",
                site.Get("FeedQuery.ashx?q=" + Uri.EscapeDataString("select * from xml where url='" + url + "' limit 1") + "&format=json"));
            listener.Stop();
            // With nothing listening the fetch fails, and the service answers with results set to
            // null; this query also leaves out format.
            Assert.Equal("{\"query\":{\"results\":null}}", site.Get("FeedQuery.ashx?q=" + Uri.EscapeDataString("select * from rss where url='" + url + "'")));
            // The RSS widget asks for its feed as generic xml and the News widget asks for it as
            // rss, both through the site's FeedQuery.ashx.
            Assert.Contains("var gurl = \"/FeedQuery.ashx?q=select%20*%20from%20xml%20where%20url", site.Get("Widgets/RSS.aspx?TabControlID=rss9"));
            Assert.Contains("var gurl = \"/FeedQuery.ashx?q=select%20*%20from%20rss%20where%20url", site.Get("Widgets/News.aspx?TabControlID=news9"));
        }

        [Fact]
        public void FeedSearchDialogOffersTheFeedsToChoose()
        {
            // The saved url setting of widget rsq is what the dialog offers as the checked choice
            // when opened with s=rsq.
            site.Sql("INSERT INTO tsysWidgetSettings (userid, tabcontrolid, widgettype, name, value) VALUES (1, N'rsq', N'rss', N'url', N'http://127.0.0.1/rsq-feed.xml')");
            string dialog = site.Get("Widgets/RSS_search.aspx?s=rsq");
            Assert.Contains("<input type=\"radio\" name=\"selectedrss\" value=\"http://127.0.0.1/rsq-feed.xml\" checked=\"checked\"/>", dialog);
            Assert.Contains("name=\"__VIEWSTATE\"", dialog);
            // For a widget with no saved url, the dialog renders an empty hidden selectedrss
            // field.
            Assert.Contains("<input type=\"hidden\" name=\"selectedrss\" value=\"\"/>", site.Get("Widgets/RSS_search.aspx?s=nosuchfeedrsq"));
        }

        [Fact]
        public void AlertReportCountsTheRowsOfAReportSavedInTheEditor()
        {
            site.Sql(@"INSERT INTO tsysPages (Pagename) VALUES (N'Alerts arq')
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'arq-1', -1), (N'arq-2', -1)
                INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'arqsaved', N'Arq saved', N'SELECT AssetID FROM tblAssets WHERE AssetName LIKE ''arq-%''')
                INSERT INTO tsysHomepage (PageID, Reportquery) SELECT PageID, N'arqsaved' FROM tsysPages WHERE Pagename = N'Alerts arq'");
            // tsysHomepage ties the saved report to the alert page; getreporttotal takes that
            // PageID and answers with the linked report's title and its row count, 2 for the two
            // arq assets.
            string page = site.Query("SELECT PageID FROM tsysPages WHERE Pagename = 'Alerts arq'");
            Assert.Equal("{\"AddedRows\":[{\"Reportname\":\"Arq saved\",\"Total\":2}]}", site.Get("Widgets/widgetactions.aspx?action=getreporttotal&page=" + page).Trim());
        }

        [Fact]
        public void SnoozeBeforeStartRemindsFromTheEventStart()
        {
            site.Sql(@"INSERT INTO htblscheduletypes (name) VALUES (N'Snz type')
                INSERT INTO htblschedule (title, date, typeid) SELECT N'Snz event', '2030-01-01 10:00:00', typeid FROM htblscheduletypes WHERE name = N'Snz type'
                INSERT INTO htblscheduleagents (scheduleid, agentid, nextreminder) SELECT scheduleid, 1, NULL FROM htblschedule WHERE title = N'Snz event'");
            string ev = site.Query("SELECT scheduleid FROM htblschedule WHERE title = 'Snz event'");
            // A negative snooze counts back from the event's start: 10:00 minus 10 minutes stores
            // 09:50 on the event's day.
            Post("helpdesk/HelpdeskActions2.aspx?action=snoozeevent", new Dictionary<string, string> { ["eid"] = ev, ["min"] = "-10" });
            Assert.StartsWith("2030-01-01 09:50:00", site.Query("SELECT nextreminder FROM htblscheduleagents WHERE scheduleid = " + ev));
            // A positive snooze counts from the current time instead, so the reminder lands in the
            // current year rather than the event's year.
            Post("helpdesk/HelpdeskActions2.aspx?action=snoozeevent", new Dictionary<string, string> { ["eid"] = ev, ["min"] = "10" });
            Assert.StartsWith(DateTime.Now.Year.ToString(), site.Query("SELECT nextreminder FROM htblscheduleagents WHERE scheduleid = " + ev));
        }

        [Fact]
        public void NoteAutosavePostsItsFormOnceItsTextareaExpands()
        {
            // the page's script expands the textarea with the plug-in the dashboard loads before it binds the autosave
            Assert.Contains("TextAreaExpander = function", site.Get("js/jquery.textarea-expander.js"));
            Assert.Contains("var form = $(\"#notenq1\").closest(\"form\");", site.Get("Widgets/note.aspx?TabControlID=nq1"));
        }

        [Fact]
        public void UnresolvedLeavesClosedTicketsOut()
        {
            // Both tickets share an initial SLA date long past and differ only in state, so state
            // alone decides which one is listed.
            site.Sql("INSERT INTO htblticket (subject, ticketstateid, slainitial) VALUES (N'unq open', 2, '2001-01-01'), (N'unq closed', 1, '2001-01-01')");
            string page = site.Get("Widgets/Unresolved.aspx?TabControlID=unq");
            Assert.Contains("unq open", page);
            Assert.DoesNotContain("unq closed", page);
        }
    }
}
