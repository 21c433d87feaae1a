/*
 * Drives the asset grid and its bulk actions through the shared site fixture. Each test seeds rows
 * with direct SQL, calls a page or action over HTTP, then checks the returned markup or the
 * database rows the action should have written. The Asset helper is the common starting point: it
 * inserts an asset with its custom row and hands back the id, which tests splice into query
 * strings, form fields and follow-up SQL. Every class in the "site" collection shares one database
 * and nothing is deleted afterwards, so each test uses its own asset and group names and its
 * lookups and filters only see its own rows.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The asset grid (Assets.aspx) and its actions on the checked assets (AssetActions.aspx),
    /// rescan.aspx of the report pages, the map editor (Map.aspx), dynamic groups and IP locations,
    /// states and custom field names and the notices of WebrolesChanges.aspx and GlobalActions.aspx.
    /// </summary>
    [Collection("site")]
    public class AssetGridActionsTests
    {
        /// <summary>
        /// The fixture xUnit injects for the "site" collection; it supplies the Get, Post, Send,
        /// Sql and Query helpers used throughout.
        /// </summary>
        private readonly Site site;

        public AssetGridActionsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Seeds an asset of type -1 in the given domain, plus a tblAssetCustom row with State 1,
        /// then reads its AssetID back by name. The name is spliced straight into the SQL text, and
        /// the by-name lookup finds the right row only while names stay distinct across the shared
        /// database.
        /// </summary>
        private string Asset(string name, string domain = "GRID")
        {
            site.Sql($@"INSERT INTO tblAssets (AssetName, Assettype, Domain, IPAddress) VALUES (N'{name}', -1, N'{domain}', N'10.77.0.5')
                INSERT INTO tblAssetCustom (AssetID, State) SELECT AssetID, 1 FROM tblAssets WHERE AssetName = N'{name}'");
            return site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name}'");
        }

        [Fact]
        public void GridLoadsTheRowsUnderItsFilters()
        {
            string id = Asset("grd-one", "GRDLAB");
            // grd-one is in domain GRDLAB and grd-two in GRDHQ, so the s4 domain filter below must
            // drop the second row even though both match the s2 name prefix "grd-".
            Asset("grd-two", "GRDHQ");
            site.Sql($"UPDATE tblAssetCustom SET Custom1 = N'grd blue' WHERE AssetID = {id}");
            // The grid page only holds the script that fetches rows; the rows come from the
            // getassets action it calls, with the sort column appended.
            Assert.Contains("'AssetActions.aspx?action=getassets&sort=' + sortcol", site.Get("Assets.aspx"));
            string rows = site.Get("AssetActions.aspx?action=getassets&s4=GRDLAB&s2=grd-");
            // Each row is a JSON array that starts with the id, the icon, the name, the type shown
            // as Windows for Assettype -1, and the domain; the Custom1 value set above must appear
            // in the same output.
            Assert.Contains($"[\"{id}\",\"windows16.png\",\"grd-one\",\"Windows\",\"GRDLAB\"", rows);
            Assert.Contains("\"grd blue\"", rows);
            Assert.DoesNotContain("grd-two", rows);
        }

        [Fact]
        public void RescanIsQueuedAndWakeOnLanSentForTheCheckedAssets()
        {
            string id = Asset("grd-scan");
            // Wake On Lan needs a MAC address, so only this asset gets a tblNetwork row.
            site.Sql($"INSERT INTO tblNetwork (AssetID, MACAddress) VALUES ({id}, N'00:11:22:33:44:55')");
            Assert.Contains("1 asset(s) queued for rescanning.", site.Get($"AssetActions.aspx?action=rescans&ids={id}"));
            // Queuing writes exactly one tsysAssetRescans row for the asset.
            Assert.Equal("1", site.Query($"SELECT COUNT(*) FROM tsysAssetRescans WHERE AssetID = {id}"));
            Assert.Contains("1 asset(s) sent a Wake On Lan packet.", site.Get($"AssetActions.aspx?action=wol&ids={id}"));
            // grd-nomac has no tblNetwork row, so the reply reports zero assets instead of an
            // error.
            Assert.Contains("0 asset(s) sent", site.Get($"AssetActions.aspx?action=wol&ids={Asset("grd-nomac")}"));
        }

        [Fact]
        public void RescanPageRescansTheAssetsOfTheReport()
        {
            string id = Asset("grd-report");
            // A report whose query returns an AssetID column and takes @name, which the report and
            // rescan pages fill from the query-string parameter of the same name.
            site.Sql("INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'grdrescan', N'Grid rescan', N'SELECT AssetID, AssetName FROM tblAssets WHERE AssetName = @name')");
            // The report page shows its rescan and WOL rows only when the result columns include
            // AssetID.
            Assert.Contains("$(\"#rescanrow, #wolrow\").toggle($.inArray(\"AssetID\", data.Columns)", site.Get("Software/report.aspx?det=grdrescan&@name=grd-report"));
            // rescan.aspx reruns the report named by det and queues each AssetID it returns; here
            // that is the single asset grd-report.
            Assert.Contains("1 asset(s) queued for rescanning.", site.Get("rescan.aspx?det=grdrescan&@name=grd-report&full=1"));
            Assert.Equal("1", site.Query($"SELECT COUNT(*) FROM tsysAssetRescans WHERE AssetID = {id}"));
            // The same report with wol=1 sends packets instead, and reports zero because this
            // asset has no MAC address.
            Assert.Contains("0 asset(s) sent a Wake On Lan packet.", site.Get("rescan.aspx?det=grdrescan&@name=grd-report&full=1&wol=1"));
        }

        [Fact]
        public void MenuActionsChangeTheCheckedAssets()
        {
            string a = Asset("grd-act1"), b = Asset("grd-act2"), gone = Asset("grd-gone");
            // A static group (Dynamic = 0), whose id the addtogroup dialog must list as an option.
            site.Sql("INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (N'grd static', 0)");
            string group = site.Query("SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = 'grd static'");
            Assert.Contains($"<option value=\"{group}\">grd static</option>", site.Get("AssetActions.aspx?action=addtogroup"));
            // ids takes a comma-separated list; each asset gets one link row, which gives the
            // count of 2.
            site.Post("AssetActions.aspx?action=addtogroup", new Dictionary<string, string> { ["groupid"] = group, ["ids"] = a + "," + b });
            Assert.Equal("2", site.Query($"SELECT COUNT(*) FROM tblAssetGroupLink WHERE AssetGroupID = {group}"));

            // Relation type 12 with relasset links a as parent and b as child.
            site.Post("AssetActions.aspx?action=addrelation", new Dictionary<string, string> { ["relationtype"] = "12", ["relasset"] = b, ["ids"] = a });
            Assert.Equal(b, site.Query($"SELECT ChildAssetID FROM tblAssetRelations WHERE ParentAssetID = {a} AND Type = 12"));
            site.Sql("INSERT INTO tblADusers (Userdomain, Username, Displayname) VALUES (N'GRD', N'grduser', N'Grid User')");
            Assert.Equal("[\"grduser\",\"GRD\",\"Grid User\"]", site.Post("AssetActions.aspx?action=selectuser&append=1", new Dictionary<string, string> { ["selected"] = @"GRD\grduser" }));
            // With reluser and reluserdomain in place of relasset, the same action links a user to
            // the asset rather than another asset.
            site.Post("AssetActions.aspx?action=addrelation", new Dictionary<string, string> { ["relationtype"] = "12", ["reluser"] = "grduser", ["reluserdomain"] = "GRD", ["ids"] = a });
            Assert.Equal("grduser", site.Query($"SELECT Username FROM tblAssetUserRelations WHERE AssetID = {a}"));

            site.Post("AssetActions.aspx?action=assetfieldschange", new Dictionary<string, string> { ["field"] = "Custom5", ["value"] = "grd cost", ["ids"] = a + "," + b });
            Assert.Equal("2", site.Query("SELECT COUNT(*) FROM tblAssetCustom WHERE Custom5 = 'grd cost'"));
            // The AssetID key is refused with "Unknown field." rather than updated.
            Assert.Equal("Unknown field.", site.Post("AssetActions.aspx?action=assetfieldschange", new Dictionary<string, string> { ["field"] = "AssetID", ["value"] = "1", ["ids"] = a }));

            // remove deletes the asset row itself, not just its links.
            site.Post("AssetActions.aspx?action=remove", new Dictionary<string, string> { ["ids"] = gone });
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tblAssets WHERE AssetID = {gone}"));
        }

        [Fact]
        public void MassEditInfoFollowsTheUsersSetting()
        {
            // Turning the flag on for admin makes the edit-mode grid offer the mass edit info
            // dialog.
            site.Sql("UPDATE htblusers SET masseditinfo = 1 WHERE username = N'admin'");
            Assert.Contains("AssetActions.aspx?action=masseditinfo', \"Mass edit info\"", site.Get("Assets.aspx?edit=1"));
            Assert.Contains("name=\"dontshow\"", site.Get("AssetActions.aspx?action=masseditinfo"));
            // Posting dontshow from that dialog clears the setting, so the grid stops offering the
            // dialog.
            site.Post("AssetActions.aspx?action=masseditinfo", new Dictionary<string, string> { ["dontshow"] = "1" });
            Assert.DoesNotContain("action=masseditinfo'", site.Get("Assets.aspx?edit=1"));
        }

        [Fact]
        public void QrCodesAreAJpegAndAPdf()
        {
            string id = Asset("grd-qr");
            var jpg = site.Send(HttpMethod.Get, $"AssetActions.aspx?action=qrcodesingle&ids={id}");
            Assert.Equal("image/jpeg", jpg.Content.Headers.ContentType.MediaType);
            // A JPEG stream begins with the bytes FF D8, the start-of-image marker, so checking
            // the first two bytes shows the body is an image and not an error page.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpg.Content.ReadAsByteArrayAsync().Result[..2]);
            var pdf = site.Send(HttpMethod.Get, $"AssetActions.aspx?action=qrcodes&ids={id}");
            // The multi-asset action returns a PDF, recognised by its %PDF header.
            Assert.StartsWith("%PDF", pdf.Content.ReadAsStringAsync().Result);
            // An empty ids list returns a message instead of a document.
            Assert.Equal("No assets selected.", site.Get("AssetActions.aspx?action=qrcodes&ids="));
        }

        [Fact]
        public void AssetPageActionsRemoveDisconnectedAndNameAPort()
        {
            string id = Asset("grd-port");
            // A relation whose child id 987654 belongs to no seeded asset is the disconnected kind
            // that removeDisconnected clears.
            site.Sql($"INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type) VALUES ({id}, 987654, 12)");
            site.Post($"AssetActions.aspx?action=removeDisconnected&assetid={id}", new Dictionary<string, string>());
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tblAssetRelations WHERE ParentAssetID = {id}"));

            string head = site.Get($"asset.aspx?AssetID={id}");
            // The asset page must embed a script that opens this asset's port-name dialog; the
            // regex escapes the parenthesis and the question mark.
            Assert.Matches($"<script type=\"text/javascript\">[^<]*StandardDialog\\('/AssetActions.aspx\\?action=editportname&assetid={id}&port=", head);
            // The port Gi0/1 travels URL-encoded as Gi0%2F1; the name saved for it is read back as
            // the dialog input's value.
            site.Post($"AssetActions.aspx?action=editportname&assetid={id}&port=Gi0%2F1", new Dictionary<string, string> { ["portname"] = "Uplink" });
            Assert.Contains("value=\"Uplink\"", site.Get($"AssetActions.aspx?action=editportname&assetid={id}&port=Gi0%2F1"));
        }

        [Fact]
        public void MapSavesANewLocationAndDeletesIt()
        {
            string id = Asset("grd-pin");
            Assert.Contains("AssetActions.aspx?action=imgupload&assetid=' + assetid", site.Get($"Map.aspx?new=1&aid={id}"));
            // A name made of a single space counts as blank and is rejected.
            Assert.Contains("Please enter a name", site.Post("Map.aspx?new=1", new Dictionary<string, string> { ["name"] = " ", ["description"] = "" }));
            // A valid post returns the new map's AssetID, which is stored as an asset of type 66
            // carrying the description.
            string map = site.Post("Map.aspx?new=1", new Dictionary<string, string> { ["name"] = "grd floor", ["description"] = "grd first" });
            Assert.Equal("grd first", site.Query($"SELECT Description FROM tblAssets WHERE AssetID = {map} AND Assettype = 66"));
            // savemap2 places the asset ids posted in added on the map, and the map page then
            // shows that asset with its name as the title.
            site.Post($"AssetActions.aspx?action=savemap2&assetid={map}", new Dictionary<string, string> { ["added"] = id });
            Assert.Contains("title=\"grd-pin\"", site.Get($"Map.aspx?AssetID={map}"));
            // deletemap removes the map's own asset row.
            site.Post($"AssetActions.aspx?action=deletemap&assetid={map}", new Dictionary<string, string>());
            Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM tblAssets WHERE AssetID = {map}"));
        }

        [Fact]
        public void DynamicGroupsFilterOnEachTypeAndIPLocationsImportFromTheDirectory()
        {
            string lab = Asset("grd-dyn1", "GRDDYN"), other = Asset("grd-dyn2", "GRDOTHER");
            // A dynamic group whose single filter compares against GRDDYN, the domain of lab only.
            site.Sql(@"INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (N'grd domain', 1)
                INSERT INTO tsysAssetGroupFilters (AssetGroupID, Compare, Operator, Comparevalue) SELECT AssetGroupID, 1, 1, N'GRDDYN' FROM tblAssetGroups WHERE AssetGroup = N'grd domain'");
            string page = site.Get("configuration/AssetGroups/GetGroupCurrent.aspx?GID=" + site.Query("SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = 'grd domain'"));
            // Members carry a removeCheckbox; the asset in GRDOTHER must not be among them.
            Assert.Contains($"id=\"Checkbox{lab}\" class=\"removeCheckbox\"", page);
            Assert.DoesNotContain($"id=\"Checkbox{other}\" class=\"removeCheckbox\"", page);

            // Each import option's value joins the site name and its subnet with a pipe.
            string rows = site.Post("configuration/AssetGroups/AssetgroupsActions.aspx?action=loadimportrangesAD&servername=dc", new Dictionary<string, string>());
            Assert.Contains("value=\"Default-First-Site-Name|127.0.0.0/24\"", rows);
            site.Post("configuration/AssetGroups/AssetgroupsActions.aspx?action=importiplocationAD", new Dictionary<string, string> { ["tempSelectedOptions"] = "Default-First-Site-Name|127.0.0.0/24" });
            Assert.Equal("127.0.0.255", site.Query("SELECT RealEnd FROM tsysIPLocations WHERE IPLocation = 'Default-First-Site-Name'"));
        }

        [Fact]
        public void StatesAndCustomFieldNamesSetInConfigurationReachTheAssets()
        {
            // Renaming Custom7's display name in configuration reaches the grid as a
            // data-customname attribute.
            site.Post("configuration/AssetPages/AssetpagesActions.aspx?action=edit&table=tblcustomfields&column=Displayname&key=Custom7", new Dictionary<string, string> { ["val"] = "grd warranty" });
            Assert.Contains("data-customname=\"grd warranty\"", site.Get("Assets.aspx"));
            // A new asset state becomes an option in the new-asset editor.
            site.Post("configuration/AssetPages/AssetpagesActions.aspx?action=addassetstate", new Dictionary<string, string> { ["statename"] = "grd lent" });
            Assert.Contains(">grd lent<", site.Get("editasset.aspx?new=1"));
        }

        [Fact]
        public void NoticesAndAssetGroupsFolder()
        {
            Assert.Contains("configuration/WebUsers/\" target=\"_blank\">web roles</a>", site.Get("WebrolesChanges.aspx"));
            Assert.StartsWith("<p>Keyboard shortcuts take you", site.Get("GlobalActions.aspx?action=shortcutinfo"));
            Assert.Contains("id=\"dynamicgroups\"", site.Get("configuration/AssetGroups/"));
        }
    }
}
