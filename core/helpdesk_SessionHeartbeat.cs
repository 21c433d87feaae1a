using System.Web;
using System.Web.SessionState;

/// <summary>
/// ~/helpdesk/SessionHeartbeat.ashx: the layouts' and the first-run wizard's scripts call it while a
/// page stays open, so that the session (which the request takes, and so renews) does not expire.
/// Answers "1", never from a cache.
/// </summary>
public class helpdesk_SessionHeartbeat : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
        context.Response.ContentType = "text/plain";
        context.Response.Write("1");
    }
}
