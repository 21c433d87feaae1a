using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The application events: what the pages expect to find ready in application state.
/// </summary>
public partial class global_asax
{
    protected void Application_Start(object sender, EventArgs e)
    {
        Application["hdsetup"] = LS.DB.ExecuteDataset("SELECT * FROM htblhelpdesksetup");
        Application["hdlook"] = LS.DB.ExecuteDataset("SELECT * FROM htblhelpdesklook");
        Application["IsSqlServer"] = true;
        Application["UserThumbnailVersions"] = new Dictionary<string, int>();
        // What the layout (main.master) reads: the banner text, the language version, the helpdesk cache.
        Application["banner"] = "";
        Application["LanguageUpdate"] = "0";
        Application["hdcache"] = new LS.HelpdeskCache();
        // The signed-in users' sessions (ActiveAgents and the helpdesk's online marks read them).
        Application["runningSessions"] = new Dictionary<string, LS.WebUser>();
        Application["lock_runningSessions"] = new object();
        Application["kbcategorieschanged"] = new object();
    }

    /// <summary>
    /// A request of a session: the knowledge base categories the user sees, kept in the session
    /// (Session["kbcategories"]: an agent those of his teams or of no team, true where he may add
    /// articles (no team, or one of his teams with the edit right); a user those open to users, false),
    /// read when the session is new or the options changed a category or its teams since
    /// (Application["kbcategorieschanged"], a new object at each change), so that the change shows at once.
    /// </summary>
    protected void Application_PostAcquireRequestState(object sender, EventArgs e)
    {
        if (Context.Session == null || Session["kbcategoriesread"] == Application["kbcategorieschanged"]) return;
        Session["kbcategoriesread"] = Application["kbcategorieschanged"];
        LS.User user = LS.User.Current();
        bool manage = user.IsInRole(LS.Enums.Permission.ManageKnowledgebase);
        HashSet<int> teams = new HashSet<int>();
        foreach (System.Data.DataRow row in LS.DB.ExecuteDataset("SELECT teamid FROM htblagentteam WHERE agentid = @p1", LS.DB.NewDBParameter("@p1", user.AgentID)).Rows) teams.Add(Convert.ToInt32(row["teamid"]));
        Dictionary<int, bool> categories = new Dictionary<int, bool>();
        foreach (LS.Models.KBCategory category in LS.Controllers.KBCategoryController.GetClonedCachedKbCategories().Values)
        {
            if (user.IsAgent() && (manage || category.Teams.Count == 0 || category.Teams.Keys.Any(teams.Contains)))
                categories[category.KBCatergoryID] = manage || (user.IsInRole(LS.Enums.Permission.AddKnowledgebaseArticle) && (category.Teams.Count == 0 || category.Teams.Any(team => team.Value && teams.Contains(team.Key))));
            else if (category.UserAccess)
                categories[category.KBCatergoryID] = false;
        }
        Session["kbcategories"] = categories;
    }

    /// <summary>A new session: its first values, and the signed-in user among the running sessions.</summary>
    protected void Session_Start(object sender, EventArgs e)
    {
        LS.User user = LS.User.Current();
        // The filter tab shown before the current one, and the current one (the tickets shortcut of
        // main.master reads it): the user's tickets tab until the helpdesk shows another.
        Session["prevtabs"] = new int[] { 0, 0 };
        // An agent's own settings (main.master reads its shortcuts flag).
        if (user.IsAgent()) Session["agentconfig"] = LS.Controllers.AgentSettingsController.Get(user.AgentID);
        // The assets the licence counts (the licence page, configuration/Default.aspx).
        user.SessionObjects["assetcount"] = Convert.ToInt32(LS.DB.ExecuteScalar("SELECT COUNT(*) FROM tblAssets"));

        // The new-ticket tab of the session (helpdesk/NewTicket.aspx?tid=): new tickets count down from -5.
        ((Dictionary<string, object>)user.SessionObjects)["newticket"] = -5;

        LS.WebUser webUser = user as LS.WebUser;
        if (webUser == null || user.UserName == "") return;
        // A value in the session keeps its cookie, so one browser is one session.
        Session["account"] = user.UserDomain + "\\" + user.UserName;
        lock (Application["lock_runningSessions"])
            ((Dictionary<string, LS.WebUser>)Application["runningSessions"])[Session.SessionID] = webUser;
    }

    protected void Session_End(object sender, EventArgs e)
    {
        lock (Application["lock_runningSessions"])
            ((Dictionary<string, LS.WebUser>)Application["runningSessions"]).Remove(Session.SessionID);
    }
}

namespace ASP
{
    /// <summary>The name under which the pages and Global.asax know the application class.</summary>
    public class global_asax : global::global_asax
    {
    }
}
