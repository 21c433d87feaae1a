using System.Web;

namespace ASP
{
    /// <summary>Server.HtmlAttributeEncode as the compiled pages call it (core/ASP/AssetgroupsActions.aspx.cs): HttpUtility's.</summary>
    public static class HttpServerUtilityExtensions
    {
        public static string HtmlAttributeEncode(this HttpServerUtility server, string value)
        {
            return HttpUtility.HtmlAttributeEncode(value);
        }
    }
}
