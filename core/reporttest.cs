using System;

/// <summary>
/// The fields of the report viewer's code-behind (034_ASP report.aspx.cs), which ~/report.aspx
/// serves and ~/Software/report.aspx and ~/Scanning/report.aspx derive from: the user's report
/// rights, the licence, and the report the request names.
/// </summary>
public partial class reporttest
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
    /// <summary>How the rows of the discovered-assets report link to their asset.</summary>
    public object linktoassetFormat1 = "<a href=\"asset.aspx?AssetID={0}\">{1}</a>";
}
