/*
 * Reads the priorities from htblpriorities in their sortorder and adds translated names from
 * htblprioritiesLang. The cached dictionary is exposed either as is or as a new dictionary of
 * clones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class PriorityController
    {
        internal static Dictionary<int, Priority> Load()
        {
            Dictionary<int, Priority> priorities = new Dictionary<int, Priority>();
            // The column priority is the id. Sortorder only orders the rows and is not kept on the
            // model.
            foreach (DataRow row in DB.ExecuteDataset("SELECT priority, name, color, description FROM htblpriorities ORDER BY sortorder").Rows)
                priorities[Convert.ToInt32(row["priority"])] = new Priority { PriorityID = Convert.ToInt32(row["priority"]), Name = Convert.ToString(row["name"]), Color = Convert.ToString(row["color"]), Description = Convert.ToString(row["description"]) };
            // A translation is stored only when its priority was loaded above.
            foreach (DataRow row in DB.ExecuteDataset("SELECT priority, [language], name FROM htblprioritiesLang").Rows)
                if (priorities.ContainsKey(Convert.ToInt32(row["priority"]))) priorities[Convert.ToInt32(row["priority"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["name"]);
            return priorities;
        }

        public static Dictionary<int, Priority> GetCachedPriorities()
        {
            return (Dictionary<int, Priority>)CacheController.GetFromCache(CacheItem.Priorities);
        }

        public static Dictionary<int, Priority> GetClonedCachedPriorities()
        {
            // A null cache result makes ToDictionary throw ArgumentNullException.
            return GetCachedPriorities().ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
