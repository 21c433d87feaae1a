/*
 * Loads the languages table into a dictionary keyed by languageid. It also returns the default
 * language from the cached dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    /// <summary>The web console's languages (htbllanguages); the default one has id 1.</summary>
    public static class TranslationController
    {
        internal static Dictionary<int, LanguageModel> Load()
        {
            Dictionary<int, LanguageModel> languages = new Dictionary<int, LanguageModel>();
            // Disabled languages are loaded too, with Enabled holding the flag. Rows run in id
            // order.
            foreach (DataRow row in DB.ExecuteDataset("SELECT languageid, code, name, enabled FROM htbllanguages ORDER BY languageid").Rows)
                languages[Convert.ToInt32(row["languageid"])] = new LanguageModel { Id = Convert.ToInt32(row["languageid"]), Code = Convert.ToString(row["code"]), Name = Convert.ToString(row["name"]), Enabled = Utils.FixDbNull<bool>(row["enabled"]) };
            return languages;
        }

        public static LanguageModel GetDefaultLanguage()
        {
            // The indexer throws KeyNotFoundException, rather than returning null, when the cached
            // dictionary has no id 1.
            return ((Dictionary<int, LanguageModel>)CacheController.GetFromCache(CacheItem.Languages))[1];
        }
    }
}
