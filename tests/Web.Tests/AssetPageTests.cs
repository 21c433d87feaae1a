/*
 * Checks the asset history page, the hardware summary and the permission gate on asset pages, each
 * against assets seeded through the shared site fixture. The Asset helper inserts an asset with a
 * first-seen time and a custom row, then returns its id for the page URLs.
 */
using Xunit;

namespace Web.Tests
{
    /// <summary>An asset's change history and its hardware summary, inside the asset and site masters.</summary>
    [Collection("site")]
    public class AssetPageTests
    {
        private readonly Site site;

        public AssetPageTests(Site site)
        {
            this.site = site;
        }

        private string Asset(string name)
        {
            // Firstseen feeds the first-added row that the history test expects; the custom row
            // adds a manufacturer and State 1.
            site.Sql($@"INSERT INTO tblAssets (AssetName, Assettype, Domain, Firstseen) VALUES (N'{name}', -1, N'CORP', '2024-03-01 09:15:00')
                INSERT INTO tblAssetCustom (AssetID, Manufacturer, State) SELECT AssetID, N'Contoso', 1 FROM tblAssets WHERE AssetName = N'{name}'");
            return site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name}'");
        }

        [Fact]
        public void HistoryGroupsTheChangesByHour()
        {
            string id = Asset("HIST-PC");
            // Two changes to the same software, 35 minutes apart within one hour, give the history
            // two rows to group.
            site.Sql($@"INSERT INTO tblSoftwareUni (softwareName, SoftwarePublisher) VALUES (N'Hist Suite', N'Contoso Ltd')
                INSERT INTO tblSoftwareHist (AssetID, softid, softwareVersion, Action, Lastchanged)
                    SELECT {id}, SoftID, N'16.0', 1, '2024-03-02 10:05:00' FROM tblSoftwareUni WHERE softwareName = N'Hist Suite'
                INSERT INTO tblSoftwareHist (AssetID, softid, softwareVersion, Action, Lastchanged)
                    SELECT {id}, SoftID, N'17.0', 1, '2024-03-02 10:40:00' FROM tblSoftwareUni WHERE softwareName = N'Hist Suite'");
            string page = site.Get("hist.aspx?AssetID=" + id);
            Assert.Contains("HIST-PC", page);               // the asset master's header
            // The software name comes from tblSoftwareUni through the softid of each history row.
            Assert.Contains("Hist Suite", page);
            Assert.Contains("17.0", page);
            // Both changes fall in one hour: one header for them, one for the first-seen row.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(page, "2024-03-02 10h"));
            Assert.Contains("First added computer at", page);
        }

        [Fact]
        public void HardwareSummaryAndItsPrintForm()
        {
            string id = Asset("HW-PC");
            site.Sql($@"INSERT INTO tblOperatingsystem (AssetID, Caption) VALUES ({id}, N'Microsoft(R) Windows 10 Pro')
                INSERT INTO tblProcessor (AssetID, Caption, Name, Manufacturer, MaxClockSpeed) VALUES ({id}, N'Intel64', N'Core(TM) i5', N'GenuineIntel', 3200)");
            string page = site.Get("reportdet.aspx?AssetID=" + id);
            // The summary shows the captions without the (R) and (TM) marks stored in them.
            Assert.Contains("Microsoft Windows 10 Pro", page);
            Assert.Contains("Core i5", page);
            Assert.Contains("3200", page);
            // print=1 still renders a full page with its own head.
            Assert.Contains("<head", site.Get("reportdet.aspx?print=1&AssetID=" + id));
        }

        [Fact]
        public void AssetPagesNeedTheirPermission()
        {
            // The guard keeps a single viewer user in the shared database whichever test inserts
            // it first; the test expects this user's role to lack View.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'viewer')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'viewer', N'LOCAL', N'Viewer', 2)");
            // Requests as the viewer user; the server answers with a redirect to noaccess.aspx
            // that names the missing permission.
            var response = site.Send(System.Net.Http.HttpMethod.Get, "hist.aspx?AssetID=1", @"LOCAL\viewer");
            Assert.Contains("noaccess.aspx?failed=1&permissions=View", response.Headers.Location.ToString());
        }
    }
}
