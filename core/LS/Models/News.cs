/*
 * A helpdesk news item whose text can be read per language; Clone gives the copy its own
 * translation dictionary.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A helpdesk news item (htblnews); Type is an LS.Enums.News value.</summary>
    public class News
    {
        public int NewsID;
        public bool Enabled;
        public int Type;
        public string Text = "";
        public Dictionary<int, string> TextTranslations = new Dictionary<int, string>();

        public string GetTextTranslation(int? lang = null)
        {
            string text;
            // A null lang uses the current user's language; without an entry for it, the
            // untranslated Text is returned.
            return TextTranslations.TryGetValue(lang ?? User.Current().Lang, out text) ? text : Text;
        }

        public News Clone()
        {
            News news = (News)MemberwiseClone();
            news.TextTranslations = new Dictionary<int, string>(TextTranslations);
            return news;
        }
    }
}
