/*
 * Loads htbltemplates, links each template to its category from the cached TemplateCategories
 * dictionary, then adds translated names. The result is readable through GetCachedTemplates as an
 * IDictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class TemplateController
    {
        internal static Dictionary<int, Template> Load()
        {
            // The category dictionary must be in the cache before templates load, because a null
            // one makes TryGetValue throw.
            Dictionary<int, TemplateCategory> categories = (Dictionary<int, TemplateCategory>)CacheController.GetFromCache(CacheItem.TemplateCategories);
            Dictionary<int, Template> templates = new Dictionary<int, Template>();
            foreach (DataRow row in DB.ExecuteDataset("SELECT templateid, name, text, categoryid FROM htbltemplates ORDER BY name").Rows)
            {
                TemplateCategory category;
                // An unknown categoryid leaves Category null.
                categories.TryGetValue(Utils.FixDbNull<int>(row["categoryid"]), out category);
                templates[Convert.ToInt32(row["templateid"])] = new Template { TemplateID = Convert.ToInt32(row["templateid"]), Name = Convert.ToString(row["name"]), Text = Convert.ToString(row["text"]), Category = category };
            }
            foreach (DataRow row in DB.ExecuteDataset("SELECT templateid, [language], name FROM htbltemplatesLang").Rows)
                if (templates.ContainsKey(Convert.ToInt32(row["templateid"]))) templates[Convert.ToInt32(row["templateid"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["name"]);
            return templates;
        }

        public static IDictionary<int, Template> GetCachedTemplates()
        {
            // The cast still needs the cached object to be a Dictionary, not just any IDictionary.
            // No clones are made.
            return (Dictionary<int, Template>)CacheController.GetFromCache(CacheItem.Templates);
        }
    }
}
