using System;
using System.Collections.Generic;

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
    }

    protected void Session_Start(object sender, EventArgs e)
    {
        LS.WebUser user = LS.User.Current() as LS.WebUser;
        if (user == null || user.UserName == "") return;
        // A value in the session keeps its cookie, so one browser is one session.
        Session["account"] = user.UserDomain + "\\" + user.UserName;
        lock (Application["lock_runningSessions"])
            ((Dictionary<string, LS.WebUser>)Application["runningSessions"])[Session.SessionID] = user;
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
