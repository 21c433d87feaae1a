/*
 * Covers the permission redirects, the browser plug-in guide, ping, goto and the hover cards.
 * Tests seed assets and helpdesk rows through the shared Site, then call pages either as the admin
 * or as the NoRight account and inspect bodies or redirect targets. RedirectOf fails the test on
 * anything but a 302. The constructor runs before every test, so it creates the NoRight account
 * only when no row with that name exists yet.
 */
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>Sign-in and permissions, the plug-in guide, ping, goto and the hover card.</summary>
    [Collection("site")]
    public class CoreTests
    {
        /// <summary>
        /// The constructor creates this account's helpdesk row; the tests expect it to lack both
        /// the Administrator and Login permissions.
        /// </summary>
        private const string NoRight = @"LOCAL\noright";
        private readonly Site site;

        public CoreTests(Site site)
        {
            this.site = site;
            // IF NOT EXISTS keeps a single row, because xUnit builds a new instance, and runs this
            // constructor, for each test.
            site.Sql(@"IF NOT EXISTS (SELECT userid FROM htblusers WHERE username = N'noright')
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'noright', N'LOCAL', N'No Right', 2)");
        }

        private string Asset(string name, string ip)
        {
            // A null ip is written as SQL NULL and any other value is quoted; Asset("PING-NONE",
            // null) leaves IPAddress NULL.
            site.Sql($"INSERT INTO tblAssets (AssetName, Assettype, Domain, IPAddress) VALUES (N'{name}', -1, N'CORP', {(ip == null ? "NULL" : "N'" + ip + "'")})");
            return site.Query($"SELECT AssetID FROM tblAssets WHERE AssetName = '{name}'");
        }

        /// <summary>
        /// Asserts the 302 first, so a page that answers directly fails here rather than on a
        /// missing Location header.
        /// </summary>
        private string RedirectOf(string path, string user)
        {
            var response = site.Send(HttpMethod.Get, path, user);
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            return response.Headers.Location.ToString();
        }

        [Fact]
        public void PluginGuideShowsTheSectionOfTheBrowser()
        {
            // br=ff selects the Firefox section; without it the page shows the Chrome store guide
            // and no Firefox images.
            Assert.Contains("img/ConfigurePlugin/firefoxPlugin2.png", site.Get("ConfigurePlugin.aspx?br=ff"));
            string chrome = site.Get("ConfigurePlugin.aspx");
            Assert.Contains("chromeExtensionStore.png", chrome);
            Assert.DoesNotContain("firefoxPlugin2.png", chrome);
        }

        [Fact]
        public void AccountsWithoutThePermissionAreSentToNoAccess()
        {
            // The redirect names the missing permission in its query string.
            Assert.Contains("noaccess.aspx?failed=1&permissions=Administrator", RedirectOf("ConfigurePlugin.aspx", NoRight));
            // An account with no helpdesk user row holds no role at all.
            Assert.Contains("noaccess.aspx", RedirectOf("ConfigurePlugin.aspx", @"LOCAL\stranger"));
            // goto needs the Login permission rather than Administrator, and NoRight lacks even
            // that.
            Assert.Contains("permissions=Login", RedirectOf("goto.aspx?tid=1", NoRight));
        }

        [Fact]
        public void PingAnswersTheStatusOfTheAssetsAddress()
        {
            string id = Asset("PING-HERE", "127.0.0.1");
            // The id travels as a form field here and as a query value below. The asset's address
            // is the local machine, which answers, giving Status 1.
            var response = site.Send(HttpMethod.Post, "ping.aspx", Site.Admin, new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("assetid", id) }));
            Assert.Equal("{\"Status\":1}", response.Content.ReadAsStringAsync().Result);
            string noAddress = Asset("PING-NONE", null);
            // An asset with no address and an unknown id both answer Status 0 rather than an
            // error.
            Assert.Equal("{\"Status\":0}", site.Get("ping.aspx?assetid=" + noAddress));
            Assert.Equal("{\"Status\":0}", site.Get("ping.aspx?assetid=999999"));
        }

        [Fact]
        public void GotoSendsANameOrNumberToItsPage()
        {
            string id = Asset("GOTO-PC", "127.0.0.3");
            Assert.EndsWith("/asset.aspx?assetid=" + id, RedirectOf("goto.aspx?asset=GOTO-PC", Site.Admin));
            // No ticket 7 is seeded, so this only shows that the number is passed on to the ticket
            // page.
            Assert.EndsWith("/helpdesk/Ticket.aspx?tid=7", RedirectOf("goto.aspx?tid=7", Site.Admin));
            // An unknown asset name falls back to the dashboard.
            Assert.EndsWith("/Default.aspx", RedirectOf("goto.aspx?asset=NO-SUCH-PC", Site.Admin));
        }

        [Fact]
        public void HoverCardOfAnAsset()
        {
            string id = Asset("HOVER-PC", "127.0.0.4");
            string card = site.Get("hoverasset.aspx?comp=" + id);
            Assert.Contains("HOVER-PC", card);
            Assert.Contains("127.0.0.4", card);
            // An unknown id yields a body that is empty apart from whitespace.
            Assert.Equal("", site.Get("hoverasset.aspx?comp=999999").Trim());
            // Here a lack of rights redirects, while the ticket card below answers NoRight with an
            // empty body instead.
            Assert.Contains("noaccess.aspx", RedirectOf("hoverasset.aspx?comp=" + id, NoRight));
        }
    
        [Fact]
        public void HoverCardsOfUsersTicketsAndEvents()
        {
            // Seeds a directory user, a helpdesk sender with one ticket and a note, and a calendar
            // entry with its type, one for each kind of card.
            site.Sql(@"INSERT INTO tblADusers (Userdomain, Username, Name, Displayname, Description) VALUES (N'CORP', N'hoverad', N'Hover Ad', N'Hover Ad', N'Accountant')
                INSERT INTO htblusers (username, userdomain, name, email, roleid) VALUES (N'sender', N'CORP', N'Ticket Sender', N'sender@localhost', 2)
                INSERT INTO htblticket (subject, date, updated, priority, ticketstateid, tickettypeid, fromuserid, agentid)
                    SELECT N'Hover jammed printer', GETDATE(), GETDATE(), 1, 1, 1, userid, 1 FROM htblusers WHERE username = N'sender'
                INSERT INTO htblnotes (ticketid, note, notetype) SELECT ticketid, N'It jams on page two.', 3 FROM htblticket WHERE subject = N'Hover jammed printer'
                INSERT INTO htblscheduletypes (name, color) VALUES (N'Hover type', N'#ff0000')
                INSERT INTO htblschedule (title, description, date, enddate, allday, typeid, createdby)
                    SELECT N'Hover toner', N'Replace it', '2030-01-06 09:00:00', '2030-01-06 10:00:00', 0, typeid, 1 FROM htblscheduletypes WHERE name = N'Hover type'");
            // The prefix of comp chooses the card: u||domain||name for a directory user, hdu|| for
            // a helpdesk user id, hdi|| for a ticket id and cal|| for a calendar entry id.
            Assert.Contains("Accountant", site.Get("hoverasset.aspx?comp=u||CORP||hoverad"));
            string user = site.Query("SELECT userid FROM htblusers WHERE username = 'sender'");
            Assert.Contains("Ticket Sender", site.Get("hoverasset.aspx?comp=hdu||" + user));
            string ticket = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'Hover jammed printer'");
            Assert.Contains("Hover jammed printer", site.Get("hoverasset.aspx?comp=hdi||" + ticket));
            // The sender sees the card of their own ticket; a user who is neither its sender nor an agent sees none.
            Assert.Contains("Hover jammed printer", site.Get("hoverasset.aspx?comp=hdi||" + ticket, @"CORP\sender"));
            Assert.Equal("", site.Get("hoverasset.aspx?comp=hdi||" + ticket, NoRight).Trim());
            string schedule = site.Query("SELECT scheduleid FROM htblschedule WHERE title = 'Hover toner'");
            Assert.Contains("Hover toner", site.Get("hoverasset.aspx?comp=cal||" + schedule));
            // An unknown ticket id gives an empty body, as an unknown asset does.
            Assert.Equal("", site.Get("hoverasset.aspx?comp=hdi||999999").Trim());
        }
    }
}
