/*
 * Holds a ticket state whose name is looked up per language id, falling back to Name, and cloned
 * with its own copy of the translations.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A ticket state (htblticketstates).</summary>
    public class State
    {
        public int StateID;
        public string Name = "";
        public string Color = "";
        public string Description = "";
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public State Clone()
        {
            State state = (State)MemberwiseClone();
            // Without this copy, a translation added to the clone would also show on the original.
            state.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return state;
        }
    }
}
