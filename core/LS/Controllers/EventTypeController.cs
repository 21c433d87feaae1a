/*
 * Reads the schedule types from htblscheduletypes into a dictionary keyed by typeid. The cloned
 * getter reads the dictionary stored under CacheItem.EventTypes and hands callers a new dictionary
 * whose values come from Clone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class EventTypeController
    {
        internal static Dictionary<int, EventType> Load()
        {
            Dictionary<int, EventType> types = new Dictionary<int, EventType>();
            // Rows come sorted by name, and a repeated typeid overwrites the earlier entry. A null
            // typeid makes Convert.ToInt32 throw.
            foreach (DataRow row in DB.ExecuteDataset("SELECT typeid, name, color, isdefault FROM htblscheduletypes ORDER BY name").Rows)
                types[Convert.ToInt32(row["typeid"])] = new EventType { EventTypeID = Convert.ToInt32(row["typeid"]), Name = Convert.ToString(row["name"]), Color = Convert.ToString(row["color"]), IsDefault = Utils.FixDbNull<bool>(row["isdefault"]) };
            return types;
        }

        public static Dictionary<int, EventType> GetClonedCachedEventTypes()
        {
            return ((Dictionary<int, EventType>)CacheController.GetFromCache(CacheItem.EventTypes)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
