using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Ticket content dialogs, helpdesk e-mail dialogs, licence tracking and the
    /// helpdesk home.
    /// </summary>
    [Collection("site")]
    public class HelpdeskContentAndLicenseTests
    {
        /// <summary>
        /// The fixture of the site collection, which xUnit hands to the constructor; every request
        /// and SQL call in these tests goes through it.
        /// </summary>
        private readonly Site site;

        public HelpdeskContentAndLicenseTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Sends the dictionary URL-encoded and returns the body text, by default as Site.Admin. It
        /// asserts 200 OK, so any save that answers with a redirect fails here; the tests that
        /// expect a redirect (denied accounts, the document upload) call site.Send themselves.
        /// </summary>
        private string Post(string path, Dictionary<string, string> form, string user = Site.Admin)
        {
            // Writes into the caller's own dictionary. ASP.NET treats a POST that carries a
            // __VIEWSTATE field, even an empty one, as a postback, so the page takes its save path
            // rather than only rendering.
            form["__VIEWSTATE"] = "";
            var response = site.Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(form));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>A software licence with one installed copy on each of two active assets and one bought.</summary>
        private string Licence(string name)
        {
            // The name goes into the SQL text as it is, so it must hold no single quote. It must
            // also be one no other licence uses, because every later INSERT finds its rows by that
            // name. The tblSoftware insert crosses the two matching assets with the one matching
            // tblSoftwareUni row, which gives two install rows of version 1.0.
            site.Sql($@"INSERT INTO licenses (Softwarename, Priceperlicense) VALUES (N'{name}', 100)
                INSERT INTO tblLicenseSoftware (Licenseid, softwareName) SELECT Licenseid, N'{name}' FROM licenses WHERE Softwarename = N'{name}'
                INSERT INTO tblLicenseOrders (Licenseid, Nrlicenses) SELECT Licenseid, 1 FROM licenses WHERE Softwarename = N'{name}'
                INSERT INTO tblSoftwareUni (softwareName, SoftwarePublisher) VALUES (N'{name}', N'Lic publisher')
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'{name}-PC1', -1), (N'{name}-PC2', -1)
                INSERT INTO tblAssetCustom (AssetID, State) SELECT AssetID, 1 FROM tblAssets WHERE AssetName LIKE N'{name}-PC%'
                INSERT INTO tblSoftware (AssetID, softID, softwareVersion) SELECT tblAssets.AssetID, tblSoftwareUni.SoftID, N'1.0' FROM tblAssets, tblSoftwareUni WHERE tblAssets.AssetName LIKE N'{name}-PC%' AND tblSoftwareUni.softwareName = N'{name}'");
            // Returns the new Licenseid as the string site.Query gives, ready to splice into
            // addresses and SQL.
            return site.Query($"SELECT Licenseid FROM licenses WHERE Softwarename = '{name}'");
        }

        [Fact]
        public void HelpdeskHomeShowsTheUsersTickets()
        {
            // The subquery uses UNION ALL, so its rows are 1, 2 and 2 rather than 1 and 2. That
            // gives three tickets from the portal user, with ticketstateid 1, 2 and 2. The checks
            // below trace from these: (2) beside the tst=-1 link matches the two state-2 tickets,
            // (1) beside tst=1 matches the state-1 ticket, and (3) is the type's total.
            site.Sql(@"INSERT INTO tsysroles (name) VALUES (N'Portal users')
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT roleid, 59 FROM tsysroles WHERE name = N'Portal users'
                INSERT INTO htblusers (username, userdomain, name, roleid) SELECT N'portal.ann', N'HOME', N'Ann', roleid FROM tsysroles WHERE name = N'Portal users'
                INSERT INTO htbltickettypes (typename, icon, enabled) VALUES (N'Home type', N'ticket.png', 1)
                INSERT INTO htblticket (subject, ticketstateid, tickettypeid, fromuserid)
                    SELECT N'Home ' + CONVERT(nvarchar(10), s.n), s.n, t.tickettypeid, u.userid FROM htblusers u, htbltickettypes t, (SELECT 1 AS n UNION ALL SELECT 2 UNION ALL SELECT 2) s
                    WHERE u.username = N'portal.ann' AND t.typename = N'Home type'");
            // typeid is read back so the type link below can be checked against the seeded type's
            // id.
            string typeid = site.Query("SELECT tickettypeid FROM htbltickettypes WHERE typename = 'Home type'");
            string home = site.Get("helpdesk/Default.aspx", @"HOME\portal.ann");
            Assert.Contains("helpdesk/NewTicket.aspx?tid=-5\"", home);
            // \s* lets any whitespace stand between the link's cell and its count cell.
            Assert.Matches(@"tst=-1"">My open tickets</a></td>\s*<td>\(2\)</td>", home);
            Assert.Matches(@"tst=1"">My closed tickets</a></td>\s*<td>\(1\)</td>", home);
            Assert.Contains($"Tickets.aspx?type={typeid}\">Home type&nbsp;(3)</a>", home);
            // An agent gets the widget dashboard instead of the portal.
            Assert.DoesNotContain("My open tickets", site.Get("helpdesk/Default.aspx"));
        }

        [Fact]
        public void NewTicketFormShowsTypesPrioritiesAndTheUsersAsset()
        {
            // The asset records admin in domain LOCAL as its user. The form, fetched with the
            // default account, must list this asset by its AssetID in a data-assetid item.
            site.Sql(@"INSERT INTO htbltickettypes (typename, icon, enabled) VALUES (N'New form type', N'ticket.png', 1)
                INSERT INTO tblAssets (AssetName, Assettype, Username, Userdomain, Lastseen) VALUES (N'NEWFORM-PC', -1, N'admin', N'LOCAL', '2099-01-01')");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'NEWFORM-PC'");
            string form = site.Get("helpdesk/NewTicket.aspx?tid=-5");
            Assert.Contains("id=\"newticketfrm\"", form);
            Assert.Matches(@"<select[^>]*name=""ttype""[\s\S]*New form type", form);
            Assert.Matches(@"<select[^>]*name=""tpriority""[\s\S]*Medium", form);
            Assert.Contains($"<li data-assetid=\"{asset}\"", form);
            // The form records the requester's address, which in these requests is the loopback
            // address.
            Assert.Contains("name=\"userip\" value=\"127.0.0.1\"", form);
        }

        [Fact]
        public void NewTicketPostCreatesTheTicketWithItsDescriptionAndLinks()
        {
            // Seeds a type whose default agent is 1 and which is tied to one team, a custom field,
            // a second helpdesk user to copy in, and an asset. One post can then reach every table
            // a new ticket writes to.
            site.Sql(@"INSERT INTO htblteams (teamname) VALUES (N'Save team')
                INSERT INTO htbltickettypes (typename, icon, enabled, agentid) VALUES (N'Save type', N'ticket.png', 1, 1)
                INSERT INTO htbltickettypeteams (tickettypeid, teamid) SELECT t.tickettypeid, m.teamid FROM htbltickettypes t, htblteams m WHERE t.typename = N'Save type' AND m.teamname = N'Save team'
                INSERT INTO htblcustomfields (name, type) VALUES (N'Save field', 1)
                INSERT INTO htblusers (username, userdomain, name) VALUES (N'save.cc', N'HOME', N'Save CC')
                INSERT INTO tblAssets (AssetName, Assettype) VALUES (N'SAVE-PC', -1)");
            string type = site.Query("SELECT tickettypeid FROM htbltickettypes WHERE typename = 'Save type'");
            string field = site.Query("SELECT fieldid FROM htblcustomfields WHERE name = 'Save field'");
            string cc = site.Query("SELECT userid FROM htblusers WHERE username = 'save.cc'");
            string asset = site.Query("SELECT AssetID FROM tblAssets WHERE AssetName = 'SAVE-PC'");
            // The custom field's input is named cf followed by its fieldid. subscribers carries
            // agentid:type, here 1:2, which the subscriber check reads back as agentid 1 and type
            // 2. ccclients carries a userid.
            string answer = Post("helpdesk/NewTicket.aspx?tid=-5", new Dictionary<string, string> {
                ["subject"] = "Save subject", ["ttype"] = type, ["tpriority"] = "3", ["sourceselect"] = "2", ["clientconcerning"] = "1", ["agentassign"] = "0",
                ["assetid"] = asset, ["ccclients"] = cc, ["subscribers"] = "1:2", ["agentinit"] = "on", [$"cf{field}"] = "Save value", ["tdescription"] = "Save description" });
            string ticket = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'Save subject'");
            // The answer's Emsg carries the new ticket id. The row check after it expects the
            // posted type, priority 3 from tpriority and sourceid 2 from sourceselect. It also
            // expects fromuserid 1 from clientconcerning, agentid 1 from the type although
            // agentassign was 0, the asset, and agentinitiated 1 from agentinit=on.
            Assert.Contains($"\"Emsg\":\"{ticket}\"", answer);
            // The type's default agent and team, the posted priority, source and asset.
            Assert.Equal($"{type}|3|2|1|1|{asset}|1", site.Query($"SELECT tickettypeid || '|' || priority || '|' || sourceid || '|' || fromuserid || '|' || agentid || '|' || assetid || '|' || agentinitiated FROM htblticket WHERE ticketid = {ticket}"));
            // The description is not kept on the ticket row but as a note of type 3 written by
            // userid 1.
            Assert.Equal("Save description|1", site.Query($"SELECT note || '|' || userid FROM htblnotes WHERE ticketid = {ticket} AND notetype = 3"));
            // Nothing posted names a team, so this one can only come from the type's
            // htbltickettypeteams row.
            Assert.Equal("Save team", site.Query($"SELECT teamname FROM htblticketteam JOIN htblteams ON htblteams.teamid = htblticketteam.teamid WHERE ticketid = {ticket}"));
            Assert.Equal(asset, site.Query($"SELECT assetid FROM htblticketasset WHERE ticketid = {ticket}"));
            Assert.Equal(cc, site.Query($"SELECT userid FROM htblticketuserrelation WHERE ticketid = {ticket}"));
            Assert.Equal("1|2", site.Query($"SELECT agentid || '|' || type FROM htblticketsubscribers WHERE ticketid = {ticket}"));
            Assert.Equal("Save value", site.Query($"SELECT data FROM htblticketcustomfield WHERE ticketid = {ticket} AND fieldid = {field}"));
        }

        [Fact]
        public void NewTicketOfAUserAndOfOneWhoMayNotCreateTickets()
        {
            // Ticket users get permissions 59 and 89, and Login users get only 59. ticket.tom is
            // in the first role, ticket.login in the second.
            site.Sql(@"INSERT INTO tsysroles (name) VALUES (N'Ticket users')
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT roleid, 59 FROM tsysroles WHERE name = N'Ticket users'
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT roleid, 89 FROM tsysroles WHERE name = N'Ticket users'
                INSERT INTO htblusers (username, userdomain, name, roleid) SELECT N'ticket.tom', N'HOME', N'Tom', roleid FROM tsysroles WHERE name = N'Ticket users'
                INSERT INTO tsysroles (name) VALUES (N'Login users')
                INSERT INTO tsysRolePermissions (roleid, permissionID) SELECT roleid, 59 FROM tsysroles WHERE name = N'Login users'
                INSERT INTO htblusers (username, userdomain, name, roleid) SELECT N'ticket.login', N'HOME', N'Login only', roleid FROM tsysroles WHERE name = N'Login users'");
            string tom = site.Query("SELECT userid FROM htblusers WHERE username = 'ticket.tom'");
            // A user who is no agent: the ticket is his, with the default source, whatever agent or options he posts.
            Post("helpdesk/NewTicket.aspx?tid=-5", new Dictionary<string, string> { ["subject"] = "User ticket", ["agentassign"] = "1", ["agentinit"] = "on", ["subscribers"] = "1", ["tdescription"] = "Mine" }, @"HOME\ticket.tom");
            string ticket = site.Query("SELECT ticketid FROM htblticket WHERE subject = 'User ticket'");
            // Expected: ticket.tom's userid, source 1, an empty agent, agentinitiated 0 and no
            // subscriber rows, even though agentassign=1, agentinit=on and subscribers=1 were
            // posted. IFNULL is needed because in SQLite a NULL joined with || turns the whole
            // string NULL.
            Assert.Equal($"{tom}|1||0|0", site.Query($"SELECT fromuserid || '|' || sourceid || '|' || IFNULL(agentid, '') || '|' || agentinitiated || '|' || (SELECT COUNT(*) FROM htblticketsubscribers WHERE ticketid = {ticket}) FROM htblticket WHERE ticketid = {ticket}"));

            // Without ticket access (or agent rights), and without website access: the no-access page, no ticket.
            site.Sql("INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'ticket.none', N'HOME', N'None', 2)");
            // ticket.login has permission 59 only; ticket.none sits in role 2, for which no
            // permission rows are seeded here.
            foreach (string user in new[] { @"HOME\ticket.login", @"HOME\ticket.none" })
            {
                var response = site.Send(HttpMethod.Post, "helpdesk/NewTicket.aspx?tid=-5", user, new FormUrlEncodedContent(new Dictionary<string, string> { ["subject"] = "Denied ticket" }));
                // HttpStatusCode.Found and HttpStatusCode.Redirect are both 302, so this is the
                // same check as in the other redirect tests.
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
            }
            // A count of 0 shows that neither refused post wrote a ticket before the redirect.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM htblticket WHERE subject = 'Denied ticket'"));
        }

        [Fact]
        public void NewTicketSendButtonPostsTheFormAndGoesToTheNewTicket()
        {
            string form = site.Get("helpdesk/NewTicket.aspx?tid=-5");
            // The Send buttons post the form that owns the fields (the master's form) and go to the ticket the answer names.
            Assert.Contains("$('#savenewticket, #savenewticket2').click(", form);
            // The script climbs from #subject to its enclosing form and posts it with the form
            // plugin's ajaxSubmit. The redirect then uses json.Emsg, the new ticket id, as the
            // save test shows the answer carries it.
            Assert.Contains("$('#subject').closest('form').ajaxSubmit({", form);
            Assert.Contains("window.location = '/helpdesk/ticket.aspx?nonew=-5&tid=' + json.Emsg;", form);
            Assert.Contains("<a href=\"#\" id=\"savenewticket2\"", form);
            // The libraries the script runs on are served.
            Assert.Contains("jQuery v1.9.1", site.Get("js/jquery-1.9.1.min.js"));
            // The form plugin and jQuery UI are checked by text in their served files, since the
            // script calls ajaxSubmit and the dialogs.
            Assert.Contains("jQuery Form Plugin", site.Get("js/jquery.form.min.js"));
            Assert.Contains("jQuery UI", site.Get("js/jquery-ui-1.10.1.custom.min.js"));
        }

        [Fact]
        public void LicenceListAndReports()
        {
            string id = Licence("Lic Report Suite");
            string list = site.Get("Software/licenses/SoftwareLicenses.aspx");
            Assert.Contains($"<tr id=\"{id}\">", list);
            Assert.Contains("Lic Report Suite", list);
            string report = site.Get("Software/licenses/licensecalc.aspx");
            // The report link carries the software name URL-encoded, with spaces as +, and the
            // version as @v. The & between them is written as &amp; in the HTML.
            Assert.Contains("@soft=Lic+Report+Suite&amp;@v=1.0", report);
            // (2) counts the two install rows Licence made on its two assets.
            Assert.Contains("Lic publisher</a> (2)", report);

            // Ties an OS licence to the first asset's operating system caption, and gives a SQL
            // licence of type 1 one server, so the OS and SQL reports each have a row to link.
            site.Sql(@"INSERT INTO tblOsLicenses (OS, Priceperlicense) VALUES (N'Lic OS 11', 50)
                INSERT INTO tblOssubLicenses (OSLicenseidID, OS) SELECT OSLicenseidID, N'Lic OS 11' FROM tblOsLicenses WHERE OS = N'Lic OS 11'
                INSERT INTO tblOperatingsystem (AssetID, Caption) SELECT AssetID, N'Lic OS 11' FROM tblAssets WHERE AssetName = N'Lic Report Suite-PC1'
                INSERT INTO tblSqlLicenses (LicenseName, LicenseType, PricePerServer) VALUES (N'Lic SQL group', 1, 900)
                INSERT INTO tblSqlLicenseServers (LicenseID, Name) SELECT LicenseID, N'LICSQL01' FROM tblSqlLicenses WHERE LicenseName = N'Lic SQL group'");
            Assert.Contains("@OS=Lic+OS+11", site.Get("Software/licenses/licensecalcOS.aspx"));
            string sql = site.Get("Software/licenses/licensecalcSQL.aspx");
            Assert.Contains("Lic SQL group", sql);
            Assert.Contains("@name=LICSQL01", sql);
        }

        [Fact]
        public void SqlSubscriptionWithoutServersIsListed()
        {
            // A SQL licence of type 5 with no tblSqlLicenseServers row; the SQL report must still
            // list it.
            site.Sql("INSERT INTO tblSqlLicenses (LicenseName, LicenseType, PricePerServer, PricePerTerm) VALUES (N'Lic SQL subscription', 5, 0, 10)");
            Assert.Contains("Lic SQL subscription", site.Get("Software/licenses/licensecalcSQL.aspx"));
        }

        [Fact]
        public void LicenceFormsSaveDetailsOrdersAndDocuments()
        {
            string id = Licence("Lic Form Suite");
            string form = site.Get($"Software/licenses/LicenseActions.aspx?action=getinfo&id={id}");
            // 100.00 is the price 100 that Licence stored, shown with two decimals.
            Assert.Contains("name=\"Priceperlicense\" value=\"100.00\"", form);
            Post($"Software/licenses/LicenseActions.aspx?action=getinfo&id={id}", new Dictionary<string, string> {
                ["Priceperlicense"] = "12.5", ["LicenseType"] = "1", ["LicenseContract"] = "on", ["LicenseExpiration"] = "2030-01-31",
                ["LicenseContact"] = "Lic contact", ["LicenseOwner"] = "Lic owner", ["Comments"] = "Lic comment" });
            // The price is read through CAST AS REAL, so 12.5 prints the same whatever numeric
            // form it is stored in. LicenseContract reads 1 from the checkbox's on. substr keeps
            // only the first ten characters of LicenseExpiration, its date part.
            Assert.Equal("12.5|1|Lic contact|2030-01-31", site.Query($"SELECT CAST(Priceperlicense AS REAL) || '|' || LicenseContract || '|' || LicenseContact || '|' || substr(LicenseExpiration, 1, 10) FROM licenses WHERE Licenseid = {id}"));

            // The same addorder action shows the order form on GET and saves an order on POST; the
            // saved order is found by its Ordernumber.
            Assert.Contains("name=\"Nrlicenses\"", site.Get($"Software/licenses/LicenseActions.aspx?action=addorder&id={id}"));
            Post($"Software/licenses/LicenseActions.aspx?action=addorder&id={id}", new Dictionary<string, string> {
                ["Nrlicenses"] = "4", ["Priceperlicense"] = "20", ["Orderdate"] = "2030-02-01", ["Ordernumber"] = "LIC-PO-1", ["Comments"] = "", ["Licensekey"] = "LIC-KEY" });
            Assert.Equal("4|LIC-KEY", site.Query("SELECT Nrlicenses || '|' || Licensekey FROM tblLicenseOrders WHERE Ordernumber = 'LIC-PO-1'"));
            Assert.Contains("LIC-PO-1", site.Get($"Software/licenses/LicenseActions.aspx?action=getorders&id={id}"));

            // A multipart body shaped like the browser's: the file under fileupload with its file
            // name, plus docname, doccomment and the btnOK button's value.
            var upload = new MultipartFormDataContent {
                { new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes("licence text")), "fileupload", "contract.txt" },
                { new StringContent("Lic contract"), "docname" }, { new StringContent("signed"), "doccomment" }, { new StringContent("Upload"), "btnOK" } };
            var sent = site.Send(HttpMethod.Post, $"Software/licenses/LicenseActions.aspx?action=adddoc&id={id}", Site.Admin, upload);
            // The upload answers with a redirect rather than 200, which is why it goes through
            // site.Send and not Post.
            Assert.Equal(HttpStatusCode.Found, sent.StatusCode);
            string doc = site.Query("SELECT LicensedocID FROM tblLicenseDocs WHERE Docname = 'Lic contract'");
            Assert.Contains($"action=getdocfile&id={doc}", site.Get($"Software/licenses/LicenseActions.aspx?action=getdocs&id={id}"));
            // getdocfile returns the stored bytes as the body and names the uploaded file in
            // Content-Disposition.
            var file = site.Send(HttpMethod.Get, $"Software/licenses/LicenseActions.aspx?action=getdocfile&id={doc}");
            Assert.Equal("licence text", file.Content.ReadAsStringAsync().Result);
            Assert.Contains("contract.txt", file.Content.Headers.ContentDisposition.ToString());
        }

        [Fact]
        public void HelpdeskEmailAccountAndTemplateSaves()
        {
            string added = Post("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=addemailaccount", new Dictionary<string, string> {
                ["displayname"] = "Mail desk", ["address"] = "desk@mail.test", ["mailserver"] = "127.0.0.1", ["serverport"] = "143",
                ["inboxfolders"] = "Inbox", ["archivefolder"] = "Done", ["ignoredfolder"] = "Skip", ["SMTPserver"] = "127.0.0.1", ["SMTPport"] = "25" });
            string id = site.Query("SELECT accountid FROM htblemailaccounts WHERE address = 'desk@mail.test'");
            // In the interpolated string, {{ and }} are literal braces. The answer is JSON with an
            // empty Emsg and AddedRows holding the new account's id and display name.
            Assert.StartsWith($"{{\"Emsg\":\"\",\"AddedRows\":[[\"{id}\",\"Mail desk\"]]}}", added);
            // Most edit fields carry a 2 suffix (address2, serverport2, SMTPport2); displayname,
            // aliases and password do not. The row check reads back the suffixed values.
            Post($"configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=editemailaccount&id={id}", new Dictionary<string, string> {
                ["displayname"] = "Mail desk 2", ["address2"] = "desk2@mail.test", ["serverport2"] = "993", ["inboxfolders2"] = "Inbox",
                ["archivefolder2"] = "Done", ["ignoredfolder2"] = "Skip", ["aliases"] = "alias@mail.test", ["SMTPport2"] = "587", ["password"] = "*****" });
            Assert.Equal("Mail desk 2|desk2@mail.test|993|587", site.Query($"SELECT displayname || '|' || address || '|' || serverport || '|' || SMTPport FROM htblemailaccounts WHERE accountid = {id}"));
            Assert.Contains("Mail desk 2", site.Get("configuration/HelpdeskEmail/Default.aspx"));

            site.Sql("INSERT INTO htblemailtemplates (name) VALUES (N'Mail template')");
            string template = site.Query("SELECT templateid FROM htblemailtemplates WHERE name = 'Mail template'");
            // The template text dialog's script sends the save to the page, naming the template.
            Assert.Contains($"'/configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=templatesave&origid={template}'", site.Get($"configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=changetemplatetext&id={template}"));
            // shownstates 1,2 is one field holding two state ids, which the check below counts as
            // two htblemailtemplatesticketstates rows.
            Post($"configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=changetemplatetext&id={template}", new Dictionary<string, string> {
                ["name"] = "Mail template 2", ["enabled"] = "on", ["shownstates"] = "1,2", ["showntypes"] = "1", ["shownpriorities"] = "3" });
            // The subject and text are saved by a separate action, changetemplatetextin, not by
            // the dialog's name and flags post.
            Post($"configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=changetemplatetextin&id={template}", new Dictionary<string, string> { ["subject"] = "Mail subject", ["text"] = "Mail text" });
            // Expected: the new name, the subject and text from the second post, and 2 state rows
            // from shownstates 1,2.
            Assert.Equal("Mail template 2|Mail subject|Mail text|2", site.Query($"SELECT name || '|' || subject || '|' || text || '|' || (SELECT COUNT(*) FROM htblemailtemplatesticketstates WHERE templateid = {template}) FROM htblemailtemplates WHERE templateid = {template}"));
        }

        [Fact]
        public void HelpdeskEmailRulesAutomaticClosingAndNewTemplateSaves()
        {
            string actions = "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=";
            // nrofconditions and nrofactions give the counts, and the numbered fields
            // (conditiontype1, actionaction1) give each condition's and action's values.
            Post(actions + "addrule", new Dictionary<string, string> { ["name"] = "Mail rule", ["description"] = "Printers", ["stopdispatching"] = "on",
                ["nrofconditions"] = "1", ["conditiontype1"] = "1", ["conditioncondition1"] = "3", ["conditiontext1"] = "printer", ["nrofactions"] = "1", ["actiontype1"] = "1", ["actionaction1"] = "1" });
            string rule = site.Query("SELECT ruleid FROM htblspecialrules WHERE name = 'Mail rule'");
            // Expected: the description, stopdispatching 1 from on, condition type 1 with
            // condition 3 and its text, action type 1, and actionaction1 stored as typeid 1.
            Assert.Equal("Printers|1|1|3|printer|1|1", site.Query($"SELECT description || '|' || stopdispatching || '|' || c.type || '|' || c.condition || '|' || c.text || '|' || a.type || '|' || a.typeid FROM htblspecialrules r JOIN htblspecialrulesconditions c ON c.ruleid = r.ruleid JOIN htblspecialrulesactions a ON a.ruleid = r.ruleid WHERE r.ruleid = {rule}"));
            string form = site.Get(actions + $"editrule&id={rule}");
            Assert.Contains("value=\"printer\"", form);
            // The view's slices carry the fields the save reads: the name, the description, each action's type and value.
            Assert.Matches("name=\"name\"[^>]*value=\"Mail rule\"", form);
            Assert.Contains("name=\"description\" rows=\"3\" cols=\"50\">Printers</textarea>", form);
            Assert.Matches("name=\"actiontype1\"[^>]*>\\s*<option value=\"1\" selected=\"selected\">", form);
            Assert.Contains("name=\"actionaction1\"", form);
            Post(actions + $"editrule&id={rule}", new Dictionary<string, string> { ["name"] = "Mail rule 2", ["description"] = "Mail",
                ["nrofconditions"] = "1", ["conditiontype1"] = "5", ["conditioncondition1"] = "1", ["conditiontext1"] = "a@mail.test", ["nrofactions"] = "1", ["actiontype1"] = "3", ["actionaction1"] = "3" });
            // This edit posts no stopdispatching, so it reads back as 0. The final count of 1
            // shows the edit replaced the rule's condition rather than adding a second one.
            Assert.Equal("Mail rule 2|0|5|a@mail.test|3|3|1", site.Query($"SELECT name || '|' || stopdispatching || '|' || c.type || '|' || c.text || '|' || a.type || '|' || a.typeid || '|' || (SELECT COUNT(*) FROM htblspecialrulesconditions WHERE ruleid = r.ruleid) FROM htblspecialrules r JOIN htblspecialrulesconditions c ON c.ruleid = r.ruleid JOIN htblspecialrulesactions a ON a.ruleid = r.ruleid WHERE r.ruleid = {rule}"));

            Assert.Contains("name=\"time1a\"", site.Get(actions + "addautomaticclose"));
            // Posted times come as pairs such as time1a and time1b. Expected 21|1|2|0|2 reads back
            // as: time1 21 from time1a, mail1 1 from on, time3 2 from time3a, day3 0 from time3b,
            // and 2 state rows from shownstates 1,2.
            string closing = Post(actions + "addautomaticclose", new Dictionary<string, string> { ["time1a"] = "21", ["time1b"] = "1", ["mail1"] = "on", ["time2a"] = "7", ["time2b"] = "1", ["time3a"] = "2", ["time3b"] = "0", ["showntypes"] = "1", ["shownstates"] = "1,2" });
            // The new id is the first quoted number after [[ in the answer's AddedRows.
            string id = System.Text.RegularExpressions.Regex.Match(closing, "\\[\\[\"(\\d+)\"").Groups[1].Value;
            Assert.Equal("21|1|2|0|2", site.Query($"SELECT time1 || '|' || mail1 || '|' || time3 || '|' || day3 || '|' || (SELECT COUNT(*) FROM htblautomaticcloseticketstates WHERE autocloseid = {id}) FROM htblautomaticclose WHERE autocloseid = {id}"));
            Post(actions + $"alterautoclosetypes&id={id}", new Dictionary<string, string> { ["showntypes"] = "", ["shownstates"] = "2" });
            // The add saved one type row from showntypes 1, so 0 here shows an empty showntypes
            // clears the list. GROUP_CONCAT gives only 2, so the state list was replaced rather
            // than extended.
            Assert.Equal("0|2", site.Query($"SELECT (SELECT COUNT(*) FROM htblautomaticclosetickettypes WHERE autocloseid = {id}) || '|' || (SELECT GROUP_CONCAT(ticketstateid) FROM htblautomaticcloseticketstates WHERE autocloseid = {id})"));

            Post(actions + "addtemplate", new Dictionary<string, string> { ["name"] = "Mail new template", ["replytype"] = "2" });
            // Only replytype is checked: the add stores the posted value 2.
            Assert.Equal("2", site.Query("SELECT replytype FROM htblemailtemplates WHERE name = 'Mail new template'"));
        }

        [Fact]
        public void HelpdeskEmailDefaultPageInlineSaves()
        {
            string actions = "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=";
            // Seeds one row of each kind the Default page edits inline, plus a scanning server for
            // the servername setting.
            site.Sql(@"INSERT INTO htblspecialrules (name) VALUES (N'Inline rule')
                INSERT INTO htblautomaticclose (time1, day1) VALUES (14, 1)
                INSERT INTO htblemailtemplates (name) VALUES (N'Inline template')
                INSERT INTO tsysASServers (Servername) VALUES (N'INLINESCAN')");
            string rule = site.Query("SELECT ruleid FROM htblspecialrules WHERE name = 'Inline rule'");
            // MAX keeps the lookup to a single id.
            string closing = site.Query("SELECT MAX(autocloseid) FROM htblautomaticclose WHERE time1 = 14");
            string template = site.Query("SELECT templateid FROM htblemailtemplates WHERE name = 'Inline template'");
            // A table's cell: the table's id, the input's title, the row's key; the answer flags the save.
            Assert.StartsWith($"{{\"Emsg\":\"\",\"AddedRows\":[[\"{rule}\",\"1\"]]}}", Post(actions + "edit", new Dictionary<string, string> { ["table"] = "tbldispatching", ["column"] = "stopdispatching", ["id"] = rule, ["value"] = "true" }));
            // column carries the input's title, time1a, which the save stores in time1. In the
            // check below, the posted true reads back as 1 and false as 0.
            Post(actions + "edit", new Dictionary<string, string> { ["table"] = "tblautomaticclose", ["column"] = "time1a", ["id"] = closing, ["value"] = "21" });
            Post(actions + "edit", new Dictionary<string, string> { ["table"] = "tbltemplates", ["column"] = "enabled", ["id"] = template, ["value"] = "false" });
            Assert.Equal("1|21|0", site.Query($"SELECT (SELECT stopdispatching FROM htblspecialrules WHERE ruleid = {rule}) || '|' || (SELECT time1 FROM htblautomaticclose WHERE autocloseid = {closing}) || '|' || (SELECT enabled FROM htblemailtemplates WHERE templateid = {template})"));

            // The e-mail settings and the scanning server that reads the mail.
            Post(actions + "savesettings", new Dictionary<string, string> { ["name"] = "accepteddomains", ["value"] = "inline.test" });
            // Saving servername sets that scanning server's mailserver to 1, as the check below
            // reads.
            Post(actions + "savesettings", new Dictionary<string, string> { ["name"] = "servername", ["value"] = "INLINESCAN" });
            Assert.Equal("inline.test|1", site.Query("SELECT accepteddomains || '|' || (SELECT mailserver FROM tsysASServers WHERE Servername = 'INLINESCAN') FROM htblhelpdesksetup"));

            // A regex filter added, changed and shown on the page; then the delete links.
            string filter = System.Text.RegularExpressions.Regex.Match(Post(actions + "addfilter", new Dictionary<string, string> { ["type"] = "3", ["filter"] = "^inline" }), "\\[\\[\"(\\d+)\"").Groups[1].Value;
            // filter holds the id parsed from addfilter's AddedRows answer.
            Post(actions + "editfilter", new Dictionary<string, string> { ["id"] = filter, ["filter"] = "^inline-out" });
            Assert.Contains("value=\"^inline-out\"", site.Get("configuration/HelpdeskEmail/Default.aspx"));
            Post(actions + "delfilter", new Dictionary<string, string> { ["id"] = filter });
            // Each delete takes the row key as id; the closing check reads four zero counts, one
            // per deleted row.
            Post(actions + "deleterule", new Dictionary<string, string> { ["id"] = rule });
            Post(actions + "deleteautomaticclose", new Dictionary<string, string> { ["id"] = closing });
            Post(actions + "deltemplate", new Dictionary<string, string> { ["id"] = template });
            Assert.Equal("0|0|0|0", site.Query($"SELECT (SELECT COUNT(*) FROM htblemailfilters WHERE filterid = {filter}) || '|' || (SELECT COUNT(*) FROM htblspecialrules WHERE ruleid = {rule}) || '|' || (SELECT COUNT(*) FROM htblautomaticclose WHERE autocloseid = {closing}) || '|' || (SELECT COUNT(*) FROM htblemailtemplates WHERE templateid = {template})"));
        }

        [Fact]
        public void HelpdeskEmailDefaultPageHoldsItsRowsInTablesAndPostsItsSaves()
        {
            site.Sql("INSERT INTO htblspecialrules (name, enabled, stopdispatching) VALUES (N'Markup rule', 1, 0)");
            // The page must hold the seeded rule inside the tbldispatching table. The lazy
            // [\s\S]*? parts in the next pattern stop at the first </tbody> after the rule, so a
            // rule written outside that table fails the match.
            string page = site.Get("configuration/HelpdeskEmail/Default.aspx");
            // The rows stand in their tables (the script finds a row's key in its table) and the script posts the saves.
            Assert.Matches("<table id=\"tbldispatching\"[^>]*>\\s*<thead>[\\s\\S]*?Markup rule[\\s\\S]*?</tbody>\\s*</table>", page);
            Assert.Contains("<table id=\"filters4\">", page);
            Assert.Contains("configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=' + action", page);
            Assert.Contains("post('savesettings', { name: this.name", page);
            Assert.Contains("id=\"threshold\" name=\"threshold\" value=\"", page);
        }

        [Fact]
        public void LicencePickersShowTheirFormsAndSaveTheLinesPicked()
        {
            string licence = Licence("Picker licence");
            string form = site.Get($"Software/licenses/LicenseActions.aspx?action=addsoftware&id={licence}");
            Assert.Contains("<textarea id=\"softwarelines\"", form);
            Assert.Contains("name=\"selected\"", form);
            // selected holds one line per item as name|version, with the version optional. Picker
            // app with 2.0 and Picker tool without one give two rows, whose greatest version is
            // 2.0.
            Post($"Software/licenses/LicenseActions.aspx?action=addsoftware&id={licence}", new Dictionary<string, string> { ["selected"] = "Picker app|2.0\nPicker tool" });
            // The filter leaves out Picker licence, the software line Licence itself linked.
            Assert.Equal("2|2.0", site.Query($"SELECT COUNT(*) || '|' || MAX(softwareVersion) FROM tblLicenseSoftware WHERE Licenseid = {licence} AND softwareName LIKE 'Picker %' AND softwareName <> 'Picker licence'"));

            Assert.Contains("<textarea id=\"sqlserverlines\"", site.Get("Software/licenses/LicenseActions.aspx?action=addsqlserver&id=-2"));
            // The trailing | leaves the line's second part empty. The server is saved under the id
            // from the address, -2, as the check reads back.
            Post("Software/licenses/LicenseActions.aspx?action=addsqlserver&id=-2", new Dictionary<string, string> { ["selected"] = "PICKERSQL|" });
            Assert.Equal("-2", site.Query("SELECT LicenseID FROM tblSqlLicenseServers WHERE Name = 'PICKERSQL'"));
        }

        [Fact]
        public void TicketContentDialogsSaveStatesAndPriorities()
        {
            Post("configuration/TicketContent/TicketContentActions.aspx?action=addticketstate", new Dictionary<string, string> { ["statename"] = "Content state", ["description"] = "Waiting", ["color"] = "#123456" });
            Post("configuration/TicketContent/TicketContentActions.aspx?action=addpriority", new Dictionary<string, string> { ["priority"] = "Content priority", ["color"] = "#654321" });
            Assert.Equal("Waiting", site.Query("SELECT description FROM htblticketstates WHERE statename = 'Content state'"));
            // Each dialog's fields land in their columns: description for the state, color for the
            // priority.
            Assert.Equal("#654321", site.Query("SELECT color FROM htblpriorities WHERE name = 'Content priority'"));
            string page = site.Get("configuration/TicketContent/Default.aspx");
            Assert.Contains("Content state", page);
            Assert.Contains("Content priority", page);
        }

        [Fact]
        public void TicketContentDialogsShowAndSaveTypesSourcesCustomFieldsAndTemplates()
        {
            string actions = "configuration/TicketContent/TicketContentActions.aspx?action=";
            Assert.Contains("name=\"typename\"", site.Get(actions + "addtickettype"));
            // defagent 1 becomes agentid 1, and defteam 0 posts no team.
            Post(actions + "addtickettype", new Dictionary<string, string> { ["typename"] = "Content type", ["defagent"] = "1", ["icon"] = "ticket.png", ["defteam"] = "0" });
            Assert.Equal("1|ticket.png", site.Query("SELECT agentid || '|' || icon FROM htbltickettypes WHERE typename = 'Content type'"));

            Assert.Contains("name=\"description\"", site.Get(actions + "addticketsource"));
            Post(actions + "addticketsource", new Dictionary<string, string> { ["name"] = "Content source", ["description"] = "By phone", ["icon"] = "phone.png" });
            Assert.Equal("By phone", site.Query("SELECT description FROM htblsource WHERE name = 'Content source'"));

            Assert.Matches("name=\"labeltext\"[\\s\\S]*name=\"val5\"", site.Get(actions + "addcustomfield"));
            // Type 4 with val1 and val2 filled gives two htblcustomfieldvalues rows, which
            // GROUP_CONCAT joins as North,South. color1 goes with val1 only.
            Post(actions + "addcustomfield", new Dictionary<string, string> { ["name"] = "Content field", ["labeltext"] = "Building", ["type"] = "4", ["val1"] = "North", ["color1"] = "#ff0000", ["val2"] = "South" });
            Assert.Equal("Building|4|North,South", site.Query("SELECT labeltext || '|' || type || '|' || (SELECT GROUP_CONCAT(value) FROM htblcustomfieldvalues v WHERE v.fieldid = f.fieldid) FROM htblcustomfields f WHERE name = 'Content field'"));

            site.Sql("INSERT INTO htbltemplatecategories (name) VALUES (N'Content category')");
            string category = site.Query("SELECT categoryid FROM htbltemplatecategories WHERE name = 'Content category'");
            Assert.Contains("name=\"templatetext\"", site.Get(actions + $"addtemplate&cid={category}"));
            // cid in the address gives the template its category; the edit below keeps it by
            // posting the same id in templatecategory.
            Post(actions + $"addtemplate&cid={category}", new Dictionary<string, string> { ["name"] = "Content template", ["templatetext"] = "Hello" });
            string template = site.Query("SELECT templateid FROM htbltemplates WHERE name = 'Content template'");
            Assert.Contains("name=\"templatecategory\"", site.Get(actions + $"changetemplatetext&id={template}"));
            Post(actions + $"changetemplatetext&id={template}", new Dictionary<string, string> { ["name"] = "Content template 2", ["templatetext"] = "Hello again", ["templatecategory"] = category });
            Assert.Equal($"Content template 2|Hello again|{category}", site.Query($"SELECT name || '|' || text || '|' || categoryid FROM htbltemplates WHERE templateid = {template}"));
        }

        [Fact]
        public void PagesNeedTheirPermission()
        {
            // An account in role 2, with no role rows seeded here; each page in the list must send
            // it to noaccess.aspx.
            site.Sql(@"INSERT INTO htblusers (username, userdomain, name, roleid) VALUES (N'lic.nobody', N'HOME', N'Nobody', 2)");
            string user = @"HOME\lic.nobody";
            foreach (string page in new[] { "Software/licenses/licensecalc.aspx", "Software/licenses/licensecalcOS.aspx", "Software/licenses/LicenseActions.aspx?action=getinfo&id=1",
                "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=addemailaccount", "configuration/TicketContent/Default.aspx" })
            {
                var response = site.Send(HttpMethod.Get, page, user);
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                Assert.Contains("noaccess.aspx", response.Headers.Location.ToString());
            }
            // SoftwareLicenses.aspx refuses differently, redirecting to /default.aspx rather than
            // to noaccess.aspx.
            Assert.Equal("/default.aspx", site.Send(HttpMethod.Get, "Software/licenses/SoftwareLicenses.aspx", user).Headers.Location.ToString());
            // A save without the permission writes nothing.
            site.Send(HttpMethod.Post, "Software/licenses/LicenseActions.aspx?action=addsqllicense", user, new FormUrlEncodedContent(new Dictionary<string, string> { ["selected"] = "Lic denied" }));
            // The refused saves are sent without a status check, so only the database shows
            // whether they did anything.
            Assert.Equal("0", site.Query("SELECT COUNT(*) FROM tblSqlLicenses WHERE LicenseName = 'Lic denied'"));
            string licence = Licence("Lic undeleted");
            site.Send(HttpMethod.Post, $"Software/licenses/LicenseActions.aspx?action=delLicense&id={licence}", user, new FormUrlEncodedContent(new Dictionary<string, string>()));
            site.Send(HttpMethod.Post, "configuration/HelpdeskEmail/HelpdeskEmailActions.aspx?action=savesettings", user, new FormUrlEncodedContent(new Dictionary<string, string> { ["name"] = "emailprefix", ["value"] = "denied" }));
            // Deleted still reads 0 and no setup row took the emailprefix, so the concatenation
            // gives 0|0.
            Assert.Equal("0|0", site.Query($"SELECT Deleted || '|' || (SELECT COUNT(*) FROM htblhelpdesksetup WHERE emailprefix = 'denied') FROM licenses WHERE Licenseid = {licence}"));
        }
    }
}
