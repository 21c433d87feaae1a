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
    /// hdconfig/HdConfigActions.aspx?type=template&amp;id=: a template's name and text in each enabled
    /// language (htbltemplates for the default language, htbltemplatesLang for the others). A post
    /// of the form (langN, langNx) saves them first. langdata holds per language the values of cols.
    /// </summary>
    public static class HdConfigActions
    {
        public static void Load(object sender, EventArgs e, ref Dictionary<int, string[]> langdata, ref List<string> cols)
        {
            HttpRequest request = HttpContext.Current.Request;
            cols = new List<string> { "Name", "Text" };
            langdata = new Dictionary<int, string[]>();
            if (request["type"] != "template") return;
            IDbDataParameter id = DB.NewDBParameter("@p1", Convert.ToInt32(request["id"]));
            IEnumerable<int> languages = ((Dictionary<int, LanguageModel>)CacheController.GetFromCache(CacheItem.Languages)).Where(x => x.Value.Enabled).Select(x => x.Key).ToList();

            if (request.HttpMethod == "POST")
            {
                foreach (int language in languages)
                {
                    if (request["lang" + language] == null) continue;
                    if (language == 1)
                    {
                        DB.ExecuteNonQuery("UPDATE htbltemplates SET name = @p2, text = @p3 WHERE templateid = @p1", id, DB.NewDBParameter("@p2", request["lang1"]), DB.NewDBParameter("@p3", request["lang1x"]));
                        continue;
                    }
                    DB.ExecuteNonQuery("DELETE FROM htbltemplatesLang WHERE templateid = @p1 AND [language] = @p2", id, DB.NewDBParameter("@p2", language));
                    DB.ExecuteNonQuery("INSERT INTO htbltemplatesLang (templateid, [language], name, text) VALUES (@p1, @p2, @p3, @p4)", id, DB.NewDBParameter("@p2", language), DB.NewDBParameter("@p3", request["lang" + language]), DB.NewDBParameter("@p4", request["lang" + language + "x"]));
                }
            }

            foreach (DataRow row in DB.ExecuteDataset("SELECT 1 AS [language], name, text FROM htbltemplates WHERE templateid = @p1 UNION ALL SELECT [language], name, text FROM htbltemplatesLang WHERE templateid = @p1", id).Rows)
                if (languages.Contains(Convert.ToInt32(row["language"]))) langdata[Convert.ToInt32(row["language"])] = new string[] { Convert.ToString(row["name"]), Convert.ToString(row["text"]) };
        }
    }
}
