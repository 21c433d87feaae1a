/*
 * Fetches pages, scripts and styles through the shared site and matches whole stretches of markup,
 * so a form, table or script cut short or left open fails. Most tests first collapse every run of
 * whitespace to one space, which lets .* span line breaks and makes indentation irrelevant. The
 * map and asset list tests keep the raw text where a line break matters. Scripts found on a page
 * are fetched by their src and handed to Site.AssertParses.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    /// <summary>Pages whose markup comes from several views slices: their forms and tables render whole.</summary>
    [Collection("site")]
    public class PageRenderTests
    {
        private readonly Site site;

        public PageRenderTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void KnowledgebaseOptionsShowTheSettingsFormAndCategoryTable()
        {
            string page = site.Get("Knowledgebase/KnowledgebaseOptions/Default.aspx");
            Assert.Contains("js/JSON2.js?0.0\" type=\"text/javascript\"></script>", page);
            Assert.Contains("<input type=\"checkbox\" id=\"kbagentonly\" name=\"kbagentonly\" />", page);
            // The attachment select must list true, then false, with false selected.
            Assert.Matches("<select id=\"kbattachmentstop\" name=\"kbattachmentstop\">\\s*<option value=\"true\">[^<]*</option>\\s*<option value=\"false\" selected=\"selected\">", page);
            Assert.Matches("<select id=\"maxkbarticles\" name=\"maxkbarticles\">\\s*<option value=\"0\" >0</option>", page);
            // The category table must keep its dummy template row inside a tbody that closes
            // before the table does.
            Assert.Matches("<table id=\"kbcategories\"[^>]*>.*<tbody>.*<tr class=\"dummy\">.*</tbody>\\s*</table>", Regex.Replace(page, "\\s+", " "));
        }

        [Fact]
        public void TicketContentListsTicketTypesInTheirTable()
        {
            site.Sql("INSERT INTO htbltickettypes (typename, icon, enabled) VALUES (N'Render type', N'ticket.png', 1)");
            string page = Regex.Replace(site.Get("configuration/TicketContent/Default.aspx"), "\\s+", " ");
            // Matching through to the Custom fields bar shows the ticket types table closes before
            // the next section starts.
            Assert.Matches("<table id=\"tbltickettypes\"[^>]*> <thead>.*</thead> <tbody>.*<td axis=\"typename\">Render type</td>.*</tbody> </table> </div> <div class=\"configbar\">Custom fields</div>", page);
            Assert.Matches("<select name=\"icon\" title=\"icon\"[^>]*> <option value=\"ticket.png\"", page);
            Assert.Matches("<select id=\"defaulttickettype\" name=\"defaulttickettype\"> <option value=\"1\"", page);
            Assert.Contains("<table id=\"tblticketstates\"", page);
            Assert.Contains("<table id=\"tblpriorities\"", page);
            Assert.Contains("<table id=\"tblticketsources\"", page);
        }

        [Fact]
        public void MapScriptKeepsItsCodeOutsideCommentsWithoutAPinnedAsset()
        {
            site.Sql("INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'render-location', 66)");
            string id = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'render-location'");
            // The raw page is matched here, not a collapsed one: the pattern's //[^\n]* must stop
            // at the comment's own line end, which shows the next statement sits on its own line
            // and not inside the comment.
            string page = site.Get("Map.aspx?AssetID=" + id);
            // Without a pinned asset (aid) the upload frame's address and its callback stand in live script.
            Assert.Matches("attr\\(\"src\", '/AssetActions\\.aspx\\?action=imgupload&assetid=' \\+ assetid\\);\\s*\\$\\('#map \\.assetpin'\\)\\.draggable\\(\\{ containment: '#map' \\}\\);\\s*//[^\\n]*\\s*window\\.uploadDone = function \\(\\) \\{\\s*\\$\\('#headimg'\\)\\.attr\\('src', '/img/spinnerLarge\\.gif", page);
        }

        [Fact]
        public void KnowledgebaseSearchesFromItsTitleBarAndDrawsCategoriesInTheirTables()
        {
            site.Sql(@"INSERT INTO htblknowledgebasecategories (name, color, useraccess) VALUES (N'render Printers', N'#3366cc', 1)
                INSERT INTO htblknowledgebase (name, message, categoryid, added, altered, createdby)
                    SELECT N'render Clear a paper jam', N'Open the front cover.', categoryid, '2024-03-04 10:00', '2024-03-04 10:00', 1 FROM htblknowledgebasecategories WHERE name = N'render Printers'
                INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'kbreader', N'LOCAL', N'KB Reader', 1)");
            // A new session: its categories (Session["kbcategories"]) hold the one just made.
            const string reader = @"LOCAL\kbreader";
            string page = Regex.Replace(site.Get("Knowledgebase/Default.aspx", reader), "\\s+", " ");
            Assert.Contains("</style> <script type=\"text/javascript\"> $(document).ready(function () {", page);
            Assert.Matches("<div id=\"kbtitle\"[^>]*></div> <input type=\"text\" id=\"kbsearch\" name=\"search\"", page);
            Assert.Matches("<table width=\"100%\"> <tr><td> <table width=\"100%\"> <tr> <td> <div id=\"kbcategories\">.*<span>render Printers</span>.*</div> </td> </tr> </table> </td></tr> </table>", page);

            // The title bar's search box posts the search; the page then lists the matching article.
            Assert.Contains("Knowledgebase/KnowledgebasePageActions.aspx?action=setkbsearch', { search: encodeURIComponent($(this).val()) }", page);
            // The search is stored by one request and shown by the next, srch=1, which puts it in
            // the title and lists the matching article.
            site.Send(HttpMethod.Post, "Knowledgebase/KnowledgebasePageActions.aspx?action=setkbsearch", reader, new FormUrlEncodedContent(new Dictionary<string, string> { ["search"] = "paper jam" }));
            string found = site.Get("Knowledgebase/Default.aspx?srch=1", reader);
            Assert.Contains("$('#kbtitle').html('Search: <span style=\"font-weight: normal;\">paper jam</span>');", found);
            Assert.Contains(">render Clear a paper jam</a>", found);
        }

        [Fact]
        public void MasterScriptsLoadJQueryAndItsThemeFromTheirPackages()
        {
            string page = site.Get("helpdesk/Tickets.aspx");
            // Takes the src of the jQuery script tag the master writes, query string included, and
            // fetches it; the library's banner at the start shows the file itself was served.
            string src = Regex.Match(page, "<script src=\"([^\"]*js/jquery-1\\.9\\.1\\.min\\.js[^\"]*)\"").Groups[1].Value;
            Assert.StartsWith("/*! jQuery v1.9.1 ", site.Get(src));
            Assert.Contains(".ui-datepicker", site.Get("css/ralvorix/jquery-ui-1.10.1.custom.css"));
        }

        [Fact]
        public void TicketListAndItsMastersLoadScriptsThatParse()
        {
            string page = site.Get("helpdesk/Tickets.aspx");
            foreach (string name in new[] { "main.master.js.aspx", "helpdesk.master.js.aspx", "Tickets.js.aspx" })
            {
                // The src is read from an HTML attribute, so it is HTML-decoded to turn entities
                // such as &amp; back into the characters the URL needs.
                string src = System.Net.WebUtility.HtmlDecode(Regex.Match(page, "src=\"([^\"]*js/" + Regex.Escape(name) + "[^\"]*)\"").Groups[1].Value);
                // Groups[1].Value is empty when the tag is missing, so this check fails before an
                // empty script could be parsed.
                Assert.NotEqual("", src);
                Site.AssertParses(site.Get(src), name + ": ");
            }
            // Tickets.js.aspx fetched with its agent options set must still define displayFilter.
            Assert.Contains("function displayFilter(", site.Get("js/Tickets.js.aspx?agent=1&aa=1&otheragentstates=1"));
        }

        [Fact]
        public void MasterLoadsTheDialogFunctionsAsAScriptThatParses()
        {
            string src = Regex.Match(site.Get("helpdesk/Tickets.aspx"), "src=\"([^\"]*js/ralvorix\\.js\\.aspx[^\"]*)\"").Groups[1].Value;
            Assert.NotEqual("", src);
            HttpResponseMessage response = site.Send(HttpMethod.Get, src);
            // The dialog script's media type is checked from the response header before its body
            // is read.
            Assert.Equal("text/javascript", response.Content.Headers.ContentType.MediaType);
            string script = response.Content.ReadAsStringAsync().Result;
            foreach (string function in new[] { "StandardDialog(url, title, callback, okText, postdata", "Standardpopup(url, title, callback, width)", "CustomAlert(msg, title, type)", "CustomConfirmdialog(msg, callback)", "ShowLoading()", "getCookie(name)" })
                Assert.Contains("function " + function, script);
            Site.AssertParses(script);
        }

        [Fact]
        public void AssetListDrawsItsMenuAndGridHeaderInTheirTablesAndItsDeployScriptParses()
        {
            // Renaming Custom4 gives its header a known label to find.
            site.Sql("UPDATE tsysCustomNames SET Displayname = N'Render centre' WHERE Customname = N'Custom4'");
            string raw = site.Get("Assets.aspx");
            string page = Regex.Replace(raw, "\\s+", " ");
            Assert.Matches("<div id=\"assetmenu\"> <table[^>]*>.*href=\"/AssetActions.aspx\\?action=remove\".*href=\"/Assets.aspx\\?edit=1\">Mass Edit Assets</a>.*class=\"executeNow clicklink\".*</table> </div>", page);
            // The header table must close right after an empty tbody.
            Assert.Matches("<table id=\"reptablehead\"> <thead id=\"reptablehead2\"> <tr> <th data-col=\"2\">.*<th id=\"colCustom1\".*<span style=\"white-space: nowrap;\">Render centre</span></th>.*id=\"s50\" /></th>.*</thead> <tbody[^>]*></tbody> </table>", page);
            // The grid's script, which holds the deploy link's handler, must parse.
            string script = Regex.Match(raw, "<script type=\"text/javascript\">((?:(?!</script>).)*executeNow(?:(?!</script>).)*)</script>", RegexOptions.Singleline).Groups[1].Value;
            Assert.Contains("deployment/ScheduleActions.aspx?action=addConfig", script);
            Site.AssertParses(script);
        }

        [Fact]
        public void LicenceComplianceTitleBarCountsRowsAndLinksTheExportInAClosedTable()
        {
            // A license and its software link give the table at least one row to draw.
            site.Sql(@"INSERT INTO licenses (Softwarename, Priceperlicense) VALUES (N'render Suite', 10)
                INSERT INTO tblLicenseSoftware (Licenseid, softwareName) SELECT Licenseid, N'render Suite' FROM licenses WHERE Softwarename = N'render Suite'");
            string page = Regex.Replace(site.Get("Software/licenses/licensecalc.aspx"), "\\s+", " ");
            // \d+ accepts any row count, since other tests may add licenses to the shared
            // database.
            Assert.Matches("<td colspan=\"12\" class=\"result\"> <b>\\d+</b> rows <a href=\"/exportlicenses.aspx\\?type=software\"", page);
            Assert.Contains("<link href=\"/css/collapsetable.css\" rel=\"stylesheet\" type=\"text/css\" /> <script type=\"text/javascript\" src=\"/scripts/jquery-ui.js\"></script> <script type=\"text/javascript\">", page);
            Assert.Matches("render Suite.*</tr> </table> </td> </tr> </table> </div>", page);
        }

        [Fact]
        public void HelpdeskPortalLaysItsBlocksOutInItsStyleBlock()
        {
            site.Sql("INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'render.portal', N'HOME', N'Portal', 1)");
            string page = Regex.Replace(site.Get("helpdesk/Default.aspx", @"HOME\render.portal"), "\\s+", " ");
            // The pattern admits a top margin of 100 or 120 px and block widths of 300 or 473 px;
            // any other value fails.
            Assert.Matches("<title>Dashboard</title> <style type=\"text/css\"> #hdclientmain \\{ margin-top: 1[02]0px; \\} #hdclientmain > div \\{ float: left; width: (300|473)px; \\}", page);
            Assert.Contains("<a id=\"gototicket\" href=\"#\"", page);
        }
    }
}
