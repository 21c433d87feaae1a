/*
 * Helpdesk pages and popups are tested end to end through the shared Site fixture. Each test first
 * seeds rows with site.Sql and reads the new ids back with site.Query, using a subject or username
 * that only that test inserts. It then requests a page, or posts a form to HelpdeskActions.aspx,
 * and checks either the returned markup or the rows the save changed.
 */
using System.Collections.Generic;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// What the ticket list, the new-ticket page and the ticket page act on in the helpdesk popups:
    /// the list's actions menu, the user and asset pickers' lists, the agent pickers of the frame
    /// script, and the ticket user's picture.
    /// </summary>
    [Collection("site")]
    public class HelpdeskTicketPickersTests
    {
        /// <summary>
        /// Url ends in "action=", so a path is built by appending the action and any further
        /// "&amp;" parameters, e.g. Url + "selectclient&amp;single=1".
        /// </summary>
        private const string Url = "helpdesk/HelpdeskActions.aspx?action=";
        private readonly Site site;

        /// <summary>
        /// xUnit passes in the Site of the "site" collection fixture, so every test in that
        /// collection shares one instance.
        /// </summary>
        public HelpdeskTicketPickersTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void TicketListOffersTheActionsOnCheckedTickets()
        {
            site.Sql("INSERT INTO htblticket (subject, priority, ticketstateid, tickettypeid, fromuserid, agentid) VALUES (N'Menu ticket', 1, 1, 1, 1, 1)");
            string page = site.Get("helpdesk/Tickets.aspx");
            Assert.Contains("<ul class=\"ticketactions\"", page);
            // Most menu entries are found by their id; the follow-up entry is found by its class
            // and data-length attribute together. The loop fails at the first entry that is
            // missing.
            foreach (string item in new[] { "id=\"assigntickets\"", "id=\"unsubscribetickets\"", "class=\"followupedit\" data-length=\"7\"", "id=\"addcustomsla\"", "id=\"removesla\"", "id=\"printtickets\"", "id=\"deletetickets\"", "id=\"selectcustomfields\"" })
                Assert.Contains(item, page);
        }

        [Fact]
        public void PopupPickersFillTheFieldsTheSavesRead()
        {
            // The script is produced by an .aspx page, and the query flags choose which variant is
            // rendered, so the handlers checked below belong to that variant.
            string script = site.Get("js/helpdesk.master.js.aspx?customheader=0&agent=1&aa=1&lang=1");
            // The expected event depends on the selector. Selectors containing ":checkbox" expect
            // 'change' and the rest expect 'click', so "'#addfromoutsidefrm :checkbox'" must
            // appear as "$(document).on('change', '#addfromoutsidefrm :checkbox'".
            foreach (string picker in new[] { "'#frmAssignTicket #selectagent li'", "'#frmSelectSubscriber #selectsub dd, #frmAddSubscription dd[data-aid]'", "'#frmchangetypes #ttype dd, #frmchangepriorities dd[data-tid], #frmChangeteams #selectteam li'",
                "'#removeccclientfrm li[data-id]'", "'#addfromoutsidefrm :checkbox'", "'#selectknowledgefrm li[data-kbid]'", "'#navigationtabs a'" })
                Assert.Contains("$(document).on('" + (picker.Contains(":checkbox") ? "change" : "click") + "', " + picker, script);
            // The match includes the newline and the indentation that follows it, so any change to
            // the dialog's whitespace breaks this check.
            Assert.Contains("<div style=\"float: left; border-right: solid 1px #ccc; padding-right: 10px;\">\n        <p>", site.Get(Url + "assigntickets&tickets=1"));
        }

        [Fact]
        public void TeamAgentPickerOffersItsTeamAndAllAgents()
        {
            // One batch creates a role that copies role 1's permissions except IDs 28 and 66, a
            // user and an agent holding that role, and a team that contains the agent.
            site.Sql(@"INSERT INTO tsysroles (name) VALUES (N'Team agents')
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT (SELECT roleid FROM tsysroles WHERE name = N'Team agents'), permissionID FROM tsysRolePermissions WHERE roleid = 1 AND permissionID NOT IN (28, 66)
                INSERT INTO htblusers (username, userdomain, name, roleid) SELECT N'teamagent', N'CORP', N'Team Agent', roleid FROM tsysroles WHERE name = N'Team agents'
                INSERT INTO htblagents (userid) SELECT userid FROM htblusers WHERE username = N'teamagent'
                INSERT INTO htblteams (teamname) VALUES (N'Picker team')
                INSERT INTO htblagentteam (agentid, teamid) SELECT agentid, (SELECT teamid FROM htblteams WHERE teamname = N'Picker team') FROM htblagents INNER JOIN htblusers ON htblusers.userid = htblagents.userid WHERE username = N'teamagent'");
            // The second argument to Get is the account that makes the request, so the dialog is
            // rendered for the team agent rather than the admin.
            string assign = site.Get(Url + "assigntickets&tickets=1", @"CORP\teamagent");
            Assert.Contains("<div id=\"agentslist\">\n        <ul id=\"selectagent\">", assign);
            // The assign dialog holds a second agent list, agentslist2, which starts hidden with
            // display: none.
            Assert.Contains("<div id=\"agentslist2\" style=\"display: none;\">", assign);
            Assert.Contains("<div id=\"agentslist\">\n    <dl id=\"selectsub\">", site.Get(Url + "selectsubscriber", @"CORP\teamagent"));
        }

        [Fact]
        public void ChangeTypeWithNoTypeChosenSavesNothing()
        {
            site.Sql("INSERT INTO htblticket (subject, priority, ticketstateid, tickettypeid, fromuserid, agentid) VALUES (N'Untyped change', 1, 1, 1, 1, 1)");
            string id = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'Untyped change'");
            // typeid is posted empty. The answer is the change-types form again rather than a
            // success reply.
            Assert.Contains("id=\"frmchangetypes\"", site.Post(Url + "changetypes", new Dictionary<string, string> { { "tickets", id }, { "typeid", "" }, { "adjustteam", "on" } }));
            // The ticket keeps tickettypeid 1, the value it was inserted with, which shows that
            // nothing was saved.
            Assert.Equal("1", site.Query($"SELECT tickettypeid FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void UserPickerListsTheUsersOfItsSearch()
        {
            // The angle brackets in the name test encoding: the list must show "Pick <Me>" as
            // "Pick &lt;Me&gt;".
            site.Sql("INSERT INTO htblusers (username, userdomain, name, email) VALUES (N'pickme', N'CORP', N'Pick <Me>', N'pickme@corp.test')");
            string user = site.Query("SELECT userid FROM htblusers WHERE username = 'pickme'");
            Assert.Contains("action=selectclientlist", site.Get(Url + "selectclient&single=1"));
            // The filter "pickme@" is only part of the e-mail address, yet it finds the user. The
            // whole answer is compared, so the list markup must match exactly.
            string list = site.Post(Url + "selectclientlist&page=0", new Dictionary<string, string> { { "filter", "pickme@" } });
            Assert.Equal($"<dd data-id=\"{user}\"><span>Pick &lt;Me&gt;</span> <span style=\"color: grey;\">pickme@corp.test</span></dd>", list);
            // The search has a single match and it appears on page 0, so page 1 comes back as an
            // empty string.
            Assert.Equal("", site.Post(Url + "selectclientlist&page=1", new Dictionary<string, string> { { "filter", "pickme@" } }));
        }

        [Fact]
        public void AssetPickerListsTheAssetsOfItsSearch()
        {
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'PICK-PC', -1, N'CORP')");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'PICK-PC'");
            Assert.Contains("action=selectassetlist", site.Get(Url + "addassetnewticket&tid=0&cid=1&uc="));
            // "PICK-P" is only the start of the asset name, and the list still returns the asset's
            // data-aid entry.
            Assert.Contains($"<dd data-aid=\"{asset}\">", site.Post(Url + "selectassetlist&page=0", new Dictionary<string, string> { { "filter", "PICK-P" } }));
        }

        [Fact]
        public void TicketUserKeepsTheNewPictureUntilDeleted()
        {
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, email) VALUES (N'pictured', N'CORP', N'Pictured', N'pictured@corp.test')
                INSERT INTO htblticket (subject, priority, ticketstateid, tickettypeid, fromuserid, agentid) SELECT N'Picture ticket', 1, 1, 1, userid, 1 FROM htblusers WHERE username = N'pictured'");
            string user = site.Query("SELECT userid FROM htblusers WHERE username = 'pictured'");
            string id = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'Picture ticket'");
            // The picture is posted as a base64 data URL, and delimg "0" keeps it.
            var fields = new Dictionary<string, string> { { "id", user }, { "tid", id }, { "displayname", "Pictured" }, { "email", "pictured@corp.test" }, { "delimg", "0" },
                { "picture", "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEklEQVR4nGP4z8CAFWEXHbQSACj/P8Fu7N9hAAAAAElFTkSuQmCC" } };
            Assert.Equal("ok", site.Post(Url + "edittickclient&tid=" + id, fields));
            // The stored file name is the user id plus ".jpg", e.g. user 42 gives "42.jpg", even
            // though a PNG data URL was posted.
            Assert.Equal(user + ".jpg", site.Query($"SELECT img FROM htblusers WHERE userid = {user}"));
            // While a picture is stored, the imgInfo row is rendered with no style.
            Assert.Contains("<tr id=\"imgInfo\" >", site.Get(Url + "edittickclient&tid=" + id));
            // The same picture is posted again but with delimg "1", and the picture is removed
            // anyway.
            fields["delimg"] = "1";
            Assert.Equal("ok", site.Post(Url + "edittickclient&tid=" + id, fields));
            Assert.Equal("", site.Query($"SELECT img FROM htblusers WHERE userid = {user}"));
            // Once img is empty, the imgInfo row is hidden with display: none.
            Assert.Contains("<tr id=\"imgInfo\" style=\"display: none;\">", site.Get(Url + "edittickclient&tid=" + id));
        }
    }
}
