using System;
using System.Web;
using System.Web.UI;

namespace LS.WS
{
    public class HelpdeskActions2
    {
        /// <summary>Before a helpdesk page is built: its answer is never served from a cache.</summary>
        public static void HdPagePreInit(Page page)
        {
            page.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        }
    }
}
