using System;
using System.Data;
using LS;

/// <summary>
/// Code-behind of ~/history.aspx (ASP.history_aspx): one page of the configuration
/// changes of all assets (web50history), reclength rows from ?start=, and the state the listing
/// keeps while it groups the rows by asset and hour.
/// </summary>
public class history : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected DataTable DsHistory;
    protected int start;
    protected int reclength = 100;
    protected int oldcomputer;
    protected DateTime oldhour;
    protected int pos;
    protected DataTable dt = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        int.TryParse(Request["start"], out start);
        if (start < 0) start = 0;
        DataTable all = DB.ExecuteObject("web50history");
        DsHistory = all.Clone();
        for (int i = start; i < all.Rows.Count && i < start + reclength; i++) DsHistory.ImportRow(all.Rows[i]);
    }
}
