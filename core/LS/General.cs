using System.Web;

namespace LS
{
    public static partial class General
    {
        /// <summary>The web root's path with a trailing slash, to put in front of a page's own links.</summary>
        public static string PathPrefix()
        {
            return VirtualPathUtility.ToAbsolute("~/");
        }

        /// <summary>The web console's version: all four numbers, or major.minor when full is false.</summary>
        public static string GetWebversion(bool full = true)
        {
            System.Version version = typeof(General).Assembly.GetName().Version;
            return full ? version.ToString() : version.ToString(2);
        }
    }
}
