using System;
using System.Data;

/// <summary>
/// ~/rescan.aspx: Rescan Assets and Wake On Lan Assets of the report pages' menu (Software.master),
/// run in the frmrescan frame with the report's query string: the assets (AssetID) of the report
/// det with its @-parameters are queued for a rescan, or with wol=1 woken (LS.Rescan, as the asset
/// grid's actions do).
/// </summary>
public class rescan : LS.NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckUserWebsiteAccess();
        bool wol = Request["wol"] == "1";
        LS.User.Current().CheckRoleRedirect(wol ? LS.Enums.Permission.WakeOnLan : LS.Enums.Permission.RescanAssets);
        LS.Report report = LS.Report.Find("det=" + (Request["det"] ?? ""));
        DataTable dt = LS.General.SelectFromDB(report == null ? "" : report.SQLString);
        System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
        if (dt.Columns.Contains("AssetID"))
            foreach (DataRow r in dt.Rows) if (r["AssetID"] != DBNull.Value) ids.Add(Convert.ToInt32(r["AssetID"]));
        Response.Write(LS.Rescan.Run(ids, wol));
        Response.End();
    }
}
