/*
 * Checks that the dashboard widget pages and an asset's documents page render data seeded through
 * the shared Site fixture, and that an account without rights is redirected away from them. The
 * Asset helper writes an OS, an IP location, an asset tied to both, and the asset's custom row,
 * giving the inventory widgets one known asset to count and link. Tests fetch widget pages with
 * Site.Get and look for the links and labels built from those seeded values. The state summary
 * test also posts its settings form and reads tsysWidgetSettings back.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The dashboard widgets and an asset's documents.</summary>
    [Collection("site")]
    public class WidgetAndAssetDocsTests
    {
        private readonly Site site;

        public WidgetAndAssetDocsTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Derives every seeded value from name: OS code name-os, location "name site", scan server
        /// name-srv; returns the new AssetID as text. The OS row is added only when its code is
        /// absent, and the asset takes its LocationID from the location inserted just before it.
        /// </summary>
        private string Asset(string name, string vendor, string model)
        {
            site.Sql($@"INSERT INTO tsysOS (OScode, OSname, Image, Sortorder) SELECT N'{name}-os', N'{name} OS', N'seven10.png', 5 WHERE NOT EXISTS (SELECT 1 FROM tsysOS WHERE OScode = N'{name}-os')
                INSERT INTO tsysIPLocations (IPLocation, RealStart, RealEnd) VALUES (N'{name} site', N'10.9.0.1', N'10.9.0.254')
                INSERT INTO tblAssets (AssetName, Assettype, IPAddress, OScode, SP, Scanserver, LocationID)
                    SELECT N'{name}', -1, N'10.9.0.7', N'{name}-os', 2, N'{name}-srv', LocationID FROM tsysIPLocations WHERE IPLocation = N'{name} site'
                INSERT INTO tblAssetCustom (AssetID, Manufacturer, Model, State) SELECT AssetID, N'{vendor}', N'{model}', 1 FROM tblAssets WHERE AssetName = N'{name}'");
            return site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name}'");
        }

        [Fact]
        public void InventoryWidgetsCountTheActiveAssets()
        {
            Asset("WGT-PC", "Wvendor", "Wmodel");
            site.Sql(@"INSERT INTO tblSoftwareUni (softwareName, SoftwarePublisher) VALUES (N'Wgt Suite', N'Wgt Publisher')
                INSERT INTO tblSoftware (AssetID, softID) SELECT tblAssets.AssetID, tblSoftwareUni.SoftID FROM tblAssets, tblSoftwareUni WHERE AssetName = N'WGT-PC' AND softwareName = N'Wgt Suite'");
            // The link joins the OS name and service pack, so SP 2 becomes "SP2", and &amp; is the
            // HTML-escaped separator between the parameters.
            Assert.Contains("@OS=WGT-PC+OS&amp;@SP=2\">WGT-PC OS SP2 :</a>", site.Get("Widgets/WindowsOS.aspx"));
            Assert.Contains("@OS=WGT-PC+OS", site.Get("Widgets/osoverview.aspx"));
            // The TabControlID value ends up inside element ids, producing compmodelwidgetshoww1.
            string vendors = site.Get("Widgets/CompModel.aspx?TabControlID=w1");
            Assert.Contains("@vendor=Wvendor&amp;@model=Wmodel", vendors);
            Assert.Contains("compmodelwidgetshoww1", vendors);
            Assert.Contains("@scanserver=WGT-PC-srv\">WGT-PC-srv</a>", site.Get("Widgets/ScanserverAssetsOverview.aspx"));
            Assert.Contains(">WGT-PC site</a>", site.Get("Widgets/IPLocations.aspx"));
            Assert.Contains("filter=Wgt+Publisher", site.Get("Widgets/PublisherOverview.aspx"));
            // The -1 comes from the Assettype seeded by Asset.
            Assert.Contains("@devicetype=-1", site.Get("Widgets/AssetOverview.aspx"));
        }

        [Fact]
        public void GroupOverviewListsGroupsAndCountsADynamicGroup()
        {
            Asset("GRPDYN-PC", "Gvendor", "Gmodel");
            // Creates one static group holding the asset and one dynamic group with a single
            // filter row whose value is GRPDYN.
            site.Sql(@"INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (N'Wgt static', 0), (N'Wgt dynamic', 1)
                INSERT INTO tblAssetGroupLink (AssetID, AssetGroupID) SELECT AssetID, AssetGroupID FROM tblAssets, tblAssetGroups WHERE AssetName = N'GRPDYN-PC' AND AssetGroup = N'Wgt static'
                INSERT INTO tsysAssetGroupFilters (AssetGroupID, Compare, Operator, Comparevalue) SELECT AssetGroupID, 11, 3, N'GRPDYN' FROM tblAssetGroups WHERE AssetGroup = N'Wgt dynamic'");
            string dynamicId = site.Query("SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = 'Wgt dynamic'");
            string page = site.Get("Widgets/GroupOverview.aspx");
            Assert.Contains("Wgt static</a>", page);
            Assert.Contains("id=\"dynGroup_" + dynamicId + "\"", page);
            // The count is expected to be 1 for the dynamic group; Trim drops any whitespace
            // around the bare number in the response.
            Assert.Equal("1", site.Get("Widgets/GroupOverview.aspx?action=getdynamicgroupcount&dynamicGroupId=" + dynamicId).Trim());
        }

        [Fact]
        public void StateSummaryCountsTicketsAndSavesItsSettings()
        {
            site.Sql(@"INSERT INTO htbltickettypes (typename, icon, color, enabled) VALUES (N'Wgt type', N'ticket.png', N'#123456', 1)
                INSERT INTO htblticket (subject, priority, ticketstateid, tickettypeid, agentid, sourceid) SELECT N'wgt ticket', 1, 1, tickettypeid, 1, 1 FROM htbltickettypes WHERE typename = N'Wgt type'");
            string page = site.Get("Widgets/StateSummary.aspx?TabControlID=ss1");
            Assert.Contains("text(\"State by Agent\")", page);
            // tst=1 and uid=1 must match the seeded ticket's state 1 and agent 1.
            Assert.Contains("helpdesk/Tickets.aspx?tst=1&uid=1\">", page);

            // save carries the button's value; report 3 is expected to switch the chart to ticket
            // types, and excludestates 2 is expected to drop the links for state 2.
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "report", "3" }, { "excludestates", "2" }, { "save", "Save Settings" }, { "__VIEWSTATE", "" } });
            string saved = site.Send(HttpMethod.Post, "Widgets/StateSummary.aspx?TabControlID=ss1", Site.Admin, form).Content.ReadAsStringAsync().Result;
            Assert.Contains("text(\"State by Ticket Type\")", saved);
            Assert.Contains("Wgt type</a>", saved);
            Assert.Contains("tsts=1", saved);
            Assert.DoesNotContain("tst=2\"", saved);
            // Each setting is stored under its widget's tabcontrolid and the field name.
            Assert.Equal("3", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'ss1' AND name = 'report'"));
            Assert.Equal("2", site.Query("SELECT value FROM tsysWidgetSettings WHERE tabcontrolid = 'ss1' AND name = 'excludestates'"));
        }

        [Fact]
        public void NewTicketButtonAndRssSelection()
        {
            Assert.Contains("helpdesk/NewTicket.aspx?tid=-5", site.Get("Widgets/NewTicket.aspx?TabControlID=n1"));
            var post = new FormUrlEncodedContent(new Dictionary<string, string> { { "selectedrss", "http://127.0.0.1/feed" }, { "__VIEWSTATE", "" } });
            // A non-empty feed address is echoed back as the only added row, with Error false; an
            // empty one must return Error true.
            Assert.Equal("{\"AddedRows\":[[\"http://127.0.0.1/feed\"]],\"Error\":false}", site.Send(HttpMethod.Post, "Widgets/RSS_search.aspx", Site.Admin, post).Content.ReadAsStringAsync().Result);
            var empty = new FormUrlEncodedContent(new Dictionary<string, string> { { "selectedrss", "" }, { "__VIEWSTATE", "" } });
            Assert.Contains("\"Error\":true", site.Send(HttpMethod.Post, "Widgets/RSS_search.aspx", Site.Admin, empty).Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void AssetDocsListsTheDocuments()
        {
            string id = Asset("DOCS-PC", "Dvendor", "Dmodel");
            // The document's Docguid is the docId used in the get and delete links below.
            site.Sql($@"INSERT INTO tblAssetDocs (AssetID, Docname, Docguid, Added, AddedBy) VALUES ({id}, N'wiring.pdf', N'doc-guid-1', '2024-05-06 07:08:00', N'LOCAL\admin')");
            string page = site.Get("AssetDocs.aspx?AssetID=" + id);
            Assert.Contains("DOCS-PC", page);
            Assert.Contains("action=getDoc&assetId=" + id + "&docId=doc-guid-1\">wiring.pdf</a>", page);
            Assert.Contains("action=delDoc&assetId=" + id + "&docId=doc-guid-1", page);
            Assert.Contains("action=addDoc&assetId=" + id, page);
        }

        [Fact]
        public void WidgetsAndDocsNeedTheirPermission()
        {
            string id = Asset("PERM-PC", "Pvendor", "Pmodel");
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'wgtviewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'wgtviewer', N'LOCAL', N'Widget viewer', 2)");
            // Each page must redirect this account to noaccess.aspx; the path is the assertion
            // message, so a failure names the page that let it in.
            foreach (string path in new[] { "Widgets/CompModel.aspx", "Widgets/AssetOverview.aspx", "Widgets/WindowsOS.aspx", "Widgets/GroupOverview.aspx?action=getdynamicgroupcount&dynamicGroupId=1", "Widgets/StateSummary.aspx", "AssetDocs.aspx?AssetID=" + id })
            {
                var response = site.Send(HttpMethod.Get, path, @"LOCAL\wgtviewer");
                Assert.True(response.Headers.Location != null && response.Headers.Location.ToString().Contains("noaccess.aspx"), path);
            }
        }
    }
}
