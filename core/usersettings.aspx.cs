/*
 * Gathers the settings that a user-settings page displays, once per request. Page_Load fills the
 * public fields in order: cached helpdesk settings, then role-specific configuration, then the
 * current user's date format, language, display name and first day of week. Agents get their agent
 * settings and a table for their group. Other users get a configuration converted from their
 * stored export options.
 */
using System;
using System.Web;

public partial class usersettings : System.Web.UI.Page
{
    public System.Data.DataTable hdSettings;
    public System.Data.DataTable agconf;
    public System.Data.DataTable userconfig;
    public System.Data.DataTable dt;
    public string dateformat;
    public LS.Enums.Language language;
    public string webusername;
    public int firstdayofweek;
    protected void Page_Load(object sender, EventArgs e)
    {
        // These three headers tell browsers and proxies not to reuse a cached copy, so each visit
        // reloads the current settings.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;

        hdSettings = (System.Data.DataTable)LS.Controllers.CacheController.GetFromCache(LS.Enums.CacheItem.helpdesksettings);

        if(LS.User.Current().IsAgent())
        {
            agconf = LS.Controllers.AgentSettingsController.Get(LS.User.Current().AgentID);
            userconfig = GetUserGroupTable(LS.User.Current().GroupID);
        }
        else
        {
            dt = LS.WS.UserSettingsActions.GetUserExportOptions(LS.User.Current().UserID);
            // Only the first row's exportoptions value is read, and an empty result table would
            // throw here.
            userconfig = LS.User.ConvertExportOptions(dt.Rows[0]["exportoptions"].ToString());
        }

        dateformat = LS.User.Current().DateFormat;
        language = (LS.Enums.Language)LS.User.Current().Lang;
        webusername = LS.User.GetNameFromCredentials(LS.User.Current().UserName,LS.User.Current().UserDomain);
        firstdayofweek = LS.User.Current().Firstdayofweek;
    }
}
