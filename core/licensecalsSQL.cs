using System;
using System.Data;
using LS;
using LS.Enums;

/// <summary>
/// Code-behind of ~/Software/licenses/licensecalcSQL.aspx (ASP.software_licenses_licensecalcsql_aspx):
/// the SQL Server licence types, the licences with their servers and the SQL Servers
/// that no licence covers.
/// </summary>
public class licensecalsSQL : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    public DataTable licenseTypes;
    public DataTable missingLicenses;
    public DataTable dscomputers;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.SoftwareLicenses);
        licenseTypes = DB.ExecuteDataset("SELECT LicenseType AS TypeID, LicenseTypeName FROM tsysSqlLicenseTypes ORDER BY LicenseType");
        missingLicenses = DB.ExecuteObject("web50sqlmissinglicenses", true, new IDbDataParameter[0]);
        dscomputers = DB.ExecuteObject("web50sqllicenses", true, new IDbDataParameter[0]);
    }
}
