/*
 * Loads ticket states from htblticketstates ordered by sortorder, taking names from the statename
 * column. It then adds translations from htblticketstatesLang keyed by language. Callers get the
 * cached dictionary as is or a copy with cloned values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class StateController
    {
        internal static Dictionary<int, State> Load()
        {
            Dictionary<int, State> states = new Dictionary<int, State>();
            // The id comes from ticketstateid, and a null there makes Convert.ToInt32 throw. Null
            // text columns become empty strings.
            foreach (DataRow row in DB.ExecuteDataset("SELECT ticketstateid, statename, color, description FROM htblticketstates ORDER BY sortorder").Rows)
                states[Convert.ToInt32(row["ticketstateid"])] = new State { StateID = Convert.ToInt32(row["ticketstateid"]), Name = Convert.ToString(row["statename"]), Color = Convert.ToString(row["color"]), Description = Convert.ToString(row["description"]) };
            // Rows with an unknown ticketstateid are skipped. A second row for the same language
            // overwrites the first.
            foreach (DataRow row in DB.ExecuteDataset("SELECT ticketstateid, [language], statename FROM htblticketstatesLang").Rows)
                if (states.ContainsKey(Convert.ToInt32(row["ticketstateid"]))) states[Convert.ToInt32(row["ticketstateid"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["statename"]);
            return states;
        }

        public static Dictionary<int, State> GetCachedStates()
        {
            return (Dictionary<int, State>)CacheController.GetFromCache(CacheItem.States);
        }

        public static Dictionary<int, State> GetClonedCachedStates()
        {
            return GetCachedStates().ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
