/*
 * Covers the asset group configuration pages and the helpdesk translation editor, against the
 * shared site fixture. IP asset groups, dynamic locations and asset groups are seeded with SQL,
 * and the rendered tables or checkbox lists are checked. Translations are posted per language to
 * HdConfigActions.aspx and read back from each list's companion Lang table. The constructor makes
 * sure language 26 exists before every test, and the local Post helper sends forms as the admin
 * user and returns the body whatever the status.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The asset group pages (configuration/Assetgroups/Default.aspx, GetGroupCurrent.aspx)
    /// and the item and text translations (hdconfig/HdConfigActions.aspx).
    /// </summary>
    [Collection("site")]
    public class AssetGroupsTranslationsTests
    {
        /// <summary>
        /// Id of the extra language. Form fields are named "lang" plus this id, while lang1 edits
        /// the default-language name held in the base table.
        /// </summary>
        private const string Language = "26";
        private readonly Site site;

        public AssetGroupsTranslationsTests(Site site)
        {
            this.site = site;
            // xUnit builds a new instance for each test, so this runs before every one; the IF NOT
            // EXISTS guard keeps a single language row across the tests and classes that share the
            // database.
            site.Sql("IF NOT EXISTS (SELECT 1 FROM htbllanguages WHERE languageid = 26) INSERT INTO htbllanguages (languageid, code, name, enabled) VALUES (26, N'r6', N'r6 language', 1)");
        }

        private string Post(string path, Dictionary<string, string> fields)
        {
            // Reads the body without checking the status code, so a failing post still yields its
            // text for the asserts.
            var response = site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(fields));
            return response.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void AssetGroupsPageShowsGroupsTypeCountsAndDynamicGroups()
        {
            // Two assets of type -1 point at the IP group, and the filter ties the dynamic
            // location to that group for the same type, so both the group row and the location row
            // should count 2.
            site.Sql(@"INSERT INTO tblIPAssetGroups (ipAssetGroup) VALUES (N'r6t office')
                INSERT INTO tblDynamicIPLocations (Name) VALUES (N'r6t location')
                INSERT INTO tblIPAssetGroupFilters (ipAssetGroupID, assettype, assettypefilter, ipAssetGroupDynamicID, Descr) SELECT ipAssetGroupID, -1, 1, (SELECT ID FROM tblDynamicIPLocations WHERE Name = N'r6t location'), N'r6t filter' FROM tblIPAssetGroups WHERE ipAssetGroup = N'r6t office'
                INSERT INTO tblAssets (AssetName, Assettype, IPAssetGroupID) SELECT N'r6t-office1', -1, ipAssetGroupID FROM tblIPAssetGroups WHERE ipAssetGroup = N'r6t office'
                INSERT INTO tblAssets (AssetName, Assettype, IPAssetGroupID) SELECT N'r6t-office2', -1, ipAssetGroupID FROM tblIPAssetGroups WHERE ipAssetGroup = N'r6t office'");
            string page = site.Get("configuration/Assetgroups/Default.aspx");
            Assert.Contains("<tr><td>r6t office</td><td>Windows</td><td>2</td></tr>", page);
            Assert.Contains("<td>r6t location</td><td>Windows</td><td>r6t filter</td><td>2</td>", page);
            Assert.Contains("<tr><td>Location</td></tr>", page); // the asset types
            Assert.Contains("configuration/WebUsers/Default.aspx", page); // inside Config.master
            // A postback that picks a dynGroupID must still render the location list.
            Assert.Contains("r6t location", Post("configuration/Assetgroups/Default.aspx", new Dictionary<string, string> { ["dynGroupID"] = "1" }));
        }

        [Fact]
        public void AssetGroupWithATypeFilterButNoSuchAssetsIsListedWithNone()
        {
            // The filter names a type but no asset points at this group, so the row shows Windows
            // with a count of 0 rather than being left out.
            site.Sql(@"INSERT INTO tblIPAssetGroups (ipAssetGroup) VALUES (N'r6t empty office')
                INSERT INTO tblIPAssetGroupFilters (ipAssetGroupID, assettype) SELECT ipAssetGroupID, -1 FROM tblIPAssetGroups WHERE ipAssetGroup = N'r6t empty office'");
            Assert.Contains("<tr><td>r6t empty office</td><td>Windows</td><td>0</td></tr>", site.Get("configuration/Assetgroups/Default.aspx"));
        }

        [Fact]
        public void GroupCurrentListsTheGroupsAssetsTheMissingAndTheFreeOnes()
        {
            // r6t-linked is linked to the static group. The dynamic group's filter value r6t-dyn
            // matches r6t-dynamic but not r6t-linked, as the checks below show, and r6t-dynamic is
            // in no static group.
            site.Sql(@"INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'r6t-linked', -1)
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'r6t-dynamic', -1)
                INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (N'r6t static group', 0)
                INSERT INTO tblAssetGroups (AssetGroup, Dynamic) VALUES (N'r6t dynamic group', 1)
                INSERT INTO tblAssetGroupLink (AssetID, AssetGroupID) SELECT AssetID, (SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = N'r6t static group') FROM tblAssets WHERE AssetName = N'r6t-linked'
                INSERT INTO tsysAssetGroupFilters (AssetGroupID, Compare, Operator, Comparevalue) SELECT AssetGroupID, 11, 3, N'r6t-dyn' FROM tblAssetGroups WHERE AssetGroup = N'r6t dynamic group'");
            string linked = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'r6t-linked'");
            string dynamic = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'r6t-dynamic'");

            // The page holds three checkbox lists: Checkbox ids for members, rCheckbox for assets
            // that can be added, and rCheckbox2 for assets in no group at all.
            string page = site.Get("configuration/Assetgroups/GetGroupCurrent.aspx?GID=" + site.Query("SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = 'r6t static group'"));
            Assert.Contains("<h3 id=\"grouptitle\">r6t static group</h3>", page);
            Assert.Contains("id=\"Checkbox" + linked + "\" class=\"removeCheckbox\"", page);
            Assert.Contains("id=\"rCheckbox" + dynamic + "\" class=\"addCheckbox\"", page);
            Assert.Contains("id=\"rCheckbox2" + dynamic + "\" class=\"addFreeCheckbox\"", page);
            Assert.DoesNotContain("id=\"rCheckbox2" + linked + "\"", page); // in a group, so not free
            Assert.Contains("asset.aspx?AssetID=" + linked + "\" class=\"popup\" rel=\"" + linked + "\">r6t-linked</a>", page);

            // For the dynamic group the roles swap: r6t-dynamic is a member through the filter and
            // r6t-linked can only be added.
            page = site.Get("configuration/Assetgroups/GetGroupCurrent.aspx?GID=" + site.Query("SELECT AssetGroupID FROM tblAssetGroups WHERE AssetGroup = 'r6t dynamic group'"));
            Assert.Contains("id=\"Checkbox" + dynamic + "\" class=\"removeCheckbox\"", page);
            Assert.Contains("id=\"rCheckbox" + linked + "\" class=\"addCheckbox\"", page);
        }

        [Fact]
        public void TicketTypeTranslationIsSavedAndReadIntoTheTicketTypes()
        {
            site.Sql("INSERT INTO htbltickettypes (typename, icon, color, enabled) VALUES (N'r6t type', N'ticket.png', N'#000000', 1)");
            string id = site.Query("SELECT tickettypeid FROM htbltickettypes WHERE typename = 'r6t type'");
            string url = "hdconfig/HdConfigActions.aspx?type=tickettype&id=" + id;
            // A plain item such as a ticket type gets the single-field form, not the name-and-text
            // form used for articles.
            string form = site.Get(url);
            Assert.Contains("id=\"alteritemlanguagesfrm\"", form);
            Assert.DoesNotContain("altertextlanguagesfrm", form);
            // lang1 is prefilled with the base name, and lang26 stays empty until a translation is
            // saved.
            Assert.Contains("name=\"lang1\" value=\"r6t type\"", form);
            Assert.Contains("<label>r6 language:</label></td><td><input type=\"text\" name=\"lang26\" value=\"\"/>", form);

            // The post returns the redrawn form, which now shows the saved translation.
            form = Post(url, new Dictionary<string, string> { ["lang1"] = "r6t type", ["lang" + Language] = "r6t soort", ["id"] = id, ["type"] = "tickettype" });
            Assert.Contains("name=\"lang26\" value=\"r6t soort\"", form);
            Assert.Equal("r6t soort", site.Query("SELECT typename FROM htbltickettypesLang WHERE tickettypeid = " + id + " AND language = 26"));
            // The new-ticket page embeds the type list as JSON inside a string, hence the escaped
            // quotes around NameTranslations keyed by language id.
            Assert.Contains("\\\"NameTranslations\\\":{\\\"26\\\":\\\"r6t soort\\\"}", site.Get("helpdesk/NewTicket.aspx"));
        }

        [Fact]
        public void OtherListsAndArticlesKeepTheirTranslationsInTheirLangTables()
        {
            site.Sql(@"INSERT INTO htblteams (teamname) VALUES (N'r6t team')
                INSERT INTO htblticketstates (statename) VALUES (N'r6t state')
                INSERT INTO htblpriorities (name) VALUES (N'r6t priority')
                INSERT INTO htblsource (name) VALUES (N'r6t source')
                INSERT INTO htblcustomfields (name) VALUES (N'r6t field')
                INSERT INTO htblknowledgebasecategories (name) VALUES (N'r6t category')
                INSERT INTO htblknowledgebase (name, message) VALUES (N'r6t article', N'r6t body')");
            // Each entry gives the action type, the base table, its id column, its name column and
            // the seeded name; the translation table is the base table name plus Lang, with the
            // same columns.
            var lists = new[] {
                new[] { "agentteam", "htblteams", "teamid", "teamname", "r6t team" },
                new[] { "ticketstate", "htblticketstates", "ticketstateid", "statename", "r6t state" },
                new[] { "priority", "htblpriorities", "priority", "name", "r6t priority" },
                new[] { "source", "htblsource", "sourceid", "name", "r6t source" },
                new[] { "customfield", "htblcustomfields", "fieldid", "name", "r6t field" },
                new[] { "kbcategory", "htblknowledgebasecategories", "categoryid", "name", "r6t category" } };
            foreach (var list in lists)
            {
                // Looks up the seeded row's id by name, then posts only the language-26 field.
                string id = site.Query("SELECT " + list[2] + " FROM " + list[1] + " WHERE " + list[3] + " = '" + list[4] + "'");
                Post("hdconfig/HdConfigActions.aspx?type=" + list[0] + "&id=" + id, new Dictionary<string, string> { ["lang" + Language] = list[4] + " vertaald" });
                Assert.Equal(list[4] + " vertaald", site.Query("SELECT " + list[3] + " FROM " + list[1] + "Lang WHERE " + list[2] + " = " + id + " AND language = 26"));
            }

            string kb = site.Query("SELECT kbid FROM htblknowledgebase WHERE name = 'r6t article'");
            // Articles take two fields per language: lang26 for the name and lang26x for the
            // message.
            string form = Post("hdconfig/HdConfigActions.aspx?type=kb&id=" + kb, new Dictionary<string, string> { ["lang" + Language] = "r6t artikel", ["lang" + Language + "x"] = "r6t tekst" });
            Assert.Contains("id=\"altertextlanguagesfrm\"", form);
            Assert.Contains("<textarea name=\"lang26x\">r6t tekst</textarea>", form);
            // Joins name and message with a pipe, so one value checks both columns.
            Assert.Equal("r6t artikel|r6t tekst", site.Query("SELECT name || '|' || message FROM htblknowledgebaseLang WHERE kbid = " + kb + " AND language = 26"));
        }

        [Fact]
        public void DefaultLanguageRenamesTheItemAndAnUnknownTypeSavesNothing()
        {
            site.Sql("INSERT INTO htblpriorities (name) VALUES (N'r6t urgent')");
            string id = site.Query("SELECT priority FROM htblpriorities WHERE name = 'r6t urgent'");
            // Posting only lang1 renames the base row and writes no Lang row.
            Post("hdconfig/HdConfigActions.aspx?type=priority&id=" + id, new Dictionary<string, string> { ["lang1"] = "r6t very urgent" });
            Assert.Equal("r6t very urgent", site.Query("SELECT name FROM htblpriorities WHERE priority = " + id));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblprioritiesLang WHERE priority = " + id));

            // An unknown type still answers 200, with an empty lang1 field, and leaves the
            // priority name as it was.
            var response = site.Send(HttpMethod.Post, "hdconfig/HdConfigActions.aspx?type=r6tnothing&id=" + id, Site.Admin, new FormUrlEncodedContent(new Dictionary<string, string> { ["lang1"] = "r6t lost" }));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("name=\"lang1\" value=\"\"", response.Content.ReadAsStringAsync().Result);
            Assert.Equal("r6t very urgent", site.Query("SELECT name FROM htblpriorities WHERE priority = " + id));
        }
    }
}
