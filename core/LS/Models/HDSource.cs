/*
 * Describes a ticket source with per-language names; GetNameTranslation reads them and Clone makes
 * a separate copy of them.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>Where a ticket came from (htblsource).</summary>
    public class HDSource
    {
        public int SourceID;
        public string Name = "";
        public string Icon = "";
        public string Description = "";
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public HDSource Clone()
        {
            HDSource source = (HDSource)MemberwiseClone();
            // A fresh dictionary keeps translation edits on the clone from reaching the original;
            // ids and strings are copied by MemberwiseClone.
            source.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return source;
        }
    }
}
