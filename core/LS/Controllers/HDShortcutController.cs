/*
 * Loads the rows of htblshortcuts into a dictionary keyed by shortcutid. The getter returns the
 * cached dictionary rebuilt with each entry's Clone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class HDShortcutController
    {
        internal static Dictionary<int, HDShortcut> Load()
        {
            Dictionary<int, HDShortcut> shortcuts = new Dictionary<int, HDShortcut>();
            // Brackets stop the column named key from being read as the SQL keyword. Rows run in
            // shortcutid order, and a repeated shortcutid keeps the last row read.
            foreach (DataRow row in DB.ExecuteDataset("SELECT shortcutid, [key], code, effect FROM htblshortcuts ORDER BY shortcutid").Rows)
                shortcuts[Convert.ToInt32(row["shortcutid"])] = new HDShortcut { ShortcutID = Convert.ToInt32(row["shortcutid"]), Key = Convert.ToString(row["key"]), Code = Utils.FixDbNull<int>(row["code"]), Effect = Convert.ToString(row["effect"]) };
            return shortcuts;
        }

        public static Dictionary<int, HDShortcut> GetClonedCachedShortcuts()
        {
            return ((Dictionary<int, HDShortcut>)CacheController.GetFromCache(CacheItem.HDShortcuts)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }
    }
}
