// Stand-in for the retired outside feed-query service that the RSS and news widgets ask for a feed
// (q=select * from xml|rss where url='<feed>' limit <n>, format=json). It reads the RSS document at
// the address asked and answers as that service did: {"query":{"results":{"rss":{"channel":{"title":..,
// "item":[{"title":..,"link":..,"description":..,"pubdate":..}]}}}}} (element names in lower case,
// item always a list), or {"query":{"results":null}} when the feed can't be read. The widgets take its
// address from the FeedQueryService app setting.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace FeedQuery
{
    public class FeedQueryHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            Match q = Regex.Match(context.Request["q"] ?? "", @"url\s*=\s*'([^']*)'(?:\s+limit\s+(\d+))?", RegexOptions.IgnoreCase);
            object results = null;
            if (q.Success)
            {
                try
                {
                    XElement channel;
                    using (WebClient client = new WebClient())
                        channel = XDocument.Parse(client.DownloadString(q.Groups[1].Value)).Root.Element("channel");
                    IEnumerable<XElement> items = channel.Elements("item");
                    if (q.Groups[2].Success) items = items.Take(int.Parse(q.Groups[2].Value));
                    Dictionary<string, object> answer = Fields(channel);
                    answer["item"] = items.Select(Fields).ToList();
                    results = new { rss = new { channel = answer } };
                }
                catch (Exception)
                {
                    results = null;
                }
            }
            context.Response.ContentType = "application/json";
            context.Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(new { query = new { results = results } }));
        }

        private static Dictionary<string, object> Fields(XElement element)
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            foreach (XElement child in element.Elements().Where(c => !c.HasElements && c.Name.LocalName != "item"))
                fields[child.Name.LocalName.ToLowerInvariant()] = child.Value;
            return fields;
        }
    }
}
