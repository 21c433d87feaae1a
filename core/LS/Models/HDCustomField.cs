/*
 * Holds a helpdesk custom field and its names per language id. The name lookup falls back to Name,
 * and cloning copies the translation dictionary so clone and original don't share it.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A helpdesk custom field (htblcustomfields).</summary>
    public class HDCustomField
    {
        public int HDCustomFieldID;
        public string Name = "";
        public string LabelText = "";
        public int Type;
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            // Lang defaults to the current user's language when null.
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public HDCustomField Clone()
        {
            HDCustomField field = (HDCustomField)MemberwiseClone();
            field.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return field;
        }
    }
}
