/*
 * Checks the helpdesk setup page and its pop-up actions end to end against the shared site and
 * database. Each test seeds rows with SQL, fetches or posts to a page, and then checks the markup,
 * the JSON answer or the rows the save wrote. Posts go through two helpers: one returns the raw
 * response for any user, and the other posts as the administrator and fails on any status other
 * than 200. Tests in the "site" collection share one site and database, so seeded names are unique
 * per test and the settings test puts back what it changed.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Helpdesk setup: the setup page on Config.master and the pop-ups of
    /// HelpdeskSetupActions.aspx with the saves their forms post back to it.
    /// </summary>
    [Collection("site")]
    public class HelpdeskSetupTests
    {
        /// <summary>
        /// Login of a role-2 user that the constructor seeds; the permission test uses it to expect
        /// a redirect to noaccess.aspx.
        /// </summary>
        private const string NoRight = @"LOCAL\hdsetupnoright";
        private const string Actions = "configuration/HelpdeskSetup/HelpdeskSetupActions.aspx";
        private readonly Site site;

        public HelpdeskSetupTests(Site site)
        {
            this.site = site;
            // xUnit builds a new instance for every test, so the insert is guarded by IF NOT
            // EXISTS to keep a single row for this user.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'hdsetupnoright')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'hdsetupnoright', N'LOCAL', N'Setup No Right', 2)");
        }

        /// <summary>
        /// Raw variant for any user with no status check, so a caller can inspect redirects such as
        /// the no-right case.
        /// </summary>
        private HttpResponseMessage Post(string path, string user, params (string, string)[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (var (k, v) in fields) form.Add(new KeyValuePair<string, string>(k, v));
            // The tuples become url-encoded form fields in their given order, as a browser form
            // post would send them.
            return site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(form));
        }

        private string Post(string path, params (string, string)[] fields)
        {
            // Posts as the administrator, then puts the body into the assertion message so a
            // failed save shows the server's answer.
            var response = Post(path, Site.Admin, fields);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            return body;
        }

        [Fact]
        public void SetupPageShowsTheSettingsAndWhatEachPopupAdded()
        {
            // Each setup list gets one row, and the team is also made an exclusion with type 2, so
            // it should appear in the page's lists.
            site.Sql(@"INSERT INTO htblzones (name, timezone, region, isdefault) VALUES (N'Setup zone page', N'UTC', 2067, 0)
                INSERT INTO htblscheduletypes (name, color) VALUES (N'Setup type page', N'#123456')
                INSERT INTO htbldeadlines (name, image, color) VALUES (N'Setup deadline page', N'ticket.png', N'#ffffff')
                INSERT INTO htblsla (name, initialminutes, resolveminutes) VALUES (N'Setup SLA page', 60, 600)
                INSERT INTO htblteams (teamname, color) VALUES (N'Setup team page', N'#000000')
                INSERT INTO htblassignexclusions (typeid, type) SELECT teamid, 2 FROM htblteams WHERE teamname = N'Setup team page'");
            string page = site.Get("configuration/HelpdeskSetup/Default.aspx");
            foreach (string name in new[] { "Setup zone page", "Setup type page", "Setup deadline page", "Setup SLA page", "Setup team page" })
                Assert.Contains(">" + name + "</li>", page);
            Assert.Contains("id=\"configtable\"", page);
            Assert.Contains("id=\"showpriority\" name=\"showpriority\" checked=\"checked\"", page);
            // The page must link to each pop-up action, with the closing quote proving the action
            // is the whole query value.
            foreach (string action in new[] { "addagentexclusion", "addexclusion", "addzone", "addscheduletype", "addshownrelations", "adddeadline", "addsla" })
                Assert.Contains("HelpdeskSetupActions.aspx?action=" + action + "\"", page);
        }

        [Fact]
        public void PopupsListWhatCanStillBeAdded()
        {
            // Seeds both sides of every filter: a team that is free and one already excluded, and
            // a relation type that is free and one already shown.
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'setupagent', N'LOCAL', N'Setup Agent Popup', 1)
                INSERT INTO htblagents (userid, active) SELECT userid, 1 FROM htblusers WHERE username = N'setupagent'
                INSERT INTO htblteams (teamname, color) VALUES (N'Setup team free', N'#00ff00'), (N'Setup team left out', N'#ff0000')
                INSERT INTO htblassignexclusions (typeid, type) SELECT teamid, 2 FROM htblteams WHERE teamname = N'Setup team left out'
                INSERT INTO tsysAssetRelationTypes (RelationTypeID, Name, ReverseName, RelationTypeIcon16) VALUES (9021, N'Setup relation free', N'x', N'rel.png'), (9022, N'Setup relation shown', N'x', N'rel.png')
                INSERT INTO htblshownclientrelations (RelationTypeID) VALUES (9022)");
            string agent = site.Query("SELECT agentid FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid WHERE username = 'setupagent'");
            // The markup is matched exactly, including the newline and indentation, so any change
            // to the pop-up's whitespace fails this check.
            Assert.Contains($"<dd data-aid=\"{agent}\">\n                    <span style=\"margin-top: 15px;\">Setup Agent Popup</span>", site.Get(Actions + "?action=addagentexclusion"));

            string exclusion = site.Get(Actions + "?action=addexclusion");
            Assert.Contains("<span>Setup team free</span>", exclusion);
            // A team already in the exclusions with type 2 must be left out of the choices.
            Assert.DoesNotContain("Setup team left out", exclusion);
            Assert.Contains("name=\"itemid\"", exclusion);

            string relations = site.Get(Actions + "?action=addshownrelations");
            Assert.Contains("<li data-id=\"9021\">", relations);
            // Relation type 9022 is already in htblshownclientrelations, so only 9021 may be
            // offered.
            Assert.DoesNotContain("data-id=\"9022\"", relations);

            string zone = site.Get(Actions + "?action=addzone");
            Assert.Contains("<select id=\"timezone\" name=\"timezone\">", zone);
            Assert.Contains("<input id=\"chSun\" type=\"checkbox\" name=\"chSun\" />", zone);
            // The second time box for each day is pre-filled with 12:00 PM.
            Assert.Contains("name=\"txtSun2\" id=\"txtSun2\" type=\"text\" style=\"width: 85px;\" class=\"time\" value=\"12:00 PM\"", zone);

            Assert.Contains("<option value=\"ticket.png\">ticket.png</option>", site.Get(Actions + "?action=adddeadline"));
            Assert.Contains("src=\"/helpdesk/icons/ticket.png\" style=\"margin-left: 5px;\"", site.Get(Actions + "?action=adddeadline"));
            Assert.Contains("name=\"agentavailable\"", site.Get(Actions + "?action=addscheduletype"));
            string sla = site.Get(Actions + "?action=addsla");
            Assert.Contains("style=\"color: #0084b4; margin-top: 2px;\"", sla);
            Assert.Contains("class=\"slaprio\" data-id=", sla);
            // The company field name is built in client script from a counter, so the page carries
            // the literal script fragment.
            Assert.Contains("name=\"slacompanies' + maxcomp + '\"", sla);
        }

        [Fact]
        public void ExclusionSavesWriteTheAgentAndTheChosenItem()
        {
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'setupagent2', N'LOCAL', N'Setup Agent Save', 1)
                INSERT INTO htblagents (userid, active) SELECT userid, 1 FROM htblusers WHERE username = N'setupagent2'
                INSERT INTO htblpriorities (name, color, sortorder) VALUES (N'Setup prio save', N'#111111', 9)");
            string agent = site.Query("SELECT agentid FROM htblagents INNER JOIN htblusers ON htblagents.userid = htblusers.userid WHERE username = 'setupagent2'");
            string prio = site.Query("SELECT priority FROM htblpriorities WHERE name = 'Setup prio save'");
            // The save answers JSON with the added row (agent id and name) and no error.
            Assert.Equal($"{{\"AddedRows\":[[\"{agent}\",\"Setup Agent Save\"]],\"Error\":false}}",
                Post(Actions + "?action=addagentexclusion", ("agentid", agent), ("agentname", "Setup Agent Save")));
            // Agent exclusions are stored with type 1 and the agent id as typeid.
            Assert.Equal("1", site.Query($"SELECT COUNT(*) FROM htblassignexclusions WHERE typeid = {agent} AND type = 1"));
            // Selected type 5 with a priority id stores a priority exclusion, checked next as
            // typeid = priority and type = 5.
            Post(Actions + "?action=addexclusion", ("selectedtype", "5"), ("itemid", prio), ("itemname", "Setup prio save"));
            Assert.Equal("1", site.Query($"SELECT COUNT(*) FROM htblassignexclusions WHERE typeid = {prio} AND type = 5"));
            // Once excluded, the agent is no longer offered by the agent pop-up.
            Assert.DoesNotContain("Setup Agent Save", site.Get(Actions + "?action=addagentexclusion"));
        }

        [Fact]
        public void ZoneSaveWritesTheZoneAndTheCheckedDays()
        {
            // Only Monday and Friday are checked; Tuesday sends times without chTue, so it must
            // not be stored.
            Post(Actions + "?action=addzone", ("zonename", "Setup zone save"), ("timezone", "CET"), ("region", "2067"), ("default", "on"),
                ("chMon", "on"), ("txtMon", "8:00 AM"), ("txtMon2", "5:00 PM"), ("txtTue", "9:00 AM"), ("txtTue2", "1:00 PM"), ("chFri", "on"), ("txtFri", "9:00 AM"), ("txtFri2", "1:00 PM"));
            string zone = site.Query("SELECT zoneid FROM htblzones WHERE name = 'Setup zone save'");
            // The checked "default" box is stored as isdefault 1, next to the time zone and region
            // sent.
            Assert.Equal("CET|2067|1", site.Query($"SELECT timezone || '|' || region || '|' || isdefault FROM htblzones WHERE zoneid = {zone}"));
            // Exactly one zone may be the default after the save.
            Assert.Equal("1", site.Query("SELECT COUNT(*) FROM htblzones WHERE isdefault = 1"));
            // Days are stored by number, here Monday as 1 and Friday as 5, giving "1 8:00 AM-5:00
            // PM,5 9:00 AM-1:00 PM"; Tuesday's times are dropped.
            Assert.Equal("1 8:00 AM-5:00 PM,5 9:00 AM-1:00 PM", site.Query($"SELECT group_concat(day || ' ' || starttime || '-' || endtime, ',') FROM (SELECT * FROM htblzonehours WHERE zoneid = {zone} ORDER BY day)"));
            // Once a default zone exists, the new-zone pop-up no longer ticks the default box.
            Assert.DoesNotContain("checked=\"checked\" id=\"default\"", site.Get(Actions + "?action=addzone"));
        }

        [Fact]
        public void ScheduleTypeDeadlineAndRelationSavesWriteTheirRows()
        {
            // A checked agentavailable box arrives as "on" and is stored as 1.
            Post(Actions + "?action=addscheduletype", ("name", "Setup type save"), ("color", "#ff0000"), ("agentavailable", "on"));
            Assert.Equal("#ff0000|1", site.Query("SELECT color || '|' || agentavailable FROM htblscheduletypes WHERE name = 'Setup type save'"));
            Post(Actions + "?action=adddeadline", ("name", "Setup deadline save"), ("image", "ticket.png"), ("color", "#ffcc00"));
            Assert.Equal("ticket.png|#ffcc00", site.Query("SELECT image || '|' || color FROM htbldeadlines WHERE name = 'Setup deadline save'"));
            site.Sql("INSERT INTO tsysAssetRelationTypes (RelationTypeID, Name, ReverseName) VALUES (9031, N'Setup rel a', N'x'), (9032, N'Setup rel b', N'x')");
            // showthese is a comma-separated list of ids, and each one becomes its own
            // shown-relation row.
            Post(Actions + "?action=addshownrelations", ("showthese", "9031,9032"));
            Assert.Equal("2", site.Query("SELECT COUNT(*) FROM htblshownclientrelations WHERE RelationTypeID IN (9031, 9032)"));
        }

        [Fact]
        public void SlaSaveAndTargetsPanelAndTargetsSave()
        {
            // Uses an existing ticket type and priority, ordered by id, so the SLA has real
            // targets to link.
            string type = site.Query("SELECT tickettypeid FROM htbltickettypes ORDER BY tickettypeid");
            string prio = site.Query("SELECT priority FROM htblpriorities ORDER BY priority");
            // Companies and departments arrive as numbered fields such as slacompanies1 and
            // sladeps2, matching the numbered names the pop-up script builds; the empty slasources
            // means no source rows are written.
            Post(Actions + "?action=addsla", ("slaname", "Setup SLA save"), ("days1", "0"), ("hours1", "4"), ("minutes1", "30"), ("days2", "2"), ("hours2", "0"), ("minutes2", "0"),
                ("slatypes", type), ("slaprios", prio), ("slasources", ""), ("slausers", "1"), ("slacompanies1", "Setup Acme"), ("sladeps2", "Setup IT"));
            string sla = site.Query("SELECT slaid FROM htblsla WHERE name = 'Setup SLA save'");
            // Days, hours and minutes are turned into minutes: 0d 4h 30m gives 270, and 2d 0h 0m
            // gives 2·1440 = 2880.
            Assert.Equal("270|2880", site.Query($"SELECT initialminutes || '|' || resolveminutes FROM htblsla WHERE slaid = {sla}"));
            // Every chosen target lands in its own table keyed by slaid.
            Assert.Equal($"{type}|{prio}|1|Setup Acme|Setup IT", site.Query($"SELECT (SELECT tickettypeid FROM htblslatickettypes WHERE slaid = {sla}) || '|' || (SELECT priority FROM htblslapriorities WHERE slaid = {sla}) || '|' || (SELECT userid FROM htblslausers WHERE slaid = {sla}) || '|' || (SELECT company FROM htblslacompanies WHERE slaid = {sla}) || '|' || (SELECT department FROM htblsladepartments WHERE slaid = {sla})"));

            string panel = site.Get(Actions + $"?action=getslatargets&id={sla}");
            Assert.Contains($"<form id=\"getslatargetsfrm{sla}\" data-slaid=\"{sla}\"", panel);
            Assert.Contains($"id=\"slatype{type}{sla}\" class=\"slatype\" data-id=\"{type}\" checked=\"checked\"", panel);
            // With no source rows, the panel shows the "all sources" box as checked.
            Assert.Contains($"id=\"allslasources{sla}\" checked=\"checked\"", panel);
            // User id 1 from the save is listed by name in the targets panel.
            Assert.Contains("<td>Administrator</td>", panel);
            Assert.Contains("class=\"required slacompany\" value=\"Setup Acme\"", panel);

            // The edit replaces the targets as a whole: empty lists clear types, priorities, users
            // and departments, and one source plus a new company are written.
            Post(Actions + "?action=editslatargets", ("id", sla), ("slatypes", ""), ("slaprios", ""), ("slasources", "1"), ("slausers", ""), ("slacompanies0", "Setup Globex"), ("sladeps0", ""));
            // Expected after the edit: no types, no priorities, source 1, no users, company Setup
            // Globex and no departments.
            Assert.Equal("0|0|1|0|Setup Globex|0", site.Query($"SELECT (SELECT COUNT(*) FROM htblslatickettypes WHERE slaid = {sla}) || '|' || (SELECT COUNT(*) FROM htblslapriorities WHERE slaid = {sla}) || '|' || (SELECT sourceid FROM htblslasource WHERE slaid = {sla}) || '|' || (SELECT COUNT(*) FROM htblslausers WHERE slaid = {sla}) || '|' || (SELECT company FROM htblslacompanies WHERE slaid = {sla}) || '|' || (SELECT COUNT(*) FROM htblsladepartments WHERE slaid = {sla})"));
        }

        [Fact]
        public void ApiKeyDeleteFromTheApiPage()
        {
            site.Sql("INSERT INTO htblapikeys ([key], description) VALUES (N'setupkeydel', N'Setup key delete')");
            string key = site.Query("SELECT keyid FROM htblapikeys WHERE [key] = 'setupkeydel'");
            // The key is deleted by its keyid posted from the API page.
            Post("configuration/HelpdeskSetup/HelpdeskSetupActions.aspx?action=deleteapikey", ("keyid", key));
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM htblapikeys WHERE keyid = {key}"));
        }

        [Fact]
        public void SetupSaveChangesTheSettingsAndTheApplicationsCopy()
        {
            try
            {
                // Unchecked boxes are simply left out of the post, so allowselectotheruser and
                // shortcuts are saved as 0.
                Post(Actions + "?action=savesetup", ("selectunrelated", "on"), ("showpriority", "on"));
                Assert.Equal("1|0|1|0", site.Query("SELECT selectunrelated || '|' || allowselectotheruser || '|' || showpriority || '|' || shortcuts FROM htblhelpdesksetup"));
                string page = site.Get("configuration/HelpdeskSetup/Default.aspx");
                Assert.Contains("id=\"selectunrelated\" name=\"selectunrelated\" checked=\"checked\"", page);
                // The unchecked box renders with no checked attribute.
                Assert.Contains("id=\"allowselectotheruser\" name=\"allowselectotheruser\" />", page);
            }
            finally
            {
                // Runs even if a check fails, putting back the settings expected after the block,
                // because the tests share one database and the page test expects showpriority to
                // be checked.
                Post(Actions + "?action=savesetup", ("allowselectotheruser", "on"), ("showpriority", "on"));
            }
            Assert.Equal("0|1|1|0", site.Query("SELECT selectunrelated || '|' || allowselectotheruser || '|' || showpriority || '|' || shortcuts FROM htblhelpdesksetup"));
        }

        [Fact]
        public void ActionsNeedTheRolesPermissionAndAnswerOnlyTheirOwnAction()
        {
            // A user without the setup right is redirected to noaccess.aspx on a GET.
            var get = site.Send(HttpMethod.Get, Actions + "?action=addzone", NoRight);
            Assert.Equal(HttpStatusCode.Redirect, get.StatusCode);
            Assert.Contains("noaccess.aspx", get.Headers.Location.ToString());
            // A POST from the same user is also redirected, and no row may be written.
            var post = Post(Actions + "?action=addscheduletype", NoRight, ("name", "Setup type no right"));
            Assert.Equal(HttpStatusCode.Redirect, post.StatusCode);
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblscheduletypes WHERE name = 'Setup type no right'"));

            // An SLA id with no rows still renders a panel, with all types checked and no company
            // fields.
            string unknown = site.Get(Actions + "?action=getslatargets&id=987654");
            Assert.Contains("id=\"allslatypes987654\" checked=\"checked\"", unknown);
            Assert.DoesNotContain("required slacompany", unknown);
            // Action names are matched by case, so "AddZone" renders no form.
            Assert.DoesNotContain("<form", site.Get(Actions + "?action=AddZone"));

            // The config value changes the notice's padding: config=1 gives 7px left padding and
            // config=-1 gives 8px.
            string demo = site.Get(Actions + "?action=deletedemodatadisplay&config=1");
            Assert.Contains("width:600px;margin-bottom: 10px;background:#ffffd5;padding: 7px 12px 7px 7px;", demo);
            Assert.Contains("padding: 7px 12px 7px 8px;", site.Get(Actions + "?action=deletedemodatadisplay&config=-1"));
        }
    }
}
