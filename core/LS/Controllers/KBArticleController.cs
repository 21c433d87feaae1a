/*
 * Builds the knowledge base articles from htblknowledgebase and links each to its category from
 * the cached KBCategories dictionary, then adds name and message translations. The getters hand
 * out either a dictionary of clones or a single cached article by id. Load reads the category
 * cache first, so a null category dictionary makes the first TryGetValue throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class KBArticleController
    {
        internal static Dictionary<int, KBArticle> Load()
        {
            Dictionary<int, KBCategory> categories = (Dictionary<int, KBCategory>)CacheController.GetFromCache(CacheItem.KBCategories);
            Dictionary<int, KBArticle> articles = new Dictionary<int, KBArticle>();
            foreach (DataRow row in DB.ExecuteDataset("SELECT kbid, name, message, categoryid, added, altered, createdby, alteredby FROM htblknowledgebase ORDER BY name").Rows)
            {
                KBCategory category;
                // TryGetValue leaves category null when the id is unknown. Such an article ends up
                // with no Category instead of failing.
                categories.TryGetValue(Utils.FixDbNull<int>(row["categoryid"]), out category);
                articles[Convert.ToInt32(row["kbid"])] = new KBArticle
                {
                    KBArticleID = Convert.ToInt32(row["kbid"]),
                    Name = Convert.ToString(row["name"]),
                    Message = Convert.ToString(row["message"]),
                    Category = category,
                    Added = Utils.FixDbNull<DateTime>(row["added"]),
                    Altered = Utils.FixDbNull<DateTime>(row["altered"]),
                    CreatedBy = Utils.FixDbNull<int>(row["createdby"]),
                    AlteredBy = Utils.FixDbNull<int>(row["alteredby"])
                };
            }
            foreach (DataRow row in DB.ExecuteDataset("SELECT kbid, [language], name, message FROM htblknowledgebaseLang").Rows)
            {
                KBArticle article;
                // Translations for an article that was not loaded are skipped. The name and
                // message of one row are stored under the same language key.
                if (!articles.TryGetValue(Convert.ToInt32(row["kbid"]), out article)) continue;
                article.NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["name"]);
                article.MessageTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["message"]);
            }
            return articles;
        }

        public static Dictionary<int, KBArticle> GetClonedCachedArticles()
        {
            return ((Dictionary<int, KBArticle>)CacheController.GetFromCache(CacheItem.KBArticles)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }

        /// <summary>The article with the given id, or null.</summary>
        public static KBArticle GetCachedArticle(int id)
        {
            KBArticle article;
            // The article comes straight from the cached dictionary, without Clone.
            return ((Dictionary<int, KBArticle>)CacheController.GetFromCache(CacheItem.KBArticles)).TryGetValue(id, out article) ? article : null;
        }
    }
}
