/*
 * Reads htbltemplatecategories, id and name only, into a dictionary keyed by categoryid. The
 * getter returns the cached one rebuilt with cloned values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class TemplateCategoryController
    {
        internal static Dictionary<int, TemplateCategory> Load()
        {
            Dictionary<int, TemplateCategory> categories = new Dictionary<int, TemplateCategory>();
            // TemplateController.Load looks up categories by id in the cached form of this
            // dictionary.
            foreach (DataRow row in DB.ExecuteDataset("SELECT categoryid, name FROM htbltemplatecategories ORDER BY name").Rows)
                categories[Convert.ToInt32(row["categoryid"])] = new TemplateCategory { TemplateCatergoryID = Convert.ToInt32(row["categoryid"]), Name = Convert.ToString(row["name"]) };
            return categories;
        }

        public static Dictionary<int, TemplateCategory> GetClonedCachedTemplateCategories()
        {
            // The keys stay the category ids, and only the values go through Clone.
            return ((Dictionary<int, TemplateCategory>)CacheController.GetFromCache(CacheItem.TemplateCategories)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
