/*
 * Reads htblnews into a dictionary keyed by newsid. The getter returns the cached dictionary
 * rebuilt with cloned values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;

namespace LS.Controllers
{
    public static class NewsController
    {
        internal static Dictionary<int, Models.News> Load()
        {
            Dictionary<int, Models.News> news = new Dictionary<int, Models.News>();
            // Disabled rows are loaded too, and Enabled carries the flag for callers to filter on.
            foreach (DataRow row in DB.ExecuteDataset("SELECT newsid, enabled, type, text FROM htblnews ORDER BY newsid").Rows)
                news[Convert.ToInt32(row["newsid"])] = new Models.News { NewsID = Convert.ToInt32(row["newsid"]), Enabled = Utils.FixDbNull<bool>(row["enabled"]), Type = Utils.FixDbNull<int>(row["type"]), Text = Convert.ToString(row["text"]) };
            return news;
        }

        public static Dictionary<int, Models.News> GetClonedCachedNews()
        {
            // ToDictionary throws on a null cache result, and the cast throws if the cache holds
            // another type.
            return ((Dictionary<int, Models.News>)CacheController.GetFromCache(CacheItem.News)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
