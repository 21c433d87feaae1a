/*
 * Maps the request's type to a table and columns through Items, saves the posted values per
 * language on a POST, then reads every enabled language's values back into langdata. Language 1
 * lives in the item's own row and each other language in the table's Lang table, so a save updates
 * the first and replaces the rows of the rest. Because the read follows the save, a post shows
 * what is now stored. Table and column names come only from Items, not from the request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using LS.Controllers;
using LS.Enums;
using LS.Models;

namespace LS.CF
{
    /// <summary>
    /// hdconfig/HdConfigActions.aspx?type=&amp;id=: an item's name (and a text item's text) in each
    /// enabled language: the item's own table for the default language, the table's Lang table
    /// (same columns, keyed by the id and [language]) for the others, where LS.Controllers read
    /// them into NameTranslations. A post of the form (langN, and langNx for a text item) saves
    /// them first. langdata holds per language the values of cols.
    /// </summary>
    public static class HdConfigActions
    {
        // type: table, id column, name column[, text column]; the cols' captions follow.
        private static readonly Dictionary<string, string[]> Items = new Dictionary<string, string[]>
        {
            { "template", new[] { "htbltemplates", "templateid", "name", "text" } },
            { "kb", new[] { "htblknowledgebase", "kbid", "name", "message" } },
            { "agentteam", new[] { "htblteams", "teamid", "teamname" } },
            { "tickettype", new[] { "htbltickettypes", "tickettypeid", "typename" } },
            { "ticketstate", new[] { "htblticketstates", "ticketstateid", "statename" } },
            { "priority", new[] { "htblpriorities", "priority", "name" } },
            { "source", new[] { "htblsource", "sourceid", "name" } },
            { "customfield", new[] { "htblcustomfields", "fieldid", "name" } },
            { "kbcategory", new[] { "htblknowledgebasecategories", "categoryid", "name" } },
            { "emailtemplate", new[] { "htblemailtemplates", "templateid", "name", "text" } },
            { "emailaccount", new[] { "htblemailaccounts", "accountid", "displayname" } },
            { "autoclosemessage", new[] { "htblautomaticclose", "autocloseid", "message1", "message2" } }
        };

        /// <summary>
        /// Both ref outputs are always assigned: an unknown or missing type leaves langdata empty
        /// and cols holding just Name.
        /// </summary>
        public static void Load(object sender, EventArgs e, ref Dictionary<int, string[]> langdata, ref List<string> cols)
        {
            HttpRequest request = HttpContext.Current.Request;
            langdata = new Dictionary<int, string[]>();
            string[] item;
            if (request["type"] == null || !Items.TryGetValue(request["type"], out item))
            {
                cols = new List<string> { "Name" };
                return;
            }
            // Four entries mean a second text column; its caption is Text when that column is
            // named text and Message otherwise, so kb and autoclosemessage show Message.
            bool text = item.Length == 4;
            cols = text ? new List<string> { "Name", item[3] == "text" ? "Text" : "Message" } : new List<string> { "Name" };
            string table = item[0], idcolumn = item[1], columns = text ? item[2] + ", " + item[3] : item[2];
            // Convert.ToInt32 turns a missing id into 0, so the queries then look for id 0; a
            // non-numeric id throws.
            IDbDataParameter id = DB.NewDBParameter("@p1", Convert.ToInt32(request["id"]));
            IEnumerable<int> languages = ((Dictionary<int, LanguageModel>)CacheController.GetFromCache(CacheItem.Languages)).Where(x => x.Value.Enabled).Select(x => x.Key).ToList();

            if (request.HttpMethod == "POST")
            {
                foreach (int language in languages)
                {
                    // A language whose langN field was not posted keeps its stored values.
                    if (request["lang" + language] == null) continue;
                    IDbDataParameter name = DB.NewDBParameter("@p2", request["lang" + language]);
                    IDbDataParameter[] values = text ? new[] { name, DB.NewDBParameter("@p3", request["lang" + language + "x"]) } : new[] { name };
                    // Language 1 updates the item's own row in place, so that row must already
                    // exist.
                    if (language == 1)
                    {
                        DB.ExecuteNonQuery("UPDATE " + table + " SET " + item[2] + " = @p2" + (text ? ", " + item[3] + " = @p3" : "") + " WHERE " + idcolumn + " = @p1", values.Concat(new[] { id }).ToArray());
                        continue;
                    }
                    IDbDataParameter lang = DB.NewDBParameter("@p4", language);
                    // Other languages are deleted and then inserted again, so the save works
                    // whether or not a Lang row existed, and a repeated save does not add a second
                    // row for the same id and language.
                    DB.ExecuteNonQuery("DELETE FROM " + table + "Lang WHERE " + idcolumn + " = @p1 AND [language] = @p4", id, lang);
                    DB.ExecuteNonQuery("INSERT INTO " + table + "Lang (" + idcolumn + ", [language], " + columns + ") VALUES (@p1, @p4, @p2" + (text ? ", @p3" : "") + ")", values.Concat(new[] { id, lang }).ToArray());
                }
            }

            // Each enabled language starts with empty strings, so the page gets an entry even when
            // no translation is stored.
            foreach (int language in languages) langdata[language] = text ? new string[] { "", "" } : new string[] { "" };
            // The union tags the base row as language 1 ahead of the Lang rows; column 0 is the
            // language, so columns 1 and 2 are the name and text, and rows of languages that are
            // not enabled are dropped.
            foreach (DataRow row in DB.ExecuteDataset("SELECT 1 AS [language], " + columns + " FROM " + table + " WHERE " + idcolumn + " = @p1 UNION ALL SELECT [language], " + columns + " FROM " + table + "Lang WHERE " + idcolumn + " = @p1", id).Rows)
                if (languages.Contains(Convert.ToInt32(row["language"]))) langdata[Convert.ToInt32(row["language"])] = text ? new string[] { Convert.ToString(row[1]), Convert.ToString(row[2]) } : new string[] { Convert.ToString(row[1]) };
        }
    }
}
