using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Hosting;

namespace LS.WS
{
    /// <summary>The ticket type icons of ~/helpdesk/icons/.</summary>
    public static class TicketContent
    {
        /// <summary>The file name of an icon path (a type's icon may hold a folder).</summary>
        public static string getFileName(string icon)
        {
            return Path.GetFileName(icon.Replace('\\', '/'));
        }

        /// <summary>The file names in ~/helpdesk/icons/, by name; none when the folder is absent.</summary>
        public static IEnumerable<string> GetIcons()
        {
            string folder = HostingEnvironment.MapPath("~/helpdesk/icons/");
            if (folder == null || !Directory.Exists(folder)) return new string[0];
            return Directory.GetFiles(folder).Select(f => Path.GetFileName(f)).OrderBy(f => f).ToList();
        }
    }
}
