/*
 * Holds a calendar event type whose name can be read in a user's language, with a copy method that
 * gives each clone its own translations.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A calendar event type (htblscheduletypes).</summary>
    public class EventType
    {
        public int EventTypeID;
        public string Name = "";
        public string Color = "";
        public bool IsDefault;
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            // A null lang means the current user's language; a language with no entry returns
            // Name.
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public EventType Clone()
        {
            EventType type = (EventType)MemberwiseClone();
            type.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return type;
        }
    }
}
