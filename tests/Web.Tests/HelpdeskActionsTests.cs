using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The helpdesk's action popups (helpdesk/HelpdeskActions.aspx: each form, its save, the answers
    /// without a form) and the asset pages of 027/030/037: summary, Mac software, dashboard check.
    /// </summary>
    [Collection("site")]
    public class HelpdeskActionsTests
    {
        private const string Url = "helpdesk/HelpdeskActions.aspx?action=";
        private readonly Site site;

        public HelpdeskActionsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>A ticket of the administrator's (agent 1) with a description note; returns its id.</summary>
        private string Ticket(string subject)
        {
            site.Sql($@"INSERT INTO htblticket (subject, priority, ticketstateid, tickettypeid, fromuserid, agentid) VALUES (N'{subject}', 1, 1, 1, 1, 1)
                INSERT INTO htblnotes (ticketid, note, notetype, userid) SELECT ticketid, N'{subject} text', 3, 1 FROM htblticket WHERE subject = N'{subject}'");
            return site.Query($"SELECT ticketid FROM htblticket WHERE subject = '{subject}'");
        }

        private string Post(string path, Dictionary<string, string> fields, string user = Site.Admin)
        {
            var response = site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(fields));
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void EachActionShowsOnlyItsForm()
        {
            string id = Ticket("Form ticket");
            string page = site.Get(Url + "changetypes&tid=" + id);
            Assert.Contains("id=\"frmchangetypes\"", page);
            Assert.Contains("General", page);
            Assert.DoesNotContain("<form", page.Substring(page.IndexOf("</form>")));
            Assert.Contains("Form ticket", site.Get(Url + "editdescription&id=" + id));
            Assert.Contains("Form ticket text", site.Get(Url + "editdescription&id=" + id));
            Assert.Contains("id=\"frmAssignTicket\"", site.Get(Url + "assigntickets"));
            Assert.Contains("name=\"ticknr\"", site.Get(Url + "jumptoticket"));
            Assert.Contains("id=\"selecttemplatefrm\"", site.Get(Url + "selecttemplate&new=1"));
        }

        [Fact]
        public void TypePriorityAndTeamAreSaved()
        {
            string id = Ticket("Change ticket");
            site.Sql("INSERT INTO htblteams (teamname, color) VALUES (N'Change team', N'#123456')");
            string team = site.Query("SELECT teamid FROM htblteams WHERE teamname = 'Change team'");
            Assert.Equal("ok", Post(Url + "changetypes&tid=" + id, new Dictionary<string, string> { { "typeid", "1" } }));
            Assert.Equal("ok", Post(Url + "changepriorities&tid=" + id, new Dictionary<string, string> { { "priority", "3" } }));
            Assert.Equal("ok", Post(Url + "changeteams&tid=" + id, new Dictionary<string, string> { { "teamid", team }, { "subscr", "0" } }));
            Assert.Equal("3", site.Query($"SELECT priority FROM htblticket WHERE ticketid = {id}"));
            Assert.Equal(team, site.Query($"SELECT teamid FROM htblticketteam WHERE ticketid = {id}"));
        }

        [Fact]
        public void NoteAndDescriptionEditsKeepTheirHistory()
        {
            string id = Ticket("Edit ticket");
            string note = site.Query($"SELECT noteid FROM htblnotes WHERE ticketid = {id}");
            Assert.Equal("ok", Post(Url + "editnote&id=" + note, new Dictionary<string, string> { { "text", "Edited note" }, { "id", note } }));
            Assert.Equal("Edit ticket text", site.Query($"SELECT note FROM htblnotehistory WHERE noteid = {note}"));
            Assert.Equal("ok", Post(Url + "editdescription&id=" + id, new Dictionary<string, string> { { "subject", "Edited subject" }, { "text", "New text" }, { "id", id } }));
            Assert.Equal("Edited subject", site.Query($"SELECT subject FROM htblticket WHERE ticketid = {id}"));
            Assert.Equal("New text", site.Query($"SELECT note FROM htblnotes WHERE noteid = {note}"));
            Assert.Equal("Edit ticket", site.Query($"SELECT subject FROM htbloldticketdata WHERE ticketid = {id}"));
        }

        [Fact]
        public void AssignAssetAndCheckAgent()
        {
            string id = Ticket("Assign ticket");
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'HD-ASSET', -1, N'CORP')");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'HD-ASSET'");
            Assert.Contains("Administrator", site.Get(Url + "checkticketagent&id=" + id));
            Assert.Equal("ok", Post(Url + "addasset&tid=" + id, new Dictionary<string, string> { { "agentid", asset } }));
            Assert.Equal(asset, site.Query($"SELECT assetid FROM htblticketasset WHERE ticketid = {id}"));
            Assert.Equal("ok", Post(Url + "assigntickets&id=" + id, new Dictionary<string, string> { { "agentid", "" }, { "subscr", "0" } }));
            Assert.Equal("", site.Query($"SELECT agentid FROM htblticket WHERE ticketid = {id}"));
            site.Get(Url + "assignone&id=" + id);
            Assert.Equal("1", site.Query($"SELECT agentid FROM htblticket WHERE ticketid = {id}"));
        }

        [Fact]
        public void SavesNeedAccessToTheTicket()
        {
            string id = Ticket("Locked ticket");
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'hdviewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'hdviewer', N'LOCAL', N'Viewer', 2)");
            var response = site.Send(HttpMethod.Get, Url + "changetypes&tid=" + id, @"LOCAL\hdviewer");
            Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
            // A ticket that does not exist is not changed, and the answer is still given.
            Assert.Equal("ok", Post(Url + "changepriorities&tid=999999", new Dictionary<string, string> { { "priority", "2" } }));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblticket WHERE ticketid = 999999"));
        }

        [Fact]
        public void MacSoftwareAndDashboardReportsOfAnAsset()
        {
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Domain) VALUES (N'MAC-1', -1, N'CORP')
                INSERT INTO tblSoftwareUni (softwareName, Approved) VALUES (N'Mac Editor', 1)
                INSERT INTO tblMacApplications (AssetID, SoftID, Version, InstallDate)
                    SELECT tblAssets.AssetID, tblSoftwareUni.SoftID, N'2.5', '2024-01-02' FROM tblAssets, tblSoftwareUni WHERE AssetName = N'MAC-1' AND softwareName = N'Mac Editor'");
            string id = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'MAC-1'");
            string soft = site.Get("softmac.aspx?AssetID=" + id);
            Assert.Contains("Mac Editor", soft);
            Assert.Contains("@v=2.5", soft);
            Assert.Contains("MAC-1", site.Get("asset.aspx?AssetID=" + id));
            Assert.Contains("compliant", site.Get("AssetInDashboard.aspx?AssetID=" + id));
        }
    }
}
