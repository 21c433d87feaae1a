/*
 * Holds a ticket priority with names per language id, read through GetNameTranslation and copied
 * with separate translations by Clone.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A ticket priority (htblpriorities; its key column is priority).</summary>
    public class Priority
    {
        public int PriorityID;
        public string Name = "";
        public string Color = "";
        public string Description = "";
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            // A missing translation for the chosen language, or for the current user's when lang
            // is null, falls back to Name.
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public Priority Clone()
        {
            Priority priority = (Priority)MemberwiseClone();
            priority.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return priority;
        }
    }
}
