using System.Net;
using System.Net.Http;
using Xunit;

namespace Web.Tests
{
    /// <summary>The helpdesk pages as accounts other than the web administrator reach them.</summary>
    [Collection("site")]
    public class AccountPagesTests
    {
        private readonly Site site;

        public AccountPagesTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void NewTicketAnswersAUserWithoutARowWithTheNoAccessPage()
        {
            // no htblusers row: no cached client and no userid for the form's own user; the page's answer is its Login check
            var response = site.Send(HttpMethod.Get, "helpdesk/NewTicket.aspx", @"LOCAL\acnorow");
            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Contains("noaccess.aspx?failed=1&permissions=Login", response.Headers.Location.ToString());
        }
    }
}
