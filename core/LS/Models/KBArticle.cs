/*
 * Holds a knowledge base article with name and message translations keyed by language id. Both
 * getters pick the entry for the given language, or the current user's, and fall back to the
 * untranslated field.
 */
using System;
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>
    /// A knowledge base article (htblknowledgebase; its texts in other languages in
    /// htblknowledgebaseLang). Highlight and HighlightName hold a search's marked-up excerpt.
    /// </summary>
    public class KBArticle
    {
        public int KBArticleID;
        public string Name = "";
        public string Message = "";
        public string Highlight = "";
        public string HighlightName = "";
        public KBCategory Category;
        public DateTime Added;
        public DateTime Altered;
        public int CreatedBy;
        public int AlteredBy;
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();
        public Dictionary<int, string> MessageTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            // Example: with NameTranslations {2: "X"}, lang 2 gives "X" and lang 3 gives Name.
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }

        public string GetMessageTranslation(int? lang = null)
        {
            string message;
            return MessageTranslations.TryGetValue(lang ?? User.Current().Lang, out message) ? message : Message;
        }

        public KBArticle Clone()
        {
            // Both translation dictionaries are copied below. Category is a reference, so the
            // clone points at the same category object as the original.
            KBArticle article = (KBArticle)MemberwiseClone();
            article.NameTranslations = new Dictionary<int, string>(NameTranslations);
            article.MessageTranslations = new Dictionary<int, string>(MessageTranslations);
            return article;
        }
    }
}
