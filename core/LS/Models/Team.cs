/*
 * Holds a helpdesk team and its names by language id; GetNameTranslation picks one and Clone
 * copies them.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A helpdesk team (htblteams).</summary>
    public class Team
    {
        public int TeamID;
        public string Name = "";
        public string Color = "";
        public string Img = "";
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            // The language is the argument or, when that is null, the current user's; Name is the
            // fallback.
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public Team Clone()
        {
            Team team = (Team)MemberwiseClone();
            team.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return team;
        }
    }
}
