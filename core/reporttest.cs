using System;

/// <summary>
/// The fields of the report viewer's code-behind (core/report.aspx.cs), which ~/report.aspx
/// serves and ~/Software/report.aspx and ~/Scanning/report.aspx derive from: the user's report
/// rights, the licence, and the report the request names. The two section pages sit in main.master,
/// which reads the session.
/// </summary>
public partial class reporttest : System.Web.SessionState.IRequiresSessionState
{
    public LS.License License;
    public bool CannotCreateReports;
    public bool CannotDeleteReports;
    public bool CannotEditReports;
    public string Reportname = "";
    public string report;
    public bool isreadonly = true;
    public LS.AssetGroup AssetGroup;
    public string DynamicGroupID = "";
    public string ReportID = "";
    /// <summary>
    /// What ~/Software/report.aspx and ~/Scanning/report.aspx write into their page: the report
    /// the grid asks ReportJson.aspx for, its '@' parameters as "&amp;@name=value" query items, and
    /// the number of assets the licence is weighed against.
    /// </summary>
    public string reportname;
    public string dbparams = "";
    public int licensedAssets;

    protected void Page_Init(object sender, EventArgs e)
    {
        reportname = Request["det"];
        foreach (string key in Request.QueryString.AllKeys)
            if (key != null && key.StartsWith("@")) dbparams += "&" + System.Web.HttpUtility.UrlEncode(key) + "=" + System.Web.HttpUtility.UrlEncode(Request.QueryString[key]);
        licensedAssets = Convert.ToInt32(LS.DB.ExecuteScalar("SELECT COUNT(AssetID) FROM tblAssets"));
    }
    /// <summary>How the rows of the discovered-assets report link to their asset.</summary>
    public object linktoassetFormat1 = "<a href=\"asset.aspx?AssetID={0}\">{1}</a>";
}
