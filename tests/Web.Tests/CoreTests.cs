using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>Sign-in and permissions, the plug-in guide, ping, goto and the hover card.</summary>
    [Collection("site")]
    public class CoreTests
    {
        private const string NoRight = @"LOCAL\noright";
        private readonly Site site;

        public CoreTests(Site site)
        {
            this.site = site;
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'noright')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'noright', N'LOCAL', N'No Right', 2)");
        }

        private string Asset(string name, string ip)
        {
            site.Sql($"INSERT INTO tblAssets (AssetName, Assettype, Domain, IPAddress) VALUES (N'{name}', -1, N'CORP', {(ip == null ? "NULL" : "N'" + ip + "'")})");
            return site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name}'");
        }

        private string RedirectOf(string path, string user)
        {
            var response = site.Send(HttpMethod.Get, path, user);
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            return response.Headers.Location.ToString();
        }

        [Fact]
        public void PluginGuideShowsTheSectionOfTheBrowser()
        {
            Assert.Contains("img/ConfigurePlugin/firefoxPlugin2.png", site.Get("ConfigurePlugin.aspx?br=ff"));
            string chrome = site.Get("ConfigurePlugin.aspx");
            Assert.Contains("chromeExtensionStore.png", chrome);
            Assert.DoesNotContain("firefoxPlugin2.png", chrome);
        }

        [Fact]
        public void AccountsWithoutThePermissionAreSentToNoAccess()
        {
            Assert.Contains("noaccess.aspx?failed=1&permissions=Administrator", RedirectOf("ConfigurePlugin.aspx", NoRight));
            // An account with no helpdesk user row holds no role at all.
            Assert.Contains("noaccess.aspx", RedirectOf("ConfigurePlugin.aspx", @"LOCAL\stranger"));
            Assert.Contains("permissions=Login", RedirectOf("goto.aspx?tid=1", NoRight));
        }

        [Fact]
        public void PingAnswersTheStatusOfTheAssetsAddress()
        {
            string id = Asset("PING-HERE", "127.0.0.1");
            var response = site.Send(HttpMethod.Post, "ping.aspx", Site.Admin, new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("assetid", id) }));
            Assert.Equal("{\"Status\":1}", response.Content.ReadAsStringAsync().Result);
            string noAddress = Asset("PING-NONE", null);
            Assert.Equal("{\"Status\":0}", site.Get("ping.aspx?assetid=" + noAddress));
            Assert.Equal("{\"Status\":0}", site.Get("ping.aspx?assetid=999999"));
        }

        [Fact]
        public void GotoSendsANameOrNumberToItsPage()
        {
            string id = Asset("GOTO-PC", "127.0.0.3");
            Assert.EndsWith("/asset.aspx?assetid=" + id, RedirectOf("goto.aspx?asset=GOTO-PC", Site.Admin));
            Assert.EndsWith("/helpdesk/Ticket.aspx?tid=7", RedirectOf("goto.aspx?tid=7", Site.Admin));
            Assert.EndsWith("/Default.aspx", RedirectOf("goto.aspx?asset=NO-SUCH-PC", Site.Admin));
        }

        [Fact]
        public void HoverCardOfAnAsset()
        {
            string id = Asset("HOVER-PC", "127.0.0.4");
            string card = site.Get("hoverasset.aspx?comp=" + id);
            Assert.Contains("HOVER-PC", card);
            Assert.Contains("127.0.0.4", card);
            Assert.Equal("", site.Get("hoverasset.aspx?comp=999999").Trim());
            Assert.Contains("noaccess.aspx", RedirectOf("hoverasset.aspx?comp=" + id, NoRight));
        }
    }
}
