/*
 * Exercises the helpdesk users actions page, the report viewer, the stylesheet pages and the
 * knowledgebase actions by sending HTTP requests through the shared Site fixture, then reading the
 * database back with Site.Query to check what each request saved. A typical test seeds its own
 * rows with Site.Sql, fetches a popup with Site.Get to confirm its form renders, posts the form,
 * and compares the stored columns. Several columns are often joined with '|' so that one Query
 * checks them all. The Post helper builds the multipart body the popups expect and fails the test
 * on any status other than OK. The access tests send requests as a non-admin account and expect a
 * redirect to noaccess.aspx.
 */
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The helpdesk users popups, the report viewer (report.aspx), the dynamic stylesheets
    /// and the knowledgebase actions.
    /// </summary>
    [Collection("site")]
    public class UsersReportsKnowledgebaseTests
    {
        /// <summary>
        /// Relative paths of the two action pages; each test appends the action and ids it needs as
        /// a query string.
        /// </summary>
        private const string Users = "configuration/HelpdeskUsers/HelpdeskUsersActions.aspx";
        private const string Kb = "Knowledgebase/KnowledgebaseOptions/KnowledgebaseActions.aspx";
        /// <summary>
        /// xUnit injects this fixture for the "site" collection, and tests in that collection share
        /// one instance, so each test seeds rows under names of its own.
        /// </summary>
        private readonly Site site;

        public UsersReportsKnowledgebaseTests(Site site)
        {
            this.site = site;
        }

        /// <summary>POSTs a popup form as the browser does (multipart, with the form's __VIEWSTATE field).</summary>
        private HttpResponseMessage Post(string path, params (string name, string value)[] fields)
        {
            // Every post carries an empty __VIEWSTATE part ahead of the caller's fields, in the
            // order given; the knowledgebase article test builds the same body by hand because it
            // also needs a file part.
            var form = new MultipartFormDataContent { { new StringContent(""), "__VIEWSTATE" } };
            foreach (var (name, value) in fields) form.Add(new StringContent(value), name);
            var response = site.Send(HttpMethod.Post, path, Site.Admin, form);
            // Only the status is checked here; the tests then confirm the outcome through database
            // queries, and most of them ignore the returned response.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response;
        }

        /// <summary>
        /// Inserts a helpdesk user in domain CORP whose display name is the name plus " user", and
        /// returns its userid as text; the name is placed straight into the SQL text, so it must
        /// hold no quote, and it also serves as the login, for example CORP\kbnoagent.
        /// </summary>
        private string User(string name)
        {
            site.Sql($"INSERT INTO htblusers (username, userdomain, name) VALUES (N'{name}', N'CORP', N'{name} user')");
            return site.Query($"SELECT userid FROM htblusers WHERE username = '{name}'");
        }

        [Fact]
        public void AddTeamSavesTheTeamAndItsTicketTypes()
        {
            site.Sql("INSERT INTO htbltickettypes (typename, icon) VALUES (N'Printer issue', N'printer.png')");
            string type = site.Query("SELECT tickettypeid FROM htbltickettypes WHERE typename = 'Printer issue'");
            // Loading the add popup first proves the form renders with its teamname input before
            // the same path is posted.
            Assert.Contains("name=\"teamname\"", site.Get(Users + "?action=addteam"));
            // typeids carries the seeded ticket type's id, which should create a row in
            // htbltickettypeteams linking that type to the new team.
            Post(Users + "?action=addteam", ("teamname", "Print desk"), ("color", "#ff0000"), ("typeids", type));
            string team = site.Query("SELECT teamid FROM htblteams WHERE teamname = 'Print desk'");
            Assert.Equal("#ff0000", site.Query($"SELECT color FROM htblteams WHERE teamid = {team}"));
            Assert.Equal(team, site.Query($"SELECT teamid FROM htbltickettypeteams WHERE tickettypeid = {type}"));
            // The alter popup must render that type's checkbox as checked, so the link is shown to
            // be read back, not only written.
            Assert.Contains($"checked=\"checked\" id=\"type{type}\"", site.Get(Users + "?action=alterteamstypes&id=" + team));
        }

        [Fact]
        public void RoleFormsSaveTheRoleAndItsPermissions()
        {
            Assert.Contains("name=\"permission_18\"", site.Get(Users + "?action=addpermission"));
            // Two permission checkboxes are sent as "on", so the count check below expects exactly
            // two permission rows for the new role.
            Post(Users + "?action=addpermission", ("rolename", "Desk role"), ("permission_1", "on"), ("permission_18", "on"));
            string role = site.Query("SELECT roleid FROM tsysroles WHERE name = 'Desk role'");
            Assert.Equal("2", site.Query($"SELECT COUNT(*) FROM tsysRolePermissions WHERE roleid = {role}"));
            string page = site.Get(Users + "?action=changepermission&id=" + role);
            Assert.Contains("value=\"Desk role\"", page);
            Assert.Contains("name=\"permission_18\" checked=\"checked\"", page);
            // This post lists only permission_26, so permissions 1 and 18 must be removed:
            // group_concat over the role's rows must return just "26", and the role name must be
            // replaced as well.
            Post(Users + "?action=changepermission&id=" + role, ("rolename", "Desk role 2"), ("permission_26", "on"));
            Assert.Equal("26", site.Query($"SELECT group_concat(permissionID) FROM tsysRolePermissions WHERE roleid = {role}"));
            Assert.Equal("Desk role 2", site.Query($"SELECT name FROM tsysroles WHERE roleid = {role}"));
        }

        [Fact]
        public void PromotingAUserMakesAnAgentWithTeamsRoleAndEmail()
        {
            string user = User("promo");
            site.Sql("INSERT INTO htblteams (teamname, color) VALUES (N'Promo team', N'#000000')");
            string team = site.Query("SELECT teamid FROM htblteams WHERE teamname = 'Promo team'");
            // For a promotion, both id and uid carry the user's userid, and type=promote selects
            // the promotion form that has a role field.
            string page = site.Get($"{Users}?action=changeteams&id={user}&type=promote&uid={user}");
            Assert.Contains("name=\"role\"", page);
            Assert.Contains("All licensed agents are in use", page);    // no licence: no agents licensed
            // The team is sent in both teams and leaders; the checks below expect webroleid 2 on
            // the new agent's team row, and the role and email on the user's htblusers row.
            Post($"{Users}?action=changeteams&id={user}&type=promote&uid={user}", ("teams", team), ("leaders", team), ("role", "1"), ("email", "promo@corp"));
            // Only an active agent row for the user is accepted as the result of the promotion.
            string agent = site.Query($"SELECT agentid FROM htblagents WHERE userid = {user} AND active = 1");
            Assert.Equal("2", site.Query($"SELECT webroleid FROM htblagentteam WHERE agentid = {agent} AND teamid = {team}"));
            Assert.Equal("1|promo@corp", site.Query($"SELECT roleid || '|' || email FROM htblusers WHERE userid = {user}"));
        }

        [Fact]
        public void AdUsersAreListedAndImported()
        {
            site.Sql("INSERT INTO tblADusers (Userdomain, Username, Displayname, email) VALUES (N'ADDOM', N'aduser1', N'Ada User', N'ada@addom')");
            // Each AD user's option value is the user name, three pipes, then the domain; posting
            // that same value back imports the user.
            Assert.Contains("value=\"aduser1|||ADDOM\"", site.Get(Users + "?action=addadclients"));
            Post(Users + "?action=addadclients", ("users", "aduser1|||ADDOM"));
            // The imported user's name and email must come from the AD row's Displayname and
            // email.
            Assert.Equal("Ada User|ada@addom", site.Query("SELECT name || '|' || email FROM htblusers WHERE username = 'aduser1'"));
        }

        [Fact]
        public void EditingAUserSavesNameEmailAndLocks()
        {
            string user = User("editme");
            Assert.Contains("name=\"displayname\"", site.Get($"{Users}?action=editclientdata&id={user}"));
            // namelock is sent as "on" and emaillock is left out, so the stored row should read 1
            // for nameLock and 0 for emailLock.
            Post($"{Users}?action=editclientdata&id={user}", ("displayname", "Edited Name"), ("email", "e@corp"), ("namelock", "on"));
            Assert.Equal("Edited Name|e@corp|1|0", site.Query($"SELECT name || '|' || email || '|' || nameLock || '|' || emailLock FROM htblusers WHERE userid = {user}"));
        }

        [Fact]
        public void ClientDataListSkipsShortLines()
        {
            // The list page reads a CSV under the site's output folder; this test writes the file
            // and deletes it in finally, so later tests never see it.
            string file = System.IO.Path.Combine(Site.Root, "out/site/Custom/helpdesk/clientdata.csv");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "jdoe,PC-01,Main\n\nbkim,PC-03,Branch\n");
            try
            {
                string list = site.Get(Users + "?op=editclientdata");
                Assert.Contains("DeleteData(0,'jdoe'", list);
                Assert.Contains("DeleteData(2,'bkim'", list);
            }
            finally { System.IO.File.Delete(file); }
        }

        [Fact]
        public void CopyingFromAnAgentCopiesItsTeams()
        {
            string from = User("copyfrom"), to = User("copyto");
            // One batch creates a team, an active agent for the source user, and that agent's
            // membership in the team with webroleid 2.
            site.Sql($@"INSERT INTO htblteams (teamname, color) VALUES (N'Copy team', N'#000000')
                INSERT INTO htblagents (userid, active) VALUES ({from}, 1)
                INSERT INTO htblagentteam (agentid, teamid, webroleid) SELECT agentid, (SELECT teamid FROM htblteams WHERE teamname = N'Copy team'), 2 FROM htblagents WHERE userid = {from}");
            string fromAgent = site.Query($"SELECT agentid FROM htblagents WHERE userid = {from}");
            Assert.Contains($"<option value=\"{fromAgent}\">copyfrom user", site.Get($"{Users}?action=copyfromagent&id={to}"));
            // The target user's id goes in a form field here, while the GET above passed it in the
            // query string.
            Post(Users + "?action=copyfromagent", ("agentselect", fromAgent), ("id", to));
            // The join goes from the target user through its agent to the team name, and expects
            // the copied team together with the same webroleid 2.
            Assert.Equal("Copy team|2", site.Query($"SELECT teamname || '|' || webroleid FROM htblagentteam INNER JOIN htblagents ON htblagentteam.agentid = htblagents.agentid INNER JOIN htblteams ON htblteams.teamid = htblagentteam.teamid WHERE htblagents.userid = {to}"));
        }

        [Fact]
        public void UserPopupsNeedTheRolesPermission()
        {
            // Other tests also use the viewer account, so the row is inserted only when it is
            // absent; these checks expect role 2 to lack the needed permission.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'viewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'viewer', N'LOCAL', N'Viewer', 2)");
            var response = site.Send(HttpMethod.Get, Users + "?action=addteam", @"LOCAL\viewer");
            // A denied request is answered with a redirect, so the test reads the Location header;
            // if no redirect comes, Location is null and the test fails with an exception.
            Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
        }

        [Fact]
        public void ReportViewerShowsSavedAndBuiltInReports()
        {
            // Seeds one asset on server SCAN1 with manufacturer Fabrikam, plus a saved report
            // whose query filters by the @Servername parameter.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Scanserver) VALUES (N'REP-PC1', N'SCAN1')
                INSERT INTO tblAssetCustom (AssetID, Manufacturer) SELECT AssetID, N'Fabrikam' FROM tblAssets WHERE AssetName = N'REP-PC1'
                INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'reptest', N'Assets of a server', N'SELECT tblAssets.AssetID, tblAssets.AssetName FROM tblAssets WHERE tblAssets.Scanserver = @Servername')");
            // det picks the report by its Reportquery key, and query-string names that start with
            // @ supply the report's parameters.
            string page = site.Get("report.aspx?det=reptest&@Servername=SCAN1");
            Assert.Contains("Assets of a server", page);
            Assert.Contains(">REP-PC1</a>", page);
            // With another server name the asset must disappear, which shows the parameter really
            // reaches the query.
            Assert.DoesNotContain("REP-PC1", site.Get("report.aspx?det=reptest&@Servername=OTHER"));
            // Manufacturer is not seeded in tsysreports, and it is expected to show Fabrikam with
            // a count of 1; the pattern holds no regex metacharacters, so Matches acts as a plain
            // substring test.
            Assert.Matches("<td>Fabrikam</td><td>1</td>", site.Get("report.aspx?det=Manufacturer"));
            // With export=csv the same row must come back as quoted CSV fields.
            Assert.Contains("\"Fabrikam\",\"1\"", site.Get("report.aspx?det=Manufacturer&export=csv"));
            Assert.Contains("REP-PC1", site.Get("report.aspx"));    // no report named: the asset table
        }

        [Fact]
        public void ReportViewerWithoutReportRightsShowsAWarning()
        {
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'viewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'viewer', N'LOCAL', N'Viewer', 2)");
            // This page answers the account without report rights with a warning block in the
            // body, not a redirect.
            Assert.Contains("message-warning", site.Get("report.aspx", @"LOCAL\viewer"));
        }

        [Fact]
        public void StylesheetsAreServedAsCssWithTheApplicationRoot()
        {
            // Each .css.aspx page must be served with a text/css content type, and its image URLs
            // must start with the application root, which here is /.
            var response = site.Send(HttpMethod.Get, "css/ticket.css.aspx");
            Assert.Equal("text/css", response.Content.Headers.ContentType.MediaType);
            Assert.Contains("url('/images/arrow_refresh.png')", response.Content.ReadAsStringAsync().Result);
            Assert.Contains("url(\"/images/file.gif\")", site.Get("css/Knowledgebase.css.aspx"));
            Assert.Contains(".grtop", site.Get("css/Client.master.css.aspx"));
            Assert.Contains("url('/images/", site.Get("css/NewTicket.css.aspx"));
        }

        [Fact]
        public void KnowledgebaseCategoryArticleAndTeamAccess()
        {
            Assert.Contains("name=\"title\"", site.Get(Kb + "?action=addkbcategory"));
            // Adds a category; its id is then looked up by name.
            Post(Kb + "?action=addkbcategory", ("title", "Kb printers"), ("color", "#00ff00"));
            string cat = site.Query("SELECT categoryid FROM htblknowledgebasecategories WHERE name = 'Kb printers'");

            // Built by hand rather than with Post because it adds a file part named kbfiles, whose
            // file name is jam.txt and whose content is two bytes.
            var form = new MultipartFormDataContent { { new StringContent(""), "__VIEWSTATE" }, { new StringContent("Clear a jam"), "name" },
                { new StringContent("Open the tray."), "kbtext" }, { new StringContent(cat), "catid" }, { new ByteArrayContent(new byte[] { 65, 66 }), "kbfiles", "jam.txt" } };
            Assert.Equal(HttpStatusCode.OK, site.Send(HttpMethod.Post, Kb + "?action=addkbarticle&id=" + cat, Site.Admin, form).StatusCode);
            string kb = site.Query("SELECT kbid FROM htblknowledgebase WHERE name = 'Clear a jam'");
            Assert.Equal(cat, site.Query($"SELECT categoryid FROM htblknowledgebase WHERE kbid = {kb}"));
            string edit = site.Get(Kb + "?action=editkbarticle&id=" + kb);
            Assert.Contains("value=\"Clear a jam\"", edit);
            // Attachments are listed as the article id, an underscore, then the uploaded file
            // name; the same string names the file to delete below.
            Assert.Contains($"data-name=\"{kb}_jam.txt\"", edit);

            // The edit form sends the category as "category" where the add form used "catid", and
            // filestodelete names the attachment to remove.
            Post(Kb + "?action=editkbarticle&id=" + kb, ("name", "Clear a paper jam"), ("kbtext", "Open it."), ("category", cat), ("filestodelete", kb + "_jam.txt"));
            Assert.Equal("Clear a paper jam", site.Query($"SELECT name FROM htblknowledgebase WHERE kbid = {kb}"));
            Assert.DoesNotContain("jam.txt", site.Get(Kb + "?action=editkbarticle&id=" + kb));

            site.Sql("INSERT INTO htblteams (teamname, color) VALUES (N'Kb team', N'#000000')");
            string team = site.Query("SELECT teamid FROM htblteams WHERE teamname = 'Kb team'");
            // This action takes a URL-encoded form and answers with JSON; teams is a JSON array
            // whose entries each hold a team id and an edit flag.
            var json = site.Send(HttpMethod.Post, Kb + "?action=kbteampermissions", Site.Admin,
                new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("id", cat), new System.Collections.Generic.KeyValuePair<string, string>("teams", "[{\"id\":" + team + ",\"edit\":true}]") }));
            Assert.Contains("\"Error\":false", json.Content.ReadAsStringAsync().Result);
            // The edit flag true must be stored as 1 in the category's team row.
            Assert.Equal(team + "|1", site.Query($"SELECT teamid || '|' || edit FROM htblknowledgebasecategoryteams WHERE categoryid = {cat}"));
            // The category panel must list both the renamed article and a row for the team that
            // was given access.
            string panel = site.Get(Kb + "?action=getkbcategory&id=" + cat);
            Assert.Contains("Clear a paper jam", panel);
            Assert.Contains($"<tr data-id=\"{team}\">", panel);
        }

        [Fact]
        public void KnowledgebaseActionsNeedAnAgent()
        {
            User("kbnoagent");
            // This user has a helpdesk user row but no agent row, so the redirect shows that the
            // knowledgebase actions require an agent.
            var response = site.Send(HttpMethod.Get, Kb + "?action=addkbcategory", @"CORP\kbnoagent");
            Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
        }
    }
}
