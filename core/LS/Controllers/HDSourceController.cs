/*
 * Reads htblsource into a dictionary keyed by sourceid and adds translated names from
 * htblsourceLang. It offers two views of the cached dictionary: the cached object as is, or a new
 * dictionary whose values are clones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class HDSourceController
    {
        internal static Dictionary<int, HDSource> Load()
        {
            Dictionary<int, HDSource> sources = new Dictionary<int, HDSource>();
            foreach (DataRow row in DB.ExecuteDataset("SELECT sourceid, name, icon, description FROM htblsource ORDER BY name").Rows)
                sources[Convert.ToInt32(row["sourceid"])] = new HDSource { SourceID = Convert.ToInt32(row["sourceid"]), Name = Convert.ToString(row["name"]), Icon = Convert.ToString(row["icon"]), Description = Convert.ToString(row["description"]) };
            // This runs after the main pass so that translations attach to known sources. A row
            // for an unknown sourceid is skipped.
            foreach (DataRow row in DB.ExecuteDataset("SELECT sourceid, [language], name FROM htblsourceLang").Rows)
                if (sources.ContainsKey(Convert.ToInt32(row["sourceid"]))) sources[Convert.ToInt32(row["sourceid"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["name"]);
            return sources;
        }

        public static Dictionary<int, HDSource> GetCachedSources()
        {
            // No new dictionary is built here, so callers receive the object the cache returns.
            return (Dictionary<int, HDSource>)CacheController.GetFromCache(CacheItem.HDSources);
        }

        public static Dictionary<int, HDSource> GetClonedCachedSources()
        {
            return GetCachedSources().ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
