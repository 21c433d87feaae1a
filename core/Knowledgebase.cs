/*
 * Chooses the knowledge base articles to show from the query string. Categories are narrowed to
 * those whose ids are keys of Session["kbcategories"]. Then one of three branches fills kbData:
 * kbid gives one article plus its files, srch gives a search over the session's search text, and
 * catid gives a category's articles. kbData is keyed by article id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using LS.Controllers;
using LS.Models;

/// <summary>
/// Code-behind of ~/Knowledgebase/Default.aspx (ASP.knowledgebase_default_aspx): the
/// categories the user sees (Session["kbcategories"]) and, by the query, the articles to show:
/// ?kbid= the article (and its files in Knowledgebase/kbfiles), ?catid= a category's articles,
/// ?srch= the articles that hold the search of Session["kbsrch"].
/// </summary>
public class Knowledgebase : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected Dictionary<int, KBArticle> kbData = new Dictionary<int, KBArticle>();
    protected Dictionary<int, KBCategory> kbcategories = new Dictionary<int, KBCategory>();
    protected DataRow hdlook;
    protected FileInfo[] files = new FileInfo[0];
    protected int maxkbarticles = 5;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        // The page reads look settings from the first row of the application-wide "hdlook" table.
        hdlook = ((DataTable)Application["hdlook"]).Rows[0];
        Dictionary<int, bool> access = (Dictionary<int, bool>)Session["kbcategories"];
        // A category stays if its id is a key of the session map, whatever its value.
        kbcategories = KBCategoryController.GetClonedCachedKbCategories().Where(x => access.ContainsKey(x.Key)).ToDictionary(x => x.Key, x => x.Value);
        if (Request["kbid"] != null)
        {
            KBArticle article = KBArticleController.GetCachedArticle(int.Parse(Request["kbid"]));
            // Redirect with endResponse true stops the request, so a missing article never reaches
            // the lines below.
            if (article == null) Response.Redirect(LS.General.PathPrefix() + "Knowledgebase/Default.aspx", true);
            kbData[article.KBArticleID] = article;
            string kbFilesPath = Path.Combine(Server.MapPath("~"), "Knowledgebase", "kbfiles");
            // An article's files are named "<kbid>_..." in kbfiles.
            if (Directory.Exists(kbFilesPath)) files = new DirectoryInfo(kbFilesPath).GetFiles(article.KBArticleID + "_*");
        }
        else if (Request["srch"] != null && Session["kbsrch"] != null)
        {
            // The srch parameter only selects this branch; the text searched is the session's
            // URL-decoded value. Matching ignores case and looks in the name or the message.
            string search = System.Web.HttpUtility.UrlDecode(Session["kbsrch"].ToString());
            foreach (KBArticle article in KBArticleController.GetClonedCachedArticles().Values)
                if (article.Category != null && kbcategories.ContainsKey(article.Category.KBCatergoryID)
                    && (article.GetNameTranslation(null).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0 || article.GetMessageTranslation(null).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0))
                    kbData[article.KBArticleID] = article;
        }
        else if (Request["catid"] != null && Request["catid"] != "0")
        {
            foreach (KBArticle article in KBArticleController.GetClonedCachedArticles().Values)
                if (article.Category != null && article.Category.KBCatergoryID.ToString() == Request["catid"]) kbData[article.KBArticleID] = article;
        }
    }
}
