/*
 * Reads htblteams into a dictionary keyed by teamid, sorted by teamname, and adds translated team
 * names from htblteamsLang. The cached dictionary is handed out as is or rebuilt with cloned
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class TeamController
    {
        internal static Dictionary<int, Team> Load()
        {
            Dictionary<int, Team> teams = new Dictionary<int, Team>();
            // Img holds the text of the img column, and Convert.ToString turns a null one into an
            // empty string.
            foreach (DataRow row in DB.ExecuteDataset("SELECT teamid, teamname, color, img FROM htblteams ORDER BY teamname").Rows)
                teams[Convert.ToInt32(row["teamid"])] = new Team { TeamID = Convert.ToInt32(row["teamid"]), Name = Convert.ToString(row["teamname"]), Color = Convert.ToString(row["color"]), Img = Convert.ToString(row["img"]) };
            // Only teams found by the first query receive translations.
            foreach (DataRow row in DB.ExecuteDataset("SELECT teamid, [language], teamname FROM htblteamsLang").Rows)
                if (teams.ContainsKey(Convert.ToInt32(row["teamid"]))) teams[Convert.ToInt32(row["teamid"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["teamname"]);
            return teams;
        }

        public static Dictionary<int, Team> GetCachedTeams()
        {
            // Returns the cached object without building a new dictionary.
            return (Dictionary<int, Team>)CacheController.GetFromCache(CacheItem.Teams);
        }

        public static Dictionary<int, Team> GetClonedCachedTeams()
        {
            return GetCachedTeams().ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
