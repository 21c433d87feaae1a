/*
 * Requests pages through the shared site and tells which master pages framed them from markers
 * each master writes. The shortcuts test changes the helpdesk setup in the shared database and
 * puts it back in a finally block, so later tests see the setting off.
 */
using Xunit;

namespace Web.Tests
{
    /// <summary>Pages rendered inside the site, helpdesk, configuration and knowledgebase masters.</summary>
    [Collection("site")]
    public class MasterTests
    {
        private readonly Site site;

        public MasterTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void KnowledgebaseOptionsRenderInsideTheHelpdeskAndSiteMasters()
        {
            string admin = site.Get("Knowledgebase/KnowledgebaseOptions/Default.aspx");
            Assert.Contains(">Configuration</a>", admin);                       // the site master's menu
            Assert.Contains("window.websiteaccess = 'True' === 'True';", admin);  // the helpdesk master
            Assert.Contains("&nbsp;Calendar", admin);
            // An account with no rights gets the portal's tab bar: no website access, no calendar.
            string portal = site.Get("Knowledgebase/KnowledgebaseOptions/Default.aspx", @"LOCAL\nobody");
            Assert.Contains("window.websiteaccess = 'False' === 'True';", portal);
            Assert.DoesNotContain("&nbsp;Calendar", portal);
        }

        [Fact]
        public void HelpdeskLookRendersInsideTheConfigurationMaster()
        {
            // Sets the colour on every look row, so the form's value is known whichever row it
            // reads.
            site.Sql("UPDATE htblhelpdesklook SET colorbg = N'#123456'");
            string page = site.Get("configuration/HelpdeskLook/Default.aspx");
            Assert.Contains("Helpdesk setup", page);   // the configuration menu
            Assert.Contains("#123456", page);          // the form, filled from the look row
        }
            /// <summary>
            /// The setup is changed inside try and restored in finally, so a failed assertion does
            /// not leave shortcuts on for other tests.
            /// </summary>
            [Fact]
        public void SiteMasterWritesTheKeyboardShortcutsWhenTheyAreOn()
        {
            // Posts the setup form with two fixed options and the named field set to on. Passing
            // "none" posts no shortcuts field, which is the call the finally block uses to switch
            // them back off.
            System.Func<string, string> save = shortcuts => site.Send(System.Net.Http.HttpMethod.Post, "configuration/HelpdeskSetup/HelpdeskSetupActions.aspx?action=savesetup", Site.Admin,
                new System.Net.Http.FormUrlEncodedContent(new System.Collections.Generic.Dictionary<string, string> { { "allowselectotheruser", "on" }, { "showpriority", "on" }, { shortcuts, "on" } })).StatusCode.ToString();
            // Before saving, the page is expected to carry no key handler.
            Assert.DoesNotContain("document.onkeydown", site.Get("configuration/HelpdeskLook/Default.aspx"));
            try
            {
                save("shortcuts");
                string page = site.Get("configuration/HelpdeskLook/Default.aspx");
                Assert.Contains("if (e.which == '78') {", page);
                Assert.Contains("helpdesk/NewTicket.aspx?tid=-5", page);
                Assert.Matches("helpdesk/Tickets.aspx\\?fid=\\d+'", page);   // the session's previous filter tab
                // Cuts out the script block that opens with notificationsInit, where the handler
                // is expected, so only that block is parsed.
                string script = System.Text.RegularExpressions.Regex.Match(page, "<script type=\"text/javascript\">(\\s*function notificationsInit\\(\\)[\\s\\S]*?)</script>").Groups[1].Value;
                Assert.Contains("document.onkeydown", script);
                Site.AssertParses(script);   // the shortcuts' script parses
            }
            finally
            {
                save("none");
            }
        }
    }
}
