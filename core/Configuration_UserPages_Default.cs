using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using LS;

/// <summary>
/// Code-behind of ~/configuration/UserPages/Default.aspx (ASP.configuration_userpages_default_aspx):
/// the custom actions of the user pages, the icons of ~/actions they can show and the
/// allowed administrator accounts.
/// </summary>
public class Configuration_UserPages_Default : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable Tsysuseractions;
    protected DataTable Tsysadmins;
    protected IEnumerable<FileInfo> Iconlist;

    protected void Page_Load(object sender, EventArgs e)
    {
        Tsysuseractions = DB.ExecuteDataset("SELECT ID, Description, Action, Icon, Sortorder, enabled, confirmation, advanced FROM tsysuseractions ORDER BY Sortorder, Description");
        Tsysadmins = DB.ExecuteDataset("SELECT ID, Domain, AdminName FROM tsysadmins ORDER BY Domain, AdminName");
        DirectoryInfo dir = new DirectoryInfo(Server.MapPath("~/actions"));
        Iconlist = dir.Exists ? dir.GetFiles() : new FileInfo[0];
    }

    /// <summary>The checked attribute when s parses as true; an empty string otherwise.</summary>
    public string ConvertChecked(string s)
    {
        bool enabled = false;
        try
        {
            enabled = bool.Parse(s);
        }
        catch
        {}
        return enabled ? "checked='checked'" : "";
    }
}
