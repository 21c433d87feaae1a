/*
 * Smoke tests that fetch pages through the shared site fixture and check the returned HTML for the
 * links and content a new installation should show. Each test first seeds the rows it needs with
 * SQL, then reads pages as plain strings.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    /// <summary>Pages opened from the site's own links on a new installation with a few rows.</summary>
    [Collection("site")]
    public class PageSmokeTests
    {
        private readonly Site site;

        public PageSmokeTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void ReportEditorLoadsItsScripts()
        {
            string page = site.Get("editreport.aspx?det=allassets");
            // The pattern keeps only script tags whose src is root-relative under js/. It captures
            // the path without its leading slash, so the same path can be fetched again through
            // the fixture and handed to Site.AssertParses.
            var sources = Regex.Matches(page, "<script[^>]* src=\"/(js/[^\"]+)\"");
            Assert.Equal(3, sources.Count);   // js/release/jquery.js, js/release/jquery-ui.js, js/Ralvorix.js.aspx
            foreach (Match source in sources)
                Site.AssertParses(site.Get(source.Groups[1].Value), source.Groups[1].Value);
        }

        [Fact]
        public void LocationPageOfALocationShowsIt()
        {
            // The row is inserted with type 66. The asserts that follow expect the asset page of
            // this row to link to its printable location page, and that page to show the name in a
            // table cell.
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'SMOKE floor', 66)");
            string loc = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'SMOKE floor'");
            Assert.Contains("location.aspx?AssetID=" + loc + "&print=1", site.Get("asset.aspx?AssetID=" + loc));
            Assert.Contains("SMOKE floor</td>", site.Get("location.aspx?AssetID=" + loc + "&print=1"));
        }

        [Fact]
        public void NewAssetFormLinksNoAssetPages()
        {
            // A new asset has no ID yet. So a history link whose AssetID value is empty, with the
            // closing quote right after the equals sign, must not appear.
            Assert.DoesNotContain("hist.aspx?AssetID=\"", site.Get("editasset.aspx?new=1"));
        }
    }
}
