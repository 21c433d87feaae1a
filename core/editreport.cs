using System;
using System.Data;
using System.Web.UI.HtmlControls;
using LS;

/// <summary>
/// Code-behind of ~/editreport.aspx (ASP.editreport_aspx), the SQL editor of a saved report
/// (tsysreports, ?det=&lt;Reportquery&gt;; none: a new report). Save stores the title and SQL under the
/// report (a new report gets an id), Save As stores them as a new report, Execute saves and opens
/// the report viewer. The footer shows when and by whom the report was last saved.
/// </summary>
public class editreport : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected HtmlGenericControl Body1;
    protected HtmlForm serverform;
    protected ASP.querybuilderreport_ascx QueryBuilder1;

    protected bool showTitle = true;
    protected string reporttitle = "";
    protected string prevlink = "";
    protected string lastsaved = "";
    protected string lastsavedby = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        string det = Request["det"] ?? "";
        if (QueryBuilder1.Clicked(QueryBuilder1.Save) || QueryBuilder1.Clicked(QueryBuilder1.SaveAs) || QueryBuilder1.Clicked(QueryBuilder1.Execute))
        {
            string title = Request.Form["reporttitle"] ?? Request.Form[QueryBuilder1.txtreptitle.UniqueID] ?? "";
            string sql = Request.Form["sqlcode"] ?? "";
            string by = LS.User.Current().UserDomain + "\\" + LS.User.Current().UserName;
            if (QueryBuilder1.Clicked(QueryBuilder1.SaveAs) || LS.Report.Find(det) == null)
            {
                det = "rep" + Guid.NewGuid().ToString("N");
                DB.ExecuteNonQuery("INSERT INTO tsysreports (Reportquery, Reporttitle, Querytext, Lastchanged, Lastchangedby) VALUES (@id, @title, @sql, GETDATE(), @by)",
                    DB.NewDBParameter("@id", det), DB.NewDBParameter("@title", title), DB.NewDBParameter("@sql", sql), DB.NewDBParameter("@by", by));
            }
            else
                DB.ExecuteNonQuery("UPDATE tsysreports SET Reporttitle = @title, Querytext = @sql, Lastchanged = GETDATE(), Lastchangedby = @by WHERE Reportquery = @id",
                    DB.NewDBParameter("@id", det), DB.NewDBParameter("@title", title), DB.NewDBParameter("@sql", sql), DB.NewDBParameter("@by", by));
            Response.Redirect(General.PathPrefix() + (QueryBuilder1.Clicked(QueryBuilder1.Execute) ? "report.aspx?det=" : "editreport.aspx?det=") + Server.UrlEncode(det), false);
            return;
        }
        prevlink = General.PathPrefix() + (det == "" ? "Default.aspx" : "report.aspx?det=" + Server.UrlEncode(det));
        DataTable dt = DB.ExecuteDataset("SELECT Reporttitle, Querytext, Lastchanged, Lastchangedby FROM tsysreports WHERE Reportquery = @p1", DB.NewDBParameter("@p1", det));
        if (dt.Rows.Count == 0) return;
        reporttitle = dt.Rows[0]["Reporttitle"].ToString();
        QueryBuilder1.SQL = dt.Rows[0]["Querytext"].ToString();
        if (dt.Rows[0]["Lastchanged"] != DBNull.Value) lastsaved = ((DateTime)dt.Rows[0]["Lastchanged"]).ToString(LS.User.Current().DateFormatTime);
        lastsavedby = dt.Rows[0]["Lastchangedby"].ToString();
    }
}
