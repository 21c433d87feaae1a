using System.Configuration;
using System.Web;

namespace LS
{
    public static partial class General
    {
        /// <summary>The address of the feed-query service the RSS and news widgets' scripts ask for a feed (app setting FeedQueryService).</summary>
        public static string FeedQueryService()
        {
            string address = ConfigurationManager.AppSettings["FeedQueryService"] ?? "";
            return address.StartsWith("~") ? VirtualPathUtility.ToAbsolute(address) : address;
        }
    }
}
