using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>
    /// A knowledge base category (htblknowledgebasecategories). Teams holds the teams that see it
    /// (htblknowledgebasecategoryteams), true where the team may also edit its articles; UserAccess is true when helpdesk users see it too.
    /// </summary>
    public class KBCategory
    {
        public int KBCatergoryID;
        public string Name = "";
        public string Color = "";
        public bool UserAccess;
        public int ArticleCount;
        public Dictionary<int, bool> Teams = new Dictionary<int, bool>();
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public KBCategory Clone()
        {
            KBCategory category = (KBCategory)MemberwiseClone();
            category.Teams = new Dictionary<int, bool>(Teams);
            category.NameTranslations = new Dictionary<int, string>(NameTranslations);
            return category;
        }
    }
}
