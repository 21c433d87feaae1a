using System.Web;

namespace ASP
{
    /// <summary>Server.HtmlAttributeEncode as the compiled pages call it (005_ASP AssetgroupsActions): HttpUtility's.</summary>
    public static class HttpServerUtilityExtensions
    {
        public static string HtmlAttributeEncode(this HttpServerUtility server, string value)
        {
            return HttpUtility.HtmlAttributeEncode(value);
        }
    }
}
