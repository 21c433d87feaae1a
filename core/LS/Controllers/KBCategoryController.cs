/*
 * Loads the knowledge base categories with three queries run in this order: the categories with
 * their article counts, the teams attached to each with an edit flag, and the translated names.
 * The getters return either a dictionary of clones or one cached category by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class KBCategoryController
    {
        internal static Dictionary<int, KBCategory> Load()
        {
            Dictionary<int, KBCategory> categories = new Dictionary<int, KBCategory>();
            // The subquery counts the articles per category in the database, so a category with
            // none gets 0. Rows come ordered by sortorder, then by name.
            foreach (DataRow row in DB.ExecuteDataset("SELECT categoryid, name, color, useraccess, (SELECT COUNT(*) FROM htblknowledgebase WHERE htblknowledgebase.categoryid = htblknowledgebasecategories.categoryid) AS articlecount FROM htblknowledgebasecategories ORDER BY sortorder, name").Rows)
                categories[Convert.ToInt32(row["categoryid"])] = new KBCategory { KBCatergoryID = Convert.ToInt32(row["categoryid"]), Name = Convert.ToString(row["name"]), Color = Convert.ToString(row["color"]), UserAccess = Utils.FixDbNull<bool>(row["useraccess"]), ArticleCount = Convert.ToInt32(row["articlecount"]) };
            foreach (DataRow row in DB.ExecuteDataset("SELECT categoryid, teamid, edit FROM htblknowledgebasecategoryteams").Rows)
            {
                KBCategory category;
                // Teams maps teamid to the edit flag, and a null edit makes Convert.ToBoolean
                // throw. Rows for unknown categories are dropped.
                if (categories.TryGetValue(Convert.ToInt32(row["categoryid"]), out category)) category.Teams[Convert.ToInt32(row["teamid"])] = Convert.ToBoolean(row["edit"]);
            }
            // When a category and language repeat, the last row read is kept.
            foreach (DataRow row in DB.ExecuteDataset("SELECT categoryid, [language], name FROM htblknowledgebasecategoriesLang").Rows)
                if (categories.ContainsKey(Convert.ToInt32(row["categoryid"]))) categories[Convert.ToInt32(row["categoryid"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["name"]);
            return categories;
        }

        public static Dictionary<int, KBCategory> GetClonedCachedKbCategories()
        {
            return ((Dictionary<int, KBCategory>)CacheController.GetFromCache(CacheItem.KBCategories)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }

        /// <summary>The category with the given id, or null.</summary>
        public static KBCategory GetCachedKbCategory(int id)
        {
            KBCategory category;
            // Returns the cached object itself, not a clone.
            return ((Dictionary<int, KBCategory>)CacheController.GetFromCache(CacheItem.KBCategories)).TryGetValue(id, out category) ? category : null;
        }
    }
}
