/*
 * Gives an asset an IP location through an address range and LocationID, places the asset on one
 * floor map and then moves it to another. It then checks that LocationID is unchanged after both
 * moves and that the IP locations widget still counts the asset under its range.
 */
using System.Collections.Generic;
using Xunit;

namespace Web.Tests
{
    /// <summary>An asset's map location (its type-14 relation) and its IP location (tblAssets.LocationID) stay apart.</summary>
    [Collection("site")]
    public class MapLocationTests
    {
        private readonly Site site;

        public MapLocationTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void PlacingAnAssetOnAMapKeepsItsIPLocation()
        {
            site.Sql(@"INSERT INTO tsysIPLocations (IPLocation, RealStart, RealEnd) VALUES (N'MLOC site', N'10.8.0.1', N'10.8.0.254')
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'MLOC floor', 66), (N'MLOC floor 2', 66)
                INSERT INTO tblAssets (AssetName, Assettype, IPAddress, LocationID) SELECT N'MLOC pc', -1, N'10.8.0.7', LocationID FROM tsysIPLocations WHERE IPLocation = N'MLOC site'
                INSERT INTO tblAssetCustom (AssetID, State) SELECT AssetID, 1 FROM tblAssets WHERE AssetName = N'MLOC pc'");
            string ip = site.Query("SELECT LocationID FROM tsysIPLocations WHERE IPLocation = 'MLOC site'");
            string pc = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'MLOC pc'");
            string floor = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'MLOC floor'");
            string floor2 = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'MLOC floor 2'");
            // This is Site's own Post; added pins the PC on the first floor.
            site.Post("AssetActions.aspx?action=savemap2&assetid=" + floor, new Dictionary<string, string> { ["added"] = pc });
            Assert.Contains("MLOC floor</td>", site.Get("location.aspx?AssetID=" + pc));
            // Moving it through addtolocation repoints the type-14 relation at the second floor.
            site.Post("AssetActions.aspx?action=addtolocation&assetid=" + pc, new Dictionary<string, string> { ["locationid"] = floor2 });
            Assert.Equal(floor2, site.Query("SELECT ParentAssetID FROM tblAssetRelations WHERE Type = 14 AND ChildAssetID = " + pc));
            // LocationID still holds the IP location's id after both map changes.
            Assert.Equal(ip, site.Query("SELECT LocationID FROM tblAssets WHERE AssetID = " + pc));
            // The widget's row for the range shows a count of 1, the one PC.
            Assert.Matches("MLOC site</a>\\s*</td>\\s*<td align=\"right\" width=\"50\" >1 </td>", site.Get("Widgets/IPLocations.aspx"));
        }
    }
}
