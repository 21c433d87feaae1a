using System;
using System.Data;
using LS;

/// <summary>
/// Code-behind of ~/configuration/Dashboard/Default.aspx (ASP.configuration_dashboard_default_aspx):
/// the dashboard pages, the reports on each page's three columns and the refresh and
/// compliance settings the page lists.
/// </summary>
public class configuration_Dashboard_Default : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable Pages;
    protected DataTable Reportpages;
    protected DataTable Advancedsettings;

    protected void Page_Load(object sender, EventArgs e)
    {
        Pages = DB.ExecuteDataset("SELECT PageID, Pagename, image FROM tsysPages ORDER BY PageID");
        Reportpages = DB.ExecuteDataset("SELECT tsysHomepage.PageID, tsysHomepage.Priority, tsysHomepage.Sortorder, tsysHomepage.HomepageID, tsysreports.Reporttitle, tsysHomepage.Showcolor FROM tsysHomepage INNER JOIN tsysreports ON tsysreports.Reportquery = tsysHomepage.Reportquery");
        Advancedsettings = DB.ExecuteDataset("SELECT Reportrefresh, assetdashboard FROM tsysAdvancedSettings");
    }
}
