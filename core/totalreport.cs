using System;

/// <summary>
/// ~/totalreport.aspx, which the report list of ~/Software/report.aspx and ~/Scanning/report.aspx
/// posts to: remove=&lt;report id&gt; deletes that saved report (tsysreports), for a user who may
/// delete reports (the right the list shows its delete links for).
/// </summary>
public class totalreport : LS.NoViewStatePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(LS.Enums.Permission.DeleteReports);
        if (Request["remove"] != null)
            LS.DB.ExecuteNonQuery("DELETE FROM tsysreports WHERE Reportquery = @p1", LS.DB.NewDBParameter("@p1", Request["remove"]));
    }
}
