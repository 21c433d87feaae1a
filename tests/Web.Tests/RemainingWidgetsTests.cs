/*
 * Tests for two dashboard widget pages, each addressed by a TabControlID that keys its stored
 * settings. The tests read counters and selected options out of the rendered HTML. They post
 * settings forms through the Post helper, then check both the returned page and the rows in
 * tsysWidgetSettings. The ticket test records its counts before inserting tickets, so it holds
 * whatever tickets other tests have already added to the shared database.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The remaining dashboard widgets: the RSS reader and the ticket meter.</summary>
    [Collection("site")]
    public class RemainingWidgetsTests
    {
        private readonly Site site;

        public RemainingWidgetsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Adds an empty __VIEWSTATE entry to the caller's dictionary and posts it URL-encoded as
        /// Site.Admin. It asserts a 200 answer and returns the body read synchronously.
        /// </summary>
        private string Post(string path, Dictionary<string, string> form)
        {
            form["__VIEWSTATE"] = "";
            var response = site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(form));
            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Finds the first "label: digits&lt;" in the page and parses the digits, so "Open: 12&lt;"
        /// gives 12. If the label is absent, the group value is empty and int.Parse throws, which
        /// fails the test.
        /// </summary>
        private int Count(string page, string label)
        {
            return int.Parse(System.Text.RegularExpressions.Regex.Match(page, label + @": (\d+)<").Groups[1].Value);
        }

        [Fact]
        public void TicketMeterCountsOpenTicketsAndSavesItsGauges()
        {
            string page = site.Get("Widgets/Gauge.aspx?TabControlID=gauge1");
            // These are baselines, because the database may already hold tickets. The later
            // asserts compare by difference rather than against fixed numbers.
            int assigned = Count(page, "Assigned"), open = Count(page, "Open"), violated = Count(page, "SLA violated");
            Assert.Contains("value=\"showAll\"", page);
            // The SLA dates of 2001 and 2101 put some deadlines in the past and one in the future.
            // The asserts below expect each of the three counters to rise by exactly one after
            // these three rows.
            site.Sql(@"INSERT INTO htblticket (subject, agentid, ticketstateid, slainitial) VALUES
                (N'Meter unassigned', NULL, 2, '2001-01-01'), (N'Meter assigned', 1, 2, '2101-01-01'), (N'Meter closed', NULL, 1, '2001-01-01')");
            page = site.Get("Widgets/Gauge.aspx?TabControlID=gauge1");
            Assert.Equal(assigned + 1, Count(page, "Assigned"));
            Assert.Equal(open + 1, Count(page, "Open"));
            Assert.Equal(violated + 1, Count(page, "SLA violated"));

            // hfShowGauges names the gauges to keep. The answer and the stored settings row must
            // both hold the widgetId and that list joined by a pipe.
            page = Post("Widgets/Gauge.aspx?TabControlID=gauge1", new Dictionary<string, string> { ["hfShowGauges"] = "SLA_violated", ["widgetId"] = "widgetgauge1", ["save"] = "Save Settings" });
            Assert.Contains("value=\"widgetgauge1|SLA_violated\"", page);
            Assert.Equal("widgetgauge1|SLA_violated", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'gauge1' AND widgettype = 'gauge'"));
        }

        [Fact]
        public void RssReaderShowsAndSavesItsSettings()
        {
            // Before any save, rss1 shows the defaults of 5 items and layout 2. The feed container
            // id is RSSfeed followed by the TabControlID.
            string page = site.Get("Widgets/RSS.aspx?TabControlID=rss1");
            Assert.Contains("<option selected=\"selected\" value=\"5\">5</option>", page);
            Assert.Contains("<option selected=\"selected\" value=\"2\">Layout 2</option>", page);
            Assert.Contains("id=\"RSSfeedrss1\"", page);

            // The returned page must echo the URL in its input. It must also embed the URL
            // percent-encoded, followed by "limit 7", in a query string, which shows that
            // FeedCount is used there.
            page = Post("Widgets/RSS.aspx?TabControlID=rss1", new Dictionary<string, string>
                { ["FeedUrl"] = "http://127.0.0.1:9/feed.xml", ["FeedCount"] = "7", ["refresh"] = "45", ["layout"] = "4", ["save"] = "Save Settings" });
            Assert.Contains("value=\"http://127.0.0.1:9/feed.xml\"", page);
            Assert.Contains("url%3D'http%3a%2f%2f127.0.0.1%3a9%2ffeed.xml'%20limit%207&", page);
            Assert.Contains("<option selected=\"selected\" value=\"4\">Layout 4</option>", page);
            // Layout 4 changes the script that builds each feed item into table rows.
            Assert.Contains("html += \"<tr><td><a target='_blank'", page);
            // refresh is stored as its own settings row named refresh. A fresh GET must read it
            // back.
            Assert.Equal("45", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'rss1' AND widgettype = 'rss' AND name = 'refresh'"));
            Assert.Contains("value=\"45\"", site.Get("Widgets/RSS.aspx?TabControlID=rss1"));
        }

        [Fact]
        public void RssReaderFallsBackOnUnknownChoices()
        {
            // No "save" field is posted here, and neither 99 nor layout 9 is an offered option.
            // The page is expected to select 5 and layout 2 again.
            string page = Post("Widgets/RSS.aspx?TabControlID=rss2", new Dictionary<string, string>
                { ["FeedUrl"] = "http://127.0.0.1:9/other.xml", ["FeedCount"] = "99", ["refresh"] = "60", ["layout"] = "9" });
            Assert.Contains("<option selected=\"selected\" value=\"5\">5</option>", page);
            Assert.Contains("<option selected=\"selected\" value=\"2\">Layout 2</option>", page);
            // Each widget keeps its own settings.
            Assert.DoesNotContain("other.xml", site.Get("Widgets/RSS.aspx?TabControlID=rss1"));
        }
    }
}
