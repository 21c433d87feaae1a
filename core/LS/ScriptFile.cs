using System;
using System.IO;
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
            // The file by its name in any letter case, as IIS finds it (editreport.aspx loads js/Ralvorix.js.aspx).
            string path = context.Request.PhysicalPath;
            if (!File.Exists(path))
                foreach (string file in Directory.GetFiles(Path.GetDirectoryName(path))) if (string.Equals(file, path, StringComparison.OrdinalIgnoreCase)) path = file;
            context.Response.WriteFile(path);
        }
    }
}
