/*
 * Loads the tables the asset pages configuration markup lists, and the icon files found in
 * ~/actions. ConvertChecked turns a stored value into the checkbox attribute the markup writes.
 */
using System;
using System.Data;
using System.IO;
using LS;

/// <summary>
/// Code-behind of ~/configuration/AssetPages/Default.aspx (ASP.configuration_assetpages_default_aspx):
/// the asset page settings, asset states, asset actions (with the icons of ~/actions),
/// asset custom fields and vendor links the page lists.
/// </summary>
public partial class Configuration_AssetPages_Default : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable Tsysconfig;
    protected DataTable DsStates;
    protected DataTable Tsysactions;
    protected FileInfo[] Iconlist;
    protected DataTable TsysCustomNames;
    protected DataTable CustomFieldTypes;
    protected DataTable Tsysassetlinks;

    protected void Page_Load(object sender, EventArgs e)
    {
        Tsysconfig = DB.ExecuteDataset("SELECT Actionpath, wolport, Qrcodehostname FROM tsysconfig");
        DsStates = DB.ExecuteDataset("SELECT State, Statename FROM tblState ORDER BY State");
        Tsysactions = DB.ExecuteDataset("SELECT * FROM tsysactions ORDER BY Sortorder");
        DirectoryInfo actions = new DirectoryInfo(Server.MapPath("~/actions"));
        // A missing ~/actions folder gives an empty icon list instead of an exception.
        Iconlist = actions.Exists ? actions.GetFiles() : new FileInfo[0];
        TsysCustomNames = DB.ExecuteDataset("SELECT Customname, Displayname, Info, Type, [Values] FROM tsysCustomNames ORDER BY Customname");
        CustomFieldTypes = DB.ExecuteDataset("SELECT typeid, typename FROM tsysCustomFieldTypes ORDER BY typeid");
        Tsysassetlinks = DB.ExecuteDataset("SELECT Vendor, Assetlink FROM tsysassetlinks ORDER BY Vendor");
    }

    /// <summary>
    /// bool.Parse accepts "true" in any letter case. Any other text, null included, throws, is
    /// caught and leaves false. So "True" gives "checked='checked'" and "1" gives "".
    /// </summary>
    public string ConvertChecked(string s)
    {
        bool enabled = false;
        try
        {
            enabled = bool.Parse(s);
        }
        catch
        {}

        if (enabled)
        {
            return "checked='checked'";
        }
        return "";
    }
}
