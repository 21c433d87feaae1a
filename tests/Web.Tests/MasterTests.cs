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
            site.Sql("UPDATE htblhelpdesklook SET colorbg = N'#123456'");
            string page = site.Get("configuration/HelpdeskLook/Default.aspx");
            Assert.Contains("Helpdesk setup", page);   // the configuration menu
            Assert.Contains("#123456", page);          // the form, filled from the look row
        }
    }
}
