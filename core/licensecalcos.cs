using System;
using System.Data;
using LS;
using LS.Enums;

/// <summary>
/// Code-behind of ~/Software/licenses/licensecalcOS.aspx (ASP.software_licenses_licensecalcos_aspx):
/// the operating system licences with the assets that use each licensed OS.
/// </summary>
public class licensecalcos : NoViewStatePage, System.Web.SessionState.IRequiresSessionState
{
    public DataTable dscomputers;

    protected void Page_Load(object sender, EventArgs e)
    {
        LS.User.Current().CheckRoleRedirect(Permission.SoftwareLicenses);
        dscomputers = DB.ExecuteObject("web50oslicenses", true, new IDbDataParameter[0]);
    }
}
