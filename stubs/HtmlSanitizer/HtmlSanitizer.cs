// Stand-in for the HTML sanitizer library the news widget calls (not served by NuGet under this
// name): it strips script, style and iframe elements, on* attributes and javascript: links.
using System.Text.RegularExpressions;

namespace Vereyon.Web
{
    /// <summary>
    /// Stand-in for the HtmlSanitizer library (not on this machine): the news widget runs news text
    /// through SanitizeHtml before writing it raw. This keeps the markup and drops what runs script:
    /// script/style/iframe/object elements, on* attributes and javascript: addresses.
    /// </summary>
    public class HtmlSanitizer
    {
        public static string SanitizeHtml(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            html = Regex.Replace(html, @"<(script|style|iframe|object|embed)\b[^>]*>.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            html = Regex.Replace(html, @"<(script|style|iframe|object|embed)\b[^>]*/?>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"\s+on\w+\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+)", "", RegexOptions.IgnoreCase);
            return Regex.Replace(html, @"(href|src)\s*=\s*([""']?)\s*javascript:", "$1=$2#", RegexOptions.IgnoreCase);
        }
    }
}
