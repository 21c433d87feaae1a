/*
 * Holds a ticket type's settings and its names by language id. The name lookup falls back to Name,
 * and Clone copies the translation dictionary so the copy can change on its own.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A ticket type (htbltickettypes).</summary>
    public class TicketType
    {
        public int TicketTypeID;
        public string Name = "";
        public string Icon = "";
        public string Color = "";
        /// <summary>
        /// New types start enabled unless set otherwise.
        /// </summary>
        public bool Enabled = true;
        public int ReplacementID;
        public int Initialdescription;
        public int Extraticketoptions;
        public bool Initialpriority;
        public bool Addccusers;
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            // A null lang means the current user's language.
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public TicketType Clone()
        {
            TicketType type = (TicketType)MemberwiseClone();
            type.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return type;
        }
    }
}
