using System;
using System.Data;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LS;

/// <summary>
/// Code-behind of ~/Default.aspx (ASP.default_aspx), the dashboard: its tabs are the
/// dashboard pages (tsysPages, shared by all users) that the master's dsTabs hands to the tab bar,
/// ?tabID= picks the current one (the first, the Main page, by default); the widget panel lists
/// the widgets (tsysWidgets) that can be dragged onto a tab, and the layout template the user chose
/// for the tab, whose columns the page script fills with the tab's widgets (LS.Dashboard).
/// </summary>
public class ViewPage : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlGenericControl body;
    protected HtmlGenericControl Div1;
    protected RadioButtonList template;
    protected DataList listDiv;
    protected HtmlGenericControl pageHeader;
    protected HtmlGenericControl mainWidgets;

    protected int tabID;
    protected int NumberOfWidgets;
    protected string Loadertext;
    protected bool isGlobal;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        DataTable dsTabs = DB.ExecuteDataset("SELECT PageID AS tabid, Pagename AS TabName, GlobalTabs FROM tsysPages ORDER BY PageID");
        ((main)Master).dsTabs = dsTabs;
        if (!int.TryParse(Request["tabID"], out tabID) && dsTabs.Rows.Count > 0) tabID = (int)dsTabs.Rows[0]["tabid"];
        foreach (DataRow r in dsTabs.Rows)
            if ((int)r["tabid"] == tabID) isGlobal = (bool)r["GlobalTabs"];

        NumberOfWidgets = Dashboard.Show(tabID, listDiv, template, mainWidgets);
        Loadertext = HttpUtility.JavaScriptStringEncode(Tr.Do("Loading..."), true);
    }
}
