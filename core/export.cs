using System;
using System.Data;

/// <summary>
/// ~/export.aspx, the Export to Excel / CSV / XML links of the Software section, the asset grid and
/// the Mac software tab: export=xls|csv|xml, det=&lt;report&gt; and the report's '@' query items send the
/// report's rows as that file (the saved report as the report viewer finds and runs it); the asset grid's
/// filters s2..s52 keep the assets the grid lists.
/// </summary>
public class export : LS.NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (LS.User.Login() == false)
        {
            Response.Redirect(LS.General.PathPrefix() + LS.Config.URL_AFTER_LOGOUT, true);
            return;
        }
        LS.Report thisreport = LS.Report.Find("det=" + Request["det"]);
        DataTable dt = LS.General.SelectFromDB(thisreport == null ? "" : thisreport.SQLString);
        //the asset grid's export: only the assets under the grid's filters
        if (Request["s2"] != null) dt = LS.General.OnlyAssets(dt, AssetActions.Grid(Request));
        LS.ExportTables.Export(Response, LS.General.UpdateSQLReport(dt, Request["det"], "", ""));
    }
}
