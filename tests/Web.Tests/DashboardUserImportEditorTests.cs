/*
 * Tests the dashboard tab page, the user page with its save and delete actions, the CSV asset
 * import and the SQL report editor. Post turns a flat list of names and values into a form post as
 * the admin, and Upload sends a CSV as the import page's file control. The import takes two steps:
 * Upload stores the file, then the options page's validate or import action reports on that
 * upload, so each of those calls depends on the Upload before it. The editor tests pick the Save,
 * SaveAs or Execute action by the button name they post.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The dashboard's tabs and widget list, the user page and its actions, the asset import and the SQL report editor.</summary>
    [Collection("site")]
    public class DashboardUserImportEditorTests
    {
        private readonly Site site;

        public DashboardUserImportEditorTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Arguments pair up as name then value. ("a", "1", "b") sends only a=1, since the trailing
        /// name fails the i + 1 &lt; Length test, and no arguments send an empty form.
        /// </summary>
        private HttpResponseMessage Post(string path, params string[] nameValue)
        {
            var fields = new List<KeyValuePair<string, string>>();
            for (int i = 0; i + 1 < nameValue.Length; i += 2) fields.Add(new KeyValuePair<string, string>(nameValue[i], nameValue[i + 1]));
            return site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(fields));
        }

        /// <summary>
        /// The part name is the page's WebForms file control name, so the page takes the bytes as
        /// its uploaded file; the answer body is returned as text.
        /// </summary>
        private string Upload(string csv)
        {
            var form = new MultipartFormDataContent { { new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(csv)), "ctl00$MainContent$FileImportAssets", "assets.csv" } };
            return site.Send(HttpMethod.Post, "AssetsImport.aspx", Site.Admin, form).Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void DashboardShowsTheTabsAndTheWidgetList()
        {
            site.Sql("INSERT INTO tsysPages (Pagename, image) VALUES (N'Dash Tab R2', N'dashboard.png')");
            string id = site.Query("SELECT PageID FROM tsysPages WHERE Pagename = 'Dash Tab R2'");
            // tabID opens that tab, and its id is read back so the edit and template links can be
            // checked against it.
            string page = site.Get("Default.aspx?save=1&tabID=" + id);
            Assert.Contains("Dash Tab R2", page);
            Assert.Contains("EditTab.aspx?tabID=" + id, page);      // the current tab, not the Main page
            // The closing quote stops tabID=10 and the like from matching, so only an edit link
            // for tab 1 itself fails the check.
            Assert.DoesNotContain("EditTab.aspx?tabID=1\"", page);
            Assert.Contains("xml:lang=\"AssetOverview\"", page);     // the widget list
            Assert.Contains("AddWidgetsToggle();", page);
            // The template save link carries the current tab's id.
            Assert.Contains("usersettings.aspx?action=savetemplate&tabID=" + id + "&template=", page);
            Assert.Contains("Main page", site.Get("Default.aspx"));
        }

        [Fact]
        public void UserPageShowsTheUserAndTheRelatedAssets()
        {
            // A directory user linked to one asset by a relation row with a comment.
            site.Sql(@"INSERT INTO tblADusers (Userdomain, Username, Displayname, email) VALUES (N'R2DOM', N'upage', N'Una Page', N'una@example.test')
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'UPAGE-PC', -1)
                INSERT INTO tblAssetUserRelations (AssetID, Username, Userdomain, Type, Comments) SELECT AssetID, N'upage', N'R2DOM', 12, N'front desk' FROM tblAssets WHERE AssetName = N'UPAGE-PC'");
            string page = site.Get("user.aspx?username=upage&userdomain=R2DOM");
            Assert.Contains("Una Page", page);
            Assert.Contains("una@example.test", page);
            Assert.Contains("UPAGE-PC", page);
            Assert.Contains("front desk", page);
            // The page's form posts to this action with the user and domain in the address.
            Assert.Contains("UserActions.aspx?action=saveuser&username=upage&userdomain=R2DOM", page);
            // edit=1 turns the fields into inputs prefilled with stored values and adds the
            // relation asset picker.
            string edit = site.Get("user.aspx?username=upage&userdomain=R2DOM&edit=1");
            Assert.Contains("name=\"Displayname\" value=\"Una Page\"", edit);
            Assert.Contains("name=\"relAssetID\"", edit);
            Assert.Contains("id=\"addUserRelationAssetSelect\"", edit);
        }

        [Fact]
        public void UserPageLoadsTheTableSortScript()
        {
            // The script's tag is closed, its init (date pattern) runs before the page's makeSortable, and no
            // class "sortable" makes its own init bind the headers a second time (two sorts per click).
            string page = site.Get("user.aspx?username=nobody&userdomain=R2DOM");
            // The pattern requires a version query on the script address and an explicit closing
            // tag.
            Assert.Matches("<script src=\"/js/sorttable.js\\?[^\"<]*\" type=\"text/javascript\"></script>", page);
            // Without RegexOptions.Singleline the dot skips newlines, so init and makeSortable
            // must sit on one line with init first.
            Assert.Matches(@"sorttable\.init\(\);.*sorttable\.makeSortable\(\$\(""#assetUserRelations""\)\[0\]\)", page);
            Assert.DoesNotContain("class=\"sortable\"", page);
            string script = site.Get("js/sorttable.js");
            Site.AssertParses(script, "js/sorttable.js");
            Assert.Contains("makeSortable: function(table)", script);
        }

        [Fact]
        public void SaveUserAndDeleteUser()
        {
            site.Sql(@"INSERT INTO tblADusers (Userdomain, Username, Displayname) VALUES (N'R2DOM', N'usave', N'Old Name')
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'USAVE-PC', -1)");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'USAVE-PC'");
            // The form sets two user fields and adds one asset relation.
            var response = Post("UserActions.aspx?action=saveuser&username=usave&userdomain=R2DOM",
                "Displayname", "New Name", "Department", "Finance", "relAssetID", asset, "relType", "12", "relDate", "2024-03-05", "relComment", "laptop");
            // The save action answers 200, not a redirect.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("New Name|Finance", site.Query("SELECT Displayname || '|' || Department FROM tblADusers WHERE Username = 'usave'"));
            // substr keeps the first ten characters of StartDate, the date part, whatever time of
            // day the column holds.
            Assert.Equal(asset + "|12|2024-03-05|laptop", site.Query("SELECT AssetID || '|' || Type || '|' || substr(StartDate, 1, 10) || '|' || Comments FROM tblAssetUserRelations WHERE Username = 'usave'"));
            // Delete takes no fields; it removes both the user row and its asset relations.
            Post("UserActions.aspx?action=deleteuser&username=usave&userdomain=R2DOM");
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblADusers WHERE Username = 'usave'"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblAssetUserRelations WHERE Username = 'usave'"));
        }

        [Fact]
        public void AssetImportValidatesAndImports()
        {
            Assert.Contains("FileImportAssets", site.Get("AssetsImport.aspx"));
            // Row A gives its type as text and row B as -1, with an empty IP and State; the upload
            // answers with the plain text ok.
            Assert.Equal("ok", Upload("AssetName,AssetType,IPAddress,Manufacturer,Serialnumber,State\nIMPORT-R2A,Windows,10.1.2.3,Contoso,SN-R2A,2\nIMPORT-R2B,-1,,Fabrikam,SN-R2B,\n"));
            Assert.Contains("Everything checked out.", site.Get("Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=validate"));
            // The import answer only has to contain the digit 2, which the two imported rows
            // produce.
            Assert.Contains("2", site.Get("Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=import"));
            Assert.Equal("10.1.2.3|Contoso|SN-R2A|2", site.Query("SELECT a.IPAddress || '|' || c.Manufacturer || '|' || c.Serialnumber || '|' || c.State FROM tblAssets a JOIN tblAssetCustom c ON c.AssetID = a.AssetID WHERE a.AssetName = 'IMPORT-R2A'"));
            // The empty State cell is stored as 1.
            Assert.Equal("1", site.Query("SELECT c.State FROM tblAssets a JOIN tblAssetCustom c ON c.AssetID = a.AssetID WHERE a.AssetName = 'IMPORT-R2B'"));
        }

        [Fact]
        public void ImportRefusesWhatItCannotStore()
        {
            // Validate reports a header that matches no known column.
            Upload("AssetName,Colour\nIMPORT-BAD,red\n");
            Assert.Contains("Unknown column: Colour", site.Get("Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=validate"));
            // Three bad rows: an unknown type name, state 99 and an empty AssetName. The answer
            // lists all three, and no IMPORT-BAD asset is written.
            Upload("AssetName,AssetType,State\nIMPORT-BAD,NoSuchType,99\n,Windows,1\n");
            string answer = site.Get("Configuration/DatabaseOptions/Options.aspx?action=assetimports&type=import");
            Assert.Contains("unknown asset type NoSuchType", answer);
            Assert.Contains("unknown state 99", answer);
            Assert.Contains("no AssetName", answer);
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblAssets WHERE AssetName = 'IMPORT-BAD'"));
        }

        [Fact]
        public void EditorSavesSavesAsAndRunsAReport()
        {
            site.Sql("INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext) VALUES (N'r2edit', N'Edit Me', N'SELECT AssetID FROM tblAssets')");
            string page = site.Get("editreport.aspx?det=r2edit");
            Assert.Contains("value=\"Edit Me\"", page);
            Assert.Contains("SELECT AssetID FROM tblAssets</textarea>", page);
            // The submit names follow the WebForms QueryBuilder1$ pattern; which one is posted
            // selects the action.
            Assert.Contains("QueryBuilder1$Save", page);

            // Save stores the title and the SQL, then redirects back to the same editor.
            var saved = Post("editreport.aspx?det=r2edit", "reporttitle", "Edited", "sqlcode", "SELECT AssetName FROM tblAssets", "QueryBuilder1$Save", "Save");
            Assert.Contains("editreport.aspx?det=r2edit", saved.Headers.Location.ToString());
            // Lastchangedby records the signed-in account, and the editor shows it on the next
            // load.
            Assert.Equal("Edited|SELECT AssetName FROM tblAssets|LOCAL\\admin", site.Query("SELECT Reporttitle || '|' || Querytext || '|' || Lastchangedby FROM tsysreports WHERE Reportquery = 'r2edit'"));
            Assert.Contains("LOCAL\\admin", site.Get("editreport.aspx?det=r2edit"));   // last saved by

            // SaveAs writes a new row under a new Reportquery id and redirects to its editor,
            // leaving r2edit's title as it was.
            var copy = Post("editreport.aspx?det=r2edit", "reporttitle", "Edited Copy R2", "sqlcode", "SELECT 1", "QueryBuilder1$SaveAs", "SaveAs");
            string id = site.Query("SELECT Reportquery FROM tsysreports WHERE Reporttitle = 'Edited Copy R2'");
            Assert.Contains("editreport.aspx?det=" + id, copy.Headers.Location.ToString());
            Assert.Equal("Edited", site.Query("SELECT Reporttitle FROM tsysreports WHERE Reportquery = 'r2edit'"));

            // Execute also saves the posted title before redirecting to the report page.
            var run = Post("editreport.aspx?det=r2edit", "reporttitle", "Edited Run", "sqlcode", "SELECT AssetID FROM tblAssets", "QueryBuilder1$Execute", "Execute");
            Assert.Contains("report.aspx?det=r2edit", run.Headers.Location.ToString());
            Assert.Equal("Edited Run", site.Query("SELECT Reporttitle FROM tsysreports WHERE Reportquery = 'r2edit'"));
        }

        [Fact]
        public void UnknownUserAndUnknownReport()
        {
            // A user that is not in the database: the page shows its name, offers no delete; saving stores it.
            string page = site.Get("user.aspx?username=ghost&userdomain=R2DOM");
            // The page shows the name as domain\name even though no row exists.
            Assert.Contains("R2DOM\\ghost", page);
            Assert.DoesNotContain("id=\"deleteuser\"", page);
            // Saving an unknown user inserts the row.
            Post("UserActions.aspx?action=saveuser&username=ghost&userdomain=R2DOM", "Displayname", "Ghost");
            Assert.Equal("Ghost", site.Query("SELECT Displayname FROM tblADusers WHERE Username = 'ghost'"));
            // A report id that does not exist: an empty editor, and Save stores a new report.
            Assert.Contains("<textarea id=\"sql-code\" name=\"sqlcode\" rows=\"20\" style=\"width: 100%;\"></textarea>", site.Get("editreport.aspx?det=nosuchreport"));
            // Save under an unknown id stores a report under another id, so it is found by title
            // instead.
            Post("editreport.aspx?det=nosuchreport", "reporttitle", "Fresh R2", "sqlcode", "SELECT 2", "QueryBuilder1$Save", "Save");
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysreports WHERE Reportquery = 'nosuchreport'"));
            Assert.Equal("SELECT 2", site.Query("SELECT Querytext FROM tsysreports WHERE Reporttitle = 'Fresh R2'"));
        }
    }
}
