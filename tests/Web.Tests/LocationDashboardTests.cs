/*
 * Drives the site through the shared Site fixture and checks both the markup each page answers and
 * the rows each action leaves in the database. Placed seeds a floor, a computer and the relation
 * that pins the computer on the floor, and most tests start from it. Post sends a form that must
 * succeed. xUnit hands every class in the "site" collection the same Site instance and does not
 * run them in parallel, so rows written here persist for later tests. Each test therefore uses its
 * own name prefix to find its rows.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>An asset's location map and the asset actions, the alert-report widget and widgetactions.</summary>
    [Collection("site")]
    public class LocationDashboardTests
    {
        private readonly Site site;

        public LocationDashboardTests(Site site)
        {
            this.site = site;
        }

        /// <summary>A location with one asset pinned on it at 120,80; returns (location id, asset id, relation id).</summary>
        private (string, string, string) Placed(string name)
        {
            // The relation row comes from cross-joining the two new assets by name, so it links
            // exactly the pair just inserted as long as each name is passed only once; a repeated
            // name would match more rows.
            site.Sql($@"INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'{name} floor', 66)
                INSERT INTO tblAssets (AssetName, Assettype, Username, Userdomain) VALUES (N'{name} pc', -1, N'{name}user', N'CORP')
                INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type, posX, posY) SELECT f.AssetID, p.AssetID, 14, 120, 80 FROM tblAssets f, tblAssets p WHERE f.AssetName = N'{name} floor' AND p.AssetName = N'{name} pc'");
            return (site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name} floor'"), site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name} pc'"),
                site.Query($"SELECT RelationID FROM tblAssetRelations WHERE ChildAssetID = (SELECT AssetID FROM tblAssets WHERE AssetName = '{name} pc')"));
        }

        /// <summary>
        /// Posts a url-encoded form as the given user, Site.Admin by default. Any non-success
        /// status fails the test with the path as its message; otherwise the body is returned, read
        /// synchronously.
        /// </summary>
        private string Post(string path, Dictionary<string, string> form, string user = Site.Admin)
        {
            var response = site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(form));
            Assert.True(response.IsSuccessStatusCode, path);
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void LocationPageShowsTheMapWithItsPins()
        {
            var (loc, pc, rel) = Placed("LOCMAP");
            string page = site.Get("location.aspx?AssetID=" + pc);
            Assert.Contains("LOCMAP floor</td>", page);
            Assert.Contains("data-relation=\"" + rel + "\" title=\"LOCMAP pc\"", page);
            Assert.Contains("var selectedclass = 'positionedasset'", page);
            // The pin's X of 120 is written as a quoted string, so the script computes '120' - 175
            // = -55 and scrolls the map to just left of the pin.
            Assert.Contains("$(window).scrollLeft('120' - 175);", page);
            // The save address and the AddedRows check both carry the location's id, although the
            // page was opened with the asset's id.
            Assert.Contains("AssetActions.aspx?action=savemap2&assetid=" + loc + "'", page);
            Assert.Contains("if(obj.AddedRows[i][0] == '" + loc + "')", page);
            Assert.Contains("images/floormap.png", page);
        }

        [Fact]
        public void SaveMapMovesRemovesAndAddsPins()
        {
            var (loc, pc, rel) = Placed("LOCSAVE");
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'LOCSAVE new', -1)");
            string added = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'LOCSAVE new'");
            // pins holds relation;x;y, so "rel;200;150" moves the existing pin to 200,150, while
            // added names an asset to pin on this location in the same request.
            Post("AssetActions.aspx?action=savemap2&assetid=" + loc, new Dictionary<string, string> { ["pins"] = rel + ";200;150", ["added"] = added });
            // posX and posY are joined with '|' so one query checks both coordinates.
            Assert.Equal("200|150", site.Query("SELECT posX || '|' || posY FROM tblAssetRelations WHERE RelationID = " + rel));
            Assert.Equal("1", site.Query($"SELECT COUNT(*) FROM tblAssetRelations WHERE Type = 14 AND ParentAssetID = {loc} AND ChildAssetID = {added}"));
            // A post with only deleted set must also succeed, so the action does not need the
            // other two fields.
            Post("AssetActions.aspx?action=savemap2&assetid=" + loc, new Dictionary<string, string> { ["deleted"] = rel });
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblAssetRelations WHERE RelationID = " + rel));
        }

        [Fact]
        public void AssetIsAddedToAndRemovedFromALocation()
        {
            var (loc, pc, rel) = Placed("LOCMOVE");
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'LOCMOVE other floor', 66)");
            string other = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'LOCMOVE other floor'");
            Assert.Contains("<option value=\"" + other + "\">LOCMOVE other floor</option>", site.Get("AssetActions.aspx?action=addtolocation&assetid=" + pc));
            Post("AssetActions.aspx?action=addtolocation&assetid=" + pc, new Dictionary<string, string> { ["locationid"] = other });
            // The asset's type-14 relation now names the other floor as its parent.
            Assert.Equal(other, site.Query("SELECT ParentAssetID FROM tblAssetRelations WHERE Type = 14 AND ChildAssetID = " + pc));
            Post("AssetActions.aspx?action=removelocation&assetid=" + pc, new Dictionary<string, string>());
            // An empty form is enough for removelocation, and a count of zero shows that none of
            // the asset's type-14 relations is left, including the one Placed made.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblAssetRelations WHERE Type = 14 AND ChildAssetID = " + pc));
        }

        [Fact]
        public void DeleteMapRemovesTheLocationAndFreesItsAssets()
        {
            var (loc, pc, rel) = Placed("LOCDEL");
            // deletemap takes the location's id; both the location's own asset row and the
            // relation hanging from it must be gone.
            Post("AssetActions.aspx?action=deletemap&assetid=" + loc, new Dictionary<string, string>());
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblAssets WHERE AssetID = " + loc));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblAssetRelations WHERE RelationID = " + rel));
        }

        [Fact]
        public void SelectAssetAnswersTheChosenAssets()
        {
            var (loc, pc, rel) = Placed("LOCSEL");
            // The GET search lists matches with the asset id as a checkbox value; q=LOCSEL finds
            // the asset named LOCSEL pc.
            Assert.Contains("value=\"" + pc + "\" /></td><td>LOCSEL pc</td>", site.Get("AssetActions.aspx?action=selectasset&type=relation&q=LOCSEL"));
            // Without append, the POST answers a JSON array of id, name and icon file for the
            // chosen asset.
            Assert.Equal("[\"" + pc + "\",\"LOCSEL pc\",\"windows16.png\"]",
                Post("AssetActions.aspx?action=selectasset&type=relation", new Dictionary<string, string> { ["selected"] = pc }));
            // With append=1 the answer is wrapped as an AddedRows list whose rows start with the
            // id, the shape the location page's script reads through obj.AddedRows[i][0].
            Assert.Contains("\"AddedRows\":[[\"" + pc + "\"", Post("AssetActions.aspx?action=selectasset&append=1&type=relation", new Dictionary<string, string> { ["selected"] = pc }));
        }

        [Fact]
        public void AssetDocumentIsAddedDownloadedAndDeleted()
        {
            var (loc, pc, rel) = Placed("LOCDOC");
            Assert.Contains("type=\"file\" name=\"file\"", site.Get("AssetActions.aspx?action=addDoc&assetId=" + pc));
            var form = new MultipartFormDataContent();
            form.Add(new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes("manual text")), "file", "manual-q9.txt");
            var response = site.Send(HttpMethod.Post, "AssetActions.aspx?action=addDoc&assetId=" + pc, Site.Admin, form);
            // The response body, not a status code, carries the address back to the asset's
            // document list.
            Assert.Contains("AssetDocs.aspx?AssetID=" + pc + "'", response.Content.ReadAsStringAsync().Result);
            string guid = site.Query("SELECT Docguid FROM tblAssetDocs WHERE AssetID = " + pc);
            // Requests sent as Site.Admin are recorded under LOCAL\admin.
            Assert.Equal(@"LOCAL\admin", site.Query("SELECT AddedBy FROM tblAssetDocs WHERE AssetID = " + pc));
            Assert.Contains("manual-q9.txt</a>", site.Get("AssetDocs.aspx?AssetID=" + pc));
            // getDoc answers the stored file's bytes as the body, so the uploaded text comes back
            // unchanged; the stored Docguid is what it and delDoc take as docId.
            Assert.Equal("manual text", site.Get($"AssetActions.aspx?action=getDoc&assetId={pc}&docId={guid}"));
            Post($"AssetActions.aspx?action=delDoc&assetId={pc}&docId={guid}", new Dictionary<string, string>());
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblAssetDocs WHERE AssetID = " + pc));
            // A document of another asset is not given out.
            Assert.Equal(404, (int)site.Send(HttpMethod.Get, $"AssetActions.aspx?action=getDoc&assetId={loc}&docId={guid}").StatusCode);
        }

        [Fact]
        public void AlertReportWidgetListsThePageReportsAndSavesThePage()
        {
            site.Sql(@"INSERT INTO tsysPages (Pagename) VALUES (N'Alerts q9')
GO
CREATE VIEW web50alertq9 AS SELECT AssetID FROM tblAssets WHERE AssetName = N'ALERTQ9 pc'
GO
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'ALERTQ9 pc', -1)
                INSERT INTO tsysreports (Reportquery, Reporttitle) VALUES (N'web50alertq9', N'Alert q9 assets'), (N'web50noviewq9', N'Alert q9 broken')
                INSERT INTO tsysHomepage (PageID, Reportquery, Priority, Sortorder, Showcolor) SELECT PageID, N'web50alertq9', 1, 0, 1 FROM tsysPages WHERE Pagename = N'Alerts q9'
                INSERT INTO tsysHomepage (PageID, Reportquery, Priority, Sortorder, Showcolor) SELECT PageID, N'web50noviewq9', 3, 0, 1 FROM tsysPages WHERE Pagename = N'Alerts q9'");
            string pageid = site.Query("SELECT PageID FROM tsysPages WHERE Pagename = 'Alerts q9'");
            // An empty __EVENTTARGET with SelectPage set posts the page picker back as a form
            // submission, and the answer is the widget drawn for that page.
            string page = Post("Widgets/DashBoard.aspx?TabControlID=ar1", new Dictionary<string, string> { ["__EVENTTARGET"] = "", ["SelectPage"] = pageid });
            Assert.Contains("<option selected=\"selected\" value=\"" + pageid + "\">Alerts q9</option>", page);
            Assert.Contains("High priority", page);
            // The report backed by the view counts the one ALERTQ9 asset, shown as (1) after its
            // link.
            Assert.Contains("Alert q9 assets</a> <span class=\"lg\">(1)</span>", page);
            // The second report names a view the setup never creates, so the widget shows an error
            // line in its place instead of failing the page.
            Assert.Contains("##ERROR: Cannot open report", page);
            // A plain GET afterwards still points its totals request at the chosen page, which
            // shows the selection was saved and not only displayed.
            Assert.Contains("widgetactions.aspx?action=getreporttotal&page=" + pageid + "\"", site.Get("Widgets/DashBoard.aspx?TabControlID=ar1"));
            // The totals JSON gives 1 for the working report and -1 for the report whose view is
            // missing.
            Assert.Equal("{\"AddedRows\":[{\"Reportname\":\"Alert q9 assets\",\"Total\":1},{\"Reportname\":\"Alert q9 broken\",\"Total\":-1}]}",
                site.Get("Widgets/widgetactions.aspx?action=getreporttotal&page=" + pageid).Trim());
        }

        [Fact]
        public void LocationActionsAndWidgetsNeedTheirPermissions()
        {
            var (loc, pc, rel) = Placed("LOCPERM");
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'mapless')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'mapless', N'LOCAL', N'Mapless', 2)");
            foreach (string path in new[] { "location.aspx?AssetID=" + pc, "AssetActions.aspx?action=savemap2&assetid=" + loc, "AssetActions.aspx?action=deletemap&assetid=" + loc,
                "AssetActions.aspx?action=addDoc&assetId=" + pc, "Widgets/DashBoard.aspx?TabControlID=ar2", "Widgets/widgetactions.aspx?action=getreporttotal&page=1" })
            {
                // Every request is a POST carrying deleted=rel, so the map actions would remove
                // the pin if they ran.
                var response = site.Send(HttpMethod.Post, path, @"LOCAL\mapless", new FormUrlEncodedContent(new Dictionary<string, string> { ["deleted"] = rel }));
                // A refusal shows as a redirect whose Location header points at noaccess.aspx; a
                // missing header also fails the test.
                Assert.True(response.Headers.Location != null && response.Headers.Location.ToString().Contains("noaccess.aspx"), path);
            }
            // The pin still hangs under the location, which shows the refused savemap2 and
            // deletemap requests changed nothing.
            Assert.Equal(loc, site.Query("SELECT ParentAssetID FROM tblAssetRelations WHERE RelationID = " + rel));
        }
    }
}
