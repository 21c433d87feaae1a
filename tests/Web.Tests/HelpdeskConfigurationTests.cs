/*
 * Drives the helpdesk configuration pages over HTTP: each test seeds rows by SQL, posts fields the
 * way that page's own form or script would, and reads the stored row back by query. Post adds the
 * empty __VIEWSTATE that a WebForms form always sends, uses the administrator, and fails the test
 * on any status other than 200, showing the body. Some tests also pull values out of the served
 * pages with regular expressions, such as a link, an inline script or embedded JSON, and feed them
 * back into the next request, so page markup and the save handlers are checked together.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Helpdesk configuration's saves, deletes and scripts:
    /// each posted as the page's own form or script posts it, then the row read back.
    /// </summary>
    [Collection("site")]
    public class HelpdeskConfigurationTests
    {
        /// <summary>
        /// Actions for ticket states, priorities, templates, categories and type custom fields.
        /// </summary>
        private const string Content = "configuration/TicketContent/TicketContentActions.aspx";
        /// <summary>
        /// Actions for e-mail accounts, templates, rules and automatic closing.
        /// </summary>
        private const string Email = "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx";
        private readonly Site site;

        public HelpdeskConfigurationTests(Site site)
        {
            this.site = site;
        }

        /// <summary>Posts fields as a dialog's form does (a WebForms form carries __VIEWSTATE).</summary>
        private string Post(string path, params (string, string)[] fields)
        {
            // Goes first in the form, ahead of the posted fields, as in a rendered WebForms page.
            var form = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("__VIEWSTATE", "") };
            foreach (var (k, v) in fields) form.Add(new KeyValuePair<string, string>(k, v));
            var response = site.Send(HttpMethod.Post, path, Site.Admin, new FormUrlEncodedContent(form));
            string body = response.Content.ReadAsStringAsync().Result;
            // The body is the failure message, so a server error's page shows in the test output.
            Assert.True(response.StatusCode == HttpStatusCode.OK, body);
            return body;
        }

        [Fact]
        public void DemoPanelDeletesTheTickets()
        {
            // The note is tied to the newest ticket by MAX(ticketid), which is the row just
            // inserted.
            site.Sql(@"INSERT INTO htblticket (subject) VALUES (N'Demo config ticket')
                INSERT INTO htblnotes (ticketid, notetype, note) SELECT MAX(ticketid), 1, N'Demo config note' FROM htblticket");
            Assert.Contains("deletedemodata", site.Get("configuration/HelpdeskSetup/HelpdeskSetupActions.aspx?action=deletedemodatadisplay"));
            Post("configuration/HelpdeskSetup/HelpdeskSetupActions.aspx", ("action", "deletedemodata"));
            // Every ticket and note is expected gone, not just the seeded ones.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblticket"));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblnotes"));
        }

        [Fact]
        public void ApiKeyDeleteLinkGoesToTheSetupActions()
        {
            site.Sql("INSERT INTO htblapikeys ([key], description) VALUES (N'cfgkey', N'Config key')");
            // The group takes the href without its leading slash, so it can be sent back as a
            // relative path.
            string link = Regex.Match(site.Get("configuration/Api/HelpdeskApi.aspx"), "href=\"/([^\"]*)\" rel=\"deleteapikey\"").Groups[1].Value;
            Assert.Equal("configuration/HelpdeskSetup/HelpdeskSetupActions.aspx?action=deleteapikey", link);
            Post(link, ("keyid", site.Query("SELECT keyid FROM htblapikeys WHERE [key] = 'cfgkey'")));
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblapikeys WHERE [key] = 'cfgkey'"));
        }

        [Fact]
        public void TicketContentPageServesItsScriptAndItsInlineSavesWrite()
        {
            string page = site.Get("configuration/TicketContent/Default.aspx");
            // Picks the page's inline ready handler, from the script tag that opens with
            // $(function () and var actions up to its closing tag, matching across lines.
            string script = Regex.Match(page, "<script type=\"text/javascript\">\\s*\\$\\(function \\(\\) \\{\\s*var actions = .*?</script>", RegexOptions.Singleline).Value;
            foreach (string call in new[] { "action: 'edit'", "action: 'sort'", "action: 'setdefault'", "a.table-action-deletelink", "a.AddForm", "#fieldsHidden" })
                Assert.Contains(call, script);
            // Strips the tags: the opening tag is 31 characters and the closing one 9, so 31 + 9 =
            // 40 is cut from the length.
            Site.AssertParses(script.Substring(31, script.Length - 40));
            site.Sql("INSERT INTO htblpriorities (name, color, sortorder) VALUES (N'Cfg prio A', N'#000000', 8), (N'Cfg prio B', N'#000000', 9)");
            string a = site.Query("SELECT priority FROM htblpriorities WHERE name = 'Cfg prio A'"), b = site.Query("SELECT priority FROM htblpriorities WHERE name = 'Cfg prio B'");
            // An allowed edit answers with JSON holding the row id and "1".
            Assert.Contains("[\"" + a + "\",\"1\"]", Post(Content, ("action", "edit"), ("table", "tblpriorities"), ("column", "prioritycolor"), ("id", a), ("value", "#0050ef")));
            // The order of ids sets sortorder: b first, so a becomes 2.
            Post(Content, ("action", "sort"), ("table", "tblpriorities"), ("ids", b + "," + a));
            Post(Content, ("action", "setdefault"), ("name", "defaultpriority"), ("value", b));
            Assert.Equal("#0050ef|2", site.Query("SELECT color || '|' || sortorder FROM htblpriorities WHERE priority = " + a));
            Assert.Equal(b, site.Query("SELECT defaultpriority FROM htblhelpdesksetup"));
            // A column the page has no cell for saves nothing.
            Assert.Equal("", Post(Content, ("action", "edit"), ("table", "tblpriorities"), ("column", "sortorder"), ("id", a), ("value", "1")));
        }

        [Fact]
        public void TicketContentRowsDelete()
        {
            site.Sql(@"INSERT INTO htblticketstates (statename, sortorder) VALUES (N'Cfg del state', 20)
                INSERT INTO htblpriorities (name, sortorder) VALUES (N'Cfg del prio', 20)
                INSERT INTO htbltemplatecategories (name) VALUES (N'Cfg del cat')
                INSERT INTO htbltemplates (name, categoryid) SELECT N'Cfg del tpl', categoryid FROM htbltemplatecategories WHERE name = N'Cfg del cat'
                INSERT INTO htbltemplates (name) VALUES (N'Cfg del tpl2')");
            // Each tuple is the delete action, its table, key column, name column and seeded name.
            var rows = new[] { ("delticketstate", "htblticketstates", "ticketstateid", "statename", "Cfg del state"), ("delpriority", "htblpriorities", "priority", "name", "Cfg del prio"),
                ("deltemplate", "htbltemplates", "templateid", "name", "Cfg del tpl2"), ("delCat", "htbltemplatecategories", "categoryid", "name", "Cfg del cat") };
            foreach (var (rel, table, key, column, name) in rows)
            {
                Post(Content, ("action", rel), ("id", site.Query($"SELECT {key} FROM {table} WHERE {column} = '{name}'")));
                Assert.Equal("0", site.Query($"SELECT COUNT(*) FROM {table} WHERE {column} = '{name}'"));
            }
            // This template was in the deleted category, so deleting the category removed it too.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htbltemplates WHERE name = 'Cfg del tpl'"));
        }

        [Fact]
        public void TypeCustomFieldsSaveFromTheDialogsJson()
        {
            site.Sql(@"INSERT INTO htbltickettypes (typename, icon) VALUES (N'Cfg type', N'ticket.png')
                INSERT INTO htblcustomfields (name, type) VALUES (N'Cfg field A', 3), (N'Cfg field B', 1)
                INSERT INTO htblcustomfieldvalues (fieldid, value) SELECT fieldid, N'Cfg yes' FROM htblcustomfields WHERE name = N'Cfg field A'");
            string type = site.Query("SELECT tickettypeid FROM htbltickettypes WHERE typename = 'Cfg type'");
            string fa = site.Query("SELECT fieldid FROM htblcustomfields WHERE name = 'Cfg field A'"), fb = site.Query("SELECT fieldid FROM htblcustomfields WHERE name = 'Cfg field B'");
            string value = site.Query("SELECT fieldvalueid FROM htblcustomfieldvalues WHERE value = 'Cfg yes'");
            string page = site.Get(Content + "?action=altertypecustomfields&id=" + type);
            // Takes the string passed to JSON.parse in the dialog, undoes its escapes with
            // Regex.Unescape, then parses it as JSON.
            var fields = System.Text.Json.Nodes.JsonNode.Parse(Regex.Unescape(Regex.Match(page, "customFields = JSON.parse\\(\"(.*?)\"\\);").Groups[1].Value));
            // The dialog's script marks B selected, required and shown on A's value.
            var b = fields["custom_" + fb];
            b["selected"] = true;
            b["required"] = true;
            b["parentid"] = "custom_" + fa;
            b["parentvalueid"] = "fieldvalue_" + value;
            string json = fields.ToJsonString();
            Post(Content + "?action=altertypecustomfields&id=" + type, ("fieldsJSON", json));
            // Only field B is tied to the type, with requiredOnCreation 1.
            Assert.Equal(fb + "|1", site.Query("SELECT fieldid || '|' || requiredOnCreation FROM htbltickettypecustomfield WHERE tickettypeid = " + type));
            // The link row's fieldid holds the id of the type's field row, not the custom field
            // id; it stores the parent value and field A.
            Assert.Equal(value + "|" + fa, site.Query("SELECT fieldvalueid || '|' || parentfieldid FROM htblcustomfieldvaluelinks WHERE fieldid = (SELECT tickettypecustomfieldid FROM htbltickettypecustomfield WHERE tickettypeid = " + type + ")"));
            // A value's linked fields (addfieldtovalue): the picked field no longer offered for it.
            Assert.Contains("data-fid=\"" + fb + "\"", site.Get(Content + "?action=addfieldtovalue&id=" + value));
            // After linking, field B is no longer offered for that value.
            Post(Content + "?action=addfieldtovalue&id=" + value, ("selectedfields", fb));
            Assert.DoesNotContain("data-fid=\"" + fb + "\"", site.Get(Content + "?action=addfieldtovalue&id=" + value));
        }

        [Fact]
        public void TeamDeletesWithItsMembersAndTypes()
        {
            site.Sql(@"INSERT INTO htblteams (teamname, color) VALUES (N'Cfg del team', N'#000000')
                INSERT INTO htblagentteam (agentid, teamid, webroleid) SELECT 1, teamid, 1 FROM htblteams WHERE teamname = N'Cfg del team'");
            string team = site.Query("SELECT teamid FROM htblteams WHERE teamname = 'Cfg del team'");
            Assert.Contains("rel=\"delteam\"", site.Get("configuration/TicketContent/Default.aspx"));
            Post("configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", ("action", "delteam"), ("id", team));
            // Deleting the team also removes its agent memberships; both counts read "0".
            Assert.Equal("0|0", site.Query($"SELECT (SELECT COUNT(*) FROM htblteams WHERE teamid = {team}) || '|' || (SELECT COUNT(*) FROM htblagentteam WHERE teamid = {team})"));
        }

        [Fact]
        public void EmailItemsTranslateByName()
        {
            site.Sql(@"INSERT INTO htblemailaccounts (displayname, address) VALUES (N'Cfg desk', N'cfg@example.com')
                INSERT INTO htblautomaticclose (time1, time2, time3, message1, message2) VALUES (1, 2, 3, N'Cfg first', N'Cfg last')");
            string account = site.Query("SELECT accountid FROM htblemailaccounts WHERE displayname = 'Cfg desk'");
            string rule = site.Query("SELECT autocloseid FROM htblautomaticclose WHERE message1 = 'Cfg first'");
            // The translation form shows the current name in its first language field.
            Assert.Contains("name=\"lang1\" value=\"Cfg desk\"", site.Get("hdconfig/HdConfigActions.aspx?type=emailaccount&id=" + account));
            Assert.Contains(">Cfg last</textarea>", site.Get("hdconfig/HdConfigActions.aspx?type=autoclosemessage&id=" + rule));
            // Saving lang1 writes the account's display name.
            Post("hdconfig/HdConfigActions.aspx?type=emailaccount&id=" + account, ("lang1", "Cfg helpdesk"));
            Assert.Equal("Cfg helpdesk", site.Query("SELECT displayname FROM htblemailaccounts WHERE accountid = " + account));
            // The e-mail page's translation dialog takes the form's answer (not JSON) and closes.
            Assert.Contains("'Translations', reload, 'html');", site.Get("configuration/HelpdeskEmail/Default.aspx"));
        }

        [Fact]
        public void HelpdeskLookSavesUploadsAndDeletesTheLogo()
        {
            Assert.Contains("HelpdeskLookActions.aspx?action=save", site.Get("configuration/HelpdeskLook/Default.aspx"));
            const string actions = "configuration/HelpdeskLook/HelpdeskLookActions.aspx";
            // headertype 1 is read back as singlebg 1, and the booleans become 1 and 0.
            Post(actions + "?action=save", ("customheader", "true"), ("name", "Cfg desk look"), ("headertype", "1"), ("showname", "false"), ("font", "Arial"), ("nameshadow", "true"), ("colorbg", "#123456"));
            Assert.Equal("1|Cfg desk look|1|0|#123456", site.Query("SELECT customheader || '|' || name || '|' || singlebg || '|' || showname || '|' || colorbg FROM htblhelpdesklook"));
            Assert.Contains("type=\"file\" name=\"logo\"", site.Get(actions + "?action=hdlogo"));
            // The upload's file field is named "logo", as in the hdlogo form.
            var upload = new MultipartFormDataContent { { new ByteArrayContent(new byte[] { 137, 80, 78, 71 }), "logo", "mine.png" } };
            // An empty Emsg in the answer means no error.
            Assert.Contains("\"Emsg\":\"\"", site.Send(HttpMethod.Post, actions + "?action=hdlogo", Site.Admin, upload).Content.ReadAsStringAsync().Result);
            // The preview uses a fixed logo.png path whatever name the file was uploaded under.
            Assert.Contains("helpdesk/logo/logo.png", site.Get("configuration/HelpdeskLook/HeaderExample.aspx"));
            // No file chosen: the upload says so.
            Assert.Contains("Select an image file.", site.Send(HttpMethod.Post, actions + "?action=hdlogo", Site.Admin, new MultipartFormDataContent { { new StringContent(""), "x" } }).Content.ReadAsStringAsync().Result);
            // Deleting the logo takes a post with no fields beyond the view state.
            Post(actions + "?action=deletelogo");
            Assert.DoesNotContain("helpdesk/logo/logo.png", site.Get("configuration/HelpdeskLook/HeaderExample.aspx"));
        }

        [Fact]
        public void EmailPageListsTheStatesTypesAndPrioritiesOfTemplatesAndClosingRules()
        {
            // Seeds a template linked to state 1 and priority 3 with no type, and a closing rule
            // with time1 41 linked to type 1.
            site.Sql(@"INSERT INTO htblemailtemplates (name) VALUES (N'Cfg tpl links')
                INSERT INTO htblemailtemplatesticketstates (templateid, ticketstateid) SELECT templateid, 1 FROM htblemailtemplates WHERE name = N'Cfg tpl links'
                INSERT INTO htblemailtemplatespriorities (templateid, priority) SELECT templateid, 3 FROM htblemailtemplates WHERE name = N'Cfg tpl links'
                INSERT INTO htblautomaticclose (time1, time2, time3) VALUES (41, 2, 3)
                INSERT INTO htblautomaticclosetickettypes (autocloseid, tickettypeid) SELECT MAX(autocloseid), 1 FROM htblautomaticclose");
            // Runs of whitespace collapse to one space, so the row patterns match whatever the
            // markup's line breaks.
            string page = Regex.Replace(site.Get("configuration/HelpdeskEmail/Default.aspx"), "\\s+", " ");
            // The template row shows its state and priority by name, with an empty cell for the
            // types it has none of.
            Assert.Matches("Cfg tpl links</td> <td class=\"lock\">[^<]*</td> <td class=\"lock\">Closed</td> <td class=\"lock\"></td> <td class=\"lock\">High</td>", page);
            // The closing rule row shows its type by name and time1 in an editable input.
            Assert.Matches("<td class=\"lock\"></td> <td class=\"lock\">General</td> <td class=\"lock\"><input type=\"text\" class=\"actime1 stylish\" value=\"41\"", page);
        }

        [Fact]
        public void EmailAccountSavesItsServersLoginsAndTeams()
        {
            site.Sql("INSERT INTO htblemailaccounts (displayname, address) VALUES (N'Cfg edit', N'edit@example.com')");
            string id = site.Query("SELECT accountid FROM htblemailaccounts WHERE displayname = 'Cfg edit'");
            // Posted names carry a suffix 2 for several server fields; the incoming password is
            // the masked placeholder.
            Post(Email + "?action=editemailaccount&id=" + id, ("displayname", "Cfg edit"), ("address2", "edit@example.com"), ("protocol", "1"), ("mailserver2", "pop.example.com"), ("serverport2", "995"),
                ("sslincoming", "1"), ("authentication", "on"), ("username", "inuser"), ("password", "*****"), ("inboxfolders2", "Inbox"), ("archivefolder2", "A"), ("ignoredfolder2", "I"), ("aliases", ""),
                ("protocoloutgoing", "1"), ("SMTPserver2", "smtp.example.com"), ("SMTPport2", "587"), ("ssloutgoing", "2"), ("authentication2", "on"), ("username2", "outuser"), ("password2", "outpw"), ("teams", "1,2"));
            // The assert expects the masked incoming password to leave passwordincoming null,
            // while the outgoing one is stored as posted.
            Assert.Equal("1|pop.example.com|1|1|inuser||smtp.example.com|2|1|outuser|outpw", site.Query("SELECT protocol || '|' || incomingmailserver || '|' || sslincoming || '|' || authenticationincoming || '|' || usernameincoming || '|' || IFNULL(passwordincoming, '') || '|' || SMTPserver || '|' || ssloutgoing || '|' || authenticationoutgoing || '|' || usernameoutgoing || '|' || passwordoutgoing FROM htblemailaccounts WHERE accountid = " + id));
            // teams "1,2" gives two account team rows.
            Assert.Equal("2", site.Query("SELECT COUNT(*) FROM htblemailaccountteams WHERE accountid = " + id));
            // The dialog's login fields turn on with their authentication box; its required check skips disabled fields.
            string page = site.Get("configuration/HelpdeskEmail/Default.aspx");
            Assert.Contains("$('#username' + n + ', #password' + n).prop('disabled', !this.checked);", page);
            Assert.Contains("panel.find('.required:enabled')", page);
        }

        [Fact]
        public void TemplateImageIsServedByItsAttachmentAction()
        {
            // The template text refers to the image by content id, and the attachment row ties
            // that content id to the file uid.
            site.Sql(@"INSERT INTO htblemailtemplates (name, text) VALUES (N'Cfg tpl image', N'<img src=""cid:cfgimg""/>')
                INSERT INTO htblfiles (uid) VALUES (N'cfgimguid')
                INSERT INTO htblemailtemplatesattachements (fileid, contentid, templateid) SELECT (SELECT fileid FROM htblfiles WHERE uid = N'cfgimguid'), N'cfgimg', templateid FROM htblemailtemplates WHERE name = N'Cfg tpl image'");
            string id = site.Query("SELECT templateid FROM htblemailtemplates WHERE name = 'Cfg tpl image'");
            // The edit dialog embeds the attachment URL with &amp; entities, so it is decoded
            // before it is requested.
            string url = Regex.Match(site.Get(Email + "?action=changetemplatetext&id=" + id), "(HelpdeskEmailActions\\.aspx\\?action=getemailtemplateattachment[^&]*&amp;fileuid=cfgimguid&amp;templateid=" + id + ")").Groups[1].Value;
            Assert.NotEqual("", url);
            string file = System.IO.Path.Combine(Site.Root, "out/site/helpdesk/files/cfgimguid");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "image bytes");
            try
            {
                // The URL is relative to the HelpdeskEmail folder.
                Assert.Equal("image bytes", site.Get("configuration/HelpdeskEmail/" + System.Net.WebUtility.HtmlDecode(url)));
            }
            finally { System.IO.File.Delete(file); }
            // Once the file is deleted in the finally block, the same request answers 404.
            Assert.Equal(HttpStatusCode.NotFound, site.Send(HttpMethod.Get, Email + "?action=getemailtemplateattachment&fileuid=cfgimguid&templateid=" + id).StatusCode);
        }

        [Fact]
        public void RuleWithAnEventSavesItsTaskAgentsAndTeams()
        {
            string answer = Post(Email + "?action=addrule", ("name", "Cfg task rule"), ("conditiontype1", "1"), ("conditioncondition1", "3"), ("conditiontext1", "printer"), ("nrofconditions", "1"),
                ("actiontype1", "6"), ("actionaction1", ""), ("tasktitle1", "Cfg check printer"), ("taskdescription1", "Paper"), ("taskrequired1", "30"), ("taskdelay1", "90"), ("allday1", "on"),
                ("taskagents1", "1:1"), ("taskteams1", "1"), ("nrofactions", "1"));
            // The new rule's id is the first value of the first added row in the JSON answer.
            string rule = Regex.Match(answer, "\\[\\[\"(\\d+)\"").Groups[1].Value;
            // Worked values: title, description, 30 minutes required, 90 delay, all day 1, not
            // shown to team 0.
            Assert.Equal("Cfg check printer|Paper|30|90|1|0", site.Query("SELECT title || '|' || description || '|' || minutesrequired || '|' || minutesdelay || '|' || allday || '|' || showtoteam FROM htblspecialrulestasks WHERE ruleid = " + rule));
            // "1:1" is expected as agent 1 with editAllowed 1.
            Assert.Equal("1|1", site.Query("SELECT agentid || '|' || editAllowed FROM htblspecialrulestaskagents WHERE ruletaskid = (SELECT taskid FROM htblspecialrulestasks WHERE ruleid = " + rule + ")"));
            // Team 1 is stored with editAllowed 0.
            Assert.Equal("1|0", site.Query("SELECT TeamID || '|' || editAllowed FROM htblspecialrulestaskteams WHERE ruletaskid = (SELECT taskid FROM htblspecialrulestasks WHERE ruleid = " + rule + ")"));
            Assert.Contains("name=\"tasktitle1\"", site.Get(Email + "?action=addrule"));
        }

        [Fact]
        public void AutomaticCloseKeepsItsMessages()
        {
            // The rule is found by time1, which is the posted time1a of 52.
            Post(Email + "?action=addautomaticclose", ("time1a", "52"), ("time1b", "1"), ("message1", "Cfg reminder"), ("time2a", "7"), ("time2b", "1"), ("message2", "Cfg closing"), ("time3a", "1"), ("time3b", "1"));
            Assert.Equal("Cfg reminder|Cfg closing", site.Query("SELECT message1 || '|' || message2 FROM htblautomaticclose WHERE time1 = 52"));
            // The dialog's messages are written once their mail is ticked.
            Assert.Contains("$('#message' + n).toggle(this.checked);", site.Get("configuration/HelpdeskEmail/Default.aspx"));
        }

        [Fact]
        public void EmailAlertFormsSave()
        {
            // Every e-mail alert action is appended to this path.
            const string page = "Configuration/Emailalerts/Emailactions.aspx?action=";
            Post(page + "addmailgroup", ("Mailgroup", "Cfg admins"), ("Members", "a@example.com;b@example.com"));
            Post(page + "addmailreport", ("Reportquery", "web50cfgrep"), ("Reporttitle", "Cfg report"));
            // Compare, operator and filter are stored under alert 88; the filter value is kept as
            // the text "16".
            Post(page + "addneweventfilter&alertid=88", ("compare", "3"), ("Operator", "2"), ("Filter", "16"));
            Assert.Equal("a@example.com;b@example.com", site.Query("SELECT Members FROM tsysmailgroups WHERE Mailgroup = 'Cfg admins'"));
            Assert.Equal("Cfg report", site.Query("SELECT Reporttitle FROM tsysmailreports WHERE Reportquery = 'web50cfgrep'"));
            string filter = site.Query("SELECT FilterID FROM tsysalertfilters WHERE AlertID = 88 AND Compare = 3 AND Operator = 2 AND Comparevalue = '16'");
            // Alert details list each filter's id in a FilterID cell.
            Assert.Contains("<td axis=\"FilterID\" class=\"dummy\">" + filter + "</td>", site.Get(page + "getalertdetails&AlertID=88"));
            Post(page + "delalertdetails", ("id", filter));
            // Deleting the filter by its id leaves no filters for alert 88.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tsysalertfilters WHERE AlertID = 88"));
        }
    }
}
