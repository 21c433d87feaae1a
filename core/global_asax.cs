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
    }
}

namespace ASP
{
    /// <summary>The name under which the pages and Global.asax know the application class.</summary>
    public class global_asax : global::global_asax
    {
    }
}
