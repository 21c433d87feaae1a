using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The dashboards' chart widgets: the jqPlot files the dashboards (Default.aspx, helpdesk/Default.aspx) load, the chart and alert-report
    /// widgets in their widget lists, the alert report's totals; the helpdesk look page's colour-picker address.
    /// </summary>
    [Collection("site")]
    public class ChartWidgetsTests
    {
        private readonly Site site;

        public ChartWidgetsTests(Site site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("Default.aspx")]
        [InlineData("helpdesk/Default.aspx")]
        public void DashboardLoadsTheJqPlotFilesItNames(string dashboard)
        {
            var files = Regex.Matches(site.Get(dashboard), @"(?:js|css)/(?:jquery\.)?jqplot[\w.]*").Select(m => m.Value).Distinct().ToList();
            Assert.Equal(9, files.Count);
            foreach (string file in files)
            {
                string text = site.Get(file);
                if (file.EndsWith(".js")) Site.AssertParses(text, file);
            }
            Assert.Contains("$.jqplot.BarRenderer = function", site.Get("js/jqplot.barRenderer.min.js"));
        }

        [Theory]
        [InlineData("Default.aspx")]
        [InlineData("helpdesk/Default.aspx")]
        public void DashboardOffersTheChartAndAlertReportWidgets(string dashboard)
        {
            string page = site.Get(dashboard);
            foreach (string widget in new[] { "AgentTracker", "TimeChart", "Chart", "eventsummary", "DashBoard" })
                Assert.Contains("<div xml:lang=\"" + widget + "\" class=\"drag\">", page);
        }

        [Fact]
        public void AlertReportTotalsComeAsTextTheWidgetsScriptParses()
        {
            // DashBoard.aspx's script runs $.parseJSON on the answer: an answer typed as JSON reaches it already parsed.
            var response = site.Send(HttpMethod.Get, "Widgets/widgetactions.aspx?action=getreporttotal&page=1");
            Assert.NotEqual("application/json", response.Content.Headers.ContentType.MediaType);
            Assert.StartsWith("{\"AddedRows\":[", response.Content.ReadAsStringAsync().Result.Trim());
        }

        [Fact]
        public void HelpdeskLookLoadsTheColourPickerFromTheSiteRoot()
        {
            Assert.Contains("src=\"/lib/javascript/colorpicker/colorpicker.js\"", site.Get("configuration/HelpdeskLook/Default.aspx"));
        }
    }
}
