/*
 * These are end-to-end tests of the licence page, the root utility pages and the helpdesk
 * configuration actions. They seed rows through Site, then check the returned markup, the JSON,
 * the stored values, or the redirect given to an account without permissions. The local Post
 * helper sends form fields as the admin unless another account is passed in.
 */
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The licence page (configuration/Default.aspx), the root utility pages
    /// (usersettings, PrintPreview, CredentialCheck, exportlicenses) and the helpdesk configuration
    /// helpers (HdConfigActions).
    /// </summary>
    [Collection("site")]
    public class LicenceSettingsConfigTests
    {
        /// <summary>
        /// This account is used for requests meant to fail the permission check; the test reads
        /// each answer's Location header.
        /// </summary>
        private const string Nobody = @"LOCAL\q8nobody";
        private readonly Site site;

        public LicenceSettingsConfigTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Unlike a plain Get, this helper does not check the status code; it returns the body
        /// whatever the outcome.
        /// </summary>
        private string Post(string path, Dictionary<string, string> fields, string user = Site.Admin)
        {
            var response = site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(fields));
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void LicencePageShowsTheUnlicensedInstallation()
        {
            // A seeded scanning-server row must appear on the page with both its name and its
            // version.
            site.Sql("INSERT INTO tsysASServers (Servername, Version) VALUES (N'Q8SCAN', N'7.1.2')");
            string page = site.Get("configuration/Default.aspx");
            Assert.Contains("Please enter a valid license key", page);
            Assert.Contains("Free (no valid license key)", page);
            Assert.Contains(">Not available<", page);
            Assert.DoesNotContain("License valid until", page);
            Assert.Contains("Q8SCAN", page);
            Assert.Contains("7.1.2", page);
            Assert.Contains("configuration/WebUsers/Default.aspx", page); // inside Config.master
            Assert.Equal("", site.Query("SELECT value FROM tblGlobals WHERE config = 'licensekey'"));
        }

        [Fact]
        public void SaveTemplateSetsTheTemplateOfTheUsersOwnTab()
        {
            // the template is kept per user and tab: another user's choice for the same tab stays
            site.Sql("INSERT INTO tblDashboardTabs (userid, tabid, template) VALUES (999, 41, 1)");
            // The tab and template are passed in the query string and the form body is empty. The
            // save goes to the requesting admin, whose row the next check reads as userid 1.
            Post("usersettings.aspx?action=savetemplate&tabID=41&template=6", new Dictionary<string, string>());
            Assert.Equal("6", site.Query("SELECT template FROM tblDashboardTabs WHERE userid = 1 AND tabid = 41"));
            // The row of user 999 for the same tab keeps its template 1.
            Assert.Equal("1", site.Query("SELECT template FROM tblDashboardTabs WHERE userid = 999 AND tabid = 41"));
        }

        [Fact]
        public void UserSettingsShowTheUsersSettings()
        {
            string page = site.Get("usersettings.aspx");
            Assert.Contains("yyyy-MM-dd", page);
            Assert.Contains("English", page);
        }

        [Fact]
        public void PrintPreviewShowsALocationWithItsAssets()
        {
            // The location's relation to the PC stores posX 40 and posY 50, which the page renders
            // as "left: 40px; top: 50px;". The PC's user is resolved through tblADusers, so the
            // page shows the display name "Q8 Display".
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype, Description) VALUES (N'Q8 Office', 66, N'Second floor')
                INSERT INTO tblAssets (AssetName, Assettype, Username, Userdomain) VALUES (N'Q8PC', -1, N'q8user', N'Q8DOM')
                INSERT INTO tblADusers (Username, Userdomain, Displayname) VALUES (N'q8user', N'Q8DOM', N'Q8 Display')
                INSERT INTO tblAssetRelations (ParentAssetID, ChildAssetID, Type, posX, posY)
                    SELECT p.AssetID, c.AssetID, 14, 40, 50 FROM tblAssets p, tblAssets c WHERE p.AssetName = N'Q8 Office' AND c.AssetName = N'Q8PC'");
            string id = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'Q8 Office'");
            string page = site.Get("PrintPreview.aspx?type=location&AssetID=" + id);
            Assert.Contains("<h1>Q8 Office</h1>", page);
            Assert.Contains("Second floor", page);
            Assert.Contains("left: 40px; top: 50px;", page);
            Assert.Contains("windows16.png", page);
            Assert.Contains("Q8 Display", page);
        }

        [Fact]
        public void TemplateTranslationsAreShownAndSaved()
        {
            site.Sql(@"INSERT INTO htbltemplatecategories (name) VALUES (N'q8 category')
                INSERT INTO htbltemplates (name, text, categoryid) SELECT N'q8 template', N'q8 text', categoryid FROM htbltemplatecategories WHERE name = N'q8 category'");
            string id = site.Query("SELECT templateid FROM htbltemplates WHERE name = 'q8 template'");
            string url = "hdconfig/HdConfigActions.aspx?type=template&id=" + id;
            // A GET returns the translation form, and its lang1 field is filled with the
            // template's current name.
            string form = site.Get(url);
            Assert.Contains("id=\"altertextlanguagesfrm\"", form);
            Assert.Contains("name=\"lang1\" value=\"q8 template\"", form);
            // lang1 carries the name and lang1x the text, so the saved text is found by the new
            // name.
            Post(url, new Dictionary<string, string> { ["lang1"] = "q8 renamed", ["lang1x"] = "q8 new text", ["id"] = id, ["type"] = "template" });
            Assert.Equal("q8 new text", site.Query("SELECT text FROM htbltemplates WHERE name = 'q8 renamed'"));
        }

        [Fact]
        public void CredentialCheckOfAnUpnNeedsNoLogonCheck()
        {
            string json = site.Get("CredentialCheck.aspx?type=firstrun&Username=q8%40dom.example&Password=x");
            Assert.Contains("\"Emsg\":\"2\"", json);
            // The reply carries a nested array: an empty first entry, then the user name exactly
            // as it was sent.
            Assert.Contains("[[\"\"],[\"q8@dom.example\"]]", json);
        }

        [Fact]
        public void PagesSendUsersWithoutThePermissionToNoAccess()
        {
            var export = site.Send(HttpMethod.Get, "exportlicenses.aspx?type=software", Nobody);
            // The redirect names the permission it needs, Reports, in its query string.
            Assert.Contains("noaccess.aspx?failed=1&permissions=Reports", export.Headers.Location.ToString());
            var template = site.Send(HttpMethod.Get, "hdconfig/HdConfigActions.aspx?type=template&id=1", Nobody);
            // The template editor accepts either of two permissions, joined by an encoded " or ".
            // Other types, such as tickettype below, list only tab_CMDBConfig.
            Assert.Contains("permissions=tab_CMDBConfig%20or%20perm_UseLogonUI", template.Headers.Location.ToString());
            var other = site.Send(HttpMethod.Get, "hdconfig/HdConfigActions.aspx?type=tickettype&id=1", Nobody);
            Assert.Contains("permissions=tab_CMDBConfig", other.Headers.Location.ToString());
            var icons = site.Send(HttpMethod.Get, "configuration/GetIcons.aspx", Nobody);
            Assert.Contains("noaccess.aspx", icons.Headers.Location.ToString());
        }
    }
}
