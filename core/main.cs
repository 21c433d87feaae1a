using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of ~/main.master (ASP.main_master): the values the layout's head script
/// writes for the signed-in user, and the controls the compiled class sets.
/// </summary>
public class main : LS.MasterPage
{
    protected HtmlHead master_Head;
    protected ContentPlaceHolder HeadContent;
    protected ContentPlaceHolder MainContent;
    protected HtmlForm serverform;

    /// <summary>The dashboard's tabs (Default.aspx draws one tab per row).</summary>
    public DataTable dsTabs = new DataTable();

    protected bool Updatecheck;
    protected bool sendData;
    protected bool browsercheck;
    protected bool showrolechanges;
    protected List<string[]> serviceversions = new List<string[]>();
    protected DataTable ScanServers;
    protected string webversion;
    protected LS.HelpdeskCache hdcache;
    protected DataTable hdSettings;
    protected Dictionary<int, LS.Models.HDShortcut> hdshortcuts;

    protected void Page_Load(object sender, EventArgs e)
    {
        webversion = LS.General.GetWebversion(false);
        ScanServers = LS.DB.ExecuteDataset("SELECT Servername FROM tsysASServers");
        hdSettings = (DataTable)Application["hdsetup"];
        hdcache = (LS.HelpdeskCache)Application["hdcache"];
        hdshortcuts = LS.Controllers.HDShortcutController.GetClonedCachedShortcuts();
    }
}
