/*
 * Drives WidgetHandler.ashx the way the dashboards' scripts do: it adds, lists, moves and deletes
 * widgets on numbered tabs, then checks both the handler's answers and the tblDashboardWidgets and
 * tsysWidgetSettings rows behind them. Handler posts as the admin and HandlerAs as any user, so
 * the same calls show which changes other users may make. DashboardScriptParses cuts the dashboard
 * script out of a page and has Site check that it parses before its text is searched.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The dashboards' widgets (Default.aspx, and the helpdesk agents' helpdesk/Default.aspx): placed, listed,
    /// moved and deleted through WidgetHandler.ashx as the pages' scripts post, and the layout template they keep.
    /// </summary>
    [Collection("site")]
    public class DashboardWidgetsTests
    {
        private readonly Site site;

        public DashboardWidgetsTests(Site site)
        {
            this.site = site;
        }

        private string Handler(params string[] nameValue)
        {
            return HandlerAs(Site.Admin, nameValue);
        }

        private string HandlerAs(string user, params string[] nameValue)
        {
            var form = new Dictionary<string, string>();
            // nameValue holds alternating names and values; an odd length throws
            // IndexOutOfRangeException at nameValue[i + 1], and a repeated name keeps its last
            // value.
            for (int i = 0; i < nameValue.Length; i += 2) form[nameValue[i]] = nameValue[i + 1];
            var response = site.Send(HttpMethod.Post, "WidgetHandler.ashx", user, new FormUrlEncodedContent(form));
            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>The page's dashboard script (from its widget count on), checked to parse.</summary>
        private string DashboardScriptParses(string page)
        {
            // The lazy match runs from the widget count to the first closing script tag, with
            // Singleline letting it span lines; with no match the group's value is empty.
            string script = Regex.Match(page, "(var NumberOfWidgets.*?)</script>", RegexOptions.Singleline).Groups[1].Value;
            Site.AssertParses(script);
            return script;
        }

        [Fact]
        public void WidgetDroppedOnATabLoadsInItsColumnMovesAndIsDeletedWithItsSettings()
        {
            string added = Handler("MethodName", "AddWidget", "ControlID", "RSS", "column", "2", "tabID", "4");
            // AddWidget answers with a one-row JSON array: the new id, the title, the icon, a "1"
            // and the widget page URL carrying that id as TabControlID; the anchored pattern fails
            // on any other shape and leaves id empty.
            string id = Regex.Match(added, "^\\[\"(\\d+)\",\"RSS Feed\",\"images/widget.png\",\"1\",\"/Widgets/RSS.aspx\\?TabControlID=\\d+\"\\]$").Groups[1].Value;
            Assert.NotEqual("", id);
            // The widget was dropped in column 2, so only column2's list holds it and column1's
            // list on tab 4 is empty.
            Assert.Contains("\"" + id + "\"", Handler("MethodName", "GetWidgets", "ID", "column2", "column", "2", "tabID", "4"));
            Assert.Equal("[]", Handler("MethodName", "GetWidgets", "ID", "column1", "column", "1", "tabID", "4"));
            Assert.Contains("var NumberOfWidgets = 1;", site.Get("Default.aspx?tabID=4"));

            // MoveWidget names the widget through order; the stored column changes from 2 to 1.
            Handler("MethodName", "MoveWidget", "column", "1", "order", id, "tabID", "4");
            Assert.Equal("1", site.Query("SELECT [column] FROM tblDashboardWidgets WHERE widgetid = " + id));
            site.Get("Widgets/RSS.aspx?TabControlID=" + id);
            // The setting row is keyed by the widget id as tabcontrolid, as widgets key their own
            // saves, so deleting the widget must take this row with it.
            site.Sql("INSERT INTO tsysWidgetSettings (userid, tabcontrolid, widgettype, name, value) VALUES (1, N'" + id + "', N'rss', N'count', N'3')");

            Assert.Equal("true", Handler("MethodName", "DeleteWidget", "ID", id));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblDashboardWidgets WHERE widgetid = " + id));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysWidgetSettings WHERE tabcontrolid = '" + id + "'"));
        }

        [Fact]
        public void UnknownWidgetIsNotPlaced()
        {
            // An unknown ControlID gets an empty answer and no row, not an error status.
            Assert.Equal("", Handler("MethodName", "AddWidget", "ControlID", "NoSuchWidget", "column", "1", "tabID", "5"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblDashboardWidgets WHERE tabid = 5"));
        }

        [Fact]
        public void ChosenTemplateIsPreselectedAndDrawsItsColumns()
        {
            // The template is saved by a POST with an empty body; all it needs is in the query
            // string.
            var response = site.Send(HttpMethod.Post, "usersettings.aspx?action=savetemplate&tabID=6&template=4", Site.Admin, new StringContent(""));
            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            string page = site.Get("Default.aspx?tabID=6");
            Assert.Matches("value=\"4\" checked=\"checked\"", page);
            Assert.Equal(4, Regex.Matches(page, "<div class=\"column\"").Count);
            string script = DashboardScriptParses(page);
            Assert.Contains("$.post(\"WidgetHandler.ashx\"", script);
            // a widget's form sits in the master's form, whose submit event goes no further than it: the columns hear its save
            Assert.Contains("$(\".column\").on(\"submit\", \".dragbox form\"", script);
        }

        [Fact]
        public void SharedTabWidgetsAreLeftToUsersWhoMayEditThem()
        {
            site.Sql(@"INSERT INTO tsysroles (name) VALUES (N'Dwq agents')
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT roleid, 59 FROM tsysroles WHERE name = N'Dwq agents'
                INSERT INTO htblusers (username, userdomain, name, email, roleid) SELECT N'dwqagent', N'LOCAL', N'Dwq Agent', N'dwq@localhost', roleid FROM tsysroles WHERE name = N'Dwq agents'
                INSERT INTO htblagents (userid, active) SELECT userid, 1 FROM htblusers WHERE username = N'dwqagent'
                INSERT INTO tsysPages (Pagename, GlobalTabs) VALUES (N'Dwq own', 0)");
            // The agent's role holds only the permission seeded here, and Dwq own is a page with
            // GlobalTabs 0.
            string agent = @"LOCAL\dwqagent", own = site.Query("SELECT PageID FROM tsysPages WHERE Pagename = 'Dwq own'");
            string shared = Regex.Match(Handler("MethodName", "AddWidget", "ControlID", "note", "column", "1", "tabID", "3"), "^\\[\"(\\d+)\"").Groups[1].Value;
            // On the shared tab 3 the agent's add is refused with an empty answer, and his move
            // and delete below change nothing: the widget stays in column 1 and is still listed
            // for him.
            Assert.Equal("", HandlerAs(agent, "MethodName", "AddWidget", "ControlID", "note", "column", "1", "tabID", "3"));
            HandlerAs(agent, "MethodName", "MoveWidget", "column", "2", "order", shared, "tabID", "3");
            HandlerAs(agent, "MethodName", "DeleteWidget", "ID", shared, "tabID", "3");
            Assert.Equal("1", site.Query("SELECT [column] FROM tblDashboardWidgets WHERE widgetid = " + shared));
            Assert.Contains("\"" + shared + "\"", HandlerAs(agent, "MethodName", "GetWidgets", "ID", "column1", "column", "1", "tabID", "3"));

            string mine = Regex.Match(HandlerAs(agent, "MethodName", "AddWidget", "ControlID", "note", "column", "1", "tabID", own), "^\\[\"(\\d+)\"").Groups[1].Value;
            // A widget on the agent's own tab is not listed for the admin, and the agent may
            // delete it.
            Assert.Equal("[]", Handler("MethodName", "GetWidgets", "ID", "column1", "column", "1", "tabID", own));
            Assert.Equal("true", HandlerAs(agent, "MethodName", "DeleteWidget", "ID", mine, "tabID", own));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblDashboardWidgets WHERE widgetid = " + mine));
        }

        [Fact]
        public void AgentDashboardListsTheWidgetsAndLoadsHisOwn()
        {
            // The Gauge placed on tab 0 is what the helpdesk dashboard lists; it is stored under
            // the posting user's id, 1 here.
            Handler("MethodName", "AddWidget", "ControlID", "Gauge", "column", "1", "tabID", "0");
            string page = site.Get("helpdesk/Default.aspx");
            Assert.Contains("xml:lang=\"Gauge\" class=\"drag\"", page);
            // The count is only checked to start with a nonzero digit, since other tests may also
            // place widgets on tab 0.
            Assert.Matches("var NumberOfWidgets = [1-9]", page);
            Assert.Contains("<div class=\"column\" id=\"column1\" xml:lang=\"1\"", page);
            Assert.Contains("WidgetHandler.ashx', { MethodName: 'AddWidget'", DashboardScriptParses(page));
            Assert.Contains("Gauge.aspx?TabControlID=", Handler("MethodName", "GetWidgets", "ID", "column1", "column", "1", "tabID", "0"));
            Assert.Equal("1", site.Query("SELECT userid FROM tblDashboardWidgets WHERE tabid = 0 AND controlid = 'Gauge'"));
        }

        [Fact]
        public void DashboardsLoadTheHelpdeskReportWidgetAgainOnItsSaveAnswer()
        {
            // Both dashboards must reload a helpdesk report widget from its stored data-url once
            // its save answers, because the save's answer itself does not fetch the rows.
            foreach (string page in new[] { "Default.aspx", "helpdesk/Default.aspx" })
            {
                string script = DashboardScriptParses(site.Get(page));
                Assert.Contains("saveReportWidgetReturn", script);
                Assert.Contains("$(\"#drbox\" + id).load($(\"#drbox\" + id).data(\"url\"));", script);
            }
        }
    }
}
