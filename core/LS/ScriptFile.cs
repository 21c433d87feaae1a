using System.Web;

namespace LS
{
    /// <summary>
    /// Serves a script file that the build copies to a .aspx URL (site/js/dialogs.js, the dialog
    /// functions the masters load) as it is, as text/javascript, instead of parsing it as a page.
    /// </summary>
    public class ScriptFile : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/javascript";
            context.Response.WriteFile(context.Request.PhysicalPath);
        }
    }
}
