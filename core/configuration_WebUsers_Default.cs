using System;
using System.Collections.Generic;
using System.Data;
using LS;

/// <summary>
/// Code-behind of ~/configuration/WebUsers/Default.aspx (ASP.configuration_webusers_default_aspx):
/// the website settings (tsysWebConfig: admin login, forced https, welcome page, website
/// access list), the custom login page layout (tsysLoginLayout) and the running sessions.
/// </summary>
public partial class configuration_WebUsers_Default : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable config;
    protected DataRow customlayout;
    protected string WebsiteAccess;
    protected IEnumerable<KeyValuePair<string, WebUser>> sessions;

    protected void Page_Load(object sender, EventArgs e)
    {
        config = DB.ExecuteDataset("SELECT adminlogin, ForceHttps, showbanner, banner, WebsiteAccess FROM tsysWebConfig");
        WebsiteAccess = config.Rows[0]["WebsiteAccess"].ToString();
        customlayout = DB.ExecuteDataset("SELECT * FROM tsysLoginLayout").Rows[0];
        lock (Application["lock_runningSessions"])
            sessions = new List<KeyValuePair<string, WebUser>>((Dictionary<string, WebUser>)Application["runningSessions"]);
    }
}
